// Stand-in for the DevExpress WinForms suite, written for this project (WinPosApp) from the
// project's own calls and DevExpress's public documentation; it is not DevExpress code.
// This file: DevExpress.XtraLayout (the designer's absolute control positions are kept; a layout
// item's Text is shown as a label left of its control; Enabled/Visibility reach the control),
// DevExpress.XtraDataLayout and DevExpress.XtraTab.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public struct Padding
    {
        public Padding(int all) { Left = Right = Top = Bottom = all; }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public int All { get => Left; set { Left = Right = Top = Bottom = value; } }
        public static Padding Empty => new Padding(0);
    }
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
    public enum LayoutType { Horizontal, Vertical }
}

namespace DevExpress.XtraLayout.Customization { public sealed class NamespaceMarker { private NamespaceMarker() { } } }

namespace DevExpress.XtraLayout
{
    using DevExpress.XtraLayout.Utils;
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize, AutoSizeInLayoutControl }
    public enum TextAlignMode { AlignInGroups, AlignInLayoutControl, AutoSize, CustomSize }

    public class LayoutOptionsBag
    {
        public bool AlwaysScrollActiveControlIntoView { get; set; }
        public bool AllowHotTrack { get; set; }
        public bool ShowToolTips { get; set; }
        public TextAlignMode TextAlignMode { get; set; }
        public bool ShowCloseButton { get; set; }
    }

    /// <summary>Hosts the designer's controls at the positions the designer gave them.</summary>
    public class LayoutControl : Panel, ISupportInitialize
    {
        LayoutControlGroup root;
        public LayoutControl() { }
        public LayoutControlGroup Root { get => root; set { root = value; if (value != null) value.Owner = this; } }
        public LayoutOptionsBag OptionsView { get; } = new LayoutOptionsBag();
        public LayoutOptionsBag OptionsItemText { get; } = new LayoutOptionsBag();
        public LayoutOptionsBag OptionsPrint { get; } = new LayoutOptionsBag();
        public AppearanceBag Appearance { get; } = new AppearanceBag();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public bool AllowCustomization { get; set; } = true;
        public object MenuManager { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        public void BeginUpdate() { SuspendLayout(); }
        public void EndUpdate() { ResumeLayout(); }
        /// <summary>
        /// BestFit does nothing in this stub, unlike DevExpress, where it resizes the layout items
        /// to fit their contents.
        /// </summary>
        public void BestFit() { }
        /// <summary>Places the items' caption labels (after the form's scaling has moved the controls).</summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (Root == null) return;
            foreach (var item in Root.AllItems().OfType<LayoutControlItem>()) item.PlaceLabel(this);
        }
    }

    public class BaseLayoutItem : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        string text = "";
        bool textVisible = true;
        bool enabled = true;
        LayoutVisibility visibility;
        public string Name { get; set; }
        public virtual string Text { get => text; set { text = value ?? ""; OnChanged(); } }
        public bool TextVisible { get => textVisible; set { textVisible = value; OnChanged(); } }
        public bool Enabled { get => enabled; set { enabled = value; OnChanged(); } }
        public LayoutVisibility Visibility { get => visibility; set { visibility = value; OnChanged(); } }
        /// <summary>
        /// Location and Size are only stored here, and controls keep the positions the designer
        /// gave them; in DevExpress, an item's size and position set its control's bounds.
        /// </summary>
        public Point Location { get; set; }
        public Size Size { get; set; }
        public int Width { get => Size.Width; set => Size = new Size(value, Size.Height); }
        public int Height { get => Size.Height; set => Size = new Size(Size.Width, value); }
        public Size MinSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Padding Padding { get; set; }
        public Size TextSize { get; set; }
        public int TextToControlDistance { get; set; }
        public Locations TextLocation { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public AppearanceBag AppearanceItemCaption { get; } = new AppearanceBag();
        public ImageOptionsBag ImageOptions { get; } = new ImageOptionsBag();
        public bool AllowHotTrack { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
        public object Tag { get; set; }
        public LayoutControlGroup Parent { get; internal set; }
        protected virtual void OnChanged() { }
    }

    /// <summary>Places its control's caption label and forwards Enabled/Visibility to the control.</summary>
    public class LayoutControlItem : BaseLayoutItem
    {
        Control control;
        Label label;
        public LayoutControlItem() { }
        public LayoutControlItem(LayoutControl layout, Control control) { Control = control; }
        public Control Control
        {
            get => control;
            set
            {
                control = value;
                OnChanged();
            }
        }
        bool Shown => Visibility != LayoutVisibility.Never && Visibility != LayoutVisibility.OnlyInCustomization;
        protected override void OnChanged()
        {
            if (control == null) return;
            control.Enabled = Enabled;
            if (control.Visible != Shown) control.Visible = Shown;
            if (control.Parent is LayoutControl lc) PlaceLabel(lc);
        }
        internal void PlaceLabel(LayoutControl owner)
        {
            if (control == null || control.Parent != owner) return;
            bool wantLabel = Shown && TextVisible && !string.IsNullOrEmpty(Text);
            if (!wantLabel) { if (label != null) label.Visible = false; return; }
            if (label == null) label = new Label { AutoSize = false, BackColor = Color.Transparent, TextAlign = ContentAlignment.MiddleRight };
            if (label.Parent != owner) owner.Controls.Add(label);
            label.Text = Text;
            label.Visible = true;
            label.Enabled = Enabled;
            var size = TextRenderer.MeasureText(Text, label.Font);
            size = new Size(size.Width + 6, Math.Max(size.Height, 16));
            label.Size = size;
            if (TextLocation == Locations.Top)
                label.Location = new Point(control.Left, Math.Max(0, control.Top - size.Height - 1));
            else
                label.Location = new Point(Math.Max(0, control.Left - size.Width - 2), control.Top + Math.Max(0, (Math.Min(control.Height, 24) - size.Height) / 2));
        }
    }

    public class EmptySpaceItem : BaseLayoutItem { public EmptySpaceItem() { TextVisible = false; } }
    public class SplitterItem : BaseLayoutItem
    {
    }

    public class LayoutGroupItemCollection : List<BaseLayoutItem>
    {
        readonly LayoutControlGroup group;
        internal LayoutGroupItemCollection(LayoutControlGroup g) { group = g; }
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Add(i); }
        public new void Add(BaseLayoutItem item) { base.Add(item); item.Parent = group; }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutControlGroup() { Items = new LayoutGroupItemCollection(this); }
        public LayoutGroupItemCollection Items { get; }
        public LayoutControl Owner { get; internal set; }
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; } = true;
        public bool Expanded { get; set; } = true;
        public Utils.LayoutType LayoutMode { get; set; }
        public LayoutOptionsBag OptionsItemText { get; } = new LayoutOptionsBag();
        internal IEnumerable<BaseLayoutItem> AllItems() { foreach (var i in Items) { yield return i; if (i is LayoutControlGroup g) foreach (var c in g.AllItems()) yield return c; } }
    }
}

namespace DevExpress.XtraDataLayout
{
    public class DataLayoutControl : DevExpress.XtraLayout.LayoutControl
    {
        /// <summary>
        /// DataSource and DataMember are only stored in this stub, unlike the DevExpress
        /// DataLayoutControl, which binds its items' controls to the data source's fields.
        /// </summary>
        public object DataSource { get; set; }
        public string DataMember { get; set; }
    }
}

namespace DevExpress.XtraTab
{
    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    /// <summary>
    /// This stub derives from the WinForms TabControl and keeps its tab drawing and behaviour,
    /// unlike the DevExpress XtraTabControl, which is not a TabControl subclass.
    /// </summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage last;
        public XtraTabControl() { SelectedIndexChanged += (s, e) => { var p = SelectedTabPage; SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(last, p)); last = p; }; }
        public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set => SelectedTab = value; }
        public event TabPageChangedEventHandler SelectedPageChanged;
        public AppearanceBag Appearance { get; } = new AppearanceBag();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XtraTabPage : TabPage
    {
        public AppearanceBag Appearance { get; } = new AppearanceBag();
        public ImageOptionsBag ImageOptions { get; } = new ImageOptionsBag();
    }
}
