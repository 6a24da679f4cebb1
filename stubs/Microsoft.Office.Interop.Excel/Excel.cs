// Stand-in for Microsoft.Office.Interop.Excel. Excel is a host program and is not rebuilt: this
// keeps only the members the performance-data export calls, holds the cells that were set in
// memory, and SaveCopyAs writes them row by row, tab-separated, to the given path.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlHAlign { xlHAlignCenter = -4108 }

    public enum XlVAlign { xlVAlignCenter = -4108 }

    public abstract class _Application
    {
        public Application Application { get { return (Application)this; } }
    }

    public class Application : _Application
    {
        public Application()
        {
            Workbooks = new Workbooks(this);
            Cells = new Range(this);
            Columns = new Range(this);
            Rows = new Range(this);
        }

        public Workbooks Workbooks { get; }
        public Workbook ActiveWorkbook { get; internal set; }
        public double StandardFontSize { get; set; }
        public Range Cells { get; }
        public Range Columns { get; }
        public Range Rows { get; }

        public void Quit() { }
    }

    public class Workbooks
    {
        private readonly Application application;

        internal Workbooks(Application application) { this.application = application; }

        public Workbook Add(object Template)
        {
            application.ActiveWorkbook = new Workbook();
            return application.ActiveWorkbook;
        }
    }

    public class Workbook
    {
        internal readonly Dictionary<(int Row, int Column), object> Values = new Dictionary<(int Row, int Column), object>();

        public bool Saved { get; set; }

        public void SaveCopyAs(object Filename)
        {
            int rows = Values.Keys.Select(k => k.Row).DefaultIfEmpty(0).Max();
            int columns = Values.Keys.Select(k => k.Column).DefaultIfEmpty(0).Max();
            File.WriteAllLines(Filename.ToString(), Enumerable.Range(1, rows).Select(r =>
                string.Join("\t", Enumerable.Range(1, columns).Select(c => Values.TryGetValue((r, c), out object v) ? Text(v.ToString()) : ""))));
        }

        // A cell holding a tab, a line break or a quote is quoted, its quotes doubled, as Excel
        // writes tab-delimited text.
        private static string Text(string value)
        {
            return value.IndexOfAny(new[] { '\t', '\r', '\n', '"' }) < 0 ? value : "\"" + value.Replace("\"", "\"\"") + "\"";
        }
    }

    public class Font
    {
        public bool Bold { get; set; }
    }

    public class Style
    {
        public XlHAlign HorizontalAlignment { get; set; }
        public XlVAlign VerticalAlignment { get; set; }
    }

    public class Range
    {
        private readonly Application application;

        internal Range(Application application) { this.application = application; }

        public dynamic Style { get; set; } = new Style();
        public Font Font { get; } = new Font();
        public Range EntireRow { get { return this; } }
        public double ColumnWidth { get; set; }
        public double RowHeight { get; set; }
        public bool WrapText { get; set; }

        // Setting a cell stores its value in the active workbook; reading one gives a range whose
        // formatting can be set.
        public dynamic this[object RowIndex, object ColumnIndex]
        {
            get { return new Range(application); }
            set { application.ActiveWorkbook.Values[((int)RowIndex, (int)ColumnIndex)] = value; }
        }
    }
}
