/*
 * Sends XML-RPC weblogUpdates.ping calls for a list of URLs to a list of ping-service hosts, and
 * shows the progress in this window. Load reads the license data file and the service list into
 * Globals. The Start button queues the valid URLs and starts bgWorker, which fetches each URL's
 * page title and then posts one ping per host through sendPing, storing each result in Globals.
 * The worker never touches controls: timerPing polls Globals on the UI thread to paint rows and
 * progress, rebuild the service list for each URL, and show the summary once RunWorkerCompleted
 * raises showPingResult. timerScheduler scans a schedules folder every second and starts a run
 * through the same Start handler.
 */
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Web;
using System.Net;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Xml;

namespace pingering
{
    public partial class frmPingering : Form
    {
        /// <summary>
        /// Path that loadPingServiceList reads. Load sets it to pinger.srvc under AppPath, and the
        /// open-file menu can replace it; timerSystem compares it with the default path to decide
        /// whether btnLoadDef is enabled.
        /// </summary>
        String service_list_file;
        /// <summary>
        /// Taken from the working directory when the form is constructed, not from the executable's
        /// folder; the service list, the license data file and the schedules folder are all
        /// resolved against it.
        /// </summary>
        String AppPath = Directory.GetCurrentDirectory();

        public frmPingering()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hashes the string's Encoding.Default bytes with MD5 and returns the digest as lowercase
        /// hex, two characters per byte, so a 16-byte hash becomes a 32-character string.
        /// </summary>
        public string syrevoMD5(string sSourceData)
        {
            MD5 srcData = MD5.Create();
            byte[] md5_byte = srcData.ComputeHash(Encoding.Default.GetBytes(sSourceData));
            StringBuilder md5_str = new StringBuilder();
            for (int i = 0; i < md5_byte.Length; i++)
            {
                // x2 pads each byte to two digits, so byte 10 becomes "0a" rather than "a" and
                // every digest has the same length.
                md5_str.AppendFormat("{0:x2}", md5_byte[i]);
            }

            return md5_str.ToString();
        }

        public static bool isValidUrl(string url)
        {
            string pattern = @"^(http|https)\://[a-zA-Z0-9\-\.]+\.[a-zA-Z]{2,3}(:[a-zA-Z0-9]*)?/?([a-zA-Z0-9\-\._\?\,\'/\\\+&amp;%\$#\=~])*[^\.\,\)\(\s]$";
            Regex Rgx = new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.Compiled);

            return Rgx.IsMatch(url);
        }

        /// <summary>
        /// Rebuilds the service rows and the parallel Globals.PingServer and PingServerResult
        /// lists. Lines that fail isValidUrl are skipped for all three at once, so row i,
        /// PingServer[i] and PingServerResult[i] always describe the same host; the worker and
        /// updatePingerStats rely on that shared index.
        /// </summary>
        public void loadPingServiceList()
        {
            String[] ping_service_file;
            if (File.Exists(service_list_file))
            {
                ping_service_file = File.ReadAllLines(service_list_file);
            }
            else
            {
                ping_service_file = Globals.default_ping_services;
            }

            // When unlicensed, only the first 10 lines are examined, and invalid lines still use
            // up places. A 15-line file whose third line is invalid therefore loads 9 hosts.
            int end_ndex = ping_service_file.Length;

            if (Globals.isLicensed == false && end_ndex > 10)
            {
                end_ndex = 10; // only show 10 index
            }

            // Also called by timerPing_Tick between URLs, so every host's result goes back to
            // "pending" before each URL is pinged.
            listPingServices.Items.Clear();
            Globals.PingServer.Clear();
            Globals.PingServerResult.Clear();
            for (int ndex = 0; ndex < end_ndex; ndex++)
            {
                // The check runs on the lowercased line; the list row and PingServer keep the
                // original text.
                if (isValidUrl(ping_service_file[ndex].ToLower()))
                {
                    ListViewItem item1 = new ListViewItem();
                    item1.Text = ping_service_file[ndex];
                    item1.SubItems.Add(" ");

                    listPingServices.Items.Add(item1);

                    listPingServices.BackColor = Color.White;

                    Globals.PingServer.Add(ping_service_file[ndex]);
                    Globals.PingServerResult.Add("pending");
                }
            }

            // totalPingHosts bounds the worker's host loop and sets the maximum of the second
            // progress bar.
            Globals.totalPingHosts = Globals.PingServer.Count;
            tsslServiceHosts.Text = "Pinger Service Hosts: " + Globals.totalPingHosts + "          ";
        }

