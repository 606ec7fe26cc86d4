// Stand-in for the DevExpress WinForms suite, written for this project (WinPosApp) from the
// project's own calls and DevExpress's public documentation; it is not DevExpress code.
// This file: DevExpress.XtraBars (bar manager, bars and bar items shown as ToolStrips),
// .Ribbon (RibbonForm/RibbonControl shown as a ToolStrip), .Navigation (AccordionControl as a
// panel of buttons, NavigationFrame as a panel hosting the current page), .FluentDesignSystem,
// .Docking2010 and the group-box header buttons of DevExpress.XtraEditors.ButtonPanel.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    [Flags] public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarItemLinkAlignment { Default, Left, Right }
    [Flags] public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, Width = 8, KeyTip = 16, DropDownKeyTip = 32, RibbonStyle = 64, ImageIndex = 128 }
    public enum CheckBoxVisibility { None, BeforeText, AfterText }
    public enum BarItemCaptionAlignment { Default, Left, Top, Right, Bottom }
    public enum BarButtonStyle { Default, DropDown, Check, CheckDropDown }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemLink
    {
        internal BarItemLink(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public bool Visible { get; set; } = true;
        public int Width { get; set; }
        /// <summary>
        /// Setting a link's caption renames the item itself, so every link of that item changes
        /// too; in DevExpress, a link's Caption changes only that one link.
        /// </summary>
        public string Caption { get => Item.Caption; set => Item.Caption = value; }
    }

    public class BarItemLinkCollection : List<BarItemLink>
    {
        internal event EventHandler Changed;
        public BarItemLink Add(BarItem item) => Add(item, false);
        public BarItemLink Add(BarItem item, bool beginGroup) { var l = new BarItemLink(item, beginGroup); base.Add(l); Changed?.Invoke(this, EventArgs.Empty); return l; }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        public void Remove(BarItem item) { RemoveAll(l => l.Item == item); Changed?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>A designer-written link of an item in a bar/menu.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, bool beginGroup) : this(item, beginGroup) { UserDefine = userDefines; }
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string caption, bool beginGroup, bool visible, bool mostRecentlyUsed, int width)
            : this(item, beginGroup) { UserDefine = userDefines; UserCaption = caption; Visible = visible; MostRecentlyUsed = mostRecentlyUsed; Width = width; }
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string caption, bool beginGroup, bool visible, bool mostRecentlyUsed, int width, object glyph, BarItemPaintStyle paintStyle)
            : this(userDefines, item, caption, beginGroup, visible, mostRecentlyUsed, width) { PaintStyle = paintStyle; }
        public BarItem Item { get; set; }
        public bool BeginGroup { get; set; }
        public BarLinkUserDefines UserDefine { get; set; }
        public string UserCaption { get; set; }
        public bool Visible { get; set; } = true;
        public bool MostRecentlyUsed { get; set; } = true;
        public int Width { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
    }
    public class LinksInfo : List<LinkPersistInfo>
    {
        internal event EventHandler Changed;
        public void AddRange(LinkPersistInfo[] links) { base.AddRange(links); Changed?.Invoke(this, EventArgs.Empty); }
        public new void Add(LinkPersistInfo link) { base.Add(link); Changed?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>A command item. On screen each link becomes a ToolStrip item that follows the
    /// item's Caption/Enabled/Visibility; a click raises ItemClick (sender = the item).</summary>
    public class BarItem : Component
    {
        string caption = "";
        bool enabled = true;
        BarItemVisibility visibility;
        readonly List<ToolStripItem> shown = new List<ToolStripItem>();

        public BarItem() { }
        public string Caption { get => caption; set { caption = value ?? ""; Refresh(); } }
        public bool Enabled { get => enabled; set { enabled = value; Refresh(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; Refresh(); } }
        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public string Hint { get; set; }
        public string Description { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public BarManager Manager { get; set; }
        public ImageOptionsBag ImageOptions { get; } = new ImageOptionsBag();
        public Image Glyph { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public AppearanceBag ItemAppearance { get; } = new AppearanceBag();
        public AppearanceBag ItemInMenuAppearance { get; } = new AppearanceBag();
        public AppearanceBag Appearance => ItemAppearance;
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public BarItemCaptionAlignment CaptionAlignment { get; set; }
        public DevExpress.XtraBars.Ribbon.RibbonItemStyles RibbonStyle { get; set; }
        public bool AllowHtmlText { get; set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public Size Size { get; set; }
        public int Width { get; set; }
        public bool AutoFillWidth { get; set; }
        public BarItemLinkCollection Links { get; } = new BarItemLinkCollection();

        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemPress;
        public event ItemClickEventHandler ItemDoubleClick;

        /// <summary>Raises ItemClick as a user's click on the item does (nothing when disabled).</summary>
        public virtual void PerformClick()
        {
            if (!Enabled) return;
            // Link is always null here, even for a click on screen, since the strip button's Click
            // calls this method; DevExpress passes the link that was clicked.
            var e = new ItemClickEventArgs(this, null);
            ItemPress?.Invoke(this, e);
            ItemClick?.Invoke(this, e);
        }
        protected void RaiseItemClick() { var e = new ItemClickEventArgs(this, null); ItemClick?.Invoke(this, e); }

        internal ToolStripItem CreateToolStripItem()
        {
            var t = CreateStripItem();
            shown.Add(t);
            UpdateStripItem(t);
            return t;
        }
        protected virtual ToolStripItem CreateStripItem()
        {
            var b = new ToolStripButton();
            b.Click += (s, e) => PerformClick();
            return b;
        }
        /// <summary>
        /// Only caption, enabled state, visibility, alignment and hint reach the ToolStrip item.
        /// Glyph, ImageOptions and appearances are never applied, so every item shows as text only,
        /// while DevExpress draws an item's image.
        /// </summary>
        protected virtual void UpdateStripItem(ToolStripItem t)
        {
            if (!(t is ToolStripControlHost)) t.Text = Caption;
            t.Enabled = Enabled;
            t.Visible = Visibility != BarItemVisibility.Never && Visibility != BarItemVisibility.OnlyInCustomizing;
            t.Alignment = Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            t.ToolTipText = Hint;
        }
        protected void Refresh() { foreach (var t in shown) UpdateStripItem(t); }
        protected override void Dispose(bool disposing) { shown.Clear(); base.Dispose(disposing); }
    }

    public class BarShortcut
    {
        public BarShortcut() { }
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; set; }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Manager = manager; Caption = caption; }
        public BarButtonStyle ButtonStyle { get; set; }
        public bool Down { get; set; }
        public int GroupIndex { get; set; }
    }

    public class BarLargeButtonItem : BarButtonItem
    {
        public int MinSize { get; set; }
    }

    /// <summary>A check item: a click toggles Checked; CheckedChanged (sender = the item) is
    /// raised whenever Checked changes, also from code.</summary>
    public class BarCheckItem : BarItem
    {
        bool isChecked;
        public BarCheckItem() { }
        public BarCheckItem(BarManager manager, bool check) { Manager = manager; isChecked = check; }
        public bool Checked
        {
            get => isChecked;
            set { if (isChecked == value) return; isChecked = value; Refresh(); CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null)); }
        }
        public bool BindableChecked { get => Checked; set => Checked = value; }
        public CheckBoxVisibility CheckBoxVisibility { get; set; }
        public int GroupIndex { get; set; }
        public CheckStyles CheckStyle { get; set; }
        public event ItemClickEventHandler CheckedChanged;
        public override void PerformClick()
        {
            if (!Enabled) return;
            Checked = !Checked;
            base.PerformClick();
        }
        protected override ToolStripItem CreateStripItem()
        {
            var b = new ToolStripButton();
            b.Click += (s, e) => PerformClick();
            return b;
        }
        protected override void UpdateStripItem(ToolStripItem t)
        {
            base.UpdateStripItem(t);
            if (t is ToolStripButton b) b.Checked = Checked;
        }
    }
    public enum CheckStyles { Standard, Radio }

    public class BarToggleSwitchItem : BarCheckItem
    {
        protected override void UpdateStripItem(ToolStripItem t)
        {
            base.UpdateStripItem(t);
            // Shown as a plain push button whose text ends in [on] or [off], not as the switch
            // DevExpress draws; a click still toggles Checked through BarCheckItem.PerformClick.
            t.Text = Caption + (Checked ? " [on]" : " [off]");
        }
    }

    public class BarStaticItem : BarItem
    {
        public bool AutoSize { get; set; } = true;
        public StringAlignment TextAlignment { get; set; }
        protected override ToolStripItem CreateStripItem() => new ToolStripLabel();
    }

    /// <summary>An editor in a bar: EditValue (raising EditValueChanged, sender = the item,
    /// also when code sets it) shown through an editor made from Edit.</summary>
    public class BarEditItem : BarItem
    {
        object editValue;
        RepositoryItem edit;
        readonly List<BaseEdit> editors = new List<BaseEdit>();
        public BarEditItem() { }
        public BarEditItem(BarManager manager, RepositoryItem edit) { Manager = manager; Edit = edit; }
        public RepositoryItem Edit { get => edit; set => edit = value; }
        public int EditWidth { get; set; } = -1;
        public bool CanOpenEdit { get; set; } = true;
        public DefaultBoolean AutoFillWidthInMenu { get; set; }
        public new HorzAlignment CaptionAlignment { get; set; }
        public int CaptionToEditorIndent { get; set; }
        public int MinWidth { get; set; }
        public event EventHandler EditValueChanged;
        public event EventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                foreach (var ed in editors) if (!Equals(ed.EditValue, value)) ed.EditValue = value;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        protected override ToolStripItem CreateStripItem()
        {
            var ed = edit != null ? edit.CreateEditor(true) : new TextEdit();
            ed.InitValue(editValue);
            ed.Width = EditWidth > 0 ? EditWidth : 120;
            ed.EditValueChanged += (s, e) => EditValue = ed.EditValue;
            editors.Add(ed);
            var host = new ToolStripControlHost(ed) { AutoSize = false, Width = ed.Width + 4 };
            return host;
        }
        protected override void UpdateStripItem(ToolStripItem t)
        {
            base.UpdateStripItem(t);
            // The caption becomes only the tooltip of the hosted editor; DevExpress draws a bar
            // edit item's caption as text beside its editor.
            t.ToolTipText = Caption;
        }
    }

    public class BarItems : List<BarItem>
    {
        public void AddRange(BarItem[] items) => base.AddRange(items);
        public BarItem this[string name] => this.FirstOrDefault(i => i.Name == name);
    }

    public class BarOptionsBag
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool UseWholeRow { get; set; }
        public bool Hidden { get; set; }
        public int DistanceBetweenItems { get; set; }
        public int MinHeight { get; set; }
    }

    /// <summary>A toolbar of a BarManager, shown as a ToolStrip in the dock control that matches its DockStyle.</summary>
    public class Bar
    {
        public Bar() { }
        public Bar(BarManager manager) { Manager = manager; manager?.Bars.Add(this); }
        public Bar(BarManager manager, string name) : this(manager) { BarName = name; Text = name; }
        public BarManager Manager { get; set; }
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public int BarItemHorzIndent { get; set; }
        public bool Visible { get; set; } = true;
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public BarOptionsBag OptionsBar { get; } = new BarOptionsBag();
        public AppearanceBag BarAppearance { get; } = new AppearanceBag();
        public StandaloneBarDockControl StandaloneBarDockControl { get; set; }

        /// <summary>
        /// Only Item, BeginGroup and Visible of each persisted link are read, so a UserCaption,
        /// Width or PaintStyle given through LinkPersistInfo is never shown; DevExpress shows a
        /// link's own caption when its UserDefine includes Caption.
        /// </summary>
        internal IEnumerable<(BarItem item, bool beginGroup)> Links()
            => LinksPersistInfo.Where(l => l.Item != null && l.Visible).Select(l => (l.Item, l.BeginGroup))
                .Concat(ItemLinks.Select(l => (l.Item, l.BeginGroup)));

        /// <summary>
        /// The strip is built from the links present at this moment, and no Changed event of
        /// ItemLinks or LinksPersistInfo is subscribed for bars. A link added after the dock
        /// control has been rebuilt stays off screen until EndInit or EndUpdate runs again, whereas
        /// DevExpress shows it at once.
        /// </summary>
        internal ToolStrip CreateStrip()
        {
            var strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = System.Windows.Forms.DockStyle.Top, Text = Text };
            foreach (var (item, beginGroup) in Links())
            {
                if (beginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                strip.Items.Add(item.CreateToolStripItem());
            }
            return strip;
        }
    }

    public class Bars : List<Bar>
    {
        public void AddRange(Bar[] bars) => base.AddRange(bars);
        public Bar this[string name] => this.FirstOrDefault(b => b.BarName == name);
    }

    /// <summary>Owns bars and items; its bars are drawn into the form's BarDockControls.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        Control form;
        public BarManager() { }
        public BarManager(IContainer container) { container?.Add(this); }
        public Bars Bars { get; } = new Bars();
        public BarItems Items { get; } = new BarItems();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public Control Form { get => form; set { form = value; } }
        public int MaxItemId { get; set; }
        public Bar StatusBar { get; set; }
        public bool AllowCustomization { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public void BeginInit() { }
        public virtual void EndInit() { foreach (var d in DockControls) d.Rebuild(); }
        public void BeginUpdate() { }
        public void EndUpdate() => EndInit();
        internal void Register(BarDockControl d) { if (!DockControls.Contains(d)) DockControls.Add(d); }
    }

    /// <summary>A strip along a form edge that shows the manager's bars docked there.</summary>
    public class BarDockControl : Panel
    {
        BarManager manager;
        public BarDockControl() { AutoSize = true; AutoSizeMode = AutoSizeMode.GrowAndShrink; }
        public BarManager Manager { get => manager; set { manager = value; value?.Register(this); } }
        /// <summary>
        /// Only the four edge docks match, so a bar docked as None or floating is never shown;
        /// DevExpress shows a floating bar in its own small window.
        /// </summary>
        protected virtual bool Matches(Bar bar) =>
            (Dock == DockStyle.Top && bar.DockStyle == BarDockStyle.Top) || (Dock == DockStyle.Bottom && bar.DockStyle == BarDockStyle.Bottom) ||
            (Dock == DockStyle.Left && bar.DockStyle == BarDockStyle.Left) || (Dock == DockStyle.Right && bar.DockStyle == BarDockStyle.Right);
        internal void Rebuild()
        {
            if (manager == null) return;
            SuspendLayout();
            try
            {
                foreach (Control c in Controls.Cast<Control>().ToList()) c.Dispose();
                Controls.Clear();
                foreach (var bar in manager.Bars.Where(b => b.Visible && Matches(b)).Reverse()) Controls.Add(bar.CreateStrip());
            }
            finally { ResumeLayout(); }
        }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); if (Controls.Count == 0) Rebuild(); }
    }

    public class StandaloneBarDockControl : BarDockControl
    {
        protected override bool Matches(Bar bar) => bar.DockStyle == BarDockStyle.Standalone && bar.StandaloneBarDockControl == this;
    }

    /// <summary>A context menu of bar items; ShowPopup shows it as a ContextMenuStrip.</summary>
    public class PopupMenu : Component
    {
        public PopupMenu() { }
        public PopupMenu(IContainer container) { container?.Add(this); }
        public PopupMenu(BarManager manager) { Manager = manager; }
        public BarManager Manager { get; set; }
        public DevExpress.XtraBars.Ribbon.RibbonControl Ribbon { get; set; }
        public string Name { get; set; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public void ShowPopup(Point screenPoint)
        {
            var strip = new ContextMenuStrip();
            foreach (var i in LinksPersistInfo.Select(l => l.Item).Concat(ItemLinks.Select(l => l.Item)))
                if (i != null) strip.Items.Add(i.CreateToolStripItem());
            strip.Show(screenPoint);
        }
        public void ShowPopup(BarManager manager, Point screenPoint) => ShowPopup(screenPoint);
    }

    /// <summary>Designer helper for ribbon forms: does nothing.</summary>
    public class FormAssistant : Component
    {
        public FormAssistant() { }
        public FormAssistant(IContainer c) { c?.Add(this); }
        public ContainerControl Form { get; set; }
    }
}

