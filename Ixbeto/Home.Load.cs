/*
 * Prepares the main form when it loads. It first resets the design-input combo boxes to their
 * starting choices and clears and disables the operating-point controls. It then opens the SQL
 * Server Compact database named by the CS connection string three times in turn, each time on a
 * fresh connection that is closed before the next one opens. The first pass fills cmbCore from the
 * Core table. The second reads the Unit table, picks row 0 or row 1 by the Unit setting, and uses
 * that row to write labels, unit texts and column headers into the three grids and to preselect
 * the unit combos. The third reads the LicenceKey table to set the trial label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Configuration;
using System.Data;
using System.Data.SqlServerCe;
using Radiator;
using Units;
using AirProperties;
using Ixbeto;


namespace Ixbeto
{
    public partial class Home : Form
    {
        /// <summary>
        /// Load handler for the form. It expects the Core, Unit and LicenceKey tables to exist with
        /// the rows it indexes; any exception from a query or an out-of-range row index leaves the
        /// handler and skips the steps after it.
        /// </summary>
        private void Home_Load(object sender, EventArgs e)
        {

            // Starting selections are the first pass count, the second coolant fluid, the first
            // flow-rate type and the first cooling-air fluid. The flow-rate type chosen here is
            // the one the unit preselection further down tests.
            cmbNumberOfPasses.SelectedIndex = 0;
            cmbCoolantFluid.SelectedIndex = 1;
            cmbCoolantFlowRateType.SelectedIndex = 0;
            cmbCoolingAirFluid.SelectedIndex = 0;

            // Sets the Core setting back to 0 and clears the operating-point selector and its
            // text, so no core or operating point from earlier use shows on the fresh screen.
            Properties.Settings.Default.Core = 0;
            cmbOperatingPoint.SelectedIndex = -1;
            txtOperatingPoint.Text = "";

            // A SelectedIndex of -1 leaves each operating-point criterion combo with no item
            // chosen.
            cmbOperatingPoint_CoolingAir_Velocity.SelectedIndex = -1;
            cmbOperatingPoint_CoolingAir_VolumetricFlowRate.SelectedIndex = -1;
            cmbOperatingPoint_CoolingAir_MassFlowRate.SelectedIndex = -1;
            cmbOperatingPoint_CoolingAirOffTemperature.SelectedIndex = -1;
            cmbOperatingPoint_CoolingAir_PressureDrop.SelectedIndex = -1;

            cmbOperatingPoint_HeatRejection.SelectedIndex = -1;
            cmbOperatingPoint_CoolantOutletTemperature.SelectedIndex = -1;

            // The operating-point selector, its text box and all seven criterion combos start
            // disabled; this method never enables them.
            cmbOperatingPoint.Enabled = false;
            txtOperatingPoint.Enabled = false;

            cmbOperatingPoint_CoolingAir_Velocity.Enabled = false;
            cmbOperatingPoint_CoolingAir_VolumetricFlowRate.Enabled = false;
            cmbOperatingPoint_CoolingAir_MassFlowRate.Enabled = false;
            cmbOperatingPoint_CoolingAirOffTemperature.Enabled = false;
            cmbOperatingPoint_CoolingAir_PressureDrop.Enabled = false;
            cmbOperatingPoint_HeatRejection.Enabled = false;
            cmbOperatingPoint_CoolantOutletTemperature.Enabled = false;


            // Points the DataDirectory app-domain value at the user's roaming application-data
            // folder, so a |DataDirectory| token in the CS connection string resolves there. The
            // same value is set again before each later connection.
            AppDomain.CurrentDomain.SetData("DataDirectory", System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
            SqlCeConnection conn = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
            conn.Open();

            // Selects every column of every Core row; only the value at index 1 of each row is
            // used below.
            SqlCeCommand cmd = new SqlCeCommand("SELECT * FROM [Core]", conn);

            // The adapter fills dt from the same command while the connection is already open, so
            // the connection stays open for the reader that follows.
            SqlCeDataAdapter da = new SqlCeDataAdapter();
            da.SelectCommand = cmd;
            DataTable dt = new DataTable();
            da.Fill(dt);

            // Runs the Core query a second time, now as a forward-only reader.
            SqlCeDataReader reader = cmd.ExecuteReader();

            // Each Core row appends one string item to cmbCore in the order the reader returns
            // them; the combo is not cleared first, so any items it already holds stay ahead of
            // them.
            while (reader.Read())
            {
                cmbCore.Items.Add(reader[1].ToString());
            }

            // Closes the Core connection before the Unit pass opens its own.
            conn.Close();



            AppDomain.CurrentDomain.SetData("DataDirectory", System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
            SqlCeConnection conn1 = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
            conn1.Open();
            // dt1 holds the Unit table, and each row supplies the unit texts for one unit set. The
            // Unit setting chooses row 0 or row 1, so the table needs at least one more row than
            // the chosen index.
            SqlCeCommand cmd1 = new SqlCeCommand("SELECT * FROM [Unit]", conn1);

            SqlCeDataAdapter da1 = new SqlCeDataAdapter();
            da1.SelectCommand = cmd1;
            DataTable dt1 = new DataTable();
            da1.Fill(dt1);


            // Unit setting 0 reads row 0 of dt1. Both branches run the same steps and differ only
            // in the row index. A Unit value other than 0 or 1 skips all grid and combo setup,
            // leaving them as they were.
            if (Properties.Settings.Default.Unit == 0)
            {

                // Clearing first and then setting RowCount to 21 gives empty rows 0 to 20, which
                // the assignments below index directly; a smaller count would make those indexes
                // throw.
                this.dgvOperatingPointData.Rows.Clear();
                this.dgvOperatingPointData.RowCount = 21;

                this.dgvOperatingPointData.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                // Column 0 holds the row labels and column 2 the unit text. Rows 1 and 11 stay
                // blank as spacers, and rows 2 and 12 are section headers.
                this.dgvOperatingPointData.Rows[0].Cells[0].Value = "  Heat Rejection";
                this.dgvOperatingPointData.Rows[2].Cells[0].Value = "  COOLING AIR";
                // One bold style built from the grid's font is assigned as the default style of
                // each section-header row.
                DataGridViewCellStyle style1 = new DataGridViewCellStyle();
                style1.Font = new Font(dgvOperatingPointData.Font, FontStyle.Bold);
                dgvOperatingPointData.Rows[2].DefaultCellStyle = style1;
                this.dgvOperatingPointData.Rows[3].Cells[0].Value = "  Air-On Temperature";
                this.dgvOperatingPointData.Rows[4].Cells[0].Value = "  Air-Off Temperature";
                this.dgvOperatingPointData.Rows[5].Cells[0].Value = "  ΔT";
                this.dgvOperatingPointData.Rows[6].Cells[0].Value = "  Velocity";
                this.dgvOperatingPointData.Rows[7].Cells[0].Value = "  Volumetric Flow Rate";
                this.dgvOperatingPointData.Rows[8].Cells[0].Value = "  Mass Flow Rate";
                this.dgvOperatingPointData.Rows[9].Cells[0].Value = "  Reynolds Number";
                this.dgvOperatingPointData.Rows[10].Cells[0].Value = "  Pressure Drop";

                this.dgvOperatingPointData.Rows[12].Cells[0].Value = "  COOLANT";
                DataGridViewCellStyle style2 = new DataGridViewCellStyle();
                style1.Font = new Font(dgvOperatingPointData.Font, FontStyle.Bold);
                dgvOperatingPointData.Rows[12].DefaultCellStyle = style1;
                this.dgvOperatingPointData.Rows[13].Cells[0].Value = "  Inlet Temperature";
                this.dgvOperatingPointData.Rows[14].Cells[0].Value = "  Outlet Temperature";
                this.dgvOperatingPointData.Rows[15].Cells[0].Value = "  ΔT";
                this.dgvOperatingPointData.Rows[16].Cells[0].Value = "  Velocity";
                this.dgvOperatingPointData.Rows[17].Cells[0].Value = "  Volumetric Flow Rate";
                this.dgvOperatingPointData.Rows[18].Cells[0].Value = "  Mass Flow Rate";
                this.dgvOperatingPointData.Rows[19].Cells[0].Value = "  Reynolds Number";
                this.dgvOperatingPointData.Rows[20].Cells[0].Value = "  Pressure Drop";


                // Each unit cell in column 2 takes the dt1 item at the index placed beside that
                // label. Rows 3 to 5 therefore share index 22 and rows 13 to 15 share index 10.
                // The two Reynolds number rows get an empty string.
                this.dgvOperatingPointData.Rows[0].Cells[2].Value = dt1.Rows[0].ItemArray[34];
                this.dgvOperatingPointData.Rows[3].Cells[2].Value = dt1.Rows[0].ItemArray[22];
                this.dgvOperatingPointData.Rows[4].Cells[2].Value = dt1.Rows[0].ItemArray[22];
                this.dgvOperatingPointData.Rows[5].Cells[2].Value = dt1.Rows[0].ItemArray[22];
                this.dgvOperatingPointData.Rows[6].Cells[2].Value = dt1.Rows[0].ItemArray[28];
                this.dgvOperatingPointData.Rows[7].Cells[2].Value = dt1.Rows[0].ItemArray[30];
                this.dgvOperatingPointData.Rows[8].Cells[2].Value = dt1.Rows[0].ItemArray[32];
                this.dgvOperatingPointData.Rows[9].Cells[2].Value = "";
                this.dgvOperatingPointData.Rows[10].Cells[2].Value = dt1.Rows[0].ItemArray[26];
                this.dgvOperatingPointData.Rows[13].Cells[2].Value = dt1.Rows[0].ItemArray[10];
                this.dgvOperatingPointData.Rows[14].Cells[2].Value = dt1.Rows[0].ItemArray[10];
                this.dgvOperatingPointData.Rows[15].Cells[2].Value = dt1.Rows[0].ItemArray[10];
                this.dgvOperatingPointData.Rows[16].Cells[2].Value = dt1.Rows[0].ItemArray[16];
                this.dgvOperatingPointData.Rows[17].Cells[2].Value = dt1.Rows[0].ItemArray[18];
                this.dgvOperatingPointData.Rows[18].Cells[2].Value = dt1.Rows[0].ItemArray[20];
                this.dgvOperatingPointData.Rows[19].Cells[2].Value = "";
                this.dgvOperatingPointData.Rows[20].Cells[2].Value = dt1.Rows[0].ItemArray[14];

                // Adding and Formatting Datagrid of Geometry

                this.dgvGeometryData.Rows.Clear();
                // The geometry grid gets 15 rows, with section headers at rows 0 and 7 and a blank
                // row 6 between the two sections.
                this.dgvGeometryData.RowCount = 15;

                this.dgvGeometryData.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                this.dgvGeometryData.Rows[0].Cells[0].Value = "  CORE DIMENSIONS";
                DataGridViewCellStyle style3 = new DataGridViewCellStyle();
                style3.Font = new Font(dgvGeometryData.Font, FontStyle.Bold);
                dgvGeometryData.Rows[0].DefaultCellStyle = style1;
                this.dgvGeometryData.Rows[1].Cells[0].Value = "  Core Height";
                this.dgvGeometryData.Rows[2].Cells[0].Value = "  Core Width (Calculated)";
                this.dgvGeometryData.Rows[3].Cells[0].Value = "  Core Depth";
                this.dgvGeometryData.Rows[4].Cells[0].Value = "  Number of Tube Rows";
                this.dgvGeometryData.Rows[5].Cells[0].Value = "  Number of Passes";

                this.dgvGeometryData.Rows[7].Cells[0].Value = "  CALCULATED CORE DATA";
                DataGridViewCellStyle style4 = new DataGridViewCellStyle();
                style4.Font = new Font(dgvGeometryData.Font, FontStyle.Bold);
                dgvGeometryData.Rows[7].DefaultCellStyle = style1;
                this.dgvGeometryData.Rows[8].Cells[0].Value = "  Number of Tubes";
                this.dgvGeometryData.Rows[9].Cells[0].Value = "  Number of Fins";
                this.dgvGeometryData.Rows[10].Cells[0].Value = "  Core Frontal Area";
                this.dgvGeometryData.Rows[11].Cells[0].Value = "  Mass of Tubes";
                this.dgvGeometryData.Rows[12].Cells[0].Value = "  Mass of Fins";
                this.dgvGeometryData.Rows[13].Cells[0].Value = "  Core Mass";
                this.dgvGeometryData.Rows[14].Cells[0].Value = "  Coolant Volume";

                // Rows 1 to 3 share unit index 2 and rows 11 to 13 share index 6, while row 10
                // uses index 4 and row 14 uses index 8. The count rows, such as tubes and fins,
                // along with the header and spacer rows, are set to empty strings.
                this.dgvGeometryData.Rows[0].Cells[2].Value = "";
                this.dgvGeometryData.Rows[1].Cells[2].Value = dt1.Rows[0].ItemArray[2];
                this.dgvGeometryData.Rows[2].Cells[2].Value = dt1.Rows[0].ItemArray[2];
                this.dgvGeometryData.Rows[3].Cells[2].Value = dt1.Rows[0].ItemArray[2];
                this.dgvGeometryData.Rows[4].Cells[2].Value = "";
                this.dgvGeometryData.Rows[5].Cells[2].Value = "";
                this.dgvGeometryData.Rows[6].Cells[2].Value = "";
                this.dgvGeometryData.Rows[7].Cells[2].Value = "";
                this.dgvGeometryData.Rows[8].Cells[2].Value = "";
                this.dgvGeometryData.Rows[9].Cells[2].Value = "";
                this.dgvGeometryData.Rows[10].Cells[2].Value = dt1.Rows[0].ItemArray[4];
                this.dgvGeometryData.Rows[11].Cells[2].Value = dt1.Rows[0].ItemArray[6];
                this.dgvGeometryData.Rows[12].Cells[2].Value = dt1.Rows[0].ItemArray[6];
                this.dgvGeometryData.Rows[13].Cells[2].Value = dt1.Rows[0].ItemArray[6];
                this.dgvGeometryData.Rows[14].Cells[2].Value = dt1.Rows[0].ItemArray[8];


                // Adding and Formatting Datagrid of Data 
                this.dgvData.Rows.Clear();
                // dgvData gets 150 empty rows; only its column headers are set here.
                this.dgvData.RowCount = 150;

                // set column heads

                this.dgvData.Columns[0].HeaderText = "Cooling Air Vel." + "\r\n" + "(" + dt1.Rows[0].ItemArray[28] + ")";
                // Each header pairs a quantity name with the unit text taken from the same dt1
                // index used in the operating-point grid. The unit sits in parentheses after a CR
                // LF, so it appears on its own line; a unit text U at index 34 gives a header
                // reading Heat Rej. with (U) below it.
                this.dgvData.Columns[1].HeaderText = "Cooling Air Vol. Flow Rate" + "\r\n" + "(" + dt1.Rows[0].ItemArray[30] + ")";
                this.dgvData.Columns[2].HeaderText = "Cooling Air Mass Flow Rate" + "\r\n" + "(" + dt1.Rows[0].ItemArray[32] + ")";
                this.dgvData.Columns[3].HeaderText = "Heat Rej." + "\r\n" + "(" + dt1.Rows[0].ItemArray[34] + ")";
                this.dgvData.Columns[4].HeaderText = "Cooling Air-Off Temp." + "\r\n" + "(" + dt1.Rows[0].ItemArray[22] + ")";
                this.dgvData.Columns[5].HeaderText = "Cooling Air Press. Drop" + "\r\n" + "(" + dt1.Rows[0].ItemArray[26] + ")";
                // The two Reynolds number columns, 6 and 9, carry no unit suffix.
                this.dgvData.Columns[6].HeaderText = "Cooling Air Reynolds No.";
                this.dgvData.Columns[7].HeaderText = "Coolant Outlet Temp." + "\r\n" + "(" + dt1.Rows[0].ItemArray[10] + ")";
                this.dgvData.Columns[8].HeaderText = "Coolant Press. Drop" + "\r\n" + "(" + dt1.Rows[0].ItemArray[14] + ")";
                this.dgvData.Columns[9].HeaderText = "Coolant Reynolds No.";
                // setting accordingly in drop downs

                this.cmbCoreHeightUnit.SelectedItem = dt1.Rows[0].ItemArray[2];
                // Unit combos are preselected by assigning the dt1 item as SelectedItem. The combo
                // matches it against its own items by equality, so the stored value must equal one
                // of them for a selection to appear. Height and width both use index 2.
                this.cmbCoreWidthUnit.SelectedItem = dt1.Rows[0].ItemArray[2];
                this.cmbCoolantInletTemperatureUnit.SelectedItem = dt1.Rows[0].ItemArray[10];
                // Only the flow-rate unit combo that matches the current flow-rate type is
                // preselected: type 0 takes the volumetric unit at index 18, and type 1 takes the
                // mass unit at index 20. With the type set to 0 at the top of this method, the
                // volumetric combo is the one chosen at load.
                if (cmbCoolantFlowRateType.SelectedIndex == 0)
                {
                    this.cmbCoolantVolumetricFlowRateUnit.SelectedItem = dt1.Rows[0].ItemArray[18];
                }
                else if (cmbCoolantFlowRateType.SelectedIndex == 1)
                {
                    this.cmbCoolantMassFlowRateUnit.SelectedItem = dt1.Rows[0].ItemArray[20];
                }


                // Ambient pressure takes index 24, and air-on temperature takes index 22, the same
                // index as the air temperature rows in the grid.
                this.cmbAmbientPressureUnit.SelectedItem = dt1.Rows[0].ItemArray[24];
                this.cmbAirOnTemperatureUnit.SelectedItem = dt1.Rows[0].ItemArray[22];


            }
            else if (Properties.Settings.Default.Unit == 1)
            {
                // Unit setting 1 builds the same layout as the branch above but reads from row 1
                // of dt1, so the Unit table must hold a second row.
                this.dgvOperatingPointData.Rows.Clear();
                this.dgvOperatingPointData.RowCount = 21;

                this.dgvOperatingPointData.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;


                this.dgvOperatingPointData.Rows[0].Cells[0].Value = "  Heat Rejection";


                this.dgvOperatingPointData.Rows[2].Cells[0].Value = "  COOLING AIR";
                DataGridViewCellStyle style1 = new DataGridViewCellStyle();
                style1.Font = new Font(dgvOperatingPointData.Font, FontStyle.Bold);
                dgvOperatingPointData.Rows[2].DefaultCellStyle = style1;
                this.dgvOperatingPointData.Rows[2].DefaultCellStyle = style1;
                this.dgvOperatingPointData.Rows[3].Cells[0].Value = "  Air-On Temperature";
                this.dgvOperatingPointData.Rows[4].Cells[0].Value = "  Air-Off Temperature";
                this.dgvOperatingPointData.Rows[5].Cells[0].Value = "  ΔT";
                this.dgvOperatingPointData.Rows[6].Cells[0].Value = "  Velocity";
                this.dgvOperatingPointData.Rows[7].Cells[0].Value = "  Volumetric Flow Rate";
                this.dgvOperatingPointData.Rows[8].Cells[0].Value = "  Mass Flow Rate";
                this.dgvOperatingPointData.Rows[9].Cells[0].Value = "  Reynolds Number";
                this.dgvOperatingPointData.Rows[10].Cells[0].Value = "  Pressure Drop";

                this.dgvOperatingPointData.Rows[12].Cells[0].Value = "  COOLANT";
                DataGridViewCellStyle style2 = new DataGridViewCellStyle();
                style1.Font = new Font(dgvOperatingPointData.Font, FontStyle.Bold);
                dgvOperatingPointData.Rows[12].DefaultCellStyle = style1;
                dgvOperatingPointData.Rows[12].DefaultCellStyle = style1;
                this.dgvOperatingPointData.Rows[13].Cells[0].Value = "  Inlet Temperature";
                this.dgvOperatingPointData.Rows[14].Cells[0].Value = "  Outlet Temperature";
                this.dgvOperatingPointData.Rows[15].Cells[0].Value = "  ΔT";
                this.dgvOperatingPointData.Rows[16].Cells[0].Value = "  Velocity";
                this.dgvOperatingPointData.Rows[17].Cells[0].Value = "  Volumetric Flow Rate";
                this.dgvOperatingPointData.Rows[18].Cells[0].Value = "  Mass Flow Rate";
                this.dgvOperatingPointData.Rows[19].Cells[0].Value = "  Reynolds Number";
                this.dgvOperatingPointData.Rows[20].Cells[0].Value = "  Pressure Drop";


                // Uses the same index mapping as the row-0 branch, now taken from dt1 row 1.
                this.dgvOperatingPointData.Rows[0].Cells[2].Value = dt1.Rows[1].ItemArray[34];
                this.dgvOperatingPointData.Rows[3].Cells[2].Value = dt1.Rows[1].ItemArray[22];
                this.dgvOperatingPointData.Rows[4].Cells[2].Value = dt1.Rows[1].ItemArray[22];
                this.dgvOperatingPointData.Rows[5].Cells[2].Value = dt1.Rows[1].ItemArray[22];
                this.dgvOperatingPointData.Rows[6].Cells[2].Value = dt1.Rows[1].ItemArray[28];
                this.dgvOperatingPointData.Rows[7].Cells[2].Value = dt1.Rows[1].ItemArray[30];
                this.dgvOperatingPointData.Rows[8].Cells[2].Value = dt1.Rows[1].ItemArray[32];
                this.dgvOperatingPointData.Rows[9].Cells[2].Value = "";
                this.dgvOperatingPointData.Rows[10].Cells[2].Value = dt1.Rows[1].ItemArray[26];
                this.dgvOperatingPointData.Rows[13].Cells[2].Value = dt1.Rows[1].ItemArray[10];
                this.dgvOperatingPointData.Rows[14].Cells[2].Value = dt1.Rows[1].ItemArray[10];
                this.dgvOperatingPointData.Rows[15].Cells[2].Value = dt1.Rows[1].ItemArray[10];
                this.dgvOperatingPointData.Rows[16].Cells[2].Value = dt1.Rows[1].ItemArray[16];
                this.dgvOperatingPointData.Rows[17].Cells[2].Value = dt1.Rows[1].ItemArray[18];
                this.dgvOperatingPointData.Rows[18].Cells[2].Value = dt1.Rows[1].ItemArray[20];
                this.dgvOperatingPointData.Rows[19].Cells[2].Value = "";
                this.dgvOperatingPointData.Rows[20].Cells[2].Value = dt1.Rows[1].ItemArray[14];


                // Adding and Formatting Datagrid of Geometry

                this.dgvGeometryData.Rows.Clear();
                this.dgvGeometryData.RowCount = 15;

                this.dgvGeometryData.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                this.dgvGeometryData.Rows[0].Cells[0].Value = "  CORE DIMENSIONS";
                DataGridViewCellStyle style3 = new DataGridViewCellStyle();
                style3.Font = new Font(dgvGeometryData.Font, FontStyle.Bold);
                dgvGeometryData.Rows[0].DefaultCellStyle = style1;
                this.dgvGeometryData.Rows[1].Cells[0].Value = "  Core Height";
                this.dgvGeometryData.Rows[2].Cells[0].Value = "  Core Width (Calculated)";
                this.dgvGeometryData.Rows[3].Cells[0].Value = "  Core Depth";
                this.dgvGeometryData.Rows[4].Cells[0].Value = "  Number of Tube Rows";
                this.dgvGeometryData.Rows[5].Cells[0].Value = "  Number of Passes";

                this.dgvGeometryData.Rows[7].Cells[0].Value = "  CALCULATED CORE DATA";
                DataGridViewCellStyle style4 = new DataGridViewCellStyle();
                style4.Font = new Font(dgvGeometryData.Font, FontStyle.Bold);
                dgvGeometryData.Rows[7].DefaultCellStyle = style1;
                this.dgvGeometryData.Rows[8].Cells[0].Value = "  Number of Tubes";
                this.dgvGeometryData.Rows[9].Cells[0].Value = "  Number of Fins";
                this.dgvGeometryData.Rows[10].Cells[0].Value = "  Core Frontal Area";
                this.dgvGeometryData.Rows[11].Cells[0].Value = "  Mass of Tubes";
                this.dgvGeometryData.Rows[12].Cells[0].Value = "  Mass of Fins";
                this.dgvGeometryData.Rows[13].Cells[0].Value = "  Core Mass";
                this.dgvGeometryData.Rows[14].Cells[0].Value = "  Coolant Volume";

                this.dgvGeometryData.Rows[0].Cells[2].Value = "";
                this.dgvGeometryData.Rows[1].Cells[2].Value = dt1.Rows[1].ItemArray[2];
                this.dgvGeometryData.Rows[2].Cells[2].Value = dt1.Rows[1].ItemArray[2];
                this.dgvGeometryData.Rows[3].Cells[2].Value = dt1.Rows[1].ItemArray[2];
                this.dgvGeometryData.Rows[4].Cells[2].Value = "";
                this.dgvGeometryData.Rows[5].Cells[2].Value = "";
                this.dgvGeometryData.Rows[6].Cells[2].Value = "";
                this.dgvGeometryData.Rows[7].Cells[2].Value = "";
                this.dgvGeometryData.Rows[8].Cells[2].Value = "";
                this.dgvGeometryData.Rows[9].Cells[2].Value = "";
                this.dgvGeometryData.Rows[10].Cells[2].Value = dt1.Rows[1].ItemArray[4];
                this.dgvGeometryData.Rows[11].Cells[2].Value = dt1.Rows[1].ItemArray[6];
                this.dgvGeometryData.Rows[12].Cells[2].Value = dt1.Rows[1].ItemArray[6];
                this.dgvGeometryData.Rows[13].Cells[2].Value = dt1.Rows[1].ItemArray[6];
                this.dgvGeometryData.Rows[14].Cells[2].Value = dt1.Rows[1].ItemArray[8];


                // Adding and Formatting Datagrid of Data 
                this.dgvData.Rows.Clear();
                this.dgvData.RowCount = 150;

                // set column heads

                this.dgvData.Columns[0].HeaderText = "Cooling Air Vel." + "\r\n" + "(" + dt1.Rows[1].ItemArray[28] + ")";
                // Headers are rebuilt from row 1 with the same name-plus-unit pattern.
                this.dgvData.Columns[1].HeaderText = "Cooling Air Vol. Flow Rate" + "\r\n" + "(" + dt1.Rows[1].ItemArray[30] + ")";
                this.dgvData.Columns[2].HeaderText = "Cooling Air Mass Flow Rate" + "\r\n" + "(" + dt1.Rows[1].ItemArray[32] + ")";
                this.dgvData.Columns[3].HeaderText = "Heat Rej." + "\r\n" + "(" + dt1.Rows[1].ItemArray[34] + ")";
                this.dgvData.Columns[4].HeaderText = "Cooling Air-Off Temp." + "\r\n" + "(" + dt1.Rows[1].ItemArray[22] + ")";
                this.dgvData.Columns[5].HeaderText = "Cooling Air Press. Drop" + "\r\n" + "(" + dt1.Rows[1].ItemArray[26] + ")";
                this.dgvData.Columns[6].HeaderText = "Cooling Air Reynolds No.";
                this.dgvData.Columns[7].HeaderText = "Coolant Outlet Temp." + "\r\n" + "(" + dt1.Rows[1].ItemArray[10] + ")";
                this.dgvData.Columns[8].HeaderText = "Coolant Press. Drop" + "\r\n" + "(" + dt1.Rows[1].ItemArray[14] + ")";
                this.dgvData.Columns[9].HeaderText = "Coolant Reynolds No.";

                // Unit combos are preselected from row 1 using the same equality match.
                this.cmbCoreHeightUnit.SelectedItem = dt1.Rows[1].ItemArray[2];
                this.cmbCoreWidthUnit.SelectedItem = dt1.Rows[1].ItemArray[2];
                this.cmbCoolantInletTemperatureUnit.SelectedItem = dt1.Rows[1].ItemArray[10];
                if (cmbCoolantFlowRateType.SelectedIndex == 0)
                {
                    this.cmbCoolantVolumetricFlowRateUnit.SelectedItem = dt1.Rows[1].ItemArray[18];
                }
                else if (cmbCoolantFlowRateType.SelectedIndex == 1)
                {
                    this.cmbCoolantMassFlowRateUnit.SelectedItem = dt1.Rows[1].ItemArray[20];
                }


                this.cmbAmbientPressureUnit.SelectedItem = dt1.Rows[1].ItemArray[24];
                this.cmbAirOnTemperatureUnit.SelectedItem = dt1.Rows[1].ItemArray[22];
            }

            // The Unit connection closes after either branch, or straight away when the Unit
            // setting matches neither.
            conn1.Close();

            AppDomain.CurrentDomain.SetData("DataDirectory", System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
            SqlCeConnection conn2 = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
            conn2.Open();
            // dt2 holds the LicenceKey table, and only its first row is read, so an empty table
            // makes the Rows[0] access below throw. Index 9 is compared with YES and NO, index 7
            // is read as the last-used date and index 8 as the install date.
            SqlCeCommand cmd2 = new SqlCeCommand("SELECT * FROM [LicenceKey]", conn2);

            SqlCeDataAdapter da2 = new SqlCeDataAdapter();
            da2.SelectCommand = cmd2;
            DataTable dt2 = new DataTable();
            da2.Fill(dt2);

            // The trial check runs only when index 9 reads exactly YES; the comparison is
            // case-sensitive.
            if (dt2.Rows[0].ItemArray[9].ToString() == "YES")
            {
                // Expiry is set 30 days after the last-used date; a DBNull cell in either date
                // column makes Convert.ToDateTime throw.
                DateTime _lastUsedDate = Convert.ToDateTime(dt2.Rows[0].ItemArray[7]);
                DateTime _expDate = _lastUsedDate.AddDays(30);
                DateTime dateToday = DateTime.Today;

                // diff.Days counts whole days left to expiry. For example, last used 10 days ago
                // gives expiry in 20 days and the text 20 Days Left; on the expiry day itself diff
                // is zero and the text reads 0 Days Left.
                TimeSpan diff = _expDate - dateToday;

                DateTime dtInstalled = Convert.ToDateTime(dt2.Rows[0].ItemArray[8]);

                // A today earlier than the install date shows the RL-11 error text and skips both
                // the days-left count and the last-used update.
                if (dateToday < dtInstalled)
                {
                    lbltrial.Visible = true;
                    lbltrial.Text = "Trial Mode:  Error Code RL-11";

                }
                else
                {
                    // Inside the window, with both ends included, the label shows the remaining
                    // days and the last-used value is written back as today.
                    if (dateToday >= dtInstalled && dateToday <= _expDate)
                    {
                        lbltrial.Visible = true;
                        lbltrial.Text = "Trial Mode:  " + diff.Days + " Days Left";

                        // The update runs on conn2, which is still open. The key-name parameter is
                        // bound to the literal text LicenceKeyName, so only a row whose
                        // LicenceKeyName equals that text is changed.
                        SqlCeCommand cmd3 = new SqlCeCommand("UPDATE [LicenceKey] SET LastUsedDate = @LastUsedDate WHERE LicenceKeyName = @UpdatedLicenceKeyName", conn2);
                        cmd3.Parameters.AddWithValue("@UpdatedLicenceKeyName", "LicenceKeyName");
                        cmd3.Parameters.AddWithValue("@LastUsedDate", dateToday);
                        cmd3.ExecuteNonQuery();
                    }
                    else
                    {
                        // Past expiry the label shows Expired and no update is made. This test
                        // always holds here, because the earlier-than-install case was handled
                        // above and the window case was not taken.
                        if (dateToday > _expDate)
                        {
                            lbltrial.Visible = true;
                            lbltrial.Text = "Trial Mode:  Expired";
                        }
                    }
                }
            }
            else
            {
                // A NO in index 9 hides the trial label; any text other than YES or NO leaves the
                // label unchanged.
                if (dt2.Rows[0].ItemArray[9].ToString() == "NO")
                {
                    lbltrial.Visible= false;
                }
            }

            
            // Closing conn2 ends the last of the three database passes.
            conn2.Close();    

        }

    }
}
