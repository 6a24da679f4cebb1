/*
 * Maintains a library of cores in a SQL Server Compact database, where each core row holds a name,
 * a fin and a tube chosen from the Fin and Tube tables, a tube-row count, a depth and J and F
 * correction factors. On load the form fills its three drop-down lists from those tables, and
 * picking a core copies its stored row into the edit fields. Add, Edit and Delete write the fields
 * back, then clear them and reload all three lists. Every handler opens its own connection from
 * the CS connection string and closes it on each normal exit, so no database state is kept between
 * events. Settings.Default.Core is reset to 0 when the form loads and set to 1 after a completed
 * add, edit or delete.
 */
using System;
using System.Configuration;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using Ixbeto.Properties;

namespace Ixbeto
{
    public partial class frmCore : Form
    {
        /// <summary>
        /// Creates the form. InitializeComponent builds every control and hooks up the Load,
        /// SelectedIndexChanged and button Click handlers, so none of the handlers below can run
        /// before it.
        /// </summary>
        public frmCore()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the Core, Fin and Tube drop-down lists once, when the form first loads, using a
        /// single connection for all three queries.
        /// </summary>
        private void frmCore_Load(object sender, EventArgs e)
        {
            // Points the |DataDirectory| substitution at the user's roaming application-data
            // folder. It must be set before the connection opens, so that a |DataDirectory| token
            // in the CS connection string resolves to that folder. Every handler that touches the
            // database repeats this step first.
            AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));

