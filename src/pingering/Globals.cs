/*
 * Holds application state as public static fields, so every part of the process reads and writes
 * one shared copy. Each field starts with the value given here: every integer at zero, every flag
 * false, text defaults, and empty lists.
 */
namespace pingering
{
    public static class Globals
    {
        public static int lastNdex = 0;
        public static string pingResult = "err";

        public static int currentURL = 0;
        public static int currentPingHosts = 0;
        public static int totalURL = 0;
        public static int totalPingHosts = 0;
        public static bool reloadServerList = false;
        public static int successPing = 0;
        public static int failedPing = 0;
        public static int successPingActive = 0;

        public static bool showPingResult = false;
        
        public static string webTitle = "Untitled";
        public static string webAddress = "http://www.blogsite.example";
        public static string webServerAddress = "http://ping.feedburner.com/";

        /// <summary>
        /// ArrayList stores items as object, so code that reads these lists must cast each entry
        /// back to its type.
        /// </summary>
        public static System.Collections.ArrayList URLs = new System.Collections.ArrayList();
        public static System.Collections.ArrayList resultURL = new System.Collections.ArrayList();

        public static System.Collections.ArrayList PingServer = new System.Collections.ArrayList();
        public static System.Collections.ArrayList PingServerResult = new System.Collections.ArrayList();

        public static bool isLicensed = false;
        public static string licenseName = "";
        public static string licenseSerial = "";

        /// <summary>
        /// A bare file name, so opening it without a directory resolves against the current working
        /// directory.
        /// </summary>
        public static string PingServiceFile = "pinger.srvc";

        public static string appPath = "";

        public static bool stopPinging = false;
        public static bool isAborted = false;

        /// <summary>
        /// Six endpoints, and the fifth equals the default webServerAddress. The array is not
        /// readonly, so its entries can be replaced at run time.
        /// </summary>
        public static string[] default_ping_services = new string[] {
        "http://ping.syndic8.com/xmlrpc.php",
        "http://blog.goo.ne.jp/XMLRPC",
        "http://rpc.weblogs.com/RPC2",
        "http://rpc.blogrolling.com/pinger/",
        "http://ping.feedburner.com/",
        "http://rpc.pingomatic.com/"
        };
    }

}
