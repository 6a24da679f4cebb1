/*
 * Exercises the material, tube, fin and core editors and the fluid-property table, each opened
 * from the main window. Each editor test starts from the example library, works the editor inside
 * an On handler, then checks the full sequence of message captions and the rows left in the
 * database. The answers handed to Dialogs line up one to one with the message boxes after the
 * editor's own caption, with Yes at the delete question. Renames are checked to reach the rows
 * that refer to the renamed item, and deletes to blank those references while the rows stay.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Ixbeto.Tests
{
    public class LibraryTests
    {
        private static void Set(Form f, string box, string text) => Ui.Get<TextBox>(f, box).Text = text;
        private static void Pick(Form f, string combo, string item) => Ui.Get<ComboBox>(f, combo).SelectedItem = item;
        /// <summary>
        /// Reads the first column of the first row as text; Convert.ToString turns both null and
        /// DBNull into an empty string, so a blanked reference reads as "".
        /// </summary>
        private static string Value(string sql) => System.Convert.ToString(Ui.Query(sql).Rows[0][0]);

        [Fact]
        public void Materials_are_added_edited_and_deleted_and_a_rename_reaches_the_tube_and_fin()
        {
            Ui.Run(() =>
            {
                Ui.ExampleLibrary();
                var home = Ui.ShowHome();
                // Seven answers for the seven message boxes after the Materials caption; the
                // sixth, Yes, answers the delete question.
                using (var dialogs = new Dialogs(DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.Yes, DialogResult.OK).On<frmMaterial>(f =>
                {
                    // No material name is entered before this first Add, the one the captions
                    // expect to end in MT-02; the next Add, named Copper with density "heavy",
                    // expects MT-06, and the third, with 8890, succeeds.
                    Set(f, "txtDensity", "8890"); Set(f, "txtThermalConductivity", "388"); Set(f, "txtAbsoluteRoughness", "0.0015");
                    Ui.Click(f, "btnAdd");
                    Set(f, "txtMaterial", "Copper"); Set(f, "txtDensity", "heavy");
                    Ui.Click(f, "btnAdd");
                    Set(f, "txtDensity", "8890");
                    Ui.Click(f, "btnAdd");

                    Pick(f, "cmbMaterial", "Aluminium");
                    // Picking a material refills the fields from its stored row, here Aluminium's
                    // density of 2700.
                    Assert.Equal("2700", Ui.Get<TextBox>(f, "txtDensity").Text);
                    Set(f, "txtMaterial", "Aluminium 3003");
                    Ui.Click(f, "btnEdit");
                    // The rename must reach the Tube and Fin rows that held the old name.
                    Assert.Equal("Aluminium 3003", Value("SELECT TubeMaterial FROM [Tube]"));
                    Assert.Equal("Aluminium 3003", Value("SELECT FinMaterial FROM [Fin]"));

                    // A rename onto another material's name is refused, as Add refuses it.
                    Pick(f, "cmbMaterial", "Copper");
                    // The clash is found regardless of case: "aluminium 3003" against "Aluminium
                    // 3003" gives MT-09.
                    Set(f, "txtMaterial", "aluminium 3003");
                    Ui.Click(f, "btnEdit");

                    Pick(f, "cmbMaterial", "Aluminium 3003");
                    Ui.Click(f, "btnDelete");
                    // Copper left as the single entry also shows that the example library held
                    // just one material.
                    Assert.Equal(new object[] { "Copper" }, Ui.Get<ComboBox>(f, "cmbMaterial").Items.Cast<object>().ToArray());
                    f.Close();
                }))
                {
                    Ui.Click(home, "btnMaterials");
                    Assert.Equal(new[] { "Materials", "Error Code: MT-02", "Error Code: MT-06", "Confirmation", "Confirmation", "Error Code: MT-09", "Confirmation", "Confirmation" }, dialogs.Captions);
                }
                // The density reads back as 8890, and the deleted name is blanked in Tube and Fin;
                // Rows[0] would throw if those rows had been removed.
                Assert.Equal("8890", Value("SELECT Density FROM [Material]"));
                Assert.Equal("", Value("SELECT TubeMaterial FROM [Tube]"));
                Assert.Equal("", Value("SELECT FinMaterial FROM [Fin]"));
            });
        }

        [Fact]
        public void Tubes_are_added_edited_and_deleted_and_a_rename_reaches_the_core()
        {
            Ui.Run(() =>
            {
                Ui.ExampleLibrary();
                var home = Ui.ShowHome();
                // OK for the add, the rename and the TB-17 refusal, Yes for the delete question,
                // OK for the final confirmation.
                using (var dialogs = new Dialogs(DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.Yes, DialogResult.OK).On<frmTube>(f =>
                {
                    // A complete tube entry, perimeters and area included, which Add accepts with
                    // a Confirmation.
                    Set(f, "txtTube", "T20x2"); Pick(f, "cmbTubeMaterial", "Aluminium"); Pick(f, "cmbTubeType", "Dimpled");
                    Set(f, "txtTubeWidth", "20"); Set(f, "txtTubeHeight", "2"); Set(f, "txtTubeThickness", "0.3");
                    Set(f, "txtTubeWettedPerimeter", "41.6"); Set(f, "txtTubeOuterPerimeter", "44"); Set(f, "txtTubeCrossSectionalArea", "27.56");
                    Ui.Click(f, "btnAdd");

                    Pick(f, "cmbTube", "T16x2");
                    Set(f, "txtTube", "T16x2 long");
                    Ui.Click(f, "btnEdit");
                    // The rename of T16x2 must reach the core row that used it.
                    Assert.Equal("T16x2 long", Value("SELECT Tube FROM [Core]"));

                    Pick(f, "cmbTube", "T20x2");
                    // "t16x2 long" differs only in case from the renamed tube, so this edit is
                    // refused with TB-17.
                    Set(f, "txtTube", "t16x2 long");
                    Ui.Click(f, "btnEdit");

                    Pick(f, "cmbTube", "T16x2 long");
                    // Deleting the core's tube leaves T20x2 in the first Tube row and blanks the
                    // tube name in Core.
                    Ui.Click(f, "btnDelete");
                    f.Close();
                }))
                {
                    Ui.Click(home, "btnTubes");
                    Assert.Equal(new[] { "Tubes", "Confirmation", "Confirmation", "Error Code: TB-17", "Confirmation", "Confirmation" }, dialogs.Captions);
                }
                Assert.Equal("T20x2", Value("SELECT Tube FROM [Tube]"));
                Assert.Equal("Dimpled", Value("SELECT TubeType FROM [Tube]"));
                Assert.Equal("", Value("SELECT Tube FROM [Core]"));
            });
        }

        [Fact]
        public void Fins_with_a_power_fit_are_added_edited_and_deleted()
        {
            Ui.Run(() =>
            {
                Ui.ExampleLibrary();
                var home = Ui.ShowHome();
                using (var dialogs = new Dialogs(DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.Yes, DialogResult.OK).On<frmFin>(f =>
                {
                    Set(f, "txtFin", "F10x1.5"); Pick(f, "cmbFinMaterial", "Aluminium"); Pick(f, "cmbFinType", "Louvered");
                    Set(f, "txtFinHeight", "10"); Set(f, "txtFinLength", "10"); Set(f, "txtFinPitch", "1.5"); Set(f, "txtFinThickness", "0.08");
                    // Power Fit takes two coefficients, a and b, for each of the j and f curves.
                    Pick(f, "cmbJValueCurveFitEquation", "Power Fit"); Set(f, "txtJa", "0.2"); Set(f, "txtJb", "-0.45");
                    Pick(f, "cmbFValueCurveFitEquation", "Power Fit"); Set(f, "txtFa", "1.1"); Set(f, "txtFb", "-0.5");
                    Ui.Click(f, "btnAdd");

                    Pick(f, "cmbFin", "F10x1.5");
                    // Reloading the fin reads the negative exponent back exactly as entered.
                    Assert.Equal("-0.45", Ui.Get<TextBox>(f, "txtJb").Text);
                    Set(f, "txtFinPitch", "1.2");
                    Ui.Click(f, "btnEdit");
                    // The fin is picked again after the pitch edit; renaming it to "f8x2" clashes
                    // regardless of case with the example fin F8x2 and gives FN-39.
                    Pick(f, "cmbFin", "F10x1.5");
                    Set(f, "txtFin", "f8x2");
                    Ui.Click(f, "btnEdit");

                    Pick(f, "cmbFin", "F8x2");
                    Ui.Click(f, "btnDelete");
                    f.Close();
                }))
                {
                    Ui.Click(home, "btnFins");
                    Assert.Equal(new[] { "Fins", "Confirmation", "Confirmation", "Error Code: FN-39", "Confirmation", "Confirmation" }, dialogs.Captions);
                }
                var fin = Ui.Query("SELECT * FROM [Fin]").Rows;
                // Only F10x1.5 is left, with the edited pitch 1.2 and its unused third coefficient
                // Jc stored as 0.
                Assert.Equal(1, fin.Count);
                Assert.Equal("F10x1.5", fin[0]["Fin"]);
                Assert.Equal("1.2", fin[0]["FinPitch"].ToString());
                Assert.Equal("Power Fit", fin[0]["JValueCurveFitEquation"]);
                Assert.Equal("0", fin[0]["Jc"].ToString());
                // Deleting F8x2 blanked the fin name in the core row.
                Assert.Equal("", Value("SELECT Fin FROM [Core]"));
            });
        }

        [Fact]
        public void Cores_are_added_edited_and_deleted_and_the_main_core_list_follows()
        {
            Ui.Run(() =>
            {
                Ui.ExampleLibrary();
                var home = Ui.ShowHome();
                // The main window's core list is kept to check that it follows the editor; C500 is
                // selected there before the editor opens.
                var cores = Ui.Get<ComboBox>(home, "cmbCore");
                cores.SelectedItem = "C500";
                using (var dialogs = new Dialogs(DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.Yes, DialogResult.OK, DialogResult.OK).On<frmCore>(f =>
                {
                    Set(f, "txtCore", "C600"); Pick(f, "cmbFin", "F8x2"); Pick(f, "cmbTube", "T16x2");
                    // 40000 tube rows is refused with CR-09; the same entry with 2 rows is then
                    // accepted.
                    Set(f, "txtNumberOfTubeRows", "40000"); Set(f, "txtCoreDepth", "32"); Set(f, "txtJCorrectionFactor", "1"); Set(f, "txtFCorrectionFactor", "1");
                    Ui.Click(f, "btnAdd");
                    Set(f, "txtNumberOfTubeRows", "2");
                    Ui.Click(f, "btnAdd");

                    Pick(f, "cmbCore", "C600");
                    Set(f, "txtCore", "C600 twin");
                    Ui.Click(f, "btnEdit");
                    Pick(f, "cmbCore", "C600 twin");
                    // "c500" clashes with C500 regardless of case and gives CR-13.
                    Set(f, "txtCore", "c500");
                    Ui.Click(f, "btnEdit");

                    Pick(f, "cmbCore", "C500");
                    // C500 is still the main window's selection, and one more caption, PR-49, is
                    // expected once the editor closes.
                    Ui.Click(f, "btnDelete");
                    f.Close();
                }))
                {
                    Ui.Click(home, "btnCores");
                    Assert.Equal(new[] { "Cores", "Error Code: CR-09", "Confirmation", "Confirmation", "Error Code: CR-13", "Confirmation", "Confirmation", "Error Code: PR-49" }, dialogs.Captions);
                }
                // The main list holds only the renamed core and has no selection, while the stored
                // core kept its 2 tube rows.
                Assert.Equal(new object[] { "C600 twin" }, cores.Items.Cast<object>().ToArray());
                Assert.Equal(-1, cores.SelectedIndex);
                Assert.Equal("2", Value("SELECT NumberOfTubeRows FROM [Core]"));
            });
        }

        [Fact]
        public void Thermophysical_properties_fill_the_grid_over_a_range_and_at_one_temperature()
        {
            Ui.Run(() =>
            {
                var home = Ui.ShowHome();
                DataGridView grid = null;
                using (var dialogs = new Dialogs().On<frmFluidProperties>(f =>
                {
                    grid = Ui.Get<DataGridView>(f, "dgvFluidProperties");
                    Ui.Click(f, "btnCalculate");
                    // 166 rows from -15 to 150 means one-degree steps: 150 - (-15) + 1 = 166.
                    Assert.Equal(166, grid.RowCount);
                    Assert.Equal("-15", Ui.Cell(grid, 0, 0));
                    Assert.Equal("150", Ui.Cell(grid, 165, 0));
                    // A blank ambient pressure refuses the calculation with FP-03, the second
                    // caption.
                    Set(f, "txtAmbientPressure", "");
                    Ui.Click(f, "btnCalculate");

                    Ui.Get<ComboBox>(f, "cmbFluid").SelectedIndex = 1;
                    // At one temperature only the first row is filled; row 1 must read blank and
                    // the second fluid's column 1 at 80 must fall between 971 and 972.5.
                    Ui.Get<RadioButton>(f, "rbAtTemperature").Checked = true;
                    Set(f, "txtTemperature", "80");
                    Ui.Click(f, "btnCalculate");
                    Assert.Equal("80", Ui.Cell(grid, 0, 0));
                    Assert.InRange(System.Convert.ToDouble(grid.Rows[0].Cells[1].Value), 971, 972.5);
                    Assert.Equal("", Ui.Cell(grid, 1, 0));
                    f.Close();
                }))
                {
                    Ui.Click(home, "thermophysicalPropertiesToolStripMenuItem");
                    Assert.Equal(new[] { "Fluid Properties", "Error Code: FP-03" }, dialogs.Captions);
                }
            });
        }
    }
}
