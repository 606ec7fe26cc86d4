// Stand-in for the DevExpress WinForms suite, written for this project (WinPosApp) from the
// project's own calls and DevExpress's public documentation; it is not DevExpress code.
// This file: shared helpers, DevExpress.Utils (appearance/option bags, SvgImage, menus, tooltips,
// TablePanel), DevExpress.LookAndFeel, DevExpress.Data (filter criteria, summaries, masks),
// DevExpress.Drawing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.StandIn
{
    /// <summary>Helpers shared by the stand-in (not part of DevExpress's API).</summary>
    public static class Util
    {
        /// <summary>Loose equality used for keys and LocateByValue: equal objects, or equal
        /// invariant strings (so "5" matches 5).</summary>
        internal static bool ValueEquals(object a, object b)
        {
            if (Equals(a, b)) return true;
            if (a == null || b == null || a is DBNull || b is DBNull) return false;
            return string.Equals(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture));
        }

        /// <summary>Value of a field of a list item (DataRowView, DataRow or plain object).</summary>
        internal static object GetField(object item, string field)
        {
            if (item == null || string.IsNullOrEmpty(field)) return null;
            if (item is System.Data.DataRowView rv) return rv.Row.Table.Columns.Contains(field) ? rv[field] : null;
            if (item is System.Data.DataRow r) return r.Table.Columns.Contains(field) ? r[field] : null;
            var pd = TypeDescriptor.GetProperties(item).Find(field, true);
            return pd?.GetValue(item);
        }

        /// <summary>The list behind a DataSource (DataTable, DataView, DataSet, IListSource, IList).</summary>
        internal static IList ResolveList(object ds, string member = null)
        {
            if (ds == null) return null;
            if (ds is System.Data.DataSet set)
            {
                if (!string.IsNullOrEmpty(member) && set.Tables.Contains(member)) return set.Tables[member].DefaultView;
                return set.Tables.Count > 0 ? set.Tables[0].DefaultView : null;
            }
            if (ds is System.Data.DataTable t) return t.DefaultView;
            if (ds is IList l) return l;
            if (ds is IListSource src) return src.GetList();
            if (ds is IEnumerable e) return e.Cast<object>().ToList();
            return null;
        }

        internal static string Format(object value, string formatString)
        {
            if (value == null || value is DBNull) return string.Empty;
            if (string.IsNullOrEmpty(formatString)) return Convert.ToString(value, CultureInfo.CurrentCulture);
            try
            {
                if (formatString.Contains("{")) return string.Format(CultureInfo.CurrentCulture, formatString, value);
                if (value is IFormattable f) return f.ToString(formatString, CultureInfo.CurrentCulture);
            }
            catch (FormatException) { }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }
    }
}

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True = 0, False = 1, Default = 2 }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum Locations { Default, Left, Top, Right, Bottom }
    public enum ToolTipLocation { Default, BottomLeft, BottomCenter, BottomRight, TopLeft, TopCenter, TopRight, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, Fixed }

    /// <summary>Display/edit format of an editor or column: kept and used to format display text.</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        /// <summary>
        /// FormatType is ignored here, so any non-empty FormatString is applied. For example,
        /// FormatType None with "n2" still turns 5 into "5.00" in an English culture. DevExpress
        /// applies no format string when FormatType is None.
        /// </summary>
        public string GetDisplayText(object value) => DevExpress.StandIn.Util.Format(value, FormatString);
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }
    }

    /// <summary>Styling only: keeps its values, changes nothing.</summary>
    public class AppearanceObject
    {
        Color backColor, foreColor;
        internal event Action Changed;
        /// <summary>
        /// Assigning BackColor or ForeColor here only stores the color and raises Changed, and
        /// Options.UseBackColor and UseForeColor keep their old values. DevExpress switches the
        /// matching Use flag on when the color is assigned.
        /// </summary>
        public Color BackColor { get => backColor; set { backColor = value; Changed?.Invoke(); } }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get => foreColor; set { foreColor = value; Changed?.Invoke(); } }
        public Color BorderColor { get; set; }
        public Font Font { get; set; }
        public float FontSizeDelta { get; set; }
        public FontStyle FontStyleDelta { get; set; }
        public Image Image { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    /// <summary>Every named appearance the project's designers set, in one styling-only bag.</summary>
    public class AppearanceBag : AppearanceObject
    {
        readonly Dictionary<string, AppearanceBag> subs = new Dictionary<string, AppearanceBag>();
        AppearanceBag Sub(string n) { if (!subs.TryGetValue(n, out var a)) subs[n] = a = new AppearanceBag(); return a; }
        public AppearanceBag Normal => Sub(nameof(Normal));
        public AppearanceBag Hovered => Sub(nameof(Hovered));
        public AppearanceBag Pressed => Sub(nameof(Pressed));
        public AppearanceBag Disabled => Sub(nameof(Disabled));
        public AppearanceBag Selected => Sub(nameof(Selected));
        public AppearanceBag Focused => Sub(nameof(Focused));
        public AppearanceBag Row => Sub(nameof(Row));
        public AppearanceBag FocusedRow => Sub(nameof(FocusedRow));
        public AppearanceBag FocusedCell => Sub(nameof(FocusedCell));
        public AppearanceBag SelectedRow => Sub(nameof(SelectedRow));
        public AppearanceBag HideSelectionRow => Sub(nameof(HideSelectionRow));
        public AppearanceBag EvenRow => Sub(nameof(EvenRow));
        public AppearanceBag OddRow => Sub(nameof(OddRow));
        public AppearanceBag HeaderPanel => Sub(nameof(HeaderPanel));
        public AppearanceBag FooterPanel => Sub(nameof(FooterPanel));
        public AppearanceBag GroupPanel => Sub(nameof(GroupPanel));
        public AppearanceBag GroupRow => Sub(nameof(GroupRow));
        public AppearanceBag GroupFooter => Sub(nameof(GroupFooter));
        public AppearanceBag ViewCaption => Sub(nameof(ViewCaption));
        public AppearanceBag Empty => Sub(nameof(Empty));
        public AppearanceBag Preview => Sub(nameof(Preview));
        public AppearanceBag TopNewRow => Sub(nameof(TopNewRow));
        public AppearanceBag ItemNormal => Sub(nameof(ItemNormal));
        public AppearanceBag ItemSelected => Sub(nameof(ItemSelected));
        public AppearanceBag ItemHovered => Sub(nameof(ItemHovered));
        public AppearanceBag ItemFocused => Sub(nameof(ItemFocused));
        public AppearanceBag ItemPressed => Sub(nameof(ItemPressed));
        public AppearanceBag ItemDescriptionNormal => Sub(nameof(ItemDescriptionNormal));
        public AppearanceBag ItemDescriptionHovered => Sub(nameof(ItemDescriptionHovered));
        public AppearanceBag ItemDescriptionPressed => Sub(nameof(ItemDescriptionPressed));
        public AppearanceBag ItemDescriptionSelected => Sub(nameof(ItemDescriptionSelected));
        public AppearanceBag AccordionControl => Sub(nameof(AccordionControl));
        public AppearanceBag Group => Sub(nameof(Group));
        public AppearanceBag Item => Sub(nameof(Item));
        public AppearanceBag Header => Sub(nameof(Header));
        public AppearanceBag PageHeader => Sub(nameof(PageHeader));
        public AppearanceBag PageHeaderActive => Sub(nameof(PageHeaderActive));
        public AppearanceBag PageClient => Sub(nameof(PageClient));
        public AppearanceBag Control => Sub(nameof(Control));
        public AppearanceBag ControlFocused => Sub(nameof(ControlFocused));
        public AppearanceBag ControlDisabled => Sub(nameof(ControlDisabled));
        public AppearanceBag ControlReadOnly => Sub(nameof(ControlReadOnly));
        public AppearanceBag ControlDropDown => Sub(nameof(ControlDropDown));
        public AppearanceBag ControlDropDownHeader => Sub(nameof(ControlDropDownHeader));
        public AppearanceBag Label => Sub(nameof(Label));
        public AppearanceBag LabelFocused => Sub(nameof(LabelFocused));
        public AppearanceBag DisabledLayoutItem => Sub(nameof(DisabledLayoutItem));
        public AppearanceBag DisabledLayoutGroupCaption => Sub(nameof(DisabledLayoutGroupCaption));
        public AppearanceBag HeaderActive => Sub(nameof(HeaderActive));
        public AppearanceBag CaptionButton => Sub(nameof(CaptionButton));
    }

    /// <summary>Image settings of buttons, bar items, elements: kept, mostly unused.</summary>
    public class ImageOptionsBag
    {
        public Image Image { get; set; }
        public Svg.SvgImage SvgImage { get; set; }
        public int ImageIndex { get; set; } = -1;
        public object Images { get; set; }
        public bool AllowGlyphSkinning { get; set; }
        public Size ImageSize { get; set; }
        public Padding Padding { get; set; }
        public DevExpress.XtraEditors.ImageAlignToText ImageToTextAlignment { get; set; }
        public int ImageToTextIndent { get; set; }
        public DevExpress.XtraEditors.TileItemContentAlignment ImageAlignment { get; set; }
        public DevExpress.XtraEditors.TileItemImageScaleMode ImageScaleMode { get; set; }
        public DevExpress.XtraEditors.ImageLocation Location { get; set; }
        public ImageUriBag ImageUri { get; } = new ImageUriBag();
    }
    public class ImageUriBag { public string Uri { get; set; } }

    /// <summary>
    /// Empty in this stub, so a SuperToolTip has no title, items or setup here. In DevExpress it
    /// holds title and content items that the controller displays.
    /// </summary>
    public class SuperToolTip { }

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo() { }
        public ToolTipControlInfo(object @object, string text) { Object = @object; Text = text; }
        public ToolTipControlInfo(object @object, string text, string title) : this(@object, text) { Title = title; }
        public object Object { get; set; }
        public string Text { get; set; }
        public string Title { get; set; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, object viewInfo, ToolTipControlInfo info, Point controlMousePosition)
        { SelectedControl = control; SelectedObject = viewInfo; Info = info; ControlMousePosition = controlMousePosition; }
        public Control SelectedControl { get; }
        public object SelectedObject { get; set; }
        public ToolTipControlInfo Info { get; set; }
        public Point ControlMousePosition { get; }
    }
    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    /// <summary>Shows tooltips for the controls it is assigned to: on mouse hover it asks
    /// GetActiveObjectInfo for the text and shows it in a plain ToolTip.</summary>
    public class ToolTipController : Component
    {
        readonly ToolTip tip = new ToolTip();
        readonly HashSet<Control> hooked = new HashSet<Control>();
        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }
        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;
        /// <summary>
        /// Appearance, AllowHtmlText, ToolTipLocation and ToolTipType are stored but never read.
        /// The tip is plain WinForms ToolTip text placed 12 pixels right of and below the pointer,
        /// whereas DevExpress uses these settings to style, format and position it.
        /// </summary>
        public AppearanceBag Appearance { get; } = new AppearanceBag();
        public bool AllowHtmlText { get; set; }
        public int AutoPopDelay { get; set; } = 5000;
        public ToolTipLocation ToolTipLocation { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public void SetToolTip(Control c, string text) => tip.SetToolTip(c, text);

        /// <summary>Shows tooltips when the mouse rests on <paramref name="c"/>; the event reports <paramref name="reportAs"/> as the control.</summary>
        internal void Attach(Control c, Control reportAs = null)
        {
            if (c == null || !hooked.Add(c)) return;
            c.MouseHover += (s, e) => ShowFor(c, reportAs ?? c);
        }

        /// <summary>Raises GetActiveObjectInfo for the control at the given client point and returns the tooltip text (also used by tests).</summary>
        public string QueryToolTip(Control c, Point clientPoint)
        {
            var args = new ToolTipControllerGetActiveObjectInfoEventArgs(c, null, null, clientPoint);
            GetActiveObjectInfo?.Invoke(this, args);
            return args.Info?.Text;
        }

        void ShowFor(Control c, Control reportAs)
        {
            var text = QueryToolTip(reportAs, c.PointToClient(Control.MousePosition));
            if (!string.IsNullOrEmpty(text)) tip.Show(text, c, c.PointToClient(Control.MousePosition + new Size(12, 12)), AutoPopDelay);
        }
        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }
    public enum ToolTipType { Default, Standard, SuperTip, Flyout }
}