namespace DevExpress.XtraBars.Docking2010
{
    public enum ButtonStyle { PushButton, CheckButton }
    public class BaseButtonEventArgs : EventArgs
    {
        public BaseButtonEventArgs(DevExpress.XtraEditors.ButtonPanel.IBaseButton button) { Button = button; }
        public DevExpress.XtraEditors.ButtonPanel.IBaseButton Button { get; }
    }
    public delegate void BaseButtonEventHandler(object sender, BaseButtonEventArgs e);
}

namespace DevExpress.XtraEditors.ButtonPanel
{
    public interface IBaseButton { IButtonProperties Properties { get; } }

    public interface IButtonProperties
    {
        string Caption { get; set; }
        bool Enabled { get; set; }
        bool Visible { get; set; }
        bool Checked { get; set; }
        object Tag { get; set; }
        string ToolTip { get; set; }
        DevExpress.XtraBars.Docking2010.ButtonStyle Style { get; set; }
    }

    /// <summary>A group box's custom header buttons, found by caption.</summary>
    public class BaseButtonCollection : List<IBaseButton>
    {
        readonly GroupControl owner;
        internal BaseButtonCollection(GroupControl owner) { this.owner = owner; }
        public IBaseButton this[string caption] => this.FirstOrDefault(b => b.Properties.Caption == caption);
        public void AddRange(IBaseButton[] buttons)
        {
            foreach (var b in buttons) { base.Add(b); if (b is ButtonsPanelControl.GroupBoxButton g) g.Owner = owner; }
            owner.RebuildHeader();
        }
        public new void Add(IBaseButton b) => AddRange(new[] { b });
    }
}

