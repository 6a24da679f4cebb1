/*
 * Keeps a list of fins in a SQL Server Compact database and lets the user view, add, edit or
 * delete them through one form. Loading fills the fin-name and material-name lists. Picking a fin
 * copies its stored row into the fields, and picking a J or F equation shows only the coefficient
 * boxes that equation uses and puts "0" in the rest. Add, Edit and Delete each open a connection
 * after pointing |DataDirectory| at the roaming application-data folder. They validate the fields
 * in a fixed order, write to Fin, and for Edit and Delete also rewrite the Fin column of Core.
 * Each then clears the form and reloads both lists from the database.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using System.Configuration;
using System.Data.SqlServerCe;

namespace Ixbeto
{
    public partial class frmFin : Form
    {
        /// <summary>
        /// The form keeps the Fin table and the Fin column of Core in step. Each handler builds its
        /// own SQL Server Compact connection for that action.
        /// </summary>
        public frmFin()
        {
            // Builds the designer controls, including the equation combo boxes whose item order
            // the two equation handlers depend on by index. No database work happens here; the
            // lists stay empty until the Load handler runs.
            InitializeComponent();
        }

        /// <summary>
        /// As the Load handler, this fills cmbFin from Fin and cmbFinMaterial from Material over a
        /// single connection, then closes it. It leaves nothing selected in either list, so the
        /// form opens in the state that Add requires and that Edit and Delete refuse. If the
        /// database cannot be opened or a table is absent, the exception stops the load and both
        /// lists stay empty.
        /// </summary>
        private void frmFin_Load(object sender, EventArgs e)
        {
            // This points |DataDirectory| at the user's roaming application-data folder. It is set
            // again before every connection, and it must come before the connection is built for a
            // |DataDirectory| token in the "CS" connection string to resolve there.
            AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));

            // "CS" must exist in the application configuration. Otherwise the indexer returns null
            // and reading ConnectionString throws NullReferenceException.
            SqlCeConnection connection = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
            // Open has to succeed before either query runs. If the file that the "CS" string
            // points to is absent or cannot be opened, this call throws and nothing is added to
            // the lists.
            connection.Open();

            // SELECT * returns every column, and the loop below picks a column by position rather
            // than by name. The physical column order of Fin therefore decides which value ends up
            // as the list entry.
            SqlCeCommand comm = new SqlCeCommand("SELECT * FROM [Fin]", connection);
            SqlCeDataAdapter da = new SqlCeDataAdapter();
            da.SelectCommand = comm;
            DataTable dt = new DataTable();
            da.Fill(dt);

            // The reader walks the result row by row and adds one list item per row. If two rows
            // carried the same name, the list would show that name twice.
            SqlCeDataReader reader = comm.ExecuteReader();
            while (reader.Read())
            {
                // Column 1 of Fin holds the name, the same position cmbFin_SelectedIndexChanged
                // reads. cmbFin is Sorted, so names appear alphabetically whatever order the rows
                // come back in.
                cmbFin.Items.Add(reader[1].ToString());
            }


            // The Material query reuses the connection opened above, so both lists come from the
            // same database file in one visit.
            SqlCeCommand comm1 = new SqlCeCommand("SELECT * FROM [Material]", connection);
            SqlCeDataAdapter da1 = new SqlCeDataAdapter();
            da1.SelectCommand = comm1;
            DataTable dt1 = new DataTable();
            da1.Fill(dt1);

            // Each Material row adds exactly one entry. The entries are the only values a fin's
            // material can be set to, because Add and Edit test only the selected index of this
            // list.
            SqlCeDataReader reader1 = comm1.ExecuteReader();
            while (reader1.Read())
            {
                // Column 1 of Material is taken as the material name. cmbFinMaterial is Sorted as
                // well. A fin stores its material as this text, and loading a fin selects the
                // material by matching it.
                cmbFinMaterial.Items.Add(reader1[1].ToString());
            }

            // Closing releases the database file. Every other handler opens a fresh connection of
            // its own instead of keeping this one.
            connection.Close();
        }

        /// <summary>
        /// Runs whenever the selection in cmbFin changes. It reads the chosen fin's row and copies
        /// its 21 stored values into the fields. It writes nothing to the database and leaves the
        /// selection in place, so afterwards the form shows an existing fin, Edit and Delete can
        /// act on it, and Add refuses with FN-01.
        /// </summary>
        private void cmbFin_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Set again here so that this connection resolves to the same database file as the one
            // the lists were loaded from.
            AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));

            SqlCeConnection connection = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
            connection.Open();

            // The name goes in as a parameter rather than being joined into the SQL text, so a
            // name that contains quotes or brackets is matched as written.
            SqlCeCommand comm = new SqlCeCommand("SELECT * FROM [Fin] WHERE Fin = @Fin", connection);
            // This expects an item to be selected. At index -1 SelectedItem is null, and ToString
            // would throw.
            string Fin = cmbFin.SelectedItem.ToString();
            comm.Parameters.Add(new SqlCeParameter("Fin", Fin));

            SqlCeDataAdapter da = new SqlCeDataAdapter();
            da.SelectCommand = comm;
            DataTable dt = new DataTable();
            // Fill runs the parameterised query and copies the matching rows into dt, which the
            // assignments below index by row and column.
            da.Fill(dt);

            // The row is read by column position. Position 1 is the name, 2 the material, 3 the
            // type, 4 to 7 height, length, pitch and thickness, 8 the J equation, 9 to 14 Ja to
            // Jf, 15 the F equation, and 16 to 21 Fa to Ff. This matches the column list of the
            // INSERT in btnAdd_Click, so reordering the table's columns breaks it. Rows[0] throws
            // IndexOutOfRangeException if no row has this name. Only the first row is used, and
            // Add refuses a name that already exists.
            txtFin.Text = dt.Rows[0].ItemArray[1].ToString();

            // An empty or whitespace-only stored material clears the selection instead of looking
            // for a blank item.
            if (String.IsNullOrWhiteSpace(dt.Rows[0].ItemArray[2].ToString()))
            {
                // With the index at -1, cmbFinMaterial shows nothing chosen. A later Edit of this
                // fin then stops at FN-03 until the user picks a material.
                cmbFinMaterial.SelectedIndex = -1;
            }
            else
            {
                // Assigning SelectedItem selects the entry whose text equals the stored material.
                // A fin keeps its material as plain text, so the match depends on the Material row
                // having the same text as when the fin was saved.
                cmbFinMaterial.SelectedItem = dt.Rows[0].ItemArray[2].ToString();
            }

            // The fin type is restored the same way, by matching the stored text against the
            // designer items of cmbFinType. Add and Edit store exactly that item text.
            cmbFinType.SelectedItem = dt.Rows[0].ItemArray[3].ToString();
            // ToString turns each stored dimension into text for its box. The numeric check is not
            // repeated here; it runs again only when Add or Edit is pressed.
            txtFinHeight.Text = dt.Rows[0].ItemArray[4].ToString();
            txtFinLength.Text = dt.Rows[0].ItemArray[5].ToString();
            txtFinPitch.Text = dt.Rows[0].ItemArray[6].ToString();
            txtFinThickness.Text = dt.Rows[0].ItemArray[7].ToString();

            // Select the J equation before filling Ja to Jf. Changing the selection runs
            // cmbJValueCurveFitEquation_SelectedIndexChanged, which blanks all six boxes and
            // writes "0" into the unused ones. If the coefficients were filled first, that handler
            // would wipe them. If the stored equation is the one already selected, the handler
            // does not run, and the boxes below are simply overwritten.
            cmbJValueCurveFitEquation.SelectedItem = dt.Rows[0].ItemArray[8].ToString();
            // Ja to Jf are copied as stored, including the "0" saved for coefficients the equation
            // does not use. The boxes the handler hid therefore hold that zero again, and a
            // straight Edit keeps it.
            txtJa.Text = dt.Rows[0].ItemArray[9].ToString();
            txtJb.Text = dt.Rows[0].ItemArray[10].ToString();
            txtJc.Text = dt.Rows[0].ItemArray[11].ToString();
            txtJd.Text = dt.Rows[0].ItemArray[12].ToString();
            txtJe.Text = dt.Rows[0].ItemArray[13].ToString();
            txtJf.Text = dt.Rows[0].ItemArray[14].ToString();

            // The same ordering applies to the F equation. Selecting it first lets its handler
            // blank and zero Fa to Ff before the stored values are written over them.
            cmbFValueCurveFitEquation.SelectedItem = dt.Rows[0].ItemArray[15].ToString();
            // Fa to Ff are restored after their equation has been selected, the same way as the J
            // group. Zeros saved for unused F terms return to the hidden boxes.
            txtFa.Text = dt.Rows[0].ItemArray[16].ToString();
            txtFb.Text = dt.Rows[0].ItemArray[17].ToString();
            txtFc.Text = dt.Rows[0].ItemArray[18].ToString();
            txtFd.Text = dt.Rows[0].ItemArray[19].ToString();
            txtFe.Text = dt.Rows[0].ItemArray[20].ToString();
            txtFf.Text = dt.Rows[0].ItemArray[21].ToString();

            // The connection is closed once every field is filled. The DataTable stays in memory
            // only until the method ends.
            connection.Close();
        }

        /// <summary>
        /// Closes the form without saving. Nothing in this handler writes to the database, so
        /// values typed since the last Add or Edit are discarded.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs on every change of the J equation, including changes made in code: loading a fin,
        /// and the -1 reset after Add, Edit and Delete. Only the visibility of the six J boxes and
        /// labels and their text change here. The equation text itself is saved later by Add or
        /// Edit.
        /// </summary>
        private void cmbJValueCurveFitEquation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every equation change starts from empty coefficients, so values typed for the
            // previous equation never carry over. Each branch then hides the boxes its equation
            // does not use and writes "0" into them. This lets the blank and numeric checks in
            // btnAdd_Click and btnEdit_Click pass, and the unused terms are stored as zero. Index
            // -1 (nothing chosen, as after a reset) shows all six boxes, empty.
            txtJa.Text = ""; txtJb.Text = ""; txtJc.Text = ""; txtJd.Text = ""; txtJe.Text = ""; txtJf.Text = "";

            // The indices follow the order of the Items list set in the designer, so reordering or
            // inserting an equation there shifts every case. Coefficients used per index: 0, 2, 3,
            // 4, 6, 9 and 10 use a and b; 5, 7, 8, 12, 13 and 14 use a to c; 1 and 15 use a to d;
            // 11 uses a only; 16 uses a to e; 17 uses all six. Example: index 14 shows Ja, Jb and
            // Jc and sets Jd, Je and Jf to "0".
            if (cmbJValueCurveFitEquation.SelectedIndex == -1)
            {
                // With no equation chosen, all six boxes and labels are shown, so the form never
                // hides a box without an equation that explains it.
                txtJa.Visible = true; txtJb.Visible = true; txtJc.Visible = true; txtJd.Visible = true; txtJe.Visible = true; txtJf.Visible = true;
                lblJa.Visible = true; lblJb.Visible = true; lblJc.Visible = true; lblJd.Visible = true; lblJe.Visible = true; lblJf.Visible = true;
            }
            else if (cmbJValueCurveFitEquation.SelectedIndex == 0)
            {
                txtJa.Visible = true; txtJb.Visible = true; txtJc.Visible = false; txtJd.Visible = false; txtJe.Visible = false; txtJf.Visible = false;
                lblJa.Visible = true; lblJb.Visible = true; lblJc.Visible = false; lblJd.Visible = false; lblJe.Visible = false; lblJf.Visible = false;
                // Index 0 uses Ja and Jb. The four zeros fill Jc to Jf so that FN-12 to FN-15
                // cannot fire for boxes the user cannot see, and so that the numeric checks FN-29
                // to FN-32 pass.
                txtJc.Text = "0"; txtJd.Text = "0"; txtJe.Text = "0"; txtJf.Text = "0";
            }
            else if (cmbJValueCurveFitEquation.SelectedIndex == 1)
            {
                txtJa.Visible = true; txtJb.Visible = true; txtJc.Visible = true; txtJd.Visible = true; txtJe.Visible = false; txtJf.Visible = false;
                lblJa.Visible = true; lblJb.Visible = true; lblJc.Visible = true; lblJd.Visible = true; lblJe.Visible = false; lblJf.Visible = false;
                // Index 1 uses four coefficients. Only Je and Jf are hidden and zeroed, so a blank
                // Jc or Jd still stops Add or Edit.
                txtJe.Text = "0"; txtJf.Text = "0";
            }
            else if (cmbJValueCurveFitEquation.SelectedIndex == 2)
            {
                // Indices 2, 3 and 4 repeat the layout of index 0: two visible boxes and four
                // zeros.
                txtJa.Visible = true; txtJb.Visible = true; txtJc.Visible = false; txtJd.Visible = false; txtJe.Visible = false; txtJf.Visible = false;
                lblJa.Visible = true; lblJb.Visible = true; lblJc.Visible = false; lblJd.Visible = false; lblJe.Visible = false; lblJf.Visible = false;
                txtJc.Text = "0"; txtJd.Text = "0"; txtJe.Text = "0"; txtJf.Text = "0";
            }
            else if (cmbJValueCurveFitEquation.SelectedIndex == 3)
            {
                txtJa.Visible = true; txtJb.Visible = true; txtJc.Visible = false; txtJd.Visible = false; txtJe.Visible = false; txtJf.Visible = false;
                lblJa.Visible = true; lblJb.Visible = true; lblJc.Visible = false; lblJd.Visible = false; lblJe.Visible = false; lblJf.Visible = false;
                txtJc.Text = "0"; txtJd.Text = "0"; txtJe.Text = "0"; txtJf.Text = "0";
            }
            else if (cmbJValueCurveFitEquation.SelectedIndex == 4)
            {
                txtJa.Visible = true; txtJb.Visible = true; txtJc.Visible = false; txtJd.Visible = false; txtJe.Visible = false; txtJf.Visible = false;
                lblJa.Visible = true; lblJb.Visible = true; lblJc.Visible = false; lblJd.Visible = false; lblJe.Visible = false; lblJf.Visible = false;
                txtJc.Text = "0"; txtJd.Text = "0"; txtJe.Text = "0"; txtJf.Text = "0";
            }
            else if (cmbJValueCurveFitEquation.SelectedIndex == 5)
            {
                // Index 5 is the first three-term case. Jd, Je and Jf are hidden and set to "0",
                // and Ja to Jc must be typed.
                txtJa.Visible = true; txtJb.Visible = true; txtJc.Visible = true; txtJd.Visible = false; txtJe.Visible = false; txtJf.Visible = false;
                lblJa.Visible = true; lblJb.Visible = true; lblJc.Visible = true; lblJd.Visible = false; lblJe.Visible = false; lblJf.Visible = false;
                txtJd.Text = "0"; txtJe.Text = "0"; txtJf.Text = "0";
            }
            else if (cmbJValueCurveFitEquation.SelectedIndex == 6)
            {
                // Indices 6, 9 and 10 return to the two-term layout of index 0.
                txtJa.Visible = true; txtJb.Visible = true; txtJc.Visible = false; txtJd.Visible = false; txtJe.Visible = false; txtJf.Visible = false;
                lblJa.Visible = true; lblJb.Visible = true; lblJc.Visible = false; lblJd.Visible = false; lblJe.Visible = false; lblJf.Visible = false;
                txtJc.Text = "0"; txtJd.Text = "0"; txtJe.Text = "0"; txtJf.Text = "0";
            }
            else if (cmbJValueCurveFitEquation.SelectedIndex == 7)
            {
                // Indices 7 and 8 share the three-term layout of index 5.
                txtJa.Visible = true; txtJb.Visible = true; txtJc.Visible = true; txtJd.Visible = false; txtJe.Visible = false; txtJf.Visible = false;
                lblJa.Visible = true; lblJb.Visible = true; lblJc.Visible = true; lblJd.Visible = false; lblJe.Visible = false; lblJf.Visible = false;
                txtJd.Text = "0"; txtJe.Text = "0"; txtJf.Text = "0";
            }
            else if (cmbJValueCurveFitEquation.SelectedIndex == 8)
            {
                txtJa.Visible = true; txtJb.Visible = true; txtJc.Visible = true; txtJd.Visible = false; txtJe.Visible = false; txtJf.Visible = false;
                lblJa.Visible = true; lblJb.Visible = true; lblJc.Visible = true; lblJd.Visible = false; lblJe.Visible = false; lblJf.Visible = false;
                txtJd.Text = "0"; txtJe.Text = "0"; txtJf.Text = "0";
            }
            else if (cmbJValueCurveFitEquation.SelectedIndex == 9)
            {
                txtJa.Visible = true; txtJb.Visible = true; txtJc.Visible = false; txtJd.Visible = false; txtJe.Visible = false; txtJf.Visible = false;
                lblJa.Visible = true; lblJb.Visible = true; lblJc.Visible = false; lblJd.Visible = false; lblJe.Visible = false; lblJf.Visible = false;
                txtJc.Text = "0"; txtJd.Text = "0"; txtJe.Text = "0"; txtJf.Text = "0";
            }
            else if (cmbJValueCurveFitEquation.SelectedIndex == 10)
            {
                txtJa.Visible = true; txtJb.Visible = true; txtJc.Visible = false; txtJd.Visible = false; txtJe.Visible = false; txtJf.Visible = false;
                lblJa.Visible = true; lblJb.Visible = true; lblJc.Visible = false; lblJd.Visible = false; lblJe.Visible = false; lblJf.Visible = false;
                txtJc.Text = "0"; txtJd.Text = "0"; txtJe.Text = "0"; txtJf.Text = "0";
            }
            else if (cmbJValueCurveFitEquation.SelectedIndex == 11)
            {
                txtJa.Visible = true; txtJb.Visible = false; txtJc.Visible = false; txtJd.Visible = false; txtJe.Visible = false; txtJf.Visible = false;
                lblJa.Visible = true; lblJb.Visible = false; lblJc.Visible = false; lblJd.Visible = false; lblJe.Visible = false; lblJf.Visible = false;
                // Index 11 keeps only Ja. Five zeros fill Jb to Jf, so a saved fin with this
                // equation has "0" in all of them.
                txtJb.Text = "0"; txtJc.Text = "0"; txtJd.Text = "0"; txtJe.Text = "0"; txtJf.Text = "0";
            }
            else if (cmbJValueCurveFitEquation.SelectedIndex == 12)
            {
                // Indices 12, 13 and 14 use the same three-term layout as 5, 7 and 8.
                txtJa.Visible = true; txtJb.Visible = true; txtJc.Visible = true; txtJd.Visible = false; txtJe.Visible = false; txtJf.Visible = false;
                lblJa.Visible = true; lblJb.Visible = true; lblJc.Visible = true; lblJd.Visible = false; lblJe.Visible = false; lblJf.Visible = false;
                txtJd.Text = "0"; txtJe.Text = "0"; txtJf.Text = "0";
            }
            else if (cmbJValueCurveFitEquation.SelectedIndex == 13)
            {
                txtJa.Visible = true; txtJb.Visible = true; txtJc.Visible = true; txtJd.Visible = false; txtJe.Visible = false; txtJf.Visible = false;
                lblJa.Visible = true; lblJb.Visible = true; lblJc.Visible = true; lblJd.Visible = false; lblJe.Visible = false; lblJf.Visible = false;
                txtJd.Text = "0"; txtJe.Text = "0"; txtJf.Text = "0";
            }
            else if (cmbJValueCurveFitEquation.SelectedIndex == 14)
            {
                txtJa.Visible = true; txtJb.Visible = true; txtJc.Visible = true; txtJd.Visible = false; txtJe.Visible = false; txtJf.Visible = false;
                lblJa.Visible = true; lblJb.Visible = true; lblJc.Visible = true; lblJd.Visible = false; lblJe.Visible = false; lblJf.Visible = false;
                txtJd.Text = "0"; txtJe.Text = "0"; txtJf.Text = "0";
            }
            else if (cmbJValueCurveFitEquation.SelectedIndex == 15)
            {
                // Index 15 matches index 1: Ja to Jd shown, Je and Jf zeroed.
                txtJa.Visible = true; txtJb.Visible = true; txtJc.Visible = true; txtJd.Visible = true; txtJe.Visible = false; txtJf.Visible = false;
                lblJa.Visible = true; lblJb.Visible = true; lblJc.Visible = true; lblJd.Visible = true; lblJe.Visible = false; lblJf.Visible = false;
                txtJe.Text = "0"; txtJf.Text = "0";
            }
            else if (cmbJValueCurveFitEquation.SelectedIndex == 16)
            {
                txtJa.Visible = true; txtJb.Visible = true; txtJc.Visible = true; txtJd.Visible = true; txtJe.Visible = true; txtJf.Visible = false;
                lblJa.Visible = true; lblJb.Visible = true; lblJc.Visible = true; lblJd.Visible = true; lblJe.Visible = true; lblJf.Visible = false;
                // Index 16 hides only Jf. For example, choosing it after index 11 makes Jb to Je
                // visible again, empty, and sets Jf to "0".
                txtJf.Text = "0";
            }
            else if (cmbJValueCurveFitEquation.SelectedIndex == 17)
            {
                // Index 17 uses all six coefficients and zeroes none. Every J box must be filled
                // by hand before Add or Edit passes.
                txtJa.Visible = true; txtJb.Visible = true; txtJc.Visible = true; txtJd.Visible = true; txtJe.Visible = true; txtJf.Visible = true;
                lblJa.Visible = true; lblJb.Visible = true; lblJc.Visible = true; lblJd.Visible = true; lblJe.Visible = true; lblJf.Visible = true;
            }
        }

        /// <summary>
        /// Applies the same visibility and zeroing rules to Fa to Ff and their labels, driven by
        /// cmbFValueCurveFitEquation. Because the two groups are handled separately, the J and F
        /// equations of one fin can differ. For example, J at index 11 and F at index 17 show one J
        /// box and six F boxes.
        /// </summary>
        private void cmbFValueCurveFitEquation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This mirrors the J handler with the same index table. Both combo boxes carry the
            // same equation list, so a change to one table applies to the other as well.
            txtFa.Text = ""; txtFb.Text = ""; txtFc.Text = ""; txtFd.Text = ""; txtFe.Text = ""; txtFf.Text = "";

            // Index -1, as set by the reset after Add, Edit or Delete, shows every F coefficient
            // box, empty.
            if (cmbFValueCurveFitEquation.SelectedIndex == -1)
            {
                // Every F box and label is shown when no F equation is chosen, matching the J
                // group at -1.
                txtFa.Visible = true; txtFb.Visible = true; txtFc.Visible = true; txtFd.Visible = true; txtFe.Visible = true; txtFf.Visible = true;
                lblFa.Visible = true; lblFb.Visible = true; lblFc.Visible = true; lblFd.Visible = true; lblFe.Visible = true; lblFf.Visible = true;
            }
            else if (cmbFValueCurveFitEquation.SelectedIndex == 0)
            {
                txtFa.Visible = true; txtFb.Visible = true; txtFc.Visible = false; txtFd.Visible = false; txtFe.Visible = false; txtFf.Visible = false;
                lblFa.Visible = true; lblFb.Visible = true; lblFc.Visible = false; lblFd.Visible = false; lblFe.Visible = false; lblFf.Visible = false;
                // Index 0 leaves Fa and Fb visible. The zeros in Fc to Ff satisfy FN-19 to FN-22
                // and FN-35 to FN-38 for the hidden boxes.
                txtFc.Text = "0"; txtFd.Text = "0"; txtFe.Text = "0"; txtFf.Text = "0";
            }
            else if (cmbFValueCurveFitEquation.SelectedIndex == 1)
            {
                txtFa.Visible = true; txtFb.Visible = true; txtFc.Visible = true; txtFd.Visible = true; txtFe.Visible = false; txtFf.Visible = false;
                lblFa.Visible = true; lblFb.Visible = true; lblFc.Visible = true; lblFd.Visible = true; lblFe.Visible = false; lblFf.Visible = false;
                // Index 1 shows four F boxes, so only Fe and Ff arrive at validation already
                // filled.
                txtFe.Text = "0"; txtFf.Text = "0";
            }
            else if (cmbFValueCurveFitEquation.SelectedIndex == 2)
            {
                txtFa.Visible = true; txtFb.Visible = true; txtFc.Visible = false; txtFd.Visible = false; txtFe.Visible = false; txtFf.Visible = false;
                lblFa.Visible = true; lblFb.Visible = true; lblFc.Visible = false; lblFd.Visible = false; lblFe.Visible = false; lblFf.Visible = false;
                txtFc.Text = "0"; txtFd.Text = "0"; txtFe.Text = "0"; txtFf.Text = "0";
            }
            else if (cmbFValueCurveFitEquation.SelectedIndex == 3)
            {
                txtFa.Visible = true; txtFb.Visible = true; txtFc.Visible = false; txtFd.Visible = false; txtFe.Visible = false; txtFf.Visible = false;
                lblFa.Visible = true; lblFb.Visible = true; lblFc.Visible = false; lblFd.Visible = false; lblFe.Visible = false; lblFf.Visible = false;
                txtFc.Text = "0"; txtFd.Text = "0"; txtFe.Text = "0"; txtFf.Text = "0";
            }
            else if (cmbFValueCurveFitEquation.SelectedIndex == 4)
            {
                txtFa.Visible = true; txtFb.Visible = true; txtFc.Visible = false; txtFd.Visible = false; txtFe.Visible = false; txtFf.Visible = false;
                lblFa.Visible = true; lblFb.Visible = true; lblFc.Visible = false; lblFd.Visible = false; lblFe.Visible = false; lblFf.Visible = false;
                txtFc.Text = "0"; txtFd.Text = "0"; txtFe.Text = "0"; txtFf.Text = "0";
            }
            else if (cmbFValueCurveFitEquation.SelectedIndex == 5)
            {
                // Index 5 shows Fa to Fc and zeroes the remaining three, like its J counterpart.
                txtFa.Visible = true; txtFb.Visible = true; txtFc.Visible = true; txtFd.Visible = false; txtFe.Visible = false; txtFf.Visible = false;
                lblFa.Visible = true; lblFb.Visible = true; lblFc.Visible = true; lblFd.Visible = false; lblFe.Visible = false; lblFf.Visible = false;
                txtFd.Text = "0"; txtFe.Text = "0"; txtFf.Text = "0";
            }
            else if (cmbFValueCurveFitEquation.SelectedIndex == 6)
            {
                txtFa.Visible = true; txtFb.Visible = true; txtFc.Visible = false; txtFd.Visible = false; txtFe.Visible = false; txtFf.Visible = false;
                lblFa.Visible = true; lblFb.Visible = true; lblFc.Visible = false; lblFd.Visible = false; lblFe.Visible = false; lblFf.Visible = false;
                txtFc.Text = "0"; txtFd.Text = "0"; txtFe.Text = "0"; txtFf.Text = "0";
            }
            else if (cmbFValueCurveFitEquation.SelectedIndex == 7)
            {
                txtFa.Visible = true; txtFb.Visible = true; txtFc.Visible = true; txtFd.Visible = false; txtFe.Visible = false; txtFf.Visible = false;
                lblFa.Visible = true; lblFb.Visible = true; lblFc.Visible = true; lblFd.Visible = false; lblFe.Visible = false; lblFf.Visible = false;
                txtFd.Text = "0"; txtFe.Text = "0"; txtFf.Text = "0";
            }
            else if (cmbFValueCurveFitEquation.SelectedIndex == 8)
            {
                txtFa.Visible = true; txtFb.Visible = true; txtFc.Visible = true; txtFd.Visible = false; txtFe.Visible = false; txtFf.Visible = false;
                lblFa.Visible = true; lblFb.Visible = true; lblFc.Visible = true; lblFd.Visible = false; lblFe.Visible = false; lblFf.Visible = false;
                txtFd.Text = "0"; txtFe.Text = "0"; txtFf.Text = "0";
            }
            else if (cmbFValueCurveFitEquation.SelectedIndex == 9)
            {
                txtFa.Visible = true; txtFb.Visible = true; txtFc.Visible = false; txtFd.Visible = false; txtFe.Visible = false; txtFf.Visible = false;
                lblFa.Visible = true; lblFb.Visible = true; lblFc.Visible = false; lblFd.Visible = false; lblFe.Visible = false; lblFf.Visible = false;
                txtFc.Text = "0"; txtFd.Text = "0"; txtFe.Text = "0"; txtFf.Text = "0";
            }
            else if (cmbFValueCurveFitEquation.SelectedIndex == 10)
            {
                txtFa.Visible = true; txtFb.Visible = true; txtFc.Visible = false; txtFd.Visible = false; txtFe.Visible = false; txtFf.Visible = false;
                lblFa.Visible = true; lblFb.Visible = true; lblFc.Visible = false; lblFd.Visible = false; lblFe.Visible = false; lblFf.Visible = false;
                txtFc.Text = "0"; txtFd.Text = "0"; txtFe.Text = "0"; txtFf.Text = "0";
            }
            else if (cmbFValueCurveFitEquation.SelectedIndex == 11)
            {
                txtFa.Visible = true; txtFb.Visible = false; txtFc.Visible = false; txtFd.Visible = false; txtFe.Visible = false; txtFf.Visible = false;
                lblFa.Visible = true; lblFb.Visible = false; lblFc.Visible = false; lblFd.Visible = false; lblFe.Visible = false; lblFf.Visible = false;
                // Index 11 keeps only Fa, and Fb to Ff are saved as "0".
                txtFb.Text = "0"; txtFc.Text = "0"; txtFd.Text = "0"; txtFe.Text = "0"; txtFf.Text = "0";
            }
            else if (cmbFValueCurveFitEquation.SelectedIndex == 12)
            {
                txtFa.Visible = true; txtFb.Visible = true; txtFc.Visible = true; txtFd.Visible = false; txtFe.Visible = false; txtFf.Visible = false;
                lblFa.Visible = true; lblFb.Visible = true; lblFc.Visible = true; lblFd.Visible = false; lblFe.Visible = false; lblFf.Visible = false;
                txtFd.Text = "0"; txtFe.Text = "0"; txtFf.Text = "0";
            }
            else if (cmbFValueCurveFitEquation.SelectedIndex == 13)
            {
                txtFa.Visible = true; txtFb.Visible = true; txtFc.Visible = true; txtFd.Visible = false; txtFe.Visible = false; txtFf.Visible = false;
                lblFa.Visible = true; lblFb.Visible = true; lblFc.Visible = true; lblFd.Visible = false; lblFe.Visible = false; lblFf.Visible = false;
                txtFd.Text = "0"; txtFe.Text = "0"; txtFf.Text = "0";
            }
            else if (cmbFValueCurveFitEquation.SelectedIndex == 14)
            {
                txtFa.Visible = true; txtFb.Visible = true; txtFc.Visible = true; txtFd.Visible = false; txtFe.Visible = false; txtFf.Visible = false;
                lblFa.Visible = true; lblFb.Visible = true; lblFc.Visible = true; lblFd.Visible = false; lblFe.Visible = false; lblFf.Visible = false;
                txtFd.Text = "0"; txtFe.Text = "0"; txtFf.Text = "0";
            }
            else if (cmbFValueCurveFitEquation.SelectedIndex == 15)
            {
                // Index 15 shows Fa to Fd, the same as index 1.
                txtFa.Visible = true; txtFb.Visible = true; txtFc.Visible = true; txtFd.Visible = true; txtFe.Visible = false; txtFf.Visible = false;
                lblFa.Visible = true; lblFb.Visible = true; lblFc.Visible = true; lblFd.Visible = true; lblFe.Visible = false; lblFf.Visible = false;
                txtFe.Text = "0"; txtFf.Text = "0";
            }
            else if (cmbFValueCurveFitEquation.SelectedIndex == 16)
            {
                txtFa.Visible = true; txtFb.Visible = true; txtFc.Visible = true; txtFd.Visible = true; txtFe.Visible = true; txtFf.Visible = false;
                lblFa.Visible = true; lblFb.Visible = true; lblFc.Visible = true; lblFd.Visible = true; lblFe.Visible = true; lblFf.Visible = false;
                // Index 16 hides and zeroes only Ff.
                txtFf.Text = "0";
            }
            else if (cmbFValueCurveFitEquation.SelectedIndex == 17)
            {
                // Index 17 shows every F box and sets none of them to zero.
                txtFa.Visible = true; txtFb.Visible = true; txtFc.Visible = true; txtFd.Visible = true; txtFe.Visible = true; txtFf.Visible = true;
                lblFa.Visible = true; lblFb.Visible = true; lblFc.Visible = true; lblFd.Visible = true; lblFe.Visible = true; lblFf.Visible = true;
            }
        }

        /// <summary>
        /// Validates every field, refuses a name already in Fin, inserts one row, then clears the
        /// form and reloads both lists. Any failed check shows a message with its FN code and
        /// leaves the table unchanged. The typed values stay in the fields so the user can correct
        /// them and press Add again.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Add opens its connection before validating, so the duplicate-name check and the
            // INSERT run on the same connection.
            AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));

            SqlCeConnection connection = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
            // Each return below closes this connection first. A failed blank check falls through
            // the else-if chain to the Close at the end of the method.
            connection.Open();

            // Add works only while no fin is selected, because with a selection the fields show an
            // existing fin and changes go through Edit. The checks run in this order and only the
            // first failure is reported. No check that fails writes to the database.
            if (cmbFin.SelectedIndex != -1)
            {
                // The test looks at the selection, not at the text. A loaded fin blocks Add even
                // if its name in txtFin has been changed, so the user first has to clear the
                // selection.
                System.Windows.Forms.MessageBox.Show("Please ensure a Fin is not already selected whilst adding a new Fin to the Library.", "Error Code: FN-01", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else if (String.IsNullOrWhiteSpace(txtFin.Text))
            {
                // IsNullOrWhiteSpace treats "" and "   " alike, so a name made only of spaces
                // counts as missing.
                System.Windows.Forms.MessageBox.Show("Please enter a name for the Fin.", "Error Code: FN-02", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else if (cmbFinMaterial.SelectedIndex == -1)
            {
                // Only SelectedIndex is read, so a material counts as given only when an entry
                // loaded from Material is chosen.
                System.Windows.Forms.MessageBox.Show("Please select a Fin Material.", "Error Code: FN-03", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else if (cmbFinType.SelectedIndex == -1)
            {
                // The fin type must likewise be one of the items of cmbFinType, because its
                // selected item is what gets stored.
                System.Windows.Forms.MessageBox.Show("Please select a Fin Type.", "Error Code: FN-04", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else if (String.IsNullOrWhiteSpace(txtFinHeight.Text))
            {
                // The four dimensions are first checked for blanks here and, only if all are
                // filled, checked for numbers after the whole chain.
                System.Windows.Forms.MessageBox.Show("Please enter a value for the Fin Height.", "Error Code: FN-05", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else if (String.IsNullOrWhiteSpace(txtFinLength.Text))
            {
                System.Windows.Forms.MessageBox.Show("Please enter a value for the Fin Length.", "Error Code: FN-06", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else if (String.IsNullOrWhiteSpace(txtFinPitch.Text))
            {
                System.Windows.Forms.MessageBox.Show("Please enter a value for the Fin Pitch.", "Error Code: FN-07", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else if (String.IsNullOrWhiteSpace(txtFinThickness.Text))
            {
                System.Windows.Forms.MessageBox.Show("Please enter a value for the Fin Thickness.", "Error Code: FN-08", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else if (cmbJValueCurveFitEquation.SelectedIndex == -1)
            {
                // The equation is tested before its coefficients. Choosing it is what fills the
                // hidden boxes with "0"; with no equation all six boxes are visible and still
                // empty.
                System.Windows.Forms.MessageBox.Show("Please select a J-Factor Equation.", "Error Code: FN-09", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else if (String.IsNullOrWhiteSpace(txtJa.Text))
            {
                // By this point only boxes that the chosen equation shows can still be blank,
                // because hidden ones already hold "0".
                System.Windows.Forms.MessageBox.Show("Please enter a value for Ja.", "Error Code: FN-10", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else if (String.IsNullOrWhiteSpace(txtJb.Text))
            {
                System.Windows.Forms.MessageBox.Show("Please enter a value for Jb.", "Error Code: FN-11", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else if (String.IsNullOrWhiteSpace(txtJc.Text))
            {
                System.Windows.Forms.MessageBox.Show("Please enter a value for Jc.", "Error Code: FN-12", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else if (String.IsNullOrWhiteSpace(txtJd.Text))
            {
                System.Windows.Forms.MessageBox.Show("Please enter a value for Jd.", "Error Code: FN-13", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else if (String.IsNullOrWhiteSpace(txtJe.Text))
            {
                System.Windows.Forms.MessageBox.Show("Please enter a value for Je.", "Error Code: FN-14", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else if (String.IsNullOrWhiteSpace(txtJf.Text))
            {
                System.Windows.Forms.MessageBox.Show("Please enter a value for Jf.", "Error Code: FN-15", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else if (cmbFValueCurveFitEquation.SelectedIndex == -1)
            {
                // The F equation is required even when its coefficients look complete, because its
                // item text is one of the stored columns.
                System.Windows.Forms.MessageBox.Show("Please select a F-Factor Equation.", "Error Code: FN-16", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else if (String.IsNullOrWhiteSpace(txtFa.Text))
            {
                // As with the J group, a blank can only be a visible F box once an equation is
                // chosen.
                System.Windows.Forms.MessageBox.Show("Please enter a value for Fa.", "Error Code: FN-17", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else if (String.IsNullOrWhiteSpace(txtFb.Text))
            {
                System.Windows.Forms.MessageBox.Show("Please enter a value for Fb.", "Error Code: FN-18", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else if (String.IsNullOrWhiteSpace(txtFc.Text))
            {
                System.Windows.Forms.MessageBox.Show("Please enter a value for Fc.", "Error Code: FN-19", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else if (String.IsNullOrWhiteSpace(txtFd.Text))
            {
                System.Windows.Forms.MessageBox.Show("Please enter a value for Fd.", "Error Code: FN-20", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else if (String.IsNullOrWhiteSpace(txtFe.Text))
            {
                System.Windows.Forms.MessageBox.Show("Please enter a value for Fe.", "Error Code: FN-21", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else if (String.IsNullOrWhiteSpace(txtFf.Text))
            {
                System.Windows.Forms.MessageBox.Show("Please enter a value for Ff.", "Error Code: FN-22", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else
            {
                // Each value is parsed only to prove it is a number under the current culture. The
                // parsed results are discarded, and the original text is what gets bound below.
                // Only FormatException is caught here. Hidden coefficients hold "0" and always
                // pass.
                try { double NumCheck1 = Convert.ToDouble(txtFinHeight.Text); }
                catch (System.FormatException) { System.Windows.Forms.MessageBox.Show("Please enter a numerical value for the Fin Height.", "Error Code: FN-23", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); connection.Close(); return; }

                // The checks run in a fixed order and return at the first failure. For example,
                // "abc" in Fin Length and "xyz" in Ja shows only FN-24, and Ja is reported only
                // after Fin Length is corrected. "12.5" passes because it parses under a culture
                // that uses a period as the decimal separator.
                try { double NumCheck2 = Convert.ToDouble(txtFinLength.Text); }
                catch (System.FormatException) { System.Windows.Forms.MessageBox.Show("Please enter a numerical value for the Fin Length.", "Error Code: FN-24", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); connection.Close(); return; }

                try { double NumCheck3 = Convert.ToDouble(txtFinPitch.Text); }
                catch (System.FormatException) { System.Windows.Forms.MessageBox.Show("Please enter a numerical value for the Fin Pitch.", "Error Code: FN-25", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); connection.Close(); return; }

                try { double NumCheck4 = Convert.ToDouble(txtFinThickness.Text); }
                catch (System.FormatException) { System.Windows.Forms.MessageBox.Show("Please enter a numerical value for the Fin Thickness.", "Error Code: FN-26", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); connection.Close(); return; }

                // The coefficient checks follow the same pattern, Ja to Jf and then Fa to Ff, with
                // one code per box from FN-27 to FN-38 in that order.
                try { double NumCheck5 = Convert.ToDouble(txtJa.Text); }
                catch (System.FormatException) { System.Windows.Forms.MessageBox.Show("Please enter a numerical value for Ja.", "Error Code: FN-27", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); connection.Close(); return; }

                try { double NumCheck6 = Convert.ToDouble(txtJb.Text); }
                catch (System.FormatException) { System.Windows.Forms.MessageBox.Show("Please enter a numerical value for Jb.", "Error Code: FN-28", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); connection.Close(); return; }

                try { double NumCheck7 = Convert.ToDouble(txtJc.Text); }
                catch (System.FormatException) { System.Windows.Forms.MessageBox.Show("Please enter a numerical value for Jc.", "Error Code: FN-29", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); connection.Close(); return; }

                try { double NumCheck8 = Convert.ToDouble(txtJd.Text); }
                catch (System.FormatException) { System.Windows.Forms.MessageBox.Show("Please enter a numerical value for Jd.", "Error Code: FN-30", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); connection.Close(); return; }

                try { double NumCheck9 = Convert.ToDouble(txtJe.Text); }
                catch (System.FormatException) { System.Windows.Forms.MessageBox.Show("Please enter a numerical value for Je.", "Error Code: FN-31", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); connection.Close(); return; }

                try { double NumCheck10 = Convert.ToDouble(txtJf.Text); }
                catch (System.FormatException) { System.Windows.Forms.MessageBox.Show("Please enter a numerical value for Jf.", "Error Code: FN-32", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); connection.Close(); return; }

                try { double NumCheck11 = Convert.ToDouble(txtFa.Text); }
                catch (System.FormatException) { System.Windows.Forms.MessageBox.Show("Please enter a numerical value for Fa.", "Error Code: FN-33", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); connection.Close(); return; }

                try { double NumCheck12 = Convert.ToDouble(txtFb.Text); }
                catch (System.FormatException) { System.Windows.Forms.MessageBox.Show("Please enter a numerical value for Fb.", "Error Code: FN-34", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); connection.Close(); return; }

                try { double NumCheck13 = Convert.ToDouble(txtFc.Text); }
                catch (System.FormatException) { System.Windows.Forms.MessageBox.Show("Please enter a numerical value for Fc.", "Error Code: FN-35", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); connection.Close(); return; }

                try { double NumCheck14 = Convert.ToDouble(txtFd.Text); }
                catch (System.FormatException) { System.Windows.Forms.MessageBox.Show("Please enter a numerical value for Fd.", "Error Code: FN-36", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); connection.Close(); return; }

                try { double NumCheck15 = Convert.ToDouble(txtFe.Text); }
                catch (System.FormatException) { System.Windows.Forms.MessageBox.Show("Please enter a numerical value for Fe.", "Error Code: FN-37", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); connection.Close(); return; }

                // Passing this last check means all sixteen numeric fields parsed, four dimensions
                // and twelve coefficients. Only then does control reach the duplicate-name query.
                try { double NumCheck16 = Convert.ToDouble(txtFf.Text); }
                catch (System.FormatException) { System.Windows.Forms.MessageBox.Show("Please enter a numerical value for Ff.", "Error Code: FN-38", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); connection.Close(); return; }


            // The name is checked against the table, not against the items in cmbFin, so rows
            // added elsewhere are also seen.
            SqlCeCommand CheckCommand = new SqlCeCommand("SELECT * FROM [Fin] where Fin = @Fin", connection);
            // The lookup uses the new name from txtFin, because Add has already required cmbFin to
            // have nothing selected.
            CheckCommand.Parameters.AddWithValue("@Fin", txtFin.Text);

            // ExecuteScalar returns the first column of the first matching row, or null when no
            // row matches. Convert.ToInt32(null) is 0, so 0 means the name is free, and any other
            // result is treated as an existing fin. The test uses the exact text in txtFin, so a
            // name with extra leading or trailing spaces counts as different.
            int Check = Convert.ToInt32(CheckCommand.ExecuteScalar());
            // For example, with no row named "F-1" the query yields null, Check becomes 0 and the
            // insert runs. With such a row present, the else branch shows FN-39.
            if (Check == 0)
            {
                // The column list here is the order that cmbFin_SelectedIndexChanged reads back by
                // position. Numeric fields are bound as the typed strings, and combo selections as
                // their item text.
                SqlCeCommand comm = new SqlCeCommand("INSERT INTO [Fin](Fin, FinMaterial, FinType, FinHeight, FinLength, FinPitch, FinThickness, JValueCurveFitEquation, Ja, Jb, Jc, Jd, Je, Jf, FValueCurveFitEquation, Fa, Fb, Fc, Fd, Fe, Ff) VALUES(@Fin, @FinMaterial, @FinType, @FinHeight, @FinLength, @FinPitch, @FinThickness, @JValueCurveFitEquation, @Ja, @Jb, @Jc, @Jd, @Je, @Jf, @FValueCurveFitEquation, @Fa, @Fb, @Fc, @Fd, @Fe, @Ff)", connection);
                // The name is stored exactly as typed, spaces included, which is also how the
                // duplicate check compared it.
                comm.Parameters.AddWithValue("@Fin", txtFin.Text);
                // SelectedItem is the string the load loop added, so the material is stored as its
                // list text. This is the same text cmbFin_SelectedIndexChanged matches when the
                // fin is loaded.
                comm.Parameters.AddWithValue("@FinMaterial", cmbFinMaterial.SelectedItem);
                comm.Parameters.AddWithValue("@FinType", cmbFinType.SelectedItem);
                comm.Parameters.AddWithValue("@FinHeight", txtFinHeight.Text);
                comm.Parameters.AddWithValue("@FinLength", txtFinLength.Text);
                comm.Parameters.AddWithValue("@FinPitch", txtFinPitch.Text);
                comm.Parameters.AddWithValue("@FinThickness", txtFinThickness.Text);
                // The equation is saved as its item text, not its index. Loading assigns that text
                // back to SelectedItem, which selects the item and runs the J handler.
                comm.Parameters.AddWithValue("@JValueCurveFitEquation", cmbJValueCurveFitEquation.SelectedItem);
                comm.Parameters.AddWithValue("@Ja", txtJa.Text);
                comm.Parameters.AddWithValue("@Jb", txtJb.Text);
                comm.Parameters.AddWithValue("@Jc", txtJc.Text);
                comm.Parameters.AddWithValue("@Jd", txtJd.Text);
                comm.Parameters.AddWithValue("@Je", txtJe.Text);
                comm.Parameters.AddWithValue("@Jf", txtJf.Text);
                comm.Parameters.AddWithValue("@FValueCurveFitEquation", cmbFValueCurveFitEquation.SelectedItem);
                comm.Parameters.AddWithValue("@Fa", txtFa.Text);
                comm.Parameters.AddWithValue("@Fb", txtFb.Text);
                comm.Parameters.AddWithValue("@Fc", txtFc.Text);
                comm.Parameters.AddWithValue("@Fd", txtFd.Text);
                comm.Parameters.AddWithValue("@Fe", txtFe.Text);
                comm.Parameters.AddWithValue("@Ff", txtFf.Text);
                // The insert is sent here. None of the earlier steps in this method changed the
                // Fin table.
                comm.ExecuteNonQuery();

                // This clears the form for the next entry. Setting the equation combos to -1 runs
                // their handlers, which show all six coefficient boxes of each group again. The
                // material is not reset here; the list reload below drops its selection.
                txtFin.Text = "";
                // Clearing the type selection lets the next fin start without one, so FN-04 fires
                // if the user forgets it.
                cmbFinType.SelectedIndex = -1;
                txtFinHeight.Text = "";
                txtFinLength.Text = "";
                txtFinPitch.Text = "";
                txtFinThickness.Text = "";
                // Moving the J equation from its chosen index to -1 raises the J handler, which
                // makes all six J boxes and labels visible again. The handler has already emptied
                // Ja to Jf, and the lines below keep them empty.
                cmbJValueCurveFitEquation.SelectedIndex = -1;
                txtJa.Text = "";
                txtJb.Text = "";
                txtJc.Text = "";
                txtJd.Text = "";
                txtJe.Text = "";
                txtJf.Text = "";
                // The F reset does the same for Fa to Ff. It has to happen here because Add leaves
                // the F equation selected until this point.
                cmbFValueCurveFitEquation.SelectedIndex = -1;
                txtFa.Text = "";
                txtFb.Text = "";
                txtFc.Text = "";
                txtFd.Text = "";
                txtFe.Text = "";
                txtFf.Text = "";

                // Clearing and refilling the material list also drops its selection, which resets
                // the material field along with the others.
                cmbFinMaterial.Items.Clear();
                // This repeats the Material query from frmFin_Load on this handler's still-open
                // connection, so any change to Material since the form opened is picked up.
                SqlCeCommand comm1 = new SqlCeCommand("SELECT * FROM [Material]", connection);
                SqlCeDataAdapter da1 = new SqlCeDataAdapter();
                da1.SelectCommand = comm1;
                DataTable dt1 = new DataTable();
                da1.Fill(dt1);

                SqlCeDataReader reader1 = comm1.ExecuteReader();
                while (reader1.Read())
                {
                    cmbFinMaterial.Items.Add(reader1[1].ToString());
                }

                // The fin list is rebuilt from the table so it includes the new name. It ends with
                // nothing selected, which matches the condition Add requires.
                cmbFin.Items.Clear();
                // The Fin table is read again rather than the new name being appended to the list,
                // so the list matches the table exactly.
                SqlCeCommand comm2 = new SqlCeCommand("SELECT * FROM [Fin]", connection);
                SqlCeDataAdapter da2 = new SqlCeDataAdapter();
                da2.SelectCommand = comm2;
                DataTable dt2 = new DataTable();
                da2.Fill(dt2);

                SqlCeDataReader reader2 = comm2.ExecuteReader();
                while (reader2.Read())
                {
                    cmbFin.Items.Add(reader2[1].ToString());
                }

                // The confirmation appears only after the insert and both list reloads have
                // finished.
                System.Windows.Forms.MessageBox.Show("Fin has been added to the Library.", "Confirmation", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            else
            {
                // Only a name that already exists in Fin reaches here. Nothing has been written,
                // and the typed values remain so the name can be changed and Add pressed again.
                System.Windows.Forms.MessageBox.Show("Fin name already exists in Library.", "Error Code: FN-39", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                connection.Close();
                return;
            }
            }
            // Reached after a failed blank check or after a successful insert. The numeric and
            // duplicate failures have already closed the connection and returned.
            connection.Close();
        }

        /// <summary>
        /// Saves the fields over the fin selected in cmbFin. The old name comes from cmbFin and
        /// locates the row; the new name comes from txtFin and may differ from it, which renames
        /// the fin. After the row is updated, Core is brought in line with a rename, and then the
        /// form is reset.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));

            SqlCeConnection connection = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
            // As in Add, the connection is opened before validation and closed on each return and
            // at the end.
            connection.Open();

            // Edit uses the same checks and error codes as Add, except FN-40 when no fin is
            // selected. After they pass, it updates the fin's row, renames the fin in Core, then
            // resets the form and reloads both lists.
            if (cmbFin.SelectedIndex == -1)
            {
                // FN-40 takes the place of Add's FN-01: Edit needs a selected fin, while Add
                // forbids one.
                System.Windows.Forms.MessageBox.Show("Please select a Fin to edit.", "Error Code: FN-40", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else if (String.IsNullOrWhiteSpace(txtFin.Text))
            {
                // From here to FN-22 the checks, messages and codes are the same as in Add, in the
                // same order.
                System.Windows.Forms.MessageBox.Show("Please enter a name for the Fin.", "Error Code: FN-02", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else if (cmbFinMaterial.SelectedIndex == -1)
            {
                System.Windows.Forms.MessageBox.Show("Please select a Fin Material.", "Error Code: FN-03", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else if (cmbFinType.SelectedIndex == -1)
            {
                System.Windows.Forms.MessageBox.Show("Please select a Fin Type.", "Error Code: FN-04", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else if (String.IsNullOrWhiteSpace(txtFinHeight.Text))
            {
                System.Windows.Forms.MessageBox.Show("Please enter a value for the Fin Height.", "Error Code: FN-05", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else if (String.IsNullOrWhiteSpace(txtFinLength.Text))
            {
                System.Windows.Forms.MessageBox.Show("Please enter a value for the Fin Length.", "Error Code: FN-06", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else if (String.IsNullOrWhiteSpace(txtFinPitch.Text))
            {
                System.Windows.Forms.MessageBox.Show("Please enter a value for the Fin Pitch.", "Error Code: FN-07", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else if (String.IsNullOrWhiteSpace(txtFinThickness.Text))
            {
                System.Windows.Forms.MessageBox.Show("Please enter a value for the Fin Thickness.", "Error Code: FN-08", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else if (cmbJValueCurveFitEquation.SelectedIndex == -1)
            {
                System.Windows.Forms.MessageBox.Show("Please select a J-Factor Equation.", "Error Code: FN-09", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else if (String.IsNullOrWhiteSpace(txtJa.Text))
            {
                System.Windows.Forms.MessageBox.Show("Please enter a value for Ja.", "Error Code: FN-10", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else if (String.IsNullOrWhiteSpace(txtJb.Text))
            {
                System.Windows.Forms.MessageBox.Show("Please enter a value for Jb.", "Error Code: FN-11", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else if (String.IsNullOrWhiteSpace(txtJc.Text))
            {
                System.Windows.Forms.MessageBox.Show("Please enter a value for Jc.", "Error Code: FN-12", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else if (String.IsNullOrWhiteSpace(txtJd.Text))
            {
                System.Windows.Forms.MessageBox.Show("Please enter a value for Jd.", "Error Code: FN-13", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else if (String.IsNullOrWhiteSpace(txtJe.Text))
            {
                System.Windows.Forms.MessageBox.Show("Please enter a value for Je.", "Error Code: FN-14", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else if (String.IsNullOrWhiteSpace(txtJf.Text))
            {
                System.Windows.Forms.MessageBox.Show("Please enter a value for Jf.", "Error Code: FN-15", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else if (cmbFValueCurveFitEquation.SelectedIndex == -1)
            {
                System.Windows.Forms.MessageBox.Show("Please select a F-Factor Equation.", "Error Code: FN-16", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else if (String.IsNullOrWhiteSpace(txtFa.Text))
            {
                System.Windows.Forms.MessageBox.Show("Please enter a value for Fa.", "Error Code: FN-17", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else if (String.IsNullOrWhiteSpace(txtFb.Text))
            {
                System.Windows.Forms.MessageBox.Show("Please enter a value for Fb.", "Error Code: FN-18", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else if (String.IsNullOrWhiteSpace(txtFc.Text))
            {
                System.Windows.Forms.MessageBox.Show("Please enter a value for Fc.", "Error Code: FN-19", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else if (String.IsNullOrWhiteSpace(txtFd.Text))
            {
                System.Windows.Forms.MessageBox.Show("Please enter a value for Fd.", "Error Code: FN-20", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else if (String.IsNullOrWhiteSpace(txtFe.Text))
            {
                System.Windows.Forms.MessageBox.Show("Please enter a value for Fe.", "Error Code: FN-21", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else if (String.IsNullOrWhiteSpace(txtFf.Text))
            {
                System.Windows.Forms.MessageBox.Show("Please enter a value for Ff.", "Error Code: FN-22", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else
            {
                // These numeric checks are also the same as in Add, FN-23 to FN-38 in the same
                // order, and each closes the connection before returning.
                try { double NumCheck1 = Convert.ToDouble(txtFinHeight.Text); }
                catch (System.FormatException) { System.Windows.Forms.MessageBox.Show("Please enter a numerical value for the Fin Height.", "Error Code: FN-23", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); connection.Close(); return; }

                try { double NumCheck2 = Convert.ToDouble(txtFinLength.Text); }
                catch (System.FormatException) { System.Windows.Forms.MessageBox.Show("Please enter a numerical value for the Fin Length.", "Error Code: FN-24", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); connection.Close(); return; }

                try { double NumCheck3 = Convert.ToDouble(txtFinPitch.Text); }
                catch (System.FormatException) { System.Windows.Forms.MessageBox.Show("Please enter a numerical value for the Fin Pitch.", "Error Code: FN-25", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); connection.Close(); return; }

                try { double NumCheck4 = Convert.ToDouble(txtFinThickness.Text); }
                catch (System.FormatException) { System.Windows.Forms.MessageBox.Show("Please enter a numerical value for the Fin Thickness.", "Error Code: FN-26", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); connection.Close(); return; }

                try { double NumCheck5 = Convert.ToDouble(txtJa.Text); }
                catch (System.FormatException) { System.Windows.Forms.MessageBox.Show("Please enter a numerical value for Ja.", "Error Code: FN-27", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); connection.Close(); return; }

                try { double NumCheck6 = Convert.ToDouble(txtJb.Text); }
                catch (System.FormatException) { System.Windows.Forms.MessageBox.Show("Please enter a numerical value for Jb.", "Error Code: FN-28", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); connection.Close(); return; }

                try { double NumCheck7 = Convert.ToDouble(txtJc.Text); }
                catch (System.FormatException) { System.Windows.Forms.MessageBox.Show("Please enter a numerical value for Jc.", "Error Code: FN-29", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); connection.Close(); return; }

                try { double NumCheck8 = Convert.ToDouble(txtJd.Text); }
                catch (System.FormatException) { System.Windows.Forms.MessageBox.Show("Please enter a numerical value for Jd.", "Error Code: FN-30", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); connection.Close(); return; }

                try { double NumCheck9 = Convert.ToDouble(txtJe.Text); }
                catch (System.FormatException) { System.Windows.Forms.MessageBox.Show("Please enter a numerical value for Je.", "Error Code: FN-31", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); connection.Close(); return; }

                try { double NumCheck10 = Convert.ToDouble(txtJf.Text); }
                catch (System.FormatException) { System.Windows.Forms.MessageBox.Show("Please enter a numerical value for Jf.", "Error Code: FN-32", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); connection.Close(); return; }

                try { double NumCheck11 = Convert.ToDouble(txtFa.Text); }
                catch (System.FormatException) { System.Windows.Forms.MessageBox.Show("Please enter a numerical value for Fa.", "Error Code: FN-33", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); connection.Close(); return; }

                try { double NumCheck12 = Convert.ToDouble(txtFb.Text); }
                catch (System.FormatException) { System.Windows.Forms.MessageBox.Show("Please enter a numerical value for Fb.", "Error Code: FN-34", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); connection.Close(); return; }

                try { double NumCheck13 = Convert.ToDouble(txtFc.Text); }
                catch (System.FormatException) { System.Windows.Forms.MessageBox.Show("Please enter a numerical value for Fc.", "Error Code: FN-35", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); connection.Close(); return; }

                try { double NumCheck14 = Convert.ToDouble(txtFd.Text); }
                catch (System.FormatException) { System.Windows.Forms.MessageBox.Show("Please enter a numerical value for Fd.", "Error Code: FN-36", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); connection.Close(); return; }

                try { double NumCheck15 = Convert.ToDouble(txtFe.Text); }
                catch (System.FormatException) { System.Windows.Forms.MessageBox.Show("Please enter a numerical value for Fe.", "Error Code: FN-37", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); connection.Close(); return; }

                try { double NumCheck16 = Convert.ToDouble(txtFf.Text); }
                catch (System.FormatException) { System.Windows.Forms.MessageBox.Show("Please enter a numerical value for Ff.", "Error Code: FN-38", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); connection.Close(); return; }


                // A new name that another fin already has is refused, as in Add.
                SqlCeCommand CheckCommand = new SqlCeCommand("SELECT * FROM [Fin] where Fin = @Fin AND Fin <> @UpdatedFin", connection);
                // For example, editing "F-100" and keeping its name gives Fin = "F-100" AND Fin <>
                // "F-100", which no row satisfies, so the result is 0 and the save goes ahead.
                // Typing "F-200" while a fin "F-200" exists returns that row, and FN-39 stops the
                // edit.
                CheckCommand.Parameters.AddWithValue("@Fin", txtFin.Text);
                CheckCommand.Parameters.AddWithValue("@UpdatedFin", cmbFin.Text);
                // The same null-to-zero rule as in Add applies: a null result converts to 0 and
                // lets the edit continue.
                if (Convert.ToInt32(CheckCommand.ExecuteScalar()) != 0)
                {
                    // At this point neither Fin nor Core has been written, so refusing leaves both
                    // tables unchanged.
                    System.Windows.Forms.MessageBox.Show("Fin name already exists in Library.", "Error Code: FN-39", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    connection.Close();
                    return;
                }

                // This writes every field, including the name, back to the row selected in cmbFin.
                // Coefficients hidden by the equation handlers go in as "0".
                SqlCeCommand comm = new SqlCeCommand("UPDATE [Fin] SET Fin = @Fin, FinMaterial = @FinMaterial, FinType = @FinType, FinHeight = @FinHeight, FinLength = @FinLength, FinPitch = @FinPitch, FinThickness = @FinThickness, JValueCurveFitEquation = @JValueCurveFitEquation, Ja = @Ja, Jb = @Jb, Jc = @Jc, Jd = @Jd, Je = @Je, Jf = @Jf, FValueCurveFitEquation = @FValueCurveFitEquation, Fa = @Fa, Fb = @Fb, Fc = @Fc, Fd = @Fd, Fe = @Fe, Ff = @Ff WHERE Fin = @UpdatedFin", connection);

                // The row is found by the name shown in cmbFin, which is the name before editing.
                // txtFin may hold a new name that replaces it. Because cmbFin is a DropDownList,
                // its Text is the selected item's text.
                comm.Parameters.AddWithValue("@UpdatedFin", cmbFin.Text);
                // The new name, which may equal the old one. When they are the same, the UPDATE
                // rewrites the other columns and leaves the name as it was.
                comm.Parameters.AddWithValue("@Fin", txtFin.Text);
                comm.Parameters.AddWithValue("@FinMaterial", cmbFinMaterial.SelectedItem);
                comm.Parameters.AddWithValue("@FinType", cmbFinType.SelectedItem);
                comm.Parameters.AddWithValue("@FinHeight", txtFinHeight.Text);
                comm.Parameters.AddWithValue("@FinLength", txtFinLength.Text);
                comm.Parameters.AddWithValue("@FinPitch", txtFinPitch.Text);
                comm.Parameters.AddWithValue("@FinThickness", txtFinThickness.Text);
                comm.Parameters.AddWithValue("@JValueCurveFitEquation", cmbJValueCurveFitEquation.SelectedItem);
                comm.Parameters.AddWithValue("@Ja", txtJa.Text);
                comm.Parameters.AddWithValue("@Jb", txtJb.Text);
                comm.Parameters.AddWithValue("@Jc", txtJc.Text);
                comm.Parameters.AddWithValue("@Jd", txtJd.Text);
                comm.Parameters.AddWithValue("@Je", txtJe.Text);
                comm.Parameters.AddWithValue("@Jf", txtJf.Text);
                comm.Parameters.AddWithValue("@FValueCurveFitEquation", cmbFValueCurveFitEquation.SelectedItem);
                comm.Parameters.AddWithValue("@Fa", txtFa.Text);
                comm.Parameters.AddWithValue("@Fb", txtFb.Text);
                comm.Parameters.AddWithValue("@Fc", txtFc.Text);
                comm.Parameters.AddWithValue("@Fd", txtFd.Text);
                comm.Parameters.AddWithValue("@Fe", txtFe.Text);
                comm.Parameters.AddWithValue("@Ff", txtFf.Text);
                // Every Fin row whose name equals the old one receives the new values.
                comm.ExecuteNonQuery();


                // This renames the fin in every Core row that used the old name. cmbFin.Text still
                // holds the name from before the edit, because the fin list is only cleared
                // further down. This step must therefore run before cmbFin.Items.Clear, or the old
                // name is gone. Example: renaming "F-100" to "F-200" turns every Core row with Fin
                // = "F-100" into Fin = "F-200".
                SqlCeCommand comm5 = new SqlCeCommand("UPDATE [Core] SET Fin = @Fin WHERE Fin = @UpdatedFin", connection);

                comm5.Parameters.AddWithValue("@UpdatedFin", cmbFin.Text);
                // The same pair of names as in the Fin UPDATE. When the name is unchanged, this
                // sets Core's Fin to the value it already had.
                comm5.Parameters.AddWithValue("@Fin", txtFin.Text);
                comm5.ExecuteNonQuery();

                // The form reset runs only after both UPDATEs, since they read cmbFin.Text and
                // txtFin.Text.
                txtFin.Text = "";
                cmbFinType.SelectedIndex = -1;
                txtFinHeight.Text = "";
                txtFinLength.Text = "";
                txtFinPitch.Text = "";
                txtFinThickness.Text = "";
                // Moving the J equation to -1 raises its handler, which shows all six J boxes
                // again for the next entry.
                cmbJValueCurveFitEquation.SelectedIndex = -1;
                txtJa.Text = "";
                txtJb.Text = "";
                txtJc.Text = "";
                txtJd.Text = "";
                txtJe.Text = "";
                txtJf.Text = "";
                // The F equation reset likewise restores all six F boxes before they are blanked.
                cmbFValueCurveFitEquation.SelectedIndex = -1;
                txtFa.Text = "";
                txtFb.Text = "";
                txtFc.Text = "";
                txtFd.Text = "";
                txtFe.Text = "";
                txtFf.Text = "";
                
                // Reloading the material list also clears the material selection of the edited
                // fin.
                cmbFinMaterial.Items.Clear();
                // The material list is reloaded from Material, the same way as in Add.
                SqlCeCommand comm1 = new SqlCeCommand("SELECT * FROM [Material]", connection);
                SqlCeDataAdapter da1 = new SqlCeDataAdapter();
                da1.SelectCommand = comm1;
                DataTable dt1 = new DataTable();
                da1.Fill(dt1);

                SqlCeDataReader reader1 = comm1.ExecuteReader();
                while (reader1.Read())
                {
                    cmbFinMaterial.Items.Add(reader1[1].ToString());
                }

                // The list is rebuilt only after both UPDATEs, because clearing it earlier would
                // lose the old name they match on. It shows the new name and ends with nothing
                // selected.
                cmbFin.Items.Clear();
                // After the rebuild the renamed fin appears under its new name, and no entry is
                // selected.
                SqlCeCommand comm2 = new SqlCeCommand("SELECT * FROM [Fin]", connection);
                SqlCeDataAdapter da2 = new SqlCeDataAdapter();
                da2.SelectCommand = comm2;
                DataTable dt2 = new DataTable();
                da2.Fill(dt2);

                SqlCeDataReader reader2 = comm2.ExecuteReader();
                while (reader2.Read())
                {
                    cmbFin.Items.Add(reader2[1].ToString());
                }

                // The confirmation follows both UPDATEs and both reloads.
                System.Windows.Forms.MessageBox.Show("Fin has been edited in the Library.", "Confirmation", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            // Reached after a failed blank check or after a completed edit. The other failures
            // close the connection themselves.
            connection.Close();
        }

        /// <summary>
        /// Removes the selected fin after a Yes/No prompt, blanks the fin name in Core rows that
        /// used it, and resets the form. The connection is opened before the prompt and stays open
        /// while the dialog waits.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));

            SqlCeConnection connection = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
            connection.Open();

            if (cmbFin.SelectedIndex == -1)
            {
                // FN-41 leaves both tables and the form as they were.
                System.Windows.Forms.MessageBox.Show("Please select a Fin to delete.", "Error Code: FN-41", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else
            {
                // Deletion requires a Yes. Choosing No leaves the Fin and Core tables unchanged.
                System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show("Are you sure you want to delete the Fin from the Library?", "Confirmation", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                // A YesNo box offers only Yes and No. Yes deletes; the No branch closes the
                // connection and returns.
                if (result == DialogResult.Yes)
                {

                    // This removes every Fin row with the selected name.
                    SqlCeCommand comm = new SqlCeCommand("DELETE FROM [Fin] WHERE Fin = @Fin", connection);
                    // The name comes from the selected item, so whatever is in txtFin, even if
                    // edited, plays no part in which rows are deleted.
                    comm.Parameters.AddWithValue("@Fin", cmbFin.SelectedItem.ToString());
                    // The Fin row is removed first, then Core is updated. Both statements use the
                    // name of the fin selected in cmbFin.
                    comm.ExecuteNonQuery();

                    // Cores that used the deleted fin are kept, with their Fin set to an empty
                    // string rather than NULL. cmbFin.Text still carries the deleted name here,
                    // because the list is only reloaded afterwards.
                    SqlCeCommand comm5 = new SqlCeCommand("UPDATE [Core] SET Fin = @Fin WHERE Fin = @UpdatedFin", connection);

                    comm5.Parameters.AddWithValue("@UpdatedFin", cmbFin.Text);
                    // Cores keep their row but lose the fin reference. Loading such a core
                    // elsewhere gets an empty fin name.
                    comm5.Parameters.AddWithValue("@Fin", "");
                    // For example, deleting "F-100" changes each Core row with Fin = "F-100" to
                    // Fin = "" and leaves Core rows for other fins untouched.
                    comm5.ExecuteNonQuery();

                    // This reset follows the same steps as Add and Edit, so the form ends up empty
                    // with nothing selected.
                    txtFin.Text = "";
                    cmbFinType.SelectedIndex = -1;
                    txtFinHeight.Text = "";
                    txtFinLength.Text = "";
                    txtFinPitch.Text = "";
                    txtFinThickness.Text = "";
                    // Setting the J equation to -1 raises its handler and shows all six J boxes
                    // again.
                    cmbJValueCurveFitEquation.SelectedIndex = -1;
                    txtJa.Text = "";
                    txtJb.Text = "";
                    txtJc.Text = "";
                    txtJd.Text = "";
                    txtJe.Text = "";
                    txtJf.Text = "";
                    // The F group is reset the same way as the J group.
                    cmbFValueCurveFitEquation.SelectedIndex = -1;
                    txtFa.Text = "";
                    txtFb.Text = "";
                    txtFc.Text = "";
                    txtFd.Text = "";
                    txtFe.Text = "";
                    txtFf.Text = "";
                    
                    // Refilling the material list also drops its selection, completing the form
                    // reset.
                    cmbFinMaterial.Items.Clear();
                    // The material list is reloaded from Material, the same way as after Add and
                    // Edit.
                    SqlCeCommand comm1 = new SqlCeCommand("SELECT * FROM [Material]", connection);
                    SqlCeDataAdapter da1 = new SqlCeDataAdapter();
                    da1.SelectCommand = comm1;
                    DataTable dt1 = new DataTable();
                    da1.Fill(dt1);

                    SqlCeDataReader reader1 = comm1.ExecuteReader();
                    while (reader1.Read())
                    {
                        cmbFinMaterial.Items.Add(reader1[1].ToString());
                    }

                    // The deleted name no longer appears after this rebuild, and nothing is left
                    // selected.
                    cmbFin.Items.Clear();
                    // The fin list is rebuilt from Fin, so the deleted name no longer appears.
                    SqlCeCommand comm2 = new SqlCeCommand("SELECT * FROM [Fin]", connection);
                    SqlCeDataAdapter da2 = new SqlCeDataAdapter();
                    da2.SelectCommand = comm2;
                    DataTable dt2 = new DataTable();
                    da2.Fill(dt2);

                    SqlCeDataReader reader2 = comm2.ExecuteReader();
                    while (reader2.Read())
                    {
                        cmbFin.Items.Add(reader2[1].ToString());
                    }

                    // This is shown only after the delete, the Core update and both reloads.
                    System.Windows.Forms.MessageBox.Show("Fin has been deleted from the Library.", "Confirmation", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
                else if (result == DialogResult.No)
                {
                    // No leaves the fields and the selection as they were, so the same fin can
                    // still be edited or deleted.
                    connection.Close();
                    return;
                }
            }
            // Reached after FN-41 or after a completed delete. The No branch has already closed
            // the connection and returned.
            connection.Close();
        }
    }
}
