// Stand-in for DevExpress XtraEditors repository items (the editors' Properties), editor buttons,
// item collections and masks. Masks are kept but not enforced (plain text).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        internal int loading;           // > 0 between BeginInit and EndInit: editors raise no events
        internal Action Changed;        // tells the owning editor to re-apply its settings
        string nullText;
        public RepositoryItem()
        {
            Appearance.Changed = AppearanceDisabled.Changed = () => Changed?.Invoke();
        }
        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        public bool AllowMouseWheel { get; set; }
        public bool ValidateOnEnterKey { get; set; }
        public string NullText { get => nullText; set { nullText = value; Changed?.Invoke(); } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        void ISupportInitialize.BeginInit() { loading++; }
        void ISupportInitialize.EndInit() { if (--loading == 0) Changed?.Invoke(); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        CharacterCasing casing; int maxLength; char passwordChar;
        public CharacterCasing CharacterCasing { get => casing; set { casing = value; Changed?.Invoke(); } }
        public int MaxLength { get => maxLength; set { maxLength = value; Changed?.Invoke(); } }
        public char PasswordChar { get => passwordChar; set { passwordChar = value; Changed?.Invoke(); } }
        public MaskProperties Mask { get; } = new MaskProperties();
        public FormatInfo EditFormat { get; } = new FormatInfo();
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles style;
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => style; set { style = value; Changed?.Invoke(); } }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit { }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items.Changed = () => Changed?.Invoke(); }
        public int DropDownRows { get; set; }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
    }

    public class RepositoryItemLookUpEdit : RepositoryItemPopupBase
    {
        object dataSource; string display, value;
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public object DataSource { get => dataSource; set { dataSource = value; Changed?.Invoke(); } }
        public string DisplayMember { get => display; set { display = value; Changed?.Invoke(); } }
        public string ValueMember { get => this.value; set { this.value = value; Changed?.Invoke(); } }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption;
        public string Caption { get => caption; set { caption = value; Changed?.Invoke(); } }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items.Changed = () => Changed?.Invoke(); }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
    }

    public class RepositoryItemPictureEdit : RepositoryItem { }

    public class RepositoryItemCollection
    {
        readonly List<RepositoryItem> items = new List<RepositoryItem>();
        public void AddRange(RepositoryItem[] items) { this.items.AddRange(items); }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo = 1 }
    public enum TextEditStyles { DisableTextEditor = 1 }

    public class EditorButton
    {
        public EditorButton() { }
        /// <summary>
        /// The kind is ignored here, unlike DevExpress, where it is kept as the button's Kind and
        /// sets which predefined glyph the button shows.
        /// </summary>
        public EditorButton(ButtonPredefines kind) { }
    }

    public class EditorButtonCollection
    {
        readonly List<EditorButton> items = new List<EditorButton>();
        /// <summary>
        /// The buttons are only stored: this stub has no indexer, count or Add, and no button is
        /// drawn.
        /// </summary>
        public void AddRange(EditorButton[] buttons) { items.AddRange(buttons); }
    }

    public class LookUpColumnInfo
    {
        /// <summary>
        /// All three arguments are dropped in this stub, whereas the DevExpress column keeps its
        /// field name, width and caption to lay out the drop-down list.
        /// </summary>
        public LookUpColumnInfo(string fieldName, int width, string caption) { }
    }

    public class LookUpColumnInfoCollection
    {
        readonly List<LookUpColumnInfo> items = new List<LookUpColumnInfo>();
        public void AddRange(LookUpColumnInfo[] columns) { items.AddRange(columns); }
    }

    public class RadioGroupItem
    {
        /// <summary>
        /// The value is an internal field here, while the DevExpress item exposes Value as a public
        /// property beside Description.
        /// </summary>
        internal readonly object Value;
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public string Description { get; }
    }

    public class RadioGroupItemCollection
    {
        internal readonly List<RadioGroupItem> List = new List<RadioGroupItem>();
        internal Action Changed;
        public RadioGroupItem this[int index] => List[index];
        public void AddRange(RadioGroupItem[] items) { List.AddRange(items); Changed?.Invoke(); }
    }

    public class ComboBoxItemCollection
    {
        internal readonly List<object> List = new List<object>();
        internal Action Changed;
        public int Add(object item) { List.Add(item); Changed?.Invoke(); return List.Count - 1; }
        public void AddRange(object[] items) { List.AddRange(items); Changed?.Invoke(); }
        public void Clear() { List.Clear(); Changed?.Invoke(); }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    // Values a .resx may name: stored, not enforced.
    public enum MaskType { RegEx = 1, Regular, Numeric }

    public class MaskProperties
    {
        public string EditMask { get; set; }
        public MaskType MaskType { get; set; }
        public bool ShowPlaceHolders { get; set; }
        public bool IgnoreMaskBlank { get; set; }
    }
}
