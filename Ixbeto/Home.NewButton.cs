/*
 * Resets the Home form to a blank project when New is pressed, first offering to save what it
 * holds. A save inserts a Project row when txtOldProjectName is empty, and otherwise updates the
 * row stored under that old name; either way it refuses a name that another row already has. The
 * reset clears the inputs, reloads the core list from the Core table and reads the whole Unit
 * table. It then uses row 0 or row 1, chosen by Properties.Settings.Default.Unit, to relabel three
 * grids and preselect input units. The grid code exists in six copies that must stay alike.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Data;
using System.Data.SqlServerCe;
using System.Configuration;
using System.Drawing;

namespace Ixbeto
{
    public partial class Home : Form
    {
        /// <summary>
        /// Starts a blank project in the current unit system. If any of the ten checked fields hold
        /// text, the user is first asked to save: Yes saves and then clears, No clears without
        /// saving, Cancel leaves the form untouched. If every checked field is empty or whitespace,
        /// the form is cleared straight away with no prompt.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            // Only these ten inputs decide whether the form counts as holding data. Combo box
            // selections, the radio buttons and the grids are not checked, so a form with only
            // units chosen is cleared without a prompt.
            if (!(
                 string.IsNullOrWhiteSpace(txtOldProjectName.Text) &&
                 string.IsNullOrWhiteSpace(txtNewProjectName.Text) &&
                 string.IsNullOrWhiteSpace(txtNotes.Text) &&
                 string.IsNullOrWhiteSpace(txtCoreHeight.Text) &&
                 string.IsNullOrWhiteSpace(txtCoreWidth.Text) &&
                 string.IsNullOrWhiteSpace(txtCoolantInletTemperature.Text) &&
                 string.IsNullOrWhiteSpace(txtCoolantFlowRate.Text) &&
                 string.IsNullOrWhiteSpace(txtAmbientPressure.Text) &&
                 string.IsNullOrWhiteSpace(txtAirOnTemperature.Text) &&
                 string.IsNullOrWhiteSpace(txtOperatingPoint.Text)                 
                   ))
            {
                // YesNoCancel gives three outcomes, and each one is handled below: Cancel returns,
                // Yes saves then clears, and No clears only.
                DialogResult Result = MessageBox.Show("Would you like to save the existing Project?", "Confirmation", System.Windows.Forms.MessageBoxButtons.YesNoCancel,System.Windows.Forms.MessageBoxIcon.Error);

                // A YesNoCancel box also returns Cancel when the user presses Escape or closes the
                // dialog, so those actions keep the form as well. The else branch further down
                // acts only on No, so Yes is the one result that reaches the database.
                if (Result == System.Windows.Forms.DialogResult.Cancel)
                {
                    // Cancel leaves every field and grid exactly as it was.
                    return;
                }
                else if (Result == System.Windows.Forms.DialogResult.Yes)
                {
                    // An empty old name means this project has never been stored, so it is
                    // inserted. A filled old name means it was loaded or saved before, so the row
                    // with that old name is updated instead.
                    if (string.IsNullOrWhiteSpace(txtOldProjectName.Text))
                    {
                        // Save a new project

                        if (string.IsNullOrWhiteSpace(txtNewProjectName.Text))
                        {
                            // A name is required for both the insert and the lookup. Returning
                            // here keeps the current data on the form.
                            MessageBox.Show("Please enter a Project Name.", "Error Code: PR-01", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // No connection has been opened at this point, so returning needs no
                            // cleanup. The user can type a name and press New again to repeat the
                            // whole flow.
                            return;
                        }

                        // connect to database
                        AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
                        // The connection string is looked up by the name "CS" in the application
                        // configuration. A |DataDirectory| token in it would expand to the folder
                        // assigned just above. This connection belongs to the insert path only and
                        // is separate from the ones the reset code opens later.
                        SqlCeConnection myCeConnection = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
                        // The connection stays open for both the name lookup and the insert. The
                        // duplicate-name branch closes it before returning, and the close after
                        // the if-else covers the insert path.
                        myCeConnection.Open();
                        // One command variable serves both statements: it first holds the lookup,
                        // and is then replaced by the insert command, which starts with its own
                        // empty parameter list.
                        SqlCeCommand myCeCommand;

                        // check for Project existance
                        myCeCommand = new SqlCeCommand("SELECT * FROM [Project] where ProjectName = @ProjectName", myCeConnection);
                        // The name is matched exactly as typed, leading spaces included, because
                        // only an empty or all-whitespace name is refused above. For example, "
                        // Core A" with a leading space and "Core A" are looked up as different
                        // names.
                        myCeCommand.Parameters.AddWithValue("@ProjectName", txtNewProjectName.Text);
                        // Convert.ToInt32 turns a null scalar into 0, so Count is 0 exactly when
                        // no Project row has this name. That 0 is the only case that allows an
                        // insert.
                        Int32 Count = Convert.ToInt32(myCeCommand.ExecuteScalar());

                        // Project names act as the key for later updates, so a second row with the
                        // same name is refused here rather than inserted.
                        if (Count == 0)
                        {
                            // Store the record
                            {
                                // All 22 columns are filled from the form in one statement. Each
                                // placeholder is supplied below with AddWithValue under the same
                                // name. Text box contents go in as the strings typed, and nothing
                                // on this path parses or range-checks them.
                                myCeCommand = new SqlCeCommand("INSERT INTO [Project](ProjectName, Notes, CoreHeight, CoreHeightUnit, CoreWidth, CoreWidthUnit, NumberOfPasses, Core, CoolantFluid, CoolantInletTemperature, CoolantInletTemperatureUnit, CoolantFlowRateType, CoolantFlowRate, CoolantFlowRateUnit, AmbientPressure, AmbientPressureUnit, CoolingAirOnTemperature, CoolingAirOnTemperatureUnit, CalculateOperatingPoint, OperatingPointType, OperatingPoint, OperatingPointUnit) VALUES(@ProjectName, @Notes, @CoreHeight, @CoreHeightUnit, @CoreWidth, @CoreWidthUnit, @NumberOfPasses, @Core, @CoolantFluid, @CoolantInletTemperature, @CoolantInletTemperatureUnit, @CoolantFlowRateType, @CoolantFlowRate, @CoolantFlowRateUnit, @AmbientPressure, @AmbientPressureUnit, @CoolingAirOnTemperature, @CoolingAirOnTemperatureUnit, @CalculateOperatingPoint, @OperatingPointType, @OperatingPoint, @OperatingPointUnit)", myCeConnection);
                                // The stored name is the same text that the lookup above has just
                                // checked, so the check and the insert always agree on the name.
                                myCeCommand.Parameters.AddWithValue("@ProjectName", txtNewProjectName.Text);
                                // Notes are stored as entered, and a blank box stores an empty
                                // string.
                                myCeCommand.Parameters.AddWithValue("@Notes", txtNotes.Text);
                                // Core height is passed as the typed string. This handler never
                                // turns it into a number, and neither does the update path below.
                                myCeCommand.Parameters.AddWithValue("@CoreHeight", txtCoreHeight.Text);
                                // Units are stored as the combo box's displayed text rather than
                                // its index, so a stored unit does not depend on the order of the
                                // list items.
                                myCeCommand.Parameters.AddWithValue("@CoreHeightUnit", cmbCoreHeightUnit.GetItemText(cmbCoreHeightUnit.SelectedItem));
                                // Core width follows the same pattern as core height: the typed
                                // value and its unit text go into two separate columns.
                                myCeCommand.Parameters.AddWithValue("@CoreWidth", txtCoreWidth.Text);
                                myCeCommand.Parameters.AddWithValue("@CoreWidthUnit", cmbCoreWidthUnit.GetItemText(cmbCoreWidthUnit.SelectedItem));
                                // The number of passes is stored as its displayed text. The reset
                                // puts this list at index 0, so a project started with New and
                                // saved without touching it stores the first item's text.
                                myCeCommand.Parameters.AddWithValue("@NumberOfPasses", cmbNumberOfPasses.GetItemText(cmbNumberOfPasses.SelectedItem));
                                // The core is stored by the text shown in the list, not by its
                                // position in the list and not by any value from the Core row.
                                myCeCommand.Parameters.AddWithValue("@Core", cmbCore.GetItemText(cmbCore.SelectedItem));
                                // Coolant fluid is stored as text. The reset sets it to index 1,
                                // so an untouched new project saves that item's text.
                                myCeCommand.Parameters.AddWithValue("@CoolantFluid", cmbCoolantFluid.GetItemText(cmbCoolantFluid.SelectedItem));
                                myCeCommand.Parameters.AddWithValue("@CoolantInletTemperature", txtCoolantInletTemperature.Text);
                                myCeCommand.Parameters.AddWithValue("@CoolantInletTemperatureUnit", cmbCoolantInletTemperatureUnit.GetItemText(cmbCoolantInletTemperatureUnit.SelectedItem));
                                // The flow-rate type is stored as text, but the unit choice just
                                // below branches on its index. The list order and those index
                                // tests must therefore describe the same items.
                                myCeCommand.Parameters.AddWithValue("@CoolantFlowRateType", cmbCoolantFlowRateType.GetItemText(cmbCoolantFlowRateType.SelectedItem));
                                myCeCommand.Parameters.AddWithValue("@CoolantFlowRate", txtCoolantFlowRate.Text);
                                // Only one of the two coolant flow-rate unit lists applies, chosen
                                // by the flow-rate type: index 0 takes the volumetric unit and
                                // index 1 the mass unit. No other index adds @CoolantFlowRateUnit
                                // to the command.
                                if (cmbCoolantFlowRateType.SelectedIndex == 0)
                                {
                                    // Example: with the type at index 0, the unit shown in the
                                    // volumetric list is stored, and whatever the mass list shows
                                    // is ignored.
                                    myCeCommand.Parameters.AddWithValue("@CoolantFlowRateUnit", cmbCoolantVolumetricFlowRateUnit.GetItemText(cmbCoolantVolumetricFlowRateUnit.SelectedItem));
                                }
                                else if (cmbCoolantFlowRateType.SelectedIndex == 1)
                                {
                                    // Index 1 reads the mass list instead. Switching the type
                                    // therefore changes which list's selection is saved, even when
                                    // both lists hold a choice.
                                    myCeCommand.Parameters.AddWithValue("@CoolantFlowRateUnit", cmbCoolantMassFlowRateUnit.GetItemText(cmbCoolantMassFlowRateUnit.SelectedItem));
                                }
                                // Ambient pressure has its own unit list. It is a different
                                // control from the pressure-drop units that the grids read.
                                myCeCommand.Parameters.AddWithValue("@AmbientPressure", txtAmbientPressure.Text);
                                myCeCommand.Parameters.AddWithValue("@AmbientPressureUnit", cmbAmbientPressureUnit.GetItemText(cmbAmbientPressureUnit.SelectedItem));
                                // The air-on temperature input is stored under the
                                // CoolingAirOnTemperature columns, so the control name and the
                                // column name differ.
                                myCeCommand.Parameters.AddWithValue("@CoolingAirOnTemperature", txtAirOnTemperature.Text);
                                myCeCommand.Parameters.AddWithValue("@CoolingAirOnTemperatureUnit", cmbAirOnTemperatureUnit.GetItemText(cmbAirOnTemperatureUnit.SelectedItem));
                                // CalculateOperatingPoint is stored as the text "NO" or "YES",
                                // taken from whichever radio button is checked.
                                if (rbOperatingPoint_No.Checked == true)
                                {
                                    // The stored value is literal upper-case text, not a boolean,
                                    // so the column holds either "NO" or "YES" for this statement.
                                    myCeCommand.Parameters.AddWithValue("@CalculateOperatingPoint", "NO");
                                }
                                else if (rbOperatingPoint_Yes.Checked == true)
                                {
                                    // If neither radio button is checked, no
                                    // @CalculateOperatingPoint parameter is added to the command.
                                    myCeCommand.Parameters.AddWithValue("@CalculateOperatingPoint", "YES");
                                }
                                // The type column keeps the selected quantity's text. The unit
                                // column below is filled from a unit list that depends on which
                                // quantity that is.
                                myCeCommand.Parameters.AddWithValue("@OperatingPointType", cmbOperatingPoint.GetItemText(cmbOperatingPoint.SelectedItem));
                                // The operating-point value is stored as typed, whether
                                // operating-point calculation is switched on or off.
                                myCeCommand.Parameters.AddWithValue("@OperatingPoint", txtOperatingPoint.Text);
                                // The unit stored with the operating point depends on which
                                // quantity is selected, and each index reads its own unit list.
                                // With nothing selected (-1), the text "NOT SELECTED" is stored.
                                // Index 3 stores an empty unit. The index order must match the
                                // items of cmbOperatingPoint.
                                if (cmbOperatingPoint.SelectedIndex == -1)
                                {
                                    // Example: with no quantity chosen, the unit column gets the
                                    // literal marker text rather than the text of any unit list,
                                    // and none of the seven unit lists is read.
                                    myCeCommand.Parameters.AddWithValue("@OperatingPointUnit", "NOT SELECTED");
                                }
                                else if (cmbOperatingPoint.SelectedIndex == 0)
                                {
                                    // Example: with the quantity at index 0, the stored unit is
                                    // whatever the velocity unit list shows, and the other unit
                                    // lists are not read.
                                    myCeCommand.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_Velocity.GetItemText(cmbOperatingPoint_CoolingAir_Velocity.SelectedItem));
                                }
                                else if (cmbOperatingPoint.SelectedIndex == 1)
                                {
                                    // Index 1 takes the cooling-air volumetric flow-rate unit
                                    // list.
                                    myCeCommand.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_VolumetricFlowRate.GetItemText(cmbOperatingPoint_CoolingAir_VolumetricFlowRate.SelectedItem));
                                }
                                else if (cmbOperatingPoint.SelectedIndex == 2)
                                {
                                    // Index 2 takes the cooling-air mass flow-rate unit list. This
                                    // is a separate control from the coolant mass flow-rate unit
                                    // list used for the coolant flow rate above.
                                    myCeCommand.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_MassFlowRate.GetItemText(cmbOperatingPoint_CoolingAir_MassFlowRate.SelectedItem));
                                }
                                else if (cmbOperatingPoint.SelectedIndex == 3)
                                {
                                    // This operating-point type is stored with an empty unit
                                    // string.
                                    myCeCommand.Parameters.AddWithValue("@OperatingPointUnit", "");
                                }
                                else if (cmbOperatingPoint.SelectedIndex == 4)
                                {
                                    // Index 4 reads the air-off temperature unit list. Index 3,
                                    // just above, is the one quantity with no unit list at all.
                                    myCeCommand.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAirOffTemperature.GetItemText(cmbOperatingPoint_CoolingAirOffTemperature.SelectedItem));
                                }
                                else if (cmbOperatingPoint.SelectedIndex == 5)
                                {
                                    // Index 5 reads the air pressure-drop unit list.
                                    myCeCommand.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_PressureDrop.GetItemText(cmbOperatingPoint_CoolingAir_PressureDrop.SelectedItem));
                                }
                                else if (cmbOperatingPoint.SelectedIndex == 6)
                                {
                                    // Index 6 reads the heat-rejection unit list.
                                    myCeCommand.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_HeatRejection.GetItemText(cmbOperatingPoint_HeatRejection.SelectedItem));
                                }
                                else if (cmbOperatingPoint.SelectedIndex == 7)
                                {
                                    // Index 7 is the last case. An index of 8 or more adds no
                                    // @OperatingPointUnit parameter, so a new quantity in
                                    // cmbOperatingPoint needs a branch here and a matching branch
                                    // on the update path.
                                    myCeCommand.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolantOutletTemperature.GetItemText(cmbOperatingPoint_CoolantOutletTemperature.SelectedItem));
                                }
                                // The insert runs only after the name check above found no
                                // existing row with this name.
                                myCeCommand.ExecuteNonQuery();

                                // Display message of success in storing the record.
                                txtOldProjectName.Text = txtNewProjectName.Text;
                                // The message box is reached only after ExecuteNonQuery returns.
                                // An exception from the insert leaves the handler before this
                                // point, so the form is then neither confirmed nor cleared.
                                MessageBox.Show("Project has been saved.", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            }
                        }
                        else
                        {
                            // Returning here leaves the form unchanged, so the user can rename the
                            // project and press New again.
                            MessageBox.Show("Project Name already exists in the Library.", "Error Code: PR-02", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // The connection is closed here because the early return skips the
                            // close that follows the if-else.
                            myCeConnection.Close();
                            return;
                        }
                        // Only the successful insert reaches this close, because the
                        // duplicate-name branch closes the connection and returns on its own.
                        myCeConnection.Close();
                    }
                    else
                    {
                        // Updating an existing project

                        if (string.IsNullOrWhiteSpace(txtNewProjectName.Text))
                        {
                            // A renamed project still needs a non-empty name. Returning here keeps
                            // the data on the form.
                            MessageBox.Show("Please enter a Project Name.", "Error Code: PR-01", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // As on the insert path, this return comes before any connection
                            // exists, so there is nothing to close.
                            return;
                        }

                        // connect to database
                        AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
                        // The update path creates its own connection. It is closed either in the
                        // rename check or after the update has run.
                        SqlCeConnection myCeConnection = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
                        // The connection stays open across the rename check and the update, so
                        // both run against the same open connection.
                        myCeConnection.Open();
                        SqlCeCommand myCeCommand;

                        // A new name that another project already has is refused, as on the insert path.
                        myCeCommand = new SqlCeCommand("SELECT * FROM [Project] where ProjectName = @ProjectName AND ProjectName <> @UpdatedProjectName", myCeConnection);
                        // Example: a project stored as "A" and renamed to "B" makes this query
                        // look for rows named "B" other than "A". If such a row exists, the rename
                        // is refused.
                        myCeCommand.Parameters.AddWithValue("@ProjectName", txtNewProjectName.Text);
                        // Example: a project kept as "A" gives ProjectName = 'A' AND ProjectName
                        // <> 'A', which no row can satisfy. Saving under an unchanged name
                        // therefore always passes this check.
                        myCeCommand.Parameters.AddWithValue("@UpdatedProjectName", txtOldProjectName.Text);
                        // Any nonzero value counts as a name clash. A null result converts to 0
                        // and lets the update go ahead.
                        if (Convert.ToInt32(myCeCommand.ExecuteScalar()) != 0)
                        {
                            // The same PR-02 code and text as the insert path is shown, so both
                            // paths give the user the same message for a name that is taken.
                            MessageBox.Show("Project Name already exists in the Library.", "Error Code: PR-02", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // The connection is closed before returning, since the early return
                            // skips the close that follows the update.
                            myCeConnection.Close();
                            return;
                        }

                        // Store the record
                        {
                            // The SET list covers the same 22 columns as the insert, plus a 23rd
                            // parameter for the WHERE clause. Adding a column means changing both
                            // statements and both parameter lists.
                            myCeCommand = new SqlCeCommand("UPDATE [Project] SET ProjectName = @ProjectName, Notes = @Notes, CoreHeight = @CoreHeight, CoreHeightUnit = @CoreHeightUnit, CoreWidth = @CoreWidth, CoreWidthUnit = @CoreWidthUnit, NumberOfPasses = @NumberOfPasses, Core = @Core, CoolantFluid = @CoolantFluid, CoolantInletTemperature = @CoolantInletTemperature, CoolantInletTemperatureUnit = @CoolantInletTemperatureUnit, CoolantFlowRateType = @CoolantFlowRateType, CoolantFlowRate = @CoolantFlowRate, CoolantFlowRateUnit = @CoolantFlowRateUnit, AmbientPressure = @AmbientPressure, AmbientPressureUnit = @AmbientPressureUnit, CoolingAirOnTemperature = @CoolingAirOnTemperature, CoolingAirOnTemperatureUnit = @CoolingAirOnTemperatureUnit, CalculateOperatingPoint = @CalculateOperatingPoint, OperatingPointType = @OperatingPointType, OperatingPoint = @OperatingPoint, OperatingPointUnit = @OperatingPointUnit WHERE ProjectName = @UpdatedProjectName", myCeConnection);
                            // The WHERE clause matches on the name the project was stored under,
                            // so a project renamed in the form still updates its own row. The new
                            // name is written as part of the same statement.
                            myCeCommand.Parameters.AddWithValue("@UpdatedProjectName", txtOldProjectName.Text);
                            // The new name is the value written, while the old name added just
                            // above only locates the row. The placeholders are named, so the order
                            // of the AddWithValue calls does not decide which value goes where.
                            myCeCommand.Parameters.AddWithValue("@ProjectName", txtNewProjectName.Text);
                            // From here on the update takes every value from the same controls as
                            // the insert, so an unchanged form stores the same text on either
                            // path.
                            myCeCommand.Parameters.AddWithValue("@Notes", txtNotes.Text);
                            myCeCommand.Parameters.AddWithValue("@CoreHeight", txtCoreHeight.Text);
                            // The unit is again the displayed text of the selected item, as on the
                            // insert path.
                            myCeCommand.Parameters.AddWithValue("@CoreHeightUnit", cmbCoreHeightUnit.GetItemText(cmbCoreHeightUnit.SelectedItem));
                            myCeCommand.Parameters.AddWithValue("@CoreWidth", txtCoreWidth.Text);
                            myCeCommand.Parameters.AddWithValue("@CoreWidthUnit", cmbCoreWidthUnit.GetItemText(cmbCoreWidthUnit.SelectedItem));
                            // The number of passes, core and coolant fluid are overwritten with
                            // the current selections, even when the user never changed them.
                            myCeCommand.Parameters.AddWithValue("@NumberOfPasses", cmbNumberOfPasses.GetItemText(cmbNumberOfPasses.SelectedItem));
                            myCeCommand.Parameters.AddWithValue("@Core", cmbCore.GetItemText(cmbCore.SelectedItem));
                            myCeCommand.Parameters.AddWithValue("@CoolantFluid", cmbCoolantFluid.GetItemText(cmbCoolantFluid.SelectedItem));
                            myCeCommand.Parameters.AddWithValue("@CoolantInletTemperature", txtCoolantInletTemperature.Text);
                            myCeCommand.Parameters.AddWithValue("@CoolantInletTemperatureUnit", cmbCoolantInletTemperatureUnit.GetItemText(cmbCoolantInletTemperatureUnit.SelectedItem));
                            myCeCommand.Parameters.AddWithValue("@CoolantFlowRateType", cmbCoolantFlowRateType.GetItemText(cmbCoolantFlowRateType.SelectedItem));
                            // The flow rate is written as typed. Its unit comes from one of two
                            // lists, depending on the type just above.
                            myCeCommand.Parameters.AddWithValue("@CoolantFlowRate", txtCoolantFlowRate.Text);
                            // Same rule as the insert: the flow-rate type picks which unit list
                            // supplies @CoolantFlowRateUnit.
                            if (cmbCoolantFlowRateType.SelectedIndex == 0)
                            {
                                // Example: a project switched to index 0 before saving stores the
                                // volumetric list's unit, replacing whatever unit text the row
                                // held.
                                myCeCommand.Parameters.AddWithValue("@CoolantFlowRateUnit", cmbCoolantVolumetricFlowRateUnit.GetItemText(cmbCoolantVolumetricFlowRateUnit.SelectedItem));
                            }
                            else if (cmbCoolantFlowRateType.SelectedIndex == 1)
                            {
                                // Index 1 stores the mass list's unit instead.
                                myCeCommand.Parameters.AddWithValue("@CoolantFlowRateUnit", cmbCoolantMassFlowRateUnit.GetItemText(cmbCoolantMassFlowRateUnit.SelectedItem));
                            }
                            myCeCommand.Parameters.AddWithValue("@AmbientPressure", txtAmbientPressure.Text);
                            myCeCommand.Parameters.AddWithValue("@AmbientPressureUnit", cmbAmbientPressureUnit.GetItemText(cmbAmbientPressureUnit.SelectedItem));
                            myCeCommand.Parameters.AddWithValue("@CoolingAirOnTemperature", txtAirOnTemperature.Text);
                            myCeCommand.Parameters.AddWithValue("@CoolingAirOnTemperatureUnit", cmbAirOnTemperatureUnit.GetItemText(cmbAirOnTemperatureUnit.SelectedItem));
                            // Stored as the text "NO" or "YES", the same as the insert.
                            if (rbOperatingPoint_No.Checked == true)
                            {
                                // As on the insert, a checked No writes "NO", and with neither
                                // button checked no parameter is added.
                                myCeCommand.Parameters.AddWithValue("@CalculateOperatingPoint", "NO");
                            }
                            else if (rbOperatingPoint_Yes.Checked == true)
                            {
                                // A checked Yes writes "YES" to the existing row.
                                myCeCommand.Parameters.AddWithValue("@CalculateOperatingPoint", "YES");
                            }
                            // The quantity text and the value just below replace the row's
                            // previous operating point.
                            myCeCommand.Parameters.AddWithValue("@OperatingPointType", cmbOperatingPoint.GetItemText(cmbOperatingPoint.SelectedItem));
                            // The operating-point value is written as typed, with no check that a
                            // quantity is selected.
                            myCeCommand.Parameters.AddWithValue("@OperatingPoint", txtOperatingPoint.Text);
                            // Same index-to-unit mapping as the insert; both must stay in step
                            // with the items of cmbOperatingPoint.
                            if (cmbOperatingPoint.SelectedIndex == -1)
                            {
                                // The same marker text as the insert is written when no quantity
                                // is chosen, replacing any unit the row held before.
                                myCeCommand.Parameters.AddWithValue("@OperatingPointUnit", "NOT SELECTED");
                            }
                            else if (cmbOperatingPoint.SelectedIndex == 0)
                            {
                                // Index 0 reads the velocity unit list, as on the insert path.
                                myCeCommand.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_Velocity.GetItemText(cmbOperatingPoint_CoolingAir_Velocity.SelectedItem));
                            }
                            else if (cmbOperatingPoint.SelectedIndex == 1)
                            {
                                // Index 1 reads the air volumetric flow-rate unit list.
                                myCeCommand.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_VolumetricFlowRate.GetItemText(cmbOperatingPoint_CoolingAir_VolumetricFlowRate.SelectedItem));
                            }
                            else if (cmbOperatingPoint.SelectedIndex == 2)
                            {
                                // Index 2 reads the air mass flow-rate unit list.
                                myCeCommand.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_MassFlowRate.GetItemText(cmbOperatingPoint_CoolingAir_MassFlowRate.SelectedItem));
                            }
                            else if (cmbOperatingPoint.SelectedIndex == 3)
                            {
                                // This operating-point type is stored with an empty unit string.
                                myCeCommand.Parameters.AddWithValue("@OperatingPointUnit", "");
                            }
                            else if (cmbOperatingPoint.SelectedIndex == 4)
                            {
                                // Index 4 reads the air-off temperature unit list.
                                myCeCommand.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAirOffTemperature.GetItemText(cmbOperatingPoint_CoolingAirOffTemperature.SelectedItem));
                            }
                            else if (cmbOperatingPoint.SelectedIndex == 5)
                            {
                                // Index 5 reads the air pressure-drop unit list.
                                myCeCommand.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_PressureDrop.GetItemText(cmbOperatingPoint_CoolingAir_PressureDrop.SelectedItem));
                            }
                            else if (cmbOperatingPoint.SelectedIndex == 6)
                            {
                                // Index 6 reads the heat-rejection unit list.
                                myCeCommand.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_HeatRejection.GetItemText(cmbOperatingPoint_HeatRejection.SelectedItem));
                            }
                            else if (cmbOperatingPoint.SelectedIndex == 7)
                            {
                                // Index 7 is again the last case handled, so this mapping and the
                                // insert's must change together.
                                myCeCommand.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolantOutletTemperature.GetItemText(cmbOperatingPoint_CoolantOutletTemperature.SelectedItem));
                            }
                            // If no row has the old name, the update changes nothing, yet the
                            // success message below is still shown.
                            myCeCommand.ExecuteNonQuery();

                            // Display message of success in storing the record.
                            txtOldProjectName.Text = txtNewProjectName.Text;
                            MessageBox.Show("Project has been saved.", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // The update path closes its connection only after the modal message
                            // box has been dismissed, so the connection stays open while the
                            // message is on screen.
                            myCeConnection.Close();

                        }
                    }

                    // Start new project
                    txtOldProjectName.Text = "";
                    // From here on the Yes branch runs the same reset as the No branch and the
                    // no-prompt branch, and the three resets must be kept alike.
                    txtNewProjectName.Text = "";
                    txtNotes.Text = "";
                    // Text boxes are emptied and their unit lists set to -1, so no unit shows
                    // until the unit block below preselects one.
                    txtCoreHeight.Text = "";
                    // Index -1 means no selection; the unit block below may set a unit again from
                    // the Unit table.
                    cmbCoreHeightUnit.SelectedIndex = -1;
                    txtCoreWidth.Text = "";
                    // The core width unit is cleared the same way and is later preselected from
                    // the same length column as the height unit.
                    cmbCoreWidthUnit.SelectedIndex = -1;
                    // Number of passes is reset to its first item rather than left empty, so a new
                    // project always has a pass count selected.
                    cmbNumberOfPasses.SelectedIndex = 0;

                    // DataDirectory is set before each connection so that the "CS" connection
                    // string resolves its database file under the user's roaming application data
                    // folder.
                    AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
                    // The core list is read over a connection of its own, which is opened and
                    // closed around this step only.
                    SqlCeConnection myCeConnection5 = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
                    myCeConnection5.Open();
                    // SELECT * returns every column, and only the second one, by position, is
                    // used. A change in the Core table's column order therefore changes what the
                    // list shows.
                    SqlCeCommand myCeCommand5 = new SqlCeCommand("SELECT * FROM [Core]", myCeConnection5);
                    SqlCeDataAdapter myCeDataAdapter = new SqlCeDataAdapter();
                    myCeDataAdapter.SelectCommand = myCeCommand5;
                    DataTable dbDataSet = new DataTable();
                    myCeDataAdapter.Fill(dbDataSet);
                    // Clearing first keeps the core list from gaining duplicate entries each time
                    // New is pressed.
                    cmbCore.Items.Clear();
                    // ExecuteReader runs the same SELECT again. Each row read adds one item, in
                    // the order the rows come back.
                    SqlCeDataReader sqlCeDataReader = myCeCommand5.ExecuteReader();
                    // An empty Core table leaves the list empty, so no core can be chosen after
                    // New.
                    while (sqlCeDataReader.Read())
                    {
                        // The core list is rebuilt from the second column of each Core row, so
                        // that column must hold the display name. Saved projects store that text
                        // in the Core field.
                        cmbCore.Items.Add(sqlCeDataReader[1].ToString());
                    }
                    // Clearing the items has also dropped the selection, so no core is selected
                    // when the reset finishes.
                    myCeConnection5.Close();

                    // The coolant fluid is reset to its second item (index 1), while the
                    // cooling-air fluid below is reset to its first item (index 0).
                    cmbCoolantFluid.SelectedIndex = 1;
                    // The coolant inlet temperature is emptied, and its unit is cleared on the
                    // next line until the unit block below preselects it.
                    txtCoolantInletTemperature.Text = "";
                    // Its unit is later preselected from the same Unit column that labels the
                    // coolant temperature rows of the operating-point grid.
                    cmbCoolantInletTemperatureUnit.SelectedIndex = -1;
                    // The flow-rate type is reset to index 0 before the unit block runs. This
                    // means the unit code below always selects a volumetric coolant unit after
                    // New.
                    cmbCoolantFlowRateType.SelectedIndex = 0;
                    // The flow-rate value is emptied while the type stays at index 0.
                    txtCoolantFlowRate.Text = "";
                    // Both coolant unit lists are cleared, but only the volumetric one is
                    // preselected again below, because the type is at 0.
                    cmbCoolantVolumetricFlowRateUnit.SelectedIndex = -1;
                    // The mass list stays at -1 after New unless the user picks a unit.
                    cmbCoolantMassFlowRateUnit.SelectedIndex = -1;

                    cmbCoolingAirFluid.SelectedIndex = 0;
                    // Ambient pressure and air-on temperature are emptied along with their units,
                    // which the unit block below preselects.
                    txtAmbientPressure.Text = "";
                    cmbAmbientPressureUnit.SelectedIndex = -1;
                    txtAirOnTemperature.Text = "";
                    // After this step every unit list on the form is at -1, and the unit block
                    // below sets them again.
                    cmbAirOnTemperatureUnit.SelectedIndex = -1;

                    // New projects start with operating-point calculation switched off.
                    rbOperatingPoint_No.Checked = true;

                    // A separate connection serves the Unit table, because the core connection
                    // above is already closed.
                    AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
                    SqlCeConnection myCeConnection4 = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
                    myCeConnection4.Open();
                    // The query has no ORDER BY. The positional reads of Rows[0] and Rows[1]
                    // therefore depend on the order in which the database returns the rows.
                    SqlCeCommand myCeCommand4 = new SqlCeCommand("SELECT * FROM [Unit]", myCeConnection4);
                    SqlCeDataAdapter myCeDataAdapter4 = new SqlCeDataAdapter();
                    myCeDataAdapter4.SelectCommand = myCeCommand4;
                    // If Properties.Settings.Default.Unit is neither 0 nor 1, neither block below
                    // runs. The grids then keep their previous rows and headers, and the unit
                    // lists stay at -1 from the reset above.
                    DataTable dbDataSet4 = new DataTable();
                    // Unit rows are picked by position: row 0 for unit system 0 and row 1 for unit
                    // system 1. The table must therefore return those two rows in that order, and
                    // each must have at least 35 columns, since index 34 is read.
                    myCeDataAdapter4.Fill(dbDataSet4);

                    // change the unit labels

                    if (Properties.Settings.Default.Unit == 0)
                    {

                        // Operating Point Data Grid

                        dgvOperatingPointData.Rows.Clear();
                        // The operating-point grid has 21 fixed rows. Rows 1 and 11 have no label
                        // and act as blank spacers between sections. The row indexes below must
                        // match this layout.
                        dgvOperatingPointData.RowCount = 21;

                        /*
                        * set the row headers
                        */

                        // Notes
                        dgvOperatingPointData.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                        // Heat Rejection Section

                        dgvOperatingPointData.Rows[0].Cells[0].Value = "  Heat Rejection";

                        // Cooling Air Section

                        dgvOperatingPointData.Rows[2].Cells[0].Value = "  COOLING AIR";
                        // A new style object is built on each press of New. Its bold font is
                        // derived from the grid's current font, so it keeps the grid's family and
                        // size.
                        DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
                        // The Font constructor used here copies the family and size and applies
                        // only the bold style.
                        dataGridViewCellStyle2.Font = new System.Drawing.Font(dgvOperatingPointData.Font, FontStyle.Bold);
                        // Bold row styles mark section heading rows such as "COOLING AIR".
                        dgvOperatingPointData.Rows[2].DefaultCellStyle = dataGridViewCellStyle2;
                        // Only cells 0 and 2 of each row are written. After Rows.Clear and
                        // RowCount, cell 1 starts empty for every row.
                        dgvOperatingPointData.Rows[3].Cells[0].Value = "  Air-On Temperature";
                        dgvOperatingPointData.Rows[4].Cells[0].Value = "  Air-Off Temperature";
                        // Both ΔT rows take the temperature unit of their section, as set in the
                        // unit block below.
                        dgvOperatingPointData.Rows[5].Cells[0].Value = "  ΔT";
                        dgvOperatingPointData.Rows[6].Cells[0].Value = "  Velocity";
                        dgvOperatingPointData.Rows[7].Cells[0].Value = "  Volumetric Flow Rate";
                        dgvOperatingPointData.Rows[8].Cells[0].Value = "  Mass Flow Rate";
                        // Both Reynolds number rows get an empty unit cell further down.
                        dgvOperatingPointData.Rows[9].Cells[0].Value = "  Reynolds Number";
                        dgvOperatingPointData.Rows[10].Cells[0].Value = "  Pressure Drop";

                        // Coolant Section

                        dgvOperatingPointData.Rows[12].Cells[0].Value = "  COOLANT";
                        DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
                        dataGridViewCellStyle2.Font = new System.Drawing.Font(dgvOperatingPointData.Font, FontStyle.Bold);
                        // The coolant heading reuses the same bold style as the cooling-air
                        // heading.
                        dgvOperatingPointData.Rows[12].DefaultCellStyle = dataGridViewCellStyle2;
                        // The coolant rows 13 to 20 mirror the cooling-air rows 3 to 10 in the
                        // same order, ten rows lower. For example, air velocity is row 6 and
                        // coolant velocity is row 16.
                        dgvOperatingPointData.Rows[13].Cells[0].Value = "  Inlet Temperature";
                        dgvOperatingPointData.Rows[14].Cells[0].Value = "  Outlet Temperature";
                        dgvOperatingPointData.Rows[15].Cells[0].Value = "  ΔT";
                        dgvOperatingPointData.Rows[16].Cells[0].Value = "  Velocity";
                        dgvOperatingPointData.Rows[17].Cells[0].Value = "  Volumetric Flow Rate";
                        dgvOperatingPointData.Rows[18].Cells[0].Value = "  Mass Flow Rate";
                        dgvOperatingPointData.Rows[19].Cells[0].Value = "  Reynolds Number";
                        dgvOperatingPointData.Rows[20].Cells[0].Value = "  Pressure Drop";

                        /*
                         * unit labels
                         */

                        // Heat Rejection Section
                        dgvOperatingPointData.Rows[0].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[34];

                        // Cooling Air Section
                        dgvOperatingPointData.Rows[3].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[22];
                        // Air-on, air-off and air ΔT all read column 22, the same column used to
                        // preselect the air-on temperature unit list.
                        dgvOperatingPointData.Rows[4].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[22];
                        dgvOperatingPointData.Rows[5].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[22];
                        // Velocity, volumetric flow and mass flow read columns 28, 30 and 32. The
                        // results grid headers below use the same three columns.
                        dgvOperatingPointData.Rows[6].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[28];
                        dgvOperatingPointData.Rows[7].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[30];
                        dgvOperatingPointData.Rows[8].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[32];
                        // Reynolds number is dimensionless, so its unit cell is left empty.
                        dgvOperatingPointData.Rows[9].Cells[2].Value = "";
                        // Air pressure drop reads column 26, the same column as the results header
                        // for air pressure drop.
                        dgvOperatingPointData.Rows[10].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[26];

                        // Coolant Section
                        dgvOperatingPointData.Rows[13].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[10];
                        // Each cooling-air unit column is exactly 12 above its coolant
                        // counterpart. Temperature is 22 and 10, pressure drop 26 and 14, velocity
                        // 28 and 16, volumetric flow 30 and 18, and mass flow 32 and 20.
                        dgvOperatingPointData.Rows[14].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[10];
                        dgvOperatingPointData.Rows[15].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[10];
                        // Coolant velocity reads column 16. Columns 18 and 20, on the next rows,
                        // also preselect the two coolant flow-rate unit lists.
                        dgvOperatingPointData.Rows[16].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[16];
                        dgvOperatingPointData.Rows[17].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[18];
                        dgvOperatingPointData.Rows[18].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[20];
                        dgvOperatingPointData.Rows[19].Cells[2].Value = "";
                        // Coolant pressure drop reads column 14. Across this method only
                        // even-numbered columns from 2 to 34 are read, and column 12 is never
                        // read.
                        dgvOperatingPointData.Rows[20].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[14];

                        // Geometry Data Grid

                        dgvGeometryData.Rows.Clear();
                        // The geometry grid has 15 fixed rows, with row 6 left as a spacer. The
                        // unit cells below address rows by index, so adding a row means
                        // renumbering them.
                        dgvGeometryData.RowCount = 15;

                        /*
                        * set the row headers
                        */

                        // Notes
                        dgvGeometryData.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                        // Core Dimensions Section

                        dgvGeometryData.Rows[0].Cells[0].Value = "  CORE DIMENSIONS";
                        DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
                        dataGridViewCellStyle4.Font = new System.Drawing.Font(dgvGeometryData.Font, FontStyle.Bold);
                        // The geometry section headings also reuse the bold style made for the
                        // operating-point grid.
                        dgvGeometryData.Rows[0].DefaultCellStyle = dataGridViewCellStyle2;
                        // Rows 1 to 5 list the core dimensions and counts under the bold heading
                        // in row 0.
                        dgvGeometryData.Rows[1].Cells[0].Value = "  Core Height";
                        dgvGeometryData.Rows[2].Cells[0].Value = "  Core Width (Calculated)";
                        dgvGeometryData.Rows[3].Cells[0].Value = "  Core Depth";
                        dgvGeometryData.Rows[4].Cells[0].Value = "  Number of Tube Rows";
                        // Row 6 is left without a label so that it separates the two geometry
                        // sections.
                        dgvGeometryData.Rows[5].Cells[0].Value = "  Number of Passes";

                        // Calculated Core Data Section

                        dgvGeometryData.Rows[7].Cells[0].Value = "  CALCULATED CORE DATA";
                        DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
                        dataGridViewCellStyle5.Font = new System.Drawing.Font(dgvGeometryData.Font, FontStyle.Bold);
                        // Both geometry headings, like the two operating-point headings, are given
                        // the bold style object created for the COOLING AIR row.
                        dgvGeometryData.Rows[7].DefaultCellStyle = dataGridViewCellStyle2;
                        // Rows 8 to 14 hold the calculated core values under the heading in row 7.
                        dgvGeometryData.Rows[8].Cells[0].Value = "  Number of Tubes";
                        dgvGeometryData.Rows[9].Cells[0].Value = "  Number of Fins";
                        dgvGeometryData.Rows[10].Cells[0].Value = "  Core Frontal Area";
                        dgvGeometryData.Rows[11].Cells[0].Value = "  Mass of Tubes";
                        dgvGeometryData.Rows[12].Cells[0].Value = "  Mass of Fins";
                        dgvGeometryData.Rows[13].Cells[0].Value = "  Core Mass";
                        // Coolant volume is the last row, so the 15-row count set above ends
                        // exactly here.
                        dgvGeometryData.Rows[14].Cells[0].Value = "  Coolant Volume";

                        /*
                         * unit labels
                         */

                        // Geometry Data Grid
                        dgvGeometryData.Rows[0].Cells[2].Value = "";
                        // Height, width and depth share the length unit in column 2, which is the
                        // same unit preselected for the core height and width inputs below.
                        dgvGeometryData.Rows[1].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[2];
                        dgvGeometryData.Rows[2].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[2];
                        // Core depth has no input box in this handler, yet its row is labelled
                        // with the same length unit.
                        dgvGeometryData.Rows[3].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[2];
                        // Counts such as tube rows, passes, tubes and fins have no unit, so these
                        // cells stay empty.
                        dgvGeometryData.Rows[4].Cells[2].Value = "";
                        dgvGeometryData.Rows[5].Cells[2].Value = "";
                        // Row 6 is the spacer and row 7 is the CALCULATED CORE DATA heading, so
                        // both get empty unit cells.
                        dgvGeometryData.Rows[6].Cells[2].Value = "";
                        dgvGeometryData.Rows[7].Cells[2].Value = "";
                        dgvGeometryData.Rows[8].Cells[2].Value = "";
                        dgvGeometryData.Rows[9].Cells[2].Value = "";
                        // Core frontal area reads column 4.
                        dgvGeometryData.Rows[10].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[4];
                        // The tube, fin and core masses all share the mass unit in column 6.
                        dgvGeometryData.Rows[11].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[6];
                        // Mass of fins shares column 6 with the tube and core mass rows.
                        dgvGeometryData.Rows[12].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[6];
                        dgvGeometryData.Rows[13].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[6];
                        // Coolant volume reads column 8.
                        dgvGeometryData.Rows[14].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[8];

                        // Data Data Grid
                        dgvData.Rows.Clear();
                        // The results grid is reset to 150 empty rows. Its ten columns are fixed,
                        // and only their headers change with the unit system.
                        dgvData.RowCount = 150;

                        // Cooling Air
                        dgvData.Columns[0].HeaderText = "Cooling Air Vel.\r\n(" + dbDataSet4.Rows[0].ItemArray[28] + ")";
                        // Example: if row 0, column 30 holds the text U, this header reads
                        // "Cooling Air Vol. Flow Rate" on one line and "(U)" on the next. A DBNull
                        // cell converts to an empty string, giving "()".
                        dgvData.Columns[1].HeaderText = "Cooling Air Vol. Flow Rate\r\n(" + dbDataSet4.Rows[0].ItemArray[30] + ")";
                        dgvData.Columns[2].HeaderText = "Cooling Air Mass Flow Rate\r\n(" + dbDataSet4.Rows[0].ItemArray[32] + ")";
                        // The heat rejection header uses column 34, the same column as the heat
                        // rejection unit cell in the operating-point grid.
                        dgvData.Columns[3].HeaderText = "Heat Rej.\r\n(" + dbDataSet4.Rows[0].ItemArray[34] + ")";
                        dgvData.Columns[4].HeaderText = "Cooling Air-Off Temp.\r\n(" + dbDataSet4.Rows[0].ItemArray[22] + ")";
                        dgvData.Columns[5].HeaderText = "Cooling Air Press. Drop\r\n(" + dbDataSet4.Rows[0].ItemArray[26] + ")";
                        // Both Reynolds headers are fixed text with no unit brackets.
                        dgvData.Columns[6].HeaderText = "Cooling Air Reynolds No.";

                        // Coolant
                        dgvData.Columns[7].HeaderText = "Coolant Outlet Temp.\r\n(" + dbDataSet4.Rows[0].ItemArray[10] + ")";
                        // The coolant pressure-drop header reads column 14, the same as row 20 of
                        // the operating-point grid.
                        dgvData.Columns[8].HeaderText = "Coolant Press. Drop\r\n(" + dbDataSet4.Rows[0].ItemArray[14] + ")";
                        // This is the tenth and last column. The header assignments above must
                        // match the grid's ten columns by position.
                        dgvData.Columns[9].HeaderText = "Coolant Reynolds No.";

                        // SelectedItem only takes effect if the list already holds an item equal
                        // to the Unit table value. Otherwise the combo box keeps the -1 selection
                        // set earlier.
                        cmbCoreHeightUnit.SelectedItem = dbDataSet4.Rows[0].ItemArray[2];
                        // Core width is preselected from the same length column as core height.
                        cmbCoreWidthUnit.SelectedItem = dbDataSet4.Rows[0].ItemArray[2];
                        // The coolant inlet unit comes from column 10, which also labels the
                        // coolant temperature rows of the operating-point grid.
                        cmbCoolantInletTemperatureUnit.SelectedItem = dbDataSet4.Rows[0].ItemArray[10];
                        // Only the unit list matching the current flow-rate type is preselected.
                        // Since the type was just reset to 0, this is the volumetric list.
                        if (cmbCoolantFlowRateType.SelectedIndex == 0)
                        {
                            // Column 18 also labels the coolant volumetric flow row of the
                            // operating-point grid.
                            cmbCoolantVolumetricFlowRateUnit.SelectedItem = dbDataSet4.Rows[0].ItemArray[18];
                        }
                        else if (cmbCoolantFlowRateType.SelectedIndex == 1)
                        {
                            cmbCoolantMassFlowRateUnit.SelectedItem = dbDataSet4.Rows[0].ItemArray[20];
                        }
                        // Ambient pressure uses column 24, which is a different column from the
                        // air pressure-drop unit in column 26.
                        cmbAmbientPressureUnit.SelectedItem = dbDataSet4.Rows[0].ItemArray[24];
                        // The air-on temperature unit shares column 22 with the air temperature
                        // rows of the operating-point grid.
                        cmbAirOnTemperatureUnit.SelectedItem = dbDataSet4.Rows[0].ItemArray[22];
                    }
                    else if (Properties.Settings.Default.Unit == 1)
                    {

                        // Operating Point Data Grid

                        dgvOperatingPointData.Rows.Clear();
                        // The layout is identical to the unit-system-0 block, and only the Unit
                        // row index changes from 0 to 1. Any label or row change must be copied
                        // here.
                        dgvOperatingPointData.RowCount = 21;

                        /*
                        * set the row headers
                        */

                        // Notes
                        dgvOperatingPointData.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                        // Heat Rejection Section

                        dgvOperatingPointData.Rows[0].Cells[0].Value = "  Heat Rejection";

                        // Cooling Air Section

                        dgvOperatingPointData.Rows[2].Cells[0].Value = "  COOLING AIR";
                        DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
                        dataGridViewCellStyle2.Font = new System.Drawing.Font(dgvOperatingPointData.Font, FontStyle.Bold);
                        // The heading rows again share one bold style object built from the grid's
                        // font.
                        dgvOperatingPointData.Rows[2].DefaultCellStyle = dataGridViewCellStyle2;
                        dgvOperatingPointData.Rows[3].Cells[0].Value = "  Air-On Temperature";
                        dgvOperatingPointData.Rows[4].Cells[0].Value = "  Air-Off Temperature";
                        dgvOperatingPointData.Rows[5].Cells[0].Value = "  ΔT";
                        dgvOperatingPointData.Rows[6].Cells[0].Value = "  Velocity";
                        dgvOperatingPointData.Rows[7].Cells[0].Value = "  Volumetric Flow Rate";
                        dgvOperatingPointData.Rows[8].Cells[0].Value = "  Mass Flow Rate";
                        dgvOperatingPointData.Rows[9].Cells[0].Value = "  Reynolds Number";
                        dgvOperatingPointData.Rows[10].Cells[0].Value = "  Pressure Drop";

                        // Coolant Section

                        dgvOperatingPointData.Rows[12].Cells[0].Value = "  COOLANT";
                        DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
                        dataGridViewCellStyle2.Font = new System.Drawing.Font(dgvOperatingPointData.Font, FontStyle.Bold);
                        dgvOperatingPointData.Rows[12].DefaultCellStyle = dataGridViewCellStyle2;
                        dgvOperatingPointData.Rows[13].Cells[0].Value = "  Inlet Temperature";
                        dgvOperatingPointData.Rows[14].Cells[0].Value = "  Outlet Temperature";
                        dgvOperatingPointData.Rows[15].Cells[0].Value = "  ΔT";
                        dgvOperatingPointData.Rows[16].Cells[0].Value = "  Velocity";
                        dgvOperatingPointData.Rows[17].Cells[0].Value = "  Volumetric Flow Rate";
                        dgvOperatingPointData.Rows[18].Cells[0].Value = "  Mass Flow Rate";
                        dgvOperatingPointData.Rows[19].Cells[0].Value = "  Reynolds Number";
                        dgvOperatingPointData.Rows[20].Cells[0].Value = "  Pressure Drop";

                        /*
                         * unit labels
                         */

                        // Heat Rejection Section
                        dgvOperatingPointData.Rows[0].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[34];

                        // Cooling Air Section
                        dgvOperatingPointData.Rows[3].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[22];
                        // Every read in this block uses row 1, which must exist. With a single
                        // Unit row the first such read throws, after the row labels above have
                        // already been written.
                        dgvOperatingPointData.Rows[4].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[22];
                        dgvOperatingPointData.Rows[5].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[22];
                        dgvOperatingPointData.Rows[6].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[28];
                        // Example: with Unit set to 1, this cell shows column 30 of the second
                        // Unit row.
                        dgvOperatingPointData.Rows[7].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[30];
                        dgvOperatingPointData.Rows[8].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[32];
                        dgvOperatingPointData.Rows[9].Cells[2].Value = "";
                        dgvOperatingPointData.Rows[10].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[26];

                        // Coolant Section
                        dgvOperatingPointData.Rows[13].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[10];
                        dgvOperatingPointData.Rows[14].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[10];
                        dgvOperatingPointData.Rows[15].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[10];
                        dgvOperatingPointData.Rows[16].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[16];
                        dgvOperatingPointData.Rows[17].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[18];
                        dgvOperatingPointData.Rows[18].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[20];
                        dgvOperatingPointData.Rows[19].Cells[2].Value = "";
                        // Coolant pressure drop reads column 14 of row 1, mirroring the row-0
                        // block.
                        dgvOperatingPointData.Rows[20].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[14];

                        // Geometry Data Grid

                        dgvGeometryData.Rows.Clear();
                        // The geometry grid is rebuilt with the same 15 rows as in unit system 0.
                        dgvGeometryData.RowCount = 15;

                        /*
                        * set the row headers
                        */

                        // Notes
                        dgvGeometryData.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                        // Core Dimensions Section

                        dgvGeometryData.Rows[0].Cells[0].Value = "  CORE DIMENSIONS";
                        DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
                        dataGridViewCellStyle4.Font = new System.Drawing.Font(dgvGeometryData.Font, FontStyle.Bold);
                        // The same bold style object as the operating-point headings is reused
                        // here.
                        dgvGeometryData.Rows[0].DefaultCellStyle = dataGridViewCellStyle2;
                        dgvGeometryData.Rows[1].Cells[0].Value = "  Core Height";
                        dgvGeometryData.Rows[2].Cells[0].Value = "  Core Width (Calculated)";
                        dgvGeometryData.Rows[3].Cells[0].Value = "  Core Depth";
                        dgvGeometryData.Rows[4].Cells[0].Value = "  Number of Tube Rows";
                        dgvGeometryData.Rows[5].Cells[0].Value = "  Number of Passes";

                        // Calculated Core Data Section

                        dgvGeometryData.Rows[7].Cells[0].Value = "  CALCULATED CORE DATA";
                        DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
                        dataGridViewCellStyle5.Font = new System.Drawing.Font(dgvGeometryData.Font, FontStyle.Bold);
                        dgvGeometryData.Rows[7].DefaultCellStyle = dataGridViewCellStyle2;
                        dgvGeometryData.Rows[8].Cells[0].Value = "  Number of Tubes";
                        dgvGeometryData.Rows[9].Cells[0].Value = "  Number of Fins";
                        dgvGeometryData.Rows[10].Cells[0].Value = "  Core Frontal Area";
                        dgvGeometryData.Rows[11].Cells[0].Value = "  Mass of Tubes";
                        dgvGeometryData.Rows[12].Cells[0].Value = "  Mass of Fins";
                        dgvGeometryData.Rows[13].Cells[0].Value = "  Core Mass";
                        dgvGeometryData.Rows[14].Cells[0].Value = "  Coolant Volume";

                        /*
                         * unit labels
                         */

                        // Geometry Data Grid
                        dgvGeometryData.Rows[0].Cells[2].Value = "";
                        // Length unit column 2 from row 1, shared by the core height, width and
                        // depth.
                        dgvGeometryData.Rows[1].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[2];
                        // Width and depth share the row-1 length column with core height.
                        dgvGeometryData.Rows[2].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[2];
                        dgvGeometryData.Rows[3].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[2];
                        dgvGeometryData.Rows[4].Cells[2].Value = "";
                        dgvGeometryData.Rows[5].Cells[2].Value = "";
                        dgvGeometryData.Rows[6].Cells[2].Value = "";
                        dgvGeometryData.Rows[7].Cells[2].Value = "";
                        dgvGeometryData.Rows[8].Cells[2].Value = "";
                        dgvGeometryData.Rows[9].Cells[2].Value = "";
                        // Frontal area reads column 4 of row 1.
                        dgvGeometryData.Rows[10].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[4];
                        dgvGeometryData.Rows[11].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[6];
                        dgvGeometryData.Rows[12].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[6];
                        dgvGeometryData.Rows[13].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[6];
                        dgvGeometryData.Rows[14].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[8];

                        // Data Data Grid
                        dgvData.Rows.Clear();
                        // Earlier results are discarded, and the grid comes back with 150 blank
                        // rows.
                        dgvData.RowCount = 150;

                        // Cooling Air
                        dgvData.Columns[0].HeaderText = "Cooling Air Vel.\r\n(" + dbDataSet4.Rows[1].ItemArray[28] + ")";
                        // Example: if row 1, column 30 holds U, this header ends with "(U)" on its
                        // second line.
                        dgvData.Columns[1].HeaderText = "Cooling Air Vol. Flow Rate\r\n(" + dbDataSet4.Rows[1].ItemArray[30] + ")";
                        dgvData.Columns[2].HeaderText = "Cooling Air Mass Flow Rate\r\n(" + dbDataSet4.Rows[1].ItemArray[32] + ")";
                        dgvData.Columns[3].HeaderText = "Heat Rej.\r\n(" + dbDataSet4.Rows[1].ItemArray[34] + ")";
                        dgvData.Columns[4].HeaderText = "Cooling Air-Off Temp.\r\n(" + dbDataSet4.Rows[1].ItemArray[22] + ")";
                        dgvData.Columns[5].HeaderText = "Cooling Air Press. Drop\r\n(" + dbDataSet4.Rows[1].ItemArray[26] + ")";
                        dgvData.Columns[6].HeaderText = "Cooling Air Reynolds No.";

                        // Coolant
                        dgvData.Columns[7].HeaderText = "Coolant Outlet Temp.\r\n(" + dbDataSet4.Rows[1].ItemArray[10] + ")";
                        dgvData.Columns[8].HeaderText = "Coolant Press. Drop\r\n(" + dbDataSet4.Rows[1].ItemArray[14] + ")";
                        dgvData.Columns[9].HeaderText = "Coolant Reynolds No.";

                        // Preselects the input units from row 1. This only works if matching items
                        // exist in each combo box.
                        cmbCoreHeightUnit.SelectedItem = dbDataSet4.Rows[1].ItemArray[2];
                        // Core width uses the same row-1 length column as core height.
                        cmbCoreWidthUnit.SelectedItem = dbDataSet4.Rows[1].ItemArray[2];
                        // The coolant inlet unit comes from column 10 of row 1.
                        cmbCoolantInletTemperatureUnit.SelectedItem = dbDataSet4.Rows[1].ItemArray[10];
                        if (cmbCoolantFlowRateType.SelectedIndex == 0)
                        {
                            // The type was reset to 0 above, so this volumetric branch is the one
                            // taken.
                            cmbCoolantVolumetricFlowRateUnit.SelectedItem = dbDataSet4.Rows[1].ItemArray[18];
                        }
                        else if (cmbCoolantFlowRateType.SelectedIndex == 1)
                        {
                            // Column 20 of row 1 feeds the mass unit list when the type is at
                            // index 1.
                            cmbCoolantMassFlowRateUnit.SelectedItem = dbDataSet4.Rows[1].ItemArray[20];
                        }
                        // Ambient pressure uses column 24, which the grids never read.
                        cmbAmbientPressureUnit.SelectedItem = dbDataSet4.Rows[1].ItemArray[24];
                        // The air-on unit shares column 22 with the air temperature rows.
                        cmbAirOnTemperatureUnit.SelectedItem = dbDataSet4.Rows[1].ItemArray[22];
                    }
                    // This connection was only used to fill the unit table. All the labels were
                    // read from that in-memory copy.
                    myCeConnection4.Close();
                }
                else
                {
                    // The No answer discards the current data and runs the same reset and unit
                    // loading as after a save.
                    if (Result == System.Windows.Forms.DialogResult.No)
                    {
                        // Start new project
                        txtOldProjectName.Text = "";
                        // The No path resets the form exactly as the Yes path does after saving,
                        // but nothing is written to the Project table first.
                        txtNewProjectName.Text = "";
                        txtNotes.Text = "";
                        txtCoreHeight.Text = "";
                        // Unit lists go to -1 before the unit block preselects them again.
                        cmbCoreHeightUnit.SelectedIndex = -1;
                        txtCoreWidth.Text = "";
                        cmbCoreWidthUnit.SelectedIndex = -1;
                        // The number of passes goes back to index 0, not to -1.
                        cmbNumberOfPasses.SelectedIndex = 0;

                        // Each connection sets the DataDirectory substitution before it opens, as
                        // in the Yes branch.
                        AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
                        // The connection is opened only to rebuild the core list, then closed.
                        SqlCeConnection myCeConnection5 = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
                        myCeConnection5.Open();
                        // Only the second column of each Core row becomes a list item.
                        SqlCeCommand myCeCommand5 = new SqlCeCommand("SELECT * FROM [Core]", myCeConnection5);
                        SqlCeDataAdapter myCeDataAdapter = new SqlCeDataAdapter();
                        myCeDataAdapter.SelectCommand = myCeCommand5;
                        DataTable dbDataSet = new DataTable();
                        myCeDataAdapter.Fill(dbDataSet);
                        // Items.Clear also drops the current selection, so no core is chosen until
                        // the user picks one.
                        cmbCore.Items.Clear();
                        // ExecuteReader runs the SELECT a second time, after the Fill just above.
                        SqlCeDataReader sqlCeDataReader = myCeCommand5.ExecuteReader();
                        while (sqlCeDataReader.Read())
                        {
                            // Each item is the text form of the second column, and a DBNull value
                            // becomes an empty-string item.
                            cmbCore.Items.Add(sqlCeDataReader[1].ToString());
                        }
                        // The core connection closes before the unit connection is opened.
                        myCeConnection5.Close();

                        // Coolant fluid returns to index 1, matching the other two resets.
                        cmbCoolantFluid.SelectedIndex = 1;
                        txtCoolantInletTemperature.Text = "";
                        cmbCoolantInletTemperatureUnit.SelectedIndex = -1;
                        // The type must be reset before the unit block reads SelectedIndex;
                        // otherwise the mass list could be preselected instead.
                        cmbCoolantFlowRateType.SelectedIndex = 0;
                        txtCoolantFlowRate.Text = "";
                        // Both coolant unit lists are cleared, and only the volumetric one is
                        // refilled below.
                        cmbCoolantVolumetricFlowRateUnit.SelectedIndex = -1;
                        cmbCoolantMassFlowRateUnit.SelectedIndex = -1;

                        // Cooling-air fluid returns to its first item, as in the other resets.
                        cmbCoolingAirFluid.SelectedIndex = 0;
                        txtAmbientPressure.Text = "";
                        cmbAmbientPressureUnit.SelectedIndex = -1;
                        txtAirOnTemperature.Text = "";
                        cmbAirOnTemperatureUnit.SelectedIndex = -1;

                        // Both save paths map this state to the text "NO" the next time the
                        // project is stored.
                        rbOperatingPoint_No.Checked = true;

                        // DataDirectory is assigned again before the Unit connection, as before
                        // every connection in this handler.
                        AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
                        SqlCeConnection myCeConnection4 = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
                        myCeConnection4.Open();
                        // The whole Unit table is read, and the code picks its rows by position.
                        SqlCeCommand myCeCommand4 = new SqlCeCommand("SELECT * FROM [Unit]", myCeConnection4);
                        SqlCeDataAdapter myCeDataAdapter4 = new SqlCeDataAdapter();
                        myCeDataAdapter4.SelectCommand = myCeCommand4;
                        DataTable dbDataSet4 = new DataTable();
                        // Fill leaves an already open connection open, so it is still open until
                        // the close at the end of the No branch.
                        myCeDataAdapter4.Fill(dbDataSet4);

                        // change the unit labels

                        if (Properties.Settings.Default.Unit == 0)
                        {

                            // Operating Point Data Grid

                            dgvOperatingPointData.Rows.Clear();
                            // The operating-point grid gets its 21 fixed rows again.
                            dgvOperatingPointData.RowCount = 21;

                            /*
                            * set the row headers
                            */

                            // Notes
                            dgvOperatingPointData.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                            // Heat Rejection Section

                            dgvOperatingPointData.Rows[0].Cells[0].Value = "  Heat Rejection";

                            // Cooling Air Section

                            dgvOperatingPointData.Rows[2].Cells[0].Value = "  COOLING AIR";
                            // A new bold style is created for this press of New.
                            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
                            dataGridViewCellStyle2.Font = new System.Drawing.Font(dgvOperatingPointData.Font, FontStyle.Bold);
                            // The COOLING AIR heading row is shown in bold.
                            dgvOperatingPointData.Rows[2].DefaultCellStyle = dataGridViewCellStyle2;
                            dgvOperatingPointData.Rows[3].Cells[0].Value = "  Air-On Temperature";
                            dgvOperatingPointData.Rows[4].Cells[0].Value = "  Air-Off Temperature";
                            dgvOperatingPointData.Rows[5].Cells[0].Value = "  ΔT";
                            dgvOperatingPointData.Rows[6].Cells[0].Value = "  Velocity";
                            dgvOperatingPointData.Rows[7].Cells[0].Value = "  Volumetric Flow Rate";
                            dgvOperatingPointData.Rows[8].Cells[0].Value = "  Mass Flow Rate";
                            dgvOperatingPointData.Rows[9].Cells[0].Value = "  Reynolds Number";
                            dgvOperatingPointData.Rows[10].Cells[0].Value = "  Pressure Drop";

                            // Coolant Section

                            dgvOperatingPointData.Rows[12].Cells[0].Value = "  COOLANT";
                            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
                            dataGridViewCellStyle2.Font = new System.Drawing.Font(dgvOperatingPointData.Font, FontStyle.Bold);
                            dgvOperatingPointData.Rows[12].DefaultCellStyle = dataGridViewCellStyle2;
                            dgvOperatingPointData.Rows[13].Cells[0].Value = "  Inlet Temperature";
                            dgvOperatingPointData.Rows[14].Cells[0].Value = "  Outlet Temperature";
                            dgvOperatingPointData.Rows[15].Cells[0].Value = "  ΔT";
                            dgvOperatingPointData.Rows[16].Cells[0].Value = "  Velocity";
                            dgvOperatingPointData.Rows[17].Cells[0].Value = "  Volumetric Flow Rate";
                            dgvOperatingPointData.Rows[18].Cells[0].Value = "  Mass Flow Rate";
                            dgvOperatingPointData.Rows[19].Cells[0].Value = "  Reynolds Number";
                            dgvOperatingPointData.Rows[20].Cells[0].Value = "  Pressure Drop";

                            /*
                             * unit labels
                             */

                            // Heat Rejection Section
                            dgvOperatingPointData.Rows[0].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[34];

                            // Cooling Air Section
                            dgvOperatingPointData.Rows[3].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[22];
                            // Air-off temperature uses the same column as air-on.
                            dgvOperatingPointData.Rows[4].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[22];
                            dgvOperatingPointData.Rows[5].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[22];
                            // Air velocity reads column 28 of row 0.
                            dgvOperatingPointData.Rows[6].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[28];
                            dgvOperatingPointData.Rows[7].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[30];
                            dgvOperatingPointData.Rows[8].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[32];
                            dgvOperatingPointData.Rows[9].Cells[2].Value = "";
                            dgvOperatingPointData.Rows[10].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[26];

                            // Coolant Section
                            dgvOperatingPointData.Rows[13].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[10];
                            // Coolant outlet temperature shares column 10 with the inlet.
                            dgvOperatingPointData.Rows[14].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[10];
                            dgvOperatingPointData.Rows[15].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[10];
                            // Coolant velocity reads column 16, which is 12 below the air velocity
                            // column.
                            dgvOperatingPointData.Rows[16].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[16];
                            dgvOperatingPointData.Rows[17].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[18];
                            dgvOperatingPointData.Rows[18].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[20];
                            dgvOperatingPointData.Rows[19].Cells[2].Value = "";
                            // Coolant pressure drop reads column 14.
                            dgvOperatingPointData.Rows[20].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[14];

                            // Geometry Data Grid

                            dgvGeometryData.Rows.Clear();
                            // The geometry grid is rebuilt with 15 rows, with row 6 as the spacer.
                            dgvGeometryData.RowCount = 15;

                            /*
                            * set the row headers
                            */

                            // Notes
                            dgvGeometryData.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                            // Core Dimensions Section

                            dgvGeometryData.Rows[0].Cells[0].Value = "  CORE DIMENSIONS";
                            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
                            dataGridViewCellStyle4.Font = new System.Drawing.Font(dgvGeometryData.Font, FontStyle.Bold);
                            // The CORE DIMENSIONS heading reuses the operating-point bold style.
                            dgvGeometryData.Rows[0].DefaultCellStyle = dataGridViewCellStyle2;
                            dgvGeometryData.Rows[1].Cells[0].Value = "  Core Height";
                            dgvGeometryData.Rows[2].Cells[0].Value = "  Core Width (Calculated)";
                            dgvGeometryData.Rows[3].Cells[0].Value = "  Core Depth";
                            dgvGeometryData.Rows[4].Cells[0].Value = "  Number of Tube Rows";
                            dgvGeometryData.Rows[5].Cells[0].Value = "  Number of Passes";

                            // Calculated Core Data Section

                            dgvGeometryData.Rows[7].Cells[0].Value = "  CALCULATED CORE DATA";
                            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
                            dataGridViewCellStyle5.Font = new System.Drawing.Font(dgvGeometryData.Font, FontStyle.Bold);
                            // The CALCULATED CORE DATA heading is bold in the same way.
                            dgvGeometryData.Rows[7].DefaultCellStyle = dataGridViewCellStyle2;
                            dgvGeometryData.Rows[8].Cells[0].Value = "  Number of Tubes";
                            dgvGeometryData.Rows[9].Cells[0].Value = "  Number of Fins";
                            dgvGeometryData.Rows[10].Cells[0].Value = "  Core Frontal Area";
                            dgvGeometryData.Rows[11].Cells[0].Value = "  Mass of Tubes";
                            dgvGeometryData.Rows[12].Cells[0].Value = "  Mass of Fins";
                            dgvGeometryData.Rows[13].Cells[0].Value = "  Core Mass";
                            dgvGeometryData.Rows[14].Cells[0].Value = "  Coolant Volume";

                            /*
                             * unit labels
                             */

                            // Geometry Data Grid
                            dgvGeometryData.Rows[0].Cells[2].Value = "";
                            // Core height uses length column 2 of row 0.
                            dgvGeometryData.Rows[1].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[2];
                            dgvGeometryData.Rows[2].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[2];
                            dgvGeometryData.Rows[3].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[2];
                            dgvGeometryData.Rows[4].Cells[2].Value = "";
                            dgvGeometryData.Rows[5].Cells[2].Value = "";
                            dgvGeometryData.Rows[6].Cells[2].Value = "";
                            dgvGeometryData.Rows[7].Cells[2].Value = "";
                            dgvGeometryData.Rows[8].Cells[2].Value = "";
                            dgvGeometryData.Rows[9].Cells[2].Value = "";
                            // Frontal area reads column 4.
                            dgvGeometryData.Rows[10].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[4];
                            dgvGeometryData.Rows[11].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[6];
                            dgvGeometryData.Rows[12].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[6];
                            dgvGeometryData.Rows[13].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[6];
                            dgvGeometryData.Rows[14].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[8];

                            // Data Data Grid
                            dgvData.Rows.Clear();
                            // Rows.Clear first removes earlier results, so no value from the
                            // previous project survives into the new one.
                            dgvData.RowCount = 150;

                            // Cooling Air
                            dgvData.Columns[0].HeaderText = "Cooling Air Vel.\r\n(" + dbDataSet4.Rows[0].ItemArray[28] + ")";
                            // Example: if row 0, column 30 is DBNull, this header ends in "()".
                            dgvData.Columns[1].HeaderText = "Cooling Air Vol. Flow Rate\r\n(" + dbDataSet4.Rows[0].ItemArray[30] + ")";
                            dgvData.Columns[2].HeaderText = "Cooling Air Mass Flow Rate\r\n(" + dbDataSet4.Rows[0].ItemArray[32] + ")";
                            // Heat rejection uses column 34, as in the operating-point grid.
                            dgvData.Columns[3].HeaderText = "Heat Rej.\r\n(" + dbDataSet4.Rows[0].ItemArray[34] + ")";
                            dgvData.Columns[4].HeaderText = "Cooling Air-Off Temp.\r\n(" + dbDataSet4.Rows[0].ItemArray[22] + ")";
                            dgvData.Columns[5].HeaderText = "Cooling Air Press. Drop\r\n(" + dbDataSet4.Rows[0].ItemArray[26] + ")";
                            dgvData.Columns[6].HeaderText = "Cooling Air Reynolds No.";

                            // Coolant
                            dgvData.Columns[7].HeaderText = "Coolant Outlet Temp.\r\n(" + dbDataSet4.Rows[0].ItemArray[10] + ")";
                            // The coolant pressure-drop header uses column 14.
                            dgvData.Columns[8].HeaderText = "Coolant Press. Drop\r\n(" + dbDataSet4.Rows[0].ItemArray[14] + ")";
                            dgvData.Columns[9].HeaderText = "Coolant Reynolds No.";

                            // This preselects only if the list holds an item equal to the Unit
                            // value.
                            cmbCoreHeightUnit.SelectedItem = dbDataSet4.Rows[0].ItemArray[2];
                            cmbCoreWidthUnit.SelectedItem = dbDataSet4.Rows[0].ItemArray[2];
                            // The coolant inlet unit comes from column 10.
                            cmbCoolantInletTemperatureUnit.SelectedItem = dbDataSet4.Rows[0].ItemArray[10];
                            if (cmbCoolantFlowRateType.SelectedIndex == 0)
                            {
                                // With the type at 0, the volumetric list gets column 18.
                                cmbCoolantVolumetricFlowRateUnit.SelectedItem = dbDataSet4.Rows[0].ItemArray[18];
                            }
                            else if (cmbCoolantFlowRateType.SelectedIndex == 1)
                            {
                                cmbCoolantMassFlowRateUnit.SelectedItem = dbDataSet4.Rows[0].ItemArray[20];
                            }
                            // Ambient pressure uses column 24.
                            cmbAmbientPressureUnit.SelectedItem = dbDataSet4.Rows[0].ItemArray[24];
                            // The air-on unit uses column 22.
                            cmbAirOnTemperatureUnit.SelectedItem = dbDataSet4.Rows[0].ItemArray[22];
                        }
                        else if (Properties.Settings.Default.Unit == 1)
                        {

                            // Operating Point Data Grid

                            dgvOperatingPointData.Rows.Clear();
                            // This is unit system 1 in the No branch: the same layout again,
                            // reading row 1 of the Unit table.
                            dgvOperatingPointData.RowCount = 21;

                            /*
                            * set the row headers
                            */

                            // Notes
                            dgvOperatingPointData.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                            // Heat Rejection Section

                            dgvOperatingPointData.Rows[0].Cells[0].Value = "  Heat Rejection";

                            // Cooling Air Section

                            dgvOperatingPointData.Rows[2].Cells[0].Value = "  COOLING AIR";
                            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
                            dataGridViewCellStyle2.Font = new System.Drawing.Font(dgvOperatingPointData.Font, FontStyle.Bold);
                            // The COOLING AIR heading is shown in bold.
                            dgvOperatingPointData.Rows[2].DefaultCellStyle = dataGridViewCellStyle2;
                            dgvOperatingPointData.Rows[3].Cells[0].Value = "  Air-On Temperature";
                            dgvOperatingPointData.Rows[4].Cells[0].Value = "  Air-Off Temperature";
                            dgvOperatingPointData.Rows[5].Cells[0].Value = "  ΔT";
                            dgvOperatingPointData.Rows[6].Cells[0].Value = "  Velocity";
                            dgvOperatingPointData.Rows[7].Cells[0].Value = "  Volumetric Flow Rate";
                            dgvOperatingPointData.Rows[8].Cells[0].Value = "  Mass Flow Rate";
                            dgvOperatingPointData.Rows[9].Cells[0].Value = "  Reynolds Number";
                            dgvOperatingPointData.Rows[10].Cells[0].Value = "  Pressure Drop";

                            // Coolant Section

                            dgvOperatingPointData.Rows[12].Cells[0].Value = "  COOLANT";
                            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
                            dataGridViewCellStyle2.Font = new System.Drawing.Font(dgvOperatingPointData.Font, FontStyle.Bold);
                            dgvOperatingPointData.Rows[12].DefaultCellStyle = dataGridViewCellStyle2;
                            dgvOperatingPointData.Rows[13].Cells[0].Value = "  Inlet Temperature";
                            dgvOperatingPointData.Rows[14].Cells[0].Value = "  Outlet Temperature";
                            dgvOperatingPointData.Rows[15].Cells[0].Value = "  ΔT";
                            dgvOperatingPointData.Rows[16].Cells[0].Value = "  Velocity";
                            dgvOperatingPointData.Rows[17].Cells[0].Value = "  Volumetric Flow Rate";
                            dgvOperatingPointData.Rows[18].Cells[0].Value = "  Mass Flow Rate";
                            dgvOperatingPointData.Rows[19].Cells[0].Value = "  Reynolds Number";
                            dgvOperatingPointData.Rows[20].Cells[0].Value = "  Pressure Drop";

                            /*
                             * unit labels
                             */

                            // Heat Rejection Section
                            dgvOperatingPointData.Rows[0].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[34];

                            // Cooling Air Section
                            dgvOperatingPointData.Rows[3].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[22];
                            // Air-off temperature uses column 22 of row 1.
                            dgvOperatingPointData.Rows[4].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[22];
                            dgvOperatingPointData.Rows[5].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[22];
                            dgvOperatingPointData.Rows[6].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[28];
                            dgvOperatingPointData.Rows[7].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[30];
                            dgvOperatingPointData.Rows[8].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[32];
                            dgvOperatingPointData.Rows[9].Cells[2].Value = "";
                            // Air pressure drop uses column 26 of row 1.
                            dgvOperatingPointData.Rows[10].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[26];

                            // Coolant Section
                            dgvOperatingPointData.Rows[13].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[10];
                            dgvOperatingPointData.Rows[14].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[10];
                            dgvOperatingPointData.Rows[15].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[10];
                            dgvOperatingPointData.Rows[16].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[16];
                            dgvOperatingPointData.Rows[17].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[18];
                            dgvOperatingPointData.Rows[18].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[20];
                            dgvOperatingPointData.Rows[19].Cells[2].Value = "";
                            // Coolant pressure drop uses column 14 of row 1.
                            dgvOperatingPointData.Rows[20].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[14];

                            // Geometry Data Grid

                            dgvGeometryData.Rows.Clear();
                            // The geometry grid is rebuilt with its 15 fixed rows.
                            dgvGeometryData.RowCount = 15;

                            /*
                            * set the row headers
                            */

                            // Notes
                            dgvGeometryData.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                            // Core Dimensions Section

                            dgvGeometryData.Rows[0].Cells[0].Value = "  CORE DIMENSIONS";
                            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
                            dataGridViewCellStyle4.Font = new System.Drawing.Font(dgvGeometryData.Font, FontStyle.Bold);
                            // The heading shares the bold style with the operating-point headings.
                            dgvGeometryData.Rows[0].DefaultCellStyle = dataGridViewCellStyle2;
                            dgvGeometryData.Rows[1].Cells[0].Value = "  Core Height";
                            dgvGeometryData.Rows[2].Cells[0].Value = "  Core Width (Calculated)";
                            dgvGeometryData.Rows[3].Cells[0].Value = "  Core Depth";
                            dgvGeometryData.Rows[4].Cells[0].Value = "  Number of Tube Rows";
                            dgvGeometryData.Rows[5].Cells[0].Value = "  Number of Passes";

                            // Calculated Core Data Section

                            dgvGeometryData.Rows[7].Cells[0].Value = "  CALCULATED CORE DATA";
                            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
                            dataGridViewCellStyle5.Font = new System.Drawing.Font(dgvGeometryData.Font, FontStyle.Bold);
                            // The second geometry heading is also bold.
                            dgvGeometryData.Rows[7].DefaultCellStyle = dataGridViewCellStyle2;
                            dgvGeometryData.Rows[8].Cells[0].Value = "  Number of Tubes";
                            dgvGeometryData.Rows[9].Cells[0].Value = "  Number of Fins";
                            dgvGeometryData.Rows[10].Cells[0].Value = "  Core Frontal Area";
                            dgvGeometryData.Rows[11].Cells[0].Value = "  Mass of Tubes";
                            dgvGeometryData.Rows[12].Cells[0].Value = "  Mass of Fins";
                            dgvGeometryData.Rows[13].Cells[0].Value = "  Core Mass";
                            dgvGeometryData.Rows[14].Cells[0].Value = "  Coolant Volume";

                            /*
                             * unit labels
                             */

                            // Geometry Data Grid
                            dgvGeometryData.Rows[0].Cells[2].Value = "";
                            // Core height uses length column 2 of row 1.
                            dgvGeometryData.Rows[1].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[2];
                            dgvGeometryData.Rows[2].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[2];
                            dgvGeometryData.Rows[3].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[2];
                            dgvGeometryData.Rows[4].Cells[2].Value = "";
                            dgvGeometryData.Rows[5].Cells[2].Value = "";
                            dgvGeometryData.Rows[6].Cells[2].Value = "";
                            dgvGeometryData.Rows[7].Cells[2].Value = "";
                            dgvGeometryData.Rows[8].Cells[2].Value = "";
                            dgvGeometryData.Rows[9].Cells[2].Value = "";
                            // Frontal area uses column 4 of row 1.
                            dgvGeometryData.Rows[10].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[4];
                            dgvGeometryData.Rows[11].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[6];
                            dgvGeometryData.Rows[12].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[6];
                            dgvGeometryData.Rows[13].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[6];
                            dgvGeometryData.Rows[14].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[8];

                            // Data Data Grid
                            dgvData.Rows.Clear();
                            // The results grid returns to 150 blank rows.
                            dgvData.RowCount = 150;

                            // Cooling Air
                            dgvData.Columns[0].HeaderText = "Cooling Air Vel.\r\n(" + dbDataSet4.Rows[1].ItemArray[28] + ")";
                            // Example: if row 1, column 30 holds U, the header's second line is
                            // "(U)".
                            dgvData.Columns[1].HeaderText = "Cooling Air Vol. Flow Rate\r\n(" + dbDataSet4.Rows[1].ItemArray[30] + ")";
                            dgvData.Columns[2].HeaderText = "Cooling Air Mass Flow Rate\r\n(" + dbDataSet4.Rows[1].ItemArray[32] + ")";
                            dgvData.Columns[3].HeaderText = "Heat Rej.\r\n(" + dbDataSet4.Rows[1].ItemArray[34] + ")";
                            dgvData.Columns[4].HeaderText = "Cooling Air-Off Temp.\r\n(" + dbDataSet4.Rows[1].ItemArray[22] + ")";
                            dgvData.Columns[5].HeaderText = "Cooling Air Press. Drop\r\n(" + dbDataSet4.Rows[1].ItemArray[26] + ")";
                            dgvData.Columns[6].HeaderText = "Cooling Air Reynolds No.";

                            // Coolant
                            dgvData.Columns[7].HeaderText = "Coolant Outlet Temp.\r\n(" + dbDataSet4.Rows[1].ItemArray[10] + ")";
                            dgvData.Columns[8].HeaderText = "Coolant Press. Drop\r\n(" + dbDataSet4.Rows[1].ItemArray[14] + ")";
                            dgvData.Columns[9].HeaderText = "Coolant Reynolds No.";

                            // The core height unit is preselected from row 1, column 2.
                            cmbCoreHeightUnit.SelectedItem = dbDataSet4.Rows[1].ItemArray[2];
                            cmbCoreWidthUnit.SelectedItem = dbDataSet4.Rows[1].ItemArray[2];
                            cmbCoolantInletTemperatureUnit.SelectedItem = dbDataSet4.Rows[1].ItemArray[10];
                            if (cmbCoolantFlowRateType.SelectedIndex == 0)
                            {
                                cmbCoolantVolumetricFlowRateUnit.SelectedItem = dbDataSet4.Rows[1].ItemArray[18];
                            }
                            else if (cmbCoolantFlowRateType.SelectedIndex == 1)
                            {
                                cmbCoolantMassFlowRateUnit.SelectedItem = dbDataSet4.Rows[1].ItemArray[20];
                            }
                            // Ambient pressure uses column 24 of row 1.
                            cmbAmbientPressureUnit.SelectedItem = dbDataSet4.Rows[1].ItemArray[24];
                            cmbAirOnTemperatureUnit.SelectedItem = dbDataSet4.Rows[1].ItemArray[22];
                        }
                        // This ends the No branch's database work. The Unit data lives only in the
                        // local table until the method returns.
                        myCeConnection4.Close();
                    }
                }
            }
            else
            {
                // Start new project
                txtOldProjectName.Text = "";
                // Even with all ten boxes blank, every combo box, both radio buttons and all three
                // grids are reset here, so unit choices made before pressing New are lost.
                txtNewProjectName.Text = "";
                txtNotes.Text = "";
                txtCoreHeight.Text = "";
                // Unit lists go to -1 until the unit block preselects them.
                cmbCoreHeightUnit.SelectedIndex = -1;
                txtCoreWidth.Text = "";
                cmbCoreWidthUnit.SelectedIndex = -1;
                // The number of passes returns to its first item.
                cmbNumberOfPasses.SelectedIndex = 0;

                // The database path is set again before each connection, as in the other branches.
                AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
                // This is the same core-list connection as in the other two branches.
                SqlCeConnection myCeConnection5 = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
                myCeConnection5.Open();
                // Only the second column of each Core row is shown in the list.
                SqlCeCommand myCeCommand5 = new SqlCeCommand("SELECT * FROM [Core]", myCeConnection5);
                SqlCeDataAdapter myCeDataAdapter = new SqlCeDataAdapter();
                myCeDataAdapter.SelectCommand = myCeCommand5;
                DataTable dbDataSet = new DataTable();
                myCeDataAdapter.Fill(dbDataSet);
                // Clearing first also removes the current core selection.
                cmbCore.Items.Clear();
                SqlCeDataReader sqlCeDataReader = myCeCommand5.ExecuteReader();
                // The reader adds one item per Core row, in the order the rows are returned.
                while (sqlCeDataReader.Read())
                {
                    // A DBNull value in that column becomes an empty item.
                    cmbCore.Items.Add(sqlCeDataReader[1].ToString());
                }
                // The core connection closes before the unit connection opens.
                myCeConnection5.Close();

                // Coolant fluid returns to index 1.
                cmbCoolantFluid.SelectedIndex = 1;
                txtCoolantInletTemperature.Text = "";
                cmbCoolantInletTemperatureUnit.SelectedIndex = -1;
                // The type goes to 0 before the unit block reads it.
                cmbCoolantFlowRateType.SelectedIndex = 0;
                txtCoolantFlowRate.Text = "";
                cmbCoolantVolumetricFlowRateUnit.SelectedIndex = -1;
                // Both coolant unit lists start cleared.
                cmbCoolantMassFlowRateUnit.SelectedIndex = -1;

                // Cooling-air fluid returns to index 0.
                cmbCoolingAirFluid.SelectedIndex = 0;
                txtAmbientPressure.Text = "";
                cmbAmbientPressureUnit.SelectedIndex = -1;
                txtAirOnTemperature.Text = "";
                cmbAirOnTemperatureUnit.SelectedIndex = -1;

                // The new project starts with operating-point calculation switched off.
                rbOperatingPoint_No.Checked = true;

                // DataDirectory is assigned again for the Unit connection.
                AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
                SqlCeConnection myCeConnection4 = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
                myCeConnection4.Open();
                // The whole Unit table is read, and rows are picked by position below.
                SqlCeCommand myCeCommand4 = new SqlCeCommand("SELECT * FROM [Unit]", myCeConnection4);
                SqlCeDataAdapter myCeDataAdapter4 = new SqlCeDataAdapter();
                myCeDataAdapter4.SelectCommand = myCeCommand4;
                DataTable dbDataSet4 = new DataTable();
                // From here on every unit label comes from this in-memory table.
                myCeDataAdapter4.Fill(dbDataSet4);

                // change the unit labels

                if (Properties.Settings.Default.Unit == 0)
                {

                    // Operating Point Data Grid

                    dgvOperatingPointData.Rows.Clear();
                    // The operating-point grid gets its 21 fixed rows.
                    dgvOperatingPointData.RowCount = 21;

                    /*
                    * set the row headers
                    */

                    // Notes
                    dgvOperatingPointData.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                    // Heat Rejection Section

                    dgvOperatingPointData.Rows[0].Cells[0].Value = "  Heat Rejection";

                    // Cooling Air Section

                    dgvOperatingPointData.Rows[2].Cells[0].Value = "  COOLING AIR";
                    DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
                    dataGridViewCellStyle2.Font = new System.Drawing.Font(dgvOperatingPointData.Font, FontStyle.Bold);
                    // The COOLING AIR heading is set in bold.
                    dgvOperatingPointData.Rows[2].DefaultCellStyle = dataGridViewCellStyle2;
                    dgvOperatingPointData.Rows[3].Cells[0].Value = "  Air-On Temperature";
                    dgvOperatingPointData.Rows[4].Cells[0].Value = "  Air-Off Temperature";
                    dgvOperatingPointData.Rows[5].Cells[0].Value = "  ΔT";
                    dgvOperatingPointData.Rows[6].Cells[0].Value = "  Velocity";
                    dgvOperatingPointData.Rows[7].Cells[0].Value = "  Volumetric Flow Rate";
                    dgvOperatingPointData.Rows[8].Cells[0].Value = "  Mass Flow Rate";
                    dgvOperatingPointData.Rows[9].Cells[0].Value = "  Reynolds Number";
                    // Air pressure drop is the last cooling-air row; row 11 stays blank.
                    dgvOperatingPointData.Rows[10].Cells[0].Value = "  Pressure Drop";

                    // Coolant Section

                    dgvOperatingPointData.Rows[12].Cells[0].Value = "  COOLANT";
                    DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
                    dataGridViewCellStyle2.Font = new System.Drawing.Font(dgvOperatingPointData.Font, FontStyle.Bold);
                    dgvOperatingPointData.Rows[12].DefaultCellStyle = dataGridViewCellStyle2;
                    dgvOperatingPointData.Rows[13].Cells[0].Value = "  Inlet Temperature";
                    dgvOperatingPointData.Rows[14].Cells[0].Value = "  Outlet Temperature";
                    dgvOperatingPointData.Rows[15].Cells[0].Value = "  ΔT";
                    dgvOperatingPointData.Rows[16].Cells[0].Value = "  Velocity";
                    dgvOperatingPointData.Rows[17].Cells[0].Value = "  Volumetric Flow Rate";
                    dgvOperatingPointData.Rows[18].Cells[0].Value = "  Mass Flow Rate";
                    dgvOperatingPointData.Rows[19].Cells[0].Value = "  Reynolds Number";
                    // Coolant pressure drop is the last of the 21 rows.
                    dgvOperatingPointData.Rows[20].Cells[0].Value = "  Pressure Drop";

                    /*
                     * unit labels
                     */

                    // Heat Rejection Section
                    dgvOperatingPointData.Rows[0].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[34];

                    // Cooling Air Section
                    dgvOperatingPointData.Rows[3].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[22];
                    // Air-off temperature shares column 22 with air-on.
                    dgvOperatingPointData.Rows[4].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[22];
                    dgvOperatingPointData.Rows[5].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[22];
                    dgvOperatingPointData.Rows[6].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[28];
                    dgvOperatingPointData.Rows[7].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[30];
                    dgvOperatingPointData.Rows[8].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[32];
                    dgvOperatingPointData.Rows[9].Cells[2].Value = "";
                    dgvOperatingPointData.Rows[10].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[26];

                    // Coolant Section
                    dgvOperatingPointData.Rows[13].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[10];
                    dgvOperatingPointData.Rows[14].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[10];
                    dgvOperatingPointData.Rows[15].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[10];
                    dgvOperatingPointData.Rows[16].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[16];
                    dgvOperatingPointData.Rows[17].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[18];
                    dgvOperatingPointData.Rows[18].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[20];
                    dgvOperatingPointData.Rows[19].Cells[2].Value = "";
                    // Coolant pressure drop uses column 14.
                    dgvOperatingPointData.Rows[20].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[14];

                    // Geometry Data Grid

                    dgvGeometryData.Rows.Clear();
                    // The geometry grid gets its 15 fixed rows.
                    dgvGeometryData.RowCount = 15;

                    /*
                    * set the row headers
                    */

                    // Notes
                    dgvGeometryData.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                    // Core Dimensions Section

                    dgvGeometryData.Rows[0].Cells[0].Value = "  CORE DIMENSIONS";
                    DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
                    dataGridViewCellStyle4.Font = new System.Drawing.Font(dgvGeometryData.Font, FontStyle.Bold);
                    // The CORE DIMENSIONS heading uses the shared bold style.
                    dgvGeometryData.Rows[0].DefaultCellStyle = dataGridViewCellStyle2;
                    dgvGeometryData.Rows[1].Cells[0].Value = "  Core Height";
                    dgvGeometryData.Rows[2].Cells[0].Value = "  Core Width (Calculated)";
                    dgvGeometryData.Rows[3].Cells[0].Value = "  Core Depth";
                    dgvGeometryData.Rows[4].Cells[0].Value = "  Number of Tube Rows";
                    dgvGeometryData.Rows[5].Cells[0].Value = "  Number of Passes";

                    // Calculated Core Data Section

                    dgvGeometryData.Rows[7].Cells[0].Value = "  CALCULATED CORE DATA";
                    DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
                    dataGridViewCellStyle5.Font = new System.Drawing.Font(dgvGeometryData.Font, FontStyle.Bold);
                    // The CALCULATED CORE DATA heading uses the same style.
                    dgvGeometryData.Rows[7].DefaultCellStyle = dataGridViewCellStyle2;
                    dgvGeometryData.Rows[8].Cells[0].Value = "  Number of Tubes";
                    dgvGeometryData.Rows[9].Cells[0].Value = "  Number of Fins";
                    dgvGeometryData.Rows[10].Cells[0].Value = "  Core Frontal Area";
                    dgvGeometryData.Rows[11].Cells[0].Value = "  Mass of Tubes";
                    dgvGeometryData.Rows[12].Cells[0].Value = "  Mass of Fins";
                    dgvGeometryData.Rows[13].Cells[0].Value = "  Core Mass";
                    dgvGeometryData.Rows[14].Cells[0].Value = "  Coolant Volume";

                    /*
                     * unit labels
                     */

                    // Geometry Data Grid
                    dgvGeometryData.Rows[0].Cells[2].Value = "";
                    // Core height uses length column 2 of row 0.
                    dgvGeometryData.Rows[1].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[2];
                    dgvGeometryData.Rows[2].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[2];
                    dgvGeometryData.Rows[3].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[2];
                    dgvGeometryData.Rows[4].Cells[2].Value = "";
                    dgvGeometryData.Rows[5].Cells[2].Value = "";
                    dgvGeometryData.Rows[6].Cells[2].Value = "";
                    dgvGeometryData.Rows[7].Cells[2].Value = "";
                    dgvGeometryData.Rows[8].Cells[2].Value = "";
                    dgvGeometryData.Rows[9].Cells[2].Value = "";
                    // Frontal area uses column 4.
                    dgvGeometryData.Rows[10].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[4];
                    dgvGeometryData.Rows[11].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[6];
                    dgvGeometryData.Rows[12].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[6];
                    dgvGeometryData.Rows[13].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[6];
                    dgvGeometryData.Rows[14].Cells[2].Value = dbDataSet4.Rows[0].ItemArray[8];

                    // Data Data Grid
                    dgvData.Rows.Clear();
                    // The results grid returns to 150 blank rows.
                    dgvData.RowCount = 150;

                    // Cooling Air
                    dgvData.Columns[0].HeaderText = "Cooling Air Vel.\r\n(" + dbDataSet4.Rows[0].ItemArray[28] + ")";
                    // Example: if row 0, column 30 holds U, the second header line is "(U)".
                    dgvData.Columns[1].HeaderText = "Cooling Air Vol. Flow Rate\r\n(" + dbDataSet4.Rows[0].ItemArray[30] + ")";
                    dgvData.Columns[2].HeaderText = "Cooling Air Mass Flow Rate\r\n(" + dbDataSet4.Rows[0].ItemArray[32] + ")";
                    // Heat rejection uses column 34.
                    dgvData.Columns[3].HeaderText = "Heat Rej.\r\n(" + dbDataSet4.Rows[0].ItemArray[34] + ")";
                    dgvData.Columns[4].HeaderText = "Cooling Air-Off Temp.\r\n(" + dbDataSet4.Rows[0].ItemArray[22] + ")";
                    dgvData.Columns[5].HeaderText = "Cooling Air Press. Drop\r\n(" + dbDataSet4.Rows[0].ItemArray[26] + ")";
                    // The Reynolds header has no unit.
                    dgvData.Columns[6].HeaderText = "Cooling Air Reynolds No.";

                    // Coolant
                    dgvData.Columns[7].HeaderText = "Coolant Outlet Temp.\r\n(" + dbDataSet4.Rows[0].ItemArray[10] + ")";
                    // Coolant pressure drop uses column 14.
                    dgvData.Columns[8].HeaderText = "Coolant Press. Drop\r\n(" + dbDataSet4.Rows[0].ItemArray[14] + ")";
                    dgvData.Columns[9].HeaderText = "Coolant Reynolds No.";

                    // Preselection needs a matching item in the list; otherwise the list stays at
                    // -1.
                    cmbCoreHeightUnit.SelectedItem = dbDataSet4.Rows[0].ItemArray[2];
                    cmbCoreWidthUnit.SelectedItem = dbDataSet4.Rows[0].ItemArray[2];
                    // The coolant inlet unit comes from column 10.
                    cmbCoolantInletTemperatureUnit.SelectedItem = dbDataSet4.Rows[0].ItemArray[10];
                    if (cmbCoolantFlowRateType.SelectedIndex == 0)
                    {
                        // With the type at 0, the volumetric list gets column 18.
                        cmbCoolantVolumetricFlowRateUnit.SelectedItem = dbDataSet4.Rows[0].ItemArray[18];
                    }
                    else if (cmbCoolantFlowRateType.SelectedIndex == 1)
                    {
                        cmbCoolantMassFlowRateUnit.SelectedItem = dbDataSet4.Rows[0].ItemArray[20];
                    }
                    // Ambient pressure uses column 24.
                    cmbAmbientPressureUnit.SelectedItem = dbDataSet4.Rows[0].ItemArray[24];
                    // The air-on unit uses column 22.
                    cmbAirOnTemperatureUnit.SelectedItem = dbDataSet4.Rows[0].ItemArray[22];
                }
                else if (Properties.Settings.Default.Unit == 1)
                {

                    // Operating Point Data Grid

                    dgvOperatingPointData.Rows.Clear();
                    // This is the unit-system-1 copy for the no-prompt branch, reading row 1.
                    dgvOperatingPointData.RowCount = 21;

                    /*
                    * set the row headers
                    */

                    // Notes
                    dgvOperatingPointData.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                    // Heat Rejection Section

                    dgvOperatingPointData.Rows[0].Cells[0].Value = "  Heat Rejection";

                    // Cooling Air Section

                    dgvOperatingPointData.Rows[2].Cells[0].Value = "  COOLING AIR";
                    DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
                    dataGridViewCellStyle2.Font = new System.Drawing.Font(dgvOperatingPointData.Font, FontStyle.Bold);
                    // The COOLING AIR heading is set in bold.
                    dgvOperatingPointData.Rows[2].DefaultCellStyle = dataGridViewCellStyle2;
                    dgvOperatingPointData.Rows[3].Cells[0].Value = "  Air-On Temperature";
                    dgvOperatingPointData.Rows[4].Cells[0].Value = "  Air-Off Temperature";
                    dgvOperatingPointData.Rows[5].Cells[0].Value = "  ΔT";
                    dgvOperatingPointData.Rows[6].Cells[0].Value = "  Velocity";
                    dgvOperatingPointData.Rows[7].Cells[0].Value = "  Volumetric Flow Rate";
                    dgvOperatingPointData.Rows[8].Cells[0].Value = "  Mass Flow Rate";
                    dgvOperatingPointData.Rows[9].Cells[0].Value = "  Reynolds Number";
                    dgvOperatingPointData.Rows[10].Cells[0].Value = "  Pressure Drop";

                    // Coolant Section

                    dgvOperatingPointData.Rows[12].Cells[0].Value = "  COOLANT";
                    DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
                    dataGridViewCellStyle2.Font = new System.Drawing.Font(dgvOperatingPointData.Font, FontStyle.Bold);
                    dgvOperatingPointData.Rows[12].DefaultCellStyle = dataGridViewCellStyle2;
                    dgvOperatingPointData.Rows[13].Cells[0].Value = "  Inlet Temperature";
                    dgvOperatingPointData.Rows[14].Cells[0].Value = "  Outlet Temperature";
                    dgvOperatingPointData.Rows[15].Cells[0].Value = "  ΔT";
                    dgvOperatingPointData.Rows[16].Cells[0].Value = "  Velocity";
                    dgvOperatingPointData.Rows[17].Cells[0].Value = "  Volumetric Flow Rate";
                    dgvOperatingPointData.Rows[18].Cells[0].Value = "  Mass Flow Rate";
                    dgvOperatingPointData.Rows[19].Cells[0].Value = "  Reynolds Number";
                    dgvOperatingPointData.Rows[20].Cells[0].Value = "  Pressure Drop";

                    /*
                     * unit labels
                     */

                    // Heat Rejection Section
                    dgvOperatingPointData.Rows[0].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[34];

                    // Cooling Air Section
                    dgvOperatingPointData.Rows[3].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[22];
                    // Air-off temperature uses column 22 of row 1.
                    dgvOperatingPointData.Rows[4].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[22];
                    dgvOperatingPointData.Rows[5].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[22];
                    dgvOperatingPointData.Rows[6].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[28];
                    dgvOperatingPointData.Rows[7].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[30];
                    dgvOperatingPointData.Rows[8].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[32];
                    dgvOperatingPointData.Rows[9].Cells[2].Value = "";
                    dgvOperatingPointData.Rows[10].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[26];

                    // Coolant Section
                    dgvOperatingPointData.Rows[13].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[10];
                    dgvOperatingPointData.Rows[14].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[10];
                    dgvOperatingPointData.Rows[15].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[10];
                    // Coolant velocity uses column 16 of row 1.
                    dgvOperatingPointData.Rows[16].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[16];
                    dgvOperatingPointData.Rows[17].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[18];
                    dgvOperatingPointData.Rows[18].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[20];
                    dgvOperatingPointData.Rows[19].Cells[2].Value = "";
                    // Coolant pressure drop uses column 14 of row 1.
                    dgvOperatingPointData.Rows[20].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[14];

                    // Geometry Data Grid

                    dgvGeometryData.Rows.Clear();
                    // The geometry grid gets its 15 fixed rows again.
                    dgvGeometryData.RowCount = 15;

                    /*
                    * set the row headers
                    */

                    // Notes
                    dgvGeometryData.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                    // Core Dimensions Section

                    dgvGeometryData.Rows[0].Cells[0].Value = "  CORE DIMENSIONS";
                    DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
                    dataGridViewCellStyle4.Font = new System.Drawing.Font(dgvGeometryData.Font, FontStyle.Bold);
                    // The heading reuses the operating-point bold style.
                    dgvGeometryData.Rows[0].DefaultCellStyle = dataGridViewCellStyle2;
                    dgvGeometryData.Rows[1].Cells[0].Value = "  Core Height";
                    dgvGeometryData.Rows[2].Cells[0].Value = "  Core Width (Calculated)";
                    dgvGeometryData.Rows[3].Cells[0].Value = "  Core Depth";
                    dgvGeometryData.Rows[4].Cells[0].Value = "  Number of Tube Rows";
                    dgvGeometryData.Rows[5].Cells[0].Value = "  Number of Passes";

                    // Calculated Core Data Section

                    dgvGeometryData.Rows[7].Cells[0].Value = "  CALCULATED CORE DATA";
                    DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
                    dataGridViewCellStyle5.Font = new System.Drawing.Font(dgvGeometryData.Font, FontStyle.Bold);
                    dgvGeometryData.Rows[7].DefaultCellStyle = dataGridViewCellStyle2;
                    dgvGeometryData.Rows[8].Cells[0].Value = "  Number of Tubes";
                    dgvGeometryData.Rows[9].Cells[0].Value = "  Number of Fins";
                    dgvGeometryData.Rows[10].Cells[0].Value = "  Core Frontal Area";
                    dgvGeometryData.Rows[11].Cells[0].Value = "  Mass of Tubes";
                    dgvGeometryData.Rows[12].Cells[0].Value = "  Mass of Fins";
                    dgvGeometryData.Rows[13].Cells[0].Value = "  Core Mass";
                    dgvGeometryData.Rows[14].Cells[0].Value = "  Coolant Volume";

                    /*
                     * unit labels
                     */

                    // Geometry Data Grid
                    dgvGeometryData.Rows[0].Cells[2].Value = "";
                    // Core height uses column 2 of row 1.
                    dgvGeometryData.Rows[1].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[2];
                    dgvGeometryData.Rows[2].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[2];
                    dgvGeometryData.Rows[3].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[2];
                    dgvGeometryData.Rows[4].Cells[2].Value = "";
                    dgvGeometryData.Rows[5].Cells[2].Value = "";
                    dgvGeometryData.Rows[6].Cells[2].Value = "";
                    dgvGeometryData.Rows[7].Cells[2].Value = "";
                    dgvGeometryData.Rows[8].Cells[2].Value = "";
                    dgvGeometryData.Rows[9].Cells[2].Value = "";
                    // Frontal area uses column 4 of row 1.
                    dgvGeometryData.Rows[10].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[4];
                    dgvGeometryData.Rows[11].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[6];
                    dgvGeometryData.Rows[12].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[6];
                    dgvGeometryData.Rows[13].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[6];
                    dgvGeometryData.Rows[14].Cells[2].Value = dbDataSet4.Rows[1].ItemArray[8];

                    // Data Data Grid
                    dgvData.Rows.Clear();
                    // Earlier results are cleared, and 150 blank rows are created.
                    dgvData.RowCount = 150;

                    // Cooling Air
                    dgvData.Columns[0].HeaderText = "Cooling Air Vel.\r\n(" + dbDataSet4.Rows[1].ItemArray[28] + ")";
                    // Example: if row 1, column 30 holds U, the header ends with "(U)".
                    dgvData.Columns[1].HeaderText = "Cooling Air Vol. Flow Rate\r\n(" + dbDataSet4.Rows[1].ItemArray[30] + ")";
                    dgvData.Columns[2].HeaderText = "Cooling Air Mass Flow Rate\r\n(" + dbDataSet4.Rows[1].ItemArray[32] + ")";
                    // Heat rejection uses column 34 of row 1.
                    dgvData.Columns[3].HeaderText = "Heat Rej.\r\n(" + dbDataSet4.Rows[1].ItemArray[34] + ")";
                    dgvData.Columns[4].HeaderText = "Cooling Air-Off Temp.\r\n(" + dbDataSet4.Rows[1].ItemArray[22] + ")";
                    dgvData.Columns[5].HeaderText = "Cooling Air Press. Drop\r\n(" + dbDataSet4.Rows[1].ItemArray[26] + ")";
                    dgvData.Columns[6].HeaderText = "Cooling Air Reynolds No.";

                    // Coolant
                    dgvData.Columns[7].HeaderText = "Coolant Outlet Temp.\r\n(" + dbDataSet4.Rows[1].ItemArray[10] + ")";
                    // Coolant pressure drop uses column 14 of row 1.
                    dgvData.Columns[8].HeaderText = "Coolant Press. Drop\r\n(" + dbDataSet4.Rows[1].ItemArray[14] + ")";
                    dgvData.Columns[9].HeaderText = "Coolant Reynolds No.";

                    // The core height unit is preselected from row 1, column 2.
                    cmbCoreHeightUnit.SelectedItem = dbDataSet4.Rows[1].ItemArray[2];
                    cmbCoreWidthUnit.SelectedItem = dbDataSet4.Rows[1].ItemArray[2];
                    // The coolant inlet unit comes from column 10 of row 1.
                    cmbCoolantInletTemperatureUnit.SelectedItem = dbDataSet4.Rows[1].ItemArray[10];
                    if (cmbCoolantFlowRateType.SelectedIndex == 0)
                    {
                        // With the type at 0, column 18 preselects the volumetric list.
                        cmbCoolantVolumetricFlowRateUnit.SelectedItem = dbDataSet4.Rows[1].ItemArray[18];
                    }
                    else if (cmbCoolantFlowRateType.SelectedIndex == 1)
                    {
                        cmbCoolantMassFlowRateUnit.SelectedItem = dbDataSet4.Rows[1].ItemArray[20];
                    }
                    // Ambient pressure uses column 24 of row 1.
                    cmbAmbientPressureUnit.SelectedItem = dbDataSet4.Rows[1].ItemArray[24];
                    // The air-on unit uses column 22 of row 1.
                    cmbAirOnTemperatureUnit.SelectedItem = dbDataSet4.Rows[1].ItemArray[22];
                }
                // The Unit connection is closed whichever unit block ran, including when neither
                // did.
                myCeConnection4.Close();
            }
        }
    }
}
