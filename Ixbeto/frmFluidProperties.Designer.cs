namespace Ixbeto
{
	partial class frmFluidProperties
	{
		private System.Windows.Forms.ComboBox cmbFluid;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox txtTemperature;
		private System.Windows.Forms.TextBox txtAmbientPressure;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.RadioButton rbAtTemperature;
		private System.Windows.Forms.RadioButton rbFullRange;
		private System.Windows.Forms.Button btnCalculate;
		private System.Windows.Forms.DataGridView dgvFluidProperties;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column18;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column19;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column20;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column14;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column21;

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
			if (disposing && (components != null)) {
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
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			this.cmbFluid = new System.Windows.Forms.ComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btnCalculate = new System.Windows.Forms.Button();
			this.txtAmbientPressure = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.rbAtTemperature = new System.Windows.Forms.RadioButton();
			this.txtTemperature = new System.Windows.Forms.TextBox();
			this.rbFullRange = new System.Windows.Forms.RadioButton();
			this.dgvFluidProperties = new System.Windows.Forms.DataGridView();
			this.Column18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvFluidProperties)).BeginInit();
			this.SuspendLayout();
			// 
			// cmbFluid
			// 
			this.cmbFluid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbFluid.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbFluid.FormattingEnabled = true;
			this.cmbFluid.Items.AddRange(new object[] {
			"Air",
			"Water",
			"50% Ethylene Glycol",
			"40% Ethylene Glycol",
			"30% Ethylene Glycol"});
			this.cmbFluid.Location = new System.Drawing.Point(67, 30);
			this.cmbFluid.Name = "cmbFluid";
			this.cmbFluid.Size = new System.Drawing.Size(156, 23);
			this.cmbFluid.TabIndex = 12;
			this.cmbFluid.SelectedIndexChanged += new System.EventHandler(this.cmbFluid_SelectedIndexChanged);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label9.Location = new System.Drawing.Point(18, 33);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(33, 15);
			this.label9.TabIndex = 13;
			this.label9.Text = "Fluid";
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right));
			this.groupBox1.AutoSize = true;
			this.groupBox1.Controls.Add(this.btnCalculate);
			this.groupBox1.Controls.Add(this.txtAmbientPressure);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.rbAtTemperature);
			this.groupBox1.Controls.Add(this.txtTemperature);
			this.groupBox1.Controls.Add(this.rbFullRange);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.cmbFluid);
			this.groupBox1.Location = new System.Drawing.Point(12, 5);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(604, 155);
			this.groupBox1.TabIndex = 14;
			this.groupBox1.TabStop = false;
			// 
			// btnCalculate
			// 
			this.btnCalculate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.btnCalculate.Location = new System.Drawing.Point(363, 110);
			this.btnCalculate.Name = "btnCalculate";
			this.btnCalculate.Size = new System.Drawing.Size(223, 23);
			this.btnCalculate.TabIndex = 20;
			this.btnCalculate.Text = "Calculate";
			this.btnCalculate.UseVisualStyleBackColor = true;
			this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
			// 
			// txtAmbientPressure
			// 
			this.txtAmbientPressure.Location = new System.Drawing.Point(169, 110);
			this.txtAmbientPressure.Name = "txtAmbientPressure";
			this.txtAmbientPressure.Size = new System.Drawing.Size(100, 23);
			this.txtAmbientPressure.TabIndex = 19;
			this.txtAmbientPressure.Text = "101325";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(18, 113);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(124, 15);
			this.label1.TabIndex = 18;
			this.label1.Text = "Ambient Pressure [Pa]";
			// 
			// rbAtTemperature
			// 
			this.rbAtTemperature.AutoSize = true;
			this.rbAtTemperature.Location = new System.Drawing.Point(21, 84);
			this.rbAtTemperature.Name = "rbAtTemperature";
			this.rbAtTemperature.Size = new System.Drawing.Size(132, 19);
			this.rbAtTemperature.TabIndex = 17;
			this.rbAtTemperature.Text = "At Temperature [°C]";
			this.rbAtTemperature.UseVisualStyleBackColor = true;
			this.rbAtTemperature.CheckedChanged += new System.EventHandler(this.rbAtTemperature_CheckedChanged);
			// 
			// txtTemperature
			// 
			this.txtTemperature.Location = new System.Drawing.Point(169, 83);
			this.txtTemperature.Name = "txtTemperature";
			this.txtTemperature.Size = new System.Drawing.Size(100, 23);
			this.txtTemperature.TabIndex = 15;
			// 
			// rbFullRange
			// 
			this.rbFullRange.AutoSize = true;
			this.rbFullRange.Checked = true;
			this.rbFullRange.Location = new System.Drawing.Point(21, 59);
			this.rbFullRange.Name = "rbFullRange";
			this.rbFullRange.Size = new System.Drawing.Size(80, 19);
			this.rbFullRange.TabIndex = 16;
			this.rbFullRange.TabStop = true;
			this.rbFullRange.Text = "Full Range";
			this.rbFullRange.UseVisualStyleBackColor = true;
			this.rbFullRange.CheckedChanged += new System.EventHandler(this.rbFullRange_CheckedChanged);
			// 
			// dgvFluidProperties
			// 
			this.dgvFluidProperties.AllowUserToAddRows = false;
			this.dgvFluidProperties.AllowUserToDeleteRows = false;
			this.dgvFluidProperties.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
			this.dgvFluidProperties.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvFluidProperties.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right));
			this.dgvFluidProperties.BackgroundColor = System.Drawing.Color.White;
			this.dgvFluidProperties.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvFluidProperties.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dgvFluidProperties.ColumnHeadersHeight = 59;
			this.dgvFluidProperties.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgvFluidProperties.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Column18,
			this.Column19,
			this.Column20,
			this.Column14,
			this.Column1,
			this.Column21});
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvFluidProperties.DefaultCellStyle = dataGridViewCellStyle3;
			this.dgvFluidProperties.Location = new System.Drawing.Point(12, 171);
			this.dgvFluidProperties.Name = "dgvFluidProperties";
			this.dgvFluidProperties.ReadOnly = true;
			this.dgvFluidProperties.RowHeadersVisible = false;
			this.dgvFluidProperties.RowTemplate.Height = 20;
			this.dgvFluidProperties.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvFluidProperties.Size = new System.Drawing.Size(604, 300);
			this.dgvFluidProperties.TabIndex = 15;
			// 
			// Column18
			// 
			this.Column18.HeaderText = "Temperature [°C]";
			this.Column18.Name = "Column18";
			this.Column18.ReadOnly = true;
			this.Column18.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Column18.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column18.Width = 90;
			// 
			// Column19
			// 
			this.Column19.HeaderText = "Density [kg/m³]";
			this.Column19.Name = "Column19";
			this.Column19.ReadOnly = true;
			this.Column19.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Column19.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column19.Width = 90;
			// 
			// Column20
			// 
			this.Column20.HeaderText = "Specific Heat Capacity [J/kg.K]";
			this.Column20.Name = "Column20";
			this.Column20.ReadOnly = true;
			this.Column20.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Column20.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column20.Width = 90;
			// 
			// Column14
			// 
			this.Column14.HeaderText = "Thermal Conductivity [W/m.K]";
			this.Column14.Name = "Column14";
			this.Column14.ReadOnly = true;
			this.Column14.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Column14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column14.Width = 90;
			// 
			// Column1
			// 
			this.Column1.HeaderText = "Dynamic Viscosity [Pa.s]";
			this.Column1.Name = "Column1";
			this.Column1.ReadOnly = true;
			this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column1.Width = 90;
			// 
			// Column21
			// 
			this.Column21.HeaderText = "Prandtl Number";
			this.Column21.Name = "Column21";
			this.Column21.ReadOnly = true;
			this.Column21.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Column21.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column21.Width = 90;
			// 
			// frmFluidProperties
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(628, 492);
			this.Controls.Add(this.dgvFluidProperties);
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "frmFluidProperties";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Fluid Properties";
			this.Load += new System.EventHandler(this.frmFluidProperties_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvFluidProperties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
