/*
 * Handles the New command on the Home form. It decides whether the project on screen needs saving,
 * can write it to the Project table of a local SQL Server Compact database, and then returns the
 * whole form to a blank starting state. The text in txtOldProjectName is the shared marker for the
 * save step: it chooses between insert and update, and it is refreshed after every save. A
 * validation error or a duplicate name returns early, so the reset runs only after a successful
 * save, after No, or when no text was entered. The reset reloads the core list from the Core
 * table, reads the Unit table, and rebuilds the labels and unit cells of the operating-point,
 * geometry and result grids from the row chosen by the Unit setting.
 */
using System;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Data.SqlServerCe;
using System.Data.SqlClient;

namespace Ixbeto
{
    public partial class Home : Form
    {
        /// <summary>
        /// The handler runs on the UI thread, and every query below is synchronous, so the form
        /// waits for each one. There are four outcomes: nothing happens (Cancel or a validation
        /// error), save and then reset, reset without saving, or an immediate reset of a form with
        /// no text in it.
        /// </summary>
        private void btnFile_New_Click(object sender, EventArgs e)
        {
            // Only the text boxes are checked. A form with nothing but combo or radio selections
            // counts as empty and is reset without asking.
            if (!String.IsNullOrWhiteSpace(txtOldProjectName.Text) || !String.IsNullOrWhiteSpace(txtNewProjectName.Text) || !String.IsNullOrWhiteSpace(txtNotes.Text) || !String.IsNullOrWhiteSpace(txtCoreHeight.Text) || !String.IsNullOrWhiteSpace(txtCoreWidth.Text) || !String.IsNullOrWhiteSpace(txtCoolantInletTemperature.Text) || !String.IsNullOrWhiteSpace(txtCoolantFlowRate.Text) || !String.IsNullOrWhiteSpace(txtAmbientPressure.Text) || !String.IsNullOrWhiteSpace(txtAirOnTemperature.Text) || !String.IsNullOrWhiteSpace(txtOperatingPoint.Text))
            {
                // Cancel leaves the form and database untouched. No resets without saving. Yes
                // saves first and resets only if the save gets through.
                var result = MessageBox.Show("Would you like to save the existing Project?", "Confirmation", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Hand);

                // Cancel is tested first and its branch is empty. The handler then reaches its end
                // without opening a connection, without saving and without reaching any reset
                // region, so the form keeps exactly what the user typed.
                if (result == DialogResult.Cancel)
                {
                    //Cancel
                }
                else if (result == DialogResult.Yes)
                {
                    // An empty old name means this project has never been stored, so it is
                    // inserted. Otherwise the stored row is updated, keyed by the old name.
                    if (String.IsNullOrWhiteSpace(txtOldProjectName.Text))
                    {
                        // At this point the project has no stored row, so a name is needed before
                        // a row can be inserted. A blank or whitespace-only name goes to the PR-01
                        // message instead, and the database is never opened.
                        if (!String.IsNullOrWhiteSpace(txtNewProjectName.Text))
                        {
                            //CHECK IF PROJECT EXISTS IN THE LIBRARY
                            AppDomain.CurrentDomain.SetData("DataDirectory", System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
                            // DataDirectory is set before the connection is built, so a
                            // |DataDirectory| token in the "CS" connection string resolves to the
                            // user's roaming ApplicationData folder.
                            SqlCeConnection myConnection = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);

                            // One open connection serves both the name check and the insert, so
                            // both run against the same database file. It is closed before the
                            // duplicate-name return and again after the insert branch.
                            myConnection.Open();

                            // The name is passed as a parameter, so quotes or other characters in
                            // a project name become part of the compared value, not part of the
                            // SQL text. The test is plain equality on ProjectName.
                            SqlCeCommand myCommand = new SqlCeCommand("SELECT * FROM [Project] where ProjectName = @ProjectName", myConnection);

                            // The text box value is bound without trimming. Because only
                            // IsNullOrWhiteSpace was checked, "Core A " with a trailing space is
                            // compared, and later stored, with that space in it.
                            myCommand.Parameters.AddWithValue("@ProjectName", txtNewProjectName.Text);

                            // ExecuteScalar gives the first column of the first row, or null when
                            // no row matches. Convert.ToInt32(null) is 0, so 0 is read as "name
                            // not yet in the library".
                            int RecordExist = Convert.ToInt32(myCommand.ExecuteScalar());

                            // For example, a new name that no row has gives null from the scalar
                            // call, then 0, and the insert below runs. When a row with that name
                            // is found, the handler goes to the duplicate branch and shows PR-02.
                            if (RecordExist == 0)
                            {
                                // Every column is stored as text taken straight from the controls.
                                // Units are stored as the combo's display text, not its index.
                                SqlCeCommand myCommand2 = new SqlCeCommand("INSERT INTO [Project](ProjectName, Notes, CoreHeight, CoreHeightUnit, CoreWidth, CoreWidthUnit, NumberOfPasses, Core, CoolantFluid, CoolantInletTemperature, CoolantInletTemperatureUnit, CoolantFlowRateType, CoolantFlowRate, CoolantFlowRateUnit, AmbientPressure, AmbientPressureUnit, CoolingAirOnTemperature, CoolingAirOnTemperatureUnit, CalculateOperatingPoint, OperatingPointType, OperatingPoint, OperatingPointUnit) VALUES(@ProjectName, @Notes, @CoreHeight, @CoreHeightUnit, @CoreWidth, @CoreWidthUnit, @NumberOfPasses, @Core, @CoolantFluid, @CoolantInletTemperature, @CoolantInletTemperatureUnit, @CoolantFlowRateType, @CoolantFlowRate, @CoolantFlowRateUnit, @AmbientPressure, @AmbientPressureUnit, @CoolingAirOnTemperature, @CoolingAirOnTemperatureUnit, @CalculateOperatingPoint, @OperatingPointType, @OperatingPoint, @OperatingPointUnit)", myConnection);

                                //COLUMN 01
                                myCommand2.Parameters.AddWithValue("@ProjectName", txtNewProjectName.Text);
                                // Notes are stored as typed, including line breaks or an empty
                                // string. No length or content check is made before binding.
                                myCommand2.Parameters.AddWithValue("@Notes", txtNotes.Text);
                                // Numeric fields such as the core height are bound as the raw
                                // text, not parsed. "12,5", "abc" or an empty box are stored as
                                // entered, and any code that reads the row back must interpret
                                // that text.
                                myCommand2.Parameters.AddWithValue("@CoreHeight", txtCoreHeight.Text);
                                // GetItemText of a null SelectedItem gives an empty string, so an
                                // unselected unit is saved as "".
                                myCommand2.Parameters.AddWithValue("@CoreHeightUnit", cmbCoreHeightUnit.GetItemText(this.cmbCoreHeightUnit.SelectedItem));
                                // The width follows the same value-then-unit pattern as the
                                // height. Each measured quantity takes two columns, one for the
                                // text value and one for the unit's display text.
                                myCommand2.Parameters.AddWithValue("@CoreWidth", txtCoreWidth.Text);
                                myCommand2.Parameters.AddWithValue("@CoreWidthUnit", cmbCoreWidthUnit.GetItemText(this.cmbCoreWidthUnit.SelectedItem));
                                // After a reset the passes combo sits on its first item. A project
                                // saved without touching that combo therefore stores the first
                                // item's text, never an empty string.
                                myCommand2.Parameters.AddWithValue("@NumberOfPasses", cmbNumberOfPasses.GetItemText(this.cmbNumberOfPasses.SelectedItem));
                                // The core combo is filled during the reset from the second column
                                // of the Core table. The stored text is therefore that column's
                                // value for the chosen core, or an empty string when no core is
                                // selected.
                                myCommand2.Parameters.AddWithValue("@Core", cmbCore.GetItemText(this.cmbCore.SelectedItem));
                                // The coolant fluid is stored as display text. After a reset it
                                // sits on its second item, so an untouched form saves that item's
                                // text.
                                myCommand2.Parameters.AddWithValue("@CoolantFluid", cmbCoolantFluid.GetItemText(this.cmbCoolantFluid.SelectedItem));
                                myCommand2.Parameters.AddWithValue("@CoolantInletTemperature", txtCoolantInletTemperature.Text);
                                myCommand2.Parameters.AddWithValue("@CoolantInletTemperatureUnit", cmbCoolantInletTemperatureUnit.GetItemText(this.cmbCoolantInletTemperatureUnit.SelectedItem));
                                // The flow-rate type is stored as display text, while the unit
                                // chosen below depends on its index. Both come from the same
                                // selection, so the type and unit columns of a saved row describe
                                // the same kind of flow.
                                myCommand2.Parameters.AddWithValue("@CoolantFlowRateType", cmbCoolantFlowRateType.GetItemText(this.cmbCoolantFlowRateType.SelectedItem));
                                myCommand2.Parameters.AddWithValue("@CoolantFlowRate", txtCoolantFlowRate.Text);

                                // The unit comes from whichever unit combo matches the flow type:
                                // index 0 reads the volumetric unit, index 1 the mass unit.
                                if (cmbCoolantFlowRateType.SelectedIndex == 0)
                                {
                                    // With the volumetric type, only the volumetric unit combo is
                                    // read. Anything left in the mass unit combo is ignored and
                                    // not stored.
                                    myCommand2.Parameters.AddWithValue("@CoolantFlowRateUnit", cmbCoolantVolumetricFlowRateUnit.GetItemText(this.cmbCoolantVolumetricFlowRateUnit.SelectedItem));
                                }
                                else if (cmbCoolantFlowRateType.SelectedIndex == 1)
                                {
                                    // Index 1 reads the mass-flow unit combo instead. Only one of
                                    // the two unit combos ever reaches the single
                                    // CoolantFlowRateUnit column.
                                    myCommand2.Parameters.AddWithValue("@CoolantFlowRateUnit", cmbCoolantMassFlowRateUnit.GetItemText(this.cmbCoolantMassFlowRateUnit.SelectedItem));
                                }

                                // Ambient pressure and its unit are stored as two text columns,
                                // value then unit. The cooling-air-on temperature on the next
                                // lines follows the same pattern.
                                myCommand2.Parameters.AddWithValue("@AmbientPressure", txtAmbientPressure.Text);
                                myCommand2.Parameters.AddWithValue("@AmbientPressureUnit", cmbAmbientPressureUnit.GetItemText(this.cmbAmbientPressureUnit.SelectedItem));
                                myCommand2.Parameters.AddWithValue("@CoolingAirOnTemperature", txtAirOnTemperature.Text);
                                myCommand2.Parameters.AddWithValue("@CoolingAirOnTemperatureUnit", cmbAirOnTemperatureUnit.GetItemText(this.cmbAirOnTemperatureUnit.SelectedItem));

                                // The flag is stored as the text "NO" or "YES", not as a boolean.
                                if (rbOperatingPoint_No.Checked == true)
                                {
                                    // The No radio gives the literal text "NO". Every reset checks
                                    // this radio, so a fresh project saves "NO" unless the user
                                    // changes it.
                                    myCommand2.Parameters.AddWithValue("@CalculateOperatingPoint", "NO");
                                }
                                else if (rbOperatingPoint_Yes.Checked == true)
                                {
                                    // The Yes radio gives "YES". The two radios are tested in
                                    // order, so when No is checked the Yes state is never read.
                                    myCommand2.Parameters.AddWithValue("@CalculateOperatingPoint", "YES");
                                }
                                // The type text is stored apart from its unit. With nothing
                                // selected, GetItemText gives an empty string here, while the unit
                                // below gets the marker "NOT SELECTED". Such a row holds "" as the
                                // type and "NOT SELECTED" as the unit.
                                myCommand2.Parameters.AddWithValue("@OperatingPointType", cmbOperatingPoint.GetItemText(this.cmbOperatingPoint.SelectedItem));
                                // The operating-point value is stored as typed, whatever type is
                                // selected, so an empty box is saved as an empty string.
                                myCommand2.Parameters.AddWithValue("@OperatingPoint", txtOperatingPoint.Text);
                                // Index -1 stores the marker "NOT SELECTED". Each index from 0 to
                                // 7 reads its own unit combo, so this chain must follow the order
                                // of the items in cmbOperatingPoint.
                                if (cmbOperatingPoint.SelectedIndex == -1)
                                {
                                    myCommand2.Parameters.AddWithValue("@OperatingPointUnit", "NOT SELECTED");
                                }
                                else if (cmbOperatingPoint.SelectedIndex == 0)
                                {
                                    // Index 0 takes the unit from the cooling-air velocity combo.
                                    // For example, with the first operating-point entry chosen and
                                    // that combo showing "m/s", the unit column receives "m/s".
                                    myCommand2.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_Velocity.GetItemText(this.cmbOperatingPoint_CoolingAir_Velocity.SelectedItem));
                                }
                                else if (cmbOperatingPoint.SelectedIndex == 1)
                                {
                                    // Each branch of this chain binds OperatingPointUnit exactly
                                    // once, so at most one unit value is attached to the command
                                    // for a given selection.
                                    myCommand2.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_VolumetricFlowRate.GetItemText(this.cmbOperatingPoint_CoolingAir_VolumetricFlowRate.SelectedItem));
                                }
                                else if (cmbOperatingPoint.SelectedIndex == 2)
                                {
                                    myCommand2.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_MassFlowRate.GetItemText(this.cmbOperatingPoint_CoolingAir_MassFlowRate.SelectedItem));
                                }
                                else if (cmbOperatingPoint.SelectedIndex == 3)
                                {
                                    // Index 3 has no unit combo, so an empty unit is stored.
                                    myCommand2.Parameters.AddWithValue("@OperatingPointUnit", "");
                                }
                                else if (cmbOperatingPoint.SelectedIndex == 4)
                                {
                                    // Index 4 reads the air-off temperature combo. Indexes 5 to 7
                                    // go on with the pressure-drop, heat-rejection and
                                    // coolant-outlet-temperature combos, in that order.
                                    myCommand2.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAirOffTemperature.GetItemText(this.cmbOperatingPoint_CoolingAirOffTemperature.SelectedItem));
                                }
                                else if (cmbOperatingPoint.SelectedIndex == 5)
                                {
                                    myCommand2.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_PressureDrop.GetItemText(this.cmbOperatingPoint_CoolingAir_PressureDrop.SelectedItem));
                                }
                                else if (cmbOperatingPoint.SelectedIndex == 6)
                                {
                                    myCommand2.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_HeatRejection.GetItemText(this.cmbOperatingPoint_HeatRejection.SelectedItem));
                                }
                                else if (cmbOperatingPoint.SelectedIndex == 7)
                                {
                                    myCommand2.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolantOutletTemperature.GetItemText(this.cmbOperatingPoint_CoolantOutletTemperature.SelectedItem));
                                }

