// Stand-in for the FastReport report engine (FastReport, FastReport.Utils), which no package
// registry here serves: it holds only what the program's forms use of it. It lays the registered
// tables out as a plain right-to-left table, shows the pages in a preview control and exports
// them to PDF (through PDFsharp) and to xlsx (through EPPlus).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FastReport.Data;

namespace FastReport
{
    /// <summary>
    /// A report: Prepare lays the first enabled data source (the body) and the second one (the
    /// totals) out as one table, first column at the right, paginated over Pages[0]'s paper.
    /// </summary>
    public class Report : Component, ISupportInitialize
    {
        private readonly List<DataSourceBase> sources = new List<DataSourceBase>();
        private readonly Dictionary<string, object> parameters = new Dictionary<string, object>();
        internal readonly List<PreparedPage> Prepared = new List<PreparedPage>();
        internal DataTable Body, Tail;
        internal string Header = "";

        public string ReportResourceString { get; set; }
        public List<ReportPage> Pages { get; } = new List<ReportPage> { new ReportPage() };
        public int PreparedPagesCount => Prepared.Count;
        public FastReport.Preview.PreviewControl Preview { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Registers every table of the data set under its TableName (a table registered again keeps its Enabled).</summary>
        public void RegisterData(DataSet data, string name)
        {
            foreach (DataTable t in data.Tables)
            {
                DataSourceBase old = GetDataSource(t.TableName);
                if (old == null)
                    sources.Add(new DataSourceBase(t));
                else
                    old.Table = t;
            }
        }

        public DataSourceBase GetDataSource(string alias) => sources.FirstOrDefault(s => s.Table.TableName == alias);

        public void SetParameterValue(string name, object value) => parameters[name] = value;

        public void Prepare()
        {
            Prepared.Clear();
            List<DataTable> on = sources.Where(s => s.Enabled).Select(s => s.Table).ToList();
            Body = on.Count > 0 ? on[0] : null;
            Tail = on.Count > 1 ? on[1] : null;
            Header = Param("header", "");
            Font given = Param("font", (Font)null) ?? new Font("Tahoma", 9f);
            Font font = null, bold = null, big = PixelFont(given, 1.3f, FontStyle.Bold);
            float rowH = Param("row_height", 20);
            Color topColor = Param("top_color", Color.LightGray), tailColor = Param("tail_color", Color.WhiteSmoke);
            var cellFmt = new StringFormat(StringFormatFlags.DirectionRightToLeft | StringFormatFlags.NoWrap)
            { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter };
            var centerFmt = new StringFormat(StringFormatFlags.DirectionRightToLeft)
            { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };

            ReportPage pg = Pages[0];
            float pw = Px(pg.PaperWidth), ph = Px(pg.PaperHeight), left = Px(pg.LeftMargin), right = pw - Px(pg.RightMargin);
            float top = Px(pg.TopMargin), bottom = ph - Px(pg.BottomMargin), width = Math.Max(10f, right - left);
            List<DataColumn> cols = Body?.Columns.Cast<DataColumn>().ToList() ?? new List<DataColumn>();
            var rows = new List<string[]>();
            foreach (DataRow r in Live(Body))
                rows.Add(cols.Select(c => Text(r[c])).ToArray());
            int bodyCount = rows.Count;
            foreach (DataRow r in Live(Tail))
                rows.Add(cols.Select(c => Tail.Columns.Contains(c.ColumnName) ? Text(r[c.ColumnName]) : "").ToArray());
            string[] captions = cols.Select(c => c.Caption).ToArray();

            float[] w = new float[cols.Count];
            float headerH = 0f, capH = rowH;
            using (var bmp = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(bmp), pdf = Graphics.FromImage(bmp))
            {
                // A PDF page is drawn at a higher dpi, where a pixel font can come out wider: each
                // text is measured at both, and its column takes the wider.
                pdf.ScaleTransform(FastReport.Export.Pdf.PDFExport.Dpi / 96f, FastReport.Export.Pdf.PDFExport.Dpi / 96f);
                float Measure(string text, Font f) => Math.Max(g.MeasureString(text, f).Width, pdf.MeasureString(text, f).Width);
                // A table wider than the page keeps every value whole: its font shrinks by the
                // factor that its columns are too wide, until they fit.
                float sum = float.MaxValue;
                for (float scale = 1f; sum > width && scale > 0.2f; scale *= width / sum)
                {
                    font = PixelFont(given, scale, FontStyle.Regular);
                    bold = PixelFont(given, scale, FontStyle.Bold);
                    for (int i = 0; i < w.Length; i++)
                        w[i] = Math.Max(30f, rows.Select(r => Measure(r[i], font))
                            .Concat(new[] { Measure(captions[i], bold) }).Max() + 8f);
                    sum = w.Sum();
                }
                for (int i = 0; i < w.Length; i++)
                {
                    w[i] = w[i] * width / sum;
                    capH = Math.Max(capH, g.MeasureString(captions[i], bold, (int)Math.Max(1f, w[i] - 6f), centerFmt).Height + 4f);
                }
                if (!string.IsNullOrEmpty(Header))
                    headerH = g.MeasureString(Header, big, (int)width, centerFmt).Height + 8f;
            }

            PreparedPage page = null;
            float y = 0f;
            bool pageHasRows = false;
            void AddRow(string[] texts, Font f, Color fill, float h, StringFormat fmt)
            {
                float x = right;
                for (int i = 0; i < texts.Length; i++)
                {
                    x -= w[i];
                    page.Cells.Add((new RectangleF(x, y, w[i], h), texts[i], f, fill, true, fmt));
                }
                y += h;
            }
            void NewPage()
            {
                page = new PreparedPage { Size = new SizeF(pw, ph) };
                Prepared.Add(page);
                y = top;
                pageHasRows = false;
                if (Prepared.Count == 1 && headerH > 0f)
                {
                    page.Cells.Add((new RectangleF(left, y, width, headerH), Header, big, Color.Empty, false, centerFmt));
                    y += headerH;
                }
                AddRow(captions, bold, topColor, capH, centerFmt);
            }
            NewPage();
            for (int i = 0; i < rows.Count; i++)
            {
                if (pageHasRows && y + rowH > bottom)
                    NewPage();
                AddRow(rows[i], font, i < bodyCount ? Color.Empty : tailColor, rowH, cellFmt);
                pageHasRows = true;
            }
        }

        /// <summary>Hands the prepared pages to Preview (nothing is shown while Preview is null).</summary>
        public void ShowPrepared() => Preview?.SetPages(Prepared);

        /// <summary>Writes the prepared report (preparing it first if that was not done) through the export.</summary>
        public void Export(FastReport.Export.ExportBase export, string fileName)
        {
            if (Prepared.Count == 0)
                Prepare();
            export.Write(this, fileName);
        }

        internal static string Text(object v) => v == null || v is DBNull ? "" : Convert.ToString(v, CultureInfo.CurrentCulture);

        internal static bool IsNumeric(TypeCode t) => t >= TypeCode.SByte && t <= TypeCode.Decimal;

        internal static IEnumerable<DataRow> Live(DataTable t) =>
            t == null ? Enumerable.Empty<DataRow>() : t.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted);

