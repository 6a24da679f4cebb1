namespace Ixbeto
{
    partial class Home
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnFile_New = new System.Windows.Forms.ToolStripMenuItem();
            this.btnFile_Open = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFile_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.btnFile_SaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.exportDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.performanceDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.technicalDatasheetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFile_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.libraryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.materialsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.coreComponentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tubesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.finsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.coresToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.thermophysicalPropertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSettings_Units = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.documentationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.licencingAndRegistrattionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutDalbevikComponentsTubeFinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnOpen = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnMaterials = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTubes = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFins = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCores = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCalculate = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbltrial = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.gbFileName = new System.Windows.Forms.GroupBox();
            this.txtOldProjectName = new System.Windows.Forms.TextBox();
            this.txtNewProjectName = new System.Windows.Forms.TextBox();
            this.gbNotes = new System.Windows.Forms.GroupBox();
            this.txtNotes = new System.Windows.Forms.TextBox();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.gbCoreType = new System.Windows.Forms.GroupBox();
            this.cmbCore = new System.Windows.Forms.ComboBox();
            this.gbGeometry = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCoreHeight = new System.Windows.Forms.TextBox();
            this.cmbCoreHeightUnit = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtCoreWidth = new System.Windows.Forms.TextBox();
            this.cmbCoreWidthUnit = new System.Windows.Forms.ComboBox();
            this.lblNumberofPasses = new System.Windows.Forms.Label();
            this.cmbNumberOfPasses = new System.Windows.Forms.ComboBox();
            this.gbInnerFlow = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbCoolantFluid = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtCoolantInletTemperature = new System.Windows.Forms.TextBox();
            this.cmbCoolantInletTemperatureUnit = new System.Windows.Forms.ComboBox();
            this.cmbCoolantFlowRateType = new System.Windows.Forms.ComboBox();
            this.txtCoolantFlowRate = new System.Windows.Forms.TextBox();
            this.cmbCoolantVolumetricFlowRateUnit = new System.Windows.Forms.ComboBox();
            this.cmbCoolantMassFlowRateUnit = new System.Windows.Forms.ComboBox();
            this.gbCoolingAirFlow = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbCoolingAirFluid = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtAmbientPressure = new System.Windows.Forms.TextBox();
            this.cmbAmbientPressureUnit = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtAirOnTemperature = new System.Windows.Forms.TextBox();
            this.cmbAirOnTemperatureUnit = new System.Windows.Forms.ComboBox();
            this.gbOperatingCondition = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.rbOperatingPoint_No = new System.Windows.Forms.RadioButton();
            this.rbOperatingPoint_Yes = new System.Windows.Forms.RadioButton();
            this.cmbOperatingPoint = new System.Windows.Forms.ComboBox();
            this.txtOperatingPoint = new System.Windows.Forms.TextBox();
            this.cmbOperatingPoint_CoolingAir_Velocity = new System.Windows.Forms.ComboBox();
            this.cmbOperatingPoint_CoolingAir_VolumetricFlowRate = new System.Windows.Forms.ComboBox();
            this.cmbOperatingPoint_CoolingAir_MassFlowRate = new System.Windows.Forms.ComboBox();
            this.cmbOperatingPoint_CoolingAirOffTemperature = new System.Windows.Forms.ComboBox();
            this.cmbOperatingPoint_CoolingAir_PressureDrop = new System.Windows.Forms.ComboBox();
            this.cmbOperatingPoint_HeatRejection = new System.Windows.Forms.ComboBox();
            this.cmbOperatingPoint_CoolantOutletTemperature = new System.Windows.Forms.ComboBox();
            this.pnlRating = new System.Windows.Forms.Panel();
            this.tcRating = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dgvOperatingPointData = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvGeometryData = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.Column18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.menuStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.gbFileName.SuspendLayout();
            this.gbNotes.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gbCoreType.SuspendLayout();
            this.gbGeometry.SuspendLayout();
            this.gbInnerFlow.SuspendLayout();
            this.gbCoolingAirFlow.SuspendLayout();
            this.gbOperatingCondition.SuspendLayout();
            this.pnlRating.SuspendLayout();
            this.tcRating.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOperatingPointData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGeometryData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
                this.libraryToolStripMenuItem,
                this.toolsToolStripMenuItem1,
                this.toolsToolStripMenuItem,
                this.helpToolStripMenuItem});
            this.menuStrip1.BackColor = System.Drawing.Color.White;
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1280, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFile_New,
                this.btnFile_Open,
                this.toolStripSeparator5,
                this.btnFile_Save,
                this.btnFile_SaveAs,
                this.exportDataToolStripMenuItem,
                this.toolStripSeparator6,
                this.btnFile_Exit});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // btnFile_New
            // 
            this.btnFile_New.Name = "btnFile_New";
            this.btnFile_New.Size = new System.Drawing.Size(220, 22);
            this.btnFile_New.Text = "New";
            this.btnFile_New.Click += new System.EventHandler(this.btnFile_New_Click);
            // 
            // btnFile_Open
            // 
            this.btnFile_Open.Name = "btnFile_Open";
            this.btnFile_Open.Size = new System.Drawing.Size(220, 22);
            this.btnFile_Open.Text = "Open...";
            this.btnFile_Open.Click += new System.EventHandler(this.btnFile_Open_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // btnFile_Save
            // 
            this.btnFile_Save.Name = "btnFile_Save";
            this.btnFile_Save.Size = new System.Drawing.Size(220, 22);
            this.btnFile_Save.Text = "Save";
            this.btnFile_Save.Click += new System.EventHandler(this.btnFile_Save_Click);
            // 
            // btnFile_SaveAs
            // 
            this.btnFile_SaveAs.Name = "btnFile_SaveAs";
            this.btnFile_SaveAs.Size = new System.Drawing.Size(220, 22);
            this.btnFile_SaveAs.Text = "Save As...";
            this.btnFile_SaveAs.Click += new System.EventHandler(this.btnFile_SaveAs_Click);
            // 
            // exportDataToolStripMenuItem
            // 
            this.exportDataToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.performanceDataToolStripMenuItem,
                this.technicalDatasheetToolStripMenuItem});
            this.exportDataToolStripMenuItem.Name = "exportDataToolStripMenuItem";
            this.exportDataToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.exportDataToolStripMenuItem.Text = "Export Data";
            // 
            // performanceDataToolStripMenuItem
            // 
            this.performanceDataToolStripMenuItem.Name = "performanceDataToolStripMenuItem";
            this.performanceDataToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.performanceDataToolStripMenuItem.Text = "Performance Data";
            this.performanceDataToolStripMenuItem.Click += new System.EventHandler(this.performanceDataToolStripMenuItem_Click);
            // 
            // technicalDatasheetToolStripMenuItem
            // 
            this.technicalDatasheetToolStripMenuItem.Name = "technicalDatasheetToolStripMenuItem";
            this.technicalDatasheetToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.technicalDatasheetToolStripMenuItem.Text = "Technical Datasheet";
            this.technicalDatasheetToolStripMenuItem.Enabled = false;
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // btnFile_Exit
            // 
            this.btnFile_Exit.Name = "btnFile_Exit";
            this.btnFile_Exit.Size = new System.Drawing.Size(220, 22);
            this.btnFile_Exit.Text = "Exit";
            this.btnFile_Exit.Click += new System.EventHandler(this.btnFile_Exit_Click);
            // 
            // libraryToolStripMenuItem
            // 
            this.libraryToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.materialsToolStripMenuItem,
                this.toolStripSeparator7,
                this.coreComponentsToolStripMenuItem,
                this.toolStripSeparator8,
                this.coresToolStripMenuItem});
            this.libraryToolStripMenuItem.Name = "libraryToolStripMenuItem";
            this.libraryToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.libraryToolStripMenuItem.Text = "Library";
            // 
            // materialsToolStripMenuItem
            // 
            this.materialsToolStripMenuItem.Name = "materialsToolStripMenuItem";
            this.materialsToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.materialsToolStripMenuItem.Text = "Materials";
            this.materialsToolStripMenuItem.Click += new System.EventHandler(this.materialsToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // coreComponentsToolStripMenuItem
            // 
            this.coreComponentsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tubesToolStripMenuItem,
                this.finsToolStripMenuItem});
            this.coreComponentsToolStripMenuItem.Name = "coreComponentsToolStripMenuItem";
            this.coreComponentsToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.coreComponentsToolStripMenuItem.Text = "Core Components";
            // 
            // tubesToolStripMenuItem
            // 
            this.tubesToolStripMenuItem.Name = "tubesToolStripMenuItem";
            this.tubesToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.tubesToolStripMenuItem.Text = "Tubes";
            this.tubesToolStripMenuItem.Click += new System.EventHandler(this.tubesToolStripMenuItem_Click);
            // 
            // finsToolStripMenuItem
            // 
            this.finsToolStripMenuItem.Name = "finsToolStripMenuItem";
            this.finsToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.finsToolStripMenuItem.Text = "Fins";
            this.finsToolStripMenuItem.Click += new System.EventHandler(this.finsToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // coresToolStripMenuItem
            // 
            this.coresToolStripMenuItem.Name = "coresToolStripMenuItem";
            this.coresToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.coresToolStripMenuItem.Text = "Cores";
            this.coresToolStripMenuItem.Click += new System.EventHandler(this.coresToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem1
            // 
            this.toolsToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.thermophysicalPropertiesToolStripMenuItem});
            this.toolsToolStripMenuItem1.Name = "toolsToolStripMenuItem1";
            this.toolsToolStripMenuItem1.Size = new System.Drawing.Size(220, 22);
            this.toolsToolStripMenuItem1.Text = "Tools";
            // 
            // thermophysicalPropertiesToolStripMenuItem
            // 
            this.thermophysicalPropertiesToolStripMenuItem.Name = "thermophysicalPropertiesToolStripMenuItem";
            this.thermophysicalPropertiesToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.thermophysicalPropertiesToolStripMenuItem.Text = "Thermophysical Properties";
            this.thermophysicalPropertiesToolStripMenuItem.Click += new System.EventHandler(this.thermophysicalPropertiesToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSettings_Units});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.toolsToolStripMenuItem.Text = "Settings";
            // 
            // btnSettings_Units
            // 
            this.btnSettings_Units.Name = "btnSettings_Units";
            this.btnSettings_Units.Size = new System.Drawing.Size(220, 22);
            this.btnSettings_Units.Text = "Units";
            this.btnSettings_Units.Click += new System.EventHandler(this.btnUnits_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.documentationToolStripMenuItem,
                this.toolStripSeparator4,
                this.licencingAndRegistrattionToolStripMenuItem,
                this.toolStripSeparator11,
                this.aboutDalbevikComponentsTubeFinToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // documentationToolStripMenuItem
            // 
            this.documentationToolStripMenuItem.Name = "documentationToolStripMenuItem";
            this.documentationToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.documentationToolStripMenuItem.Text = "Documentation";
            this.documentationToolStripMenuItem.Click += new System.EventHandler(this.documentationToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // licencingAndRegistrattionToolStripMenuItem
            // 
            this.licencingAndRegistrattionToolStripMenuItem.Name = "licencingAndRegistrattionToolStripMenuItem";
            this.licencingAndRegistrattionToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.licencingAndRegistrattionToolStripMenuItem.Text = "Registration and Licencing";
            this.licencingAndRegistrattionToolStripMenuItem.Click += new System.EventHandler(this.licencingAndRegistrattionToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
            // 
            // aboutDalbevikComponentsTubeFinToolStripMenuItem
            // 
            this.aboutDalbevikComponentsTubeFinToolStripMenuItem.Name = "aboutDalbevikComponentsTubeFinToolStripMenuItem";
            this.aboutDalbevikComponentsTubeFinToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.aboutDalbevikComponentsTubeFinToolStripMenuItem.Text = "About Ixbeto";
            this.aboutDalbevikComponentsTubeFinToolStripMenuItem.Click += new System.EventHandler(this.aboutDalbevikComponentsTubeFinToolStripMenuItem_Click);
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNew,
                this.btnOpen,
                this.toolStripSeparator1,
                this.btnSave,
                this.toolStripSeparator2,
                this.btnMaterials,
                this.toolStripSeparator9,
                this.btnTubes,
                this.toolStripSeparator3,
                this.btnFins,
                this.toolStripSeparator10,
                this.btnCores,
                this.toolStripSeparator14,
                this.btnCalculate});
            this.toolStrip2.BackColor = System.Drawing.Color.White;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Location = new System.Drawing.Point(0, 24);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(1280, 25);
            this.toolStrip2.TabIndex = 1;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // btnNew
            // 
            this.btnNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(60, 22);
            this.btnNew.Text = "New";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(60, 22);
            this.btnOpen.Text = "Open";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnSave
            // 
            this.btnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(60, 22);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnMaterials
            // 
            this.btnMaterials.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnMaterials.Name = "btnMaterials";
            this.btnMaterials.Size = new System.Drawing.Size(60, 22);
            this.btnMaterials.Text = "Materials";
            this.btnMaterials.Click += new System.EventHandler(this.btnMaterial_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // btnTubes
            // 
            this.btnTubes.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnTubes.Name = "btnTubes";
            this.btnTubes.Size = new System.Drawing.Size(60, 22);
            this.btnTubes.Text = "Tubes";
            this.btnTubes.Click += new System.EventHandler(this.btnTube_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnFins
            // 
            this.btnFins.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnFins.Name = "btnFins";
            this.btnFins.Size = new System.Drawing.Size(60, 22);
            this.btnFins.Text = "Fins";
            this.btnFins.Click += new System.EventHandler(this.btnFin_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // btnCores
            // 
            this.btnCores.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnCores.Name = "btnCores";
            this.btnCores.Size = new System.Drawing.Size(60, 22);
            this.btnCores.Text = "Cores";
            this.btnCores.Click += new System.EventHandler(this.btnCore_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, 25);
            // 
            // btnCalculate
            // 
            this.btnCalculate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Size = new System.Drawing.Size(60, 22);
            this.btnCalculate.Text = "Calculate";
            this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbltrial);
            this.panel1.BackColor = System.Drawing.SystemColors.Menu;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 732);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1280, 28);
            this.panel1.TabIndex = 3;
            // 
            // lbltrial
            // 
            this.lbltrial.AutoSize = true;
            this.lbltrial.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltrial.ForeColor = System.Drawing.Color.Red;
            this.lbltrial.Location = new System.Drawing.Point(8, 5);
            this.lbltrial.Name = "lbltrial";
            this.lbltrial.Size = new System.Drawing.Size(75, 15);
            this.lbltrial.Text = "Trial Mode";
            this.lbltrial.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tabControl2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 49);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1280, 683);
            this.panel2.TabIndex = 2;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage5);
            this.tabControl2.Controls.Add(this.tabPage6);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(0, 0);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(1280, 683);
            this.tabControl2.TabIndex = 0;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.gbNotes);
            this.tabPage5.Controls.Add(this.gbFileName);
            this.tabPage5.Location = new System.Drawing.Point(4, 24);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(1272, 655);
            this.tabPage5.TabIndex = 0;
            this.tabPage5.Text = "Project";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // gbFileName
            // 
            this.gbFileName.Controls.Add(this.txtOldProjectName);
            this.gbFileName.Controls.Add(this.txtNewProjectName);
            this.gbFileName.Location = new System.Drawing.Point(12, 12);
            this.gbFileName.Name = "gbFileName";
            this.gbFileName.Size = new System.Drawing.Size(600, 62);
            this.gbFileName.TabIndex = 0;
            this.gbFileName.TabStop = false;
            this.gbFileName.Text = "Project Name";
            // 
            // txtOldProjectName
            // 
            this.txtOldProjectName.Location = new System.Drawing.Point(15, 24);
            this.txtOldProjectName.Name = "txtOldProjectName";
            this.txtOldProjectName.Size = new System.Drawing.Size(570, 23);
            this.txtOldProjectName.TabIndex = 1;
            this.txtOldProjectName.TabStop = false;
            this.txtOldProjectName.Visible = false;
            // 
            // txtNewProjectName
            // 
            this.txtNewProjectName.Location = new System.Drawing.Point(15, 24);
            this.txtNewProjectName.Name = "txtNewProjectName";
            this.txtNewProjectName.Size = new System.Drawing.Size(570, 23);
            this.txtNewProjectName.TabIndex = 0;
            // 
            // gbNotes
            // 
            this.gbNotes.Controls.Add(this.txtNotes);
            this.gbNotes.Location = new System.Drawing.Point(12, 86);
            this.gbNotes.Name = "gbNotes";
            this.gbNotes.Size = new System.Drawing.Size(600, 300);
            this.gbNotes.TabIndex = 1;
            this.gbNotes.TabStop = false;
            this.gbNotes.Text = "Notes";
            // 
            // txtNotes
            // 
            this.txtNotes.Location = new System.Drawing.Point(15, 24);
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Size = new System.Drawing.Size(570, 260);
            this.txtNotes.TabIndex = 0;
            this.txtNotes.Multiline = true;
            this.txtNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.splitContainer1);
            this.tabPage6.Location = new System.Drawing.Point(4, 24);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(1272, 655);
            this.tabPage6.TabIndex = 1;
            this.tabPage6.Text = "Rating";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // tabPage7
            // 
            this.tabPage7.Location = new System.Drawing.Point(4, 24);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(1272, 655);
            this.tabPage7.TabIndex = 2;
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.Controls.Add(this.gbCoreType);
            this.splitContainer1.Panel1.Controls.Add(this.gbGeometry);
            this.splitContainer1.Panel1.Controls.Add(this.gbInnerFlow);
            this.splitContainer1.Panel1.Controls.Add(this.gbCoolingAirFlow);
            this.splitContainer1.Panel1.Controls.Add(this.gbOperatingCondition);
            this.splitContainer1.Panel2.Controls.Add(this.pnlRating);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Size = new System.Drawing.Size(1266, 649);
            this.splitContainer1.SplitterDistance = 480;
            this.splitContainer1.TabIndex = 0;
            // 
            // gbCoreType
            // 
            this.gbCoreType.Controls.Add(this.cmbCore);
            this.gbCoreType.Location = new System.Drawing.Point(6, 6);
            this.gbCoreType.Name = "gbCoreType";
            this.gbCoreType.Size = new System.Drawing.Size(420, 58);
            this.gbCoreType.TabIndex = 0;
            this.gbCoreType.TabStop = false;
            this.gbCoreType.Text = "Core";
            // 
            // cmbCore
            // 
            this.cmbCore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCore.FormattingEnabled = true;
            this.cmbCore.Location = new System.Drawing.Point(15, 22);
            this.cmbCore.Name = "cmbCore";
            this.cmbCore.Size = new System.Drawing.Size(390, 23);
            this.cmbCore.TabIndex = 0;
            this.cmbCore.Sorted = true;
            // 
            // gbGeometry
            // 
            this.gbGeometry.Controls.Add(this.label5);
            this.gbGeometry.Controls.Add(this.txtCoreHeight);
            this.gbGeometry.Controls.Add(this.cmbCoreHeightUnit);
            this.gbGeometry.Controls.Add(this.label4);
            this.gbGeometry.Controls.Add(this.txtCoreWidth);
            this.gbGeometry.Controls.Add(this.cmbCoreWidthUnit);
            this.gbGeometry.Controls.Add(this.lblNumberofPasses);
            this.gbGeometry.Controls.Add(this.cmbNumberOfPasses);
            this.gbGeometry.Location = new System.Drawing.Point(6, 70);
            this.gbGeometry.Name = "gbGeometry";
            this.gbGeometry.Size = new System.Drawing.Size(420, 115);
            this.gbGeometry.TabIndex = 1;
            this.gbGeometry.TabStop = false;
            this.gbGeometry.Text = "Geometry";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 27);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(140, 15);
            this.label5.Text = "Core Height";
            // 
            // txtCoreHeight
            // 
            this.txtCoreHeight.Location = new System.Drawing.Point(170, 24);
            this.txtCoreHeight.Name = "txtCoreHeight";
            this.txtCoreHeight.Size = new System.Drawing.Size(130, 23);
            this.txtCoreHeight.TabIndex = 0;
            // 
            // cmbCoreHeightUnit
            // 
            this.cmbCoreHeightUnit.Items.AddRange(new object[] {
            "m",
                "mm",
                "cm",
                "dm",
                "in",
                "ft",
                "yd"});
            this.cmbCoreHeightUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCoreHeightUnit.FormattingEnabled = true;
            this.cmbCoreHeightUnit.Location = new System.Drawing.Point(310, 24);
            this.cmbCoreHeightUnit.Name = "cmbCoreHeightUnit";
            this.cmbCoreHeightUnit.Size = new System.Drawing.Size(95, 23);
            this.cmbCoreHeightUnit.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 56);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(140, 15);
            this.label4.Text = "Core Width";
            // 
            // txtCoreWidth
            // 
            this.txtCoreWidth.Location = new System.Drawing.Point(170, 53);
            this.txtCoreWidth.Name = "txtCoreWidth";
            this.txtCoreWidth.Size = new System.Drawing.Size(130, 23);
            this.txtCoreWidth.TabIndex = 2;
            // 
            // cmbCoreWidthUnit
            // 
            this.cmbCoreWidthUnit.Items.AddRange(new object[] {
            "m",
                "mm",
                "cm",
                "dm",
                "in",
                "ft",
                "yd"});
            this.cmbCoreWidthUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCoreWidthUnit.FormattingEnabled = true;
            this.cmbCoreWidthUnit.Location = new System.Drawing.Point(310, 53);
            this.cmbCoreWidthUnit.Name = "cmbCoreWidthUnit";
            this.cmbCoreWidthUnit.Size = new System.Drawing.Size(95, 23);
            this.cmbCoreWidthUnit.TabIndex = 3;
            // 
            // lblNumberofPasses
            // 
            this.lblNumberofPasses.AutoSize = true;
            this.lblNumberofPasses.Location = new System.Drawing.Point(15, 85);
            this.lblNumberofPasses.Name = "lblNumberofPasses";
            this.lblNumberofPasses.Size = new System.Drawing.Size(140, 15);
            this.lblNumberofPasses.Text = "Number of Passes";
            // 
            // cmbNumberOfPasses
            // 
            this.cmbNumberOfPasses.Items.AddRange(new object[] {
            "1",
                "2",
                "3",
                "4",
                "5"});
            this.cmbNumberOfPasses.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNumberOfPasses.FormattingEnabled = true;
            this.cmbNumberOfPasses.Location = new System.Drawing.Point(170, 82);
            this.cmbNumberOfPasses.Name = "cmbNumberOfPasses";
            this.cmbNumberOfPasses.Size = new System.Drawing.Size(130, 23);
            this.cmbNumberOfPasses.TabIndex = 4;
            // 
            // gbInnerFlow
            // 
            this.gbInnerFlow.Controls.Add(this.label9);
            this.gbInnerFlow.Controls.Add(this.cmbCoolantFluid);
            this.gbInnerFlow.Controls.Add(this.label8);
            this.gbInnerFlow.Controls.Add(this.txtCoolantInletTemperature);
            this.gbInnerFlow.Controls.Add(this.cmbCoolantInletTemperatureUnit);
            this.gbInnerFlow.Controls.Add(this.cmbCoolantFlowRateType);
            this.gbInnerFlow.Controls.Add(this.txtCoolantFlowRate);
            this.gbInnerFlow.Controls.Add(this.cmbCoolantVolumetricFlowRateUnit);
            this.gbInnerFlow.Controls.Add(this.cmbCoolantMassFlowRateUnit);
            this.gbInnerFlow.Location = new System.Drawing.Point(6, 191);
            this.gbInnerFlow.Name = "gbInnerFlow";
            this.gbInnerFlow.Size = new System.Drawing.Size(420, 115);
            this.gbInnerFlow.TabIndex = 2;
            this.gbInnerFlow.TabStop = false;
            this.gbInnerFlow.Text = "Coolant";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(15, 27);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(140, 15);
            this.label9.Text = "Fluid";
            // 
            // cmbCoolantFluid
            // 
            this.cmbCoolantFluid.Items.AddRange(new object[] {
            "Water",
                "50% Ethylene Glycol",
                "40% Ethylene Glycol",
                "30% Ethylene Glycol"});
            this.cmbCoolantFluid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCoolantFluid.FormattingEnabled = true;
            this.cmbCoolantFluid.Location = new System.Drawing.Point(170, 24);
            this.cmbCoolantFluid.Name = "cmbCoolantFluid";
            this.cmbCoolantFluid.Size = new System.Drawing.Size(235, 23);
            this.cmbCoolantFluid.TabIndex = 0;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(15, 56);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(140, 15);
            this.label8.Text = "Inlet Temperature";
            // 
            // txtCoolantInletTemperature
            // 
            this.txtCoolantInletTemperature.Location = new System.Drawing.Point(170, 53);
            this.txtCoolantInletTemperature.Name = "txtCoolantInletTemperature";
            this.txtCoolantInletTemperature.Size = new System.Drawing.Size(130, 23);
            this.txtCoolantInletTemperature.TabIndex = 1;
            // 
            // cmbCoolantInletTemperatureUnit
            // 
            this.cmbCoolantInletTemperatureUnit.Items.AddRange(new object[] {
            "°C",
                "°F",
                "K"});
            this.cmbCoolantInletTemperatureUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCoolantInletTemperatureUnit.FormattingEnabled = true;
            this.cmbCoolantInletTemperatureUnit.Location = new System.Drawing.Point(310, 53);
            this.cmbCoolantInletTemperatureUnit.Name = "cmbCoolantInletTemperatureUnit";
            this.cmbCoolantInletTemperatureUnit.Size = new System.Drawing.Size(95, 23);
            this.cmbCoolantInletTemperatureUnit.TabIndex = 2;
            // 
            // cmbCoolantFlowRateType
            // 
            this.cmbCoolantFlowRateType.Items.AddRange(new object[] {
            "Volumetric Flow Rate",
                "Mass Flow Rate"});
            this.cmbCoolantFlowRateType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCoolantFlowRateType.FormattingEnabled = true;
            this.cmbCoolantFlowRateType.Location = new System.Drawing.Point(12, 82);
            this.cmbCoolantFlowRateType.Name = "cmbCoolantFlowRateType";
            this.cmbCoolantFlowRateType.Size = new System.Drawing.Size(150, 23);
            this.cmbCoolantFlowRateType.TabIndex = 3;
            this.cmbCoolantFlowRateType.SelectedIndexChanged += new System.EventHandler(this.cmbCoolantFlowRateType_SelectedIndexChanged);
            // 
            // txtCoolantFlowRate
            // 
            this.txtCoolantFlowRate.Location = new System.Drawing.Point(170, 82);
            this.txtCoolantFlowRate.Name = "txtCoolantFlowRate";
            this.txtCoolantFlowRate.Size = new System.Drawing.Size(130, 23);
            this.txtCoolantFlowRate.TabIndex = 4;
            // 
            // cmbCoolantVolumetricFlowRateUnit
            // 
            this.cmbCoolantVolumetricFlowRateUnit.Items.AddRange(new object[] {
            "m³/h",
                "m³/min",
                "m³/s",
                "lit/h",
                "lit/min",
                "lit/s",
                "ft³/h",
                "ft³/min",
                "ft³/s",
                "US gal/h",
                "US gpm",
                "US gal/s"});
            this.cmbCoolantVolumetricFlowRateUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCoolantVolumetricFlowRateUnit.FormattingEnabled = true;
            this.cmbCoolantVolumetricFlowRateUnit.Location = new System.Drawing.Point(310, 82);
            this.cmbCoolantVolumetricFlowRateUnit.Name = "cmbCoolantVolumetricFlowRateUnit";
            this.cmbCoolantVolumetricFlowRateUnit.Size = new System.Drawing.Size(95, 23);
            this.cmbCoolantVolumetricFlowRateUnit.TabIndex = 5;
            // 
            // cmbCoolantMassFlowRateUnit
            // 
            this.cmbCoolantMassFlowRateUnit.Items.AddRange(new object[] {
            "kg/h",
                "kg/min",
                "kg/s",
                "lb/h",
                "lb/min",
                "lb/s"});
            this.cmbCoolantMassFlowRateUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCoolantMassFlowRateUnit.FormattingEnabled = true;
            this.cmbCoolantMassFlowRateUnit.Location = new System.Drawing.Point(310, 82);
            this.cmbCoolantMassFlowRateUnit.Name = "cmbCoolantMassFlowRateUnit";
            this.cmbCoolantMassFlowRateUnit.Size = new System.Drawing.Size(95, 23);
            this.cmbCoolantMassFlowRateUnit.TabIndex = 6;
            this.cmbCoolantMassFlowRateUnit.Visible = false;
            // 
            // gbCoolingAirFlow
            // 
            this.gbCoolingAirFlow.Controls.Add(this.label6);
            this.gbCoolingAirFlow.Controls.Add(this.cmbCoolingAirFluid);
            this.gbCoolingAirFlow.Controls.Add(this.label10);
            this.gbCoolingAirFlow.Controls.Add(this.txtAmbientPressure);
            this.gbCoolingAirFlow.Controls.Add(this.cmbAmbientPressureUnit);
            this.gbCoolingAirFlow.Controls.Add(this.label11);
            this.gbCoolingAirFlow.Controls.Add(this.txtAirOnTemperature);
            this.gbCoolingAirFlow.Controls.Add(this.cmbAirOnTemperatureUnit);
            this.gbCoolingAirFlow.Location = new System.Drawing.Point(6, 312);
            this.gbCoolingAirFlow.Name = "gbCoolingAirFlow";
            this.gbCoolingAirFlow.Size = new System.Drawing.Size(420, 115);
            this.gbCoolingAirFlow.TabIndex = 3;
            this.gbCoolingAirFlow.TabStop = false;
            this.gbCoolingAirFlow.Text = "Cooling Air";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 27);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(140, 15);
            this.label6.Text = "Fluid";
            // 
            // cmbCoolingAirFluid
            // 
            this.cmbCoolingAirFluid.Items.AddRange(new object[] {
            "Air"});
            this.cmbCoolingAirFluid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCoolingAirFluid.FormattingEnabled = true;
            this.cmbCoolingAirFluid.Location = new System.Drawing.Point(170, 24);
            this.cmbCoolingAirFluid.Name = "cmbCoolingAirFluid";
            this.cmbCoolingAirFluid.Size = new System.Drawing.Size(235, 23);
            this.cmbCoolingAirFluid.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(15, 56);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(140, 15);
            this.label10.Text = "Ambient Pressure";
            // 
            // txtAmbientPressure
            // 
            this.txtAmbientPressure.Location = new System.Drawing.Point(170, 53);
            this.txtAmbientPressure.Name = "txtAmbientPressure";
            this.txtAmbientPressure.Size = new System.Drawing.Size(130, 23);
            this.txtAmbientPressure.TabIndex = 1;
            // 
            // cmbAmbientPressureUnit
            // 
            this.cmbAmbientPressureUnit.Items.AddRange(new object[] {
            "Pa",
                "hPa",
                "kPa",
                "mbar",
                "bar",
                "psi",
                "inH2O",
                "inHg",
                "mmH2O",
                "mmHg"});
            this.cmbAmbientPressureUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAmbientPressureUnit.FormattingEnabled = true;
            this.cmbAmbientPressureUnit.Location = new System.Drawing.Point(310, 53);
            this.cmbAmbientPressureUnit.Name = "cmbAmbientPressureUnit";
            this.cmbAmbientPressureUnit.Size = new System.Drawing.Size(95, 23);
            this.cmbAmbientPressureUnit.TabIndex = 2;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(15, 85);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(140, 15);
            this.label11.Text = "Air-On Temperature";
            // 
            // txtAirOnTemperature
            // 
            this.txtAirOnTemperature.Location = new System.Drawing.Point(170, 82);
            this.txtAirOnTemperature.Name = "txtAirOnTemperature";
            this.txtAirOnTemperature.Size = new System.Drawing.Size(130, 23);
            this.txtAirOnTemperature.TabIndex = 3;
            // 
            // cmbAirOnTemperatureUnit
            // 
            this.cmbAirOnTemperatureUnit.Items.AddRange(new object[] {
            "°C",
                "°F",
                "K"});
            this.cmbAirOnTemperatureUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAirOnTemperatureUnit.FormattingEnabled = true;
            this.cmbAirOnTemperatureUnit.Location = new System.Drawing.Point(310, 82);
            this.cmbAirOnTemperatureUnit.Name = "cmbAirOnTemperatureUnit";
            this.cmbAirOnTemperatureUnit.Size = new System.Drawing.Size(95, 23);
            this.cmbAirOnTemperatureUnit.TabIndex = 4;
            // 
            // gbOperatingCondition
            // 
            this.gbOperatingCondition.Controls.Add(this.label1);
            this.gbOperatingCondition.Controls.Add(this.rbOperatingPoint_No);
            this.gbOperatingCondition.Controls.Add(this.rbOperatingPoint_Yes);
            this.gbOperatingCondition.Controls.Add(this.cmbOperatingPoint);
            this.gbOperatingCondition.Controls.Add(this.txtOperatingPoint);
            this.gbOperatingCondition.Controls.Add(this.cmbOperatingPoint_CoolingAir_Velocity);
            this.gbOperatingCondition.Controls.Add(this.cmbOperatingPoint_CoolingAir_VolumetricFlowRate);
            this.gbOperatingCondition.Controls.Add(this.cmbOperatingPoint_CoolingAir_MassFlowRate);
            this.gbOperatingCondition.Controls.Add(this.cmbOperatingPoint_CoolingAirOffTemperature);
            this.gbOperatingCondition.Controls.Add(this.cmbOperatingPoint_CoolingAir_PressureDrop);
            this.gbOperatingCondition.Controls.Add(this.cmbOperatingPoint_HeatRejection);
            this.gbOperatingCondition.Controls.Add(this.cmbOperatingPoint_CoolantOutletTemperature);
            this.gbOperatingCondition.Location = new System.Drawing.Point(6, 433);
            this.gbOperatingCondition.Name = "gbOperatingCondition";
            this.gbOperatingCondition.Size = new System.Drawing.Size(420, 115);
            this.gbOperatingCondition.TabIndex = 4;
            this.gbOperatingCondition.TabStop = false;
            this.gbOperatingCondition.Text = "Operating Point";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(140, 15);
            this.label1.Text = "Calculate Operating Point";
            // 
            // rbOperatingPoint_No
            // 
            this.rbOperatingPoint_No.AutoSize = true;
            this.rbOperatingPoint_No.Checked = true;
            this.rbOperatingPoint_No.Location = new System.Drawing.Point(170, 25);
            this.rbOperatingPoint_No.Name = "rbOperatingPoint_No";
            this.rbOperatingPoint_No.Size = new System.Drawing.Size(41, 19);
            this.rbOperatingPoint_No.TabIndex = 0;
            this.rbOperatingPoint_No.TabStop = true;
            this.rbOperatingPoint_No.Text = "No";
            this.rbOperatingPoint_No.UseVisualStyleBackColor = true;
            this.rbOperatingPoint_No.CheckedChanged += new System.EventHandler(this.rbOperatingPoint_No_CheckedChanged);
            // 
            // rbOperatingPoint_Yes
            // 
            this.rbOperatingPoint_Yes.AutoSize = true;
            this.rbOperatingPoint_Yes.Location = new System.Drawing.Point(230, 25);
            this.rbOperatingPoint_Yes.Name = "rbOperatingPoint_Yes";
            this.rbOperatingPoint_Yes.Size = new System.Drawing.Size(42, 19);
            this.rbOperatingPoint_Yes.TabIndex = 1;
            this.rbOperatingPoint_Yes.Text = "Yes";
            this.rbOperatingPoint_Yes.UseVisualStyleBackColor = true;
            this.rbOperatingPoint_Yes.CheckedChanged += new System.EventHandler(this.rbOperatingPoint_Yes_CheckedChanged);
            // 
            // cmbOperatingPoint
            // 
            this.cmbOperatingPoint.Items.AddRange(new object[] {
            "Cooling Air Velocity",
                "Cooling Air Volumetric Flow Rate",
                "Cooling Air Mass Flow Rate",
                "Cooling Air Reynolds Number",
                "Cooling Air-Off Temperature",
                "Cooling Air Pressure Drop",
                "Heat Rejection",
                "Coolant Outlet Temperature"});
            this.cmbOperatingPoint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOperatingPoint.FormattingEnabled = true;
            this.cmbOperatingPoint.Location = new System.Drawing.Point(12, 53);
            this.cmbOperatingPoint.Name = "cmbOperatingPoint";
            this.cmbOperatingPoint.Size = new System.Drawing.Size(393, 23);
            this.cmbOperatingPoint.TabIndex = 2;
            this.cmbOperatingPoint.Enabled = false;
            this.cmbOperatingPoint.SelectedIndexChanged += new System.EventHandler(this.cmbOperatingPoint_SelectedIndexChanged);
            // 
            // txtOperatingPoint
            // 
            this.txtOperatingPoint.Location = new System.Drawing.Point(170, 82);
            this.txtOperatingPoint.Name = "txtOperatingPoint";
            this.txtOperatingPoint.Size = new System.Drawing.Size(130, 23);
            this.txtOperatingPoint.TabIndex = 3;
            this.txtOperatingPoint.Enabled = false;
            // 
            // cmbOperatingPoint_CoolingAir_Velocity
            // 
            this.cmbOperatingPoint_CoolingAir_Velocity.Items.AddRange(new object[] {
            "m/h",
                "m/min",
                "m/s",
                "ft/h",
                "ft/min",
                "ft/s",
                "km/h",
                "mph"});
            this.cmbOperatingPoint_CoolingAir_Velocity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOperatingPoint_CoolingAir_Velocity.FormattingEnabled = true;
            this.cmbOperatingPoint_CoolingAir_Velocity.Location = new System.Drawing.Point(310, 82);
            this.cmbOperatingPoint_CoolingAir_Velocity.Name = "cmbOperatingPoint_CoolingAir_Velocity";
            this.cmbOperatingPoint_CoolingAir_Velocity.Size = new System.Drawing.Size(95, 23);
            this.cmbOperatingPoint_CoolingAir_Velocity.TabIndex = 4;
            this.cmbOperatingPoint_CoolingAir_Velocity.Enabled = false;
            // 
            // cmbOperatingPoint_CoolingAir_VolumetricFlowRate
            // 
            this.cmbOperatingPoint_CoolingAir_VolumetricFlowRate.Items.AddRange(new object[] {
            "m³/h",
                "m³/min",
                "m³/s",
                "lit/h",
                "lit/min",
                "lit/s",
                "ft³/h",
                "ft³/min",
                "ft³/s",
                "US gal/h",
                "US gpm",
                "US gal/s"});
            this.cmbOperatingPoint_CoolingAir_VolumetricFlowRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOperatingPoint_CoolingAir_VolumetricFlowRate.FormattingEnabled = true;
            this.cmbOperatingPoint_CoolingAir_VolumetricFlowRate.Location = new System.Drawing.Point(310, 82);
            this.cmbOperatingPoint_CoolingAir_VolumetricFlowRate.Name = "cmbOperatingPoint_CoolingAir_VolumetricFlowRate";
            this.cmbOperatingPoint_CoolingAir_VolumetricFlowRate.Size = new System.Drawing.Size(95, 23);
            this.cmbOperatingPoint_CoolingAir_VolumetricFlowRate.TabIndex = 5;
            this.cmbOperatingPoint_CoolingAir_VolumetricFlowRate.Enabled = false;
            this.cmbOperatingPoint_CoolingAir_VolumetricFlowRate.Visible = false;
            // 
            // cmbOperatingPoint_CoolingAir_MassFlowRate
            // 
            this.cmbOperatingPoint_CoolingAir_MassFlowRate.Items.AddRange(new object[] {
            "kg/h",
                "kg/min",
                "kg/s",
                "lb/h",
                "lb/min",
                "lb/s"});
            this.cmbOperatingPoint_CoolingAir_MassFlowRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOperatingPoint_CoolingAir_MassFlowRate.FormattingEnabled = true;
            this.cmbOperatingPoint_CoolingAir_MassFlowRate.Location = new System.Drawing.Point(310, 82);
            this.cmbOperatingPoint_CoolingAir_MassFlowRate.Name = "cmbOperatingPoint_CoolingAir_MassFlowRate";
            this.cmbOperatingPoint_CoolingAir_MassFlowRate.Size = new System.Drawing.Size(95, 23);
            this.cmbOperatingPoint_CoolingAir_MassFlowRate.TabIndex = 6;
            this.cmbOperatingPoint_CoolingAir_MassFlowRate.Enabled = false;
            this.cmbOperatingPoint_CoolingAir_MassFlowRate.Visible = false;
            // 
            // cmbOperatingPoint_CoolingAirOffTemperature
            // 
            this.cmbOperatingPoint_CoolingAirOffTemperature.Items.AddRange(new object[] {
            "°C",
                "°F",
                "K"});
            this.cmbOperatingPoint_CoolingAirOffTemperature.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOperatingPoint_CoolingAirOffTemperature.FormattingEnabled = true;
            this.cmbOperatingPoint_CoolingAirOffTemperature.Location = new System.Drawing.Point(310, 82);
            this.cmbOperatingPoint_CoolingAirOffTemperature.Name = "cmbOperatingPoint_CoolingAirOffTemperature";
            this.cmbOperatingPoint_CoolingAirOffTemperature.Size = new System.Drawing.Size(95, 23);
            this.cmbOperatingPoint_CoolingAirOffTemperature.TabIndex = 7;
            this.cmbOperatingPoint_CoolingAirOffTemperature.Enabled = false;
            this.cmbOperatingPoint_CoolingAirOffTemperature.Visible = false;
            // 
            // cmbOperatingPoint_CoolingAir_PressureDrop
            // 
            this.cmbOperatingPoint_CoolingAir_PressureDrop.Items.AddRange(new object[] {
            "Pa",
                "hPa",
                "kPa",
                "mbar",
                "bar",
                "psi",
                "inH2O",
                "inHg",
                "mmH2O",
                "mmHg"});
            this.cmbOperatingPoint_CoolingAir_PressureDrop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOperatingPoint_CoolingAir_PressureDrop.FormattingEnabled = true;
            this.cmbOperatingPoint_CoolingAir_PressureDrop.Location = new System.Drawing.Point(310, 82);
            this.cmbOperatingPoint_CoolingAir_PressureDrop.Name = "cmbOperatingPoint_CoolingAir_PressureDrop";
            this.cmbOperatingPoint_CoolingAir_PressureDrop.Size = new System.Drawing.Size(95, 23);
            this.cmbOperatingPoint_CoolingAir_PressureDrop.TabIndex = 8;
            this.cmbOperatingPoint_CoolingAir_PressureDrop.Enabled = false;
            this.cmbOperatingPoint_CoolingAir_PressureDrop.Visible = false;
            // 
            // cmbOperatingPoint_HeatRejection
            // 
            this.cmbOperatingPoint_HeatRejection.Items.AddRange(new object[] {
            "W",
                "kW",
                "Btu/h",
                "Btu/min",
                "Btu/s",
                "hp",
                "kcal/h"});
            this.cmbOperatingPoint_HeatRejection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOperatingPoint_HeatRejection.FormattingEnabled = true;
            this.cmbOperatingPoint_HeatRejection.Location = new System.Drawing.Point(310, 82);
            this.cmbOperatingPoint_HeatRejection.Name = "cmbOperatingPoint_HeatRejection";
            this.cmbOperatingPoint_HeatRejection.Size = new System.Drawing.Size(95, 23);
            this.cmbOperatingPoint_HeatRejection.TabIndex = 9;
            this.cmbOperatingPoint_HeatRejection.Enabled = false;
            this.cmbOperatingPoint_HeatRejection.Visible = false;
            // 
            // cmbOperatingPoint_CoolantOutletTemperature
            // 
            this.cmbOperatingPoint_CoolantOutletTemperature.Items.AddRange(new object[] {
            "°C",
                "°F",
                "K"});
            this.cmbOperatingPoint_CoolantOutletTemperature.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOperatingPoint_CoolantOutletTemperature.FormattingEnabled = true;
            this.cmbOperatingPoint_CoolantOutletTemperature.Location = new System.Drawing.Point(310, 82);
            this.cmbOperatingPoint_CoolantOutletTemperature.Name = "cmbOperatingPoint_CoolantOutletTemperature";
            this.cmbOperatingPoint_CoolantOutletTemperature.Size = new System.Drawing.Size(95, 23);
            this.cmbOperatingPoint_CoolantOutletTemperature.TabIndex = 10;
            this.cmbOperatingPoint_CoolantOutletTemperature.Enabled = false;
            this.cmbOperatingPoint_CoolantOutletTemperature.Visible = false;
            // 
            // pnlRating
            // 
            this.pnlRating.Controls.Add(this.tcRating);
            this.pnlRating.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRating.Location = new System.Drawing.Point(0, 0);
            this.pnlRating.Name = "pnlRating";
            this.pnlRating.Size = new System.Drawing.Size(822, 649);
            this.pnlRating.TabIndex = 0;
            // 
            // tcRating
            // 
            this.tcRating.Controls.Add(this.tabPage1);
            this.tcRating.Controls.Add(this.tabPage2);
            this.tcRating.Controls.Add(this.tabPage3);
            this.tcRating.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcRating.Location = new System.Drawing.Point(0, 0);
            this.tcRating.Name = "tcRating";
            this.tcRating.SelectedIndex = 0;
            this.tcRating.Size = new System.Drawing.Size(822, 649);
            this.tcRating.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgvOperatingPointData);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(814, 621);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Operating Point";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dgvGeometryData);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(814, 621);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Geometry";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dgvData);
            this.tabPage3.Location = new System.Drawing.Point(4, 24);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(814, 621);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Performance Data";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // dgvOperatingPointData
            // 
            this.dgvOperatingPointData.AllowUserToAddRows = false;
            this.dgvOperatingPointData.AllowUserToDeleteRows = false;
            this.dgvOperatingPointData.AllowUserToResizeRows = false;
            this.dgvOperatingPointData.BackgroundColor = System.Drawing.Color.White;
            this.dgvOperatingPointData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvOperatingPointData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvOperatingPointData.ColumnHeadersHeight = 23;
            this.dgvOperatingPointData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvOperatingPointData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvOperatingPointData.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvOperatingPointData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOperatingPointData.Location = new System.Drawing.Point(3, 3);
            this.dgvOperatingPointData.Name = "dgvOperatingPointData";
            this.dgvOperatingPointData.ReadOnly = true;
            this.dgvOperatingPointData.RowHeadersVisible = false;
            this.dgvOperatingPointData.RowTemplate.Height = 20;
            this.dgvOperatingPointData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOperatingPointData.Size = new System.Drawing.Size(800, 600);
            this.dgvOperatingPointData.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Parameter";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 240;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Value";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 120;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "Unit";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 90;
            // 
            // dgvGeometryData
            // 
            this.dgvGeometryData.AllowUserToAddRows = false;
            this.dgvGeometryData.AllowUserToDeleteRows = false;
            this.dgvGeometryData.AllowUserToResizeRows = false;
            this.dgvGeometryData.BackgroundColor = System.Drawing.Color.White;
            this.dgvGeometryData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGeometryData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvGeometryData.ColumnHeadersHeight = 23;
            this.dgvGeometryData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvGeometryData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.Column2});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvGeometryData.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvGeometryData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGeometryData.Location = new System.Drawing.Point(3, 3);
            this.dgvGeometryData.Name = "dgvGeometryData";
            this.dgvGeometryData.ReadOnly = true;
            this.dgvGeometryData.RowHeadersVisible = false;
            this.dgvGeometryData.RowTemplate.Height = 20;
            this.dgvGeometryData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGeometryData.Size = new System.Drawing.Size(800, 600);
            this.dgvGeometryData.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.HeaderText = "Parameter";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn8.Width = 240;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.HeaderText = "Value";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn9.Width = 120;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Unit";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 90;
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.AllowUserToResizeRows = false;
            this.dgvData.BackgroundColor = System.Drawing.Color.White;
            this.dgvData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvData.ColumnHeadersHeight = 59;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column18,
            this.Column19,
            this.Column20,
            this.Column14,
            this.Column21,
            this.Column22,
            this.Column23,
            this.Column15,
            this.Column16,
            this.Column1});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvData.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.Location = new System.Drawing.Point(3, 3);
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RowHeadersVisible = false;
            this.dgvData.RowTemplate.Height = 20;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new System.Drawing.Size(800, 600);
            this.dgvData.TabIndex = 0;
            // 
            // Column18
            // 
            this.Column18.HeaderText = "Cooling Air Vel.";
            this.Column18.Name = "Column18";
            this.Column18.ReadOnly = true;
            this.Column18.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column18.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column18.Width = 90;
            // 
            // Column19
            // 
            this.Column19.HeaderText = "Cooling Air Vol. Flow Rate";
            this.Column19.Name = "Column19";
            this.Column19.ReadOnly = true;
            this.Column19.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column19.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column19.Width = 90;
            // 
            // Column20
            // 
            this.Column20.HeaderText = "Cooling Air Mass Flow Rate";
            this.Column20.Name = "Column20";
            this.Column20.ReadOnly = true;
            this.Column20.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column20.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column20.Width = 90;
            // 
            // Column14
            // 
            this.Column14.HeaderText = "Heat Rej.";
            this.Column14.Name = "Column14";
            this.Column14.ReadOnly = true;
            this.Column14.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column14.Width = 90;
            // 
            // Column21
            // 
            this.Column21.HeaderText = "Cooling Air-Off Temp.";
            this.Column21.Name = "Column21";
            this.Column21.ReadOnly = true;
            this.Column21.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column21.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column21.Width = 90;
            // 
            // Column22
            // 
            this.Column22.HeaderText = "Cooling Air Press. Drop";
            this.Column22.Name = "Column22";
            this.Column22.ReadOnly = true;
            this.Column22.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column22.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column22.Width = 90;
            // 
            // Column23
            // 
            this.Column23.HeaderText = "Cooling Air Reynolds No.";
            this.Column23.Name = "Column23";
            this.Column23.ReadOnly = true;
            this.Column23.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column23.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column23.Width = 90;
            // 
            // Column15
            // 
            this.Column15.HeaderText = "Coolant Outlet Temp.";
            this.Column15.Name = "Column15";
            this.Column15.ReadOnly = true;
            this.Column15.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column15.Width = 90;
            // 
            // Column16
            // 
            this.Column16.HeaderText = "Coolant Press. Drop";
            this.Column16.Name = "Column16";
            this.Column16.ReadOnly = true;
            this.Column16.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column16.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column16.Width = 90;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Coolant Reynolds No.";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 90;
            // 
            // saveFileDialog1
            // 
            // 
            // Home
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1280, 760);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MainMenuStrip = this.menuStrip1;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ixbeto";
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.menuStrip1);
            this.Name = "Home";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Home_FormClosing);
            this.Load += new System.EventHandler(this.Home_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.gbFileName.ResumeLayout(false);
            this.gbFileName.PerformLayout();
            this.gbNotes.ResumeLayout(false);
            this.gbNotes.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.gbCoreType.ResumeLayout(false);
            this.gbCoreType.PerformLayout();
            this.gbGeometry.ResumeLayout(false);
            this.gbGeometry.PerformLayout();
            this.gbInnerFlow.ResumeLayout(false);
            this.gbInnerFlow.PerformLayout();
            this.gbCoolingAirFlow.ResumeLayout(false);
            this.gbCoolingAirFlow.PerformLayout();
            this.gbOperatingCondition.ResumeLayout(false);
            this.gbOperatingCondition.PerformLayout();
            this.pnlRating.ResumeLayout(false);
            this.pnlRating.PerformLayout();
            this.tcRating.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOperatingPointData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGeometryData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
