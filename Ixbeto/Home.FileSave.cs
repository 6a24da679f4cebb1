/*
 * Stores the project settings entered on the Home form as rows of the [Project] table in a SQL
 * Server Compact database. Save inserts a new row when txtOldProjectName is blank and the name is
 * unused; otherwise it updates the row named in txtOldProjectName, which can also rename that row.
 * Save As inserts a copy of the current form values under a name read from Results.NewProjectName
 * after a SaveAs dialog closes. Both handlers treat txtOldProjectName as the name of the stored
 * row and set it after each successful write, so Save As is refused until Save has stored the
 * project once. The Save paths and the Save As path bind the same column list from the same
 * controls, and pick unit text by the coolant flow-rate type and operating-point indexes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Radiator;
using System.Configuration;
using System.Data.SqlServerCe;

namespace Ixbeto
{
    public partial class Home : Form
    {
        /// <summary>
        /// Picks one of two paths by whether txtOldProjectName is blank: blank means the form has
        /// no stored row yet and an INSERT is attempted, non-blank means an UPDATE of the row with
        /// that name. Both paths reject a blank or whitespace-only txtNewProjectName before
        /// touching the database.
        /// </summary>
        private void btnFile_Save_Click(object sender, EventArgs e)
        {
            // Condition #1
            // Project is new and has not been saved into the library. Thus give the option to save it.
            if (String.IsNullOrWhiteSpace(txtOldProjectName.Text) == true)
            {
                // Condition #2
                // User didn't provide a name for the project name. Give an error.
                if (String.IsNullOrWhiteSpace(txtNewProjectName.Text) == true)
                {
                    // Only the message is shown; no DataDirectory setup, connection or command
                    // happens on this path.
                    MessageBox.Show("Please enter a Project Name.", "Error Code: PR-01", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Condition #3
                // The user has provided a name for the project, go ahead.
                else
                {
                    // Make sure the connection string picks up the data source from the writeable location.
                    AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));

                    // Open sql connection.
                    SqlCeConnection cn = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
                    // The connection stays open through the lookup and the insert, and is closed
                    // by an explicit Close on each of the two exits below.
                    cn.Open();

                    // Check to see if the project name already exists, if it does show an error. 
                    SqlCeCommand cmd = new SqlCeCommand("SELECT * FROM [Project] where ProjectName = @ProjectName", cn);
                    // The name is bound as a parameter, so quotes or brackets typed into the name
                    // box are compared as plain text.
                    cmd.Parameters.AddWithValue("@ProjectName", txtNewProjectName.Text);
                    // ExecuteScalar yields the first column of the first matching row, or null
                    // when no row matches; Convert.ToInt32(null) gives 0, so an unused name sends
                    // control to the insert.
                    int Count = Convert.ToInt32(cmd.ExecuteScalar());
                    if (Count == 0)
                    {
                        // The column list here matches the UPDATE in the other branch and the Save
                        // As insert, so a column added to the table has to be added to all three
                        // commands and their parameter blocks.
                        SqlCeCommand cmd4 = new SqlCeCommand("INSERT INTO [Project](ProjectName, Notes, CoreHeight, CoreHeightUnit, CoreWidth, CoreWidthUnit, NumberOfPasses, Core, CoolantFluid, CoolantInletTemperature, CoolantInletTemperatureUnit, CoolantFlowRateType, CoolantFlowRate, CoolantFlowRateUnit, AmbientPressure, AmbientPressureUnit, CoolingAirOnTemperature, CoolingAirOnTemperatureUnit, CalculateOperatingPoint, OperatingPointType, OperatingPoint, OperatingPointUnit) VALUES(@ProjectName, @Notes, @CoreHeight, @CoreHeightUnit, @CoreWidth, @CoreWidthUnit, @NumberOfPasses, @Core, @CoolantFluid, @CoolantInletTemperature, @CoolantInletTemperatureUnit, @CoolantFlowRateType, @CoolantFlowRate, @CoolantFlowRateUnit, @AmbientPressure, @AmbientPressureUnit, @CoolingAirOnTemperature, @CoolingAirOnTemperatureUnit, @CalculateOperatingPoint, @OperatingPointType, @OperatingPoint, @OperatingPointUnit)", cn);
                        cmd4.Parameters.AddWithValue("@ProjectName", txtNewProjectName.Text);
                        cmd4.Parameters.AddWithValue("@Notes", txtNotes.Text);
                        // Numeric fields are bound as the raw text of their text boxes; nothing
                        // here parses or range-checks them before the write.
                        cmd4.Parameters.AddWithValue("@CoreHeight", txtCoreHeight.Text);
                        // GetItemText returns the display text of the selected item, so the stored
                        // unit is the text the user saw in the combo box, not its index.
                        cmd4.Parameters.AddWithValue("@CoreHeightUnit", cmbCoreHeightUnit.GetItemText(cmbCoreHeightUnit.SelectedItem));
                        cmd4.Parameters.AddWithValue("@CoreWidth", txtCoreWidth.Text);
                        cmd4.Parameters.AddWithValue("@CoreWidthUnit", cmbCoreWidthUnit.GetItemText(cmbCoreWidthUnit.SelectedItem));
                        cmd4.Parameters.AddWithValue("@NumberOfPasses", cmbNumberOfPasses.GetItemText(cmbNumberOfPasses.SelectedItem));
                        cmd4.Parameters.AddWithValue("@Core", cmbCore.GetItemText(cmbCore.SelectedItem));
                        cmd4.Parameters.AddWithValue("@CoolantFluid", cmbCoolantFluid.GetItemText(cmbCoolantFluid.SelectedItem));
                        cmd4.Parameters.AddWithValue("@CoolantInletTemperature", txtCoolantInletTemperature.Text);
                        cmd4.Parameters.AddWithValue("@CoolantInletTemperatureUnit", cmbCoolantInletTemperatureUnit.GetItemText(cmbCoolantInletTemperatureUnit.SelectedItem));
                        cmd4.Parameters.AddWithValue("@CoolantFlowRateType", cmbCoolantFlowRateType.GetItemText(cmbCoolantFlowRateType.SelectedItem));
                        cmd4.Parameters.AddWithValue("@CoolantFlowRate", txtCoolantFlowRate.Text);
                            // The flow-rate unit comes from whichever unit combo matches the
                            // flow-rate type: index 0 reads the volumetric unit list, index 1 the
                            // mass unit list.
                            if (cmbCoolantFlowRateType.SelectedIndex == 0)
                            { cmd4.Parameters.AddWithValue("@CoolantFlowRateUnit", cmbCoolantVolumetricFlowRateUnit.GetItemText(cmbCoolantVolumetricFlowRateUnit.SelectedItem)); }
                            else if (cmbCoolantFlowRateType.SelectedIndex == 1)
                            { cmd4.Parameters.AddWithValue("@CoolantFlowRateUnit", cmbCoolantMassFlowRateUnit.GetItemText(cmbCoolantMassFlowRateUnit.SelectedItem)); }
                        cmd4.Parameters.AddWithValue("@AmbientPressure", txtAmbientPressure.Text);
                        cmd4.Parameters.AddWithValue("@AmbientPressureUnit", cmbAmbientPressureUnit.GetItemText(cmbAmbientPressureUnit.SelectedItem));
                        cmd4.Parameters.AddWithValue("@CoolingAirOnTemperature", txtAirOnTemperature.Text);
                        cmd4.Parameters.AddWithValue("@CoolingAirOnTemperatureUnit", cmbAirOnTemperatureUnit.GetItemText(cmbAirOnTemperatureUnit.SelectedItem));
                            // The radio buttons are turned into the literal strings "NO" and "YES"
                            // for the CalculateOperatingPoint column.
                            if (rbOperatingPoint_No.Checked == true)
                            { cmd4.Parameters.AddWithValue("@CalculateOperatingPoint", "NO"); }
                            else if (rbOperatingPoint_Yes.Checked == true)
                            { cmd4.Parameters.AddWithValue("@CalculateOperatingPoint", "YES"); }
                        // The operating-point type is stored as display text, while the unit just
                        // below is chosen by the same combo's index.
                        cmd4.Parameters.AddWithValue("@OperatingPointType", cmbOperatingPoint.GetItemText(cmbOperatingPoint.SelectedItem));
                        cmd4.Parameters.AddWithValue("@OperatingPoint", txtOperatingPoint.Text);
                            // The unit source follows cmbOperatingPoint.SelectedIndex: with
                            // nothing selected (-1) the literal "NOT SELECTED" is stored; index 2,
                            // for example, reads the cooling-air mass-flow-rate unit combo; index
                            // 3 stores an empty string and reads no unit combo.
                            if (cmbOperatingPoint.SelectedIndex == -1)
                            { cmd4.Parameters.AddWithValue("@OperatingPointUnit", "NOT SELECTED"); }
                            else if (cmbOperatingPoint.SelectedIndex == 0)
                            { cmd4.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_Velocity.GetItemText(cmbOperatingPoint_CoolingAir_Velocity.SelectedItem)); }
                            else if (cmbOperatingPoint.SelectedIndex == 1)
                            { cmd4.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_VolumetricFlowRate.GetItemText(cmbOperatingPoint_CoolingAir_VolumetricFlowRate.SelectedItem)); }
                            else if (cmbOperatingPoint.SelectedIndex == 2)
                            { cmd4.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_MassFlowRate.GetItemText(cmbOperatingPoint_CoolingAir_MassFlowRate.SelectedItem)); }
                            else if (cmbOperatingPoint.SelectedIndex == 3)
                            { cmd4.Parameters.AddWithValue("@OperatingPointUnit", ""); }
                            else if (cmbOperatingPoint.SelectedIndex == 4)
                            { cmd4.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAirOffTemperature.GetItemText(cmbOperatingPoint_CoolingAirOffTemperature.SelectedItem)); }
                            else if (cmbOperatingPoint.SelectedIndex == 5)
                            { cmd4.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_PressureDrop.GetItemText(cmbOperatingPoint_CoolingAir_PressureDrop.SelectedItem)); }
                            else if (cmbOperatingPoint.SelectedIndex == 6)
                            { cmd4.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_HeatRejection.GetItemText(cmbOperatingPoint_HeatRejection.SelectedItem)); }
                            else if (cmbOperatingPoint.SelectedIndex == 7)
                            { cmd4.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolantOutletTemperature.GetItemText(cmbOperatingPoint_CoolantOutletTemperature.SelectedItem)); }
                        // The confirmation and the txtOldProjectName change below run only if this
                        // call returns without throwing.
                        cmd4.ExecuteNonQuery();

                        // Update the textbox so that we don't overwrite this project by mistake again.
                        txtOldProjectName.Text = txtNewProjectName.Text;
                        // txtOldProjectName now holds the stored name, so the next Save click
                        // takes the update branch instead of inserting again.
                        MessageBox.Show("Project has been saved.", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // A name already in the table leaves the database unchanged; the
                        // connection is closed and the handler returns before the shared Close
                        // further down.
                        MessageBox.Show("Project Name already exists in the Library.", "Error Code: PR-02", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // close the sql connection
                        cn.Close();
                        // Returning here skips the Close at the end of the branch, which has
                        // already been done just above.
                        return;
                    }
                    // Reached only after a successful insert, since the duplicate-name branch has
                    // already closed the connection and returned.
                    cn.Close();
                 }
            }
            else if (String.IsNullOrWhiteSpace(txtOldProjectName.Text) != true)
            {
                // Condition #2
                // User didn't provide a name for the project name. Give an error.
                if (String.IsNullOrWhiteSpace(txtNewProjectName.Text) == true)
                {
                    // Same blank-name guard as the insert path; no database work follows it.
                    MessageBox.Show("Please enter a Project Name.", "Error PR-01", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Condition #3
                // The user has provided a name for the project, go ahead.
                else
                {
                    // Make sure the connection string picks up the data source from the writeable location.
                    AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));

                    // Open sql connection.
                    SqlCeConnection cn = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
                    // It changes whatever row matches the old name, and none if that row is gone.
                    cn.Open();

                    // A new name that another project already has is refused, as on the insert path.
                    SqlCeCommand cmd = new SqlCeCommand("SELECT * FROM [Project] where ProjectName = @ProjectName AND ProjectName <> @UpdatedProjectName", cn);
                    // With old name "A" and new name "A" the query matches nothing, so saving
                    // under an unchanged name is allowed; with old "A" and new "B" while a row "B"
                    // exists, that row matches and the save is refused.
                    cmd.Parameters.AddWithValue("@ProjectName", txtNewProjectName.Text);
                    cmd.Parameters.AddWithValue("@UpdatedProjectName", txtOldProjectName.Text);
                    // ExecuteScalar returns null when nothing matches, which converts to 0 and
                    // lets the update go ahead; any other result leads to the PR-02 message and an
                    // early return.
                    if (Convert.ToInt32(cmd.ExecuteScalar()) != 0)
                    {
                        MessageBox.Show("Project Name already exists in the Library.", "Error Code: PR-02", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        cn.Close();
                        return;
                    }
                    
                    // Every column is overwritten, ProjectName included, and the row is found by
                    // the old name; so with old "Alpha" and new "Beta" the stored Alpha row
                    // becomes Beta rather than a second row being added.
                    SqlCeCommand cmd5 = new SqlCeCommand("UPDATE [Project] SET ProjectName = @ProjectName, Notes = @Notes, CoreHeight = @CoreHeight, CoreHeightUnit = @CoreHeightUnit, CoreWidth = @CoreWidth, CoreWidthUnit = @CoreWidthUnit, NumberOfPasses = @NumberOfPasses, Core = @Core, CoolantFluid = @CoolantFluid, CoolantInletTemperature = @CoolantInletTemperature, CoolantInletTemperatureUnit = @CoolantInletTemperatureUnit, CoolantFlowRateType = @CoolantFlowRateType, CoolantFlowRate = @CoolantFlowRate, CoolantFlowRateUnit = @CoolantFlowRateUnit, AmbientPressure = @AmbientPressure, AmbientPressureUnit = @AmbientPressureUnit, CoolingAirOnTemperature = @CoolingAirOnTemperature, CoolingAirOnTemperatureUnit = @CoolingAirOnTemperatureUnit, CalculateOperatingPoint = @CalculateOperatingPoint, OperatingPointType = @OperatingPointType, OperatingPoint = @OperatingPoint, OperatingPointUnit = @OperatingPointUnit WHERE ProjectName = @UpdatedProjectName", cn);
                    // @UpdatedProjectName carries the old name; it is the key of this WHERE clause
                    // and the excluded name in the lookup above.
                    cmd5.Parameters.AddWithValue("@UpdatedProjectName", txtOldProjectName.Text);
                    cmd5.Parameters.AddWithValue("@ProjectName", txtNewProjectName.Text);
                    cmd5.Parameters.AddWithValue("@Notes", txtNotes.Text);
                    cmd5.Parameters.AddWithValue("@CoreHeight", txtCoreHeight.Text);
                    cmd5.Parameters.AddWithValue("@CoreHeightUnit", cmbCoreHeightUnit.GetItemText(cmbCoreHeightUnit.SelectedItem));
                    cmd5.Parameters.AddWithValue("@CoreWidth", txtCoreWidth.Text);
                    cmd5.Parameters.AddWithValue("@CoreWidthUnit", cmbCoreWidthUnit.GetItemText(cmbCoreWidthUnit.SelectedItem));
                    cmd5.Parameters.AddWithValue("@NumberOfPasses", cmbNumberOfPasses.GetItemText(cmbNumberOfPasses.SelectedItem));
                    cmd5.Parameters.AddWithValue("@Core", cmbCore.GetItemText(cmbCore.SelectedItem));
                    cmd5.Parameters.AddWithValue("@CoolantFluid", cmbCoolantFluid.GetItemText(cmbCoolantFluid.SelectedItem));
                    cmd5.Parameters.AddWithValue("@CoolantInletTemperature", txtCoolantInletTemperature.Text);
                    cmd5.Parameters.AddWithValue("@CoolantInletTemperatureUnit", cmbCoolantInletTemperatureUnit.GetItemText(cmbCoolantInletTemperatureUnit.SelectedItem));
                    cmd5.Parameters.AddWithValue("@CoolantFlowRateType", cmbCoolantFlowRateType.GetItemText(cmbCoolantFlowRateType.SelectedItem));
                    cmd5.Parameters.AddWithValue("@CoolantFlowRate", txtCoolantFlowRate.Text);
                        // Same flow-rate unit selection as the insert path: volumetric units for
                        // type index 0, mass units for index 1.
                        if (cmbCoolantFlowRateType.SelectedIndex == 0)
                        { cmd5.Parameters.AddWithValue("@CoolantFlowRateUnit", cmbCoolantVolumetricFlowRateUnit.GetItemText(cmbCoolantVolumetricFlowRateUnit.SelectedItem)); }
                        else if (cmbCoolantFlowRateType.SelectedIndex == 1)
                        { cmd5.Parameters.AddWithValue("@CoolantFlowRateUnit", cmbCoolantMassFlowRateUnit.GetItemText(cmbCoolantMassFlowRateUnit.SelectedItem)); }
                    cmd5.Parameters.AddWithValue("@AmbientPressure", txtAmbientPressure.Text);
                    cmd5.Parameters.AddWithValue("@AmbientPressureUnit", cmbAmbientPressureUnit.GetItemText(cmbAmbientPressureUnit.SelectedItem));
                    cmd5.Parameters.AddWithValue("@CoolingAirOnTemperature", txtAirOnTemperature.Text);
                    cmd5.Parameters.AddWithValue("@CoolingAirOnTemperatureUnit", cmbAirOnTemperatureUnit.GetItemText(cmbAirOnTemperatureUnit.SelectedItem));
                        if (rbOperatingPoint_No.Checked == true)
                        { cmd5.Parameters.AddWithValue("@CalculateOperatingPoint", "NO"); }
                        else if (rbOperatingPoint_Yes.Checked == true)
                        { cmd5.Parameters.AddWithValue("@CalculateOperatingPoint", "YES"); }
                    // The stored type is display text; the unit is again chosen by index in the
                    // block below.
                    cmd5.Parameters.AddWithValue("@OperatingPointType", cmbOperatingPoint.GetItemText(cmbOperatingPoint.SelectedItem));
                    cmd5.Parameters.AddWithValue("@OperatingPoint", txtOperatingPoint.Text);
                        // Same index-to-unit mapping as the insert path: -1 stores "NOT SELECTED",
                        // 3 stores an empty string, and the other indexes each read their own unit
                        // combo.
                        if (cmbOperatingPoint.SelectedIndex == -1)
                        { cmd5.Parameters.AddWithValue("@OperatingPointUnit", "NOT SELECTED"); }
                        else if (cmbOperatingPoint.SelectedIndex == 0)
                        { cmd5.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_Velocity.GetItemText(cmbOperatingPoint_CoolingAir_Velocity.SelectedItem)); }
                        else if (cmbOperatingPoint.SelectedIndex == 1)
                        { cmd5.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_VolumetricFlowRate.GetItemText(cmbOperatingPoint_CoolingAir_VolumetricFlowRate.SelectedItem)); }
                        else if (cmbOperatingPoint.SelectedIndex == 2)
                        { cmd5.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_MassFlowRate.GetItemText(cmbOperatingPoint_CoolingAir_MassFlowRate.SelectedItem)); }
                        else if (cmbOperatingPoint.SelectedIndex == 3)
                        { cmd5.Parameters.AddWithValue("@OperatingPointUnit", ""); }
                        else if (cmbOperatingPoint.SelectedIndex == 4)
                        { cmd5.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAirOffTemperature.GetItemText(cmbOperatingPoint_CoolingAirOffTemperature.SelectedItem)); }
                        else if (cmbOperatingPoint.SelectedIndex == 5)
                        { cmd5.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_PressureDrop.GetItemText(cmbOperatingPoint_CoolingAir_PressureDrop.SelectedItem)); }
                        else if (cmbOperatingPoint.SelectedIndex == 6)
                        { cmd5.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_HeatRejection.GetItemText(cmbOperatingPoint_HeatRejection.SelectedItem)); }
                        else if (cmbOperatingPoint.SelectedIndex == 7)
                        { cmd5.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolantOutletTemperature.GetItemText(cmbOperatingPoint_CoolantOutletTemperature.SelectedItem)); }
                    // The affected-row count returned by ExecuteNonQuery is not inspected before
                    // the confirmation is shown.
                    cmd5.ExecuteNonQuery();

                    // Update the textbox so that we don't overwrite this project by mistake again.
                    txtOldProjectName.Text = txtNewProjectName.Text;
                    // The old-name box already holds the new name at this point, so a later Save
                    // after a rename updates the renamed row.
                    MessageBox.Show("Project has been saved.", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // Closed only on success; the duplicate-name exit closes the connection before
                    // its own return.
                    cn.Close();                  
                }
            }
        }

        /// <summary>
        /// Saves the current form values as an additional row under a name entered in a SaveAs
        /// dialog, leaving the stored row named in txtOldProjectName as it was last saved.
        /// </summary>
        private void btnFile_SaveAs_Click(object sender, EventArgs e)
        {
            // Condition #1
            // User hasn't provided a project name to save with. Give an error.
            if (String.IsNullOrWhiteSpace(txtNewProjectName.Text) == true)
            {
                // A blank name box is refused before any dialog is shown.
                MessageBox.Show("Please enter a Project Name.", "Error Code: PR-01", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Condition #2
                // Project is new and has not been saved into the library. Thus ask the user to save it first.
                if (String.IsNullOrWhiteSpace(txtOldProjectName.Text) == true)
                {
                    // Save As needs a stored project, shown by a non-blank txtOldProjectName, so a
                    // project that has never been saved is sent back to the Save button.
                    MessageBox.Show("Please first save the Project into the Library using the Save button.", "Error Code: PR-03", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // Save the project
                    SaveAs input = new SaveAs();
                    // ShowDialog blocks until the SaveAs form closes; its DialogResult is not
                    // checked, and the chosen name is read from Results.NewProjectName instead.
                    input.ShowDialog();
                    // A blank or whitespace-only name ends the handler before the DataDirectory
                    // setup or any connection is made.
                    if (String.IsNullOrWhiteSpace(Results.NewProjectName) == true) { return; }

                    // Make sure the connection string picks up the data source from the writeable location.
                    AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));

                    // Open sql connection.
                    SqlCeConnection cn = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
                    // Opened only after a usable name has come back from the dialog, and closed at
                    // the end of this branch.
                    cn.Open();

                    // Same column list as the insert in the Save handler, but the row name is
                    // taken from the dialog result instead of txtNewProjectName.
                    SqlCeCommand cmd6 = new SqlCeCommand("INSERT INTO [Project](ProjectName, Notes, CoreHeight, CoreHeightUnit, CoreWidth, CoreWidthUnit, NumberOfPasses, Core, CoolantFluid, CoolantInletTemperature, CoolantInletTemperatureUnit, CoolantFlowRateType, CoolantFlowRate, CoolantFlowRateUnit, AmbientPressure, AmbientPressureUnit, CoolingAirOnTemperature, CoolingAirOnTemperatureUnit, CalculateOperatingPoint, OperatingPointType, OperatingPoint, OperatingPointUnit) VALUES(@ProjectName, @Notes, @CoreHeight, @CoreHeightUnit, @CoreWidth, @CoreWidthUnit, @NumberOfPasses, @Core, @CoolantFluid, @CoolantInletTemperature, @CoolantInletTemperatureUnit, @CoolantFlowRateType, @CoolantFlowRate, @CoolantFlowRateUnit, @AmbientPressure, @AmbientPressureUnit, @CoolingAirOnTemperature, @CoolingAirOnTemperatureUnit, @CalculateOperatingPoint, @OperatingPointType, @OperatingPoint, @OperatingPointUnit)", cn);
                    // Only the name comes from the dialog; every other value is read from the
                    // form, so the new row copies what is on screen now, including edits not yet
                    // saved to the original row.
                    cmd6.Parameters.AddWithValue("@ProjectName", Results.NewProjectName);
                    cmd6.Parameters.AddWithValue("@Notes", txtNotes.Text);
                    cmd6.Parameters.AddWithValue("@CoreHeight", txtCoreHeight.Text);
                    cmd6.Parameters.AddWithValue("@CoreHeightUnit", cmbCoreHeightUnit.GetItemText(cmbCoreHeightUnit.SelectedItem));
                    cmd6.Parameters.AddWithValue("@CoreWidth", txtCoreWidth.Text);
                    cmd6.Parameters.AddWithValue("@CoreWidthUnit", cmbCoreWidthUnit.GetItemText(cmbCoreWidthUnit.SelectedItem));
                    cmd6.Parameters.AddWithValue("@NumberOfPasses", cmbNumberOfPasses.GetItemText(cmbNumberOfPasses.SelectedItem));
                    cmd6.Parameters.AddWithValue("@Core", cmbCore.GetItemText(cmbCore.SelectedItem));
                    cmd6.Parameters.AddWithValue("@CoolantFluid", cmbCoolantFluid.GetItemText(cmbCoolantFluid.SelectedItem));
                    cmd6.Parameters.AddWithValue("@CoolantInletTemperature", txtCoolantInletTemperature.Text);
                    cmd6.Parameters.AddWithValue("@CoolantInletTemperatureUnit", cmbCoolantInletTemperatureUnit.GetItemText(cmbCoolantInletTemperatureUnit.SelectedItem));
                    cmd6.Parameters.AddWithValue("@CoolantFlowRateType", cmbCoolantFlowRateType.GetItemText(cmbCoolantFlowRateType.SelectedItem));
                    cmd6.Parameters.AddWithValue("@CoolantFlowRate", txtCoolantFlowRate.Text);
                    // Flow-rate unit chosen by type index as in Save: 0 reads the volumetric unit
                    // list, 1 the mass unit list.
                    if (cmbCoolantFlowRateType.SelectedIndex == 0)
                    { cmd6.Parameters.AddWithValue("@CoolantFlowRateUnit", cmbCoolantVolumetricFlowRateUnit.GetItemText(cmbCoolantVolumetricFlowRateUnit.SelectedItem)); }
                    else if (cmbCoolantFlowRateType.SelectedIndex == 1)
                    { cmd6.Parameters.AddWithValue("@CoolantFlowRateUnit", cmbCoolantMassFlowRateUnit.GetItemText(cmbCoolantMassFlowRateUnit.SelectedItem)); }
                    cmd6.Parameters.AddWithValue("@AmbientPressure", txtAmbientPressure.Text);
                    cmd6.Parameters.AddWithValue("@AmbientPressureUnit", cmbAmbientPressureUnit.GetItemText(cmbAmbientPressureUnit.SelectedItem));
                    cmd6.Parameters.AddWithValue("@CoolingAirOnTemperature", txtAirOnTemperature.Text);
                    cmd6.Parameters.AddWithValue("@CoolingAirOnTemperatureUnit", cmbAirOnTemperatureUnit.GetItemText(cmbAirOnTemperatureUnit.SelectedItem));
                    // Converts the radio-button choice to "NO" or "YES", matching the values
                    // written by Save.
                    if (rbOperatingPoint_No.Checked == true)
                    { cmd6.Parameters.AddWithValue("@CalculateOperatingPoint", "NO"); }
                    else if (rbOperatingPoint_Yes.Checked == true)
                    { cmd6.Parameters.AddWithValue("@CalculateOperatingPoint", "YES"); }
                    cmd6.Parameters.AddWithValue("@OperatingPointType", cmbOperatingPoint.GetItemText(cmbOperatingPoint.SelectedItem));
                    cmd6.Parameters.AddWithValue("@OperatingPoint", txtOperatingPoint.Text);
                    // Same operating-point unit mapping as in Save: -1 stores "NOT SELECTED", 3 an
                    // empty string, the other indexes their own unit combo.
                    if (cmbOperatingPoint.SelectedIndex == -1)
                    { cmd6.Parameters.AddWithValue("@OperatingPointUnit", "NOT SELECTED"); }
                    else if (cmbOperatingPoint.SelectedIndex == 0)
                    { cmd6.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_Velocity.GetItemText(cmbOperatingPoint_CoolingAir_Velocity.SelectedItem)); }
                    else if (cmbOperatingPoint.SelectedIndex == 1)
                    { cmd6.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_VolumetricFlowRate.GetItemText(cmbOperatingPoint_CoolingAir_VolumetricFlowRate.SelectedItem)); }
                    else if (cmbOperatingPoint.SelectedIndex == 2)
                    { cmd6.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_MassFlowRate.GetItemText(cmbOperatingPoint_CoolingAir_MassFlowRate.SelectedItem)); }
                    else if (cmbOperatingPoint.SelectedIndex == 3)
                    { cmd6.Parameters.AddWithValue("@OperatingPointUnit", ""); }
                    else if (cmbOperatingPoint.SelectedIndex == 4)
                    { cmd6.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAirOffTemperature.GetItemText(cmbOperatingPoint_CoolingAirOffTemperature.SelectedItem)); }
                    else if (cmbOperatingPoint.SelectedIndex == 5)
                    { cmd6.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_PressureDrop.GetItemText(cmbOperatingPoint_CoolingAir_PressureDrop.SelectedItem)); }
                    else if (cmbOperatingPoint.SelectedIndex == 6)
                    { cmd6.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_HeatRejection.GetItemText(cmbOperatingPoint_HeatRejection.SelectedItem)); }
                    else if (cmbOperatingPoint.SelectedIndex == 7)
                    { cmd6.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolantOutletTemperature.GetItemText(cmbOperatingPoint_CoolantOutletTemperature.SelectedItem)); }
                    
                    // The form state below changes only if this insert returns without throwing.
                    cmd6.ExecuteNonQuery();

                    // Update the textbox so that we don't overwrite this project by mistake again.
                    txtOldProjectName.Text = Results.NewProjectName;
                    // Both boxes now name the copy, so a later Save takes the update branch
                    // against the copy, and its lookup passes because the new and old names are
                    // equal.
                    txtNewProjectName.Text = Results.NewProjectName;
                    
                    // Shown once both name boxes point at the new row.
                    MessageBox.Show("Project has been saved.", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Closed only on the success path; nothing above this line in the branch
                    // closes the connection.
                    cn.Close();              
                }
            }
        }
    }
}
