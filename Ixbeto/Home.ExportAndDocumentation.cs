using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;
using System.Xml.Serialization;
using Ixbeto;

namespace Ixbeto
{
	public partial class Home : Form
	{
		/// <summary>
		/// Exports every row of dgvData to a new Excel workbook through Office interop, once the
		/// grid holds data and the user has picked a target file in saveFileDialog1.
		/// </summary>
		private void performanceDataToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			Microsoft.Office.Interop.Excel.Application excel_app = default(Microsoft.Office.Interop.Excel.Application);
			int x = 0;
			int y = 0;
			// The first cell of the first row stands for the whole result set: Convert.ToString
			// turns a null value into an empty string, so a null or blank cell stops the export
			// with ED-01.
			bool ok = !(string.IsNullOrWhiteSpace(Convert.ToString(dgvData.Rows[0].Cells[0].Value)));
			if (ok == false) {
				MessageBox.Show("Performance Data cannot be exported because it has not been calculated.", "Error Code: ED-01", MessageBoxButtons.OK, MessageBoxIcon.Error);
			} else {
				saveFileDialog1.InitialDirectory = "C:";
				saveFileDialog1.Title = "Save As Excel File";
				saveFileDialog1.FileName = "";
				saveFileDialog1.Filter = "Excel Workbook|*.xlsx|Excel 97 - Excel 2003 Workbook|*.xls";
				saveFileDialog1.OverwritePrompt = true;
				// Any dialog result other than Cancel counts as a go-ahead.
				ok = (saveFileDialog1.ShowDialog() != DialogResult.Cancel);
				if (ok == true) {
					//Declare Excel App
					excel_app = new Microsoft.Office.Interop.Excel.Application();

					//Create new document
					excel_app.Application.Workbooks.Add(Type.Missing);

					//Set default font size
					excel_app.StandardFontSize = 11;

					//Center allign all cells
					excel_app.Cells.Style.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
					excel_app.Cells.Style.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
					//Change colummn width
					for (x = 1; x <= 50; x++) {
						excel_app.Columns[x, Type.Missing].ColumnWidth = 10;
					}
					//Change row height
					excel_app.Rows[1, Type.Missing].RowHeight = 70;
					//Change header font
					excel_app.Cells[1, 1].EntireRow.Font.Bold = true;
					//Add column headings
					for (x = 0; x <= 9; x++) {
						// Only the first ten column headers go into sheet row 1, wrapped to fit
						// the 70-point row height.
						excel_app.Cells[1, x + 1] = this.dgvData.Columns[x].HeaderText;
						excel_app.Cells[1, x + 1].WrapText = true;
					}
					//Add performance data - UBS
					for (y = 0; y <= this.dgvData.RowCount - 1; y++) {
						// Grid row y lands on sheet row y + 2, one below the header, so grid row 0
						// goes to sheet row 2; each cell value is written as text.
						for (x = 0; x <= this.dgvData.Columns.Count - 1; x++) {
							excel_app.Cells[y + 2, x + 1] = this.dgvData.Rows[y].Cells[x].Value.ToString();
						}
					}
					//SAVE: Error handling 
					try {
						// If the save fails, the ED-03 message is shown and the method returns
						// before the steps below run.
						excel_app.ActiveWorkbook.SaveCopyAs(saveFileDialog1.FileName);
					} catch {
						MessageBox.Show("Please check that Performance Data file is not already open.", "Error Code: ED-03", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}

					// Marking the workbook as saved lets Quit close Excel without asking to save
					// the unsaved original.
					excel_app.ActiveWorkbook.Saved = true;
					excel_app.Quit();

					MessageBox.Show("Performance Data has been exported to Excel.", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Information);

				}

			}

		}

		private void documentationToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			string targetpath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\Ixbeto";
			// Opens the user manual PDF in the Ixbeto folder under the user's roaming application
			// data, using the file's default program.
			System.Diagnostics.Process.Start(Path.Combine(targetpath, @"User Manual\Ixbeto - User Manual 1.0.pdf"));
		}

		/// <summary>
		/// Releases the designer components only when disposing is true, then lets the base Form
		/// release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}
	}

}
