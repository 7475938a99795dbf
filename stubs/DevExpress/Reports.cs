// Stand-in for DevExpress XtraReports: reports hold labels, pictures and data; no layout engine and
// no printing. ReportPrintTool.ShowPreviewDialog opens one plain modal window listing the report's
// labels and pictures (its fields, in declaration order) and then the rows of its data (DataSource
// and every BindingSource field), read by reflection.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.Stub.Internal;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : Component
    {
        public object DataSource { get; set; }
        /// <summary>
        /// Builds nothing in this stub, and the overload below also ignores its flag; in
        /// XtraReports, CreateDocument generates the report's pages for preview and printing.
        /// </summary>
        public void CreateDocument() { }
        public void CreateDocument(bool buildPagesInBackground) { }
    }

    public class XRLabel
    {
        public string Text { get; set; }
    }

    public class XRPictureBox
    {
        public Image Image { get; set; }
    }

    public class ReportPrintTool : IDisposable
    {
        Form preview;

        public ReportPrintTool(XtraReport report) { Report = report; }

        public XtraReport Report { get; }

        public void ShowPreviewDialog()
        {
            var text = new TextBox
            {
                Multiline = true, ReadOnly = true, WordWrap = false, ScrollBars = ScrollBars.Both,
                Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9f), Text = Describe(Report),
                BackColor = SystemColors.Window
            };
            preview = new Form { Text = Report.GetType().Name, Size = new Size(800, 600), StartPosition = FormStartPosition.CenterParent };
            preview.Controls.Add(text);
            preview.Shown += (s, e) => text.Select(0, 0);
            preview.ShowDialog();
        }

        public void Dispose() { preview?.Dispose(); }

        static string Describe(XtraReport report)
        {
            var sb = new StringBuilder();
            var data = new ArrayList { report.DataSource };
            var fields = new ArrayList();
            for (Type t = report.GetType(); t != typeof(XtraReport); t = t.BaseType) fields.InsertRange(0, t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));
            foreach (FieldInfo f in fields)
            {
                object v = f.GetValue(report);
                if (v is XRLabel l) sb.Append(l.Text).Append("\r\n");
                else if (v is XRPictureBox p && p.Image != null) sb.Append("[immagine]\r\n");
                else if (v is BindingSource b) data.Add(b.DataSource);
            }
            foreach (object d in data)
            {
                if (d == null || d is Type) continue;
                sb.Append("\r\n");
                Rows(sb, d is BindingSource b ? b.DataSource : d, "", 0);
            }
            return sb.ToString();
        }

        // One line per element: "Member: value" pairs of its scalar members; members holding
        // arrays or objects follow as indented sub-rows.
        static void Rows(StringBuilder sb, object data, string indent, int depth)
        {
            if (data == null || data is Type) return;
            if (data is IEnumerable list && !(data is string))
            {
                foreach (object o in list) Rows(sb, o, indent, depth);
                return;
            }
            if (Reflect.IsScalar(data)) { sb.Append(indent).Append(Str(data)).Append("\r\n"); return; }
            var pairs = new ArrayList();
            var nested = new ArrayList();
            foreach (Tuple<string, object> m in Reflect.Members(data))
            {
                if (Reflect.IsScalar(m.Item2)) pairs.Add(m.Item1 + ": " + Str(m.Item2));
                else nested.Add(m);
            }
            sb.Append(indent).Append(string.Join("; ", pairs.ToArray())).Append("\r\n");
            if (depth >= 3) return;
            foreach (Tuple<string, object> m in nested)
            {
                sb.Append(indent).Append("    ").Append(m.Item1).Append(":\r\n");
                Rows(sb, m.Item2, indent + "        ", depth + 1);
            }
        }

        static string Str(object v) => Convert.ToString(v, CultureInfo.CurrentCulture);
    }
}
