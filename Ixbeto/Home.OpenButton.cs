/*
 * Handles the Open button of the Home form by loading a saved project row from a SQL Server
 * Compact database into the form's controls. When any of ten main text boxes holds text, it first
 * asks whether to save the current project. Saving inserts a new [Project] row when
 * txtOldProjectName is blank and otherwise updates the row keyed by txtOldProjectName; both refuse
 * a name that another row already uses. The project to open is picked in the frmOpen dialog and
 * read back through Results.OpenProjectName. The row-to-controls load block appears three times,
 * and its positional column reads must stay aligned with the INSERT column order.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Configuration;
using System.Data.SqlServerCe;

namespace Ixbeto
{
    public partial class Home : Form
    {
        /// <summary>
        /// Every path that reaches the dialog and gets back a non-blank name ends by filling the
        /// controls from the chosen row. Cancel, a missing name, a name clash or a blank dialog
        /// result returns before anything is loaded.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            // The prompt is skipped only when all ten listed text boxes are empty or whitespace.
            // Combo-box and radio selections are not part of the test, so a form with only
            // selections made counts as empty and gets no save prompt.
            if (string.IsNullOrWhiteSpace(txtOldProjectName.Text) && string.IsNullOrWhiteSpace(txtNewProjectName.Text) && string.IsNullOrWhiteSpace(txtNotes.Text) && string.IsNullOrWhiteSpace(txtCoreHeight.Text) && string.IsNullOrWhiteSpace(txtCoreWidth.Text) && string.IsNullOrWhiteSpace(txtCoolantInletTemperature.Text) && string.IsNullOrWhiteSpace(txtCoolantFlowRate.Text) && string.IsNullOrWhiteSpace(txtAmbientPressure.Text) && string.IsNullOrWhiteSpace(txtAirOnTemperature.Text) && string.IsNullOrWhiteSpace(txtOperatingPoint.Text))
            {
                // Open Project from the library
                frmOpen m_frmOpen = new frmOpen();
                // ShowDialog blocks until frmOpen closes. The chosen name is then read from
                // Results.OpenProjectName, not from the dialog's return value.
                m_frmOpen.ShowDialog();
                // A blank or whitespace name ends the handler without opening a connection or
                // changing any control.
                if (string.IsNullOrWhiteSpace(Results.OpenProjectName)) return;
                else 
                {
                    // Must run before the connection is built. ADO.NET replaces a |DataDirectory|
                    // token in a connection string with this AppDomain value, which here is the
                    // current user's roaming application-data folder.
                    AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
                    // Reads the "CS" entry from the application configuration file. If there is no
                    // such entry, the indexer returns null and the .ConnectionString access
                    // throws.
                    SqlCeConnection connection = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
                    connection.Open();
                    // The name is bound as a parameter, so quotes or other SQL characters in it
                    // are compared as plain text.
                    SqlCeCommand command = new SqlCeCommand("SELECT * FROM [Project] WHERE ProjectName = @ProjectName", connection);
                    command.Parameters.Add(new SqlCeParameter("ProjectName", Results.OpenProjectName));

                    SqlCeDataAdapter adapter = new SqlCeDataAdapter();
                    adapter.SelectCommand = command;

                    DataTable table = new DataTable();
                    // Fill uses the connection that is already open and leaves it open, so the
                    // connection is closed explicitly at the end. Only Rows[0] is read below, so
                    // the chosen name must exist in [Project].
                    adapter.Fill(table);

                    // Both name boxes get the opened name. txtOldProjectName holds the key that a
                    // later save uses in its UPDATE WHERE clause, and txtNewProjectName is the
                    // editable name that the save writes.
                    txtOldProjectName.Text = Results.OpenProjectName;
                    txtNewProjectName.Text = Results.OpenProjectName;
                    // Columns are read by position, not by name. Position 2 is Notes, and
                    // positions 3 to 22 follow the INSERT column list from CoreHeight to
                    // OperatingPointUnit, so reordering [Project] would shift every value. Columns
                    // 0 and 1 are not read. A DBNull cell becomes an empty string through
                    // ToString.
                    txtNotes.Text = table.Rows[0].ItemArray[2].ToString();

                    txtCoreHeight.Text = table.Rows[0].ItemArray[3].ToString();
                    // Unit combos are matched by item text. The stored text therefore has to equal
                    // one of the items exactly, which holds when it was written with GetItemText
                    // on save.
                    cmbCoreHeightUnit.SelectedItem = table.Rows[0].ItemArray[4].ToString();
                    txtCoreWidth.Text = table.Rows[0].ItemArray[5].ToString();
                    cmbCoreWidthUnit.SelectedItem = table.Rows[0].ItemArray[6].ToString();
                    cmbNumberOfPasses.SelectedItem = table.Rows[0].ItemArray[7].ToString();
                    // An empty or whitespace core clears the combo outright through SelectedIndex
                    // = -1. A non-empty value is looked up by text like the other combos. The
                    // else-if retests the opposite condition, so exactly one branch runs.
                    if (string.IsNullOrWhiteSpace(table.Rows[0].ItemArray[8].ToString())) cmbCore.SelectedIndex = -1;
                    else if (!string.IsNullOrWhiteSpace(table.Rows[0].ItemArray[8].ToString())) cmbCore.SelectedItem = table.Rows[0].ItemArray[8].ToString();
                    cmbCoolantFluid.SelectedItem = table.Rows[0].ItemArray[9].ToString();
                    txtCoolantInletTemperature.Text = table.Rows[0].ItemArray[10].ToString();
                    cmbCoolantInletTemperatureUnit.SelectedItem = table.Rows[0].ItemArray[11].ToString();
                    // The flow-rate type is set first because the next line reads SelectedIndex to
                    // decide which unit combo receives column 14. Index 0 selects the
                    // volumetric-unit combo, index 1 the mass-unit combo, and any other index sets
                    // neither.
                    cmbCoolantFlowRateType.SelectedItem = table.Rows[0].ItemArray[12].ToString();
                    txtCoolantFlowRate.Text = table.Rows[0].ItemArray[13].ToString();
                    if (cmbCoolantFlowRateType.SelectedIndex == 0) cmbCoolantVolumetricFlowRateUnit.SelectedItem = table.Rows[0].ItemArray[14].ToString();
                    else if (cmbCoolantFlowRateType.SelectedIndex == 1) cmbCoolantMassFlowRateUnit.SelectedItem = table.Rows[0].ItemArray[14].ToString();
                    txtAmbientPressure.Text = table.Rows[0].ItemArray[15].ToString();
                    cmbAmbientPressureUnit.SelectedItem = table.Rows[0].ItemArray[16].ToString();
                    txtAirOnTemperature.Text = table.Rows[0].ItemArray[17].ToString();
                    cmbAirOnTemperatureUnit.SelectedItem = table.Rows[0].ItemArray[18].ToString();
                    // Column 19 holds the literal "NO" or "YES" written at save time. The
                    // comparison is exact and case-sensitive, and any other value checks neither
                    // radio button, leaving their earlier state.
                    if (table.Rows[0].ItemArray[19].ToString() == "NO") rbOperatingPoint_No.Checked = true;
                    else if (table.Rows[0].ItemArray[19].ToString() == "YES") rbOperatingPoint_Yes.Checked = true;
                    // The operating-point type must be set before its unit. The branch below reads
                    // SelectedIndex to choose the unit combo. A stored empty type clears it.
                    cmbOperatingPoint.SelectedIndex = cmbOperatingPoint.Items.IndexOf(table.Rows[0].ItemArray[20].ToString());
                    // The operating-point value is plain text and is restored whatever the type
                    // is.
                    txtOperatingPoint.Text = table.Rows[0].ItemArray[21].ToString();
                    // With no type selected, all seven operating-point unit combos are cleared so
                    // none keeps a unit from a project opened earlier. As a result, a saved unit
                    // of "NOT SELECTED" is never applied.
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
                    else
                    {
                        // Only the combo that matches the type receives column 22; the other six
                        // keep whatever they held. Type index 3 has no branch, which matches the
                        // save side storing an empty unit for it. Example: a type index of 5 puts
                        // the stored unit into the pressure-drop combo.
                        if (cmbOperatingPoint.SelectedIndex == 0) cmbOperatingPoint_CoolingAir_Velocity.SelectedItem = table.Rows[0].ItemArray[22].ToString();
                        else if (cmbOperatingPoint.SelectedIndex == 1) cmbOperatingPoint_CoolingAir_VolumetricFlowRate.SelectedItem = table.Rows[0].ItemArray[22].ToString();
                        else if (cmbOperatingPoint.SelectedIndex == 2) cmbOperatingPoint_CoolingAir_MassFlowRate.SelectedItem = table.Rows[0].ItemArray[22].ToString();
                        else if (cmbOperatingPoint.SelectedIndex == 4) cmbOperatingPoint_CoolingAirOffTemperature.SelectedItem = table.Rows[0].ItemArray[22].ToString();
                        else if (cmbOperatingPoint.SelectedIndex == 5) cmbOperatingPoint_CoolingAir_PressureDrop.SelectedItem = table.Rows[0].ItemArray[22].ToString();
                        else if (cmbOperatingPoint.SelectedIndex == 6) cmbOperatingPoint_HeatRejection.SelectedItem = table.Rows[0].ItemArray[22].ToString();
                        else if (cmbOperatingPoint.SelectedIndex == 7) cmbOperatingPoint_CoolantOutletTemperature.SelectedItem = table.Rows[0].ItemArray[22].ToString();
                    }
                    // The connection is local to this block, opened and closed here, and not
                    // shared with the save paths.
                    connection.Close();
                }
            }
            else
            {
                // Yes saves and then opens, No opens without saving, and Cancel returns at once
                // with the form untouched.
                DialogResult decision = MessageBox.Show("Would you like to save the existing Project?", "Confirmation", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Hand);

                if (decision == DialogResult.Cancel)
                {
                    return;
                }
                else if (decision == DialogResult.Yes)
                {
                    // A blank txtOldProjectName selects the insert path. A non-blank one selects
                    // the update path, keyed by that old name.
                    if (string.IsNullOrWhiteSpace(txtOldProjectName.Text))
                    {
                        if (string.IsNullOrWhiteSpace(txtNewProjectName.Text))
                        {
                            // PR-01 returns before any database work and before the open dialog,
                            // so the current contents stay on the form for the user to name.
                            MessageBox.Show("Please enter a Project Name.", "Error Code: PR-01", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                        // Same DataDirectory setup as on the load path; it must come before the
                        // connection is created.
                        AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
                        SqlCeConnection connection = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
                        connection.Open();
                        SqlCeCommand command_checkProjectNameExists = new SqlCeCommand("SELECT * FROM [Project] where ProjectName = @ProjectName",connection);
                        command_checkProjectNameExists.Parameters.AddWithValue("@ProjectName", txtNewProjectName.Text);
                        // ExecuteScalar returns the first column of the first matching row, or
                        // null when no row matches, and Convert.ToInt32(null) is 0. So 0 means the
                        // name is free, and a match counts as taken whenever that first column
                        // converts to a non-zero int.
                        int existingProject = Convert.ToInt32(command_checkProjectNameExists.ExecuteScalar());
                        if (existingProject == 0)
                        {
                            // Numeric fields are bound as the raw text-box strings without
                            // parsing, so whatever was typed is stored as it stands.
                            SqlCeCommand command_insertProject = new SqlCeCommand("INSERT INTO [Project](ProjectName, Notes, CoreHeight, CoreHeightUnit, CoreWidth, CoreWidthUnit, NumberOfPasses, Core, CoolantFluid, CoolantInletTemperature, CoolantInletTemperatureUnit, CoolantFlowRateType, CoolantFlowRate, CoolantFlowRateUnit, AmbientPressure, AmbientPressureUnit, CoolingAirOnTemperature, CoolingAirOnTemperatureUnit, CalculateOperatingPoint, OperatingPointType, OperatingPoint, OperatingPointUnit) VALUES(@ProjectName, @Notes, @CoreHeight, @CoreHeightUnit, @CoreWidth, @CoreWidthUnit, @NumberOfPasses, @Core, @CoolantFluid, @CoolantInletTemperature, @CoolantInletTemperatureUnit, @CoolantFlowRateType, @CoolantFlowRate, @CoolantFlowRateUnit, @AmbientPressure, @AmbientPressureUnit, @CoolingAirOnTemperature, @CoolingAirOnTemperatureUnit, @CalculateOperatingPoint, @OperatingPointType, @OperatingPoint, @OperatingPointUnit)", connection);
                            command_insertProject.Parameters.AddWithValue("@ProjectName", txtNewProjectName.Text);
                            command_insertProject.Parameters.AddWithValue("@Notes", txtNotes.Text);
                            command_insertProject.Parameters.AddWithValue("@CoreHeight", txtCoreHeight.Text);
                            // GetItemText gives the text of the selected item. This is the same
                            // text that the load blocks later match through SelectedItem.
                            command_insertProject.Parameters.AddWithValue("@CoreHeightUnit", cmbCoreHeightUnit.GetItemText(cmbCoreHeightUnit.SelectedItem));
                            command_insertProject.Parameters.AddWithValue("@CoreWidth", txtCoreWidth.Text);
                            command_insertProject.Parameters.AddWithValue("@CoreWidthUnit", cmbCoreWidthUnit.GetItemText(cmbCoreWidthUnit.SelectedItem));
                            command_insertProject.Parameters.AddWithValue("@NumberOfPasses", cmbNumberOfPasses.GetItemText(cmbNumberOfPasses.SelectedItem));
                            command_insertProject.Parameters.AddWithValue("@Core", cmbCore.GetItemText(cmbCore.SelectedItem));
                            command_insertProject.Parameters.AddWithValue("@CoolantFluid", cmbCoolantFluid.GetItemText(cmbCoolantFluid.SelectedItem));
                            command_insertProject.Parameters.AddWithValue("@CoolantInletTemperature", txtCoolantInletTemperature.Text);
                            command_insertProject.Parameters.AddWithValue("@CoolantInletTemperatureUnit", cmbCoolantInletTemperatureUnit.GetItemText(cmbCoolantInletTemperatureUnit.SelectedItem));
                            command_insertProject.Parameters.AddWithValue("@CoolantFlowRateType", cmbCoolantFlowRateType.GetItemText(cmbCoolantFlowRateType.SelectedItem));
                            command_insertProject.Parameters.AddWithValue("@CoolantFlowRate", txtCoolantFlowRate.Text);
                            // Only the unit combo that fits the flow-rate type supplies
                            // @CoolantFlowRateUnit: index 0 uses the volumetric combo and index 1
                            // the mass combo. The load blocks choose the unit combo with the same
                            // index test.
                            if (cmbCoolantFlowRateType.SelectedIndex == 0) command_insertProject.Parameters.AddWithValue("@CoolantFlowRateUnit", cmbCoolantVolumetricFlowRateUnit.GetItemText(cmbCoolantVolumetricFlowRateUnit.SelectedItem));
                            else if (cmbCoolantFlowRateType.SelectedIndex == 1) command_insertProject.Parameters.AddWithValue("@CoolantFlowRateUnit", cmbCoolantMassFlowRateUnit.GetItemText(cmbCoolantMassFlowRateUnit.SelectedItem));
                            command_insertProject.Parameters.AddWithValue("@AmbientPressure", txtAmbientPressure.Text);
                            command_insertProject.Parameters.AddWithValue("@AmbientPressureUnit", cmbAmbientPressureUnit.GetItemText(cmbAmbientPressureUnit.SelectedItem));
                            command_insertProject.Parameters.AddWithValue("@CoolingAirOnTemperature", txtAirOnTemperature.Text);
                            command_insertProject.Parameters.AddWithValue("@CoolingAirOnTemperatureUnit", cmbAirOnTemperatureUnit.GetItemText(cmbAirOnTemperatureUnit.SelectedItem));
                            // Stores the literal "NO" or "YES" that the load blocks compare
                            // against column 19.
                            if (rbOperatingPoint_No.Checked == true) command_insertProject.Parameters.AddWithValue("@CalculateOperatingPoint", "NO");
                            else if (rbOperatingPoint_Yes.Checked == true) command_insertProject.Parameters.AddWithValue("@CalculateOperatingPoint", "YES");
                            // The type is stored as item text, which the load blocks turn back
                            // into an index with Items.IndexOf.
                            command_insertProject.Parameters.AddWithValue("@OperatingPointType", cmbOperatingPoint.GetItemText(cmbOperatingPoint.SelectedItem));
                            command_insertProject.Parameters.AddWithValue("@OperatingPoint", txtOperatingPoint.Text);
                            // Chooses the unit source by operating-point index. -1 stores "NOT
                            // SELECTED" and 3 stores an empty unit. 0, 1, 2, 4, 5, 6 and 7 read
                            // the velocity, volumetric flow, mass flow, air-off temperature,
                            // pressure drop, heat rejection and coolant outlet temperature combos
                            // in that order. Example: index 6 saves the heat-rejection combo's
                            // text.
                            if (cmbOperatingPoint.SelectedIndex == -1) command_insertProject.Parameters.AddWithValue("@OperatingPointUnit", "NOT SELECTED");
                            else if (cmbOperatingPoint.SelectedIndex == 0) command_insertProject.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_Velocity.GetItemText(cmbOperatingPoint_CoolingAir_Velocity.SelectedItem));
                            else if (cmbOperatingPoint.SelectedIndex == 1) command_insertProject.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_VolumetricFlowRate.GetItemText(cmbOperatingPoint_CoolingAir_VolumetricFlowRate.SelectedItem));
                            else if (cmbOperatingPoint.SelectedIndex == 2) command_insertProject.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_MassFlowRate.GetItemText(cmbOperatingPoint_CoolingAir_MassFlowRate.SelectedItem));
                            else if (cmbOperatingPoint.SelectedIndex == 3) command_insertProject.Parameters.AddWithValue("@OperatingPointUnit", "");
                            else if (cmbOperatingPoint.SelectedIndex == 4) command_insertProject.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAirOffTemperature.GetItemText(cmbOperatingPoint_CoolingAirOffTemperature.SelectedItem));
                            else if (cmbOperatingPoint.SelectedIndex == 5) command_insertProject.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_PressureDrop.GetItemText(cmbOperatingPoint_CoolingAir_PressureDrop.SelectedItem));
                            else if (cmbOperatingPoint.SelectedIndex == 6) command_insertProject.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_HeatRejection.GetItemText(cmbOperatingPoint_HeatRejection.SelectedItem));
                            else if (cmbOperatingPoint.SelectedIndex == 7) command_insertProject.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolantOutletTemperature.GetItemText(cmbOperatingPoint_CoolantOutletTemperature.SelectedItem));

                            // The insert runs on the connection opened for the name check, before
                            // that connection is closed below.
                            command_insertProject.ExecuteNonQuery();
                            // Copying the saved name into txtOldProjectName makes the next save
                            // from this form an UPDATE of this row instead of a second INSERT.
                            txtOldProjectName.Text = txtNewProjectName.Text;
                        }
                        else
                        {
                            // PR-02 closes the connection and returns, so the open dialog is not
                            // shown and the form keeps its contents.
                            MessageBox.Show("Project Name already exists in the Library.", "Error Code: PR-02", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            connection.Close();
                            return;
                        }
                        connection.Close();
                    }
                    else
                    {
                        // The update path also needs a name. A name different from
                        // txtOldProjectName renames the stored row.
                        if (string.IsNullOrWhiteSpace(txtNewProjectName.Text))
                        {
                            MessageBox.Show("Please enter a Project Name.", "Error Code: PR-01", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                        AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
                        SqlCeConnection connection = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
                        connection.Open();
                        // A new name that another project already has is refused, as on the insert path.
                        SqlCeCommand command_checkProjectNameExists = new SqlCeCommand("SELECT * FROM [Project] where ProjectName = @ProjectName AND ProjectName <> @UpdatedProjectName", connection);
                        // Example: renaming "A" to "A" is excluded by the <> test and finds
                        // nothing, so the update goes ahead. Renaming "A" to "B" while a row "B"
                        // exists finds that row and ends in PR-02.
                        command_checkProjectNameExists.Parameters.AddWithValue("@ProjectName", txtNewProjectName.Text);
                        command_checkProjectNameExists.Parameters.AddWithValue("@UpdatedProjectName", txtOldProjectName.Text);
                        // Uses the same null-to-zero reading of ExecuteScalar as the insert path.
                        // Any non-zero value means another row already uses the new name.
                        if (Convert.ToInt32(command_checkProjectNameExists.ExecuteScalar()) != 0)
                        {
                            MessageBox.Show("Project Name already exists in the Library.", "Error Code: PR-02", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            connection.Close();
                            return;
                        }
                        // The WHERE clause matches the old name, so a rename rewrites ProjectName
                        // in place on the same row. If no row has the old name, no row changes and
                        // no error is raised.
                        SqlCeCommand command_updateProject = new SqlCeCommand("UPDATE [Project] SET ProjectName = @ProjectName, Notes = @Notes, CoreHeight = @CoreHeight, CoreHeightUnit = @CoreHeightUnit, CoreWidth = @CoreWidth, CoreWidthUnit = @CoreWidthUnit, NumberOfPasses = @NumberOfPasses, Core = @Core, CoolantFluid = @CoolantFluid, CoolantInletTemperature = @CoolantInletTemperature, CoolantInletTemperatureUnit = @CoolantInletTemperatureUnit, CoolantFlowRateType = @CoolantFlowRateType, CoolantFlowRate = @CoolantFlowRate, CoolantFlowRateUnit = @CoolantFlowRateUnit, AmbientPressure = @AmbientPressure, AmbientPressureUnit = @AmbientPressureUnit, CoolingAirOnTemperature = @CoolingAirOnTemperature, CoolingAirOnTemperatureUnit = @CoolingAirOnTemperatureUnit, CalculateOperatingPoint = @CalculateOperatingPoint, OperatingPointType = @OperatingPointType, OperatingPoint = @OperatingPoint, OperatingPointUnit = @OperatingPointUnit WHERE ProjectName = @UpdatedProjectName", connection);
                        command_updateProject.Parameters.AddWithValue("@UpdatedProjectName", txtOldProjectName.Text);
                        command_updateProject.Parameters.AddWithValue("@ProjectName", txtNewProjectName.Text);
                        command_updateProject.Parameters.AddWithValue("@Notes", txtNotes.Text);
                        command_updateProject.Parameters.AddWithValue("@CoreHeight", txtCoreHeight.Text);
                        command_updateProject.Parameters.AddWithValue("@CoreHeightUnit", cmbCoreHeightUnit.GetItemText(cmbCoreHeightUnit.SelectedItem));
                        command_updateProject.Parameters.AddWithValue("@CoreWidth", txtCoreWidth.Text);
                        command_updateProject.Parameters.AddWithValue("@CoreWidthUnit", cmbCoreWidthUnit.GetItemText(cmbCoreWidthUnit.SelectedItem));
                        command_updateProject.Parameters.AddWithValue("@NumberOfPasses", cmbNumberOfPasses.GetItemText(cmbNumberOfPasses.SelectedItem));
                        command_updateProject.Parameters.AddWithValue("@Core", cmbCore.GetItemText(cmbCore.SelectedItem));
                        command_updateProject.Parameters.AddWithValue("@CoolantFluid", cmbCoolantFluid.GetItemText(cmbCoolantFluid.SelectedItem));
                        command_updateProject.Parameters.AddWithValue("@CoolantInletTemperature", txtCoolantInletTemperature.Text);
                        command_updateProject.Parameters.AddWithValue("@CoolantInletTemperatureUnit", cmbCoolantInletTemperatureUnit.GetItemText(cmbCoolantInletTemperatureUnit.SelectedItem));
                        command_updateProject.Parameters.AddWithValue("@CoolantFlowRateType", cmbCoolantFlowRateType.GetItemText(cmbCoolantFlowRateType.SelectedItem));
                        command_updateProject.Parameters.AddWithValue("@CoolantFlowRate", txtCoolantFlowRate.Text);
                        // Uses the same flow-type-to-unit-combo choice as the insert path, so
                        // loading reads the unit back from the matching combo.
                        if (cmbCoolantFlowRateType.SelectedIndex == 0) command_updateProject.Parameters.AddWithValue("@CoolantFlowRateUnit", cmbCoolantVolumetricFlowRateUnit.GetItemText(cmbCoolantVolumetricFlowRateUnit.SelectedItem));
                        else if (cmbCoolantFlowRateType.SelectedIndex == 1) command_updateProject.Parameters.AddWithValue("@CoolantFlowRateUnit", cmbCoolantMassFlowRateUnit.GetItemText(cmbCoolantMassFlowRateUnit.SelectedItem));
                        command_updateProject.Parameters.AddWithValue("@AmbientPressure", txtAmbientPressure.Text);
                        command_updateProject.Parameters.AddWithValue("@AmbientPressureUnit", cmbAmbientPressureUnit.GetItemText(cmbAmbientPressureUnit.SelectedItem));
                        command_updateProject.Parameters.AddWithValue("@CoolingAirOnTemperature", txtAirOnTemperature.Text);
                        command_updateProject.Parameters.AddWithValue("@CoolingAirOnTemperatureUnit", cmbAirOnTemperatureUnit.GetItemText(cmbAirOnTemperatureUnit.SelectedItem));
                        // Writes the same "NO"/"YES" literals as the insert path.
                        if (rbOperatingPoint_No.Checked == true) command_updateProject.Parameters.AddWithValue("@CalculateOperatingPoint", "NO");
                        else if (rbOperatingPoint_Yes.Checked == true) command_updateProject.Parameters.AddWithValue("@CalculateOperatingPoint", "YES");
                        command_updateProject.Parameters.AddWithValue("@OperatingPointType", cmbOperatingPoint.GetItemText(cmbOperatingPoint.SelectedItem));
                        command_updateProject.Parameters.AddWithValue("@OperatingPoint", txtOperatingPoint.Text);
                        // Uses the same index-to-unit mapping as the insert path: -1 stores "NOT
                        // SELECTED" and 3 stores an empty unit.
                        if (cmbOperatingPoint.SelectedIndex == -1) command_updateProject.Parameters.AddWithValue("@OperatingPointUnit", "NOT SELECTED");
                        else if (cmbOperatingPoint.SelectedIndex == 0) command_updateProject.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_Velocity.GetItemText(cmbOperatingPoint_CoolingAir_Velocity.SelectedItem));
                        else if (cmbOperatingPoint.SelectedIndex == 1) command_updateProject.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_VolumetricFlowRate.GetItemText(cmbOperatingPoint_CoolingAir_VolumetricFlowRate.SelectedItem));
                        else if (cmbOperatingPoint.SelectedIndex == 2) command_updateProject.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_MassFlowRate.GetItemText(cmbOperatingPoint_CoolingAir_MassFlowRate.SelectedItem));
                        else if (cmbOperatingPoint.SelectedIndex == 3) command_updateProject.Parameters.AddWithValue("@OperatingPointUnit", "");
                        else if (cmbOperatingPoint.SelectedIndex == 4) command_updateProject.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAirOffTemperature.GetItemText(cmbOperatingPoint_CoolingAirOffTemperature.SelectedItem));
                        else if (cmbOperatingPoint.SelectedIndex == 5) command_updateProject.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_PressureDrop.GetItemText(cmbOperatingPoint_CoolingAir_PressureDrop.SelectedItem));
                        else if (cmbOperatingPoint.SelectedIndex == 6) command_updateProject.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_HeatRejection.GetItemText(cmbOperatingPoint_HeatRejection.SelectedItem));
                        else if (cmbOperatingPoint.SelectedIndex == 7) command_updateProject.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolantOutletTemperature.GetItemText(cmbOperatingPoint_CoolantOutletTemperature.SelectedItem));
                        // Runs on the connection opened for the name check. That connection is
                        // closed only after the old-name box is refreshed.
                        command_updateProject.ExecuteNonQuery();
                        // After an update, the possibly new name becomes the key for the next
                        // save.
                        txtOldProjectName.Text = txtNewProjectName.Text;
                        connection.Close();
                    }
                    // Open Project from the library
                    frmOpen m_frmOpen = new frmOpen();
                    // Reached only after a successful insert or update. A PR-01 or PR-02 return
                    // above never shows this dialog.
                    m_frmOpen.ShowDialog();
                    // Returning here keeps the just-saved contents on the form, now keyed by the
                    // saved name.
                    if (string.IsNullOrWhiteSpace(Results.OpenProjectName)) return;
                    else 
                    {
                        // This is the second copy of the load block and matches the one used for
                        // an empty form. All three copies must change together when columns or
                        // controls change.
                        AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
                        SqlCeConnection connection = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
                        connection.Open();
                        SqlCeCommand command = new SqlCeCommand("SELECT * FROM [Project] WHERE ProjectName = @ProjectName", connection);
                        command.Parameters.Add(new SqlCeParameter("ProjectName", Results.OpenProjectName));

                        SqlCeDataAdapter adapter = new SqlCeDataAdapter();
                        adapter.SelectCommand = command;

                        DataTable table = new DataTable();
                        adapter.Fill(table);

                        // As in the first copy, the old-name box holds the key for later updates
                        // and the new-name box holds the editable name.
                        txtOldProjectName.Text = Results.OpenProjectName;
                        txtNewProjectName.Text = Results.OpenProjectName;
                        txtNotes.Text = table.Rows[0].ItemArray[2].ToString();

                        txtCoreHeight.Text = table.Rows[0].ItemArray[3].ToString();
                        // Unit combos are matched by exact item text, as in the first copy.
                        cmbCoreHeightUnit.SelectedItem = table.Rows[0].ItemArray[4].ToString();
                        txtCoreWidth.Text = table.Rows[0].ItemArray[5].ToString();
                        cmbCoreWidthUnit.SelectedItem = table.Rows[0].ItemArray[6].ToString();
                        cmbNumberOfPasses.SelectedItem = table.Rows[0].ItemArray[7].ToString();
                        // An empty stored core clears the combo; otherwise the combo is matched by
                        // text.
                        if (string.IsNullOrWhiteSpace(table.Rows[0].ItemArray[8].ToString())) cmbCore.SelectedIndex = -1;
                        else if (!string.IsNullOrWhiteSpace(table.Rows[0].ItemArray[8].ToString())) cmbCore.SelectedItem = table.Rows[0].ItemArray[8].ToString();
                        cmbCoolantFluid.SelectedItem = table.Rows[0].ItemArray[9].ToString();
                        txtCoolantInletTemperature.Text = table.Rows[0].ItemArray[10].ToString();
                        cmbCoolantInletTemperatureUnit.SelectedItem = table.Rows[0].ItemArray[11].ToString();
                        cmbCoolantFlowRateType.SelectedItem = table.Rows[0].ItemArray[12].ToString();
                        txtCoolantFlowRate.Text = table.Rows[0].ItemArray[13].ToString();
                        if (cmbCoolantFlowRateType.SelectedIndex == 0) cmbCoolantVolumetricFlowRateUnit.SelectedItem = table.Rows[0].ItemArray[14].ToString();
                        else if (cmbCoolantFlowRateType.SelectedIndex == 1) cmbCoolantMassFlowRateUnit.SelectedItem = table.Rows[0].ItemArray[14].ToString();
                        txtAmbientPressure.Text = table.Rows[0].ItemArray[15].ToString();
                        cmbAmbientPressureUnit.SelectedItem = table.Rows[0].ItemArray[16].ToString();
                        txtAirOnTemperature.Text = table.Rows[0].ItemArray[17].ToString();
                        cmbAirOnTemperatureUnit.SelectedItem = table.Rows[0].ItemArray[18].ToString();
                        // Column 19 is compared exactly against the "NO"/"YES" literals written on
                        // save.
                        if (table.Rows[0].ItemArray[19].ToString() == "NO") rbOperatingPoint_No.Checked = true;
                        else if (table.Rows[0].ItemArray[19].ToString() == "YES") rbOperatingPoint_Yes.Checked = true;
                        // Any stored type text not among the items gives -1 and clears the
                        // selection.
                        cmbOperatingPoint.SelectedIndex = cmbOperatingPoint.Items.IndexOf(table.Rows[0].ItemArray[20].ToString());
                        txtOperatingPoint.Text = table.Rows[0].ItemArray[21].ToString();
                        // With no type, all seven unit combos are cleared.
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
                        else
                        {
                            // Column 22 goes only into the combo for the selected type. Index 3
                            // gets no unit.
                            if (cmbOperatingPoint.SelectedIndex == 0) cmbOperatingPoint_CoolingAir_Velocity.SelectedItem = table.Rows[0].ItemArray[22].ToString();
                            else if (cmbOperatingPoint.SelectedIndex == 1) cmbOperatingPoint_CoolingAir_VolumetricFlowRate.SelectedItem = table.Rows[0].ItemArray[22].ToString();
                            else if (cmbOperatingPoint.SelectedIndex == 2) cmbOperatingPoint_CoolingAir_MassFlowRate.SelectedItem = table.Rows[0].ItemArray[22].ToString();
                            else if (cmbOperatingPoint.SelectedIndex == 4) cmbOperatingPoint_CoolingAirOffTemperature.SelectedItem = table.Rows[0].ItemArray[22].ToString();
                            else if (cmbOperatingPoint.SelectedIndex == 5) cmbOperatingPoint_CoolingAir_PressureDrop.SelectedItem = table.Rows[0].ItemArray[22].ToString();
                            else if (cmbOperatingPoint.SelectedIndex == 6) cmbOperatingPoint_HeatRejection.SelectedItem = table.Rows[0].ItemArray[22].ToString();
                            else if (cmbOperatingPoint.SelectedIndex == 7) cmbOperatingPoint_CoolantOutletTemperature.SelectedItem = table.Rows[0].ItemArray[22].ToString();
                        }
                        // Closes the connection this block opened.
                        connection.Close();
                    }
                }
                else if (decision == DialogResult.No)
                {
                    // Open Project from the library
                    frmOpen m_frmOpen = new frmOpen();
                    // No skips saving. The current contents are replaced only once a project is
                    // picked; a blank name returns and leaves them as they were.
                    m_frmOpen.ShowDialog();
                    if (string.IsNullOrWhiteSpace(Results.OpenProjectName)) return;
                    else 
                    {
                        // This is the third copy of the load block, identical to the other two.
                        AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
                        SqlCeConnection connection = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
                        connection.Open();
                        SqlCeCommand command = new SqlCeCommand("SELECT * FROM [Project] WHERE ProjectName = @ProjectName", connection);
                        command.Parameters.Add(new SqlCeParameter("ProjectName", Results.OpenProjectName));

                        SqlCeDataAdapter adapter = new SqlCeDataAdapter();
                        adapter.SelectCommand = command;

                        DataTable table = new DataTable();
                        adapter.Fill(table);

                        // Sets the old-name key and the editable new name, as in the other copies.
                        txtOldProjectName.Text = Results.OpenProjectName;
                        txtNewProjectName.Text = Results.OpenProjectName;
                        txtNotes.Text = table.Rows[0].ItemArray[2].ToString();

                        txtCoreHeight.Text = table.Rows[0].ItemArray[3].ToString();
                        cmbCoreHeightUnit.SelectedItem = table.Rows[0].ItemArray[4].ToString();
                        txtCoreWidth.Text = table.Rows[0].ItemArray[5].ToString();
                        cmbCoreWidthUnit.SelectedItem = table.Rows[0].ItemArray[6].ToString();
                        cmbNumberOfPasses.SelectedItem = table.Rows[0].ItemArray[7].ToString();
                        // An empty stored core clears the combo, as in the other copies.
                        if (string.IsNullOrWhiteSpace(table.Rows[0].ItemArray[8].ToString())) cmbCore.SelectedIndex = -1;
                        else if (!string.IsNullOrWhiteSpace(table.Rows[0].ItemArray[8].ToString())) cmbCore.SelectedItem = table.Rows[0].ItemArray[8].ToString();
                        cmbCoolantFluid.SelectedItem = table.Rows[0].ItemArray[9].ToString();
                        txtCoolantInletTemperature.Text = table.Rows[0].ItemArray[10].ToString();
                        cmbCoolantInletTemperatureUnit.SelectedItem = table.Rows[0].ItemArray[11].ToString();
                        cmbCoolantFlowRateType.SelectedItem = table.Rows[0].ItemArray[12].ToString();
                        txtCoolantFlowRate.Text = table.Rows[0].ItemArray[13].ToString();
                        if (cmbCoolantFlowRateType.SelectedIndex == 0) cmbCoolantVolumetricFlowRateUnit.SelectedItem = table.Rows[0].ItemArray[14].ToString();
                        else if (cmbCoolantFlowRateType.SelectedIndex == 1) cmbCoolantMassFlowRateUnit.SelectedItem = table.Rows[0].ItemArray[14].ToString();
                        txtAmbientPressure.Text = table.Rows[0].ItemArray[15].ToString();
                        cmbAmbientPressureUnit.SelectedItem = table.Rows[0].ItemArray[16].ToString();
                        txtAirOnTemperature.Text = table.Rows[0].ItemArray[17].ToString();
                        cmbAirOnTemperatureUnit.SelectedItem = table.Rows[0].ItemArray[18].ToString();
                        if (table.Rows[0].ItemArray[19].ToString() == "NO") rbOperatingPoint_No.Checked = true;
                        else if (table.Rows[0].ItemArray[19].ToString() == "YES") rbOperatingPoint_Yes.Checked = true;
                        // Text not among the items gives index -1, which drives the clearing
                        // branch below.
                        cmbOperatingPoint.SelectedIndex = cmbOperatingPoint.Items.IndexOf(table.Rows[0].ItemArray[20].ToString());
                        txtOperatingPoint.Text = table.Rows[0].ItemArray[21].ToString();
                        // Clears all seven unit combos when no type is selected.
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
                        else
                        {
                            // Routes column 22 by type index, with no branch for index 3.
                            if (cmbOperatingPoint.SelectedIndex == 0) cmbOperatingPoint_CoolingAir_Velocity.SelectedItem = table.Rows[0].ItemArray[22].ToString();
                            else if (cmbOperatingPoint.SelectedIndex == 1) cmbOperatingPoint_CoolingAir_VolumetricFlowRate.SelectedItem = table.Rows[0].ItemArray[22].ToString();
                            else if (cmbOperatingPoint.SelectedIndex == 2) cmbOperatingPoint_CoolingAir_MassFlowRate.SelectedItem = table.Rows[0].ItemArray[22].ToString();
                            else if (cmbOperatingPoint.SelectedIndex == 4) cmbOperatingPoint_CoolingAirOffTemperature.SelectedItem = table.Rows[0].ItemArray[22].ToString();
                            else if (cmbOperatingPoint.SelectedIndex == 5) cmbOperatingPoint_CoolingAir_PressureDrop.SelectedItem = table.Rows[0].ItemArray[22].ToString();
                            else if (cmbOperatingPoint.SelectedIndex == 6) cmbOperatingPoint_HeatRejection.SelectedItem = table.Rows[0].ItemArray[22].ToString();
                            else if (cmbOperatingPoint.SelectedIndex == 7) cmbOperatingPoint_CoolantOutletTemperature.SelectedItem = table.Rows[0].ItemArray[22].ToString();
                        }
                        // Closes the connection this block opened.
                        connection.Close();
                    }
                }
            }
        }
    }
}