        private static float Px(float mm) => mm * 96f / 25.4f;

        /// <summary>The font sized in pixels at 96 dpi, so that layout and drawing do not depend on the device's dpi.</summary>
        private static Font PixelFont(Font f, float scale, FontStyle style) =>
            new Font(f.FontFamily, f.SizeInPoints * 96f / 72f * scale, f.Style | style, GraphicsUnit.Pixel);

        private T Param<T>(string name, T fallback)
        {
            if (!parameters.TryGetValue(name, out object v) || v == null)
                return fallback;
            return v is T t ? t : (T)Convert.ChangeType(v, typeof(T), CultureInfo.InvariantCulture);
        }
    }

    /// <summary>The page settings; sizes and margins in millimetres.</summary>
    public class ReportPage
    {
        public float PaperWidth { get; set; } = 210f;
        public float PaperHeight { get; set; } = 297f;
        public float LeftMargin { get; set; } = 10f;
        public float TopMargin { get; set; } = 10f;
        public float RightMargin { get; set; } = 10f;
        public float BottomMargin { get; set; } = 10f;
    }

    /// <summary>A prepared page: its size and its cells, in pixels at 96 dpi.</summary>
    internal class PreparedPage
    {
        public SizeF Size;
        public readonly List<(RectangleF Rect, string Text, Font Font, Color Fill, bool Border, StringFormat Format)> Cells =
            new List<(RectangleF, string, Font, Color, bool, StringFormat)>();