namespace DevExpress.Utils.Svg
{
    /// <summary>An SVG image: the stand-in keeps the object and draws nothing. Designer resources
    /// (resx entries holding a string) are turned into blank images by the TypeConverter.</summary>
    [TypeConverter(typeof(SvgImageTypeConverter))]
    [Serializable]
    public class SvgImage
    {
        public SvgImage() { }
        public string Source { get; set; }
        public static SvgImage FromFile(string path) => new SvgImage { Source = path };
    }

    public class SvgImageTypeConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) => sourceType == typeof(string) || sourceType == typeof(byte[]) || base.CanConvertFrom(context, sourceType);
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string s) return new SvgImage { Source = s };
            // Byte-array input gives an empty image and its bytes are dropped, whereas DevExpress
            // builds the image from that SVG data.
            if (value is byte[]) return new SvgImage();
            return base.ConvertFrom(context, culture, value);
        }
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) => destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string)) return (value as SvgImage)?.Source ?? "blank";
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}

namespace DevExpress.Utils.Html
{
    public class HtmlTemplate
    {
        public string Template { get; set; }
        public string Styles { get; set; }
        public object Tag { get; set; }
        public string Name { get; set; }
    }
    public class HtmlTemplateCollection : List<HtmlTemplate>
    {
        public void AddRange(params HtmlTemplate[] items) => base.AddRange(items);
    }
}

