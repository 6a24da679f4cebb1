using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Ixbeto.Tests
{
    /// <summary>
    /// Runs the real forms as the program joins them: on one STA thread, over a data folder made
    /// afresh by the program's own install step.
    /// </summary>
    internal static class Ui
    {
        public static void Run(Action body)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                try
                {
                    Fresh();
                    body();
                }
                catch (Exception e) { error = e; }
                finally
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            if (!thread.Join(TimeSpan.FromMinutes(5))) throw new TimeoutException("The forms did not finish.");
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static string DataFolder => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Ixbeto");

        private static void Fresh()
        {
            // The data folder is deleted before each test: never the user's own.
            if (Environment.GetEnvironmentVariable("XDG_CONFIG_HOME") == null)
                throw new InvalidOperationException("Run the tests with XDG_CONFIG_HOME set to a fresh folder, as the README does.");
            if (Directory.Exists(DataFolder)) Directory.Delete(DataFolder, true);
            Properties.Settings.Default.Unit = 0;
            Properties.Settings.Default.Save();
            Program.Install();
        }

        /// <summary>Opens the main window as Program does, and lets its Load run.</summary>
        public static Home ShowHome()
        {
            var home = new Home();
            home.Show();
            // The user works on the Rating tab, where the inputs are.
            Get<TabControl>(home, "tabControl2").SelectedIndex = 1;
            Application.DoEvents();
            return home;
        }

        public static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        public static void Click(object form, string item)
        {
            object control = Get<object>(form, item);
            if (control is ToolStripItem t) t.PerformClick(); else ((Button)control).PerformClick();
        }

        /// <summary>Starts the trial through the registration dialog, as a user does.</summary>
        public static void Register(Home home)
        {
            using (new Dialogs().On<frmRegistrationAndLicencing>(f => { Click(f, "btnRegister"); f.Close(); }))
            {
                Click(home, "licencingAndRegistrattionToolStripMenuItem");
            }
        }

        public static string Cell(DataGridView grid, int row, int column) => Convert.ToString(grid.Rows[row].Cells[column].Value);

        /// <summary>
        /// The example library of the calculation notes, stored with the column lists the
        /// library dialogs insert: aluminium, a 16 x 2 mm flat tube, an 8 mm louvered fin at 2 mm
        /// pitch with power-fit j and f curves, and a 16 mm deep core "C500" of the two.
        /// </summary>
        public static void ExampleLibrary()
        {
            Insert("Material", "Material, Density, ThermalConductivity, AbsoluteRoughness", "Aluminium", "2700", "200", "0.0015");
            Insert("Tube", "Tube, TubeMaterial, TubeType, TubeWidth, TubeHeight, TubeThickness, TubeWettedPerimeter, TubeOuterPerimeter, TubeCrossSectionalArea",
                "T16x2", "Aluminium", "Plain", "16", "2", "0.3", "33.6", "36", "21.56");
            Insert("Fin", "Fin, FinMaterial, FinType, FinHeight, FinLength, FinPitch, FinThickness, JValueCurveFitEquation, Ja, Jb, Jc, Jd, Je, Jf, FValueCurveFitEquation, Fa, Fb, Fc, Fd, Fe, Ff",
                "F8x2", "Aluminium", "Louvered", "8", "8", "2", "0.1", "Power Fit", "0.18", "-0.4", "0", "0", "0", "0", "Power Fit", "0.9", "-0.5", "0", "0", "0", "0");
            Insert("Core", "Core, Fin, Tube, NumberOfTubeRows, CoreDepth, JCorrectionFactor, FCorrectionFactor", "C500", "F8x2", "T16x2", "1", "16", "1", "1");
        }

        private static void Insert(string table, string columns, params string[] values)
        {
            string[] names = columns.Split(new[] { ", " }, StringSplitOptions.None);
            AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
            using (var con = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString))
            {
                con.Open();
                var command = new SqlCeCommand("INSERT INTO [" + table + "](" + columns + ") VALUES(@" + string.Join(", @", names) + ")", con);
                for (int i = 0; i < names.Length; i++) command.Parameters.AddWithValue("@" + names[i], values[i]);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>Reads the database as the program does, through the "CS" connection.</summary>
        public static DataTable Query(string sql)
        {
            AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
            using (var con = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString))
            {
                con.Open();
                var da = new SqlCeDataAdapter { SelectCommand = new SqlCeCommand(sql, con) };
                var dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
        }
    }

    /// <summary>
    /// Answers the message boxes and dialogs that the forms open while a test clicks: a WinForms
    /// timer finds each new modal form, records its caption, and answers a message box with the
    /// next queued result (OK when none is queued) or hands a dialog to the test's handler.
    /// </summary>
    internal sealed class Dialogs : IDisposable
    {
        public readonly List<string> Captions = new List<string>();
        private readonly Queue<DialogResult> answers;
        private readonly Dictionary<Type, Action<Form>> handlers = new Dictionary<Type, Action<Form>>();
        private readonly HashSet<Form> seen = new HashSet<Form>();
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

        public Dialogs(params DialogResult[] answers)
        {
            this.answers = new Queue<DialogResult>(answers);
            timer.Tick += (s, e) => Answer();
            timer.Start();
        }

        public Dialogs On<T>(Action<T> handler) where T : Form
        {
            handlers[typeof(T)] = f => handler((T)f);
            return this;
        }

        /// <summary>Answers a file dialog with the given path, as a user types it and saves.</summary>
        public Dialogs OnFileDialog(string path)
        {
            fileDialog = f =>
            {
                // The file-name box is the plain combo left empty; the other one holds the filter.
                Controls(f).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.Text == "").Text = path;
                Controls(f).OfType<Button>().First(b => b.Text == "Save").PerformClick();
            };
            return this;
        }

        private Action<Form> fileDialog;

        private static IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in Controls(c)) yield return d;
            }
        }

        private void Answer()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Visible || !f.Modal || seen.Contains(f)) continue;
                seen.Add(f);
                Captions.Add(f.Text);
                if (f.GetType().Name == "MessageBoxForm")
                    f.DialogResult = answers.Count > 0 ? answers.Dequeue() : DialogResult.OK;
                else if (fileDialog != null && f.GetType().Name == "DialogForm")
                    f.BeginInvoke(fileDialog, f);
                else if (handlers.TryGetValue(f.GetType(), out Action<Form> handler))
                    // Posted, so the tick ends first and can answer the message boxes the
                    // handler's clicks open.
                    f.BeginInvoke(handler, f);
                else
                    f.Close();
            }
        }

        /// <summary>
        /// Also disposes the dialogs it saw, here on the forms' thread: Mono's finalizer would
        /// otherwise dispose them later on its own thread and lay out their owner from there.
        /// </summary>
        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
            foreach (Form f in seen)
                if (f.GetType().Name != "DialogForm") f.Dispose();
        }
    }
}
