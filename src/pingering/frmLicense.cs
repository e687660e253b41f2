/*
 * Shows this machine's licence key and lets the user register a name and serial against it. On
 * load the key is computed from the machine and, when Globals already marks the copy licensed, the
 * stored name and serial are shown read-only with Register disabled. On Register the serial must
 * equal the hash of the key joined to the name. A match is written to the licence file and copied
 * into Globals; anything else only shows a refusal.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace pingering
{
    public partial class frmLicense : Form
    {
        public frmLicense()
        {
            InitializeComponent();
        }

        private void frmLicense_Load(object sender, EventArgs e)
        {
            txtLicenseKey.Text = LicenseEvaluator.generateLicenseKey();

            // a licensed copy shows who it is registered to instead of asking again
            if (Globals.isLicensed == true)
            {
                txtName.Text = Globals.licenseName;
                txtSerial.Text = Globals.licenseSerial;
                txtName.ReadOnly = true;
                txtSerial.ReadOnly = true;
                btnRegister.Enabled = false;
            }
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            // Both are trimmed, so spaces around a pasted name or serial do not make an otherwise
            // matching pair fail.
            string name = txtName.Text.Trim();
            string serial = txtSerial.Text.Trim();

            // the same check as frmPingering_Load makes on the license file
            if (name != "" && LicenseEvaluator.generateSerialKey(LicenseEvaluator.generateLicenseKey() + name) == serial)
            {
                // The name goes on the first line and the serial on the second. The file is
                // written before Globals changes, so a write that throws leaves the copy marked
                // unlicensed.
                File.WriteAllLines(Globals.appPath + "\\garnemex.data.dll", new string[] { name, serial });

                Globals.isLicensed = true;
                Globals.licenseName = name;
                Globals.licenseSerial = serial;

                MessageBox.Show("Thank you! This copy is now registered to " + name + ".", "Product License", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Close();
            }
            else
            {
                MessageBox.Show("Sorry, the serial is not valid for this name and license key.", "Product License", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }
}