namespace DevExpress.Utils.Drawing
{
    public enum GlyphBackgroundType { Default, Square, Circle }
    public class GlyphOptions { public GlyphBackgroundType Type { get; set; } public Color BackColor { get; set; } }
}

namespace DevExpress.Utils.Menu
{
    /// <summary>A popup-menu item; Click is raised when the user (or PerformClick) picks it.</summary>
    public class DXMenuItem
    {
        public DXMenuItem() { }
        public DXMenuItem(string caption) { Caption = caption; }
        public DXMenuItem(string caption, EventHandler click) : this(caption) { if (click != null) Click += click; }
        public DXMenuItem(string caption, EventHandler click, Image image) : this(caption, click) { ImageOptions.Image = image; }
        public string Caption { get; set; }
        public object Tag { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool BeginGroup { get; set; }
        public ImageOptionsBag ImageOptions { get; } = new ImageOptionsBag();
        public event EventHandler Click;
        /// <summary>Raises Click as when the user picks the item.</summary>
        public void PerformClick() => Click?.Invoke(this, EventArgs.Empty);
    }

    public class DXMenuItemCollection : System.Collections.ObjectModel.Collection<DXMenuItem>
    {
        public void AddRange(IEnumerable<DXMenuItem> items) { foreach (var i in items) Add(i); }
    }

