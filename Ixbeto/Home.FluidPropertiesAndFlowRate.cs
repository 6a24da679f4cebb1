/*
 * Handlers on the Home form: one opens the fluid-properties dialog modally, the other reacts to
 * the coolant flow-rate type choice by clearing the entered rate, showing the matching unit list
 * and preselecting a default unit read from the Unit table.
 */
using System;
using System.Data.SqlServerCe;
using System.Data;
using System.Windows.Forms;
using System.Configuration;

namespace Ixbeto
{
    public partial class Home : Form
    {
        private void thermophysicalPropertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmFluidProperties frmFluidProperties = new frmFluidProperties();
            frmFluidProperties.ShowDialog();
        }
        private void cmbCoolantFlowRateType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Points the DataDirectory substitution at the application data folder before the
            // connection string named CS is opened.
            AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
            SqlCeConnection cn = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
            cn.Open();

            SqlCeCommand select = new SqlCeCommand("SELECT * FROM [Unit]", cn);
            SqlCeDataAdapter da = new SqlCeDataAdapter();
            da.SelectCommand = select;
            DataTable dt = new DataTable();
            // Rows 0 and 1 are indexed below, so the Unit table needs at least two rows.
            da.Fill(dt);

            // Index 0 means volumetric and uses column 18; index 1 means mass and uses column 20;
            // any other index only closes the connection.
            if (cmbCoolantFlowRateType.SelectedIndex == 0)
            {
                txtCoolantFlowRate.Text = "";
                cmbCoolantVolumetricFlowRateUnit.Visible = true;
                cmbCoolantMassFlowRateUnit.Visible = false;

                // The Unit setting picks the row: 0 reads row 0, 1 reads row 1, and other values
                // keep the current selection.
                if (Properties.Settings.Default.Unit == 0)
                {
                    cmbCoolantVolumetricFlowRateUnit.SelectedItem = dt.Rows[0].ItemArray[18];
                }
                if (Properties.Settings.Default.Unit == 1)
                {
                    cmbCoolantVolumetricFlowRateUnit.SelectedItem = dt.Rows[1].ItemArray[18];
                }
            }
            else if (cmbCoolantFlowRateType.SelectedIndex == 1)
            {
                txtCoolantFlowRate.Text = "";
                cmbCoolantVolumetricFlowRateUnit.Visible = false;
                cmbCoolantMassFlowRateUnit.Visible = true;

                if (Properties.Settings.Default.Unit == 0)
                {
                    cmbCoolantMassFlowRateUnit.SelectedItem = dt.Rows[0].ItemArray[20];
                }
                if (Properties.Settings.Default.Unit == 1)
                {
                    cmbCoolantMassFlowRateUnit.SelectedItem = dt.Rows[1].ItemArray[20];
                }
            }

            cn.Close();
        }
    }
}
