/*
 * Saves a named ping schedule as a text file in the schedules folder under the application path,
 * named after the schedule with a .schdl extension. The file holds the name, then the chosen date
 * and time in the current culture's short formats, then the URLs typed one per line.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace pingering
{
    public partial class frmScheduler : Form
    {
        public frmScheduler()
        {
            InitializeComponent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string schedule_name = txtName.Text.Trim();

            if (schedule_name == "")
            {
                MessageBox.Show("Please enter a name for this schedule.", "Ping Scheduler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // line one the name, line two the time in the form initSchedules compares, then the URLs
            DateTime theTime = dtpSchedule.Value;
            List<string> schedule_lines = new List<string>();
            schedule_lines.Add(schedule_name);
            // The short time format drops the seconds, so a schedule is matched to the minute.
            schedule_lines.Add(theTime.ToShortDateString() + " " + theTime.ToShortTimeString());
            schedule_lines.AddRange(txtPingList.Lines);

            // Saving under a name that is already used overwrites that schedule's file.
            File.WriteAllLines(Globals.appPath + "\\schedules\\" + schedule_name + ".schdl", schedule_lines.ToArray());

            MessageBox.Show("Schedule saved! The URLs will be pinged on " + schedule_lines[1] + ".", "Ping Scheduler", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            Close();
        }
    }
}