    /// <summary>A popup menu; shown as a ContextMenuStrip.</summary>
    public class DXPopupMenu : DXMenuItem
    {
        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();

        internal ContextMenuStrip ToStrip()
        {
            var strip = new ContextMenuStrip();
            foreach (var item in Items)
            {
                if (!item.Visible) continue;
                if (item.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                var mi = new ToolStripMenuItem(item.Caption, item.ImageOptions.Image) { Enabled = item.Enabled };
                var captured = item;
                mi.Click += (s, e) => captured.PerformClick();
                strip.Items.Add(mi);
            }
            return strip;
        }
    }
}

namespace DevExpress.Utils.Layout
{
    public enum TablePanelEntityStyle { Absolute, Relative, AutoSize }
    public class TablePanelColumn
    {
        public TablePanelColumn() { }
        public TablePanelColumn(TablePanelEntityStyle style, float width) { Style = style; Width = width; }
        public TablePanelEntityStyle Style { get; set; }
        public float Width { get; set; }
        public bool Visible { get; set; } = true;
    }
    public class TablePanelRow
    {
        public TablePanelRow() { }
        public TablePanelRow(TablePanelEntityStyle style, float height) { Style = style; Height = height; }
        public TablePanelEntityStyle Style { get; set; }
        public float Height { get; set; }
        public bool Visible { get; set; } = true;
    }

