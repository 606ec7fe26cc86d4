// Temporary: empty forms that stand for the screens whose files are not yet in the build (see the
// list in WinPosApp.csproj). The issue that brings a screen's real files in deletes its entry.
namespace WinPosApp.Views
{
    public class ItemForm : DevExpress.XtraEditors.XtraForm { }

    public class AutoOpeningItems : DevExpress.XtraEditors.DirectXForm { }

    public class NewPosDirectXForm : DevExpress.XtraEditors.DirectXForm { }

    // The receipt dialog StockInvoiceForm opens, until the real one is merged.
    public class RecieptForm : DevExpress.XtraEditors.XtraForm
    {
        public string Client_Code, Acc_Name, FromAcc_code, ToAcc_Code, Cur_Code, Cur_Sing, Notes, Inv_Type;
        public decimal Rec_Amount, left_Amount_ll, left_Amount_us, Balance_ll, Balance_us;
        public int InvoiceNbr;
        public bool Is_Rec_Saved;
    }
}