        /// <summary>
        /// Downloads the page, splits the whole body on '&lt;', '&gt;' and '/', and returns the
        /// token after the first token equal to "title" in any case. For
        /// "&lt;head&gt;&lt;title&gt;My Blog&lt;/title&gt;" the tokens include "title" followed by
        /// "My Blog", so the result is "My Blog". A tag with attributes, such as &lt;title
        /// id="t"&gt;, gives a token that does not match. Any exception, including one for an HTTP
        /// error status, gives "Untitled", and an empty title tag gives an empty string.
        /// </summary>
        public static string crawlPageTitle(string url)
        {
            string page_title = "Untitled";
            string page_content;
            string[] token;

            try
            {
                // Inputs shorter than five characters are replaced by a fixed fallback address
                // before the request is made.
                if (url.Length < 5)
                {
                    url = "http://www.syrevo.example";
                }

                HttpWebRequest pageReq = (HttpWebRequest)HttpWebRequest.Create(url);
                HttpWebResponse pageRes = (HttpWebResponse)pageReq.GetResponse();

                using (StreamReader reader = new StreamReader(pageRes.GetResponseStream()))
                {
                    page_content = reader.ReadToEnd();
                }

                token = page_content.Split('<', '>', '/');

                // The loop stops one token before the end, so token[ndex + 1] always exists.
                for (int ndex = 0; ndex < (token.Length - 1); ndex++)
                {
                    if (token[ndex].ToLower() == "title")
                    {
                        page_title = token[ndex + 1];
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                page_title = "Untitled";
            }

            return page_title.Trim();
        }

        /// <summary>
        /// Performs the same fetch as crawlPageTitle but returns the whole trimmed body, or an
        /// empty string when anything throws.
        /// </summary>
        public static string crawlPageContent(string url)
        {
            string page_content;

            try
            {
                if (url.Length < 5)
                {
                    url = "http://www.syrevo.example";
                }

                HttpWebRequest pageReq = (HttpWebRequest)HttpWebRequest.Create(url);
                HttpWebResponse pageRes = (HttpWebResponse)pageReq.GetResponse();

                using (StreamReader reader = new StreamReader(pageRes.GetResponseStream()))
                {
                    page_content = reader.ReadToEnd();
                }
            }
            catch (Exception ex)
            {
                page_content = "";
            }

            return page_content.Trim();
        }

        /// <summary>
        /// Publishes the default service path and AppPath through Globals, decides the license
        /// state, and only then loads the service list, so the 10-host cap sees the final value of
        /// isLicensed.
        /// </summary>
        private void frmPingering_Load(object sender, EventArgs e)
        {
            // initialization 
            service_list_file = AppPath + "\\pinger.srvc";

            Globals.PingServiceFile = service_list_file;
            Globals.appPath = AppPath;

            // This is only a warning: loadPingServiceList falls back to
            // Globals.default_ping_services when the file is missing.
            if (File.Exists(service_list_file) == false)
            {
                MessageBox.Show("OOoppss! Unable to load the pinger service list!\nClick OK to load the default pinger service list.", "Pinger Service List Missing", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            this.Text = "GarneMex | XML-RPC Ping Tool (DEMO)";
            toolStripMenuItem2.Text = "Enter Product License";

            // Line one of the data file holds a name and line two a serial. The program is
            // licensed only when generateSerialKey of generateLicenseKey() plus the trimmed name
            // equals the trimmed serial. A file with fewer than two lines throws while indexing,
            // and a file whose key does not match leaves the demo state in place without a
            // message.
            if (File.Exists(AppPath + @"\garnemex.data.dll"))
            {
                String[] garnemex_data = File.ReadAllLines(Globals.appPath + "\\garnemex.data.dll");

                if (LicenseEvaluator.generateSerialKey(LicenseEvaluator.generateLicenseKey() + garnemex_data[0].Trim().ToString()) == garnemex_data[1].Trim().ToString())
                {
                    this.Text = "GarneMex | XML-RPC Ping Tool";
                    toolStripMenuItem2.Text = "Product License";
                    Globals.isLicensed = true;
                    Globals.licenseName = garnemex_data[0].Trim();
                    Globals.licenseSerial = garnemex_data[1].Trim();
                }
            }
            else
            {
                MessageBox.Show("This is a DEMO version! Buy a license  \nto access the full feature of this software.\n\nLimits:\n - Max of 1 URL to ping\n - Max of 10 Ping Service", "Demo Version");
            }

            tsslStatus.Text = "Awaiting orders...";

            loadPingServiceList();
        }

        /// <summary>
        /// Builds the run from the text box. Each valid line is added to listURLs, Globals.URLs and
        /// Globals.resultURL ("0" successes so far). The Globals lists are appended to, not
        /// cleared; they are emptied only when timerPing_Tick shows a summary, which keeps their
        /// indexes equal to the listURLs rows.
        /// </summary>
        private void btnPing_Click(object sender, EventArgs e)
        {
            listURLs.Items.Clear();
            
            // before continuing... be sure to validate the list first!
            for (int ndex = 0; ndex < txtPingList.Lines.Length; ndex++)
            {
                if (isValidUrl(txtPingList.Lines[ndex].ToLower()))
                {
                    // this is free only... :P
                    if (Globals.isLicensed == false && ndex > 0)
                    {
                        break;
                    }

                    ListViewItem item1 = new ListViewItem();
                    item1.Text = txtPingList.Lines[ndex];
                    item1.SubItems.Add(" ");

                    listURLs.Items.Add(item1);

                    Globals.URLs.Add(txtPingList.Lines[ndex]);
                    Globals.resultURL.Add("0");
                }
            }

            if (listURLs.Items.Count > 0)
            {
                // hide the URL input
                txtPingList.Visible = false;
                listURLs.Visible = true;

                // Disabling Start keeps a click from calling RunWorkerAsync while the worker is
                // busy, which would throw; initSchedules checks IsBusy itself before it calls this
                // handler.
                toggleControls(false);

                Globals.totalURL = listURLs.Items.Count;
                tsslURLs.Text = "URLs to ping: " + Globals.totalURL + "          ";
                // Globals.currentURL and currentPingHosts are zero-based. With 3 URLs the first
                // bar runs 0 to 2 during the run and reaches its maximum of 3 only when the
                // summary sets it.
                toolStripProgressBar1.Minimum = 0;
                toolStripProgressBar1.Maximum = Globals.totalURL;
                toolStripProgressBar2.Minimum = 0;
                toolStripProgressBar2.Maximum = Globals.totalPingHosts;

                // start the pinging operation
                timerPing.Enabled = true;
                // timerPing is enabled just above, before the worker starts. The worker waits
                // until a tick clears reloadServerList, so with the timer off it would wait
                // forever.
                toolStripProgressBar3.Style = ProgressBarStyle.Marquee;

                // Counters restart for each run, and stopPinging is cleared so an earlier Stop
                // press does not end this run at once.
                Globals.successPing = 0;
                Globals.failedPing = 0;
                Globals.stopPinging = false;
                bgWorker.RunWorkerAsync();
            }
            else
            {
                MessageBox.Show("Yikes! Nothing to ping!", "Yikes!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// The scheduler dialog opens only when licensed; otherwise the demo message is shown.
        /// </summary>
        private void btnSchedule_Click(object sender, EventArgs e)
        {
            if (Globals.isLicensed == true)
            {
                frmScheduler scheduler = new frmScheduler();
                scheduler.ShowDialog();
            }
            else
            {
                MessageBox.Show("This is a DEMO version! Buy a license  \nto access the full feature of this software.", "Demo Version");
            }
        }

        /// <summary>
        /// Posts a weblogUpdates.ping methodCall with two string params (name, then URL) and
        /// returns the raw response body. Any exception gives the literal "error". No Timeout is
        /// set, so HttpWebRequest's default of 100 seconds applies to each host. The worker counts
        /// any other string as success, including an XML-RPC fault body.
        /// </summary>
        public static string sendPing(string PingUrl, string BlogName, string BlogUrl)
        { //  WebTitle, WebAddress
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(PingUrl);
                request.Method = "POST";
                request.ContentType = "text/xml";

                // open the request
                Stream requestStream = request.GetRequestStream();

                // create the serialized XML request
                XmlTextWriter xmlWriter = new XmlTextWriter(requestStream, Encoding.UTF8);
                xmlWriter.WriteStartDocument();
                xmlWriter.WriteStartElement("methodCall");
                xmlWriter.WriteElementString("methodName", "weblogUpdates.ping");
                xmlWriter.WriteStartElement("params");


                xmlWriter.WriteStartElement("param");
                xmlWriter.WriteElementString("value", BlogName);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("param");
                xmlWriter.WriteElementString("value", BlogUrl);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndElement();
                // Closing the writer flushes the XML and closes the request stream; this has to
                // happen before GetResponse sends the request.
                xmlWriter.Close();

                // get the result
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                StreamReader responseReader = new StreamReader(response.GetResponseStream());
                string responseString = responseReader.ReadToEnd();

                responseReader.Close();
                response.Close();

                return responseString;
            }
            catch (WebException ex)
            {
                // an error status carries its response, which holds the connection until closed
                if (ex.Response != null)
                {
                    ex.Response.Close();
                }
                return "error";
            }
            catch
            {
                return "error";
            }
        }

        /// <summary>
        /// Posts the payload built from Globals to Globals.webServerAddress with a 3-second
        /// timeout, without reading the response, and writes "ok" or "error" into
        /// PingServerResult[Ndex].
        /// </summary>
        private static void pingExecute(int Ndex)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Globals.webServerAddress);
                request.Method = "POST";
                request.ContentType = "text/xml";
                request.Timeout = 3000;
                AddXmlToRequest(request);
                request.GetResponse();

                Globals.PingServerResult[Ndex] = "ok";
            }
            catch (Exception ex)
            {
                Globals.PingServerResult[Ndex] = "error";
            }
        }

        /// <summary>
        /// Builds the body from Globals.webTitle and Globals.webAddress, so both must be set before
        /// the request is made.
        /// </summary>
        private static void AddXmlToRequest(HttpWebRequest request)
        {
            // open the request 
            Stream requestStream = request.GetRequestStream();
            // Disposing the writer closes the request stream before the caller calls GetResponse.
            using (XmlTextWriter xmlWriter = new XmlTextWriter(requestStream, Encoding.UTF8))
            {
                xmlWriter.WriteStartDocument();
                xmlWriter.WriteStartElement("methodCall");
                xmlWriter.WriteElementString("methodName", "weblogUpdates.ping");
                xmlWriter.WriteStartElement("params");


                xmlWriter.WriteStartElement("param");
                xmlWriter.WriteElementString("value", Globals.webTitle);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("param");
                xmlWriter.WriteElementString("value", Globals.webAddress);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// true is the idle layout, false is the running layout, and each is the exact inverse of
        /// the other; Stop is enabled only while a run is active.
        /// </summary>
        public void toggleControls(Boolean act)
        {
            if (act==true)
            {
                btnPing.Enabled = true;
                btnStopPing.Enabled = false;
                btnSchedule.Enabled = true;
                btnPingList.Enabled = true;
            }
            else
            {
                btnPing.Enabled = false;
                btnStopPing.Enabled = true;
                btnSchedule.Enabled = false;
                btnPingList.Enabled = false;
            }
        }

        /// <summary>
        /// Runs on the BackgroundWorker thread and touches no controls. All progress is handed to
        /// the UI through Globals fields that timerPing_Tick polls. If PingServer is empty, the
        /// first line throws, and the worker passes the exception to RunWorkerCompleted, which
        /// restores the idle layout and reports the run as aborted.
        /// </summary>
        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // ping here...
            Globals.webServerAddress = Globals.PingServer[0].ToString();

            // stopPinging is checked before each URL and before each host. A Stop press takes
            // effect only after the request in flight returns, because sendPing and crawlPageTitle
            // cannot be interrupted.
            for (int next_url = 0; next_url < Globals.totalURL; next_url++)
            {
                if (Globals.stopPinging == false)
                {
                    // A second cap: btnPing_Click already queues at most one URL when unlicensed.
                    if (Globals.isLicensed == false && next_url > 0)
                    {
                        break;
                    }

                    // currentURL tells the tick which resultURL slot to update. successPingActive
                    // restarts at zero so it counts only this URL's successful hosts.
                    Globals.currentURL = next_url;
                    Globals.successPingActive = 0;
                    // get the webtitle for this URL
                    Globals.webAddress = Globals.URLs[next_url].ToString();
                    // Asks the UI tick to reset the host index and rebuild the service rows for
                    // the next URL. It is set before the title fetch so the list is cleared while
                    // that request runs; the pings wait until the tick has cleared the flag.
                    Globals.reloadServerList = true;
                    // The fetch blocks the worker, and its result is sent as the first param of
                    // every ping for this URL.
                    Globals.webTitle = crawlPageTitle(Globals.webAddress);
                    // Polls every 10 ms. Only timerPing_Tick on the UI thread clears the flag,
                    // after the service rows have been rebuilt.
                    while (Globals.reloadServerList == true)
                    {
                        System.Threading.Thread.Sleep(10);
                    }

                    // send the ping...
                    for (int ndex = 0; ndex < Globals.totalPingHosts; ndex++)
                    {
                        if (Globals.stopPinging == false)
                        {
                            if (ndex == Globals.totalPingHosts)
                            {
                                Globals.currentPingHosts = ndex;
                            }

                            // *** SEND PING ENQUEUE HERE! ***
                            Globals.webServerAddress = Globals.PingServer[ndex].ToString();
                            // One blocking request per host, in list order.
                            String result = sendPing(Globals.webServerAddress, Globals.webTitle, Globals.webAddress);

                            // Only the literal "error" from sendPing is counted as a failure.
                            if (result == "error")
                            {
                                Globals.PingServerResult[ndex] = "error";
                            }
                            else
                            {
                                Globals.PingServerResult[ndex] = "ok";
                            }

                            // Set after the result slot is written, so when the tick reads this
                            // index the matching result is already final.
                            Globals.currentPingHosts = ndex;
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                else
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork returns or throws. The timer is left running so its
        /// next tick can show the summary and then turn itself off.
        /// </summary>
        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            txtPingList.Visible = true;
            listURLs.Visible = false;
            toggleControls(true);
            toolStripProgressBar3.Style = ProgressBarStyle.Blocks;

            // a run that threw is reported as aborted, not as completed
            if (e.Error != null)
            {
                Globals.isAborted = true;
            }

            Globals.showPingResult = true;
        }

        /// <summary>
        /// Paints the row at currentPingHosts from its result and counts it. lastNdex makes sure a
        /// host is counted once, even though many ticks see the same index: three ticks that all
        /// find host 0 "ok" raise successPing only once. The empty catch turns an index out of
        /// range, for example during a list rebuild, into a skipped tick.
        /// </summary>
        public void updatePingerStats()
        {
            try
            {
                if (Globals.PingServerResult[Globals.currentPingHosts].ToString() == "ok")
                {
                    listPingServices.Items[Globals.currentPingHosts].SubItems[1].Text = "Ping Completed!";
                    if (Globals.currentPingHosts != Globals.lastNdex)
                    {
                        Globals.successPing++;
                        Globals.lastNdex = Globals.currentPingHosts;
                        Globals.successPingActive++;
                    }
                    listPingServices.Items[Globals.currentPingHosts].BackColor = Color.LightGreen;
                }
                else if (Globals.PingServerResult[Globals.currentPingHosts].ToString() == "error")
                {
                    listPingServices.Items[Globals.currentPingHosts].SubItems[1].Text = "Ping Timeout!";
                    if (Globals.currentPingHosts != Globals.lastNdex)
                    {
                        Globals.failedPing++;
                        Globals.lastNdex = Globals.currentPingHosts;
                    }
                    listPingServices.Items[Globals.currentPingHosts].BackColor = Color.Salmon;
                }
                else
                {
                    // A "pending" result shows "Pinging..."; the worker moves currentPingHosts
                    // only after a host finishes, so this appears mainly on row 0 before the first
                    // reply.
                    listPingServices.Items[Globals.currentPingHosts].SubItems[1].Text = "Pinging...";
                    listPingServices.Items[Globals.currentPingHosts].BackColor = Color.White;
                }

                // Stores this URL's running success count on every tick; the summary reads these
                // values.
                Globals.resultURL[Globals.currentURL] = Globals.successPingActive.ToString();

                listPingServices.Items[Globals.currentPingHosts].EnsureVisible();
            }
            catch
            {
            }
        }

        /// <summary>
        /// The UI half of a run. timerPing has no Interval set, so it ticks at the Windows Forms
        /// default of 100 ms. Each tick paints the current state, then handles a reload request,
        /// then shows the summary if the run has ended.
        /// </summary>
        private void timerPing_Tick(object sender, EventArgs e)
        {
            updatePingerStats();
            

            toolStripProgressBar1.Value = Globals.currentURL;
            toolStripProgressBar2.Value = Globals.currentPingHosts;

            tsslStatus.Text = "Pinging -> " + Globals.webTitle;
            lblPingURL.Text = "Pinging " + Globals.webAddress + "...";
            lblPingServer.Text = "Ping Enqueue to " + Globals.webServerAddress;
            lblResult.Text = "Success Ping: " + Globals.successPing.ToString() + "            Failed Ping: " + Globals.failedPing.ToString();

            // lastNdex becomes -1 so the next URL's first host is counted. With one host, every
            // URL's result sits at index 0; if lastNdex were left at 0, the second URL's result
            // would never be counted.
            if (Globals.reloadServerList == true)
            {
                Globals.currentPingHosts = 0;
                Globals.lastNdex = -1;
                loadPingServiceList();
                // Cleared last, so the worker resumes only after PingServerResult has been rebuilt
                // and its writes land in the new list.
                Globals.reloadServerList = false;
            }

            
            if (Globals.showPingResult == true)
            {
                // One more pass counts the last host's result, which the worker may have written
                // just before it finished.
                updatePingerStats();
                
                Globals.showPingResult = false;
                timerPing.Enabled = false;

                tsslStatus.Text = "Ping Completed!";
                toolStripProgressBar1.Value = toolStripProgressBar1.Maximum;
                toolStripProgressBar2.Value = toolStripProgressBar2.Maximum;

                string resultOutput;


                // isAborted is raised by Stop, or by RunWorkerCompleted when DoWork threw.
                if (Globals.isAborted == true)
                {
                    tsslStatus.Text = "Ping Aborted!";
                    MessageBox.Show("Ping Aborted!", "SEO Pingering", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    resultOutput = "Ping Completed!\n\n";
                    try
                    {
                        // The message lists at most 12 URLs: 15 URLs give 12 lines plus the
                        // overflow note. If the two lists differ in length, the catch replaces the
                        // whole text with a generic message.
                        int end_ndex = Globals.resultURL.Count;
                        if (end_ndex > 12)
                        {
                            end_ndex = 12;
                        }

                        for (int l = 0; l < end_ndex; l++)
                        {
                            resultOutput += Globals.URLs[l].ToString() + "   (Success Ping: " + Globals.resultURL[l].ToString() + ")      \n";
                        }

                        if (Globals.resultURL.Count > 12)
                        {
                            resultOutput += "          ...too many to display!";
                        }
                    }
                    catch (Exception ex)
                    {
                        resultOutput = "Yipeee! Ping Completed!";
                    }

                    MessageBox.Show(resultOutput, "SEO Pingering", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                // reset and intialize everything...
                Globals.isAborted = false;
                // Resets the state for the next run. Results go back to "pending", but the row
                // colors stay until the next run reloads the list.
                Globals.currentPingHosts = 0;
                Globals.currentURL = 0;
                Globals.lastNdex = 0;
                Globals.URLs.Clear();
                Globals.resultURL.Clear();

                for (int j = 0; j < Globals.PingServerResult.Count; j++)
                {
                    Globals.PingServerResult[j] = "pending";
                }
            }


            // The summary above clears isAborted, so this appears only while a Stop is pending and
            // the worker is still running; it overwrites the status text set earlier in the same
            // tick.
            if (Globals.isAborted == true)
            {
                tsslStatus.Text = "Aborting Ping... Please wait.";
            }
        }

        /// <summary>
        /// After the manager dialog closes, the list is reloaded from service_list_file so changes
        /// to it appear.
        /// </summary>
        private void btnPingList_Click(object sender, EventArgs e)
        {
            if (Globals.isLicensed == true)
            {
                frmPingManager pingMgr = new frmPingManager();
                pingMgr.ShowDialog();

                loadPingServiceList();
            }
            else
            {
                MessageBox.Show("This is a DEMO version! Buy a license  \nto access the full feature of this software.", "Demo Version");
            }
        }

        private void btnAbout_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Written by:\n\nGarneMex Software              \ninfo@garnemex.example\nwww.garnemex.example", "About", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmAbout about = new frmAbout();
            about.ShowDialog();
        }

        /// <summary>
        /// Exits only after the user answers Yes.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to exit now?", "Terminate Application", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// Only the title is updated here; the menu text and the 10-host cap stay as they are until
        /// the service list is next reloaded.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            frmLicense license = new frmLicense();
            license.ShowDialog();
            if (Globals.isLicensed == true)
            {
                this.Text = "GarneMex | XML-RPC Ping Tool";
            }
        }

        /// <summary>
        /// The same licensed path as btnPingList_Click, reached from the F3 menu item.
        /// </summary>
        private void pingServiceManagerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Globals.isLicensed == true)
            {
                frmPingManager pingMgr = new frmPingManager();
                pingMgr.ShowDialog();

                loadPingServiceList();
            }
            else
            {
                MessageBox.Show("This is a DEMO version! Buy a license  \nto access the full feature of this software.", "Demo Version");
            }
        }

        /// <summary>
        /// The same licensed path as btnSchedule_Click, reached from the F4 menu item.
        /// </summary>
        private void pingSchedulerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Globals.isLicensed == true)
            {
                frmScheduler scheduler = new frmScheduler();
                scheduler.ShowDialog();
            }
            else
            {
                MessageBox.Show("This is a DEMO version! Buy a license  \nto access the full feature of this software.", "Demo Version");
            }
        }

        /// <summary>
        /// Runs every 500 ms from start-up. When the window is minimized it swaps the taskbar
        /// button for the tray icon, and it swaps them back when the window is normal; the form
        /// cannot be maximized. It also enables btnLoadDef whenever a non-default list is loaded,
        /// though the designer keeps that button hidden.
        /// </summary>
        private void timerSystem_Tick(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
            {
                ShowInTaskbar = false;
                notifyIcon1.Visible = true;
            }

            if (this.WindowState == FormWindowState.Normal)
            {
                ShowInTaskbar = true;
                notifyIcon1.Visible = false;
            }

            if (service_list_file != Globals.appPath + "\\pinger.srvc")
            {
                btnLoadDef.Enabled = true;
            }
            else
            {
                btnLoadDef.Enabled = false;
            }
        }

        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            // timerSystem then hides the tray icon and shows the taskbar button again on its next
            // tick.
            this.WindowState = FormWindowState.Normal;
        }

        private void btnLoadDef_Click(object sender, EventArgs e)
        {
            // Returns to the default file; if that file is missing, loadPingServiceList uses the
            // built-in list.
            service_list_file = Globals.appPath + "\\pinger.srvc";
            loadPingServiceList();
        }

        private void loadingDefaultPingServiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same as btnLoadDef_Click, reached from the menu.
            service_list_file = Globals.appPath + "\\pinger.srvc";
            loadPingServiceList();
        }

        private void uRLServiceListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Globals.isLicensed == true)
            {
                if (openFileDialogPingService.ShowDialog() == DialogResult.OK)
                {
                    // Any file the dialog returns is accepted; lines that fail isValidUrl are
                    // dropped when the list is loaded.
                    service_list_file = openFileDialogPingService.FileName;
                    loadPingServiceList();
                }
            }
            else
            {
                MessageBox.Show("This is a DEMO version! Buy a license  \nto access the full feature of this software.", "Demo Version");
            }
        }

        private void uRLPingListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Globals.isLicensed == true)
            {
                if (openFileDialogPingURL.ShowDialog() == DialogResult.OK)
                {
                    string filename = openFileDialogPingURL.FileName;
                    string[] pinglist = File.ReadAllLines(filename);
                    // Only fills the text box; the URLs are checked when Start is pressed.
                    txtPingList.Lines = pinglist;
                }
            }
            else
            {
                MessageBox.Show("This is a DEMO version! Buy a license  \nto access the full feature of this software.", "Demo Version");
            }
        }

        private void btnStopPing_Click(object sender, EventArgs e)
        {
            // The worker stops between requests, and isAborted makes the tick report "Ping
            // Aborted!" instead of the per-URL summary.
            Globals.stopPinging = true;
            Globals.isAborted = true;
        }

        /// <summary>
        /// Called every second by timerScheduler on the UI thread. The schedules folder must exist,
        /// because Directory.GetFiles throws when it does not.
        /// </summary>
        public void initSchedules(Object sender, EventArgs e)
        {
            // scan for ready schedules...
            String[] schedule_list = Directory.GetFiles(Globals.appPath + "\\schedules", "*.schdl");

            if (schedule_list.Length > 0)
            {
                foreach (string fname in schedule_list)
                {
                    string schedule_details = "";
                    // Reading index 1 throws when a schedule file has fewer than two lines.
                    string[] scheduler_detail = File.ReadAllLines(fname);
                    // Line two of a schedule must equal the current short date and short time in
                    // the current culture. The match is at minute resolution, so the file is
                    // renamed to ".schdlx" right away: the new name no longer matches "*.schdl",
                    // and the rest of the minute's ticks cannot fire it again. A schedule whose
                    // minute passes while the program is not running, or while a run is in
                    // progress, never fires.
                    schedule_details = scheduler_detail[1].Trim();

                    // The comparison string is built from the current culture's short date and
                    // short time joined by one space, so the file must be written in that same
                    // format.
                    DateTime theTime = DateTime.Now;

                    // if schedule is ready to go and no run is in progress...
                    if (bgWorker.IsBusy == false && schedule_details == theTime.ToShortDateString() + " " + theTime.ToShortTimeString())
                    {
                        // clear the ping URL Box!
                        txtPingList.Text = "";

                        // rename the file... so it will not be triggered again...
                        File.Move(fname, fname + "x");

                        // bring up on top
                        WindowState = FormWindowState.Normal;

                        // Every line of the renamed file that passes isValidUrl is copied in; the
                        // date line fails the check and is left out. btnPing_Click then rebuilds
                        // the queue from the text box lines.
                        scheduler_detail = File.ReadAllLines(fname+ "x");
                        for (int i = 0; i < scheduler_detail.Length; i++) {
                            if (isValidUrl(scheduler_detail[i]))
                            {
                                txtPingList.Text += scheduler_detail[i].Replace("\n", "").Trim() + "\n";
                            }
                        }

                        // initiate ping
                        btnPing_Click(sender, e);
                    }
                }
            }


        }

        /// <summary>
        /// Forwards to initSchedules.
        /// </summary>
        private void timerScheduler_Tick(object sender, EventArgs e)
        {
            initSchedules(sender, e);
        }
    }
}
