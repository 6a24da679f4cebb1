using System;
using System.Configuration;
using System.Data;
using System.Data.SqlServerCe;
using System.Windows.Forms;

namespace Ixbeto
{
    /// <summary>
    /// The Material library. Tubes and fins name their material, and the calculation reads its
    /// density [kg/m³], thermal conductivity [W/m·K] and absolute roughness [mm] by that name, so a
    /// rename is carried into Tube and Fin and a deleted material is cleared there.
    /// </summary>
    public partial class frmMaterial : Form
    {
        public frmMaterial()
        {
            InitializeComponent();
        }

        private void frmMaterial_Load(object sender, EventArgs e)
        {
            AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
            SqlCeConnection con = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
            con.Open();
            LoadMaterials(con);
            con.Close();
        }

        /// <summary>
        /// Reloads the list from column 1 of the Material table, which leaves nothing selected.
        /// </summary>
        private void LoadMaterials(SqlCeConnection con)
        {
            cmbMaterial.Items.Clear();
            SqlCeCommand command = new SqlCeCommand("SELECT * FROM [Material]", con);
            SqlCeDataReader dr = command.ExecuteReader();
            while (dr.Read())
            {
                cmbMaterial.Items.Add(dr[1].ToString());
            }
        }

        private void ClearFields()
        {
            txtMaterial.Text = "";
            txtDensity.Text = "";
            txtThermalConductivity.Text = "";
            txtAbsoluteRoughness.Text = "";
        }

        private void cmbMaterial_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbMaterial.SelectedIndex == -1)
            {
                return;
            }
            AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
            SqlCeConnection con = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
            con.Open();
            SqlCeCommand command = new SqlCeCommand("SELECT * FROM [Material] WHERE Material = @Material", con);
            command.Parameters.Add(new SqlCeParameter("Material", cmbMaterial.SelectedItem.ToString()));
            SqlCeDataAdapter da = new SqlCeDataAdapter();
            da.SelectCommand = command;
            DataTable dt = new DataTable();
            da.Fill(dt);

            // ItemArray positions follow the column order of the Material table: 1 the name, 2 the
            // density, 3 the thermal conductivity and 4 the absolute roughness.
            txtMaterial.Text = dt.Rows[0].ItemArray[1].ToString();
            txtDensity.Text = dt.Rows[0].ItemArray[2].ToString();
            txtThermalConductivity.Text = dt.Rows[0].ItemArray[3].ToString();
            txtAbsoluteRoughness.Text = dt.Rows[0].ItemArray[4].ToString();