namespace DevExpress.XtraEditors.ButtonsPanelControl
{
    public class ButtonImageOptions : ImageOptionsBag { }

    /// <summary>A custom header button of a GroupControl; Properties.Enabled and Visible show at once.</summary>
    public class GroupBoxButton : ButtonPanel.IBaseButton
    {
        internal GroupControl Owner;
        public GroupBoxButton() { Properties = new ButtonProps(this); }
        public GroupBoxButton(string caption) : this() { Properties.Caption = caption; }
        public GroupBoxButton(string caption, bool useCaption, ButtonImageOptions imageOptions, DevExpress.XtraBars.Docking2010.ButtonStyle style, string toolTip,
            int groupIndex, bool enabled, object superTip, bool useImage, bool isChecked, bool visible, object tag, int visibleIndex) : this()
        {
            var p = (ButtonProps)Properties;
            p.caption = caption; p.enabled = enabled; p.visible = visible; p.Checked = isChecked; p.Tag = tag; p.ToolTip = toolTip; p.Style = style;
            ImageOptions = imageOptions ?? new ButtonImageOptions();
            GroupIndex = groupIndex; VisibleIndex = visibleIndex; UseCaption = useCaption;
        }
        public ButtonPanel.IButtonProperties Properties { get; }
        public ButtonImageOptions ImageOptions { get; set; } = new ButtonImageOptions();
        public int GroupIndex { get; set; }
        public int VisibleIndex { get; set; }
        public bool UseCaption { get; set; } = true;
        public string Caption { get => Properties.Caption; set => Properties.Caption = value; }

