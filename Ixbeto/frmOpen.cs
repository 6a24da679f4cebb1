using System;
using System.Configuration;
using System.Data;
using System.Data.SqlServerCe;
using System.Windows.Forms;

namespace Ixbeto
{
    public partial class frmOpen : Form
    {
        /// <summary>
        /// The chosen project is handed back through Results.OpenProjectName, which no caller
        /// clears. It is cleared here, so closing the dialog in any way other than Open leaves it
        /// blank and the caller opens nothing.
        /// </summary>
        public frmOpen()
        {
            InitializeComponent();
            Results.OpenProjectName = "";
        }

        /// <summary>
        /// Lists the stored projects. Column 1 of the Project table holds the name.
        /// </summary>
        private void frmOpen_Load(object sender, EventArgs e)
        {
            AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
            SqlCeConnection con = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
            con.Open();
            SqlCeCommand command = new SqlCeCommand("SELECT * FROM [Project]", con);
            SqlCeDataReader dr = command.ExecuteReader();
            while (dr.Read())
            {
                cmbProject.Items.Add(dr[1].ToString());
            }
            con.Close();
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            if (cmbProject.SelectedIndex == -1)
            {
                MessageBox.Show("Please select a Project.", "Error Code: PR-04", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                // The name is handed back exactly as stored, because the caller loads and later
                // updates the row by it.
                Results.OpenProjectName = cmbProject.SelectedItem.ToString();
                this.Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
