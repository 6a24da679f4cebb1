/*
 * Checks the main window on its first start and how its unit selectors follow the chosen input
 * type. Opening the window creates the database file in the data folder and starts every grid and
 * unit list in Metric. Changing a type combo shows only the unit list of that kind. Turning the
 * operating point off clears what was entered.
 */
using System.Windows.Forms;
using Xunit;

namespace Ixbeto.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_creates_the_database_and_opens_the_main_window_in_Metric_units()
        {
            Ui.Run(() =>
            {
                var home = Ui.ShowHome();

                // The database file exists once the window has been opened.
                Assert.True(System.IO.File.Exists(System.IO.Path.Combine(Ui.DataFolder, "Ixbeto.sdf")));
                var op = Ui.Get<DataGridView>(home, "dgvOperatingPointData");
                // The grids have fixed layouts, with 21 operating-point rows, 15 geometry rows and
                // 150 data rows, and units in column 2.
                Assert.Equal(21, op.RowCount);
                Assert.Equal("  Heat Rejection", Ui.Cell(op, 0, 0));
                Assert.Equal("kW", Ui.Cell(op, 0, 2));
                var geometry = Ui.Get<DataGridView>(home, "dgvGeometryData");
                Assert.Equal(15, geometry.RowCount);
                Assert.Equal("mm", Ui.Cell(geometry, 1, 2));
                var data = Ui.Get<DataGridView>(home, "dgvData");
                Assert.Equal(150, data.RowCount);
                Assert.Equal("Cooling Air Vel.\r\n(m/s)", data.Columns[0].HeaderText);
                Assert.Equal("mm", Ui.Get<ComboBox>(home, "cmbCoreHeightUnit").SelectedItem);
                Assert.Equal("°C", Ui.Get<ComboBox>(home, "cmbCoolantInletTemperatureUnit").SelectedItem);
                Assert.Equal("lit/min", Ui.Get<ComboBox>(home, "cmbCoolantVolumetricFlowRateUnit").SelectedItem);
                Assert.Equal("kPa", Ui.Get<ComboBox>(home, "cmbAmbientPressureUnit").SelectedItem);
                Assert.Equal("50% Ethylene Glycol", Ui.Get<ComboBox>(home, "cmbCoolantFluid").SelectedItem);
                // The trial label stays hidden until registration.
                Assert.False(home.lbltrial.Visible);
            });
        }

        [Fact]
        public void Coolant_flow_rate_type_shows_the_unit_list_of_its_kind()
        {
            Ui.Run(() =>
            {
                var home = Ui.ShowHome();
                var type = Ui.Get<ComboBox>(home, "cmbCoolantFlowRateType");
                var volumetric = Ui.Get<ComboBox>(home, "cmbCoolantVolumetricFlowRateUnit");
                var mass = Ui.Get<ComboBox>(home, "cmbCoolantMassFlowRateUnit");
                // A value is typed first so that the type switch can be seen to clear it.
                Ui.Get<TextBox>(home, "txtCoolantFlowRate").Text = "100";

                // Index 1 is mass flow, whose list defaults to kg/s, and index 0 brings back the
                // volumetric list.
                type.SelectedIndex = 1;
                Assert.True(mass.Visible);
                Assert.False(volumetric.Visible);
                Assert.Equal("kg/s", mass.SelectedItem);
                Assert.Equal("", Ui.Get<TextBox>(home, "txtCoolantFlowRate").Text);

                type.SelectedIndex = 0;
                Assert.True(volumetric.Visible);
                Assert.False(mass.Visible);
            });
        }

        [Fact]
        public void Operating_point_yes_enables_its_controls_and_a_type_shows_only_its_unit_list()
        {
            Ui.Run(() =>
            {
                var home = Ui.ShowHome();
                var type = Ui.Get<ComboBox>(home, "cmbOperatingPoint");
                var velocity = Ui.Get<ComboBox>(home, "cmbOperatingPoint_CoolingAir_Velocity");
                var heat = Ui.Get<ComboBox>(home, "cmbOperatingPoint_HeatRejection");
                // The type combo stays disabled until the Yes radio button is checked.
                Assert.False(type.Enabled);

                Ui.Get<RadioButton>(home, "rbOperatingPoint_Yes").Checked = true;
                Assert.True(type.Enabled);
                Assert.True(Ui.Get<TextBox>(home, "txtOperatingPoint").Enabled);

                // Index 6 shows the heat rejection list in kW and index 0 the air velocity list in
                // m/s, while index 3 shows neither.
                type.SelectedIndex = 6;
                Assert.True(heat.Visible);
                Assert.False(velocity.Visible);
                Assert.Equal("kW", heat.SelectedItem);
                type.SelectedIndex = 3;
                Assert.False(heat.Visible);
                type.SelectedIndex = 0;
                Assert.True(velocity.Visible);
                Assert.Equal("m/s", velocity.SelectedItem);
                Ui.Get<TextBox>(home, "txtOperatingPoint").Text = "5";

                // Checking No disables the combo again and clears both its selection and the typed
                // value.
                Ui.Get<RadioButton>(home, "rbOperatingPoint_No").Checked = true;
                Assert.False(type.Enabled);
                Assert.Equal(-1, type.SelectedIndex);
                Assert.Equal("", Ui.Get<TextBox>(home, "txtOperatingPoint").Text);
            });
        }
    }
}
