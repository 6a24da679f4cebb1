/*
 * Handles the Open button on the main form. If any project text box holds text, it asks whether to
 * save first, then lets the user pick a stored project and loads it into the form. Saving writes
 * the form to the Project table of a SQL Server Compact database: it inserts a new row when
 * txtOldProjectName is blank, and otherwise updates the row with that name, after refusing names
 * another row already uses. Each successful save or load sets txtOldProjectName to the current
 * name, so the next save updates that row instead of inserting. Loading reads the row named in
 * Results.OpenProjectName once the frmOpen dialog closes, and copies its columns back into the
 * controls by position. On both save and load, the unit combos for flow rate and operating point
 * are chosen by the selected index of their type combo.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlServerCe;
using System.Windows.Forms;

namespace Ixbeto
{
    public partial class Home : Form
    {
        /// <summary>
        /// Cancel, a blank or refused name, or a blank pick from the dialog makes the handler
        /// return without loading another project. The load steps appear three times, once for each
        /// path. A change to a column or control must be made in each of them and in both the
        /// INSERT and the UPDATE.
        /// </summary>
        private void btnFile_Open_Click(object sender, EventArgs e)
        {
            // True when at least one of these ten text boxes has non-whitespace text; combo and
            // radio selections are not checked. For example, a form with only Notes typed in asks
            // to save, while a form with only combos chosen goes straight to the open dialog.
            if (!(string.IsNullOrWhiteSpace(txtOldProjectName.Text) && string.IsNullOrWhiteSpace(txtNewProjectName.Text) && string.IsNullOrWhiteSpace(txtNotes.Text) && string.IsNullOrWhiteSpace(txtCoreHeight.Text) && string.IsNullOrWhiteSpace(txtCoreWidth.Text) && string.IsNullOrWhiteSpace(txtCoolantInletTemperature.Text) && string.IsNullOrWhiteSpace(txtCoolantFlowRate.Text) && string.IsNullOrWhiteSpace(txtAmbientPressure.Text) && string.IsNullOrWhiteSpace(txtAirOnTemperature.Text) && string.IsNullOrWhiteSpace(txtOperatingPoint.Text)))
            {
                // Yes saves and then opens, No opens without saving, and Cancel falls through
                // every branch so nothing happens.
                DialogResult Result = MessageBox.Show("Would you like to save the existing Project?", "Confirmation", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Error);

                if (Result != DialogResult.Cancel)
                {
                    if (Result == DialogResult.Yes)
                    {
                        // A blank txtOldProjectName means the form has not been saved or loaded
                        // yet, so the save inserts a new row; otherwise it updates the row stored
                        // under that old name.
                        if (string.IsNullOrWhiteSpace(txtOldProjectName.Text))
                        {
                            if (string.IsNullOrWhiteSpace(txtNewProjectName.Text))
                            {
                                // Returning here also skips the open dialog, so the user stays on
                                // the unsaved project.
                                MessageBox.Show("Please enter a Project Name.", "Error Code: PR-01", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            else
                            {
                                // Points the |DataDirectory| token, if the "CS" connection string
                                // uses one, at the user's roaming application-data folder; it is
                                // set again before every connection this handler opens.
                                AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
                                SqlCeConnection Connection = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
                                // The connection stays open through the name check and the insert,
                                // and is closed before the early return and after the insert.
                                Connection.Open();

                                // ExecuteScalar returns the first column of the first matching
                                // row, or null when none matches, and Convert.ToInt32 turns null
                                // into 0; the insert below runs only on a result of 0.
                                SqlCeCommand cmdCount = new SqlCeCommand("SELECT * FROM [Project] where ProjectName = @ProjectName", Connection);
                                cmdCount.Parameters.AddWithValue("@ProjectName", txtNewProjectName.Text);
                                int Count = Convert.ToInt32(cmdCount.ExecuteScalar());

                                if (Count == 0)
                                {
                                    // Parameters are added in the order of the column list.
                                    // Numeric fields are stored as the raw text-box text, and each
                                    // unit is stored as the display text of its combo's selected
                                    // item.
                                    SqlCeCommand cmd = new SqlCeCommand("INSERT INTO [Project](ProjectName, Notes, CoreHeight, CoreHeightUnit, CoreWidth, CoreWidthUnit, NumberOfPasses, Core, CoolantFluid, CoolantInletTemperature, CoolantInletTemperatureUnit, CoolantFlowRateType, CoolantFlowRate, CoolantFlowRateUnit, AmbientPressure, AmbientPressureUnit, CoolingAirOnTemperature, CoolingAirOnTemperatureUnit, CalculateOperatingPoint, OperatingPointType, OperatingPoint, OperatingPointUnit) VALUES(@ProjectName, @Notes, @CoreHeight, @CoreHeightUnit, @CoreWidth, @CoreWidthUnit, @NumberOfPasses, @Core, @CoolantFluid, @CoolantInletTemperature, @CoolantInletTemperatureUnit, @CoolantFlowRateType, @CoolantFlowRate, @CoolantFlowRateUnit, @AmbientPressure, @AmbientPressureUnit, @CoolingAirOnTemperature, @CoolingAirOnTemperatureUnit, @CalculateOperatingPoint, @OperatingPointType, @OperatingPoint, @OperatingPointUnit)", Connection);
                                    cmd.Parameters.AddWithValue("@ProjectName", txtNewProjectName.Text);
                                    cmd.Parameters.AddWithValue("@Notes", txtNotes.Text);
                                    // The text is passed as typed, with no parsing, so whatever
                                    // the box holds, including an empty string, is stored and
                                    // later read back into the same box unchanged.
                                    cmd.Parameters.AddWithValue("@CoreHeight", txtCoreHeight.Text);
                                    // GetItemText gives the selected item's display text; the load
                                    // code reselects the item by that same text, so the stored
                                    // unit must equal one of the combo's items to be restored.
                                    cmd.Parameters.AddWithValue("@CoreHeightUnit", cmbCoreHeightUnit.GetItemText(cmbCoreHeightUnit.SelectedItem));
                                    cmd.Parameters.AddWithValue("@CoreWidth", txtCoreWidth.Text);
                                    cmd.Parameters.AddWithValue("@CoreWidthUnit", cmbCoreWidthUnit.GetItemText(cmbCoreWidthUnit.SelectedItem));
                                    cmd.Parameters.AddWithValue("@NumberOfPasses", cmbNumberOfPasses.GetItemText(cmbNumberOfPasses.SelectedItem));
                                    cmd.Parameters.AddWithValue("@Core", cmbCore.GetItemText(cmbCore.SelectedItem));
                                    cmd.Parameters.AddWithValue("@CoolantFluid", cmbCoolantFluid.GetItemText(cmbCoolantFluid.SelectedItem));
                                    cmd.Parameters.AddWithValue("@CoolantInletTemperature", txtCoolantInletTemperature.Text);
                                    cmd.Parameters.AddWithValue("@CoolantInletTemperatureUnit", cmbCoolantInletTemperatureUnit.GetItemText(cmbCoolantInletTemperatureUnit.SelectedItem));
                                    cmd.Parameters.AddWithValue("@CoolantFlowRateType", cmbCoolantFlowRateType.GetItemText(cmbCoolantFlowRateType.SelectedItem));
                                    cmd.Parameters.AddWithValue("@CoolantFlowRate", txtCoolantFlowRate.Text);
                                    // Flow-rate type index 0 takes the unit from
                                    // cmbCoolantVolumetricFlowRateUnit and index 1 from
                                    // cmbCoolantMassFlowRateUnit; both go into the single
                                    // CoolantFlowRateUnit column.
                                    if (cmbCoolantFlowRateType.SelectedIndex == 0)
                                    {
                                        cmd.Parameters.AddWithValue("@CoolantFlowRateUnit", cmbCoolantVolumetricFlowRateUnit.GetItemText(cmbCoolantVolumetricFlowRateUnit.SelectedItem));
                                    }
                                    else if (cmbCoolantFlowRateType.SelectedIndex == 1)
                                    {
                                        cmd.Parameters.AddWithValue("@CoolantFlowRateUnit", cmbCoolantMassFlowRateUnit.GetItemText(cmbCoolantMassFlowRateUnit.SelectedItem));
                                    }
                                    cmd.Parameters.AddWithValue("@AmbientPressure", txtAmbientPressure.Text);
                                    cmd.Parameters.AddWithValue("@AmbientPressureUnit", cmbAmbientPressureUnit.GetItemText(cmbAmbientPressureUnit.SelectedItem));
                                    cmd.Parameters.AddWithValue("@CoolingAirOnTemperature", txtAirOnTemperature.Text);
                                    cmd.Parameters.AddWithValue("@CoolingAirOnTemperatureUnit", cmbAirOnTemperatureUnit.GetItemText(cmbAirOnTemperatureUnit.SelectedItem));
                                    // CalculateOperatingPoint is stored as the text NO or YES,
                                    // which the load code compares against exactly.
                                    if (rbOperatingPoint_No.Checked)
                                    {
                                        cmd.Parameters.AddWithValue("@CalculateOperatingPoint", "NO");
                                    }
                                    else if (rbOperatingPoint_Yes.Checked)
                                    {
                                        cmd.Parameters.AddWithValue("@CalculateOperatingPoint", "YES");
                                    }
                                    // The type is saved as its display text, and the load code
                                    // finds it again with Items.IndexOf to get back the index that
                                    // picks the unit combo.
                                    cmd.Parameters.AddWithValue("@OperatingPointType", cmbOperatingPoint.GetItemText(cmbOperatingPoint.SelectedItem));
                                    cmd.Parameters.AddWithValue("@OperatingPoint", txtOperatingPoint.Text);

                                    // Each operating-point type index has its own unit combo: 0
                                    // cmbOperatingPoint_CoolingAir_Velocity, 1
                                    // ..._VolumetricFlowRate, 2 ..._MassFlowRate, 4
                                    // cmbOperatingPoint_CoolingAirOffTemperature, 5
                                    // ..._PressureDrop, 6 cmbOperatingPoint_HeatRejection, 7
                                    // cmbOperatingPoint_CoolantOutletTemperature. With no
                                    // selection the text NOT SELECTED is stored instead.
                                    if (cmbOperatingPoint.SelectedIndex == -1)
                                    {
                                        cmd.Parameters.AddWithValue("@OperatingPointUnit", "NOT SELECTED");
                                    }
                                    else if (cmbOperatingPoint.SelectedIndex == 0)
                                    {
                                        cmd.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_Velocity.GetItemText(cmbOperatingPoint_CoolingAir_Velocity.SelectedItem));
                                    }
                                    else if (cmbOperatingPoint.SelectedIndex == 1)
                                    {
                                        cmd.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_VolumetricFlowRate.GetItemText(cmbOperatingPoint_CoolingAir_VolumetricFlowRate.SelectedItem));
                                    }
                                    else if (cmbOperatingPoint.SelectedIndex == 2)
                                    {
                                        cmd.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_MassFlowRate.GetItemText(cmbOperatingPoint_CoolingAir_MassFlowRate.SelectedItem));
                                    }
                                    else if (cmbOperatingPoint.SelectedIndex == 3)
                                    {
                                        // Type index 3 has no unit combo, so an empty unit is
                                        // stored, and the load code has no branch for index 3 and
                                        // sets no unit for it.
                                        cmd.Parameters.AddWithValue("@OperatingPointUnit", "");
                                    }
                                    else if (cmbOperatingPoint.SelectedIndex == 4)
                                    {
                                        cmd.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAirOffTemperature.GetItemText(cmbOperatingPoint_CoolingAirOffTemperature.SelectedItem));
                                    }
                                    else if (cmbOperatingPoint.SelectedIndex == 5)
                                    {
                                        cmd.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_PressureDrop.GetItemText(cmbOperatingPoint_CoolingAir_PressureDrop.SelectedItem));
                                    }
                                    else if (cmbOperatingPoint.SelectedIndex == 6)
                                    {
                                        cmd.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_HeatRejection.GetItemText(cmbOperatingPoint_HeatRejection.SelectedItem));
                                    }
                                    else if (cmbOperatingPoint.SelectedIndex == 7)
                                    {
                                        cmd.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolantOutletTemperature.GetItemText(cmbOperatingPoint_CoolantOutletTemperature.SelectedItem));
                                    }

                                    cmd.ExecuteNonQuery();

                                    // Recording the new name as the old one sends the next save
                                    // from this form down the update path for the row just
                                    // inserted.
                                    txtOldProjectName.Text = txtNewProjectName.Text;
                                }
                                else
                                {
                                    // When the name is taken, the connection is closed and the
                                    // handler returns, so the open dialog is not shown and the
                                    // form keeps its values.
                                    MessageBox.Show("Project Name already exists in the Library.", "Error Code: PR-02", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    Connection.Close();
                                    return;
                                }
                                Connection.Close();
                            }
                        }
                        else
                        {
                            if (!(string.IsNullOrWhiteSpace(txtOldProjectName.Text)))
                            {
                                if (string.IsNullOrWhiteSpace(txtNewProjectName.Text))
                                {
                                    MessageBox.Show("Please enter a Project Name.", "Error Code: PR-01", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                                else
                                {
                                    AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
                                    SqlCeConnection Connection = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
                                    // As on the insert path, the connection is closed before the
                                    // early return and again after the update.
                                    Connection.Open();

                                    // A new name that another project already has is refused, as on the insert path.
                                    SqlCeCommand cmdCount = new SqlCeCommand("SELECT * FROM [Project] where ProjectName = @ProjectName AND ProjectName <> @UpdatedProjectName", Connection);
                                    // With old name A and new name B, an existing row named B
                                    // matches and the save is refused. When the name is unchanged,
                                    // A <> A is false, so the project's own row never blocks its
                                    // save.
                                    cmdCount.Parameters.AddWithValue("@ProjectName", txtNewProjectName.Text);
                                    cmdCount.Parameters.AddWithValue("@UpdatedProjectName", txtOldProjectName.Text);
                                    if (Convert.ToInt32(cmdCount.ExecuteScalar()) != 0)
                                    {
                                        MessageBox.Show("Project Name already exists in the Library.", "Error Code: PR-02", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        Connection.Close();
                                        return;
                                    }

                                    // Updates the row stored under the old name, and can rename it
                                    // to the new name in the same statement. If no row has the old
                                    // name, nothing is changed and no error is raised.
                                    SqlCeCommand cmd = new SqlCeCommand("UPDATE [Project] SET ProjectName = @ProjectName, Notes = @Notes, CoreHeight = @CoreHeight, CoreHeightUnit = @CoreHeightUnit, CoreWidth = @CoreWidth, CoreWidthUnit = @CoreWidthUnit, NumberOfPasses = @NumberOfPasses, Core = @Core, CoolantFluid = @CoolantFluid, CoolantInletTemperature = @CoolantInletTemperature, CoolantInletTemperatureUnit = @CoolantInletTemperatureUnit, CoolantFlowRateType = @CoolantFlowRateType, CoolantFlowRate = @CoolantFlowRate, CoolantFlowRateUnit = @CoolantFlowRateUnit, AmbientPressure = @AmbientPressure, AmbientPressureUnit = @AmbientPressureUnit, CoolingAirOnTemperature = @CoolingAirOnTemperature, CoolingAirOnTemperatureUnit = @CoolingAirOnTemperatureUnit, CalculateOperatingPoint = @CalculateOperatingPoint, OperatingPointType = @OperatingPointType, OperatingPoint = @OperatingPoint, OperatingPointUnit = @OperatingPointUnit WHERE ProjectName = @UpdatedProjectName", Connection);
                                    // The old name is the WHERE key, so it must be read from
                                    // txtOldProjectName here, before that box is overwritten with
                                    // the new name further down.
                                    cmd.Parameters.AddWithValue("@UpdatedProjectName", txtOldProjectName.Text);
                                    cmd.Parameters.AddWithValue("@ProjectName", txtNewProjectName.Text);
                                    cmd.Parameters.AddWithValue("@Notes", txtNotes.Text);
                                    cmd.Parameters.AddWithValue("@CoreHeight", txtCoreHeight.Text);
                                    cmd.Parameters.AddWithValue("@CoreHeightUnit", cmbCoreHeightUnit.GetItemText(cmbCoreHeightUnit.SelectedItem));
                                    cmd.Parameters.AddWithValue("@CoreWidth", txtCoreWidth.Text);
                                    cmd.Parameters.AddWithValue("@CoreWidthUnit", cmbCoreWidthUnit.GetItemText(cmbCoreWidthUnit.SelectedItem));
                                    cmd.Parameters.AddWithValue("@NumberOfPasses", cmbNumberOfPasses.GetItemText(cmbNumberOfPasses.SelectedItem));
                                    cmd.Parameters.AddWithValue("@Core", cmbCore.GetItemText(cmbCore.SelectedItem));
                                    cmd.Parameters.AddWithValue("@CoolantFluid", cmbCoolantFluid.GetItemText(cmbCoolantFluid.SelectedItem));
                                    cmd.Parameters.AddWithValue("@CoolantInletTemperature", txtCoolantInletTemperature.Text);
                                    cmd.Parameters.AddWithValue("@CoolantInletTemperatureUnit", cmbCoolantInletTemperatureUnit.GetItemText(cmbCoolantInletTemperatureUnit.SelectedItem));
                                    cmd.Parameters.AddWithValue("@CoolantFlowRateType", cmbCoolantFlowRateType.GetItemText(cmbCoolantFlowRateType.SelectedItem));
                                    cmd.Parameters.AddWithValue("@CoolantFlowRate", txtCoolantFlowRate.Text);
                                    // The unit is chosen by type as on the insert path, and the
                                    // two paths must stay in step for the load code to find the
                                    // same unit combos.
                                    if (cmbCoolantFlowRateType.SelectedIndex == 0)
                                    {
                                        cmd.Parameters.AddWithValue("@CoolantFlowRateUnit", cmbCoolantVolumetricFlowRateUnit.GetItemText(cmbCoolantVolumetricFlowRateUnit.SelectedItem));
                                    }
                                    else if (cmbCoolantFlowRateType.SelectedIndex == 1)
                                    {
                                        cmd.Parameters.AddWithValue("@CoolantFlowRateUnit", cmbCoolantMassFlowRateUnit.GetItemText(cmbCoolantMassFlowRateUnit.SelectedItem));
                                    }
                                    cmd.Parameters.AddWithValue("@AmbientPressure", txtAmbientPressure.Text);
                                    cmd.Parameters.AddWithValue("@AmbientPressureUnit", cmbAmbientPressureUnit.GetItemText(cmbAmbientPressureUnit.SelectedItem));
                                    cmd.Parameters.AddWithValue("@CoolingAirOnTemperature", txtAirOnTemperature.Text);
                                    cmd.Parameters.AddWithValue("@CoolingAirOnTemperatureUnit", cmbAirOnTemperatureUnit.GetItemText(cmbAirOnTemperatureUnit.SelectedItem));
                                    if (rbOperatingPoint_No.Checked)
                                    {
                                        cmd.Parameters.AddWithValue("@CalculateOperatingPoint", "NO");
                                    }
                                    else if (rbOperatingPoint_Yes.Checked)
                                    {
                                        cmd.Parameters.AddWithValue("@CalculateOperatingPoint", "YES");
                                    }
                                    cmd.Parameters.AddWithValue("@OperatingPointType", cmbOperatingPoint.GetItemText(cmbOperatingPoint.SelectedItem));
                                    cmd.Parameters.AddWithValue("@OperatingPoint", txtOperatingPoint.Text);

                                    // The index-to-combo mapping is the same as on the insert
                                    // path, and the load code reads column 22 back through the
                                    // same mapping.
                                    if (cmbOperatingPoint.SelectedIndex == -1)
                                    {
                                        cmd.Parameters.AddWithValue("@OperatingPointUnit", "NOT SELECTED");
                                    }
                                    else if (cmbOperatingPoint.SelectedIndex == 0)
                                    {
                                        cmd.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_Velocity.GetItemText(cmbOperatingPoint_CoolingAir_Velocity.SelectedItem));
                                    }
                                    else if (cmbOperatingPoint.SelectedIndex == 1)
                                    {
                                        cmd.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_VolumetricFlowRate.GetItemText(cmbOperatingPoint_CoolingAir_VolumetricFlowRate.SelectedItem));
                                    }
                                    else if (cmbOperatingPoint.SelectedIndex == 2)
                                    {
                                        cmd.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_MassFlowRate.GetItemText(cmbOperatingPoint_CoolingAir_MassFlowRate.SelectedItem));
                                    }
                                    else if (cmbOperatingPoint.SelectedIndex == 3)
                                    {
                                        cmd.Parameters.AddWithValue("@OperatingPointUnit", "");
                                    }
                                    else if (cmbOperatingPoint.SelectedIndex == 4)
                                    {
                                        cmd.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAirOffTemperature.GetItemText(cmbOperatingPoint_CoolingAirOffTemperature.SelectedItem));
                                    }
                                    else if (cmbOperatingPoint.SelectedIndex == 5)
                                    {
                                        cmd.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_PressureDrop.GetItemText(cmbOperatingPoint_CoolingAir_PressureDrop.SelectedItem));
                                    }
                                    else if (cmbOperatingPoint.SelectedIndex == 6)
                                    {
                                        cmd.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_HeatRejection.GetItemText(cmbOperatingPoint_HeatRejection.SelectedItem));
                                    }
                                    else if (cmbOperatingPoint.SelectedIndex == 7)
                                    {
                                        cmd.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolantOutletTemperature.GetItemText(cmbOperatingPoint_CoolantOutletTemperature.SelectedItem));
                                    }

                                    cmd.ExecuteNonQuery();

                                    // After a rename, the box holds the new name, so the next
                                    // save's WHERE clause targets the renamed row.
                                    txtOldProjectName.Text = txtNewProjectName.Text;

                                    Connection.Close();
                                }
                            }
                        }

                        // Reached once either save branch completes. ShowDialog blocks until
                        // frmOpen closes, and only then is Results.OpenProjectName read.
                        frmOpen Open = new frmOpen();
                        Open.ShowDialog();

                        // A blank name ends the handler, leaving the just-saved project in the
                        // form.
                        if (!(string.IsNullOrWhiteSpace(Results.OpenProjectName)))
                        {
                            AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
                            SqlCeConnection Connection = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
                            Connection.Open();

                            // The code reads dt.Rows[0] without checking the row count, so the
                            // chosen name must match a stored row.
                            SqlCeCommand cmd = new SqlCeCommand("SELECT * FROM [Project] WHERE ProjectName = @ProjectName", Connection);
                            cmd.Parameters.Add(new SqlCeParameter("ProjectName", Results.OpenProjectName));

                            // The adapter fills dt with every row that has this name; only the
                            // first row is used.
                            SqlCeDataAdapter da = new SqlCeDataAdapter();
                            da.SelectCommand = cmd;

                            DataTable dt = new DataTable();
                            da.Fill(dt);

                            // Both name boxes take the opened name. A later save therefore updates
                            // this row, and the duplicate check excludes it because the old and
                            // new names are equal.
                            txtOldProjectName.Text = Results.OpenProjectName;
                            txtNewProjectName.Text = Results.OpenProjectName;
                            // Columns are read by position. Positions 2 to 22 must follow the
                            // INSERT column list from Notes through OperatingPointUnit, so
                            // reordering the table's columns would put values into the wrong
                            // controls.
                            txtNotes.Text = dt.Rows[0].ItemArray[2].ToString();
                            txtCoreHeight.Text = dt.Rows[0].ItemArray[3].ToString();
                            // Unit combos are selected by their stored text, which is the display
                            // text GetItemText saved.
                            cmbCoreHeightUnit.SelectedItem = dt.Rows[0].ItemArray[4].ToString();
                            txtCoreWidth.Text = dt.Rows[0].ItemArray[5].ToString();
                            cmbCoreWidthUnit.SelectedItem = dt.Rows[0].ItemArray[6].ToString();
                            cmbNumberOfPasses.SelectedItem = dt.Rows[0].ItemArray[7].ToString();
                            // An empty or whitespace Core value clears the selection rather than
                            // trying to match it against the items.
                            if (string.IsNullOrWhiteSpace(dt.Rows[0].ItemArray[8].ToString()))
                            {
                                cmbCore.SelectedIndex = -1;
                            }
                            else if (!(string.IsNullOrWhiteSpace(dt.Rows[0].ItemArray[8].ToString())))
                            {
                                cmbCore.SelectedItem = dt.Rows[0].ItemArray[8].ToString();
                            }
                            cmbCoolantFluid.SelectedItem = dt.Rows[0].ItemArray[9].ToString();
                            txtCoolantInletTemperature.Text = dt.Rows[0].ItemArray[10].ToString();
                            cmbCoolantInletTemperatureUnit.SelectedItem = dt.Rows[0].ItemArray[11].ToString();
                            // The flow-rate type is set first so that its SelectedIndex picks
                            // which unit combo receives column 14. Any other index leaves both
                            // flow-rate unit combos as they were.
                            cmbCoolantFlowRateType.SelectedItem = dt.Rows[0].ItemArray[12].ToString();
                            txtCoolantFlowRate.Text = dt.Rows[0].ItemArray[13].ToString();
                            if (cmbCoolantFlowRateType.SelectedIndex == 0)
                            {
                                cmbCoolantVolumetricFlowRateUnit.SelectedItem = dt.Rows[0].ItemArray[14].ToString();
                            }
                            else if (cmbCoolantFlowRateType.SelectedIndex == 1)
                            {
                                cmbCoolantMassFlowRateUnit.SelectedItem = dt.Rows[0].ItemArray[14].ToString();
                            }
                            txtAmbientPressure.Text = dt.Rows[0].ItemArray[15].ToString();
                            cmbAmbientPressureUnit.SelectedItem = dt.Rows[0].ItemArray[16].ToString();
                            txtAirOnTemperature.Text = dt.Rows[0].ItemArray[17].ToString();
                            cmbAirOnTemperatureUnit.SelectedItem = dt.Rows[0].ItemArray[18].ToString();
                            // Any value other than NO or YES leaves both radio buttons as they
                            // were.
                            if (dt.Rows[0].ItemArray[19].ToString() == "NO")
                            {
                                rbOperatingPoint_No.Checked = true;
                            }
                            else if (dt.Rows[0].ItemArray[19].ToString() == "YES")
                            {
                                rbOperatingPoint_Yes.Checked = true;
                            }
                            // The operating-point type is set before its unit so the index picks
                            // the target combo. A stored "" clears it.
                            cmbOperatingPoint.SelectedIndex = cmbOperatingPoint.Items.IndexOf(dt.Rows[0].ItemArray[20].ToString());
                            txtOperatingPoint.Text = dt.Rows[0].ItemArray[21].ToString();

                            // With no operating-point type, all seven unit combos are cleared. For
                            // a found type, only its own combo is set and the others keep whatever
                            // they held; index 3 sets none.
                            if (cmbOperatingPoint.SelectedIndex == -1)
                            {
                                cmbOperatingPoint_CoolingAir_Velocity.SelectedIndex = -1;
                                cmbOperatingPoint_CoolingAir_VolumetricFlowRate.SelectedIndex = -1;
                                cmbOperatingPoint_CoolingAir_MassFlowRate.SelectedIndex = -1;
                                cmbOperatingPoint_CoolingAirOffTemperature.SelectedIndex = -1;
                                cmbOperatingPoint_CoolingAir_PressureDrop.SelectedIndex = -1;
                                cmbOperatingPoint_HeatRejection.SelectedIndex = -1;
                                cmbOperatingPoint_CoolantOutletTemperature.SelectedIndex = -1;
                            }
                            else if (cmbOperatingPoint.SelectedIndex == 0)
                            {
                                cmbOperatingPoint_CoolingAir_Velocity.SelectedItem = dt.Rows[0].ItemArray[22].ToString();
                            }
                            else if (cmbOperatingPoint.SelectedIndex == 1)
                            {
                                cmbOperatingPoint_CoolingAir_VolumetricFlowRate.SelectedItem = dt.Rows[0].ItemArray[22].ToString();
                            }
                            else if (cmbOperatingPoint.SelectedIndex == 2)
                            {
                                cmbOperatingPoint_CoolingAir_MassFlowRate.SelectedItem = dt.Rows[0].ItemArray[22].ToString();
                            }
                            else if (cmbOperatingPoint.SelectedIndex == 4)
                            {
                                cmbOperatingPoint_CoolingAirOffTemperature.SelectedItem = dt.Rows[0].ItemArray[22].ToString();
                            }
                            else if (cmbOperatingPoint.SelectedIndex == 5)
                            {
                                cmbOperatingPoint_CoolingAir_PressureDrop.SelectedItem = dt.Rows[0].ItemArray[22].ToString();
                            }
                            else if (cmbOperatingPoint.SelectedIndex == 6)
                            {
                                cmbOperatingPoint_HeatRejection.SelectedItem = dt.Rows[0].ItemArray[22].ToString();
                            }
                            else if (cmbOperatingPoint.SelectedIndex == 7)
                            {
                                cmbOperatingPoint_CoolantOutletTemperature.SelectedItem = dt.Rows[0].ItemArray[22].ToString();
                            }

                            Connection.Close();
                        }
                        else
                        {
                            return;
                        }
                    }
                    else if (Result == DialogResult.No)
                    {
                        // Opens without saving. The load that follows repeats the steps of the Yes
                        // path, and any change to one must be made in the other.
                        frmOpen Open = new frmOpen();
                        Open.ShowDialog();

                        // A blank name returns and leaves the current, unsaved values in the form.
                        if (!(string.IsNullOrWhiteSpace(Results.OpenProjectName)))
                        {
                            AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
                            SqlCeConnection Connection = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
                            Connection.Open();

                            SqlCeCommand cmd = new SqlCeCommand("SELECT * FROM [Project] WHERE ProjectName = @ProjectName", Connection);
                            cmd.Parameters.Add(new SqlCeParameter("ProjectName", Results.OpenProjectName));

                            SqlCeDataAdapter da = new SqlCeDataAdapter();
                            da.SelectCommand = cmd;

                            DataTable dt = new DataTable();
                            da.Fill(dt);

                            // The name boxes and the columns read below match the Yes path
                            // position for position.
                            txtOldProjectName.Text = Results.OpenProjectName;
                            txtNewProjectName.Text = Results.OpenProjectName;
                            txtNotes.Text = dt.Rows[0].ItemArray[2].ToString();
                            txtCoreHeight.Text = dt.Rows[0].ItemArray[3].ToString();
                            cmbCoreHeightUnit.SelectedItem = dt.Rows[0].ItemArray[4].ToString();
                            txtCoreWidth.Text = dt.Rows[0].ItemArray[5].ToString();
                            cmbCoreWidthUnit.SelectedItem = dt.Rows[0].ItemArray[6].ToString();
                            cmbNumberOfPasses.SelectedItem = dt.Rows[0].ItemArray[7].ToString();
                            if (string.IsNullOrWhiteSpace(dt.Rows[0].ItemArray[8].ToString()))
                            {
                                cmbCore.SelectedIndex = -1;
                            }
                            else if (!(string.IsNullOrWhiteSpace(dt.Rows[0].ItemArray[8].ToString())))
                            {
                                cmbCore.SelectedItem = dt.Rows[0].ItemArray[8].ToString();
                            }
                            cmbCoolantFluid.SelectedItem = dt.Rows[0].ItemArray[9].ToString();
                            txtCoolantInletTemperature.Text = dt.Rows[0].ItemArray[10].ToString();
                            cmbCoolantInletTemperatureUnit.SelectedItem = dt.Rows[0].ItemArray[11].ToString();
                            cmbCoolantFlowRateType.SelectedItem = dt.Rows[0].ItemArray[12].ToString();
                            txtCoolantFlowRate.Text = dt.Rows[0].ItemArray[13].ToString();
                            if (cmbCoolantFlowRateType.SelectedIndex == 0)
                            {
                                cmbCoolantVolumetricFlowRateUnit.SelectedItem = dt.Rows[0].ItemArray[14].ToString();
                            }
                            else if (cmbCoolantFlowRateType.SelectedIndex == 1)
                            {
                                cmbCoolantMassFlowRateUnit.SelectedItem = dt.Rows[0].ItemArray[14].ToString();
                            }
                            txtAmbientPressure.Text = dt.Rows[0].ItemArray[15].ToString();
                            cmbAmbientPressureUnit.SelectedItem = dt.Rows[0].ItemArray[16].ToString();
                            txtAirOnTemperature.Text = dt.Rows[0].ItemArray[17].ToString();
                            cmbAirOnTemperatureUnit.SelectedItem = dt.Rows[0].ItemArray[18].ToString();
                            if (dt.Rows[0].ItemArray[19].ToString() == "NO")
                            {
                                rbOperatingPoint_No.Checked = true;
                            }
                            else if (dt.Rows[0].ItemArray[19].ToString() == "YES")
                            {
                                rbOperatingPoint_Yes.Checked = true;
                            }
                            // Items.IndexOf returns -1 when the stored type text is not one of the
                            // combo's items, which sends the load into the branch below that
                            // clears every unit combo.
                            cmbOperatingPoint.SelectedIndex = cmbOperatingPoint.Items.IndexOf(dt.Rows[0].ItemArray[20].ToString());
                            txtOperatingPoint.Text = dt.Rows[0].ItemArray[21].ToString();

                            if (cmbOperatingPoint.SelectedIndex == -1)
                            {
                                cmbOperatingPoint_CoolingAir_Velocity.SelectedIndex = -1;
                                cmbOperatingPoint_CoolingAir_VolumetricFlowRate.SelectedIndex = -1;
                                cmbOperatingPoint_CoolingAir_MassFlowRate.SelectedIndex = -1;
                                cmbOperatingPoint_CoolingAirOffTemperature.SelectedIndex = -1;
                                cmbOperatingPoint_CoolingAir_PressureDrop.SelectedIndex = -1;
                                cmbOperatingPoint_HeatRejection.SelectedIndex = -1;
                                cmbOperatingPoint_CoolantOutletTemperature.SelectedIndex = -1;
                            }
                            else if (cmbOperatingPoint.SelectedIndex == 0)
                            {
                                cmbOperatingPoint_CoolingAir_Velocity.SelectedItem = dt.Rows[0].ItemArray[22].ToString();
                            }
                            else if (cmbOperatingPoint.SelectedIndex == 1)
                            {
                                cmbOperatingPoint_CoolingAir_VolumetricFlowRate.SelectedItem = dt.Rows[0].ItemArray[22].ToString();
                            }
                            else if (cmbOperatingPoint.SelectedIndex == 2)
                            {
                                cmbOperatingPoint_CoolingAir_MassFlowRate.SelectedItem = dt.Rows[0].ItemArray[22].ToString();
                            }
                            else if (cmbOperatingPoint.SelectedIndex == 4)
                            {
                                cmbOperatingPoint_CoolingAirOffTemperature.SelectedItem = dt.Rows[0].ItemArray[22].ToString();
                            }
                            else if (cmbOperatingPoint.SelectedIndex == 5)
                            {
                                cmbOperatingPoint_CoolingAir_PressureDrop.SelectedItem = dt.Rows[0].ItemArray[22].ToString();
                            }
                            else if (cmbOperatingPoint.SelectedIndex == 6)
                            {
                                cmbOperatingPoint_HeatRejection.SelectedItem = dt.Rows[0].ItemArray[22].ToString();
                            }
                            else if (cmbOperatingPoint.SelectedIndex == 7)
                            {
                                cmbOperatingPoint_CoolantOutletTemperature.SelectedItem = dt.Rows[0].ItemArray[22].ToString();
                            }

                            Connection.Close();
                        }
                        else
                        {
                            return;
                        }
                    }
                }
            }
            else
            {
                // Reached when all ten text boxes are blank, so no save is offered and the dialog
                // opens at once.
                frmOpen Open = new frmOpen();
                Open.ShowDialog();

                // As on the other paths, a blank name ends the handler with the form unchanged.
                if (!(string.IsNullOrWhiteSpace(Results.OpenProjectName)))
                {
                    AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
                    SqlCeConnection Connection = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
                    Connection.Open();

                    SqlCeCommand cmd = new SqlCeCommand("SELECT * FROM [Project] WHERE ProjectName = @ProjectName", Connection);
                    cmd.Parameters.Add(new SqlCeParameter("ProjectName", Results.OpenProjectName));

                    SqlCeDataAdapter da = new SqlCeDataAdapter();
                    da.SelectCommand = cmd;

                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    // These load steps read the same column positions as the other two paths and
                    // must be kept in step with them.
                    txtOldProjectName.Text = Results.OpenProjectName;
                    txtNewProjectName.Text = Results.OpenProjectName;
                    txtNotes.Text = dt.Rows[0].ItemArray[2].ToString();
                    txtCoreHeight.Text = dt.Rows[0].ItemArray[3].ToString();
                    cmbCoreHeightUnit.SelectedItem = dt.Rows[0].ItemArray[4].ToString();
                    txtCoreWidth.Text = dt.Rows[0].ItemArray[5].ToString();
                    cmbCoreWidthUnit.SelectedItem = dt.Rows[0].ItemArray[6].ToString();
                    cmbNumberOfPasses.SelectedItem = dt.Rows[0].ItemArray[7].ToString();
                    if (string.IsNullOrWhiteSpace(dt.Rows[0].ItemArray[8].ToString()))
                    {
                        cmbCore.SelectedIndex = -1;
                    }
                    else if (!(string.IsNullOrWhiteSpace(dt.Rows[0].ItemArray[8].ToString())))
                    {
                        cmbCore.SelectedItem = dt.Rows[0].ItemArray[8].ToString();
                    }
                    cmbCoolantFluid.SelectedItem = dt.Rows[0].ItemArray[9].ToString();
                    txtCoolantInletTemperature.Text = dt.Rows[0].ItemArray[10].ToString();
                    cmbCoolantInletTemperatureUnit.SelectedItem = dt.Rows[0].ItemArray[11].ToString();
                    cmbCoolantFlowRateType.SelectedItem = dt.Rows[0].ItemArray[12].ToString();
                    txtCoolantFlowRate.Text = dt.Rows[0].ItemArray[13].ToString();
                    if (cmbCoolantFlowRateType.SelectedIndex == 0)
                    {
                        cmbCoolantVolumetricFlowRateUnit.SelectedItem = dt.Rows[0].ItemArray[14].ToString();
                    }
                    else if (cmbCoolantFlowRateType.SelectedIndex == 1)
                    {
                        cmbCoolantMassFlowRateUnit.SelectedItem = dt.Rows[0].ItemArray[14].ToString();
                    }
                    txtAmbientPressure.Text = dt.Rows[0].ItemArray[15].ToString();
                    cmbAmbientPressureUnit.SelectedItem = dt.Rows[0].ItemArray[16].ToString();
                    txtAirOnTemperature.Text = dt.Rows[0].ItemArray[17].ToString();
                    cmbAirOnTemperatureUnit.SelectedItem = dt.Rows[0].ItemArray[18].ToString();
                    if (dt.Rows[0].ItemArray[19].ToString() == "NO")
                    {
                        rbOperatingPoint_No.Checked = true;
                    }
                    else if (dt.Rows[0].ItemArray[19].ToString() == "YES")
                    {
                        rbOperatingPoint_Yes.Checked = true;
                    }
                    // The type is selected before the unit branches, so the index found here
                    // decides which of the seven unit combos receives column 22.
                    cmbOperatingPoint.SelectedIndex = cmbOperatingPoint.Items.IndexOf(dt.Rows[0].ItemArray[20].ToString());
                    txtOperatingPoint.Text = dt.Rows[0].ItemArray[21].ToString();

                    if (cmbOperatingPoint.SelectedIndex == -1)
                    {
                        cmbOperatingPoint_CoolingAir_Velocity.SelectedIndex = -1;
                        cmbOperatingPoint_CoolingAir_VolumetricFlowRate.SelectedIndex = -1;
                        cmbOperatingPoint_CoolingAir_MassFlowRate.SelectedIndex = -1;
                        cmbOperatingPoint_CoolingAirOffTemperature.SelectedIndex = -1;
                        cmbOperatingPoint_CoolingAir_PressureDrop.SelectedIndex = -1;
                        cmbOperatingPoint_HeatRejection.SelectedIndex = -1;
                        cmbOperatingPoint_CoolantOutletTemperature.SelectedIndex = -1;
                    }
                    else if (cmbOperatingPoint.SelectedIndex == 0)
                    {
                        cmbOperatingPoint_CoolingAir_Velocity.SelectedItem = dt.Rows[0].ItemArray[22].ToString();
                    }
                    else if (cmbOperatingPoint.SelectedIndex == 1)
                    {
                        cmbOperatingPoint_CoolingAir_VolumetricFlowRate.SelectedItem = dt.Rows[0].ItemArray[22].ToString();
                    }
                    else if (cmbOperatingPoint.SelectedIndex == 2)
                    {
                        cmbOperatingPoint_CoolingAir_MassFlowRate.SelectedItem = dt.Rows[0].ItemArray[22].ToString();
                    }
                    else if (cmbOperatingPoint.SelectedIndex == 4)
                    {
                        cmbOperatingPoint_CoolingAirOffTemperature.SelectedItem = dt.Rows[0].ItemArray[22].ToString();
                    }
                    else if (cmbOperatingPoint.SelectedIndex == 5)
                    {
                        cmbOperatingPoint_CoolingAir_PressureDrop.SelectedItem = dt.Rows[0].ItemArray[22].ToString();
                    }
                    else if (cmbOperatingPoint.SelectedIndex == 6)
                    {
                        cmbOperatingPoint_HeatRejection.SelectedItem = dt.Rows[0].ItemArray[22].ToString();
                    }
                    else if (cmbOperatingPoint.SelectedIndex == 7)
                    {
                        cmbOperatingPoint_CoolantOutletTemperature.SelectedItem = dt.Rows[0].ItemArray[22].ToString();
                    }

                    Connection.Close();
                }
                else
                {
                    return;
                }
            }
        }
    }
}
