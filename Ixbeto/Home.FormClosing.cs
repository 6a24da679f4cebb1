/*
 * Asks whether to save the current project when the Home form is closing and any of ten text boxes
 * holds text, then writes it to the Project table of a SQL Server Compact database before the form
 * is allowed to close. The handler reads every input control directly. Whether txtOldProjectName
 * holds a name decides between inserting a new row and updating an existing one. Both paths refuse
 * a name that another row already uses. Every path that must keep the form open sets e.Cancel;
 * choosing No lets it close with nothing written. Each write path opens its own connection from
 * the "CS" connection string and closes it before leaving.
 */
namespace Ixbeto {
    using System;
    using System.Windows.Forms;
    using System.Configuration;
    using Radiator;

    partial class Home {
        /// <summary>
        /// FormClosing handler for Home; its only way to stop the close is setting e.Cancel, so
        /// every error branch below sets it and then lets the method end.
        /// </summary>
        private void Home_FormClosing(object sender, FormClosingEventArgs e) {
            // The prompt appears only when at least one of these ten text boxes has non-whitespace
            // text; combo boxes and radio buttons are not checked, so a form with only selections
            // made closes silently.
            if (!(string.IsNullOrWhiteSpace(txtOldProjectName.Text) && string.IsNullOrWhiteSpace(txtNewProjectName.Text) && string.IsNullOrWhiteSpace(txtNotes.Text) && string.IsNullOrWhiteSpace(txtCoreHeight.Text) && string.IsNullOrWhiteSpace(txtCoreWidth.Text) && string.IsNullOrWhiteSpace(txtCoolantInletTemperature.Text) && string.IsNullOrWhiteSpace(txtCoolantFlowRate.Text) && string.IsNullOrWhiteSpace(txtAmbientPressure.Text) && string.IsNullOrWhiteSpace(txtAirOnTemperature.Text) && string.IsNullOrWhiteSpace(txtOperatingPoint.Text))) {
                DialogResult dr;
                // Yes saves, No falls through every branch below and the form closes without
                // writing, and Cancel keeps the form open.
                dr = MessageBox.Show("Would you like to save the existing Project?", "Confirmation", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Error);

                // Cancel keeps the form and its inputs as they are; nothing is written.
                if (dr == DialogResult.Cancel) {
                    e.Cancel = true;
                } else if (dr == DialogResult.Yes) {

                    // An empty txtOldProjectName means no row is known for this form yet, so the
                    // save must insert; otherwise the save updates the row named there.
                    if (string.IsNullOrWhiteSpace(txtOldProjectName.Text)) {
                        // The name to save under always comes from txtNewProjectName, so without
                        // it neither branch can write and closing is stopped.
                        if (string.IsNullOrWhiteSpace(txtNewProjectName.Text)) {
                            MessageBox.Show("Please enter a Project Name.", "Error Code: PR-01", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            e.Cancel = true;
                        } else {
                            // ADO.NET replaces a |DataDirectory| token in connection strings with
                            // this AppDomain value, so it must be set to the application-data
                            // folder before the connection below is created and opened.
                            AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));

                            // The connection string is read from the application configuration
                            // under the name "CS"; this connection is closed on both the saved and
                            // the duplicate-name paths.
                            System.Data.SqlServerCe.SqlCeConnection myConnection = new System.Data.SqlServerCe.SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
                            myConnection.Open();

                            // Looks for an existing row with the requested name so that the insert
                            // never creates a second project under the same name.
                            System.Data.SqlServerCe.SqlCeCommand myCommand = new System.Data.SqlServerCe.SqlCeCommand("SELECT * FROM [Project] where ProjectName = @ProjectName", myConnection);
                            myCommand.Parameters.AddWithValue("@ProjectName", txtNewProjectName.Text);
                            // ExecuteScalar returns the first column of the first matching row, or
                            // null when no row matches, and Convert.ToInt32 turns null into 0; so
                            // count is 0 when no project has this name.
                            int count = Convert.ToInt32(myCommand.ExecuteScalar());

                            // Only a name with no existing row is inserted; otherwise the else
                            // branch reports PR-02 and keeps the form open.
                            if (count == 0) {
                                // Inserts all 22 project fields in one row; parameters bind by
                                // name, so the order of the AddWithValue calls below does not have
                                // to follow the column list.
                                System.Data.SqlServerCe.SqlCeCommand myCommand1 = new System.Data.SqlServerCe.SqlCeCommand("INSERT INTO [Project](ProjectName, Notes, CoreHeight, CoreHeightUnit, CoreWidth, CoreWidthUnit, NumberOfPasses, Core, CoolantFluid, CoolantInletTemperature, CoolantInletTemperatureUnit, CoolantFlowRateType, CoolantFlowRate, CoolantFlowRateUnit, AmbientPressure, AmbientPressureUnit, CoolingAirOnTemperature, CoolingAirOnTemperatureUnit, CalculateOperatingPoint, OperatingPointType, OperatingPoint, OperatingPointUnit) VALUES(@ProjectName, @Notes, @CoreHeight, @CoreHeightUnit, @CoreWidth, @CoreWidthUnit, @NumberOfPasses, @Core, @CoolantFluid, @CoolantInletTemperature, @CoolantInletTemperatureUnit, @CoolantFlowRateType, @CoolantFlowRate, @CoolantFlowRateUnit, @AmbientPressure, @AmbientPressureUnit, @CoolingAirOnTemperature, @CoolingAirOnTemperatureUnit, @CalculateOperatingPoint, @OperatingPointType, @OperatingPoint, @OperatingPointUnit)", myConnection);
                                myCommand1.Parameters.AddWithValue("@ProjectName", txtNewProjectName.Text);
                                myCommand1.Parameters.AddWithValue("@Notes", txtNotes.Text);
                                // Numeric fields are sent as the raw text-box string, with no
                                // parsing or range check here, so a blank field is sent as an
                                // empty string.
                                myCommand1.Parameters.AddWithValue("@CoreHeight", txtCoreHeight.Text);
                                // Units and choices are stored as the displayed text of the
                                // selected item rather than its index.
                                myCommand1.Parameters.AddWithValue("@CoreHeightUnit", cmbCoreHeightUnit.GetItemText(cmbCoreHeightUnit.SelectedItem));
                                myCommand1.Parameters.AddWithValue("@CoreWidth", txtCoreWidth.Text);
                                myCommand1.Parameters.AddWithValue("@CoreWidthUnit", cmbCoreWidthUnit.GetItemText(cmbCoreWidthUnit.SelectedItem));
                                myCommand1.Parameters.AddWithValue("@NumberOfPasses", cmbNumberOfPasses.GetItemText(cmbNumberOfPasses.SelectedItem));
                                myCommand1.Parameters.AddWithValue("@Core", cmbCore.GetItemText(cmbCore.SelectedItem));
                                myCommand1.Parameters.AddWithValue("@CoolantFluid", cmbCoolantFluid.GetItemText(cmbCoolantFluid.SelectedItem));
                                myCommand1.Parameters.AddWithValue("@CoolantInletTemperature", txtCoolantInletTemperature.Text);
                                myCommand1.Parameters.AddWithValue("@CoolantInletTemperatureUnit", cmbCoolantInletTemperatureUnit.GetItemText(cmbCoolantInletTemperatureUnit.SelectedItem));
                                myCommand1.Parameters.AddWithValue("@CoolantFlowRateType", cmbCoolantFlowRateType.GetItemText(cmbCoolantFlowRateType.SelectedItem));
                                myCommand1.Parameters.AddWithValue("@CoolantFlowRate", txtCoolantFlowRate.Text);
                                // The flow-rate type decides which unit list applies: for example,
                                // with the type at index 1 the unit text is taken from
                                // cmbCoolantMassFlowRateUnit, and cmbCoolantVolumetricFlowRateUnit
                                // is ignored.
                                if (cmbCoolantFlowRateType.SelectedIndex == 0) {
                                    myCommand1.Parameters.AddWithValue("@CoolantFlowRateUnit", cmbCoolantVolumetricFlowRateUnit.GetItemText(cmbCoolantVolumetricFlowRateUnit.SelectedItem));
                                } else if (cmbCoolantFlowRateType.SelectedIndex == 1) {
                                    myCommand1.Parameters.AddWithValue("@CoolantFlowRateUnit", cmbCoolantMassFlowRateUnit.GetItemText(cmbCoolantMassFlowRateUnit.SelectedItem));
                                }
                                myCommand1.Parameters.AddWithValue("@AmbientPressure", txtAmbientPressure.Text);
                                myCommand1.Parameters.AddWithValue("@AmbientPressureUnit", cmbAmbientPressureUnit.GetItemText(cmbAmbientPressureUnit.SelectedItem));
                                myCommand1.Parameters.AddWithValue("@CoolingAirOnTemperature", txtAirOnTemperature.Text);
                                myCommand1.Parameters.AddWithValue("@CoolingAirOnTemperatureUnit", cmbAirOnTemperatureUnit.GetItemText(cmbAirOnTemperatureUnit.SelectedItem));
                                // The Yes/No radio pair is stored as the text "YES" or "NO".
                                if (rbOperatingPoint_No.Checked == true) {
                                    myCommand1.Parameters.AddWithValue("@CalculateOperatingPoint", "NO");
                                } else if (rbOperatingPoint_Yes.Checked == true) {
                                    myCommand1.Parameters.AddWithValue("@CalculateOperatingPoint", "YES");
                                }
                                // The type is stored as display text, while the unit below is
                                // picked by the type's index, so the item order of
                                // cmbOperatingPoint must match the index-to-combo mapping below.
                                myCommand1.Parameters.AddWithValue("@OperatingPointType", cmbOperatingPoint.GetItemText(cmbOperatingPoint.SelectedItem));
                                myCommand1.Parameters.AddWithValue("@OperatingPoint", txtOperatingPoint.Text);
                                // Each operating-point type index has its own unit combo; with no
                                // type selected (index -1) the text "NOT SELECTED" is stored
                                // instead of a unit.
                                if (this.cmbOperatingPoint.SelectedIndex == -1) {
                                    myCommand1.Parameters.AddWithValue("@OperatingPointUnit", "NOT SELECTED");
                                } else if (this.cmbOperatingPoint.SelectedIndex == 0) {
                                    myCommand1.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_Velocity.GetItemText(cmbOperatingPoint_CoolingAir_Velocity.SelectedItem));
                                } else if (this.cmbOperatingPoint.SelectedIndex == 1) {
                                    myCommand1.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_VolumetricFlowRate.GetItemText(cmbOperatingPoint_CoolingAir_VolumetricFlowRate.SelectedItem));
                                } else if (this.cmbOperatingPoint.SelectedIndex == 2) {
                                    myCommand1.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_MassFlowRate.GetItemText(cmbOperatingPoint_CoolingAir_MassFlowRate.SelectedItem));
                                } else if (this.cmbOperatingPoint.SelectedIndex == 3) {
                                    // Index 3 has no unit combo, so an empty string is stored as
                                    // its unit.
                                    myCommand1.Parameters.AddWithValue("@OperatingPointUnit", "");
                                } else if (this.cmbOperatingPoint.SelectedIndex == 4) {
                                    myCommand1.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAirOffTemperature.GetItemText(cmbOperatingPoint_CoolingAirOffTemperature.SelectedItem));
                                } else if (this.cmbOperatingPoint.SelectedIndex == 5) {
                                    myCommand1.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_PressureDrop.GetItemText(cmbOperatingPoint_CoolingAir_PressureDrop.SelectedItem));
                                } else if (this.cmbOperatingPoint.SelectedIndex == 6) {
                                    myCommand1.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_HeatRejection.GetItemText(cmbOperatingPoint_HeatRejection.SelectedItem));
                                } else if (this.cmbOperatingPoint.SelectedIndex == 7) {
                                    myCommand1.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolantOutletTemperature.GetItemText(cmbOperatingPoint_CoolantOutletTemperature.SelectedItem));
                                }
                                // Runs the insert; it executes only after every parameter above
                                // has been added.
                                myCommand1.ExecuteNonQuery();

                                // Copying the saved name into txtOldProjectName makes the form
                                // hold a stored project, which is the state the update branch keys
                                // on.
                                txtOldProjectName.Text = txtNewProjectName.Text;

                                MessageBox.Show("Project has been saved.", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            } else {
                                // The name is taken, so the user is told, the close is stopped and
                                // the connection is closed here, because the return skips the
                                // Close call after this block.
                                MessageBox.Show("Project Name already exists in the Library.", "Error Code: PR-02", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                e.Cancel = true;
                                myConnection.Close();
                                return;
                            }

                            // Closes the connection on the successful insert path; the form then
                            // closes because e.Cancel was left false.
                            myConnection.Close();
                        }
                    } else if (!string.IsNullOrWhiteSpace(txtOldProjectName.Text)) {
                        // Renaming to an empty name is refused in the same way as naming a new
                        // project.
                        if (string.IsNullOrWhiteSpace(txtNewProjectName.Text)) {
                            MessageBox.Show("Please enter a Project Name.", "Error Code: PR-01", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            e.Cancel = true;
                        } else {
                            // Same data-directory setup and "CS" connection as in the insert
                            // branch, and for the same reason.
                            AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));

                            System.Data.SqlServerCe.SqlCeConnection myConnection = new System.Data.SqlServerCe.SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
                            myConnection.Open();

                            // The second condition leaves the row being edited out of the
                            // duplicate check: with old "A" and new "A" nothing matches, so saving
                            // under the same name works; with old "A", new "B" and an existing
                            // "B", the "B" row matches and the save is blocked.
                            System.Data.SqlServerCe.SqlCeCommand myCommand = new System.Data.SqlServerCe.SqlCeCommand("SELECT * FROM [Project] where ProjectName = @ProjectName AND ProjectName <> @UpdatedProjectName", myConnection);
                            myCommand.Parameters.AddWithValue("@ProjectName", txtNewProjectName.Text);
                            myCommand.Parameters.AddWithValue("@UpdatedProjectName", txtOldProjectName.Text);
                            // As with count in the insert branch, a null result for no match
                            // becomes 0, and any other value means the name belongs to a different
                            // row.
                            if (Convert.ToInt32(myCommand.ExecuteScalar()) != 0) {
                                MessageBox.Show("Project Name already exists in the Library.", "Error Code: PR-02", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                e.Cancel = true;
                                // Closed here because the return skips the Close call at the end
                                // of this branch.
                                myConnection.Close();
                                return;
                            }

                            // Overwrites every column of the row found by the old name and also
                            // sets ProjectName to the new name, so one statement both renames and
                            // updates the project.
                            System.Data.SqlServerCe.SqlCeCommand myCommand1 = new System.Data.SqlServerCe.SqlCeCommand("UPDATE [Project] SET ProjectName = @ProjectName, Notes = @Notes, CoreHeight = @CoreHeight, CoreHeightUnit = @CoreHeightUnit, CoreWidth = @CoreWidth, CoreWidthUnit = @CoreWidthUnit, NumberOfPasses = @NumberOfPasses, Core = @Core, CoolantFluid = @CoolantFluid, CoolantInletTemperature = @CoolantInletTemperature, CoolantInletTemperatureUnit = @CoolantInletTemperatureUnit, CoolantFlowRateType = @CoolantFlowRateType, CoolantFlowRate = @CoolantFlowRate, CoolantFlowRateUnit = @CoolantFlowRateUnit, AmbientPressure = @AmbientPressure, AmbientPressureUnit = @AmbientPressureUnit, CoolingAirOnTemperature = @CoolingAirOnTemperature, CoolingAirOnTemperatureUnit = @CoolingAirOnTemperatureUnit, CalculateOperatingPoint = @CalculateOperatingPoint, OperatingPointType = @OperatingPointType, OperatingPoint = @OperatingPoint, OperatingPointUnit = @OperatingPointUnit WHERE ProjectName = @UpdatedProjectName", myConnection);
                            // Added first although it appears last in the SQL; binding is by
                            // parameter name, so the position does not matter.
                            myCommand1.Parameters.AddWithValue("@UpdatedProjectName", txtOldProjectName.Text);
                            // @ProjectName is the new name written into the row, while
                            // @UpdatedProjectName picks the row to change.
                            myCommand1.Parameters.AddWithValue("@ProjectName", txtNewProjectName.Text);
                            myCommand1.Parameters.AddWithValue("@Notes", txtNotes.Text);
                            myCommand1.Parameters.AddWithValue("@CoreHeight", txtCoreHeight.Text);
                            myCommand1.Parameters.AddWithValue("@CoreHeightUnit", cmbCoreHeightUnit.GetItemText(cmbCoreHeightUnit.SelectedItem));
                            myCommand1.Parameters.AddWithValue("@CoreWidth", txtCoreWidth.Text);
                            myCommand1.Parameters.AddWithValue("@CoreWidthUnit", cmbCoreWidthUnit.GetItemText(cmbCoreWidthUnit.SelectedItem));
                            myCommand1.Parameters.AddWithValue("@NumberOfPasses", cmbNumberOfPasses.GetItemText(cmbNumberOfPasses.SelectedItem));
                            myCommand1.Parameters.AddWithValue("@Core", cmbCore.GetItemText(cmbCore.SelectedItem));
                            myCommand1.Parameters.AddWithValue("@CoolantFluid", cmbCoolantFluid.GetItemText(cmbCoolantFluid.SelectedItem));
                            myCommand1.Parameters.AddWithValue("@CoolantInletTemperature", txtCoolantInletTemperature.Text);
                            myCommand1.Parameters.AddWithValue("@CoolantInletTemperatureUnit", cmbCoolantInletTemperatureUnit.GetItemText(cmbCoolantInletTemperatureUnit.SelectedItem));
                            myCommand1.Parameters.AddWithValue("@CoolantFlowRateType", cmbCoolantFlowRateType.GetItemText(cmbCoolantFlowRateType.SelectedItem));
                            myCommand1.Parameters.AddWithValue("@CoolantFlowRate", txtCoolantFlowRate.Text);
                            // Same flow-rate unit choice as in the insert branch; the two branches
                            // must stay in step so that inserted and updated rows hold the same
                            // kind of unit text.
                            if (cmbCoolantFlowRateType.SelectedIndex == 0) {
                                myCommand1.Parameters.AddWithValue("@CoolantFlowRateUnit", cmbCoolantVolumetricFlowRateUnit.GetItemText(cmbCoolantVolumetricFlowRateUnit.SelectedItem));
                            } else if (cmbCoolantFlowRateType.SelectedIndex == 1) {
                                myCommand1.Parameters.AddWithValue("@CoolantFlowRateUnit", cmbCoolantMassFlowRateUnit.GetItemText(cmbCoolantMassFlowRateUnit.SelectedItem));
                            }
                            myCommand1.Parameters.AddWithValue("@AmbientPressure", txtAmbientPressure.Text);
                            myCommand1.Parameters.AddWithValue("@AmbientPressureUnit", cmbAmbientPressureUnit.GetItemText(cmbAmbientPressureUnit.SelectedItem));
                            myCommand1.Parameters.AddWithValue("@CoolingAirOnTemperature", txtAirOnTemperature.Text);
                            myCommand1.Parameters.AddWithValue("@CoolingAirOnTemperatureUnit", cmbAirOnTemperatureUnit.GetItemText(cmbAirOnTemperatureUnit.SelectedItem));
                            // Stored as "YES" or "NO", as in the insert branch.
                            if (rbOperatingPoint_No.Checked == true) {
                                myCommand1.Parameters.AddWithValue("@CalculateOperatingPoint", "NO");
                            } else if (rbOperatingPoint_Yes.Checked == true) {
                                myCommand1.Parameters.AddWithValue("@CalculateOperatingPoint", "YES");
                            }
                            myCommand1.Parameters.AddWithValue("@OperatingPointType", cmbOperatingPoint.GetItemText(cmbOperatingPoint.SelectedItem));
                            myCommand1.Parameters.AddWithValue("@OperatingPoint", txtOperatingPoint.Text);
                            // Same index-to-unit-combo mapping as in the insert branch, including
                            // "NOT SELECTED" for no type and an empty string for index 3.
                            if (this.cmbOperatingPoint.SelectedIndex == -1) {
                                myCommand1.Parameters.AddWithValue("@OperatingPointUnit", "NOT SELECTED");
                            } else if (this.cmbOperatingPoint.SelectedIndex == 0) {
                                myCommand1.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_Velocity.GetItemText(cmbOperatingPoint_CoolingAir_Velocity.SelectedItem));
                            } else if (this.cmbOperatingPoint.SelectedIndex == 1) {
                                myCommand1.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_VolumetricFlowRate.GetItemText(cmbOperatingPoint_CoolingAir_VolumetricFlowRate.SelectedItem));
                            } else if (this.cmbOperatingPoint.SelectedIndex == 2) {
                                myCommand1.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_MassFlowRate.GetItemText(cmbOperatingPoint_CoolingAir_MassFlowRate.SelectedItem));
                            } else if (this.cmbOperatingPoint.SelectedIndex == 3) {
                                myCommand1.Parameters.AddWithValue("@OperatingPointUnit", "");
                            } else if (this.cmbOperatingPoint.SelectedIndex == 4) {
                                myCommand1.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAirOffTemperature.GetItemText(cmbOperatingPoint_CoolingAirOffTemperature.SelectedItem));
                            } else if (this.cmbOperatingPoint.SelectedIndex == 5) {
                                myCommand1.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_PressureDrop.GetItemText(cmbOperatingPoint_CoolingAir_PressureDrop.SelectedItem));
                            } else if (this.cmbOperatingPoint.SelectedIndex == 6) {
                                myCommand1.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_HeatRejection.GetItemText(cmbOperatingPoint_HeatRejection.SelectedItem));
                            } else if (this.cmbOperatingPoint.SelectedIndex == 7) {
                                myCommand1.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolantOutletTemperature.GetItemText(cmbOperatingPoint_CoolantOutletTemperature.SelectedItem));
                            }

                            // A rename and a content change are written in a single statement.
                            myCommand1.ExecuteNonQuery();

                            // Keeps txtOldProjectName pointing at the row's current name after a
                            // rename, so a later update finds the row.
                            txtOldProjectName.Text = txtNewProjectName.Text;

                            MessageBox.Show("Project has been saved.", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            // Closes the connection on the successful update path; the close then
                            // goes ahead because e.Cancel is still false.
                            myConnection.Close();
                        }
                    }
                }
            }
        }
    }
}