    /// <summary>A table of cells: built on TableLayoutPanel.</summary>
    public class TablePanel : TableLayoutPanel, ISupportInitialize
    {
        public TablePanel() { Columns = new ColumnList(this); Rows = new RowList(this); }
        public ColumnList Columns { get; }
        public RowList Rows { get; }
        public AppearanceBag Appearance { get; } = new AppearanceBag();
        public void SetCell(Control control, int row, int column)
        {
            if (control.Parent != this) Controls.Add(control);
            while (RowCount <= row) RowCount++;
            while (ColumnCount <= column) ColumnCount++;
            SetRow(control, row); SetColumn(control, column);
        }
        public new void SetRow(Control c, int row) => base.SetRow(c, row);
        public new void SetColumn(Control c, int col) => base.SetColumn(c, col);
        /// <summary>
        /// Both do nothing in this stub, so rows, columns and cells set between them take effect at
        /// once. DevExpress's TablePanel uses this pair to batch its setup.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        public class ColumnList : List<TablePanelColumn>
        {
            readonly TablePanel owner;
            public ColumnList(TablePanel o) { owner = o; }
            public new void Add(TablePanelColumn c) { base.Add(c); Sync(); }
            public void AddRange(params TablePanelColumn[] cs) { base.AddRange(cs); Sync(); }
            public new void Clear() { base.Clear(); Sync(); }
            void Sync()
            {
                owner.ColumnCount = Math.Max(1, Count);
                owner.ColumnStyles.Clear();
                // Visible is never read, so a column set to hidden still takes its space, unlike
                // DevExpress, which hides it. Styles are rebuilt only by Add, AddRange and Clear,
                // so a later change to a column's Width or Style, or a Remove or Insert, does not
                // reach the layout. Relative widths become WinForms percentages.
                foreach (var c in this) owner.ColumnStyles.Add(c.Style == TablePanelEntityStyle.Absolute ? new ColumnStyle(SizeType.Absolute, c.Width) : c.Style == TablePanelEntityStyle.AutoSize ? new ColumnStyle(SizeType.AutoSize) : new ColumnStyle(SizeType.Percent, c.Width));
            }
        }
        public class RowList : List<TablePanelRow>
        {
            readonly TablePanel owner;
            public RowList(TablePanel o) { owner = o; }
            public new void Add(TablePanelRow r) { base.Add(r); Sync(); }
            public void AddRange(params TablePanelRow[] rs) { base.AddRange(rs); Sync(); }
            public new void Clear() { base.Clear(); Sync(); }
            void Sync()
            {
                owner.RowCount = Math.Max(1, Count);
                owner.RowStyles.Clear();
                // As with columns, a row's Visible flag is ignored and only Add, AddRange and
                // Clear rebuild the row styles. Rows added through SetCell beyond this list get no
                // style.
                foreach (var r in this) owner.RowStyles.Add(r.Style == TablePanelEntityStyle.Absolute ? new RowStyle(SizeType.Absolute, r.Height) : r.Style == TablePanelEntityStyle.AutoSize ? new RowStyle(SizeType.AutoSize) : new RowStyle(SizeType.Percent, r.Height));
            }
        }
    }
}

namespace DevExpress.LookAndFeel
{
    public enum TouchUIMode { Default, True, False }
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    /// <summary>Skin/look settings: kept, change nothing.</summary>
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public string SkinName { get; set; } = "Basic";
        public DevExpress.Utils.DefaultBoolean TouchUIMode { get; set; } = DevExpress.Utils.DefaultBoolean.Default;
        public float TouchScaleFactor { get; set; } = 1f;
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public enum CustomSummaryProcess { Start, Calculate, Finalize }

