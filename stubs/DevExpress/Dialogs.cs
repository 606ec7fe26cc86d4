// Stand-in for the DevExpress WinForms suite, written for this project (WinPosApp) from the
// project's own calls and DevExpress's public documentation; it is not DevExpress code.
// This file: XtraMessageBox, XtraInputBox and XtraDialog — real modal windows. Each has static
// test hooks (the program never sets them): when a hook supplies the answer, the next call
// returns it at once without showing a window; the Last* members record what was asked.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    /// <summary>A message box (a real modal MessageBox). Test hooks: <see cref="NextAnswer"/>
    /// (consumed by the next Show), <see cref="AnswerAll"/> (answers every Show while set),
    /// <see cref="LastText"/>/<see cref="LastCaption"/>/<see cref="History"/>.</summary>
    public static class XtraMessageBox
    {
        public static DialogResult? NextAnswer { get; set; }
        public static DialogResult? AnswerAll { get; set; }
        public static string LastText { get; set; }
        public static string LastCaption { get; set; }
        public static List<string> History { get; } = new List<string>();
        /// <summary>
        /// Show never reads this flag and passes the text to the plain MessageBox unchanged. In
        /// DevExpress, setting it lets message text use HTML-like formatting tags.
        /// </summary>
        public static bool AllowHtmlText { get; set; }

        public static DialogResult Show(string text) => Show(null, text, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        public static DialogResult Show(string text, string caption) => Show(null, text, caption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => Show(null, text, caption, buttons, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => Show(null, text, caption, buttons, icon, MessageBoxDefaultButton.Button1);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => Show(null, text, caption, buttons, icon, defaultButton);
        public static DialogResult Show(IWin32Window owner, string text) => Show(owner, text, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        public static DialogResult Show(IWin32Window owner, string text, string caption) => Show(owner, text, caption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) => Show(owner, text, caption, buttons, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => Show(owner, text, caption, buttons, icon, MessageBoxDefaultButton.Button1);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            LastText = text;
            LastCaption = caption;
            History.Add(text);
            if (NextAnswer.HasValue) { var a = NextAnswer.Value; NextAnswer = null; return a; }
            if (AnswerAll.HasValue) return AnswerAll.Value;
            // The message goes to the standard Windows Forms MessageBox, so it appears as a system
            // dialog. DevExpress instead shows the message in its own skinned form.
            return owner != null ? MessageBox.Show(owner, text, caption, buttons, icon, defaultButton) : MessageBox.Show(text, caption, buttons, icon, defaultButton);
        }
    }

    /// <summary>The window behind an input box, handed to XtraInputBoxArgs.Showing.</summary>
    public class XtraMessageBoxForm : XtraForm { }

    public class XtraMessageShowingArgs : EventArgs
    {
        public XtraMessageShowingArgs(XtraMessageBoxForm form) { Form = form; }
        public XtraMessageBoxForm Form { get; }
        public List<SimpleButton> Buttons { get; } = new List<SimpleButton>();
    }
    public delegate void XtraMessageShowingEventHandler(object sender, XtraMessageShowingArgs e);

    public class XtraBaseArgs : EventArgs
    {
        public IWin32Window Owner { get; set; }
        public string Caption { get; set; } = "";
        public string Text { get; set; } = "";
        public int DefaultButtonIndex { get; set; }
        public DialogResult[] Buttons { get; set; } = { DialogResult.OK, DialogResult.Cancel };
        public event XtraMessageShowingEventHandler Showing;
        internal void RaiseShowing(object sender, XtraMessageShowingArgs e) => Showing?.Invoke(sender, e);
    }

    public class XtraInputBoxArgs : XtraBaseArgs
    {
        public XtraInputBoxArgs() { }
        public XtraInputBoxArgs(IWin32Window owner, string prompt, string caption, object defaultResponse) { Owner = owner; Prompt = prompt; Caption = caption; DefaultResponse = defaultResponse; }
        public string Prompt { get => Text; set => Text = value; }
        public BaseEdit Editor { get; set; }
        public object DefaultResponse { get; set; }
    }

    /// <summary>A modal input box: prompt, the args' editor (a TextEdit by default), OK/Cancel.
    /// Returns the editor's value, or null when cancelled. Test hooks: set <see cref="NextAnswer"/>
    /// to the value the user "enters" (or <see cref="CancelAnswer"/> for Cancel); the next Show
    /// returns it without showing (Showing is still raised). <see cref="LastArgs"/> records the call.</summary>
    public static class XtraInputBox
    {
        public static readonly object CancelAnswer = new object();
        public static object NextAnswer { get; set; }
        public static XtraInputBoxArgs LastArgs { get; set; }

        public static string Show(string prompt, string title, string defaultResponse)
            => Show(new XtraInputBoxArgs(null, prompt, title, defaultResponse)) as string;
        public static string Show(IWin32Window owner, string prompt, string title, string defaultResponse)
            => Show(new XtraInputBoxArgs(owner, prompt, title, defaultResponse)) as string;

        public static object Show(XtraInputBoxArgs args)
        {
            LastArgs = args;
            var editor = args.Editor ?? new TextEdit();
            if (args.DefaultResponse != null) editor.EditValue = args.DefaultResponse;
            using (var form = new XtraMessageBoxForm { Text = args.Caption, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false, ClientSize = new Size(380, 130) })
            {
                var prompt = new Label { Text = args.Prompt, Location = new Point(12, 12), AutoSize = true };
                editor.Location = new Point(12, 40);
                editor.Width = 356;
                // The input box always builds exactly OK and Cancel and never reads args.Buttons.
                // DevExpress builds the input box's buttons from that array.
                var ok = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(212, 90), Width = 75 };
                var cancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(293, 90), Width = 75 };
                form.Controls.AddRange(new Control[] { prompt, editor, ok, cancel });
                form.AcceptButton = args.DefaultButtonIndex == 1 ? cancel : ok;
                form.CancelButton = cancel;
                var showing = new XtraMessageShowingArgs(form);
                showing.Buttons.Add(ok); showing.Buttons.Add(cancel);
                args.RaiseShowing(null, showing);
                if (NextAnswer != null)
                {
                    var a = NextAnswer; NextAnswer = null;
                    form.Controls.Remove(editor);
                    if (ReferenceEquals(a, CancelAnswer)) return null;
                    editor.EditValue = a;
                    return editor.EditValue;
                }
                form.Shown += (s, e) => editor.Focus();
                var result = args.Owner != null ? form.ShowDialog(args.Owner) : form.ShowDialog();
                form.Controls.Remove(editor);
                return result == DialogResult.OK ? editor.EditValue : null;
            }
        }
    }

    /// <summary>A modal dialog hosting a control with the given buttons. Test hooks:
    /// <see cref="NextAnswer"/> (consumed; returned without showing), <see cref="LastControl"/>,
    /// <see cref="LastCaption"/>.</summary>
    public static class XtraDialog
    {
        public static DialogResult? NextAnswer { get; set; }
        public static Control LastControl { get; set; }
        public static string LastCaption { get; set; }

        public static DialogResult Show(Control content, string caption) => Show(null, content, caption, MessageBoxButtons.OKCancel);
        public static DialogResult Show(Control content, string caption, MessageBoxButtons buttons) => Show(null, content, caption, buttons);
        public static DialogResult Show(IWin32Window owner, Control content, string caption) => Show(owner, content, caption, MessageBoxButtons.OKCancel);
        public static DialogResult Show(IWin32Window owner, Control content, string caption, MessageBoxButtons buttons)
        {
            LastControl = content;
            LastCaption = caption;
            if (NextAnswer.HasValue) { var a = NextAnswer.Value; NextAnswer = null; return a; }
            using (var form = new XtraForm { Text = caption, StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false })
            {
                var bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
                foreach (var r in Results(buttons))
                {
                    var b = new SimpleButton { Text = r.ToString(), DialogResult = r, Width = 80 };
                    bar.Controls.Add(b);
                }
                var size = content.Size;
                content.Dock = DockStyle.Fill;
                form.ClientSize = new Size(Math.Max(300, size.Width), Math.Max(120, size.Height) + bar.Height);
                form.Controls.Add(content);
                form.Controls.Add(bar);
                var result = owner != null ? form.ShowDialog(owner) : form.ShowDialog();
                form.Controls.Remove(content);
                return result;
            }
        }

        static IEnumerable<DialogResult> Results(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.OK: return new[] { DialogResult.OK };
                case MessageBoxButtons.OKCancel: return new[] { DialogResult.Cancel, DialogResult.OK };
                case MessageBoxButtons.YesNo: return new[] { DialogResult.No, DialogResult.Yes };
                case MessageBoxButtons.YesNoCancel: return new[] { DialogResult.Cancel, DialogResult.No, DialogResult.Yes };
                case MessageBoxButtons.RetryCancel: return new[] { DialogResult.Cancel, DialogResult.Retry };
                default: return new[] { DialogResult.Ignore, DialogResult.Retry, DialogResult.Abort };
            }
        }
    }
}