            SqlCeConnection conn;
            conn = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
            conn.Open();
            // Each core's display name is taken from the second column (index 1) of its row, so
            // the table's column order matters here. The combo is Sorted, so names appear
            // alphabetically rather than in table order, and items are always found by name, never
            // by index.
            SqlCeCommand cmd = new SqlCeCommand("SELECT * FROM [Core]", conn);
            SqlCeDataAdapter da = new SqlCeDataAdapter();
            da.SelectCommand = cmd;
            DataTable dt = new DataTable();
            da.Fill(dt);
            SqlCeDataReader dr;
            dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                cmbCore.Items.Add(dr[1].ToString());
            }

            // Fin names come from the Fin table's second column. These strings are what a stored
            // core's fin is matched against when it is shown, and what Add and Edit store in the
            // core's Fin column.
            SqlCeCommand cmd2 = new SqlCeCommand("SELECT * FROM [Fin]", conn);
            SqlCeDataAdapter da2 = new SqlCeDataAdapter();
            da2.SelectCommand = cmd2;
            DataTable dt2 = new DataTable();
            da2.Fill(dt2);
            SqlCeDataReader dr2;
            dr2 = cmd2.ExecuteReader();
            while (dr2.Read())
            {
                cmbFin.Items.Add(dr2[1].ToString());
            }

            // Tube names are loaded the same way from the Tube table's second column, and they
            // serve the same matching and storing roles for the Tube column.
            SqlCeCommand cmd3 = new SqlCeCommand("SELECT * FROM [Tube]", conn);
            SqlCeDataAdapter da3 = new SqlCeDataAdapter();
            da3.SelectCommand = cmd3;
            DataTable dt3 = new DataTable();
            da3.Fill(dt3);
            SqlCeDataReader dr3;
            dr3 = cmd3.ExecuteReader();
            while (dr3.Read())
            {
                cmbTube.Items.Add(dr3[1].ToString());
            }

            // Closes the connection only after all three lists are filled, because the three
            // commands share it. Running a command on a closed connection would throw.
            conn.Close();

            // Resets the saved Core flag to 0 each time the form opens. Within this form a 1 is
            // written only after an add, edit or delete has completed, and Save persists the value
            // to the user settings.
            Settings.Default.Core = 0;
            Settings.Default.Save();
        }

        /// <summary>
        /// Copies the chosen core's stored row into the edit fields whenever the selection in
        /// cmbCore changes, so Edit and Delete act on what the user sees.
        /// </summary>
        private void cmbCore_SelectedIndexChanged(object sender, EventArgs e)
        {
            AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));

            SqlCeConnection conn;
            conn = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
            conn.Open();
            // Looks up rows by the displayed name and uses only the first row returned. Values are
            // read by position: index 1 is the name, 2 the fin, 3 the tube, 4 the tube rows, 5 the
            // depth, 6 J and 7 F. Reordering the table's columns would put values into the wrong
            // fields.
            SqlCeCommand cmd = new SqlCeCommand("SELECT * FROM [Core] WHERE Core = @Core", conn);
            var UpdatedCore = cmbCore.SelectedItem.ToString();
            cmd.Parameters.Add(new SqlCeParameter("Core", UpdatedCore));
            SqlCeDataAdapter da = new SqlCeDataAdapter();
            da.SelectCommand = cmd;
            DataTable dt = new DataTable();
            da.Fill(dt);
            // Puts the name into the editable box, so Edit can rename the core while cmbCore still
            // holds the old name.
            txtCore.Text = dt.Rows[0].ItemArray[1].ToString();
            // A blank or whitespace fin clears the selection (index -1). Otherwise the stored text
            // is selected by matching it against the Fin names loaded at start-up. For example, a
            // stored "" leaves no fin selected, and Edit then stops at CR-03 until one is picked.
            if (string.IsNullOrWhiteSpace(dt.Rows[0].ItemArray[2].ToString()))
            {
                cmbFin.SelectedIndex = -1;
            }
            else
            {
                cmbFin.SelectedItem = dt.Rows[0].ItemArray[2].ToString();
            }
            // The tube follows the same rule. A blank stored tube leaves no selection, which makes
            // Edit stop at CR-04.
            if (string.IsNullOrWhiteSpace(dt.Rows[0].ItemArray[3].ToString()))
            {
                cmbTube.SelectedIndex = -1;
            }
            else
            {
                cmbTube.SelectedItem = dt.Rows[0].ItemArray[3].ToString();
            }
            // Numeric columns are shown as their stored values' text, unchanged, so Edit writes
            // back exactly what appears here unless the user alters it.
            txtNumberOfTubeRows.Text = dt.Rows[0].ItemArray[4].ToString();
            txtCoreDepth.Text = dt.Rows[0].ItemArray[5].ToString();
            txtJCorrectionFactor.Text = dt.Rows[0].ItemArray[6].ToString();
            txtFCorrectionFactor.Text = dt.Rows[0].ItemArray[7].ToString();
            conn.Close();
        }

        /// <summary>
        /// Adds a new core from the fields after a fixed chain of checks. The first failing check
        /// shows its own error code, and nothing is written to the database.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
            SqlCeConnection conn;
            conn = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
            // The connection is opened before any validation. Checks that fail in the nested
            // if/else fall through to the Close at the end, while the numeric and duplicate checks
            // return early and close it themselves.
            conn.Open();

            // Holds each parsed value only for the length of its check. The database receives the
            // text boxes' text, not these numbers.
            double number;

            // Adding requires that no existing core is selected, so new input is not mixed up with
            // a loaded core. After a completed add, edit or delete the list is reloaded with
            // nothing selected, which meets this rule.
            if (cmbCore.SelectedIndex != -1)
            {
                MessageBox.Show("Please ensure a Core is not already selected whilst adding a new Core to the Library.", "Error Code: CR-01", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Whitespace-only names count as empty, so "   " gives CR-02.
                if (String.IsNullOrWhiteSpace(txtCore.Text))
                {
                    MessageBox.Show("Please enter a name for the Core.", "Error Code: CR-02", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    if (cmbFin.SelectedIndex == -1)
                    {
                        MessageBox.Show("Please select a Fin.", "Error Code: CR-03", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        if (cmbTube.SelectedIndex == -1)
                        {
                            MessageBox.Show("Please select a Tube.", "Error Code: CR-04", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            // This check and the next three catch only empty input. Whether the
                            // text is numeric is tested further down, so "abc" passes here and is
                            // then caught with CR-09 to CR-12.
                            if (String.IsNullOrWhiteSpace(txtNumberOfTubeRows.Text))
                            {
                                MessageBox.Show("Please enter a value for the Number of Tube Rows.", "Error Code: CR-05", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                if (String.IsNullOrWhiteSpace(txtCoreDepth.Text))
                                {
                                    MessageBox.Show("Please enter a value for the Core Depth.", "Error Code: CR-06", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                else
                                {
                                    if (String.IsNullOrWhiteSpace(txtJCorrectionFactor.Text))
                                    {
                                        MessageBox.Show("Please enter a value for the J Correction Factor.", "Error Code: CR-07", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                    else
                                    {
                                        if (String.IsNullOrWhiteSpace(txtFCorrectionFactor.Text))
                                        {
                                            MessageBox.Show("Please enter a value for the F Correction Factor.", "Error Code: CR-08", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        }
                                        else
                                        {
                                            //Check that input for Number of Tube Rows, CoreDepth, JCorrectionFactor and FCorrectionFactor is numerical
                                            try
                                            {
                                                // The parsed value is only a check and is thrown
                                                // away; the text itself is what gets stored. Tube
                                                // rows must be a whole number that fits a 16-bit
                                                // integer. Example: "3" passes, while "3.5" or
                                                // "three" raises FormatException and "40000"
                                                // OverflowException, and both show CR-09.
                                                number = Convert.ToInt16(txtNumberOfTubeRows.Text);
                                            }
                                            catch (Exception ex) when (ex is FormatException || ex is OverflowException)
                                            {
                                                MessageBox.Show("Please enter a numerical value for the Number of Tube Rows.", "Error Code: CR-09", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                conn.Close();
                                                return;
                                            }
                                            try
                                            {
                                                number = Convert.ToDouble(txtCoreDepth.Text);
                                            }
                                            catch (FormatException)
                                            {
                                                MessageBox.Show("Please enter a numerical value for the Core Depth.", "Error Code: CR-10", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                conn.Close();
                                                return;
                                            }
                                            try
                                            {
                                                number = Convert.ToDouble(txtJCorrectionFactor.Text);
                                            }
                                            catch (FormatException)
                                            {
                                                MessageBox.Show("Please enter a numerical value for the J Correction Factor.", "Error Code: CR-11", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                conn.Close();
                                                return;
                                            }
                                            try
                                            {
                                                number = Convert.ToDouble(txtFCorrectionFactor.Text);
                                            }
                                            catch (FormatException)
                                            {
                                                MessageBox.Show("Please enter a numerical value for the F Correction Factor.", "Error Code: CR-12", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                conn.Close();
                                                return;
                                            }

                                            //Check if core entered already exists in Core table
                                            SqlCeCommand cmd = new SqlCeCommand("SELECT * FROM [Core] where Core = @Core", conn);
                                            cmd.Parameters.AddWithValue("@Core", txtCore.Text);
                                            // ExecuteScalar gives the first column of the first
                                            // row that has this name, or null when no row has it.
                                            // Convert.ToInt32 turns null into 0, so 0 is taken to
                                            // mean the name is free. For example, adding "A" when
                                            // "A" exists returns a value from A's row and leads to
                                            // CR-13.
                                            int Core = Convert.ToInt32(cmd.ExecuteScalar());

                                            if (Core == 0)
                                            {
                                                // Stores the text of the numeric boxes rather than
                                                // the parsed values, plus the names of the selected
                                                // fin and tube. SQL Server Compact matches the
                                                // parameters by name.
                                                SqlCeCommand addcmd = new SqlCeCommand("INSERT INTO [Core](Core, Fin, Tube, NumberOfTubeRows, CoreDepth, JCorrectionFactor, FCorrectionFactor) VALUES(@Core, @Fin, @Tube, @NumberOfTubeRows, @CoreDepth, @JCorrectionFactor, @FCorrectionFactor)", conn);
                                                addcmd.Parameters.AddWithValue("@Core", txtCore.Text);
                                                addcmd.Parameters.AddWithValue("@Fin", cmbFin.SelectedItem);
                                                addcmd.Parameters.AddWithValue("@Tube", cmbTube.SelectedItem);
                                                addcmd.Parameters.AddWithValue("@NumberOfTubeRows", txtNumberOfTubeRows.Text);
                                                addcmd.Parameters.AddWithValue("@CoreDepth", txtCoreDepth.Text);
                                                addcmd.Parameters.AddWithValue("@JCorrectionFactor", txtJCorrectionFactor.Text);
                                                addcmd.Parameters.AddWithValue("@FCorrectionFactor", txtFCorrectionFactor.Text);
                                                addcmd.ExecuteNonQuery();
                                                // Empties the fields ready for the next entry. The
                                                // fin and tube selections are dropped when their
                                                // lists are cleared below.
                                                txtCore.Text = "";
                                                txtNumberOfTubeRows.Text = "";
                                                txtCoreDepth.Text = "";
                                                txtJCorrectionFactor.Text = "";
                                                txtFCorrectionFactor.Text = "";

                                                // Clearing the items also drops the current
                                                // selection, so cmbCore ends with nothing selected,
                                                // as the next Add requires. The reload places the
                                                // new name in its sorted position.
                                                cmbCore.Items.Clear();
                                                SqlCeCommand cmd2 = new SqlCeCommand("SELECT * FROM [Core]", conn);
                                                SqlCeDataAdapter da2 = new SqlCeDataAdapter();
                                                da2.SelectCommand = cmd2;
                                                DataTable dt2 = new DataTable();
                                                da2.Fill(dt2);
                                                SqlCeDataReader dr2;
                                                dr2 = cmd2.ExecuteReader();
                                                while (dr2.Read())
                                                {
                                                    cmbCore.Items.Add(dr2[1].ToString());
                                                }

                                                // Reloads the Fin and Tube lists as well. Clearing
                                                // them leaves no fin or tube selected, in step with
                                                // the emptied text boxes.
                                                cmbFin.Items.Clear();
                                                SqlCeCommand cmd3 = new SqlCeCommand("SELECT * FROM [Fin]", conn);
                                                SqlCeDataAdapter da3 = new SqlCeDataAdapter();
                                                da3.SelectCommand = cmd3;
                                                DataTable dt3 = new DataTable();
                                                da3.Fill(dt3);
                                                SqlCeDataReader dr3;
                                                dr3 = cmd3.ExecuteReader();
                                                while (dr3.Read())
                                                {
                                                    cmbFin.Items.Add(dr3[1].ToString());
                                                }

                                                cmbTube.Items.Clear();
                                                SqlCeCommand cmd4 = new SqlCeCommand("SELECT * FROM [Tube]", conn);
                                                SqlCeDataAdapter da4 = new SqlCeDataAdapter();
                                                da4.SelectCommand = cmd4;
                                                DataTable dt4 = new DataTable();
                                                da4.Fill(dt4);
                                                SqlCeDataReader dr4;
                                                dr4 = cmd4.ExecuteReader();
                                                while (dr4.Read())
                                                {
                                                    cmbTube.Items.Add(dr4[1].ToString());
                                                }

                                                MessageBox.Show("Core has been added to the Library.", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            }
                                            else
                                            {
                                                // The name is already taken, so nothing is inserted.
                                                // The flag below is not set because this branch
                                                // returns first.
                                                MessageBox.Show("Core name already exists in Library.", "Error Code: CR-13", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                conn.Close();
                                                return;
                                            }
                                            // Reached only after the insert has run, because the
                                            // duplicate branch returns first. It marks that the
                                            // library changed.
                                            Settings.Default.Core = 1;
                                            Settings.Default.Save();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Closes the connection on every path that did not return early, including each failed
            // emptiness or selection check.
            conn.Close();
        }

        /// <summary>
        /// Saves the fields over the core selected in cmbCore. It uses the same checks and error
        /// codes as Add except the first, which here requires a selection (CR-14).
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
            SqlCeConnection conn;
            conn = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
            conn.Open();

            double number;

            // Edit needs a selection because the old name comes from cmbCore, while txtCore holds
            // the name to save, which may be new.
            if (cmbCore.SelectedIndex == -1)
            {
                MessageBox.Show("Please select a Core to edit.", "Error Code: CR-14", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                if (String.IsNullOrWhiteSpace(txtCore.Text))
                {
                    MessageBox.Show("Please enter a name for the Core.", "Error Code: CR-02", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    if (cmbFin.SelectedIndex == -1)
                    {
                        MessageBox.Show("Please select a Fin.", "Error Code: CR-03", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        if (cmbTube.SelectedIndex == -1)
                        {
                            MessageBox.Show("Please select a Tube.", "Error Code: CR-04", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            if (String.IsNullOrWhiteSpace(txtNumberOfTubeRows.Text))
                            {
                                MessageBox.Show("Please enter a value for the Number of Tube Rows.", "Error Code: CR-05", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                if (String.IsNullOrWhiteSpace(txtCoreDepth.Text))
                                {
                                    MessageBox.Show("Please enter a value for the Core Depth.", "Error Code: CR-06", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                else
                                {
                                    if (String.IsNullOrWhiteSpace(txtJCorrectionFactor.Text))
                                    {
                                        MessageBox.Show("Please enter a value for the J Correction Factor.", "Error Code: CR-07", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                    else
                                    {
                                        if (String.IsNullOrWhiteSpace(txtFCorrectionFactor.Text))
                                        {
                                            MessageBox.Show("Please enter a value for the F Correction Factor.", "Error Code: CR-08", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        }
                                        else
                                        {
                                            //Check that input for Number of Tube Rows, CoreDepth, JCorrectionFactor and FCorrectionFactor is numerical
                                            try
                                            {
                                                // Applies the same whole-number, 16-bit range check
                                                // as in Add, with the same CR-09 outcome.
                                                number = Convert.ToInt16(txtNumberOfTubeRows.Text);
                                            }
                                            catch (Exception ex) when (ex is FormatException || ex is OverflowException)
                                            {
                                                MessageBox.Show("Please enter a numerical value for the Number of Tube Rows.", "Error Code: CR-09", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                conn.Close();
                                                return;
                                            }
                                            try
                                            {
                                                number = Convert.ToDouble(txtCoreDepth.Text);
                                            }
                                            catch (FormatException)
                                            {
                                                MessageBox.Show("Please enter a numerical value for the Core Depth.", "Error Code: CR-10", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                conn.Close();
                                                return;
                                            }
                                            try
                                            {
                                                number = Convert.ToDouble(txtJCorrectionFactor.Text);
                                            }
                                            catch (FormatException)
                                            {
                                                MessageBox.Show("Please enter a numerical value for the J Correction Factor.", "Error Code: CR-11", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                conn.Close();
                                                return;
                                            }
                                            try
                                            {
                                                number = Convert.ToDouble(txtFCorrectionFactor.Text);
                                            }
                                            catch (FormatException)
                                            {
                                                MessageBox.Show("Please enter a numerical value for the F Correction Factor.", "Error Code: CR-12", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                conn.Close();
                                                return;
                                            }

                                            // A new name that another core already has is refused, as in Add.
                                            SqlCeCommand cmd = new SqlCeCommand("SELECT * FROM [Core] where Core = @Core AND Core <> @UpdatedCore", conn);
                                            cmd.Parameters.AddWithValue("@Core", txtCore.Text);
                                            // In a DropDownList combo, Text is the selected item's
                                            // text, which is the core's name before editing.
                                            cmd.Parameters.AddWithValue("@UpdatedCore", cmbCore.Text);
                                            if (Convert.ToInt32(cmd.ExecuteScalar()) != 0)
                                            {
                                                MessageBox.Show("Core name already exists in Library.", "Error Code: CR-13", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                conn.Close();
                                                return;
                                            }

                                            // The WHERE clause matches the old name, so every row
                                            // with that name is rewritten, including its name
                                            // column. Parameters are matched by name, so adding
                                            // @UpdatedCore first does not change the result.
                                            SqlCeCommand editcmd = new SqlCeCommand("UPDATE [Core] SET Core = @Core, Fin = @Fin, Tube = @Tube, NumberOfTubeRows = @NumberOfTubeRows, CoreDepth = @CoreDepth, JCorrectionFactor = @JCorrectionFactor, FCorrectionFactor = @FCorrectionFactor WHERE Core = @UpdatedCore", conn);
                                            editcmd.Parameters.AddWithValue("@UpdatedCore", cmbCore.Text);
                                            editcmd.Parameters.AddWithValue("@Core", txtCore.Text);
                                            editcmd.Parameters.AddWithValue("@Fin", cmbFin.SelectedItem);
                                            editcmd.Parameters.AddWithValue("@Tube", cmbTube.SelectedItem);
                                            editcmd.Parameters.AddWithValue("@NumberOfTubeRows", txtNumberOfTubeRows.Text);
                                            editcmd.Parameters.AddWithValue("@CoreDepth", txtCoreDepth.Text);
                                            editcmd.Parameters.AddWithValue("@JCorrectionFactor", txtJCorrectionFactor.Text);
                                            editcmd.Parameters.AddWithValue("@FCorrectionFactor", txtFCorrectionFactor.Text);
                                            editcmd.ExecuteNonQuery();
                                            txtCore.Text = "";
                                            txtNumberOfTubeRows.Text = "";
                                            txtCoreDepth.Text = "";
                                            txtJCorrectionFactor.Text = "";
                                            txtFCorrectionFactor.Text = "";

                                            // As in Add, clearing the list drops the selection, so
                                            // the form ends with no core selected and the edited
                                            // name appears in its sorted position.
                                            cmbCore.Items.Clear();
                                            SqlCeCommand cmd2 = new SqlCeCommand("SELECT * FROM [Core]", conn);
                                            SqlCeDataAdapter da2 = new SqlCeDataAdapter();
                                            da2.SelectCommand = cmd2;
                                            DataTable dt2 = new DataTable();
                                            da2.Fill(dt2);
                                            SqlCeDataReader dr2;
                                            dr2 = cmd2.ExecuteReader();
                                            while (dr2.Read())
                                            {
                                                cmbCore.Items.Add(dr2[1].ToString());
                                            }

                                            cmbFin.Items.Clear();
                                            SqlCeCommand cmd3 = new SqlCeCommand("SELECT * FROM [Fin]", conn);
                                            SqlCeDataAdapter da3 = new SqlCeDataAdapter();
                                            da3.SelectCommand = cmd3;
                                            DataTable dt3 = new DataTable();
                                            da3.Fill(dt3);
                                            SqlCeDataReader dr3;
                                            dr3 = cmd3.ExecuteReader();
                                            while (dr3.Read())
                                            {
                                                cmbFin.Items.Add(dr3[1].ToString());
                                            }

                                            cmbTube.Items.Clear();
                                            SqlCeCommand cmd4 = new SqlCeCommand("SELECT * FROM [Tube]", conn);
                                            SqlCeDataAdapter da4 = new SqlCeDataAdapter();
                                            da4.SelectCommand = cmd4;
                                            DataTable dt4 = new DataTable();
                                            da4.Fill(dt4);
                                            SqlCeDataReader dr4;
                                            dr4 = cmd4.ExecuteReader();
                                            while (dr4.Read())
                                            {
                                                cmbTube.Items.Add(dr4[1].ToString());
                                            }

                                            MessageBox.Show("Core has been edited in the Library.", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Information);

                                            // Reached only after the update has run. It marks that
                                            // the library changed.
                                            Settings.Default.Core = 1;
                                            Settings.Default.Save();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            conn.Close();
        }

        /// <summary>
        /// Deletes the selected core after a Yes/No confirmation, then clears the fields and
        /// reloads all three lists.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
            SqlCeConnection conn;
            conn = new SqlCeConnection(ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
            conn.Open();

            if (cmbCore.SelectedIndex == -1)
            {
                MessageBox.Show("Please select a Core to delete.", "Error Code: CR-15", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // A YesNo box returns only Yes or No. The No branch returns, so the code after the
                // if/else runs only when Yes was chosen.
                DialogResult dialogResult = MessageBox.Show("Are you sure you want to delete the Core from the Library?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    SqlCeCommand dltcmd = new SqlCeCommand("DELETE FROM [Core] WHERE Core = @Core", conn);
                    // Removes every row whose name equals the selected item's text.
                    dltcmd.Parameters.AddWithValue("@Core", cmbCore.SelectedItem.ToString());
                    dltcmd.ExecuteNonQuery();
                    txtCore.Text = "";
                    txtNumberOfTubeRows.Text = "";
                    txtCoreDepth.Text = "";
                    txtJCorrectionFactor.Text = "";
                    txtFCorrectionFactor.Text = "";

                    // Reloading leaves no core selected, so the form is ready for Add straight
                    // away.
                    cmbCore.Items.Clear();
                    SqlCeCommand cmd2 = new SqlCeCommand("SELECT * FROM [Core]", conn);
                    SqlCeDataAdapter da2 = new SqlCeDataAdapter();
                    da2.SelectCommand = cmd2;
                    DataTable dt2 = new DataTable();
                    da2.Fill(dt2);
                    SqlCeDataReader dr2;
                    dr2 = cmd2.ExecuteReader();
                    while (dr2.Read())
                    {
                        cmbCore.Items.Add(dr2[1].ToString());
                    }

                    cmbFin.Items.Clear();
                    SqlCeCommand cmd3 = new SqlCeCommand("SELECT * FROM [Fin]", conn);
                    SqlCeDataAdapter da3 = new SqlCeDataAdapter();
                    da3.SelectCommand = cmd3;
                    DataTable dt3 = new DataTable();
                    da3.Fill(dt3);
                    SqlCeDataReader dr3;
                    dr3 = cmd3.ExecuteReader();
                    while (dr3.Read())
                    {
                        cmbFin.Items.Add(dr3[1].ToString());
                    }

                    cmbTube.Items.Clear();
                    SqlCeCommand cmd4 = new SqlCeCommand("SELECT * FROM [Tube]", conn);
                    SqlCeDataAdapter da4 = new SqlCeDataAdapter();
                    da4.SelectCommand = cmd4;
                    DataTable dt4 = new DataTable();
                    da4.Fill(dt4);
                    SqlCeDataReader dr4;
                    dr4 = cmd4.ExecuteReader();
                    while (dr4.Read())
                    {
                        cmbTube.Items.Add(dr4[1].ToString());
                    }

                    MessageBox.Show("Core has been deleted from the Library.", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (dialogResult == DialogResult.No)
                {
                    // Answering No closes the connection and returns, so nothing is deleted and
                    // the saved flag keeps its value.
                    conn.Close();
                    return;
                }

                // Reached only after a confirmed delete. It marks that the library changed.
                Settings.Default.Core = 1;
                Settings.Default.Save();
            }
            conn.Close();
        }

        /// <summary>
        /// Closes the form. The designer's Dispose then releases the components container.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