                                // ExecuteNonQuery sends the insert with every parameter bound
                                // above. If it throws, none of the following lines run: the
                                // old-name box stays empty, no confirmation appears and the form
                                // is not reset.
                                myCommand2.ExecuteNonQuery();
                                // Copying the new name into the old-name box marks the project as
                                // stored. A later save then takes the update path instead of
                                // inserting a duplicate.
                                txtOldProjectName.Text = txtNewProjectName.Text;

                                // The confirmation appears before the connection is closed and
                                // before the reset, so the user sees it while the old contents are
                                // still on screen.
                                MessageBox.Show("Project has been saved.", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }

                            else
                            {
                                // A duplicate name stops the whole New action. The form keeps its
                                // contents so the user can pick another name.
                                MessageBox.Show("Project Name already exists in the Library.", "Error Code: PR-02", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                // Returning here also skips the reset below.
                                myConnection.Close();
                                // Nothing has been written at this point, because the insert
                                // command is only built in the other branch of the existence
                                // check.
                                return;
                            }

                            // On the success path the connection is closed here. The duplicate
                            // path closed the same connection itself just before returning.
                            myConnection.Close();
                        }
                        else
                        {
                            // A blank name stops the action with nothing saved and nothing reset.
                            MessageBox.Show("Please enter a Project Name.", "Error Code: PR-01", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // No connection has been opened on this path, so the handler can
                            // return with nothing to close and the form untouched.
                            return;
                        }
                    }
                    else
                    {
                        // The update path also requires a non-blank new name, because that name
                        // overwrites ProjectName.
                        if (!String.IsNullOrWhiteSpace(txtNewProjectName.Text))
                        {
                            // DataDirectory is set again right before the connection string is
                            // read, so this branch does not depend on the insert branch having run
                            // in the same session.
                            AppDomain.CurrentDomain.SetData("DataDirectory", System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
                            SqlCeConnection myConnection = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);

                            // One connection serves both the rename clash check and the update. It
                            // is closed on the clash return or after the confirmation message.
                            myConnection.Open();

                            // A new name that another project already has is refused, as on the insert path.
                            SqlCeCommand myCommand = new SqlCeCommand("SELECT * FROM [Project] where ProjectName = @ProjectName AND ProjectName <> @UpdatedProjectName", myConnection);
                            // The first parameter is the candidate name. The second excludes rows
                            // that still carry the project's current name, so keeping the same
                            // name does not count as a clash.
                            myCommand.Parameters.AddWithValue("@ProjectName", txtNewProjectName.Text);
                            myCommand.Parameters.AddWithValue("@UpdatedProjectName", txtOldProjectName.Text);
                            // For example, old "A" and new "A" gives ProjectName = 'A' AND
                            // ProjectName <> 'A', which matches nothing, so the update goes ahead.
                            // Old "A" and new "B", where "B" is already stored, matches that row
                            // and stops with PR-02.
                            if (Convert.ToInt32(myCommand.ExecuteScalar()) != 0)
                            {
                                // The same PR-02 code is used as on the insert path, so both save
                                // paths report a clash the same way, and the form keeps its
                                // entries for another try.
                                MessageBox.Show("Project Name already exists in the Library.", "Error Code: PR-02", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                myConnection.Close();
                                return;
                            }

                            // The SET list mirrors the INSERT column list one for one. A column
                            // added to the table needs a matching assignment and parameter in both
                            // save paths, or the two paths will store different sets of fields.
                            SqlCeCommand myCommand2 = new SqlCeCommand("UPDATE [Project] SET ProjectName = @ProjectName, Notes = @Notes, CoreHeight = @CoreHeight, CoreHeightUnit = @CoreHeightUnit, CoreWidth = @CoreWidth, CoreWidthUnit = @CoreWidthUnit, NumberOfPasses = @NumberOfPasses, Core = @Core, CoolantFluid = @CoolantFluid, CoolantInletTemperature = @CoolantInletTemperature, CoolantInletTemperatureUnit = @CoolantInletTemperatureUnit, CoolantFlowRateType = @CoolantFlowRateType, CoolantFlowRate = @CoolantFlowRate, CoolantFlowRateUnit = @CoolantFlowRateUnit, AmbientPressure = @AmbientPressure, AmbientPressureUnit = @AmbientPressureUnit, CoolingAirOnTemperature = @CoolingAirOnTemperature, CoolingAirOnTemperatureUnit = @CoolingAirOnTemperatureUnit, CalculateOperatingPoint = @CalculateOperatingPoint, OperatingPointType = @OperatingPointType, OperatingPoint = @OperatingPoint, OperatingPointUnit = @OperatingPointUnit WHERE ProjectName = @UpdatedProjectName", myConnection);

                            //COLUMN 01
                            myCommand2.Parameters.AddWithValue("@UpdatedProjectName", txtOldProjectName.Text);
                            // The row is found by the old name and ProjectName is set to the new
                            // one, so saving with old "A" and new "B" renames the row to "B".
                            myCommand2.Parameters.AddWithValue("@ProjectName", txtNewProjectName.Text);
                            // From here the parameters are bound exactly as on the insert path,
                            // field by field, so a project that is inserted and then updated
                            // without changes stores the same strings both times.
                            myCommand2.Parameters.AddWithValue("@Notes", txtNotes.Text);
                            myCommand2.Parameters.AddWithValue("@CoreHeight", txtCoreHeight.Text);
                            myCommand2.Parameters.AddWithValue("@CoreHeightUnit", cmbCoreHeightUnit.GetItemText(this.cmbCoreHeightUnit.SelectedItem));
                            myCommand2.Parameters.AddWithValue("@CoreWidth", txtCoreWidth.Text);
                            myCommand2.Parameters.AddWithValue("@CoreWidthUnit", cmbCoreWidthUnit.GetItemText(this.cmbCoreWidthUnit.SelectedItem));
                            // The passes, core and coolant fluid are again read by display text,
                            // so renaming a combo item changes what later updates write, even for
                            // projects saved under the old text.
                            myCommand2.Parameters.AddWithValue("@NumberOfPasses", cmbNumberOfPasses.GetItemText(this.cmbNumberOfPasses.SelectedItem));
                            myCommand2.Parameters.AddWithValue("@Core", cmbCore.GetItemText(this.cmbCore.SelectedItem));
                            myCommand2.Parameters.AddWithValue("@CoolantFluid", cmbCoolantFluid.GetItemText(this.cmbCoolantFluid.SelectedItem));
                            myCommand2.Parameters.AddWithValue("@CoolantInletTemperature", txtCoolantInletTemperature.Text);
                            myCommand2.Parameters.AddWithValue("@CoolantInletTemperatureUnit", cmbCoolantInletTemperatureUnit.GetItemText(this.cmbCoolantInletTemperatureUnit.SelectedItem));
                            myCommand2.Parameters.AddWithValue("@CoolantFlowRateType", cmbCoolantFlowRateType.GetItemText(this.cmbCoolantFlowRateType.SelectedItem));
                            // The flow value is rebound as raw text. An update therefore replaces
                            // the stored value even when the box has been emptied, writing an
                            // empty string.
                            myCommand2.Parameters.AddWithValue("@CoolantFlowRate", txtCoolantFlowRate.Text);

                            // The unit for the flow rate follows the same volumetric (0) or mass
                            // (1) rule as on insert.
                            if (cmbCoolantFlowRateType.SelectedIndex == 0)
                            {
                                // As on insert, only the volumetric unit combo is read when the
                                // flow type index is 0.
                                myCommand2.Parameters.AddWithValue("@CoolantFlowRateUnit", cmbCoolantVolumetricFlowRateUnit.GetItemText(this.cmbCoolantVolumetricFlowRateUnit.SelectedItem));
                            }
                            else if (cmbCoolantFlowRateType.SelectedIndex == 1)
                            {
                                myCommand2.Parameters.AddWithValue("@CoolantFlowRateUnit", cmbCoolantMassFlowRateUnit.GetItemText(this.cmbCoolantMassFlowRateUnit.SelectedItem));
                            }

                            // Ambient pressure and air-on temperature, each with its unit display
                            // text, overwrite the stored columns the same way as on insert.
                            myCommand2.Parameters.AddWithValue("@AmbientPressure", txtAmbientPressure.Text);
                            myCommand2.Parameters.AddWithValue("@AmbientPressureUnit", cmbAmbientPressureUnit.GetItemText(this.cmbAmbientPressureUnit.SelectedItem));
                            myCommand2.Parameters.AddWithValue("@CoolingAirOnTemperature", txtAirOnTemperature.Text);
                            myCommand2.Parameters.AddWithValue("@CoolingAirOnTemperatureUnit", cmbAirOnTemperatureUnit.GetItemText(this.cmbAirOnTemperatureUnit.SelectedItem));

                            // The radio state becomes the text "NO" or "YES" here as well, so
                            // inserted and updated rows use one representation for the flag.
                            if (rbOperatingPoint_No.Checked == true)
                            {
                                myCommand2.Parameters.AddWithValue("@CalculateOperatingPoint", "NO");
                            }
                            else if (rbOperatingPoint_Yes.Checked == true)
                            {
                                myCommand2.Parameters.AddWithValue("@CalculateOperatingPoint", "YES");
                            }
                            // With no operating point chosen, the type column is written as an
                            // empty string, replacing whatever type the stored row had.
                            myCommand2.Parameters.AddWithValue("@OperatingPointType", cmbOperatingPoint.GetItemText(this.cmbOperatingPoint.SelectedItem));
                            myCommand2.Parameters.AddWithValue("@OperatingPoint", txtOperatingPoint.Text);
                            // The operating-point unit mapping here must match the insert path so
                            // both store the same text for the same selection.
                            if (cmbOperatingPoint.SelectedIndex == -1)
                            {
                                // "NOT SELECTED" overwrites the stored unit whenever the
                                // operating-point combo has no selection at save time.
                                myCommand2.Parameters.AddWithValue("@OperatingPointUnit", "NOT SELECTED");
                            }
                            else if (cmbOperatingPoint.SelectedIndex == 0)
                            {
                                myCommand2.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_Velocity.GetItemText(this.cmbOperatingPoint_CoolingAir_Velocity.SelectedItem));
                            }
                            else if (cmbOperatingPoint.SelectedIndex == 1)
                            {
                                myCommand2.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_VolumetricFlowRate.GetItemText(this.cmbOperatingPoint_CoolingAir_VolumetricFlowRate.SelectedItem));
                            }
                            else if (cmbOperatingPoint.SelectedIndex == 2)
                            {
                                myCommand2.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_MassFlowRate.GetItemText(this.cmbOperatingPoint_CoolingAir_MassFlowRate.SelectedItem));
                            }
                            else if (cmbOperatingPoint.SelectedIndex == 3)
                            {
                                // Index 3 again stores an empty unit, matching the insert path, so
                                // that entry never carries a unit in a saved row.
                                myCommand2.Parameters.AddWithValue("@OperatingPointUnit", "");
                            }
                            else if (cmbOperatingPoint.SelectedIndex == 4)
                            {
                                myCommand2.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAirOffTemperature.GetItemText(this.cmbOperatingPoint_CoolingAirOffTemperature.SelectedItem));
                            }
                            else if (cmbOperatingPoint.SelectedIndex == 5)
                            {
                                myCommand2.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_PressureDrop.GetItemText(this.cmbOperatingPoint_CoolingAir_PressureDrop.SelectedItem));
                            }
                            else if (cmbOperatingPoint.SelectedIndex == 6)
                            {
                                myCommand2.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_HeatRejection.GetItemText(this.cmbOperatingPoint_HeatRejection.SelectedItem));
                            }
                            else if (cmbOperatingPoint.SelectedIndex == 7)
                            {
                                myCommand2.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolantOutletTemperature.GetItemText(this.cmbOperatingPoint_CoolantOutletTemperature.SelectedItem));
                            }

                            // If the update throws, the old-name box keeps its value and the
                            // message and reset are skipped, so the form still points at the
                            // stored row by its old name.
                            myCommand2.ExecuteNonQuery();
                            // After an update, the old name follows the new one so the next save
                            // finds the renamed row.
                            txtOldProjectName.Text = txtNewProjectName.Text;

                            // The confirmation is shown after the rename has been written and the
                            // old-name box moved on, and before the connection is closed.
                            MessageBox.Show("Project has been saved.", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                            myConnection.Close();
                        }
                        else
                        {
                            // The update branch reports a blank new name with the same PR-01
                            // message as the insert branch. It returns before any connection is
                            // opened, leaving the stored row and the form unchanged.
                            MessageBox.Show("Please enter a Project Name.", "Error Code: PR-01", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    #region Reset Array Textbox
                    // This reset block is repeated for the Yes, No and empty-form paths. The three
                    // copies must be kept identical, or New will leave the form in different
                    // states depending on how it was reached.
                    txtOldProjectName.Text = "";
                    // With the old name cleared just above, the form is back in the never-saved
                    // state, so the next save inserts a new row. Clearing the new name means that
                    // save first needs a fresh name.
                    txtNewProjectName.Text = "";
                    txtNotes.Text = "";
                    txtCoreHeight.Text = "";
                    // Unit combos are first set to -1 and later in this region given defaults from
                    // the Unit table. Under a Unit setting other than 0 or 1 they stay at -1.
                    cmbCoreHeightUnit.SelectedIndex = -1;
                    txtCoreWidth.Text = "";
                    cmbCoreWidthUnit.SelectedIndex = -1;
                    // Passes go back to the first entry instead of to no selection.
                    cmbNumberOfPasses.SelectedIndex = 0;
                    // The core reload has its own connection. It is opened and closed before a
                    // second connection reads the Unit table, so the two reads never share a
                    // connection.
                    AppDomain.CurrentDomain.SetData("DataDirectory", System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
                    SqlCeConnection myConnection2 = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);

                    myConnection2.Open();

                    // The core list is reloaded from the [Core] table on every New, so cores added
                    // since the form opened show up.
                    SqlCeCommand myCommand3 = new SqlCeCommand("SELECT * FROM [Core]", myConnection2);
                    var adapter = new SqlCeDataAdapter();
                    adapter.SelectCommand = myCommand3;
                    var radiators = new DataTable();
                    adapter.Fill(radiators);

                    // The list is cleared first, or each New would append the cores again.
                    cmbCore.Items.Clear();

                    // ExecuteReader runs the same SELECT again on the still-open connection. Rows
                    // come in whatever order the database returns them, because the query has no
                    // ORDER BY.
                    SqlCeDataReader myReader = myCommand3.ExecuteReader();

                    // Each Read moves to the next row and returns false after the last one, so an
                    // empty Core table leaves the combo with no items at all.
                    while (myReader.Read())
                    {
                        // The second column (index 1) of each [Core] row is used as the display
                        // text.
                        this.cmbCore.Items.Add(myReader[1].ToString());
                    }
                    // Closing the connection ends the core reload. Nothing after this point reads
                    // from the reader.
                    myConnection2.Close();
                    // The coolant fluid defaults to the second entry, while the cooling-air fluid
                    // below defaults to the first.
                    cmbCoolantFluid.SelectedIndex = 1;
                    // The coolant inlet temperature is cleared here. Its unit gets a default again
                    // further down, from the Unit table column 10 of the chosen row.
                    txtCoolantInletTemperature.Text = "";
                    cmbCoolantInletTemperatureUnit.SelectedIndex = -1;
                    // The flow type is set to 0 before the unit defaults further down. Those
                    // defaults test this index, so after a reset only the volumetric unit combo
                    // receives a default.
                    cmbCoolantFlowRateType.SelectedIndex = 0;
                    txtCoolantFlowRate.Text = "";
                    cmbCoolantVolumetricFlowRateUnit.SelectedIndex = -1;
                    // The mass unit combo is cleared as well. With the type now at index 0,
                    // nothing later in this reset gives it a default.
                    cmbCoolantMassFlowRateUnit.SelectedIndex = -1;
                    // The cooling-air fluid is reset here, but it is not one of the columns
                    // written by either save statement, so its value never reaches the Project
                    // table.
                    cmbCoolingAirFluid.SelectedIndex = 0;
                    txtAmbientPressure.Text = "";
                    cmbAmbientPressureUnit.SelectedIndex = -1;
                    txtAirOnTemperature.Text = "";
                    cmbAirOnTemperatureUnit.SelectedIndex = -1;
                    // Checking the No radio makes the next save store "NO" unless the user picks
                    // Yes before saving.
                    rbOperatingPoint_No.Checked = true;

                    AppDomain.CurrentDomain.SetData("DataDirectory", System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
                    SqlCeConnection myConnection3 = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);

                    // This connection stays open through the whole unit-label step and is closed
                    // only at the end of the region, whichever setting branch runs.
                    myConnection3.Open();

                    // The [Unit] table holds one row per unit system: row 0 serves setting 0 and
                    // row 1 serves setting 1. Each column index holds the unit label for one
                    // quantity, and the grids and combos below pick labels by position.
                    SqlCeCommand myCommand4 = new SqlCeCommand("SELECT * FROM [Unit]", myConnection3);
                    var adapter2 = new SqlCeDataAdapter();
                    adapter2.SelectCommand = myCommand4;
                    var radiators2 = new DataTable();
                    // Fill leaves an already open connection open. It copies every Unit row into
                    // radiators2, which is then read by position through Rows[n].ItemArray[k], so
                    // the order of the table's columns matters.
                    adapter2.Fill(radiators2);

                    // A setting other than 0 or 1 leaves the grids and unit combos as they were.
                    // Only the fields cleared above change.
                    if (Ixbeto.Properties.Settings.Default.Unit == 0)
                    {
                        //CUSTOMIZATION OF ROWS AND COLUMNS
                        dgvOperatingPointData.Rows.Clear();
                        // There are 21 rows. Rows 1 and 11 get no label and act as blank spacers
                        // between the sections.
                        dgvOperatingPointData.RowCount = 21;
                        // The label column's header is left-aligned to line up with the
                        // left-aligned, two-space-indented row labels below.
                        this.dgvOperatingPointData.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                        // Row labels start with two spaces, which indents them inside the first
                        // column. Heading rows use the same indent and differ only by their bold
                        // style.
                        dgvOperatingPointData.Rows[0].Cells[0].Value = "  Heat Rejection";
                        // Section headings are bold rows, so they cannot be told apart by value
                        // alone.
                        dgvOperatingPointData.Rows[2].Cells[0].Value = "  COOLING AIR";
                        DataGridViewCellStyle style1 = new DataGridViewCellStyle();
                        // new Font(font, FontStyle.Bold) keeps the grid font's family and size and
                        // changes only the style, so the heading rows match the grid's size.
                        style1.Font = new Font(dgvOperatingPointData.Font, FontStyle.Bold);
                        dgvOperatingPointData.Rows[2].DefaultCellStyle = style1;
                        dgvOperatingPointData.Rows[3].Cells[0].Value = "  Air-On Temperature";
                        dgvOperatingPointData.Rows[4].Cells[0].Value = "  Air-Off Temperature";
                        dgvOperatingPointData.Rows[5].Cells[0].Value = "  ΔT";
                        dgvOperatingPointData.Rows[6].Cells[0].Value = "  Velocity";
                        dgvOperatingPointData.Rows[7].Cells[0].Value = "  Volumetric Flow Rate";
                        dgvOperatingPointData.Rows[8].Cells[0].Value = "  Mass Flow Rate";
                        dgvOperatingPointData.Rows[9].Cells[0].Value = "  Reynolds Number";
                        dgvOperatingPointData.Rows[10].Cells[0].Value = "  Pressure Drop";

                        // The COOLANT heading opens the second section. Its rows 13 to 20 follow
                        // the same order as rows 3 to 10 of the cooling-air section: two
                        // temperatures, ΔT, velocity, two flow rates, Reynolds number, pressure
                        // drop.
                        dgvOperatingPointData.Rows[12].Cells[0].Value = "  COOLANT";
                        DataGridViewCellStyle style2 = new DataGridViewCellStyle();
                        style2.Font = new Font(dgvOperatingPointData.Font, FontStyle.Bold);
                        dgvOperatingPointData.Rows[12].DefaultCellStyle = style2;
                        dgvOperatingPointData.Rows[13].Cells[0].Value = "  Inlet Temperature";
                        dgvOperatingPointData.Rows[14].Cells[0].Value = "  Outlet Temperature";
                        dgvOperatingPointData.Rows[15].Cells[0].Value = "  ΔT";
                        dgvOperatingPointData.Rows[16].Cells[0].Value = "  Velocity";
                        dgvOperatingPointData.Rows[17].Cells[0].Value = "  Volumetric Flow Rate";
                        dgvOperatingPointData.Rows[18].Cells[0].Value = "  Mass Flow Rate";
                        dgvOperatingPointData.Rows[19].Cells[0].Value = "  Reynolds Number";
                        dgvOperatingPointData.Rows[20].Cells[0].Value = "  Pressure Drop";

                        // Column 2 of the grid holds the unit label for the quantity named in
                        // column 0.
                        dgvOperatingPointData.Rows[0].Cells[2].Value = radiators2.Rows[0].ItemArray[34];
                        dgvOperatingPointData.Rows[3].Cells[2].Value = radiators2.Rows[0].ItemArray[22];
                        // Air-on, air-off and ΔT share the air temperature unit in column 22.
                        dgvOperatingPointData.Rows[4].Cells[2].Value = radiators2.Rows[0].ItemArray[22];
                        dgvOperatingPointData.Rows[5].Cells[2].Value = radiators2.Rows[0].ItemArray[22];
                        // The cooling-air velocity, volumetric flow and mass flow rows take
                        // columns 28, 30 and 32, the same columns used in the headers of the first
                        // three result columns.
                        dgvOperatingPointData.Rows[6].Cells[2].Value = radiators2.Rows[0].ItemArray[28];
                        dgvOperatingPointData.Rows[7].Cells[2].Value = radiators2.Rows[0].ItemArray[30];
                        dgvOperatingPointData.Rows[8].Cells[2].Value = radiators2.Rows[0].ItemArray[32];
                        // The Reynolds number has no unit, so its unit cell is blank.
                        dgvOperatingPointData.Rows[9].Cells[2].Value = "";
                        // The cooling-air pressure drop uses column 26, which also labels result
                        // column 5.
                        dgvOperatingPointData.Rows[10].Cells[2].Value = radiators2.Rows[0].ItemArray[26];
                        // Coolant inlet, outlet and ΔT share the coolant temperature unit in
                        // column 10.
                        dgvOperatingPointData.Rows[13].Cells[2].Value = radiators2.Rows[0].ItemArray[10];
                        dgvOperatingPointData.Rows[14].Cells[2].Value = radiators2.Rows[0].ItemArray[10];
                        dgvOperatingPointData.Rows[15].Cells[2].Value = radiators2.Rows[0].ItemArray[10];
                        // Coolant velocity, volumetric flow and mass flow take columns 16, 18 and
                        // 20. Columns 18 and 20 are also the defaults for the two coolant flow
                        // unit combos further down.
                        dgvOperatingPointData.Rows[16].Cells[2].Value = radiators2.Rows[0].ItemArray[16];
                        dgvOperatingPointData.Rows[17].Cells[2].Value = radiators2.Rows[0].ItemArray[18];
                        dgvOperatingPointData.Rows[18].Cells[2].Value = radiators2.Rows[0].ItemArray[20];
                        dgvOperatingPointData.Rows[19].Cells[2].Value = "";
                        // The coolant pressure drop takes column 14, which also labels result
                        // column 8.
                        dgvOperatingPointData.Rows[20].Cells[2].Value = radiators2.Rows[0].ItemArray[14];

                        //CUSTOMIZATION OF ROWS AND COLUMNS
                        dgvGeometryData.Rows.Clear();
                        // There are 15 rows. Row 6 is left unlabelled as a spacer between the two
                        // sections.
                        dgvGeometryData.RowCount = 15;
                        // Clearing and resizing the geometry grid drops every value shown for the
                        // previous project. Only the label and unit cells are refilled, so all
                        // other cells start empty.
                        this.dgvGeometryData.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                        dgvGeometryData.Rows[0].Cells[0].Value = "  CORE DIMENSIONS";
                        DataGridViewCellStyle style3 = new DataGridViewCellStyle();
                        style3.Font = new Font(dgvGeometryData.Font, FontStyle.Bold);
                        dgvGeometryData.Rows[0].DefaultCellStyle = style1;
                        dgvGeometryData.Rows[1].Cells[0].Value = "  Core Height";
                        dgvGeometryData.Rows[2].Cells[0].Value = "  Core Width (Calculated)";
                        dgvGeometryData.Rows[3].Cells[0].Value = "  Core Depth";
                        dgvGeometryData.Rows[4].Cells[0].Value = "  Number of Tube Rows";
                        dgvGeometryData.Rows[5].Cells[0].Value = "  Number of Passes";

                        // The second heading starts the calculated section at row 7, just after
                        // the unlabelled spacer row 6.
                        dgvGeometryData.Rows[7].Cells[0].Value = "  CALCULATED CORE DATA";
                        DataGridViewCellStyle style4 = new DataGridViewCellStyle();
                        style4.Font = new Font(dgvGeometryData.Font, FontStyle.Bold);
                        dgvGeometryData.Rows[7].DefaultCellStyle = style1;
                        dgvGeometryData.Rows[8].Cells[0].Value = "  Number of Tubes";
                        dgvGeometryData.Rows[9].Cells[0].Value = "  Number of Fins";
                        dgvGeometryData.Rows[10].Cells[0].Value = "  Core Frontal Area";
                        dgvGeometryData.Rows[11].Cells[0].Value = "  Mass of Tubes";
                        dgvGeometryData.Rows[12].Cells[0].Value = "  Mass of Fins";
                        dgvGeometryData.Rows[13].Cells[0].Value = "  Core Mass";
                        dgvGeometryData.Rows[14].Cells[0].Value = "  Coolant Volume";

                        dgvGeometryData.Rows[0].Cells[2].Value = "";
                        // Height, width and depth all use the length unit held in column 2.
                        dgvGeometryData.Rows[1].Cells[2].Value = radiators2.Rows[0].ItemArray[2];
                        dgvGeometryData.Rows[2].Cells[2].Value = radiators2.Rows[0].ItemArray[2];
                        dgvGeometryData.Rows[3].Cells[2].Value = radiators2.Rows[0].ItemArray[2];
                        // Counts and heading rows carry no unit.
                        dgvGeometryData.Rows[4].Cells[2].Value = "";
                        dgvGeometryData.Rows[5].Cells[2].Value = "";
                        dgvGeometryData.Rows[6].Cells[2].Value = "";
                        dgvGeometryData.Rows[7].Cells[2].Value = "";
                        dgvGeometryData.Rows[8].Cells[2].Value = "";
                        dgvGeometryData.Rows[9].Cells[2].Value = "";
                        // The frontal area takes column 4. The other geometry units come from
                        // column 2 for lengths, column 6 for masses and column 8 for the coolant
                        // volume.
                        dgvGeometryData.Rows[10].Cells[2].Value = radiators2.Rows[0].ItemArray[4];
                        // The masses of tubes, fins and core share the mass unit in column 6.
                        dgvGeometryData.Rows[11].Cells[2].Value = radiators2.Rows[0].ItemArray[6];
                        dgvGeometryData.Rows[12].Cells[2].Value = radiators2.Rows[0].ItemArray[6];
                        dgvGeometryData.Rows[13].Cells[2].Value = radiators2.Rows[0].ItemArray[6];
                        dgvGeometryData.Rows[14].Cells[2].Value = radiators2.Rows[0].ItemArray[8];

                        //CUSTOMIZATION OF ROWS AND COLUMNS
                        dgvData.Rows.Clear();
                        // 150 empty rows are made ready for the result table.
                        dgvData.RowCount = 150;

                        // The header puts the unit on a second line. For example, a unit "m/s"
                        // gives "Cooling Air Vel." over "(m/s)".
                        this.dgvData.Columns[0].HeaderText = "Cooling Air Vel.\r\n" + "(" + radiators2.Rows[0].ItemArray[28] + ")";
                        // The headers are joined by string concatenation. A DBNull in the Unit
                        // table turns into an empty string, which gives a header ending in "()".
                        this.dgvData.Columns[1].HeaderText = "Cooling Air Vol. Flow Rate\r\n" + "(" + radiators2.Rows[0].ItemArray[30] + ")";
                        this.dgvData.Columns[2].HeaderText = "Cooling Air Mass Flow Rate\r\n" + "(" + radiators2.Rows[0].ItemArray[32] + ")";
                        // Heat rejection, column 34, labels both result column 3 and the top row
                        // of the operating-point grid, so both show the same unit.
                        this.dgvData.Columns[3].HeaderText = "Heat Rej.\r\n" + "(" + radiators2.Rows[0].ItemArray[34] + ")";
                        this.dgvData.Columns[4].HeaderText = "Cooling Air-Off Temp.\r\n" + "(" + radiators2.Rows[0].ItemArray[22] + ")";
                        this.dgvData.Columns[5].HeaderText = "Cooling Air Press. Drop\r\n" + "(" + radiators2.Rows[0].ItemArray[26] + ")";
                        // The Reynolds number columns are dimensionless and get no unit suffix.
                        this.dgvData.Columns[6].HeaderText = "Cooling Air Reynolds No.";
                        // The coolant outlet temperature uses the coolant temperature column 10,
                        // matching the inlet, outlet and ΔT rows of the operating-point grid.
                        this.dgvData.Columns[7].HeaderText = "Coolant Outlet Temp.\r\n" + "(" + radiators2.Rows[0].ItemArray[10] + ")";
                        this.dgvData.Columns[8].HeaderText = "Coolant Press. Drop\r\n" + "(" + radiators2.Rows[0].ItemArray[14] + ")";
                        this.dgvData.Columns[9].HeaderText = "Coolant Reynolds No.";

                        // SelectedItem matches by item equality, so the combo entries must equal
                        // the label text stored in the [Unit] table.
                        cmbCoreHeightUnit.SelectedItem = radiators2.Rows[0].ItemArray[2];
                        // The width uses the same length column as the height, so both core
                        // dimension combos start on the same unit.
                        cmbCoreWidthUnit.SelectedItem = radiators2.Rows[0].ItemArray[2];
                        // When the text from the Unit table is not among the combo's items,
                        // assigning SelectedItem changes nothing, and the combo stays at -1 from
                        // the reset above.
                        cmbCoolantInletTemperatureUnit.SelectedItem = radiators2.Rows[0].ItemArray[10];
                        // Only the unit combo for the current flow type gets a default. The other
                        // stays cleared.
                        if (cmbCoolantFlowRateType.SelectedIndex == 0)
                        {
                            cmbCoolantVolumetricFlowRateUnit.SelectedItem = radiators2.Rows[0].ItemArray[18];
                        }
                        else if (cmbCoolantFlowRateType.SelectedIndex == 1)
                        {
                            cmbCoolantMassFlowRateUnit.SelectedItem = radiators2.Rows[0].ItemArray[20];
                        }
                        // The ambient pressure unit comes from column 24. In this reset, only this
                        // combo uses that column; none of the grids do.
                        cmbAmbientPressureUnit.SelectedItem = radiators2.Rows[0].ItemArray[24];
                        // The air-on temperature uses the same column 22 as the air temperature
                        // rows in the grid.
                        cmbAirOnTemperatureUnit.SelectedItem = radiators2.Rows[0].ItemArray[22];
                    }

                    else if (Ixbeto.Properties.Settings.Default.Unit == 1)
                    {
                        //CUSTOMIZATION OF ROWS AND COLUMNS
                        dgvOperatingPointData.Rows.Clear();
                        // Under setting 1 the same 21-row layout is built as under setting 0; only
                        // the Unit row index changes. A change to the layout therefore has to be
                        // made in both setting branches of every reset region.
                        dgvOperatingPointData.RowCount = 21;
                        this.dgvOperatingPointData.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                        dgvOperatingPointData.Rows[0].Cells[0].Value = "  Heat Rejection";
                        dgvOperatingPointData.Rows[2].Cells[0].Value = "  COOLING AIR";

                        DataGridViewCellStyle style1 = new DataGridViewCellStyle();
                        style1.Font = new Font(dgvOperatingPointData.Font, FontStyle.Bold);
                        dgvOperatingPointData.Rows[2].DefaultCellStyle = style1;

                        dgvOperatingPointData.Rows[3].Cells[0].Value = "  Air-On Temperature";
                        dgvOperatingPointData.Rows[4].Cells[0].Value = "  Air-Off Temperature";
                        dgvOperatingPointData.Rows[5].Cells[0].Value = "  ΔT";
                        dgvOperatingPointData.Rows[6].Cells[0].Value = "  Velocity";
                        dgvOperatingPointData.Rows[7].Cells[0].Value = "  Volumetric Flow Rate";
                        dgvOperatingPointData.Rows[8].Cells[0].Value = "  Mass Flow Rate";
                        dgvOperatingPointData.Rows[9].Cells[0].Value = "  Reynolds Number";
                        dgvOperatingPointData.Rows[10].Cells[0].Value = "  Pressure Drop";

                        dgvOperatingPointData.Rows[12].Cells[0].Value = "  COOLANT";
                        DataGridViewCellStyle style2 = new DataGridViewCellStyle();
                        style2.Font = new Font(dgvOperatingPointData.Font, FontStyle.Bold);
                        dgvOperatingPointData.Rows[12].DefaultCellStyle = style2;

                        dgvOperatingPointData.Rows[13].Cells[0].Value = "  Inlet Temperature";
                        dgvOperatingPointData.Rows[14].Cells[0].Value = "  Outlet Temperature";
                        dgvOperatingPointData.Rows[15].Cells[0].Value = "  ΔT";
                        dgvOperatingPointData.Rows[16].Cells[0].Value = "  Velocity";
                        dgvOperatingPointData.Rows[17].Cells[0].Value = "  Volumetric Flow Rate";
                        dgvOperatingPointData.Rows[18].Cells[0].Value = "  Mass Flow Rate";
                        dgvOperatingPointData.Rows[19].Cells[0].Value = "  Reynolds Number";
                        dgvOperatingPointData.Rows[20].Cells[0].Value = "  Pressure Drop";

                        // Every unit label here comes from row 1. The column indices are the same
                        // as for setting 0.
                        dgvOperatingPointData.Rows[0].Cells[2].Value = radiators2.Rows[1].ItemArray[34];
                        // Rows[1] needs at least two rows in the Unit table. With only one, this
                        // indexer throws and the remaining assignments in the reset do not run.
                        dgvOperatingPointData.Rows[3].Cells[2].Value = radiators2.Rows[1].ItemArray[22];
                        dgvOperatingPointData.Rows[4].Cells[2].Value = radiators2.Rows[1].ItemArray[22];
                        dgvOperatingPointData.Rows[5].Cells[2].Value = radiators2.Rows[1].ItemArray[22];
                        dgvOperatingPointData.Rows[6].Cells[2].Value = radiators2.Rows[1].ItemArray[28];
                        dgvOperatingPointData.Rows[7].Cells[2].Value = radiators2.Rows[1].ItemArray[30];
                        dgvOperatingPointData.Rows[8].Cells[2].Value = radiators2.Rows[1].ItemArray[32];
                        // The Reynolds number row stays without a unit in this unit system as
                        // well.
                        dgvOperatingPointData.Rows[9].Cells[2].Value = "";
                        dgvOperatingPointData.Rows[10].Cells[2].Value = radiators2.Rows[1].ItemArray[26];
                        dgvOperatingPointData.Rows[13].Cells[2].Value = radiators2.Rows[1].ItemArray[10];
                        dgvOperatingPointData.Rows[14].Cells[2].Value = radiators2.Rows[1].ItemArray[10];
                        dgvOperatingPointData.Rows[15].Cells[2].Value = radiators2.Rows[1].ItemArray[10];
                        dgvOperatingPointData.Rows[16].Cells[2].Value = radiators2.Rows[1].ItemArray[16];
                        dgvOperatingPointData.Rows[17].Cells[2].Value = radiators2.Rows[1].ItemArray[18];
                        dgvOperatingPointData.Rows[18].Cells[2].Value = radiators2.Rows[1].ItemArray[20];
                        dgvOperatingPointData.Rows[19].Cells[2].Value = "";
                        dgvOperatingPointData.Rows[20].Cells[2].Value = radiators2.Rows[1].ItemArray[14];

                        //CUSTOMIZATION OF ROWS AND COLUMNS
                        dgvGeometryData.Rows.Clear();
                        // The geometry grid is rebuilt with the same 15 rows and the same labels
                        // as under setting 0.
                        dgvGeometryData.RowCount = 15;
                        this.dgvGeometryData.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                        dgvGeometryData.Rows[0].Cells[0].Value = "  CORE DIMENSIONS";
                        DataGridViewCellStyle style3 = new DataGridViewCellStyle();
                        style3.Font = new Font(dgvGeometryData.Font, FontStyle.Bold);
                        dgvGeometryData.Rows[0].DefaultCellStyle = style1;
                        dgvGeometryData.Rows[1].Cells[0].Value = "  Core Height";
                        dgvGeometryData.Rows[2].Cells[0].Value = "  Core Width (Calculated)";
                        dgvGeometryData.Rows[3].Cells[0].Value = "  Core Depth";
                        dgvGeometryData.Rows[4].Cells[0].Value = "  Number of Tube Rows";
                        dgvGeometryData.Rows[5].Cells[0].Value = "  Number of Passes";

                        dgvGeometryData.Rows[7].Cells[0].Value = "  CALCULATED CORE DATA";
                        DataGridViewCellStyle style4 = new DataGridViewCellStyle();
                        style4.Font = new Font(dgvGeometryData.Font, FontStyle.Bold);
                        dgvGeometryData.Rows[7].DefaultCellStyle = style1;
                        dgvGeometryData.Rows[8].Cells[0].Value = "  Number of Tubes";
                        dgvGeometryData.Rows[9].Cells[0].Value = "  Number of Fins";
                        dgvGeometryData.Rows[10].Cells[0].Value = "  Core Frontal Area";
                        dgvGeometryData.Rows[11].Cells[0].Value = "  Mass of Tubes";
                        dgvGeometryData.Rows[12].Cells[0].Value = "  Mass of Fins";
                        dgvGeometryData.Rows[13].Cells[0].Value = "  Core Mass";
                        dgvGeometryData.Rows[14].Cells[0].Value = "  Coolant Volume";

                        dgvGeometryData.Rows[0].Cells[2].Value = "";
                        // Length, area, mass and volume labels come from row 1 at columns 2, 4, 6
                        // and 8, the positions used for row 0.
                        dgvGeometryData.Rows[1].Cells[2].Value = radiators2.Rows[1].ItemArray[2];
                        dgvGeometryData.Rows[2].Cells[2].Value = radiators2.Rows[1].ItemArray[2];
                        dgvGeometryData.Rows[3].Cells[2].Value = radiators2.Rows[1].ItemArray[2];
                        dgvGeometryData.Rows[4].Cells[2].Value = "";
                        dgvGeometryData.Rows[5].Cells[2].Value = "";
                        dgvGeometryData.Rows[6].Cells[2].Value = "";
                        dgvGeometryData.Rows[7].Cells[2].Value = "";
                        dgvGeometryData.Rows[8].Cells[2].Value = "";
                        dgvGeometryData.Rows[9].Cells[2].Value = "";
                        dgvGeometryData.Rows[10].Cells[2].Value = radiators2.Rows[1].ItemArray[4];
                        dgvGeometryData.Rows[11].Cells[2].Value = radiators2.Rows[1].ItemArray[6];
                        dgvGeometryData.Rows[12].Cells[2].Value = radiators2.Rows[1].ItemArray[6];
                        dgvGeometryData.Rows[13].Cells[2].Value = radiators2.Rows[1].ItemArray[6];
                        dgvGeometryData.Rows[14].Cells[2].Value = radiators2.Rows[1].ItemArray[8];

                        //CUSTOMIZATION OF ROWS AND COLUMNS
                        dgvData.Rows.Clear();
                        // The result grid again gets 150 blank rows, dropping any results shown
                        // before the reset.
                        dgvData.RowCount = 150;

                        // The headers are rebuilt from row 1. If row 1 holds "ft/s" at column 28,
                        // for example, the first header becomes "Cooling Air Vel." with "(ft/s)"
                        // on the next line.
                        this.dgvData.Columns[0].HeaderText = "Cooling Air Vel.\r\n" + "(" + radiators2.Rows[1].ItemArray[28] + ")";
                        this.dgvData.Columns[1].HeaderText = "Cooling Air Vol. Flow Rate\r\n" + "(" + radiators2.Rows[1].ItemArray[30] + ")";
                        this.dgvData.Columns[2].HeaderText = "Cooling Air Mass Flow Rate\r\n" + "(" + radiators2.Rows[1].ItemArray[32] + ")";
                        this.dgvData.Columns[3].HeaderText = "Heat Rej.\r\n" + "(" + radiators2.Rows[1].ItemArray[34] + ")";
                        this.dgvData.Columns[4].HeaderText = "Cooling Air-Off Temp.\r\n" + "(" + radiators2.Rows[1].ItemArray[22] + ")";
                        this.dgvData.Columns[5].HeaderText = "Cooling Air Press. Drop\r\n" + "(" + radiators2.Rows[1].ItemArray[26] + ")";
                        this.dgvData.Columns[6].HeaderText = "Cooling Air Reynolds No.";
                        this.dgvData.Columns[7].HeaderText = "Coolant Outlet Temp.\r\n" + "(" + radiators2.Rows[1].ItemArray[10] + ")";
                        this.dgvData.Columns[8].HeaderText = "Coolant Press. Drop\r\n" + "(" + radiators2.Rows[1].ItemArray[14] + ")";
                        this.dgvData.Columns[9].HeaderText = "Coolant Reynolds No.";

                        // The unit combos get defaults from row 1, using the same column choices
                        // as under setting 0.
                        cmbCoreHeightUnit.SelectedItem = radiators2.Rows[1].ItemArray[2];
                        cmbCoreWidthUnit.SelectedItem = radiators2.Rows[1].ItemArray[2];
                        cmbCoolantInletTemperatureUnit.SelectedItem = radiators2.Rows[1].ItemArray[10];
                        if (cmbCoolantFlowRateType.SelectedIndex == 0)
                        {
                            cmbCoolantVolumetricFlowRateUnit.SelectedItem = radiators2.Rows[1].ItemArray[18];
                        }
                        else if (cmbCoolantFlowRateType.SelectedIndex == 1)
                        {
                            cmbCoolantMassFlowRateUnit.SelectedItem = radiators2.Rows[1].ItemArray[20];
                        }
                        cmbAmbientPressureUnit.SelectedItem = radiators2.Rows[1].ItemArray[24];
                        // The air-on unit combo and the air temperature rows of the grid share
                        // column 22 under this setting too.
                        cmbAirOnTemperatureUnit.SelectedItem = radiators2.Rows[1].ItemArray[22];
                    }
                    // This closes the connection used to read the [Unit] table.
                    myConnection3.Close();
                    #endregion
                }

                else
                {
                    // No discards the current entries and runs the same reset as after a save.
                    if (result == DialogResult.No)
                    {
                        #region Reset Array Textbox
                        // The No answer discards the unsaved entries. Nothing is written to the
                        // Project table before these fields are cleared.
                        txtOldProjectName.Text = "";
                        txtNewProjectName.Text = "";
                        txtNotes.Text = "";
                        txtCoreHeight.Text = "";
                        cmbCoreHeightUnit.SelectedIndex = -1;
                        txtCoreWidth.Text = "";
                        cmbCoreWidthUnit.SelectedIndex = -1;
                        // The number of passes goes back to its first item, as in the reset after
                        // a save.
                        cmbNumberOfPasses.SelectedIndex = 0;
                        // This reset opens its own connection for the core reload. No save
                        // connection exists on the No path.
                        AppDomain.CurrentDomain.SetData("DataDirectory", System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
                        SqlCeConnection myConnection2 = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);

                        myConnection2.Open();

                        // The Core table is read afresh, so a core added since the last reset
                        // appears in the list.
                        SqlCeCommand myCommand3 = new SqlCeCommand("SELECT * FROM [Core]", myConnection2);
                        var adapter = new SqlCeDataAdapter();
                        adapter.SelectCommand = myCommand3;
                        var radiators = new DataTable();
                        adapter.Fill(radiators);

                        // Clearing before the read means each core appears once, however many
                        // times New is pressed.
                        cmbCore.Items.Clear();

                        SqlCeDataReader myReader = myCommand3.ExecuteReader();

                        while (myReader.Read())
                        {
                            // Column 1 of each row becomes the item text. A DBNull there gives an
                            // empty item, because its ToString is an empty string.
                            this.cmbCore.Items.Add(myReader[1].ToString());
                        }
                        myConnection2.Close();
                        // Setting index 1 needs the coolant fluid combo to hold at least two
                        // items, or the assignment throws.
                        cmbCoolantFluid.SelectedIndex = 1;
                        txtCoolantInletTemperature.Text = "";
                        cmbCoolantInletTemperatureUnit.SelectedIndex = -1;
                        // Index 0 chosen here decides which coolant flow unit combo gets a default
                        // later in this reset: only the volumetric one.
                        cmbCoolantFlowRateType.SelectedIndex = 0;
                        txtCoolantFlowRate.Text = "";
                        cmbCoolantVolumetricFlowRateUnit.SelectedIndex = -1;
                        cmbCoolantMassFlowRateUnit.SelectedIndex = -1;
                        // Setting index 0 needs cmbCoolingAirFluid to hold at least one item.
                        cmbCoolingAirFluid.SelectedIndex = 0;
                        txtAmbientPressure.Text = "";
                        cmbAmbientPressureUnit.SelectedIndex = -1;
                        txtAirOnTemperature.Text = "";
                        cmbAirOnTemperatureUnit.SelectedIndex = -1;
                        // As after a save, the No radio is checked so a later save stores "NO" by
                        // default.
                        rbOperatingPoint_No.Checked = true;

                        AppDomain.CurrentDomain.SetData("DataDirectory", System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
                        SqlCeConnection myConnection3 = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);

                        myConnection3.Open();

                        SqlCeCommand myCommand4 = new SqlCeCommand("SELECT * FROM [Unit]", myConnection3);
                        var adapter2 = new SqlCeDataAdapter();
                        adapter2.SelectCommand = myCommand4;
                        var radiators2 = new DataTable();
                        // All Unit rows are loaded at once. The setting then chooses row 0 or row
                        // 1 by position.
                        adapter2.Fill(radiators2);

                        // The setting is read each time this runs, so the labels follow its value
                        // at the moment New is pressed.
                        if (Ixbeto.Properties.Settings.Default.Unit == 0)
                        {
                            //CUSTOMIZATION OF ROWS AND COLUMNS
                            dgvOperatingPointData.Rows.Clear();
                            // A row count of 21 covers the highest index written below, row 20. A
                            // smaller count would make the assignments to the last rows throw.
                            dgvOperatingPointData.RowCount = 21;
                            this.dgvOperatingPointData.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                            dgvOperatingPointData.Rows[0].Cells[0].Value = "  Heat Rejection";
                            dgvOperatingPointData.Rows[2].Cells[0].Value = "  COOLING AIR";
                            DataGridViewCellStyle style1 = new DataGridViewCellStyle();
                            style1.Font = new Font(dgvOperatingPointData.Font, FontStyle.Bold);
                            dgvOperatingPointData.Rows[2].DefaultCellStyle = style1;
                            dgvOperatingPointData.Rows[3].Cells[0].Value = "  Air-On Temperature";
                            dgvOperatingPointData.Rows[4].Cells[0].Value = "  Air-Off Temperature";
                            dgvOperatingPointData.Rows[5].Cells[0].Value = "  ΔT";
                            dgvOperatingPointData.Rows[6].Cells[0].Value = "  Velocity";
                            dgvOperatingPointData.Rows[7].Cells[0].Value = "  Volumetric Flow Rate";
                            dgvOperatingPointData.Rows[8].Cells[0].Value = "  Mass Flow Rate";
                            dgvOperatingPointData.Rows[9].Cells[0].Value = "  Reynolds Number";
                            dgvOperatingPointData.Rows[10].Cells[0].Value = "  Pressure Drop";

                            dgvOperatingPointData.Rows[12].Cells[0].Value = "  COOLANT";
                            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
                            style2.Font = new Font(dgvOperatingPointData.Font, FontStyle.Bold);
                            dgvOperatingPointData.Rows[12].DefaultCellStyle = style2;
                            dgvOperatingPointData.Rows[13].Cells[0].Value = "  Inlet Temperature";
                            dgvOperatingPointData.Rows[14].Cells[0].Value = "  Outlet Temperature";
                            dgvOperatingPointData.Rows[15].Cells[0].Value = "  ΔT";
                            dgvOperatingPointData.Rows[16].Cells[0].Value = "  Velocity";
                            dgvOperatingPointData.Rows[17].Cells[0].Value = "  Volumetric Flow Rate";
                            dgvOperatingPointData.Rows[18].Cells[0].Value = "  Mass Flow Rate";
                            dgvOperatingPointData.Rows[19].Cells[0].Value = "  Reynolds Number";
                            dgvOperatingPointData.Rows[20].Cells[0].Value = "  Pressure Drop";

                            // Setting 0 takes every unit from row 0 of the Unit table, at the same
                            // column positions as the Yes path.
                            dgvOperatingPointData.Rows[0].Cells[2].Value = radiators2.Rows[0].ItemArray[34];
                            dgvOperatingPointData.Rows[3].Cells[2].Value = radiators2.Rows[0].ItemArray[22];
                            dgvOperatingPointData.Rows[4].Cells[2].Value = radiators2.Rows[0].ItemArray[22];
                            dgvOperatingPointData.Rows[5].Cells[2].Value = radiators2.Rows[0].ItemArray[22];
                            dgvOperatingPointData.Rows[6].Cells[2].Value = radiators2.Rows[0].ItemArray[28];
                            dgvOperatingPointData.Rows[7].Cells[2].Value = radiators2.Rows[0].ItemArray[30];
                            dgvOperatingPointData.Rows[8].Cells[2].Value = radiators2.Rows[0].ItemArray[32];
                            // Rows 9 and 19, the Reynolds number rows, get an empty unit set
                            // explicitly instead of a table value.
                            dgvOperatingPointData.Rows[9].Cells[2].Value = "";
                            dgvOperatingPointData.Rows[10].Cells[2].Value = radiators2.Rows[0].ItemArray[26];
                            dgvOperatingPointData.Rows[13].Cells[2].Value = radiators2.Rows[0].ItemArray[10];
                            dgvOperatingPointData.Rows[14].Cells[2].Value = radiators2.Rows[0].ItemArray[10];
                            dgvOperatingPointData.Rows[15].Cells[2].Value = radiators2.Rows[0].ItemArray[10];
                            dgvOperatingPointData.Rows[16].Cells[2].Value = radiators2.Rows[0].ItemArray[16];
                            dgvOperatingPointData.Rows[17].Cells[2].Value = radiators2.Rows[0].ItemArray[18];
                            dgvOperatingPointData.Rows[18].Cells[2].Value = radiators2.Rows[0].ItemArray[20];
                            dgvOperatingPointData.Rows[19].Cells[2].Value = "";
                            dgvOperatingPointData.Rows[20].Cells[2].Value = radiators2.Rows[0].ItemArray[14];

                            //CUSTOMIZATION OF ROWS AND COLUMNS
                            dgvGeometryData.Rows.Clear();
                            // Fifteen rows cover indexes 0 to 14; the last one holds the coolant
                            // volume.
                            dgvGeometryData.RowCount = 15;
                            this.dgvGeometryData.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                            dgvGeometryData.Rows[0].Cells[0].Value = "  CORE DIMENSIONS";
                            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
                            style3.Font = new Font(dgvGeometryData.Font, FontStyle.Bold);
                            dgvGeometryData.Rows[0].DefaultCellStyle = style1;
                            dgvGeometryData.Rows[1].Cells[0].Value = "  Core Height";
                            dgvGeometryData.Rows[2].Cells[0].Value = "  Core Width (Calculated)";
                            dgvGeometryData.Rows[3].Cells[0].Value = "  Core Depth";
                            dgvGeometryData.Rows[4].Cells[0].Value = "  Number of Tube Rows";
                            dgvGeometryData.Rows[5].Cells[0].Value = "  Number of Passes";

                            dgvGeometryData.Rows[7].Cells[0].Value = "  CALCULATED CORE DATA";
                            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
                            style4.Font = new Font(dgvGeometryData.Font, FontStyle.Bold);
                            dgvGeometryData.Rows[7].DefaultCellStyle = style1;
                            dgvGeometryData.Rows[8].Cells[0].Value = "  Number of Tubes";
                            dgvGeometryData.Rows[9].Cells[0].Value = "  Number of Fins";
                            dgvGeometryData.Rows[10].Cells[0].Value = "  Core Frontal Area";
                            dgvGeometryData.Rows[11].Cells[0].Value = "  Mass of Tubes";
                            dgvGeometryData.Rows[12].Cells[0].Value = "  Mass of Fins";
                            dgvGeometryData.Rows[13].Cells[0].Value = "  Core Mass";
                            dgvGeometryData.Rows[14].Cells[0].Value = "  Coolant Volume";

                            dgvGeometryData.Rows[0].Cells[2].Value = "";
                            dgvGeometryData.Rows[1].Cells[2].Value = radiators2.Rows[0].ItemArray[2];
                            dgvGeometryData.Rows[2].Cells[2].Value = radiators2.Rows[0].ItemArray[2];
                            dgvGeometryData.Rows[3].Cells[2].Value = radiators2.Rows[0].ItemArray[2];
                            dgvGeometryData.Rows[4].Cells[2].Value = "";
                            dgvGeometryData.Rows[5].Cells[2].Value = "";
                            dgvGeometryData.Rows[6].Cells[2].Value = "";
                            dgvGeometryData.Rows[7].Cells[2].Value = "";
                            dgvGeometryData.Rows[8].Cells[2].Value = "";
                            dgvGeometryData.Rows[9].Cells[2].Value = "";
                            // The frontal area comes from column 4, the masses on the next rows
                            // from column 6 and the coolant volume from column 8.
                            dgvGeometryData.Rows[10].Cells[2].Value = radiators2.Rows[0].ItemArray[4];
                            dgvGeometryData.Rows[11].Cells[2].Value = radiators2.Rows[0].ItemArray[6];
                            dgvGeometryData.Rows[12].Cells[2].Value = radiators2.Rows[0].ItemArray[6];
                            dgvGeometryData.Rows[13].Cells[2].Value = radiators2.Rows[0].ItemArray[6];
                            dgvGeometryData.Rows[14].Cells[2].Value = radiators2.Rows[0].ItemArray[8];

                            //CUSTOMIZATION OF ROWS AND COLUMNS
                            dgvData.Rows.Clear();
                            // 150 blank result rows are recreated, wiping the results of the
                            // discarded project.
                            dgvData.RowCount = 150;

                            // The result headers use columns 28, 30, 32, 34, 22 and 26 for the
                            // cooling-air results and 10 and 14 for the coolant results. Columns 6
                            // and 9 are plain text.
                            this.dgvData.Columns[0].HeaderText = "Cooling Air Vel.\r\n" + "(" + radiators2.Rows[0].ItemArray[28] + ")";
                            this.dgvData.Columns[1].HeaderText = "Cooling Air Vol. Flow Rate\r\n" + "(" + radiators2.Rows[0].ItemArray[30] + ")";
                            this.dgvData.Columns[2].HeaderText = "Cooling Air Mass Flow Rate\r\n" + "(" + radiators2.Rows[0].ItemArray[32] + ")";
                            this.dgvData.Columns[3].HeaderText = "Heat Rej.\r\n" + "(" + radiators2.Rows[0].ItemArray[34] + ")";
                            this.dgvData.Columns[4].HeaderText = "Cooling Air-Off Temp.\r\n" + "(" + radiators2.Rows[0].ItemArray[22] + ")";
                            this.dgvData.Columns[5].HeaderText = "Cooling Air Press. Drop\r\n" + "(" + radiators2.Rows[0].ItemArray[26] + ")";
                            this.dgvData.Columns[6].HeaderText = "Cooling Air Reynolds No.";
                            this.dgvData.Columns[7].HeaderText = "Coolant Outlet Temp.\r\n" + "(" + radiators2.Rows[0].ItemArray[10] + ")";
                            this.dgvData.Columns[8].HeaderText = "Coolant Press. Drop\r\n" + "(" + radiators2.Rows[0].ItemArray[14] + ")";
                            this.dgvData.Columns[9].HeaderText = "Coolant Reynolds No.";

                            // Core height and width units default to the length label in column 2.
                            cmbCoreHeightUnit.SelectedItem = radiators2.Rows[0].ItemArray[2];
                            cmbCoreWidthUnit.SelectedItem = radiators2.Rows[0].ItemArray[2];
                            cmbCoolantInletTemperatureUnit.SelectedItem = radiators2.Rows[0].ItemArray[10];
                            if (cmbCoolantFlowRateType.SelectedIndex == 0)
                            {
                                cmbCoolantVolumetricFlowRateUnit.SelectedItem = radiators2.Rows[0].ItemArray[18];
                            }
                            else if (cmbCoolantFlowRateType.SelectedIndex == 1)
                            {
                                cmbCoolantMassFlowRateUnit.SelectedItem = radiators2.Rows[0].ItemArray[20];
                            }
                            cmbAmbientPressureUnit.SelectedItem = radiators2.Rows[0].ItemArray[24];
                            cmbAirOnTemperatureUnit.SelectedItem = radiators2.Rows[0].ItemArray[22];
                        }
                        else if (Ixbeto.Properties.Settings.Default.Unit == 1)
                        {
                            //CUSTOMIZATION OF ROWS AND COLUMNS
                            dgvOperatingPointData.Rows.Clear();
                            // Under setting 1 the No path builds the same layout, taking every
                            // unit from Unit row 1.
                            dgvOperatingPointData.RowCount = 21;
                            this.dgvOperatingPointData.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                            dgvOperatingPointData.Rows[0].Cells[0].Value = "  Heat Rejection";
                            dgvOperatingPointData.Rows[2].Cells[0].Value = "  COOLING AIR";

                            DataGridViewCellStyle style1 = new DataGridViewCellStyle();
                            style1.Font = new Font(dgvOperatingPointData.Font, FontStyle.Bold);
                            dgvOperatingPointData.Rows[2].DefaultCellStyle = style1;

                            dgvOperatingPointData.Rows[3].Cells[0].Value = "  Air-On Temperature";
                            dgvOperatingPointData.Rows[4].Cells[0].Value = "  Air-Off Temperature";
                            dgvOperatingPointData.Rows[5].Cells[0].Value = "  ΔT";
                            dgvOperatingPointData.Rows[6].Cells[0].Value = "  Velocity";
                            dgvOperatingPointData.Rows[7].Cells[0].Value = "  Volumetric Flow Rate";
                            dgvOperatingPointData.Rows[8].Cells[0].Value = "  Mass Flow Rate";
                            dgvOperatingPointData.Rows[9].Cells[0].Value = "  Reynolds Number";
                            dgvOperatingPointData.Rows[10].Cells[0].Value = "  Pressure Drop";

                            dgvOperatingPointData.Rows[12].Cells[0].Value = "  COOLANT";
                            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
                            style2.Font = new Font(dgvOperatingPointData.Font, FontStyle.Bold);
                            dgvOperatingPointData.Rows[12].DefaultCellStyle = style2;

                            dgvOperatingPointData.Rows[13].Cells[0].Value = "  Inlet Temperature";
                            dgvOperatingPointData.Rows[14].Cells[0].Value = "  Outlet Temperature";
                            dgvOperatingPointData.Rows[15].Cells[0].Value = "  ΔT";
                            dgvOperatingPointData.Rows[16].Cells[0].Value = "  Velocity";
                            dgvOperatingPointData.Rows[17].Cells[0].Value = "  Volumetric Flow Rate";
                            dgvOperatingPointData.Rows[18].Cells[0].Value = "  Mass Flow Rate";
                            dgvOperatingPointData.Rows[19].Cells[0].Value = "  Reynolds Number";
                            dgvOperatingPointData.Rows[20].Cells[0].Value = "  Pressure Drop";

                            // Row 1 supplies every operating-point unit here. The column numbers
                            // match those used with row 0.
                            dgvOperatingPointData.Rows[0].Cells[2].Value = radiators2.Rows[1].ItemArray[34];
                            dgvOperatingPointData.Rows[3].Cells[2].Value = radiators2.Rows[1].ItemArray[22];
                            dgvOperatingPointData.Rows[4].Cells[2].Value = radiators2.Rows[1].ItemArray[22];
                            dgvOperatingPointData.Rows[5].Cells[2].Value = radiators2.Rows[1].ItemArray[22];
                            dgvOperatingPointData.Rows[6].Cells[2].Value = radiators2.Rows[1].ItemArray[28];
                            dgvOperatingPointData.Rows[7].Cells[2].Value = radiators2.Rows[1].ItemArray[30];
                            dgvOperatingPointData.Rows[8].Cells[2].Value = radiators2.Rows[1].ItemArray[32];
                            dgvOperatingPointData.Rows[9].Cells[2].Value = "";
                            dgvOperatingPointData.Rows[10].Cells[2].Value = radiators2.Rows[1].ItemArray[26];
                            dgvOperatingPointData.Rows[13].Cells[2].Value = radiators2.Rows[1].ItemArray[10];
                            dgvOperatingPointData.Rows[14].Cells[2].Value = radiators2.Rows[1].ItemArray[10];
                            dgvOperatingPointData.Rows[15].Cells[2].Value = radiators2.Rows[1].ItemArray[10];
                            dgvOperatingPointData.Rows[16].Cells[2].Value = radiators2.Rows[1].ItemArray[16];
                            dgvOperatingPointData.Rows[17].Cells[2].Value = radiators2.Rows[1].ItemArray[18];
                            dgvOperatingPointData.Rows[18].Cells[2].Value = radiators2.Rows[1].ItemArray[20];
                            dgvOperatingPointData.Rows[19].Cells[2].Value = "";
                            dgvOperatingPointData.Rows[20].Cells[2].Value = radiators2.Rows[1].ItemArray[14];

                            //CUSTOMIZATION OF ROWS AND COLUMNS
                            dgvGeometryData.Rows.Clear();
                            dgvGeometryData.RowCount = 15;
                            this.dgvGeometryData.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                            dgvGeometryData.Rows[0].Cells[0].Value = "  CORE DIMENSIONS";
                            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
                            style3.Font = new Font(dgvGeometryData.Font, FontStyle.Bold);
                            dgvGeometryData.Rows[0].DefaultCellStyle = style1;
                            dgvGeometryData.Rows[1].Cells[0].Value = "  Core Height";
                            dgvGeometryData.Rows[2].Cells[0].Value = "  Core Width (Calculated)";
                            dgvGeometryData.Rows[3].Cells[0].Value = "  Core Depth";
                            dgvGeometryData.Rows[4].Cells[0].Value = "  Number of Tube Rows";
                            dgvGeometryData.Rows[5].Cells[0].Value = "  Number of Passes";

                            dgvGeometryData.Rows[7].Cells[0].Value = "  CALCULATED CORE DATA";
                            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
                            style4.Font = new Font(dgvGeometryData.Font, FontStyle.Bold);
                            dgvGeometryData.Rows[7].DefaultCellStyle = style1;
                            dgvGeometryData.Rows[8].Cells[0].Value = "  Number of Tubes";
                            dgvGeometryData.Rows[9].Cells[0].Value = "  Number of Fins";
                            dgvGeometryData.Rows[10].Cells[0].Value = "  Core Frontal Area";
                            dgvGeometryData.Rows[11].Cells[0].Value = "  Mass of Tubes";
                            dgvGeometryData.Rows[12].Cells[0].Value = "  Mass of Fins";
                            dgvGeometryData.Rows[13].Cells[0].Value = "  Core Mass";
                            dgvGeometryData.Rows[14].Cells[0].Value = "  Coolant Volume";

                            dgvGeometryData.Rows[0].Cells[2].Value = "";
                            // The three core dimension rows share the row 1 length unit from
                            // column 2.
                            dgvGeometryData.Rows[1].Cells[2].Value = radiators2.Rows[1].ItemArray[2];
                            dgvGeometryData.Rows[2].Cells[2].Value = radiators2.Rows[1].ItemArray[2];
                            dgvGeometryData.Rows[3].Cells[2].Value = radiators2.Rows[1].ItemArray[2];
                            dgvGeometryData.Rows[4].Cells[2].Value = "";
                            dgvGeometryData.Rows[5].Cells[2].Value = "";
                            dgvGeometryData.Rows[6].Cells[2].Value = "";
                            dgvGeometryData.Rows[7].Cells[2].Value = "";
                            dgvGeometryData.Rows[8].Cells[2].Value = "";
                            dgvGeometryData.Rows[9].Cells[2].Value = "";
                            dgvGeometryData.Rows[10].Cells[2].Value = radiators2.Rows[1].ItemArray[4];
                            dgvGeometryData.Rows[11].Cells[2].Value = radiators2.Rows[1].ItemArray[6];
                            dgvGeometryData.Rows[12].Cells[2].Value = radiators2.Rows[1].ItemArray[6];
                            dgvGeometryData.Rows[13].Cells[2].Value = radiators2.Rows[1].ItemArray[6];
                            dgvGeometryData.Rows[14].Cells[2].Value = radiators2.Rows[1].ItemArray[8];

                            //CUSTOMIZATION OF ROWS AND COLUMNS
                            dgvData.Rows.Clear();
                            // The result grid is emptied and given 150 rows under this setting as
                            // well.
                            dgvData.RowCount = 150;

                            // The headers put the row 1 unit in parentheses after a line break, at
                            // the same columns as under setting 0.
                            this.dgvData.Columns[0].HeaderText = "Cooling Air Vel.\r\n" + "(" + radiators2.Rows[1].ItemArray[28] + ")";
                            this.dgvData.Columns[1].HeaderText = "Cooling Air Vol. Flow Rate\r\n" + "(" + radiators2.Rows[1].ItemArray[30] + ")";
                            this.dgvData.Columns[2].HeaderText = "Cooling Air Mass Flow Rate\r\n" + "(" + radiators2.Rows[1].ItemArray[32] + ")";
                            this.dgvData.Columns[3].HeaderText = "Heat Rej.\r\n" + "(" + radiators2.Rows[1].ItemArray[34] + ")";
                            this.dgvData.Columns[4].HeaderText = "Cooling Air-Off Temp.\r\n" + "(" + radiators2.Rows[1].ItemArray[22] + ")";
                            this.dgvData.Columns[5].HeaderText = "Cooling Air Press. Drop\r\n" + "(" + radiators2.Rows[1].ItemArray[26] + ")";
                            this.dgvData.Columns[6].HeaderText = "Cooling Air Reynolds No.";
                            this.dgvData.Columns[7].HeaderText = "Coolant Outlet Temp.\r\n" + "(" + radiators2.Rows[1].ItemArray[10] + ")";
                            this.dgvData.Columns[8].HeaderText = "Coolant Press. Drop\r\n" + "(" + radiators2.Rows[1].ItemArray[14] + ")";
                            this.dgvData.Columns[9].HeaderText = "Coolant Reynolds No.";

                            // The unit combos get defaults from row 1 at columns 2, 10, 18, 24 and
                            // 22.
                            cmbCoreHeightUnit.SelectedItem = radiators2.Rows[1].ItemArray[2];
                            cmbCoreWidthUnit.SelectedItem = radiators2.Rows[1].ItemArray[2];
                            cmbCoolantInletTemperatureUnit.SelectedItem = radiators2.Rows[1].ItemArray[10];
                            if (cmbCoolantFlowRateType.SelectedIndex == 0)
                            {
                                cmbCoolantVolumetricFlowRateUnit.SelectedItem = radiators2.Rows[1].ItemArray[18];
                            }
                            else if (cmbCoolantFlowRateType.SelectedIndex == 1)
                            {
                                cmbCoolantMassFlowRateUnit.SelectedItem = radiators2.Rows[1].ItemArray[20];
                            }
                            cmbAmbientPressureUnit.SelectedItem = radiators2.Rows[1].ItemArray[24];
                            cmbAirOnTemperatureUnit.SelectedItem = radiators2.Rows[1].ItemArray[22];
                        }
                        // The Unit connection is closed after the grids are built. Under a setting
                        // other than 0 or 1, it is closed straight after the Fill.
                        myConnection3.Close();
                        #endregion
                    }
                }
            }

            else
            {
                #region Reset Array Textbox
                // The form has no text entered, so it is reset straight away without a prompt.
                txtOldProjectName.Text = "";
                // The name boxes are cleared although they count as empty, because whitespace-only
                // text passes the emptiness check above and is removed here.
                txtNewProjectName.Text = "";
                txtNotes.Text = "";
                // A core height holding only spaces was treated as empty above and is cleared
                // here.
                txtCoreHeight.Text = "";
                cmbCoreHeightUnit.SelectedIndex = -1;
                txtCoreWidth.Text = "";
                cmbCoreWidthUnit.SelectedIndex = -1;
                cmbNumberOfPasses.SelectedIndex = 0;
                // The empty-form reset uses the same two-connection order as the other paths: Core
                // first, then Unit.
                AppDomain.CurrentDomain.SetData("DataDirectory", System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
                SqlCeConnection myConnection2 = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);

                myConnection2.Open();

                SqlCeCommand myCommand3 = new SqlCeCommand("SELECT * FROM [Core]", myConnection2);
                var adapter = new SqlCeDataAdapter();
                adapter.SelectCommand = myCommand3;
                var radiators = new DataTable();
                adapter.Fill(radiators);

                cmbCore.Items.Clear();

                SqlCeDataReader myReader = myCommand3.ExecuteReader();

                while (myReader.Read())
                {
                    // The core list is rebuilt from column 1 of each Core row, in the order the
                    // rows are read.
                    this.cmbCore.Items.Add(myReader[1].ToString());
                }
                myConnection2.Close();
                // These defaults match the other resets: coolant fluid at index 1, flow type at
                // index 0 and cooling-air fluid at index 0.
                cmbCoolantFluid.SelectedIndex = 1;
                txtCoolantInletTemperature.Text = "";
                cmbCoolantInletTemperatureUnit.SelectedIndex = -1;
                cmbCoolantFlowRateType.SelectedIndex = 0;
                txtCoolantFlowRate.Text = "";
                cmbCoolantVolumetricFlowRateUnit.SelectedIndex = -1;
                cmbCoolantMassFlowRateUnit.SelectedIndex = -1;
                cmbCoolingAirFluid.SelectedIndex = 0;
                txtAmbientPressure.Text = "";
                cmbAmbientPressureUnit.SelectedIndex = -1;
                txtAirOnTemperature.Text = "";
                cmbAirOnTemperatureUnit.SelectedIndex = -1;
                // The No radio is checked so the form starts with the operating-point calculation
                // flag off.
                rbOperatingPoint_No.Checked = true;

                AppDomain.CurrentDomain.SetData("DataDirectory", System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
                SqlCeConnection myConnection3 = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);

                myConnection3.Open();

                SqlCeCommand myCommand4 = new SqlCeCommand("SELECT * FROM [Unit]", myConnection3);
                var adapter2 = new SqlCeDataAdapter();
                adapter2.SelectCommand = myCommand4;
                var radiators2 = new DataTable();
                // The Unit rows are loaded before the setting is checked, so the query runs even
                // when the setting is neither 0 nor 1.
                adapter2.Fill(radiators2);

                // The unit system chosen in the settings decides which [Unit] row labels the
                // grids.
                if (Ixbeto.Properties.Settings.Default.Unit == 0)
                {
                    //CUSTOMIZATION OF ROWS AND COLUMNS
                    dgvOperatingPointData.Rows.Clear();
                    // The operating-point grid is cleared and given 21 rows. Cells other than the
                    // label and unit cells are left empty.
                    dgvOperatingPointData.RowCount = 21;
                    this.dgvOperatingPointData.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                    dgvOperatingPointData.Rows[0].Cells[0].Value = "  Heat Rejection";
                    dgvOperatingPointData.Rows[2].Cells[0].Value = "  COOLING AIR";
                    DataGridViewCellStyle style1 = new DataGridViewCellStyle();
                    style1.Font = new Font(dgvOperatingPointData.Font, FontStyle.Bold);
                    dgvOperatingPointData.Rows[2].DefaultCellStyle = style1;
                    dgvOperatingPointData.Rows[3].Cells[0].Value = "  Air-On Temperature";
                    dgvOperatingPointData.Rows[4].Cells[0].Value = "  Air-Off Temperature";
                    dgvOperatingPointData.Rows[5].Cells[0].Value = "  ΔT";
                    dgvOperatingPointData.Rows[6].Cells[0].Value = "  Velocity";
                    dgvOperatingPointData.Rows[7].Cells[0].Value = "  Volumetric Flow Rate";
                    dgvOperatingPointData.Rows[8].Cells[0].Value = "  Mass Flow Rate";
                    dgvOperatingPointData.Rows[9].Cells[0].Value = "  Reynolds Number";
                    dgvOperatingPointData.Rows[10].Cells[0].Value = "  Pressure Drop";

                    dgvOperatingPointData.Rows[12].Cells[0].Value = "  COOLANT";
                    DataGridViewCellStyle style2 = new DataGridViewCellStyle();
                    style2.Font = new Font(dgvOperatingPointData.Font, FontStyle.Bold);
                    dgvOperatingPointData.Rows[12].DefaultCellStyle = style2;
                    dgvOperatingPointData.Rows[13].Cells[0].Value = "  Inlet Temperature";
                    dgvOperatingPointData.Rows[14].Cells[0].Value = "  Outlet Temperature";
                    dgvOperatingPointData.Rows[15].Cells[0].Value = "  ΔT";
                    dgvOperatingPointData.Rows[16].Cells[0].Value = "  Velocity";
                    dgvOperatingPointData.Rows[17].Cells[0].Value = "  Volumetric Flow Rate";
                    dgvOperatingPointData.Rows[18].Cells[0].Value = "  Mass Flow Rate";
                    dgvOperatingPointData.Rows[19].Cells[0].Value = "  Reynolds Number";
                    dgvOperatingPointData.Rows[20].Cells[0].Value = "  Pressure Drop";

                    // Heat rejection, the only row above the first spacer, takes its unit from
                    // column 34.
                    dgvOperatingPointData.Rows[0].Cells[2].Value = radiators2.Rows[0].ItemArray[34];
                    dgvOperatingPointData.Rows[3].Cells[2].Value = radiators2.Rows[0].ItemArray[22];
                    dgvOperatingPointData.Rows[4].Cells[2].Value = radiators2.Rows[0].ItemArray[22];
                    dgvOperatingPointData.Rows[5].Cells[2].Value = radiators2.Rows[0].ItemArray[22];
                    dgvOperatingPointData.Rows[6].Cells[2].Value = radiators2.Rows[0].ItemArray[28];
                    dgvOperatingPointData.Rows[7].Cells[2].Value = radiators2.Rows[0].ItemArray[30];
                    dgvOperatingPointData.Rows[8].Cells[2].Value = radiators2.Rows[0].ItemArray[32];
                    // The air Reynolds number row gets an empty unit cell.
                    dgvOperatingPointData.Rows[9].Cells[2].Value = "";
                    dgvOperatingPointData.Rows[10].Cells[2].Value = radiators2.Rows[0].ItemArray[26];
                    dgvOperatingPointData.Rows[13].Cells[2].Value = radiators2.Rows[0].ItemArray[10];
                    dgvOperatingPointData.Rows[14].Cells[2].Value = radiators2.Rows[0].ItemArray[10];
                    dgvOperatingPointData.Rows[15].Cells[2].Value = radiators2.Rows[0].ItemArray[10];
                    dgvOperatingPointData.Rows[16].Cells[2].Value = radiators2.Rows[0].ItemArray[16];
                    dgvOperatingPointData.Rows[17].Cells[2].Value = radiators2.Rows[0].ItemArray[18];
                    dgvOperatingPointData.Rows[18].Cells[2].Value = radiators2.Rows[0].ItemArray[20];
                    dgvOperatingPointData.Rows[19].Cells[2].Value = "";
                    dgvOperatingPointData.Rows[20].Cells[2].Value = radiators2.Rows[0].ItemArray[14];

                    //CUSTOMIZATION OF ROWS AND COLUMNS
                    dgvGeometryData.Rows.Clear();
                    // Fifteen geometry rows are recreated, with the same labels and spacer as on
                    // the other paths.
                    dgvGeometryData.RowCount = 15;
                    this.dgvGeometryData.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                    dgvGeometryData.Rows[0].Cells[0].Value = "  CORE DIMENSIONS";
                    DataGridViewCellStyle style3 = new DataGridViewCellStyle();
                    style3.Font = new Font(dgvGeometryData.Font, FontStyle.Bold);
                    dgvGeometryData.Rows[0].DefaultCellStyle = style1;
                    dgvGeometryData.Rows[1].Cells[0].Value = "  Core Height";
                    dgvGeometryData.Rows[2].Cells[0].Value = "  Core Width (Calculated)";
                    dgvGeometryData.Rows[3].Cells[0].Value = "  Core Depth";
                    dgvGeometryData.Rows[4].Cells[0].Value = "  Number of Tube Rows";
                    dgvGeometryData.Rows[5].Cells[0].Value = "  Number of Passes";

                    dgvGeometryData.Rows[7].Cells[0].Value = "  CALCULATED CORE DATA";
                    DataGridViewCellStyle style4 = new DataGridViewCellStyle();
                    style4.Font = new Font(dgvGeometryData.Font, FontStyle.Bold);
                    dgvGeometryData.Rows[7].DefaultCellStyle = style1;
                    dgvGeometryData.Rows[8].Cells[0].Value = "  Number of Tubes";
                    dgvGeometryData.Rows[9].Cells[0].Value = "  Number of Fins";
                    dgvGeometryData.Rows[10].Cells[0].Value = "  Core Frontal Area";
                    dgvGeometryData.Rows[11].Cells[0].Value = "  Mass of Tubes";
                    dgvGeometryData.Rows[12].Cells[0].Value = "  Mass of Fins";
                    dgvGeometryData.Rows[13].Cells[0].Value = "  Core Mass";
                    dgvGeometryData.Rows[14].Cells[0].Value = "  Coolant Volume";

                    dgvGeometryData.Rows[0].Cells[2].Value = "";
                    dgvGeometryData.Rows[1].Cells[2].Value = radiators2.Rows[0].ItemArray[2];
                    dgvGeometryData.Rows[2].Cells[2].Value = radiators2.Rows[0].ItemArray[2];
                    dgvGeometryData.Rows[3].Cells[2].Value = radiators2.Rows[0].ItemArray[2];
                    dgvGeometryData.Rows[4].Cells[2].Value = "";
                    dgvGeometryData.Rows[5].Cells[2].Value = "";
                    dgvGeometryData.Rows[6].Cells[2].Value = "";
                    dgvGeometryData.Rows[7].Cells[2].Value = "";
                    dgvGeometryData.Rows[8].Cells[2].Value = "";
                    dgvGeometryData.Rows[9].Cells[2].Value = "";
                    // The frontal area unit comes from column 4 of row 0.
                    dgvGeometryData.Rows[10].Cells[2].Value = radiators2.Rows[0].ItemArray[4];
                    dgvGeometryData.Rows[11].Cells[2].Value = radiators2.Rows[0].ItemArray[6];
                    dgvGeometryData.Rows[12].Cells[2].Value = radiators2.Rows[0].ItemArray[6];
                    dgvGeometryData.Rows[13].Cells[2].Value = radiators2.Rows[0].ItemArray[6];
                    dgvGeometryData.Rows[14].Cells[2].Value = radiators2.Rows[0].ItemArray[8];

                    //CUSTOMIZATION OF ROWS AND COLUMNS
                    dgvData.Rows.Clear();
                    // The result grid is emptied and refilled with 150 blank rows.
                    dgvData.RowCount = 150;

                    // Each result header joins a fixed name, a line break and the row 0 unit in
                    // parentheses.
                    this.dgvData.Columns[0].HeaderText = "Cooling Air Vel.\r\n" + "(" + radiators2.Rows[0].ItemArray[28] + ")";
                    this.dgvData.Columns[1].HeaderText = "Cooling Air Vol. Flow Rate\r\n" + "(" + radiators2.Rows[0].ItemArray[30] + ")";
                    this.dgvData.Columns[2].HeaderText = "Cooling Air Mass Flow Rate\r\n" + "(" + radiators2.Rows[0].ItemArray[32] + ")";
                    this.dgvData.Columns[3].HeaderText = "Heat Rej.\r\n" + "(" + radiators2.Rows[0].ItemArray[34] + ")";
                    this.dgvData.Columns[4].HeaderText = "Cooling Air-Off Temp.\r\n" + "(" + radiators2.Rows[0].ItemArray[22] + ")";
                    this.dgvData.Columns[5].HeaderText = "Cooling Air Press. Drop\r\n" + "(" + radiators2.Rows[0].ItemArray[26] + ")";
                    this.dgvData.Columns[6].HeaderText = "Cooling Air Reynolds No.";
                    this.dgvData.Columns[7].HeaderText = "Coolant Outlet Temp.\r\n" + "(" + radiators2.Rows[0].ItemArray[10] + ")";
                    this.dgvData.Columns[8].HeaderText = "Coolant Press. Drop\r\n" + "(" + radiators2.Rows[0].ItemArray[14] + ")";
                    this.dgvData.Columns[9].HeaderText = "Coolant Reynolds No.";

                    cmbCoreHeightUnit.SelectedItem = radiators2.Rows[0].ItemArray[2];
                    cmbCoreWidthUnit.SelectedItem = radiators2.Rows[0].ItemArray[2];
                    cmbCoolantInletTemperatureUnit.SelectedItem = radiators2.Rows[0].ItemArray[10];
                    // The flow type was set to 0 a few lines up, so this test picks the volumetric
                    // branch.
                    if (cmbCoolantFlowRateType.SelectedIndex == 0)
                    {
                        cmbCoolantVolumetricFlowRateUnit.SelectedItem = radiators2.Rows[0].ItemArray[18];
                    }
                    else if (cmbCoolantFlowRateType.SelectedIndex == 1)
                    {
                        cmbCoolantMassFlowRateUnit.SelectedItem = radiators2.Rows[0].ItemArray[20];
                    }
                    cmbAmbientPressureUnit.SelectedItem = radiators2.Rows[0].ItemArray[24];
                    cmbAirOnTemperatureUnit.SelectedItem = radiators2.Rows[0].ItemArray[22];
                }
                else if (Ixbeto.Properties.Settings.Default.Unit == 1)
                {
                    //CUSTOMIZATION OF ROWS AND COLUMNS
                    dgvOperatingPointData.Rows.Clear();
                    // Under setting 1 the empty-form path uses the same layout and column
                    // positions as under setting 0, with every unit taken from row 1.
                    dgvOperatingPointData.RowCount = 21;
                    this.dgvOperatingPointData.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                    dgvOperatingPointData.Rows[0].Cells[0].Value = "  Heat Rejection";
                    dgvOperatingPointData.Rows[2].Cells[0].Value = "  COOLING AIR";

                    DataGridViewCellStyle style1 = new DataGridViewCellStyle();
                    style1.Font = new Font(dgvOperatingPointData.Font, FontStyle.Bold);
                    dgvOperatingPointData.Rows[2].DefaultCellStyle = style1;

                    dgvOperatingPointData.Rows[3].Cells[0].Value = "  Air-On Temperature";
                    dgvOperatingPointData.Rows[4].Cells[0].Value = "  Air-Off Temperature";
                    dgvOperatingPointData.Rows[5].Cells[0].Value = "  ΔT";
                    dgvOperatingPointData.Rows[6].Cells[0].Value = "  Velocity";
                    dgvOperatingPointData.Rows[7].Cells[0].Value = "  Volumetric Flow Rate";
                    dgvOperatingPointData.Rows[8].Cells[0].Value = "  Mass Flow Rate";
                    dgvOperatingPointData.Rows[9].Cells[0].Value = "  Reynolds Number";
                    dgvOperatingPointData.Rows[10].Cells[0].Value = "  Pressure Drop";

                    dgvOperatingPointData.Rows[12].Cells[0].Value = "  COOLANT";
                    DataGridViewCellStyle style2 = new DataGridViewCellStyle();
                    style2.Font = new Font(dgvOperatingPointData.Font, FontStyle.Bold);
                    dgvOperatingPointData.Rows[12].DefaultCellStyle = style2;

                    dgvOperatingPointData.Rows[13].Cells[0].Value = "  Inlet Temperature";
                    dgvOperatingPointData.Rows[14].Cells[0].Value = "  Outlet Temperature";
                    dgvOperatingPointData.Rows[15].Cells[0].Value = "  ΔT";
                    dgvOperatingPointData.Rows[16].Cells[0].Value = "  Velocity";
                    dgvOperatingPointData.Rows[17].Cells[0].Value = "  Volumetric Flow Rate";
                    dgvOperatingPointData.Rows[18].Cells[0].Value = "  Mass Flow Rate";
                    dgvOperatingPointData.Rows[19].Cells[0].Value = "  Reynolds Number";
                    dgvOperatingPointData.Rows[20].Cells[0].Value = "  Pressure Drop";

                    // Row 1 at column 34 gives the heat-rejection unit for this unit system.
                    dgvOperatingPointData.Rows[0].Cells[2].Value = radiators2.Rows[1].ItemArray[34];
                    dgvOperatingPointData.Rows[3].Cells[2].Value = radiators2.Rows[1].ItemArray[22];
                    dgvOperatingPointData.Rows[4].Cells[2].Value = radiators2.Rows[1].ItemArray[22];
                    dgvOperatingPointData.Rows[5].Cells[2].Value = radiators2.Rows[1].ItemArray[22];
                    dgvOperatingPointData.Rows[6].Cells[2].Value = radiators2.Rows[1].ItemArray[28];
                    dgvOperatingPointData.Rows[7].Cells[2].Value = radiators2.Rows[1].ItemArray[30];
                    dgvOperatingPointData.Rows[8].Cells[2].Value = radiators2.Rows[1].ItemArray[32];
                    dgvOperatingPointData.Rows[9].Cells[2].Value = "";
                    dgvOperatingPointData.Rows[10].Cells[2].Value = radiators2.Rows[1].ItemArray[26];
                    dgvOperatingPointData.Rows[13].Cells[2].Value = radiators2.Rows[1].ItemArray[10];
                    dgvOperatingPointData.Rows[14].Cells[2].Value = radiators2.Rows[1].ItemArray[10];
                    dgvOperatingPointData.Rows[15].Cells[2].Value = radiators2.Rows[1].ItemArray[10];
                    dgvOperatingPointData.Rows[16].Cells[2].Value = radiators2.Rows[1].ItemArray[16];
                    dgvOperatingPointData.Rows[17].Cells[2].Value = radiators2.Rows[1].ItemArray[18];
                    dgvOperatingPointData.Rows[18].Cells[2].Value = radiators2.Rows[1].ItemArray[20];
                    dgvOperatingPointData.Rows[19].Cells[2].Value = "";
                    dgvOperatingPointData.Rows[20].Cells[2].Value = radiators2.Rows[1].ItemArray[14];

                    //CUSTOMIZATION OF ROWS AND COLUMNS
                    dgvGeometryData.Rows.Clear();
                    // The geometry grid gets the same 15-row layout under this setting.
                    dgvGeometryData.RowCount = 15;
                    this.dgvGeometryData.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                    dgvGeometryData.Rows[0].Cells[0].Value = "  CORE DIMENSIONS";
                    DataGridViewCellStyle style3 = new DataGridViewCellStyle();
                    style3.Font = new Font(dgvGeometryData.Font, FontStyle.Bold);
                    dgvGeometryData.Rows[0].DefaultCellStyle = style1;
                    dgvGeometryData.Rows[1].Cells[0].Value = "  Core Height";
                    dgvGeometryData.Rows[2].Cells[0].Value = "  Core Width (Calculated)";
                    dgvGeometryData.Rows[3].Cells[0].Value = "  Core Depth";
                    dgvGeometryData.Rows[4].Cells[0].Value = "  Number of Tube Rows";
                    dgvGeometryData.Rows[5].Cells[0].Value = "  Number of Passes";

                    dgvGeometryData.Rows[7].Cells[0].Value = "  CALCULATED CORE DATA";
                    DataGridViewCellStyle style4 = new DataGridViewCellStyle();
                    style4.Font = new Font(dgvGeometryData.Font, FontStyle.Bold);
                    dgvGeometryData.Rows[7].DefaultCellStyle = style1;
                    dgvGeometryData.Rows[8].Cells[0].Value = "  Number of Tubes";
                    dgvGeometryData.Rows[9].Cells[0].Value = "  Number of Fins";
                    dgvGeometryData.Rows[10].Cells[0].Value = "  Core Frontal Area";
                    dgvGeometryData.Rows[11].Cells[0].Value = "  Mass of Tubes";
                    dgvGeometryData.Rows[12].Cells[0].Value = "  Mass of Fins";
                    dgvGeometryData.Rows[13].Cells[0].Value = "  Core Mass";
                    dgvGeometryData.Rows[14].Cells[0].Value = "  Coolant Volume";

                    dgvGeometryData.Rows[0].Cells[2].Value = "";
                    // Height, width and depth all show the row 1 length unit from column 2.
                    dgvGeometryData.Rows[1].Cells[2].Value = radiators2.Rows[1].ItemArray[2];
                    dgvGeometryData.Rows[2].Cells[2].Value = radiators2.Rows[1].ItemArray[2];
                    dgvGeometryData.Rows[3].Cells[2].Value = radiators2.Rows[1].ItemArray[2];
                    dgvGeometryData.Rows[4].Cells[2].Value = "";
                    dgvGeometryData.Rows[5].Cells[2].Value = "";
                    dgvGeometryData.Rows[6].Cells[2].Value = "";
                    dgvGeometryData.Rows[7].Cells[2].Value = "";
                    dgvGeometryData.Rows[8].Cells[2].Value = "";
                    dgvGeometryData.Rows[9].Cells[2].Value = "";
                    dgvGeometryData.Rows[10].Cells[2].Value = radiators2.Rows[1].ItemArray[4];
                    dgvGeometryData.Rows[11].Cells[2].Value = radiators2.Rows[1].ItemArray[6];
                    dgvGeometryData.Rows[12].Cells[2].Value = radiators2.Rows[1].ItemArray[6];
                    dgvGeometryData.Rows[13].Cells[2].Value = radiators2.Rows[1].ItemArray[6];
                    dgvGeometryData.Rows[14].Cells[2].Value = radiators2.Rows[1].ItemArray[8];

                    //CUSTOMIZATION OF ROWS AND COLUMNS
                    dgvData.Rows.Clear();
                    // The result grid gets 150 blank rows here as well.
                    dgvData.RowCount = 150;

                    // The headers take their units from row 1, at the same column positions as the
                    // other branches.
                    this.dgvData.Columns[0].HeaderText = "Cooling Air Vel.\r\n" + "(" + radiators2.Rows[1].ItemArray[28] + ")";
                    this.dgvData.Columns[1].HeaderText = "Cooling Air Vol. Flow Rate\r\n" + "(" + radiators2.Rows[1].ItemArray[30] + ")";
                    this.dgvData.Columns[2].HeaderText = "Cooling Air Mass Flow Rate\r\n" + "(" + radiators2.Rows[1].ItemArray[32] + ")";
                    this.dgvData.Columns[3].HeaderText = "Heat Rej.\r\n" + "(" + radiators2.Rows[1].ItemArray[34] + ")";
                    this.dgvData.Columns[4].HeaderText = "Cooling Air-Off Temp.\r\n" + "(" + radiators2.Rows[1].ItemArray[22] + ")";
                    this.dgvData.Columns[5].HeaderText = "Cooling Air Press. Drop\r\n" + "(" + radiators2.Rows[1].ItemArray[26] + ")";
                    this.dgvData.Columns[6].HeaderText = "Cooling Air Reynolds No.";
                    this.dgvData.Columns[7].HeaderText = "Coolant Outlet Temp.\r\n" + "(" + radiators2.Rows[1].ItemArray[10] + ")";
                    this.dgvData.Columns[8].HeaderText = "Coolant Press. Drop\r\n" + "(" + radiators2.Rows[1].ItemArray[14] + ")";
                    this.dgvData.Columns[9].HeaderText = "Coolant Reynolds No.";

                    // The unit combo defaults are picked from row 1, and text that is not among a
                    // combo's items leaves it at -1.
                    cmbCoreHeightUnit.SelectedItem = radiators2.Rows[1].ItemArray[2];
                    cmbCoreWidthUnit.SelectedItem = radiators2.Rows[1].ItemArray[2];
                    cmbCoolantInletTemperatureUnit.SelectedItem = radiators2.Rows[1].ItemArray[10];
                    if (cmbCoolantFlowRateType.SelectedIndex == 0)
                    {
                        cmbCoolantVolumetricFlowRateUnit.SelectedItem = radiators2.Rows[1].ItemArray[18];
                    }
                    else if (cmbCoolantFlowRateType.SelectedIndex == 1)
                    {
                        cmbCoolantMassFlowRateUnit.SelectedItem = radiators2.Rows[1].ItemArray[20];
                    }
                    cmbAmbientPressureUnit.SelectedItem = radiators2.Rows[1].ItemArray[24];
                    // The air-on unit default is the last step of this branch. The Unit connection
                    // is closed right after.
                    cmbAirOnTemperatureUnit.SelectedItem = radiators2.Rows[1].ItemArray[22];
                }
                // This closes the [Unit] connection for the path without a prompt.
                myConnection3.Close();
                #endregion
            }
        }
    }
}