        public void Draw(Graphics g)
        {
            using (var pen = new Pen(Color.Black, 0f))
            {
                foreach (var c in Cells)
                {
                    if (!c.Fill.IsEmpty)
                        using (var brush = new SolidBrush(c.Fill))
                            g.FillRectangle(brush, c.Rect);
                    if (c.Border)
                        g.DrawRectangle(pen, c.Rect.X, c.Rect.Y, c.Rect.Width, c.Rect.Height);
                    g.DrawString(c.Text, c.Font, Brushes.Black, RectangleF.Inflate(c.Rect, -3f, -1f), c.Format);
                }
            }
        }
    }
}

namespace FastReport.Data
{
    public class DataSourceBase
    {
        internal DataSourceBase(DataTable table) { Table = table; }

        public bool Enabled { get; set; }
        public DataTable Table { get; internal set; }
    }
}

namespace FastReport.Preview
{
    /// <summary>Shows the prepared pages one under the other, at 100% or scaled down to fit its width.</summary>
    public class PreviewControl : UserControl
    {
        private List<PreparedPage> pages = new List<PreparedPage>();

        public PreviewControl()
        {
            AutoScroll = true;
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = SystemColors.AppWorkspace;
        }

        public FastReport.Utils.UIStyle UIStyle { get; set; }
        public Point PageOffset { get; set; } = new Point(10, 10);
        public bool FastScrolling { get; set; }

        internal void SetPages(List<PreparedPage> prepared)
        {
            pages = new List<PreparedPage>(prepared);
            UpdateExtent();
            Invalidate();
        }

        /// <summary>Room for a vertical scroll bar is always kept, so that the zoom does not flip as it comes and goes.</summary>
        private float Zoom => pages.Count == 0 ? 1f : Math.Max(0.1f, Math.Min(1f,
            (Width - SystemInformation.VerticalScrollBarWidth - 4 - 2 * PageOffset.X) / pages.Max(p => p.Size.Width)));

        private void UpdateExtent()
        {
            float z = Zoom;
            AutoScrollMinSize = pages.Count == 0 ? Size.Empty : new Size(
                (int)(pages.Max(p => p.Size.Width) * z) + 2 * PageOffset.X,
                (int)pages.Sum(p => p.Size.Height * z + PageOffset.Y) + PageOffset.Y);
        }

        protected override void OnResize(EventArgs e)
        {
            UpdateExtent();
            base.OnResize(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            float z = Zoom, y = PageOffset.Y + AutoScrollPosition.Y;
            foreach (PreparedPage p in pages)
            {
                float w = p.Size.Width * z, h = p.Size.Height * z;
                float x = PageOffset.X + AutoScrollPosition.X + Math.Max(0f, (ClientSize.Width - 2 * PageOffset.X - w) / 2f);
                if (y + h >= e.ClipRectangle.Top && y <= e.ClipRectangle.Bottom)
                {
                    System.Drawing.Drawing2D.GraphicsState state = g.Save();
                    g.FillRectangle(Brushes.White, x, y, w, h);
                    g.DrawRectangle(Pens.DimGray, x, y, w, h);
                    g.TranslateTransform(x, y);
                    g.ScaleTransform(z, z);
                    p.Draw(g);
                    g.Restore(state);
                }
                y += h + PageOffset.Y;
            }
        }
    }
}

namespace FastReport.Utils
{
    public enum UIStyle { Office2007Blue, Office2007Silver }
}

namespace FastReport.Export
{
    /// <summary>Base of the exports: Report.Export hands each the prepared report.</summary>
    public abstract class ExportBase
    {
        internal abstract void Write(Report report, string fileName);
    }
}

namespace FastReport.Export.Pdf
{
    /// <summary>Writes one PDF page per prepared page, each as an image of the page drawn at 150 dpi.</summary>
    public class PDFExport : ExportBase
    {
        internal const float Dpi = 150f;

