using System;
using System.Configuration;
using System.Data.SqlServerCe;
using System.Windows.Forms;

namespace Ixbeto
{
    public partial class frmUnits : Form
    {
        public frmUnits()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists the unit systems in the order of the Unit table rows, because the main form
        /// stores the chosen index and reads that row. The stored setting is preselected.
        /// </summary>
        private void frmUnits_Load(object sender, EventArgs e)
        {
            AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
            SqlCeConnection con = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
            con.Open();
            SqlCeCommand command = new SqlCeCommand("SELECT * FROM [Unit]", con);
            SqlCeDataReader dr = command.ExecuteReader();
            while (dr.Read())
            {
                cmbDefaultUnit.Items.Add(dr[1].ToString());
            }
            con.Close();

            cmbDefaultUnit.SelectedIndex = Properties.Settings.Default.Unit;
        }
    }
}
