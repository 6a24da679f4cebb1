/*
 * Fills a read-only six-column grid with temperature, density, specific heat capacity, thermal
 * conductivity, dynamic viscosity and Prandtl number, computed by an AirProperties or
 * CoolantProperties object. The fluid combo's index picks the calculator and method set, and the
 * radio buttons choose between a 1-degree sweep and a single row at a typed temperature. Load sets
 * the defaults and, by selecting index 0, raises the combo handler that fills the default
 * pressure. The combo and radio handlers keep the text boxes' text and enabled state in line with
 * the current choice, and btnCalculate_Click reads that state, validates it and writes the rows.
 * Air is driven in kelvin with a pressure in Pa, while the coolants take °C and no pressure.
 */
using System;
using System.Windows.Forms;
using System.Data.Common;
using System.Data.SqlServerCe;
using AirProperties;
using CoolantProperties;

namespace Ixbeto
{
    public partial class frmFluidProperties : Form
    {
        /// <summary>
        /// Only builds the controls; the starting values for the radio buttons, boxes and combo are
        /// set in the Load handler.
        /// </summary>
        public frmFluidProperties()
        {
            InitializeComponent();
        }
        private void frmFluidProperties_Load(object sender, EventArgs e)
        {
            // Gives the grid 99 blank rows before any calculation; btnCalculate_Click clears the
            // grid and sets its own row count on every click.
            dgvFluidProperties.RowCount = 99;
            rbFullRange.Checked = true;
            txtTemperature.Enabled = false;
            // The designer sets no selection, so moving from none to Air raises
            // cmbFluid_SelectedIndexChanged, which fills the 101325 Pa pressure and reads
            // rbAtTemperature.Checked, false here, so the temperature box stays disabled.
            cmbFluid.SelectedIndex = 0;
        }
        /// <summary>
        /// Raised whenever this button's Checked value changes, in either direction, and the value
        /// is not tested: every call clears and disables the temperature box.
        /// </summary>
        private void rbFullRange_CheckedChanged(object sender, EventArgs e)
        {
            txtTemperature.Text = "";
            txtTemperature.Enabled = false;
        }
        /// <summary>
        /// Like the Full Range handler, this does not test Checked, so it also runs when this
        /// button is unchecked; it clears the box so no earlier value is reused, then enables it.
        /// </summary>
        private void rbAtTemperature_CheckedChanged(object sender, EventArgs e)
        {
            txtTemperature.Text = "";
            txtTemperature.Enabled = true;
        }
        private void cmbFluid_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only air uses ambient pressure. Choosing air restores the 101325 Pa default, and
            // choosing a coolant blanks and disables the field. The temperature box is cleared on
            // every fluid change, and stays enabled only for a single temperature.
            if (cmbFluid.SelectedIndex == 0)
            {
                txtAmbientPressure.Enabled = true;
                txtAmbientPressure.Text = "101325";
                txtTemperature.Text = "";
                txtTemperature.Enabled = rbAtTemperature.Checked;
            }
            else
            {
                txtAmbientPressure.Enabled = false;
                // The coolant branches of btnCalculate_Click never read this box, so its blank
                // text cannot reach a coolant calculation.
                txtAmbientPressure.Text = "";
                txtTemperature.Text = "";
                txtTemperature.Enabled = rbAtTemperature.Checked;
            }
        }
        /// <summary>
        /// Each of the five SelectedIndex tests is a separate if, but only one can match. Inside
        /// it, Full Range writes a 1-degree sweep and At Temperature fills row 0 only. A validation
        /// failure shows an error box and returns, leaving the cleared grid with whatever row count
        /// was set before the check.
        /// </summary>
        private void btnCalculate_Click(object sender, EventArgs e)
        {
            // Clearing first means an error never leaves earlier results on screen; each branch
            // then sets RowCount before writing, because Rows[Row] throws for an index past the
            // existing rows.
            dgvFluidProperties.Rows.Clear();
            // Both calculators are created on every click, so no temperature or pressure carries
            // over from an earlier calculation.
            AirProperties.AirProperties air = new AirProperties.AirProperties();
            CoolantProperties.CoolantProperties coolant = new CoolantProperties.CoolantProperties();

            // Air is the only fluid whose branches read the pressure box.
            if (cmbFluid.SelectedIndex == 0)
            {
                if (rbFullRange.Checked)
                {
                    // The pressure is checked as in the single-temperature branch below.
                    if (String.IsNullOrWhiteSpace(txtAmbientPressure.Text))
                    {
                        MessageBox.Show("Please enter a value for the Ambient Pressure.", "Error Code: FP-03", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    try
                    {
                        air.Pressure = Convert.ToDouble(txtAmbientPressure.Text);
                    }
                    catch (FormatException)
                    {
                        MessageBox.Show("Please enter a numerical value for the Ambient Pressure.", "Error Code: FP-04", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // 258.15 K to 423.15 K in 1 K steps is 165 increments plus the starting value,
                    // hence 166 rows, shown as −15 °C to 150 °C.
                    dgvFluidProperties.RowCount = 166;
                    // Row indexes the grid separately because the loop variable is a double
                    // temperature in kelvin.
                    int Row = 0;
                    for (double i = 258.15; i <= 423.15; i++)
                    {
                        // The air calculator works in kelvin, and AirOnTemperature is given the
                        // same value as MeanTemperature. The pressure text, checked above, is
                        // parsed on every pass.
                        air.MeanTemperature = i; air.AirOnTemperature = air.MeanTemperature; air.Pressure = Convert.ToDouble(txtAmbientPressure.Text);
                        // Column 0 converts back to °C: the first pass gives 258.15 − 273.15 = −15
                        // and the last gives 150. Density and specific heat keep 3 places,
                        // conductivity 5, viscosity 9 and Prandtl 4.
                        dgvFluidProperties.Rows[Row].Cells[0].Value = Math.Round(air.MeanTemperature - 273.15, 2); dgvFluidProperties.Rows[Row].Cells[1].Value = Math.Round(air.Density(), 3);
                        dgvFluidProperties.Rows[Row].Cells[2].Value = Math.Round(air.SpecificHeatCapacity(), 3); dgvFluidProperties.Rows[Row].Cells[3].Value = Math.Round(air.ThermalConductivity(), 5);
                        dgvFluidProperties.Rows[Row].Cells[4].Value = Math.Round(air.DynamicViscosity(), 9); dgvFluidProperties.Rows[Row].Cells[5].Value = Math.Round(air.PrandtlNumber(), 4);
                        Row++;
                    }
                }
                else
                {
                    if (rbAtTemperature.Checked)
                    {
                        // Set before the temperature is validated, so an error here leaves 99
                        // blank rows instead of the empty grid left by Rows.Clear.
                        dgvFluidProperties.RowCount = 99;
                        // The temperature is checked before the pressure, so with both boxes wrong
                        // only FP-01 or FP-02 appears and the pressure is never examined.
                        if (String.IsNullOrWhiteSpace(txtTemperature.Text))
                        {
                            MessageBox.Show("Please enter a value for the Temperature.", "Error Code: FP-01", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        else
                        {
                            try
                            {
                                air.MeanTemperature = Convert.ToDouble(txtTemperature.Text) + 273.15;
                            }
                            catch (FormatException)
                            {
                                MessageBox.Show("Please enter a numerical value for the Temperature.", "Error Code: FP-02", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                        if (String.IsNullOrWhiteSpace(txtAmbientPressure.Text))
                        {
                            MessageBox.Show("Please enter a value for the Ambient Pressure.", "Error Code: FP-03", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        else
                        {
                            try
                            {
                                air.Pressure = Convert.ToDouble(txtAmbientPressure.Text);
                            }
                            catch (FormatException)
                            {
                                MessageBox.Show("Please enter a numerical value for the Ambient Pressure.", "Error Code: FP-04", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                        // As in the sweep, the air-on temperature is given the mean temperature
                        // before any property method is called.
                        air.AirOnTemperature = air.MeanTemperature;
                        // Only row 0 receives values and the remaining 98 rows stay blank; the
                        // Prandtl number is rounded to 3 places here, against 4 in the sweep.
                        dgvFluidProperties.Rows[0].Cells[0].Value = Math.Round(air.MeanTemperature - 273.15, 2); dgvFluidProperties.Rows[0].Cells[1].Value = Math.Round(air.Density(), 3);
                        dgvFluidProperties.Rows[0].Cells[2].Value = Math.Round(air.SpecificHeatCapacity(), 3); dgvFluidProperties.Rows[0].Cells[3].Value = Math.Round(air.ThermalConductivity(), 5);
                        dgvFluidProperties.Rows[0].Cells[4].Value = Math.Round(air.DynamicViscosity(), 9); dgvFluidProperties.Rows[0].Cells[5].Value = Math.Round(air.PrandtlNumber(), 3);
                    }
                }
            }
            // Water and the three glycol mixtures share the one CoolantProperties object and
            // differ only in which suffixed method set is called; none of these branches reads the
            // pressure.
            if (cmbFluid.SelectedIndex == 1)
            {
                if (rbFullRange.Checked)
                {
                    // −15 °C to 125 °C in 1 °C steps is 140 increments plus the start, hence 141
                    // rows.
                    dgvFluidProperties.RowCount = 141;
                    int Row = 0;
                    for (double i = -15; i <= 125; i++)
                    {
                        // Coolant temperatures stay in °C with no kelvin conversion, unlike air:
                        // row 0 holds −15 and row 140 holds 125.
                        coolant.MeanTemperature = i;
                        // Cells are written in the order 0, 1, 2, 4, 3, 5; the cell index, not the
                        // order of the statements, decides the column, so viscosity lands in
                        // column 4 and conductivity in column 3. Viscosity keeps 6 places and
                        // conductivity 4, fewer than for air.
                        dgvFluidProperties.Rows[Row].Cells[0].Value = Math.Round(coolant.MeanTemperature, 2); dgvFluidProperties.Rows[Row].Cells[1].Value = Math.Round(coolant.Density_Water(), 3);
                        dgvFluidProperties.Rows[Row].Cells[2].Value = Math.Round(coolant.SpecificHeatCapacity_Water(), 3); dgvFluidProperties.Rows[Row].Cells[4].Value = Math.Round(coolant.DynamicViscosity_Water(), 6);
                        dgvFluidProperties.Rows[Row].Cells[3].Value = Math.Round(coolant.ThermalConductivity_Water(), 4); dgvFluidProperties.Rows[Row].Cells[5].Value = Math.Round(coolant.PrandtlNumber_Water(), 3);
                        Row++;
                    }
                }
                else
                {
                    if (rbAtTemperature.Checked)
                    {
                        // As with air, the row count is set before validation, so an input error
                        // leaves 99 blank rows.
                        dgvFluidProperties.RowCount = 99;
                        if (String.IsNullOrWhiteSpace(txtTemperature.Text))
                        {
                            MessageBox.Show("Please enter a value for the Temperature.", "Error Code: FP-01", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        else
                        {
                            try
                            {
                                // Taken as °C without conversion, so an entry of 20 is passed to
                                // the calculator as 20.
                                coolant.MeanTemperature = Convert.ToDouble(txtTemperature.Text);
                            }
                            catch (FormatException)
                            {
                                MessageBox.Show("Please enter a numerical value for the Temperature.", "Error Code: FP-02", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                        // Fills row 0 only, with the same rounding as the water sweep.
                        dgvFluidProperties.Rows[0].Cells[0].Value = Math.Round(coolant.MeanTemperature, 2); dgvFluidProperties.Rows[0].Cells[1].Value = Math.Round(coolant.Density_Water(), 3);
                        dgvFluidProperties.Rows[0].Cells[2].Value = Math.Round(coolant.SpecificHeatCapacity_Water(), 3); dgvFluidProperties.Rows[0].Cells[4].Value = Math.Round(coolant.DynamicViscosity_Water(), 6);
                        dgvFluidProperties.Rows[0].Cells[3].Value = Math.Round(coolant.ThermalConductivity_Water(), 4); dgvFluidProperties.Rows[0].Cells[5].Value = Math.Round(coolant.PrandtlNumber_Water(), 3);
                    }
                }
            }
            // Same structure as the water branch, calling the _50Glycol methods throughout.
            if (cmbFluid.SelectedIndex == 2)
            {
                if (rbFullRange.Checked)
                {
                    dgvFluidProperties.RowCount = 141;
                    int Row = 0;
                    // Same −15 to 125 °C range and 141 rows as water.
                    for (double i = -15; i <= 125; i++)
                    {
                        coolant.MeanTemperature = i;
                        dgvFluidProperties.Rows[Row].Cells[0].Value = Math.Round(coolant.MeanTemperature, 2); dgvFluidProperties.Rows[Row].Cells[1].Value = Math.Round(coolant.Density_50Glycol(), 3);
                        dgvFluidProperties.Rows[Row].Cells[2].Value = Math.Round(coolant.SpecificHeatCapacity_50Glycol(), 3); dgvFluidProperties.Rows[Row].Cells[4].Value = Math.Round(coolant.DynamicViscosity_50Glycol(), 6);
                        dgvFluidProperties.Rows[Row].Cells[3].Value = Math.Round(coolant.ThermalConductivity_50Glycol(), 4); dgvFluidProperties.Rows[Row].Cells[5].Value = Math.Round(coolant.PrandtlNumber_50Glycol(), 3);
                        Row++;
                    }
                }
                else
                {
                    if (rbAtTemperature.Checked)
                    {
                        dgvFluidProperties.RowCount = 99;
                        if (String.IsNullOrWhiteSpace(txtTemperature.Text))
                        {
                            MessageBox.Show("Please enter a value for the Temperature.", "Error Code: FP-01", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        else
                        {
                            try
                            {
                                // Read in °C as for water; a blank or non-numeric entry returns
                                // before any cell is written.
                                coolant.MeanTemperature = Convert.ToDouble(txtTemperature.Text);
                            }
                            catch (FormatException)
                            {
                                MessageBox.Show("Please enter a numerical value for the Temperature.", "Error Code: FP-02", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                        dgvFluidProperties.Rows[0].Cells[0].Value = Math.Round(coolant.MeanTemperature, 2); dgvFluidProperties.Rows[0].Cells[1].Value = Math.Round(coolant.Density_50Glycol(), 3);
                        dgvFluidProperties.Rows[0].Cells[2].Value = Math.Round(coolant.SpecificHeatCapacity_50Glycol(), 3); dgvFluidProperties.Rows[0].Cells[4].Value = Math.Round(coolant.DynamicViscosity_50Glycol(), 6);
                        dgvFluidProperties.Rows[0].Cells[3].Value = Math.Round(coolant.ThermalConductivity_50Glycol(), 4); dgvFluidProperties.Rows[0].Cells[5].Value = Math.Round(coolant.PrandtlNumber_50Glycol(), 3);
                    }
                }
            }
            // Same structure as the water branch, calling the _40Glycol methods throughout.
            if (cmbFluid.SelectedIndex == 3)
            {
                if (rbFullRange.Checked)
                {
                    dgvFluidProperties.RowCount = 141;
                    int Row = 0;
                    for (double i = -15; i <= 125; i++)
                    {
                        coolant.MeanTemperature = i;
                        dgvFluidProperties.Rows[Row].Cells[0].Value = Math.Round(coolant.MeanTemperature, 2); dgvFluidProperties.Rows[Row].Cells[1].Value = Math.Round(coolant.Density_40Glycol(), 3);
                        dgvFluidProperties.Rows[Row].Cells[2].Value = Math.Round(coolant.SpecificHeatCapacity_40Glycol(), 3); dgvFluidProperties.Rows[Row].Cells[4].Value = Math.Round(coolant.DynamicViscosity_40Glycol(), 6);
                        dgvFluidProperties.Rows[Row].Cells[3].Value = Math.Round(coolant.ThermalConductivity_40Glycol(), 4); dgvFluidProperties.Rows[Row].Cells[5].Value = Math.Round(coolant.PrandtlNumber_40Glycol(), 3);
                        Row++;
                    }
                }
                else
                {
                    // Reached only when At Temperature is checked; with neither radio checked this
                    // branch writes nothing.
                    if (rbAtTemperature.Checked)
                    {
                        dgvFluidProperties.RowCount = 99;
                        if (String.IsNullOrWhiteSpace(txtTemperature.Text))
                        {
                            MessageBox.Show("Please enter a value for the Temperature.", "Error Code: FP-01", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        else
                        {
                            try
                            {
                                coolant.MeanTemperature = Convert.ToDouble(txtTemperature.Text);
                            }
                            catch (FormatException)
                            {
                                MessageBox.Show("Please enter a numerical value for the Temperature.", "Error Code: FP-02", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                        dgvFluidProperties.Rows[0].Cells[0].Value = Math.Round(coolant.MeanTemperature, 2); dgvFluidProperties.Rows[0].Cells[1].Value = Math.Round(coolant.Density_40Glycol(), 3);
                        dgvFluidProperties.Rows[0].Cells[2].Value = Math.Round(coolant.SpecificHeatCapacity_40Glycol(), 3); dgvFluidProperties.Rows[0].Cells[4].Value = Math.Round(coolant.DynamicViscosity_40Glycol(), 6);
                        dgvFluidProperties.Rows[0].Cells[3].Value = Math.Round(coolant.ThermalConductivity_40Glycol(), 4); dgvFluidProperties.Rows[0].Cells[5].Value = Math.Round(coolant.PrandtlNumber_40Glycol(), 3);
                    }
                }
            }
            // Same structure as the water branch, calling the _30Glycol methods; index 4 is the
            // last item in the combo list.
            if (cmbFluid.SelectedIndex == 4)
            {
                if (rbFullRange.Checked)
                {
                    dgvFluidProperties.RowCount = 141;
                    int Row = 0;
                    for (double i = -15; i <= 125; i++)
                    {
                        coolant.MeanTemperature = i;
                        dgvFluidProperties.Rows[Row].Cells[0].Value = Math.Round(coolant.MeanTemperature, 2); dgvFluidProperties.Rows[Row].Cells[1].Value = Math.Round(coolant.Density_30Glycol(), 3);
                        dgvFluidProperties.Rows[Row].Cells[2].Value = Math.Round(coolant.SpecificHeatCapacity_30Glycol(), 3); dgvFluidProperties.Rows[Row].Cells[4].Value = Math.Round(coolant.DynamicViscosity_30Glycol(), 6);
                        dgvFluidProperties.Rows[Row].Cells[3].Value = Math.Round(coolant.ThermalConductivity_30Glycol(), 4); dgvFluidProperties.Rows[Row].Cells[5].Value = Math.Round(coolant.PrandtlNumber_30Glycol(), 3);
                        Row++;
                    }
                }
                else
                {
                    if (rbAtTemperature.Checked)
                    {
                        // Sized to 99 rows before the temperature check, as in the other
                        // single-temperature branches.
                        dgvFluidProperties.RowCount = 99;
                        if (String.IsNullOrWhiteSpace(txtTemperature.Text))
                        {
                            MessageBox.Show("Please enter a value for the Temperature.", "Error Code: FP-01", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        else
                        {
                            try
                            {
                                coolant.MeanTemperature = Convert.ToDouble(txtTemperature.Text);
                            }
                            catch (FormatException)
                            {
                                MessageBox.Show("Please enter a numerical value for the Temperature.", "Error Code: FP-02", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                        dgvFluidProperties.Rows[0].Cells[0].Value = Math.Round(coolant.MeanTemperature, 2); dgvFluidProperties.Rows[0].Cells[1].Value = Math.Round(coolant.Density_30Glycol(), 3);
                        dgvFluidProperties.Rows[0].Cells[2].Value = Math.Round(coolant.SpecificHeatCapacity_30Glycol(), 3); dgvFluidProperties.Rows[0].Cells[4].Value = Math.Round(coolant.DynamicViscosity_30Glycol(), 6);
                        dgvFluidProperties.Rows[0].Cells[3].Value = Math.Round(coolant.ThermalConductivity_30Glycol(), 4); dgvFluidProperties.Rows[0].Cells[5].Value = Math.Round(coolant.PrandtlNumber_30Glycol(), 3);
                    }
                }
            }
        }
    }
}
