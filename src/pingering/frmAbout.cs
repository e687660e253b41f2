/*
 * A fixed modal dialog whose single OK button both accepts and cancels.
 */
using System.Windows.Forms;

namespace pingering
{
    public partial class frmAbout : Form
    {
        public frmAbout()
        {
            InitializeComponent();
        }
    }
}
