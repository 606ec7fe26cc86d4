/*
 * Builds new stock items and their opening quantities in an in-memory table, then saves them all
 * in one call. Clicking a brand tile loads that brand's sub-brands, and clicking a sub-brand sets
 * the codes that AddNewRec stamps on each new row of ItemTempDataTable, the table behind the
 * editing grid. Currency state lives in form fields. The main currency code, rate and operator
 * come from the defaults row or the toggle switch, and an optional other currency with its own
 * rate turns the OtherPrice column into cost. Grid handlers fill item names from codes, convert
 * other prices to cost and keep a quantity × cost footer total. The header buttons add, delete,
 * clear and save rows through SaveMain.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WinPosApp.Models;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraEditors.TextEditController;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.WinExplorer;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils.Html;
using DevExpress.Data;
 
namespace WinPosApp.Views
{
    public partial class AutoOpeningItems :DevExpress.XtraEditors.DirectXForm
    {
        
        #region Variables
        /// <summary>
        /// Each call returns a new GetData, so every query goes through its own instance and
        /// nothing is kept between calls.
        /// </summary>
        private GetData GetAll()
        {
            return new GetData();
        }
        /// <summary>
        /// The one SetUpdate instance that SaveMain uses to write the built rows.
        /// </summary>
        private SetUpdate UpdateFile = new SetUpdate();
        DataTable ItemTable = new DataTable();
        /// <summary>
        /// Brands from getAll(20). The constructor binds this table to the tile grid, and the Load
        /// handler takes the starting MainCode from its first row.
        /// </summary>
        DataTable MenuDataTable = new DataTable();
        /// <summary>
        /// Sub-brands of the current brand. getLoadSubdata replaces this table on every brand
        /// click.
        /// </summary>
        DataTable SubMenuDataTable = new DataTable();
        /// <summary>
        /// The rows being built. CreateTableTemp defines its columns, the constructor binds it to
        /// gridControl3, and SaveMain passes the whole table to the save call.
        /// </summary>
        DataTable ItemTempDataTable = new DataTable();
        /// <summary>
        /// Holds the defaults row read in SetDefault.
        /// </summary>
        DataTable dtSetdefault = new DataTable();
        /// <summary>
        /// Currency list from getAll(5). SetDefault and barEditItemCurList_EditValueChanged look up
        /// rows in it, and SetCurlist does nothing while it is empty, so Load must fill it before
        /// calling them.
        /// </summary>
        DataTable dtCur = new DataTable();
        /// <summary>
        /// Selected brand code. AddNewRec refuses to add rows while this or SubCode is empty.
        /// </summary>
        string MainCode = string.Empty;
        /// <summary>
        /// Selected sub-brand code. A brand click clears it and a sub-brand click sets it.
        /// </summary>
        string SubCode = string.Empty;
        /// <summary>
        /// Default account and its name from the defaults row, passed unchanged to the save call.
        /// </summary>
        string DefaultAcc = string.Empty;
        string DefaultAccName;
        /// <summary>
        /// Document type passed to the save call for every save.
        /// </summary>
        string Inv_Type = "OPN";
        string User_Name = PublicVariables.UserName;
        /// <summary>
        /// The main currency code, operator and sign start from the secondary currency in
        /// PublicVariables. SetDefault or the toggle switch may replace them before a save.
        /// </summary>
        string Cur_Code = PublicVariables.SecCurCode;
        string Cur_Oper = PublicVariables.SecOper;
        string Cur_Sign = PublicVariables.SecSign;
        

        /// <summary>
        /// "No" marks that no other currency is chosen. SetCurlist's extra lookup row uses the same
        /// code and sign, and barEditItemAddCol_EditValueChanged checks for it.
        /// </summary>
        string OtherCur_Code = "No";
        string OtherCur_Oper = string.Empty;
        string OtherCur_Sign = "No";
        /// <summary>
        /// Main currency rate passed to the save call. SetDefault may replace it with B_Rate ×
        /// S_Rate from the currency table.
        /// </summary>
        decimal Cur_Rate = PublicVariables.SecRate;
        /// <summary>
        /// 0 means no usable other rate. Turning on the column and converting an OtherPrice cell
        /// both need a positive value.
        /// </summary>
        decimal OtherCur_Rate = 0;
        /// <summary>
        /// Running sum for the custom cost footer, shared between the phases of
        /// gridView1_CustomSummaryCalculate.
        /// </summary>
        decimal Total = 0;
 
       
        /// <summary>
        /// Whether the OtherPrice column is shown. AddCurCol reads it through its argument.
        /// </summary>
        bool Add_ColCur = false;
        #endregion
        #region Load
        /// <summary>
        /// CreateTableTemp must define the columns before gridControl3 is bound, and
        /// getLoadMaindata must replace MenuDataTable before gridControl1 is bound. DataSource
        /// keeps the table instance it was given, so a table swapped in later would not reach the
        /// grid. enabledControl("Start") leaves only Add New and Close enabled.
        /// </summary>
        public AutoOpeningItems()
        {
            InitializeComponent();
            CreateTableTemp(); 
            getLoadMaindata();
            enabledControl("Start");
            gridControl1.DataSource = MenuDataTable;
            gridControl3.DataSource = ItemTempDataTable;
            barEditItemRate.EditValue = PublicVariables.SecRate;
            repositoryItemTextEditMainRate.Appearance.BackColor = Color.Transparent;
        }
        /// <summary>
        /// Runs after the constructor has bound the brand grid. It hides the OtherPrice column,
        /// since Add_ColCur starts false, and loads the currency list that SetDefault and
        /// SetCurlist need. It then preselects the first brand and its first sub-brand so Add New
        /// works without a click, and applies the defaults with the other-currency controls
        /// disabled.
        /// </summary>
        private void AutoOpeningItems_Load(object sender, EventArgs e)
        {
            try
            {
                barEditItemAddCol.Enabled = false;
                AddCurCol(Add_ColCur);
                dtCur = GetAll().getAll(5);
                barEditItemAddCol.EditValue = Add_ColCur;
                // With no brands, MainCode stays empty and SubMenuDataTable stays the empty table
                // from its initializer, so the next block is skipped as well.
                if (MenuDataTable.Rows.Count > 0)
                {
                    MainCode = MenuDataTable.Rows[0]["menucode"].ToString();
                    SubMenuDataTable = GetAll().getAllFunction(3, 0, MainCode);
                }
                // The sub-brand grid only gets a source here when sub-brands exist. With none,
                // SubCode stays empty and Add New shows its warning.
                if (SubMenuDataTable.Rows.Count > 0)
                {
                    gridControl2.DataSource = SubMenuDataTable;
                    SubCode = SubMenuDataTable.Rows[0]["submenucode"].ToString();
                }
                SetDefault();
                SetCurlist(Cur_Code);
                barEditItemCurList.Enabled = false;
                barEditItemOtherRate.Enabled = false;
                gridView1.IndicatorWidth = 50;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Load Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Reads the first defaults row into the account fields, the main currency and the default
        /// other currency code. If there is no row, every field keeps its initial value.
        /// </summary>
        private void SetDefault()
        {
            try
            {
                dtSetdefault = GetAll().getAll(6);
                if (dtSetdefault.Rows.Count > 0)
                {
                    DataRow dr = dtSetdefault.Rows[0];
                    DefaultAcc = dr["opnDefaultAcc"].ToString();
                    DefaultAccName = dr["opnAccName"].ToString().Trim();
                    string withVat = dr["withVat"].ToString();
                    Cur_Code = dr["defCur"].ToString();
                    // Code "01" unchecks the toggle and any other code checks it.
                    if (Cur_Code == "01")
                    {
                        barToggleSwitchItemCur.Checked = false;
                    }
                    else
                    {
                        barToggleSwitchItemCur.Checked = true;
                    }
                    // The main rate is B_Rate × S_Rate of the matching currency row. For example,
                    // 2 and 750 give 1500. If no row matches, Cur_Rate and Cur_Oper keep their
                    // earlier values.
                    DataRow dr1 = dtCur.Select("CurCode = '" + Cur_Code + "'").FirstOrDefault();
                    if (dr1 != null)
                    {
                        Cur_Rate = Convert.ToDecimal(dr1["B_Rate"].ToString()) * Convert.ToDecimal(dr1["S_Rate"].ToString());
                        Cur_Oper =  dr1["S_Oper"].ToString();
                    }
                    // SetCurlist then selects this code in the lookup. OtherCur_Rate is left at 0
                    // until a currency is picked or a rate is typed.
                    OtherCur_Code = dr["defOtherCur"].ToString();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Set default error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Builds the other-currency lookup from getAllFunction(2, 0, defaultCur) and adds a "No
        /// Currency" row, then selects OtherCur_Code. The lookup stores CurCode and shows CurSign.
        /// When the selection is "No", the rate is reset to 0 and the currency, rate and column
        /// controls are disabled.
        /// </summary>
        private void SetCurlist(string defaultCur)
        {
            try
            {
                if (dtCur.Rows.Count > 0)
                {

                    DataTable dt = new DataTable();
                    dt = GetAll().getAllFunction(2, 0, defaultCur);
                    // Every column set on the extra row must exist in the returned table. A
                    // missing name throws, and the catch below reports it.
                    DataRow dr = dt.NewRow();
                    dr["CurCode"] = "No";
                    dr["CurName"] = "No Currency";
                    dr["CurSign"] = "No";
                    dr["CurDigits"] = 0;
                    dr["B_Oper"] = string.Empty;
                    dr["B_Rate"] = 0;
                    dr["S_Oper"] = string.Empty;
                    dr["S_Rate"] = 0;
                    dt.Rows.Add(dr);

                    repositoryItemLookUpEditCur.DataSource = dt;
                    repositoryItemLookUpEditCur.ValueMember = "CurCode";
                    repositoryItemLookUpEditCur.DisplayMember = "CurSign";
                    barEditItemCurList.EditValue = OtherCur_Code;
                    if (OtherCur_Code == "No")
                    {
                        barEditItemCurList.Enabled = false;
                        barEditItemOtherRate.EditValue = 0;
                        barEditItemOtherRate.Enabled = false;
                        barEditItemAddCol.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Set Other currency error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// If the query fails, the error is shown and MenuDataTable keeps its empty initial table,
        /// so the brand grid binds to no rows.
        /// </summary>
        private void getLoadMaindata()
        {
            try
            {

                MenuDataTable = GetAll().getAll(20);
            }
            catch (Exception ex)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Load data Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }
        /// <summary>
        /// Replaces the sub-brand table and rebinds it. With no rows the source is set to null so
        /// the previous brand's sub-brands do not stay on screen. SubCode is not touched here,
        /// because tileView1_ItemClick clears it before calling.
        /// </summary>
        private void getLoadSubdata(string MenuCode)
        {
            try
            {
                SubMenuDataTable = GetAll().getAllFunction(3, 0, MenuCode);
                if (SubMenuDataTable.Rows.Count > 0)
                {
                    gridControl2.DataSource = SubMenuDataTable;
                    winExplorerView1.RefreshData();
                }
                else
                {
                    gridControl2.DataSource = null;
                    winExplorerView1.RefreshData();
                }
            }
            catch (Exception ex)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Load data Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }
        #endregion
        #region Start gridview and tile
        /// <summary>
        /// Adds one row prefilled from the current brand and sub-brand: unit PCS, quantity 1 and
        /// all prices 0. For example, brand "NIKE" gives item code "NIK-" and name "NIKE ". A brand
        /// code shorter than three characters makes Substring throw, and then no row is added and
        /// the catch shows the error.
        /// </summary>
        private void AddNewRec()
        {
            try
            {
                if (MainCode != string.Empty && SubCode != string.Empty)
                {
                    DataRow dr = ItemTempDataTable.NewRow();
                    dr["menucode"] = MainCode.Trim();
                    dr["submenucode"] = SubCode.Trim();
                    dr["itemcode"] = MainCode.Trim().Substring(0, 3) + "-";
                    dr["itemname"] = MainCode.Trim() + " ";
                    dr["itemunit"] = "PCS";
                    dr["opnqty"] = 1;
                    dr["OtherPrice"] = 0;
                    dr["s_price"] = 0;
                    dr["p_price"] = 0;
                    
                    gridView1.MoveLast();
                    ItemTempDataTable.Rows.Add(dr);
                    gridView1.MoveNext();
                    // Committing the new row keeps the table free of pending changes. The later
                    // Delete and Clear steps count on rows being in the unchanged state.
                    ItemTempDataTable.AcceptChanges();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Please Select Brand or sub-brand", "Select menu error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Select action error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Takes the focused row's index in the data source, reads that row's first column, the
        /// auto-increment rownumber, and deletes the row whose rownumber matches.
        /// </summary>
        private void DelRow()
        {
            try
            {
                if (ItemTempDataTable.Rows.Count == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("No item founded");
                }
                else
                {
                    DataRow[] dr = ItemTempDataTable.Select("rownumber = " + ItemTempDataTable.Rows[gridView1.GetFocusedDataSourceRowIndex()][0].ToString());
                    dr[0].Delete();
                    // AcceptChanges after Delete removes the row from the table right away, so
                    // Rows.Count, which the save and clear checks read, matches the rows on
                    // screen.
                    ItemTempDataTable.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Select action error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        #endregion
        #region Events
        private void tileView1_ItemClick(object sender, TileViewItemClickEventArgs e)
        {
            
                // Choosing a brand reloads the sub-brands and clears SubCode, so no row is added
                // until one of this brand's sub-brands is clicked.
                MainCode = tileView1.GetRowCellValue(tileView1.FocusedRowHandle, "menucode").ToString();
                SubCode = string.Empty;
                getLoadSubdata(MainCode);  
        }
        
        /// <summary>
        /// The clicked sub-brand applies only to rows added afterwards. Rows already in the grid
        /// keep the sub-brand they were added with.
        /// </summary>
        private void winExplorerView1_ItemClick(object sender, WinExplorerViewItemClickEventArgs e)
        {
            
                SubCode = winExplorerView1.GetRowCellValue(winExplorerView1.FocusedRowHandle, "submenucode").ToString();
                             
        }
      
        #region gridview events
        /// <summary>
        /// Shows 1-based row numbers in the indicator, so handle 0 shows 1. Negative handles, such
        /// as group or new-item rows, keep their default text.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Set the indicator's display text
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        /// <summary>
        /// Rejects a negative cost or text that cannot be parsed. It resets the editor to 0.00 and
        /// sets e.Cancel so focus stays in the cell. A null or empty value passes and leaves the
        /// cell empty, which the footer and the save count as 0.
        /// </summary>
        private void repositoryItemTextEditCost_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cast the sender as a TextEdit control
            TextEdit textEdit = sender as TextEdit;

            decimal value;

            // Try to parse the text input into a decimal
            if (textEdit.EditValue != null && decimal.TryParse(textEdit.EditValue.ToString(), out value))
            {
                // Validate the value
                if (value < 0)
                {
                    // Mark the validation as failed and provide an error message
                    e.Cancel = true;
                    textEdit.ErrorText = "Please enter a positive value.";
                    textEdit.EditValue = 0.00;
                }
            }
            else
            {
                // Handle invalid input that cannot be parsed as a decimal
                if (textEdit.EditValue != null && !string.IsNullOrEmpty(textEdit.EditValue.ToString()))
                {
                    e.Cancel = true;
                    textEdit.ErrorText = "Invalid number format.";
                    textEdit.EditValue = 0.00;
                }
            }

        }

        /// <summary>
        /// Same rules as the cost validator, applied to the sales price editor.
        /// </summary>
        private void repositoryItemTextEditPrice_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cast the sender as a TextEdit control
            TextEdit textEdit = sender as TextEdit;

            decimal value;

            // Try to parse the text input into a decimal
            if (textEdit.EditValue != null && decimal.TryParse(textEdit.EditValue.ToString(), out value))
            {
                // Validate the value
                if (value < 0)
                {
                    // Mark the validation as failed and provide an error message
                    e.Cancel = true;
                    textEdit.ErrorText = "Please enter a positive value.";
                    textEdit.EditValue = 0.00;
                }
            }
            else
            {
                // Handle invalid input that cannot be parsed as a decimal
                if (textEdit.EditValue != null && !string.IsNullOrEmpty(textEdit.EditValue.ToString()))
                {
                    e.Cancel = true;
                    textEdit.ErrorText = "Invalid number format.";
                    textEdit.EditValue = 0.00;
                }
            }
        }

        /// <summary>
        /// The OtherPrice column can only be switched when an other currency is chosen and its rate
        /// is positive. Otherwise the check box is forced back to false with a warning. Switching
        /// it on makes AddCurCol recompute costs from the other prices.
        /// </summary>
        private void barEditItemAddCol_EditValueChanged(object sender, EventArgs e)
        {
            if (OtherCur_Code != "No" && OtherCur_Rate > 0)
            {
                Add_ColCur = Convert.ToBoolean(barEditItemAddCol.EditValue);
                AddCurCol(Add_ColCur);
                barEditItemOtherRate.Enabled = true;
            }
            else
            {
                Add_ColCur = false;
                barEditItemAddCol.EditValue = false;
                barEditItemOtherRate.Enabled = false;
                XtraMessageBox.Show("select a valid currency", "Select error",MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Checked selects the secondary currency and unchecked the base currency, both from
        /// PublicVariables. Code, operator, sign and rate change together, and these four values
        /// are what SaveMain sends. Unlike SetDefault, the rate here does not come from the
        /// currency table.
        /// </summary>
        private void barToggleSwitchItemCur_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (barToggleSwitchItemCur.Checked == true)
                {
                    Cur_Code = PublicVariables.SecCurCode;
                    Cur_Oper = PublicVariables.SecOper;
                    Cur_Sign = PublicVariables.SecSign;
                    Cur_Rate = PublicVariables.SecRate;
                    barToggleSwitchItemCur.Caption = Cur_Sign;

                }
                else
                {
                    Cur_Code = PublicVariables.BaseCurCode;
                    Cur_Oper = PublicVariables.BaseOper;
                    Cur_Sign = PublicVariables.BaseSign;
                    Cur_Rate = PublicVariables.BaseRate;
                    barToggleSwitchItemCur.Caption = Cur_Sign;
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Select action error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Shows or hides OtherPrice and renumbers the columns after it so there are no gaps. With
        /// the column shown, itemcode to s_price take indexes 2 to 7 and OtherPrice sits at 5. When
        /// it is hidden, p_price and s_price move to 5 and 6. Columns are found by field name, so
        /// renaming a field in the designer makes the lookup fail.
        /// </summary>
        private void AddCurCol(bool AddorNot)
        {
            try
            {
                if (AddorNot == true)
                {
                    gridView1.Columns["OtherPrice"].Visible = true;
                    gridView1.Columns["OtherPrice"].Caption = "Price " + OtherCur_Sign.Trim();
                    gridView1.Columns["itemcode"].VisibleIndex = 2;
                    gridView1.Columns["itemname"].VisibleIndex = 3;
                    gridView1.Columns["opnqty"].VisibleIndex = 4;
                    gridView1.Columns["OtherPrice"].VisibleIndex = 5;
                    gridView1.Columns["p_price"].VisibleIndex = 6;
                    gridView1.Columns["s_price"].VisibleIndex = 7;
                    // Rows already in the grid get their cost recomputed as soon as the column
                    // appears.
                    CalculateRowsOtherPrice();

                }
                else
                {
                    gridView1.Columns["OtherPrice"].Visible = false;
                    gridView1.Columns["itemcode"].VisibleIndex = 2;
                    gridView1.Columns["itemname"].VisibleIndex = 3;
                    gridView1.Columns["opnqty"].VisibleIndex = 4;
                    gridView1.Columns["p_price"].VisibleIndex = 5;
                    gridView1.Columns["s_price"].VisibleIndex = 6;
                }

            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Select action error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void barEditItemOtherRate_EditValueChanged(object sender, EventArgs e)
        {
            // Keeps the last accepted rate so that a zero, negative or empty entry can be
            // reverted.
            decimal oldCur_Rate = OtherCur_Rate;
            decimal nwCur_Rate = OtherCur_Rate;
            var New_Rate = barEditItemOtherRate.EditValue;
            // A null value is ignored and leaves OtherCur_Rate as it was. Text that is not a
            // number, such as a cleared box, reads as 0 and is reverted like one.
            if (New_Rate != null)
            {
                decimal.TryParse(barEditItemOtherRate.EditValue.ToString(), out nwCur_Rate);
                if (nwCur_Rate > 0)
                {
                    // Only the stored rate changes here. Existing costs are not recalculated until
                    // an OtherPrice cell is edited or CalculateRowsOtherPrice runs again.
                    OtherCur_Rate = Convert.ToDecimal(barEditItemOtherRate.EditValue.ToString());
                }
                else
                {
                    OtherCur_Rate = oldCur_Rate;
                    barEditItemOtherRate.EditValue = oldCur_Rate;
                }
            }
        }
        /// <summary>
        /// Recomputes the cost of every row with a positive OtherPrice with the current
        /// other-currency rate and operator, rounded to 2 decimals.
        /// </summary>
        private void CalculateRowsOtherPrice()
        {
            try
            {
                if (ItemTempDataTable.Rows.Count > 0)
                {
                    decimal otherPrice=0;
                    gridView1.Columns["OtherPrice"].Caption = "Price " + OtherCur_Sign.Trim();
                    foreach (DataRow dr in ItemTempDataTable.Rows)
                    {
                        // An empty cell holds DBNull, which is not a decimal, so the cast gives
                        // null and ?? turns it into 0.
                        otherPrice = dr["OtherPrice"] as decimal? ?? 0;
                        // With the "/" operator and a positive price, cost = OtherPrice / rate.
                        // Any other positive price multiplies. For example, 100 at rate 4 gives
                        // 25.00 with "/" and 400.00 otherwise. A zero or empty price leaves the
                        // cost as the user entered it, as in gridView1_CellValueChanged.
                        if(OtherCur_Oper =="/" && otherPrice >0)
                        {
                            dr["p_price"] = Math.Round(otherPrice/OtherCur_Rate,2);
                        }
                        else if (otherPrice > 0)
                        {
                            dr["p_price"] = Math.Round(otherPrice * OtherCur_Rate,2);
                        }
                    }
                    // Commits the new costs so the table has no pending changes, then repaints the
                    // rows and the footer total.
                    ItemTempDataTable.AcceptChanges();
                    gridView1.RefreshData();
                }
                
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Calculate action error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// When an editor opens on a price column holding 0, its text is cleared so typing replaces
        /// the value instead of adding to "0.00". Empty cells are left as they are.
        /// </summary>
        private void gridView1_ShownEditor(object sender, EventArgs e)
        {
            var view = sender as GridView;
            if ((view.FocusedColumn.FieldName == "p_price") || (view.FocusedColumn.FieldName == "OtherPrice") || (view.FocusedColumn.FieldName == "s_price"))
            {
                var val = view.GetFocusedRowCellValue(view.FocusedColumn);
                if (val == null || val.ToString() == string.Empty)
                {
                    return;
                }
                if (val != null && (Convert.ToDecimal(val) == 0))
                {
                    view.ActiveEditor.Text = string.Empty;
                }
            }
        }
        #endregion
        private void barEditItemCurList_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // This local hides the form's main Cur_Rate field. Only the other currency changes
                // in this handler, and the main rate sent to the save stays untouched.
                decimal Cur_Rate = 0;
                var New_Code = barEditItemCurList.EditValue;
                if (New_Code != null)
                {
                    DataRow dr1 = dtCur.Select("CurCode = '" + New_Code.ToString() + "'").FirstOrDefault();
                    // The "No" row added in SetCurlist has no match in dtCur, so picking it
                    // disables the column toggle and sets the other currency back to none.
                    if (dr1 != null && New_Code.ToString() != "No")
                    {
                        // The other rate is S_Rate alone, while SetDefault builds the main rate
                        // from B_Rate × S_Rate.
                        Cur_Rate = Convert.ToDecimal(dr1["S_Rate"].ToString());
                        OtherCur_Code = dr1["CurCode"].ToString();
                        OtherCur_Sign = dr1["CurSign"].ToString();
                        OtherCur_Oper = dr1["S_Oper"].ToString();
                        OtherCur_Rate = Cur_Rate;
                        barEditItemAddCol.Enabled = true;
                        // Recomputes costs right away with the new rate and operator, whether or
                        // not the OtherPrice column is visible.
                        CalculateRowsOtherPrice();
                    }
                    else
                    {
                        barEditItemAddCol.Enabled = false;
                        OtherCur_Code = "No";
                        OtherCur_Sign = "No";
                        OtherCur_Oper = string.Empty;
                        OtherCur_Rate = 0;
                    }
                    // Choosing "No" writes 0 here. The rate box handler rejects values that are
                    // not positive and puts the previous rate back, which after "No" is 0 too.
                    barEditItemOtherRate.EditValue = Cur_Rate;
                }

            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Select Other Currency error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        

        /// <summary>
        /// Same rules as the cost validator, applied to the quantity spin editor. A spin editor
        /// derives from TextEdit, so the cast succeeds.
        /// </summary>
        private void repositoryItemSpinEditQty_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cast the sender as a TextEdit control
            TextEdit textEdit = sender as TextEdit;

            decimal value;

            // Try to parse the text input into a decimal
            if (textEdit.EditValue != null && decimal.TryParse(textEdit.EditValue.ToString(), out value))
            {
                // Validate the value
                if (value < 0)
                {
                    // Mark the validation as failed and provide an error message
                    e.Cancel = true;
                    textEdit.ErrorText = "Please enter a positive value.";
                    textEdit.EditValue = 0.00;
                }
            }
            else
            {
                // Handle invalid input that cannot be parsed as a decimal
                if (textEdit.EditValue != null && !string.IsNullOrEmpty(textEdit.EditValue.ToString()))
                {
                    e.Cancel = true;
                    textEdit.ErrorText = "Invalid number format.";
                    textEdit.EditValue = 0.00;
                }
            }
        }

        /// <summary>
        /// Runs for every cell edit but acts only on OtherPrice. It converts the value to cost for
        /// the focused row, for example 100 at rate 4 gives 25.00 with "/" and 400.00 otherwise.
        /// Writing p_price raises this event again for p_price, and the field check ignores it.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "OtherPrice")
                {
                    decimal nwPrice = 0;
                    decimal otherPrice = 0;
                    var givenVal = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "OtherPrice");
                    if (givenVal != null)
                    {
                      
                        otherPrice = givenVal as decimal? ?? 0;
                        // A zero, negative or empty price, or a rate not yet set, leaves the cost as
                        // the user entered it. Only a positive price with a positive rate overwrites
                        // it.
                        if (otherPrice > 0 && OtherCur_Rate > 0)
                        {
                            if (OtherCur_Oper == "/")
                            {
                                nwPrice = Math.Round(otherPrice / OtherCur_Rate, 2);
                            }
                            else
                            {
                                nwPrice =  Math.Round(otherPrice * OtherCur_Rate, 2);
                            }
                            
                            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "p_price",nwPrice);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Select cell action error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// While an item code longer than four characters is typed, an empty name is filled with
        /// the brand, a space and the code from index 4. For example, brand "NIKE" and code
        /// "NIK-AIR1" give "NIKE AIR1". A new row's default name is "NIKE ", which is not empty, so
        /// that case is left to gridView1_FocusedColumnChanged. Any exception, such as a null code,
        /// is swallowed.
        /// </summary>
        private void repositoryItemTextEditCode_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                string codeSymbol = string.Empty;
                int code_length = 0;
                string main_name = string.Empty;
                TextEdit code = sender as TextEdit;
                if (code != null)
                {
                    int rowhand = gridView1.FocusedRowHandle;
                    codeSymbol = code.EditValue?.ToString();
                    if (codeSymbol.Trim().Length > 4)
                    {
                        code_length = codeSymbol.Length;
                        var Maincode = gridView1.GetRowCellValue(rowhand, "menucode");
                        var name = gridView1.GetRowCellValue(rowhand, "itemname");
                        if (Maincode != null && (name.ToString().Trim() == string.Empty))
                        {
                            main_name = Maincode.ToString().Trim() + " " + codeSymbol.Substring(4, code_length - 4);
                            gridView1.SetRowCellValue(rowhand, "itemname", main_name);
                        }
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// When focus reaches the name column and the name still equals the brand code after
        /// trimming, as the default "NIKE " does, it is replaced with the brand, a space and the
        /// code from index 4. With Enter moving to the next column, this runs right after the code
        /// is typed. The local MainCode hides the form field and comes from the row.
        /// </summary>
        private void gridView1_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            if (e.FocusedColumn.FieldName == "itemname")
            {
                int rowhand = gridView1.FocusedRowHandle;
                var code = gridView1.GetRowCellValue(rowhand, "itemcode");
                var name = gridView1.GetRowCellValue(rowhand, "itemname");
                var MainCode = gridView1.GetRowCellValue(rowhand, "menucode");
                if (code != null && code.ToString().Trim() != string.Empty)
                {
                    if (code.ToString().Trim().Length > 4 && name.ToString().Trim() == MainCode.ToString().Trim())
                    {
                        string cdname = code.ToString().Trim();
                        string main_name = string.Empty;
                        main_name = MainCode + " " + cdname.Substring(4, cdname.Length - 4);
                        gridView1.SetRowCellValue(rowhand, "itemname", main_name);
                    }
                }
            }
        }
        /// <summary>
        /// The footer total for the cost column is the sum of quantity times cost, not the sum of
        /// costs. For example, 2 × 3.50 + 1 × 10 = 17. An empty quantity or cost, which the
        /// validators accept, counts as 0. The running sum lives in the form field Total and is
        /// reset when the summary starts.
        /// </summary>
        private void gridView1_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            var gridview = sender as GridView;
            string filedname = (e.Item as GridSummaryItem).FieldName.ToString();
            // The grid calls this with Start once, Calculate once per row, then Finalize. Total
            // must be reset at Start, or a repaint would add to the previous sum.
            if (e.SummaryProcess == CustomSummaryProcess.Start)
            {
                Total = 0;
            }
            if (e.SummaryProcess == CustomSummaryProcess.Calculate)
            {
                switch (filedname)
                {
                    case "p_price":
                        Total += (gridView1.GetRowCellValue(e.RowHandle, "opnqty") as decimal? ?? 0) * (gridView1.GetRowCellValue(e.RowHandle, "p_price") as decimal? ?? 0);
                         break;
                }
            }
            if (e.SummaryProcess == CustomSummaryProcess.Finalize)
            {
                switch (filedname)
                {
                    case "p_price":
                        e.TotalValue = Total;
                        break;
                }
            }
        }


        #endregion
        #region  Action
        /// <summary>
        /// Dispatches on the Tag strings set on the header buttons in the designer. Add enables
        /// every button before adding the row, then focuses the item code cell for typing.
        /// enabledControl has no "Delete" case, so deleting leaves the buttons as they are.
        /// </summary>
        private void groupControl1_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            try
            {
                if (e.Button.Properties.Tag.ToString() == "add")
                {
                    enabledControl("Add");
                    AddNewRec();
                    gridView1.Focus();
                    gridView1.FocusedColumn = gridView1.Columns["itemcode"];
                    
                }
                else if(e.Button.Properties.Tag.ToString() == "del")
                {
                    enabledControl("Delete");
                    DelRow();
                }
                else if (e.Button.Properties.Tag.ToString() == "saveItems")
                {
                    ItemTempDataTable.AcceptChanges();
                    // Posts the value still in the open cell editor to the row so validation and
                    // the save see what was last typed.
                    gridView1.CloseEditor();
                    if (ItemTempDataTable.Rows.Count == 0)
                    {
                        DialogResult dialog = DevExpress.XtraEditors.XtraMessageBox.Show("No item founded", "Attention", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        // Option 1 comes from "Save only items" and option 2 from "Save With
                        // Opening". SaveMain passes it unchanged to the save call.
                        SaveMain(1);
                    }
                }
                else if (e.Button.Properties.Tag.ToString() == "saveAsOpn")
                {
                    ItemTempDataTable.AcceptChanges();
                    gridView1.CloseEditor();
                    if (ItemTempDataTable.Rows.Count == 0)
                    {
                        DialogResult dialog = DevExpress.XtraEditors.XtraMessageBox.Show("No item founded", "Attention", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        SaveMain(2);
                    }
                }
                else if (e.Button.Properties.Tag.ToString() == "clear")
                {
                    if(ItemTempDataTable.Rows.Count > 0)
                    {
                        ItemTempDataTable.Rows.Clear();
                        // The row-number seed and step are changed away from 1 and back so the
                        // counter restarts and new rows number from 1 again. Assigning 1 while the
                        // value is already 1 would not restart it.
                        ItemTempDataTable.Columns["RowNumber"].AutoIncrementStep = -1;
                        ItemTempDataTable.Columns["RowNumber"].AutoIncrementSeed = -1;
                        ItemTempDataTable.Columns["RowNumber"].AutoIncrementStep = 1;
                        ItemTempDataTable.Columns["RowNumber"].AutoIncrementSeed = 1;
                        ItemTempDataTable.AcceptChanges();
                        // Returns to the start state: only Add New and Close stay enabled.
                        enabledControl("Start");
                    }
                   
                }
                else if (e.Button.Properties.Tag.ToString() == "close")
                {
                    // Only Close asks for confirmation. Answering No keeps the form open with its
                    // rows.
                    DialogResult dialog = DevExpress.XtraEditors.XtraMessageBox.Show(" Do you want to Exit.", "Attention",MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if( dialog == DialogResult.No)
                    {
                        return;
                    }
                    this.Close();

                }

            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Select action error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// First checks every grid row. The first row with an empty code or name stops the save,
        /// shows its 0-based index and focuses the cell. The loop uses the grid's row order and
        /// visible rows, while the total and the save use every row in the table.
        /// </summary>
        private void SaveMain(int option)
        {
            try
            {

                for (int i = 0; i < gridView1.RowCount; i++)
                {
                    DataRowView row = gridView1.GetRow(i) as DataRowView;
                    if(row != null)
                    {
                        if(row["itemcode"].ToString().Trim() == string.Empty)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Item column has no code or empty No " + i.ToString(), "Attention",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            gridView1.Focus();
                            gridView1.FocusedRowHandle= i;
                            gridView1.FocusedColumn = gridView1.Columns["itemcode"];
                            return;
                        }
                        if(row["itemname"].ToString().Trim() == string.Empty)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Name column has not set No: " + i.ToString(), "Attention",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            gridView1.Focus();
                            gridView1.FocusedRowHandle = i;
                            gridView1.FocusedColumn = gridView1.Columns["itemname"];
                            return;
                        }
                    }
                }
                if (ItemTempDataTable.Rows.Count > 0)
                {
                    decimal total_value = 0;
                    foreach (DataRow dr in ItemTempDataTable.Rows)
                    {
                        // The same quantity × cost total shown in the footer, empty cells as 0, is
                        // passed to the save call as the document value.
                        total_value += (dr["opnqty"] as decimal? ?? 0) * (dr["p_price"] as decimal? ?? 0);
                    }
                    int recCode = 0;
                    // recCode above 0 means the save succeeded. Then the rows are cleared and the
                    // buttons reset. Otherwise the rows stay so the user can try again.
                    UpdateFile.CreateUpdateItemOpn(ItemTempDataTable, 1, "", DateTime.Now, Inv_Type, DefaultAcc, DefaultAccName, Cur_Code, Cur_Rate, Cur_Oper, total_value, 0, 0,"Opening Qty", User_Name.Trim(), "", option,out recCode);
                    if (recCode > 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Save items Done","Saving done", MessageBoxButtons.OK, MessageBoxIcon.None);
                        // Unlike Clear All, this does not reset the row-number counter, so rows
                        // added later continue the numbering.
                        ItemTempDataTable.Rows.Clear();
                        gridView1.RefreshData();
                        enabledControl("Start");
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Error Save data items!","Save Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Save action error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Sets which header buttons are enabled for a named state. Buttons are found by caption,
        /// so the strings must match the designer captions exactly. A state with no case, such as
        /// "Delete", changes nothing.
        /// </summary>
        private void enabledControl(string butonText)
        {
            switch (butonText)
            {
                case "Start":
                    groupControl1.CustomHeaderButtons["Add New"].Properties.Enabled = true;
                    groupControl1.CustomHeaderButtons["Delete Row"].Properties.Enabled = false;
                    groupControl1.CustomHeaderButtons["Save only items"].Properties.Enabled = false;
                    groupControl1.CustomHeaderButtons["Save With Opening"].Properties.Enabled = false;
                    groupControl1.CustomHeaderButtons["Clear All"].Properties.Enabled = false;
                    groupControl1.CustomHeaderButtons["Close"].Properties.Enabled = true;
                    break;
                case "Add":
                    groupControl1.CustomHeaderButtons["Add New"].Properties.Enabled =true;
                    groupControl1.CustomHeaderButtons["Delete Row"].Properties.Enabled = true;
                    groupControl1.CustomHeaderButtons["Save only items"].Properties.Enabled = true;
                    groupControl1.CustomHeaderButtons["Save With Opening"].Properties.Enabled = true;
                    groupControl1.CustomHeaderButtons["Clear All"].Properties.Enabled = true;
                    groupControl1.CustomHeaderButtons["Close"].Properties.Enabled = true;
                    break;
                case "Click":
                    groupControl1.Enabled = true;
                    groupControl1.CustomHeaderButtons["Add New"].Properties.Enabled = true;
                    groupControl1.CustomHeaderButtons["Delete Row"].Properties.Enabled = true;
                    groupControl1.CustomHeaderButtons["Save only items"].Properties.Enabled = false;
                    groupControl1.CustomHeaderButtons["Save With Opening"].Properties.Enabled = false;
                    groupControl1.CustomHeaderButtons["Clear All"].Properties.Enabled = false;
                    groupControl1.CustomHeaderButtons["Close"].Properties.Enabled = true;
                    break;
            }
        }
        #endregion
        #region Create Table itemTemp
        /// <summary>
        /// Defines the columns of the rows being built. rownumber must stay first because DelRow
        /// reads column 0 as the key. The other names must match the grid FieldNames and the names
        /// the handlers and the save read. The amount columns are decimal so the "as decimal?"
        /// reads work, with empty cells read as 0.
        /// </summary>
        private void CreateTableTemp()
        {
            ItemTempDataTable.Columns.Clear();
            ItemTempDataTable.Rows.Clear();
            var column = ItemTempDataTable.Columns.Add("rownumber", typeof(int));
            column.AutoIncrement = true;
            column.AutoIncrementSeed = 1;
            column.AutoIncrementStep = 1;
            ItemTempDataTable.Columns.Add("itemcode", typeof(string));
            ItemTempDataTable.Columns.Add("menucode", typeof(string));
            ItemTempDataTable.Columns.Add("submenucode", typeof(string));
            ItemTempDataTable.Columns.Add("itemname", typeof(string));
            ItemTempDataTable.Columns.Add("itemunit", typeof(string));
            ItemTempDataTable.Columns.Add("opnqty", typeof(decimal));
            ItemTempDataTable.Columns.Add("OtherPrice", typeof(decimal));
            ItemTempDataTable.Columns.Add("p_price", typeof(decimal));
            ItemTempDataTable.Columns.Add("s_price", typeof(decimal));
         }
        #endregion  
        #region Test
        private void barToggleSwitchItem1_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
        #endregion
    }
}