        class ButtonProps : ButtonPanel.IButtonProperties
        {
            readonly GroupBoxButton b;
            internal string caption; internal bool enabled = true, visible = true;
            public ButtonProps(GroupBoxButton b) { this.b = b; }
            public string Caption { get => caption; set { caption = value; b.Owner?.RebuildHeader(); } }
            public bool Enabled { get => enabled; set { enabled = value; b.Owner?.RebuildHeader(); } }
            public bool Visible { get => visible; set { visible = value; b.Owner?.RebuildHeader(); } }
            public bool Checked { get; set; }
            public object Tag { get; set; }
            public string ToolTip { get; set; }
            public DevExpress.XtraBars.Docking2010.ButtonStyle Style { get; set; }
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, Office2019, MacOffice, TabletOffice, OfficeUniversal }
    public enum ShowPageHeadersMode { Default, Show, Hide, ShowOnMultiplePages }
    [Flags] public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
    public enum RibbonPageGroupItemsLayout { Default, OneRow, TwoRows, ThreeRows }
    public enum RibbonPageGroupState { Auto, Expanded, Collapsed }

    public class RibbonPageGroup
    {
        public RibbonPageGroup() { }
        public RibbonPageGroup(string text) { Text = text; }
        public string Text { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public RibbonPageGroupState State { get; set; }
        public RibbonPageGroupItemsLayout ItemsLayout { get; set; }
        public ImageOptionsBag ImageOptions { get; } = new ImageOptionsBag();
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }
    public class RibbonPageGroupCollection : List<RibbonPageGroup> { public void AddRange(RibbonPageGroup[] g) => base.AddRange(g); }

