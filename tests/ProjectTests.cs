/*
 * Tests saving, opening, renaming and discarding projects from the main window, and the question
 * raised before unsaved input is lost. Fill enters one complete project, Save clicks a save button
 * and insists on exactly one Confirmation, and Empty checks that the name boxes and core height
 * are blank. The answer handed to Dialogs settles each save question: Yes saves first, No
 * discards, Cancel leaves the window as it is. The Project table is queried after each step for
 * how many rows were stored and with what values.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Ixbeto.Tests
{
    public class ProjectTests
    {
        private static TextBox Text(Home home, string name) => Ui.Get<TextBox>(home, name);
        private static ComboBox Combo(Home home, string name) => Ui.Get<ComboBox>(home, name);

        // Mono's ListControl.GetItemText throws on an empty selection where .NET returns "", so
        // the saved combos, the core and the operating point among them, all get a selection.
        private static void Fill(Home home, string name)
        {
            Combo(home, "cmbCore").SelectedItem = "C500";
            Text(home, "txtNewProjectName").Text = name;
            Text(home, "txtNotes").Text = "Fleet radiator";
            Text(home, "txtCoreHeight").Text = "500";
            // Width 45 in cm checks that a non-default unit is saved and restored, while height
            // keeps its default unit, restored as mm.
            Text(home, "txtCoreWidth").Text = "45";
            Combo(home, "cmbCoreWidthUnit").SelectedItem = "cm";
            Combo(home, "cmbNumberOfPasses").SelectedIndex = 1;
            Combo(home, "cmbCoolantFluid").SelectedIndex = 0;
            Text(home, "txtCoolantInletTemperature").Text = "90";
            // Flow-rate type index 1 comes back from Open with the mass flow unit kg/s.
            Combo(home, "cmbCoolantFlowRateType").SelectedIndex = 1;
            Text(home, "txtCoolantFlowRate").Text = "1.7";
            Text(home, "txtAmbientPressure").Text = "101.325";
            Text(home, "txtAirOnTemperature").Text = "25";
            Ui.Get<RadioButton>(home, "rbOperatingPoint_Yes").Checked = true;
            // Operating point index 6 with value 20 comes back with kW in
            // cmbOperatingPoint_HeatRejection.
            Combo(home, "cmbOperatingPoint").SelectedIndex = 6;
            Text(home, "txtOperatingPoint").Text = "20";
        }

        private static void Save(Home home, string button)
        {
            using (var dialogs = new Dialogs())
            {
                Ui.Click(home, button);
                // Exactly one Confirmation is allowed, so an error code raised by the save fails
                // the test.
                Assert.Equal(new[] { "Confirmation" }, dialogs.Captions);
            }
        }

        private static bool Empty(Home home) => Text(home, "txtNewProjectName").Text == "" && Text(home, "txtCoreHeight").Text == "" && Text(home, "txtOldProjectName").Text == "";

        [Fact]
        public void Save_then_Open_restores_every_field()
        {
            Ui.Run(() =>
            {
                Ui.ExampleLibrary();
                var home = Ui.ShowHome();
                Fill(home, "Truck");
                Save(home, "btnSave");
                // The fields are changed after saving so that Open has to overwrite them from the
                // stored row.
                Text(home, "txtCoreHeight").Text = "999";
                Text(home, "txtNotes").Text = "changed";

                // No answers the save question raised by the changed input, discarding the changes
                // before frmOpen loads Truck.
                using (var dialogs = new Dialogs(DialogResult.No).On<frmOpen>(f =>
                {
                    Ui.Get<ComboBox>(f, "cmbProject").SelectedItem = "Truck";
                    Ui.Click(f, "btnOpen");
                }))
                {
                    Ui.Click(home, "btnOpen");
                    Assert.Equal(new[] { "Confirmation", "Open Project" }, dialogs.Captions);
                }

                // Open fills both the stored name and the editable name with Truck.
                Assert.Equal("Truck", Text(home, "txtOldProjectName").Text);
                Assert.Equal("Truck", Text(home, "txtNewProjectName").Text);
                Assert.Equal("C500", Combo(home, "cmbCore").SelectedItem);
                Assert.Equal("Fleet radiator", Text(home, "txtNotes").Text);
                Assert.Equal("500", Text(home, "txtCoreHeight").Text);
                Assert.Equal("mm", Combo(home, "cmbCoreHeightUnit").SelectedItem);
                Assert.Equal("45", Text(home, "txtCoreWidth").Text);
                Assert.Equal("cm", Combo(home, "cmbCoreWidthUnit").SelectedItem);
                Assert.Equal("2", Combo(home, "cmbNumberOfPasses").SelectedItem);
                Assert.Equal("Water", Combo(home, "cmbCoolantFluid").SelectedItem);
                Assert.Equal("90", Text(home, "txtCoolantInletTemperature").Text);
                Assert.Equal(1, Combo(home, "cmbCoolantFlowRateType").SelectedIndex);
                Assert.Equal("1.7", Text(home, "txtCoolantFlowRate").Text);
                Assert.Equal("kg/s", Combo(home, "cmbCoolantMassFlowRateUnit").SelectedItem);
                Assert.Equal("101.325", Text(home, "txtAmbientPressure").Text);
                Assert.Equal("25", Text(home, "txtAirOnTemperature").Text);
                Assert.True(Ui.Get<RadioButton>(home, "rbOperatingPoint_Yes").Checked);
                Assert.Equal(6, Combo(home, "cmbOperatingPoint").SelectedIndex);
                Assert.Equal("20", Text(home, "txtOperatingPoint").Text);
                Assert.Equal("kW", Combo(home, "cmbOperatingPoint_HeatRejection").SelectedItem);
            });
        }

        [Fact]
        public void Every_save_refuses_to_rename_a_project_to_another_stored_name()
        {
            Ui.Run(() =>
            {
                Ui.ExampleLibrary();
                var home = Ui.ShowHome();
                Fill(home, "Truck");
                Save(home, "btnSave");
                // New clears the window so a second project, Bus, can be stored beside Truck.
                using (new Dialogs(DialogResult.No)) Ui.Click(home, "btnNew");
                Fill(home, "Bus");
                Save(home, "btnSave");

                // Bus is now the open project; "truck" clashes with the stored Truck regardless of
                // case.
                Text(home, "txtNewProjectName").Text = "truck";
                // Every save path, with "" standing for closing the window, must end on PR-02; Yes
                // answers any save question so the rename is tried each time.
                foreach (string button in new[] { "btnSave", "btnFile_Save", "btnOpen", "btnFile_Open", "btnNew", "btnFile_New", "btnFile_Exit", "" })
                {
                    using (var dialogs = new Dialogs(DialogResult.Yes))
                    {
                        if (button == "") home.Close(); else Ui.Click(home, button);
                        Assert.Equal("Error Code: PR-02", dialogs.Captions.Last());
                    }
                }
                // The refused save also stops Exit and Close, so the window stays open and the
                // table still holds Truck then Bus in that order.
                Assert.False(home.IsDisposed);
                Assert.Equal(new object[] { "Truck", "Bus" }, Ui.Query("SELECT ProjectName FROM [Project]").Rows.Cast<DataRow>().Select(r => r[0]).ToArray());
            });
        }

        [Fact]
        public void Menu_Save_updates_the_stored_project()
        {
            Ui.Run(() =>
            {
                Ui.ExampleLibrary();
                var home = Ui.ShowHome();
                Fill(home, "Truck");
                Save(home, "btnFile_Save");
                // The second save through the same button updates the Truck row in place: still
                // one row, with CoreHeight now the text "650".
                Text(home, "txtCoreHeight").Text = "650";
                Save(home, "btnFile_Save");

                var rows = Ui.Query("SELECT * FROM [Project]").Rows;
                Assert.Equal(1, rows.Count);
                Assert.Equal("650", rows[0]["CoreHeight"]);
            });
        }

        [Fact]
        public void Save_As_stores_a_copy_under_a_new_name_and_refuses_a_blank_or_stored_name()
        {
            Ui.Run(() =>
            {
                Ui.ExampleLibrary();
                var home = Ui.ShowHome();
                Fill(home, "Truck");
                Save(home, "btnSave");

                using (var dialogs = new Dialogs().On<SaveAs>(f =>
                {
                    var name = Ui.Get<TextBox>(f, "txtProjectName");
                    // Three tries: a blank name gives PR-01, "truck" clashes with Truck and gives
                    // PR-02, and "Bus" saves with a Confirmation.
                    Ui.Click(f, "btnSave");
                    name.Text = "truck";
                    Ui.Click(f, "btnSave");
                    name.Text = "Bus";
                    Ui.Click(f, "btnSave");
                }))
                {
                    Ui.Click(home, "btnFile_SaveAs");
                    Assert.Equal(new[] { "Save As", "Error Code: PR-01", "Error Code: PR-02", "Confirmation" }, dialogs.Captions);
                }

                // After Save As the window works on the copy Bus, stored as a second row with the
                // same core height 500.
                Assert.Equal("Bus", Text(home, "txtOldProjectName").Text);
                var rows = Ui.Query("SELECT * FROM [Project]").Rows;
                Assert.Equal(2, rows.Count);
                Assert.Equal("Bus", rows[1]["ProjectName"]);
                Assert.Equal("500", rows[1]["CoreHeight"]);

                // A cancelled Save As stores nothing, though the last name is still in Results.
                using (new Dialogs().On<SaveAs>(f => f.Close()))
                {
                    Ui.Click(home, "btnFile_SaveAs");
                }
                Assert.Equal(2, Ui.Query("SELECT * FROM [Project]").Rows.Count);
            });
        }

        [Fact]
        public void New_with_unsaved_input_asks_and_saves_clears_or_keeps()
        {
            Ui.Run(() =>
            {
                Ui.ExampleLibrary();
                var home = Ui.ShowHome();
                Fill(home, "Truck");
                // Cancel leaves the input untouched.
                using (new Dialogs(DialogResult.Cancel)) Ui.Click(home, "btnNew");
                Assert.Equal("500", Text(home, "txtCoreHeight").Text);

                // No clears the window and stores nothing.
                using (new Dialogs(DialogResult.No)) Ui.Click(home, "btnNew");
                Assert.True(Empty(home));
                Assert.Equal(0, Ui.Query("SELECT * FROM [Project]").Rows.Count);

                Fill(home, "Truck");
                // Yes saves and then clears; two Confirmation captions are expected and one row is
                // stored.
                using (var dialogs = new Dialogs(DialogResult.Yes))
                {
                    Ui.Click(home, "btnFile_New");
                    Assert.Equal(new[] { "Confirmation", "Confirmation" }, dialogs.Captions);
                }
                Assert.True(Empty(home));
                Assert.Equal(1, Ui.Query("SELECT * FROM [Project]").Rows.Count);
            });
        }

        [Fact]
        public void Exit_closes_the_window_after_saving_or_discarding_and_stays_open_on_Cancel()
        {
            Ui.Run(() =>
            {
                Ui.ExampleLibrary();
                var home = Ui.ShowHome();
                Fill(home, "Truck");
                // Cancel keeps the window visible with its input.
                using (new Dialogs(DialogResult.Cancel)) Ui.Click(home, "btnFile_Exit");
                Assert.True(home.Visible);
                Assert.Equal("500", Text(home, "txtCoreHeight").Text);

                // Yes stores the project and closes the window, which is disposed.
                using (new Dialogs(DialogResult.Yes)) Ui.Click(home, "btnFile_Exit");
                Assert.True(home.IsDisposed);
                Assert.Equal(1, Ui.Query("SELECT * FROM [Project]").Rows.Count);

                home = Ui.ShowHome();
                Fill(home, "Bus");
                // No closes without storing Bus, so the count stays at 1.
                using (new Dialogs(DialogResult.No)) Ui.Click(home, "btnFile_Exit");
                Assert.True(home.IsDisposed);
                Assert.Equal(1, Ui.Query("SELECT * FROM [Project]").Rows.Count);

                home = Ui.ShowHome();
                using (var dialogs = new Dialogs())
                {
                    // A fresh window with nothing entered exits without any message.
                    Ui.Click(home, "btnFile_Exit");
                    Assert.Empty(dialogs.Captions);
                }
                Assert.True(home.IsDisposed);
            });
        }

        [Fact]
        public void Closing_the_window_with_unsaved_input_asks_to_save()
        {
            Ui.Run(() =>
            {
                Ui.ExampleLibrary();
                var home = Ui.ShowHome();
                Fill(home, "Truck");
                using (var dialogs = new Dialogs(DialogResult.Cancel))
                {
                    // Closing asks once, and Cancel keeps the window open and undisposed.
                    home.Close();
                    Assert.Equal(new[] { "Confirmation" }, dialogs.Captions);
                }
                Assert.False(home.IsDisposed);

                // Yes stores Truck and lets the close finish.
                using (new Dialogs(DialogResult.Yes)) home.Close();
                Assert.True(home.IsDisposed);
                Assert.Equal("Truck", Ui.Query("SELECT * FROM [Project]").Rows[0]["ProjectName"]);
            });
        }
    }
}
