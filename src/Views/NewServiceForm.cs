/*
 * Shows a ribbon form for creating or editing one service record, with a type and a status picked
 * from lookup lists coloured by their stored colours. The constructor loads both lookup lists, and
 * the Load handler then fills the fields, either with defaults or from the record numbered
 * ServiceNumber, depending on ActionType. So a caller must set ActionType and ServiceNumber after
 * construction and before the form loads. Changing either lookup recolours its editor through a
 * shared last-selected colour field. Save validates the subject and recipient, sends every field
 * to the update layer and closes the form only when at least one row is reported as affected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using WinPosApp.Models;
using WinPosApp.UI;

namespace WinPosApp.Views
{
    public class NewServiceForm : RibbonForm
    {
        public String stateOfProcess;
        /// <summary>
        /// Data access objects: GetData supplies the lookup lists and the record being edited, and
        /// UpdateFile writes the record.
        /// </summary>
        private GetData GetData = new GetData();
        private SetUpdate UpdateFile = new SetUpdate();
        /// <summary>
        /// Raw rows as returned for types and statuses. They are kept so the Load handler can pick
        /// the first entry of each as the default for a new service.
        /// </summary>
        private DataTable TypeDataTable = new DataTable();
        private DataTable StatusDataTable = new DataTable();
        /// <summary>
        /// Last colour applied to each lookup editor. It is kept when a key is not found, so the
        /// editor keeps its previous colour instead of losing it.
        /// </summary>
        private System.Drawing.Color selectedTypeColor;
        private System.Drawing.Color selectedStatusColor;
        /// <summary>
        /// Selects the branch in both the Load handler and Save. Only "Add" and "Edit" are handled,
        /// and any other value loads nothing and leaves Option unchanged.
        /// </summary>
        public String ActionType = "Add";
        /// <summary>
        /// Mode code passed to the update call: 1 for "Add", 2 for "Edit", assigned in the Save
        /// handler just before saving.
        /// </summary>
        public int Option = 0;
        public int MaxNumber = 1;
        /// <summary>
        /// Record key used to fetch the record in Edit mode, sent with every save and shown in the
        /// page title.
        /// </summary>
        public int ServiceNumber = 0;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.FormAssistant formAssistant1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageServices;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupActions;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupOptions;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage3;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSave;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit textEditSubject;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.MemoEdit memoEditNote;
        private DevExpress.XtraEditors.TextEdit textEditContactPhone;
        private DevExpress.XtraEditors.TextEdit textEditServiceTo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.TimeEdit timeEditDeliveredTime;
        private DevExpress.XtraEditors.TimeEdit timeEditServiceTime;
        private DevExpress.XtraEditors.DateEdit dateEditDeliveredDate;
        private DevExpress.XtraEditors.DateEdit dateEditServiceDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraBars.BarEditItem barEditItemTypes;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemLookUpEditType;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ServiceColor;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ServiceName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ServiceType;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit1;
        private DevExpress.XtraBars.BarEditItem barEditItemStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEditStatus;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_StatusColor;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_StatusName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_StatusId;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExit;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupSetting;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAddType;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAddStatus;

        public NewServiceForm()
        {
            // The lookup lists are bound here, before Load, so the Load handler can already choose
            // their first rows as defaults.
            InitializeComponent();
            getTypeInitdata();
            getStatusInitdata();

            
        }

        private void NewServiceForm_Load(object sender, EventArgs e)
        {
            getLoaddata(ActionType);

            // The title combines the record number and the mode, for example ServiceNumber 15 with
            // ActionType "Edit" gives "Set Service 15 - Edit".
            ribbonPageServices.Text = "Set Service "+ ServiceNumber.ToString()+" - "+ ActionType;
        }

        private void getTypeInitdata()
        {
            try
            {
                // Called with 1 as its first argument, where the status loader passes 2. The rows
                // must carry ServiceColor as an int, ServiceName and ServiceType.
                TypeDataTable = GetData.getForServices(1, 1, "");

                // A second table is built so the colour column holds real Color values, which the
                // colour editor in the popup grid can draw as swatches.
                DataTable dt = new DataTable();
                dt.Columns.Add("ServiceColor", typeof(Color));
                dt.Columns.Add("ServiceName", typeof(string));
                dt.Columns.Add("ServiceType", typeof(string));

                for (int r = 0; r < TypeDataTable.Rows.Count; r++)
                {
                    // The stored int is read as a 32-bit ARGB value. For example, -16711936, which
                    // is 0xFF00FF00, gives opaque green.
                    Color selectedColor = Color.FromArgb((int)TypeDataTable.Rows[r]["ServiceColor"]);
                    dt.Rows.Add(selectedColor, TypeDataTable.Rows[r]["ServiceName"],TypeDataTable.Rows[r]["ServiceType"]);                   
                }
                dt.AcceptChanges();

                // With no type rows, Rows[0] throws before the data source is set, so the message
                // below appears and the editor stays without a list.
                selectedTypeColor = (Color)dt.Rows[0]["ServiceColor"];
                repositoryItemLookUpEditType.Appearance.BackColor = selectedTypeColor;

                repositoryItemLookUpEditType.DataSource = dt;
                repositoryItemLookUpEditType.DisplayMember = "ServiceName";
                // The key is the ServiceType string, so EditValue and every key lookup on this
                // editor work with strings.
                repositoryItemLookUpEditType.ValueMember = "ServiceType";

            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Load Init Data Error",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
          
        }

        private void getStatusInitdata()
        {
            try
            {
                StatusDataTable = GetData.getForServices(2, 1, "");

                DataTable dt = new DataTable();
                dt.Columns.Add("StatusId", typeof(int));
                dt.Columns.Add("StatusColor", typeof(Color));
                dt.Columns.Add("StatusName", typeof(string));

                for (int r = 0; r < StatusDataTable.Rows.Count; r++)
                {
                    // Same ARGB conversion as for types. The status table keeps StatusId as an int
                    // column, so the editor's value is an int.
                    Color selectedColor = Color.FromArgb((int)StatusDataTable.Rows[r]["StatusColor"]);
                    dt.Rows.Add(StatusDataTable.Rows[r]["StatusId"], selectedColor, StatusDataTable.Rows[r]["StatusName"]);
                }
                dt.AcceptChanges();

                repositoryItemSearchLookUpEditStatus.DataSource = dt;
                repositoryItemSearchLookUpEditStatus.ValueMember = "StatusId";
                repositoryItemSearchLookUpEditStatus.DisplayMember = "StatusName";
                // Defaults the status to the first row. The caller of the Add Status button puts
                // the earlier choice back afterwards.
                barEditItemStatus.EditValue = (int)dt.Rows[0]["StatusId"];
                repositoryItemSearchLookUpEditStatus.Appearance.BackColor = selectedStatusColor;

            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Load Init Data Error",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void barEditItemTypes_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                var selectedValue = barEditItemTypes.EditValue;
                // A cleared editor gives null. The colour is then left as it was instead of being
                // looked up.
                if (selectedValue is null) return;
                ChangeTypeBackcolor(selectedValue.ToString());
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Load Color Error",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        
        }

        private void ChangeTypeBackcolor(string typeobject)
        {
            try
            {
                // Finds the row whose ServiceType equals the key. Passing the key as a string
                // matches the string value column.
                var row = repositoryItemLookUpEditType.GetRowByKeyValue(typeobject);
                if (row != null)
                {
                    DataRowView dataRowView = row as DataRowView;
                    if (dataRowView != null)
                    {
                        string color1 = dataRowView["ServiceColor"].ToString();
                        // DBNull turns into an empty string here, which skips the Color cast below
                        // so it cannot throw.
                        if (color1.Length > 0)
                        {
                            Color backcolor = (Color)dataRowView["ServiceColor"];
                            selectedTypeColor = backcolor;
                        }
                    }
                }
                // Applied even when no row matched, so the editor shows the last colour that was
                // found.
                repositoryItemLookUpEditType.Appearance.BackColor = selectedTypeColor;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Load Color Error",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void barEditItemStatus_EditValueChanged(object sender, EventArgs e)
        {
            var selectedValue = barEditItemStatus.EditValue;
            if (selectedValue is null) return;
            // The value is passed unchanged, because the status key column is an int and a string
            // would not match it.
            ChangeStatuscolor(selectedValue);
        }

        /// <summary>
        /// Same as ChangeTypeBackcolor, but for the status editor and its StatusColor column. The
        /// key is passed as the editor holds it, an int like the StatusId column.
        /// </summary>
        private void ChangeStatuscolor(object statusobject)
        {
            try
            {
                var row = repositoryItemSearchLookUpEditStatus.GetRowByKeyValue(statusobject);
                if (row != null)
                {
                    DataRowView dataRowView = row as DataRowView;
                    if (dataRowView != null)
                    {
                        string color1 = dataRowView["StatusColor"].ToString();
                        if (color1.Length > 0)
                        {
                            Color backcolor = (Color)dataRowView["StatusColor"];
                            selectedStatusColor = backcolor;
                        }
                    }
                }
                repositoryItemSearchLookUpEditStatus.Appearance.BackColor = selectedStatusColor;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Load Color Error",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void barButtonItemSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {


            switch (ActionType)
            {
                // The mode code has to be set before validation, because SaveUpdate reads the
                // Option field rather than its argument.
                case "Add":
                    Option = 1;
                    break;

                case "Edit":
                    Option = 2;
                    break;
            }

            // When validation fails, its message boxes have already told the user what is missing,
            // so nothing else happens here.
            if (fillInfoValidate())
            {
                SaveUpdate(Option);
            }
            else
            {

            }
        }

        private void barButtonItemAddType_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The selection is read before the dialog, because reloading the list resets the
            // editor colour to the first type.
            var selectedValue = barEditItemTypes.EditValue;

            ucServiceTypes ucServiceTypes = new ucServiceTypes();

            // The dialog is modal, so the list is reloaded only after the user closes it and any
            // new type is included.
            DevExpress.XtraEditors.XtraDialog.Show(ucServiceTypes, "Create New Type",
                          MessageBoxButtons.OK);

            getTypeInitdata();

            if (selectedValue is null) return;
            // Reapplies the colour of the type chosen before the dialog, since the reload set it
            // to the first row's colour.
            ChangeTypeBackcolor(selectedValue.ToString());
        }

        private void barButtonItemAddStatus_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The status is read first, because getStatusInitdata sets the editor back to the
            // first status.
            var selectedValue = barEditItemStatus.EditValue;

            ucStatusInfo ucSetStatus = new ucStatusInfo();

            DevExpress.XtraEditors.XtraDialog.Show(ucSetStatus, "Create New Status",
                          MessageBoxButtons.OK);

            getStatusInitdata();

            if (selectedValue is null) return;
           
            // Restores the earlier status once the reloaded list is bound, so opening the dialog
            // does not change the user's choice.
            barEditItemStatus.EditValue = selectedValue;
           
        }

        private void dateEditDeliveredDate_EditValueChanged(object sender, EventArgs e)
        {
            var source = (sender as DevExpress.XtraEditors.DateEdit);
            if (source != null)
            {
                // The comparison uses full DateTime values, so time parts count too. For example,
                // a service date of the 10th with a delivered date of the 9th shows the warning
                // and moves the delivered date to the 10th.
                if (dateEditDeliveredDate.DateTime < dateEditServiceDate.DateTime)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Delivered Date cannot be earlier than Service Date.", "Date Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Setting the value raises this handler again. The dates are then equal, so
                    // the check passes and the handler does not loop.
                    dateEditDeliveredDate.DateTime = dateEditServiceDate.DateTime;
                }
            }
        }

        private void barButtonItemExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        //functions
        private Boolean fillInfoValidate()
        {
            Boolean checkValue = true;
            // Both checks always run, so one save attempt can show two warnings before it returns
            // false.
            if (string.IsNullOrWhiteSpace(textEditSubject.Text))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Please enter the Subject.", "Validation Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                checkValue = false;
            }

            if (string.IsNullOrWhiteSpace(textEditServiceTo.Text))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Please enter the Service To.", "Validation Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                checkValue = false;
            }

            return checkValue;
        }

        private void getLoaddata(string actions)
        {
            try
            {

                switch (actions)
                {
                    case "Add":
                        // The defaults are the first type and first status. With an empty list,
                        // Rows[0] throws and the catch below reports it.
                        barEditItemTypes.EditValue = TypeDataTable.Rows[0]["ServiceType"];
                        barEditItemStatus.EditValue = StatusDataTable.Rows[0]["StatusId"];
                        textEditSubject.Text = "";
                        textEditContactPhone.Text = "";
                        textEditServiceTo.Text = "";
                        memoEditNote.Text = "";
                        // The service date is set before the delivered date, so the check raised
                        // at the next line compares against today. Today plus two days passes that
                        // check.
                        dateEditServiceDate.DateTime = DateTime.Now;
                        dateEditDeliveredDate.DateTime = DateTime.Now.AddDays(2);
                        timeEditServiceTime.EditValue = DateTime.Now;
                        timeEditDeliveredTime.EditValue = DateTime.Now;
                        break;

                    case "Edit":

                        Int32 rowsCount = 0;
                        // Called with 2 and ServiceNumber as its first two arguments. The
                        // remaining arguments are fixed, and rowsCount is not read.
                        DataTable dt = GetData.getServices(2, ServiceNumber, "", DateTime.Now, DateTime.Now, 1, 1,
                                   out rowsCount);
                        // With no matching row, the fields keep their designer defaults and no
                        // message is shown.
                        if (dt.Rows.Count > 0)
                        {
                            barEditItemTypes.EditValue = dt.Rows[0]["ServiceType"];
                            barEditItemStatus.EditValue = dt.Rows[0]["ServiceStatus"];
                            textEditSubject.Text = dt.Rows[0]["ServiceSubject"].ToString();
                            textEditContactPhone.Text = dt.Rows[0]["ContactPhone"].ToString();
                            textEditServiceTo.Text = dt.Rows[0]["ServiceTo"].ToString();
                            memoEditNote.Text = dt.Rows[0]["ServiceNote"].ToString();
                            // The direct casts throw on DBNull, which sends a record with missing
                            // dates to the error message below.
                            dateEditServiceDate.DateTime = (DateTime)dt.Rows[0]["ServiceDate"];
                            dateEditDeliveredDate.DateTime = (DateTime)dt.Rows[0]["DeliveredDate"];
                            timeEditServiceTime.EditValue = dt.Rows[0]["ServiceTime"];
                            timeEditDeliveredTime.EditValue = dt.Rows[0]["DeliveredTime"];
                        }

                        break;
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Load data Error",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void SaveUpdate(int option)
        {
            try
            {
                // Throws if no type is selected. The catch below then shows the exception message
                // and the record is not saved.
                String servicetype = barEditItemTypes.EditValue.ToString();
                // Unboxing needs a boxed int, which the int StatusId column supplies. Any other
                // value type throws InvalidCastException into the catch.
                int statusnumber = (int)barEditItemStatus.EditValue;
                String subject = textEditSubject.Text.Trim();
                String contactphone = textEditContactPhone.Text.Trim();
                String serviceto = textEditServiceTo.Text.Trim();
                DateOnly serviceDate = dateEditServiceDate.DateOnly;
                TimeOnly serviceTime = timeEditServiceTime.TimeOnly;
                DateOnly deliverdDate = dateEditDeliveredDate.DateOnly;
                TimeOnly deliveredTime = timeEditDeliveredTime.TimeOnly;
                String note = memoEditNote.Text.Trim();
                // The current user name from the shared variables is recorded as the creating
                // user.
                String createUser = PublicVariables.UserName;
                int resultCount = 0;

                UpdateFile.CreateUpdateService(Option, ServiceNumber, servicetype,
                    statusnumber, subject, serviceto, "", contactphone,
                    note, serviceDate, serviceTime, deliverdDate, deliveredTime,
                    false, createUser, out resultCount);



                // Only a positive affected-row count counts as success and closes the form. Zero
                // keeps the form open so the user can retry.
                if (resultCount > 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Data Saved Successfully", "Save Data",
                      MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Data Save Failed", "Save Data",
                   MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Save Data Error",
                              MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        
        }

        protected override void Dispose(bool disposing)
        {
            // components is only disposed when the form is disposed explicitly and the container
            // exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the ribbon, lookups and layout, and wires the event handlers, including Load. The
        /// service date editor is read-only, so only code sets it. The phone field accepts digits
        /// in the 00-000-000 mask, and the type editor starts with a single space as its value
        /// until Load replaces it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewServiceForm));
            formAssistant1 = new DevExpress.XtraBars.FormAssistant();
            ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            barButtonItemSave = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            barEditItemTypes = new DevExpress.XtraBars.BarEditItem();
            repositoryItemLookUpEditType = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn_ServiceColor = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemColorEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            gridColumn_ServiceName = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn_ServiceType = new DevExpress.XtraGrid.Columns.GridColumn();
            barEditItemStatus = new DevExpress.XtraBars.BarEditItem();
            repositoryItemSearchLookUpEditStatus = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn_StatusColor = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemColorEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            gridColumn_StatusName = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn_StatusId = new DevExpress.XtraGrid.Columns.GridColumn();
            barButtonItemExit = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemAddType = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemAddStatus = new DevExpress.XtraBars.BarButtonItem();
            ribbonPageServices = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroupActions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroupOptions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroupSetting = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPage3 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            timeEditDeliveredTime = new DevExpress.XtraEditors.TimeEdit();
            timeEditServiceTime = new DevExpress.XtraEditors.TimeEdit();
            dateEditDeliveredDate = new DevExpress.XtraEditors.DateEdit();
            dateEditServiceDate = new DevExpress.XtraEditors.DateEdit();
            memoEditNote = new DevExpress.XtraEditors.MemoEdit();
            textEditContactPhone = new DevExpress.XtraEditors.TextEdit();
            textEditServiceTo = new DevExpress.XtraEditors.TextEdit();
            textEditSubject = new DevExpress.XtraEditors.TextEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)ribbonControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemLookUpEditType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSearchLookUpEdit1View).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemColorEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSearchLookUpEditStatus).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemColorEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)timeEditDeliveredTime.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)timeEditServiceTime.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEditDeliveredDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEditDeliveredDate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEditServiceDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEditServiceDate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)memoEditNote.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditContactPhone.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditServiceTo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditSubject.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            SuspendLayout();
            // 
            // ribbonPage2
            // 
            ribbonPage2.Name = "ribbonPage2";
            ribbonPage2.Text = "ribbonPage2";
            // 
            // ribbonControl1
            // 
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbonControl1.ExpandCollapseItem, barButtonItemSave, barButtonItemDelete, barEditItemTypes, barEditItemStatus, barButtonItemExit, barButtonItemAddType, barButtonItemAddStatus });
            ribbonControl1.Location = new System.Drawing.Point(0, 0);
            ribbonControl1.MaxItemId = 10;
            ribbonControl1.Name = "ribbonControl1";
            ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { ribbonPageServices });
            ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemLookUpEditType, repositoryItemSearchLookUpEditStatus });
            ribbonControl1.Size = new System.Drawing.Size(793, 251);
            // 
            // barButtonItemSave
            // 
            barButtonItemSave.Caption = "Save And Close";
            barButtonItemSave.Id = 1;
            barButtonItemSave.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemSave.ImageOptions.SvgImage");
            barButtonItemSave.Name = "barButtonItemSave";
            barButtonItemSave.ItemClick += barButtonItemSave_ItemClick;
            // 
            // barButtonItemDelete
            // 
            barButtonItemDelete.Caption = "Delete";
            barButtonItemDelete.Id = 2;
            barButtonItemDelete.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemDelete.ImageOptions.SvgImage");
            barButtonItemDelete.Name = "barButtonItemDelete";
            // 
            // barEditItemTypes
            // 
            barEditItemTypes.Caption = "Lable Types";
            barEditItemTypes.CaptionToEditorIndent = 21;
            barEditItemTypes.Edit = repositoryItemLookUpEditType;
            barEditItemTypes.EditValue = " ";
            barEditItemTypes.EditWidth = 100;
            barEditItemTypes.Id = 3;
            barEditItemTypes.Name = "barEditItemTypes";
            barEditItemTypes.EditValueChanged += barEditItemTypes_EditValueChanged;
            // 
            // repositoryItemLookUpEditType
            // 
            repositoryItemLookUpEditType.Appearance.Font = new Font("Tahoma", 9F);
            repositoryItemLookUpEditType.Appearance.Options.UseFont = true;
            repositoryItemLookUpEditType.AutoHeight = false;
            repositoryItemLookUpEditType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemLookUpEditType.Name = "repositoryItemLookUpEditType";
            repositoryItemLookUpEditType.PopupView = repositoryItemSearchLookUpEdit1View;
            repositoryItemLookUpEditType.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemColorEdit1 });
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            repositoryItemSearchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn_ServiceColor, gridColumn_ServiceName, gridColumn_ServiceType });
            repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn_ServiceColor
            // 
            gridColumn_ServiceColor.Caption = "Service Color";
            gridColumn_ServiceColor.ColumnEdit = repositoryItemColorEdit1;
            gridColumn_ServiceColor.FieldName = "ServiceColor";
            gridColumn_ServiceColor.Name = "gridColumn_ServiceColor";
            gridColumn_ServiceColor.OptionsColumn.AllowEdit = false;
            gridColumn_ServiceColor.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gridColumn_ServiceColor.OptionsColumn.AllowMove = false;
            gridColumn_ServiceColor.OptionsColumn.AllowSize = false;
            gridColumn_ServiceColor.Visible = true;
            gridColumn_ServiceColor.VisibleIndex = 0;
            gridColumn_ServiceColor.Width = 50;
            // 
            // repositoryItemColorEdit1
            // 
            repositoryItemColorEdit1.AutoHeight = false;
            repositoryItemColorEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemColorEdit1.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            repositoryItemColorEdit1.Name = "repositoryItemColorEdit1";
            // 
            // gridColumn_ServiceName
            // 
            gridColumn_ServiceName.Caption = "Service Name";
            gridColumn_ServiceName.FieldName = "ServiceName";
            gridColumn_ServiceName.Name = "gridColumn_ServiceName";
            gridColumn_ServiceName.Visible = true;
            gridColumn_ServiceName.VisibleIndex = 1;
            gridColumn_ServiceName.Width = 327;
            // 
            // gridColumn_ServiceType
            // 
            gridColumn_ServiceType.Caption = "Type";
            gridColumn_ServiceType.FieldName = "ServiceType";
            gridColumn_ServiceType.Name = "gridColumn_ServiceType";
            // 
            // barEditItemStatus
            // 
            barEditItemStatus.Caption = "Lable Status";
            barEditItemStatus.CaptionToEditorIndent = 20;
            barEditItemStatus.Edit = repositoryItemSearchLookUpEditStatus;
            barEditItemStatus.EditWidth = 100;
            barEditItemStatus.Id = 6;
            barEditItemStatus.Name = "barEditItemStatus";
            barEditItemStatus.EditValueChanged += barEditItemStatus_EditValueChanged;
            // 
            // repositoryItemSearchLookUpEditStatus
            // 
            repositoryItemSearchLookUpEditStatus.Appearance.Font = new Font("Tahoma", 9F);
            repositoryItemSearchLookUpEditStatus.Appearance.Options.UseFont = true;
            repositoryItemSearchLookUpEditStatus.AutoHeight = false;
            repositoryItemSearchLookUpEditStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemSearchLookUpEditStatus.Name = "repositoryItemSearchLookUpEditStatus";
            repositoryItemSearchLookUpEditStatus.PopupView = gridView1;
            repositoryItemSearchLookUpEditStatus.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemColorEdit2 });
            repositoryItemSearchLookUpEditStatus.ShowClearButton = false;
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn_StatusColor, gridColumn_StatusName, gridColumn_StatusId });
            gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView1.Name = "gridView1";
            gridView1.OptionsFind.AllowFindInExpandedDetails = DevExpress.Utils.DefaultBoolean.False;
            gridView1.OptionsFind.AllowFindPanel = false;
            gridView1.OptionsFind.ShowClearButton = false;
            gridView1.OptionsFind.ShowFindButton = false;
            gridView1.OptionsFind.ShowSearchNavButtons = false;
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn_StatusColor
            // 
            gridColumn_StatusColor.Caption = "Color";
            gridColumn_StatusColor.ColumnEdit = repositoryItemColorEdit2;
            gridColumn_StatusColor.FieldName = "StatusColor";
            gridColumn_StatusColor.Name = "gridColumn_StatusColor";
            gridColumn_StatusColor.OptionsColumn.AllowEdit = false;
            gridColumn_StatusColor.OptionsColumn.AllowMove = false;
            gridColumn_StatusColor.OptionsColumn.AllowSize = false;
            gridColumn_StatusColor.OptionsColumn.ShowCaption = false;
            gridColumn_StatusColor.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            gridColumn_StatusColor.OptionsFilter.AllowFilter = false;
            gridColumn_StatusColor.Visible = true;
            gridColumn_StatusColor.VisibleIndex = 0;
            gridColumn_StatusColor.Width = 50;
            // 
            // repositoryItemColorEdit2
            // 
            repositoryItemColorEdit2.AutoHeight = false;
            repositoryItemColorEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemColorEdit2.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            repositoryItemColorEdit2.Name = "repositoryItemColorEdit2";
            // 
            // gridColumn_StatusName
            // 
            gridColumn_StatusName.Caption = "Status";
            gridColumn_StatusName.FieldName = "StatusName";
            gridColumn_StatusName.Name = "gridColumn_StatusName";
            gridColumn_StatusName.Visible = true;
            gridColumn_StatusName.VisibleIndex = 1;
            gridColumn_StatusName.Width = 327;
            // 
            // gridColumn_StatusId
            // 
            gridColumn_StatusId.Caption = "Id";
            gridColumn_StatusId.FieldName = "StatusId";
            gridColumn_StatusId.Name = "gridColumn_StatusId";
            // 
            // barButtonItemExit
            // 
            barButtonItemExit.Caption = "Exist Page";
            barButtonItemExit.Id = 7;
            barButtonItemExit.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemExit.ImageOptions.SvgImage");
            barButtonItemExit.Name = "barButtonItemExit";
            barButtonItemExit.ItemClick += barButtonItemExit_ItemClick;
            // 
            // barButtonItemAddType
            // 
            barButtonItemAddType.Caption = "Add New Type";
            barButtonItemAddType.Id = 8;
            barButtonItemAddType.ImageOptions.Image = (Image)resources.GetObject("barButtonItemAddType.ImageOptions.Image");
            barButtonItemAddType.Name = "barButtonItemAddType";
            barButtonItemAddType.ItemClick += barButtonItemAddType_ItemClick;
            // 
            // barButtonItemAddStatus
            // 
            barButtonItemAddStatus.Caption = "Add New Status";
            barButtonItemAddStatus.Id = 9;
            barButtonItemAddStatus.ImageOptions.Image = (Image)resources.GetObject("barButtonItemAddStatus.ImageOptions.Image");
            barButtonItemAddStatus.Name = "barButtonItemAddStatus";
            barButtonItemAddStatus.ItemClick += barButtonItemAddStatus_ItemClick;
            // 
            // ribbonPageServices
            // 
            ribbonPageServices.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroupActions, ribbonPageGroupOptions, ribbonPageGroupSetting });
            ribbonPageServices.Name = "ribbonPageServices";
            ribbonPageServices.Text = "Set Service";
            // 
            // ribbonPageGroupActions
            // 
            ribbonPageGroupActions.ItemLinks.Add(barButtonItemSave);
            ribbonPageGroupActions.ItemLinks.Add(barButtonItemDelete);
            ribbonPageGroupActions.ItemLinks.Add(barButtonItemExit);
            ribbonPageGroupActions.Name = "ribbonPageGroupActions";
            ribbonPageGroupActions.Text = "Actions";
            // 
            // ribbonPageGroupOptions
            // 
            ribbonPageGroupOptions.ItemLinks.Add(barEditItemTypes);
            ribbonPageGroupOptions.ItemLinks.Add(barEditItemStatus);
            ribbonPageGroupOptions.Name = "ribbonPageGroupOptions";
            ribbonPageGroupOptions.Text = "Options";
            // 
            // ribbonPageGroupSetting
            // 
            ribbonPageGroupSetting.ItemLinks.Add(barButtonItemAddType);
            ribbonPageGroupSetting.ItemLinks.Add(barButtonItemAddStatus);
            ribbonPageGroupSetting.Name = "ribbonPageGroupSetting";
            ribbonPageGroupSetting.Text = "Setting";
            // 
            // ribbonPage3
            // 
            ribbonPage3.Name = "ribbonPage3";
            ribbonPage3.Text = "ribbonPage3";
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(timeEditDeliveredTime);
            layoutControl1.Controls.Add(timeEditServiceTime);
            layoutControl1.Controls.Add(dateEditDeliveredDate);
            layoutControl1.Controls.Add(dateEditServiceDate);
            layoutControl1.Controls.Add(memoEditNote);
            layoutControl1.Controls.Add(textEditContactPhone);
            layoutControl1.Controls.Add(textEditServiceTo);
            layoutControl1.Controls.Add(textEditSubject);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 251);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(793, 299);
            layoutControl1.TabIndex = 2;
            layoutControl1.Text = "layoutControl1";
            // 
            // timeEditDeliveredTime
            // 
            timeEditDeliveredTime.EditValue = new DateTime(2026, 1, 23, 0, 0, 0, 0);
            timeEditDeliveredTime.Location = new System.Drawing.Point(659, 124);
            timeEditDeliveredTime.MenuManager = ribbonControl1;
            timeEditDeliveredTime.Name = "timeEditDeliveredTime";
            timeEditDeliveredTime.Properties.Appearance.Font = new Font("Tahoma", 10F);
            timeEditDeliveredTime.Properties.Appearance.Options.UseFont = true;
            timeEditDeliveredTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            timeEditDeliveredTime.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.TimeOnlyMaskManager));
            timeEditDeliveredTime.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            timeEditDeliveredTime.Properties.MaskSettings.Set("mask", "t");
            timeEditDeliveredTime.Size = new System.Drawing.Size(118, 30);
            timeEditDeliveredTime.StyleController = layoutControl1;
            timeEditDeliveredTime.TabIndex = 13;
            // 
            // timeEditServiceTime
            // 
            timeEditServiceTime.EditValue = new DateTime(2026, 1, 23, 0, 0, 0, 0);
            timeEditServiceTime.Location = new System.Drawing.Point(659, 88);
            timeEditServiceTime.MenuManager = ribbonControl1;
            timeEditServiceTime.Name = "timeEditServiceTime";
            timeEditServiceTime.Properties.Appearance.Font = new Font("Tahoma", 10F);
            timeEditServiceTime.Properties.Appearance.Options.UseFont = true;
            timeEditServiceTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            timeEditServiceTime.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.TimeOnlyMaskManager));
            timeEditServiceTime.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            timeEditServiceTime.Properties.MaskSettings.Set("mask", "t");
            timeEditServiceTime.Size = new System.Drawing.Size(118, 30);
            timeEditServiceTime.StyleController = layoutControl1;
            timeEditServiceTime.TabIndex = 12;
            // 
            // dateEditDeliveredDate
            // 
            dateEditDeliveredDate.EditValue = null;
            dateEditDeliveredDate.Location = new System.Drawing.Point(118, 124);
            dateEditDeliveredDate.MenuManager = ribbonControl1;
            dateEditDeliveredDate.Name = "dateEditDeliveredDate";
            dateEditDeliveredDate.Properties.Appearance.Font = new Font("Tahoma", 10F);
            dateEditDeliveredDate.Properties.Appearance.Options.UseFont = true;
            dateEditDeliveredDate.Properties.BeepOnError = true;
            dateEditDeliveredDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateEditDeliveredDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateEditDeliveredDate.Properties.MaskSettings.Set("mask", "d");
            dateEditDeliveredDate.Properties.UseMaskAsDisplayFormat = true;
            dateEditDeliveredDate.Size = new System.Drawing.Size(433, 30);
            dateEditDeliveredDate.StyleController = layoutControl1;
            dateEditDeliveredDate.TabIndex = 11;
            dateEditDeliveredDate.EditValueChanged += dateEditDeliveredDate_EditValueChanged;
            // 
            // dateEditServiceDate
            // 
            dateEditServiceDate.EditValue = new DateOnly(2026, 1, 23);
            dateEditServiceDate.Location = new System.Drawing.Point(118, 88);
            dateEditServiceDate.MenuManager = ribbonControl1;
            dateEditServiceDate.Name = "dateEditServiceDate";
            dateEditServiceDate.Properties.Appearance.Font = new Font("Tahoma", 10F);
            dateEditServiceDate.Properties.Appearance.Options.UseFont = true;
            dateEditServiceDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateEditServiceDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateEditServiceDate.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateOnlyMaskManager));
            dateEditServiceDate.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            dateEditServiceDate.Properties.MaskSettings.Set("mask", "d");
            dateEditServiceDate.Properties.ReadOnly = true;
            dateEditServiceDate.Properties.UseMaskAsDisplayFormat = true;
            dateEditServiceDate.Size = new System.Drawing.Size(433, 30);
            dateEditServiceDate.StyleController = layoutControl1;
            dateEditServiceDate.TabIndex = 10;
            // 
            // memoEditNote
            // 
            memoEditNote.Location = new System.Drawing.Point(118, 160);
            memoEditNote.MenuManager = ribbonControl1;
            memoEditNote.Name = "memoEditNote";
            memoEditNote.Properties.Appearance.Font = new Font("Tahoma", 9F);
            memoEditNote.Properties.Appearance.Options.UseFont = true;
            memoEditNote.Size = new System.Drawing.Size(659, 70);
            memoEditNote.StyleController = layoutControl1;
            memoEditNote.TabIndex = 9;
            // 
            // textEditContactPhone
            // 
            textEditContactPhone.Location = new System.Drawing.Point(118, 52);
            textEditContactPhone.MenuManager = ribbonControl1;
            textEditContactPhone.Name = "textEditContactPhone";
            textEditContactPhone.Properties.Appearance.Font = new Font("Tahoma", 10F);
            textEditContactPhone.Properties.Appearance.Options.UseFont = true;
            textEditContactPhone.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            textEditContactPhone.Properties.MaskSettings.Set("mask", "00-000-000");
            textEditContactPhone.Properties.UseMaskAsDisplayFormat = true;
            textEditContactPhone.Size = new System.Drawing.Size(149, 30);
            textEditContactPhone.StyleController = layoutControl1;
            textEditContactPhone.TabIndex = 8;
            // 
            // textEditServiceTo
            // 
            textEditServiceTo.Location = new System.Drawing.Point(375, 52);
            textEditServiceTo.MenuManager = ribbonControl1;
            textEditServiceTo.Name = "textEditServiceTo";
            textEditServiceTo.Properties.Appearance.Font = new Font("Tahoma", 10F);
            textEditServiceTo.Properties.Appearance.Options.UseFont = true;
            textEditServiceTo.Size = new System.Drawing.Size(402, 30);
            textEditServiceTo.StyleController = layoutControl1;
            textEditServiceTo.TabIndex = 5;
            // 
            // textEditSubject
            // 
            textEditSubject.Location = new System.Drawing.Point(118, 16);
            textEditSubject.MenuManager = ribbonControl1;
            textEditSubject.Name = "textEditSubject";
            textEditSubject.Properties.Appearance.Font = new Font("Tahoma", 10F);
            textEditSubject.Properties.Appearance.Options.UseFont = true;
            textEditSubject.Size = new System.Drawing.Size(659, 30);
            textEditSubject.StyleController = layoutControl1;
            textEditSubject.TabIndex = 4;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { emptySpaceItem1, layoutControlItem6, layoutControlItem7, layoutControlItem8, layoutControlItem9, layoutControlItem10, layoutControlItem1, layoutControlItem2, layoutControlItem5 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(793, 299);
            Root.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new System.Drawing.Point(0, 220);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(767, 53);
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.AppearanceItemCaption.Font = new Font("Tahoma", 10F);
            layoutControlItem6.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem6.Control = memoEditNote;
            layoutControlItem6.Location = new System.Drawing.Point(0, 144);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(767, 76);
            layoutControlItem6.Text = "Notes";
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.AppearanceItemCaption.Font = new Font("Tahoma", 10F);
            layoutControlItem7.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem7.Control = dateEditServiceDate;
            layoutControlItem7.Location = new System.Drawing.Point(0, 72);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(541, 36);
            layoutControlItem7.Text = "Service Date";
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.AppearanceItemCaption.Font = new Font("Tahoma", 10F);
            layoutControlItem8.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem8.Control = dateEditDeliveredDate;
            layoutControlItem8.Location = new System.Drawing.Point(0, 108);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(541, 36);
            layoutControlItem8.Text = "Delivered Date";
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.AppearanceItemCaption.Font = new Font("Tahoma", 10F);
            layoutControlItem9.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem9.Control = timeEditServiceTime;
            layoutControlItem9.Location = new System.Drawing.Point(541, 72);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new System.Drawing.Size(226, 36);
            layoutControlItem9.Text = "Service Time";
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.AppearanceItemCaption.Font = new Font("Tahoma", 10F);
            layoutControlItem10.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem10.Control = timeEditDeliveredTime;
            layoutControlItem10.Location = new System.Drawing.Point(541, 108);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new System.Drawing.Size(226, 36);
            layoutControlItem10.Text = "Delivered Time";
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.AppearanceItemCaption.Font = new Font("Tahoma", 10F);
            layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem1.Control = textEditSubject;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(767, 36);
            layoutControlItem1.Text = "Subject:";
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.AppearanceItemCaption.Font = new Font("Tahoma", 10F);
            layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem2.Control = textEditServiceTo;
            layoutControlItem2.Location = new System.Drawing.Point(257, 36);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(510, 36);
            layoutControlItem2.Text = "Service To";
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.AppearanceItemCaption.Font = new Font("Tahoma", 10F);
            layoutControlItem5.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem5.Control = textEditContactPhone;
            layoutControlItem5.Location = new System.Drawing.Point(0, 36);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(257, 36);
            layoutControlItem5.Text = "Phone";
            // 
            // NewServiceForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(793, 550);
            Controls.Add(layoutControl1);
            Controls.Add(ribbonControl1);
            Name = "NewServiceForm";
            Ribbon = ribbonControl1;
            Text = "NewServiceForm";
            Load += NewServiceForm_Load;
            ((System.ComponentModel.ISupportInitialize)ribbonControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemLookUpEditType).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSearchLookUpEdit1View).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemColorEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSearchLookUpEditStatus).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemColorEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)timeEditDeliveredTime.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)timeEditServiceTime.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEditDeliveredDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEditDeliveredDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEditServiceDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEditServiceDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)memoEditNote.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditContactPhone.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditServiceTo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditSubject.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
