/*
 * Nests a plain holder of two settable strings inside the stock return invoice form, with no logic
 * of its own.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace WinPosApp.Views
{
    public partial class StockReturnInvoice : DevExpress.XtraEditors.DirectXForm
    {
        public class InvTypes
        {
            /// <summary>
            /// Both strings stay null until assigned, since no constructor sets them.
            /// </summary>
            public string InvType { get; set; }
            public string InvDescribe { get; set; }
        }
    }
}