        internal override void Write(Report report, string fileName)
        {
            using (var doc = new PdfSharp.Pdf.PdfDocument())
            {
                foreach (PreparedPage p in report.Prepared)
                {
                    using (var bmp = new Bitmap((int)(p.Size.Width * Dpi / 96f), (int)(p.Size.Height * Dpi / 96f)))
                    using (var ms = new MemoryStream())
                    {
                        using (Graphics g = Graphics.FromImage(bmp))
                        {
                            g.Clear(Color.White);
                            g.ScaleTransform(Dpi / 96f, Dpi / 96f);
                            p.Draw(g);
                        }
                        bmp.Save(ms, ImageFormat.Png);
                        ms.Position = 0;
                        PdfSharp.Pdf.PdfPage page = doc.AddPage();
                        page.Width = PdfSharp.Drawing.XUnit.FromPoint(p.Size.Width * 72.0 / 96.0);
                        page.Height = PdfSharp.Drawing.XUnit.FromPoint(p.Size.Height * 72.0 / 96.0);
                        using (var img = PdfSharp.Drawing.XImage.FromStream(ms))
                        using (var gfx = PdfSharp.Drawing.XGraphics.FromPdfPage(page))
                            gfx.DrawImage(img, 0, 0, page.Width.Point, page.Height.Point);
                    }
                }
                doc.Save(fileName);
            }
        }
    }
}

namespace FastReport.Export.OoXML
{
    /// <summary>Writes the header lines, the column captions, the body rows and the totals rows as cells of one sheet.</summary>
    public class Excel2007Export : ExportBase
    {
        internal override void Write(Report report, string fileName)
        {
            if (File.Exists(fileName))
                File.Delete(fileName);
            List<DataColumn> cols = report.Body?.Columns.Cast<DataColumn>().ToList() ?? new List<DataColumn>();
            using (var pkg = new OfficeOpenXml.ExcelPackage(new FileInfo(fileName)))
            {
                OfficeOpenXml.ExcelWorksheet ws = pkg.Workbook.Worksheets.Add("Report");
                ws.View.RightToLeft = true;
                int r = 1;
                foreach (string line in (report.Header ?? "").Split('\n').Select(l => l.TrimEnd('\r')).Where(l => l.Trim().Length > 0))
                    ws.Cells[r++, 1].Value = line;
                int captionRow = r;
                for (int i = 0; i < cols.Count; i++)
                    ws.Cells[r, i + 1].Value = cols[i].Caption;
                ws.Cells[1, 1, r++, Math.Max(1, cols.Count)].Style.Font.Bold = true;
                foreach (DataTable t in new[] { report.Body, report.Tail }.Where(t => t != null))
                {
                    foreach (DataRow row in Report.Live(t))
                    {
                        for (int i = 0; i < cols.Count; i++)
                        {
                            string name = cols[i].ColumnName;
                            object v = t.Columns.Contains(name) ? row[name] : null;
                            ws.Cells[r, i + 1].Value = Cell(v, Report.IsNumeric(Type.GetTypeCode(cols[i].DataType)));
                        }
                        r++;
                    }
                }
                if (cols.Count > 0)
                    ws.Cells[captionRow, 1, r, cols.Count].AutoFitColumns(8, 60);
                pkg.Save();
            }
        }

        /// <summary>A number where the column is numeric (totals may hold numbers as text), else the text shown in the report.</summary>
        private static object Cell(object v, bool numeric)
        {
            if (v == null || v is DBNull)
                return null;
            if (numeric && v is IConvertible c && Report.IsNumeric(c.GetTypeCode()))
                return Convert.ToDouble(v, CultureInfo.InvariantCulture);
            if (numeric && v is string s && double.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out double d))
                return d;
            return Report.Text(v);
        }
    }
}
