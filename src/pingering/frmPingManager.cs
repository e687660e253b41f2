/*
 * Edits the ping service list as plain text, one URL per line. It loads the service file, or the
 * built-in default list when no file exists. Save writes every line in the box back to that file
 * as it stands, blank lines included.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace pingering
{
    public partial class frmPingManager : Form
    {
        public frmPingManager()
        {
            InitializeComponent();
        }

        private void frmPingManager_Load(object sender, EventArgs e)
        {
            // one ping service URL a line, as loadPingServiceList reads them
            if (File.Exists(Globals.PingServiceFile))
            {
                txtPingServices.Lines = File.ReadAllLines(Globals.PingServiceFile);
            }
            else
            {
                txtPingServices.Lines = Globals.default_ping_services;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            File.WriteAllLines(Globals.PingServiceFile, txtPingServices.Lines);
            Close();
        }
    }
}
