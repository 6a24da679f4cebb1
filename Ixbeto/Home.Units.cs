/*
 * Lets the user pick a default unit system on the Home form, saves the choice, then relabels every
 * unit caption on the form to match it. The click handler shows a unit dialog and, only on OK,
 * stores the chosen index in application settings. It then loads the whole Unit table from a SQL
 * Server Compact database, and the saved index picks which table row supplies the unit strings.
 * Those strings fill the unit column of the operating-point and geometry grids, the results grid
 * headers and several unit combo boxes. Finally, the operating-point selector decides which single
 * operating-point unit combo stays visible.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using Units;
using Radiator;

namespace Ixbeto
{
    public partial class Home : Form
    {
        /// <summary>
        /// Runs when the Units button is clicked. Every step below happens only after the dialog
        /// closes with OK, so Cancel leaves the settings and the form untouched. The body rebuilds
        /// the operating-point and geometry grids from scratch and clears the results grid, so any
        /// values already entered or computed there are lost.
        /// </summary>
        private void btnUnits_Click(object sender, EventArgs e)
        {
            // A fresh dialog is created on each click, so its combo starts in whatever state its
            // own constructor sets rather than the last choice.
            frmUnits units = new frmUnits();
            // ShowDialog blocks until the dialog closes, so the settings write and the grid
            // rebuild below run synchronously on the UI thread.
            if (units.ShowDialog() == DialogResult.OK)
            {
                // The raw SelectedIndex is stored, and it later doubles as the row index into the
                // Unit table, so 0 selects table row 0 and 1 selects row 1. An index of -1 or
                // above 1 matches neither branch below, so the grids and combos keep their old
                // contents.
                Ixbeto.Properties.Settings.Default.Unit = units.cmbDefaultUnit.SelectedIndex;
                // Save persists the user-scoped setting so later reads of Settings.Default.Unit,
                // here and elsewhere, see the new value.
                Ixbeto.Properties.Settings.Default.Save();

                // ADO.NET replaces a |DataDirectory| token in a connection string with this
                // AppDomain value, here the roaming application data folder of the current user.
                // It must be set before the connection below is created.
                AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
                // Uses the connection string named "CS" from the application configuration file.
                SqlCeConnection sqlCeConnection1 = new SqlCeConnection(@ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
                sqlCeConnection1.Open();
                // SELECT * returns the columns in table order, and every lookup below reads
                // ItemArray by position. Reordering or inserting columns in the Unit table would
                // therefore shift every unit label on the form.
                SqlCeCommand sqlCeCommand1 = new SqlCeCommand("SELECT * FROM [Unit]", sqlCeConnection1);
                // The adapter opens nothing itself here because the connection is already open,
                // and Fill leaves an already-open connection open.
                SqlCeDataAdapter sqlCeDataAdapter = new SqlCeDataAdapter();
                sqlCeDataAdapter.SelectCommand = sqlCeCommand1;

                // Every row of the Unit table is loaded, but only row 0 or row 1 is read, chosen
                // by the saved unit index. Setting 1 therefore needs at least two rows, or Rows[1]
                // throws.
                DataTable tableUnit = new DataTable();
                sqlCeDataAdapter.Fill(tableUnit);

                // Branch for unit setting 0, which reads its unit strings from table row 0
                // throughout.
                if (Ixbeto.Properties.Settings.Default.Unit == 0)
                {
                    // Operating Point Section
                    dgvOperatingPointData.Rows.Clear();
                    // Setting RowCount after Clear creates 21 empty rows, indexes 0 to 20. Rows 1
                    // and 11 get no caption and serve as blank spacers between the sections.
                    dgvOperatingPointData.RowCount = 21;
                    // Aligns the first column's header text to the left, matching the
                    // left-aligned, space-indented captions below.
                    dgvOperatingPointData.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                    // Cell 0 of each row holds the caption. The leading two spaces indent the text
                    // inside the cell.
                    dgvOperatingPointData.Rows[0].Cells[0].Value = "  Heat Rejection";

                    dgvOperatingPointData.Rows[2].Cells[0].Value = "  COOLING AIR";
                    // A new style object is needed to carry the bold font. Assigning it as the
                    // row's DefaultCellStyle makes every cell in that row bold.
                    DataGridViewCellStyle cellStyle1 = new DataGridViewCellStyle();
                    // The Font(Font, FontStyle) constructor copies the grid's family and size and
                    // changes only the style to bold.
                    cellStyle1.Font = new System.Drawing.Font(dgvOperatingPointData.Font, FontStyle.Bold);
                    dgvOperatingPointData.Rows[2].DefaultCellStyle = cellStyle1;

                    dgvOperatingPointData.Rows[3].Cells[0].Value = "  Air-On Temperature";
                    dgvOperatingPointData.Rows[4].Cells[0].Value = "  Air-Off Temperature";
                    dgvOperatingPointData.Rows[5].Cells[0].Value = "  ΔT";
                    dgvOperatingPointData.Rows[6].Cells[0].Value = "  Velocity";
                    dgvOperatingPointData.Rows[7].Cells[0].Value = "  Volumetric Flow Rate";
                    dgvOperatingPointData.Rows[8].Cells[0].Value = "  Mass Flow Rate";
                    dgvOperatingPointData.Rows[9].Cells[0].Value = "  Reynolds Number";
                    dgvOperatingPointData.Rows[10].Cells[0].Value = "  Pressure Drop";

                    dgvOperatingPointData.Rows[12].Cells[0].Value = "  COOLANT";
                    DataGridViewCellStyle cellStyle2 = new DataGridViewCellStyle();
                    cellStyle1.Font = new System.Drawing.Font(dgvOperatingPointData.Font, FontStyle.Bold);
                    // Row 12 is given the same style instance as row 2, so both section headings
                    // share one bold style object.
                    dgvOperatingPointData.Rows[12].DefaultCellStyle = cellStyle1;
                    dgvOperatingPointData.Rows[13].Cells[0].Value = "  Inlet Temperature";
                    dgvOperatingPointData.Rows[14].Cells[0].Value = "  Outlet Temperature";
                    dgvOperatingPointData.Rows[15].Cells[0].Value = "  ΔT";
                    dgvOperatingPointData.Rows[16].Cells[0].Value = "  Velocity";
                    dgvOperatingPointData.Rows[17].Cells[0].Value = "  Volumetric Flow Rate";
                    dgvOperatingPointData.Rows[18].Cells[0].Value = "  Mass Flow Rate";
                    dgvOperatingPointData.Rows[19].Cells[0].Value = "  Reynolds Number";
                    dgvOperatingPointData.Rows[20].Cells[0].Value = "  Pressure Drop";

                    // Cells[2] of each data row holds the unit label. Heat rejection takes table
                    // column 34.
                    dgvOperatingPointData.Rows[0].Cells[2].Value = tableUnit.Rows[0].ItemArray[34].ToString();
                    // Air-on, air-off and ΔT all show the temperature unit from column 22. A
                    // temperature difference is labelled with the same unit as the temperatures it
                    // is taken from.
                    dgvOperatingPointData.Rows[3].Cells[2].Value = tableUnit.Rows[0].ItemArray[22].ToString();
                    dgvOperatingPointData.Rows[4].Cells[2].Value = tableUnit.Rows[0].ItemArray[22].ToString();
                    dgvOperatingPointData.Rows[5].Cells[2].Value = tableUnit.Rows[0].ItemArray[22].ToString();
                    dgvOperatingPointData.Rows[6].Cells[2].Value = tableUnit.Rows[0].ItemArray[28].ToString();
                    dgvOperatingPointData.Rows[7].Cells[2].Value = tableUnit.Rows[0].ItemArray[30].ToString();
                    dgvOperatingPointData.Rows[8].Cells[2].Value = tableUnit.Rows[0].ItemArray[32].ToString();
                    // The Reynolds number is dimensionless, so its unit cell is set to an empty
                    // string rather than left null.
                    dgvOperatingPointData.Rows[9].Cells[2].Value = "";
                    dgvOperatingPointData.Rows[10].Cells[2].Value = tableUnit.Rows[0].ItemArray[26].ToString();
                    // The coolant rows follow the same pattern as the air rows: temperature unit
                    // from column 10 for inlet, outlet and ΔT, then velocity 16, volumetric flow
                    // 18, mass flow 20 and pressure drop 14.
                    dgvOperatingPointData.Rows[13].Cells[2].Value = tableUnit.Rows[0].ItemArray[10].ToString();
                    dgvOperatingPointData.Rows[14].Cells[2].Value = tableUnit.Rows[0].ItemArray[10].ToString();
                    dgvOperatingPointData.Rows[15].Cells[2].Value = tableUnit.Rows[0].ItemArray[10].ToString();
                    dgvOperatingPointData.Rows[16].Cells[2].Value = tableUnit.Rows[0].ItemArray[16].ToString();
                    dgvOperatingPointData.Rows[17].Cells[2].Value = tableUnit.Rows[0].ItemArray[18].ToString();
                    dgvOperatingPointData.Rows[18].Cells[2].Value = tableUnit.Rows[0].ItemArray[20].ToString();
                    dgvOperatingPointData.Rows[19].Cells[2].Value = "";
                    dgvOperatingPointData.Rows[20].Cells[2].Value = tableUnit.Rows[0].ItemArray[14].ToString();

                    // Geometry Section
                    dgvGeometryData.Rows.Clear();
                    // Fifteen rows, indexes 0 to 14. Row 6 has no caption and separates the core
                    // dimensions block from the calculated data block.
                    dgvGeometryData.RowCount = 15;
                    dgvGeometryData.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                    dgvGeometryData.Rows[0].Cells[0].Value = "  CORE DIMENSIONS";
                    DataGridViewCellStyle cellStyleRow33 = new DataGridViewCellStyle();
                    cellStyleRow33.Font = new System.Drawing.Font(dgvGeometryData.Font, FontStyle.Bold);
                    // The geometry headings reuse cellStyle1, whose bold font was built from the
                    // operating-point grid's font. These rows therefore take that grid's font
                    // family and size rather than this grid's own.
                    dgvGeometryData.Rows[0].DefaultCellStyle = cellStyle1;
                    dgvGeometryData.Rows[1].Cells[0].Value = "  Core Height";
                    dgvGeometryData.Rows[2].Cells[0].Value = "  Core Width (Calculated)";
                    dgvGeometryData.Rows[3].Cells[0].Value = "  Core Depth";
                    dgvGeometryData.Rows[4].Cells[0].Value = "  Number of Tube Rows";
                    dgvGeometryData.Rows[5].Cells[0].Value = "  Number of Passes";

                    dgvGeometryData.Rows[7].Cells[0].Value = "  CALCULATED CORE DATA";
                    DataGridViewCellStyle cellStyle4 = new DataGridViewCellStyle();
                    cellStyle4.Font = new System.Drawing.Font(dgvGeometryData.Font, FontStyle.Bold);
                    dgvGeometryData.Rows[7].DefaultCellStyle = cellStyle1;
                    dgvGeometryData.Rows[8].Cells[0].Value = "  Number of Tubes";
                    dgvGeometryData.Rows[9].Cells[0].Value = "  Number of Fins";
                    dgvGeometryData.Rows[10].Cells[0].Value = "  Core Frontal Area";
                    dgvGeometryData.Rows[11].Cells[0].Value = "  Mass of Tubes";
                    dgvGeometryData.Rows[12].Cells[0].Value = "  Mass of Fins";
                    dgvGeometryData.Rows[13].Cells[0].Value = "  Core Mass";
                    dgvGeometryData.Rows[14].Cells[0].Value = "  Coolant Volume";


                    // The headings, the row counts (tube rows, passes, tubes, fins) and the spacer
                    // row carry no unit, so their unit cells are blanked. This also wipes anything
                    // left from a previous call.
                    dgvGeometryData.Rows[0].Cells[2].Value = "";
                    // Height, width and depth share the length unit in column 2.
                    dgvGeometryData.Rows[1].Cells[2].Value = tableUnit.Rows[0].ItemArray[2].ToString();
                    dgvGeometryData.Rows[2].Cells[2].Value = tableUnit.Rows[0].ItemArray[2].ToString();
                    dgvGeometryData.Rows[3].Cells[2].Value = tableUnit.Rows[0].ItemArray[2].ToString();
                    dgvGeometryData.Rows[4].Cells[2].Value = "";
                    dgvGeometryData.Rows[5].Cells[2].Value = "";
                    dgvGeometryData.Rows[6].Cells[2].Value = "";
                    dgvGeometryData.Rows[7].Cells[2].Value = "";
                    dgvGeometryData.Rows[8].Cells[2].Value = "";
                    dgvGeometryData.Rows[9].Cells[2].Value = "";
                    // Column 4 supplies the area unit, column 6 is shared by the three mass rows,
                    // and column 8 gives the coolant volume unit.
                    dgvGeometryData.Rows[10].Cells[2].Value = tableUnit.Rows[0].ItemArray[4].ToString();
                    dgvGeometryData.Rows[11].Cells[2].Value = tableUnit.Rows[0].ItemArray[6].ToString();
                    dgvGeometryData.Rows[12].Cells[2].Value = tableUnit.Rows[0].ItemArray[6].ToString();
                    dgvGeometryData.Rows[13].Cells[2].Value = tableUnit.Rows[0].ItemArray[6].ToString();
                    dgvGeometryData.Rows[14].Cells[2].Value = tableUnit.Rows[0].ItemArray[8].ToString();

                    // Data Section

                    dgvData.Rows.Clear();
                    // Clear discards any previously computed results before 150 empty rows are
                    // recreated. The header texts below change to the new units, so old rows would
                    // otherwise show numbers under the wrong labels.
                    dgvData.RowCount = 150;

                    // Each header is the quantity name, a line break, and the unit in parentheses
                    // from the same column used in the operating-point grid. If column 28 held
                    // "m/s", for example, the header would read "Cooling Air Vel." with "(m/s)" on
                    // the second line.
                    dgvData.Columns[0].HeaderText = "Cooling Air Vel.\r\n" + "(" + tableUnit.Rows[0].ItemArray[28].ToString() + ")";
                    dgvData.Columns[1].HeaderText = "Cooling Air Vol. Flow Rate\r\n" + "(" + tableUnit.Rows[0].ItemArray[30].ToString() + ")";
                    dgvData.Columns[2].HeaderText = "Cooling Air Mass Flow Rate\r\n" + "(" + tableUnit.Rows[0].ItemArray[32].ToString() + ")";
                    dgvData.Columns[3].HeaderText = "Heat Rej.\r\n" + "(" + tableUnit.Rows[0].ItemArray[34].ToString() + ")";
                    dgvData.Columns[4].HeaderText = "Cooling Air-Off Temp.\r\n" + "(" + tableUnit.Rows[0].ItemArray[22].ToString() + ")";
                    dgvData.Columns[5].HeaderText = "Cooling Air Press. Drop\r\n" + "(" + tableUnit.Rows[0].ItemArray[26].ToString() + ")";
                    // Both Reynolds number headers get no unit suffix, since the quantity is
                    // dimensionless.
                    dgvData.Columns[6].HeaderText = "Cooling Air Reynolds No.";
                    dgvData.Columns[7].HeaderText = "Coolant Outlet Temp.\r\n" + "(" + tableUnit.Rows[0].ItemArray[10].ToString() + ")";
                    dgvData.Columns[8].HeaderText = "Coolant Press. Drop\r\n" + "(" + tableUnit.Rows[0].ItemArray[14].ToString() + ")";
                    dgvData.Columns[9].HeaderText = "Coolant Reynolds No.";

                    // SelectedItem is set to the unit string itself, so the selection only changes
                    // when a combo item equals that text. Core height and width both use the
                    // length unit from column 2.
                    cmbCoreHeightUnit.SelectedItem = tableUnit.Rows[0].ItemArray[2].ToString();
                    cmbCoreWidthUnit.SelectedItem = tableUnit.Rows[0].ItemArray[2].ToString();
                    cmbCoolantInletTemperatureUnit.SelectedItem = tableUnit.Rows[0].ItemArray[10].ToString();

                    // Only the unit combo for the coolant flow type currently selected is updated:
                    // index 0 for volumetric flow from column 18, index 1 for mass flow from
                    // column 20. The other flow combo keeps its previous unit until this handler
                    // runs again with that type selected.
                    if (cmbCoolantFlowRateType.SelectedIndex == 0)
                    {
                        cmbCoolantVolumetricFlowRateUnit.SelectedItem = tableUnit.Rows[0].ItemArray[18].ToString();
                    }
                    else if (cmbCoolantFlowRateType.SelectedIndex == 1)
                    {
                        cmbCoolantMassFlowRateUnit.SelectedItem = tableUnit.Rows[0].ItemArray[20].ToString();
                    }

                    // Ambient pressure takes column 24. This is the only place in this handler
                    // that column is read.
                    cmbAmbientPressureUnit.SelectedItem = tableUnit.Rows[0].ItemArray[24].ToString();
                    cmbAirOnTemperatureUnit.SelectedItem = tableUnit.Rows[0].ItemArray[22].ToString();

                }
                else if (Ixbeto.Properties.Settings.Default.Unit == 1)
                {
                    // Operating Point Section
                    dgvOperatingPointData.Rows.Clear();
                    // Same 21-row layout as before, with rows 1 and 11 left blank as spacers.
                    dgvOperatingPointData.RowCount = 21;
                    dgvOperatingPointData.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                    dgvOperatingPointData.Rows[0].Cells[0].Value = "  Heat Rejection";

                    dgvOperatingPointData.Rows[2].Cells[0].Value = "  COOLING AIR";
                    DataGridViewCellStyle cellStyle1 = new DataGridViewCellStyle();
                    cellStyle1.Font = new System.Drawing.Font(dgvOperatingPointData.Font, FontStyle.Bold);
                    // The air section heading is made bold through cellStyle1 again, and row 12
                    // below shares that same instance.
                    dgvOperatingPointData.Rows[2].DefaultCellStyle = cellStyle1;

                    dgvOperatingPointData.Rows[3].Cells[0].Value = "  Air-On Temperature";
                    dgvOperatingPointData.Rows[4].Cells[0].Value = "  Air-Off Temperature";
                    dgvOperatingPointData.Rows[5].Cells[0].Value = "  ΔT";
                    dgvOperatingPointData.Rows[6].Cells[0].Value = "  Velocity";
                    dgvOperatingPointData.Rows[7].Cells[0].Value = "  Volumetric Flow Rate";
                    dgvOperatingPointData.Rows[8].Cells[0].Value = "  Mass Flow Rate";
                    dgvOperatingPointData.Rows[9].Cells[0].Value = "  Reynolds Number";
                    dgvOperatingPointData.Rows[10].Cells[0].Value = "  Pressure Drop";

                    dgvOperatingPointData.Rows[12].Cells[0].Value = "  COOLANT";
                    DataGridViewCellStyle cellStyle2 = new DataGridViewCellStyle();
                    cellStyle1.Font = new System.Drawing.Font(dgvOperatingPointData.Font, FontStyle.Bold);
                    dgvOperatingPointData.Rows[12].DefaultCellStyle = cellStyle1;
                    dgvOperatingPointData.Rows[13].Cells[0].Value = "  Inlet Temperature";
                    dgvOperatingPointData.Rows[14].Cells[0].Value = "  Outlet Temperature";
                    dgvOperatingPointData.Rows[15].Cells[0].Value = "  ΔT";
                    dgvOperatingPointData.Rows[16].Cells[0].Value = "  Velocity";
                    dgvOperatingPointData.Rows[17].Cells[0].Value = "  Volumetric Flow Rate";
                    dgvOperatingPointData.Rows[18].Cells[0].Value = "  Mass Flow Rate";
                    dgvOperatingPointData.Rows[19].Cells[0].Value = "  Reynolds Number";
                    dgvOperatingPointData.Rows[20].Cells[0].Value = "  Pressure Drop";

                    // Unit labels from row 1 of the Unit table, using the same column-to-row
                    // mapping as the setting 0 branch.
                    dgvOperatingPointData.Rows[0].Cells[2].Value = tableUnit.Rows[1].ItemArray[34].ToString();
                    dgvOperatingPointData.Rows[3].Cells[2].Value = tableUnit.Rows[1].ItemArray[22].ToString();
                    dgvOperatingPointData.Rows[4].Cells[2].Value = tableUnit.Rows[1].ItemArray[22].ToString();
                    dgvOperatingPointData.Rows[5].Cells[2].Value = tableUnit.Rows[1].ItemArray[22].ToString();
                    dgvOperatingPointData.Rows[6].Cells[2].Value = tableUnit.Rows[1].ItemArray[28].ToString();
                    dgvOperatingPointData.Rows[7].Cells[2].Value = tableUnit.Rows[1].ItemArray[30].ToString();
                    dgvOperatingPointData.Rows[8].Cells[2].Value = tableUnit.Rows[1].ItemArray[32].ToString();
                    // The Reynolds number row again gets an empty unit cell.
                    dgvOperatingPointData.Rows[9].Cells[2].Value = "";
                    dgvOperatingPointData.Rows[10].Cells[2].Value = tableUnit.Rows[1].ItemArray[26].ToString();
                    dgvOperatingPointData.Rows[13].Cells[2].Value = tableUnit.Rows[1].ItemArray[10].ToString();
                    dgvOperatingPointData.Rows[14].Cells[2].Value = tableUnit.Rows[1].ItemArray[10].ToString();
                    dgvOperatingPointData.Rows[15].Cells[2].Value = tableUnit.Rows[1].ItemArray[10].ToString();
                    dgvOperatingPointData.Rows[16].Cells[2].Value = tableUnit.Rows[1].ItemArray[16].ToString();
                    dgvOperatingPointData.Rows[17].Cells[2].Value = tableUnit.Rows[1].ItemArray[18].ToString();
                    dgvOperatingPointData.Rows[18].Cells[2].Value = tableUnit.Rows[1].ItemArray[20].ToString();
                    dgvOperatingPointData.Rows[19].Cells[2].Value = "";
                    dgvOperatingPointData.Rows[20].Cells[2].Value = tableUnit.Rows[1].ItemArray[14].ToString();

                    // Geometry Section
                    dgvGeometryData.Rows.Clear();
                    // Fifteen geometry rows, with row 6 left as the spacer between the two blocks.
                    dgvGeometryData.RowCount = 15;
                    dgvGeometryData.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                    dgvGeometryData.Rows[0].Cells[0].Value = "  CORE DIMENSIONS";
                    DataGridViewCellStyle cellStyle3 = new DataGridViewCellStyle();
                    cellStyle3.Font = new System.Drawing.Font(dgvGeometryData.Font, FontStyle.Bold);
                    // As in the other branch, the geometry headings are bolded with cellStyle1
                    // from the operating-point grid.
                    dgvGeometryData.Rows[0].DefaultCellStyle = cellStyle1;
                    dgvGeometryData.Rows[1].Cells[0].Value = "  Core Height";
                    dgvGeometryData.Rows[2].Cells[0].Value = "  Core Width (Calculated)";
                    dgvGeometryData.Rows[3].Cells[0].Value = "  Core Depth";
                    dgvGeometryData.Rows[4].Cells[0].Value = "  Number of Tube Rows";
                    dgvGeometryData.Rows[5].Cells[0].Value = "  Number of Passes";

                    dgvGeometryData.Rows[7].Cells[0].Value = "  CALCULATED CORE DATA";
                    DataGridViewCellStyle cellStyle5 = new DataGridViewCellStyle();
                    cellStyle5.Font = new System.Drawing.Font(dgvGeometryData.Font, FontStyle.Bold);
                    dgvGeometryData.Rows[7].DefaultCellStyle = cellStyle1;
                    dgvGeometryData.Rows[8].Cells[0].Value = "  Number of Tubes";
                    dgvGeometryData.Rows[9].Cells[0].Value = "  Number of Fins";
                    dgvGeometryData.Rows[10].Cells[0].Value = "  Core Frontal Area";
                    dgvGeometryData.Rows[11].Cells[0].Value = "  Mass of Tubes";
                    dgvGeometryData.Rows[12].Cells[0].Value = "  Mass of Fins";
                    dgvGeometryData.Rows[13].Cells[0].Value = "  Core Mass";
                    dgvGeometryData.Rows[14].Cells[0].Value = "  Coolant Volume";


                    // The headings, counts and spacer are blanked, and the length, area, mass and
                    // volume units come from columns 2, 4, 6 and 8 of row 1.
                    dgvGeometryData.Rows[0].Cells[2].Value = "";
                    dgvGeometryData.Rows[1].Cells[2].Value = tableUnit.Rows[1].ItemArray[2].ToString();
                    dgvGeometryData.Rows[2].Cells[2].Value = tableUnit.Rows[1].ItemArray[2].ToString();
                    dgvGeometryData.Rows[3].Cells[2].Value = tableUnit.Rows[1].ItemArray[2].ToString();
                    dgvGeometryData.Rows[4].Cells[2].Value = "";
                    dgvGeometryData.Rows[5].Cells[2].Value = "";
                    dgvGeometryData.Rows[6].Cells[2].Value = "";
                    dgvGeometryData.Rows[7].Cells[2].Value = "";
                    dgvGeometryData.Rows[8].Cells[2].Value = "";
                    dgvGeometryData.Rows[9].Cells[2].Value = "";
                    dgvGeometryData.Rows[10].Cells[2].Value = tableUnit.Rows[1].ItemArray[4].ToString();
                    dgvGeometryData.Rows[11].Cells[2].Value = tableUnit.Rows[1].ItemArray[6].ToString();
                    dgvGeometryData.Rows[12].Cells[2].Value = tableUnit.Rows[1].ItemArray[6].ToString();
                    dgvGeometryData.Rows[13].Cells[2].Value = tableUnit.Rows[1].ItemArray[6].ToString();
                    dgvGeometryData.Rows[14].Cells[2].Value = tableUnit.Rows[1].ItemArray[8].ToString();

                    // Data Section

                    dgvData.Rows.Clear();
                    // The results grid is cleared and resized to 150 rows before its headers
                    // change units.
                    dgvData.RowCount = 150;

                    // The header texts follow the same name, line break, parenthesised unit
                    // pattern, using row 1 strings.
                    dgvData.Columns[0].HeaderText = "Cooling Air Vel.\r\n" + "(" + tableUnit.Rows[1].ItemArray[28].ToString() + ")";
                    dgvData.Columns[1].HeaderText = "Cooling Air Vol. Flow Rate\r\n" + "(" + tableUnit.Rows[1].ItemArray[30].ToString() + ")";
                    dgvData.Columns[2].HeaderText = "Cooling Air Mass Flow Rate\r\n" + "(" + tableUnit.Rows[1].ItemArray[32].ToString() + ")";
                    dgvData.Columns[3].HeaderText = "Heat Rej.\r\n" + "(" + tableUnit.Rows[1].ItemArray[34].ToString() + ")";
                    dgvData.Columns[4].HeaderText = "Cooling Air-Off Temp.\r\n" + "(" + tableUnit.Rows[1].ItemArray[22].ToString() + ")";
                    dgvData.Columns[5].HeaderText = "Cooling Air Press. Drop\r\n" + "(" + tableUnit.Rows[1].ItemArray[26].ToString() + ")";
                    dgvData.Columns[6].HeaderText = "Cooling Air Reynolds No.";
                    dgvData.Columns[7].HeaderText = "Coolant Outlet Temp.\r\n" + "(" + tableUnit.Rows[1].ItemArray[10].ToString() + ")";
                    dgvData.Columns[8].HeaderText = "Coolant Press. Drop\r\n" + "(" + tableUnit.Rows[1].ItemArray[14].ToString() + ")";
                    dgvData.Columns[9].HeaderText = "Coolant Reynolds No.";

                    // The input combos are set from row 1, so the Data Input Panel units follow
                    // the new system only where a matching item exists.
                    cmbCoreHeightUnit.SelectedItem = tableUnit.Rows[1].ItemArray[2].ToString();
                    cmbCoreWidthUnit.SelectedItem = tableUnit.Rows[1].ItemArray[2].ToString();
                    cmbCoolantInletTemperatureUnit.SelectedItem = tableUnit.Rows[1].ItemArray[10].ToString();

                    // As before, only the combo for the current coolant flow type is updated.
                    if (cmbCoolantFlowRateType.SelectedIndex == 0)
                    {
                        cmbCoolantVolumetricFlowRateUnit.SelectedItem = tableUnit.Rows[1].ItemArray[18].ToString();
                    }
                    else if (cmbCoolantFlowRateType.SelectedIndex == 1)
                    {
                        cmbCoolantMassFlowRateUnit.SelectedItem = tableUnit.Rows[1].ItemArray[20].ToString();
                    }

                    cmbAmbientPressureUnit.SelectedItem = tableUnit.Rows[1].ItemArray[24].ToString();
                    cmbAirOnTemperatureUnit.SelectedItem = tableUnit.Rows[1].ItemArray[22].ToString();
                }

                // The operating-point selector decides which one unit combo is shown. Each case
                // shows its own combo, sets its unit from the active table row, and hides the
                // others. An index outside 0 to 7 leaves visibility and selections unchanged.
                if (cmbOperatingPoint.SelectedIndex == 0)
                {
                    // Index 0 shows the air velocity unit combo, filled from column 28.
                    cmbOperatingPoint_CoolingAir_Velocity.Visible = true;

                    // The saved setting is checked again inside each case because this block sits
                    // outside the two branches above. Any other setting value leaves the shown
                    // combo's selection as it was.
                    if (Ixbeto.Properties.Settings.Default.Unit == 0)
                    {
                        cmbOperatingPoint_CoolingAir_Velocity.SelectedItem = tableUnit.Rows[0].ItemArray[28].ToString();
                    }
                    else if (Ixbeto.Properties.Settings.Default.Unit == 1)
                    {
                        cmbOperatingPoint_CoolingAir_Velocity.SelectedItem = tableUnit.Rows[1].ItemArray[28].ToString();
                    }

                    cmbOperatingPoint_CoolingAir_VolumetricFlowRate.Visible = false;
                    cmbOperatingPoint_CoolingAir_MassFlowRate.Visible = false;
                    cmbOperatingPoint_CoolingAirOffTemperature.Visible = false;
                    cmbOperatingPoint_CoolingAir_PressureDrop.Visible = false;
                    cmbOperatingPoint_HeatRejection.Visible = false;
                    cmbOperatingPoint_CoolantOutletTemperature.Visible = false;
                }
                else if (cmbOperatingPoint.SelectedIndex == 1)
                {
                    // Index 1 shows the air volumetric flow unit combo, filled from column 30.
                    cmbOperatingPoint_CoolingAir_VolumetricFlowRate.Visible = true;

                    if (Ixbeto.Properties.Settings.Default.Unit == 0)
                    {
                        cmbOperatingPoint_CoolingAir_VolumetricFlowRate.SelectedItem = tableUnit.Rows[0].ItemArray[30].ToString();
                    }
                    else if (Ixbeto.Properties.Settings.Default.Unit == 1)
                    {
                        cmbOperatingPoint_CoolingAir_VolumetricFlowRate.SelectedItem = tableUnit.Rows[1].ItemArray[30].ToString();
                    }

                    cmbOperatingPoint_CoolingAir_Velocity.Visible = false;
                    cmbOperatingPoint_CoolingAir_MassFlowRate.Visible = false;
                    cmbOperatingPoint_CoolingAirOffTemperature.Visible = false;
                    cmbOperatingPoint_CoolingAir_PressureDrop.Visible = false;
                    cmbOperatingPoint_HeatRejection.Visible = false;
                    cmbOperatingPoint_CoolantOutletTemperature.Visible = false;
                }
                else if (cmbOperatingPoint.SelectedIndex == 2)
                {
                    // Index 2 shows the air mass flow unit combo, filled from column 32.
                    cmbOperatingPoint_CoolingAir_MassFlowRate.Visible = true;

                    if (Ixbeto.Properties.Settings.Default.Unit == 0)
                    {
                        cmbOperatingPoint_CoolingAir_MassFlowRate.SelectedItem = tableUnit.Rows[0].ItemArray[32].ToString();
                    }
                    else if (Ixbeto.Properties.Settings.Default.Unit == 1)
                    {
                        cmbOperatingPoint_CoolingAir_MassFlowRate.SelectedItem = tableUnit.Rows[1].ItemArray[32].ToString();
                    }

                    cmbOperatingPoint_CoolingAir_Velocity.Visible = false;
                    cmbOperatingPoint_CoolingAir_VolumetricFlowRate.Visible = false;
                    cmbOperatingPoint_CoolingAirOffTemperature.Visible = false;
                    cmbOperatingPoint_CoolingAir_PressureDrop.Visible = false;
                    cmbOperatingPoint_HeatRejection.Visible = false;
                    cmbOperatingPoint_CoolantOutletTemperature.Visible = false;
                }
                else if (cmbOperatingPoint.SelectedIndex == 3)
                {
                    // Index 3 has no unit combo, so all seven are hidden and no selection is made.
                    cmbOperatingPoint_CoolingAir_Velocity.Visible = false;
                    cmbOperatingPoint_CoolingAir_VolumetricFlowRate.Visible = false;
                    cmbOperatingPoint_CoolingAir_MassFlowRate.Visible = false;
                    cmbOperatingPoint_CoolingAirOffTemperature.Visible = false;
                    cmbOperatingPoint_CoolingAir_PressureDrop.Visible = false;
                    cmbOperatingPoint_HeatRejection.Visible = false;
                    cmbOperatingPoint_CoolantOutletTemperature.Visible = false;
                }
                else if (cmbOperatingPoint.SelectedIndex == 4)
                {
                    // Index 4 shows the air-off temperature unit combo, filled from the
                    // temperature column 22.
                    cmbOperatingPoint_CoolingAirOffTemperature.Visible = true;

                    if (Ixbeto.Properties.Settings.Default.Unit == 0)
                    {
                        cmbOperatingPoint_CoolingAirOffTemperature.SelectedItem = tableUnit.Rows[0].ItemArray[22].ToString();
                    }
                    else if (Ixbeto.Properties.Settings.Default.Unit == 1)
                    {
                        cmbOperatingPoint_CoolingAirOffTemperature.SelectedItem = tableUnit.Rows[1].ItemArray[22].ToString();
                    }

                    cmbOperatingPoint_CoolingAir_Velocity.Visible = false;
                    cmbOperatingPoint_CoolingAir_VolumetricFlowRate.Visible = false;
                    cmbOperatingPoint_CoolingAir_MassFlowRate.Visible = false;
                    cmbOperatingPoint_CoolingAir_PressureDrop.Visible = false;
                    cmbOperatingPoint_HeatRejection.Visible = false;
                    cmbOperatingPoint_CoolantOutletTemperature.Visible = false;
                }
                else if (cmbOperatingPoint.SelectedIndex == 5)
                {
                    // Index 5 shows the air pressure drop unit combo, filled from column 26.
                    cmbOperatingPoint_CoolingAir_PressureDrop.Visible = true;

                    if (Ixbeto.Properties.Settings.Default.Unit == 0)
                    {
                        cmbOperatingPoint_CoolingAir_PressureDrop.SelectedItem = tableUnit.Rows[0].ItemArray[26].ToString();
                    }
                    else if (Ixbeto.Properties.Settings.Default.Unit == 1)
                    {
                        cmbOperatingPoint_CoolingAir_PressureDrop.SelectedItem = tableUnit.Rows[1].ItemArray[26].ToString();
                    }

                    cmbOperatingPoint_CoolingAir_Velocity.Visible = false;
                    cmbOperatingPoint_CoolingAir_VolumetricFlowRate.Visible = false;
                    cmbOperatingPoint_CoolingAir_MassFlowRate.Visible = false;
                    cmbOperatingPoint_CoolingAirOffTemperature.Visible = false;
                    cmbOperatingPoint_HeatRejection.Visible = false;
                    cmbOperatingPoint_CoolantOutletTemperature.Visible = false;
                }
                else if (cmbOperatingPoint.SelectedIndex == 6)
                {
                    // Index 6 shows the heat rejection unit combo, filled from column 34.
                    cmbOperatingPoint_HeatRejection.Visible = true;

                    if (Ixbeto.Properties.Settings.Default.Unit == 0)
                    {
                        cmbOperatingPoint_HeatRejection.SelectedItem = tableUnit.Rows[0].ItemArray[34].ToString();
                    }
                    else if (Ixbeto.Properties.Settings.Default.Unit == 1)
                    {
                        cmbOperatingPoint_HeatRejection.SelectedItem = tableUnit.Rows[1].ItemArray[34].ToString();
                    }

                    cmbOperatingPoint_CoolingAir_Velocity.Visible = false;
                    cmbOperatingPoint_CoolingAir_VolumetricFlowRate.Visible = false;
                    cmbOperatingPoint_CoolingAir_MassFlowRate.Visible = false;
                    cmbOperatingPoint_CoolingAirOffTemperature.Visible = false;
                    cmbOperatingPoint_CoolingAir_PressureDrop.Visible = false;
                    cmbOperatingPoint_CoolantOutletTemperature.Visible = false;
                }
                else if (cmbOperatingPoint.SelectedIndex == 7)
                {
                    // Index 7 shows the coolant outlet temperature unit combo, which shares the
                    // coolant temperature column 10.
                    cmbOperatingPoint_CoolantOutletTemperature.Visible = true;

                    if (Ixbeto.Properties.Settings.Default.Unit == 0)
                    {
                        cmbOperatingPoint_CoolantOutletTemperature.SelectedItem = tableUnit.Rows[0].ItemArray[10].ToString();
                    }
                    else if (Ixbeto.Properties.Settings.Default.Unit == 1)
                    {
                        cmbOperatingPoint_CoolantOutletTemperature.SelectedItem = tableUnit.Rows[1].ItemArray[10].ToString();
                    }

                    cmbOperatingPoint_CoolingAir_Velocity.Visible = false;
                    cmbOperatingPoint_CoolingAir_VolumetricFlowRate.Visible = false;
                    cmbOperatingPoint_CoolingAir_MassFlowRate.Visible = false;
                    cmbOperatingPoint_CoolingAirOffTemperature.Visible = false;
                    cmbOperatingPoint_CoolingAir_PressureDrop.Visible = false;
                    cmbOperatingPoint_HeatRejection.Visible = false;
                }


                // Fill has already copied the data into tableUnit, so the connection is only
                // closed here after all the lookups are done. If any lookup above throws, this
                // line is skipped and the connection stays open.
                sqlCeConnection1.Close();
                // Shown after every confirmed dialog, even when the index chosen equals the
                // previous one. The Asterisk icon is the information icon, and the caption carries
                // the code UNT-01 for this message.
                MessageBox.Show("Please check the units of the variables within the Data Input Panel as changes have been made to the Unit System.", "Error Code: UNT-01", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
