/*
 * Main window of a Windows Forms application, with menus and toolbar buttons for files, tubes,
 * fins, cores, materials, calculation and export, plus panels of inputs and result grids. The code
 * shown here handles two Help menu items, each of which opens a modal dialog. After the
 * registration and licensing dialog closes, the form reads the licence table from a local SQL
 * Server Compact database. It then shows or hides the trial label based on that table's first row,
 * and this label is the only form state the handler changes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Configuration;
using System.Data;
using System.Data.SqlServerCe;


namespace Ixbeto
{
    public partial class Home : Form
    {
        /// <summary>
        /// Controls of the window, which InitializeComponent creates, lays out and hooks to their
        /// event handlers; the Help menu handlers below rely on that wiring.
        /// </summary>
        private ToolStrip toolStrip2;
        private ToolStripButton btnNew;
        private ToolStripButton btnOpen;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnSave;
        private ToolStripSeparator toolStripSeparator2;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem libraryToolStripMenuItem;
        private Panel panel1;
        private ToolStripMenuItem toolsToolStripMenuItem;
        private ToolStripMenuItem btnSettings_Units;
        private ToolStripMenuItem btnFile_New;
        private ToolStripMenuItem btnFile_Open;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem btnFile_Save;
        private ToolStripMenuItem btnFile_SaveAs;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem btnFile_Exit;
        private ToolStripMenuItem coreComponentsToolStripMenuItem;
        private ToolStripMenuItem tubesToolStripMenuItem;
        private ToolStripMenuItem finsToolStripMenuItem;
        private ToolStripMenuItem coresToolStripMenuItem;
        private ToolStripMenuItem materialsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton btnMaterials;
        private ToolStripButton btnTubes;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripButton btnCores;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton btnFins;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem documentationToolStripMenuItem;
        private ToolStripMenuItem aboutDalbevikComponentsTubeFinToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator11;
        private Panel panel2;
        private TabControl tabControl2;
        private TabPage tabPage5;
        private GroupBox gbNotes;
        private TextBox txtNotes;
        private GroupBox gbFileName;
        private TabPage tabPage6;
        private TabPage tabPage7;
        private SplitContainer splitContainer1;
        private GroupBox gbGeometry;
        private ComboBox cmbCoreHeightUnit;
        private ComboBox cmbCoreWidthUnit;
        private ComboBox cmbNumberOfPasses;
        private Label lblNumberofPasses;
        private TextBox txtCoreWidth;
        private Label label4;
        private TextBox txtCoreHeight;
        private Label label5;
        private GroupBox gbOperatingCondition;
        private ComboBox cmbOperatingPoint;
        private TextBox txtOperatingPoint;
        private ComboBox cmbOperatingPoint_HeatRejection;
        private ComboBox cmbOperatingPoint_CoolingAir_MassFlowRate;
        private ComboBox cmbOperatingPoint_CoolingAirOffTemperature;
        private ComboBox cmbOperatingPoint_CoolantOutletTemperature;
        private ComboBox cmbOperatingPoint_CoolingAir_PressureDrop;
        private ComboBox cmbOperatingPoint_CoolingAir_Velocity;
        private ComboBox cmbOperatingPoint_CoolingAir_VolumetricFlowRate;
        private GroupBox gbCoolingAirFlow;
        private ComboBox cmbAmbientPressureUnit;
        private ComboBox cmbAirOnTemperatureUnit;
        private Label label11;
        private TextBox txtAirOnTemperature;
        private ComboBox cmbCoolingAirFluid;
        private Label label6;
        private TextBox txtAmbientPressure;
        private Label label10;
        private GroupBox gbInnerFlow;
        private ComboBox cmbCoolantVolumetricFlowRateUnit;
        private ComboBox cmbCoolantInletTemperatureUnit;
        private ComboBox cmbCoolantFlowRateType;
        private ComboBox cmbCoolantFluid;
        private TextBox txtCoolantFlowRate;
        private TextBox txtCoolantInletTemperature;
        private Label label8;
        private Label label9;
        private ComboBox cmbCoolantMassFlowRateUnit;
        private ToolStripButton btnCalculate;
        private ToolStripSeparator toolStripSeparator14;
        private GroupBox gbCoreType;
        private Panel pnlRating;
        private TabControl tcRating;
        private TabPage tabPage1;
        private DataGridView dgvOperatingPointData;
        private TabPage tabPage2;
        private DataGridView dgvGeometryData;
        private TabPage tabPage3;
        private DataGridView dgvData;
        private Label label1;
        private RadioButton rbOperatingPoint_No;
        private RadioButton rbOperatingPoint_Yes;
        /// <summary>
        /// Public, unlike most controls here, so code outside this form can reach this combo box
        /// directly.
        /// </summary>
        public ComboBox cmbCore;
        private TextBox txtOldProjectName;
        private TextBox txtNewProjectName;
        private ToolStripMenuItem toolsToolStripMenuItem1;
        private ToolStripMenuItem thermophysicalPropertiesToolStripMenuItem;
        private DataGridViewTextBoxColumn Column18;
        private DataGridViewTextBoxColumn Column19;
        private DataGridViewTextBoxColumn Column20;
        private DataGridViewTextBoxColumn Column14;
        private DataGridViewTextBoxColumn Column21;
        private DataGridViewTextBoxColumn Column22;
        private DataGridViewTextBoxColumn Column23;
        private DataGridViewTextBoxColumn Column15;
        private DataGridViewTextBoxColumn Column16;
        private DataGridViewTextBoxColumn Column1;
        private ToolStripMenuItem exportDataToolStripMenuItem;
        private ToolStripMenuItem performanceDataToolStripMenuItem;
        private ToolStripMenuItem technicalDatasheetToolStripMenuItem;
        private SaveFileDialog saveFileDialog1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn Column2;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem licencingAndRegistrattionToolStripMenuItem;
        /// <summary>
        /// Public trial-status label, which the licensing handler shows with a day count or hides
        /// depending on the stored licence row.
        /// </summary>
        public Label lbltrial;
        /// <summary>
        /// Designer container that collects components needing disposal with the form; it stays
        /// null until InitializeComponent assigns it.
        /// </summary>
        private IContainer components = null;

        public Home()
        {
            // Must run first, because every control field above stays null until this call creates
            // it.
            InitializeComponent();
        }


        #region Help Menu

        private void aboutDalbevikComponentsTubeFinToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the about box modally, so the main window waits until it is closed.
            frmAbout fa = new frmAbout();
            fa.ShowDialog();
        }

        private void licencingAndRegistrattionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRegistrationAndLicencing fs = new frmRegistrationAndLicencing();

            // Modal, so the licence query below runs only after the dialog closes and sees
            // whatever that dialog stored.
            fs.ShowDialog();

            // Points the |DataDirectory| placeholder used in connection strings at the roaming
            // AppData folder, and must happen before the connection opens so the "CS" string
            // resolves to a database file there.
            AppDomain.CurrentDomain.SetData("DataDirectory", System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));

            SqlCeConnection cnn = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
            cnn.Open();

            SqlCeCommand cmd = new SqlCeCommand("SELECT * FROM [LicenceKey]", cnn);
            SqlCeDataAdapter da = new SqlCeDataAdapter();
            da.SelectCommand = cmd;

            DataTable dt = new DataTable();
            // Fill loads every row, but only the first row is read below, so the table must
            // contain at least one row.
            da.Fill(dt);

            // Column 9 of the first row selects the case, compared as exact text: "YES" shows the
            // countdown, "NO" hides the label, and any other value leaves the label as it was.
            if (dt.Rows[0].ItemArray[9].ToString() == "YES")
            {
                // Column 7 is parsed as the starting date of a 30-day window.
                DateTime dategotten = Convert.ToDateTime(dt.Rows[0].ItemArray[7]);

                DateTime date1jj = dategotten.AddDays(30);
                DateTime date2jj = DateTime.Today;

                // Worked example: a stored date ten days before today gives date1jj twenty days
                // ahead, so ts.Days is 20. A stored time of day after midnight makes the span
                // fractional, and Days truncates it, so 19.5 days shows as 19. Once more than 30
                // days have passed, the result is negative.
                TimeSpan ts = date1jj - date2jj;

                lbltrial.Visible = true;
                // The day count is shown as a whole number, taken from ts.Days, even when it has
                // gone negative.
                lbltrial.Text = "Trial Mode:  " + ts.Days.ToString() + " Days Left";

            }
            else if (dt.Rows[0].ItemArray[9].ToString() == "NO")
            {
                lbltrial.Visible = false;
            }
            
            // Closed only on the normal path, after the label has been updated.
            cnn.Close();

        }

        #endregion
    }
}
