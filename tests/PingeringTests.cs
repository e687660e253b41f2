/*
 * Integration tests that run the main window and its dialogs on the test thread, with every web
 * request going to a local HTTP server. A single server and its host folders are set up once per
 * fixture. Each test then gets an empty working directory, a timer that closes each modal dialog
 * and records its text, and a cleared ping log. The tests check results through the list view, the
 * status labels, the files written and the lines the server appends to pings.log.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace pingering.Tests
{
    /// <summary>
    /// Drives the main window as Program starts it, in a working directory of its own, with the
    /// webstub answering every page fetch and ping through http_proxy. Each modal dialog that
    /// opens is recorded in "shown" (caption, message and control texts) and answered by "answer".
    /// </summary>
    [TestFixture]
    public class PingeringTests
    {
        /// <summary>
        /// The test page's URL; its page has the title My Post, which each expected log line
        /// carries.
        /// </summary>
        const string Url = "http://www.blogsite.example/MyPost.html";
        /// <summary>
        /// Static because OneTimeSetUp fills it once for all tests.
        /// </summary>
        static string web;
        /// <summary>
        /// Each entry is a dialog's caption, message and control texts joined by '|'.
        /// </summary>
        List<string> shown = new List<string>();
        /// <summary>
        /// Reset to OK before each test; a test changes it to answer a question dialog differently.
        /// </summary>
        DialogResult answer;
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread inside DoEvents or a dialog's modal loop,
        /// which is what lets it close a dialog that blocks the test's own call.
        /// </summary>
        System.Windows.Forms.Timer closer;
        frmPingering main;

        [OneTimeSetUp]
        public void StartWebStub()
        {
            // A fresh folder per run keeps log lines from earlier runs out of Pings().
            web = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "webstub-" + Guid.NewGuid())).FullName;
            // The server accepts a POST only for a host that has a folder, so a service on any
            // other host, such as ping.missing.example, gets a 404.
            foreach (string host in new[] { "rpc.weblogs.com", "ping.feedburner.com", "rpc.pingomatic.com", "www.blogsite.example" })
            {
                Directory.CreateDirectory(Path.Combine(web, host));
            }
            // Pages are fetched here, so every ping the tests expect carries the title My Post.
            File.WriteAllText(Path.Combine(web, "www.blogsite.example", "MyPost.html"), "<html><head><title>My Post</title></head></html>");

            // Port 0 lets the system pick a free port; the probe is stopped so the server can bind
            // that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string port = ((IPEndPoint)probe.LocalEndpoint).Port.ToString();
            probe.Stop();
            // A background thread, so the server's endless loop does not keep the test process
            // alive.
            new Thread(() => webstub.Program.Main(new[] { web, port })) { IsBackground = true }.Start();
            Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + port);
        }

        [SetUp]
        public void NewWorkingDirectory()
        {
            // The tests write the service, licence and schedule files relative to the working
            // directory, so each test starts with none of them.
            Directory.SetCurrentDirectory(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "pingering-" + Guid.NewGuid())).FullName);
            // The same folder Program.Main creates before opening the window.
            Directory.CreateDirectory("schedules");
            // File.Delete does nothing when the file is absent, as before the first ping.
            File.Delete(Path.Combine(web, "pings.log"));
            shown.Clear();
            answer = DialogResult.OK;
            closer = new System.Windows.Forms.Timer { Interval = 50 };
            closer.Tick += AnswerDialogs;
            closer.Start();
        }

        [TearDown]
        public void CloseMainWindow()
        {
            // Each SetUp makes a new timer, so the old one is disposed to stop it answering in the
            // next test.
            closer.Dispose();
            if (main != null)
            {
                main.Dispose();
            }
        }

        void AnswerDialogs(object sender, EventArgs e)
        {
            // ToList copies the list first, because setting DialogResult closes the dialog and
            // changes OpenForms during the loop. Only modal forms are answered, so the main window
            // stays open.
            foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
            {
                shown.Add(TextOf(dialog));
                dialog.DialogResult = answer;
            }
        }

        // Mono's MessageBox draws its message from the field msgbox_text.
        static string TextOf(Control control)
        {
            // Forms other than a message box have no such field, so their message part is empty; a
            // dialog with one OK button yields e.g. caption|message|OK.
            FieldInfo message = control.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            string text = control.Text + "|" + (message == null ? "" : message.GetValue(control));
            foreach (Control child in control.Controls)
            {
                text += "|" + TextOf(child);
            }
            return text;
        }

        static T Get<T>(Form form, string name)
        {
            // Reads a private designer field by name; a wrong name makes GetField return null and
            // the call throw.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static void WaitFor(Func<bool> condition)
        {
            // Gives up after 30 seconds with a failed assertion rather than hanging the run.
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!condition())
            {
                Assert.That(DateTime.Now, Is.LessThan(end), "timed out");
                // DoEvents lets timer ticks, control updates and dialogs run while the test waits
                // on the UI thread.
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>Writes pinger.srvc (none when services is null) and opens the main window.</summary>
        void Start(params string[] services)
        {
            // Passing null leaves no service file, so the window has to fall back to its default
            // list.
            if (services != null)
            {
                File.WriteAllLines("pinger.srvc", services);
            }
            main = new frmPingering();
            // Show keeps control with the test. Any dialog raised while loading runs a modal loop
            // in which the closer answers it, so it is already in shown when Show returns.
            main.Show();
        }

        /// <summary>Types the URLs, presses Start Ping! and waits for the dialog that ends it.</summary>
        void Ping(string urls)
        {
            // Counting first makes the wait end at the first new dialog, which is the one that
            // ends the run.
            int before = shown.Count;
            Get<TextBox>(main, "txtPingList").Text = urls;
            Get<Button>(main, "btnPing").PerformClick();
            WaitFor(() => shown.Count > before);
        }

        IEnumerable<ListViewItem> Rows()
        {
            return Get<ListView>(main, "listPingServices").Items.Cast<ListViewItem>();
        }

        static string[] Pings()
        {
            string log = Path.Combine(web, "pings.log");
            // No file means no ping reached the server.
            return File.Exists(log) ? File.ReadAllLines(log) : new string[0];
        }

        static string Ping(string host, string path)
        {
            // The log line the server writes for one ping: host, path, title and URL,
            // tab-separated.
            return host + "\t" + path + "\tMy Post\t" + Url;
        }

        [Test]
        public void Start_ShowsTheServiceFile_OrTheDefaultListWhenItIsMissing()
        {
            Start("http://rpc.weblogs.com/RPC2", "http://ping.feedburner.com/");
            Assert.That(Rows().Select(r => r.Text), Is.EqualTo(new[] { "http://rpc.weblogs.com/RPC2", "http://ping.feedburner.com/" }));
            // A copy without a licence file shows the demo notice and nothing else at start.
            Assert.That(shown.Single(), Does.Contain("This is a DEMO version!"));
            Assert.That(Get<ToolStripStatusLabel>(main, "tsslStatus").Text, Is.EqualTo("Awaiting orders..."));
            main.Dispose();

            File.Delete("pinger.srvc");
            Start(null);
            // Index 1, because shown[0] still holds the first window's demo notice.
            Assert.That(shown[1], Does.Contain("Unable to load the pinger service list!"));
            Assert.That(Rows().Select(r => r.Text), Is.EqualTo(Globals.default_ping_services));
        }

        [Test]
        public void Ping_SendsEveryServiceTheTitleAndUrl_AndCountsWhatAnswered()
        {
            Start("http://rpc.weblogs.com/RPC2", "http://ping.missing.example/", "not a service", "http://ping.feedburner.com/", "http://rpc.pingomatic.com/");
            // Five lines are given but 4 are expected to count, so the "not a service" line is
            // left out.
            Assert.That(Get<ToolStripStatusLabel>(main, "tsslServiceHosts").Text, Does.StartWith("Pinger Service Hosts: 4 "));
            Ping("");
            Assert.That(shown.Last(), Does.Contain("Nothing to ping!"));

            Ping(Url);
            // The missing host never reaches the log, since the server has no folder for it.
            Assert.That(Pings(), Is.EqualTo(new[] { Ping("rpc.weblogs.com", "/RPC2"), Ping("ping.feedburner.com", "/"), Ping("rpc.pingomatic.com", "/") }));
            // Four rows, in file order; only the missing host reports a timeout, so 3 succeed and
            // 1 fails.
            Assert.That(Rows().Select(r => r.SubItems[1].Text), Is.EqualTo(new[] { "Ping Completed!", "Ping Timeout!", "Ping Completed!", "Ping Completed!" }));
            Assert.That(Get<Label>(main, "lblResult").Text, Does.Match("Success Ping: 3 +Failed Ping: 1"));
            // The summary shows the URL, three spaces, then the success count in parentheses.
            Assert.That(shown.Last(), Does.Contain(Url + "   (Success Ping: 3)"));

            // a second run in the same session has a summary of its own
            Ping(Url);
            // Two runs of 3 answering services each: 3 + 3 = 6.
            Assert.That(Pings().Length, Is.EqualTo(6));
            Assert.That(shown.Last(), Does.Contain(Url + "   (Success Ping: 3)"));
        }

        [Test]
        public void Stop_EndsTheRunBeforeTheNextService()
        {
            // Eight services, RPC1 to RPC8, on one host; at 300 ms per answer, a run takes long
            // enough to be stopped part way.
            Start(Enumerable.Range(1, 8).Select(n => "http://rpc.weblogs.com/RPC" + n).ToArray());
            Get<TextBox>(main, "txtPingList").Text = Url;
            Get<Button>(main, "btnPing").PerformClick();
            WaitFor(() => Rows().First().SubItems[1].Text == "Ping Completed!");
            Get<Button>(main, "btnStopPing").PerformClick();
            // More than 1, because shown[0] is the demo notice from start.
            WaitFor(() => shown.Count > 1);

            Assert.That(shown.Last(), Does.Contain("Ping Aborted!"));
            Assert.That(Get<ToolStripStatusLabel>(main, "tsslStatus").Text, Is.EqualTo("Ping Aborted!"));
            // Fewer than 4 leaves room for the ping already under way when Stop is pressed.
            Assert.That(Pings().Length, Is.LessThan(4));
        }

        [Test]
        public void LoadDefault_ShowsAndPingsTheServiceFileReadAgain()
        {
            Start("http://rpc.weblogs.com/RPC2");
            // The file changes after start, so the menu item has to read it again for the new list
            // to appear.
            File.WriteAllLines("pinger.srvc", new[] { "http://ping.feedburner.com/" });
            Get<ToolStripMenuItem>(main, "loadingDefaultPingServiceToolStripMenuItem").PerformClick();
            Assert.That(Rows().Select(r => r.Text), Is.EqualTo(new[] { "http://ping.feedburner.com/" }));

            Ping(Url);
            Assert.That(Pings(), Is.EqualTo(new[] { Ping("ping.feedburner.com", "/") }));
        }

        [Test]
        public void PingManager_SavedListIsTheListShownAfterTheReload()
        {
            Start("http://rpc.weblogs.com/RPC2");
            frmPingManager manager = new frmPingManager();
            manager.Show();
            TextBox services = Get<TextBox>(manager, "txtPingServices");
            Assert.That(services.Lines, Is.EqualTo(new[] { "http://rpc.weblogs.com/RPC2" }));

            services.Lines = new[] { "http://ping.feedburner.com/", "http://rpc.pingomatic.com/" };
            Get<Button>(manager, "btnSave").PerformClick();
            // what btnPingList_Click does once the manager closes
            main.loadPingServiceList();
            Assert.That(Rows().Select(r => r.Text), Is.EqualTo(services.Lines));
        }

        [Test]
        public void Scheduler_SavedScheduleFiresAtItsMinute()
        {
            Start("http://rpc.weblogs.com/RPC2");
            frmScheduler scheduler = new frmScheduler();
            scheduler.Show();
            Get<Button>(scheduler, "btnSave").PerformClick();
            Assert.That(shown.Last(), Does.Contain("Please enter a name"));
            // A nameless schedule is refused and no file is written.
            Assert.That(Directory.GetFiles("schedules"), Is.Empty);

            // the schedules name the current minute: keep clear of its end
            if (DateTime.Now.Second > 45)
            {
                // E.g. at second 50 this sleeps 11 s and lands at second 1 of the next minute, so
                // the save and the check fall in the same minute.
                Thread.Sleep((61 - DateTime.Now.Second) * 1000);
            }
            Get<TextBox>(scheduler, "txtName").Text = "Morning";
            // The picker is set to now, so the saved schedule is due at once.
            Get<DateTimePicker>(scheduler, "dtpSchedule").Value = DateTime.Now;
            Get<TextBox>(scheduler, "txtPingList").Text = Url;
            Get<Button>(scheduler, "btnSave").PerformClick();

            WaitFor(() => shown.Last().Contains(Url + "   (Success Ping: 1)"));
            // After it fires, the schedule is expected to be renamed with an x suffix so it does
            // not fire again.
            Assert.That(Directory.GetFiles("schedules").Select(Path.GetFileName), Is.EqualTo(new[] { "Morning.schdlx" }));
            Assert.That(Pings(), Is.EqualTo(new[] { Ping("rpc.weblogs.com", "/RPC2") }));

            // a schedule that comes due during a run waits for the run to end
            Get<TextBox>(main, "txtPingList").Text = Url;
            Get<Button>(main, "btnPing").PerformClick();
            // Written in the same line layout frmScheduler uses, due this minute.
            File.WriteAllLines(Path.Combine("schedules", "Noon.schdl"), new[] { "Noon", DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString(), Url });
            // Called directly rather than waiting for the timer; the file must still be .schdl,
            // since a run is in progress.
            main.initSchedules(null, EventArgs.Empty);
            Assert.That(File.Exists(Path.Combine("schedules", "Noon.schdl")));
            // Three summaries: the Morning schedule, the manual run and, after it, Noon.
            WaitFor(() => shown.Count(text => text.Contains(Url + "   (Success Ping: 1)")) == 3);
            Assert.That(File.Exists(Path.Combine("schedules", "Noon.schdlx")));
            // One service pinged in each of the three runs.
            Assert.That(Pings().Length, Is.EqualTo(3));
        }

        [Test]
        public void License_AWrongSerialIsRefused_AndTheDemoRefusesLicensedParts()
        {
            File.WriteAllLines("garnemex.data.dll", new[] { "Tester", "0000-0000-0000-0000" });
            Start("http://rpc.weblogs.com/RPC2");
            // Any licence file, even one with a wrong serial, is read without a notice at start,
            // while the title still shows DEMO.
            Assert.That(shown, Is.Empty, "a licence file is read, not reported missing");
            Assert.That(main.Text, Is.EqualTo("GarneMex | XML-RPC Ping Tool (DEMO)"));
            // Deleted so the check after Register can show that a refused serial writes no file.
            File.Delete("garnemex.data.dll");

            frmLicense license = new frmLicense();
            license.Show();
            Get<TextBox>(license, "txtName").Text = "Tester";
            Get<TextBox>(license, "txtSerial").Text = "0000-0000-0000-0000";
            Get<Button>(license, "btnRegister").PerformClick();
            Assert.That(shown.Single(), Does.Contain("the serial is not valid"));
            Assert.That(File.Exists("garnemex.data.dll"), Is.False);
            // Globals is static across tests, so this also shows that no earlier state marked the
            // copy licensed.
            Assert.That(Globals.isLicensed, Is.False);

            Get<Button>(main, "btnPingList").PerformClick();
            Get<Button>(main, "btnSchedule").PerformClick();
            foreach (string item in new[] { "uRLPingListToolStripMenuItem", "uRLServiceListToolStripMenuItem", "pingServiceManagerToolStripMenuItem", "pingSchedulerToolStripMenuItem" })
            {
                Get<ToolStripMenuItem>(main, item).PerformClick();
            }
            // Two buttons and four menu items, each refused with the demo notice: 6 in all.
            Assert.That(shown.Count(text => text.Contains("This is a DEMO version!")), Is.EqualTo(6));
        }

        [Test]
        public void About_ShowsTheProductAndItsMaker()
        {
            Start("http://rpc.weblogs.com/RPC2");
            Get<ToolStripMenuItem>(main, "toolStripMenuItem1").PerformClick();
            Assert.That(shown.Last(), Does.Contain("GarneMex | XML-RPC Ping Tool").And.Contain("GarneMex Software"));
        }

        [Test]
        public void Exit_AsksFirst_AndQuitsOnYes()
        {
            File.WriteAllLines("pinger.srvc", new[] { "http://rpc.weblogs.com/RPC2" });
            main = new frmPingering();
            ToolStripMenuItem exit = Get<ToolStripMenuItem>(main, "exitToolStripMenuItem");
            bool quitOnNo = true, quitOnYes = false;
            // Runs inside Application.Run, so answering Yes ends the message loop once the window
            // is disposed.
            main.Shown += delegate
            {
                answer = DialogResult.No;
                exit.PerformClick();
                quitOnNo = main.IsDisposed;
                answer = DialogResult.Yes;
                exit.PerformClick();
                quitOnYes = main.IsDisposed;
                if (!quitOnYes)
                {
                    // Closing here stops Application.Run from waiting forever when Yes did not
                    // close the window.
                    main.Close();
                }
            };
            // as Program runs it: this returns once the window is gone
            Application.Run(main);

            // One prompt for each click: No, then Yes.
            Assert.That(shown.Count(text => text.Contains("Are you sure you want to exit now?")), Is.EqualTo(2));
            Assert.That(quitOnNo, Is.False);
            Assert.That(quitOnYes, Is.True);
        }

        [Test]
        public void PingServiceSend_PostsOnePing()
        {
            // A title outside ASCII checks that the text survives the XML-RPC body and the
            // server's UTF-8 log unchanged.
            PingService.Send("http://rpc.pingomatic.com/RPC2", "Café 日本", Url);
            Assert.That(Pings(), Is.EqualTo(new[] { "rpc.pingomatic.com\t/RPC2\tCafé 日本\t" + Url }));

            // A host with no folder gets a 404, which the send reports as a WebException.
            Assert.Throws<WebException>(() => PingService.Send("http://ping.missing.example/", "My Post", Url));
        }
    }
}
