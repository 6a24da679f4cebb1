/*
 * Handles the Save button on the Home form by writing the current project into the Project table
 * of a SQL Server Compact database. The content of txtOldProjectName picks the path: blank inserts
 * a new row, filled updates the row stored under that old name and can rename it. Each path first
 * refuses a blank new name. It then sets the DataDirectory value to the user's application-data
 * folder and opens the connection named CS from the application configuration. It checks the new
 * name against existing projects and binds every field from the form's text boxes, combo boxes and
 * radio buttons as a named parameter. After a successful write, txtOldProjectName takes the new
 * name, so the next click updates that same row instead of inserting another.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Configuration;
/* Libraries: */
using AirProperties;
using CoolantProperties;
using Units;
using Radiator;

namespace Ixbeto
{
    public partial class Home : Form
    {
        /// <summary>
        /// The two branches give the same responses: PR-01 for a blank new name, PR-02 for a name
        /// that is already taken, and one confirmation message after a successful write.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // IsNullOrWhiteSpace treats null, empty and whitespace-only text alike, so any of
            // these in the old-name box selects the insert path. Otherwise the update path uses
            // the old name to find the stored row.
            if (string.IsNullOrWhiteSpace(txtOldProjectName.Text))
            {
                // Whitespace-only names are refused as well as empty ones, so such a name never
                // reaches the database as a project key.
                if (string.IsNullOrWhiteSpace(txtNewProjectName.Text))
                {
                    MessageBox.Show("Please enter a Project Name.", "Error Code: PR-01", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // If the CS connection string contains the |DataDirectory| token, ADO.NET
                    // resolves it from this AppDomain value. The value is set before the
                    // connection is created, and here it is the current user's roaming
                    // application-data folder.
                    AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));

                    // ConnectionStrings["CS"] returns null when the configuration file has no
                    // entry of that name, and reading ConnectionString from it then throws a
                    // NullReferenceException before any database work happens.
                    SqlCeConnection myConn = new SqlCeConnection(System.Configuration.ConfigurationManager.ConnectionStrings["CS"].ConnectionString);

                    myConn.Open();

                    // The name is sent as a parameter, so an apostrophe in a project name travels
                    // as data instead of closing a string literal in the SQL text.
                    SqlCeCommand cmdQuery = new SqlCeCommand("SELECT * FROM [Project] where ProjectName = @ProjectName", myConn);
                    cmdQuery.Parameters.AddWithValue("@ProjectName", txtNewProjectName.Text);

                    // ExecuteScalar gives the first column of the first matching row, or null when
                    // no row matches, and Convert.ToInt32(null) returns 0. A result of 0 is
                    // therefore read as the name being free.
                    int count = Convert.ToInt32(cmdQuery.ExecuteScalar());

                    // The update path below runs the same check, leaving out the project's own row.
                    if (count == 0)
                    {

                        // The column list and the VALUES list pair up by position. Adding a column
                        // means adding it to both lists and binding a parameter of the same name
                        // below.
                        SqlCeCommand command = new SqlCeCommand(
                        "INSERT INTO [Project](ProjectName, " +
                        "Notes, " +
                        "CoreHeight, " +
                        "CoreHeightUnit, " +
                        "CoreWidth, " +
                        "CoreWidthUnit, " +
                        "NumberOfPasses, " +
                        "Core, " +
                        "CoolantFluid, " +
                        "CoolantInletTemperature, " +
                        "CoolantInletTemperatureUnit, " +
                        "CoolantFlowRateType, " +
                        "CoolantFlowRate, " +
                        "CoolantFlowRateUnit, " +
                        "AmbientPressure, " +
                        "AmbientPressureUnit, " +
                        "CoolingAirOnTemperature, " +
                        "CoolingAirOnTemperatureUnit, " +
                        "CalculateOperatingPoint, " +
                        "OperatingPointType, " +
                        "OperatingPoint, " +
                        "OperatingPointUnit) " +
                        "VALUES(@ProjectName, " +
                        "@Notes, " +
                        "@CoreHeight, " +
                        "@CoreHeightUnit, " +
                        "@CoreWidth, " +
                        "@CoreWidthUnit, " +
                        "@NumberOfPasses, " +
                        "@Core, " +
                        "@CoolantFluid, " +
                        "@CoolantInletTemperature, " +
                        "@CoolantInletTemperatureUnit, " +
                        "@CoolantFlowRateType, " +
                        "@CoolantFlowRate, " +
                        "@CoolantFlowRateUnit, " +
                        "@AmbientPressure, " +
                        "@AmbientPressureUnit, " +
                        "@CoolingAirOnTemperature, " +
                        "@CoolingAirOnTemperatureUnit, " +
                        "@CalculateOperatingPoint, " +
                        "@OperatingPointType, " +
                        "@OperatingPoint, " +
                        "@OperatingPointUnit)", myConn);

                        command.Parameters.AddWithValue("@ProjectName", txtNewProjectName.Text);
                        command.Parameters.AddWithValue("@Notes", txtNotes.Text);
                        // Numeric inputs such as core height, core width, temperatures, flow rate
                        // and pressure are bound as the text box strings, with no parsing or range
                        // checks in this handler.
                        command.Parameters.AddWithValue("@CoreHeight", txtCoreHeight.Text);
                        // GetItemText stores the text shown for the selected unit, not its index,
                        // so saved rows hold labels exactly as the combo box displays them.
                        command.Parameters.AddWithValue("@CoreHeightUnit", cmbCoreHeightUnit.GetItemText(cmbCoreHeightUnit.SelectedItem));
                        command.Parameters.AddWithValue("@CoreWidth", txtCoreWidth.Text);
                        command.Parameters.AddWithValue("@CoreWidthUnit", cmbCoreWidthUnit.GetItemText(cmbCoreWidthUnit.SelectedItem));
                        command.Parameters.AddWithValue("@NumberOfPasses", cmbNumberOfPasses.GetItemText(cmbNumberOfPasses.SelectedItem));
                        command.Parameters.AddWithValue("@Core", cmbCore.GetItemText(cmbCore.SelectedItem));
                        command.Parameters.AddWithValue("@CoolantFluid", cmbCoolantFluid.GetItemText(cmbCoolantFluid.SelectedItem));
                        command.Parameters.AddWithValue("@CoolantInletTemperature", txtCoolantInletTemperature.Text);
                        command.Parameters.AddWithValue("@CoolantInletTemperatureUnit", cmbCoolantInletTemperatureUnit.GetItemText(cmbCoolantInletTemperatureUnit.SelectedItem));
                        command.Parameters.AddWithValue("@CoolantFlowRateType", cmbCoolantFlowRateType.GetItemText(cmbCoolantFlowRateType.SelectedItem));
                        command.Parameters.AddWithValue("@CoolantFlowRate", txtCoolantFlowRate.Text);

                        // Only the unit list that matches the flow-rate type is stored. Index 0
                        // reads the volumetric unit list, index 1 reads the mass unit list, and
                        // the selection in the other list is ignored.
                        if (cmbCoolantFlowRateType.SelectedIndex == 0)
                        {
                            command.Parameters.AddWithValue("@CoolantFlowRateUnit", cmbCoolantVolumetricFlowRateUnit.GetItemText(cmbCoolantVolumetricFlowRateUnit.SelectedItem));
                        }
                        else if (cmbCoolantFlowRateType.SelectedIndex == 1)
                        {
                            command.Parameters.AddWithValue("@CoolantFlowRateUnit", cmbCoolantMassFlowRateUnit.GetItemText(cmbCoolantMassFlowRateUnit.SelectedItem));
                        }

                        command.Parameters.AddWithValue("@AmbientPressure", txtAmbientPressure.Text);
                        command.Parameters.AddWithValue("@AmbientPressureUnit", cmbAmbientPressureUnit.GetItemText(cmbAmbientPressureUnit.SelectedItem));
                        command.Parameters.AddWithValue("@CoolingAirOnTemperature", txtAirOnTemperature.Text);
                        command.Parameters.AddWithValue("@CoolingAirOnTemperatureUnit", cmbAirOnTemperatureUnit.GetItemText(cmbAirOnTemperatureUnit.SelectedItem));

                        // The radio pair is stored as the text "NO" or "YES", and the No button is
                        // tested first.
                        if (rbOperatingPoint_No.Checked == true)
                        {
                            command.Parameters.AddWithValue("@CalculateOperatingPoint", "NO");
                        }
                        else if (rbOperatingPoint_Yes.Checked == true)
                        {
                            command.Parameters.AddWithValue("@CalculateOperatingPoint", "YES");
                        }

                        // The type is saved as its displayed text, and its index below decides
                        // which unit combo box supplies OperatingPointUnit.
                        command.Parameters.AddWithValue("@OperatingPointType", cmbOperatingPoint.GetItemText(cmbOperatingPoint.SelectedItem));
                        command.Parameters.AddWithValue("@OperatingPoint", txtOperatingPoint.Text);

                        // Each operating-point type reads its own unit combo box. With nothing
                        // selected (index -1), the literal "NOT SELECTED" is stored, and index 3
                        // stores an empty string without reading any list. For example, index 4
                        // stores the selected text of the cooling-air-off temperature list.
                        if (cmbOperatingPoint.SelectedIndex == -1)
                        {
                            command.Parameters.AddWithValue("@OperatingPointUnit", "NOT SELECTED");
                        }
                        else if (cmbOperatingPoint.SelectedIndex == 0)
                        {
                            command.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_Velocity.GetItemText(cmbOperatingPoint_CoolingAir_Velocity.SelectedItem));
                        }
                        else if (cmbOperatingPoint.SelectedIndex == 1)
                        {
                            command.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_VolumetricFlowRate.GetItemText(cmbOperatingPoint_CoolingAir_VolumetricFlowRate.SelectedItem));
                        }
                        else if (cmbOperatingPoint.SelectedIndex == 2)
                        {
                            command.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_MassFlowRate.GetItemText(cmbOperatingPoint_CoolingAir_MassFlowRate.SelectedItem));
                        }
                        else if (cmbOperatingPoint.SelectedIndex == 3)
                        {
                            command.Parameters.AddWithValue("@OperatingPointUnit", "");
                        }
                        else if (cmbOperatingPoint.SelectedIndex == 4)
                        {
                            command.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAirOffTemperature.GetItemText(cmbOperatingPoint_CoolingAirOffTemperature.SelectedItem));
                        }
                        else if (cmbOperatingPoint.SelectedIndex == 5)
                        {
                            command.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_PressureDrop.GetItemText(cmbOperatingPoint_CoolingAir_PressureDrop.SelectedItem));
                        }
                        else if (cmbOperatingPoint.SelectedIndex == 6)
                        {
                            command.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_HeatRejection.GetItemText(cmbOperatingPoint_HeatRejection.SelectedItem));
                        }
                        else if (cmbOperatingPoint.SelectedIndex == 7)
                        {
                            command.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolantOutletTemperature.GetItemText(cmbOperatingPoint_CoolantOutletTemperature.SelectedItem));
                        }

                        // Runs the insert on the connection opened above, so a row now exists
                        // whose ProjectName is the text of txtNewProjectName.
                        command.ExecuteNonQuery();

                        // Copying the new name into the old-name box sends later clicks down the
                        // update path, whose WHERE clause then finds this row by that name.
                        txtOldProjectName.Text = txtNewProjectName.Text;
                        MessageBox.Show("Project has been saved.", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // The name is already in use, so nothing is inserted and the form's fields
                        // stay as typed.
                        MessageBox.Show("Project Name already exists in the Library.", "Error Code: PR-02", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // The connection is closed here because the return skips the Close call
                        // that follows the if-else.
                        myConn.Close();
                        return;
                    }

                    myConn.Close();
                }
            }
            else
            {
                // Reached with a non-blank old name. The old name identifies the stored row to
                // overwrite, and a different new name renames that row.
                if (string.IsNullOrWhiteSpace(txtOldProjectName.Text) == false)
                {
                    if (string.IsNullOrWhiteSpace(txtNewProjectName.Text))
                    {
                        MessageBox.Show("Please enter a Project Name.", "Error PR-01", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        // Same data-directory and connection setup as the insert path; each path
                        // creates, opens and closes its own connection.
                        AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));

                        SqlCeConnection myConn = new SqlCeConnection(System.Configuration.ConfigurationManager.ConnectionStrings["CS"].ConnectionString);

                        myConn.Open();

                        // A new name that another project already has is refused, as on the insert path.
                        SqlCeCommand cmdQuery = new SqlCeCommand("SELECT * FROM [Project] where ProjectName = @ProjectName AND ProjectName <> @UpdatedProjectName", myConn);
                        cmdQuery.Parameters.AddWithValue("@ProjectName", txtNewProjectName.Text);
                        cmdQuery.Parameters.AddWithValue("@UpdatedProjectName", txtOldProjectName.Text);
                        // Leaving out the old name lets a project keep its own name. With old "A"
                        // and new "A", the query excludes A, finds no row, gets null and therefore
                        // 0, and continues. With old "A" and new "B" while a row "B" exists, that
                        // row is returned instead.
                        if (Convert.ToInt32(cmdQuery.ExecuteScalar()) != 0)
                        {
                            MessageBox.Show("Project Name already exists in the Library.", "Error Code: PR-02", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // Closed before returning, because a name clash ends the click without
                            // any update.
                            myConn.Close();
                            return;
                        }

                        // Every column is overwritten, ProjectName included, so editing the name
                        // box renames the stored row. The WHERE clause still finds the row by the
                        // old name bound to @UpdatedProjectName.
                        SqlCeCommand command = new SqlCeCommand(
                        "UPDATE [Project] SET " +
                        "ProjectName = @ProjectName, " +
                        "Notes = @Notes, " +
                        "CoreHeight = @CoreHeight, " +
                        "CoreHeightUnit = @CoreHeightUnit, " +
                        "CoreWidth = @CoreWidth, " +
                        "CoreWidthUnit = @CoreWidthUnit, " +
                        "NumberOfPasses = @NumberOfPasses, " +
                        "Core = @Core, " +
                        "CoolantFluid = @CoolantFluid, " +
                        "CoolantInletTemperature = @CoolantInletTemperature, " +
                        "CoolantInletTemperatureUnit = @CoolantInletTemperatureUnit, " +
                        "CoolantFlowRateType = @CoolantFlowRateType, " +
                        "CoolantFlowRate = @CoolantFlowRate, " +
                        "CoolantFlowRateUnit = @CoolantFlowRateUnit, " +
                        "AmbientPressure = @AmbientPressure, " +
                        "AmbientPressureUnit = @AmbientPressureUnit, " +
                        "CoolingAirOnTemperature = @CoolingAirOnTemperature, " +
                        "CoolingAirOnTemperatureUnit = @CoolingAirOnTemperatureUnit, " +
                        "CalculateOperatingPoint = @CalculateOperatingPoint, " +
                        "OperatingPointType = @OperatingPointType, " +
                        "OperatingPoint = @OperatingPoint, " +
                        "OperatingPointUnit = @OperatingPointUnit " +
                        "WHERE ProjectName = @UpdatedProjectName", myConn);

                        // @UpdatedProjectName carries the old name and @ProjectName the new one.
                        // Swapping them would look the row up by the new name and write the old
                        // name back.
                        command.Parameters.AddWithValue("@UpdatedProjectName", txtOldProjectName.Text);
                        command.Parameters.AddWithValue("@ProjectName", txtNewProjectName.Text);
                        command.Parameters.AddWithValue("@Notes", txtNotes.Text);
                        // As on the insert path, measurements are bound as unparsed text box
                        // strings.
                        command.Parameters.AddWithValue("@CoreHeight", txtCoreHeight.Text);
                        command.Parameters.AddWithValue("@CoreHeightUnit", cmbCoreHeightUnit.GetItemText(cmbCoreHeightUnit.SelectedItem));
                        command.Parameters.AddWithValue("@CoreWidth", txtCoreWidth.Text);
                        command.Parameters.AddWithValue("@CoreWidthUnit", cmbCoreWidthUnit.GetItemText(cmbCoreWidthUnit.SelectedItem));
                        command.Parameters.AddWithValue("@NumberOfPasses", cmbNumberOfPasses.GetItemText(cmbNumberOfPasses.SelectedItem));
                        command.Parameters.AddWithValue("@Core", cmbCore.GetItemText(cmbCore.SelectedItem));
                        command.Parameters.AddWithValue("@CoolantFluid", cmbCoolantFluid.GetItemText(cmbCoolantFluid.SelectedItem));
                        command.Parameters.AddWithValue("@CoolantInletTemperature", txtCoolantInletTemperature.Text);
                        command.Parameters.AddWithValue("@CoolantInletTemperatureUnit", cmbCoolantInletTemperatureUnit.GetItemText(cmbCoolantInletTemperatureUnit.SelectedItem));
                        command.Parameters.AddWithValue("@CoolantFlowRateType", cmbCoolantFlowRateType.GetItemText(cmbCoolantFlowRateType.SelectedItem));
                        command.Parameters.AddWithValue("@CoolantFlowRate", txtCoolantFlowRate.Text);

                        // The flow-rate unit choice and the operating-point unit choice below
                        // match the insert path case for case. A change to one path needs the same
                        // change in the other so that inserted and updated rows are stored alike.
                        if (cmbCoolantFlowRateType.SelectedIndex == 0)
                        {
                            command.Parameters.AddWithValue("@CoolantFlowRateUnit", cmbCoolantVolumetricFlowRateUnit.GetItemText(cmbCoolantVolumetricFlowRateUnit.SelectedItem));
                        }
                        else if (cmbCoolantFlowRateType.SelectedIndex == 1)
                        {
                            command.Parameters.AddWithValue("@CoolantFlowRateUnit", cmbCoolantMassFlowRateUnit.GetItemText(cmbCoolantMassFlowRateUnit.SelectedItem));
                        }

                        command.Parameters.AddWithValue("@AmbientPressure", txtAmbientPressure.Text);
                        command.Parameters.AddWithValue("@AmbientPressureUnit", cmbAmbientPressureUnit.GetItemText(cmbAmbientPressureUnit.SelectedItem));
                        command.Parameters.AddWithValue("@CoolingAirOnTemperature", txtAirOnTemperature.Text);
                        command.Parameters.AddWithValue("@CoolingAirOnTemperatureUnit", cmbAirOnTemperatureUnit.GetItemText(cmbAirOnTemperatureUnit.SelectedItem));

                        // Stores "NO" or "YES" from the radio pair, tested in the same order as on
                        // insert.
                        if (rbOperatingPoint_No.Checked == true)
                        {
                            command.Parameters.AddWithValue("@CalculateOperatingPoint", "NO");
                        }
                        else if (rbOperatingPoint_Yes.Checked == true)
                        {
                            command.Parameters.AddWithValue("@CalculateOperatingPoint", "YES");
                        }

                        command.Parameters.AddWithValue("@OperatingPointType", cmbOperatingPoint.GetItemText(cmbOperatingPoint.SelectedItem));
                        command.Parameters.AddWithValue("@OperatingPoint", txtOperatingPoint.Text);

                        // Same index-to-list mapping as on insert: -1 stores "NOT SELECTED", 3
                        // stores an empty string, and every other index from 0 to 7 reads its own
                        // unit combo box.
                        if (cmbOperatingPoint.SelectedIndex == -1)
                        {
                            command.Parameters.AddWithValue("@OperatingPointUnit", "NOT SELECTED");
                        }
                        else if (cmbOperatingPoint.SelectedIndex == 0)
                        {
                            command.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_Velocity.GetItemText(cmbOperatingPoint_CoolingAir_Velocity.SelectedItem));
                        }
                        else if (cmbOperatingPoint.SelectedIndex == 1)
                        {
                            command.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_VolumetricFlowRate.GetItemText(cmbOperatingPoint_CoolingAir_VolumetricFlowRate.SelectedItem));
                        }
                        else if (cmbOperatingPoint.SelectedIndex == 2)
                        {
                            command.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_MassFlowRate.GetItemText(cmbOperatingPoint_CoolingAir_MassFlowRate.SelectedItem));
                        }
                        else if (cmbOperatingPoint.SelectedIndex == 3)
                        {
                            command.Parameters.AddWithValue("@OperatingPointUnit", "");
                        }
                        else if (cmbOperatingPoint.SelectedIndex == 4)
                        {
                            command.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAirOffTemperature.GetItemText(cmbOperatingPoint_CoolingAirOffTemperature.SelectedItem));
                        }
                        else if (cmbOperatingPoint.SelectedIndex == 5)
                        {
                            command.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolingAir_PressureDrop.GetItemText(cmbOperatingPoint_CoolingAir_PressureDrop.SelectedItem));
                        }
                        else if (cmbOperatingPoint.SelectedIndex == 6)
                        {
                            command.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_HeatRejection.GetItemText(cmbOperatingPoint_HeatRejection.SelectedItem));
                        }
                        else if (cmbOperatingPoint.SelectedIndex == 7)
                        {
                            command.Parameters.AddWithValue("@OperatingPointUnit", cmbOperatingPoint_CoolantOutletTemperature.GetItemText(cmbOperatingPoint_CoolantOutletTemperature.SelectedItem));
                        }

                        // Updates the row whose ProjectName equals the old name. If no such row
                        // exists, the statement changes zero rows without raising an error.
                        command.ExecuteNonQuery();

                        // Keeps the old-name box in step with the possibly renamed row, so the
                        // next save's WHERE clause matches it.
                        txtOldProjectName.Text = txtNewProjectName.Text;
                        MessageBox.Show("Project has been saved.", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // On this path the connection is closed only after a write; the clash
                        // branch above closes it before returning.
                        myConn.Close();
                    }
                }
            }
        }
    }
}
