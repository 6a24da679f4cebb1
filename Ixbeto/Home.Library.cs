/*
 * Opens the library editing dialogs for materials, tubes, fins and cores from the home form, with
 * a menu item and a button for each that do the same thing. Each dialog is shown modally, so code
 * after ShowDialog runs only once the user closes it. The two core handlers then check the Core
 * application setting. When it equals 1, they rebuild the cmbCore drop-down from the Core table,
 * and if a core had been selected, the user is told to pick it again.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Windows.Forms;

namespace Ixbeto
{
    public partial class Home : Form
    {
        /// <summary>
        /// A fresh frmMaterial instance is built on every click and shown as a modal dialog.
        /// </summary>
        private void materialsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMaterial frmMat = new frmMaterial();
            frmMat.ShowDialog();
        }

        /// <summary>
        /// Duplicates the Materials menu item so both entry points open the same dialog; the tube,
        /// fin and core pairs below follow the same pattern.
        /// </summary>
        private void btnMaterial_Click(object sender, EventArgs e)
        {
            frmMaterial frmMat = new frmMaterial();
            frmMat.ShowDialog();
        }

        private void tubesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmTube frmTub = new frmTube();
            frmTub.ShowDialog();
        }

        private void btnTube_Click(object sender, EventArgs e)
        {
            frmTube frmTub = new frmTube();
            frmTub.ShowDialog();
        }

        private void finsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmFin frmFi = new frmFin();
            frmFi.ShowDialog();
        }

        private void btnFin_Click(object sender, EventArgs e)
        {
            frmFin frmFi = new frmFin();
            frmFi.ShowDialog();
        }

        /// <summary>
        /// After frmCore closes, reloads the core list when the Core setting is 1 so cmbCore
        /// reflects edits made in the dialog; btnCore_Click repeats this logic, so changes must be
        /// made in both.
        /// </summary>
        private void coresToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCore frmCor = new frmCore();
            frmCor.ShowDialog();

            //User Changed Cores Drop Down
            if (Properties.Settings.Default.Core == 1)
            {
                // A core was chosen before the dialog opened; rebuilding the list drops that
                // choice, so a notice follows the reload.
                if (cmbCore.SelectedIndex != -1)
                {
                    // Clearing the items also resets SelectedIndex to -1, leaving no core
                    // selected.
                    cmbCore.Items.Clear();

                    // Points the DataDirectory app-domain value at the user's roaming application
                    // data folder, which is where a |DataDirectory| token in a connection string
                    // resolves.
                    AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));

                    var cn = new SqlCeConnection(System.Configuration.ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
                    cn.Open();
                    var cmd = new SqlCeCommand("SELECT * FROM [Core]", cn);
                    var da = new SqlCeDataAdapter();
                    da.SelectCommand = cmd;
                    DataTable tbl = new DataTable();
                    da.Fill(tbl);
                    // Executes the SELECT on the still-open connection to stream the rows one at a
                    // time.
                    SqlCeDataReader rdr = cmd.ExecuteReader();

                    while (rdr.Read())
                    {
                        // Adds column index 1 of each row, the second column of the Core table, as
                        // display text, in the order the query returns the rows.
                        this.cmbCore.Items.Add(rdr[1].ToString());
                    }

                    cn.Close();

                    // This is an informational notice only; it does not restore or pick a core for
                    // the user.
                    MessageBox.Show("Please reselect the Core because a change has been made to a Core within the Library.", "Error Code: PR-49", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // No core was selected, so the list is refreshed silently with the same query.
                    if (cmbCore.SelectedIndex == -1)
                    {
                        cmbCore.Items.Clear();

                        AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));

                        var cn = new SqlCeConnection(System.Configuration.ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
                        cn.Open();
                        var cmd = new SqlCeCommand("SELECT * FROM [Core]", cn);
                        var da = new SqlCeDataAdapter();
                        da.SelectCommand = cmd;
                        DataTable tbl = new DataTable();
                        da.Fill(tbl);
                        SqlCeDataReader rdr = cmd.ExecuteReader();

                        while (rdr.Read())
                        {
                            this.cmbCore.Items.Add(rdr[1].ToString());
                        }

                        cn.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Button counterpart of coresToolStripMenuItem_Click, with identical reload steps.
        /// </summary>
        private void btnCore_Click(object sender, EventArgs e)
        {
            frmCore frmCor = new frmCore();
            frmCor.ShowDialog();

            //User Changed Cores Drop Down
            if (Properties.Settings.Default.Core == 1)
            {
                if (cmbCore.SelectedIndex != -1)
                {
                    cmbCore.Items.Clear();

                    AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));

                    var cn = new SqlCeConnection(System.Configuration.ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
                    cn.Open();
                    var cmd = new SqlCeCommand("SELECT * FROM [Core]", cn);
                    var da = new SqlCeDataAdapter();
                    da.SelectCommand = cmd;
                    DataTable tbl = new DataTable();
                    da.Fill(tbl);
                    SqlCeDataReader rdr = cmd.ExecuteReader();

                    while (rdr.Read())
                    {
                        this.cmbCore.Items.Add(rdr[1].ToString());
                    }

                    cn.Close();

                    MessageBox.Show("Please reselect the Core because a change has been made to a Core within the Library.", "Error Code: PR-49", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    if (cmbCore.SelectedIndex == -1)
                    {
                        cmbCore.Items.Clear();

                        AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
                        var cn = new SqlCeConnection(System.Configuration.ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
                        cn.Open();
                        var cmd = new SqlCeCommand("SELECT * FROM [Core]", cn);
                        var da = new SqlCeDataAdapter();
                        da.SelectCommand = cmd;
                        DataTable tbl = new DataTable();
                        da.Fill(tbl);
                        SqlCeDataReader rdr = cmd.ExecuteReader();

                        while (rdr.Read())
                        {
                            this.cmbCore.Items.Add(rdr[1].ToString());
                        }

                        cn.Close();
                    }
                }
            }
        }
    }
}
