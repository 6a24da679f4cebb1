/*
 * Drives the main window through the licence gate and the settings and help menus. It checks both
 * which dialogs appear and what ends up stored. Dialogs holds the caption of every dialog shown
 * while it is in scope, and through On it acts on a given form type when that form opens. The
 * licence row is read back with a query to show what registration writes and that later attempts
 * leave it unchanged.
 */
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace Ixbeto.Tests
{
    public class SettingsAndHelpTests
    {
        [Fact]
        public void Calculate_is_refused_until_registration_starts_the_trial()
        {
            // Before registration, Calculate shows only the RL-08 dialog and fills no result cell.
            Ui.Run(() =>
            {
                var home = Ui.ShowHome();
                using (var dialogs = new Dialogs())
                {
                    Ui.Click(home, "btnCalculate");
                    Assert.Equal(new[] { "Error Code: RL-08" }, dialogs.Captions);
                }
                Assert.Equal("", Ui.Cell(Ui.Get<DataGridView>(home, "dgvData"), 0, 0));

                // Registration starts a 30-day trial: the row gets YES in column 9 and today's
                // date in columns 7 and 8.
                Ui.Register(home);
                Assert.True(home.lbltrial.Visible);
                Assert.Equal("Trial Mode:  30 Days Left", home.lbltrial.Text);
                DataRow row = Ui.Query("SELECT * FROM [LicenceKey]").Rows[0];
                Assert.Equal("YES", row[9]);
                Assert.Equal(System.DateTime.Today, row[7]);
                Assert.Equal(System.DateTime.Today, row[8]);

                // Past the licence gate, the first input check speaks.
                using (var dialogs = new Dialogs())
                {
                    Ui.Click(home, "btnCalculate");
                    Assert.Equal(new[] { "Error Code: PR-06" }, dialogs.Captions);
                }
            });
        }

        [Fact]
        public void Registering_again_and_a_typed_licence_key_change_nothing()
        {
            Ui.Run(() =>
            {
                var home = Ui.ShowHome();
                Ui.Register(home);
                // The whole row is kept so that a change in any column would show in the final
                // comparison.
                var before = Ui.Query("SELECT * FROM [LicenceKey]").Rows[0].ItemArray;

                using (var dialogs = new Dialogs().On<frmRegistrationAndLicencing>(f =>
                {
                    // Once registered, the Register button is disabled. A typed key is still
                    // submitted, so the test can show it writes nothing. The RL-02 caption follows
                    // the form's own caption.
                    Assert.False(Ui.Get<Button>(f, "btnRegister").Enabled);
                    Ui.Get<TextBox>(f, "txtLicenceKey").Text = "ABCD-EFGH-IJKL-MNOP";
                    Ui.Click(f, "btnLicenceKey");
                    f.Close();
                }))
                {
                    Ui.Click(home, "licencingAndRegistrattionToolStripMenuItem");
                    Assert.Equal(new[] { "Registration and Licencing", "Error Code: RL-02" }, dialogs.Captions);
                }
                Assert.Equal(before, Ui.Query("SELECT * FROM [LicenceKey]").Rows[0].ItemArray);
            });
        }

        [Fact]
        public void Units_switched_to_Imperial_relabel_the_form_and_are_kept_for_the_next_start()
        {
            Ui.Run(() =>
            {
                var home = Ui.ShowHome();
                using (var dialogs = new Dialogs().On<frmUnits>(f =>
                {
                    // Metric is index 0 at first; index 1 switches to Imperial, and the UNT-01
                    // dialog follows on OK.
                    Assert.Equal(0, f.cmbDefaultUnit.SelectedIndex);
                    f.cmbDefaultUnit.SelectedIndex = 1;
                    Ui.Click(f, "btnOK");
                }))
                {
                    Ui.Click(home, "btnSettings_Units");
                    Assert.Equal(new[] { "Units", "Error Code: UNT-01" }, dialogs.Captions);
                }
                Assert.Equal("in", Ui.Get<ComboBox>(home, "cmbCoreHeightUnit").SelectedItem);
                Assert.Equal("Btu/min", Ui.Cell(Ui.Get<DataGridView>(home, "dgvOperatingPointData"), 0, 2));
                home.Close();

                // Reload rereads the stored settings, so the second window shows the choice was
                // saved and not just held in memory.
                Properties.Settings.Default.Reload();
                var again = Ui.ShowHome();
                Assert.Equal("in", Ui.Get<ComboBox>(again, "cmbCoreHeightUnit").SelectedItem);
                Assert.Equal("°F", Ui.Get<ComboBox>(again, "cmbAirOnTemperatureUnit").SelectedItem);
                Assert.Equal("Heat Rej.\r\n(Btu/min)", Ui.Get<DataGridView>(again, "dgvData").Columns[3].HeaderText);
            });
        }

        [Fact]
        public void About_box_opens_from_the_help_menu()
        {
            Ui.Run(() =>
            {
                var home = Ui.ShowHome();
                // The label is read inside the handler because the form is closed right after.
                string version = null;
                using (var dialogs = new Dialogs().On<frmAbout>(f => { version = Ui.Get<Label>(f, "lblVersion").Text; f.Close(); }))
                {
                    Ui.Click(home, "aboutDalbevikComponentsTubeFinToolStripMenuItem");
                    Assert.Equal(new[] { "About Ixbeto" }, dialogs.Captions);
                }
                Assert.Equal("Version 1.0", version);
            });
        }
    }
}
