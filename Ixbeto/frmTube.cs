/*
 * Maintains a library of tube records in a SQL Server Compact database, using combo boxes for tube
 * names and materials and text boxes for one tube's data. Load fills both lists, and choosing a
 * name copies that tube's row into the fields. Add, Edit and Delete each validate the fields,
 * write to the Tube table, clear the fields and reload both lists. Each database handler points
 * DataDirectory at the user's application data folder, opens its own connection from the "CS"
 * connection string and closes it on each path that returns normally. The selection in cmbTube
 * sets the mode: Add refuses to run while a tube is selected, and Edit and Delete need one. Edit
 * and Delete also rewrite the Tube value in the Core table so it follows a rename or a removal.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlServerCe;
using System.Linq;
using System.Windows.Forms;

namespace Ixbeto
{
    public partial class frmTube : Form
    {
        public frmTube()
        {
            // Builds the controls and wires Load, SelectedIndexChanged and the button Click events
            // to the handlers below, so it must run before any of them can fire.
            InitializeComponent();
        }

        /// <summary>
        /// Runs when the form loads and fills the two drop-down lists. Adding items selects
        /// nothing, so the form opens with no tube selected, which is the state Add expects.
        /// </summary>
        private void frmTube_Load(object sender, EventArgs e)
        {
            /* This sets the directory for the database to be stored in. 
             * It is stored in the ApplicationData folder inside of the local user's profile. 
             */
            AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));

            // One connection serves both queries below and is closed at the end of the method.
            SqlCeConnection con = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
            con.Open();
            // Only column 1 of each row is used. It has to hold the tube name, because
            // cmbTube_SelectedIndexChanged later looks the row up by that text in the Tube column.
            SqlCeCommand command = new SqlCeCommand("SELECT * FROM [Tube]", con);
            SqlCeDataAdapter da = new SqlCeDataAdapter();
            da.SelectCommand = command;
            DataTable dt = new DataTable();

            da.Fill(dt);
            // Each row read adds one item, so a name stored twice would be listed twice.
            SqlCeDataReader dr = command.ExecuteReader();
            while (dr.Read())
            {
                // Because cmbTube has Sorted set in the designer, items show in sorted order
                // whatever order the rows come back in.
                cmbTube.Items.Add(dr[1].ToString());
            }

            // Materials come from column 1 of the Material table. Tube rows later select a
            // material by equal string value against these items.
            SqlCeCommand command2 = new SqlCeCommand("SELECT * FROM [Material]", con);
            SqlCeDataAdapter da2 = new SqlCeDataAdapter();
            da2.SelectCommand = command2;
            DataTable dt2 = new DataTable();

            da2.Fill(dt2);
            SqlCeDataReader dr2 = command2.ExecuteReader();
            while (dr2.Read())
            {
                cmbTubeMaterial.Items.Add(dr2[1].ToString());
            }

            con.Close();
        }

        /// <summary>
        /// Fires when the selected tube changes and copies the stored row for that name into the
        /// edit fields, so Edit and Delete work on the chosen tube.
        /// </summary>
        private void cmbTube_SelectedIndexChanged(object sender, EventArgs e)
        {
            AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
            SqlCeConnection con = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
            con.Open();
            SqlCeCommand command = new SqlCeCommand("SELECT * FROM [Tube] WHERE Tube = @Tube", con);
            string str = cmbTube.SelectedItem.ToString();
            // The name is passed as a parameter, so quotes or brackets in a tube name reach the
            // query as plain text.
            command.Parameters.Add(new SqlCeParameter("Tube", str));
            SqlCeDataAdapter da = new SqlCeDataAdapter();
            da.SelectCommand = command;
            DataTable dt = new DataTable();
            // Fill loads every matching row, but only the first one is read below.
            da.Fill(dt);

            // ItemArray positions 1 to 9 are read as name, material, type, width, height,
            // thickness, wetted perimeter, outer perimeter and cross-sectional area, the same
            // order as the INSERT column list in btnAdd_Click; position 0 is not read. At least
            // one row is expected, which holds when the name came from this table's listing.
            txtTube.Text = dt.Rows[0].ItemArray[1].ToString();
            // A blank or whitespace material clears the material selection instead of searching
            // for an empty item. For example, a null column becomes an empty string through
            // DBNull.ToString, so SelectedIndex is set to -1.
            if(String.IsNullOrWhiteSpace(dt.Rows[0].ItemArray[2].ToString()))
            {
                cmbTubeMaterial.SelectedIndex = -1;
            }   
            else
            {
                // SelectedItem is matched against the list by string value, so the stored material
                // must equal one of the names loaded from the Material table.
                cmbTubeMaterial.SelectedItem = dt.Rows[0].ItemArray[2].ToString();
            }
            // Type is matched against the four fixed items set in the designer: Plain, Dimpled,
            // B-Type Plain and B-Type Dimpled.
            cmbTubeType.SelectedItem = dt.Rows[0].ItemArray[3].ToString();
            txtTubeWidth.Text = dt.Rows[0].ItemArray[4].ToString();
            txtTubeHeight.Text = dt.Rows[0].ItemArray[5].ToString();
            txtTubeThickness.Text = dt.Rows[0].ItemArray[6].ToString();
            txtTubeWettedPerimeter.Text = dt.Rows[0].ItemArray[7].ToString();
            txtTubeOuterPerimeter.Text = dt.Rows[0].ItemArray[8].ToString();
            txtTubeCrossSectionalArea.Text = dt.Rows[0].ItemArray[9].ToString();

            con.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Adds a new tube from the fields. Checks run in a fixed order and stop at the first
        /// failure, so each click shows at most one code. The order is selection (TB-01), name,
        /// material, type, then each empty measurement (TB-05 to TB-10), then each non-numeric one
        /// (TB-11 to TB-16), then a duplicate name (TB-17).
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
            SqlCeConnection con = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
            // The connection is opened before validation, so every exit below, including the early
            // returns, has to close it.
            con.Open();
            double dbl;

            // TB-01 keeps Add from running while the fields show a selected tube.
            if (cmbTube.SelectedIndex != -1)
            {
                MessageBox.Show("Please ensure a Tube is not already selected whilst adding a new Tube to the Library.", "Error Code: TB-01", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (String.IsNullOrWhiteSpace(txtTube.Text))
            {
                MessageBox.Show("Please enter a name for the Tube.", "Error Code: TB-02", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (cmbTubeMaterial.SelectedIndex == -1)
            {
                MessageBox.Show("Please select a Tube Material.", "Error Code: TB-03", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (cmbTubeType.SelectedIndex == -1)
            {
                MessageBox.Show("Please select a Tube Type.", "Error Code: TB-04", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (String.IsNullOrWhiteSpace(txtTubeWidth.Text))
            {
                MessageBox.Show("Please enter a value for the Tube Width.", "Error Code: TB-05", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (String.IsNullOrWhiteSpace(txtTubeHeight.Text))
            {
                MessageBox.Show("Please enter a value for the Tube Height.", "Error Code: TB-06", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (String.IsNullOrWhiteSpace(txtTubeThickness.Text))
            {
                MessageBox.Show("Please enter a value for the Tube Thickness.", "Error Code: TB-07", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (String.IsNullOrWhiteSpace(txtTubeWettedPerimeter.Text))
            {
                MessageBox.Show("Please enter a value for the Tube Wetted Perimeter.", "Error Code: TB-08", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (String.IsNullOrWhiteSpace(txtTubeOuterPerimeter.Text))
            {
                MessageBox.Show("Please enter a value for the Tube Outer Perimeter.", "Error Code: TB-09", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (String.IsNullOrWhiteSpace(txtTubeCrossSectionalArea.Text))
            {
                MessageBox.Show("Please enter a value for the Tube Cross-Sectional Area.", "Error Code: TB-10", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                try
                {   dbl = Convert.ToDouble(txtTubeWidth.Text);  }
                catch(FormatException)
                {   MessageBox.Show("Please enter a numerical value for the Tube Width.", "Error Code: TB-11", MessageBoxButtons.OK, MessageBoxIcon.Hand);    con.Close(); return; }
                try
                {   dbl = Convert.ToDouble(txtTubeHeight.Text); }
                catch (FormatException)
                {   MessageBox.Show("Please enter a numerical value for the Tube Height.", "Error Code: TB-12", MessageBoxButtons.OK, MessageBoxIcon.Hand);   con.Close(); return; }
                try
                {   dbl = Convert.ToDouble(txtTubeThickness.Text); }
                catch (FormatException)
                {   MessageBox.Show("Please enter a numerical value for the Tube Thickness.", "Error Code: TB-13", MessageBoxButtons.OK, MessageBoxIcon.Hand);    con.Close(); return; }
                try
                {   dbl = Convert.ToDouble(txtTubeWettedPerimeter.Text); }
                catch (FormatException)
                {   MessageBox.Show("Please enter a numerical value for the Tube Wetted Perimeter.", "Error Code: TB-14", MessageBoxButtons.OK, MessageBoxIcon.Hand);    con.Close(); return; }
                try
                {   dbl = Convert.ToDouble(txtTubeOuterPerimeter.Text); }
                catch (FormatException)
                {   MessageBox.Show("Please enter a numerical value for the Tube Outer Perimeter.", "Error Code: TB-15", MessageBoxButtons.OK, MessageBoxIcon.Hand);   con.Close(); return; }
                try
                {   dbl = Convert.ToDouble(txtTubeCrossSectionalArea.Text);    }
                catch (FormatException)
                {   MessageBox.Show("Please enter a numerical value for the Tube Cross-Sectional Area.", "Error Code: TB-16", MessageBoxButtons.OK, MessageBoxIcon.Hand);    con.Close(); return; }
                
                
                SqlCeCommand command = new SqlCeCommand("SELECT * FROM [Tube] where Tube = @Tube", con);
                command.Parameters.AddWithValue("@Tube", txtTube.Text);
                // ExecuteScalar returns the first column of the first matching row, or null when
                // no row matches, and Convert.ToInt32(null) is 0. So a new name such as 'T9' with
                // no row gives match = 0 and the insert runs, while an existing name yields that
                // row's first column value.
                int match = Convert.ToInt32(command.ExecuteScalar());

                if (match == 0)
                {
                    SqlCeCommand command2 = new SqlCeCommand("INSERT INTO [Tube](Tube, TubeMaterial, TubeType, TubeWidth, TubeHeight, TubeThickness, TubeWettedPerimeter, TubeOuterPerimeter, TubeCrossSectionalArea) VALUES(@Tube, @TubeMaterial, @TubeType, @TubeWidth, @TubeHeight, @TubeThickness, @TubeWettedPerimeter, @TubeOuterPerimeter, @TubeCrossSectionalArea)", con);
                    command2.Parameters.AddWithValue("@Tube", txtTube.Text);
                    // Material and type are passed as the selected items; both lists hold strings,
                    // so the stored values are the displayed names.
                    command2.Parameters.AddWithValue("@TubeMaterial", cmbTubeMaterial.SelectedItem);
                    command2.Parameters.AddWithValue("@TubeType", cmbTubeType.SelectedItem);
                    // Measurements are sent as the entered text, not the parsed doubles, so
                    // '12.50' goes to the database exactly as typed.
                    command2.Parameters.AddWithValue("@TubeWidth", txtTubeWidth.Text);
                    command2.Parameters.AddWithValue("@TubeHeight", txtTubeHeight.Text);
                    command2.Parameters.AddWithValue("@TubeThickness", txtTubeThickness.Text);
                    command2.Parameters.AddWithValue("@TubeWettedPerimeter", txtTubeWettedPerimeter.Text);
                    command2.Parameters.AddWithValue("@TubeOuterPerimeter", txtTubeOuterPerimeter.Text);
                    command2.Parameters.AddWithValue("@TubeCrossSectionalArea", txtTubeCrossSectionalArea.Text);
                    command2.ExecuteNonQuery();

                    // The fields are cleared only after a successful write. The material box is
                    // reset by the Items.Clear below rather than here.
                    txtTube.Text = "";
                    cmbTubeType.SelectedIndex = -1;
                    txtTubeWidth.Text = "";
                    txtTubeHeight.Text = "";
                    txtTubeThickness.Text = "";
                    txtTubeWettedPerimeter.Text = "";
                    txtTubeOuterPerimeter.Text = "";
                    txtTubeCrossSectionalArea.Text = "";

                    // Clearing Items also drops the selected material. The list is then reloaded
                    // from the Material table the same way as in Load.
                    cmbTubeMaterial.Items.Clear();
                    SqlCeCommand command4 = new SqlCeCommand("SELECT * FROM [Material]", con);
                    SqlCeDataAdapter da4 = new SqlCeDataAdapter();
                    da4.SelectCommand = command4;
                    DataTable dt4 = new DataTable();

                    da4.Fill(dt4);
                    SqlCeDataReader dr4 = command4.ExecuteReader();
                    while (dr4.Read())
                    {
                        cmbTubeMaterial.Items.Add(dr4[1].ToString());
                    }

                    // The tube list is rebuilt so the new name appears, and clearing it leaves no
                    // tube selected.
                    cmbTube.Items.Clear();
                    SqlCeCommand command3 = new SqlCeCommand("SELECT * FROM [Tube]", con);
                    SqlCeDataAdapter da3 = new SqlCeDataAdapter();
                    da3.SelectCommand = command3;
                    DataTable dt3 = new DataTable();

                    da3.Fill(dt3);
                    SqlCeDataReader dr3 = command3.ExecuteReader();
                    while (dr3.Read())
                    {
                        cmbTube.Items.Add(dr3[1].ToString());
                    }
                    MessageBox.Show("Tube has been added to the Library.", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // A duplicate name leaves every field as typed, so the user can change the
                    // name and try again.
                    MessageBox.Show("Tube name already exists in Library.", "Error Code: TB-17", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    con.Close();
                    return;
                }
            }
            
            // Reached after any validation message or a successful insert, and closes the
            // connection opened at the start.
            con.Close();
        }

        /// <summary>
        /// Saves changes to the selected tube and carries any rename into Core. It uses the same
        /// field codes as Add (TB-02 to TB-17), with TB-18 when no tube is selected.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // As in Add, the connection opens before the checks, so each exit below closes it.
            AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
            SqlCeConnection con = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
            con.Open();
            double dbl;

            // TB-18 stops Edit when no tube is chosen, because the old name in cmbTube.Text
            // selects the row to update.
            if (cmbTube.SelectedIndex == -1)
            {
                MessageBox.Show("Please select a Tube to edit.", "Error Code: TB-18", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (String.IsNullOrWhiteSpace(txtTube.Text))
            {
                MessageBox.Show("Please enter a name for the Tube.", "Error Code: TB-02", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (cmbTubeMaterial.SelectedIndex == -1)
            {
                MessageBox.Show("Please select a Tube Material.", "Error Code: TB-03", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (cmbTubeType.SelectedIndex == -1)
            {
                MessageBox.Show("Please select a Tube Type.", "Error Code: TB-04", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (String.IsNullOrWhiteSpace(txtTubeWidth.Text))
            {
                MessageBox.Show("Please enter a value for the Tube Width.", "Error Code: TB-05", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (String.IsNullOrWhiteSpace(txtTubeHeight.Text))
            {
                MessageBox.Show("Please enter a value for the Tube Height.", "Error Code: TB-06", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (String.IsNullOrWhiteSpace(txtTubeThickness.Text))
            {
                MessageBox.Show("Please enter a value for the Tube Thickness.", "Error Code: TB-07", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (String.IsNullOrWhiteSpace(txtTubeWettedPerimeter.Text))
            {
                MessageBox.Show("Please enter a value for the Tube Wetted Perimeter.", "Error Code: TB-08", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (String.IsNullOrWhiteSpace(txtTubeOuterPerimeter.Text))
            {
                MessageBox.Show("Please enter a value for the Tube Outer Perimeter.", "Error Code: TB-09", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (String.IsNullOrWhiteSpace(txtTubeCrossSectionalArea.Text))
            {
                MessageBox.Show("Please enter a value for the Tube Cross-Sectional Area.", "Error Code: TB-10", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                // These numeric checks match Add: only parse success matters, and the entered text
                // is what gets stored.
                try
                {   dbl = Convert.ToDouble(txtTubeWidth.Text);  }
                catch (FormatException)
                {   MessageBox.Show("Please enter a numerical value for the Tube Width.", "Error Code: TB-11", MessageBoxButtons.OK, MessageBoxIcon.Hand);    con.Close(); return; }
                try
                {   dbl = Convert.ToDouble(txtTubeHeight.Text); }
                catch (FormatException)
                {   MessageBox.Show("Please enter a numerical value for the Tube Height.", "Error Code: TB-12", MessageBoxButtons.OK, MessageBoxIcon.Hand);   con.Close(); return; }
                try
                {   dbl = Convert.ToDouble(txtTubeThickness.Text); }
                catch (FormatException)
                {   MessageBox.Show("Please enter a numerical value for the Tube Thickness.", "Error Code: TB-13", MessageBoxButtons.OK, MessageBoxIcon.Hand);    con.Close(); return; }
                try
                {   dbl = Convert.ToDouble(txtTubeWettedPerimeter.Text); }
                catch (FormatException)
                {   MessageBox.Show("Please enter a numerical value for the Tube Wetted Perimeter.", "Error Code: TB-14", MessageBoxButtons.OK, MessageBoxIcon.Hand);    con.Close(); return; }
                try
                {   dbl = Convert.ToDouble(txtTubeOuterPerimeter.Text); }
                catch (FormatException)
                {   MessageBox.Show("Please enter a numerical value for the Tube Outer Perimeter.", "Error Code: TB-15", MessageBoxButtons.OK, MessageBoxIcon.Hand);   con.Close(); return; }
                try
                {   dbl = Convert.ToDouble(txtTubeCrossSectionalArea.Text);    }
                catch (FormatException)
                {   MessageBox.Show("Please enter a numerical value for the Tube Cross-Sectional Area.", "Error Code: TB-16", MessageBoxButtons.OK, MessageBoxIcon.Hand);    con.Close(); return; }
                

                // A new name that another tube already has is refused, as in Add.
                SqlCeCommand command = new SqlCeCommand("SELECT * FROM [Tube] where Tube = @Tube AND Tube <> @UpdatedTube", con);
                // @Tube is the new name and @UpdatedTube the selected old name. Keeping 'T1' as
                // 'T1' matches no row, because Tube <> 'T1' excludes it, while renaming 'T1' to an
                // existing 'T2' finds T2's row and shows TB-17.
                command.Parameters.AddWithValue("@Tube", txtTube.Text);
                // For a DropDownList box, Text is the selected item's text, which is the name
                // before this edit.
                command.Parameters.AddWithValue("@UpdatedTube", cmbTube.Text);
                if (Convert.ToInt32(command.ExecuteScalar()) != 0)
                {
                    MessageBox.Show("Tube name already exists in Library.", "Error Code: TB-17", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    con.Close();
                    return;
                }

                // The WHERE clause uses the old name, so the row is found even when this edit
                // renames it. Every column, including the name, is overwritten.
                SqlCeCommand command1 = new SqlCeCommand("UPDATE [Tube] SET Tube = @Tube, TubeMaterial = @TubeMaterial, TubeType = @TubeType, TubeWidth = @TubeWidth, TubeHeight = @TubeHeight, TubeThickness = @TubeThickness, TubeWettedPerimeter = @TubeWettedPerimeter, TubeOuterPerimeter = @TubeOuterPerimeter, TubeCrossSectionalArea = @TubeCrossSectionalArea WHERE Tube = @UpdatedTube", con);
                command1.Parameters.AddWithValue("@UpdatedTube", cmbTube.Text);
                command1.Parameters.AddWithValue("@Tube", txtTube.Text);
                command1.Parameters.AddWithValue("@TubeMaterial", cmbTubeMaterial.SelectedItem);
                command1.Parameters.AddWithValue("@TubeType", cmbTubeType.SelectedItem);
                command1.Parameters.AddWithValue("@TubeWidth", txtTubeWidth.Text);
                command1.Parameters.AddWithValue("@TubeHeight", txtTubeHeight.Text);
                command1.Parameters.AddWithValue("@TubeThickness", txtTubeThickness.Text);
                command1.Parameters.AddWithValue("@TubeWettedPerimeter", txtTubeWettedPerimeter.Text);
                command1.Parameters.AddWithValue("@TubeOuterPerimeter", txtTubeOuterPerimeter.Text);
                command1.Parameters.AddWithValue("@TubeCrossSectionalArea", txtTubeCrossSectionalArea.Text);
                command1.ExecuteNonQuery();
                
                // Core rows that referred to the old name now point at the new one; with no rename
                // this writes the value they already hold. Both updates read cmbTube.Text, so they
                // must run before the tube list is cleared below, which empties that text.
                SqlCeCommand command2 = new SqlCeCommand("UPDATE [Core] SET Tube = @Tube WHERE Tube = @UpdatedTube", con);
                command2.Parameters.AddWithValue("@UpdatedTube", cmbTube.Text);
                command2.Parameters.AddWithValue("@Tube", txtTube.Text);
                command2.ExecuteNonQuery();
                
                // Same reset as Add: the fields clear, then both lists reload, leaving no tube or
                // material selected.
                txtTube.Text = "";
                cmbTubeType.SelectedIndex = -1;
                txtTubeWidth.Text = "";
                txtTubeHeight.Text = "";
                txtTubeThickness.Text = "";
                txtTubeWettedPerimeter.Text = "";
                txtTubeOuterPerimeter.Text = "";
                txtTubeCrossSectionalArea.Text = "";

                cmbTubeMaterial.Items.Clear();
                SqlCeCommand command4 = new SqlCeCommand("SELECT * FROM [Material]", con);
                SqlCeDataAdapter da4 = new SqlCeDataAdapter();
                da4.SelectCommand = command4;
                DataTable dt4 = new DataTable();

                da4.Fill(dt4);
                SqlCeDataReader dr4 = command4.ExecuteReader();
                while (dr4.Read())
                {
                    cmbTubeMaterial.Items.Add(dr4[1].ToString());
                }

                // Rebuilding the list removes the old name and shows the new one in sorted
                // position.
                cmbTube.Items.Clear();
                SqlCeCommand command3 = new SqlCeCommand("SELECT * FROM [Tube]", con);
                SqlCeDataAdapter da3 = new SqlCeDataAdapter();
                da3.SelectCommand = command3;
                DataTable dt3 = new DataTable();

                da3.Fill(dt3);
                SqlCeDataReader dr3 = command3.ExecuteReader();
                while (dr3.Read())
                {
                    cmbTube.Items.Add(dr3[1].ToString());
                }
                MessageBox.Show("Tube has been edited in the Library.", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            con.Close();
        }

        /// <summary>
        /// Deletes the selected tube after a Yes/No confirmation and clears references to it in
        /// Core.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
            SqlCeConnection con = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
            con.Open();

            if (cmbTube.SelectedIndex == -1)
            {
                MessageBox.Show("Please select a Tube to delete.", "Error Code: TB-19", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                // If the answer is No, the connection is closed and the method returns without
                // touching the fields or lists.
                DialogResult dialogResult = MessageBox.Show("Are you sure you want to delete the Tube from the Library?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    SqlCeCommand command1 = new SqlCeCommand("DELETE FROM [Tube] WHERE Tube = @Tube", con);
                    // The row is found by SelectedItem, while the Core update below uses
                    // cmbTube.Text; in a DropDownList box both give the same name.
                    command1.Parameters.AddWithValue("@Tube", cmbTube.SelectedItem.ToString());
                    command1.ExecuteNonQuery();

                    // Core rows that used the deleted tube keep their other data and get an empty
                    // string in Tube. This runs before the list reload below empties cmbTube.Text.
                    SqlCeCommand command2 = new SqlCeCommand("UPDATE [Core] SET Tube = @Tube WHERE Tube = @UpdatedTube", con);
                    command2.Parameters.AddWithValue("@UpdatedTube", cmbTube.Text);
                    command2.Parameters.AddWithValue("@Tube", "");
                    command2.ExecuteNonQuery();
                    
                    txtTube.Text = "";
                    cmbTubeType.SelectedIndex = -1;
                    txtTubeWidth.Text = "";
                    txtTubeHeight.Text = "";
                    txtTubeThickness.Text = "";
                    txtTubeWettedPerimeter.Text = "";
                    txtTubeOuterPerimeter.Text = "";
                    txtTubeCrossSectionalArea.Text = "";

                    cmbTubeMaterial.Items.Clear();
                    SqlCeCommand command4 = new SqlCeCommand("SELECT * FROM [Material]", con);
                    SqlCeDataAdapter da4 = new SqlCeDataAdapter();
                    da4.SelectCommand = command4;
                    DataTable dt4 = new DataTable();

                    da4.Fill(dt4);
                    SqlCeDataReader dr4 = command4.ExecuteReader();
                    while (dr4.Read())
                    {
                        cmbTubeMaterial.Items.Add(dr4[1].ToString());
                    }
                    
                    // After the reload no tube is selected, so the next Add click gets past the
                    // TB-01 check.
                    cmbTube.Items.Clear();
                    SqlCeCommand command3 = new SqlCeCommand("SELECT * FROM [Tube]", con);
                    SqlCeDataAdapter da3 = new SqlCeDataAdapter();
                    da3.SelectCommand = command3;
                    DataTable dt3 = new DataTable();

                    da3.Fill(dt3);
                    SqlCeDataReader dr3 = command3.ExecuteReader();
                    while (dr3.Read())
                    {
                        cmbTube.Items.Add(dr3[1].ToString());
                    }
                    MessageBox.Show("Tube has been deleted from the Library.", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (dialogResult == DialogResult.No)
                {
                    con.Close();
                    return;
                }
            }
            
            // Closes the connection after TB-19 or a completed delete; the No path has already
            // closed it and returned.
            con.Close();

        }
    }
}
