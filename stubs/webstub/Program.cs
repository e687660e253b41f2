// webstub: a stand-in for the weblog pages and ping services on the internet, which this program
// reaches through http_proxy=http://127.0.0.1:PORT. Usage: mono webstub.exe ROOT PORT [DELAY_MS]
//   GET  http://HOST/PATH  sends ROOT/HOST/PATH (index.html for a path ending in /), else 404.
//   POST http://HOST/PATH  where ROOT/HOST is a folder: an XML-RPC call; weblogUpdates.ping(name, URL)
//                          is appended to ROOT/pings.log as HOST PATH NAME URL (tab-separated).
// Each answer waits DELAY_MS (default 300), as a server across the internet does.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace webstub
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string root = args[0];
            int delay = args.Length > 2 ? int.Parse(args[2]) : 300;

            // Mono hands proxied requests (absolute URLs) to a listener only under a wildcard prefix.
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://*:" + args[1] + "/");
            listener.Start();

            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                Thread.Sleep(delay);
                try
                {
                    Answer(root, context);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                }
                context.Response.Close();
            }
        }

        private static void Answer(string root, HttpListenerContext context)
        {
            string host = context.Request.Url.Host;
            string path = Uri.UnescapeDataString(context.Request.Url.AbsolutePath);
            string file = Path.Combine(root, host) + path.Replace('/', Path.DirectorySeparatorChar);

            if (context.Request.HttpMethod == "GET")
            {
                if (path.EndsWith("/"))
                {
                    file += "index.html";
                }

                if (File.Exists(file))
                {
                    Send(context.Response, "text/html", File.ReadAllBytes(file));
                    return;
                }
            }
            else if (context.Request.HttpMethod == "POST" && Directory.Exists(Path.Combine(root, host)))
            {
                Send(context.Response, "text/xml", Encoding.UTF8.GetBytes(Call(root, host, path, context.Request.InputStream)));
                return;
            }

            context.Response.StatusCode = 404;
        }

        private static string Call(string root, string host, string path, Stream body)
        {
            XmlDocument call = new XmlDocument();
            call.Load(body);

            XmlNode method = call.SelectSingleNode("/methodCall/methodName");
            XmlNodeList values = call.SelectNodes("/methodCall/params/param/value");

            if (method == null || method.InnerText != "weblogUpdates.ping" || values.Count != 2)
            {
                return "<?xml version=\"1.0\"?><methodResponse><fault><value><struct>"
                    + "<member><name>faultCode</name><value><int>-32601</int></value></member>"
                    + "<member><name>faultString</name><value><string>unknown call</string></value></member>"
                    + "</struct></value></fault></methodResponse>";
            }

            File.AppendAllText(Path.Combine(root, "pings.log"),
                host + "\t" + path + "\t" + values[0].InnerText + "\t" + values[1].InnerText + "\n");

            return "<?xml version=\"1.0\"?><methodResponse><params><param><value><struct>"
                + "<member><name>flerror</name><value><boolean>0</boolean></value></member>"
                + "<member><name>message</name><value><string>Thanks for the ping.</string></value></member>"
                + "</struct></value></param></params></methodResponse>";
        }

        private static void Send(HttpListenerResponse response, string type, byte[] content)
        {
            response.ContentType = type;
            response.ContentLength64 = content.Length;
            response.OutputStream.Write(content, 0, content.Length);
        }
    }
}
