/*
 * Runs the whole radiator calculation behind the Calculate button in one handler, starting with a
 * check of the licence row in the local SQL Server Compact database. It then reads every input on
 * the Data Input Panel and normalises it to base units, and loads the core, fin, tube and material
 * records from the library tables into one Radiator object. From there it sweeps cooling-air
 * velocity upward from 0.1, running 50 property-and-performance passes at each step, and stores
 * each step's outputs in the shared Results arrays. Those arrays are optionally interpolated at a
 * user operating point, then converted to the saved Metric or Imperial display units and written
 * to the geometry, performance and operating-point grids. Any failed check shows a coded message
 * box and stops the run, either by returning or because every later step sits inside that check's
 * else branch.
 */
using System;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ixbeto
{
	public partial class Home : Form
	{
		/// <summary>
		/// Click handler for the Calculate button. It ignores sender and e and reads everything
		/// from form controls, the settings object and the database. It returns nothing: its
		/// results appear only in dgvGeometryData, dgvData and dgvOperatingPointData, and in the
		/// static Results arrays that it overwrites. All of the work, including 150 velocity steps
		/// of 50 passes each, runs on the UI thread inside this one call.
		/// </summary>
		private void btnCalculate_Click(object sender, System.EventArgs e)
		{
			// Points |DataDirectory| in the "CS" connection string at the user's roaming AppData
			// folder, so the licence table and the library are read from there.
			AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
			// The "CS" connection string is read from the application configuration. Its
			// |DataDirectory| token resolves to the value set just above, so SetData must run
			// before the connection is created. Each later library query repeats this pair of
			// steps and opens a fresh connection.
			System.Data.SqlServerCe.SqlCeConnection cn = new System.Data.SqlServerCe.SqlCeConnection(System.Configuration.ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
			// The licence connection stays open through the mode checks because the trial and
			// temporary branches reuse cn for their last-used-date UPDATE.
			cn.Open();
			// SELECT * returns columns in table order, so the ItemArray indexes 7, 8 and 9 used
			// below depend on the LicenceKey column layout. Adding or reordering columns in that
			// table shifts what those indexes read.
			System.Data.SqlServerCe.SqlCeCommand cm1 = new System.Data.SqlServerCe.SqlCeCommand("SELECT * FROM [LicenceKey]", cn);
			System.Data.SqlServerCe.SqlCeDataAdapter da1 = new System.Data.SqlServerCe.SqlCeDataAdapter();
			da1.SelectCommand = cm1;
			DataTable dt1 = new DataTable();
			// dt1 holds the whole table, but only row 0 is consulted. If the table has no rows,
			// Rows[0] throws before any licence message is shown.
			da1.Fill(dt1);
			// Column 9 of the single LicenceKey row picks the licence mode: "YES" is a trial, "NO"
			// is a temporary key, and an empty value means registration was never completed. Only
			// the first row is read.
			if (dt1.Rows[0].ItemArray[9].ToString() == "YES")
			{
				//Trial
				var ED = Convert.ToDateTime(dt1.Rows[0].ItemArray[7]);
				// A trial runs for 30 days from the date in column 7. For example, a start date of
				// the 1st gives an end date of the 31st, and DL.Days is the number of whole days
				// from today to that end date.
				var TED = ED.AddDays(30);
				// DateTime.Today has no time part, so every comparison below is against midnight
				// of the current date. The values read from columns 7 and 8 keep whatever time
				// part they were stored with.
				DateTime Today = DateTime.Today;
				// DL is a TimeSpan, and only its whole Days are shown on the label. Once the end
				// date has passed it is negative, but the expired branch shows no day count.
				var DL = TED - Today;
				// Convert.ToDateTime throws on DBNull or on text it cannot parse, so a trial row
				// must carry both a start date and a last-used date before this branch can
				// succeed.
				var LUD = Convert.ToDateTime(dt1.Rows[0].ItemArray[8]);
				// Column 8 is the last date the tool was used. A today earlier than that means the
				// system clock was set back, so the calculation is refused.
				if (Today < LUD)
				{
					lbltrial.Visible = true;
					lbltrial.Text = "Trial Mode:  Error Code RL-11";
					// The message box is modal, so the return below runs only after the user
					// closes it. The label already shows the error code while the dialog is open.
					MessageBox.Show("Please check the date settings on the computer and make sure the current date is correct.", "Error Code: RL-11", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					// Returning here skips both the last-used update and the whole calculation. A
					// clock set back therefore keeps the tool blocked until the current date
					// catches up with the stored last-used date.
					return;
				}
				else
				{
					// Both bounds are inclusive, so the tool still runs on the end date itself.
					if (Today >= LUD & Today <= TED)
					{
						// The label is made visible on every trial outcome, so it reflects the
						// current state even if an earlier click left it hidden.
						lbltrial.Visible = true;
						// For example, a start date ten days ago puts TED twenty days ahead, and
						// the label reads 20 Days Left. On the end date itself it reads 0 Days
						// Left, and the calculation still runs.
						lbltrial.Text = "Trial Mode:  " + DL.Days + " Days Left";
						// Saves today as the last-used date, so a later run can detect the clock
						// being set back.
						System.Data.SqlServerCe.SqlCeCommand cm = new System.Data.SqlServerCe.SqlCeCommand("UPDATE [LicenceKey] SET LastUsedDate = @LastUsedDate WHERE LicenceKeyName = @UpdatedLicenceKeyName", cn);
						cm.Parameters.AddWithValue("@UpdatedLicenceKeyName", "LicenceKeyName");
						cm.Parameters.AddWithValue("@LastUsedDate", Today);
						// This branch runs only when Today is on or after the stored last-used
						// date, so the stored date can only stay the same or move forward.
						cm.ExecuteNonQuery();
					}
					else
					{
						// Reaching this test means Today is on or after LUD but outside the
						// window. The only case left is Today later than TED, so this condition
						// always holds here.
						if (Today > TED)
						{
							lbltrial.Visible = true;
							// Expired is shown without a day count, because DL would be negative
							// at this point.
							lbltrial.Text = "Trial Mode:  Expired";
							MessageBox.Show("Trial period has expired. Please purchase a licence.", "Error Code: RL-09", MessageBoxButtons.OK, MessageBoxIcon.Hand);
							// Returning skips the last-used update, so an expired trial leaves the
							// stored date at the last day the tool ran.
							return;
						}
					}
				}
			}
			else
			{
				// A temporary key takes the same path as the trial, with a 60-day window and no
				// days-left label.
				if (dt1.Rows[0].ItemArray[9].ToString() == "NO")
				{
					// Temporary
					lbltrial.Visible = false;
					// The temporary path reads the same columns 7 and 8 as the trial path, so both
					// modes share one start-date and last-used-date layout in the LicenceKey row.
					var ED = Convert.ToDateTime(dt1.Rows[0].ItemArray[7]);
					// Temporary keys run for 60 days from the date in column 7.
					var TED = ED.AddDays(60);
					DateTime Today = DateTime.Today;
					var DL = TED - Today;
					var LUD = Convert.ToDateTime(dt1.Rows[0].ItemArray[8]);
					// As in the trial path, a current date earlier than the stored last-used date
					// blocks the run. The label is not changed, because lbltrial was just hidden.
					if (Today < LUD)
					{
						MessageBox.Show("Please check the date settings on the computer and make sure the current date is correct.", "Error Code: RL-11", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}
					else
					{
						// Both ends of the 60-day window are inclusive, as in the trial branch. A
						// start date sixty days ago still passes today, and one sixty-one days ago
						// does not.
						if (Today >= LUD & Today <= TED)
						{
							System.Data.SqlServerCe.SqlCeCommand cm = new System.Data.SqlServerCe.SqlCeCommand("UPDATE [LicenceKey] SET LastUsedDate = @LastUsedDate WHERE LicenceKeyName = @UpdatedLicenceKeyName", cn);
							cm.Parameters.AddWithValue("@UpdatedLicenceKeyName", "LicenceKeyName");
							cm.Parameters.AddWithValue("@LastUsedDate", Today);
							// Only the last-used date is written. The start date in column 7 is
							// never changed here, so the 60-day window stays anchored to the
							// stored start date.
							cm.ExecuteNonQuery();
						}
						else
						{
							// As in the trial branch, this test always holds when it is reached,
							// because Today is already known to be on or after LUD and is not
							// inside the window.
							if (Today > TED)
							{
								// Returning here leaves the stored last-used date unchanged. No
								// label is shown, since lbltrial was hidden at the start of this
								// branch.
								MessageBox.Show("Temporary Licence Key has expired. Please contact Dalbevik Limited to purchase a Licence Key.", "Error Code: RL-10", MessageBoxButtons.OK, MessageBoxIcon.Hand);
								return;
							}
						}
					}
				}
				else
				{
					// An empty mode column stops here. Any mode value other than "YES", "NO" or
					// empty passes through to the calculation.
					if (dt1.Rows[0].ItemArray[9].ToString() == "")
					{
						// This check comes before any input is read, so an unregistered copy never
						// reaches the library queries or the sweep.
						MessageBox.Show("Please complete Registration and Licencing.", "Error Code: RL-08", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}
				}
			}
			// The licence connection closes here only on the paths that did not return.
			cn.Close();
			// Data Input Panel
			Radiator.Radiator RadiatorObj = new Radiator.Radiator();
			// One AirProperties and one CoolantProperties object serve every pass of every
			// velocity step. Their inputs are reassigned before each property call, so values
			// reach the next pass only through fields on RadiatorObj.
			AirProperties.AirProperties AirPropertiesObj = new AirProperties.AirProperties();
			CoolantProperties.CoolantProperties CoolantPropertiesObj = new CoolantProperties.CoolantProperties();
			// UnitsObj is used only after the sweep. It turns the base-unit results into the saved
			// display units and rounds them to the configured decimal places.
			Units.Units UnitsObj = new Units.Units();
			// i is the write index into the Results arrays. The sweep increments it once per
			// velocity step, so after the sweep it equals the number of steps stored.
			int i = 0;
			// A missing value does not return, but every later step sits in the else branch, so
			// nothing else runs.
			if (string.IsNullOrWhiteSpace(txtCoreHeight.Text))
			{
				// Like the other empty-field checks that only show a message, this one relies on
				// the enclosing if/else. The rest of the handler lives in the else branch, so no
				// result grid is touched and no query runs.
				MessageBox.Show("Please enter a value for the Core Height.", "Error Code: PR-06", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			else
			{
				try
				{
					RadiatorObj.CoreHeight = Convert.ToDouble(txtCoreHeight.Text);
				}
				catch (FormatException ex)
				{
					MessageBox.Show("Please enter a numerical value for the Core Height.", "Error Code: PR-07", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					// A non-numeric entry returns at once. Nothing computed so far is kept, and no
					// grid is changed.
					return;
				}
				// Lengths are normalised to metres. Index 0 is already metres, and the other
				// entries scale mm, cm, dm, in, ft and yd. For example, 500 entered as index 1
				// becomes 0.5 m.
				if (cmbCoreHeightUnit.SelectedIndex == 0)
				{
					// Any index outside 0 to 6, including -1 when nothing is selected, also leaves
					// the value unchanged, so it is treated as metres.
					RadiatorObj.CoreHeight = RadiatorObj.CoreHeight;
				}
				else if (cmbCoreHeightUnit.SelectedIndex == 1)
				{
					RadiatorObj.CoreHeight = RadiatorObj.CoreHeight * 1e-03;
				}
				else if (cmbCoreHeightUnit.SelectedIndex == 2)
				{
					RadiatorObj.CoreHeight = RadiatorObj.CoreHeight * 0.01;
				}
				else if (cmbCoreHeightUnit.SelectedIndex == 3)
				{
					RadiatorObj.CoreHeight = RadiatorObj.CoreHeight * 0.1;
				}
				else if (cmbCoreHeightUnit.SelectedIndex == 4)
				{
					// For example, 20 entered at index 4 becomes 20 × 0.0254 = 0.508 m.
					RadiatorObj.CoreHeight = RadiatorObj.CoreHeight * 0.0254;
				}
				else if (cmbCoreHeightUnit.SelectedIndex == 5)
				{
					RadiatorObj.CoreHeight = RadiatorObj.CoreHeight * 0.3048;
				}
				else if (cmbCoreHeightUnit.SelectedIndex == 6)
				{
					RadiatorObj.CoreHeight = RadiatorObj.CoreHeight * 0.9144;
				}

				// The entered width is kept in EnteredCoreWidth, which is separate from
				// CalculatedCoreWidth. The geometry step derives CalculatedCoreWidth later, and
				// that is the width shown in the geometry grid.
				if (string.IsNullOrWhiteSpace(txtCoreWidth.Text))
				{
					MessageBox.Show("Please enter a value for the Core Width.", "Error Code: PR-08", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				else
				{
					try
					{
						RadiatorObj.EnteredCoreWidth = Convert.ToDouble(txtCoreWidth.Text);
					}
					catch (FormatException ex)
					{
						MessageBox.Show("Please enter a numerical value for the Core Width.", "Error Code: PR-09", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}
					// The width list uses the same indexes and factors as the height list, so 12
					// entered at index 5 becomes 12 × 0.3048 = 3.6576 m.
					if (cmbCoreWidthUnit.SelectedIndex == 0)
					{
						RadiatorObj.EnteredCoreWidth = RadiatorObj.EnteredCoreWidth;
					}
					else if (cmbCoreWidthUnit.SelectedIndex == 1)
					{
						RadiatorObj.EnteredCoreWidth = RadiatorObj.EnteredCoreWidth * 1e-03;
					}
					else if (cmbCoreWidthUnit.SelectedIndex == 2)
					{
						RadiatorObj.EnteredCoreWidth = RadiatorObj.EnteredCoreWidth * 0.01;
					}
					else if (cmbCoreWidthUnit.SelectedIndex == 3)
					{
						RadiatorObj.EnteredCoreWidth = RadiatorObj.EnteredCoreWidth * 0.1;
					}
					else if (cmbCoreWidthUnit.SelectedIndex == 4)
					{
						RadiatorObj.EnteredCoreWidth = RadiatorObj.EnteredCoreWidth * 0.0254;
					}
					else if (cmbCoreWidthUnit.SelectedIndex == 5)
					{
						RadiatorObj.EnteredCoreWidth = RadiatorObj.EnteredCoreWidth * 0.3048;
					}
					else if (cmbCoreWidthUnit.SelectedIndex == 6)
					{
						RadiatorObj.EnteredCoreWidth = RadiatorObj.EnteredCoreWidth * 0.9144;
					}

					// The pass count is index + 1 (1 to 5). With no selection, the Radiator's own
					// default is kept.
					if (cmbNumberOfPasses.SelectedIndex == 0)
					{
						RadiatorObj.NumberOfPasses = 1;
					}
					else if (cmbNumberOfPasses.SelectedIndex == 1)
					{
						RadiatorObj.NumberOfPasses = 2;
					}
					else if (cmbNumberOfPasses.SelectedIndex == 2)
					{
						RadiatorObj.NumberOfPasses = 3;
					}
					else if (cmbNumberOfPasses.SelectedIndex == 3)
					{
						RadiatorObj.NumberOfPasses = 4;
					}
					else if (cmbNumberOfPasses.SelectedIndex == 4)
					{
						RadiatorObj.NumberOfPasses = 5;
					}

					// SelectedIndex is -1 when nothing is chosen, so SelectedItem below is only
					// read once a core is picked.
					if (cmbCore.SelectedIndex == -1)
					{
						// No return follows this message. The library lookups and everything after
						// them are in the else branch, so nothing else runs on this click.
						MessageBox.Show("Please select a Core.", "Error Code: PR-10", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
					else
					{
						// The selected item's text is the key for the Core lookup, so the list
						// must show the exact values stored in the Core column of the library.
						RadiatorObj.Core = cmbCore.SelectedItem.ToString();
						// Core
						AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
						System.Data.SqlServerCe.SqlCeConnection cnCore = new System.Data.SqlServerCe.SqlCeConnection(System.Configuration.ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
						cnCore.Open();
						// SELECT * fixes the Core column layout used below: 2 is the fin name, 3
						// the tube name, 4 the tube-row count, 5 the depth, and 6 and 7 the J and
						// F correction factors.
						System.Data.SqlServerCe.SqlCeCommand cm = new System.Data.SqlServerCe.SqlCeCommand("SELECT * FROM [Core] WHERE Core = @Core", cnCore);
						cm.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("Core", RadiatorObj.Core));
						System.Data.SqlServerCe.SqlCeDataAdapter da = new System.Data.SqlServerCe.SqlCeDataAdapter();
						da.SelectCommand = cm;
						DataTable dt = new DataTable();
						// cnCore is already open, so Fill leaves it open until one of the Close
						// calls on the branches below.
						da.Fill(dt);
						// Rows[0] assumes the selected core exists in the library. Column 2 names
						// the core's fin, and column 3 names its tube.
						if (string.IsNullOrWhiteSpace(dt.Rows[0].ItemArray[2].ToString()))
						{
							MessageBox.Show("Core data within the Library is incomplete.\n\nPlease select a Fin for the Core.", "Error Code: PR-11", MessageBoxButtons.OK, MessageBoxIcon.Hand);
							// This Close, and the one in the tube check below, end the core lookup
							// on each failure path. No later step runs, because it lives in the
							// else branch.
							cnCore.Close();
						}
						else
						{
							RadiatorObj.Fin = dt.Rows[0].ItemArray[2].ToString();
							if (string.IsNullOrWhiteSpace(dt.Rows[0].ItemArray[3].ToString()))
							{
								MessageBox.Show("Core data within the Library is incomplete.\n\nPlease select a Tube for the Core.", "Error Code: PR-12", MessageBoxButtons.OK, MessageBoxIcon.Hand);
								cnCore.Close();
							}
							else
							{
								// Only a core that names both a fin and a tube reaches the numeric
								// columns read below.
								RadiatorObj.Tube = dt.Rows[0].ItemArray[3].ToString();
								// Core depth is still in library units (mm) at this point. It is
								// scaled to metres with the other library lengths further down.
								RadiatorObj.NumberOfTubeRows = Convert.ToInt16(dt.Rows[0].ItemArray[4]);
								RadiatorObj.CoreDepth = Convert.ToDouble(dt.Rows[0].ItemArray[5]);
								RadiatorObj.JCorrectionFactor = Convert.ToDouble(dt.Rows[0].ItemArray[6]);
								RadiatorObj.FCorrectionFactor = Convert.ToDouble(dt.Rows[0].ItemArray[7]);
								// The core connection is closed only after every Core column
								// needed later has been copied into RadiatorObj.
								cnCore.Close();

								// Fin
								AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
								System.Data.SqlServerCe.SqlCeConnection cnFin = new System.Data.SqlServerCe.SqlCeConnection(System.Configuration.ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
								cnFin.Open();
								System.Data.SqlServerCe.SqlCeCommand cmFin = new System.Data.SqlServerCe.SqlCeCommand("SELECT * FROM [Fin] WHERE Fin = @Fin", cnFin);
								// The fin name comes from column 2 of the core record. Rows[0]
								// below assumes a Fin row with that exact name exists.
								cmFin.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("Fin", RadiatorObj.Fin));
								System.Data.SqlServerCe.SqlCeDataAdapter daFin = new System.Data.SqlServerCe.SqlCeDataAdapter();
								daFin.SelectCommand = cmFin;
								DataTable dtFin = new DataTable();
								// SELECT * fixes the Fin column layout. Column 2 is the material
								// and 3 the type, 4 to 7 are the sizes, 8 and 15 are the two fit
								// names, and 9 to 14 and 16 to 21 are the coefficients.
								daFin.Fill(dtFin);
								// Column 2 of the fin record is its material, which is needed for
								// the density and conductivity lookup that follows.
								if (string.IsNullOrWhiteSpace(dtFin.Rows[0].ItemArray[2].ToString()))
								{
									// Like the earlier library checks, this path ends the handler
									// without a return, because every later step is inside the
									// else branch.
									MessageBox.Show("Fin data within the Library is incomplete.\n\nPlease select a Material for the Fin.", "Error Code: PR-13", MessageBoxButtons.OK, MessageBoxIcon.Hand);
									cnFin.Close();
								}
								else
								{
									RadiatorObj.FinMaterial = dtFin.Rows[0].ItemArray[2].ToString();
									RadiatorObj.FinType = dtFin.Rows[0].ItemArray[3].ToString();
									// Fin height, length, pitch and thickness are stored in
									// millimetres here. They are scaled to metres, together with
									// the tube sizes, once every library record has been read.
									RadiatorObj.FinHeight = Convert.ToDouble(dtFin.Rows[0].ItemArray[4]);
									RadiatorObj.FinLength = Convert.ToDouble(dtFin.Rows[0].ItemArray[5]);
									RadiatorObj.FinPitch = Convert.ToDouble(dtFin.Rows[0].ItemArray[6]);
									RadiatorObj.FinThickness = Convert.ToDouble(dtFin.Rows[0].ItemArray[7]);
									// The J and F curve-fit names are compared later as exact
									// strings, so the text stored in the library must match one of
									// those names character for character.
									RadiatorObj.JValueCurveFitEquation = dtFin.Rows[0].ItemArray[8].ToString();
									RadiatorObj.JA = Convert.ToDouble(dtFin.Rows[0].ItemArray[9]);
									RadiatorObj.JB = Convert.ToDouble(dtFin.Rows[0].ItemArray[10]);
									RadiatorObj.JC = Convert.ToDouble(dtFin.Rows[0].ItemArray[11]);
									RadiatorObj.JD = Convert.ToDouble(dtFin.Rows[0].ItemArray[12]);
									RadiatorObj.JE = Convert.ToDouble(dtFin.Rows[0].ItemArray[13]);
									RadiatorObj.JF = Convert.ToDouble(dtFin.Rows[0].ItemArray[14]);
									// The F curve has its own fit name and its own six
									// coefficients in columns 16 to 21, so the J and F curves may
									// use different fit shapes.
									RadiatorObj.FValueCurveFitEquation = dtFin.Rows[0].ItemArray[15].ToString();
									RadiatorObj.FA = Convert.ToDouble(dtFin.Rows[0].ItemArray[16]);
									RadiatorObj.FB = Convert.ToDouble(dtFin.Rows[0].ItemArray[17]);
									RadiatorObj.FC = Convert.ToDouble(dtFin.Rows[0].ItemArray[18]);
									RadiatorObj.FD = Convert.ToDouble(dtFin.Rows[0].ItemArray[19]);
									RadiatorObj.FE = Convert.ToDouble(dtFin.Rows[0].ItemArray[20]);
									RadiatorObj.FF = Convert.ToDouble(dtFin.Rows[0].ItemArray[21]);
									// The fin connection is closed after the last F coefficient
									// has been copied, before the material lookup opens its own
									// connection.
									cnFin.Close();

									// Material of Fin
									AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
									System.Data.SqlServerCe.SqlCeConnection cnMaterialofFin = new System.Data.SqlServerCe.SqlCeConnection(System.Configuration.ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
									cnMaterialofFin.Open();
									System.Data.SqlServerCe.SqlCeCommand cmMaterialofFin = new System.Data.SqlServerCe.SqlCeCommand("SELECT * FROM [Material] WHERE Material = @Material", cnMaterialofFin);
									// The material name comes from the fin record just read.
									// Rows[0] below assumes a Material row with that exact name
									// exists.
									cmMaterialofFin.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("Material", RadiatorObj.FinMaterial));
									System.Data.SqlServerCe.SqlCeDataAdapter daMaterialofFin = new System.Data.SqlServerCe.SqlCeDataAdapter();
									daMaterialofFin.SelectCommand = cmMaterialofFin;
									DataTable dtMaterialofFin = new DataTable();
									daMaterialofFin.Fill(dtMaterialofFin);
									// Material columns 2 to 4 hold density, thermal conductivity
									// and absolute roughness. Roughness is in mm and is scaled
									// below.
									RadiatorObj.FinDensity = Convert.ToDouble(dtMaterialofFin.Rows[0].ItemArray[2]);
									RadiatorObj.FinThermalConductivity = Convert.ToDouble(dtMaterialofFin.Rows[0].ItemArray[3]);
									RadiatorObj.FinAbsoluteRoughness = Convert.ToDouble(dtMaterialofFin.Rows[0].ItemArray[4]);
									cnMaterialofFin.Close();

									// Tube
									AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
									System.Data.SqlServerCe.SqlCeConnection cnTube = new System.Data.SqlServerCe.SqlCeConnection(System.Configuration.ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
									cnTube.Open();
									System.Data.SqlServerCe.SqlCeCommand cmTube = new System.Data.SqlServerCe.SqlCeCommand("SELECT * FROM [Tube] WHERE Tube = @Tube", cnTube);
									// The tube name comes from column 3 of the core record, and
									// the lookup matches it exactly.
									cmTube.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("Tube", RadiatorObj.Tube));
									System.Data.SqlServerCe.SqlCeDataAdapter daTube = new System.Data.SqlServerCe.SqlCeDataAdapter();
									daTube.SelectCommand = cmTube;
									DataTable dtTube = new DataTable();
									// SELECT * fixes the Tube column layout. Column 2 is the
									// material and 3 the type, 4 to 6 are width, height and
									// thickness, 7 and 8 are the wetted and outer perimeters, and
									// 9 is the cross-sectional area.
									daTube.Fill(dtTube);
									if (string.IsNullOrWhiteSpace(dtTube.Rows[0].ItemArray[2].ToString()))
									{
										MessageBox.Show("Tube data within the Library is incomplete.\n\nPlease select a Material for the Tube.", "Error Code: PR-14", MessageBoxButtons.OK, MessageBoxIcon.Hand);
										cnTube.Close();
									}
									else
									{
										RadiatorObj.TubeMaterial = dtTube.Rows[0].ItemArray[2].ToString();
										RadiatorObj.TubeType = dtTube.Rows[0].ItemArray[3].ToString();
										// Tube width, height, thickness and both perimeters are in
										// millimetres, and the cross-sectional area is in square
										// millimetres. All are scaled to metres below.
										RadiatorObj.TubeWidth = Convert.ToDouble(dtTube.Rows[0].ItemArray[4]);
										RadiatorObj.TubeHeight = Convert.ToDouble(dtTube.Rows[0].ItemArray[5]);
										RadiatorObj.TubeThickness = Convert.ToDouble(dtTube.Rows[0].ItemArray[6]);
										RadiatorObj.TubeWettedPerimeter = Convert.ToDouble(dtTube.Rows[0].ItemArray[7]);
										RadiatorObj.TubeOuterPerimeter = Convert.ToDouble(dtTube.Rows[0].ItemArray[8]);
										RadiatorObj.TubeCrossSectionalArea = Convert.ToDouble(dtTube.Rows[0].ItemArray[9]);
										cnTube.Close();

										// Material of Tube
										AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
										System.Data.SqlServerCe.SqlCeConnection cnMaterialofTube = new System.Data.SqlServerCe.SqlCeConnection(System.Configuration.ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
										cnMaterialofTube.Open();
										System.Data.SqlServerCe.SqlCeCommand cmMaterialofTube = new System.Data.SqlServerCe.SqlCeCommand("SELECT * FROM [Material] WHERE Material = @Material", cnMaterialofTube);
										// Fins and tubes look up the same Material table, so one
										// material row can serve both when they share a material.
										cmMaterialofTube.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("Material", RadiatorObj.TubeMaterial));
										System.Data.SqlServerCe.SqlCeDataAdapter daMaterialofTube = new System.Data.SqlServerCe.SqlCeDataAdapter();
										daMaterialofTube.SelectCommand = cmMaterialofTube;
										DataTable dtMaterialofTube = new DataTable();
										daMaterialofTube.Fill(dtMaterialofTube);
										// The tube's density, conductivity and roughness come from
										// columns 2 to 4 of its Material row, the same columns
										// read for the fin.
										RadiatorObj.TubeDensity = Convert.ToDouble(dtMaterialofTube.Rows[0].ItemArray[2]);
										RadiatorObj.TubeThermalConductivity = Convert.ToDouble(dtMaterialofTube.Rows[0].ItemArray[3]);
										RadiatorObj.TubeAbsoluteRoughness = Convert.ToDouble(dtMaterialofTube.Rows[0].ItemArray[4]);
										cnMaterialofTube.Close();

										// Converting the unit of the parameter
										RadiatorObj.CoreDepth = RadiatorObj.CoreDepth * 1e-03;
										// Each length is multiplied once by 1e-03. For example, a
										// fin pitch of 2.5 mm becomes 0.0025 m, and a core depth
										// of 32 mm becomes 0.032 m.
										RadiatorObj.FinHeight = RadiatorObj.FinHeight * 1e-03;
										RadiatorObj.FinLength = RadiatorObj.FinLength * 1e-03;
										RadiatorObj.FinPitch = RadiatorObj.FinPitch * 1e-03;
										RadiatorObj.FinThickness = RadiatorObj.FinThickness * 1e-03;
										RadiatorObj.FinAbsoluteRoughness = RadiatorObj.FinAbsoluteRoughness * 1e-03;
										RadiatorObj.TubeWidth = RadiatorObj.TubeWidth * 1e-03;
										RadiatorObj.TubeHeight = RadiatorObj.TubeHeight * 1e-03;
										RadiatorObj.TubeThickness = RadiatorObj.TubeThickness * 1e-03;
										RadiatorObj.TubeWettedPerimeter = RadiatorObj.TubeWettedPerimeter * 1e-03;
										RadiatorObj.TubeOuterPerimeter = RadiatorObj.TubeOuterPerimeter * 1e-03;
										// The area factor is the square of the length factor, so
										// 12 mm² becomes 12 × 1e-06 = 0.000012 m².
										RadiatorObj.TubeCrossSectionalArea = RadiatorObj.TubeCrossSectionalArea * 1e-06;
										RadiatorObj.TubeAbsoluteRoughness = RadiatorObj.TubeAbsoluteRoughness * 1e-03;

										// SelectedItem is read with no check for -1, so a coolant
										// fluid must already be selected.
										RadiatorObj.CoolantFluid = cmbCoolantFluid.SelectedItem.ToString();
										// CoolantFluid holds only the item text. The property
										// branch inside the sweep chooses by
										// cmbCoolantFluid.SelectedIndex, so the order of that list
										// decides which property set is used.
										if (string.IsNullOrWhiteSpace(txtCoolantInletTemperature.Text))
										{
											MessageBox.Show("Please enter a value for the Coolant Inlet Temperature.", "Error Code: PR-15", MessageBoxButtons.OK, MessageBoxIcon.Hand);
										}
										else
										{
											try
											{
												RadiatorObj.CoolantInletTemperature = Convert.ToDouble(txtCoolantInletTemperature.Text);
											}
											catch (FormatException ex)
											{
												MessageBox.Show("Please enter a numerical value for the Coolant Inlet Temperature.", "Error Code: PR-16", MessageBoxButtons.OK, MessageBoxIcon.Hand);
												return;
											}
											// Temperatures are normalised to °C. Index 1 converts
											// from °F and index 2 from K. For example, 212 °F
											// gives (212 - 32) * 5 / 9 = 100 °C.
											if (cmbCoolantInletTemperatureUnit.SelectedIndex == 0)
											{
												RadiatorObj.CoolantInletTemperature = RadiatorObj.CoolantInletTemperature;
											}
											else if (cmbCoolantInletTemperatureUnit.SelectedIndex == 1)
											{
												RadiatorObj.CoolantInletTemperature = (RadiatorObj.CoolantInletTemperature - 32) * 5 / 9;
											}
											else if (cmbCoolantInletTemperatureUnit.SelectedIndex == 2)
											{
												// Kelvin input is only shifted, so 373.15 K gives
												// 100 °C.
												RadiatorObj.CoolantInletTemperature = RadiatorObj.CoolantInletTemperature - 273.15;
											}

											// Only one of the two coolant flow inputs is filled,
											// depending on the flow-type selection. The other is
											// derived from inlet density inside the iteration
											// loop.
											if (cmbCoolantFlowRateType.SelectedIndex == 0)
											{
												// Unlike the earlier empty-field checks, this one
												// and the other flow checks return at once.
												if (string.IsNullOrWhiteSpace(txtCoolantFlowRate.Text))
												{
													MessageBox.Show("Please enter a value for the Coolant Volumetric Flow Rate.", "Error Code: PR-17", MessageBoxButtons.OK, MessageBoxIcon.Hand);
													return;
												}
												else
												{
													try
													{
														RadiatorObj.CoolantVolumetricFlowRate = Convert.ToDouble(txtCoolantFlowRate.Text);
													}
													catch (FormatException ex)
													{
														MessageBox.Show("Please enter a numerical value for the Coolant Volumetric Flow Rate.", "Error Code: PR-18", MessageBoxButtons.OK, MessageBoxIcon.Hand);
														return;
													}
													// Volumetric flow is normalised so that index 2 is
													// unchanged. Index 0 is per hour and index 1 is per
													// minute. Indices 3 to 5 are the litre variants (per
													// hour, per minute, per second), and the remaining
													// divisors convert other volume units per unit time.
													// For example, 3600 at index 0 becomes 1.
													if (cmbCoolantVolumetricFlowRateUnit.SelectedIndex == 0)
													{
														RadiatorObj.CoolantVolumetricFlowRate = RadiatorObj.CoolantVolumetricFlowRate / 3600;
													}
													else if (cmbCoolantVolumetricFlowRateUnit.SelectedIndex == 1)
													{
														RadiatorObj.CoolantVolumetricFlowRate = RadiatorObj.CoolantVolumetricFlowRate / 60;
													}
													else if (cmbCoolantVolumetricFlowRateUnit.SelectedIndex == 2)
													{
														RadiatorObj.CoolantVolumetricFlowRate = RadiatorObj.CoolantVolumetricFlowRate;
													}
													else if (cmbCoolantVolumetricFlowRateUnit.SelectedIndex == 3)
													{
														// Index 3 divides by 3,600,000, which is the index-0
														// divisor times 1000. So 3,600,000 entered at index
														// 3 gives the same 1 as 3600 entered at index 0.
														RadiatorObj.CoolantVolumetricFlowRate = RadiatorObj.CoolantVolumetricFlowRate / 3600000;
													}
													else if (cmbCoolantVolumetricFlowRateUnit.SelectedIndex == 4)
													{
														RadiatorObj.CoolantVolumetricFlowRate = RadiatorObj.CoolantVolumetricFlowRate / 60000;
													}
													else if (cmbCoolantVolumetricFlowRateUnit.SelectedIndex == 5)
													{
														RadiatorObj.CoolantVolumetricFlowRate = RadiatorObj.CoolantVolumetricFlowRate / 1000;
													}
													else if (cmbCoolantVolumetricFlowRateUnit.SelectedIndex == 6)
													{
														RadiatorObj.CoolantVolumetricFlowRate = RadiatorObj.CoolantVolumetricFlowRate / 127133;
													}
													else if (cmbCoolantVolumetricFlowRateUnit.SelectedIndex == 7)
													{
														RadiatorObj.CoolantVolumetricFlowRate = RadiatorObj.CoolantVolumetricFlowRate / 2118.88;
													}
													else if (cmbCoolantVolumetricFlowRateUnit.SelectedIndex == 8)
													{
														RadiatorObj.CoolantVolumetricFlowRate = RadiatorObj.CoolantVolumetricFlowRate / 35.3147;
													}
													else if (cmbCoolantVolumetricFlowRateUnit.SelectedIndex == 9)
													{
														RadiatorObj.CoolantVolumetricFlowRate = RadiatorObj.CoolantVolumetricFlowRate / 951018;
													}
													else if (cmbCoolantVolumetricFlowRateUnit.SelectedIndex == 10)
													{
														RadiatorObj.CoolantVolumetricFlowRate = RadiatorObj.CoolantVolumetricFlowRate / 15850.3;
													}
													else if (cmbCoolantVolumetricFlowRateUnit.SelectedIndex == 11)
													{
														RadiatorObj.CoolantVolumetricFlowRate = RadiatorObj.CoolantVolumetricFlowRate / 264.172;
													}
												}
											}

											// This is a separate if, not an else-if. A flow-type
											// index other than 0 or 1 skips both blocks, so
											// neither flow field is set from the text box.
											if (cmbCoolantFlowRateType.SelectedIndex == 1)
											{
												if (string.IsNullOrWhiteSpace(txtCoolantFlowRate.Text))
												{
													MessageBox.Show("Please enter a value for the Coolant Mass Flow Rate.", "Error Code: PR-19", MessageBoxButtons.OK, MessageBoxIcon.Hand);
													return;
												}
												else
												{
													try
													{
														// Mass flow is read from the same text box as
														// volumetric flow. The flow-type selection alone
														// decides which field the value goes into.
														RadiatorObj.CoolantMassFlowRate = Convert.ToDouble(txtCoolantFlowRate.Text);
													}
													catch (FormatException ex)
													{
														MessageBox.Show("Please enter a numerical value for the Coolant Mass Flow Rate.", "Error Code: PR-20", MessageBoxButtons.OK, MessageBoxIcon.Hand);
														return;
													}
													// Mass flow is normalised so that index 2 is
													// unchanged. Indices 0 and 1 are per hour and per
													// minute, and 3 to 5 use pound-based divisors. For
													// example, 2.20462 at index 5 becomes 1.
													if (cmbCoolantMassFlowRateUnit.SelectedIndex == 0)
													{
														RadiatorObj.CoolantMassFlowRate = RadiatorObj.CoolantMassFlowRate / 3600;
													}
													else if (cmbCoolantMassFlowRateUnit.SelectedIndex == 1)
													{
														RadiatorObj.CoolantMassFlowRate = RadiatorObj.CoolantMassFlowRate / 60;
													}
													else if (cmbCoolantMassFlowRateUnit.SelectedIndex == 2)
													{
														RadiatorObj.CoolantMassFlowRate = RadiatorObj.CoolantMassFlowRate;
													}
													else if (cmbCoolantMassFlowRateUnit.SelectedIndex == 3)
													{
														RadiatorObj.CoolantMassFlowRate = RadiatorObj.CoolantMassFlowRate / 7936.63;
													}
													else if (cmbCoolantMassFlowRateUnit.SelectedIndex == 4)
													{
														RadiatorObj.CoolantMassFlowRate = RadiatorObj.CoolantMassFlowRate / 132.277;
													}
													else if (cmbCoolantMassFlowRateUnit.SelectedIndex == 5)
													{
														RadiatorObj.CoolantMassFlowRate = RadiatorObj.CoolantMassFlowRate / 2.20462;
													}

												}
											}

											// Ambient pressure is passed to the air property
											// routines and is also the starting point for the
											// air-off pressure during the sweep.
											if (string.IsNullOrWhiteSpace(txtAmbientPressure.Text))
											{
												MessageBox.Show("Please enter a value for the Ambient Pressure.", "Error Code: PR-21", MessageBoxButtons.OK, MessageBoxIcon.Hand);
											}
											else
											{
												try
												{
													RadiatorObj.AmbientPressure = Convert.ToDouble(txtAmbientPressure.Text);
												}
												catch (FormatException ex)
												{
													MessageBox.Show("Please enter a numerical value for the Ambient Pressure.", "Error Code: PR-22", MessageBoxButtons.OK, MessageBoxIcon.Hand);
													return;
												}
												// Pressure is normalised to Pa. Indices 1 and 3 both
												// scale by 100 because they are two names for the
												// same size of unit. For example, 1013.25 at index 1
												// becomes 101325 Pa.
												if (cmbAmbientPressureUnit.SelectedIndex == 0)
												{
													RadiatorObj.AmbientPressure = RadiatorObj.AmbientPressure;
												}
												else if (cmbAmbientPressureUnit.SelectedIndex == 1)
												{
													RadiatorObj.AmbientPressure = RadiatorObj.AmbientPressure * 100;
												}
												else if (cmbAmbientPressureUnit.SelectedIndex == 2)
												{
													// Index 2 scales by 1000, so 101.325 becomes 101325.
													RadiatorObj.AmbientPressure = RadiatorObj.AmbientPressure * 1000;
												}
												else if (cmbAmbientPressureUnit.SelectedIndex == 3)
												{
													RadiatorObj.AmbientPressure = RadiatorObj.AmbientPressure * 100;
												}
												else if (cmbAmbientPressureUnit.SelectedIndex == 4)
												{
													// Index 4 scales by 100000, so 1.01325 becomes
													// 101325.
													RadiatorObj.AmbientPressure = RadiatorObj.AmbientPressure * 100000;
												}
												else if (cmbAmbientPressureUnit.SelectedIndex == 5)
												{
													RadiatorObj.AmbientPressure = RadiatorObj.AmbientPressure * 6894.76;
												}
												else if (cmbAmbientPressureUnit.SelectedIndex == 6)
												{
													RadiatorObj.AmbientPressure = RadiatorObj.AmbientPressure * 249.089;
												}
												else if (cmbAmbientPressureUnit.SelectedIndex == 7)
												{
													RadiatorObj.AmbientPressure = RadiatorObj.AmbientPressure * 3386.39;
												}
												else if (cmbAmbientPressureUnit.SelectedIndex == 8)
												{
													RadiatorObj.AmbientPressure = RadiatorObj.AmbientPressure * 9.80665;
												}
												else if (cmbAmbientPressureUnit.SelectedIndex == 9)
												{
													RadiatorObj.AmbientPressure = RadiatorObj.AmbientPressure * 133.322;
												}

												if (string.IsNullOrWhiteSpace(txtAirOnTemperature.Text))
												{
													MessageBox.Show("Please enter a value for the Air-On Temperature.", "Error Code: PR-23", MessageBoxButtons.OK, MessageBoxIcon.Hand);
												}
												else
												{
													try
													{
														// Air-on temperature uses the same °C, °F and K
														// conversion as the coolant inlet temperature, so
														// 293.15 K becomes 20 °C.
														RadiatorObj.CoolingAirOnTemperature = Convert.ToDouble(txtAirOnTemperature.Text);
													}
													catch (FormatException ex)
													{
														MessageBox.Show("Please enter a numerical value for the Air-On Temperature.", "Error Code: PR-24", MessageBoxButtons.OK, MessageBoxIcon.Hand);
														return;
													}
													if (cmbAirOnTemperatureUnit.SelectedIndex == 0)
													{
														RadiatorObj.CoolingAirOnTemperature = RadiatorObj.CoolingAirOnTemperature;
													}
													else if (cmbAirOnTemperatureUnit.SelectedIndex == 1)
													{
														RadiatorObj.CoolingAirOnTemperature = (RadiatorObj.CoolingAirOnTemperature - 32) * 5 / 9;
													}
													else if (cmbAirOnTemperatureUnit.SelectedIndex == 2)
													{
														RadiatorObj.CoolingAirOnTemperature = RadiatorObj.CoolingAirOnTemperature - 273.15;
													}

													// The operating-point value is normalised to the
													// same base units the results are stored in, which
													// lets it be compared directly with the Results
													// arrays later. The operating-point type selects
													// which quantity is entered.
													if (cmbOperatingPoint.SelectedIndex == 0)
													{
														// The text box is checked whenever an
														// operating-point type is selected, even when
														// rbOperatingPoint_Yes is not checked, so an empty
														// box still stops the run. With SelectedIndex -1,
														// none of these branches runs and OperatingPoint is
														// not set by this handler.
														if (string.IsNullOrWhiteSpace(txtOperatingPoint.Text))
														{
															MessageBox.Show("Please enter a value for the Operating Point for Cooling Air Velocity.", "Error Code: PR-25", MessageBoxButtons.OK, MessageBoxIcon.Hand);
															return;
														}
														else
														{
															try
															{
																RadiatorObj.OperatingPoint = Convert.ToDouble(txtOperatingPoint.Text);
															}
															catch (FormatException ex)
															{
																MessageBox.Show("Please enter a numerical value for the Operating Point for Cooling Air Velocity.", "Error Code: PR-26", MessageBoxButtons.OK, MessageBoxIcon.Hand);
																return;
															}
															if (cmbOperatingPoint_CoolingAir_Velocity.SelectedIndex == 0)
															{
																// Velocity is normalised so that index 2 is
																// unchanged. Index 0 divides by 3600 (per hour) and
																// index 1 by 60 (per minute). Index 6 divides by 3.6
																// (km/h to m/s). For example, 36 km/h becomes 10.
																RadiatorObj.OperatingPoint = RadiatorObj.OperatingPoint / 3600;
															}
															else if (cmbOperatingPoint_CoolingAir_Velocity.SelectedIndex == 1)
															{
																RadiatorObj.OperatingPoint = RadiatorObj.OperatingPoint / 60;
															}
															else if (cmbOperatingPoint_CoolingAir_Velocity.SelectedIndex == 2)
															{
																RadiatorObj.OperatingPoint = RadiatorObj.OperatingPoint;
															}
															else if (cmbOperatingPoint_CoolingAir_Velocity.SelectedIndex == 3)
															{
																// Indices 3 to 5 and 7 divide by fixed factors for
																// other speed units. As in the other lists, an index
																// outside the list leaves the entered value
																// unchanged.
																RadiatorObj.OperatingPoint = RadiatorObj.OperatingPoint / 11811;
															}
															else if (cmbOperatingPoint_CoolingAir_Velocity.SelectedIndex == 4)
															{
																RadiatorObj.OperatingPoint = RadiatorObj.OperatingPoint / 196.85;
															}
															else if (cmbOperatingPoint_CoolingAir_Velocity.SelectedIndex == 5)
															{
																RadiatorObj.OperatingPoint = RadiatorObj.OperatingPoint / 3.28084;
															}
															else if (cmbOperatingPoint_CoolingAir_Velocity.SelectedIndex == 6)
															{
																RadiatorObj.OperatingPoint = RadiatorObj.OperatingPoint / 3.6;
															}
															else if (cmbOperatingPoint_CoolingAir_Velocity.SelectedIndex == 7)
															{
																RadiatorObj.OperatingPoint = RadiatorObj.OperatingPoint / 2.23694;
															}
														}
													}
													else if (cmbOperatingPoint.SelectedIndex == 1)
													{
														if (string.IsNullOrWhiteSpace(txtOperatingPoint.Text))
														{
															MessageBox.Show("Please enter a value for the Operating Point for Cooling Air Volumetric Flow Rate.", "Error Code: PR-27", MessageBoxButtons.OK, MessageBoxIcon.Hand);
															return;
														}
														else
														{
															try
															{
																RadiatorObj.OperatingPoint = Convert.ToDouble(txtOperatingPoint.Text);
															}
															catch (FormatException ex)
															{
																MessageBox.Show("Please enter a numerical value for the Operating Point for Cooling Air Volumetric Flow Rate.", "Error Code: PR-28", MessageBoxButtons.OK, MessageBoxIcon.Hand);
																return;
															}
															if (cmbOperatingPoint_CoolingAir_VolumetricFlowRate.SelectedIndex == 0)
															{
																// The air volumetric flow list uses the same
																// index-to-divisor table as the coolant volumetric
																// flow list, so the same selection gives the same
																// scaling in both places.
																RadiatorObj.OperatingPoint = RadiatorObj.OperatingPoint / 3600;
															}
															else if (cmbOperatingPoint_CoolingAir_VolumetricFlowRate.SelectedIndex == 1)
															{
																RadiatorObj.OperatingPoint = RadiatorObj.OperatingPoint / 60;
															}
															else if (cmbOperatingPoint_CoolingAir_VolumetricFlowRate.SelectedIndex == 2)
															{
																RadiatorObj.OperatingPoint = RadiatorObj.OperatingPoint;
															}
															else if (cmbOperatingPoint_CoolingAir_VolumetricFlowRate.SelectedIndex == 3)
															{
																RadiatorObj.OperatingPoint = RadiatorObj.OperatingPoint / 3600000;
															}
															else if (cmbOperatingPoint_CoolingAir_VolumetricFlowRate.SelectedIndex == 4)
															{
																RadiatorObj.OperatingPoint = RadiatorObj.OperatingPoint / 60000;
															}
															else if (cmbOperatingPoint_CoolingAir_VolumetricFlowRate.SelectedIndex == 5)
															{
																RadiatorObj.OperatingPoint = RadiatorObj.OperatingPoint / 1000;
															}
															else if (cmbOperatingPoint_CoolingAir_VolumetricFlowRate.SelectedIndex == 6)
															{
																RadiatorObj.OperatingPoint = RadiatorObj.OperatingPoint / 127133;
															}
															else if (cmbOperatingPoint_CoolingAir_VolumetricFlowRate.SelectedIndex == 7)
															{
																RadiatorObj.OperatingPoint = RadiatorObj.OperatingPoint / 2118.88;
															}
															else if (cmbOperatingPoint_CoolingAir_VolumetricFlowRate.SelectedIndex == 8)
															{
																RadiatorObj.OperatingPoint = RadiatorObj.OperatingPoint / 35.3147;
															}
															else if (cmbOperatingPoint_CoolingAir_VolumetricFlowRate.SelectedIndex == 9)
															{
																RadiatorObj.OperatingPoint = RadiatorObj.OperatingPoint / 951018;
															}
															else if (cmbOperatingPoint_CoolingAir_VolumetricFlowRate.SelectedIndex == 10)
															{
																RadiatorObj.OperatingPoint = RadiatorObj.OperatingPoint / 15850.3;
															}
															else if (cmbOperatingPoint_CoolingAir_VolumetricFlowRate.SelectedIndex == 11)
															{
																RadiatorObj.OperatingPoint = RadiatorObj.OperatingPoint / 264.172;
															}
														}
													}
													else if (cmbOperatingPoint.SelectedIndex == 2)
													{
														if (string.IsNullOrWhiteSpace(txtOperatingPoint.Text))
														{
															MessageBox.Show("Please enter a value for the Operating Point for Cooling Air Mass Flow Rate.", "Error Code: PR-29", MessageBoxButtons.OK, MessageBoxIcon.Hand);
															return;
														}
														else
														{
															try
															{
																RadiatorObj.OperatingPoint = Convert.ToDouble(txtOperatingPoint.Text);
															}
															catch (FormatException ex)
															{
																MessageBox.Show("Please enter a numerical value for the Operating Point for Cooling Air Mass Flow Rate.", "Error Code: PR-30", MessageBoxButtons.OK, MessageBoxIcon.Hand);
																return;
															}
															if (cmbOperatingPoint_CoolingAir_MassFlowRate.SelectedIndex == 0)
															{
																// The air mass flow list reuses the coolant mass
																// flow divisors. For example, 3600 at index 0
																// becomes 1, and 2.20462 at index 5 also becomes 1.
																RadiatorObj.OperatingPoint = RadiatorObj.OperatingPoint / 3600;
															}
															else if (cmbOperatingPoint_CoolingAir_MassFlowRate.SelectedIndex == 1)
															{
																RadiatorObj.OperatingPoint = RadiatorObj.OperatingPoint / 60;
															}
															else if (cmbOperatingPoint_CoolingAir_MassFlowRate.SelectedIndex == 2)
															{
																RadiatorObj.OperatingPoint = RadiatorObj.OperatingPoint;
															}
															else if (cmbOperatingPoint_CoolingAir_MassFlowRate.SelectedIndex == 3)
															{
																RadiatorObj.OperatingPoint = RadiatorObj.OperatingPoint / 7936.63;
															}
															else if (cmbOperatingPoint_CoolingAir_MassFlowRate.SelectedIndex == 4)
															{
																RadiatorObj.OperatingPoint = RadiatorObj.OperatingPoint / 132.277;
															}
															else if (cmbOperatingPoint_CoolingAir_MassFlowRate.SelectedIndex == 5)
															{
																RadiatorObj.OperatingPoint = RadiatorObj.OperatingPoint / 2.20462;
															}
														}
													}
													else if (cmbOperatingPoint.SelectedIndex == 3)
													{
														if (string.IsNullOrWhiteSpace(txtOperatingPoint.Text))
														{
															MessageBox.Show("Please enter a value for the Operating Point for Cooling Air Reynolds Number.", "Error Code: PR-31", MessageBoxButtons.OK, MessageBoxIcon.Hand);
															return;
														}
														else
														{
															try
															{
																// A Reynolds number has no unit, so the entered
																// value is used as it is.
																RadiatorObj.OperatingPoint = Convert.ToDouble(txtOperatingPoint.Text);
															}
															catch (FormatException ex)
															{
																MessageBox.Show("Please enter a numerical value for the Operating Point for Cooling Air Reynolds Number.", "Error Code: PR-32", MessageBoxButtons.OK, MessageBoxIcon.Hand);
																return;
															}
														}
													}
													else if (cmbOperatingPoint.SelectedIndex == 4)
													{
														if (string.IsNullOrWhiteSpace(txtOperatingPoint.Text))
														{
															MessageBox.Show("Please enter a value for the Operating Point for Cooling Air Exit Temperature.", "Error Code: PR-33", MessageBoxButtons.OK, MessageBoxIcon.Hand);
															return;
														}
														else
														{
															try
															{
																// Exit temperature uses the °C, °F and K conversion
																// shared with the other temperature inputs, so 104
																// °F becomes 40.
																RadiatorObj.OperatingPoint = Convert.ToDouble(txtOperatingPoint.Text);
															}
															catch (FormatException ex)
															{
																MessageBox.Show("Please enter a numerical value for the Operating Point for Cooling Air Exit Temperature.", "Error Code: PR-34", MessageBoxButtons.OK, MessageBoxIcon.Hand);
																return;
															}
															if (cmbOperatingPoint_CoolingAirOffTemperature.SelectedIndex == 0)
															{
																RadiatorObj.OperatingPoint = RadiatorObj.OperatingPoint;
															}
															else if (cmbOperatingPoint_CoolingAirOffTemperature.SelectedIndex == 1)
															{
																RadiatorObj.OperatingPoint = (RadiatorObj.OperatingPoint - 32) * 5 / 9;
															}
															else if (cmbOperatingPoint_CoolingAirOffTemperature.SelectedIndex == 2)
															{
																RadiatorObj.OperatingPoint = RadiatorObj.OperatingPoint - 273.15;
															}
														}
													}
													else if (cmbOperatingPoint.SelectedIndex == 5)
													{
														if (string.IsNullOrWhiteSpace(txtOperatingPoint.Text))
														{
															MessageBox.Show("Please enter a value for the Operating Point for Cooling Air Pressure Drop.", "Error Code: PR-35", MessageBoxButtons.OK, MessageBoxIcon.Hand);
															return;
														}
														else
														{
															try
															{
																RadiatorObj.OperatingPoint = Convert.ToDouble(txtOperatingPoint.Text);
															}
															catch (FormatException ex)
															{
																MessageBox.Show("Please enter a numerical value for the Operating Point for Cooling Air Pressure Drop.", "Error Code: PR-36", MessageBoxButtons.OK, MessageBoxIcon.Hand);
																return;
															}
															if (cmbOperatingPoint_CoolingAir_PressureDrop.SelectedIndex == 0)
															{
																RadiatorObj.OperatingPoint = RadiatorObj.OperatingPoint;
															}
															else if (cmbOperatingPoint_CoolingAir_PressureDrop.SelectedIndex == 1)
															{
																// The pressure-drop list repeats the
																// ambient-pressure factors index for index,
																// including the two indexes that both multiply by
																// 100.
																RadiatorObj.OperatingPoint = RadiatorObj.OperatingPoint * 100;
															}

															else if (cmbOperatingPoint_CoolingAir_PressureDrop.SelectedIndex == 2)
															{
																RadiatorObj.OperatingPoint = RadiatorObj.OperatingPoint * 1000;
															}
															else if (cmbOperatingPoint_CoolingAir_PressureDrop.SelectedIndex == 3)
															{
																RadiatorObj.OperatingPoint = RadiatorObj.OperatingPoint * 100;
															}
															else if (cmbOperatingPoint_CoolingAir_PressureDrop.SelectedIndex == 4)
															{
																RadiatorObj.OperatingPoint = RadiatorObj.OperatingPoint * 100000;
															}
															else if (cmbOperatingPoint_CoolingAir_PressureDrop.SelectedIndex == 5)
															{
																RadiatorObj.OperatingPoint = RadiatorObj.OperatingPoint * 6894.76;
															}
															else if (cmbOperatingPoint_CoolingAir_PressureDrop.SelectedIndex == 6)
															{
																RadiatorObj.OperatingPoint = RadiatorObj.OperatingPoint * 249.089;
															}
															else if (cmbOperatingPoint_CoolingAir_PressureDrop.SelectedIndex == 7)
															{
																RadiatorObj.OperatingPoint = RadiatorObj.OperatingPoint * 3386.39;
															}
															else if (cmbOperatingPoint_CoolingAir_PressureDrop.SelectedIndex == 8)
															{
																RadiatorObj.OperatingPoint = RadiatorObj.OperatingPoint * 9.80665;
															}
															else if (cmbOperatingPoint_CoolingAir_PressureDrop.SelectedIndex == 9)
															{
																RadiatorObj.OperatingPoint = RadiatorObj.OperatingPoint * 133.322;
															}
														}
													}
													else if (cmbOperatingPoint.SelectedIndex == 6)
													{
														if (string.IsNullOrWhiteSpace(txtOperatingPoint.Text))
														{
															MessageBox.Show("Please enter a value for the Operating Point for Heat Rejection.", "Error Code: PR-37", MessageBoxButtons.OK, MessageBoxIcon.Hand);
															return;
														}
														else
														{
															try
															{
																RadiatorObj.OperatingPoint = Convert.ToDouble(txtOperatingPoint.Text);
															}
															catch (FormatException ex)
															{
																MessageBox.Show("Please enter a numerical value for the Operating Point for Heat Rejection.", "Error Code: PR-38", MessageBoxButtons.OK, MessageBoxIcon.Hand);
																return;
															}
															// Heat rejection is normalised so that index 0 is
															// unchanged and index 1 scales by 1000. The other
															// factors convert other power units. For example,
															// 1000 at index 2 gives 293.071.
															if (cmbOperatingPoint_HeatRejection.SelectedIndex == 0)
															{
																RadiatorObj.OperatingPoint = RadiatorObj.OperatingPoint;
															}
															else if (cmbOperatingPoint_HeatRejection.SelectedIndex == 1)
															{
																RadiatorObj.OperatingPoint = RadiatorObj.OperatingPoint * 1000;
															}
															else if (cmbOperatingPoint_HeatRejection.SelectedIndex == 2)
															{
																RadiatorObj.OperatingPoint = RadiatorObj.OperatingPoint * 0.293071;
															}
															else if (cmbOperatingPoint_HeatRejection.SelectedIndex == 3)
															{
																RadiatorObj.OperatingPoint = RadiatorObj.OperatingPoint * 17.5843;
															}
															else if (cmbOperatingPoint_HeatRejection.SelectedIndex == 4)
															{
																RadiatorObj.OperatingPoint = RadiatorObj.OperatingPoint * 1055.06;
															}
															else if (cmbOperatingPoint_HeatRejection.SelectedIndex == 5)
															{
																RadiatorObj.OperatingPoint = RadiatorObj.OperatingPoint * 745.7;
															}
															else if (cmbOperatingPoint_HeatRejection.SelectedIndex == 6)
															{
																RadiatorObj.OperatingPoint = RadiatorObj.OperatingPoint * 1.16278;
															}
														}
													}
													else if (cmbOperatingPoint.SelectedIndex == 7)
													{
														if (string.IsNullOrWhiteSpace(txtOperatingPoint.Text))
														{
															MessageBox.Show("Please enter a value for the Operating Point for Coolant Outlet Temperature.", "Error Code: PR-39", MessageBoxButtons.OK, MessageBoxIcon.Hand);
															return;
														}
														else
														{
															try
															{
																RadiatorObj.OperatingPoint = Convert.ToDouble(txtOperatingPoint.Text);
															}
															catch (FormatException ex)
															{
																MessageBox.Show("Please enter a numerical value for the Operating Point for Coolant Outlet Temperature.", "Error Code: PR-40", MessageBoxButtons.OK, MessageBoxIcon.Hand);
																return;
															}
															if (cmbOperatingPoint_CoolantOutletTemperature.SelectedIndex == 0)
															{
																RadiatorObj.OperatingPoint = RadiatorObj.OperatingPoint;
															}
															else if (cmbOperatingPoint_CoolantOutletTemperature.SelectedIndex == 1)
															{
																// For example, 176 entered at index 1 becomes (176 −
																// 32) × 5 / 9 = 80.
																RadiatorObj.OperatingPoint = (RadiatorObj.OperatingPoint - 32) * 5 / 9;
															}
															else if (cmbOperatingPoint_CoolantOutletTemperature.SelectedIndex == 2)
															{
																RadiatorObj.OperatingPoint = RadiatorObj.OperatingPoint - 273.15;
															}
														}
													}

													// Geometry depends only on the inputs and the
													// library data, so it is computed once before the
													// velocity sweep.
													RadiatorObj.EffectOfNumberOfPassesOnCoreHeight_();
													RadiatorObj.EffectOfNumberOfPassesOnCoreWidth_();
													// Each geometry result is stored on RadiatorObj
													// before the next call, so methods lower in this
													// list can read values stored above them. New steps
													// must keep that order.
													RadiatorObj.NumberOfTubes = RadiatorObj.NumberOfTubes_();
													RadiatorObj.NumberOfFins = RadiatorObj.NumberOfFins_();
													RadiatorObj.CalculatedCoreWidth = RadiatorObj.CalculatedCoreWidth_();
													RadiatorObj.CoreFrontalArea = RadiatorObj.CoreFrontalArea_();
													// The tube hydraulic diameter and free flow area are
													// stored once here and are fixed for the whole
													// sweep, before any coolant velocity or Reynolds
													// number is computed.
													RadiatorObj.TubeHydraulicDiameter = RadiatorObj.TubeHydraulicDiameter_();
													RadiatorObj.TubeHeatTransferArea = RadiatorObj.TubeHeatTransferArea_();
													RadiatorObj.TubeTotalFreeFlowArea = RadiatorObj.TubeTotalFreeFlowArea_();
													RadiatorObj.CoolantVolume = RadiatorObj.CoolantVolume_();
													RadiatorObj.TubeWallConductionArea = RadiatorObj.TubeWallConductionArea_();
													RadiatorObj.MassOfTubes = RadiatorObj.MassOfTubes_();
													// The fin-side areas and hydraulic diameter are
													// likewise fixed for the whole sweep. Only flow- and
													// temperature-dependent values change inside the
													// loops.
													RadiatorObj.FinTotalFreeFlowArea = RadiatorObj.FinTotalFreeFlowArea_();
													RadiatorObj.FinFreeFlowAreaRatio = RadiatorObj.FinFreeFlowAreaRatio_();
													RadiatorObj.PrimarySurfaceArea = RadiatorObj.PrimarySurfaceArea_();
													RadiatorObj.FinSurfaceArea = RadiatorObj.FinSurfaceArea_();
													RadiatorObj.FinHeatTransferArea = RadiatorObj.FinHeatTransferArea_();
													RadiatorObj.FinHydraulicDiameter = RadiatorObj.FinHydraulicDiameter_();
													RadiatorObj.MassOfFins = RadiatorObj.MassOfFins_();
													// CoreMass_ comes last, after MassOfTubes_ and
													// MassOfFins_ have both been stored.
													RadiatorObj.CoreMass = RadiatorObj.CoreMass_();
													// These are starting guesses: a 10-degree coolant
													// drop, a 20-degree air rise and a 1% air pressure
													// loss. They exist so the mean temperatures and
													// air-off pressure are defined on the first
													// iteration. Later iterations replace them.
													RadiatorObj.CoolantOutletTemperature = RadiatorObj.CoolantInletTemperature - 10;
													// For example, 90 °C coolant in and 25 °C air on
													// start the first pass from 80 °C coolant out and 45
													// °C air off.
													RadiatorObj.CoolingAirOffTemperature = RadiatorObj.CoolingAirOnTemperature + 20;
													// For example, 101325 Pa ambient gives a first
													// air-off pressure of 101325 × 0.99 = 100311.75 Pa.
													RadiatorObj.CoolingAirOffPressure = RadiatorObj.AmbientPressure * 0.99;
													// The sweep starts at 0.1 and steps by 0.1 while the
													// value is not above 15. Each step fills one slot in
													// Results, starting at index 0, and the code after
													// the sweep reads indices 0 to 149.
													double CVel = 0.1;
													// 0.1 has no exact binary form, so each addition
													// carries a small rounding error. The stored
													// velocities are close to, but not always exactly,
													// multiples of 0.1, and the end test compares this
													// accumulated value with 15.
													while (CVel <= 15)
													{
														// k is reset for every velocity step, but nothing
														// else is. The outlet temperatures and air-off
														// pressure left by the previous step's last pass
														// become this step's starting point; only the first
														// step starts from the guesses above.
														int k = 1;
														// This is a fixed-point iteration with exactly 50
														// passes and no convergence test. Properties are
														// evaluated at the previous pass's mean
														// temperatures, and the outlet values computed at
														// the end of the pass feed the next one.
														while (k <= 50)
														{
															// On the very first pass these means rest on the
															// guesses set before the sweep. After that, each one
															// uses the outlet values stored at the end of the
															// previous pass.
															RadiatorObj.CoolantMeanTemperature = RadiatorObj.CoolantMeanTemperature_();
															RadiatorObj.CoolingAirMeanTemperature = RadiatorObj.CoolingAirMeanTemperature_();
															// Only air index 0 has a property branch. For that
															// choice, the five air properties are refreshed on
															// every pass.
															if (cmbCoolingAirFluid.SelectedIndex == 0)
															{
																// The air property routines take kelvin and pascals,
																// while the coolant routines below take °C.
																AirPropertiesObj.AirOnTemperature = RadiatorObj.CoolingAirOnTemperature + 273.15;
																AirPropertiesObj.MeanTemperature = RadiatorObj.CoolingAirMeanTemperature + 273.15;
																// Ambient pressure, not the air-off pressure updated
																// at the end of each pass, is what the property
																// routines receive.
																AirPropertiesObj.Pressure = RadiatorObj.AmbientPressure;
																// Each property call follows the three assignments
																// to AirPropertiesObj, so those assignments must
																// stay above the calls.
																RadiatorObj.CoolingAirDensity = AirPropertiesObj.Density();
																RadiatorObj.CoolingAirSpecificHeatCapacity = AirPropertiesObj.SpecificHeatCapacity();
																RadiatorObj.CoolingAirThermalConductivity = AirPropertiesObj.ThermalConductivity();
																RadiatorObj.CoolingAirDynamicViscosity = AirPropertiesObj.DynamicViscosity();
																RadiatorObj.CoolingAirPrandtlNumber = AirPropertiesObj.PrandtlNumber();
															}

															// The coolant index selects water or a 50, 40 or 30
															// glycol mix. Any other index leaves the coolant
															// properties from the previous pass.
															if (cmbCoolantFluid.SelectedIndex == 0)
															{
																// Each coolant branch sets the same two inputs and
																// reads six properties, differing only in the method
																// suffix. A new coolant needs a new branch here and
																// a matching item at the same index in
																// cmbCoolantFluid.
																CoolantPropertiesObj.InletTemperature = RadiatorObj.CoolantInletTemperature;
																CoolantPropertiesObj.MeanTemperature = RadiatorObj.CoolantMeanTemperature;
																// Inlet density is evaluated at the inlet
																// temperature, while the other five properties use
																// the mean coolant temperature set on the line
																// above.
																RadiatorObj.CoolantInletDensity = CoolantPropertiesObj.InletDensity_Water();
																RadiatorObj.CoolantDensity = CoolantPropertiesObj.Density_Water();
																RadiatorObj.CoolantSpecificHeatCapacity = CoolantPropertiesObj.SpecificHeatCapacity_Water();
																RadiatorObj.CoolantDynamicViscosity = CoolantPropertiesObj.DynamicViscosity_Water();
																RadiatorObj.CoolantThermalConductivity = CoolantPropertiesObj.ThermalConductivity_Water();
																RadiatorObj.CoolantPrandtlNumber = CoolantPropertiesObj.PrandtlNumber_Water();
															}
															else if (cmbCoolantFluid.SelectedIndex == 1)
															{
																CoolantPropertiesObj.InletTemperature = RadiatorObj.CoolantInletTemperature;
																CoolantPropertiesObj.MeanTemperature = RadiatorObj.CoolantMeanTemperature;
																RadiatorObj.CoolantInletDensity = CoolantPropertiesObj.InletDensity_50Glycol();
																RadiatorObj.CoolantDensity = CoolantPropertiesObj.Density_50Glycol();
																RadiatorObj.CoolantSpecificHeatCapacity = CoolantPropertiesObj.SpecificHeatCapacity_50Glycol();
																RadiatorObj.CoolantDynamicViscosity = CoolantPropertiesObj.DynamicViscosity_50Glycol();
																RadiatorObj.CoolantThermalConductivity = CoolantPropertiesObj.ThermalConductivity_50Glycol();
																RadiatorObj.CoolantPrandtlNumber = CoolantPropertiesObj.PrandtlNumber_50Glycol();
															}
															else if (cmbCoolantFluid.SelectedIndex == 2)
															{
																CoolantPropertiesObj.InletTemperature = RadiatorObj.CoolantInletTemperature;
																CoolantPropertiesObj.MeanTemperature = RadiatorObj.CoolantMeanTemperature;
																RadiatorObj.CoolantInletDensity = CoolantPropertiesObj.InletDensity_40Glycol();
																RadiatorObj.CoolantDensity = CoolantPropertiesObj.Density_40Glycol();
																RadiatorObj.CoolantSpecificHeatCapacity = CoolantPropertiesObj.SpecificHeatCapacity_40Glycol();
																RadiatorObj.CoolantDynamicViscosity = CoolantPropertiesObj.DynamicViscosity_40Glycol();
																RadiatorObj.CoolantThermalConductivity = CoolantPropertiesObj.ThermalConductivity_40Glycol();
																RadiatorObj.CoolantPrandtlNumber = CoolantPropertiesObj.PrandtlNumber_40Glycol();
															}
															else if (cmbCoolantFluid.SelectedIndex == 3)
															{
																CoolantPropertiesObj.InletTemperature = RadiatorObj.CoolantInletTemperature;
																CoolantPropertiesObj.MeanTemperature = RadiatorObj.CoolantMeanTemperature;
																RadiatorObj.CoolantInletDensity = CoolantPropertiesObj.InletDensity_30Glycol();
																RadiatorObj.CoolantDensity = CoolantPropertiesObj.Density_30Glycol();
																RadiatorObj.CoolantSpecificHeatCapacity = CoolantPropertiesObj.SpecificHeatCapacity_30Glycol();
																RadiatorObj.CoolantDynamicViscosity = CoolantPropertiesObj.DynamicViscosity_30Glycol();
																RadiatorObj.CoolantThermalConductivity = CoolantPropertiesObj.ThermalConductivity_30Glycol();
																RadiatorObj.CoolantPrandtlNumber = CoolantPropertiesObj.PrandtlNumber_30Glycol();
															}

															// This is recomputed on every pass because inlet
															// density changes with temperature. The flow
															// quantity the user entered stays fixed, and only
															// the derived one is updated.
															if (cmbCoolantFlowRateType.SelectedIndex == 0)
															{
																// For example, a volumetric flow of 0.002 with an
																// inlet density of 1000 gives a mass flow of 2.
																RadiatorObj.CoolantMassFlowRate = RadiatorObj.CoolantVolumetricFlowRate * RadiatorObj.CoolantInletDensity;
															}
															else if (cmbCoolantFlowRateType.SelectedIndex == 1)
															{
																// For example, a mass flow of 2 with an inlet
																// density of 1000 gives a volumetric flow of 0.002.
																RadiatorObj.CoolantVolumetricFlowRate = RadiatorObj.CoolantMassFlowRate / RadiatorObj.CoolantInletDensity;
															}

															// These coolant-side values are computed from the
															// flows and properties set just above, so they
															// follow every change in mean coolant temperature
															// between passes.
															RadiatorObj.CoolantVelocity = RadiatorObj.CoolantVelocity_();
															RadiatorObj.CoolantMassVelocity = RadiatorObj.CoolantMassVelocity_();
															RadiatorObj.CoolantHeatCapacity = RadiatorObj.CoolantHeatCapacity_();
															RadiatorObj.CoolantReynoldsNumber = RadiatorObj.CoolantReynoldsNumber_();
															RadiatorObj.CoolantDarcyFrictionFactor = RadiatorObj.CoolantDarcyFrictionFactor_();
															RadiatorObj.CoolantNusseltNumber = RadiatorObj.CoolantNusseltNumber_();
															RadiatorObj.CoolantHeatTransferCoefficient = RadiatorObj.CoolantHeatTransferCoefficient_();
															// The air velocity is constant across all 50 passes
															// for one sweep point.
															RadiatorObj.CoolingAirVelocity = CVel;
															// The air-side methods run after CoolingAirVelocity
															// is set, so they read the current sweep velocity
															// and this pass's air properties.
															RadiatorObj.CoolingAirVolumetricFlowRate = RadiatorObj.CoolingAirVolumetricFlowRate_();
															RadiatorObj.CoolingAirMassFlowRate = RadiatorObj.CoolingAirMassFlowRate_();
															RadiatorObj.CoolingAirMassVelocity = RadiatorObj.CoolingAirMassVelocity_();
															RadiatorObj.CoolingAirHeatCapacity = RadiatorObj.CoolingAirHeatCapacity_();
															RadiatorObj.CoolingAirReynoldsNumber = RadiatorObj.CoolingAirReynoldsNumber_();
															// A fit name that matches none of these strings
															// leaves the J factor from the previous pass (or the
															// object's default) unchanged. That value is then
															// multiplied by the correction factor again.
															if (RadiatorObj.JValueCurveFitEquation == "Exponential Fit")
															{
																RadiatorObj.CoolingAirJFactor = RadiatorObj.J_ExponentialFit_();
															}
															else if (RadiatorObj.JValueCurveFitEquation == "Modified Exponential Fit 1")
															{
																RadiatorObj.CoolingAirJFactor = RadiatorObj.J_ModifiedExponentialFit1_();
															}
															else if (RadiatorObj.JValueCurveFitEquation == "Modified Exponential Fit 2")
															{
																RadiatorObj.CoolingAirJFactor = RadiatorObj.J_ModifiedExponentialFit2_();
															}
															else if (RadiatorObj.JValueCurveFitEquation == "Logarithm Fit")
															{
																RadiatorObj.CoolingAirJFactor = RadiatorObj.J_LogarithmFit_();
															}
															else if (RadiatorObj.JValueCurveFitEquation == "Reciprocal Logarithm Fit")
															{
																RadiatorObj.CoolingAirJFactor = RadiatorObj.J_ReciprocalLogarithmFit_();
															}
															else if (RadiatorObj.JValueCurveFitEquation == "Vapor Pressure Model")
															{
																RadiatorObj.CoolingAirJFactor = RadiatorObj.J_VaporPressureModel_();
															}
															else if (RadiatorObj.JValueCurveFitEquation == "Power Fit")
															{
																RadiatorObj.CoolingAirJFactor = RadiatorObj.J_PowerFit_();
															}
															else if (RadiatorObj.JValueCurveFitEquation == "Modified Power Fit")
															{
																RadiatorObj.CoolingAirJFactor = RadiatorObj.J_ModifiedPowerFit_();
															}
															else if (RadiatorObj.JValueCurveFitEquation == "Shifted Power Fit")
															{
																RadiatorObj.CoolingAirJFactor = RadiatorObj.J_ShiftedPowerFit_();
															}
															else if (RadiatorObj.JValueCurveFitEquation == "Geometric Fit")
															{
																RadiatorObj.CoolingAirJFactor = RadiatorObj.J_GeometricFit_();
															}
															else if (RadiatorObj.JValueCurveFitEquation == "Modified Geometric Fit")
															{
																RadiatorObj.CoolingAirJFactor = RadiatorObj.J_ModifiedGeometricFit_();
															}
															else if (RadiatorObj.JValueCurveFitEquation == "Root Fit")
															{
																RadiatorObj.CoolingAirJFactor = RadiatorObj.J_RootFit_();
															}
															else if (RadiatorObj.JValueCurveFitEquation == "Hoerl Model")
															{
																RadiatorObj.CoolingAirJFactor = RadiatorObj.J_HoerlModel_();
															}
															else if (RadiatorObj.JValueCurveFitEquation == "Modified Hoerl Model")
															{
																RadiatorObj.CoolingAirJFactor = RadiatorObj.J_ModifiedHoerlModel_();
															}
															else if (RadiatorObj.JValueCurveFitEquation == "2nd Order Polynomial")
															{
																// The polynomial names begin with an ordinal such as
																// "2nd". Stored text such as "Second Order
																// Polynomial" matches none of these names.
																RadiatorObj.CoolingAirJFactor = RadiatorObj.J_SecondOrderPolynomial_();
															}
															else if (RadiatorObj.JValueCurveFitEquation == "3rd Order Polynomial")
															{
																RadiatorObj.CoolingAirJFactor = RadiatorObj.J_ThirdOrderPolynomial_();
															}
															else if (RadiatorObj.JValueCurveFitEquation == "4th Order Polynomial")
															{
																RadiatorObj.CoolingAirJFactor = RadiatorObj.J_FourthOrderPolynomial_();
															}
															else if (RadiatorObj.JValueCurveFitEquation == "5th Order Polynomial")
															{
																RadiatorObj.CoolingAirJFactor = RadiatorObj.J_FifthOrderPolynomial_();
															}
															// Column 6 of the core record scales the J factor
															// from the fin curve. A value of 1 leaves the curve
															// value unchanged.
															RadiatorObj.CoolingAirJFactor = RadiatorObj.CoolingAirJFactor * RadiatorObj.JCorrectionFactor;
															// The F chain mirrors the J chain and has its own
															// fit name. A name that matches nothing keeps the
															// previous pass's F factor, which the scaling after
															// the chain multiplies by the correction factor
															// again.
															if (RadiatorObj.FValueCurveFitEquation == "Exponential Fit")
															{
																RadiatorObj.CoolingAirFFactor = RadiatorObj.F_ExponentialFit_();
															}
															else if (RadiatorObj.FValueCurveFitEquation == "Modified Exponential Fit 1")
															{
																RadiatorObj.CoolingAirFFactor = RadiatorObj.F_ModifiedExponentialFit1_();
															}
															else if (RadiatorObj.FValueCurveFitEquation == "Modified Exponential Fit 2")
															{
																RadiatorObj.CoolingAirFFactor = RadiatorObj.F_ModifiedExponentialFit2_();
															}
															else if (RadiatorObj.FValueCurveFitEquation == "Logarithm Fit")
															{
																RadiatorObj.CoolingAirFFactor = RadiatorObj.F_LogarithmFit_();
															}
															else if (RadiatorObj.FValueCurveFitEquation == "Reciprocal Logarithm Fit")
															{
																RadiatorObj.CoolingAirFFactor = RadiatorObj.F_ReciprocalLogarithmFit_();
															}
															else if (RadiatorObj.FValueCurveFitEquation == "Vapor Pressure Model")
															{
																RadiatorObj.CoolingAirFFactor = RadiatorObj.F_VaporPressureModel_();
															}
															else if (RadiatorObj.FValueCurveFitEquation == "Power Fit")
															{
																RadiatorObj.CoolingAirFFactor = RadiatorObj.F_PowerFit_();
															}
															else if (RadiatorObj.FValueCurveFitEquation == "Modified Power Fit")
															{
																RadiatorObj.CoolingAirFFactor = RadiatorObj.F_ModifiedPowerFit_();
															}
															else if (RadiatorObj.FValueCurveFitEquation == "Shifted Power Fit")
															{
																RadiatorObj.CoolingAirFFactor = RadiatorObj.F_ShiftedPowerFit_();
															}
															else if (RadiatorObj.FValueCurveFitEquation == "Geometric Fit")
															{
																RadiatorObj.CoolingAirFFactor = RadiatorObj.F_GeometricFit_();
															}
															else if (RadiatorObj.FValueCurveFitEquation == "Modified Geometric Fit")
															{
																RadiatorObj.CoolingAirFFactor = RadiatorObj.F_ModifiedGeometricFit_();
															}
															else if (RadiatorObj.FValueCurveFitEquation == "Root Fit")
															{
																RadiatorObj.CoolingAirFFactor = RadiatorObj.F_RootFit_();
															}
															else if (RadiatorObj.FValueCurveFitEquation == "Hoerl Model")
															{
																RadiatorObj.CoolingAirFFactor = RadiatorObj.F_HoerlModel_();
															}
															else if (RadiatorObj.FValueCurveFitEquation == "Modified Hoerl Model")
															{
																RadiatorObj.CoolingAirFFactor = RadiatorObj.F_ModifiedHoerlModel_();
															}
															else if (RadiatorObj.FValueCurveFitEquation == "2nd Order Polynomial")
															{
																RadiatorObj.CoolingAirFFactor = RadiatorObj.F_SecondOrderPolynomial_();
															}
															else if (RadiatorObj.FValueCurveFitEquation == "3rd Order Polynomial")
															{
																RadiatorObj.CoolingAirFFactor = RadiatorObj.F_ThirdOrderPolynomial_();
															}
															else if (RadiatorObj.FValueCurveFitEquation == "4th Order Polynomial")
															{
																RadiatorObj.CoolingAirFFactor = RadiatorObj.F_FourthOrderPolynomial_();
															}
															else if (RadiatorObj.FValueCurveFitEquation == "5th Order Polynomial")
															{
																RadiatorObj.CoolingAirFFactor = RadiatorObj.F_FifthOrderPolynomial_();
															}
															// Column 7 of the core record scales the F factor in
															// the same way.
															RadiatorObj.CoolingAirFFactor = RadiatorObj.CoolingAirFFactor * RadiatorObj.FCorrectionFactor;
															// The air heat transfer coefficient is computed only
															// after both corrected factors have been stored on
															// RadiatorObj.
															RadiatorObj.CoolingAirHeatTransferCoefficient = RadiatorObj.CoolingAirHeatTransferCoefficient_();
															RadiatorObj.CoolingAirFinEfficiency = RadiatorObj.CoolingAirFinEfficiency_();
															RadiatorObj.CoolingAirSurfaceEfficiency = RadiatorObj.CoolingAirSurfaceEfficiency_();
															// Fin and surface efficiency are stored before the
															// overall conductance, and the two heat capacities
															// before their ratio. Each method in this block runs
															// after the values stored above it.
															RadiatorObj.OverallThermalConductance = RadiatorObj.OverallThermalConductance_();
															RadiatorObj.MinimumHeatCapacity = RadiatorObj.MinimumHeatCapacity_();
															RadiatorObj.MaximumHeatCapacity = RadiatorObj.MaximumHeatCapacity_();
															RadiatorObj.HeatCapacityRatio = RadiatorObj.HeatCapacityRatio_();
															RadiatorObj.NumberOfTransferUnits = RadiatorObj.NumberOfTransferUnits_();
															RadiatorObj.Effectiveness = RadiatorObj.Effectiveness_();
															// Heat rejection follows effectiveness, and the
															// outlet temperatures follow heat rejection. Each
															// pass ends with a set of values computed in one
															// sweep through this chain.
															RadiatorObj.HeatRejection = RadiatorObj.HeatRejection_();
															// These overwrite the initial guesses and feed the
															// mean temperatures on the next pass.
															RadiatorObj.CoolantOutletTemperature = RadiatorObj.CoolantOutletTemperature_();
															RadiatorObj.CoolingAirOffTemperature = RadiatorObj.CoolingAirOffTemperature_();
															// Both pressure drops are computed after the new
															// outlet temperatures have been stored.
															RadiatorObj.CoolantPressureDrop = RadiatorObj.CoolantPressureDrop_();
															RadiatorObj.CoolingAirPressureDrop = RadiatorObj.CoolingAirPressureDrop_();
															// The air-off pressure becomes ambient minus the
															// computed drop, and this value is used on the next
															// pass.
															RadiatorObj.CoolingAirOffPressure = RadiatorObj.AmbientPressure - RadiatorObj.CoolingAirPressureDrop;
															k += 1;
														}
														// Only the state after the 50th pass is stored for
														// this velocity.
														Results.coolingairvelocity[i] = RadiatorObj.CoolingAirVelocity;
														// All ten arrays share index i, so one row of the
														// performance table is one sweep point read across
														// all of them.
														Results.coolingairvolumetricflowrate[i] = RadiatorObj.CoolingAirVolumetricFlowRate;
														Results.coolingairmassflowrate[i] = RadiatorObj.CoolingAirMassFlowRate;
														Results.heatrejection[i] = RadiatorObj.HeatRejection;
														Results.coolingairofftemperature[i] = RadiatorObj.CoolingAirOffTemperature;
														Results.coolingairpressuredrop[i] = RadiatorObj.CoolingAirPressureDrop;
														Results.coolingairreynoldsnumber[i] = RadiatorObj.CoolingAirReynoldsNumber;
														Results.coolantoutlettemperature[i] = RadiatorObj.CoolantOutletTemperature;
														Results.coolantpressuredrop[i] = RadiatorObj.CoolantPressureDrop;
														Results.coolantreynoldsnumber[i] = RadiatorObj.CoolantReynoldsNumber;
														// i advances in step with CVel. Slot n holds the
														// point for a velocity of about 0.1 × (n + 1), so
														// slot 0 is near 0.1 and slot 149 is near 15.0.
														i += 1;
														CVel = CVel + 0.1;
													}

													// Calculation
													if (double.IsNaN(Results.coolingairvelocity[0]) || double.IsNaN(Results.coolingairvolumetricflowrate[0]) || double.IsNaN(Results.coolingairmassflowrate[0]) || double.IsNaN(Results.heatrejection[0]) || double.IsNaN(Results.coolingairofftemperature[0]) || double.IsNaN(Results.coolingairpressuredrop[0]) || double.IsNaN(Results.coolingairreynoldsnumber[0]) || double.IsNaN(Results.coolantoutlettemperature[0]) || double.IsNaN(Results.coolantpressuredrop[0]) || double.IsNaN(Results.coolantreynoldsnumber[0]) || double.IsPositiveInfinity(Results.coolingairvelocity[0]) || double.IsPositiveInfinity(Results.coolingairvolumetricflowrate[0]) || double.IsPositiveInfinity(Results.coolingairmassflowrate[0]) || double.IsPositiveInfinity(Results.heatrejection[0]) || double.IsPositiveInfinity(Results.coolingairofftemperature[0]) || double.IsPositiveInfinity(Results.coolingairpressuredrop[0]) || double.IsPositiveInfinity(Results.coolingairreynoldsnumber[0]) || double.IsPositiveInfinity(Results.coolantoutlettemperature[0]) || double.IsPositiveInfinity(Results.coolantpressuredrop[0]) || double.IsPositiveInfinity(Results.coolantreynoldsnumber[0]) || double.IsNegativeInfinity(Results.coolingairvelocity[0]) || double.IsNegativeInfinity(Results.coolingairvolumetricflowrate[0]) || double.IsNegativeInfinity(Results.coolingairmassflowrate[0]) || double.IsNegativeInfinity(Results.heatrejection[0]) || double.IsNegativeInfinity(Results.coolingairofftemperature[0]) || double.IsNegativeInfinity(Results.coolingairpressuredrop[0]) || double.IsNegativeInfinity(Results.coolingairreynoldsnumber[0]) || double.IsNegativeInfinity(Results.coolantoutlettemperature[0]) || double.IsNegativeInfinity(Results.coolantpressuredrop[0]) || double.IsNegativeInfinity(Results.coolantreynoldsnumber[0]))
													{
														// Only the first sweep point is checked for NaN or
														// infinity. When it is not finite, nothing is
														// displayed.
														MessageBox.Show("Calculation cannot be completed.\n\nPlease check the data within the Data Input Panel and also the Core data (including the Tube, Fin and Material data) within the Library.", "Error Code: PR-50", MessageBoxButtons.OK, MessageBoxIcon.Hand);
													}
													else
													{
														// Operating Point = Yes
														if (rbOperatingPoint_Yes.Checked == true)
														{
															// The branch follows the operating-point type chosen
															// on the input panel. OperatingPoint was already
															// normalised to base units by the matching input
															// branch.
															if (cmbOperatingPoint.SelectedIndex == 0)
															{
																// The operating point must lie between the first and
																// last sweep samples. Otherwise the table cells are
																// cleared, so no earlier operating-point results
																// remain on screen.
																if (RadiatorObj.OperatingPoint < Results.coolingairvelocity[0] || RadiatorObj.OperatingPoint > Results.coolingairvelocity[149])
																{
																	// The cells cleared here are exactly the ones
																	// written when an operating point succeeds, so no
																	// value from an earlier click stays in the
																	// operating-point table.
																	dgvOperatingPointData.Rows[0].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[3].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[4].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[5].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[6].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[7].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[8].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[9].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[10].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[13].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[14].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[15].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[16].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[17].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[18].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[19].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[20].Cells[1].Value = "";
																	MessageBox.Show("Please enter a value for the Operating Point for Cooling Air Velocity that is within the Performance Data range.", "Error Code: PR-41", MessageBoxButtons.OK, MessageBoxIcon.Hand);
																	// Returning here also skips the geometry grid and
																	// the performance table, so both keep the values
																	// from the previous successful click.
																	return;
																}
																// The driving quantity is copied unchanged, and the
																// loop below fills in the other eight.
																RadiatorObj.OperatingPointCoolingAirVelocity = RadiatorObj.OperatingPoint;
																// p and q index the lower and upper sample of each
																// bracket, and r counts the brackets visited.
																int p = 0;
																int q = 1;
																int r = 0;
																// This walks adjacent sample pairs p and q and
																// linearly interpolates every output in the bracket
																// where sample[p] <= point < sample[q]. For example,
																// 2.35 between 2.3 and 2.4 gives a fraction of 0.5,
																// so each output is the midpoint of its two samples.
																while (r <= 149)
																{
																	// Because the upper bound is strict, a point exactly
																	// equal to the last sample matches no bracket, and
																	// the operating-point fields keep their earlier
																	// values.
																	if ((RadiatorObj.OperatingPoint >= Results.coolingairvelocity[p]) && (RadiatorObj.OperatingPoint < Results.coolingairvelocity[q]))
																	{
																		// For example, velocities of 2.3 and 2.4 with
																		// volumetric flows of 0.46 and 0.48 at a point of
																		// 2.35 give 0.46 + 0.02 × 0.05 / 0.1 = 0.47.
																		RadiatorObj.OperatingPointCoolingAirVolumetricFlowRate = Results.coolingairvolumetricflowrate[p] + (Results.coolingairvolumetricflowrate[q] - Results.coolingairvolumetricflowrate[p]) * (RadiatorObj.OperatingPoint - Results.coolingairvelocity[p]) / (Results.coolingairvelocity[q] - Results.coolingairvelocity[p]);
																		RadiatorObj.OperatingPointCoolingAirMassFlowRate = Results.coolingairmassflowrate[p] + (Results.coolingairmassflowrate[q] - Results.coolingairmassflowrate[p]) * (RadiatorObj.OperatingPoint - Results.coolingairvelocity[p]) / (Results.coolingairvelocity[q] - Results.coolingairvelocity[p]);
																		RadiatorObj.OperatingPointCoolingAirReynoldsNumber = Results.coolingairreynoldsnumber[p] + (Results.coolingairreynoldsnumber[q] - Results.coolingairreynoldsnumber[p]) * (RadiatorObj.OperatingPoint - Results.coolingairvelocity[p]) / (Results.coolingairvelocity[q] - Results.coolingairvelocity[p]);
																		RadiatorObj.OperatingPointCoolingAirOffTemperature = Results.coolingairofftemperature[p] + (Results.coolingairofftemperature[q] - Results.coolingairofftemperature[p]) * (RadiatorObj.OperatingPoint - Results.coolingairvelocity[p]) / (Results.coolingairvelocity[q] - Results.coolingairvelocity[p]);
																		RadiatorObj.OperatingPointCoolingAirPressureDrop = Results.coolingairpressuredrop[p] + (Results.coolingairpressuredrop[q] - Results.coolingairpressuredrop[p]) * (RadiatorObj.OperatingPoint - Results.coolingairvelocity[p]) / (Results.coolingairvelocity[q] - Results.coolingairvelocity[p]);
																		RadiatorObj.OperatingPointHeatRejection = Results.heatrejection[p] + (Results.heatrejection[q] - Results.heatrejection[p]) * (RadiatorObj.OperatingPoint - Results.coolingairvelocity[p]) / (Results.coolingairvelocity[q] - Results.coolingairvelocity[p]);
																		RadiatorObj.OperatingPointCoolantOutletTemperature = Results.coolantoutlettemperature[p] + (Results.coolantoutlettemperature[q] - Results.coolantoutlettemperature[p]) * (RadiatorObj.OperatingPoint - Results.coolingairvelocity[p]) / (Results.coolingairvelocity[q] - Results.coolingairvelocity[p]);
																		RadiatorObj.OperatingPointCoolantPressureDrop = Results.coolantpressuredrop[p] + (Results.coolantpressuredrop[q] - Results.coolantpressuredrop[p]) * (RadiatorObj.OperatingPoint - Results.coolingairvelocity[p]) / (Results.coolingairvelocity[q] - Results.coolingairvelocity[p]);
																		RadiatorObj.OperatingPointCoolantReynoldsNumber = Results.coolantreynoldsnumber[p] + (Results.coolantreynoldsnumber[q] - Results.coolantreynoldsnumber[p]) * (RadiatorObj.OperatingPoint - Results.coolingairvelocity[p]) / (Results.coolingairvelocity[q] - Results.coolingairvelocity[p]);
																	}
																	// All 150 iterations run even after a match. If a
																	// series that does not rise steadily puts the point
																	// inside two brackets, the later bracket's values
																	// are the ones kept.
																	p += 1;
																	q += 1;
																	r += 1;
																}
															}
															else if (cmbOperatingPoint.SelectedIndex == 1)
															{
																// The volumetric flow is checked against its first
																// and last samples, which treats it as rising across
																// the sweep in the same way as velocity.
																if (RadiatorObj.OperatingPoint < Results.coolingairvolumetricflowrate[0] || RadiatorObj.OperatingPoint > Results.coolingairvolumetricflowrate[149])
																{
																	dgvOperatingPointData.Rows[0].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[3].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[4].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[5].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[6].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[7].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[8].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[9].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[10].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[13].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[14].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[15].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[16].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[17].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[18].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[19].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[20].Cells[1].Value = "";
																	MessageBox.Show("Please enter a value for the Operating Point for Cooling Air Volumetric Flow Rate that is within the Performance Data range.", "Error Code: PR-42", MessageBoxButtons.OK, MessageBoxIcon.Hand);
																	return;
																}
																RadiatorObj.OperatingPointCoolingAirVolumetricFlowRate = RadiatorObj.OperatingPoint;
																int p = 0;
																int q = 1;
																int r = 0;
																while (r <= 149)
																{
																	// Here the bracket is found in the volumetric flow
																	// samples, and velocity becomes one of the
																	// interpolated outputs.
																	if ((RadiatorObj.OperatingPoint >= Results.coolingairvolumetricflowrate[p]) && (RadiatorObj.OperatingPoint < Results.coolingairvolumetricflowrate[q]))
																	{
																		RadiatorObj.OperatingPointCoolingAirVelocity = Results.coolingairvelocity[p] + (Results.coolingairvelocity[q] - Results.coolingairvelocity[p]) * (RadiatorObj.OperatingPoint - Results.coolingairvolumetricflowrate[p]) / (Results.coolingairvolumetricflowrate[q] - Results.coolingairvolumetricflowrate[p]);
																		RadiatorObj.OperatingPointCoolingAirMassFlowRate = Results.coolingairmassflowrate[p] + (Results.coolingairmassflowrate[q] - Results.coolingairmassflowrate[p]) * (RadiatorObj.OperatingPoint - Results.coolingairvolumetricflowrate[p]) / (Results.coolingairvolumetricflowrate[q] - Results.coolingairvolumetricflowrate[p]);
																		RadiatorObj.OperatingPointCoolingAirReynoldsNumber = Results.coolingairreynoldsnumber[p] + (Results.coolingairreynoldsnumber[q] - Results.coolingairreynoldsnumber[p]) * (RadiatorObj.OperatingPoint - Results.coolingairvolumetricflowrate[p]) / (Results.coolingairvolumetricflowrate[q] - Results.coolingairvolumetricflowrate[p]);
																		RadiatorObj.OperatingPointCoolingAirOffTemperature = Results.coolingairofftemperature[p] + (Results.coolingairofftemperature[q] - Results.coolingairofftemperature[p]) * (RadiatorObj.OperatingPoint - Results.coolingairvolumetricflowrate[p]) / (Results.coolingairvolumetricflowrate[q] - Results.coolingairvolumetricflowrate[p]);
																		RadiatorObj.OperatingPointCoolingAirPressureDrop = Results.coolingairpressuredrop[p] + (Results.coolingairpressuredrop[q] - Results.coolingairpressuredrop[p]) * (RadiatorObj.OperatingPoint - Results.coolingairvolumetricflowrate[p]) / (Results.coolingairvolumetricflowrate[q] - Results.coolingairvolumetricflowrate[p]);
																		RadiatorObj.OperatingPointHeatRejection = Results.heatrejection[p] + (Results.heatrejection[q] - Results.heatrejection[p]) * (RadiatorObj.OperatingPoint - Results.coolingairvolumetricflowrate[p]) / (Results.coolingairvolumetricflowrate[q] - Results.coolingairvolumetricflowrate[p]);
																		RadiatorObj.OperatingPointCoolantOutletTemperature = Results.coolantoutlettemperature[p] + (Results.coolantoutlettemperature[q] - Results.coolantoutlettemperature[p]) * (RadiatorObj.OperatingPoint - Results.coolingairvolumetricflowrate[p]) / (Results.coolingairvolumetricflowrate[q] - Results.coolingairvolumetricflowrate[p]);
																		RadiatorObj.OperatingPointCoolantPressureDrop = Results.coolantpressuredrop[p] + (Results.coolantpressuredrop[q] - Results.coolantpressuredrop[p]) * (RadiatorObj.OperatingPoint - Results.coolingairvolumetricflowrate[p]) / (Results.coolingairvolumetricflowrate[q] - Results.coolingairvolumetricflowrate[p]);
																		RadiatorObj.OperatingPointCoolantReynoldsNumber = Results.coolantreynoldsnumber[p] + (Results.coolantreynoldsnumber[q] - Results.coolantreynoldsnumber[p]) * (RadiatorObj.OperatingPoint - Results.coolingairvolumetricflowrate[p]) / (Results.coolingairvolumetricflowrate[q] - Results.coolingairvolumetricflowrate[p]);
																	}
																	p += 1;
																	q += 1;
																	r += 1;
																}
															}
															else if (cmbOperatingPoint.SelectedIndex == 2)
															{
																// The mass flow bounds likewise treat sample 0 as
																// the smallest and sample 149 as the largest.
																if (RadiatorObj.OperatingPoint < Results.coolingairmassflowrate[0] || RadiatorObj.OperatingPoint > Results.coolingairmassflowrate[149])
																{
																	dgvOperatingPointData.Rows[0].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[3].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[4].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[5].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[6].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[7].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[8].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[9].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[10].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[13].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[14].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[15].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[16].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[17].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[18].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[19].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[20].Cells[1].Value = "";
																	MessageBox.Show("Please enter a value for the Operating Point for Cooling Air Mass Flow Rate that is within the Performance Data range.", "Error Code: PR-43", MessageBoxButtons.OK, MessageBoxIcon.Hand);
																	return;
																}
																RadiatorObj.OperatingPointCoolingAirMassFlowRate = RadiatorObj.OperatingPoint;
																int p = 0;
																int q = 1;
																int r = 0;
																while (r <= 149)
																{
																	// The bracket is found in the mass flow samples, and
																	// the other eight outputs are interpolated from that
																	// bracket's fraction.
																	if ((RadiatorObj.OperatingPoint >= Results.coolingairmassflowrate[p]) && (RadiatorObj.OperatingPoint < Results.coolingairmassflowrate[q]))
																	{
																		RadiatorObj.OperatingPointCoolingAirVelocity = Results.coolingairvelocity[p] + (Results.coolingairvelocity[q] - Results.coolingairvelocity[p]) * (RadiatorObj.OperatingPoint - Results.coolingairmassflowrate[p]) / (Results.coolingairmassflowrate[q] - Results.coolingairmassflowrate[p]);
																		RadiatorObj.OperatingPointCoolingAirVolumetricFlowRate = Results.coolingairvolumetricflowrate[p] + (Results.coolingairvolumetricflowrate[q] - Results.coolingairvolumetricflowrate[p]) * (RadiatorObj.OperatingPoint - Results.coolingairmassflowrate[p]) / (Results.coolingairmassflowrate[q] - Results.coolingairmassflowrate[p]);
																		RadiatorObj.OperatingPointCoolingAirReynoldsNumber = Results.coolingairreynoldsnumber[p] + (Results.coolingairreynoldsnumber[q] - Results.coolingairreynoldsnumber[p]) * (RadiatorObj.OperatingPoint - Results.coolingairmassflowrate[p]) / (Results.coolingairmassflowrate[q] - Results.coolingairmassflowrate[p]);
																		RadiatorObj.OperatingPointCoolingAirOffTemperature = Results.coolingairofftemperature[p] + (Results.coolingairofftemperature[q] - Results.coolingairofftemperature[p]) * (RadiatorObj.OperatingPoint - Results.coolingairmassflowrate[p]) / (Results.coolingairmassflowrate[q] - Results.coolingairmassflowrate[p]);
																		RadiatorObj.OperatingPointCoolingAirPressureDrop = Results.coolingairpressuredrop[p] + (Results.coolingairpressuredrop[q] - Results.coolingairpressuredrop[p]) * (RadiatorObj.OperatingPoint - Results.coolingairmassflowrate[p]) / (Results.coolingairmassflowrate[q] - Results.coolingairmassflowrate[p]);
																		RadiatorObj.OperatingPointHeatRejection = Results.heatrejection[p] + (Results.heatrejection[q] - Results.heatrejection[p]) * (RadiatorObj.OperatingPoint - Results.coolingairmassflowrate[p]) / (Results.coolingairmassflowrate[q] - Results.coolingairmassflowrate[p]);
																		RadiatorObj.OperatingPointCoolantOutletTemperature = Results.coolantoutlettemperature[p] + (Results.coolantoutlettemperature[q] - Results.coolantoutlettemperature[p]) * (RadiatorObj.OperatingPoint - Results.coolingairmassflowrate[p]) / (Results.coolingairmassflowrate[q] - Results.coolingairmassflowrate[p]);
																		RadiatorObj.OperatingPointCoolantPressureDrop = Results.coolantpressuredrop[p] + (Results.coolantpressuredrop[q] - Results.coolantpressuredrop[p]) * (RadiatorObj.OperatingPoint - Results.coolingairmassflowrate[p]) / (Results.coolingairmassflowrate[q] - Results.coolingairmassflowrate[p]);
																		RadiatorObj.OperatingPointCoolantReynoldsNumber = Results.coolantreynoldsnumber[p] + (Results.coolantreynoldsnumber[q] - Results.coolantreynoldsnumber[p]) * (RadiatorObj.OperatingPoint - Results.coolingairmassflowrate[p]) / (Results.coolingairmassflowrate[q] - Results.coolingairmassflowrate[p]);
																	}
																	p++;
																	q++;
																	r++;
																}
															}
															else if (cmbOperatingPoint.SelectedIndex == 3)
															{
																// The Reynolds-number bounds also treat the series
																// as rising across the sweep.
																if (RadiatorObj.OperatingPoint < Results.coolingairreynoldsnumber[0] || RadiatorObj.OperatingPoint > Results.coolingairreynoldsnumber[149])
																{
																	dgvOperatingPointData.Rows[0].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[3].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[4].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[5].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[6].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[7].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[8].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[9].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[10].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[13].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[14].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[15].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[16].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[17].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[18].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[19].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[20].Cells[1].Value = "";
																	MessageBox.Show("Please enter a value for the Operating Point for Cooling Air Reynolds Number that is within the Performance Data range.", "Error Code: PR-44", MessageBoxButtons.OK, MessageBoxIcon.Hand);
																	return;
																}
																RadiatorObj.OperatingPointCoolingAirReynoldsNumber = RadiatorObj.OperatingPoint;
																int p = 0;
																int q = 1;
																int r = 0;
																while (r <= 149)
																{
																	if ((RadiatorObj.OperatingPoint >= Results.coolingairreynoldsnumber[p]) && (RadiatorObj.OperatingPoint < Results.coolingairreynoldsnumber[q]))
																	{
																		// Equal neighbouring samples are never selected,
																		// because the bracket test needs sample[p] <= point
																		// < sample[q]. The divisor here is therefore never
																		// zero.
																		RadiatorObj.OperatingPointCoolingAirVelocity = Results.coolingairvelocity[p] + (Results.coolingairvelocity[q] - Results.coolingairvelocity[p]) * (RadiatorObj.OperatingPoint - Results.coolingairreynoldsnumber[p]) / (Results.coolingairreynoldsnumber[q] - Results.coolingairreynoldsnumber[p]);
																		RadiatorObj.OperatingPointCoolingAirVolumetricFlowRate = Results.coolingairvolumetricflowrate[p] + (Results.coolingairvolumetricflowrate[q] - Results.coolingairvolumetricflowrate[p]) * (RadiatorObj.OperatingPoint - Results.coolingairreynoldsnumber[p]) / (Results.coolingairreynoldsnumber[q] - Results.coolingairreynoldsnumber[p]);
																		RadiatorObj.OperatingPointCoolingAirMassFlowRate = Results.coolingairmassflowrate[p] + (Results.coolingairmassflowrate[q] - Results.coolingairmassflowrate[p]) * (RadiatorObj.OperatingPoint - Results.coolingairreynoldsnumber[p]) / (Results.coolingairreynoldsnumber[q] - Results.coolingairreynoldsnumber[p]);
																		RadiatorObj.OperatingPointCoolingAirOffTemperature = Results.coolingairofftemperature[p] + (Results.coolingairofftemperature[q] - Results.coolingairofftemperature[p]) * (RadiatorObj.OperatingPoint - Results.coolingairreynoldsnumber[p]) / (Results.coolingairreynoldsnumber[q] - Results.coolingairreynoldsnumber[p]);
																		RadiatorObj.OperatingPointCoolingAirPressureDrop = Results.coolingairpressuredrop[p] + (Results.coolingairpressuredrop[q] - Results.coolingairpressuredrop[p]) * (RadiatorObj.OperatingPoint - Results.coolingairreynoldsnumber[p]) / (Results.coolingairreynoldsnumber[q] - Results.coolingairreynoldsnumber[p]);
																		RadiatorObj.OperatingPointHeatRejection = Results.heatrejection[p] + (Results.heatrejection[q] - Results.heatrejection[p]) * (RadiatorObj.OperatingPoint - Results.coolingairreynoldsnumber[p]) / (Results.coolingairreynoldsnumber[q] - Results.coolingairreynoldsnumber[p]);
																		RadiatorObj.OperatingPointCoolantOutletTemperature = Results.coolantoutlettemperature[p] + (Results.coolantoutlettemperature[q] - Results.coolantoutlettemperature[p]) * (RadiatorObj.OperatingPoint - Results.coolingairreynoldsnumber[p]) / (Results.coolingairreynoldsnumber[q] - Results.coolingairreynoldsnumber[p]);
																		RadiatorObj.OperatingPointCoolantPressureDrop = Results.coolantpressuredrop[p] + (Results.coolantpressuredrop[q] - Results.coolantpressuredrop[p]) * (RadiatorObj.OperatingPoint - Results.coolingairreynoldsnumber[p]) / (Results.coolingairreynoldsnumber[q] - Results.coolingairreynoldsnumber[p]);
																		RadiatorObj.OperatingPointCoolantReynoldsNumber = Results.coolantreynoldsnumber[p] + (Results.coolantreynoldsnumber[q] - Results.coolantreynoldsnumber[p]) * (RadiatorObj.OperatingPoint - Results.coolingairreynoldsnumber[p]) / (Results.coolingairreynoldsnumber[q] - Results.coolingairreynoldsnumber[p]);
																	}
																	p += 1;
																	q += 1;
																	r += 1;
																}
															}
															else if (cmbOperatingPoint.SelectedIndex == 4)
															{
																// Air-off temperature falls as velocity rises, so
																// the first sample is the maximum and sample 149 the
																// minimum. For that reason both the bounds and the
																// bracket test are reversed.
																if (RadiatorObj.OperatingPoint < Results.coolingairofftemperature[149] || RadiatorObj.OperatingPoint > Results.coolingairofftemperature[0])
																{
																	dgvOperatingPointData.Rows[0].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[3].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[4].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[5].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[6].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[7].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[8].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[9].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[10].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[13].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[14].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[15].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[16].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[17].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[18].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[19].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[20].Cells[1].Value = "";
																	MessageBox.Show("Please enter a value for the Operating Point for Cooling Air-Off Temperature that is within the Performance Data range.", "Error Code: PR-45", MessageBoxButtons.OK, MessageBoxIcon.Hand);
																	return;
																}
																RadiatorObj.OperatingPointCoolingAirOffTemperature = RadiatorObj.OperatingPoint;
																int p = 0;
																int q = 1;
																int r = 0;
																while (r <= 149)
																{
																	// These are the reversed bracket inequalities for a
																	// decreasing series. The interpolation formula stays
																	// the same because its denominator is negative in
																	// the same way as its numerator.
																	if ((RadiatorObj.OperatingPoint <= Results.coolingairofftemperature[p])  && (RadiatorObj.OperatingPoint > Results.coolingairofftemperature[q]))
																	{
																		// For example, air-off samples of 50 and 48 at
																		// velocities of 2.3 and 2.4, with a point of 49,
																		// give 2.3 + 0.1 × (49 − 50) / (48 − 50) = 2.35.
																		RadiatorObj.OperatingPointCoolingAirVelocity = Results.coolingairvelocity[p] + (Results.coolingairvelocity[q] - Results.coolingairvelocity[p]) * (RadiatorObj.OperatingPoint - Results.coolingairofftemperature[p]) / (Results.coolingairofftemperature[q] - Results.coolingairofftemperature[p]);
																		RadiatorObj.OperatingPointCoolingAirVolumetricFlowRate = Results.coolingairvolumetricflowrate[p] + (Results.coolingairvolumetricflowrate[q] - Results.coolingairvolumetricflowrate[p]) * (RadiatorObj.OperatingPoint - Results.coolingairofftemperature[p]) / (Results.coolingairofftemperature[q] - Results.coolingairofftemperature[p]);
																		RadiatorObj.OperatingPointCoolingAirMassFlowRate = Results.coolingairmassflowrate[p] + (Results.coolingairmassflowrate[q] - Results.coolingairmassflowrate[p]) * (RadiatorObj.OperatingPoint - Results.coolingairofftemperature[p]) / (Results.coolingairofftemperature[q] - Results.coolingairofftemperature[p]);
																		RadiatorObj.OperatingPointCoolingAirReynoldsNumber = Results.coolingairreynoldsnumber[p] + (Results.coolingairreynoldsnumber[q] - Results.coolingairreynoldsnumber[p]) * (RadiatorObj.OperatingPoint - Results.coolingairofftemperature[p]) / (Results.coolingairofftemperature[q] - Results.coolingairofftemperature[p]);
																		RadiatorObj.OperatingPointCoolingAirPressureDrop = Results.coolingairpressuredrop[p] + (Results.coolingairpressuredrop[q] - Results.coolingairpressuredrop[p]) * (RadiatorObj.OperatingPoint - Results.coolingairofftemperature[p]) / (Results.coolingairofftemperature[q] - Results.coolingairofftemperature[p]);
																		RadiatorObj.OperatingPointHeatRejection = Results.heatrejection[p] + (Results.heatrejection[q] - Results.heatrejection[p]) * (RadiatorObj.OperatingPoint - Results.coolingairofftemperature[p]) / (Results.coolingairofftemperature[q] - Results.coolingairofftemperature[p]);
																		RadiatorObj.OperatingPointCoolantOutletTemperature = Results.coolantoutlettemperature[p] + (Results.coolantoutlettemperature[q] - Results.coolantoutlettemperature[p]) * (RadiatorObj.OperatingPoint - Results.coolingairofftemperature[p]) / (Results.coolingairofftemperature[q] - Results.coolingairofftemperature[p]);
																		RadiatorObj.OperatingPointCoolantPressureDrop = Results.coolantpressuredrop[p] + (Results.coolantpressuredrop[q] - Results.coolantpressuredrop[p]) * (RadiatorObj.OperatingPoint - Results.coolingairofftemperature[p]) / (Results.coolingairofftemperature[q] - Results.coolingairofftemperature[p]);
																		RadiatorObj.OperatingPointCoolantReynoldsNumber = Results.coolantreynoldsnumber[p] + (Results.coolantreynoldsnumber[q] - Results.coolantreynoldsnumber[p]) * (RadiatorObj.OperatingPoint - Results.coolingairofftemperature[p]) / (Results.coolingairofftemperature[q] - Results.coolingairofftemperature[p]);
																	}
																	p += 1;
																	q += 1;
																	r += 1;
																}
															}
															else if (cmbOperatingPoint.SelectedIndex == 5)
															{
																// The pressure-drop bounds treat the drop as growing
																// with velocity, so the first sample is the
																// smallest.
																if (RadiatorObj.OperatingPoint < Results.coolingairpressuredrop[0] || RadiatorObj.OperatingPoint > Results.coolingairpressuredrop[149])
																{
																	dgvOperatingPointData.Rows[0].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[3].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[4].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[5].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[6].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[7].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[8].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[9].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[10].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[13].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[14].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[15].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[16].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[17].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[18].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[19].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[20].Cells[1].Value = "";
																	MessageBox.Show("Please enter a value for the Operating Point for Cooling Air Pressure Drop that is within the Performance Data range.", "Error Code: PR-46", MessageBoxButtons.OK, MessageBoxIcon.Hand);
																	return;
																}
																RadiatorObj.OperatingPointCoolingAirPressureDrop = RadiatorObj.OperatingPoint;
																int p = 0;
																int q = 1;
																int r = 0;
																while (r <= 149)
																{
																	if (RadiatorObj.OperatingPoint >= Results.coolingairpressuredrop[p]  && RadiatorObj.OperatingPoint < Results.coolingairpressuredrop[q])
																	{
																		RadiatorObj.OperatingPointCoolingAirVelocity = Results.coolingairvelocity[p] + (Results.coolingairvelocity[q] - Results.coolingairvelocity[p]) * (RadiatorObj.OperatingPoint - Results.coolingairpressuredrop[p]) / (Results.coolingairpressuredrop[q] - Results.coolingairpressuredrop[p]);
																		RadiatorObj.OperatingPointCoolingAirVolumetricFlowRate = Results.coolingairvolumetricflowrate[p] + (Results.coolingairvolumetricflowrate[q] - Results.coolingairvolumetricflowrate[p]) * (RadiatorObj.OperatingPoint - Results.coolingairpressuredrop[p]) / (Results.coolingairpressuredrop[q] - Results.coolingairpressuredrop[p]);
																		RadiatorObj.OperatingPointCoolingAirMassFlowRate = Results.coolingairmassflowrate[p] + (Results.coolingairmassflowrate[q] - Results.coolingairmassflowrate[p]) * (RadiatorObj.OperatingPoint - Results.coolingairpressuredrop[p]) / (Results.coolingairpressuredrop[q] - Results.coolingairpressuredrop[p]);
																		RadiatorObj.OperatingPointCoolingAirReynoldsNumber = Results.coolingairreynoldsnumber[p] + (Results.coolingairreynoldsnumber[q] - Results.coolingairreynoldsnumber[p]) * (RadiatorObj.OperatingPoint - Results.coolingairpressuredrop[p]) / (Results.coolingairpressuredrop[q] - Results.coolingairpressuredrop[p]);
																		RadiatorObj.OperatingPointCoolingAirOffTemperature = Results.coolingairofftemperature[p] + (Results.coolingairofftemperature[q] - Results.coolingairofftemperature[p]) * (RadiatorObj.OperatingPoint - Results.coolingairpressuredrop[p]) / (Results.coolingairpressuredrop[q] - Results.coolingairpressuredrop[p]);
																		RadiatorObj.OperatingPointHeatRejection = Results.heatrejection[p] + (Results.heatrejection[q] - Results.heatrejection[p]) * (RadiatorObj.OperatingPoint - Results.coolingairpressuredrop[p]) / (Results.coolingairpressuredrop[q] - Results.coolingairpressuredrop[p]);
																		RadiatorObj.OperatingPointCoolantOutletTemperature = Results.coolantoutlettemperature[p] + (Results.coolantoutlettemperature[q] - Results.coolantoutlettemperature[p]) * (RadiatorObj.OperatingPoint - Results.coolingairpressuredrop[p]) / (Results.coolingairpressuredrop[q] - Results.coolingairpressuredrop[p]);
																		RadiatorObj.OperatingPointCoolantPressureDrop = Results.coolantpressuredrop[p] + (Results.coolantpressuredrop[q] - Results.coolantpressuredrop[p]) * (RadiatorObj.OperatingPoint - Results.coolingairpressuredrop[p]) / (Results.coolingairpressuredrop[q] - Results.coolingairpressuredrop[p]);
																		RadiatorObj.OperatingPointCoolantReynoldsNumber = Results.coolantreynoldsnumber[p] + (Results.coolantreynoldsnumber[q] - Results.coolantreynoldsnumber[p]) * (RadiatorObj.OperatingPoint - Results.coolingairpressuredrop[p]) / (Results.coolingairpressuredrop[q] - Results.coolingairpressuredrop[p]);
																	}
																	p += 1;
																	q += 1;
																	r += 1;
																}
															}
															else if (cmbOperatingPoint.SelectedIndex == 6)
															{
																// Heat rejection uses the rising-series bounds and
																// bracket test, like velocity and flow.
																if (RadiatorObj.OperatingPoint < Results.heatrejection[0] || RadiatorObj.OperatingPoint > Results.heatrejection[149])
																{
																	dgvOperatingPointData.Rows[0].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[3].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[4].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[5].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[6].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[7].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[8].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[9].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[10].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[13].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[14].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[15].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[16].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[17].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[18].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[19].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[20].Cells[1].Value = "";
																	MessageBox.Show("Please enter a value for the Operating Point for Heat Rejection that is within the Performance Data range.", "Error Code: PR-47", MessageBoxButtons.OK, MessageBoxIcon.Hand);
																	return;
																}
																RadiatorObj.OperatingPointHeatRejection = RadiatorObj.OperatingPoint;
																int p = 0;
																int q = 1;
																int r = 0;
																while (r <= 149)
																{
																	if (RadiatorObj.OperatingPoint >= Results.heatrejection[p] && RadiatorObj.OperatingPoint < Results.heatrejection[q])
																	{
																		RadiatorObj.OperatingPointCoolingAirVelocity = Results.coolingairvelocity[p] + (Results.coolingairvelocity[q] - Results.coolingairvelocity[p]) * (RadiatorObj.OperatingPoint - Results.heatrejection[p]) / (Results.heatrejection[q] - Results.heatrejection[p]);
																		RadiatorObj.OperatingPointCoolingAirVolumetricFlowRate = Results.coolingairvolumetricflowrate[p] + (Results.coolingairvolumetricflowrate[q] - Results.coolingairvolumetricflowrate[p]) * (RadiatorObj.OperatingPoint - Results.heatrejection[p]) / (Results.heatrejection[q] - Results.heatrejection[p]);
																		RadiatorObj.OperatingPointCoolingAirMassFlowRate = Results.coolingairmassflowrate[p] + (Results.coolingairmassflowrate[q] - Results.coolingairmassflowrate[p]) * (RadiatorObj.OperatingPoint - Results.heatrejection[p]) / (Results.heatrejection[q] - Results.heatrejection[p]);
																		RadiatorObj.OperatingPointCoolingAirReynoldsNumber = Results.coolingairreynoldsnumber[p] + (Results.coolingairreynoldsnumber[q] - Results.coolingairreynoldsnumber[p]) * (RadiatorObj.OperatingPoint - Results.heatrejection[p]) / (Results.heatrejection[q] - Results.heatrejection[p]);
																		RadiatorObj.OperatingPointCoolingAirOffTemperature = Results.coolingairofftemperature[p] + (Results.coolingairofftemperature[q] - Results.coolingairofftemperature[p]) * (RadiatorObj.OperatingPoint - Results.heatrejection[p]) / (Results.heatrejection[q] - Results.heatrejection[p]);
																		RadiatorObj.OperatingPointCoolingAirPressureDrop = Results.coolingairpressuredrop[p] + (Results.coolingairpressuredrop[q] - Results.coolingairpressuredrop[p]) * (RadiatorObj.OperatingPoint - Results.heatrejection[p]) / (Results.heatrejection[q] - Results.heatrejection[p]);
																		RadiatorObj.OperatingPointCoolantOutletTemperature = Results.coolantoutlettemperature[p] + (Results.coolantoutlettemperature[q] - Results.coolantoutlettemperature[p]) * (RadiatorObj.OperatingPoint - Results.heatrejection[p]) / (Results.heatrejection[q] - Results.heatrejection[p]);
																		RadiatorObj.OperatingPointCoolantPressureDrop = Results.coolantpressuredrop[p] + (Results.coolantpressuredrop[q] - Results.coolantpressuredrop[p]) * (RadiatorObj.OperatingPoint - Results.heatrejection[p]) / (Results.heatrejection[q] - Results.heatrejection[p]);
																		RadiatorObj.OperatingPointCoolantReynoldsNumber = Results.coolantreynoldsnumber[p] + (Results.coolantreynoldsnumber[q] - Results.coolantreynoldsnumber[p]) * (RadiatorObj.OperatingPoint - Results.heatrejection[p]) / (Results.heatrejection[q] - Results.heatrejection[p]);
																	}
																	p += 1;
																	q += 1;
																	r += 1;
																}
															}
															else if (cmbOperatingPoint.SelectedIndex == 7)
															{
																// Coolant outlet temperature also falls with rising
																// air velocity, so the same reversed bounds apply.
																if (RadiatorObj.OperatingPoint < Results.coolantoutlettemperature[149] || RadiatorObj.OperatingPoint > Results.coolantoutlettemperature[0])
																{
																	dgvOperatingPointData.Rows[0].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[3].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[4].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[5].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[6].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[7].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[8].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[9].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[10].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[13].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[14].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[15].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[16].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[17].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[18].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[19].Cells[1].Value = "";
																	dgvOperatingPointData.Rows[20].Cells[1].Value = "";
																	MessageBox.Show("Please enter a value for the Operating Point for Coolant Outlet Temperature that is within the Performance Data range.", "Error Code: PR-48", MessageBoxButtons.OK, MessageBoxIcon.Hand);
																	return;
																}

																RadiatorObj.OperatingPointCoolantOutletTemperature = RadiatorObj.OperatingPoint;
																int p = 0;
																int q = 1;
																int r = 0;
																while (r <= 149)
																{
																	// This is the same reversed test as the air-off
																	// branch: sample p is the warmer outlet and sample q
																	// the cooler one.
																	if (RadiatorObj.OperatingPoint <= Results.coolantoutlettemperature[p] && RadiatorObj.OperatingPoint > Results.coolantoutlettemperature[q])
																	{
																		// For example, outlet samples of 80 and 79.5 at
																		// velocities of 3.0 and 3.1, with a point of 79.8,
																		// give 3.0 + 0.1 × (−0.2) / (−0.5) = 3.04.
																		RadiatorObj.OperatingPointCoolingAirVelocity = Results.coolingairvelocity[p] + (Results.coolingairvelocity[q] - Results.coolingairvelocity[p]) * (RadiatorObj.OperatingPoint - Results.coolantoutlettemperature[p]) / (Results.coolantoutlettemperature[q] - Results.coolantoutlettemperature[p]);
																		RadiatorObj.OperatingPointCoolingAirVolumetricFlowRate = Results.coolingairvolumetricflowrate[p] + (Results.coolingairvolumetricflowrate[q] - Results.coolingairvolumetricflowrate[p]) * (RadiatorObj.OperatingPoint - Results.coolantoutlettemperature[p]) / (Results.coolantoutlettemperature[q] - Results.coolantoutlettemperature[p]);
																		RadiatorObj.OperatingPointCoolingAirMassFlowRate = Results.coolingairmassflowrate[p] + (Results.coolingairmassflowrate[q] - Results.coolingairmassflowrate[p]) * (RadiatorObj.OperatingPoint - Results.coolantoutlettemperature[p]) / (Results.coolantoutlettemperature[q] - Results.coolantoutlettemperature[p]);
																		RadiatorObj.OperatingPointCoolingAirReynoldsNumber = Results.coolingairreynoldsnumber[p] + (Results.coolingairreynoldsnumber[q] - Results.coolingairreynoldsnumber[p]) * (RadiatorObj.OperatingPoint - Results.coolantoutlettemperature[p]) / (Results.coolantoutlettemperature[q] - Results.coolantoutlettemperature[p]);
																		RadiatorObj.OperatingPointCoolingAirOffTemperature = Results.coolingairofftemperature[p] + (Results.coolingairofftemperature[q] - Results.coolingairofftemperature[p]) * (RadiatorObj.OperatingPoint - Results.coolantoutlettemperature[p]) / (Results.coolantoutlettemperature[q] - Results.coolantoutlettemperature[p]);
																		RadiatorObj.OperatingPointCoolingAirPressureDrop = Results.coolingairpressuredrop[p] + (Results.coolingairpressuredrop[q] - Results.coolingairpressuredrop[p]) * (RadiatorObj.OperatingPoint - Results.coolantoutlettemperature[p]) / (Results.coolantoutlettemperature[q] - Results.coolantoutlettemperature[p]);
																		RadiatorObj.OperatingPointHeatRejection = Results.heatrejection[p] + (Results.heatrejection[q] - Results.heatrejection[p]) * (RadiatorObj.OperatingPoint - Results.coolantoutlettemperature[p]) / (Results.coolantoutlettemperature[q] - Results.coolantoutlettemperature[p]);
																		RadiatorObj.OperatingPointCoolantPressureDrop = Results.coolantpressuredrop[p] + (Results.coolantpressuredrop[q] - Results.coolantpressuredrop[p]) * (RadiatorObj.OperatingPoint - Results.coolantoutlettemperature[p]) / (Results.coolantoutlettemperature[q] - Results.coolantoutlettemperature[p]);
																		RadiatorObj.OperatingPointCoolantReynoldsNumber = Results.coolantreynoldsnumber[p] + (Results.coolantreynoldsnumber[q] - Results.coolantreynoldsnumber[p]) * (RadiatorObj.OperatingPoint - Results.coolantoutlettemperature[p]) / (Results.coolantoutlettemperature[q] - Results.coolantoutlettemperature[p]);
																	}
																	p += 1;
																	q += 1;
																	r += 1;
																}
															}
														}

														// Units
														AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
														// This is reached with or without an operating
														// point, once the first sweep sample has passed the
														// finite check.
														System.Data.SqlServerCe.SqlCeConnection cnUnits = new System.Data.SqlServerCe.SqlCeConnection(System.Configuration.ConfigurationManager.ConnectionStrings["CS"].ConnectionString);
														cnUnits.Open();
														System.Data.SqlServerCe.SqlCeCommand cmUnits = new System.Data.SqlServerCe.SqlCeCommand("SELECT * FROM [Unit] WHERE DefaultUnit = @DefaultUnit", cnUnits);
														// Setting 0 selects the Metric display row and
														// setting 1 selects Imperial. Any other value leaves
														// @DefaultUnit unbound.
														if (Ixbeto.Properties.Settings.Default.Unit == 0)
														{
															string DefaultUnit_Metric = "Metric";
															cmUnits.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("DefaultUnit", DefaultUnit_Metric));
														}
														else if (Ixbeto.Properties.Settings.Default.Unit == 1)
														{
															string DefaultUnit_Imperial = "Imperial";
															cmUnits.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("DefaultUnit", DefaultUnit_Imperial));
														}
														System.Data.SqlServerCe.SqlCeDataAdapter daUnits = new System.Data.SqlServerCe.SqlCeDataAdapter();
														daUnits.SelectCommand = cmUnits;
														DataTable dtUnits = new DataTable();
														// Only Rows[0] is read, so any further rows with the
														// same DefaultUnit value are ignored.
														daUnits.Fill(dtUnits);
														// Unit columns alternate between unit name and
														// decimal places from column 2 to 35. The two
														// Reynolds-number decimal places are in columns 36
														// and 37.
														UnitsObj.Length_Unit = dtUnits.Rows[0].ItemArray[2].ToString();
														// Convert.ToInt16 throws on DBNull, so every
														// decimal-places column for the chosen unit system
														// must hold a value.
														UnitsObj.Length_DecimalPlace = Convert.ToInt16(dtUnits.Rows[0].ItemArray[3]);
														UnitsObj.Area_Unit = dtUnits.Rows[0].ItemArray[4].ToString();
														UnitsObj.Area_DecimalPlace = Convert.ToInt16(dtUnits.Rows[0].ItemArray[5]);
														UnitsObj.Mass_Unit = dtUnits.Rows[0].ItemArray[6].ToString();
														UnitsObj.Mass_DecimalPlace = Convert.ToInt16(dtUnits.Rows[0].ItemArray[7]);
														UnitsObj.Volume_Unit = dtUnits.Rows[0].ItemArray[8].ToString();
														UnitsObj.Volume_DecimalPlace = Convert.ToInt16(dtUnits.Rows[0].ItemArray[9]);
														UnitsObj.CoolantTemperature_Unit = dtUnits.Rows[0].ItemArray[10].ToString();
														UnitsObj.CoolantTemperature_DecimalPlace = Convert.ToInt16(dtUnits.Rows[0].ItemArray[11]);
														UnitsObj.CoolantPressure_Unit = dtUnits.Rows[0].ItemArray[12].ToString();
														UnitsObj.CoolantPressure_DecimalPlace = Convert.ToInt16(dtUnits.Rows[0].ItemArray[13]);
														UnitsObj.CoolantPressureDrop_Unit = dtUnits.Rows[0].ItemArray[14].ToString();
														UnitsObj.CoolantPressureDrop_DecimalPlace = Convert.ToInt16(dtUnits.Rows[0].ItemArray[15]);
														UnitsObj.CoolantVelocity_Unit = dtUnits.Rows[0].ItemArray[16].ToString();
														UnitsObj.CoolantVelocity_DecimalPlace = Convert.ToInt16(dtUnits.Rows[0].ItemArray[17]);
														UnitsObj.CoolantVolumetricFlowRate_Unit = dtUnits.Rows[0].ItemArray[18].ToString();
														UnitsObj.CoolantVolumetricFlowRate_DecimalPlace = Convert.ToInt16(dtUnits.Rows[0].ItemArray[19]);
														UnitsObj.CoolantMassFlowRate_Unit = dtUnits.Rows[0].ItemArray[20].ToString();
														UnitsObj.CoolantMassFlowRate_DecimalPlace = Convert.ToInt16(dtUnits.Rows[0].ItemArray[21]);
														UnitsObj.CoolantReynoldsNumber_DecimalPlace = Convert.ToInt16(dtUnits.Rows[0].ItemArray[36]);
														UnitsObj.CoolingAirTemperature_Unit = dtUnits.Rows[0].ItemArray[22].ToString();
														UnitsObj.CoolingAirTemperature_DecimalPlace = Convert.ToInt16(dtUnits.Rows[0].ItemArray[23]);
														UnitsObj.CoolingAirPressure_Unit = dtUnits.Rows[0].ItemArray[24].ToString();
														UnitsObj.CoolingAirPressure_DecimalPlace = Convert.ToInt16(dtUnits.Rows[0].ItemArray[25]);
														UnitsObj.CoolingAirPressureDrop_Unit = dtUnits.Rows[0].ItemArray[26].ToString();
														UnitsObj.CoolingAirPressureDrop_DecimalPlace = Convert.ToInt16(dtUnits.Rows[0].ItemArray[27]);
														UnitsObj.CoolingAirVelocity_Unit = dtUnits.Rows[0].ItemArray[28].ToString();
														UnitsObj.CoolingAirVelocity_DecimalPlace = Convert.ToInt16(dtUnits.Rows[0].ItemArray[29]);
														UnitsObj.CoolingAirVolumetricFlowRate_Unit = dtUnits.Rows[0].ItemArray[30].ToString();
														UnitsObj.CoolingAirVolumetricFlowRate_DecimalPlace = Convert.ToInt16(dtUnits.Rows[0].ItemArray[31]);
														UnitsObj.CoolingAirMassFlowRate_Unit = dtUnits.Rows[0].ItemArray[32].ToString();
														UnitsObj.CoolingAirMassFlowRate_DecimalPlace = Convert.ToInt16(dtUnits.Rows[0].ItemArray[33]);
														UnitsObj.CoolingAirReynoldsNumber_DecimalPlace = Convert.ToInt16(dtUnits.Rows[0].ItemArray[37]);
														UnitsObj.HeatRejection_Unit = dtUnits.Rows[0].ItemArray[34].ToString();
														UnitsObj.HeatRejection_DecimalPlace = Convert.ToInt16(dtUnits.Rows[0].ItemArray[35]);
														cnUnits.Close();

														//Data Input Panel
														RadiatorObj.CoreHeight = Convert.ToDouble(txtCoreHeight.Text);
														// Core height and width are parsed again from the
														// text boxes and normalised with the same tables.
														// The geometry methods then run a second time,
														// without the two pass-effect calls, and the
														// geometry grid shows these recomputed values.
														if (cmbCoreHeightUnit.SelectedIndex == 0)
														{
															RadiatorObj.CoreHeight = RadiatorObj.CoreHeight;
														}
														else if (cmbCoreHeightUnit.SelectedIndex == 1)
														{
															RadiatorObj.CoreHeight = RadiatorObj.CoreHeight * 1e-03;
														}
														else if (cmbCoreHeightUnit.SelectedIndex == 2)
														{
															RadiatorObj.CoreHeight = RadiatorObj.CoreHeight * 0.01;
														}
														else if (cmbCoreHeightUnit.SelectedIndex == 3)
														{
															RadiatorObj.CoreHeight = RadiatorObj.CoreHeight * 0.1;
														}
														else if (cmbCoreHeightUnit.SelectedIndex == 4)
														{
															RadiatorObj.CoreHeight = RadiatorObj.CoreHeight * 0.0254;
														}
														else if (cmbCoreHeightUnit.SelectedIndex == 5)
														{
															RadiatorObj.CoreHeight = RadiatorObj.CoreHeight * 0.3048;
														}
														else if (cmbCoreHeightUnit.SelectedIndex == 6)
														{
															RadiatorObj.CoreHeight = RadiatorObj.CoreHeight * 0.9144;
														}

														// This text was already parsed successfully before
														// the sweep, so the same conversion succeeds again
														// here.
														RadiatorObj.EnteredCoreWidth = Convert.ToDouble(txtCoreWidth.Text);
														if (cmbCoreWidthUnit.SelectedIndex == 0)
														{
															RadiatorObj.EnteredCoreWidth = RadiatorObj.EnteredCoreWidth;
														}
														else if (cmbCoreWidthUnit.SelectedIndex == 1)
														{
															RadiatorObj.EnteredCoreWidth = RadiatorObj.EnteredCoreWidth * 1e-03;
														}
														else if (cmbCoreWidthUnit.SelectedIndex == 2)
														{
															RadiatorObj.EnteredCoreWidth = RadiatorObj.EnteredCoreWidth * 0.01;
														}
														else if (cmbCoreWidthUnit.SelectedIndex == 3)
														{
															RadiatorObj.EnteredCoreWidth = RadiatorObj.EnteredCoreWidth * 0.1;
														}
														else if (cmbCoreWidthUnit.SelectedIndex == 4)
														{
															RadiatorObj.EnteredCoreWidth = RadiatorObj.EnteredCoreWidth * 0.0254;
														}
														else if (cmbCoreWidthUnit.SelectedIndex == 5)
														{
															RadiatorObj.EnteredCoreWidth = RadiatorObj.EnteredCoreWidth * 0.3048;
														}
														else if (cmbCoreWidthUnit.SelectedIndex == 6)
														{
															RadiatorObj.EnteredCoreWidth = RadiatorObj.EnteredCoreWidth * 0.9144;
														}
														// This repeats the pre-sweep geometry chain in the
														// same order, so each method again sees the values
														// stored above it.
														RadiatorObj.NumberOfTubes = RadiatorObj.NumberOfTubes_();
														RadiatorObj.NumberOfFins = RadiatorObj.NumberOfFins_();
														RadiatorObj.CalculatedCoreWidth = RadiatorObj.CalculatedCoreWidth_();
														RadiatorObj.CoreFrontalArea = RadiatorObj.CoreFrontalArea_();
														RadiatorObj.TubeHydraulicDiameter = RadiatorObj.TubeHydraulicDiameter_();
														RadiatorObj.TubeHeatTransferArea = RadiatorObj.TubeHeatTransferArea_();
														RadiatorObj.TubeTotalFreeFlowArea = RadiatorObj.TubeTotalFreeFlowArea_();
														RadiatorObj.CoolantVolume = RadiatorObj.CoolantVolume_();
														RadiatorObj.TubeWallConductionArea = RadiatorObj.TubeWallConductionArea_();
														RadiatorObj.MassOfTubes = RadiatorObj.MassOfTubes_();
														RadiatorObj.FinTotalFreeFlowArea = RadiatorObj.FinTotalFreeFlowArea_();
														RadiatorObj.FinFreeFlowAreaRatio = RadiatorObj.FinFreeFlowAreaRatio_();
														RadiatorObj.PrimarySurfaceArea = RadiatorObj.PrimarySurfaceArea_();
														RadiatorObj.FinSurfaceArea = RadiatorObj.FinSurfaceArea_();
														RadiatorObj.FinHeatTransferArea = RadiatorObj.FinHeatTransferArea_();
														RadiatorObj.FinHydraulicDiameter = RadiatorObj.FinHydraulicDiameter_();
														RadiatorObj.MassOfFins = RadiatorObj.MassOfFins_();
														RadiatorObj.CoreMass = RadiatorObj.CoreMass_();
														// Each quantity is loaded into the matching _Result
														// field, then passed through _Unit_ and
														// _DecimalPlace_ in that order. From here on the
														// fields on RadiatorObj hold display values, not
														// base units.
														UnitsObj.Length_Result = RadiatorObj.CoreHeight;
														// This converts to the display unit first and then
														// rounds. Rounding first would round the value in
														// metres.
														RadiatorObj.CoreHeight = UnitsObj.Length_Unit_();
														RadiatorObj.CoreHeight = UnitsObj.Length_DecimalPlace_();
														UnitsObj.Length_Result = RadiatorObj.CalculatedCoreWidth;
														RadiatorObj.CalculatedCoreWidth = UnitsObj.Length_Unit_();
														RadiatorObj.CalculatedCoreWidth = UnitsObj.Length_DecimalPlace_();
														UnitsObj.Length_Result = RadiatorObj.CoreDepth;
														RadiatorObj.CoreDepth = UnitsObj.Length_Unit_();
														RadiatorObj.CoreDepth = UnitsObj.Length_DecimalPlace_();
														UnitsObj.Area_Result = RadiatorObj.CoreFrontalArea;
														RadiatorObj.CoreFrontalArea = UnitsObj.Area_Unit_();
														RadiatorObj.CoreFrontalArea = UnitsObj.Area_DecimalPlace_();
														UnitsObj.Mass_Result = RadiatorObj.MassOfTubes;
														RadiatorObj.MassOfTubes = UnitsObj.Mass_Unit_();
														RadiatorObj.MassOfTubes = UnitsObj.Mass_DecimalPlace_();
														UnitsObj.Mass_Result = RadiatorObj.MassOfFins;
														RadiatorObj.MassOfFins = UnitsObj.Mass_Unit_();
														RadiatorObj.MassOfFins = UnitsObj.Mass_DecimalPlace_();
														UnitsObj.Mass_Result = RadiatorObj.CoreMass;
														RadiatorObj.CoreMass = UnitsObj.Mass_Unit_();
														RadiatorObj.CoreMass = UnitsObj.Mass_DecimalPlace_();
														// Coolant volume uses its own Volume unit and
														// decimal places, separate from the coolant
														// flow-rate units.
														UnitsObj.Volume_Result = RadiatorObj.CoolantVolume;
														RadiatorObj.CoolantVolume = UnitsObj.Volume_Unit_();
														RadiatorObj.CoolantVolume = UnitsObj.Volume_DecimalPlace_();
														// Only the listed rows of the geometry grid receive
														// values. Rows 0, 6 and 7 are not written here.
														dgvGeometryData.Rows[1].Cells[1].Value = RadiatorObj.CoreHeight;
														dgvGeometryData.Rows[2].Cells[1].Value = RadiatorObj.CalculatedCoreWidth;
														dgvGeometryData.Rows[3].Cells[1].Value = RadiatorObj.CoreDepth;
														// Tube rows, passes, tubes and fins are counts, so
														// they are written without any unit conversion or
														// rounding.
														dgvGeometryData.Rows[4].Cells[1].Value = RadiatorObj.NumberOfTubeRows;
														dgvGeometryData.Rows[5].Cells[1].Value = RadiatorObj.NumberOfPasses;
														dgvGeometryData.Rows[8].Cells[1].Value = RadiatorObj.NumberOfTubes;
														dgvGeometryData.Rows[9].Cells[1].Value = RadiatorObj.NumberOfFins;
														dgvGeometryData.Rows[10].Cells[1].Value = RadiatorObj.CoreFrontalArea;
														dgvGeometryData.Rows[11].Cells[1].Value = RadiatorObj.MassOfTubes;
														dgvGeometryData.Rows[12].Cells[1].Value = RadiatorObj.MassOfFins;
														dgvGeometryData.Rows[13].Cells[1].Value = RadiatorObj.CoreMass;
														dgvGeometryData.Rows[14].Cells[1].Value = RadiatorObj.CoolantVolume;

														// The performance table is cleared and rebuilt with
														// one row per sweep slot, from 0 to 149.
														dgvData.Rows.Clear();
														int j = 0;
														while (j <= 149)
														{
															UnitsObj.CoolingAirVelocity_Result = Results.coolingairvelocity[j];
															// The Results arrays are overwritten in place with
															// display values. Interpolation has already been
															// done, because after this point the arrays no
															// longer hold base units.
															Results.coolingairvelocity[j] = UnitsObj.CoolingAirVelocity_Unit_();
															Results.coolingairvelocity[j] = UnitsObj.CoolingAirVelocity_DecimalPlace_();
															UnitsObj.CoolingAirVolumetricFlowRate_Result = Results.coolingairvolumetricflowrate[j];
															Results.coolingairvolumetricflowrate[j] = UnitsObj.CoolingAirVolumetricFlowRate_Unit_();
															Results.coolingairvolumetricflowrate[j] = UnitsObj.CoolingAirVolumetricFlowRate_DecimalPlace_();
															UnitsObj.CoolingAirMassFlowRate_Result = Results.coolingairmassflowrate[j];
															Results.coolingairmassflowrate[j] = UnitsObj.CoolingAirMassFlowRate_Unit_();
															Results.coolingairmassflowrate[j] = UnitsObj.CoolingAirMassFlowRate_DecimalPlace_();
															UnitsObj.HeatRejection_Result = Results.heatrejection[j];
															Results.heatrejection[j] = UnitsObj.HeatRejection_Unit_();
															Results.heatrejection[j] = UnitsObj.HeatRejection_DecimalPlace_();
															UnitsObj.CoolingAirTemperature_Result = Results.coolingairofftemperature[j];
															Results.coolingairofftemperature[j] = UnitsObj.CoolingAirTemperature_Unit_();
															Results.coolingairofftemperature[j] = UnitsObj.CoolingAirTemperature_DecimalPlace_();
															UnitsObj.CoolingAirPressureDrop_Result = Results.coolingairpressuredrop[j];
															Results.coolingairpressuredrop[j] = UnitsObj.CoolingAirPressureDrop_Unit_();
															Results.coolingairpressuredrop[j] = UnitsObj.CoolingAirPressureDrop_DecimalPlace_();
															UnitsObj.CoolingAirReynoldsNumber_Result = Results.coolingairreynoldsnumber[j];
															// Air Reynolds number goes through rounding only,
															// like the coolant Reynolds number below.
															Results.coolingairreynoldsnumber[j] = UnitsObj.CoolingAirReynoldsNumber_DecimalPlace_();
															UnitsObj.CoolantTemperature_Result = Results.coolantoutlettemperature[j];
															Results.coolantoutlettemperature[j] = UnitsObj.CoolantTemperature_Unit_();
															Results.coolantoutlettemperature[j] = UnitsObj.CoolantTemperature_DecimalPlace_();
															UnitsObj.CoolantPressureDrop_Result = Results.coolantpressuredrop[j];
															Results.coolantpressuredrop[j] = UnitsObj.CoolantPressureDrop_Unit_();
															Results.coolantpressuredrop[j] = UnitsObj.CoolantPressureDrop_DecimalPlace_();
															UnitsObj.CoolantReynoldsNumber_Result = Results.coolantreynoldsnumber[j];
															// A Reynolds number has no unit, so it is only
															// rounded.
															Results.coolantreynoldsnumber[j] = UnitsObj.CoolantReynoldsNumber_DecimalPlace_();

															// The argument order of Rows.Add must match the
															// dgvData column order. That order is velocity,
															// volumetric flow, mass flow, heat rejection,
															// air-off temperature, air pressure drop, air
															// Reynolds number, coolant outlet temperature,
															// coolant pressure drop and coolant Reynolds number.
															dgvData.Rows.Add(Results.coolingairvelocity[j], Results.coolingairvolumetricflowrate[j], Results.coolingairmassflowrate[j], Results.heatrejection[j], Results.coolingairofftemperature[j], Results.coolingairpressuredrop[j], Results.coolingairreynoldsnumber[j], Results.coolantoutlettemperature[j], Results.coolantpressuredrop[j], Results.coolantreynoldsnumber[j]);
															j += 1;
														}

														// Operating Point
														if (rbOperatingPoint_Yes.Checked == true)
														{
															// The operating-point values were interpolated from
															// base-unit samples earlier. They are converted here
															// separately, so the rounding applied to the table
															// does not affect them.
															UnitsObj.HeatRejection_Result = RadiatorObj.OperatingPointHeatRejection;
															RadiatorObj.OperatingPointHeatRejection = UnitsObj.HeatRejection_Unit_();
															RadiatorObj.OperatingPointHeatRejection = UnitsObj.HeatRejection_DecimalPlace_();
															// The air-on temperature field is overwritten with
															// its display value, as are the coolant inlet
															// temperature, velocity and flow fields below.
															// RadiatorObj is a local, so nothing reads the base
															// values after this.
															UnitsObj.CoolingAirTemperature_Result = RadiatorObj.CoolingAirOnTemperature;
															RadiatorObj.CoolingAirOnTemperature = UnitsObj.CoolingAirTemperature_Unit_();
															RadiatorObj.CoolingAirOnTemperature = UnitsObj.CoolingAirTemperature_DecimalPlace_();
															UnitsObj.CoolingAirTemperature_Result = RadiatorObj.OperatingPointCoolingAirOffTemperature;
															RadiatorObj.OperatingPointCoolingAirOffTemperature = UnitsObj.CoolingAirTemperature_Unit_();
															RadiatorObj.OperatingPointCoolingAirOffTemperature = UnitsObj.CoolingAirTemperature_DecimalPlace_();
															// The difference is taken after both temperatures
															// have been converted to display units and rounded.
															var DeltaTAT_COOLINGAIR = RadiatorObj.OperatingPointCoolingAirOffTemperature - RadiatorObj.CoolingAirOnTemperature;
															// The rise is passed only through the rounding step,
															// because an offset conversion such as °C to °F
															// would be wrong for a difference. For example, 25.0
															// on and 41.3 off give 16.3.
															UnitsObj.CoolingAirTemperature_Result = DeltaTAT_COOLINGAIR;
															DeltaTAT_COOLINGAIR = UnitsObj.CoolingAirTemperature_DecimalPlace_();
															UnitsObj.CoolingAirVelocity_Result = RadiatorObj.OperatingPointCoolingAirVelocity;
															RadiatorObj.OperatingPointCoolingAirVelocity = UnitsObj.CoolingAirVelocity_Unit_();
															RadiatorObj.OperatingPointCoolingAirVelocity = UnitsObj.CoolingAirVelocity_DecimalPlace_();
															UnitsObj.CoolingAirVolumetricFlowRate_Result = RadiatorObj.OperatingPointCoolingAirVolumetricFlowRate;
															RadiatorObj.OperatingPointCoolingAirVolumetricFlowRate = UnitsObj.CoolingAirVolumetricFlowRate_Unit_();
															RadiatorObj.OperatingPointCoolingAirVolumetricFlowRate = UnitsObj.CoolingAirVolumetricFlowRate_DecimalPlace_();
															UnitsObj.CoolingAirMassFlowRate_Result = RadiatorObj.OperatingPointCoolingAirMassFlowRate;
															RadiatorObj.OperatingPointCoolingAirMassFlowRate = UnitsObj.CoolingAirMassFlowRate_Unit_();
															RadiatorObj.OperatingPointCoolingAirMassFlowRate = UnitsObj.CoolingAirMassFlowRate_DecimalPlace_();
															UnitsObj.CoolingAirReynoldsNumber_Result = RadiatorObj.OperatingPointCoolingAirReynoldsNumber;
															RadiatorObj.OperatingPointCoolingAirReynoldsNumber = UnitsObj.CoolingAirReynoldsNumber_DecimalPlace_();
															UnitsObj.CoolingAirPressureDrop_Result = RadiatorObj.OperatingPointCoolingAirPressureDrop;
															RadiatorObj.OperatingPointCoolingAirPressureDrop = UnitsObj.CoolingAirPressureDrop_Unit_();
															RadiatorObj.OperatingPointCoolingAirPressureDrop = UnitsObj.CoolingAirPressureDrop_DecimalPlace_();
															// Coolant inlet temperature is converted for display
															// here, so the coolant difference below is taken
															// between two display-unit values.
															UnitsObj.CoolantTemperature_Result = RadiatorObj.CoolantInletTemperature;
															RadiatorObj.CoolantInletTemperature = UnitsObj.CoolantTemperature_Unit_();
															RadiatorObj.CoolantInletTemperature = UnitsObj.CoolantTemperature_DecimalPlace_();
															UnitsObj.CoolantTemperature_Result = RadiatorObj.OperatingPointCoolantOutletTemperature;
															RadiatorObj.OperatingPointCoolantOutletTemperature = UnitsObj.CoolantTemperature_Unit_();
															RadiatorObj.OperatingPointCoolantOutletTemperature = UnitsObj.CoolantTemperature_DecimalPlace_();
															// The coolant difference is inlet minus outlet, so
															// it is positive when the coolant is cooled.
															var DeltaTAT_COOLANT = RadiatorObj.CoolantInletTemperature - RadiatorObj.OperatingPointCoolantOutletTemperature;
															// For example, 90.0 in and 82.4 out give 7.6, which
															// is then rounded to the coolant temperature decimal
															// places.
															UnitsObj.CoolantTemperature_Result = DeltaTAT_COOLANT;
															DeltaTAT_COOLANT = UnitsObj.CoolantTemperature_DecimalPlace_();
															UnitsObj.CoolantVelocity_Result = RadiatorObj.CoolantVelocity;
															RadiatorObj.CoolantVelocity = UnitsObj.CoolantVelocity_Unit_();
															RadiatorObj.CoolantVelocity = UnitsObj.CoolantVelocity_DecimalPlace_();
															UnitsObj.CoolantVolumetricFlowRate_Result = RadiatorObj.CoolantVolumetricFlowRate;
															RadiatorObj.CoolantVolumetricFlowRate = UnitsObj.CoolantVolumetricFlowRate_Unit_();
															RadiatorObj.CoolantVolumetricFlowRate = UnitsObj.CoolantVolumetricFlowRate_DecimalPlace_();
															UnitsObj.CoolantMassFlowRate_Result = RadiatorObj.CoolantMassFlowRate;
															RadiatorObj.CoolantMassFlowRate = UnitsObj.CoolantMassFlowRate_Unit_();
															RadiatorObj.CoolantMassFlowRate = UnitsObj.CoolantMassFlowRate_DecimalPlace_();
															// The coolant Reynolds number at the operating point
															// is only rounded, because it has no unit.
															UnitsObj.CoolantReynoldsNumber_Result = RadiatorObj.OperatingPointCoolantReynoldsNumber;
															RadiatorObj.OperatingPointCoolantReynoldsNumber = UnitsObj.CoolantReynoldsNumber_DecimalPlace_();
															UnitsObj.CoolantPressureDrop_Result = RadiatorObj.OperatingPointCoolantPressureDrop;
															RadiatorObj.OperatingPointCoolantPressureDrop = UnitsObj.CoolantPressureDrop_Unit_();
															RadiatorObj.OperatingPointCoolantPressureDrop = UnitsObj.CoolantPressureDrop_DecimalPlace_();

															// Each cell receives a converted, rounded double.
															// These are the same cells that are cleared when a
															// point is out of range.
															dgvOperatingPointData.Rows[0].Cells[1].Value = RadiatorObj.OperatingPointHeatRejection;
															// Air-on temperature is the value the user entered,
															// converted to display units, not an interpolated
															// quantity.
															dgvOperatingPointData.Rows[3].Cells[1].Value = RadiatorObj.CoolingAirOnTemperature;
															dgvOperatingPointData.Rows[4].Cells[1].Value = RadiatorObj.OperatingPointCoolingAirOffTemperature;
															dgvOperatingPointData.Rows[5].Cells[1].Value = DeltaTAT_COOLINGAIR;
															dgvOperatingPointData.Rows[6].Cells[1].Value = RadiatorObj.OperatingPointCoolingAirVelocity;
															dgvOperatingPointData.Rows[7].Cells[1].Value = RadiatorObj.OperatingPointCoolingAirVolumetricFlowRate;
															dgvOperatingPointData.Rows[8].Cells[1].Value = RadiatorObj.OperatingPointCoolingAirMassFlowRate;
															dgvOperatingPointData.Rows[9].Cells[1].Value = RadiatorObj.OperatingPointCoolingAirReynoldsNumber;
															dgvOperatingPointData.Rows[10].Cells[1].Value = RadiatorObj.OperatingPointCoolingAirPressureDrop;
															// Coolant inlet temperature is likewise the entered
															// value converted for display.
															dgvOperatingPointData.Rows[13].Cells[1].Value = RadiatorObj.CoolantInletTemperature;
															dgvOperatingPointData.Rows[14].Cells[1].Value = RadiatorObj.OperatingPointCoolantOutletTemperature;
															dgvOperatingPointData.Rows[15].Cells[1].Value = DeltaTAT_COOLANT;
															// Coolant velocity and flow come from the last pass
															// of the last sweep point, not from the interpolated
															// operating point.
															dgvOperatingPointData.Rows[16].Cells[1].Value = RadiatorObj.CoolantVelocity;
															dgvOperatingPointData.Rows[17].Cells[1].Value = RadiatorObj.CoolantVolumetricFlowRate;
															dgvOperatingPointData.Rows[18].Cells[1].Value = RadiatorObj.CoolantMassFlowRate;
															dgvOperatingPointData.Rows[19].Cells[1].Value = RadiatorObj.OperatingPointCoolantReynoldsNumber;
															dgvOperatingPointData.Rows[20].Cells[1].Value = RadiatorObj.OperatingPointCoolantPressureDrop;
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}
}
