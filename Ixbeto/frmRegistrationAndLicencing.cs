using System;
using System.Configuration;
using System.Data;
using System.Data.SqlServerCe;
using System.Windows.Forms;

namespace Ixbeto
{
    /// <summary>
    /// Shows the licence state of the one LicenceKey row. Column 7 is the start date, 8 the last
    /// date the program was used and 9 the state: "" not registered, "YES" the 30-day trial, "NO"
    /// a temporary licence key of 60 days, anything else a full licence. Registering starts the
    /// trial once; a licence key cannot be validated here and is always refused.
    /// </summary>
    public partial class frmRegistrationAndLicencing : Form
    {
        public frmRegistrationAndLicencing()
        {
            InitializeComponent();
        }

        private void frmRegistrationAndLicencing_Load(object sender, EventArgs e)
        {
            AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
            SqlCeConnection con = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
            con.Open();
            SqlCeCommand command = new SqlCeCommand("SELECT * FROM [LicenceKey]", con);
            SqlCeDataAdapter da = new SqlCeDataAdapter();
            da.SelectCommand = command;
            DataTable dt = new DataTable();
            da.Fill(dt);
            con.Close();

            string trial = dt.Rows[0].ItemArray[9].ToString();

            if (trial == "")
            {
                lblStatus.Text = "Not registered.";
            }
            else if (trial == "YES" || trial == "NO")
            {
                int days = trial == "YES" ? 30 : 60;
                TimeSpan ts = Convert.ToDateTime(dt.Rows[0].ItemArray[7]).AddDays(days) - DateTime.Today;
                string mode = trial == "YES" ? "Trial Mode" : "Temporary Licence Key";
                lblStatus.Text = ts.Days < 0 ? mode + ": Expired" : mode + ":  " + ts.Days.ToString() + " Days Left";
            }
            else
            {
                lblStatus.Text = "Licensed.";
            }
            btnRegister.Enabled = (trial == "");
        }

        /// <summary>
        /// Starts the 30-day trial on a row that was never registered (the button is enabled only
        /// then), in one update of the row the program keeps its dates in. Both dates are today's date without a time, so the check
        /// that the clock was not set back passes on the same day.
        /// </summary>
        private void btnRegister_Click(object sender, EventArgs e)
        {
            AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
            SqlCeConnection con = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
            con.Open();
            SqlCeCommand command = new SqlCeCommand("UPDATE [LicenceKey] SET StartDate = @StartDate, LastUsedDate = @LastUsedDate, Trial = @Trial WHERE LicenceKeyName = @UpdatedLicenceKeyName", con);
            command.Parameters.AddWithValue("@StartDate", DateTime.Today);
            command.Parameters.AddWithValue("@LastUsedDate", DateTime.Today);
            command.Parameters.AddWithValue("@Trial", "YES");
            command.Parameters.AddWithValue("@UpdatedLicenceKeyName", "LicenceKeyName");
            command.ExecuteNonQuery();
            con.Close();

            MessageBox.Show("Registration is complete. The 30-day trial has started.", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            frmRegistrationAndLicencing_Load(sender, e);
        }

        /// <summary>
        /// No licence server is at hand to validate a key, so every key is refused and nothing is
        /// written.
        /// </summary>
        private void btnLicenceKey_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrWhiteSpace(txtLicenceKey.Text))
            {
                MessageBox.Show("Please enter a Licence Key.", "Error Code: RL-01", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                MessageBox.Show("The Licence Key could not be validated. Please contact Dalbevik Limited to purchase a Licence Key.", "Error Code: RL-02", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
