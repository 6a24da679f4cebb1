namespace Ixbeto
{
    partial class frmFin
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFin));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtFinThickness = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtFinPitch = new System.Windows.Forms.TextBox();
            this.cmbFinType = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbFinMaterial = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtFinLength = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFinHeight = new System.Windows.Forms.TextBox();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtFin = new System.Windows.Forms.TextBox();
            this.cmbFin = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblJf = new System.Windows.Forms.Label();
            this.txtJf = new System.Windows.Forms.TextBox();
            this.lblJe = new System.Windows.Forms.Label();
            this.txtJe = new System.Windows.Forms.TextBox();
            this.lblJd = new System.Windows.Forms.Label();
            this.txtJd = new System.Windows.Forms.TextBox();
            this.lblJb = new System.Windows.Forms.Label();
            this.txtJb = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbJValueCurveFitEquation = new System.Windows.Forms.ComboBox();
            this.lblJc = new System.Windows.Forms.Label();
            this.txtJc = new System.Windows.Forms.TextBox();
            this.lblJa = new System.Windows.Forms.Label();
            this.txtJa = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lblFf = new System.Windows.Forms.Label();
            this.txtFf = new System.Windows.Forms.TextBox();
            this.lblFe = new System.Windows.Forms.Label();
            this.txtFe = new System.Windows.Forms.TextBox();
            this.lblFd = new System.Windows.Forms.Label();
            this.txtFd = new System.Windows.Forms.TextBox();
            this.lblFb = new System.Windows.Forms.Label();
            this.txtFb = new System.Windows.Forms.TextBox();
            this.lblFc = new System.Windows.Forms.Label();
            this.txtFc = new System.Windows.Forms.TextBox();
            this.lblFa = new System.Windows.Forms.Label();
            this.txtFa = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cmbFValueCurveFitEquation = new System.Windows.Forms.ComboBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtFinThickness);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtFinPitch);
            this.groupBox1.Controls.Add(this.cmbFinType);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.cmbFinMaterial);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtFinLength);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtFinHeight);
            this.groupBox1.Location = new System.Drawing.Point(12, 113);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(574, 210);
            this.groupBox1.TabIndex = 61;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Fin Data";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(18, 168);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(111, 15);
            this.label6.TabIndex = 62;
            this.label6.Text = "Fin Thickness [mm]";
            // 
            // txtFinThickness
            // 
            this.txtFinThickness.Location = new System.Drawing.Point(145, 165);
            this.txtFinThickness.Name = "txtFinThickness";
            this.txtFinThickness.Size = new System.Drawing.Size(75, 23);
            this.txtFinThickness.TabIndex = 7;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(18, 141);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(86, 15);
            this.label7.TabIndex = 60;
            this.label7.Text = "Fin Pitch [mm]";
            // 
            // txtFinPitch
            // 
            this.txtFinPitch.Location = new System.Drawing.Point(145, 138);
            this.txtFinPitch.Name = "txtFinPitch";
            this.txtFinPitch.Size = new System.Drawing.Size(75, 23);
            this.txtFinPitch.TabIndex = 6;
            // 
            // cmbFinType
            // 
            this.cmbFinType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFinType.FormattingEnabled = true;
            this.cmbFinType.Items.AddRange(new object[] {
            "Plain Triangular",
            "Plain Rectangular",
            "Wavy",
            "Offset",
            "Louvered"});
            this.cmbFinType.Location = new System.Drawing.Point(145, 57);
            this.cmbFinType.Name = "cmbFinType";
            this.cmbFinType.Size = new System.Drawing.Size(305, 23);
            this.cmbFinType.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(18, 33);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 15);
            this.label5.TabIndex = 58;
            this.label5.Text = "Fin Material";
            // 
            // cmbFinMaterial
            // 
            this.cmbFinMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFinMaterial.FormattingEnabled = true;
            this.cmbFinMaterial.Location = new System.Drawing.Point(145, 30);
            this.cmbFinMaterial.Name = "cmbFinMaterial";
            this.cmbFinMaterial.Size = new System.Drawing.Size(305, 23);
            this.cmbFinMaterial.Sorted = true;
            this.cmbFinMaterial.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(18, 60);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 15);
            this.label4.TabIndex = 56;
            this.label4.Text = "Fin Type";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(18, 114);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 15);
            this.label3.TabIndex = 55;
            this.label3.Text = "Fin Length [mm]";
            // 
            // txtFinLength
            // 
            this.txtFinLength.Location = new System.Drawing.Point(145, 111);
            this.txtFinLength.Name = "txtFinLength";
            this.txtFinLength.Size = new System.Drawing.Size(75, 23);
            this.txtFinLength.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 87);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 15);
            this.label2.TabIndex = 53;
            this.label2.Text = "Fin Height [mm]";
            // 
            // txtFinHeight
            // 
            this.txtFinHeight.Location = new System.Drawing.Point(145, 84);
            this.txtFinHeight.Name = "txtFinHeight";
            this.txtFinHeight.Size = new System.Drawing.Size(75, 23);
            this.txtFinHeight.TabIndex = 4;
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelete.Location = new System.Drawing.Point(174, 14);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 24;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEdit.Location = new System.Drawing.Point(93, 14);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 23;
            this.btnEdit.Text = "Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAdd.Location = new System.Drawing.Point(12, 14);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 22;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(892, 14);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 25;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.AutoSize = true;
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.txtFin);
            this.groupBox2.Controls.Add(this.cmbFin);
            this.groupBox2.Location = new System.Drawing.Point(12, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(574, 102);
            this.groupBox2.TabIndex = 56;
            this.groupBox2.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(18, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 15);
            this.label1.TabIndex = 53;
            this.label1.Text = "Fin";
            // 
            // txtFin
            // 
            this.txtFin.Location = new System.Drawing.Point(57, 57);
            this.txtFin.Name = "txtFin";
            this.txtFin.Size = new System.Drawing.Size(305, 23);
            this.txtFin.TabIndex = 1;
            // 
            // cmbFin
            // 
            this.cmbFin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFin.FormattingEnabled = true;
            this.cmbFin.Location = new System.Drawing.Point(57, 30);
            this.cmbFin.Name = "cmbFin";
            this.cmbFin.Size = new System.Drawing.Size(305, 23);
            this.cmbFin.Sorted = true;
            this.cmbFin.TabIndex = 0;
            this.cmbFin.SelectedIndexChanged += new System.EventHandler(this.cmbFin_SelectedIndexChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.AutoSize = true;
            this.groupBox3.Controls.Add(this.lblJf);
            this.groupBox3.Controls.Add(this.txtJf);
            this.groupBox3.Controls.Add(this.lblJe);
            this.groupBox3.Controls.Add(this.txtJe);
            this.groupBox3.Controls.Add(this.lblJd);
            this.groupBox3.Controls.Add(this.txtJd);
            this.groupBox3.Controls.Add(this.lblJb);
            this.groupBox3.Controls.Add(this.txtJb);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.cmbJValueCurveFitEquation);
            this.groupBox3.Controls.Add(this.lblJc);
            this.groupBox3.Controls.Add(this.txtJc);
            this.groupBox3.Controls.Add(this.lblJa);
            this.groupBox3.Controls.Add(this.txtJa);
            this.groupBox3.Location = new System.Drawing.Point(12, 329);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(282, 156);
            this.groupBox3.TabIndex = 64;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "J-Factor";
            // 
            // lblJf
            // 
            this.lblJf.AutoSize = true;
            this.lblJf.Location = new System.Drawing.Point(154, 114);
            this.lblJf.Name = "lblJf";
            this.lblJf.Size = new System.Drawing.Size(15, 15);
            this.lblJf.TabIndex = 66;
            this.lblJf.Text = "Jf";
            // 
            // txtJf
            // 
            this.txtJf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtJf.Location = new System.Drawing.Point(189, 111);
            this.txtJf.Name = "txtJf";
            this.txtJf.Size = new System.Drawing.Size(75, 23);
            this.txtJf.TabIndex = 14;
            // 
            // lblJe
            // 
            this.lblJe.AutoSize = true;
            this.lblJe.Location = new System.Drawing.Point(18, 114);
            this.lblJe.Name = "lblJe";
            this.lblJe.Size = new System.Drawing.Size(17, 15);
            this.lblJe.TabIndex = 64;
            this.lblJe.Text = "Je";
            // 
            // txtJe
            // 
            this.txtJe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtJe.Location = new System.Drawing.Point(53, 111);
            this.txtJe.Name = "txtJe";
            this.txtJe.Size = new System.Drawing.Size(75, 23);
            this.txtJe.TabIndex = 13;
            // 
            // lblJd
            // 
            this.lblJd.AutoSize = true;
            this.lblJd.Location = new System.Drawing.Point(154, 87);
            this.lblJd.Name = "lblJd";
            this.lblJd.Size = new System.Drawing.Size(18, 15);
            this.lblJd.TabIndex = 62;
            this.lblJd.Text = "Jd";
            // 
            // txtJd
            // 
            this.txtJd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtJd.Location = new System.Drawing.Point(189, 84);
            this.txtJd.Name = "txtJd";
            this.txtJd.Size = new System.Drawing.Size(75, 23);
            this.txtJd.TabIndex = 12;
            // 
            // lblJb
            // 
            this.lblJb.AutoSize = true;
            this.lblJb.Location = new System.Drawing.Point(154, 60);
            this.lblJb.Name = "lblJb";
            this.lblJb.Size = new System.Drawing.Size(18, 15);
            this.lblJb.TabIndex = 60;
            this.lblJb.Text = "Jb";
            // 
            // txtJb
            // 
            this.txtJb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtJb.Location = new System.Drawing.Point(189, 57);
            this.txtJb.Name = "txtJb";
            this.txtJb.Size = new System.Drawing.Size(75, 23);
            this.txtJb.TabIndex = 10;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(18, 33);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(54, 15);
            this.label10.TabIndex = 58;
            this.label10.Text = "Equation";
            // 
            // cmbJValueCurveFitEquation
            // 
            this.cmbJValueCurveFitEquation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbJValueCurveFitEquation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJValueCurveFitEquation.FormattingEnabled = true;
            this.cmbJValueCurveFitEquation.Items.AddRange(new object[] {
            "Exponential Fit",
            "Modified Exponential Fit 1",
            "Modified Exponential Fit 2",
            "Logarithm Fit",
            "Reciprocal Logarithm Fit",
            "Vapor Pressure Model",
            "Power Fit",
            "Modified Power Fit",
            "Shifted Power Fit",
            "Geometric Fit",
            "Modified Geometric Fit",
            "Root Fit",
            "Hoerl Model",
            "Modified Hoerl Model",
            "2nd Order Polynomial",
            "3rd Order Polynomial",
            "4th Order Polynomial",
            "5th Order Polynomial"});
            this.cmbJValueCurveFitEquation.Location = new System.Drawing.Point(88, 30);
            this.cmbJValueCurveFitEquation.Name = "cmbJValueCurveFitEquation";
            this.cmbJValueCurveFitEquation.Size = new System.Drawing.Size(176, 23);
            this.cmbJValueCurveFitEquation.TabIndex = 8;
            this.cmbJValueCurveFitEquation.SelectedIndexChanged += new System.EventHandler(this.cmbJValueCurveFitEquation_SelectedIndexChanged);
            // 
            // lblJc
            // 
            this.lblJc.AutoSize = true;
            this.lblJc.Location = new System.Drawing.Point(18, 87);
            this.lblJc.Name = "lblJc";
            this.lblJc.Size = new System.Drawing.Size(17, 15);
            this.lblJc.TabIndex = 55;
            this.lblJc.Text = "Jc";
            // 
            // txtJc
            // 
            this.txtJc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtJc.Location = new System.Drawing.Point(53, 84);
            this.txtJc.Name = "txtJc";
            this.txtJc.Size = new System.Drawing.Size(75, 23);
            this.txtJc.TabIndex = 11;
            // 
            // lblJa
            // 
            this.lblJa.AutoSize = true;
            this.lblJa.Location = new System.Drawing.Point(18, 60);
            this.lblJa.Name = "lblJa";
            this.lblJa.Size = new System.Drawing.Size(17, 15);
            this.lblJa.TabIndex = 53;
            this.lblJa.Text = "Ja";
            // 
            // txtJa
            // 
            this.txtJa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtJa.Location = new System.Drawing.Point(53, 57);
            this.txtJa.Name = "txtJa";
            this.txtJa.Size = new System.Drawing.Size(75, 23);
            this.txtJa.TabIndex = 9;
            // 
            // groupBox4
            // 
            this.groupBox4.AutoSize = true;
            this.groupBox4.Controls.Add(this.lblFf);
            this.groupBox4.Controls.Add(this.txtFf);
            this.groupBox4.Controls.Add(this.lblFe);
            this.groupBox4.Controls.Add(this.txtFe);
            this.groupBox4.Controls.Add(this.lblFd);
            this.groupBox4.Controls.Add(this.txtFd);
            this.groupBox4.Controls.Add(this.lblFb);
            this.groupBox4.Controls.Add(this.txtFb);
            this.groupBox4.Controls.Add(this.lblFc);
            this.groupBox4.Controls.Add(this.txtFc);
            this.groupBox4.Controls.Add(this.lblFa);
            this.groupBox4.Controls.Add(this.txtFa);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.cmbFValueCurveFitEquation);
            this.groupBox4.Location = new System.Drawing.Point(304, 329);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(282, 156);
            this.groupBox4.TabIndex = 64;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "F-Factor";
            // 
            // lblFf
            // 
            this.lblFf.AutoSize = true;
            this.lblFf.Location = new System.Drawing.Point(154, 114);
            this.lblFf.Name = "lblFf";
            this.lblFf.Size = new System.Drawing.Size(17, 15);
            this.lblFf.TabIndex = 78;
            this.lblFf.Text = "Ff";
            // 
            // txtFf
            // 
            this.txtFf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFf.Location = new System.Drawing.Point(189, 111);
            this.txtFf.Name = "txtFf";
            this.txtFf.Size = new System.Drawing.Size(75, 23);
            this.txtFf.TabIndex = 21;
            // 
            // lblFe
            // 
            this.lblFe.AutoSize = true;
            this.lblFe.Location = new System.Drawing.Point(18, 114);
            this.lblFe.Name = "lblFe";
            this.lblFe.Size = new System.Drawing.Size(19, 15);
            this.lblFe.TabIndex = 76;
            this.lblFe.Text = "Fe";
            // 
            // txtFe
            // 
            this.txtFe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFe.Location = new System.Drawing.Point(53, 111);
            this.txtFe.Name = "txtFe";
            this.txtFe.Size = new System.Drawing.Size(75, 23);
            this.txtFe.TabIndex = 20;
            // 
            // lblFd
            // 
            this.lblFd.AutoSize = true;
            this.lblFd.Location = new System.Drawing.Point(154, 87);
            this.lblFd.Name = "lblFd";
            this.lblFd.Size = new System.Drawing.Size(20, 15);
            this.lblFd.TabIndex = 74;
            this.lblFd.Text = "Fd";
            // 
            // txtFd
            // 
            this.txtFd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFd.Location = new System.Drawing.Point(189, 84);
            this.txtFd.Name = "txtFd";
            this.txtFd.Size = new System.Drawing.Size(75, 23);
            this.txtFd.TabIndex = 19;
            // 
            // lblFb
            // 
            this.lblFb.AutoSize = true;
            this.lblFb.Location = new System.Drawing.Point(154, 60);
            this.lblFb.Name = "lblFb";
            this.lblFb.Size = new System.Drawing.Size(20, 15);
            this.lblFb.TabIndex = 72;
            this.lblFb.Text = "Fb";
            // 
            // txtFb
            // 
            this.txtFb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFb.Location = new System.Drawing.Point(189, 57);
            this.txtFb.Name = "txtFb";
            this.txtFb.Size = new System.Drawing.Size(75, 23);
            this.txtFb.TabIndex = 17;
            // 
            // lblFc
            // 
            this.lblFc.AutoSize = true;
            this.lblFc.Location = new System.Drawing.Point(18, 87);
            this.lblFc.Name = "lblFc";
            this.lblFc.Size = new System.Drawing.Size(19, 15);
            this.lblFc.TabIndex = 70;
            this.lblFc.Text = "Fc";
            // 
            // txtFc
            // 
            this.txtFc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFc.Location = new System.Drawing.Point(53, 84);
            this.txtFc.Name = "txtFc";
            this.txtFc.Size = new System.Drawing.Size(75, 23);
            this.txtFc.TabIndex = 18;
            // 
            // lblFa
            // 
            this.lblFa.AutoSize = true;
            this.lblFa.Location = new System.Drawing.Point(18, 60);
            this.lblFa.Name = "lblFa";
            this.lblFa.Size = new System.Drawing.Size(19, 15);
            this.lblFa.TabIndex = 68;
            this.lblFa.Text = "Fa";
            // 
            // txtFa
            // 
            this.txtFa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFa.Location = new System.Drawing.Point(53, 57);
            this.txtFa.Name = "txtFa";
            this.txtFa.Size = new System.Drawing.Size(75, 23);
            this.txtFa.TabIndex = 16;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(18, 33);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(54, 15);
            this.label16.TabIndex = 58;
            this.label16.Text = "Equation";
            // 
            // cmbFValueCurveFitEquation
            // 
            this.cmbFValueCurveFitEquation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbFValueCurveFitEquation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFValueCurveFitEquation.FormattingEnabled = true;
            this.cmbFValueCurveFitEquation.Items.AddRange(new object[] {
            "Exponential Fit",
            "Modified Exponential Fit 1",
            "Modified Exponential Fit 2",
            "Logarithm Fit",
            "Reciprocal Logarithm Fit",
            "Vapor Pressure Model",
            "Power Fit",
            "Modified Power Fit",
            "Shifted Power Fit",
            "Geometric Fit",
            "Modified Geometric Fit",
            "Root Fit",
            "Hoerl Model",
            "Modified Hoerl Model",
            "2nd Order Polynomial",
            "3rd Order Polynomial",
            "4th Order Polynomial",
            "5th Order Polynomial"});
            this.cmbFValueCurveFitEquation.Location = new System.Drawing.Point(88, 30);
            this.cmbFValueCurveFitEquation.Name = "cmbFValueCurveFitEquation";
            this.cmbFValueCurveFitEquation.Size = new System.Drawing.Size(176, 23);
            this.cmbFValueCurveFitEquation.TabIndex = 15;
            this.cmbFValueCurveFitEquation.SelectedIndexChanged += new System.EventHandler(this.cmbFValueCurveFitEquation_SelectedIndexChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(598, 13);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(369, 471);
            this.pictureBox1.TabIndex = 65;
            this.pictureBox1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.SystemColors.Menu;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.btnAdd);
            this.panel1.Controls.Add(this.btnEdit);
            this.panel1.Controls.Add(this.btnDelete);
            this.panel1.Location = new System.Drawing.Point(-1, 497);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(981, 52);
            this.panel1.TabIndex = 66;
            // 
            // frmFin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(979, 548);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmFin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fins";
            this.Load += new System.EventHandler(this.frmFin_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cmbFinType;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbFinMaterial;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtFinLength;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtFinHeight;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtFin;
        private System.Windows.Forms.ComboBox cmbFin;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtFinThickness;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtFinPitch;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lblJd;
        private System.Windows.Forms.TextBox txtJd;
        private System.Windows.Forms.Label lblJb;
        private System.Windows.Forms.TextBox txtJb;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbJValueCurveFitEquation;
        private System.Windows.Forms.Label lblJc;
        private System.Windows.Forms.TextBox txtJc;
        private System.Windows.Forms.Label lblJa;
        private System.Windows.Forms.TextBox txtJa;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cmbFValueCurveFitEquation;
        private System.Windows.Forms.Label lblJf;
        private System.Windows.Forms.TextBox txtJf;
        private System.Windows.Forms.Label lblJe;
        private System.Windows.Forms.TextBox txtJe;
        private System.Windows.Forms.Label lblFf;
        private System.Windows.Forms.TextBox txtFf;
        private System.Windows.Forms.Label lblFe;
        private System.Windows.Forms.TextBox txtFe;
        private System.Windows.Forms.Label lblFd;
        private System.Windows.Forms.TextBox txtFd;
        private System.Windows.Forms.Label lblFb;
        private System.Windows.Forms.TextBox txtFb;
        private System.Windows.Forms.Label lblFc;
        private System.Windows.Forms.TextBox txtFc;
        private System.Windows.Forms.Label lblFa;
        private System.Windows.Forms.TextBox txtFa;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel1;
    }
}
