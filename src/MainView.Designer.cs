namespace WinPosApp
{
    partial class MainView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainView));
            this.fluentDesignFormContainer1 = new DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer();
            this.navigationFrame1 = new DevExpress.XtraBars.Navigation.NavigationFrame();
            this.accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.accordionControlElementStk = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementCasshSal = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ucOpnInvoices = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ucPurInvoices = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ucSalInvoices = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ucInventory = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementMovement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ucServices = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementGroupSetStk = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementItem = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ucMainMenuItems = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ucSubMenuItems = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ucSubTemplate = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementAutoItems = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementAccSet = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ucAccounts = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementStatement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ucReceiptJournal = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ucChargesPay = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ucPayJournal = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ucIncomes = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementJournal = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementTrial = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementSetting = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementReports = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.PosSetting = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ucLedgerAcc = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementCur = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.ucFixJvSequence = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.fluentDesignFormControl1 = new DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl();
            this.barButtonItemExit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonToHome = new DevExpress.XtraBars.BarButtonItem();
            this.fluentFormDefaultManager1 = new DevExpress.XtraBars.FluentDesignSystem.FluentFormDefaultManager(this.components);
            this.bbiNavigateView1 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiNavigateView2 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiNavigateView3 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiNavigateView4 = new DevExpress.XtraBars.BarButtonItem();
            this.mvvmContext1 = new DevExpress.Utils.MVVM.MVVMContext(this.components);
            this.fluentDesignFormContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navigationFrame1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fluentDesignFormControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fluentFormDefaultManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext1)).BeginInit();
            this.SuspendLayout();
            // 
            // fluentDesignFormContainer1
            // 
            this.fluentDesignFormContainer1.Controls.Add(this.navigationFrame1);
            this.fluentDesignFormContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fluentDesignFormContainer1.Location = new System.Drawing.Point(67, 49);
            this.fluentDesignFormContainer1.Name = "fluentDesignFormContainer1";
            this.fluentDesignFormContainer1.Size = new System.Drawing.Size(1038, 694);
            this.fluentDesignFormContainer1.TabIndex = 0;
            // 
            // navigationFrame1
            // 
            this.navigationFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigationFrame1.Location = new System.Drawing.Point(0, 0);
            this.navigationFrame1.Name = "navigationFrame1";
            this.navigationFrame1.Size = new System.Drawing.Size(1038, 694);
            this.navigationFrame1.TabIndex = 0;
            this.navigationFrame1.Text = "navigationFrame1";
            this.navigationFrame1.SelectedPageChanged += new DevExpress.XtraBars.Navigation.SelectedPageChangedEventHandler(this.navigationFrame1_SelectedPageChanged);
            // 
            // accordionControl1
            // 
            this.accordionControl1.Appearance.AccordionControl.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.accordionControl1.Appearance.AccordionControl.Options.UseFont = true;
            this.accordionControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.accordionControl1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElementStk,
            this.accordionControlElementGroupSetStk,
            this.accordionControlElementAccSet,
            this.accordionControlElementSetting});
            this.accordionControl1.ItemHeight = 40;
            this.accordionControl1.Location = new System.Drawing.Point(0, 49);
            this.accordionControl1.Name = "accordionControl1";
            this.accordionControl1.OptionsMinimizing.AllowMinimizeMode = DevExpress.Utils.DefaultBoolean.True;
            this.accordionControl1.OptionsMinimizing.State = DevExpress.XtraBars.Navigation.AccordionControlState.Normal;
            this.accordionControl1.ResizeMode = DevExpress.XtraBars.Navigation.AccordionControlResizeMode.InnerResizeZone;
            this.accordionControl1.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Touch;
            this.accordionControl1.ShowFilterControl = DevExpress.XtraBars.Navigation.ShowFilterControl.Always;
            this.accordionControl1.Size = new System.Drawing.Size(67, 694);
            this.accordionControl1.TabIndex = 1;
            this.accordionControl1.ViewType = DevExpress.XtraBars.Navigation.AccordionControlViewType.HamburgerMenu;
            this.accordionControl1.ElementClick += new DevExpress.XtraBars.Navigation.ElementClickEventHandler(this.accordionControl1_ElementClick);
            // 
            // accordionControlElementStk
            // 
            this.accordionControlElementStk.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElementCasshSal,
            this.ucOpnInvoices,
            this.ucPurInvoices,
            this.ucSalInvoices,
            this.ucInventory,
            this.accordionControlElementMovement});
            this.accordionControlElementStk.Expanded = true;
            this.accordionControlElementStk.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElementStk.ImageOptions.SvgImage")));
            this.accordionControlElementStk.Name = "accordionControlElementStk";
            this.accordionControlElementStk.Tag = "None";
            this.accordionControlElementStk.Text = "Stock Invoices";
            // 
            // accordionControlElementCasshSal
            // 
            this.accordionControlElementCasshSal.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElementCasshSal.ImageOptions.SvgImage")));
            this.accordionControlElementCasshSal.Name = "accordionControlElementCasshSal";
            this.accordionControlElementCasshSal.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElementCasshSal.Tag = "None";
            this.accordionControlElementCasshSal.Text = "Cash Sale";
            this.accordionControlElementCasshSal.Click += new System.EventHandler(this.accordionControlElementCasshSal_Click);
            // 
            // ucOpnInvoices
            // 
            this.ucOpnInvoices.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ucOpnInvoices.ImageOptions.SvgImage")));
            this.ucOpnInvoices.Name = "ucOpnInvoices";
            this.ucOpnInvoices.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.ucOpnInvoices.Tag = "OPN";
            this.ucOpnInvoices.Text = "Opening Qty";
            this.ucOpnInvoices.Click += new System.EventHandler(this.accordionControlElementOPN_Click);
            // 
            // ucPurInvoices
            // 
            this.ucPurInvoices.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ucPurInvoices.ImageOptions.SvgImage")));
            this.ucPurInvoices.Name = "ucPurInvoices";
            this.ucPurInvoices.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.ucPurInvoices.Tag = "PUR";
            this.ucPurInvoices.Text = "Purchase Invoice";
            this.ucPurInvoices.Click += new System.EventHandler(this.accordionControlElementPUR_Click);
            // 
            // ucSalInvoices
            // 
            this.ucSalInvoices.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ucSalInvoices.ImageOptions.SvgImage")));
            this.ucSalInvoices.Name = "ucSalInvoices";
            this.ucSalInvoices.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.ucSalInvoices.Tag = "SAL";
            this.ucSalInvoices.Text = "Sales Invoice";
            this.ucSalInvoices.Click += new System.EventHandler(this.accordionControlElementSAL_Click);
            // 
            // ucInventory
            // 
            this.ucInventory.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ucInventory.ImageOptions.SvgImage")));
            this.ucInventory.Name = "ucInventory";
            this.ucInventory.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.ucInventory.Tag = "ucInventory";
            this.ucInventory.Text = "Inventory Report";
            // 
            // accordionControlElementMovement
            // 
            this.accordionControlElementMovement.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElementMovement.ImageOptions.SvgImage")));
            this.accordionControlElementMovement.Name = "accordionControlElementMovement";
            this.accordionControlElementMovement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElementMovement.Tag = "None";
            this.accordionControlElementMovement.Text = "Items Movment";
            this.accordionControlElementMovement.Click += new System.EventHandler(this.accordionControlElementMovement_Click);
            // 
            // ucServices
            // 
            this.ucServices.Name = "ucServices";
            this.ucServices.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.ucServices.Tag = "ucServices";
            this.ucServices.Text = "Services";
            this.accordionControlElementStk.Elements.Add(this.ucServices);
            // 
            // accordionControlElementGroupSetStk
            // 
            this.accordionControlElementGroupSetStk.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElementItem,
            this.ucMainMenuItems,
            this.ucSubMenuItems,
            this.ucSubTemplate,
            this.accordionControlElementAutoItems});
            this.accordionControlElementGroupSetStk.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElementGroupSetStk.ImageOptions.SvgImage")));
            this.accordionControlElementGroupSetStk.Name = "accordionControlElementGroupSetStk";
            this.accordionControlElementGroupSetStk.Text = "Items and sub-items";
            // 
            // accordionControlElementItem
            // 
            this.accordionControlElementItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElementItem.ImageOptions.SvgImage")));
            this.accordionControlElementItem.Name = "accordionControlElementItem";
            this.accordionControlElementItem.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElementItem.Text = "Items File";
            this.accordionControlElementItem.Click += new System.EventHandler(this.accordionControlElementItem_Click);
            // 
            // ucMainMenuItems
            // 
            this.ucMainMenuItems.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ucMainMenuItems.ImageOptions.SvgImage")));
            this.ucMainMenuItems.Name = "ucMainMenuItems";
            this.ucMainMenuItems.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.ucMainMenuItems.Tag = "ucMainMenuItems";
            this.ucMainMenuItems.Text = "Main Menu";
            this.ucMainMenuItems.Click += new System.EventHandler(this.accordionControlElementMain_Click);
            // 
            // ucSubMenuItems
            // 
            this.ucSubMenuItems.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ucSubMenuItems.ImageOptions.SvgImage")));
            this.ucSubMenuItems.Name = "ucSubMenuItems";
            this.ucSubMenuItems.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.ucSubMenuItems.Tag = "ucSubMenuItems";
            this.ucSubMenuItems.Text = "Sub Menu";
            // 
            // ucSubTemplate
            // 
            this.ucSubTemplate.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ucSubTemplate.ImageOptions.SvgImage")));
            this.ucSubTemplate.Name = "ucSubTemplate";
            this.ucSubTemplate.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.ucSubTemplate.Tag = "ucSubTemplate";
            this.ucSubTemplate.Text = "Sub Menu Template";
            // 
            // accordionControlElementAutoItems
            // 
            this.accordionControlElementAutoItems.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElementAutoItems.ImageOptions.SvgImage")));
            this.accordionControlElementAutoItems.Name = "accordionControlElementAutoItems";
            this.accordionControlElementAutoItems.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElementAutoItems.Text = "Add Items inventory";
            this.accordionControlElementAutoItems.Click += new System.EventHandler(this.accordionControlElementAutoItems_Click);
            // 
            // accordionControlElementAccSet
            // 
            this.accordionControlElementAccSet.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.ucAccounts,
            this.accordionControlElementStatement,
            this.ucReceiptJournal,
            this.ucChargesPay,
            this.ucPayJournal,
            this.ucIncomes,
            this.accordionControlElementJournal,
            this.accordionControlElementTrial});
            this.accordionControlElementAccSet.Expanded = true;
            this.accordionControlElementAccSet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElementAccSet.ImageOptions.SvgImage")));
            this.accordionControlElementAccSet.Name = "accordionControlElementAccSet";
            this.accordionControlElementAccSet.Text = "Accounting";
            // 
            // ucAccounts
            // 
            this.ucAccounts.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ucAccounts.ImageOptions.SvgImage")));
            this.ucAccounts.Name = "ucAccounts";
            this.ucAccounts.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.ucAccounts.Tag = "ucAccounts";
            this.ucAccounts.Text = "Accounts";
            // 
            // accordionControlElementStatement
            // 
            this.accordionControlElementStatement.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElementStatement.ImageOptions.SvgImage")));
            this.accordionControlElementStatement.Name = "accordionControlElementStatement";
            this.accordionControlElementStatement.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElementStatement.Text = "Acc Statements";
            this.accordionControlElementStatement.Click += new System.EventHandler(this.accordionControlElementStatement_Click);
            // 
            // ucReceiptJournal
            // 
            this.ucReceiptJournal.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ucReceiptJournal.ImageOptions.SvgImage")));
            this.ucReceiptJournal.Name = "ucReceiptJournal";
            this.ucReceiptJournal.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.ucReceiptJournal.Tag = "ucReceiptJournal";
            this.ucReceiptJournal.Text = "Client Voucher";
            // 
            // ucChargesPay
            // 
            this.ucChargesPay.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ucChargesPay.ImageOptions.SvgImage")));
            this.ucChargesPay.Name = "ucChargesPay";
            this.ucChargesPay.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.ucChargesPay.Tag = "ucChargesPay";
            this.ucChargesPay.Text = "Pay Charges";
            // 
            // ucPayJournal
            // 
            this.ucPayJournal.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ucPayJournal.ImageOptions.SvgImage")));
            this.ucPayJournal.Name = "ucPayJournal";
            this.ucPayJournal.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.ucPayJournal.Tag = "ucPayJournal";
            this.ucPayJournal.Text = "Cash Payments";
            // 
            // ucIncomes
            // 
            this.ucIncomes.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ucIncomes.ImageOptions.SvgImage")));
            this.ucIncomes.Name = "ucIncomes";
            this.ucIncomes.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.ucIncomes.Tag = "ucIncomes";
            this.ucIncomes.Text = "Other Income";
            // 
            // accordionControlElementJournal
            // 
            this.accordionControlElementJournal.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElementJournal.ImageOptions.SvgImage")));
            this.accordionControlElementJournal.Name = "accordionControlElementJournal";
            this.accordionControlElementJournal.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElementJournal.Text = "Journal";
            this.accordionControlElementJournal.Click += new System.EventHandler(this.accordionControlElementJournal_Click);
            // 
            // accordionControlElementTrial
            // 
            this.accordionControlElementTrial.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElementTrial.ImageOptions.SvgImage")));
            this.accordionControlElementTrial.Name = "accordionControlElementTrial";
            this.accordionControlElementTrial.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElementTrial.Text = "Trial Balance";
            this.accordionControlElementTrial.Click += new System.EventHandler(this.accordionControlElementTrial_Click);
            // 
            // accordionControlElementSetting
            // 
            this.accordionControlElementSetting.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElementReports,
            this.PosSetting,
            this.ucLedgerAcc,
            this.accordionControlElementCur,
            this.ucFixJvSequence});
            this.accordionControlElementSetting.Expanded = true;
            this.accordionControlElementSetting.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElementSetting.ImageOptions.SvgImage")));
            this.accordionControlElementSetting.Name = "accordionControlElementSetting";
            this.accordionControlElementSetting.Text = "System Setting";
            // 
            // accordionControlElementReports
            // 
            this.accordionControlElementReports.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElementReports.ImageOptions.SvgImage")));
            this.accordionControlElementReports.Name = "accordionControlElementReports";
            this.accordionControlElementReports.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElementReports.Text = "Reports Designer";
            this.accordionControlElementReports.Click += new System.EventHandler(this.accordionControlElementReports_Click);
            // 
            // PosSetting
            // 
            this.PosSetting.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("PosSetting.ImageOptions.SvgImage")));
            this.PosSetting.Name = "PosSetting";
            this.PosSetting.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.PosSetting.Tag = "PosSetting";
            this.PosSetting.Text = "POS Setting";
            // 
            // ucLedgerAcc
            // 
            this.ucLedgerAcc.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ucLedgerAcc.ImageOptions.SvgImage")));
            this.ucLedgerAcc.Name = "ucLedgerAcc";
            this.ucLedgerAcc.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.ucLedgerAcc.Tag = "ucLedgerAcc";
            this.ucLedgerAcc.Text = "Ledger File";
            // 
            // accordionControlElementCur
            // 
            this.accordionControlElementCur.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElementCur.ImageOptions.SvgImage")));
            this.accordionControlElementCur.Name = "accordionControlElementCur";
            this.accordionControlElementCur.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElementCur.Text = "Currency";
            this.accordionControlElementCur.Click += new System.EventHandler(this.accordionControlElementCur_Click);
            // 
            // ucFixJvSequence
            // 
            this.ucFixJvSequence.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ucFixJvSequence.ImageOptions.SvgImage")));
            this.ucFixJvSequence.Name = "ucFixJvSequence";
            this.ucFixJvSequence.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.ucFixJvSequence.Text = "Fix Jv's Sequence";
            this.ucFixJvSequence.Click += new System.EventHandler(this.ucFixJvSequence_Click);
            // 
            // fluentDesignFormControl1
            // 
            this.fluentDesignFormControl1.FluentDesignForm = this;
            this.fluentDesignFormControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemExit,
            this.barButtonToHome});
            this.fluentDesignFormControl1.Location = new System.Drawing.Point(0, 0);
            this.fluentDesignFormControl1.Manager = this.fluentFormDefaultManager1;
            this.fluentDesignFormControl1.Name = "fluentDesignFormControl1";
            this.fluentDesignFormControl1.Size = new System.Drawing.Size(1105, 49);
            this.fluentDesignFormControl1.TabIndex = 2;
            this.fluentDesignFormControl1.TabStop = false;
            this.fluentDesignFormControl1.TitleItemLinks.Add(this.barButtonItemExit);
            this.fluentDesignFormControl1.TitleItemLinks.Add(this.barButtonToHome);
            // 
            // barButtonItemExit
            // 
            this.barButtonItemExit.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItemExit.Caption = "Exit System";
            this.barButtonItemExit.Id = 0;
            this.barButtonItemExit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemExit.ImageOptions.SvgImage")));
            this.barButtonItemExit.Name = "barButtonItemExit";
            this.barButtonItemExit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExit_ItemClick);
            // 
            // barButtonToHome
            // 
            this.barButtonToHome.Caption = "Go Home";
            this.barButtonToHome.Id = 1;
            this.barButtonToHome.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonToHome.ImageOptions.SvgImage")));
            this.barButtonToHome.Name = "barButtonToHome";
            this.barButtonToHome.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonToHome.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonToHome_ItemClick);
            // 
            // fluentFormDefaultManager1
            // 
            this.fluentFormDefaultManager1.Form = this;
            this.fluentFormDefaultManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemExit,
            this.barButtonToHome});
            this.fluentFormDefaultManager1.MaxItemId = 2;
            // 
            // bbiNavigateView1
            // 
            this.bbiNavigateView1.Caption = "NavigateView1";
            this.bbiNavigateView1.ImageOptions.ImageUri.Uri = "NavigateView1";
            this.bbiNavigateView1.Name = "bbiNavigateView1";
            // 
            // bbiNavigateView2
            // 
            this.bbiNavigateView2.Caption = "NavigateView2";
            this.bbiNavigateView2.ImageOptions.ImageUri.Uri = "NavigateView2";
            this.bbiNavigateView2.Name = "bbiNavigateView2";
            // 
            // bbiNavigateView3
            // 
            this.bbiNavigateView3.Caption = "NavigateView3";
            this.bbiNavigateView3.ImageOptions.ImageUri.Uri = "NavigateView3";
            this.bbiNavigateView3.Name = "bbiNavigateView3";
            // 
            // bbiNavigateView4
            // 
            this.bbiNavigateView4.Caption = "NavigateView4";
            this.bbiNavigateView4.ImageOptions.ImageUri.Uri = "NavigateView4";
            this.bbiNavigateView4.Name = "bbiNavigateView4";
            // 
            // mvvmContext1
            // 
            this.mvvmContext1.ContainerControl = this;
            // 
            // MainView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1105, 743);
            this.ControlContainer = this.fluentDesignFormContainer1;
            this.Controls.Add(this.fluentDesignFormContainer1);
            this.Controls.Add(this.accordionControl1);
            this.Controls.Add(this.fluentDesignFormControl1);
            this.FluentDesignFormControl = this.fluentDesignFormControl1;
            this.LookAndFeel.TouchUIMode = DevExpress.Utils.DefaultBoolean.True;
            this.Name = "MainView";
            this.NavigationControl = this.accordionControl1;
            this.Text = "MainView";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainView_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainView_FormClosed);
            this.Load += new System.EventHandler(this.MainView_Load);
            this.fluentDesignFormContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navigationFrame1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fluentDesignFormControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fluentFormDefaultManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer fluentDesignFormContainer1;
        private DevExpress.XtraBars.Navigation.AccordionControl accordionControl1;
        private DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl fluentDesignFormControl1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementGroupSetStk;
        private DevExpress.XtraBars.FluentDesignSystem.FluentFormDefaultManager fluentFormDefaultManager1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ucMainMenuItems;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ucSubMenuItems;
        private DevExpress.XtraBars.Navigation.NavigationFrame navigationFrame1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementAutoItems;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementStk;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementCasshSal;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ucOpnInvoices;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ucPurInvoices;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ucSalInvoices;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ucInventory;
        private DevExpress.XtraBars.BarButtonItem bbiNavigateView1;
        private DevExpress.XtraBars.BarButtonItem bbiNavigateView2;
        private DevExpress.XtraBars.BarButtonItem bbiNavigateView3;
        private DevExpress.XtraBars.BarButtonItem bbiNavigateView4;
        private DevExpress.Utils.MVVM.MVVMContext mvvmContext1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement PosSetting;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementAccSet;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ucAccounts;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementItem;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementJournal;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ucPayJournal;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ucChargesPay;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ucIncomes;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ucReceiptJournal;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementSetting;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementReports;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ucLedgerAcc;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementTrial;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementMovement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ucServices;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementCur;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementStatement;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ucSubTemplate;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExit;
        private DevExpress.XtraBars.BarButtonItem barButtonToHome;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ucFixJvSequence;
    }
}
