using System;
using System.Configuration;
using System.Data.SqlServerCe;
using System.Windows.Forms;

namespace Ixbeto
{
    public partial class SaveAs : Form
    {
        /// <summary>
        /// The new name is handed back through Results.NewProjectName, which no caller clears.
        /// It is cleared here, so cancelling leaves it blank and the caller stores nothing.
        /// </summary>
        public SaveAs()
        {
            InitializeComponent();
            Results.NewProjectName = "";
        }

        /// <summary>
        /// The caller inserts the name without looking it up, so a blank name or one already in
        /// the library is refused here, with the same messages as the Save path.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrWhiteSpace(txtProjectName.Text))
            {
                MessageBox.Show("Please enter a Project Name.", "Error Code: PR-01", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
            SqlCeConnection con = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
            con.Open();
            SqlCeCommand command = new SqlCeCommand("SELECT * FROM [Project] where ProjectName = @ProjectName", con);
            command.Parameters.AddWithValue("@ProjectName", txtProjectName.Text);
            int match = Convert.ToInt32(command.ExecuteScalar());
            con.Close();

            if (match == 0)
            {
                Results.NewProjectName = txtProjectName.Text;
                this.Close();
            }
            else
            {
                MessageBox.Show("Project Name already exists in the Library.", "Error Code: PR-02", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
