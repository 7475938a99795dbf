// Stand-in for DevExpress (Utils, LookAndFeel, Skins, Data, XtraPrinting): appearance, format and
// option types the program sets, plus private helpers. Built on System.Windows.Forms/System.Drawing.
using System;
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.Reflection;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False }
    public enum HorzAlignment { Near, Center, Far }
    public enum FormatType { None, Numeric }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
    }

    public class TextOptions
    {
        internal Action Changed;
        HorzAlignment h;
        public HorzAlignment HAlignment { get => h; set { h = value; Changed?.Invoke(); } }
    }

    public class AppearanceObject
    {
        internal Action Changed;
        Color back, fore; Font font; FontStyle delta;
        public AppearanceObject() { TextOptions.Changed = () => Changed?.Invoke(); }
        public Color BackColor { get => back; set { back = value; Changed?.Invoke(); } }
        public Color ForeColor { get => fore; set { fore = value; Changed?.Invoke(); } }
        public Font Font { get => font; set { font = value; Changed?.Invoke(); } }
        public FontStyle FontStyleDelta { get => delta; set { delta = value; Changed?.Invoke(); } }
        public Image Image { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
    }
}

namespace DevExpress.LookAndFeel
{
    // Skins are cosmetic: accepted and ignored.
    public class UserLookAndFeel
    {
        public string SkinName { get; set; }
        public bool UseDefaultLookAndFeel { get; set; }
    }
}

namespace DevExpress.Skins
{
    public static class SkinManager
    {
        public static void EnableFormSkins() { }
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Count, Average }
    public enum ColumnSortOrder { Ascending = 1 }
    public enum UnboundColumnType { Integer = 1, Decimal = 2 }
}

namespace DevExpress.XtraPrinting
{
    public enum TextExportMode { Text }

    public class TextExportOptions
    {
        public string Separator { get; set; } = "\t";
        public TextExportMode TextExportMode { get; set; }
    }
}

namespace DevExpress.Stub.Internal
{
    // Reads and writes public properties of data objects by name, and formats values as shown.
    static class Reflect
    {
        const BindingFlags Pub = BindingFlags.Public | BindingFlags.Instance;

        public static object Get(object row, string name)
        {
            if (row == null || string.IsNullOrEmpty(name)) return null;
            return row.GetType().GetProperty(name, Pub)?.GetValue(row, null);
        }

        // Converts text to the property's type (strings stay strings, empty text is the type's
        // default); false when it cannot.
        public static bool Set(object row, string name, string text)
        {
            if (row == null || string.IsNullOrEmpty(name)) return false;
            PropertyInfo p = row.GetType().GetProperty(name, Pub);
            if (p == null || !p.CanWrite) return false;
            Type mt = p.PropertyType;
            object v;
            try { v = mt == typeof(string) ? text : string.IsNullOrEmpty(text) ? Activator.CreateInstance(mt) : System.Convert.ChangeType(text, mt, CultureInfo.CurrentCulture); }
            catch (Exception) { return false; }
            p.SetValue(row, v, null);
            return true;
        }

        public static bool IsScalar(object v) => v == null || v is string || v is decimal || v.GetType().IsPrimitive;

        // Public properties, in declaration order, as (name, value).
        public static System.Collections.Generic.IEnumerable<Tuple<string, object>> Members(object o)
        {
            foreach (PropertyInfo p in o.GetType().GetProperties(Pub)) yield return Tuple.Create(p.Name, p.GetValue(o, null));
        }

        // The rows of a data source: BindingSource list, array/list (null slots kept), single
        // object; null gives none.
        public static ArrayList Rows(object ds)
        {
            var rows = new ArrayList();
            if (ds is System.Windows.Forms.BindingSource bs) ds = bs.List;
            if (ds == null) return rows;
            if (ds is IEnumerable e && !(ds is string)) { foreach (object o in e) rows.Add(o); }
            else rows.Add(ds);
            return rows;
        }

        // Display text: "n2" style or "{0:n2}" composite format strings, as the format type asks.
        public static string Format(DevExpress.Utils.FormatInfo fi, object v)
        {
            string f = fi.FormatString?.Trim();
            if (!string.IsNullOrEmpty(f) && fi.FormatType != DevExpress.Utils.FormatType.None && v is IFormattable)
                return FormatWith(f, v);
            return System.Convert.ToString(v, CultureInfo.CurrentCulture);
        }

        public static string FormatWith(string f, object v) =>
            f.Contains("{") ? string.Format(CultureInfo.CurrentCulture, f, v) : ((IFormattable)v).ToString(f, CultureInfo.CurrentCulture);
    }
}
