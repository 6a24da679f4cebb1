/*
 * Drives the main window through one example radiator calculation and checks its three result
 * grids, the switch to Imperial units, refused inputs and the tab-separated export. ExampleProject
 * loads the example library, registers the window and fills in one core and one fluid state.
 * Calculate clicks Calculate and returns the captions of any message boxes raised, so an empty
 * array means the run ended without a message. Every test body runs inside Ui.Run, and the
 * expected numbers hold only for that example input.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Ixbeto.Tests
{
    public class CalculationTests
    {
        private static double Number(DataGridView grid, int row, int column) => Convert.ToDouble(grid.Rows[row].Cells[column].Value);

        /// <summary>
        /// The example input of the calculation notes on the registered trial: core C500, 500 x
        /// 500 mm, 50 % glycol at 90 °C and 100 lit/min, air at 25 °C and 101.325 kPa, with the
        /// operating point at a cooling-air velocity of 5 m/s.
        /// </summary>
        private static Home ExampleProject(string velocity = "5")
        {
            // ExampleLibrary comes before ShowHome, the same order every test that picks C500 from
            // cmbCore uses.
            Ui.ExampleLibrary();
            var home = Ui.ShowHome();
            Ui.Register(home);
            Ui.Get<ComboBox>(home, "cmbCore").SelectedItem = "C500";
            Ui.Get<TextBox>(home, "txtCoreHeight").Text = "500";
            Ui.Get<TextBox>(home, "txtCoreWidth").Text = "500";
            Ui.Get<TextBox>(home, "txtCoolantInletTemperature").Text = "90";
            Ui.Get<TextBox>(home, "txtCoolantFlowRate").Text = "100";
            Ui.Get<TextBox>(home, "txtAmbientPressure").Text = "101.325";
            Ui.Get<TextBox>(home, "txtAirOnTemperature").Text = "25";
            // Yes with index 0 sets the operating point to a cooling-air velocity;
            // ExampleProject("20") reuses every other input and changes only this value.
            Ui.Get<RadioButton>(home, "rbOperatingPoint_Yes").Checked = true;
            Ui.Get<ComboBox>(home, "cmbOperatingPoint").SelectedIndex = 0;
            Ui.Get<TextBox>(home, "txtOperatingPoint").Text = velocity;
            return home;
        }

        private static string[] Calculate(Home home)
        {
            // The captions are copied into an array before Dialogs is disposed at the end of the
            // block.
            using (var dialogs = new Dialogs())
            {
                Ui.Click(home, "btnCalculate");
                return dialogs.Captions.ToArray();
            }
        }

        [Fact]
        public void Calculate_fills_the_performance_geometry_and_operating_point_tables()
        {
            Ui.Run(() =>
            {
                var home = ExampleProject();
                Assert.Empty(Calculate(home));

                var data = Ui.Get<DataGridView>(home, "dgvData");
                // Velocity rows step by 0.1 m/s, so 150 rows run from 0.1 in row 0 to 15.0 in row
                // 149, and row 49 is 5.0 m/s, the operating point.
                Assert.Equal(150, data.RowCount);
                Assert.Equal(0.1, Number(data, 0, 0), 2);
                Assert.Equal(15.0, Number(data, 149, 0), 2);
                for (int row = 0; row < 150; row++)
                {
                    for (int column = 0; column < 10; column++)
                        Assert.False(double.IsNaN(Number(data, row, column)) || double.IsInfinity(Number(data, row, column)));
                    if (row > 0) Assert.True(Number(data, row, 3) > Number(data, row - 1, 3));
                }
                // Precision 0 rounds both sides to whole numbers, so 20.6 stands for 21 and any
                // value from 20.5 up to 21.5 passes.
                Assert.Equal(20.6, Number(data, 49, 3), 0);

                // The geometry rows are checked against fixed values for C500 at 500 x 500 mm, so
                // they change whenever the example library does.
                var geometry = Ui.Get<DataGridView>(home, "dgvGeometryData");
                Assert.Equal(49, Number(geometry, 8, 1));
                Assert.Equal(50, Number(geometry, 9, 1));
                Assert.Equal(0.249, Number(geometry, 10, 1), 3);
                Assert.Equal(498, Number(geometry, 2, 1), 1);

                var op = Ui.Get<DataGridView>(home, "dgvOperatingPointData");
                Assert.Equal(5, Number(op, 6, 1), 2);
                // Row 0 of the operating-point table must match the performance table at 5 m/s
                // (row 49) to one decimal, which ties the two grids to one calculation.
                Assert.Equal(Number(data, 49, 3), Number(op, 0, 1), 1);
                // Rows 4, 5 and 14 are bounded ranges rather than exact values; row 5 is the value
                // the Fahrenheit test later scales.
                Assert.InRange(Number(op, 4, 1), 38.5, 39.2);
                Assert.InRange(Number(op, 5, 1), 13.5, 14.2);
                Assert.InRange(Number(op, 14, 1), 86.3, 87.0);
            });
        }

        [Fact]
        public void Operating_point_temperature_differences_in_Fahrenheit_are_nine_fifths_of_Celsius()
        {
            Ui.Run(() =>
            {
                var home = ExampleProject();
                Calculate(home);
                var op = Ui.Get<DataGridView>(home, "dgvOperatingPointData");
                // The Celsius results are captured first, row 5 as air and row 15 as coolant, both
                // from column 1.
                double air = Number(op, 5, 1), coolant = Number(op, 15, 1);

                // cmbDefaultUnit is public on frmUnits, so the handler can pick index 1 directly
                // and confirm with OK.
                using (new Dialogs().On<frmUnits>(f => { f.cmbDefaultUnit.SelectedIndex = 1; Ui.Click(f, "btnOK"); }))
                {
                    Ui.Click(home, "btnSettings_Units");
                }
                // The same input, entered in the units the Imperial system preselected over it.
                Ui.Get<ComboBox>(home, "cmbCoolantInletTemperatureUnit").SelectedItem = "°C";
                Ui.Get<ComboBox>(home, "cmbAirOnTemperatureUnit").SelectedItem = "°C";
                Ui.Get<ComboBox>(home, "cmbAmbientPressureUnit").SelectedItem = "kPa";
                Ui.Get<ComboBox>(home, "cmbCoolantVolumetricFlowRateUnit").SelectedItem = "lit/min";
                Ui.Get<ComboBox>(home, "cmbCoreHeightUnit").SelectedItem = "mm";
                Ui.Get<ComboBox>(home, "cmbCoreWidthUnit").SelectedItem = "mm";
                // Index 0 with 5 m/s puts the operating point back where the Celsius run had it.
                Ui.Get<ComboBox>(home, "cmbOperatingPoint").SelectedIndex = 0;
                Ui.Get<ComboBox>(home, "cmbOperatingPoint_CoolingAir_Velocity").SelectedItem = "m/s";
                Ui.Get<TextBox>(home, "txtOperatingPoint").Text = "5";
                Assert.Empty(Calculate(home));

                Assert.Equal("°F", Ui.Cell(op, 5, 2));
                // A temperature difference scales by 9/5 with no 32-degree offset: 13.8 °C gives
                // 24.84 °F, and at precision 0 both sides round to 25.
                Assert.Equal(air * 9 / 5, Number(op, 5, 1), 0);
                Assert.Equal(coolant * 9 / 5, Number(op, 15, 1), 0);
            });
        }

        [Fact]
        public void Calculate_refuses_an_operating_point_outside_the_range_and_a_missing_input()
        {
            Ui.Run(() =>
            {
                // 20 m/s lies past the 15 m/s top of the velocity rows, and the only caption
                // expected is PR-41.
                var home = ExampleProject("20");
                Assert.Equal(new[] { "Error Code: PR-41" }, Calculate(home));
                var op = Ui.Get<DataGridView>(home, "dgvOperatingPointData");
                // All 21 rows of column 1 stay blank, so a refused point leaves no operating-point
                // value behind.
                Assert.All(Enumerable.Range(0, 21), row => Assert.Equal("", Ui.Cell(op, row, 1)));

                // An empty flow rate and a non-numeric one are told apart, PR-17 and PR-18, each
                // as the only message.
                Ui.Get<TextBox>(home, "txtCoolantFlowRate").Text = "";
                Assert.Equal(new[] { "Error Code: PR-17" }, Calculate(home));
                Ui.Get<TextBox>(home, "txtCoolantFlowRate").Text = "a lot";
                Assert.Equal(new[] { "Error Code: PR-18" }, Calculate(home));
            });
        }

        [Fact]
        public void Export_writes_the_performance_table_and_is_refused_before_a_calculation()
        {
            Ui.Run(() =>
            {
                var home = ExampleProject();
                using (var dialogs = new Dialogs())
                {
                    // Before any calculation the export stops with ED-01 as its only caption.
                    Ui.Click(home, "performanceDataToolStripMenuItem");
                    Assert.Equal(new[] { "Error Code: ED-01" }, dialogs.Captions);
                }

                Calculate(home);
                string path = Path.Combine(Ui.DataFolder, "performance.xlsx");
                // OnFileDialog supplies the save path inside the test data folder, and the export
                // must end on a Confirmation.
                using (var dialogs = new Dialogs().OnFileDialog(path))
                {
                    Ui.Click(home, "performanceDataToolStripMenuItem");
                    Assert.Equal("Confirmation", dialogs.Captions.Last());
                }
                // The two-line headers are quoted, so the 150 rows are the last 150 lines.
                string[] lines = File.ReadAllLines(path);
                // ReadAllLines also breaks inside the quoted headers, so everything before the
                // last 150 lines is rejoined with \n and split on tabs to count ten header cells.
                string[] headers = string.Join("\n", lines.Take(lines.Length - 150)).Split('\t');
                Assert.Equal(10, headers.Length);
                // The file opens directly with the first quoted header, whose two lines are joined
                // by CRLF, so nothing is written ahead of the headers.
                Assert.StartsWith("\"Cooling Air Vel.\r\n(m/s)\"\t", File.ReadAllText(path));
                var data = Ui.Get<DataGridView>(home, "dgvData");
                Assert.All(lines.Skip(lines.Length - 150), line => Assert.Equal(10, line.Split('\t').Length));
                // The first and last data lines are compared as text with Ui.Cell on the grid, so
                // exported cells must match the grid's text exactly.
                Assert.Equal(Ui.Cell(data, 0, 0), lines[lines.Length - 150].Split('\t')[0]);
                Assert.Equal(Ui.Cell(data, 149, 3), lines.Last().Split('\t')[3]);
            });
        }
    }
}
