/*
 * Runs the main window: a hamburger accordion menu on the left and a navigation frame whose pages
 * are chosen by a MainViewModel attached through the MVVM context. On load it copies currency and
 * company settings into the static PublicVariables and asks the view model to show "ucHome"; the
 * Go Home button sends the same request. Accordion clicks on elements whose Tag is set and is not
 * "None" are passed to the view model's OnMenuItemClicked. Other menu handlers open stand-alone
 * forms, reusing a form found by Name in Application.OpenForms or creating one. Closing asks for
 * confirmation, logs the device out and exits the application.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars.FluentDesignSystem;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using WinPosApp.Models;
using WinPosApp.UI;
using WinPosApp.Views;

namespace WinPosApp
{
    public partial class MainView : FluentDesignForm
    {
       
        #region constructor

        /// <summary>
        /// The designer also constructs this form, and there IsDesignMode is true, so the view
        /// model, services and item bindings are set up only at run time.
        /// </summary>
        public MainView()
        {
            InitializeComponent();
            if (!mvvmContext1.IsDesignMode)
                InitializeBindings();
        }
        #endregion
      
        #region Methods
        /// <summary>
        /// Connects the MVVM context to the frame and the menu so that the view model's navigation
        /// requests show pages inside navigationFrame1, and so that its MenuItems collection fills
        /// the accordion's Elements.
        /// </summary>
        void InitializeBindings()
        {
            // Two navigation services are created over the same frame: this one is registered as
            // the default, the next as an ordinary service.
            var navService = DevExpress.Utils.MVVM.Services.NavigationService.Create(navigationFrame1);
            mvvmContext1.RegisterDefaultService(navService);
            mvvmContext1.RegisterService(DevExpress.Utils.MVVM.Services.NavigationService.Create(navigationFrame1));
            mvvmContext1.ViewModelType = typeof(MainViewModel);
            var fluent = mvvmContext1.OfType<MainViewModel>();
            // An element matches an entity when the element's Name equals the entity's Tag, so a
            // designer element named ucAccounts pairs with an entity tagged "ucAccounts". An
            // entity with no match gets a new element carrying its Tag, and either way the element
            // then receives the entity's Name as its text and a click command.
            fluent.SetItemsSourceBinding(accordionControl1, x => x.Elements, x => x.MenuItems,
                (element, entity) => Equals(element.Name, entity.Tag), 
                entity => new AccordionControlElement { Tag = entity.Tag },
                null,
                (element, entity) =>
                {
                   
                    element.Text = entity.Name;
                    // The parameter lambda returns this entity, so each element's command calls
                    // OnMenuItemClicked with the entity it was built for.
                    fluent.BindCommand(element, (x, p) => x.OnMenuItemClicked(p), x => entity);
                });
        }
        #endregion

       

        /// <summary>
        /// Shared by every form-opening handler; each one resets it to false before searching, so
        /// it only carries meaning within a single handler call.
        /// </summary>
        bool IsOpen = false;
        /// <summary>
        /// Currency settings read once in MainView_Load; later changes to this object are not
        /// copied into PublicVariables.
        /// </summary>
        CurInfoClass CurClass = new CurInfoClass();
        MainViewModel mainViewModel = new MainViewModel();
        /// <summary>
        /// Company details copied into PublicVariables in MainView_Load.
        /// </summary>
        CompanyInfo companyInfo = new CompanyInfo();

        /// <summary>
        /// Fills the static PublicVariables that other forms read, so it has to run before any of
        /// them open. Both rates pass through Convert.ToDecimal.
        /// </summary>
        private void MainView_Load(object sender, EventArgs e)
        {

            PublicVariables.BaseCurCode = CurClass.BaseCurrencyCode;
            PublicVariables.SecCurCode = CurClass.SecondCurrencyCode;
            PublicVariables.BaseCurName = CurClass.BaseCurrencyName;
            PublicVariables.SecCurName = CurClass.SecondCurrencyName;
            PublicVariables.BaseRate = Convert.ToDecimal(CurClass.BaseRate);
            PublicVariables.SecRate = Convert.ToDecimal(CurClass.SecondRate);
            PublicVariables.BaseSign = CurClass.BaseCurrencySign;
            PublicVariables.SecSign = CurClass.SecondCurrencySign;
            PublicVariables.BaseOper = CurClass.BaseOperator;
            PublicVariables.SecOper = CurClass.SecondOperator;
            // Sales is the starting invoice type until the OPN or PUR handler replaces it.
            PublicVariables.DefaultInv = "SAL";

            PublicVariables.CompanyName = companyInfo.CompName;
            PublicVariables.CompanyCode = companyInfo.CompCode;
            PublicVariables.CompanyAddr = companyInfo.CompAddres;
            PublicVariables.CompanyEmail = companyInfo.CompEmail;
            PublicVariables.CompanyPhone = companyInfo.Phone;
            PublicVariables.CompanySmsPhone = companyInfo.SmsPhone;
            PublicVariables.CompanyVatReg = companyInfo.VatNumber;
            // With the constant "ucHome" both checks pass, so startup always requests the home
            // page with Name and Tag both set to "ucHome".
            var defaultPage = "ucHome";
            if (defaultPage != null)
            {
                if (defaultPage.ToString() != "None")
                {
                    // The context's view model is used rather than a new instance, because it is
                    // the one linked to the navigation services registered in InitializeBindings.
                    mvvmContext1.GetViewModel<MainViewModel>().OnMenuItemClicked(new MainViewModel.AccordionItem
                    {
                        Name = defaultPage.ToString(),
                        Tag = defaultPage.ToString()
                    });

                }
            }
        }

        /// <summary>
        /// Every stand-alone handler follows this pattern: match an open form by its Name string,
        /// focus and activate it if found, otherwise create a new one. The string must equal the
        /// form's Name property, or a second copy opens.
        /// </summary>
        private void accordionControlElementAutoItems_Click(object sender, EventArgs e)
        {
            IsOpen = false;
            foreach (Form _form in Application.OpenForms)
            {
                if (_form.Name == "AutoOpeningItems")
                {
                    IsOpen = true;
                    _form.Focus();
                    _form.Activate();
                    break;
                }

            }

            if (!IsOpen)
            {
                AutoOpeningItems autoOpeningItems = new AutoOpeningItems
                {
                    WindowState = FormWindowState.Normal
                };
                // ShowDialog blocks this window until the dialog closes, and the using block then
                // disposes it, so the next click builds a fresh form.
                using (autoOpeningItems) autoOpeningItems.ShowDialog();
            }
        }

        private void accordionControlElementCasshSal_Click(object sender, EventArgs e)
        {
            IsOpen = false;
            foreach (Form _form in Application.OpenForms)
            {
                if (_form.Name == "NewPosDirectXForm")
                {
                    IsOpen = true;
                    _form.Focus();
                    _form.Activate();
                    break;
                }

            }

            if (!IsOpen)
            {
                NewPosDirectXForm NewPosDirect = new NewPosDirectXForm
                {
                    WindowState = FormWindowState.Normal
                };
                // Shown modelessly and not disposed here; it stays in Application.OpenForms, so a
                // later click activates this instance instead of opening another.
                NewPosDirect.Show();
            }
        }

        /// <summary>
        /// The OPN, PUR and SAL handlers only set the shared default invoice type and a static
        /// Inv_Type on the matching control class. The page itself is requested through
        /// accordionControl1_ElementClick, because the element's Tag is "OPN", "PUR" or "SAL".
        /// </summary>
        private void accordionControlElementOPN_Click(object sender, EventArgs e)
        {
            WinPosApp.Models.PublicVariables.DefaultInv = "OPN";
            WinPosApp.UI.ucOpnInvoices.Inv_Type = "OPN";
        }

        private void accordionControlElementPUR_Click(object sender, EventArgs e)
        {
            WinPosApp.Models.PublicVariables.DefaultInv = "PUR";
            WinPosApp.UI.ucPurInvoices.Inv_Type = "PUR";
        }

        private void accordionControlElementSAL_Click(object sender, EventArgs e)
        {
            WinPosApp.Models.PublicVariables.DefaultInv = "SAL";
            WinPosApp.UI.ucSalInvoices.Inv_Type = "SAL";
        }

        private void accordionControlElementItem_Click(object sender, EventArgs e)
        {
            IsOpen = false;
            foreach (Form _form in Application.OpenForms)
            {
                if (_form.Name == "ItemForm")
                {
                    IsOpen = true;
                    _form.Focus();
                    _form.Activate();
                    break;
                }

            }

            if (!IsOpen)
            {
                ItemForm ItemForm = new ItemForm()
                {
                    WindowState = FormWindowState.Normal
                };
                using (ItemForm) ItemForm.ShowDialog();
            }
        }

        private void MainView_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult result = XtraMessageBox.Show("Are you sure you want to exit?", "Confirm Exit",
                System.Windows.Forms.MessageBoxButtons.YesNo,
                System.Windows.Forms.MessageBoxIcon.Asterisk);

            // Answering No cancels the close; Yes signs the user's device out and lets it go on,
            // and FormClosed then ends the whole application.
            if (result == System.Windows.Forms.DialogResult.No)
            {
                e.Cancel = true;
            }
            else
            {
                e.Cancel = false;
                // Logout is sent with the user name, password and BIOS serial held in
                // PublicVariables before the form is allowed to close.
                new SignIn().LogoutDevice(PublicVariables.UserName, PublicVariables.PassWord, PublicVariables.BiosSerial, out int state);
            }
        }

        private void MainView_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Application.Exit also closes the modeless forms opened from this window, such as the
            // cash sale form, item movement and statements.
            Application.Exit();
        }

        private void accordionControlElementJournal_Click(object sender, EventArgs e)
        {
            IsOpen = false;
            foreach (Form _form in Application.OpenForms)
            {
                if (_form.Name == "JournalForm")
                {
                    IsOpen = true;
                    _form.Focus();
                    _form.Activate();
                    break;
                }

            }

            if (!IsOpen)
            {
                JournalForm JournalForm = new JournalForm()
                {
                    WindowState = FormWindowState.Normal
                };
                using (JournalForm) JournalForm.ShowDialog();
            }
        }

        /// <summary>
        /// Gives the password input box the same icon as this window.
        /// </summary>
        private void Args_Showing(object sender, XtraMessageShowingArgs e)
        {
            e.Form.Icon = base.Icon;
        }
        /// <summary>
        /// Asks for a password in a masked editor and opens the report designer only when the text
        /// equals a fixed string; any other answer shows a refusal message.
        /// </summary>
        private void accordionControlElementReports_Click(object sender, EventArgs e)
        {
            XtraInputBoxArgs args = new XtraInputBoxArgs();
            args.Caption = "Password request";
            args.Prompt = "Enter password";
            args.DefaultButtonIndex = 0;
            args.Showing += Args_Showing;

            // Initialize a TextEdit editor with custom settings.
            TextEdit editor = new TextEdit();
            editor.Properties.UseSystemPasswordChar = true;
            args.Editor = editor;
            object result = XtraInputBox.Show(args);
            // When the box returns null, reultstr is null, the comparison fails, and the refusal
            // message is shown.
            string reultstr = result?.ToString();
            if (reultstr == "<REPORT_DESIGNER_PASSWORD>")
            {
                IsOpen = false;
                foreach (Form _form in Application.OpenForms)
                {
                    if (_form.Name == "reportDesigner")
                    {
                        IsOpen = true;
                        _form.Focus();
                        _form.Activate();
                        break;
                    }

                }

                if (!IsOpen)
                {
                    reportDesigner reportDesigner = new reportDesigner()
                    {
                        WindowState = FormWindowState.Normal
                    };
                    // Opened modelessly, so it remains in Application.OpenForms and is found by
                    // the Name check on later clicks.
                    reportDesigner.Show();
                }
            }
            else
            {
                XtraMessageBox.Show("No Authentication Call Fabrikam Admin");
            }


        }

        private void accordionControlElementTrial_Click(object sender, EventArgs e)
        {

            IsOpen = false;
            foreach (Form _form in Application.OpenForms)
            { 
                if (_form.Name == "TrialBalanceForm")
                {
                    IsOpen = true;
                    _form.Focus();
                    _form.Activate();
                    break;
                }

            }

            if (!IsOpen)
            {
                TrialBalanceForm TrialBalanceForm = new TrialBalanceForm()
                {
                    WindowState = FormWindowState.Normal
                };
                using (TrialBalanceForm) TrialBalanceForm.ShowDialog();
            }

        }

        
        
        private void accordionControlElementMovement_Click(object sender, EventArgs e)
        {
            IsOpen = false;
            foreach (Form _form in Application.OpenForms)
            {
                if (_form.Name == "ItemMovement")
                {
                    IsOpen = true;
                    _form.Focus();
                    _form.Activate();
                    break;
                }

            }

            if (!IsOpen)
            {
                ItemMovement itemMovement = new ItemMovement
                {
                    WindowState = FormWindowState.Normal
                };
                itemMovement.Show();
            }
        }

        private void accordionControlElementMain_Click(object sender, EventArgs e)
        {
            
        }

        private void accordionControlElementCur_Click(object sender, EventArgs e)
        {
            IsOpen = false;
            foreach (Form _form in Application.OpenForms)
            {
                if (_form.Name == "CurForm")
                {
                    IsOpen = true;
                    _form.Focus();
                    _form.Activate();
                    break;
                }

            }

            if (!IsOpen)
            {
                // This form's type comes from the Alpha_pos.Views namespace, while the search
                // above matches it only by the Name "CurForm".
                Alpha_pos.Views.CurForm CurForm = new Alpha_pos.Views.CurForm
                {
                    WindowState = FormWindowState.Normal
                };
                using (CurForm) CurForm.ShowDialog();
            }
        }

        private void accordionControlElementStatement_Click(object sender, EventArgs e)
        {
            IsOpen = false;
            foreach (Form _form in Application.OpenForms)
            {
                if (_form.Name == "StatementForm")
                {
                    IsOpen = true;
                    _form.Focus();
                    _form.Activate();
                    break;
                }

            }

            if (!IsOpen)
            {
                // Unlike most of the forms opened here it is centred on the screen and shown
                // modelessly.
                StatementForm StatementForm = new StatementForm
                {
                    WindowState = FormWindowState.Normal,
                    StartPosition = FormStartPosition.CenterScreen,
                };
                StatementForm.Show();
            }
        }

        private void barButtonItemExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Close raises FormClosing, so the Exit button goes through the same confirmation and
            // device logout as the window's own close button.
            Close();
        }

        private void navigationFrame1_SelectedPageChanged(object sender, SelectedPageChangedEventArgs e)
        {

        }

        /// <summary>
        /// Sends the clicked element to the view model unless its Tag is null or "None". For
        /// example, Cash Sale has Tag "None" and Items File has no Tag, so only their own Click
        /// handlers run, while Accounts sends Name "ucAccounts" and Tag "ucAccounts".
        /// </summary>
        private void accordionControl1_ElementClick(object sender, DevExpress.XtraBars.Navigation.ElementClickEventArgs e)
        {
            var defaultPage = e.Element.Tag;
            if (defaultPage != null)
            {
                if (defaultPage.ToString() != "None")
                {
                    mvvmContext1.GetViewModel<MainViewModel>().OnMenuItemClicked(new MainViewModel.AccordionItem
                    { 
                        Name = e.Element.Name,
                        Tag = e.Element.Tag

                    });
                }
            }
        }

        /// <summary>
        /// Repeats the startup request, sending Name and Tag "ucHome" to the view model.
        /// </summary>
        private void barButtonToHome_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var defaultPage = "ucHome";
            if (defaultPage != null)
            {
                if (defaultPage.ToString() != "None")
                {
                    mvvmContext1.GetViewModel<MainViewModel>().OnMenuItemClicked(new MainViewModel.AccordionItem
                    {
                        Name = defaultPage.ToString(),
                        Tag = defaultPage.ToString()
                    });

                }
            }
        }

        private void ucFixJvSequence_Click(object sender, EventArgs e)
        {
            // A plain host form is built each time; the control fills it, the dialog blocks
            // until closed, and the form is then disposed with the control.
            var fixMonthsJv = new WinPosApp.UI.ucFixMonthsJv();
            var form = new Form
            {
                Text = "Fix Months JV's Sequence",
                Width = 400,
                Height = 300,
                StartPosition = FormStartPosition.CenterParent
            };
            form.Controls.Add(fixMonthsJv);
            fixMonthsJv.Dock = DockStyle.Fill;
            // ShowDialog blocks until the dialog closes; disposing the form also disposes the
            // ucFixMonthsJv it holds.
            using (form) form.ShowDialog();

        }
    }
}
