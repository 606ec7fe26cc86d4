using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

/// <summary>
/// Reaches a form's designer fields and raises its handlers the way the designer wires them.
/// </summary>
static class Ui
{
    const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

    public static T Field<T>(object owner, string name)
    {
        var type = owner.GetType();
        while (type.GetField(name, Any) == null) type = type.BaseType;   // a designer field of a base control
        return (T)type.GetField(name, Any).GetValue(owner);
    }

    /// <summary>Presses a key on the control as the message loop delivers it: key down, then key up.</summary>
    public static void Press(Control control, Keys key)
    {
        foreach (int msg in new[] { 0x100, 0x101 })   // WM_KEYDOWN, WM_KEYUP
        {
            if (control.IsDisposed) break;   // an in-grid editor is gone once the key closed it
            var m = Message.Create(control.Handle, msg, (IntPtr)key, IntPtr.Zero);
            if (control.PreProcessControlMessage(ref m) != PreProcessControlState.MessageProcessed)
                typeof(Control).GetMethod("WndProc", Any).Invoke(control, new object[] { m });
        }
        Application.DoEvents();
    }

    /// <summary>The DataGridView that shows the grid control's view on screen.</summary>
    public static DataGridView OnScreen(object owner, string gridControl) => Field<DevExpress.XtraGrid.GridControl>(owner, gridControl).Controls.OfType<DataGridView>().First();

    /// <summary>Where the cell of the row and the column bound to the field is shown.</summary>
    public static System.Drawing.Rectangle CellBox(DataGridView grid, int row, string field)
        => grid.GetCellDisplayRectangle(grid.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == field).Index, row, false);

    /// <summary>Clicks a line's cell on screen; with open, a second click on the current cell opens its editor.</summary>
    public static void ClickCell(DataGridView grid, int row, string field, bool open = false)
    {
        var box = CellBox(grid, row, field);
        Click(grid, box);
        if (open && !grid.IsCurrentCellInEditMode) Click(grid, box);
    }

    /// <summary>Clicks the middle of the area of the control as the message loop delivers it: button down, then up.</summary>
    public static void Click(Control control, System.Drawing.Rectangle area)
    {
        int at = (area.Y + area.Height / 2) << 16 | (area.X + area.Width / 2);
        foreach (int msg in new[] { 0x201, 0x202 })   // WM_LBUTTONDOWN, WM_LBUTTONUP
            typeof(Control).GetMethod("WndProc", Any).Invoke(control, new object[] { Message.Create(control.Handle, msg, (IntPtr)(msg == 0x201 ? 1 : 0), (IntPtr)at) });
        Application.DoEvents();
    }

    /// <summary>Runs <paramref name="act"/> once on the first open form of type T, from the
    /// message loop of the modal dialog that shows it.</summary>
    public static void WhenShown<T>(Action<T> act) where T : Form
    {
        EventHandler idle = null;
        idle = (s, e) =>
        {
            var form = Application.OpenForms.OfType<T>().FirstOrDefault();
            if (form == null) return;
            Application.Idle -= idle;
            act(form);
        };
        Application.Idle += idle;
    }

    public static void Raise(object owner, string handler, EventArgs args = null)
    {
        (owner.GetType().GetMethod(handler, Any) ?? owner.GetType().BaseType.GetMethod(handler, Any)).Invoke(owner, new object[] { owner, args ?? EventArgs.Empty });
    }
}