    public class RibbonPage
    {
        public RibbonPage() { }
        public RibbonPage(string text) { Text = text; }
        public string Text { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public ImageOptionsBag ImageOptions { get; } = new ImageOptionsBag();
        public AppearanceBag Appearance { get; } = new AppearanceBag();
        public RibbonPageGroupCollection Groups { get; } = new RibbonPageGroupCollection();
    }
    public class RibbonPageCollection : List<RibbonPage> { public void AddRange(RibbonPage[] p) => base.AddRange(p); }

    public class RibbonQuickToolbar
    {
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    /// <summary>The ribbon: shown as a ToolStrip holding the items of every page's groups.</summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        readonly ToolStrip strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden };
        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 56;
            Controls.Add(strip);
            Manager = new BarManager();
            ExpandCollapseItem = new BarButtonItem { Name = "ExpandCollapseItem" };
        }
        public RibbonPageCollection Pages { get; } = new RibbonPageCollection();
        public BarItems Items => Manager.Items;
        public BarManager Manager { get; }
        public BarButtonItem ExpandCollapseItem { get; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public RibbonQuickToolbar Toolbar { get; } = new RibbonQuickToolbar();
        /// <summary>
        /// The setter ignores its value and the getter always gives the first page, or null with no
        /// pages; in DevExpress, setting SelectedPage switches the page shown.
        /// </summary>
        public RibbonPage SelectedPage { get => Pages.FirstOrDefault(); set { } }
        public int MaxItemId { get; set; }
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public bool Minimized { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public object StatusBar { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel => Manager.LookAndFeel;
        public void BeginInit() { }
        public void EndInit() => Rebuild();
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Rebuild(); }

        /// <summary>
        /// The groups of all visible pages go into one strip, split by separators, with no page
        /// tabs or group captions; DevExpress shows only the selected page's groups under its tab.
        /// Pages or links added after EndInit or handle creation appear only on the next rebuild.
        /// </summary>
        void Rebuild()
        {
            strip.Items.Clear();
            foreach (var page in Pages.Where(p => p.Visible))
                foreach (var group in page.Groups.Where(g => g.Visible))
                {
                    if (strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                    foreach (var link in group.ItemLinks)
                    {
                        if (link.BeginGroup) strip.Items.Add(new ToolStripSeparator());
                        strip.Items.Add(link.Item.CreateToolStripItem());
                    }
                }
        }
    }

    public class RibbonStatusBar : Control
    {
        public RibbonStatusBar() { Dock = DockStyle.Bottom; Height = 24; }
        public RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    /// <summary>A form with a ribbon (the Ribbon control is the designer's RibbonControl).</summary>
    public class RibbonForm : XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }
}

namespace DevExpress.XtraBars.Navigation
{
    public enum ElementStyle { Group, Item }
    public enum AccordionControlState { Normal, Minimized }
    public enum AccordionControlResizeMode { None, InnerResizeZone, OuterResizeZone }
    public enum ScrollBarMode { Default, Auto, Hidden, Touch, Fluent }
    public enum ShowFilterControl { None, Auto, Always }
    public enum AccordionControlViewType { Standard, HamburgerMenu }

    public class ElementClickEventArgs : EventArgs
    {
        public ElementClickEventArgs(AccordionControlElement element) { Element = element; }
        public AccordionControlElement Element { get; }
        public bool Handled { get; set; }
        public MouseButtons Button { get; set; } = MouseButtons.Left;
    }
    public delegate void ElementClickEventHandler(object sender, ElementClickEventArgs e);

    public class AccordionOptionsBag
    {
        public DefaultBoolean AllowMinimizeMode { get; set; }
        public AccordionControlState State { get; set; }
    }

    public class AccordionControlElementCollection : System.Collections.ObjectModel.Collection<AccordionControlElement>
    {
        internal AccordionControl Control;
        internal AccordionControlElement Parent;
        protected override void InsertItem(int index, AccordionControlElement item)
        {
            base.InsertItem(index, item);
            item.OwnerElement = Parent;
            item.RootControl = Control;
            Changed();
        }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed(); }
        protected override void ClearItems() { base.ClearItems(); Changed(); }
        public void AddRange(AccordionControlElement[] elements) { foreach (var e in elements) Add(e); }
        void Changed() => (Control ?? Parent?.AccordionControl)?.Rebuild();
    }

    /// <summary>An accordion element (group or item). Clicking it raises its Click and then the
    /// control's ElementClick; a group also expands/collapses.</summary>
    public class AccordionControlElement : Component
    {
        bool expanded, visible = true, enabled = true;
        string text = "";
        public AccordionControlElement() { Elements = new AccordionControlElementCollection { Parent = this }; }
        public AccordionControlElement(ElementStyle style) : this() { Style = style; }
        public AccordionControlElementCollection Elements { get; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public string Text { get => text; set { text = value ?? ""; AccordionControl?.Rebuild(); } }
        public ElementStyle Style { get; set; }
        public bool Expanded { get => expanded; set { expanded = value; AccordionControl?.Rebuild(); } }
        public bool Visible { get => visible; set { visible = value; AccordionControl?.Rebuild(); } }
        public bool Enabled { get => enabled; set { enabled = value; AccordionControl?.Rebuild(); } }
        public string Hint { get; set; }
        public int Height { get; set; }
        public ImageOptionsBag ImageOptions { get; } = new ImageOptionsBag();
        public AppearanceBag Appearance { get; } = new AppearanceBag();
        public AccordionControlElement OwnerElement { get; internal set; }
        internal AccordionControl RootControl;
        public AccordionControl AccordionControl => RootControl ?? OwnerElement?.AccordionControl;
        public event EventHandler Click;

        /// <summary>Clicks the element the way a user does: a group toggles Expanded; then
        /// Click is raised, then the accordion's ElementClick.</summary>
        public void PerformClick()
        {
            if (!Enabled) return;
            if (Style == ElementStyle.Group) Expanded = !Expanded;
            Click?.Invoke(this, EventArgs.Empty);
            AccordionControl?.RaiseElementClick(this);
        }
        public override string ToString() => Text;
    }

    /// <summary>Navigation menu: a vertical list of buttons (groups and, when expanded, their items).</summary>
    public class AccordionControl : Control, ISupportInitialize
    {
        readonly FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
        bool initializing;
        public AccordionControl()
        {
            Elements = new AccordionControlElementCollection { Control = this };
            Width = 220;
            Controls.Add(panel);
            panel.Resize += (s, e) => { foreach (Control c in panel.Controls) c.Width = Math.Max(40, panel.ClientSize.Width - 6); };
        }
        public AccordionControlElementCollection Elements { get; }
        public event ElementClickEventHandler ElementClick;
        public event EventHandler SelectedElementChanged;
        public AccordionControlElement SelectedElement { get; set; }
        public AppearanceBag Appearance { get; } = new AppearanceBag();
        public AccordionOptionsBag OptionsMinimizing { get; } = new AccordionOptionsBag();
        public AccordionControlResizeMode ResizeMode { get; set; }
        public ScrollBarMode ScrollBarMode { get; set; }
        public ShowFilterControl ShowFilterControl { get; set; }
        public AccordionControlViewType ViewType { get; set; }
        public int ItemHeight { get; set; }
        public DefaultBoolean AnimationType { get; set; }

        /// <summary>All elements, depth first.</summary>
        public IEnumerable<AccordionControlElement> GetElements() => Walk(Elements);
        static IEnumerable<AccordionControlElement> Walk(IEnumerable<AccordionControlElement> els) { foreach (var e in els) { yield return e; foreach (var c in Walk(e.Elements)) yield return c; } }
        public AccordionControlElement FindElement(string name) => GetElements().FirstOrDefault(e => e.Name == name);

        internal void RaiseElementClick(AccordionControlElement element)
        {
            if (element.Style == ElementStyle.Item && SelectedElement != element) { SelectedElement = element; SelectedElementChanged?.Invoke(this, EventArgs.Empty); }
            ElementClick?.Invoke(this, new ElementClickEventArgs(element));
        }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; Rebuild(); }
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // a hamburger menu designed collapsed is shown expanded when its state is Normal
            if (Dock == DockStyle.Left && Width < 160 && OptionsMinimizing.State == AccordionControlState.Normal) Width = 220;
        }

        internal void Rebuild()
        {
            if (initializing) return;
            panel.SuspendLayout();
            try
            {
                foreach (Control c in panel.Controls.Cast<Control>().ToList()) c.Dispose();
                panel.Controls.Clear();
                AddButtons(Elements, 0);
            }
            finally { panel.ResumeLayout(); }
        }
        /// <summary>
        /// Elements are drawn the same way for every ViewType: group buttons 32 pixels high and
        /// items 28, indented 12 pixels per level, with no images; DevExpress draws each element's
        /// image from ImageOptions and lays out a hamburger menu differently.
        /// </summary>
        void AddButtons(IEnumerable<AccordionControlElement> elements, int depth)
        {
            foreach (var el in elements)
            {
                if (!el.Visible) continue;
                bool group = el.Style == ElementStyle.Group;
                var b = new Button
                {
                    Text = (group ? (el.Expanded ? "▾ " : "▸ ") : "") + el.Text,
                    TextAlign = ContentAlignment.MiddleLeft,
                    Height = group ? 32 : 28,
                    Width = Math.Max(40, panel.ClientSize.Width - 6),
                    Margin = new Padding(depth * 12, 1, 0, 1),
                    FlatStyle = FlatStyle.Flat,
                    Enabled = el.Enabled,
                    Font = group ? new Font(Font, FontStyle.Bold) : Font,
                };
                var captured = el;
                b.Click += (s, e) => captured.PerformClick();
                panel.Controls.Add(b);
                if (group && el.Expanded) AddButtons(el.Elements, depth + 1);
            }
        }
    }

