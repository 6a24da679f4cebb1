/*
 * Drives the Home form's operating-point panel. Choosing a quantity in cmbOperatingPoint clears
 * the typed value, shows only the matching unit combo box and preselects a default unit from the
 * Unit table of a SQL Server Compact database, using row 0 or row 1 according to the saved Unit
 * setting. The Yes and No radio handlers reset every selection and the text box, then enable or
 * disable all of these controls together. The No handler also blanks the value column of the
 * operating-point grid. All state lives in the form's controls and in the application settings.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Configuration;
using System.Windows.Forms;

namespace Ixbeto
{
    public partial class Home : Form
    {
        /// <summary>
        /// Reads the whole Unit table on every selection change, then runs one branch keyed on the
        /// new index. Each branch maps the chosen quantity to a fixed column of the table. Velocity
        /// uses 28, volumetric flow rate 30, mass flow rate 32, off-temperature 22, pressure drop
        /// 26, heat rejection 34 and coolant outlet temperature 10. When the index is -1, as after
        /// either radio handler resets the list, or is above 7, no branch matches. The database is
        /// still opened and read, but no control changes.
        /// </summary>
        private void cmbOperatingPoint_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The data directory must be set before the connection opens. A |DataDirectory| token
            // in the connection string then resolves to the user's roaming application-data folder
            // instead of the program folder.
            AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
            // Uses the connection string named "CS" from the configuration file. If that entry is
            // missing, the indexer returns null and reading ConnectionString throws before any
            // control changes.
            SqlCeConnection scc = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
            scc.Open();

            // Every row is loaded even though only rows 0 and 1 are read. The branches below need
            // at least two rows and, for heat rejection, at least 35 columns, or the row and item
            // lookups throw.
            SqlCeCommand myCommand = new SqlCeCommand("SELECT * FROM [Unit]", scc);
            SqlCeDataAdapter sda = new SqlCeDataAdapter();

            sda.SelectCommand = myCommand;
            DataTable dtRecord = new DataTable();

            // Fill runs on an already opened connection, so the connection is still open
            // afterwards and is closed at the end of this method.
            sda.Fill(dtRecord);

            // The selection only works if the combo's item list holds an object equal to that
            // cell's value. For example, with the Unit setting at 1 and index 0 chosen,
            // Rows[1].ItemArray[28] becomes the velocity combo's selected item.
            if (cmbOperatingPoint.SelectedIndex == 0) // Cooling Air Velocity is chosen from the list.
            {
                // Clears any value typed for the previous quantity so it is not read in the newly
                // chosen unit.
                txtOperatingPoint.Text = "";
                cmbOperatingPoint_CoolingAir_Velocity.Visible = true;

                // Only settings 0 and 1 are handled. Any other Unit value shows the combo but
                // leaves its current selection untouched.
                if (Properties.Settings.Default.Unit == 0) // English
                {
                    cmbOperatingPoint_CoolingAir_Velocity.SelectedItem = dtRecord.Rows[0].ItemArray[28];
                }
                
                else if(Properties.Settings.Default.Unit == 1) // International
                {
                    cmbOperatingPoint_CoolingAir_Velocity.SelectedItem = dtRecord.Rows[1].ItemArray[28];
                }

                // The other six unit combos are hidden so that only the one matching this quantity
                // is visible, whatever was shown before.
                cmbOperatingPoint_CoolingAir_VolumetricFlowRate.Visible = false;
                cmbOperatingPoint_CoolingAir_MassFlowRate.Visible = false;
                cmbOperatingPoint_CoolingAirOffTemperature.Visible = false;
                cmbOperatingPoint_CoolingAir_PressureDrop.Visible = false;
                cmbOperatingPoint_HeatRejection.Visible = false;
                cmbOperatingPoint_CoolantOutletTemperature.Visible = false;
            }

            else if (cmbOperatingPoint.SelectedIndex == 1) // Cooling Air Volumetric Flow Rate is chosen from the list.
            {
                // The same pattern as velocity, reading column 30 for the default unit.
                txtOperatingPoint.Text = "";
                cmbOperatingPoint_CoolingAir_VolumetricFlowRate.Visible = true;

                if (Properties.Settings.Default.Unit == 0) // English
                {
                    cmbOperatingPoint_CoolingAir_VolumetricFlowRate.SelectedItem = dtRecord.Rows[0].ItemArray[30];
                }
                
                else if (Properties.Settings.Default.Unit == 1) // International
                {
                    cmbOperatingPoint_CoolingAir_VolumetricFlowRate.SelectedItem = dtRecord.Rows[1].ItemArray[30];
                }

                cmbOperatingPoint_CoolingAir_Velocity.Visible = false;
                cmbOperatingPoint_CoolingAir_MassFlowRate.Visible = false;
                cmbOperatingPoint_CoolingAirOffTemperature.Visible = false;
                cmbOperatingPoint_CoolingAir_PressureDrop.Visible = false;
                cmbOperatingPoint_HeatRejection.Visible = false;
                cmbOperatingPoint_CoolantOutletTemperature.Visible = false;
            }

            else if (cmbOperatingPoint.SelectedIndex == 2) // Cooling Air Mass Flow Rate is chosen from the list.
            {
                // The same pattern as velocity, reading column 32 for the default unit.
                txtOperatingPoint.Text = "";
                cmbOperatingPoint_CoolingAir_MassFlowRate.Visible = true;

                if (Properties.Settings.Default.Unit == 0) // English
                {
                    cmbOperatingPoint_CoolingAir_MassFlowRate.SelectedItem = dtRecord.Rows[0].ItemArray[32];
                }
                
                else if (Properties.Settings.Default.Unit == 1) // International
                {
                    cmbOperatingPoint_CoolingAir_MassFlowRate.SelectedItem = dtRecord.Rows[1].ItemArray[32];
                }

                cmbOperatingPoint_CoolingAir_Velocity.Visible = false;
                cmbOperatingPoint_CoolingAir_VolumetricFlowRate.Visible = false;
                cmbOperatingPoint_CoolingAirOffTemperature.Visible = false;
                cmbOperatingPoint_CoolingAir_PressureDrop.Visible = false;
                cmbOperatingPoint_HeatRejection.Visible = false;
                cmbOperatingPoint_CoolantOutletTemperature.Visible = false;
            }

            else if (cmbOperatingPoint.SelectedIndex == 3) // Heat Rejection [Design] is chosen from the list.
            {
                // Heat Rejection [Design] has no unit combo of its own. All seven are hidden,
                // including cmbOperatingPoint_HeatRejection, which is shown only for index 6.
                txtOperatingPoint.Text = "";
                cmbOperatingPoint_CoolingAir_Velocity.Visible = false;
                cmbOperatingPoint_CoolingAir_VolumetricFlowRate.Visible = false;
                cmbOperatingPoint_CoolingAir_MassFlowRate.Visible = false;
                cmbOperatingPoint_CoolingAirOffTemperature.Visible = false;
                cmbOperatingPoint_CoolingAir_PressureDrop.Visible = false;
                cmbOperatingPoint_HeatRejection.Visible = false;
                cmbOperatingPoint_CoolantOutletTemperature.Visible = false;
            }

            else if (cmbOperatingPoint.SelectedIndex == 4) // Cooling Air ∆t (Off-Temperature) is chosen from the list.
            {
                // The same pattern as velocity, reading column 22 for the default unit.
                txtOperatingPoint.Text = "";
                cmbOperatingPoint_CoolingAirOffTemperature.Visible = true;

                if (Properties.Settings.Default.Unit == 0) // English
                {
                    cmbOperatingPoint_CoolingAirOffTemperature.SelectedItem = dtRecord.Rows[0].ItemArray[22];
                }
                
                else if (Properties.Settings.Default.Unit == 1) // International
                {
                    cmbOperatingPoint_CoolingAirOffTemperature.SelectedItem = dtRecord.Rows[1].ItemArray[22];
                }

                cmbOperatingPoint_CoolingAir_Velocity.Visible = false;
                cmbOperatingPoint_CoolingAir_VolumetricFlowRate.Visible = false;
                cmbOperatingPoint_CoolingAir_MassFlowRate.Visible = false;
                cmbOperatingPoint_CoolingAir_PressureDrop.Visible = false;
                cmbOperatingPoint_HeatRejection.Visible = false;
                cmbOperatingPoint_CoolantOutletTemperature.Visible = false;
            }

            else if (cmbOperatingPoint.SelectedIndex == 5) // Cooling Air Pressure Drop (Power) is chosen from the list.
            {
                // The same pattern as velocity, reading column 26 for the default unit.
                txtOperatingPoint.Text = "";
                cmbOperatingPoint_CoolingAir_PressureDrop.Visible = true;

                if (Properties.Settings.Default.Unit == 0) // English
                {
                    cmbOperatingPoint_CoolingAir_PressureDrop.SelectedItem = dtRecord.Rows[0].ItemArray[26];
                }
                
                else if (Properties.Settings.Default.Unit == 1) // International
                {
                    cmbOperatingPoint_CoolingAir_PressureDrop.SelectedItem = dtRecord.Rows[1].ItemArray[26];
                }

                cmbOperatingPoint_CoolingAir_Velocity.Visible = false;
                cmbOperatingPoint_CoolingAir_VolumetricFlowRate.Visible = false;
                cmbOperatingPoint_CoolingAir_MassFlowRate.Visible = false;
                cmbOperatingPoint_CoolingAirOffTemperature.Visible = false;
                cmbOperatingPoint_HeatRejection.Visible = false;
                cmbOperatingPoint_CoolantOutletTemperature.Visible = false;
            }

            else if (cmbOperatingPoint.SelectedIndex == 6) // Heat Rejection is chosen from the list.
            {
                // The same pattern as velocity, reading column 34, the highest column this method
                // reads.
                txtOperatingPoint.Text = "";
                cmbOperatingPoint_HeatRejection.Visible = true;

                if (Properties.Settings.Default.Unit == 0) // English
                {
                    cmbOperatingPoint_HeatRejection.SelectedItem = dtRecord.Rows[0].ItemArray[34];
                }
                
                else if (Properties.Settings.Default.Unit == 1) // International
                {
                    cmbOperatingPoint_HeatRejection.SelectedItem = dtRecord.Rows[1].ItemArray[34];
                }

                cmbOperatingPoint_CoolingAir_Velocity.Visible = false;
                cmbOperatingPoint_CoolingAir_VolumetricFlowRate.Visible = false;
                cmbOperatingPoint_CoolingAir_MassFlowRate.Visible = false;
                cmbOperatingPoint_CoolingAirOffTemperature.Visible = false;
                cmbOperatingPoint_CoolingAir_PressureDrop.Visible = false;
                cmbOperatingPoint_CoolantOutletTemperature.Visible = false;
            }

            else if (cmbOperatingPoint.SelectedIndex == 7) // Coolant Outlet Temperature is chosen from the list.
            {
                // The same pattern as velocity, reading column 10 for the default unit.
                txtOperatingPoint.Text = "";
                cmbOperatingPoint_CoolantOutletTemperature.Visible = true;

                if (Properties.Settings.Default.Unit == 0) // English
                {
                    cmbOperatingPoint_CoolantOutletTemperature.SelectedItem = dtRecord.Rows[0].ItemArray[10];
                }
                
                else if (Properties.Settings.Default.Unit == 1) // International
                {
                    cmbOperatingPoint_CoolantOutletTemperature.SelectedItem = dtRecord.Rows[1].ItemArray[10];
                }

                cmbOperatingPoint_CoolingAir_Velocity.Visible = false;
                cmbOperatingPoint_CoolingAir_VolumetricFlowRate.Visible = false;
                cmbOperatingPoint_CoolingAir_MassFlowRate.Visible = false;
                cmbOperatingPoint_CoolingAirOffTemperature.Visible = false;
                cmbOperatingPoint_CoolingAir_PressureDrop.Visible = false;
                cmbOperatingPoint_HeatRejection.Visible = false;
            }

            // Closing here ends the connection opened above once whichever branch ran has
            // finished.
            scc.Close();
        }

        /// <summary>
        /// CheckedChanged fires when the Yes button becomes checked and also when it becomes
        /// unchecked, so this reset and re-enable runs in both directions. Values in the
        /// operating-point grid are not restored here.
        /// </summary>
        private void rbOperatingPoint_Yes_CheckedChanged(object sender, EventArgs e)
        {
            // Resetting the quantity list first can re-enter
            // cmbOperatingPoint_SelectedIndexChanged with index -1. That call reads the table but
            // leaves the unit combos' visibility as it was.
            cmbOperatingPoint.SelectedIndex = -1;
            txtOperatingPoint.Text = "";
            // Every unit combo is cleared, not only the visible one, so a hidden combo keeps no
            // stale unit for a later choice.
            cmbOperatingPoint_CoolingAir_Velocity.SelectedIndex = -1;
            cmbOperatingPoint_CoolingAir_VolumetricFlowRate.SelectedIndex = -1;
            cmbOperatingPoint_CoolingAir_MassFlowRate.SelectedIndex = -1;
            cmbOperatingPoint_CoolingAirOffTemperature.SelectedIndex = -1;
            cmbOperatingPoint_CoolingAir_PressureDrop.SelectedIndex = -1;
            cmbOperatingPoint_HeatRejection.SelectedIndex = -1;
            cmbOperatingPoint_CoolantOutletTemperature.SelectedIndex = -1;
            // Enabling all controls, hidden ones included, means the combo that a later selection
            // makes visible is already usable.
            cmbOperatingPoint.Enabled = true;
            txtOperatingPoint.Enabled = true;
            cmbOperatingPoint_CoolingAir_Velocity.Enabled = true;
            cmbOperatingPoint_CoolingAir_VolumetricFlowRate.Enabled = true;
            cmbOperatingPoint_CoolingAir_MassFlowRate.Enabled = true;
            cmbOperatingPoint_CoolingAirOffTemperature.Enabled = true;
            cmbOperatingPoint_CoolingAir_PressureDrop.Enabled = true;
            cmbOperatingPoint_HeatRejection.Enabled = true;
            cmbOperatingPoint_CoolantOutletTemperature.Enabled = true;
        }

        /// <summary>
        /// Mirrors the Yes handler but disables the panel. It also fires on both check and uncheck
        /// of the No button.
        /// </summary>
        private void rbOperatingPoint_No_CheckedChanged(object sender, EventArgs e)
        {
            // Clearing the quantity list first can also trigger the selection handler with index
            // -1, which changes no control.
            cmbOperatingPoint.SelectedIndex = -1;
            txtOperatingPoint.Text = "";
            cmbOperatingPoint_CoolingAir_Velocity.SelectedIndex = -1;
            cmbOperatingPoint_CoolingAir_VolumetricFlowRate.SelectedIndex = -1;
            cmbOperatingPoint_CoolingAir_MassFlowRate.SelectedIndex = -1;
            cmbOperatingPoint_CoolingAirOffTemperature.SelectedIndex = -1;
            cmbOperatingPoint_CoolingAir_PressureDrop.SelectedIndex = -1;
            cmbOperatingPoint_HeatRejection.SelectedIndex = -1;
            cmbOperatingPoint_CoolantOutletTemperature.SelectedIndex = -1;
            // Hidden combos are disabled too, so none can be used while the panel is off, even if
            // a later selection shows it.
            cmbOperatingPoint.Enabled = false;
            txtOperatingPoint.Enabled = false;
            cmbOperatingPoint_CoolingAir_Velocity.Enabled = false;
            cmbOperatingPoint_CoolingAir_VolumetricFlowRate.Enabled = false;
            cmbOperatingPoint_CoolingAir_MassFlowRate.Enabled = false;
            cmbOperatingPoint_CoolingAirOffTemperature.Enabled = false;
            cmbOperatingPoint_CoolingAir_PressureDrop.Enabled = false;
            cmbOperatingPoint_HeatRejection.Enabled = false;
            cmbOperatingPoint_CoolantOutletTemperature.Enabled = false;
            // Blanks column 1 of grid rows 0 through 20 and leaves column 0 untouched. The grid
            // must hold at least 21 rows and two columns, or the indexer throws partway through
            // and leaves the remaining rows unchanged.
            dgvOperatingPointData.Rows[0].Cells[1].Value = "";
            dgvOperatingPointData.Rows[1].Cells[1].Value = "";
            dgvOperatingPointData.Rows[2].Cells[1].Value = "";
            dgvOperatingPointData.Rows[3].Cells[1].Value = "";
            dgvOperatingPointData.Rows[4].Cells[1].Value = "";
            dgvOperatingPointData.Rows[5].Cells[1].Value = "";
            dgvOperatingPointData.Rows[6].Cells[1].Value = "";
            dgvOperatingPointData.Rows[7].Cells[1].Value = "";
            dgvOperatingPointData.Rows[8].Cells[1].Value = "";
            dgvOperatingPointData.Rows[9].Cells[1].Value = "";
            dgvOperatingPointData.Rows[10].Cells[1].Value = "";
            dgvOperatingPointData.Rows[11].Cells[1].Value = "";
            dgvOperatingPointData.Rows[12].Cells[1].Value = "";
            dgvOperatingPointData.Rows[13].Cells[1].Value = "";
            dgvOperatingPointData.Rows[14].Cells[1].Value = "";
            dgvOperatingPointData.Rows[15].Cells[1].Value = "";
            dgvOperatingPointData.Rows[16].Cells[1].Value = "";
            dgvOperatingPointData.Rows[17].Cells[1].Value = "";
            dgvOperatingPointData.Rows[18].Cells[1].Value = "";
            dgvOperatingPointData.Rows[19].Cells[1].Value = "";
            dgvOperatingPointData.Rows[20].Cells[1].Value = "";
        }
    }
}