    public class CustomSummaryEventArgs : EventArgs
    {
        public object Item { get; internal set; }
        public CustomSummaryProcess SummaryProcess { get; internal set; }
        public int RowHandle { get; internal set; }
        public object FieldValue { get; internal set; }
        public object TotalValue { get; set; }
        public bool TotalValueReady { get; set; }
    }
    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);
}

namespace DevExpress.Data.Mask
{
    // Mask managers are only named by designers (MaskSettings.Set("MaskManagerType", typeof(...))).
    public class NumericMaskManager { }
    public class DateOnlyMaskManager { }
    public class TimeOnlyMaskManager { }
    public class SimpleMaskManager { }
}

namespace DevExpress.Data.Filtering
{
    public enum BinaryOperatorType { Equal, NotEqual, Greater, Less, LessOrEqual, GreaterOrEqual, Like }
    public enum GroupOperatorType { And, Or }

    /// <summary>A filter criterion. The stand-in turns it into a DataView RowFilter expression
    /// (<see cref="ToRowFilter"/>); ToString gives DevExpress's criteria-language text.</summary>
    public abstract class CriteriaOperator
    {
        public abstract string ToRowFilter();
        public static CriteriaOperator And(params CriteriaOperator[] operands) => GroupOperator.Combine(GroupOperatorType.And, operands);
        public static CriteriaOperator Or(params CriteriaOperator[] operands) => GroupOperator.Combine(GroupOperatorType.Or, operands);
        public static CriteriaOperator And(IEnumerable<CriteriaOperator> operands) => And(operands.ToArray());
        public static CriteriaOperator Or(IEnumerable<CriteriaOperator> operands) => Or(operands.ToArray());
        public static string ToString(CriteriaOperator op) => op?.ToString() ?? "";

        internal static string Literal(object v)
        {
            switch (v)
            {
                case null: case DBNull _: return "NULL";
                case string s: return "'" + s.Replace("'", "''") + "'";
                case DateTime d: return "#" + d.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "#";
                case bool b: return b ? "true" : "false";
                case IFormattable f: return f.ToString(null, CultureInfo.InvariantCulture);
                default: return "'" + v.ToString().Replace("'", "''") + "'";
            }
        }
        internal static string Column(string name) => "[" + name.Replace("]", "\\]") + "]";
    }

    public class OperandProperty : CriteriaOperator
    {
        public OperandProperty() { }
        public OperandProperty(string propertyName) { PropertyName = propertyName; }
        public string PropertyName { get; set; }
        public override string ToRowFilter() => Column(PropertyName);
        public override string ToString() => "[" + PropertyName + "]";
    }

    public class OperandValue : CriteriaOperator
    {
        public OperandValue() { }
        public OperandValue(object value) { Value = value; }
        public object Value { get; set; }
        public override string ToRowFilter() => Literal(Value);
        public override string ToString() => Literal(Value);
    }

