/*
 * Decides what happens to the Home form's project when the exit button is clicked, then resets
 * every input and closes the form. If any of the ten text boxes holds text, a Yes/No/Cancel prompt
 * runs first. Yes saves to the Project table of the local SQL Server Compact database, No skips
 * saving, and Cancel leaves everything alone. Saving uses an INSERT when txtOldProjectName is
 * blank and an UPDATE otherwise. The reset is written out three times: after Yes, after No, and
 * for an all-blank form. Each copy reloads the Core and Unit tables through its own connections,
 * and Properties.Settings.Default.Unit decides which Unit row labels the grids.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Configuration;
using System.Data.SqlClient;
using System.Data.SqlServerCe;

namespace Ixbeto
{
    public partial class Home : Form
    {
        /// <summary>
        /// The handler reads only control state, the Project, Core and Unit tables, and the Unit
        /// setting; sender and e are not used. There are two outcomes. The form stays open on
        /// Cancel and whenever a save is refused with PR-01 or PR-02. Otherwise the form closes,
        /// and each this.Close call comes right after a full reset. No code runs after a reset
        /// except that close.
        /// </summary>
        private void btnFile_Exit_Click(object sender, EventArgs e)
        {
            // The form counts as empty only when all ten text boxes are blank or whitespace. Combo
            // box and radio button selections are ignored, so a form with only selections changed
            // skips the save prompt and goes straight to the reset in the final else.
            if (!(string.IsNullOrWhiteSpace(txtOldProjectName.Text) &&
                string.IsNullOrWhiteSpace(txtNewProjectName.Text) &&
                string.IsNullOrWhiteSpace(txtNotes.Text) &&
                string.IsNullOrWhiteSpace(txtCoreHeight.Text) &&
                string.IsNullOrWhiteSpace(txtCoreWidth.Text) &&
                string.IsNullOrWhiteSpace(txtCoolantInletTemperature.Text) &&
                string.IsNullOrWhiteSpace(txtCoolantFlowRate.Text) &&
                string.IsNullOrWhiteSpace(txtAmbientPressure.Text) &&
                string.IsNullOrWhiteSpace(txtAirOnTemperature.Text) &&
                string.IsNullOrWhiteSpace(txtOperatingPoint.Text)))
            {
                // Yes saves and then resets the form. No resets without saving. Cancel matches
                // neither branch below, so the form and tables stay as they are.
                DialogResult dialogResult = MessageBox.Show("Would you like to save the existing Project?", "Confirmation",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Hand);
                // With MessageBoxButtons.YesNoCancel, closing the box with its title-bar button or
                // the Escape key also returns Cancel. Those exits therefore keep the project, the
                // grids and the form exactly as they were, the same as pressing Cancel.
                if (dialogResult != DialogResult.Cancel)
                {
                    // Yes runs one of the two save paths and then the shared reset and close
                    // written after them. A save refused by a name check returns before reaching
                    // that reset, so the user's entries are still there for a second try.
                    if (dialogResult == DialogResult.Yes)
                    {
                        // An empty old project name means the project has never been stored, so
                        // the save takes the INSERT path. A non-empty old name means a library row
                        // already exists under that name, so the save takes the UPDATE path.
                        if (string.IsNullOrWhiteSpace(txtOldProjectName.Text))
                        {
                            // On the insert path txtOldProjectName is already known to be blank.
                            // That makes the new-name box the only source of the name that becomes
                            // the row's ProjectName, which the update path later uses to find the
                            // row again.
                            if (string.IsNullOrWhiteSpace(txtNewProjectName.Text))
                            {
                                // The error box uses MessageBoxIcon.Hand, the same icon as the
                                // save prompt. PR-01 is the code this method shows for a missing
                                // name on both the insert and the update path, and PR-02 is the
                                // code for a name clash on both.
                                MessageBox.Show("Please enter a Project Name.", "Error Code: PR-01",
                                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                // Returning here skips the reset further down, so the user keeps
                                // the entered data and can add a name and try again.
                                return;
                            }
                            else
                            {
                                // The connection string named "CS" is resolved against the
                                // DataDirectory value. It must be set to the roaming application
                                // data folder before the connection is built, or the database path
                                // would resolve elsewhere. Each block below sets it again before
                                // opening its own connection.
                                AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
                                // The connection lives in a using block, so it is disposed when
                                // the block ends. That includes the PR-02 return further down,
                                // which leaves the method from inside this block and the command
                                // block nested in it.
                                using (SqlCeConnection cnn = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString))
                                {
                                    // One open connection serves both the duplicate-name query and
                                    // the INSERT. They run one after the other on it, and it is
                                    // closed after the INSERT's using block has finished.
                                    cnn.Open();

                                    // The typed name is sent as a parameter rather than pasted
                                    // into the SQL text. Quotes, brackets or other symbols in a
                                    // project name are therefore compared as ordinary characters
                                    // and cannot change the query.
                                    using (SqlCeCommand CheckNameCommand = new SqlCeCommand("SELECT * FROM [Project] where ProjectName = @ProjectName", cnn))
                                    {
                                        // The text box content is bound without trimming. A name
                                        // typed as "Pump " with a trailing space is checked and
                                        // later stored with that space, so it does not clash with
                                        // an existing "Pump".
                                        CheckNameCommand.Parameters.AddWithValue("@ProjectName", txtNewProjectName.Text);
                                        // ExecuteScalar returns the first column of the first
                                        // matching row, or null when no row matches.
                                        // Convert.ToInt32(null) gives 0, which is the value read
                                        // here as "name not yet in the library".
                                        int count = Convert.ToInt32(CheckNameCommand.ExecuteScalar());

                                        // Zero is the only result that lets the INSERT run. Any
                                        // other converted value shows the PR-02 message and ends
                                        // the handler with the form unchanged.
                                        if (count == 0)
                                        {
                                            // The column list and the VALUES list each hold 22
                                            // entries in the same order. Each @ name in the VALUES
                                            // list needs one matching AddWithValue call below
                                            // before ExecuteNonQuery runs. cmbCoolingAirFluid has
                                            // no column here, so that selection is not written to
                                            // the Project row.
                                            using (SqlCeCommand cmdCheckName = new SqlCeCommand("INSERT INTO [Project]" +
                                                "(ProjectName, Notes, CoreHeight, CoreHeightUnit, CoreWidth, CoreWidthUnit, NumberOfPasses, Core, CoolantFluid, " +
                                                "CoolantInletTemperature, CoolantInletTemperatureUnit, CoolantFlowRateType, CoolantFlowRate, CoolantFlowRateUnit, AmbientPressure, AmbientPressureUnit, " +
                                                "CoolingAirOnTemperature, CoolingAirOnTemperatureUnit, CalculateOperatingPoint, OperatingPointType, OperatingPoint, OperatingPointUnit)" +
                                                " VALUES(@ProjectName, @Notes, @CoreHeight, @CoreHeightUnit, @CoreWidth, @CoreWidthUnit, @NumberOfPasses, @Core, @CoolantFluid, " +
                                                "@CoolantInletTemperature, @CoolantInletTemperatureUnit, @CoolantFlowRateType, @CoolantFlowRate, @CoolantFlowRateUnit, @AmbientPressure, @AmbientPressureUnit, " +
                                                "@CoolingAirOnTemperature, @CoolingAirOnTemperatureUnit, @CalculateOperatingPoint, @OperatingPointType, @OperatingPoint, @OperatingPointUnit)", cnn))
                                            {
                                                // ProjectName is filled from the same text the
                                                // duplicate check searched for. The name that was
                                                // checked and the name that is stored cannot differ.
                                                cmdCheckName.Parameters.AddWithValue("@ProjectName", txtNewProjectName.Text);
                                                // Notes are stored as the text box's full text,
                                                // including any line breaks the user typed.
                                                cmdCheckName.Parameters.AddWithValue("@Notes", txtNotes.Text);
                                                // Measured values go in as the raw text box strings,
                                                // not as numbers. A core height typed as "450" is
                                                // stored as "450", and nothing on this path checks
                                                // that the text parses as a number or lies in any
                                                // range.
                                                cmdCheckName.Parameters.AddWithValue("@CoreHeight", txtCoreHeight.Text);
                                                // GetItemText returns the display text of the
                                                // selected item, so unit columns hold the text shown
                                                // in the combo rather than its index. Reordering a
                                                // combo's items therefore does not change what
                                                // earlier saved rows contain.
                                                cmdCheckName.Parameters.AddWithValue("@CoreHeightUnit", cmbCoreHeightUnit.GetItemText(this.cmbCoreHeightUnit.SelectedItem));
                                                // Core width is stored the same way as core height:
                                                // raw text for the value and the combo's display
                                                // text for the unit.
                                                cmdCheckName.Parameters.AddWithValue("@CoreWidth", txtCoreWidth.Text);
                                                cmdCheckName.Parameters.AddWithValue("@CoreWidthUnit", cmbCoreWidthUnit.GetItemText(this.cmbCoreWidthUnit.SelectedItem));
                                                // NumberOfPasses is saved as the combo's display
                                                // text as well, although the reset later puts this
                                                // combo back on index 0.
                                                cmdCheckName.Parameters.AddWithValue("@NumberOfPasses", cmbNumberOfPasses.GetItemText(this.cmbNumberOfPasses.SelectedItem));
                                                // The Core value is the displayed text of the chosen
                                                // entry. The reset fills that combo from the Core
                                                // table, so this is the text of a Core row's second
                                                // column as it stood at the last reset.
                                                cmdCheckName.Parameters.AddWithValue("@Core", cmbCore.GetItemText(this.cmbCore.SelectedItem));
                                                // Coolant fluid is stored as display text. The reset
                                                // moves this combo to index 1, so an untouched form
                                                // saves the second item's text.
                                                cmdCheckName.Parameters.AddWithValue("@CoolantFluid", cmbCoolantFluid.GetItemText(this.cmbCoolantFluid.SelectedItem));
                                                cmdCheckName.Parameters.AddWithValue("@CoolantInletTemperature", txtCoolantInletTemperature.Text);
                                                cmdCheckName.Parameters.AddWithValue("@CoolantInletTemperatureUnit", cmbCoolantInletTemperatureUnit.GetItemText(this.cmbCoolantInletTemperatureUnit.SelectedItem));
                                                // The flow rate type is stored as display text, but
                                                // the unit choice below goes by its index.
                                                // Reordering this combo's items would change which
                                                // unit combo is read for a given stored type text.
                                                cmdCheckName.Parameters.AddWithValue("@CoolantFlowRateType", cmbCoolantFlowRateType.GetItemText(this.cmbCoolantFlowRateType.SelectedItem));
                                                // The flow rate value is raw text, paired with
                                                // whichever unit combo the type index selects just
                                                // below.
                                                cmdCheckName.Parameters.AddWithValue("@CoolantFlowRate", txtCoolantFlowRate.Text);
                                                // The stored flow rate unit comes from one of two
                                                // combos. Index 0 of the flow rate type uses the
                                                // volumetric unit combo and index 1 uses the mass
                                                // unit combo. Only those two indexes add the
                                                // @CoolantFlowRateUnit parameter.
                                                if (cmbCoolantFlowRateType.SelectedIndex == 0)
                                                {
                                                    // Example: with the type at index 0 and the
                                                    // volumetric combo showing a unit, that unit's text
                                                    // is saved. Whatever the mass unit combo shows is
                                                    // left out of the row.
                                                    cmdCheckName.Parameters.AddWithValue("@CoolantFlowRateUnit", cmbCoolantVolumetricFlowRateUnit.GetItemText(this.cmbCoolantVolumetricFlowRateUnit.SelectedItem));
                                                }
                                                else
                                                if (cmbCoolantFlowRateType.SelectedIndex == 1)
                                                {
                                                    // With the type at index 1, the mass flow unit text
                                                    // is saved instead, and the volumetric combo's
                                                    // selection is not read.
                                                    cmdCheckName.Parameters.AddWithValue("@CoolantFlowRateUnit", cmbCoolantMassFlowRateUnit.GetItemText(this.cmbCoolantMassFlowRateUnit.SelectedItem));
                                                }
                                                // Ambient pressure follows the pattern of the other
                                                // measured inputs: raw text for the value and
                                                // display text for the unit.
                                                cmdCheckName.Parameters.AddWithValue("@AmbientPressure", txtAmbientPressure.Text);
                                                cmdCheckName.Parameters.AddWithValue("@AmbientPressureUnit", cmbAmbientPressureUnit.GetItemText(this.cmbAmbientPressureUnit.SelectedItem));
                                                // The air-on temperature text box feeds the
                                                // CoolingAirOnTemperature column, and
                                                // cmbAirOnTemperatureUnit feeds
                                                // CoolingAirOnTemperatureUnit. The control names and
                                                // the column names differ slightly, so a rename has
                                                // to track both.
                                                cmdCheckName.Parameters.AddWithValue("@CoolingAirOnTemperature", txtAirOnTemperature.Text);
                                                cmdCheckName.Parameters.AddWithValue("@CoolingAirOnTemperatureUnit", cmbAirOnTemperatureUnit.GetItemText(this.cmbAirOnTemperatureUnit.SelectedItem));
                                                // The operating point choice is stored as the
                                                // literal text "NO" or "YES", not as a boolean.
                                                if (rbOperatingPoint_No.Checked == true)
                                                {
                                                    // The No radio is tested first, so NO is stored
                                                    // whenever it is checked, whatever the Yes radio
                                                    // shows.
                                                    cmdCheckName.Parameters.AddWithValue("@CalculateOperatingPoint", "NO");
                                                }
                                                else
                                                if (rbOperatingPoint_Yes.Checked == true)
                                                {
                                                    // YES is reached only when the No radio is not
                                                    // checked and the Yes radio is.
                                                    cmdCheckName.Parameters.AddWithValue("@CalculateOperatingPoint", "YES");
                                                }
                                                // OperatingPointType is stored as display text,
                                                // while the unit chain below branches on the same
                                                // combo's index.
                                                cmdCheckName.Parameters.AddWithValue("@OperatingPointType", cmbOperatingPoint.GetItemText(this.cmbOperatingPoint.SelectedItem));
                                                // The operating point value is stored as typed. Its
                                                // meaning comes from the type saved just above, and
                                                // its unit from the chain that follows.
                                                cmdCheckName.Parameters.AddWithValue("@OperatingPoint", txtOperatingPoint.Text);
                                                // The stored operating point unit depends on which
                                                // operating point type is chosen. No selection (-1)
                                                // stores the text "NOT SELECTED". Index 3 stores an
                                                // empty string because that type has no unit combo.
                                                // Every other index in 0 to 7 reads its own unit
                                                // combo.
                                                if (cmbOperatingPoint.SelectedIndex == -1)
                                                {
                                                    // Because the marker text and the empty string for
                                                    // index 3 differ, a stored row still separates "no
                                                    // type chosen" from "a type that has no unit".
                                                    cmdCheckName.Parameters.AddWithValue("@OperatingPointUnit", "NOT SELECTED");
                                                }
                                                else
                                                if (cmbOperatingPoint.SelectedIndex == 0)
                                                {
                                                    // Type index 0 takes its unit from the cooling air
                                                    // velocity unit combo.
                                                    cmdCheckName.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_Velocity.GetItemText(this.cmbOperatingPoint_CoolingAir_Velocity.SelectedItem));
                                                }
                                                else
                                                if (cmbOperatingPoint.SelectedIndex == 1)
                                                {
                                                    // Type index 1 takes its unit from the cooling air
                                                    // volumetric flow rate unit combo.
                                                    cmdCheckName.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_VolumetricFlowRate.GetItemText(this.cmbOperatingPoint_CoolingAir_VolumetricFlowRate.SelectedItem));
                                                }
                                                else
                                                if (cmbOperatingPoint.SelectedIndex == 2)
                                                {
                                                    // Type index 2 takes its unit from the cooling air
                                                    // mass flow rate unit combo.
                                                    cmdCheckName.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_MassFlowRate.GetItemText(this.cmbOperatingPoint_CoolingAir_MassFlowRate.SelectedItem));
                                                }
                                                else
                                                if (cmbOperatingPoint.SelectedIndex == 3)
                                                {
                                                    // No combo is read for index 3, so no selection
                                                    // elsewhere on the form can change what is stored
                                                    // for that type.
                                                    cmdCheckName.Parameters.AddWithValue("@OperatingPointUnit", "");
                                                }
                                                else
                                                if (cmbOperatingPoint.SelectedIndex == 4)
                                                {
                                                    // Type index 4 takes its unit from the air-off
                                                    // temperature unit combo.
                                                    cmdCheckName.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAirOffTemperature.GetItemText(this.cmbOperatingPoint_CoolingAirOffTemperature.SelectedItem));
                                                }
                                                else
                                                if (cmbOperatingPoint.SelectedIndex == 5)
                                                {
                                                    // Type index 5 takes its unit from the cooling air
                                                    // pressure drop unit combo.
                                                    cmdCheckName.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_PressureDrop.GetItemText(this.cmbOperatingPoint_CoolingAir_PressureDrop.SelectedItem));
                                                }
                                                else
                                                if (cmbOperatingPoint.SelectedIndex == 6)
                                                {
                                                    // Type index 6 takes its unit from the heat
                                                    // rejection unit combo.
                                                    cmdCheckName.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_HeatRejection.GetItemText(this.cmbOperatingPoint_HeatRejection.SelectedItem));
                                                }
                                                else
                                                if (cmbOperatingPoint.SelectedIndex == 7)
                                                {
                                                    // Type index 7 takes its unit from the coolant
                                                    // outlet temperature unit combo. This mapping has to
                                                    // stay the same as the one on the update path.
                                                    cmdCheckName.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolantOutletTemperature.GetItemText(this.cmbOperatingPoint_CoolantOutletTemperature.SelectedItem));
                                                }
                                                // The INSERT runs here, after every parameter has
                                                // been bound. Nothing in this method catches an
                                                // exception from it. A failure would skip the name
                                                // copy, the confirmation, the reset and the close,
                                                // and the using blocks would still dispose the
                                                // command and connection.
                                                cmdCheckName.ExecuteNonQuery();

                                                // The new name is copied into the old name box so
                                                // that a later save from this form would update this
                                                // row instead of inserting it again.
                                                txtOldProjectName.Text = txtNewProjectName.Text;

                                                // MessageBox.Show blocks until the user dismisses
                                                // it. The confirmation therefore appears while the
                                                // entered values are still on screen, and the reset
                                                // and close run only afterward.
                                                MessageBox.Show("Project has been saved.", "Confirmation",
                                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            }
                                        }
                                        else
                                        {
                                            // The INSERT is skipped when a row with the same name
                                            // already exists, so names stay unique in the library
                                            // through this path.
                                            MessageBox.Show("Project Name already exists in the Library.", "Error Code: PR-02",
                                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                            // Returning here keeps the form unchanged so the user
                                            // can pick a different name.
                                            return;
                                        }
                                    }
                                    // The connection is closed here on the success path. The using
                                    // block's disposal covers the early return.
                                    cnn.Close();
                                }
                            }
                        }
                        else
                        {
                            // This condition always holds here, because this else is entered only
                            // when txtOldProjectName is not blank. Its body is the whole update
                            // path.
                            if (!string.IsNullOrWhiteSpace(txtOldProjectName.Text))
                            {
                                // A cleared name box stops the update instead of keeping the
                                // stored name, so a stored project can never be renamed to nothing
                                // from here.
                                if (string.IsNullOrWhiteSpace(txtNewProjectName.Text))
                                {
                                    MessageBox.Show("Please enter a Project Name.", "Error Code: PR-01",
                                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    // Even when the project already exists, the new name box must
                                    // be filled before saving, because its value becomes the row's
                                    // ProjectName.
                                    return;
                                }
                                else
                                {
                                    // DataDirectory is set again before this connection is built,
                                    // as every database block in this method does for its own
                                    // connection.
                                    AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
                                    // This using block wraps both the name check and the UPDATE.
                                    // It disposes the connection when the PR-02 return leaves from
                                    // inside it.
                                    using (SqlCeConnection cnn = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString))
                                    {
                                        // The name check and the UPDATE share this one open
                                        // connection, and the check runs first.
                                        cnn.Open();

                                        // A new name that another project already has is refused, as on the insert path.
                                        using (SqlCeCommand CheckNameCommand = new SqlCeCommand("SELECT * FROM [Project] where ProjectName = @ProjectName AND ProjectName <> @UpdatedProjectName", cnn))
                                        {
                                            // Worked example: renaming "A" to "B" while another
                                            // row is named "B" finds that row and stops with
                                            // PR-02. Saving "A" as "A" matches only the project's
                                            // own row, which the <> condition excludes, so the
                                            // UPDATE goes ahead.
                                            CheckNameCommand.Parameters.AddWithValue("@ProjectName", txtNewProjectName.Text);
                                            // The old name is bound here for the exclusion test.
                                            // It is bound again under the same parameter name on
                                            // the UPDATE command, because each command has its own
                                            // parameter collection.
                                            CheckNameCommand.Parameters.AddWithValue("@UpdatedProjectName", txtOldProjectName.Text);
                                            // The scalar is converted exactly as on the insert
                                            // path. No matching row gives 0 and lets the update
                                            // continue.
                                            if (Convert.ToInt32(CheckNameCommand.ExecuteScalar()) != 0)
                                            {
                                                // The same PR-02 text and code are shown as for a
                                                // clash on insert, so the user sees one message for
                                                // both paths.
                                                MessageBox.Show("Project Name already exists in the Library.", "Error Code: PR-02",
                                                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                                // This return leaves from inside the command and
                                                // connection using blocks, which disposes both. It
                                                // skips the UPDATE, the reset and the close, so the
                                                // form keeps the user's edits.
                                                return;
                                            }
                                        }

                                        // Every one of the 22 stored columns is overwritten from
                                        // the current controls. A save replaces the whole row, not
                                        // only the fields the user changed, and the WHERE clause
                                        // selects the row by its old name alone.
                                        using (SqlCeCommand cmdSave = new SqlCeCommand("UPDATE [Project] SET ProjectName = @ProjectName, Notes = @Notes, CoreHeight = @CoreHeight, CoreHeightUnit = @CoreHeightUnit, CoreWidth = @CoreWidth, CoreWidthUnit = @CoreWidthUnit, " +
                                            "NumberOfPasses = @NumberOfPasses, Core = @Core, CoolantFluid = @CoolantFluid, CoolantInletTemperature = @CoolantInletTemperature, CoolantInletTemperatureUnit = @CoolantInletTemperatureUnit, " +
                                                "CoolantFlowRateType = @CoolantFlowRateType, CoolantFlowRate = @CoolantFlowRate, CoolantFlowRateUnit = @CoolantFlowRateUnit, AmbientPressure = @AmbientPressure, AmbientPressureUnit = @AmbientPressureUnit, " +
                                                    "CoolingAirOnTemperature = @CoolingAirOnTemperature, CoolingAirOnTemperatureUnit = @CoolingAirOnTemperatureUnit, CalculateOperatingPoint = @CalculateOperatingPoint, " +
                                                        "OperatingPointType = @OperatingPointType, OperatingPoint = @OperatingPoint, OperatingPointUnit = @OperatingPointUnit WHERE ProjectName = @UpdatedProjectName", cnn))
                                        {
                                            // The row is located by its previous name in
                                            // @UpdatedProjectName while ProjectName is set to the
                                            // new name. This lets a save also rename the project,
                                            // for example moving a row from "A" to "B" in one
                                            // statement.
                                            cmdSave.Parameters.AddWithValue("@UpdatedProjectName", txtOldProjectName.Text);
                                            // The new name may equal the old one when the user
                                            // edited only other fields. In that case ProjectName
                                            // is written back unchanged.
                                            cmdSave.Parameters.AddWithValue("@ProjectName", txtNewProjectName.Text);
                                            // Notes and the measured values below are bound
                                            // exactly as on the insert path. A row therefore holds
                                            // the same kind of text whether it was inserted or
                                            // later updated.
                                            cmdSave.Parameters.AddWithValue("@Notes", txtNotes.Text);
                                            cmdSave.Parameters.AddWithValue("@CoreHeight", txtCoreHeight.Text);
                                            // Unit columns again take the combo's display text
                                            // through GetItemText, matching what the INSERT stored
                                            // for the same selection.
                                            cmdSave.Parameters.AddWithValue("@CoreHeightUnit", cmbCoreHeightUnit.GetItemText(this.cmbCoreHeightUnit.SelectedItem));
                                            cmdSave.Parameters.AddWithValue("@CoreWidth", txtCoreWidth.Text);
                                            cmdSave.Parameters.AddWithValue("@CoreWidthUnit", cmbCoreWidthUnit.GetItemText(this.cmbCoreWidthUnit.SelectedItem));
                                            // Passes, core and coolant fluid are stored as the
                                            // display text of their current selections, the same
                                            // as on insert.
                                            cmdSave.Parameters.AddWithValue("@NumberOfPasses", cmbNumberOfPasses.GetItemText(this.cmbNumberOfPasses.SelectedItem));
                                            cmdSave.Parameters.AddWithValue("@Core", cmbCore.GetItemText(this.cmbCore.SelectedItem));
                                            cmdSave.Parameters.AddWithValue("@CoolantFluid", cmbCoolantFluid.GetItemText(this.cmbCoolantFluid.SelectedItem));
                                            cmdSave.Parameters.AddWithValue("@CoolantInletTemperature", txtCoolantInletTemperature.Text);
                                            cmdSave.Parameters.AddWithValue("@CoolantInletTemperatureUnit", cmbCoolantInletTemperatureUnit.GetItemText(this.cmbCoolantInletTemperatureUnit.SelectedItem));
                                            // The flow rate type is written as text here too,
                                            // while the unit branch below still depends on its
                                            // index.
                                            cmdSave.Parameters.AddWithValue("@CoolantFlowRateType", cmbCoolantFlowRateType.GetItemText(this.cmbCoolantFlowRateType.SelectedItem));
                                            cmdSave.Parameters.AddWithValue("@CoolantFlowRate", txtCoolantFlowRate.Text);
                                            // This follows the same rule as the insert path: flow
                                            // rate type 0 reads the volumetric unit combo and type
                                            // 1 reads the mass unit combo.
                                            if (cmbCoolantFlowRateType.SelectedIndex == 0)
                                            {
                                                // For type 0 the volumetric unit combo's text is
                                                // saved, and the mass combo is not read.
                                                cmdSave.Parameters.AddWithValue("@CoolantFlowRateUnit", cmbCoolantVolumetricFlowRateUnit.GetItemText(this.cmbCoolantVolumetricFlowRateUnit.SelectedItem));
                                            }
                                            else
                                            if (cmbCoolantFlowRateType.SelectedIndex == 1)
                                            {
                                                // For type 1 the mass unit combo's text is saved,
                                                // and the volumetric combo is not read.
                                                cmdSave.Parameters.AddWithValue("@CoolantFlowRateUnit", cmbCoolantMassFlowRateUnit.GetItemText(this.cmbCoolantMassFlowRateUnit.SelectedItem));
                                            }
                                            // Ambient pressure value and unit follow the insert
                                            // path's pattern of raw text plus display text.
                                            cmdSave.Parameters.AddWithValue("@AmbientPressure", txtAmbientPressure.Text);
                                            cmdSave.Parameters.AddWithValue("@AmbientPressureUnit", cmbAmbientPressureUnit.GetItemText(this.cmbAmbientPressureUnit.SelectedItem));
                                            // The air-on temperature box and its unit combo feed
                                            // the CoolingAirOn columns, as on insert.
                                            cmdSave.Parameters.AddWithValue("@CoolingAirOnTemperature", txtAirOnTemperature.Text);
                                            cmdSave.Parameters.AddWithValue("@CoolingAirOnTemperatureUnit", cmbAirOnTemperatureUnit.GetItemText(this.cmbAirOnTemperatureUnit.SelectedItem));
                                            // NO and YES are written as text, and the No radio is
                                            // checked first, in the same order as on the insert
                                            // path.
                                            if (rbOperatingPoint_No.Checked == true)
                                            {
                                                cmdSave.Parameters.AddWithValue("@CalculateOperatingPoint", "NO");
                                            }
                                            else
                                                if (rbOperatingPoint_Yes.Checked == true)
                                                {
                                                    cmdSave.Parameters.AddWithValue("@CalculateOperatingPoint", "YES");
                                                }
                                            // The operating point type is written as display text,
                                            // then the value, then the unit chosen by the type's
                                            // index.
                                            cmdSave.Parameters.AddWithValue("@OperatingPointType", cmbOperatingPoint.GetItemText(this.cmbOperatingPoint.SelectedItem));
                                            cmdSave.Parameters.AddWithValue("@OperatingPoint", txtOperatingPoint.Text);
                                            // The unit mapping must stay identical to the insert
                                            // path so that inserted and updated rows store the
                                            // same values for each operating point type.
                                            if (cmbOperatingPoint.SelectedIndex == -1)
                                            {
                                                // An unselected type stores the same marker text
                                                // here as on insert.
                                                cmdSave.Parameters.AddWithValue("@OperatingPointUnit", "NOT SELECTED");
                                            }
                                            else
                                                if (cmbOperatingPoint.SelectedIndex == 0)
                                                {
                                                    // Type index 0 again reads the cooling air velocity
                                                    // unit combo.
                                                    cmdSave.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_Velocity.GetItemText(this.cmbOperatingPoint_CoolingAir_Velocity.SelectedItem));
                                                }
                                                else
                                                    if (cmbOperatingPoint.SelectedIndex == 1)
                                                    {
                                                        // Type index 1 again reads the cooling air
                                                        // volumetric flow rate unit combo.
                                                        cmdSave.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_VolumetricFlowRate.GetItemText(this.cmbOperatingPoint_CoolingAir_VolumetricFlowRate.SelectedItem));
                                                    }
                                                    else
                                                        if (cmbOperatingPoint.SelectedIndex == 2)
                                                        {
                                                            // Type index 2 again reads the cooling air mass flow
                                                            // rate unit combo.
                                                            cmdSave.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_MassFlowRate.GetItemText(this.cmbOperatingPoint_CoolingAir_MassFlowRate.SelectedItem));
                                                        }
                                                        else
                                                            if (cmbOperatingPoint.SelectedIndex == 3)
                                                            {
                                                                // Type index 3 again stores an empty unit.
                                                                cmdSave.Parameters.AddWithValue("@OperatingPointUnit", "");
                                                            }
                                                            else
                                                                if (cmbOperatingPoint.SelectedIndex == 4)
                                                                {
                                                                    // Type index 4 again reads the air-off temperature
                                                                    // unit combo.
                                                                    cmdSave.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAirOffTemperature.GetItemText(this.cmbOperatingPoint_CoolingAirOffTemperature.SelectedItem));
                                                                }
                                                                else
                                                                    if (cmbOperatingPoint.SelectedIndex == 5)
                                                                    {
                                                                        // Type index 5 again reads the cooling air pressure
                                                                        // drop unit combo.
                                                                        cmdSave.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_PressureDrop.GetItemText(this.cmbOperatingPoint_CoolingAir_PressureDrop.SelectedItem));
                                                                    }
                                                                    else
                                                                        if (cmbOperatingPoint.SelectedIndex == 6)
                                                                        {
                                                                            // Type index 6 again reads the heat rejection unit
                                                                            // combo.
                                                                            cmdSave.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_HeatRejection.GetItemText(this.cmbOperatingPoint_HeatRejection.SelectedItem));
                                                                        }
                                                                        else
                                                                            if (cmbOperatingPoint.SelectedIndex == 7)
                                                                            {
                                                                                // Type index 7 again reads the coolant outlet
                                                                                // temperature unit combo.
                                                                                cmdSave.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolantOutletTemperature.GetItemText(this.cmbOperatingPoint_CoolantOutletTemperature.SelectedItem));
                                                                            }

                                            // The UPDATE runs here. An exception from it is not
                                            // caught in this method, so it would skip the name
                                            // copy, the confirmation, the reset and the close.
                                            cmdSave.ExecuteNonQuery();

                                            // The old name now follows the renamed row, so the
                                            // next UPDATE would target it by its new name.
                                            txtOldProjectName.Text = txtNewProjectName.Text;

                                            // As on insert, the confirmation shows before the
                                            // reset and close and blocks until it is dismissed.
                                            MessageBox.Show("Project has been saved.", "Confirmation",
                                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        }

                                        // Closing here ends the success path. The using block
                                        // disposes the connection either way.
                                        cnn.Close();
                                    }
                                }
                            }
                        }

                        // The reset runs after the Yes branch whether the project was inserted or
                        // updated. The early returns above are the only way to leave without
                        // resetting.
                        txtOldProjectName.Text = "";
                        // Both name boxes end up blank, which is the state the save code reads as
                        // a project that has never been stored.
                        txtNewProjectName.Text = "";
                        // Notes and the core dimension boxes are emptied. Nothing about the saved
                        // row changes, because the reset only reads from the database.
                        txtNotes.Text = "";
                        txtCoreHeight.Text = "";
                        // SelectedIndex -1 clears the selection. The Unit defaults applied further
                        // down can select an item again if the combo holds the default text.
                        cmbCoreHeightUnit.SelectedIndex = -1;
                        txtCoreWidth.Text = "";
                        // The width unit is cleared here and may be given its default from Unit
                        // column 2 later in this reset.
                        cmbCoreWidthUnit.SelectedIndex = -1;
                        // These are the reset defaults: passes at index 0, coolant fluid at index
                        // 1, flow rate type at index 0, and cooling air fluid at index 0. The
                        // combos must already hold at least that many items.
                        cmbNumberOfPasses.SelectedIndex = 0;
                        // DataDirectory is set before the Core table is read, as it is before
                        // every other connection in this method.
                        AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
                        // A separate connection, cnn3, serves only the Core reload. It is closed
                        // before the units are read on cnn4.
                        using (SqlCeConnection cnn3 = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString))
                        {
                            // The connection has to be open before ExecuteReader is called on the
                            // Core command below.
                            cnn3.Open();

                            // The core list is rebuilt from the Core table on every reset, showing
                            // the second column (index 1) of each row as the combo text. The list
                            // is cleared first so repeated resets do not add the same entries
                            // twice.
                            using (SqlCeCommand CoreCmd = new SqlCeCommand("SELECT * FROM [Core]", cnn3))
                            {
                                // The adapter is given the same command object that the reader
                                // uses, so both run the Core SELECT on cnn3.
                                SqlCeDataAdapter adapterCore = new SqlCeDataAdapter();
                                adapterCore.SelectCommand = CoreCmd;
                                DataTable dtCore = new DataTable();
                                // Fill loads the Core rows into dtCore. The combo itself is filled
                                // from the reader below, not from this table.
                                adapterCore.Fill(dtCore);
                                // The list is cleared before reading, so if the Core table is
                                // empty the combo ends up with no items.
                                cmbCore.Items.Clear();
                                // ExecuteReader runs the SELECT again. Rows arrive in whatever
                                // order the table returns them, because the query has no ORDER BY,
                                // and that order becomes the item order in cmbCore.
                                SqlCeDataReader read4 = CoreCmd.ExecuteReader();
                                while (read4.Read())
                                {
                                    // A database null in that column becomes an empty entry,
                                    // because the DBNull value's ToString gives an empty string.
                                    cmbCore.Items.Add(read4[1].ToString());
                                }
                            }
                            // The Core connection is closed here, before the coolant defaults and
                            // the Unit reload.
                            cnn3.Close();
                        }
                        // Setting an index past the last item throws ArgumentOutOfRangeException.
                        // An empty or one-item coolant fluid list would therefore stop the reset
                        // at this assignment.
                        cmbCoolantFluid.SelectedIndex = 1;
                        txtCoolantInletTemperature.Text = "";
                        // The inlet temperature unit is cleared, and the Unit block below may put
                        // a default selection back.
                        cmbCoolantInletTemperatureUnit.SelectedIndex = -1;
                        // The flow rate type is set to 0 before the units are loaded. Because of
                        // this, the later check always takes the volumetric branch and assigns a
                        // volumetric unit, while the mass unit combo stays unselected.
                        cmbCoolantFlowRateType.SelectedIndex = 0;
                        // The flow rate value box is emptied after the type is set, so the two
                        // stay consistent for a new project.
                        txtCoolantFlowRate.Text = "";
                        // Both flow rate unit combos are cleared whichever type was active before
                        // the reset. Only the volumetric one can get a default below, because the
                        // type is now index 0.
                        cmbCoolantVolumetricFlowRateUnit.SelectedIndex = -1;
                        cmbCoolantMassFlowRateUnit.SelectedIndex = -1;
                        // The cooling air fluid combo goes back to its first item, so it must hold
                        // at least one entry.
                        cmbCoolingAirFluid.SelectedIndex = 0;
                        txtAmbientPressure.Text = "";
                        // The ambient pressure unit is cleared and later defaults from Unit column
                        // 24.
                        cmbAmbientPressureUnit.SelectedIndex = -1;
                        txtAirOnTemperature.Text = "";
                        // The air-on temperature unit is cleared and later defaults from Unit
                        // column 22.
                        cmbAirOnTemperatureUnit.SelectedIndex = -1;
                        // Selecting "No" returns the operating point choice to its default. This
                        // matches the "NO" value stored on save.
                        rbOperatingPoint_No.Checked = true;
                        // The unit labels are read from the Unit table on each reset, so changes
                        // made to that table appear the next time a new project is started.
                        AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
                        // cnn4 is opened after all the input defaults above have been set. The
                        // flow rate type index therefore already reads 0 when the unit defaults
                        // are chosen.
                        using (SqlCeConnection cnn4 = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString))
                        {
                            // This is the last connection in the Yes branch, and it is used only
                            // to read the Unit table.
                            cnn4.Open();
                            // The Unit columns are addressed only by position below. Adding,
                            // removing or reordering Unit columns shifts every label and every
                            // default selection.
                            using (SqlCeCommand SelectUnitsCmd = new SqlCeCommand("SELECT * FROM [Unit]", cnn4))
                            {
                                SqlCeDataAdapter adapterUnits = new SqlCeDataAdapter();
                                adapterUnits.SelectCommand = SelectUnitsCmd;
                                DataTable dtUnits = new DataTable();
                                // Fill brings every Unit row into dtUnits, but only the first two
                                // rows are ever read.
                                adapterUnits.Fill(dtUnits);
                                // Settings.Unit picks which row of the Unit table supplies the
                                // labels: 0 uses the first row and 1 uses the second. Any other
                                // value leaves the grids, headers and unit combos as they were.
                                // The table must therefore hold at least two rows and at least 35
                                // columns.
                                if (Properties.Settings.Default.Unit == 0)
                                {
                                    // Rows.Clear before RowCount means every label and unit cell
                                    // below is written into fresh rows rather than over old
                                    // values.
                                    dgvOperatingPointData.Rows.Clear();
                                    // The operating point grid has 21 rows. Rows 1 and 11 are left
                                    // blank as spacers, rows 2 and 12 are bold section headers,
                                    // and column 2 holds each row's unit.
                                    dgvOperatingPointData.RowCount = 21;
                                    // Left alignment is set on the first column's header cell. The
                                    // row labels themselves are indented with two leading spaces.
                                    dgvOperatingPointData.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                                    // Row 0 holds heat rejection, the only entry above the cooling
                                    // air section.
                                    dgvOperatingPointData.Rows[0].Cells[0].Value = "  Heat Rejection";
                                    dgvOperatingPointData.Rows[2].Cells[0].Value = "  COOLING AIR";
                                    DataGridViewCellStyle style2 = new DataGridViewCellStyle();
                                    // The bold style object is shared by both section header rows
                                    // here and by the geometry grid headers below. Changing its
                                    // font affects every row that uses it.
                                    style2.Font = new System.Drawing.Font(dgvOperatingPointData.Font, FontStyle.Bold);
                                    // Setting DefaultCellStyle on the row makes the whole COOLING
                                    // AIR row bold, not just its label cell.
                                    dgvOperatingPointData.Rows[2].DefaultCellStyle = style2;
                                    dgvOperatingPointData.Rows[3].Cells[0].Value = "  Air-On Temperature";
                                    dgvOperatingPointData.Rows[4].Cells[0].Value = "  Air-Off Temperature";
                                    // The ΔT label uses the Greek capital delta, and the same
                                    // label appears again in the coolant section.
                                    dgvOperatingPointData.Rows[5].Cells[0].Value = "  ΔT";
                                    dgvOperatingPointData.Rows[6].Cells[0].Value = "  Velocity";
                                    // Velocity, volumetric flow and mass flow run in the same
                                    // order in both sections, which matches the order of their
                                    // unit columns.
                                    dgvOperatingPointData.Rows[7].Cells[0].Value = "  Volumetric Flow Rate";
                                    dgvOperatingPointData.Rows[8].Cells[0].Value = "  Mass Flow Rate";
                                    dgvOperatingPointData.Rows[9].Cells[0].Value = "  Reynolds Number";
                                    dgvOperatingPointData.Rows[10].Cells[0].Value = "  Pressure Drop";
                                    // Row 12 starts the coolant section after the blank spacer at
                                    // row 11.
                                    dgvOperatingPointData.Rows[12].Cells[0].Value = "  COOLANT";
                                    DataGridViewCellStyle style3 = new DataGridViewCellStyle();
                                    // This assigns a new bold font to the same shared style before
                                    // it is reused for the coolant header.
                                    style2.Font = new System.Drawing.Font(dgvOperatingPointData.Font, FontStyle.Bold);
                                    // The COOLANT header row gets the same bold style object as
                                    // COOLING AIR.
                                    dgvOperatingPointData.Rows[12].DefaultCellStyle = style2;
                                    // The coolant rows mirror the cooling air rows under their
                                    // header, with inlet and outlet temperature in place of air-on
                                    // and air-off.
                                    dgvOperatingPointData.Rows[13].Cells[0].Value = "  Inlet Temperature";
                                    dgvOperatingPointData.Rows[14].Cells[0].Value = "  Outlet Temperature";
                                    dgvOperatingPointData.Rows[15].Cells[0].Value = "  ΔT";
                                    dgvOperatingPointData.Rows[16].Cells[0].Value = "  Velocity";
                                    dgvOperatingPointData.Rows[17].Cells[0].Value = "  Volumetric Flow Rate";
                                    dgvOperatingPointData.Rows[18].Cells[0].Value = "  Mass Flow Rate";
                                    dgvOperatingPointData.Rows[19].Cells[0].Value = "  Reynolds Number";
                                    // Row 20 is the last of the 21 rows created above, so the grid
                                    // has no empty row below the coolant section.
                                    dgvOperatingPointData.Rows[20].Cells[0].Value = "  Pressure Drop";
                                    // Each Unit column index is reused consistently across the
                                    // operating point grid, the geometry grid, the results headers
                                    // and the input unit combos. In this code, 34 is used for heat
                                    // rejection, 22 for air temperatures, 28, 30 and 32 for air
                                    // velocity, volumetric flow and mass flow, 26 for air pressure
                                    // drop, and 10, 16, 18, 20 and 14 for coolant temperature,
                                    // velocity, volumetric flow, mass flow and pressure drop.
                                    dgvOperatingPointData.Rows[0].Cells[2].Value = dtUnits.Rows[0].ItemArray[34];
                                    dgvOperatingPointData.Rows[3].Cells[2].Value = dtUnits.Rows[0].ItemArray[22];
                                    dgvOperatingPointData.Rows[4].Cells[2].Value = dtUnits.Rows[0].ItemArray[22];
                                    // The temperature difference rows reuse the matching
                                    // temperature unit, at index 22 for air and index 10 for
                                    // coolant.
                                    dgvOperatingPointData.Rows[5].Cells[2].Value = dtUnits.Rows[0].ItemArray[22];
                                    // The cooling air velocity unit shown here is the same value
                                    // used in the first results header below.
                                    dgvOperatingPointData.Rows[6].Cells[2].Value = dtUnits.Rows[0].ItemArray[28];
                                    dgvOperatingPointData.Rows[7].Cells[2].Value = dtUnits.Rows[0].ItemArray[30];
                                    dgvOperatingPointData.Rows[8].Cells[2].Value = dtUnits.Rows[0].ItemArray[32];
                                    // Reynolds number rows get an empty unit because the quantity
                                    // is dimensionless.
                                    dgvOperatingPointData.Rows[9].Cells[2].Value = "";
                                    // Air pressure drop takes column 26, which also labels the
                                    // results grid's cooling air pressure drop header.
                                    dgvOperatingPointData.Rows[10].Cells[2].Value = dtUnits.Rows[0].ItemArray[26];
                                    // The coolant inlet row's unit is also the default for the
                                    // inlet temperature unit combo set at the end of this block.
                                    dgvOperatingPointData.Rows[13].Cells[2].Value = dtUnits.Rows[0].ItemArray[10];
                                    dgvOperatingPointData.Rows[14].Cells[2].Value = dtUnits.Rows[0].ItemArray[10];
                                    dgvOperatingPointData.Rows[15].Cells[2].Value = dtUnits.Rows[0].ItemArray[10];
                                    // Coolant velocity, volumetric flow and mass flow come from
                                    // columns 16, 18 and 20. Columns 18 and 20 are also the
                                    // coolant flow rate unit defaults further down.
                                    dgvOperatingPointData.Rows[16].Cells[2].Value = dtUnits.Rows[0].ItemArray[16];
                                    dgvOperatingPointData.Rows[17].Cells[2].Value = dtUnits.Rows[0].ItemArray[18];
                                    dgvOperatingPointData.Rows[18].Cells[2].Value = dtUnits.Rows[0].ItemArray[20];
                                    dgvOperatingPointData.Rows[19].Cells[2].Value = "";
                                    // Coolant pressure drop takes column 14, which also labels the
                                    // results grid's coolant pressure drop header.
                                    dgvOperatingPointData.Rows[20].Cells[2].Value = dtUnits.Rows[0].ItemArray[14];
                                    // The geometry grid is rebuilt from empty in the same way as
                                    // the operating point grid.
                                    dgvGeometryData.Rows.Clear();
                                    // The geometry grid has 15 rows. Row 6 is a blank spacer, and
                                    // rows 0 and 7 are bold section headers.
                                    dgvGeometryData.RowCount = 15;
                                    // The geometry grid's first column header is left-aligned like
                                    // the operating point grid's.
                                    dgvGeometryData.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                                    dgvGeometryData.Rows[0].Cells[0].Value = "  CORE DIMENSIONS";
                                    DataGridViewCellStyle style4 = new DataGridViewCellStyle();
                                    style4.Font = new System.Drawing.Font(dgvGeometryData.Font, FontStyle.Bold);
                                    // The bold font was built from dgvOperatingPointData.Font. The
                                    // geometry headers therefore show that grid's font family and
                                    // size in bold.
                                    dgvGeometryData.Rows[0].DefaultCellStyle = style2;
                                    dgvGeometryData.Rows[1].Cells[0].Value = "  Core Height";
                                    dgvGeometryData.Rows[2].Cells[0].Value = "  Core Width (Calculated)";
                                    dgvGeometryData.Rows[3].Cells[0].Value = "  Core Depth";
                                    dgvGeometryData.Rows[4].Cells[0].Value = "  Number of Tube Rows";
                                    dgvGeometryData.Rows[5].Cells[0].Value = "  Number of Passes";
                                    // Row 7 starts the calculated section after the blank spacer
                                    // at row 6.
                                    dgvGeometryData.Rows[7].Cells[0].Value = "  CALCULATED CORE DATA";
                                    DataGridViewCellStyle style5 = new DataGridViewCellStyle();
                                    style5.Font = new System.Drawing.Font(dgvGeometryData.Font, FontStyle.Bold);
                                    dgvGeometryData.Rows[7].DefaultCellStyle = style2;
                                    dgvGeometryData.Rows[8].Cells[0].Value = "  Number of Tubes";
                                    dgvGeometryData.Rows[9].Cells[0].Value = "  Number of Fins";
                                    dgvGeometryData.Rows[10].Cells[0].Value = "  Core Frontal Area";
                                    dgvGeometryData.Rows[11].Cells[0].Value = "  Mass of Tubes";
                                    dgvGeometryData.Rows[12].Cells[0].Value = "  Mass of Fins";
                                    dgvGeometryData.Rows[13].Cells[0].Value = "  Core Mass";
                                    dgvGeometryData.Rows[14].Cells[0].Value = "  Coolant Volume";
                                    // The header row's unit cell is set explicitly to an empty
                                    // string, as are the spacer and count rows below.
                                    dgvGeometryData.Rows[0].Cells[2].Value = "";
                                    // Height, width and depth share the length unit from Unit
                                    // column 2. Area comes from column 4, the three mass rows from
                                    // column 6, and coolant volume from column 8.
                                    dgvGeometryData.Rows[1].Cells[2].Value = dtUnits.Rows[0].ItemArray[2];
                                    dgvGeometryData.Rows[2].Cells[2].Value = dtUnits.Rows[0].ItemArray[2];
                                    dgvGeometryData.Rows[3].Cells[2].Value = dtUnits.Rows[0].ItemArray[2];
                                    // Tube rows, passes, tubes and fins are counts, so their unit
                                    // cells are empty.
                                    dgvGeometryData.Rows[4].Cells[2].Value = "";
                                    dgvGeometryData.Rows[5].Cells[2].Value = "";
                                    dgvGeometryData.Rows[6].Cells[2].Value = "";
                                    dgvGeometryData.Rows[7].Cells[2].Value = "";
                                    dgvGeometryData.Rows[8].Cells[2].Value = "";
                                    dgvGeometryData.Rows[9].Cells[2].Value = "";
                                    // Core frontal area uses the area unit from column 4.
                                    dgvGeometryData.Rows[10].Cells[2].Value = dtUnits.Rows[0].ItemArray[4];
                                    dgvGeometryData.Rows[11].Cells[2].Value = dtUnits.Rows[0].ItemArray[6];
                                    dgvGeometryData.Rows[12].Cells[2].Value = dtUnits.Rows[0].ItemArray[6];
                                    dgvGeometryData.Rows[13].Cells[2].Value = dtUnits.Rows[0].ItemArray[6];
                                    // Coolant volume uses column 8, the last geometry unit column
                                    // read.
                                    dgvGeometryData.Rows[14].Cells[2].Value = dtUnits.Rows[0].ItemArray[8];
                                    dgvData.Rows.Clear();
                                    // The results grid is refilled with 150 empty rows, which
                                    // discards any previous results.
                                    dgvData.RowCount = 150;
                                    // CR and LF in the header text put the unit in parentheses on
                                    // a second line, for example "Cooling Air Vel." above
                                    // "(unit)".
                                    dgvData.Columns[0].HeaderText = "Cooling Air Vel." + "\r" + "\n" + "(" + dtUnits.Rows[0].ItemArray[28] + ")";
                                    // Each header is a label, a CR LF, then the unit in
                                    // parentheses. A DBNull unit becomes an empty string when
                                    // concatenated, so such a header ends in "()".
                                    dgvData.Columns[1].HeaderText = "Cooling Air Vol. Flow Rate" + "\r" + "\n" + "(" + dtUnits.Rows[0].ItemArray[30] + ")";
                                    dgvData.Columns[2].HeaderText = "Cooling Air Mass Flow Rate" + "\r" + "\n" + "(" + dtUnits.Rows[0].ItemArray[32] + ")";
                                    // The heat rejection header uses column 34, matching row 0 of
                                    // the operating point grid.
                                    dgvData.Columns[3].HeaderText = "Heat Rej." + "\r" + "\n" + "(" + dtUnits.Rows[0].ItemArray[34] + ")";
                                    // The air-off temperature header uses column 22, the same unit
                                    // as the air temperature rows.
                                    dgvData.Columns[4].HeaderText = "Cooling Air-Off Temp." + "\r" + "\n" + "(" + dtUnits.Rows[0].ItemArray[22] + ")";
                                    dgvData.Columns[5].HeaderText = "Cooling Air Press. Drop" + "\r" + "\n" + "(" + dtUnits.Rows[0].ItemArray[26] + ")";
                                    // Reynolds number headers carry no unit because the quantity
                                    // is dimensionless.
                                    dgvData.Columns[6].HeaderText = "Cooling Air Reynolds No.";
                                    // The coolant outlet temperature header uses column 10,
                                    // matching the coolant temperature rows.
                                    dgvData.Columns[7].HeaderText = "Coolant Outlet Temp." + "\r" + "\n" + "(" + dtUnits.Rows[0].ItemArray[10] + ")";
                                    dgvData.Columns[8].HeaderText = "Coolant Press. Drop" + "\r" + "\n" + "(" + dtUnits.Rows[0].ItemArray[14] + ")";
                                    dgvData.Columns[9].HeaderText = "Coolant Reynolds No.";
                                    // SelectedItem is set to the Unit table value, so the combo's
                                    // items must contain that exact value for a default unit to
                                    // appear. Otherwise the combo keeps the -1 selection set
                                    // during the reset above.
                                    cmbCoreHeightUnit.SelectedItem = dtUnits.Rows[0].ItemArray[2];
                                    // Core width takes the same default unit as core height, Unit
                                    // column 2, which matches the geometry grid's length rows.
                                    cmbCoreWidthUnit.SelectedItem = dtUnits.Rows[0].ItemArray[2];
                                    // Coolant inlet temperature defaults to column 10, the unit
                                    // used for all coolant temperature rows.
                                    cmbCoolantInletTemperatureUnit.SelectedItem = dtUnits.Rows[0].ItemArray[10];
                                    if (cmbCoolantFlowRateType.SelectedIndex == 0)
                                    {
                                        // Column 18 is the same unit shown for coolant volumetric
                                        // flow in the operating point grid.
                                        cmbCoolantVolumetricFlowRateUnit.SelectedItem = dtUnits.Rows[0].ItemArray[18];
                                    }
                                    else
                                    if (cmbCoolantFlowRateType.SelectedIndex == 1)
                                    {
                                        // Column 20 matches the operating point grid's coolant
                                        // mass flow row.
                                        cmbCoolantMassFlowRateUnit.SelectedItem = dtUnits.Rows[0].ItemArray[20];
                                    }
                                    // The ambient pressure default comes from Unit column 24,
                                    // which is used nowhere else in this method.
                                    cmbAmbientPressureUnit.SelectedItem = dtUnits.Rows[0].ItemArray[24];
                                    // Air-on temperature defaults to column 22, the same unit as
                                    // the cooling air temperature rows.
                                    cmbAirOnTemperatureUnit.SelectedItem = dtUnits.Rows[0].ItemArray[22];
                                }
                                else
                                if (Properties.Settings.Default.Unit == 1)
                                {
                                    // The second-row block repeats the first one statement for
                                    // statement, using dtUnits.Rows[1] and style6. Any label, row
                                    // or column change has to be made in both.
                                    dgvOperatingPointData.Rows.Clear();
                                    dgvOperatingPointData.RowCount = 21;
                                    dgvOperatingPointData.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                                    dgvOperatingPointData.Rows[0].Cells[0].Value = "  Heat Rejection";
                                    dgvOperatingPointData.Rows[2].Cells[0].Value = "  COOLING AIR";
                                    DataGridViewCellStyle style6 = new DataGridViewCellStyle();
                                    style6.Font = new System.Drawing.Font(dgvOperatingPointData.Font, FontStyle.Bold);
                                    // style6 plays the role that style2 has in the first-row
                                    // block, as the one bold style for every section header.
                                    dgvOperatingPointData.Rows[2].DefaultCellStyle = style6;
                                    dgvOperatingPointData.Rows[3].Cells[0].Value = "  Air-On Temperature";
                                    dgvOperatingPointData.Rows[4].Cells[0].Value = "  Air-Off Temperature";
                                    dgvOperatingPointData.Rows[5].Cells[0].Value = "  ΔT";
                                    dgvOperatingPointData.Rows[6].Cells[0].Value = "  Velocity";
                                    dgvOperatingPointData.Rows[7].Cells[0].Value = "  Volumetric Flow Rate";
                                    dgvOperatingPointData.Rows[8].Cells[0].Value = "  Mass Flow Rate";
                                    dgvOperatingPointData.Rows[9].Cells[0].Value = "  Reynolds Number";
                                    dgvOperatingPointData.Rows[10].Cells[0].Value = "  Pressure Drop";
                                    dgvOperatingPointData.Rows[12].Cells[0].Value = "  COOLANT";
                                    DataGridViewCellStyle style7 = new DataGridViewCellStyle();
                                    style6.Font = new System.Drawing.Font(dgvOperatingPointData.Font, FontStyle.Bold);
                                    // The COOLANT header reuses style6, as COOLING AIR does above.
                                    dgvOperatingPointData.Rows[12].DefaultCellStyle = style6;
                                    dgvOperatingPointData.Rows[13].Cells[0].Value = "  Inlet Temperature";
                                    dgvOperatingPointData.Rows[14].Cells[0].Value = "  Outlet Temperature";
                                    dgvOperatingPointData.Rows[15].Cells[0].Value = "  ΔT";
                                    dgvOperatingPointData.Rows[16].Cells[0].Value = "  Velocity";
                                    dgvOperatingPointData.Rows[17].Cells[0].Value = "  Volumetric Flow Rate";
                                    dgvOperatingPointData.Rows[18].Cells[0].Value = "  Mass Flow Rate";
                                    dgvOperatingPointData.Rows[19].Cells[0].Value = "  Reynolds Number";
                                    dgvOperatingPointData.Rows[20].Cells[0].Value = "  Pressure Drop";
                                    // This is the same column mapping as the first Unit row, but
                                    // read from the second row.
                                    dgvOperatingPointData.Rows[0].Cells[2].Value = dtUnits.Rows[1].ItemArray[34];
                                    // Air temperature rows read column 22 of the second Unit row.
                                    dgvOperatingPointData.Rows[3].Cells[2].Value = dtUnits.Rows[1].ItemArray[22];
                                    dgvOperatingPointData.Rows[4].Cells[2].Value = dtUnits.Rows[1].ItemArray[22];
                                    dgvOperatingPointData.Rows[5].Cells[2].Value = dtUnits.Rows[1].ItemArray[22];
                                    dgvOperatingPointData.Rows[6].Cells[2].Value = dtUnits.Rows[1].ItemArray[28];
                                    dgvOperatingPointData.Rows[7].Cells[2].Value = dtUnits.Rows[1].ItemArray[30];
                                    dgvOperatingPointData.Rows[8].Cells[2].Value = dtUnits.Rows[1].ItemArray[32];
                                    dgvOperatingPointData.Rows[9].Cells[2].Value = "";
                                    dgvOperatingPointData.Rows[10].Cells[2].Value = dtUnits.Rows[1].ItemArray[26];
                                    dgvOperatingPointData.Rows[13].Cells[2].Value = dtUnits.Rows[1].ItemArray[10];
                                    dgvOperatingPointData.Rows[14].Cells[2].Value = dtUnits.Rows[1].ItemArray[10];
                                    dgvOperatingPointData.Rows[15].Cells[2].Value = dtUnits.Rows[1].ItemArray[10];
                                    dgvOperatingPointData.Rows[16].Cells[2].Value = dtUnits.Rows[1].ItemArray[16];
                                    dgvOperatingPointData.Rows[17].Cells[2].Value = dtUnits.Rows[1].ItemArray[18];
                                    dgvOperatingPointData.Rows[18].Cells[2].Value = dtUnits.Rows[1].ItemArray[20];
                                    dgvOperatingPointData.Rows[19].Cells[2].Value = "";
                                    dgvOperatingPointData.Rows[20].Cells[2].Value = dtUnits.Rows[1].ItemArray[14];
                                    // The geometry grid is rebuilt with 15 rows, exactly as in the
                                    // first-row block.
                                    dgvGeometryData.Rows.Clear();
                                    dgvGeometryData.RowCount = 15;
                                    dgvGeometryData.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                                    dgvGeometryData.Rows[0].Cells[0].Value = "  CORE DIMENSIONS";
                                    DataGridViewCellStyle style8 = new DataGridViewCellStyle();
                                    style8.Font = new System.Drawing.Font(dgvGeometryData.Font, FontStyle.Bold);
                                    // style6, built from the operating point grid's font, is also
                                    // what the geometry headers use here.
                                    dgvGeometryData.Rows[0].DefaultCellStyle = style6;
                                    dgvGeometryData.Rows[1].Cells[0].Value = "  Core Height";
                                    dgvGeometryData.Rows[2].Cells[0].Value = "  Core Width (Calculated)";
                                    dgvGeometryData.Rows[3].Cells[0].Value = "  Core Depth";
                                    dgvGeometryData.Rows[4].Cells[0].Value = "  Number of Tube Rows";
                                    dgvGeometryData.Rows[5].Cells[0].Value = "  Number of Passes";
                                    dgvGeometryData.Rows[7].Cells[0].Value = "  CALCULATED CORE DATA";
                                    DataGridViewCellStyle style9 = new DataGridViewCellStyle();
                                    style9.Font = new System.Drawing.Font(dgvGeometryData.Font, FontStyle.Bold);
                                    dgvGeometryData.Rows[7].DefaultCellStyle = style6;
                                    dgvGeometryData.Rows[8].Cells[0].Value = "  Number of Tubes";
                                    dgvGeometryData.Rows[9].Cells[0].Value = "  Number of Fins";
                                    dgvGeometryData.Rows[10].Cells[0].Value = "  Core Frontal Area";
                                    dgvGeometryData.Rows[11].Cells[0].Value = "  Mass of Tubes";
                                    dgvGeometryData.Rows[12].Cells[0].Value = "  Mass of Fins";
                                    dgvGeometryData.Rows[13].Cells[0].Value = "  Core Mass";
                                    dgvGeometryData.Rows[14].Cells[0].Value = "  Coolant Volume";
                                    dgvGeometryData.Rows[0].Cells[2].Value = "";
                                    // Height, width and depth read the length unit from the second
                                    // row's column 2.
                                    dgvGeometryData.Rows[1].Cells[2].Value = dtUnits.Rows[1].ItemArray[2];
                                    dgvGeometryData.Rows[2].Cells[2].Value = dtUnits.Rows[1].ItemArray[2];
                                    dgvGeometryData.Rows[3].Cells[2].Value = dtUnits.Rows[1].ItemArray[2];
                                    dgvGeometryData.Rows[4].Cells[2].Value = "";
                                    dgvGeometryData.Rows[5].Cells[2].Value = "";
                                    dgvGeometryData.Rows[6].Cells[2].Value = "";
                                    dgvGeometryData.Rows[7].Cells[2].Value = "";
                                    dgvGeometryData.Rows[8].Cells[2].Value = "";
                                    dgvGeometryData.Rows[9].Cells[2].Value = "";
                                    dgvGeometryData.Rows[10].Cells[2].Value = dtUnits.Rows[1].ItemArray[4];
                                    dgvGeometryData.Rows[11].Cells[2].Value = dtUnits.Rows[1].ItemArray[6];
                                    dgvGeometryData.Rows[12].Cells[2].Value = dtUnits.Rows[1].ItemArray[6];
                                    dgvGeometryData.Rows[13].Cells[2].Value = dtUnits.Rows[1].ItemArray[6];
                                    dgvGeometryData.Rows[14].Cells[2].Value = dtUnits.Rows[1].ItemArray[8];
                                    // The results grid is cleared and regrown to 150 rows here as
                                    // well.
                                    dgvData.Rows.Clear();
                                    dgvData.RowCount = 150;
                                    // The header text pattern and column mapping are the same as
                                    // for the first row. Only the Unit row differs.
                                    dgvData.Columns[0].HeaderText = "Cooling Air Vel." + "\r" + "\n" + "(" + dtUnits.Rows[1].ItemArray[28] + ")";
                                    dgvData.Columns[1].HeaderText = "Cooling Air Vol. Flow Rate" + "\r" + "\n" + "(" + dtUnits.Rows[1].ItemArray[30] + ")";
                                    dgvData.Columns[2].HeaderText = "Cooling Air Mass Flow Rate" + "\r" + "\n" + "(" + dtUnits.Rows[1].ItemArray[32] + ")";
                                    dgvData.Columns[3].HeaderText = "Heat Rej." + "\r" + "\n" + "(" + dtUnits.Rows[1].ItemArray[34] + ")";
                                    dgvData.Columns[4].HeaderText = "Cooling Air-Off Temp." + "\r" + "\n" + "(" + dtUnits.Rows[1].ItemArray[22] + ")";
                                    dgvData.Columns[5].HeaderText = "Cooling Air Press. Drop" + "\r" + "\n" + "(" + dtUnits.Rows[1].ItemArray[26] + ")";
                                    dgvData.Columns[6].HeaderText = "Cooling Air Reynolds No.";
                                    dgvData.Columns[7].HeaderText = "Coolant Outlet Temp." + "\r" + "\n" + "(" + dtUnits.Rows[1].ItemArray[10] + ")";
                                    dgvData.Columns[8].HeaderText = "Coolant Press. Drop" + "\r" + "\n" + "(" + dtUnits.Rows[1].ItemArray[14] + ")";
                                    dgvData.Columns[9].HeaderText = "Coolant Reynolds No.";
                                    // Default unit selections in this block come from the second
                                    // Unit row.
                                    cmbCoreHeightUnit.SelectedItem = dtUnits.Rows[1].ItemArray[2];
                                    cmbCoreWidthUnit.SelectedItem = dtUnits.Rows[1].ItemArray[2];
                                    cmbCoolantInletTemperatureUnit.SelectedItem = dtUnits.Rows[1].ItemArray[10];
                                    if (cmbCoolantFlowRateType.SelectedIndex == 0)
                                    {
                                        cmbCoolantVolumetricFlowRateUnit.SelectedItem = dtUnits.Rows[1].ItemArray[18];
                                    }
                                    else
                                    if (cmbCoolantFlowRateType.SelectedIndex == 1)
                                    {
                                        cmbCoolantMassFlowRateUnit.SelectedItem = dtUnits.Rows[1].ItemArray[20];
                                    }
                                    // The ambient pressure default reads column 24 of the second
                                    // row.
                                    cmbAmbientPressureUnit.SelectedItem = dtUnits.Rows[1].ItemArray[24];
                                    cmbAirOnTemperatureUnit.SelectedItem = dtUnits.Rows[1].ItemArray[22];
                                }
                            }
                            // cnn4 is closed once the grids and unit defaults are in place.
                            cnn4.Close();
                        }
                        // The form closes only after the Yes path has saved and reset. Nothing
                        // runs after this call in the Yes branch.
                        this.Close();
                    }
                    else
                        if (dialogResult == DialogResult.No)
                        {
                            // No discards the entered data without touching the Project table,
                            // then runs the same reset as after a save. The only database work
                            // here is reading Core and Unit.
                            txtOldProjectName.Text = "";
                            txtNewProjectName.Text = "";
                            txtNotes.Text = "";
                            txtCoreHeight.Text = "";
                            // Unit combos are cleared exactly as in the Yes reset. The Unit block
                            // below may select defaults again.
                            cmbCoreHeightUnit.SelectedIndex = -1;
                            txtCoreWidth.Text = "";
                            cmbCoreWidthUnit.SelectedIndex = -1;
                            // Passes go back to the first item, as in the Yes reset.
                            cmbNumberOfPasses.SelectedIndex = 0;
                            // The Core and Unit reloads in this branch each use their own
                            // connection, built after DataDirectory is set again.
                            AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
                            using (SqlCeConnection cnn3 = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString))
                            {
                                // cnn3 is opened only for the Core reload in this branch.
                                cnn3.Open();

                                // Core entries are reloaded so the combo shows the table's current
                                // contents when the form closes.
                                using (SqlCeCommand CoreCmd = new SqlCeCommand("SELECT * FROM [Core]", cnn3))
                                {
                                    SqlCeDataAdapter adapterCore = new SqlCeDataAdapter();
                                    adapterCore.SelectCommand = CoreCmd;
                                    DataTable dtCore = new DataTable();
                                    adapterCore.Fill(dtCore);
                                    // Clearing first also drops any selection the user had made in
                                    // cmbCore.
                                    cmbCore.Items.Clear();
                                    // The reader reads the Core rows again after Fill, and only
                                    // the reader's rows reach the combo.
                                    SqlCeDataReader read4 = CoreCmd.ExecuteReader();
                                    while (read4.Read())
                                    {
                                        // The second column of each Core row becomes one item's
                                        // text, empty when the value is null.
                                        cmbCore.Items.Add(read4[1].ToString());
                                    }
                                }
                                // The Core connection is closed before the coolant defaults are
                                // set.
                                cnn3.Close();
                            }
                            // Coolant fluid goes to index 1, matching the other two reset copies.
                            cmbCoolantFluid.SelectedIndex = 1;
                            txtCoolantInletTemperature.Text = "";
                            cmbCoolantInletTemperatureUnit.SelectedIndex = -1;
                            // The flow rate type is set to 0 before the unit block, so only the
                            // volumetric default is applied below.
                            cmbCoolantFlowRateType.SelectedIndex = 0;
                            txtCoolantFlowRate.Text = "";
                            cmbCoolantVolumetricFlowRateUnit.SelectedIndex = -1;
                            cmbCoolantMassFlowRateUnit.SelectedIndex = -1;
                            // The cooling air fluid combo goes back to its first item, as in the
                            // Yes reset.
                            cmbCoolingAirFluid.SelectedIndex = 0;
                            txtAmbientPressure.Text = "";
                            cmbAmbientPressureUnit.SelectedIndex = -1;
                            txtAirOnTemperature.Text = "";
                            cmbAirOnTemperatureUnit.SelectedIndex = -1;
                            // Checking the No radio gives the state that a later save would store
                            // as NO.
                            rbOperatingPoint_No.Checked = true;
                            AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
                            // cnn4 reads the Unit table for the grids and the unit defaults in the
                            // No branch.
                            using (SqlCeConnection cnn4 = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString))
                            {
                                cnn4.Open();
                                // The same positional SELECT as in the Yes branch, so the Unit
                                // column layout matters here too.
                                using (SqlCeCommand SelectUnitsCmd = new SqlCeCommand("SELECT * FROM [Unit]", cnn4))
                                {
                                    SqlCeDataAdapter adapterUnits = new SqlCeDataAdapter();
                                    adapterUnits.SelectCommand = SelectUnitsCmd;
                                    DataTable dtUnits = new DataTable();
                                    // dtUnits holds every Unit row, but only the first or second
                                    // is read below.
                                    adapterUnits.Fill(dtUnits);
                                    // Settings.Unit selects the first or second Unit row here
                                    // exactly as in the Yes branch. Values other than 0 or 1 leave
                                    // the tables untouched.
                                    if (Properties.Settings.Default.Unit == 0)
                                    {
                                        // From here the block mirrors the Yes branch's unit setup
                                        // for the first Unit row.
                                        dgvOperatingPointData.Rows.Clear();
                                        dgvOperatingPointData.RowCount = 21;
                                        dgvOperatingPointData.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                                        dgvOperatingPointData.Rows[0].Cells[0].Value = "  Heat Rejection";
                                        dgvOperatingPointData.Rows[2].Cells[0].Value = "  COOLING AIR";
                                        DataGridViewCellStyle style2 = new DataGridViewCellStyle();
                                        style2.Font = new System.Drawing.Font(dgvOperatingPointData.Font, FontStyle.Bold);
                                        // The COOLING AIR row is made bold through its default
                                        // style, as in the Yes branch.
                                        dgvOperatingPointData.Rows[2].DefaultCellStyle = style2;
                                        dgvOperatingPointData.Rows[3].Cells[0].Value = "  Air-On Temperature";
                                        dgvOperatingPointData.Rows[4].Cells[0].Value = "  Air-Off Temperature";
                                        dgvOperatingPointData.Rows[5].Cells[0].Value = "  ΔT";
                                        dgvOperatingPointData.Rows[6].Cells[0].Value = "  Velocity";
                                        dgvOperatingPointData.Rows[7].Cells[0].Value = "  Volumetric Flow Rate";
                                        dgvOperatingPointData.Rows[8].Cells[0].Value = "  Mass Flow Rate";
                                        dgvOperatingPointData.Rows[9].Cells[0].Value = "  Reynolds Number";
                                        dgvOperatingPointData.Rows[10].Cells[0].Value = "  Pressure Drop";
                                        dgvOperatingPointData.Rows[12].Cells[0].Value = "  COOLANT";
                                        DataGridViewCellStyle style3 = new DataGridViewCellStyle();
                                        style2.Font = new System.Drawing.Font(dgvOperatingPointData.Font, FontStyle.Bold);
                                        // The COOLANT header uses the same style object as COOLING
                                        // AIR.
                                        dgvOperatingPointData.Rows[12].DefaultCellStyle = style2;
                                        dgvOperatingPointData.Rows[13].Cells[0].Value = "  Inlet Temperature";
                                        dgvOperatingPointData.Rows[14].Cells[0].Value = "  Outlet Temperature";
                                        dgvOperatingPointData.Rows[15].Cells[0].Value = "  ΔT";
                                        dgvOperatingPointData.Rows[16].Cells[0].Value = "  Velocity";
                                        dgvOperatingPointData.Rows[17].Cells[0].Value = "  Volumetric Flow Rate";
                                        dgvOperatingPointData.Rows[18].Cells[0].Value = "  Mass Flow Rate";
                                        dgvOperatingPointData.Rows[19].Cells[0].Value = "  Reynolds Number";
                                        dgvOperatingPointData.Rows[20].Cells[0].Value = "  Pressure Drop";
                                        // Heat rejection reads column 34, as in the other copies.
                                        dgvOperatingPointData.Rows[0].Cells[2].Value = dtUnits.Rows[0].ItemArray[34];
                                        dgvOperatingPointData.Rows[3].Cells[2].Value = dtUnits.Rows[0].ItemArray[22];
                                        dgvOperatingPointData.Rows[4].Cells[2].Value = dtUnits.Rows[0].ItemArray[22];
                                        dgvOperatingPointData.Rows[5].Cells[2].Value = dtUnits.Rows[0].ItemArray[22];
                                        dgvOperatingPointData.Rows[6].Cells[2].Value = dtUnits.Rows[0].ItemArray[28];
                                        dgvOperatingPointData.Rows[7].Cells[2].Value = dtUnits.Rows[0].ItemArray[30];
                                        dgvOperatingPointData.Rows[8].Cells[2].Value = dtUnits.Rows[0].ItemArray[32];
                                        dgvOperatingPointData.Rows[9].Cells[2].Value = "";
                                        dgvOperatingPointData.Rows[10].Cells[2].Value = dtUnits.Rows[0].ItemArray[26];
                                        dgvOperatingPointData.Rows[13].Cells[2].Value = dtUnits.Rows[0].ItemArray[10];
                                        dgvOperatingPointData.Rows[14].Cells[2].Value = dtUnits.Rows[0].ItemArray[10];
                                        dgvOperatingPointData.Rows[15].Cells[2].Value = dtUnits.Rows[0].ItemArray[10];
                                        // Coolant velocity, volumetric and mass flow read columns
                                        // 16, 18 and 20 here as well.
                                        dgvOperatingPointData.Rows[16].Cells[2].Value = dtUnits.Rows[0].ItemArray[16];
                                        dgvOperatingPointData.Rows[17].Cells[2].Value = dtUnits.Rows[0].ItemArray[18];
                                        dgvOperatingPointData.Rows[18].Cells[2].Value = dtUnits.Rows[0].ItemArray[20];
                                        dgvOperatingPointData.Rows[19].Cells[2].Value = "";
                                        dgvOperatingPointData.Rows[20].Cells[2].Value = dtUnits.Rows[0].ItemArray[14];
                                        // The geometry grid is rebuilt with 15 rows, matching the
                                        // Yes branch.
                                        dgvGeometryData.Rows.Clear();
                                        dgvGeometryData.RowCount = 15;
                                        dgvGeometryData.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                                        dgvGeometryData.Rows[0].Cells[0].Value = "  CORE DIMENSIONS";
                                        DataGridViewCellStyle style4 = new DataGridViewCellStyle();
                                        style4.Font = new System.Drawing.Font(dgvGeometryData.Font, FontStyle.Bold);
                                        // The geometry header rows take the operating point grid's
                                        // bold style in this copy too.
                                        dgvGeometryData.Rows[0].DefaultCellStyle = style2;
                                        dgvGeometryData.Rows[1].Cells[0].Value = "  Core Height";
                                        dgvGeometryData.Rows[2].Cells[0].Value = "  Core Width (Calculated)";
                                        dgvGeometryData.Rows[3].Cells[0].Value = "  Core Depth";
                                        dgvGeometryData.Rows[4].Cells[0].Value = "  Number of Tube Rows";
                                        dgvGeometryData.Rows[5].Cells[0].Value = "  Number of Passes";
                                        dgvGeometryData.Rows[7].Cells[0].Value = "  CALCULATED CORE DATA";
                                        DataGridViewCellStyle style5 = new DataGridViewCellStyle();
                                        style5.Font = new System.Drawing.Font(dgvGeometryData.Font, FontStyle.Bold);
                                        dgvGeometryData.Rows[7].DefaultCellStyle = style2;
                                        dgvGeometryData.Rows[8].Cells[0].Value = "  Number of Tubes";
                                        dgvGeometryData.Rows[9].Cells[0].Value = "  Number of Fins";
                                        dgvGeometryData.Rows[10].Cells[0].Value = "  Core Frontal Area";
                                        dgvGeometryData.Rows[11].Cells[0].Value = "  Mass of Tubes";
                                        dgvGeometryData.Rows[12].Cells[0].Value = "  Mass of Fins";
                                        dgvGeometryData.Rows[13].Cells[0].Value = "  Core Mass";
                                        dgvGeometryData.Rows[14].Cells[0].Value = "  Coolant Volume";
                                        dgvGeometryData.Rows[0].Cells[2].Value = "";
                                        dgvGeometryData.Rows[1].Cells[2].Value = dtUnits.Rows[0].ItemArray[2];
                                        dgvGeometryData.Rows[2].Cells[2].Value = dtUnits.Rows[0].ItemArray[2];
                                        dgvGeometryData.Rows[3].Cells[2].Value = dtUnits.Rows[0].ItemArray[2];
                                        dgvGeometryData.Rows[4].Cells[2].Value = "";
                                        dgvGeometryData.Rows[5].Cells[2].Value = "";
                                        dgvGeometryData.Rows[6].Cells[2].Value = "";
                                        dgvGeometryData.Rows[7].Cells[2].Value = "";
                                        dgvGeometryData.Rows[8].Cells[2].Value = "";
                                        dgvGeometryData.Rows[9].Cells[2].Value = "";
                                        // Area, mass and coolant volume units read columns 4, 6
                                        // and 8.
                                        dgvGeometryData.Rows[10].Cells[2].Value = dtUnits.Rows[0].ItemArray[4];
                                        dgvGeometryData.Rows[11].Cells[2].Value = dtUnits.Rows[0].ItemArray[6];
                                        dgvGeometryData.Rows[12].Cells[2].Value = dtUnits.Rows[0].ItemArray[6];
                                        dgvGeometryData.Rows[13].Cells[2].Value = dtUnits.Rows[0].ItemArray[6];
                                        dgvGeometryData.Rows[14].Cells[2].Value = dtUnits.Rows[0].ItemArray[8];
                                        dgvData.Rows.Clear();
                                        // The results grid gets 150 empty rows, the same count as
                                        // the other copies.
                                        dgvData.RowCount = 150;
                                        // Results headers use the same label, line break and unit
                                        // pattern as in the Yes branch.
                                        dgvData.Columns[0].HeaderText = "Cooling Air Vel." + "\r" + "\n" + "(" + dtUnits.Rows[0].ItemArray[28] + ")";
                                        dgvData.Columns[1].HeaderText = "Cooling Air Vol. Flow Rate" + "\r" + "\n" + "(" + dtUnits.Rows[0].ItemArray[30] + ")";
                                        dgvData.Columns[2].HeaderText = "Cooling Air Mass Flow Rate" + "\r" + "\n" + "(" + dtUnits.Rows[0].ItemArray[32] + ")";
                                        dgvData.Columns[3].HeaderText = "Heat Rej." + "\r" + "\n" + "(" + dtUnits.Rows[0].ItemArray[34] + ")";
                                        dgvData.Columns[4].HeaderText = "Cooling Air-Off Temp." + "\r" + "\n" + "(" + dtUnits.Rows[0].ItemArray[22] + ")";
                                        dgvData.Columns[5].HeaderText = "Cooling Air Press. Drop" + "\r" + "\n" + "(" + dtUnits.Rows[0].ItemArray[26] + ")";
                                        dgvData.Columns[6].HeaderText = "Cooling Air Reynolds No.";
                                        dgvData.Columns[7].HeaderText = "Coolant Outlet Temp." + "\r" + "\n" + "(" + dtUnits.Rows[0].ItemArray[10] + ")";
                                        dgvData.Columns[8].HeaderText = "Coolant Press. Drop" + "\r" + "\n" + "(" + dtUnits.Rows[0].ItemArray[14] + ")";
                                        dgvData.Columns[9].HeaderText = "Coolant Reynolds No.";
                                        // The height and width unit defaults both come from column
                                        // 2.
                                        cmbCoreHeightUnit.SelectedItem = dtUnits.Rows[0].ItemArray[2];
                                        cmbCoreWidthUnit.SelectedItem = dtUnits.Rows[0].ItemArray[2];
                                        cmbCoolantInletTemperatureUnit.SelectedItem = dtUnits.Rows[0].ItemArray[10];
                                        // With the type index at 0 from the reset, the volumetric
                                        // default is set and the mass branch is skipped.
                                        if (cmbCoolantFlowRateType.SelectedIndex == 0)
                                        {
                                            cmbCoolantVolumetricFlowRateUnit.SelectedItem = dtUnits.Rows[0].ItemArray[18];
                                        }
                                        else
                                            if (cmbCoolantFlowRateType.SelectedIndex == 1)
                                            {
                                                cmbCoolantMassFlowRateUnit.SelectedItem = dtUnits.Rows[0].ItemArray[20];
                                            }
                                        // The ambient pressure default comes from column 24, which
                                        // no grid row uses.
                                        cmbAmbientPressureUnit.SelectedItem = dtUnits.Rows[0].ItemArray[24];
                                        cmbAirOnTemperatureUnit.SelectedItem = dtUnits.Rows[0].ItemArray[22];
                                    }
                                    else
                                        if (Properties.Settings.Default.Unit == 1)
                                        {
                                            // The second-row variant is identical to the one above
                                            // apart from the Unit row index and the style variable
                                            // name.
                                            dgvOperatingPointData.Rows.Clear();
                                            dgvOperatingPointData.RowCount = 21;
                                            dgvOperatingPointData.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                                            dgvOperatingPointData.Rows[0].Cells[0].Value = "  Heat Rejection";
                                            dgvOperatingPointData.Rows[2].Cells[0].Value = "  COOLING AIR";
                                            DataGridViewCellStyle style6 = new DataGridViewCellStyle();
                                            style6.Font = new System.Drawing.Font(dgvOperatingPointData.Font, FontStyle.Bold);
                                            // style6 is the bold style for every header in this
                                            // variant.
                                            dgvOperatingPointData.Rows[2].DefaultCellStyle = style6;
                                            dgvOperatingPointData.Rows[3].Cells[0].Value = "  Air-On Temperature";
                                            dgvOperatingPointData.Rows[4].Cells[0].Value = "  Air-Off Temperature";
                                            dgvOperatingPointData.Rows[5].Cells[0].Value = "  ΔT";
                                            dgvOperatingPointData.Rows[6].Cells[0].Value = "  Velocity";
                                            dgvOperatingPointData.Rows[7].Cells[0].Value = "  Volumetric Flow Rate";
                                            dgvOperatingPointData.Rows[8].Cells[0].Value = "  Mass Flow Rate";
                                            dgvOperatingPointData.Rows[9].Cells[0].Value = "  Reynolds Number";
                                            dgvOperatingPointData.Rows[10].Cells[0].Value = "  Pressure Drop";
                                            dgvOperatingPointData.Rows[12].Cells[0].Value = "  COOLANT";
                                            DataGridViewCellStyle style7 = new DataGridViewCellStyle();
                                            style6.Font = new System.Drawing.Font(dgvOperatingPointData.Font, FontStyle.Bold);
                                            dgvOperatingPointData.Rows[12].DefaultCellStyle = style6;
                                            dgvOperatingPointData.Rows[13].Cells[0].Value = "  Inlet Temperature";
                                            dgvOperatingPointData.Rows[14].Cells[0].Value = "  Outlet Temperature";
                                            dgvOperatingPointData.Rows[15].Cells[0].Value = "  ΔT";
                                            dgvOperatingPointData.Rows[16].Cells[0].Value = "  Velocity";
                                            dgvOperatingPointData.Rows[17].Cells[0].Value = "  Volumetric Flow Rate";
                                            dgvOperatingPointData.Rows[18].Cells[0].Value = "  Mass Flow Rate";
                                            dgvOperatingPointData.Rows[19].Cells[0].Value = "  Reynolds Number";
                                            dgvOperatingPointData.Rows[20].Cells[0].Value = "  Pressure Drop";
                                            // Operating point units read the second Unit row with
                                            // the same column numbers.
                                            dgvOperatingPointData.Rows[0].Cells[2].Value = dtUnits.Rows[1].ItemArray[34];
                                            dgvOperatingPointData.Rows[3].Cells[2].Value = dtUnits.Rows[1].ItemArray[22];
                                            dgvOperatingPointData.Rows[4].Cells[2].Value = dtUnits.Rows[1].ItemArray[22];
                                            dgvOperatingPointData.Rows[5].Cells[2].Value = dtUnits.Rows[1].ItemArray[22];
                                            dgvOperatingPointData.Rows[6].Cells[2].Value = dtUnits.Rows[1].ItemArray[28];
                                            dgvOperatingPointData.Rows[7].Cells[2].Value = dtUnits.Rows[1].ItemArray[30];
                                            dgvOperatingPointData.Rows[8].Cells[2].Value = dtUnits.Rows[1].ItemArray[32];
                                            dgvOperatingPointData.Rows[9].Cells[2].Value = "";
                                            dgvOperatingPointData.Rows[10].Cells[2].Value = dtUnits.Rows[1].ItemArray[26];
                                            dgvOperatingPointData.Rows[13].Cells[2].Value = dtUnits.Rows[1].ItemArray[10];
                                            dgvOperatingPointData.Rows[14].Cells[2].Value = dtUnits.Rows[1].ItemArray[10];
                                            dgvOperatingPointData.Rows[15].Cells[2].Value = dtUnits.Rows[1].ItemArray[10];
                                            dgvOperatingPointData.Rows[16].Cells[2].Value = dtUnits.Rows[1].ItemArray[16];
                                            dgvOperatingPointData.Rows[17].Cells[2].Value = dtUnits.Rows[1].ItemArray[18];
                                            dgvOperatingPointData.Rows[18].Cells[2].Value = dtUnits.Rows[1].ItemArray[20];
                                            dgvOperatingPointData.Rows[19].Cells[2].Value = "";
                                            dgvOperatingPointData.Rows[20].Cells[2].Value = dtUnits.Rows[1].ItemArray[14];
                                            // The geometry grid is rebuilt from empty for the
                                            // second-row variant.
                                            dgvGeometryData.Rows.Clear();
                                            dgvGeometryData.RowCount = 15;
                                            dgvGeometryData.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                                            dgvGeometryData.Rows[0].Cells[0].Value = "  CORE DIMENSIONS";
                                            DataGridViewCellStyle style8 = new DataGridViewCellStyle();
                                            style8.Font = new System.Drawing.Font(dgvGeometryData.Font, FontStyle.Bold);
                                            dgvGeometryData.Rows[0].DefaultCellStyle = style6;
                                            dgvGeometryData.Rows[1].Cells[0].Value = "  Core Height";
                                            dgvGeometryData.Rows[2].Cells[0].Value = "  Core Width (Calculated)";
                                            dgvGeometryData.Rows[3].Cells[0].Value = "  Core Depth";
                                            dgvGeometryData.Rows[4].Cells[0].Value = "  Number of Tube Rows";
                                            dgvGeometryData.Rows[5].Cells[0].Value = "  Number of Passes";
                                            dgvGeometryData.Rows[7].Cells[0].Value = "  CALCULATED CORE DATA";
                                            DataGridViewCellStyle style9 = new DataGridViewCellStyle();
                                            style9.Font = new System.Drawing.Font(dgvGeometryData.Font, FontStyle.Bold);
                                            dgvGeometryData.Rows[7].DefaultCellStyle = style6;
                                            dgvGeometryData.Rows[8].Cells[0].Value = "  Number of Tubes";
                                            dgvGeometryData.Rows[9].Cells[0].Value = "  Number of Fins";
                                            dgvGeometryData.Rows[10].Cells[0].Value = "  Core Frontal Area";
                                            dgvGeometryData.Rows[11].Cells[0].Value = "  Mass of Tubes";
                                            dgvGeometryData.Rows[12].Cells[0].Value = "  Mass of Fins";
                                            dgvGeometryData.Rows[13].Cells[0].Value = "  Core Mass";
                                            dgvGeometryData.Rows[14].Cells[0].Value = "  Coolant Volume";
                                            dgvGeometryData.Rows[0].Cells[2].Value = "";
                                            // Length rows read column 2 of the second row.
                                            dgvGeometryData.Rows[1].Cells[2].Value = dtUnits.Rows[1].ItemArray[2];
                                            dgvGeometryData.Rows[2].Cells[2].Value = dtUnits.Rows[1].ItemArray[2];
                                            dgvGeometryData.Rows[3].Cells[2].Value = dtUnits.Rows[1].ItemArray[2];
                                            dgvGeometryData.Rows[4].Cells[2].Value = "";
                                            dgvGeometryData.Rows[5].Cells[2].Value = "";
                                            dgvGeometryData.Rows[6].Cells[2].Value = "";
                                            dgvGeometryData.Rows[7].Cells[2].Value = "";
                                            dgvGeometryData.Rows[8].Cells[2].Value = "";
                                            dgvGeometryData.Rows[9].Cells[2].Value = "";
                                            dgvGeometryData.Rows[10].Cells[2].Value = dtUnits.Rows[1].ItemArray[4];
                                            dgvGeometryData.Rows[11].Cells[2].Value = dtUnits.Rows[1].ItemArray[6];
                                            dgvGeometryData.Rows[12].Cells[2].Value = dtUnits.Rows[1].ItemArray[6];
                                            dgvGeometryData.Rows[13].Cells[2].Value = dtUnits.Rows[1].ItemArray[6];
                                            dgvGeometryData.Rows[14].Cells[2].Value = dtUnits.Rows[1].ItemArray[8];
                                            // The results grid is cleared and regrown here too.
                                            dgvData.Rows.Clear();
                                            dgvData.RowCount = 150;
                                            // Header units come from the second Unit row in this
                                            // variant.
                                            dgvData.Columns[0].HeaderText = "Cooling Air Vel." + "\r" + "\n" + "(" + dtUnits.Rows[1].ItemArray[28] + ")";
                                            dgvData.Columns[1].HeaderText = "Cooling Air Vol. Flow Rate" + "\r" + "\n" + "(" + dtUnits.Rows[1].ItemArray[30] + ")";
                                            dgvData.Columns[2].HeaderText = "Cooling Air Mass Flow Rate" + "\r" + "\n" + "(" + dtUnits.Rows[1].ItemArray[32] + ")";
                                            dgvData.Columns[3].HeaderText = "Heat Rej." + "\r" + "\n" + "(" + dtUnits.Rows[1].ItemArray[34] + ")";
                                            dgvData.Columns[4].HeaderText = "Cooling Air-Off Temp." + "\r" + "\n" + "(" + dtUnits.Rows[1].ItemArray[22] + ")";
                                            dgvData.Columns[5].HeaderText = "Cooling Air Press. Drop" + "\r" + "\n" + "(" + dtUnits.Rows[1].ItemArray[26] + ")";
                                            dgvData.Columns[6].HeaderText = "Cooling Air Reynolds No.";
                                            dgvData.Columns[7].HeaderText = "Coolant Outlet Temp." + "\r" + "\n" + "(" + dtUnits.Rows[1].ItemArray[10] + ")";
                                            dgvData.Columns[8].HeaderText = "Coolant Press. Drop" + "\r" + "\n" + "(" + dtUnits.Rows[1].ItemArray[14] + ")";
                                            dgvData.Columns[9].HeaderText = "Coolant Reynolds No.";
                                            // Default selections come from the second Unit row.
                                            cmbCoreHeightUnit.SelectedItem = dtUnits.Rows[1].ItemArray[2];
                                            cmbCoreWidthUnit.SelectedItem = dtUnits.Rows[1].ItemArray[2];
                                            cmbCoolantInletTemperatureUnit.SelectedItem = dtUnits.Rows[1].ItemArray[10];
                                            if (cmbCoolantFlowRateType.SelectedIndex == 0)
                                            {
                                                cmbCoolantVolumetricFlowRateUnit.SelectedItem = dtUnits.Rows[1].ItemArray[18];
                                            }
                                            else
                                                if (cmbCoolantFlowRateType.SelectedIndex == 1)
                                                {
                                                    cmbCoolantMassFlowRateUnit.SelectedItem = dtUnits.Rows[1].ItemArray[20];
                                                }
                                            cmbAmbientPressureUnit.SelectedItem = dtUnits.Rows[1].ItemArray[24];
                                            cmbAirOnTemperatureUnit.SelectedItem = dtUnits.Rows[1].ItemArray[22];
                                        }
                                }
                                // cnn4 is closed after the No branch's Unit setup.
                                cnn4.Close();
                            }
                            // After a No answer the form closes here without any write to the
                            // database.
                            this.Close();
                        }
                }
            }
            else
            {
                // An empty form resets with no prompt, using the same steps and defaults as the
                // Yes and No branches. All three copies must be kept in step.
                txtOldProjectName.Text = "";
                // No prompt and no save happen here. The reset begins with the name boxes, which
                // the test above found blank or whitespace only.
                txtNewProjectName.Text = "";
                txtNotes.Text = "";
                txtCoreHeight.Text = "";
                cmbCoreHeightUnit.SelectedIndex = -1;
                txtCoreWidth.Text = "";
                cmbCoreWidthUnit.SelectedIndex = -1;
                // Passes go back to index 0, as in both prompted resets.
                cmbNumberOfPasses.SelectedIndex = 0;
                // DataDirectory is set before the Core connection, as everywhere else in this
                // method.
                AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
                using (SqlCeConnection cnn3 = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString))
                {
                    // cnn3 is opened only for the Core reload in this branch.
                    cnn3.Open();

                    // The Core list is reloaded here as well, so it matches what the Yes and No
                    // branches show.
                    using (SqlCeCommand CoreCmd = new SqlCeCommand("SELECT * FROM [Core]", cnn3))
                    {
                        SqlCeDataAdapter adapterCore = new SqlCeDataAdapter();
                        adapterCore.SelectCommand = CoreCmd;
                        DataTable dtCore = new DataTable();
                        adapterCore.Fill(dtCore);
                        // The combo is emptied before the reader adds the current Core rows.
                        cmbCore.Items.Clear();
                        // The Core SELECT runs a second time here as a reader after the adapter's
                        // Fill.
                        SqlCeDataReader read4 = CoreCmd.ExecuteReader();
                        while (read4.Read())
                        {
                            // Each item's text is the second column of a Core row.
                            cmbCore.Items.Add(read4[1].ToString());
                        }
                    }
                    cnn3.Close();
                }
                // Coolant fluid goes to index 1, the same default as after Yes or No.
                cmbCoolantFluid.SelectedIndex = 1;
                txtCoolantInletTemperature.Text = "";
                cmbCoolantInletTemperatureUnit.SelectedIndex = -1;
                // The flow rate type is set to 0 before the units are read, which decides the flow
                // unit default below.
                cmbCoolantFlowRateType.SelectedIndex = 0;
                txtCoolantFlowRate.Text = "";
                cmbCoolantVolumetricFlowRateUnit.SelectedIndex = -1;
                cmbCoolantMassFlowRateUnit.SelectedIndex = -1;
                cmbCoolingAirFluid.SelectedIndex = 0;
                txtAmbientPressure.Text = "";
                cmbAmbientPressureUnit.SelectedIndex = -1;
                txtAirOnTemperature.Text = "";
                cmbAirOnTemperatureUnit.SelectedIndex = -1;
                // The operating point choice goes back to No, the same as in the other resets.
                rbOperatingPoint_No.Checked = true;
                AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
                // cnn4 reads the Unit table for the empty-form path.
                using (SqlCeConnection cnn4 = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString))
                {
                    cnn4.Open();
                    using (SqlCeCommand SelectUnitsCmd = new SqlCeCommand("SELECT * FROM [Unit]", cnn4))
                    {
                        SqlCeDataAdapter adapterUnits = new SqlCeDataAdapter();
                        adapterUnits.SelectCommand = SelectUnitsCmd;
                        DataTable dtUnits = new DataTable();
                        // dtUnits is filled with every Unit row, and only the first or second is
                        // read.
                        adapterUnits.Fill(dtUnits);
                        // Settings.Unit chooses the Unit row here, following the same 0 or 1 rule
                        // as the other branches.
                        if (Properties.Settings.Default.Unit == 0)
                        {
                            // The first-row setup here matches the Yes and No branches.
                            dgvOperatingPointData.Rows.Clear();
                            dgvOperatingPointData.RowCount = 21;
                            dgvOperatingPointData.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                            dgvOperatingPointData.Rows[0].Cells[0].Value = "  Heat Rejection";
                            dgvOperatingPointData.Rows[2].Cells[0].Value = "  COOLING AIR";
                            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
                            style2.Font = new System.Drawing.Font(dgvOperatingPointData.Font, FontStyle.Bold);
                            // The COOLING AIR header row is made bold through its default style.
                            dgvOperatingPointData.Rows[2].DefaultCellStyle = style2;
                            dgvOperatingPointData.Rows[3].Cells[0].Value = "  Air-On Temperature";
                            dgvOperatingPointData.Rows[4].Cells[0].Value = "  Air-Off Temperature";
                            dgvOperatingPointData.Rows[5].Cells[0].Value = "  ΔT";
                            dgvOperatingPointData.Rows[6].Cells[0].Value = "  Velocity";
                            dgvOperatingPointData.Rows[7].Cells[0].Value = "  Volumetric Flow Rate";
                            dgvOperatingPointData.Rows[8].Cells[0].Value = "  Mass Flow Rate";
                            dgvOperatingPointData.Rows[9].Cells[0].Value = "  Reynolds Number";
                            dgvOperatingPointData.Rows[10].Cells[0].Value = "  Pressure Drop";
                            dgvOperatingPointData.Rows[12].Cells[0].Value = "  COOLANT";
                            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
                            style2.Font = new System.Drawing.Font(dgvOperatingPointData.Font, FontStyle.Bold);
                            dgvOperatingPointData.Rows[12].DefaultCellStyle = style2;
                            dgvOperatingPointData.Rows[13].Cells[0].Value = "  Inlet Temperature";
                            dgvOperatingPointData.Rows[14].Cells[0].Value = "  Outlet Temperature";
                            dgvOperatingPointData.Rows[15].Cells[0].Value = "  ΔT";
                            dgvOperatingPointData.Rows[16].Cells[0].Value = "  Velocity";
                            dgvOperatingPointData.Rows[17].Cells[0].Value = "  Volumetric Flow Rate";
                            dgvOperatingPointData.Rows[18].Cells[0].Value = "  Mass Flow Rate";
                            dgvOperatingPointData.Rows[19].Cells[0].Value = "  Reynolds Number";
                            dgvOperatingPointData.Rows[20].Cells[0].Value = "  Pressure Drop";
                            // Operating point units read the first Unit row with the same column
                            // mapping as the other copies.
                            dgvOperatingPointData.Rows[0].Cells[2].Value = dtUnits.Rows[0].ItemArray[34];
                            dgvOperatingPointData.Rows[3].Cells[2].Value = dtUnits.Rows[0].ItemArray[22];
                            dgvOperatingPointData.Rows[4].Cells[2].Value = dtUnits.Rows[0].ItemArray[22];
                            dgvOperatingPointData.Rows[5].Cells[2].Value = dtUnits.Rows[0].ItemArray[22];
                            dgvOperatingPointData.Rows[6].Cells[2].Value = dtUnits.Rows[0].ItemArray[28];
                            dgvOperatingPointData.Rows[7].Cells[2].Value = dtUnits.Rows[0].ItemArray[30];
                            dgvOperatingPointData.Rows[8].Cells[2].Value = dtUnits.Rows[0].ItemArray[32];
                            dgvOperatingPointData.Rows[9].Cells[2].Value = "";
                            dgvOperatingPointData.Rows[10].Cells[2].Value = dtUnits.Rows[0].ItemArray[26];
                            dgvOperatingPointData.Rows[13].Cells[2].Value = dtUnits.Rows[0].ItemArray[10];
                            dgvOperatingPointData.Rows[14].Cells[2].Value = dtUnits.Rows[0].ItemArray[10];
                            dgvOperatingPointData.Rows[15].Cells[2].Value = dtUnits.Rows[0].ItemArray[10];
                            dgvOperatingPointData.Rows[16].Cells[2].Value = dtUnits.Rows[0].ItemArray[16];
                            dgvOperatingPointData.Rows[17].Cells[2].Value = dtUnits.Rows[0].ItemArray[18];
                            dgvOperatingPointData.Rows[18].Cells[2].Value = dtUnits.Rows[0].ItemArray[20];
                            dgvOperatingPointData.Rows[19].Cells[2].Value = "";
                            dgvOperatingPointData.Rows[20].Cells[2].Value = dtUnits.Rows[0].ItemArray[14];
                            // The geometry grid is rebuilt with 15 rows, as in the other copies.
                            dgvGeometryData.Rows.Clear();
                            dgvGeometryData.RowCount = 15;
                            dgvGeometryData.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                            dgvGeometryData.Rows[0].Cells[0].Value = "  CORE DIMENSIONS";
                            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
                            style4.Font = new System.Drawing.Font(dgvGeometryData.Font, FontStyle.Bold);
                            // The geometry headers reuse the operating point grid's bold style.
                            dgvGeometryData.Rows[0].DefaultCellStyle = style2;
                            dgvGeometryData.Rows[1].Cells[0].Value = "  Core Height";
                            dgvGeometryData.Rows[2].Cells[0].Value = "  Core Width (Calculated)";
                            dgvGeometryData.Rows[3].Cells[0].Value = "  Core Depth";
                            dgvGeometryData.Rows[4].Cells[0].Value = "  Number of Tube Rows";
                            dgvGeometryData.Rows[5].Cells[0].Value = "  Number of Passes";
                            dgvGeometryData.Rows[7].Cells[0].Value = "  CALCULATED CORE DATA";
                            DataGridViewCellStyle style5 = new DataGridViewCellStyle();
                            style5.Font = new System.Drawing.Font(dgvGeometryData.Font, FontStyle.Bold);
                            dgvGeometryData.Rows[7].DefaultCellStyle = style2;
                            dgvGeometryData.Rows[8].Cells[0].Value = "  Number of Tubes";
                            dgvGeometryData.Rows[9].Cells[0].Value = "  Number of Fins";
                            dgvGeometryData.Rows[10].Cells[0].Value = "  Core Frontal Area";
                            dgvGeometryData.Rows[11].Cells[0].Value = "  Mass of Tubes";
                            dgvGeometryData.Rows[12].Cells[0].Value = "  Mass of Fins";
                            dgvGeometryData.Rows[13].Cells[0].Value = "  Core Mass";
                            dgvGeometryData.Rows[14].Cells[0].Value = "  Coolant Volume";
                            dgvGeometryData.Rows[0].Cells[2].Value = "";
                            dgvGeometryData.Rows[1].Cells[2].Value = dtUnits.Rows[0].ItemArray[2];
                            dgvGeometryData.Rows[2].Cells[2].Value = dtUnits.Rows[0].ItemArray[2];
                            dgvGeometryData.Rows[3].Cells[2].Value = dtUnits.Rows[0].ItemArray[2];
                            dgvGeometryData.Rows[4].Cells[2].Value = "";
                            dgvGeometryData.Rows[5].Cells[2].Value = "";
                            dgvGeometryData.Rows[6].Cells[2].Value = "";
                            dgvGeometryData.Rows[7].Cells[2].Value = "";
                            dgvGeometryData.Rows[8].Cells[2].Value = "";
                            dgvGeometryData.Rows[9].Cells[2].Value = "";
                            // Area, mass and coolant volume units read columns 4, 6 and 8 of the
                            // first row.
                            dgvGeometryData.Rows[10].Cells[2].Value = dtUnits.Rows[0].ItemArray[4];
                            dgvGeometryData.Rows[11].Cells[2].Value = dtUnits.Rows[0].ItemArray[6];
                            dgvGeometryData.Rows[12].Cells[2].Value = dtUnits.Rows[0].ItemArray[6];
                            dgvGeometryData.Rows[13].Cells[2].Value = dtUnits.Rows[0].ItemArray[6];
                            dgvGeometryData.Rows[14].Cells[2].Value = dtUnits.Rows[0].ItemArray[8];
                            dgvData.Rows.Clear();
                            // The results grid is regrown to 150 empty rows.
                            dgvData.RowCount = 150;
                            // Results headers carry the first row's units in parentheses under
                            // each label.
                            dgvData.Columns[0].HeaderText = "Cooling Air Vel." + "\r" + "\n" + "(" + dtUnits.Rows[0].ItemArray[28] + ")";
                            dgvData.Columns[1].HeaderText = "Cooling Air Vol. Flow Rate" + "\r" + "\n" + "(" + dtUnits.Rows[0].ItemArray[30] + ")";
                            dgvData.Columns[2].HeaderText = "Cooling Air Mass Flow Rate" + "\r" + "\n" + "(" + dtUnits.Rows[0].ItemArray[32] + ")";
                            dgvData.Columns[3].HeaderText = "Heat Rej." + "\r" + "\n" + "(" + dtUnits.Rows[0].ItemArray[34] + ")";
                            dgvData.Columns[4].HeaderText = "Cooling Air-Off Temp." + "\r" + "\n" + "(" + dtUnits.Rows[0].ItemArray[22] + ")";
                            dgvData.Columns[5].HeaderText = "Cooling Air Press. Drop" + "\r" + "\n" + "(" + dtUnits.Rows[0].ItemArray[26] + ")";
                            dgvData.Columns[6].HeaderText = "Cooling Air Reynolds No.";
                            dgvData.Columns[7].HeaderText = "Coolant Outlet Temp." + "\r" + "\n" + "(" + dtUnits.Rows[0].ItemArray[10] + ")";
                            dgvData.Columns[8].HeaderText = "Coolant Press. Drop" + "\r" + "\n" + "(" + dtUnits.Rows[0].ItemArray[14] + ")";
                            dgvData.Columns[9].HeaderText = "Coolant Reynolds No.";
                            // Default unit selections come from the first Unit row.
                            cmbCoreHeightUnit.SelectedItem = dtUnits.Rows[0].ItemArray[2];
                            cmbCoreWidthUnit.SelectedItem = dtUnits.Rows[0].ItemArray[2];
                            cmbCoolantInletTemperatureUnit.SelectedItem = dtUnits.Rows[0].ItemArray[10];
                            // The type index is 0 from the reset, so the volumetric default is set
                            // and the mass branch is skipped.
                            if (cmbCoolantFlowRateType.SelectedIndex == 0)
                            {
                                cmbCoolantVolumetricFlowRateUnit.SelectedItem = dtUnits.Rows[0].ItemArray[18];
                            }
                            else
                                if (cmbCoolantFlowRateType.SelectedIndex == 1)
                                {
                                    cmbCoolantMassFlowRateUnit.SelectedItem = dtUnits.Rows[0].ItemArray[20];
                                }
                            // The ambient pressure default comes from column 24.
                            cmbAmbientPressureUnit.SelectedItem = dtUnits.Rows[0].ItemArray[24];
                            cmbAirOnTemperatureUnit.SelectedItem = dtUnits.Rows[0].ItemArray[22];
                        }
                        else
                            if (Properties.Settings.Default.Unit == 1)
                            {
                                // The second-row variant for the empty-form path, identical apart
                                // from the Unit row index and the style variable.
                                dgvOperatingPointData.Rows.Clear();
                                dgvOperatingPointData.RowCount = 21;
                                dgvOperatingPointData.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                                dgvOperatingPointData.Rows[0].Cells[0].Value = "  Heat Rejection";
                                dgvOperatingPointData.Rows[2].Cells[0].Value = "  COOLING AIR";
                                DataGridViewCellStyle style6 = new DataGridViewCellStyle();
                                style6.Font = new System.Drawing.Font(dgvOperatingPointData.Font, FontStyle.Bold);
                                // style6 is the bold style for every header row in this variant.
                                dgvOperatingPointData.Rows[2].DefaultCellStyle = style6;
                                dgvOperatingPointData.Rows[3].Cells[0].Value = "  Air-On Temperature";
                                dgvOperatingPointData.Rows[4].Cells[0].Value = "  Air-Off Temperature";
                                dgvOperatingPointData.Rows[5].Cells[0].Value = "  ΔT";
                                dgvOperatingPointData.Rows[6].Cells[0].Value = "  Velocity";
                                dgvOperatingPointData.Rows[7].Cells[0].Value = "  Volumetric Flow Rate";
                                dgvOperatingPointData.Rows[8].Cells[0].Value = "  Mass Flow Rate";
                                dgvOperatingPointData.Rows[9].Cells[0].Value = "  Reynolds Number";
                                dgvOperatingPointData.Rows[10].Cells[0].Value = "  Pressure Drop";
                                dgvOperatingPointData.Rows[12].Cells[0].Value = "  COOLANT";
                                DataGridViewCellStyle style7 = new DataGridViewCellStyle();
                                style6.Font = new System.Drawing.Font(dgvOperatingPointData.Font, FontStyle.Bold);
                                dgvOperatingPointData.Rows[12].DefaultCellStyle = style6;
                                dgvOperatingPointData.Rows[13].Cells[0].Value = "  Inlet Temperature";
                                dgvOperatingPointData.Rows[14].Cells[0].Value = "  Outlet Temperature";
                                dgvOperatingPointData.Rows[15].Cells[0].Value = "  ΔT";
                                dgvOperatingPointData.Rows[16].Cells[0].Value = "  Velocity";
                                dgvOperatingPointData.Rows[17].Cells[0].Value = "  Volumetric Flow Rate";
                                dgvOperatingPointData.Rows[18].Cells[0].Value = "  Mass Flow Rate";
                                dgvOperatingPointData.Rows[19].Cells[0].Value = "  Reynolds Number";
                                dgvOperatingPointData.Rows[20].Cells[0].Value = "  Pressure Drop";
                                // Operating point units read the second Unit row.
                                dgvOperatingPointData.Rows[0].Cells[2].Value = dtUnits.Rows[1].ItemArray[34];
                                dgvOperatingPointData.Rows[3].Cells[2].Value = dtUnits.Rows[1].ItemArray[22];
                                dgvOperatingPointData.Rows[4].Cells[2].Value = dtUnits.Rows[1].ItemArray[22];
                                dgvOperatingPointData.Rows[5].Cells[2].Value = dtUnits.Rows[1].ItemArray[22];
                                dgvOperatingPointData.Rows[6].Cells[2].Value = dtUnits.Rows[1].ItemArray[28];
                                dgvOperatingPointData.Rows[7].Cells[2].Value = dtUnits.Rows[1].ItemArray[30];
                                dgvOperatingPointData.Rows[8].Cells[2].Value = dtUnits.Rows[1].ItemArray[32];
                                dgvOperatingPointData.Rows[9].Cells[2].Value = "";
                                dgvOperatingPointData.Rows[10].Cells[2].Value = dtUnits.Rows[1].ItemArray[26];
                                dgvOperatingPointData.Rows[13].Cells[2].Value = dtUnits.Rows[1].ItemArray[10];
                                dgvOperatingPointData.Rows[14].Cells[2].Value = dtUnits.Rows[1].ItemArray[10];
                                dgvOperatingPointData.Rows[15].Cells[2].Value = dtUnits.Rows[1].ItemArray[10];
                                dgvOperatingPointData.Rows[16].Cells[2].Value = dtUnits.Rows[1].ItemArray[16];
                                dgvOperatingPointData.Rows[17].Cells[2].Value = dtUnits.Rows[1].ItemArray[18];
                                dgvOperatingPointData.Rows[18].Cells[2].Value = dtUnits.Rows[1].ItemArray[20];
                                dgvOperatingPointData.Rows[19].Cells[2].Value = "";
                                dgvOperatingPointData.Rows[20].Cells[2].Value = dtUnits.Rows[1].ItemArray[14];
                                // The geometry grid is rebuilt from empty in the second-row
                                // variant.
                                dgvGeometryData.Rows.Clear();
                                dgvGeometryData.RowCount = 15;
                                dgvGeometryData.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                                dgvGeometryData.Rows[0].Cells[0].Value = "  CORE DIMENSIONS";
                                DataGridViewCellStyle style8 = new DataGridViewCellStyle();
                                style8.Font = new System.Drawing.Font(dgvGeometryData.Font, FontStyle.Bold);
                                dgvGeometryData.Rows[0].DefaultCellStyle = style6;
                                dgvGeometryData.Rows[1].Cells[0].Value = "  Core Height";
                                dgvGeometryData.Rows[2].Cells[0].Value = "  Core Width (Calculated)";
                                dgvGeometryData.Rows[3].Cells[0].Value = "  Core Depth";
                                dgvGeometryData.Rows[4].Cells[0].Value = "  Number of Tube Rows";
                                dgvGeometryData.Rows[5].Cells[0].Value = "  Number of Passes";
                                dgvGeometryData.Rows[7].Cells[0].Value = "  CALCULATED CORE DATA";
                                DataGridViewCellStyle style9 = new DataGridViewCellStyle();
                                style9.Font = new System.Drawing.Font(dgvGeometryData.Font, FontStyle.Bold);
                                dgvGeometryData.Rows[7].DefaultCellStyle = style6;
                                dgvGeometryData.Rows[8].Cells[0].Value = "  Number of Tubes";
                                dgvGeometryData.Rows[9].Cells[0].Value = "  Number of Fins";
                                dgvGeometryData.Rows[10].Cells[0].Value = "  Core Frontal Area";
                                dgvGeometryData.Rows[11].Cells[0].Value = "  Mass of Tubes";
                                dgvGeometryData.Rows[12].Cells[0].Value = "  Mass of Fins";
                                dgvGeometryData.Rows[13].Cells[0].Value = "  Core Mass";
                                dgvGeometryData.Rows[14].Cells[0].Value = "  Coolant Volume";
                                dgvGeometryData.Rows[0].Cells[2].Value = "";
                                // Length rows read column 2 of the second row.
                                dgvGeometryData.Rows[1].Cells[2].Value = dtUnits.Rows[1].ItemArray[2];
                                dgvGeometryData.Rows[2].Cells[2].Value = dtUnits.Rows[1].ItemArray[2];
                                dgvGeometryData.Rows[3].Cells[2].Value = dtUnits.Rows[1].ItemArray[2];
                                dgvGeometryData.Rows[4].Cells[2].Value = "";
                                dgvGeometryData.Rows[5].Cells[2].Value = "";
                                dgvGeometryData.Rows[6].Cells[2].Value = "";
                                dgvGeometryData.Rows[7].Cells[2].Value = "";
                                dgvGeometryData.Rows[8].Cells[2].Value = "";
                                dgvGeometryData.Rows[9].Cells[2].Value = "";
                                dgvGeometryData.Rows[10].Cells[2].Value = dtUnits.Rows[1].ItemArray[4];
                                dgvGeometryData.Rows[11].Cells[2].Value = dtUnits.Rows[1].ItemArray[6];
                                dgvGeometryData.Rows[12].Cells[2].Value = dtUnits.Rows[1].ItemArray[6];
                                dgvGeometryData.Rows[13].Cells[2].Value = dtUnits.Rows[1].ItemArray[6];
                                dgvGeometryData.Rows[14].Cells[2].Value = dtUnits.Rows[1].ItemArray[8];
                                // The results grid is cleared and regrown to 150 rows.
                                dgvData.Rows.Clear();
                                dgvData.RowCount = 150;
                                // Header units come from the second Unit row.
                                dgvData.Columns[0].HeaderText = "Cooling Air Vel." + "\r" + "\n" + "(" + dtUnits.Rows[1].ItemArray[28] + ")";
                                dgvData.Columns[1].HeaderText = "Cooling Air Vol. Flow Rate" + "\r" + "\n" + "(" + dtUnits.Rows[1].ItemArray[30] + ")";
                                dgvData.Columns[2].HeaderText = "Cooling Air Mass Flow Rate" + "\r" + "\n" + "(" + dtUnits.Rows[1].ItemArray[32] + ")";
                                dgvData.Columns[3].HeaderText = "Heat Rej." + "\r" + "\n" + "(" + dtUnits.Rows[1].ItemArray[34] + ")";
                                dgvData.Columns[4].HeaderText = "Cooling Air-Off Temp." + "\r" + "\n" + "(" + dtUnits.Rows[1].ItemArray[22] + ")";
                                dgvData.Columns[5].HeaderText = "Cooling Air Press. Drop" + "\r" + "\n" + "(" + dtUnits.Rows[1].ItemArray[26] + ")";
                                dgvData.Columns[6].HeaderText = "Cooling Air Reynolds No.";
                                dgvData.Columns[7].HeaderText = "Coolant Outlet Temp." + "\r" + "\n" + "(" + dtUnits.Rows[1].ItemArray[10] + ")";
                                dgvData.Columns[8].HeaderText = "Coolant Press. Drop" + "\r" + "\n" + "(" + dtUnits.Rows[1].ItemArray[14] + ")";
                                dgvData.Columns[9].HeaderText = "Coolant Reynolds No.";
                                // Default selections come from the second Unit row.
                                cmbCoreHeightUnit.SelectedItem = dtUnits.Rows[1].ItemArray[2];
                                cmbCoreWidthUnit.SelectedItem = dtUnits.Rows[1].ItemArray[2];
                                cmbCoolantInletTemperatureUnit.SelectedItem = dtUnits.Rows[1].ItemArray[10];
                                if (cmbCoolantFlowRateType.SelectedIndex == 0)
                                {
                                    cmbCoolantVolumetricFlowRateUnit.SelectedItem = dtUnits.Rows[1].ItemArray[18];
                                }
                                else
                                    if (cmbCoolantFlowRateType.SelectedIndex == 1)
                                    {
                                        cmbCoolantMassFlowRateUnit.SelectedItem = dtUnits.Rows[1].ItemArray[20];
                                    }
                                // The ambient pressure default reads column 24 of the second row.
                                cmbAmbientPressureUnit.SelectedItem = dtUnits.Rows[1].ItemArray[24];
                                cmbAirOnTemperatureUnit.SelectedItem = dtUnits.Rows[1].ItemArray[22];
                            }
                    }
                    // cnn4 is closed once the empty-form reset has finished its Unit setup.
                    cnn4.Close();
                }
                // The empty-form path also ends by closing the form, the same end as the Yes and
                // No paths.
                this.Close();
            }
        }
    }
}
