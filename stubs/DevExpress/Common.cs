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
    public enum FormatType { None, Numeric, DateTime }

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

    public class AppearanceObjectEx : AppearanceObject { }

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
    // Reads and writes public members of data objects by name, and formats values as shown.
    static class Reflect
    {
        const BindingFlags Pub = BindingFlags.Public | BindingFlags.Instance;

        public static object Get(object row, string name)
        {
            if (row == null || string.IsNullOrEmpty(name)) return null;
            Type t = row.GetType();
            PropertyInfo p = t.GetProperty(name, Pub);
            if (p != null && p.GetIndexParameters().Length == 0) return p.GetValue(row, null);
            FieldInfo f = t.GetField(name, Pub);
            return f?.GetValue(row);
        }

        // Converts text to the member's type (strings stay strings); false when it cannot.
        public static bool Set(object row, string name, string text)
        {
            if (row == null || string.IsNullOrEmpty(name)) return false;
            Type t = row.GetType();
            PropertyInfo p = t.GetProperty(name, Pub);
            FieldInfo f = p == null ? t.GetField(name, Pub) : null;
            if ((p == null || !p.CanWrite) && f == null) return false;
            Type mt = p != null ? p.PropertyType : f.FieldType;
            object v;
            try { v = Convert(text, mt); } catch (Exception) { return false; }
            if (p != null) p.SetValue(row, v, null); else f.SetValue(row, v);
            return true;
        }

        static object Convert(string text, Type mt)
        {
            if (mt == typeof(string) || mt == typeof(object)) return text;
            Type u = Nullable.GetUnderlyingType(mt);
            if (string.IsNullOrEmpty(text)) return (u != null || !mt.IsValueType) ? null : Activator.CreateInstance(mt);
            u = u ?? mt;
            if (u.IsEnum) return Enum.Parse(u, text);
            return System.Convert.ChangeType(text, u, CultureInfo.CurrentCulture);
        }

        public static bool IsScalar(object v) =>
            v == null || v is string || v is DateTime || v is decimal || v.GetType().IsPrimitive || v.GetType().IsEnum;

        // Public instance properties and fields, in declaration order, as (name, value).
        public static System.Collections.Generic.IEnumerable<Tuple<string, object>> Members(object o)
        {
            foreach (PropertyInfo p in o.GetType().GetProperties(Pub))
                if (p.GetIndexParameters().Length == 0 && p.CanRead) yield return Tuple.Create(p.Name, p.GetValue(o, null));
            foreach (FieldInfo f in o.GetType().GetFields(Pub))
                yield return Tuple.Create(f.Name, f.GetValue(o));
        }

        // The rows of a data source: BindingSource list, array/list (null slots kept), single
        // object; a Type (designer typeof) or null gives none.
        public static ArrayList Rows(object ds)
        {
            var rows = new ArrayList();
            if (ds is System.Windows.Forms.BindingSource bs) ds = bs.List;
            if (ds == null || ds is Type) return rows;
            if (ds is IEnumerable e && !(ds is string)) { foreach (object o in e) rows.Add(o); }
            else rows.Add(ds);
            return rows;
        }

        // Display text: "n2" style or "{0:n2}" composite format strings, as the format type asks.
        public static string Format(DevExpress.Utils.FormatInfo fi, object v)
        {
            if (v == null || v is DBNull) return "";
            string f = fi?.FormatString?.Trim();
            if (!string.IsNullOrEmpty(f) && fi.FormatType != DevExpress.Utils.FormatType.None && v is IFormattable && !(v is string))
                return FormatWith(f, v);
            if (v is DateTime d) return d.ToString("d", CultureInfo.CurrentCulture);
            return System.Convert.ToString(v, CultureInfo.CurrentCulture);
        }

        public static string FormatWith(string f, object v) =>
            f.Contains("{") ? string.Format(CultureInfo.CurrentCulture, f, v) : ((IFormattable)v).ToString(f, CultureInfo.CurrentCulture);
    }
}
