/*
 * Shows the about dialog, filling its version label from the running assembly once the form loads.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace Ixbeto
{
    public partial class frmAbout : Form
    {
        public frmAbout()
        {
            InitializeComponent();
        }

        private void frmAbout_Load(object sender, EventArgs e)
        {
            lblVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString(2);
        }
    }
}