            con.Close();
        }

        /// <summary>
        /// The checks shared by Add and Edit, in a fixed order that stops at the first failure:
        /// MT-02 to MT-05 for empty fields and MT-06 to MT-08 for non-numeric values.
        /// </summary>
        private bool FieldsValid()
        {
            double dbl;
            if (String.IsNullOrWhiteSpace(txtMaterial.Text))
            {
                MessageBox.Show("Please enter a name for the Material.", "Error Code: MT-02", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (String.IsNullOrWhiteSpace(txtDensity.Text))
            {
                MessageBox.Show("Please enter a value for the Density.", "Error Code: MT-03", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (String.IsNullOrWhiteSpace(txtThermalConductivity.Text))
            {
                MessageBox.Show("Please enter a value for the Thermal Conductivity.", "Error Code: MT-04", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (String.IsNullOrWhiteSpace(txtAbsoluteRoughness.Text))
            {
                MessageBox.Show("Please enter a value for the Absolute Roughness.", "Error Code: MT-05", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (!Double.TryParse(txtDensity.Text, out dbl))
            {
                MessageBox.Show("Please enter a numerical value for the Density.", "Error Code: MT-06", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (!Double.TryParse(txtThermalConductivity.Text, out dbl))
            {
                MessageBox.Show("Please enter a numerical value for the Thermal Conductivity.", "Error Code: MT-07", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (!Double.TryParse(txtAbsoluteRoughness.Text, out dbl))
            {
                MessageBox.Show("Please enter a numerical value for the Absolute Roughness.", "Error Code: MT-08", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Adds a new material: nothing may be selected (MT-01), the fields must pass, and the name
        /// must not be in the library yet (MT-09).
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (cmbMaterial.SelectedIndex != -1)
            {
                MessageBox.Show("Please ensure a Material is not already selected whilst adding a new Material to the Library.", "Error Code: MT-01", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (!FieldsValid())
            {
                return;
            }

            AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
            SqlCeConnection con = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
            con.Open();
            SqlCeCommand command = new SqlCeCommand("SELECT * FROM [Material] where Material = @Material", con);
            command.Parameters.AddWithValue("@Material", txtMaterial.Text);
            int match = Convert.ToInt32(command.ExecuteScalar());

            if (match == 0)
            {
                SqlCeCommand command2 = new SqlCeCommand("INSERT INTO [Material](Material, Density, ThermalConductivity, AbsoluteRoughness) VALUES(@Material, @Density, @ThermalConductivity, @AbsoluteRoughness)", con);
                command2.Parameters.AddWithValue("@Material", txtMaterial.Text);
                command2.Parameters.AddWithValue("@Density", txtDensity.Text);
                command2.Parameters.AddWithValue("@ThermalConductivity", txtThermalConductivity.Text);
                command2.Parameters.AddWithValue("@AbsoluteRoughness", txtAbsoluteRoughness.Text);
                command2.ExecuteNonQuery();

                ClearFields();
                LoadMaterials(con);
                MessageBox.Show("Material has been added to the Library.", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show("Material name already exists in Library.", "Error Code: MT-09", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            con.Close();
        }

        /// <summary>
        /// Saves changes to the selected material (MT-10 when none is, MT-09 when the new name is
        /// another material's) and carries a rename into the tubes and fins that use it.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (cmbMaterial.SelectedIndex == -1)
            {
                MessageBox.Show("Please select a Material to edit.", "Error Code: MT-10", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (!FieldsValid())
            {
                return;
            }

            AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
            SqlCeConnection con = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
            con.Open();
            // A new name that another material already has is refused, as in Add.
            SqlCeCommand command = new SqlCeCommand("SELECT * FROM [Material] where Material = @Material AND Material <> @UpdatedMaterial", con);
            command.Parameters.AddWithValue("@Material", txtMaterial.Text);
            command.Parameters.AddWithValue("@UpdatedMaterial", cmbMaterial.Text);
            if (Convert.ToInt32(command.ExecuteScalar()) != 0)
            {
                MessageBox.Show("Material name already exists in Library.", "Error Code: MT-09", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                con.Close();
                return;
            }
            // @UpdatedMaterial is the name the row is stored under now, read before the list is
            // cleared; @Material is the name typed in the box.
            SqlCeCommand command1 = new SqlCeCommand("UPDATE [Material] SET Material = @Material, Density = @Density, ThermalConductivity = @ThermalConductivity, AbsoluteRoughness = @AbsoluteRoughness WHERE Material = @UpdatedMaterial", con);
            command1.Parameters.AddWithValue("@UpdatedMaterial", cmbMaterial.Text);
            command1.Parameters.AddWithValue("@Material", txtMaterial.Text);
            command1.Parameters.AddWithValue("@Density", txtDensity.Text);
            command1.Parameters.AddWithValue("@ThermalConductivity", txtThermalConductivity.Text);
            command1.Parameters.AddWithValue("@AbsoluteRoughness", txtAbsoluteRoughness.Text);
            command1.ExecuteNonQuery();

            RenameInTubesAndFins(con, cmbMaterial.Text, txtMaterial.Text);

            ClearFields();
            LoadMaterials(con);
            MessageBox.Show("Material has been edited in the Library.", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            con.Close();
        }

        /// <summary>
        /// Tube and Fin rows name their material; a rename is copied there, and a deleted material
        /// becomes an empty name.
        /// </summary>
        private static void RenameInTubesAndFins(SqlCeConnection con, string oldName, string newName)
        {
            SqlCeCommand command2 = new SqlCeCommand("UPDATE [Tube] SET TubeMaterial = @Material WHERE TubeMaterial = @UpdatedMaterial", con);
            command2.Parameters.AddWithValue("@UpdatedMaterial", oldName);
            command2.Parameters.AddWithValue("@Material", newName);
            command2.ExecuteNonQuery();

            SqlCeCommand command3 = new SqlCeCommand("UPDATE [Fin] SET FinMaterial = @Material WHERE FinMaterial = @UpdatedMaterial", con);
            command3.Parameters.AddWithValue("@UpdatedMaterial", oldName);
            command3.Parameters.AddWithValue("@Material", newName);
            command3.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes the selected material after a Yes/No confirmation. MT-11 is shown when nothing
        /// is selected.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (cmbMaterial.SelectedIndex == -1)
            {
                MessageBox.Show("Please select a Material to delete.", "Error Code: MT-11", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            DialogResult dialogResult = MessageBox.Show("Are you sure you want to delete the Material from the Library?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult != DialogResult.Yes)
            {
                return;
            }

            AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
            SqlCeConnection con = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
            con.Open();
            SqlCeCommand command1 = new SqlCeCommand("DELETE FROM [Material] WHERE Material = @Material", con);
            command1.Parameters.AddWithValue("@Material", cmbMaterial.SelectedItem.ToString());
            command1.ExecuteNonQuery();

            RenameInTubesAndFins(con, cmbMaterial.Text, "");

            ClearFields();
            LoadMaterials(con);
            MessageBox.Show("Material has been deleted from the Library.", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            con.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
