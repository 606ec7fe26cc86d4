// Stand-in for the DevExpress WinForms suite, written for this project (WinPosApp) from the
// project's own calls and DevExpress's public documentation; it is not DevExpress code.
// This file: DevExpress.XtraEditors editors (TextEdit, lookups, DateEdit, CheckEdit, ...),
// their repository items (DevExpress.XtraEditors.Repository) and DevExpress.XtraEditors.Controls.
// Each editor wraps a plain WinForms control; EditValue is the source of truth and
// EditValueChanged is raised whenever it changes, by the user or by code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.StandIn;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Imitates DevExpress editors by wrapping one plain WinForms control per editor and keeping
    /// the edited value in BaseEdit. When code sets EditValue, the value is pushed into the inner
    /// control through SyncInner under a flag, so the inner control's change handlers do not echo
    /// it back. User edits come back through UserInput as changes from the user, which also raise
    /// Modified. A repository item holds an editor's settings. CreateEditor hands the item to the
    /// next editor constructor through a thread-static field, so that editor shares it. Setting
    /// changes that call NotifyChanged resync the editor that owns the item and, when asked, the
    /// editors that follow it.
    /// </summary>
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }
    public enum ImageLocation { Default, MiddleCenter, MiddleLeft, MiddleRight, TopCenter, TopLeft, TopRight, BottomCenter, BottomLeft, BottomRight }
    public enum TileItemContentAlignment { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, Manual }
    public enum TileItemImageScaleMode { Default, NoScale, Stretch, StretchHorizontal, StretchVertical, ZoomInside, ZoomOutside, Squeeze }
    public enum PopupFilterMode { Default, StartsWith, Contains }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum FindMode { Default, Always, FindClick }

    /// <summary>Global DevExpress settings: kept, change nothing.</summary>
    public static class WindowsFormsSettings
    {
        public static DevExpress.LookAndFeel.TouchUIMode TouchUIMode { get; set; }
        public static float TouchScaleFactor { get; set; } = 1f;
    }

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    /// <summary>Base of the stand-in's editors: hosts one plain WinForms control (the "inner"
    /// control) and keeps EditValue.</summary>
    public class BaseEdit : Control, ISupportInitialize
    {
        [ThreadStatic] internal static RepositoryItem PendingProperties;
        readonly RepositoryItem properties;
        object editValue;
        bool syncing;
        protected Control Inner { get; private set; }

        public BaseEdit()
        {
            var shared = PendingProperties;
            PendingProperties = null;
            properties = shared ?? CreateRepositoryItem();
            if (shared == null) properties.Attach(this);
            Size = new Size(100, 24);
            Inner = CreateInner();
            // The wrapper itself takes no focus: Tab and clicks reach the inner control.
            if (Inner != null) SetStyle(ControlStyles.Selectable, false);
            if (Inner != null)
            {
                Inner.Dock = DockStyle.Fill;
                Inner.KeyDown += (s, e) => OnKeyDown(e);
                Inner.KeyUp += (s, e) => OnKeyUp(e);
                Inner.KeyPress += (s, e) => OnKeyPress(e);
                Inner.Click += (s, e) => OnClick(e);
                Inner.DoubleClick += (s, e) => OnDoubleClick(e);
                Inner.MouseDown += (s, e) => OnMouseDown(e);
                Inner.MouseUp += (s, e) => OnMouseUp(e);
                Controls.Add(Inner);
            }
        }

        protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItem();
        protected virtual Control CreateInner() => null;
        public RepositoryItem Properties => properties;

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler Modified;

        /// <summary>The edited value. Setting it (from code or from the user's input) raises
        /// EditValueChanging (cancelable) and, when the value differs, EditValueChanged.</summary>
        [Bindable(true)]
        public virtual object EditValue
        {
            get => editValue;
            set => SetEditValue(value, false);
        }

        /// <summary>Sets the value an editor opens with, raising no events.</summary>
        internal void InitValue(object value) { editValue = value; IsModified = false; SyncInner(); }

        internal void SetEditValue(object value, bool fromUser)
        {
            if (Equals(editValue, value)) return;
            var changing = new ChangingEventArgs(editValue, value);
            EditValueChanging?.Invoke(this, changing);
            properties.RaiseEditValueChanging(this, changing);
            if (changing.Cancel) { SyncInner(); return; }
            editValue = changing.NewValue;
            IsModified = true;
            if (!fromUser) SyncInner();
            OnEditValueChanged();
            if (fromUser) Modified?.Invoke(this, EventArgs.Empty);
        }

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            properties.RaiseEditValueChanged(this);
            OnTextChanged(EventArgs.Empty);
        }

        /// <summary>Pushes EditValue into the inner control without raising user-input logic.</summary>
        internal void SyncInner()
        {
            if (Inner == null) return;
            syncing = true;
            try { UpdateInner(); } finally { syncing = false; }
        }
        protected virtual void UpdateInner() { }
        protected bool Syncing => syncing;
        /// <summary>Called by subclasses when the user changed the inner control.</summary>
        protected void UserInput(object value) { if (!syncing) SetEditValue(value, true); }
        internal virtual void OnPropertiesChanged() => SyncInner();

        /// <summary>The display text of EditValue; setting it sets EditValue.</summary>
        public override string Text
        {
            get => GetDisplayText();
            set => SetText(value);
        }
        protected virtual string GetDisplayText() => editValue == null || editValue is DBNull ? "" : Convert.ToString(editValue, CultureInfo.CurrentCulture);
        protected virtual void SetText(string text) => EditValue = text;

        public bool IsModified { get; set; }
        /// <summary>
        /// ErrorText is only stored in this stub, and nothing is shown. In DevExpress, setting it
        /// shows an error icon with this text beside the editor.
        /// </summary>
        public string ErrorText { get; set; }
        public object StyleController { get; set; }
        public object MenuManager { get; set; }
        /// <summary>
        /// EnterMoveNextControl is only stored here, so pressing Enter leaves focus where it is. In
        /// DevExpress, the same setting moves focus to the next control.
        /// </summary>
        public bool EnterMoveNextControl { get; set; }
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public bool ReadOnly { get => properties.ReadOnly; set => properties.ReadOnly = value; }
        public override bool Focused => base.Focused || (Inner != null && Inner.Focused);
        public new bool Focus() => Inner != null && Inner.CanFocus ? Inner.Focus() : base.Focus();
        public virtual void SelectAll() { (Inner as TextBoxBase)?.SelectAll(); }
        public void Reset() => EditValue = null;
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class TextEdit : BaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
        protected override Control CreateInner()
        {
            var tb = new TextBox { BorderStyle = BorderStyle.FixedSingle };
            tb.TextChanged += (s, e) => { if (!Syncing) UserInput(ParseUserText(tb.Text)); };
            return tb;
        }
        protected TextBox TextBox => Inner as TextBox;
        protected virtual object ParseUserText(string text) => text;
        protected override void UpdateInner()
        {
            if (TextBox == null) return;
            var p = Properties;
            TextBox.ReadOnly = p.ReadOnly;
            TextBox.UseSystemPasswordChar = p.UseSystemPasswordChar;
            if (p.PasswordChar != '\0') TextBox.PasswordChar = p.PasswordChar;
            if (p.MaxLength > 0) TextBox.MaxLength = p.MaxLength;
            TextBox.CharacterCasing = p.CharacterCasing;
            var text = GetDisplayText();
            if (TextBox.Text != text) TextBox.Text = text;
        }
        public override void SelectAll() => TextBox?.SelectAll();
        public int SelectionStart { get => TextBox?.SelectionStart ?? 0; set { if (TextBox != null) TextBox.SelectionStart = value; } }
        public int SelectionLength { get => TextBox?.SelectionLength ?? 0; set { if (TextBox != null) TextBox.SelectionLength = value; } }
        public string SelectedText { get => TextBox?.SelectedText ?? ""; set { if (TextBox != null) TextBox.SelectedText = value; } }
    }

    /// <summary>A TextEdit with side buttons (Properties.Buttons) raising ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        readonly FlowLayoutPanel buttonBar = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };
        public ButtonEdit()
        {
            Controls.Add(buttonBar);
            if (Properties.OwnerEditControl == this) Properties.Buttons.CollectionChanged += (s, e) => BuildButtons();
            else BuildButtons();
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        protected virtual bool ShowsButtons => true;

        void BuildButtons()
        {
            buttonBar.Controls.Clear();
            if (!ShowsButtons) return;
            foreach (var b in Properties.Buttons)
            {
                if (!b.Visible) continue;
                var btn = new Button { Text = string.IsNullOrEmpty(b.Caption) ? (b.Kind == ButtonPredefines.Combo || b.Kind == ButtonPredefines.DropDown ? "▾" : "…") : b.Caption, Width = 24, Dock = DockStyle.Right, Margin = Padding.Empty, Enabled = b.Enabled };
                var captured = b;
                btn.Click += (s, e) => PerformButtonClick(captured);
                buttonBar.Controls.Add(btn);
            }
        }

        /// <summary>Raises ButtonPressed and ButtonClick for the button, as a user click does.</summary>
        public void PerformButtonClick(EditorButton button)
        {
            var args = new ButtonPressedEventArgs(button);
            ButtonPressed?.Invoke(this, args);
            ButtonClick?.Invoke(this, args);
            Properties.RaiseButtonClick(this, args);
            OnButtonClick(args);
        }
        protected virtual void OnButtonClick(ButtonPressedEventArgs e) { }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { TextBox.Multiline = true; TextBox.ScrollBars = ScrollBars.Vertical; }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
    }

    /// <summary>An editor with a drop-down; the stand-in's subclasses drop down their inner control.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupBase();
        /// <summary>
        /// Popup editors show no side buttons in this stub, not even buttons added to
        /// Properties.Buttons. DevExpress shows a drop-down button by default, next to any added
        /// buttons.
        /// </summary>
        protected override bool ShowsButtons => false;
        public event EventHandler Popup;
        public event EventHandler Closed;
        public event CancelEventHandler QueryPopUp;
        public virtual bool IsPopupOpen => false;
        public virtual void ShowPopup() { var e = new CancelEventArgs(); QueryPopUp?.Invoke(this, e); if (!e.Cancel) { OpenPopup(); Popup?.Invoke(this, EventArgs.Empty); } }
        public virtual void ClosePopup() { ClosePopupCore(); Closed?.Invoke(this, EventArgs.Empty); }
        protected virtual void OpenPopup() { }
        protected virtual void ClosePopupCore() { }
    }

    /// <summary>Date editor on a DateTimePicker. EditValue is a DateTime (a DateOnly set by a
    /// designer is accepted); DateTime/DateOnly read and write it.</summary>
    public class DateEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        protected override Control CreateInner()
        {
            // a null value shows an empty box (the blank custom format) until a date is set or picked
            var p = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = " " };
            p.ValueChanged += (s, e) => { if (!Syncing) { p.Format = DateTimePickerFormat.Short; UserInput(p.Value); } };
            return p;
        }
        DateTimePicker Picker => (DateTimePicker)Inner;
        internal static DateTime? ToDateTime(object v)
        {
            switch (v)
            {
                case DateTime d: return d;
                case DateOnly d: return d.ToDateTime(TimeOnly.MinValue);
                case DateTimeOffset o: return o.DateTime;
                case string s when DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out var p): return p;
                default: return null;
            }
        }
        public DateTime DateTime { get => ToDateTime(EditValue) ?? DateTime.MinValue; set => EditValue = value; }
        public DateOnly DateOnly { get => DateOnly.FromDateTime(DateTime); set => EditValue = value.ToDateTime(TimeOnly.MinValue); }
        protected override string GetDisplayText() { var d = ToDateTime(EditValue); return d.HasValue ? d.Value.ToString(string.IsNullOrEmpty(Properties.DisplayFormat.FormatString) ? "d" : Properties.DisplayFormat.FormatString, CultureInfo.CurrentCulture) : ""; }
        protected override void SetText(string text) { EditValue = ToDateTime(text); }
        protected override void UpdateInner()
        {
            var d = ToDateTime(EditValue);
            Picker.Format = d.HasValue ? DateTimePickerFormat.Short : DateTimePickerFormat.Custom;
            if (d.HasValue && d.Value >= Picker.MinDate && d.Value <= Picker.MaxDate) Picker.Value = d.Value;
            Picker.Enabled = !Properties.ReadOnly;
        }
        /// <summary>
        /// IsPopupOpen stays false here even while the picker's calendar is dropped down.
        /// DevExpress reports true while the popup is open.
        /// </summary>
        public override bool IsPopupOpen => false;
        protected override void OpenPopup() { if (Picker.IsHandleCreated) { Picker.Focus(); SendKeys.Send("%{DOWN}"); } }
    }

    /// <summary>Time editor on a DateTimePicker. EditValue is a DateTime or a TimeSpan (as read
    /// from the database); Time/TimeOnly read and write it.</summary>
    public class TimeEdit : BaseEdit
    {
        /// <summary>
        /// TimeEdit derives straight from BaseEdit in this stub, so checks for TextEdit or
        /// ButtonEdit fail on it and its Properties.Buttons are never shown. In DevExpress,
        /// TimeEdit descends from TextEdit through the spin and button editors.
        /// </summary>
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTimeEdit();
        public new RepositoryItemTimeEdit Properties => (RepositoryItemTimeEdit)base.Properties;
        protected override Control CreateInner()
        {
            var p = new DateTimePicker { Format = DateTimePickerFormat.Time, ShowUpDown = true };
            p.ValueChanged += (s, e) => { if (!Syncing) UserInput(p.Value); };
            return p;
        }
        DateTimePicker Picker => (DateTimePicker)Inner;
        TimeSpan? Span()
        {
            switch (EditValue)
            {
                case TimeSpan t: return t;
                case TimeOnly t: return t.ToTimeSpan();
                default: return DateEdit.ToDateTime(EditValue)?.TimeOfDay;
            }
        }
        public DateTime Time { get => DateTime.Today.Add(Span() ?? TimeSpan.Zero); set => EditValue = value; }
        public TimeOnly TimeOnly { get => TimeOnly.FromTimeSpan(Span() ?? TimeSpan.Zero); set => EditValue = DateTime.Today.Add(value.ToTimeSpan()); }
        protected override string GetDisplayText() { var t = Span(); return t.HasValue ? DateTime.Today.Add(t.Value).ToString("t", CultureInfo.CurrentCulture) : ""; }
        protected override void UpdateInner() { var t = Span(); if (t.HasValue) Picker.Value = DateTime.Today.Add(t.Value); }
    }

    /// <summary>Numeric editor; Value is EditValue as a decimal. No clamping (MinValue/MaxValue are kept only).</summary>
    public class SpinEdit : TextEdit
    {
        /// <summary>
        /// Properties.Buttons starts empty and nothing adds spin buttons, so no up/down buttons
        /// appear here. DevExpress's SpinEdit shows spin buttons that step the value.
        /// </summary>
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSpinEdit();
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;
        protected override object ParseUserText(string text) => decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out var d) ? (object)d : text;
        public decimal Value
        {
            get { try { return EditValue == null || EditValue is DBNull ? 0m : Convert.ToDecimal(EditValue, CultureInfo.CurrentCulture); } catch (FormatException) { return 0m; } }
            set => EditValue = value;
        }
    }

    /// <summary>Check box editor: EditValue is a bool; Checked/CheckState read and write it.</summary>
    public class CheckEdit : BaseEdit
    {
        public CheckEdit() { EditValue = false; }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckEdit();
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        protected override Control CreateInner()
        {
            var c = new CheckBox();
            c.CheckedChanged += (s, e) => { if (!Syncing) UserInput(c.Checked); };
            return c;
        }
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;
        public bool Checked
        {
            get { var v = EditValue; if (v is bool b) return b; try { return v != null && !(v is DBNull) && Convert.ToBoolean(v, CultureInfo.InvariantCulture); } catch (FormatException) { return false; } }
            set => EditValue = value;
        }
        /// <summary>
        /// No third state exists here: the getter never returns Indeterminate, and setting
        /// Indeterminate checks the box. DevExpress can keep a grayed state for a null value when
        /// grayed values are allowed.
        /// </summary>
        public CheckState CheckState { get => Checked ? CheckState.Checked : CheckState.Unchecked; set => Checked = value != CheckState.Unchecked; }
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            CheckedChanged?.Invoke(this, EventArgs.Empty);
            CheckStateChanged?.Invoke(this, EventArgs.Empty);
        }
        protected override void UpdateInner() { var c = (CheckBox)Inner; c.Checked = Checked; c.Text = Properties.Caption; c.Enabled = !Properties.ReadOnly; }
        protected override string GetDisplayText() => Properties.Caption;
        protected override void SetText(string text) => Properties.Caption = text;
    }

    public class ToggleSwitch : CheckEdit
    {
        public ToggleSwitch() { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemToggleSwitch();
        public new RepositoryItemToggleSwitch Properties => (RepositoryItemToggleSwitch)base.Properties;
        public event EventHandler Toggled;
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); Toggled?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>Picture editor on a PictureBox: Image is EditValue and returns the very instance set.</summary>
    public class PictureEdit : BaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPictureEdit();
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;
        protected override Control CreateInner() => new PictureBox { SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle };
        public Image Image
        {
            get
            {
                if (EditValue is byte[] bytes && bytes.Length > 0)
                    using (var ms = new System.IO.MemoryStream(bytes)) EditValue = Image.FromStream(new System.IO.MemoryStream(ms.ToArray()));
                return EditValue as Image;
            }
            set => EditValue = value;
        }
        protected override void UpdateInner()
        {
            var pb = (PictureBox)Inner;
            pb.SizeMode = Properties.SizeMode == PictureSizeMode.Clip ? PictureBoxSizeMode.Normal : Properties.SizeMode == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage : PictureBoxSizeMode.Zoom;
            pb.Image = Image;
        }
        protected override string GetDisplayText() => "";
        protected override void SetText(string text) { }
    }

    /// <summary>Colour editor: EditValue is a Color; a typed colour name or #RRGGBB value becomes that Color.</summary>
    public class ColorEdit : PopupBaseEdit
    {
        /// <summary>
        /// No colour palette drops down here. The colour comes only from code or typed text, and
        /// the box shows Color's own string form. DevExpress opens a palette and formats the colour
        /// as Properties.ColorText says.
        /// </summary>
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemColorEdit();
        public Color Color { get => EditValue is Color c ? c : Color.Empty; set => EditValue = value; }
        protected override object ParseUserText(string text)
        {
            try { return ColorTranslator.FromHtml(text.Trim()); }
            catch (Exception) { return text; }
        }
    }

    /// <summary>A set of radio buttons (Properties.Items); EditValue is the chosen item's Value.</summary>
    public class RadioGroup : BaseEdit
    {
        public RadioGroup() { Properties.Items.CollectionChanged += (s, e) => BuildButtons(); BuildButtons(); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemRadioGroup();
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;
        protected override Control CreateInner() => new FlowLayoutPanel { AutoSize = false };
        public int SelectedIndex { get => Properties.Items.FindIndex(i => Util.ValueEquals(i.Value, EditValue)); set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
        void BuildButtons()
        {
            var panel = (FlowLayoutPanel)Inner;
            panel.Controls.Clear();
            foreach (var item in Properties.Items)
            {
                // Each item's Enabled flag, Properties.ReadOnly and Properties.Columns are ignored
                // in this stub: every radio button stays clickable and they flow in one run.
                // DevExpress disables items, honours read-only and lays the items out in columns.
                var rb = new RadioButton { Text = item.Description, AutoSize = true, Checked = Util.ValueEquals(item.Value, EditValue) };
                var captured = item;
                rb.CheckedChanged += (s, e) => { if (rb.Checked) UserInput(captured.Value); };
                panel.Controls.Add(rb);
            }
        }
        protected override void UpdateInner()
        {
            var panel = (FlowLayoutPanel)Inner;
            for (int i = 0; i < panel.Controls.Count && i < Properties.Items.Count; i++)
                ((RadioButton)panel.Controls[i]).Checked = Util.ValueEquals(Properties.Items[i].Value, EditValue);
        }
        protected override string GetDisplayText() { var i = SelectedIndex; return i >= 0 ? Properties.Items[i].Description : ""; }
    }

    /// <summary>Base of the lookups: EditValue is a key (ValueMember) of a row of
    /// Properties.DataSource; Text is that row's DisplayMember. Shown as a drop-down list.</summary>
    public class LookUpEditBase : PopupBaseEdit
    {
        readonly List<object> keys = new List<object>();
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEdit();
        public new RepositoryItemLookUpEditBase Properties => (RepositoryItemLookUpEditBase)base.Properties;
        protected override Control CreateInner()
        {
            var cb = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            cb.SelectedIndexChanged += (s, e) => { if (!Syncing && cb.SelectedIndex >= 0 && cb.SelectedIndex < keys.Count) UserInput(keys[cb.SelectedIndex]); };
            return cb;
        }
        ComboBox Combo => (ComboBox)Inner;
        protected override void UpdateInner()
        {
            keys.Clear();
            Combo.BeginUpdate();
            try
            {
                Combo.Items.Clear();
                foreach (var row in Properties.PopupRows())
                {
                    keys.Add(Util.GetField(row, Properties.ValueMember));
                    // Properties.Columns is ignored here. Each drop-down entry shows only the
                    // display field's text, whereas DevExpress's LookUpEdit lists the configured
                    // columns side by side.
                    Combo.Items.Add(Properties.RowText(row));
                }
                Combo.SelectedIndex = keys.FindIndex(k => Util.ValueEquals(k, EditValue));
            }
            finally { Combo.EndUpdate(); }
            Combo.Enabled = !Properties.ReadOnly;
        }
        protected override string GetDisplayText()
        {
            if (EditValue == null || EditValue is DBNull) return "";
            var d = Properties.GetDisplayValueByKeyValue(EditValue);
            return d == null || d is DBNull ? Convert.ToString(EditValue, CultureInfo.CurrentCulture) : Convert.ToString(d, CultureInfo.CurrentCulture);
        }
        protected override void SetText(string text)
        {
            var row = Properties.Rows().FirstOrDefault(r => Util.ValueEquals(Util.GetField(r, Properties.DisplayMember), text));
            if (row != null) EditValue = Util.GetField(row, Properties.ValueMember);
        }
        /// <summary>The data-source row (e.g. a DataRowView) whose key is EditValue.</summary>
        public object GetSelectedDataRow() => Properties.GetRowByKeyValue(EditValue);
        public override bool IsPopupOpen => Combo.IsHandleCreated && Combo.DroppedDown;
        protected override void OpenPopup() { if (Combo.IsHandleCreated) Combo.DroppedDown = true; }
        protected override void ClosePopupCore() { if (Combo.IsHandleCreated) Combo.DroppedDown = false; }
    }

    public class LookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEdit();
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
    }

    public class GridLookUpEditBase : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemGridLookUpEdit();
        public new RepositoryItemGridLookUpEditBase Properties => (RepositoryItemGridLookUpEditBase)base.Properties;
    }

    public class GridLookUpEdit : GridLookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemGridLookUpEdit();
        public new RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)base.Properties;
    }

    /// <summary>
    /// No search box or grid appears in this stub's drop-down; it is the same plain list as
    /// LookUpEdit. DevExpress's SearchLookUpEdit opens a grid with a find panel.
    /// </summary>
    public class SearchLookUpEdit : GridLookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSearchLookUpEdit();
        public new RepositoryItemSearchLookUpEdit Properties => (RepositoryItemSearchLookUpEdit)base.Properties;
    }

    /// <summary>A label.</summary>
    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
        public AppearanceBag Appearance { get; } = new AppearanceBag();
        public LabelAutoSizeMode AutoSizeMode { get => AutoSize ? LabelAutoSizeMode.Default : LabelAutoSizeMode.None; set => AutoSize = value != LabelAutoSizeMode.None; }
        public ImageOptionsBag ImageOptions { get; } = new ImageOptionsBag();
        public ImageAlignToText ImageAlignToText { get; set; }
        public object StyleController { get; set; }
        public Controls.BorderStyles BorderStyle { get; set; }
        public Controls.LineOrientation LineOrientation { get; set; }
    }

    /// <summary>A push button.</summary>
    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            UseVisualStyleBackColor = true;
            Appearance.Changed += () =>
            {
                if (Appearance.BackColor != Color.Empty) BackColor = Appearance.BackColor;
                if (Appearance.ForeColor != Color.Empty) ForeColor = Appearance.ForeColor;
            };
        }
        public AppearanceBag Appearance { get; } = new AppearanceBag();
        public AppearanceBag AppearanceDisabled { get; } = new AppearanceBag();
        public ImageOptionsBag ImageOptions { get; } = new ImageOptionsBag();
        public object StyleController { get; set; }
        /// <summary>
        /// AllowFocus is only stored, so the button still takes focus on Tab or click. In
        /// DevExpress, setting it to false keeps the button from taking focus.
        /// </summary>
        public bool AllowFocus { get; set; } = true;
        public bool AllowGlyphSkinning { get; set; }
        public Controls.PaintStyles PaintStyle { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public SuperToolTip SuperTip { get; set; }
        public string ToolTip { get; set; }
        /// <summary>Raises Click as a user's click does (when enabled, shown or not).</summary>
        public new void PerformClick() { if (Enabled) OnClick(EventArgs.Empty); }
        protected override void OnPaint(PaintEventArgs e)
        {
            if (ImageOptions.Image != null && Image != ImageOptions.Image) { Image = ImageOptions.Image; TextImageRelation = TextImageRelation.ImageBeforeText; }
            base.OnPaint(e);
        }
    }

    /// <summary>A toggle button: a click flips Checked and raises CheckedChanged (also when code sets Checked).</summary>
    public class CheckButton : SimpleButton
    {
        bool isChecked;
        public event EventHandler CheckedChanged;
        /// <summary>
        /// GroupIndex is only stored. Checking one button never unchecks others, whereas DevExpress
        /// keeps at most one CheckButton checked in each group.
        /// </summary>
        public int GroupIndex { get; set; } = -1;
        public bool Checked
        {
            get => isChecked;
            set { if (isChecked == value) return; isChecked = value; FlatStyle = value ? FlatStyle.Flat : FlatStyle.Standard; CheckedChanged?.Invoke(this, EventArgs.Empty); }
        }
        protected override void OnClick(EventArgs e) { Checked = !Checked; base.OnClick(e); }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public AppearanceBag Appearance { get; } = new AppearanceBag();
        public Controls.BorderStyles BorderStyle { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public bool ShowCaption { get; set; }
    }

    /// <summary>A captioned group box whose custom header buttons raise CustomButtonClick.</summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        readonly FlowLayoutPanel header = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = true };
        public GroupControl()
        {
            CustomHeaderButtons = new ButtonPanel.BaseButtonCollection(this);
            Controls.Add(header);
        }
        // The header docks first, so a docked-fill content control takes the space below it.
        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); if (e.Control != header) header.SendToBack(); }
        public AppearanceBag Appearance { get; } = new AppearanceBag();
        public ButtonPanel.BaseButtonCollection CustomHeaderButtons { get; }
        public event DevExpress.XtraBars.Docking2010.BaseButtonEventHandler CustomButtonClick;
        /// <summary>
        /// CustomButtonChecked is never raised in this stub, because header buttons are built as
        /// plain push buttons. DevExpress raises it when a checkable header button is checked.
        /// </summary>
        public event DevExpress.XtraBars.Docking2010.BaseButtonEventHandler CustomButtonChecked;
        public bool ShowCaption { get; set; } = true;
        public Controls.BorderStyles BorderStyle { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();

        internal void RebuildHeader()
        {
            header.Controls.Clear();
            foreach (var b in CustomHeaderButtons)
            {
                if (!b.Properties.Visible) continue;
                var btn = new Button { Text = b.Properties.Caption, AutoSize = true, Enabled = b.Properties.Enabled };
                var captured = b;
                btn.Click += (s, e) => PerformCustomButtonClick(captured);
                header.Controls.Add(btn);
            }
        }

        /// <summary>Raises CustomButtonClick for a header button (by caption), as a user click does.</summary>
        public void PerformCustomButtonClick(string caption) => PerformCustomButtonClick(CustomHeaderButtons[caption]);
        public void PerformCustomButtonClick(ButtonPanel.IBaseButton button)
        {
            if (button == null || !button.Properties.Enabled) return;
            CustomButtonClick?.Invoke(this, new DevExpress.XtraBars.Docking2010.BaseButtonEventArgs(button));
        }
    }

    public class XtraScrollableControl : Panel
    {
        public XtraScrollableControl() { AutoScroll = true; }
        public AppearanceBag Appearance { get; } = new AppearanceBag();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public bool AlwaysScrollActiveControlIntoView { get; set; }
    }

    /// <summary>The stand-in's forms are plain Forms.</summary>
    public class XtraForm : Form
    {
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public AppearanceBag Appearance { get; } = new AppearanceBag();
    }

    public class XtraUserControl : UserControl
    {
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public AppearanceBag Appearance { get; } = new AppearanceBag();
    }

    /// <summary>A DirectX-rendered form in DevExpress; a plain Form here. Links are the title-bar
    /// bar items (shown in a strip at the top); ChildControls are the form's controls.</summary>
    public class DirectXForm : XtraForm
    {
        ToolStrip titleStrip;
        public DirectXForm() { Links = new DirectXFormLinks(this); }
        public Control.ControlCollection ChildControls => Controls;
        public DirectXFormLinks Links { get; }
        internal void AddLink(DevExpress.XtraBars.BarItem item, bool beginGroup)
        {
            if (titleStrip == null)
            {
                titleStrip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
                Controls.Add(titleStrip);
            }
            if (beginGroup && titleStrip.Items.Count > 0) titleStrip.Items.Add(new ToolStripSeparator());
            titleStrip.Items.Add(item.CreateToolStripItem());
        }
    }

    public class DirectXFormLinks : IEnumerable<DevExpress.XtraBars.BarItem>
    {
        readonly DirectXForm form;
        readonly List<DevExpress.XtraBars.BarItem> items = new List<DevExpress.XtraBars.BarItem>();
        internal DirectXFormLinks(DirectXForm f) { form = f; }
        public void Add(DevExpress.XtraBars.BarItem item) => Add(item, false);
        public void Add(DevExpress.XtraBars.BarItem item, bool beginGroup) { items.Add(item); form.AddLink(item, beginGroup); }
        public int Count => items.Count;
        public IEnumerator<DevExpress.XtraBars.BarItem> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class DirectXFormContainerControl : Panel
    {
        public AppearanceBag Appearance { get; } = new AppearanceBag();
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }
    public enum AutoCompleteType { Default, None, Strong, Optimistic }
    /// <summary>Old-style mask settings: kept, no masking.</summary>
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool BeepOnError { get; set; }
        public AutoCompleteType AutoComplete { get; set; }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider { public sealed class NamespaceMarker { private NamespaceMarker() { } } }
namespace DevExpress.XtraEditors.TextEditController { public sealed class NamespaceMarker { private NamespaceMarker() { } } }

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Combo, DropDown, Plus, Minus, Redo, Undo, Delete, OK, Search, Clear, Separator }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum BestFitMode { None, BestFit, BestFitResizePopup, ShowFullContent }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
    public enum CameraMenuItemVisibility { Auto, Always, Never }
    public enum PaintStyles { Default, Light }
    public enum LineOrientation { Default, Horizontal, Vertical }
    public enum ShowDropDown { SingleClick, DoubleClick, Never }
    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    /// <summary>A side button of a ButtonEdit.</summary>
    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public EditorButton(ButtonPredefines kind, string caption) : this(kind) { Caption = caption; }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public string ToolTip { get; set; }
        public int Width { get; set; } = -1;
        public ImageOptionsBag ImageOptions { get; } = new ImageOptionsBag();
        public AppearanceBag Appearance { get; } = new AppearanceBag();
        public int Index { get; internal set; }
    }

    public class EditorButtonCollection : List<EditorButton>
    {
        internal event EventHandler CollectionChanged;
        /// <summary>
        /// Only Add, AddRange and Clear raise the change notice and renumber Index. Remove, Insert
        /// and the indexer go straight to List, so shown buttons and Index values stay stale.
        /// DevExpress's collection reports every change.
        /// </summary>
        public new void Add(EditorButton b) { base.Add(b); Changed(); }
        public void AddRange(EditorButton[] bs) { base.AddRange(bs); Changed(); }
        public new void Clear() { base.Clear(); Changed(); }
        void Changed() { for (int i = 0; i < Count; i++) this[i].Index = i; CollectionChanged?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>A column of a lookup's drop-down list.</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) { FieldName = fieldName; Caption = fieldName; }
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public LookUpColumnInfo(string fieldName, int width) : this(fieldName) { Width = width; }
        public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption) { Width = width; }
        public LookUpColumnInfo(string fieldName, int width, string caption) : this(fieldName, caption, width) { }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder = DevExpress.Data.ColumnSortOrder.None, DefaultBoolean allowSort = DefaultBoolean.Default)
            : this(fieldName, caption, width) { FormatType = formatType; FormatString = formatString; Visible = visible; Alignment = alignment; SortOrder = sortOrder; AllowSort = allowSort; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = 20;
        public bool Visible { get; set; } = true;
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public HorzAlignment Alignment { get; set; }
        public DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
        public DefaultBoolean AllowSort { get; set; }
    }
    public class LookUpColumnInfoCollection : List<LookUpColumnInfo>
    {
        public void AddRange(params LookUpColumnInfo[] cols) => base.AddRange(cols);
        public LookUpColumnInfo this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName);
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public RadioGroupItem(object value, string description, bool enabled) : this(value, description) { Enabled = enabled; }
        public RadioGroupItem(object value, string description, bool enabled, object tag) : this(value, description, enabled) { Tag = tag; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
    }
    public class RadioGroupItemCollection : List<RadioGroupItem>
    {
        internal event EventHandler CollectionChanged;
        /// <summary>
        /// Only Add and AddRange rebuild the radio buttons. Remove, Insert, Clear or replacing an
        /// item leaves the shown buttons as they were, unlike DevExpress, where any change to Items
        /// updates the group.
        /// </summary>
        public new void Add(RadioGroupItem i) { base.Add(i); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        public void AddRange(RadioGroupItem[] items) { base.AddRange(items); CollectionChanged?.Invoke(this, EventArgs.Empty); }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Mask settings (MaskSettings.Set / MaskExpression): kept, no masking is applied.</summary>
    public class MaskSettingsBag
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public void Set(string key, object value) => values[key] = value;
        public object Get(string key) => values.TryGetValue(key, out var v) ? v : null;
        public string MaskExpression { get => Get("mask") as string; set => Set("mask", value); }
        public bool UseMaskAsDisplayFormat { get; set; }
        public void Configure<T>() { }
    }

    /// <summary>Editor settings shared by every editor kind. Styling members are kept only.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        BaseEdit owner;
        bool readOnly;
        internal BaseEdit OwnerEdit => owner;
        internal void Attach(BaseEdit edit) { owner = edit; }
        /// <summary>Raised when a setting that changes what the editor shows changes (the
        /// stand-in's grids and bar items rebuild their in-place editors on it).</summary>
        internal event EventHandler SettingsChanged;
        protected internal void NotifyChanged() { owner?.OnPropertiesChanged(); SettingsChanged?.Invoke(this, EventArgs.Empty); }

        public string Name { get; set; }
        public object Tag { get; set; }
        public bool ReadOnly { get => readOnly; set { readOnly = value; NotifyChanged(); } }
        public bool Enabled { get; set; } = true;
        public bool AutoHeight { get; set; } = true;
        public bool UseReadOnlyAppearance { get; set; } = true;
        public bool ValidateOnEnterKey { get; set; }
        /// <summary>
        /// NullText is kept only. An empty value shows a blank box here, whereas DevExpress shows
        /// this text while the value is null.
        /// </summary>
        public string NullText { get; set; } = "";
        public BorderStyles BorderStyle { get; set; }
        public AppearanceBag Appearance { get; } = new AppearanceBag();
        public AppearanceBag AppearanceFocused { get; } = new AppearanceBag();
        public AppearanceBag AppearanceDisabled { get; } = new AppearanceBag();
        public AppearanceBag AppearanceDropDown { get; } = new AppearanceBag();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public BaseEdit OwnerEditControl => owner;
        public object Owner => owner;

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        /// <summary>Raised with the in-place editor as sender when a grid cell edited with this
        /// item is being validated; setting Cancel keeps the editor open.</summary>
        public event CancelEventHandler Validating;
        public event EventHandler Click;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event EventHandler Leave;
        public event EventHandler Enter;

        internal void RaiseEditValueChanged(BaseEdit sender) => EditValueChanged?.Invoke(sender, EventArgs.Empty);
        internal void RaiseEditValueChanging(BaseEdit sender, ChangingEventArgs e) => EditValueChanging?.Invoke(sender, e);
        internal bool HasValidating => Validating != null;
        internal void RaiseValidating(BaseEdit sender, CancelEventArgs e) => Validating?.Invoke(sender, e);

        /// <summary>Creates a stand-alone editor of this kind that uses these settings.</summary>
        public BaseEdit CreateEditor() => CreateEditor(false);
        /// <summary>... and, when <paramref name="follow"/>, keeps it in step with later setting changes.</summary>
        internal BaseEdit CreateEditor(bool follow)
        {
            BaseEdit.PendingProperties = this;
            BaseEdit edit;
            try { edit = CreateEditorCore(); }
            finally { BaseEdit.PendingProperties = null; }
            if (follow) SettingsChanged += (s, e) => edit.OnPropertiesChanged();
            edit.SyncInner();
            return edit;
        }
        protected virtual BaseEdit CreateEditorCore() => new TextEdit();
        public virtual string GetDisplayText(object editValue) => DisplayFormat.GetDisplayText(editValue);

        public void BeginInit() { }
        public void EndInit() { NotifyChanged(); }
        public void BeginUpdate() { }
        public void EndUpdate() { NotifyChanged(); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        bool useSystemPasswordChar;
        public bool UseSystemPasswordChar { get => useSystemPasswordChar; set { useSystemPasswordChar = value; NotifyChanged(); } }
        /// <summary>
        /// PasswordChar, MaxLength and CharacterCasing raise no change notice here. A change made
        /// after the editor is built reaches the text box only at the next sync, such as a new
        /// EditValue or a setting that does notify. DevExpress applies them at once.
        /// </summary>
        public char PasswordChar { get; set; }
        public int MaxLength { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool BeepOnError { get; set; }
        /// <summary>
        /// NullValuePrompt is kept only. DevExpress shows it as grey prompt text while the editor
        /// is empty.
        /// </summary>
        public string NullValuePrompt { get; set; }
        public HorzAlignment TextAlignment { get; set; }
        public MaskSettingsBag MaskSettings { get; } = new MaskSettingsBag();
        public DevExpress.XtraEditors.Mask.MaskProperties Mask { get; } = new DevExpress.XtraEditors.Mask.MaskProperties();
        protected override BaseEdit CreateEditorCore() => new TextEdit();
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        internal void RaiseButtonClick(BaseEdit sender, ButtonPressedEventArgs e) { ButtonPressed?.Invoke(sender, e); ButtonClick?.Invoke(sender, e); }
        public bool ShowClearButton { get; set; }
        protected override BaseEdit CreateEditorCore() => new ButtonEdit();
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        /// <summary>
        /// LinesCount, ScrollBars, WordWrap and AcceptsTab are kept only. MemoEdit always wraps and
        /// shows a vertical scroll bar here, whereas DevExpress applies these settings.
        /// </summary>
        public int LinesCount { get; set; }
        public ScrollBars ScrollBars { get; set; }
        public bool WordWrap { get; set; } = true;
        public bool AcceptsTab { get; set; }
        protected override BaseEdit CreateEditorCore() => new MemoEdit();
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public int DropDownRows { get; set; } = 7;
        public ShowDropDown ShowDropDown { get; set; }
        public DevExpress.XtraEditors.PopupFilterMode PopupFilterMode { get; set; }
        protected override BaseEdit CreateEditorCore() => new PopupBaseEdit();
    }

    public enum CalendarView { Default, Classic, Vista, TouchUI, Fluent }
    public enum VistaCalendarViewStyle { Default, MonthView, YearView, YearsGroupView, CenturyView, QuarterView, All }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public CalendarView CalendarView { get; set; }
        public DefaultBoolean VistaDisplayMode { get; set; }
        public VistaCalendarViewStyle VistaCalendarViewStyle { get; set; }
        /// <summary>
        /// MinValue, MaxValue, MinDate and MaxDate are kept only. The picker accepts any date
        /// within its own built-in range, while DevExpress limits the dates that can be chosen.
        /// </summary>
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
        public DateTime MinDate { get; set; }
        public DateTime MaxDate { get; set; }
        public DefaultBoolean CalendarTimeEditing { get; set; }
        protected override BaseEdit CreateEditorCore() => new DateEdit();
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public bool ShowDropDown { get; set; }
        protected override BaseEdit CreateEditorCore() => new TimeEdit();
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        protected override BaseEdit CreateEditorCore() => new SpinEdit();
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public string Caption { get => caption; set { caption = value; NotifyChanged(); } }
        public HorzAlignment GlyphAlignment { get; set; }
        public DevExpress.XtraEditors.Controls.CheckStyles CheckStyle { get; set; }
        protected override BaseEdit CreateEditorCore() => new CheckEdit();
    }

    public class RepositoryItemToggleSwitch : RepositoryItemCheckEdit
    {
        protected override BaseEdit CreateEditorCore() => new ToggleSwitch();
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureSizeMode SizeMode { get; set; }
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        protected override BaseEdit CreateEditorCore() => new PictureEdit();
    }

    public class RepositoryItemColorEdit : RepositoryItemPopupBase
    {
        public ColorText ColorText { get; set; }
        public HorzAlignment ColorAlignment { get; set; }
        protected override BaseEdit CreateEditorCore() => new ColorEdit();
    }
    public enum ColorText { Native, Integer }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public int ItemsLayout { get; set; }
        protected override BaseEdit CreateEditorCore() => new RadioGroup();
    }

    /// <summary>Lookup settings: DataSource/ValueMember/DisplayMember and the key lookups.</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource;
        string valueMember = "", displayMember = "";
        public object DataSource { get => dataSource; set { dataSource = value; OnDataChanged(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; OnDataChanged(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; OnDataChanged(); } }
        public BestFitMode BestFitMode { get; set; }
        public bool ShowFooter { get; set; } = true;
        public SearchMode SearchMode { get; set; }
        protected virtual void OnDataChanged() => NotifyChanged();

        /// <summary>Every row of the data source.</summary>
        internal IEnumerable<object> Rows()
        {
            var list = Util.ResolveList(DataSource);
            return list == null ? Enumerable.Empty<object>() : list.Cast<object>();
        }
        /// <summary>The rows the drop-down offers (search/grid lookups: those passing the popup view's filter).</summary>
        internal virtual IEnumerable<object> PopupRows() => Rows();
        internal string RowText(object row)
        {
            var field = string.IsNullOrEmpty(DisplayMember) ? ValueMember : DisplayMember;
            return Convert.ToString(Util.GetField(row, field), CultureInfo.CurrentCulture);
        }
        string KeyField => string.IsNullOrEmpty(ValueMember) ? DisplayMember : ValueMember;

        public int GetIndexByKeyValue(object keyValue)
        {
            int i = 0;
            foreach (var row in Rows()) { if (Util.ValueEquals(Util.GetField(row, KeyField), keyValue)) return i; i++; }
            return -1;
        }
        public object GetRowByKeyValue(object keyValue) => Rows().FirstOrDefault(r => Util.ValueEquals(Util.GetField(r, KeyField), keyValue));
        public object GetDisplayValueByKeyValue(object keyValue)
        {
            var row = GetRowByKeyValue(keyValue);
            return row == null ? null : Util.GetField(row, string.IsNullOrEmpty(DisplayMember) ? KeyField : DisplayMember);
        }
        public override string GetDisplayText(object editValue) { var d = GetDisplayValueByKeyValue(editValue); return d != null ? Convert.ToString(d, CultureInfo.CurrentCulture) : base.GetDisplayText(editValue); }
    }
    public enum SearchMode { OnlyInPopup, AutoComplete, AutoFilter, AutoSearch }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        protected override BaseEdit CreateEditorCore() => new LookUpEdit();
    }

    /// <summary>Grid/search lookup settings: the drop-down is PopupView (a GridView over DataSource).</summary>
    public class RepositoryItemGridLookUpEditBase : RepositoryItemLookUpEditBase
    {
        DevExpress.XtraGrid.Views.Base.ColumnView popupView;
        /// <summary>The view that lists the rows in the drop-down; it is bound to DataSource.</summary>
        public DevExpress.XtraGrid.Views.Base.ColumnView PopupView
        {
            get { if (popupView == null) PopupView = new DevExpress.XtraGrid.Views.Grid.GridView(); return popupView; }
            set
            {
                if (popupView != null) popupView.DataRefreshed -= PopupViewRefreshed;
                popupView = value;
                if (popupView != null) { popupView.SetDataSourceInternal(DataSource); popupView.DataRefreshed += PopupViewRefreshed; }
            }
        }
        void PopupViewRefreshed(object s, EventArgs e) => NotifyChanged();
        public DevExpress.XtraGrid.Views.Grid.GridView View { get => PopupView as DevExpress.XtraGrid.Views.Grid.GridView; set => PopupView = value; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public bool ShowAddNewButton { get; set; }
        protected override void OnDataChanged() { popupView?.SetDataSourceInternal(DataSource); base.OnDataChanged(); }
        internal override IEnumerable<object> PopupRows()
        {
            var v = popupView;
            if (v == null) return Rows();
            return Enumerable.Range(0, v.RowCount).Select(h => v.GetRow(h)).Where(r => r != null).ToList();
        }
        protected override BaseEdit CreateEditorCore() => new GridLookUpEdit();
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemGridLookUpEditBase { protected override BaseEdit CreateEditorCore() => new GridLookUpEdit(); }

    public class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEditBase
    {
        public bool ShowClearButton { get; set; } = true;
        public new bool ShowAddNewButton { get; set; }
        protected override BaseEdit CreateEditorCore() => new SearchLookUpEdit();
    }

    /// <summary>The repository items a grid or bar manager holds.</summary>
    public class RepositoryItemCollection : List<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) => base.AddRange(items);
    }

    public class PersistentRepository : Component
    {
        public PersistentRepository() { }
        public PersistentRepository(IContainer c) { c?.Add(this); }
        public RepositoryItemCollection Items { get; } = new RepositoryItemCollection();
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum CheckStyles { Standard, Radio, UserDefined }
    public enum CheckBoxStyleKind { Default, SvgToggle1, SvgCheckBox1, Custom }
}

namespace DevExpress.XtraEditors.TableLayout
{
    /// <summary>Tile-template layout definitions: kept only.</summary>
    public class TableColumnDefinition { public TableDefinitionLength Length { get; } = new TableDefinitionLength(); public Padding PaddingLeft { get; set; } public int PaddingRight { get; set; } }
    public class TableRowDefinition { public TableDefinitionLength Length { get; } = new TableDefinitionLength(); public bool AutoHeight { get; set; } }
    public class TableDefinitionLength { public double Value { get; set; } public TableDefinitionLengthType Type { get; set; } }
    public enum TableDefinitionLengthType { Star, Pixel, Default }
    public class TableSpan { public int RowIndex { get; set; } public int ColumnIndex { get; set; } public int RowSpan { get; set; } = 1; public int ColumnSpan { get; set; } = 1; }
}
