namespace WinPosApp.Views
{
    partial class PosForm
    {
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PosForm));
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.TotalPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonItemAddEmpty = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem6 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem8 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemRadioGroup2 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.barEditItemCur = new DevExpress.XtraBars.BarEditItem();
            this.RadioGroupCur = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.barCheckPrint = new DevExpress.XtraBars.BarCheckItem();
            this.barEditItemB_Total = new DevExpress.XtraBars.BarEditItem();
            this.TextEditItemB_Total = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barEditItemS_Total = new DevExpress.XtraBars.BarEditItem();
            this.TextEditItemS_Total = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExit = new DevExpress.XtraBars.BarButtonItem();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel3 = new DevExpress.Utils.Layout.TablePanel();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.textEditAcc = new DevExpress.XtraEditors.TextEdit();
            this.textEditAccName = new DevExpress.XtraEditors.TextEdit();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.lblcurr = new DevExpress.XtraEditors.TextEdit();
            this.checkEditVat = new DevExpress.XtraEditors.CheckEdit();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmnitemcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmndescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmnunit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmnqty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmnunitprice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmndisc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmnvat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmntotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtnote = new DevExpress.XtraEditors.TextEdit();
            this.txtamount = new DevExpress.XtraEditors.TextEdit();
            this.txtdiscount = new DevExpress.XtraEditors.TextEdit();
            this.txttva = new DevExpress.XtraEditors.TextEdit();
            this.txtnetamount = new DevExpress.XtraEditors.TextEdit();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonControl1: invoice lines, quantity, payment, totals, exit
            // 
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemAddEmpty,
            this.barButtonItem5,
            this.barButtonItem6,
            this.barButtonItem8,
            this.barEditItem6,
            this.barButtonItem9,
            this.barEditItem8,
            this.barEditItemCur,
            this.barCheckPrint,
            this.barEditItemB_Total,
            this.barEditItemS_Total,
            this.barButtonItem10,
            this.barButtonItemExit});
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { this.ribbonPage1 });
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3,
            this.TotalPageGroup,
            this.ribbonPageGroup8});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "POS";
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemAddEmpty);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem5);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem6);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Invoice";
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem8);
            this.ribbonPageGroup2.ItemLinks.Add(this.barEditItem6);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem9);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Quantity";
            this.ribbonPageGroup3.ItemLinks.Add(this.barEditItem8);
            this.ribbonPageGroup3.ItemLinks.Add(this.barEditItemCur);
            this.ribbonPageGroup3.ItemLinks.Add(this.barCheckPrint);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Payment";
            this.TotalPageGroup.ItemLinks.Add(this.barEditItemB_Total);
            this.TotalPageGroup.ItemLinks.Add(this.barEditItemS_Total);
            this.TotalPageGroup.Name = "TotalPageGroup";
            this.TotalPageGroup.Text = "Total";
            this.ribbonPageGroup8.ItemLinks.Add(this.barButtonItem10);
            this.ribbonPageGroup8.ItemLinks.Add(this.barButtonItemExit);
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            this.ribbonPageGroup8.Text = "Close";
            this.barButtonItemAddEmpty.Caption = "Add Line";
            this.barButtonItemAddEmpty.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemAddEmpty.ImageOptions.SvgImage")));
            this.barButtonItemAddEmpty.Name = "barButtonItemAddEmpty";
            this.barButtonItemAddEmpty.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAddEmpty_ItemClick);
            this.barButtonItem5.Caption = "Delete Row";
            this.barButtonItem5.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem5.ImageOptions.SvgImage")));
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
            this.barButtonItem6.Caption = "Clear";
            this.barButtonItem6.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem6.ImageOptions.SvgImage")));
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem6_ItemClick);
            this.barButtonItem8.Caption = "Qty +";
            this.barButtonItem8.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem8.ImageOptions.SvgImage")));
            this.barButtonItem8.Name = "barButtonItem8";
            this.barButtonItem8.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem8_ItemClick);
            this.barEditItem6.Caption = "Qty";
            this.barEditItem6.Edit = this.repositoryItemTextEdit1;
            this.barEditItem6.EditWidth = 60;
            this.barEditItem6.Name = "barEditItem6";
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.ReadOnly = true;
            this.barButtonItem9.Caption = "Qty -";
            this.barButtonItem9.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem9.ImageOptions.SvgImage")));
            this.barButtonItem9.Name = "barButtonItem9";
            this.barButtonItem9.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem9_ItemClick);
            this.barEditItem8.Caption = "Payment";
            this.barEditItem8.Edit = this.repositoryItemRadioGroup2;
            this.barEditItem8.EditValue = 1;
            this.barEditItem8.EditWidth = 160;
            this.barEditItem8.Name = "barEditItem8";
            this.barEditItem8.EditValueChanged += new System.EventHandler(this.barEditItem8_EditValueChanged);
            this.repositoryItemRadioGroup2.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Cash"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Visa")});
            this.repositoryItemRadioGroup2.Name = "repositoryItemRadioGroup2";
            this.barEditItemCur.Caption = "Currency";
            this.barEditItemCur.Edit = this.RadioGroupCur;
            this.barEditItemCur.EditWidth = 110;
            this.barEditItemCur.Name = "barEditItemCur";
            this.barEditItemCur.EditValueChanged += new System.EventHandler(this.barEditItemCur_EditValueChanged);
            this.barEditItemCur.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barEditItemCur_ItemClick);
            this.RadioGroupCur.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "L.L"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "$")});
            this.RadioGroupCur.Name = "RadioGroupCur";
            this.barCheckPrint.Caption = "Print";
            this.barCheckPrint.Name = "barCheckPrint";
            this.barCheckPrint.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckPrint_CheckedChanged);
            this.barEditItemB_Total.Caption = "Total (base currency)";
            this.barEditItemB_Total.Edit = this.TextEditItemB_Total;
            this.barEditItemB_Total.EditWidth = 130;
            this.barEditItemB_Total.Name = "barEditItemB_Total";
            this.TextEditItemB_Total.DisplayFormat.FormatString = "n0";
            this.TextEditItemB_Total.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TextEditItemB_Total.Name = "TextEditItemB_Total";
            this.TextEditItemB_Total.ReadOnly = true;
            this.barEditItemS_Total.Caption = "Total (second currency)";
            this.barEditItemS_Total.Edit = this.TextEditItemS_Total;
            this.barEditItemS_Total.EditWidth = 130;
            this.barEditItemS_Total.Name = "barEditItemS_Total";
            this.TextEditItemS_Total.DisplayFormat.FormatString = "n2";
            this.TextEditItemS_Total.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TextEditItemS_Total.Name = "TextEditItemS_Total";
            this.TextEditItemS_Total.ReadOnly = true;
            this.barButtonItem10.Caption = "Hide";
            this.barButtonItem10.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem10.ImageOptions.SvgImage")));
            this.barButtonItem10.Name = "barButtonItem10";
            this.barButtonItem10.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem10_ItemClick);
            this.barButtonItemExit.Caption = "Exit";
            this.barButtonItemExit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemExit.ImageOptions.SvgImage")));
            this.barButtonItemExit.Name = "barButtonItemExit";
            this.barButtonItemExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExit_ItemClick);
            // 
            // xtraTabControl1: the item tiles of the first three categories, one tab each
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            this.xtraTabPage1.Controls.Add(this.tablePanel1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage2.Controls.Add(this.tablePanel2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage3.Controls.Add(this.tablePanel3);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 25F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 25F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 25F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 25F)});
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 25F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 25F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 25F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 25F)});
            this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 25F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 25F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 25F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 25F)});
            this.tablePanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel2.Name = "tablePanel2";
            this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 25F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 25F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 25F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 25F)});
            this.tablePanel3.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 25F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 25F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 25F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 25F)});
            this.tablePanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel3.Name = "tablePanel3";
            this.tablePanel3.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 25F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 25F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 25F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 25F)});
            // 
            // layoutControl1: the invoice
            // 
            this.layoutControl1.Controls.Add(this.textEdit1);
            this.layoutControl1.Controls.Add(this.simpleButton1);
            this.layoutControl1.Controls.Add(this.textEditAcc);
            this.layoutControl1.Controls.Add(this.textEditAccName);
            this.layoutControl1.Controls.Add(this.dateEdit1);
            this.layoutControl1.Controls.Add(this.lblcurr);
            this.layoutControl1.Controls.Add(this.checkEditVat);
            this.layoutControl1.Controls.Add(this.gridControl3);
            this.layoutControl1.Controls.Add(this.txtnote);
            this.layoutControl1.Controls.Add(this.txtamount);
            this.layoutControl1.Controls.Add(this.txtdiscount);
            this.layoutControl1.Controls.Add(this.txttva);
            this.layoutControl1.Controls.Add(this.txtnetamount);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(640, 804);
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem1,
            this.layoutControlItem22,
            this.layoutControlItem15,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem3});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlItem16.Control = this.textEdit1;
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Text = "Item Code";
            this.layoutControlItem17.Control = this.textEditAcc;
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Text = "Account";
            this.layoutControlItem18.Control = this.dateEdit1;
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Text = "Date";
            this.layoutControlItem1.Control = this.lblcurr;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Text = "Currency";
            this.layoutControlItem22.Control = this.txtnote;
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Text = "Note";
            this.layoutControlItem15.Control = this.txtamount;
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Text = "Amount";
            this.layoutControlItem2.Control = this.txtdiscount;
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Text = "Discount";
            this.layoutControlItem4.Control = this.txttva;
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Text = "VAT";
            this.layoutControlItem3.Control = this.txtnetamount;
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Text = "Net Total";
            this.textEdit1.Location = new System.Drawing.Point(80, 8);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(300, 26);
            this.textEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEdit1_KeyDown);
            this.simpleButton1.Location = new System.Drawing.Point(390, 6);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(90, 30);
            this.simpleButton1.Text = "Add";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            this.textEditAcc.Location = new System.Drawing.Point(80, 42);
            this.textEditAcc.Name = "textEditAcc";
            this.textEditAcc.Properties.ReadOnly = true;
            this.textEditAcc.Size = new System.Drawing.Size(110, 26);
            this.textEditAccName.Location = new System.Drawing.Point(200, 42);
            this.textEditAccName.Name = "textEditAccName";
            this.textEditAccName.Properties.ReadOnly = true;
            this.textEditAccName.Size = new System.Drawing.Size(280, 26);
            this.dateEdit1.Location = new System.Drawing.Point(80, 76);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Size = new System.Drawing.Size(130, 26);
            this.lblcurr.Location = new System.Drawing.Point(290, 76);
            this.lblcurr.Name = "lblcurr";
            this.lblcurr.Properties.ReadOnly = true;
            this.lblcurr.Size = new System.Drawing.Size(60, 26);
            this.checkEditVat.Location = new System.Drawing.Point(370, 76);
            this.checkEditVat.Name = "checkEditVat";
            this.checkEditVat.Properties.Caption = "With VAT";
            this.checkEditVat.Size = new System.Drawing.Size(110, 26);
            // 
            // gridControl3: the invoice lines
            // 
            this.gridControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl3.Location = new System.Drawing.Point(5, 110);
            this.gridControl3.MainView = this.gridView3;
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.Size = new System.Drawing.Size(630, 510);
            this.gridControl3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gridControl3_MouseClick);
            this.gridControl3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridControl3_KeyDown);
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmnitemcode,
            this.clmndescription,
            this.clmnunit,
            this.clmnqty,
            this.clmnunitprice,
            this.clmndisc,
            this.clmnvat,
            this.clmntotal});
            this.gridView3.GridControl = this.gridControl3;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView3_CellValueChanged);
            this.gridView3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView3_KeyDown);
            this.gridView3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridView3_KeyUp);
            this.gridView3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView3_MouseDown);
            this.clmnitemcode.Caption = "Code";
            this.clmnitemcode.FieldName = "ItemCode";
            this.clmnitemcode.Name = "clmnitemcode";
            this.clmnitemcode.Visible = true;
            this.clmndescription.Caption = "Item";
            this.clmndescription.FieldName = "ItemName";
            this.clmndescription.Name = "clmndescription";
            this.clmndescription.OptionsColumn.AllowEdit = false;
            this.clmndescription.Visible = true;
            this.clmndescription.Width = 180;
            this.clmnunit.Caption = "Unit";
            this.clmnunit.FieldName = "ItemUnit";
            this.clmnunit.Name = "clmnunit";
            this.clmnunit.OptionsColumn.AllowEdit = false;
            this.clmnunit.Visible = true;
            this.clmnunit.Width = 50;
            this.clmnqty.Caption = "Qty";
            this.clmnqty.ColumnEdit = this.repositoryItemTextEdit5;
            this.clmnqty.FieldName = "ItemQty";
            this.clmnqty.Name = "clmnqty";
            this.clmnqty.Visible = true;
            this.clmnqty.Width = 50;
            this.repositoryItemTextEdit5.Name = "repositoryItemTextEdit5";
            this.repositoryItemTextEdit5.EditValueChanged += new System.EventHandler(this.repositoryItemTextEdit5_EditValueChanged);
            this.clmnunitprice.Caption = "Price";
            this.clmnunitprice.FieldName = "UnitPrice";
            this.clmnunitprice.Name = "clmnunitprice";
            this.clmnunitprice.Visible = true;
            this.clmndisc.Caption = "Disc %";
            this.clmndisc.FieldName = "ItemDisc";
            this.clmndisc.Name = "clmndisc";
            this.clmndisc.OptionsColumn.AllowEdit = false;
            this.clmndisc.Visible = true;
            this.clmndisc.Width = 50;
            this.clmnvat.Caption = "VAT";
            this.clmnvat.FieldName = "VatAmount";
            this.clmnvat.Name = "clmnvat";
            this.clmnvat.OptionsColumn.AllowEdit = false;
            this.clmnvat.Visible = true;
            this.clmntotal.Caption = "Total";
            this.clmntotal.DisplayFormat.FormatString = "n2";
            this.clmntotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmntotal.FieldName = "Sumtot";
            this.clmntotal.Name = "clmntotal";
            this.clmntotal.OptionsColumn.AllowEdit = false;
            this.clmntotal.Visible = true;
            this.clmntotal.Width = 90;
            // 
            // note and totals
            // 
            this.txtnote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtnote.Location = new System.Drawing.Point(80, 630);
            this.txtnote.Name = "txtnote";
            this.txtnote.Size = new System.Drawing.Size(300, 26);
            this.txtamount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtamount.Location = new System.Drawing.Point(470, 630);
            this.txtamount.Name = "txtamount";
            this.txtamount.Properties.ReadOnly = true;
            this.txtamount.Size = new System.Drawing.Size(165, 26);
            this.txtdiscount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtdiscount.Location = new System.Drawing.Point(470, 662);
            this.txtdiscount.Name = "txtdiscount";
            this.txtdiscount.Size = new System.Drawing.Size(165, 26);
            this.txtdiscount.EditValueChanged += new System.EventHandler(this.txtdiscountamount_EditValueChanged);
            this.txttva.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txttva.Location = new System.Drawing.Point(470, 694);
            this.txttva.Name = "txttva";
            this.txttva.Properties.ReadOnly = true;
            this.txttva.Size = new System.Drawing.Size(165, 26);
            this.txtnetamount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtnetamount.Location = new System.Drawing.Point(470, 726);
            this.txtnetamount.Name = "txtnetamount";
            this.txtnetamount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.txtnetamount.Properties.ReadOnly = true;
            this.txtnetamount.Size = new System.Drawing.Size(165, 30);
            // 
            // PosForm
            // 
            this.ClientSize = new System.Drawing.Size(1400, 860);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "PosForm";
            this.Ribbon = this.ribbonControl1;
            this.Text = "POS";
            this.Load += new System.EventHandler(this.PosForm_Load);
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