    public class BinaryOperator : CriteriaOperator
    {
        public BinaryOperator() { }
        public BinaryOperator(string propertyName, object value) : this(propertyName, value, BinaryOperatorType.Equal) { }
        public BinaryOperator(string propertyName, object value, BinaryOperatorType type) : this(new OperandProperty(propertyName), new OperandValue(value), type) { }
        public BinaryOperator(CriteriaOperator left, CriteriaOperator right, BinaryOperatorType type) { LeftOperand = left; RightOperand = right; OperatorType = type; }
        public CriteriaOperator LeftOperand { get; set; }
        public CriteriaOperator RightOperand { get; set; }
        public BinaryOperatorType OperatorType { get; set; }
        static string Op(BinaryOperatorType t)
        {
            switch (t)
            {
                case BinaryOperatorType.NotEqual: return "<>";
                case BinaryOperatorType.Greater: return ">";
                case BinaryOperatorType.Less: return "<";
                case BinaryOperatorType.LessOrEqual: return "<=";
                case BinaryOperatorType.GreaterOrEqual: return ">=";
                case BinaryOperatorType.Like: return "LIKE";
                default: return "=";
            }
        }
        public override string ToRowFilter()
        {
            if (RightOperand is OperandValue v && (v.Value == null || v.Value is DBNull))
                return LeftOperand.ToRowFilter() + (OperatorType == BinaryOperatorType.NotEqual ? " IS NOT NULL" : " IS NULL");
            return LeftOperand.ToRowFilter() + " " + Op(OperatorType) + " " + RightOperand.ToRowFilter();
        }
        public override string ToString() => LeftOperand + " " + Op(OperatorType).Replace("LIKE", "Like") + " " + RightOperand;
    }

    public class GroupOperator : CriteriaOperator
    {
        public GroupOperator() { }
        public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands) { OperatorType = type; Operands.AddRange(operands.Where(o => !(o is null))); }
        public GroupOperator(params CriteriaOperator[] operands) : this(GroupOperatorType.And, operands) { }
        public GroupOperatorType OperatorType { get; set; }
        public List<CriteriaOperator> Operands { get; } = new List<CriteriaOperator>();
        internal static CriteriaOperator Combine(GroupOperatorType type, CriteriaOperator[] ops)
        {
            var list = (ops ?? new CriteriaOperator[0]).Where(o => !(o is null)).ToArray();
            if (list.Length == 0) return null;
            if (list.Length == 1) return list[0];
            return new GroupOperator(type, list);
        }
        string Join(Func<CriteriaOperator, string> f) => string.Join(OperatorType == GroupOperatorType.And ? " AND " : " OR ", Operands.Select(o => "(" + f(o) + ")"));
        public override string ToRowFilter() => Operands.Count == 0 ? "" : Join(o => o.ToRowFilter());
        public override string ToString() => Operands.Count == 0 ? "" : Join(o => o.ToString()).Replace(" AND ", " And ").Replace(" OR ", " Or ");
    }
}

namespace DevExpress.Drawing
{
    public enum DXStringAlignment { Near, Center, Far }
}

namespace DevExpress.Drawing.Printing
{
    public enum DXPaperKind { Custom = 0, Letter = 1, A3 = 8, A4 = 9, A5 = 11 }
}

// Namespaces that the project's files only name in `using` lines.
namespace DevExpress.Export { public sealed class NamespaceMarker { private NamespaceMarker() { } } }
namespace DevExpress.Export.Xl { public sealed class NamespaceMarker { private NamespaceMarker() { } } }
namespace DevExpress.XtraExport { public sealed class NamespaceMarker { private NamespaceMarker() { } } }
namespace DevExpress.Utils.Serializing { public sealed class NamespaceMarker { private NamespaceMarker() { } } }
namespace DevExpress.Data.ExpressionEditor { public sealed class NamespaceMarker { private NamespaceMarker() { } } }