    public class SelectedPageChangedEventArgs : EventArgs
    {
        public SelectedPageChangedEventArgs(NavigationPageBase oldPage, NavigationPageBase page) { OldPage = oldPage; Page = page; }
        public NavigationPageBase OldPage { get; }
        public NavigationPageBase Page { get; }
    }
    public delegate void SelectedPageChangedEventHandler(object sender, SelectedPageChangedEventArgs e);

    public class NavigationPageBase : Panel
    {
        public string Caption { get; set; }
        public ImageOptionsBag ImageOptions { get; } = new ImageOptionsBag();
    }
    public class NavigationPage : NavigationPageBase { }

    /// <summary>A panel showing one page at a time; the navigation service puts views into it.</summary>
    public class NavigationFrame : Panel, ISupportInitialize
    {
        NavigationPageBase selected;
        public List<NavigationPageBase> Pages { get; } = new PageList();
        class PageList : List<NavigationPageBase> { }
        public event SelectedPageChangedEventHandler SelectedPageChanged;
        public AppearanceBag Appearance { get; } = new AppearanceBag();
        public NavigationPageBase SelectedPage
        {
            get => selected;
            set
            {
                if (selected == value) return;
                var old = selected;
                selected = value;
                if (value != null)
                {
                    if (!Pages.Contains(value)) Pages.Add(value);
                    if (value.Parent != this) Controls.Add(value);
                    value.Dock = DockStyle.Fill;
                    value.Visible = true;
                    value.BringToFront();
                }
                foreach (var p in Pages) if (p != value) p.Visible = false;
                SelectedPageChanged?.Invoke(this, new SelectedPageChangedEventArgs(old, value));
            }
        }

