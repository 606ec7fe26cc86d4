using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace WinPosApp.Views
{
    /// <summary>
    /// The movement of one item over a date range: each document with its quantity in or out and
    /// the running quantity.
    /// </summary>
    public partial class ItemMovement : XtraForm
    {
        public ItemMovement()
        {
            InitializeComponent();
        }

        WinPosApp.Models.GetData GetRecords = new WinPosApp.Models.GetData();

        private void ItemMovement_Load(object sender, EventArgs e)
        {
            try
            {
                barEditItemFrDate.EditValue = new DateTime(DateTime.Now.Year, 1, 1);
                barEditItemToDate.EditValue = DateTime.Today;
                repositoryItemLookUpEditItem.DataSource = GetRecords.getAll(2);
                repositoryItemLookUpEditItem.ValueMember = "itemcode";
                repositoryItemLookUpEditItem.DisplayMember = "itemname";
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Load error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Picking an item or changing a date reloads the movement; nothing is read until an item
        /// is picked.
        /// </summary>
        private void barEditItem_EditValueChanged(object sender, EventArgs e)
        {
            if (barEditItemItem.EditValue == null)
            {
                return;
            }
            try
            {
                gridControl1.DataSource = GetRecords.getInventory(4, Convert.ToDateTime(barEditItemFrDate.EditValue), Convert.ToDateTime(barEditItemToDate.EditValue), barEditItemItem.EditValue.ToString(), "", "", 0);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Load error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
