namespace WinPosApp.Views
{
    partial class DiscountForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiscountForm));
            this.directXFormContainerControl1 = new DevExpress.XtraEditors.DirectXFormContainerControl();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.labelControlRegNbr = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonSearch = new DevExpress.XtraEditors.SimpleButton();
            this.searchLookUpEditToAcc = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_AccNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_FullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.labelControlCur = new DevExpress.XtraEditors.LabelControl();
            this.textEditDiscAmount = new DevExpress.XtraEditors.TextEdit();
            this.textEditBalLL = new DevExpress.XtraEditors.TextEdit();
            this.textEditBalUS = new DevExpress.XtraEditors.TextEdit();
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAcc = new DevExpress.XtraEditors.LabelControl();
            this.labelControlCode = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.RecButton = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.directXFormContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditToAcc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDiscAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBalLL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBalUS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // directXFormContainerControl1
            // 
            this.directXFormContainerControl1.Controls.Add(this.dataLayoutControl1);
            this.directXFormContainerControl1.Controls.Add(this.layoutControl1);
            this.directXFormContainerControl1.Location = new System.Drawing.Point(1, 49);
            this.directXFormContainerControl1.Name = "directXFormContainerControl1";
            this.directXFormContainerControl1.Size = new System.Drawing.Size(658, 411);
            this.directXFormContainerControl1.TabIndex = 0;
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.labelControlRegNbr);
            this.dataLayoutControl1.Controls.Add(this.simpleButtonSearch);
            this.dataLayoutControl1.Controls.Add(this.searchLookUpEditToAcc);
            this.dataLayoutControl1.Controls.Add(this.memoEdit1);
            this.dataLayoutControl1.Controls.Add(this.labelControlCur);
            this.dataLayoutControl1.Controls.Add(this.textEditDiscAmount);
            this.dataLayoutControl1.Controls.Add(this.textEditBalLL);
            this.dataLayoutControl1.Controls.Add(this.textEditBalUS);
            this.dataLayoutControl1.Controls.Add(this.labelControlName);
            this.dataLayoutControl1.Controls.Add(this.labelControlAcc);
            this.dataLayoutControl1.Controls.Add(this.labelControlCode);
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.layoutControlGroup1;
            this.dataLayoutControl1.Size = new System.Drawing.Size(658, 281);
            this.dataLayoutControl1.TabIndex = 1;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // labelControlRegNbr
            // 
            this.labelControlRegNbr.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelControlRegNbr.Appearance.Options.UseFont = true;
            this.labelControlRegNbr.Location = new System.Drawing.Point(410, 96);
            this.labelControlRegNbr.Name = "labelControlRegNbr";
            this.labelControlRegNbr.Size = new System.Drawing.Size(106, 36);
            this.labelControlRegNbr.StyleController = this.dataLayoutControl1;
            this.labelControlRegNbr.TabIndex = 16;
            this.labelControlRegNbr.Text = "register nbr";
            // 
            // simpleButtonSearch
            // 
            this.simpleButtonSearch.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButtonSearch.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonSearch.ImageOptions.SvgImage")));
            this.simpleButtonSearch.Location = new System.Drawing.Point(522, 181);
            this.simpleButtonSearch.Name = "simpleButtonSearch";
            this.simpleButtonSearch.Size = new System.Drawing.Size(120, 84);
            this.simpleButtonSearch.StyleController = this.dataLayoutControl1;
            this.simpleButtonSearch.TabIndex = 15;
            this.simpleButtonSearch.Text = "To Account";
            this.simpleButtonSearch.Click += new System.EventHandler(this.simpleButtonSearch_Click);
            // 
            // searchLookUpEditToAcc
            // 
            this.searchLookUpEditToAcc.Location = new System.Drawing.Point(173, 211);
            this.searchLookUpEditToAcc.Name = "searchLookUpEditToAcc";
            this.searchLookUpEditToAcc.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.searchLookUpEditToAcc.Properties.Appearance.Options.UseFont = true;
            this.searchLookUpEditToAcc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.searchLookUpEditToAcc.Properties.PopupView = this.searchLookUpEdit1View;
            this.searchLookUpEditToAcc.Size = new System.Drawing.Size(343, 32);
            this.searchLookUpEditToAcc.StyleController = this.dataLayoutControl1;
            this.searchLookUpEditToAcc.TabIndex = 14;
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.ColumnPanelRowHeight = 30;
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_AccNumber,
            this.gridColumn_FullName});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsBehavior.ReadOnly = true;
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.searchLookUpEdit1View.RowHeight = 30;
            this.searchLookUpEdit1View.RowSeparatorHeight = 2;
            // 
            // gridColumn_AccNumber
            // 
            this.gridColumn_AccNumber.Caption = "To Account";
            this.gridColumn_AccNumber.FieldName = "AccNumber";
            this.gridColumn_AccNumber.Name = "gridColumn_AccNumber";
            this.gridColumn_AccNumber.Visible = true;
            this.gridColumn_AccNumber.VisibleIndex = 0;
            // 
            // gridColumn_FullName
            // 
            this.gridColumn_FullName.Caption = "Acc Name";
            this.gridColumn_FullName.FieldName = "FullName";
            this.gridColumn_FullName.Name = "gridColumn_FullName";
            this.gridColumn_FullName.Visible = true;
            this.gridColumn_FullName.VisibleIndex = 1;
            // 
            // memoEdit1
            // 
            this.memoEdit1.Location = new System.Drawing.Point(173, 138);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(343, 67);
            this.memoEdit1.StyleController = this.dataLayoutControl1;
            this.memoEdit1.TabIndex = 12;
            // 
            // labelControlCur
            // 
            this.labelControlCur.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.labelControlCur.Appearance.Options.UseFont = true;
            this.labelControlCur.Location = new System.Drawing.Point(330, 96);
            this.labelControlCur.Name = "labelControlCur";
            this.labelControlCur.Size = new System.Drawing.Size(74, 36);
            this.labelControlCur.StyleController = this.dataLayoutControl1;
            this.labelControlCur.TabIndex = 11;
            this.labelControlCur.Text = "Cur Sign";
            // 
            // textEditDiscAmount
            // 
            this.textEditDiscAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textEditDiscAmount.Location = new System.Drawing.Point(173, 96);
            this.textEditDiscAmount.Name = "textEditDiscAmount";
            this.textEditDiscAmount.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.textEditDiscAmount.Properties.Appearance.Options.UseFont = true;
            this.textEditDiscAmount.Properties.DisplayFormat.FormatString = "n2";
            this.textEditDiscAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditDiscAmount.Properties.EditFormat.FormatString = "n2";
            this.textEditDiscAmount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditDiscAmount.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.textEditDiscAmount.Properties.MaskSettings.Set("mask", "n2");
            this.textEditDiscAmount.Properties.NullValuePrompt = "0";
            this.textEditDiscAmount.Properties.UseMaskAsDisplayFormat = true;
            this.textEditDiscAmount.Size = new System.Drawing.Size(151, 36);
            this.textEditDiscAmount.StyleController = this.dataLayoutControl1;
            this.textEditDiscAmount.TabIndex = 10;
            this.textEditDiscAmount.EditValueChanged += new System.EventHandler(this.textEditDiscAmount_EditValueChanged);
            // 
            // textEditBalLL
            // 
            this.textEditBalLL.Location = new System.Drawing.Point(488, 58);
            this.textEditBalLL.Name = "textEditBalLL";
            this.textEditBalLL.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.textEditBalLL.Properties.Appearance.Options.UseFont = true;
            this.textEditBalLL.Properties.ReadOnly = true;
            this.textEditBalLL.Size = new System.Drawing.Size(154, 32);
            this.textEditBalLL.StyleController = this.dataLayoutControl1;
            this.textEditBalLL.TabIndex = 8;
            // 
            // textEditBalUS
            // 
            this.textEditBalUS.Location = new System.Drawing.Point(173, 58);
            this.textEditBalUS.Name = "textEditBalUS";
            this.textEditBalUS.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.textEditBalUS.Properties.Appearance.Options.UseFont = true;
            this.textEditBalUS.Properties.ReadOnly = true;
            this.textEditBalUS.Size = new System.Drawing.Size(152, 32);
            this.textEditBalUS.StyleController = this.dataLayoutControl1;
            this.textEditBalUS.TabIndex = 7;
            // 
            // labelControlName
            // 
            this.labelControlName.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelControlName.Appearance.Options.UseFont = true;
            this.labelControlName.Location = new System.Drawing.Point(225, 16);
            this.labelControlName.Name = "labelControlName";
            this.labelControlName.Size = new System.Drawing.Size(417, 36);
            this.labelControlName.StyleController = this.dataLayoutControl1;
            this.labelControlName.TabIndex = 6;
            this.labelControlName.Text = "Name of subscriber";
            // 
            // labelControlAcc
            // 
            this.labelControlAcc.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelControlAcc.Appearance.Options.UseFont = true;
            this.labelControlAcc.Location = new System.Drawing.Point(115, 16);
            this.labelControlAcc.Name = "labelControlAcc";
            this.labelControlAcc.Size = new System.Drawing.Size(104, 36);
            this.labelControlAcc.StyleController = this.dataLayoutControl1;
            this.labelControlAcc.TabIndex = 5;
            this.labelControlAcc.Text = "account of Client";
            // 
            // labelControlCode
            // 
            this.labelControlCode.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelControlCode.Appearance.Options.UseFont = true;
            this.labelControlCode.Location = new System.Drawing.Point(16, 16);
            this.labelControlCode.Name = "labelControlCode";
            this.labelControlCode.Size = new System.Drawing.Size(93, 36);
            this.labelControlCode.StyleController = this.dataLayoutControl1;
            this.labelControlCode.TabIndex = 4;
            this.labelControlCode.Text = "Creditor Acc";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem7,
            this.layoutControlItem9,
            this.layoutControlItem8,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(658, 281);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.labelControlCode;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(91, 21);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(99, 42);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.labelControlAcc;
            this.layoutControlItem2.Location = new System.Drawing.Point(99, 0);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(101, 21);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(110, 42);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.labelControlName;
            this.layoutControlItem3.Location = new System.Drawing.Point(209, 0);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(74, 17);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(423, 42);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AppearanceItemCaption.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.layoutControlItem4.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem4.Control = this.textEditBalUS;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 42);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(315, 38);
            this.layoutControlItem4.Text = "Subscriber  Balance US$";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.layoutControlItem5.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem5.Control = this.textEditBalLL;
            this.layoutControlItem5.Location = new System.Drawing.Point(315, 42);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(317, 38);
            this.layoutControlItem5.Text = "Balance in L.L";
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AppearanceItemCaption.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.layoutControlItem7.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem7.Control = this.textEditDiscAmount;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 80);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(314, 42);
            this.layoutControlItem7.Text = "Discount Amount";
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.memoEdit1;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 122);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(173, 34);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(506, 73);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "Write Note";
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.labelControlCur;
            this.layoutControlItem8.Location = new System.Drawing.Point(314, 80);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(74, 17);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(80, 42);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.AppearanceItemCaption.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.layoutControlItem13.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem13.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem13.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.layoutControlItem13.Control = this.searchLookUpEditToAcc;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 195);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(232, 38);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(506, 60);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "Debitor Account";
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.simpleButtonSearch;
            this.layoutControlItem14.Location = new System.Drawing.Point(506, 165);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(85, 26);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(126, 90);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.labelControlRegNbr;
            this.layoutControlItem15.Location = new System.Drawing.Point(394, 80);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(74, 17);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(112, 42);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.Text = "ref";
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.simpleButton1);
            this.layoutControl1.Controls.Add(this.RecButton);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.layoutControl1.Location = new System.Drawing.Point(0, 281);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(658, 130);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.simpleButton1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton1.ImageOptions.SvgImage")));
            this.simpleButton1.Location = new System.Drawing.Point(16, 16);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(216, 98);
            this.simpleButton1.StyleController = this.layoutControl1;
            this.simpleButton1.TabIndex = 6;
            this.simpleButton1.Text = "Cancel";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // RecButton
            // 
            this.RecButton.Appearance.BackColor = System.Drawing.Color.White;
            this.RecButton.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.RecButton.Appearance.Options.UseBackColor = true;
            this.RecButton.Appearance.Options.UseFont = true;
            this.RecButton.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.RecButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("RecButton.ImageOptions.SvgImage")));
            this.RecButton.Location = new System.Drawing.Point(238, 16);
            this.RecButton.Name = "RecButton";
            this.RecButton.Size = new System.Drawing.Size(404, 98);
            this.RecButton.StyleController = this.layoutControl1;
            this.RecButton.TabIndex = 5;
            this.RecButton.Text = "Discount Cmd";
            this.RecButton.Click += new System.EventHandler(this.PayButton_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.layoutControlItem11});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(658, 130);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.RecButton;
            this.layoutControlItem10.Location = new System.Drawing.Point(222, 0);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(152, 40);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(410, 104);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.simpleButton1;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(101, 40);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(222, 104);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(506, 80);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(126, 85);
            // 
            // DiscountForm
            // 
            this.Appearance.FontSizeDelta = 3;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ChildControls.Add(this.directXFormContainerControl1);
            this.ClientSize = new System.Drawing.Size(660, 461);
            this.LookAndFeel.TouchUIMode = DevExpress.Utils.DefaultBoolean.True;
            this.Name = "DiscountForm";
            this.Text = "Discount Form";
            this.Load += new System.EventHandler(this.DiscountForm_Load);
            this.directXFormContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditToAcc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDiscAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBalLL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBalUS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.DirectXFormContainerControl directXFormContainerControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LabelControl labelControlCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LabelControl labelControlAcc;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.LabelControl labelControlName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TextEdit textEditBalLL;
        private DevExpress.XtraEditors.TextEdit textEditBalUS;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.LabelControl labelControlCur;
        private DevExpress.XtraEditors.TextEdit textEditDiscAmount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton RecButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSearch;
        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEditToAcc;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_AccNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_FullName;
        private DevExpress.XtraEditors.LabelControl labelControlRegNbr;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