        /// <summary>Shows the view in a new page, replacing (and disposing) the previous page.</summary>
        internal void ShowView(Control view, string name)
        {
            var old = selected;
            var page = new NavigationPage { Name = name, Caption = name, Dock = DockStyle.Fill };
            page.Controls.Add(view);
            SelectedPage = page;
            if (old != null) { Pages.Remove(old); Controls.Remove(old); old.Dispose(); }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.FluentDesignSystem
{
    /// <summary>The content area of a FluentDesignForm.</summary>
    public class FluentDesignFormContainer : DevExpress.XtraEditors.XtraUserControl { }

    /// <summary>The title bar of a FluentDesignForm: a ToolStrip of its TitleItemLinks.</summary>
    public class FluentDesignFormControl : Control, ISupportInitialize
    {
        readonly ToolStrip strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden };
        public FluentDesignFormControl() { Dock = DockStyle.Top; Height = 32; Controls.Add(strip); TitleItemLinks.Changed += (s, e) => Rebuild(); }
        public FluentDesignForm FluentDesignForm { get; set; }
        public BarItems Items { get; } = new BarItems();
        public FluentFormDefaultManager Manager { get; set; }
        public BarItemLinkCollection TitleItemLinks { get; } = new BarItemLinkCollection();
        public void BeginInit() { }
        public void EndInit() => Rebuild();
        void Rebuild()
        {
            strip.Items.Clear();
            foreach (var l in TitleItemLinks) strip.Items.Add(l.Item.CreateToolStripItem());
        }
    }

    public class FluentFormDefaultManager : BarManager
    {
        public FluentFormDefaultManager() { }
        public FluentFormDefaultManager(IContainer container) : base(container) { }
    }

    /// <summary>A plain Form with a title-bar control, a navigation control and a content container.</summary>
    public class FluentDesignForm : XtraForm
    {
        public FluentDesignFormControl FluentDesignFormControl { get; set; }
        public Control ControlContainer { get; set; }
        public Control NavigationControl { get; set; }
    }
}
