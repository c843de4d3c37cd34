/*
 * Lists the properties of one workflow sequence version in a grid and lets the user add or edit
 * text, integer, date-time and boolean properties. Each request loads the version from the ID
 * query parameter and then its workflow sequence, checks rights and decides whether editing is
 * allowed, and OnPreRender applies that decision to the toolbar buttons and grid columns.
 * Selecting a grid row or pressing a new button shows one of four typed panels and fills it. The
 * chosen type, the property id and the row version are kept in view state, so the matching create
 * handler can build and save the entity on the next postback, after which the panels are hidden
 * and the grid is rebound.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.DataLayers;

namespace Com.SelveDex
{
    public partial class WFSeqProperties : PageBase
    {
        /// <summary>
        /// Set on every request by GetMasterEntities; every handler and OnPreRender read these two
        /// fields, so they must be loaded before anything else runs.
        /// </summary>
        private WorkflowSeqVersion workflowSeqVersion;
        private WorkflowSeq workflowSeq;
        /// <summary>
        /// Worked out in Page_Load on each request rather than kept in view state, and read only in
        /// OnPreRender to show or hide the editing controls.
        /// </summary>
        private bool canEditVersion;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Must run first, because the rights checks below read both workflowSeqVersion and
            // workflowSeq.
            GetMasterEntities();

            canEditVersion = BL.Instance.WorkFlowSeq.CanEditVersion(this.workflowSeqVersion.Id);
            // A user without the model right who holds the Manage right on this workflow sequence
            // can still open the page, but with editing switched off; any other user gets the
            // access-denied page.
            if(!HaveUserRightToModel(this.workflowSeq.ModelId))
            {
                if(BL.Instance.Right.HaveUserRightByWorkflowSeq(this.workflowSeq.Id, WorkflowSeqRoleOperation.Manage)
                    || BL.Instance.Right.HaveUserRightByWorkflowSeq(this.workflowSeq.Id, WorkflowSeqRoleOperation.Manage))
                {
                    canEditVersion = false;
                }
                else
                {
                    PageAccessDenied();
                }                
            }
            
            // Only the first request binds the grid; on postbacks the grid and panels keep their
            // state, and the handlers rebind through FormTable when needed.
            if(!IsPostBack)
            {
                FormTable();
            }
        }

        private void GetMasterEntities()
        {
            // ID is read as a workflow sequence version id; when it gives no value, or no version
            // matches, the record-not-found error is raised.
            int? idParam = Common.Helpers.ExtendMethod.GetInt(Request.QueryString, ParamNames.ID);
            if (idParam.HasValue)
            {
                //1 step: detect version
                this.workflowSeqVersion = BL.Instance.WorkFlowSeq.GetVersionByWorkflowseqVersionId(idParam.Value);
            }

            if (this.workflowSeqVersion == null)
            {
                PageError(LocalizeTexts.RecordNotFound);
            }

            //2 step: detect wf
            this.workflowSeq = BL.Instance.WorkFlowSeq.GetById(this.workflowSeqVersion.WorkflowSeqId);
        }

        /// <summary>
        /// Runs when the data source builds its filter, so the grid lists only the properties of
        /// the loaded version.
        /// </summary>
        protected void odsData_AfterCreateFilter(object sender, FilterEventArgs e)
        {
            ((WorkflowSeqPropertyFilter)e.Filter).WorkflowSeqVersionId = this.workflowSeqVersion.Id;
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            // OnPreRender runs after the postback handlers, so these settings reflect the
            // canEditVersion worked out for this request.
            this.tbNewText.Visible = this.canEditVersion;
            this.tbNewInt.Visible = this.canEditVersion;
            this.tbNewDateTime.Visible = this.canEditVersion;
            this.tbNewBool.Visible = this.canEditVersion;

            // The first and fifth grid columns are shown only when editing is allowed; the indexes
            // are positional, so reordering the columns in the markup changes which ones are
            // hidden.
            this.gvData.Columns[0].Visible = this.canEditVersion;
            this.gvData.Columns[4].Visible = this.canEditVersion;

            Model model = BL.Instance.Model.GetById(this.workflowSeq.ModelId);

            this.dnModel.Model = model;
            this.dnWFSeq.Model = model;
            this.dnWFSeq.WorkFlowSeq = this.workflowSeq;
            this.dnWFSeq.WorkFlowSeqVersion = this.workflowSeqVersion;

            // Both links append an id straight onto a path constant: the back button uses the
            // workflow sequence id, the breadcrumb link uses the version id.
            backButton.NavigateUrl = BackToListPath.WORKFLOWPROPERTIES + this.workflowSeq.Id;
            this.dnWfProp.HRef = ProgramPath.WORKFLOWPROPERTIES + this.workflowSeqVersion.Id;
       }

        /// <summary>
        /// Returns the page to its list state: it hides all typed panels, clears any saved data
        /// source filter, removes the grid selection and rebinds so the list is read again.
        /// </summary>
        private void FormTable()
        {
            SetItemVisible();

            odsData.DeleteFilter();

            gvData.SelectedIndex = -1; //odstridim na nic
            this.gvData.DataBind();

        }

        protected void gvData_SelectedIndexChanged(object sender, EventArgs e)
        {
            FormatProp();
        }

        /// <summary>
        /// The deleted row may be the one open in a panel, so all panels are hidden.
        /// </summary>
        protected void gvData_RowDeleted(object sender, GridViewDeletedEventArgs e)
        {
            SetItemVisible();
        }

        /// <summary>
        /// Loads the property of the selected row by its data key and opens the matching panel in
        /// edit mode.
        /// </summary>
        private void FormatProp()
        {
            SetItemVisible();

            if(gvData.SelectedRow != null)
            {
                // The grid's data key holds the property id, and the cast requires it to be an
                // int.
                int id = (int)gvData.DataKeys[gvData.SelectedRow.RowIndex].Value;
                // The filter sets only Id, so at most the matching property comes back; the null
                // check below covers the case where none matches.
                WorkflowSeqProperty wfp = BL.Instance.WFSeqProperty.GetFirst<WorkflowSeqProperty>(
                    BL.Instance.WFSeqProperty
                    .GetByFilter(
                    new WorkflowSeqPropertyFilter() { Id = id }
                    )
                    );

                if(wfp!=null)
                {
                    // The stored int Type is cast to the enum; a value outside the four known
                    // types shows no panel and fills no form.
                    WorkflowSeqPropertyType? propertyType = (WorkflowSeqPropertyType?)wfp.Type;
                    SelectedType = propertyType;
                    SetTableBySelectedType(SelectedType);
                    
                    //doplnim puvodni verzi editace
                    ModifyVersion = wfp == null ? 0 : wfp.Version;

                    // Each Form*Add call fills its panel and stores the property id in SelectedId;
                    // together with ModifyVersion this makes the next create click save over this
                    // row.
                    switch (propertyType)
                    {
                        case WorkflowSeqPropertyType.Text:
                            FormTextAdd(wfp);
                            break;

                        case WorkflowSeqPropertyType.Integer:
                            FormIntegerAdd(wfp);
                            break;

                        case WorkflowSeqPropertyType.DateTime:
                            FormDateTimeAdd(wfp);
                            break;

                        case WorkflowSeqPropertyType.Boolean:
                            FormBooleanAdd(wfp);
                            break;

                        default: break;
                    }
                }
            }
        }

        /// <summary>
        /// Fills the boolean panel. With null it clears the fields for a new entry; with a property
        /// it loads the code and value, records its id and builds the change link. The code's table
        /// cell and change link are shown, and the code box made read-only, only for an existing
        /// property.
        /// </summary>
        private void FormBooleanAdd(WorkflowSeqProperty wfp)
        {
            this.booleanCode.Text = string.Empty;
            this.booleanValue.Checked = false;

            // Cleared first, so a new entry never carries the id of a property edited before into
            // the save.
            SelectedId = null;

            if (wfp != null)
            {
                SelectedId = wfp.Id;
                this.booleanCode.Text = wfp.Code;
                this.booleanValue.Checked = wfp.GetDefaultValueBool(false);

                // The link adds the property id, action=edit and the owning version id as lastid;
                // for property 12 in version 5 it appends 12&action=edit&lastid=5 to the path
                // constant.
                booleanCodeChange.HRef = ProgramPath.WORKFLOWPROPERTYCHANGE + wfp.Id + "&action=edit&lastid=" + wfp.WorkflowSeqVersionId;
            }
            booleanCodeChange.Visible = wfp != null;
            this.tdBooleanCode.Visible = wfp != null;
            booleanCode.ReadOnly = wfp != null; //kod se nesmi zmenit - je to jedinecna hodnota  
        }

        /// <summary>
        /// Same pattern as FormBooleanAdd for date-time properties; the date control takes
        /// DefaultValueDate directly.
        /// </summary>
        private void FormDateTimeAdd(WorkflowSeqProperty wfp)
        {
            this.dateTimeCode.Text = string.Empty;
            this.dateTimeValue.Text = string.Empty;

            SelectedId = null;

            if (wfp != null)
            {
                SelectedId = wfp.Id;
                this.dateTimeCode.Text = wfp.Code;
                this.dateTimeValue.Date = wfp.DefaultValueDate;

                dateTimeCodeChange.HRef = ProgramPath.WORKFLOWPROPERTYCHANGE + wfp.Id + "&action=edit&lastid=" + wfp.WorkflowSeqVersionId;
            }

            dateTimeCodeChange.Visible = wfp != null;
            this.tdDateTimeCode.Visible = wfp != null;
            dateTimeCode.ReadOnly = wfp != null; //kod se nesmi zmenit - je to jedinecna hodnota 
        }

        /// <summary>
        /// Same pattern for integers; the integer control is reset with SetData(null) and then
        /// loaded with the nullable default.
        /// </summary>
        private void FormIntegerAdd(WorkflowSeqProperty wfp)
        {
            this.integerCode.Text = string.Empty;
            this.integerValue.SetData(null);

            SelectedId = null;
            if (wfp != null)
            {
                SelectedId = wfp.Id;
                this.integerCode.Text = wfp.Code;
                this.integerValue.SetData(wfp.DefaultValueInteger);

                integerCodeChange.HRef = ProgramPath.WORKFLOWPROPERTYCHANGE + wfp.Id + "&action=edit&lastid=" + wfp.WorkflowSeqVersionId;
            }
            
            integerCodeChange.Visible = wfp!=null;
            this.tdIntegerCode.Visible = wfp != null;
            integerCode.ReadOnly = wfp != null; //kod se nesmi zmenit - je to jedinecna hodnota            
        }

        /// <summary>
        /// Same pattern for text properties; the value box shows DefaultValue unchanged.
        /// </summary>
        private void FormTextAdd(WorkflowSeqProperty wfp)
        {
            this.textCode.Text = string.Empty;
            this.textValue.Text = string.Empty;

            SelectedId = null;
            if (wfp != null)
            {
                SelectedId = wfp.Id;
                this.textCode.Text = wfp.Code;
                this.textValue.Text = wfp.DefaultValue;

                textCodeChange.HRef = ProgramPath.WORKFLOWPROPERTYCHANGE + wfp.Id + "&action=edit&lastid=" + wfp.WorkflowSeqVersionId;
            }

            textCodeChange.Visible = wfp!=null;            
            this.tdTextCode.Visible = wfp != null;
            textCode.ReadOnly = wfp != null; //kod se nesmi zmenit - je to jedinecna hodnota
        }

        /// <summary>
        /// Type of the panel currently open, kept in view state across postbacks; it is null until
        /// a row or a new button picks one.
        /// </summary>
        private WorkflowSeqPropertyType? SelectedType
        {
            get { return (WorkflowSeqPropertyType?)ViewState[ViewStateNames.WFSEQPROPERTY]; }
            set { ViewState[ViewStateNames.WFSEQPROPERTY] = value; }
        }

        /// <summary>
        /// Id of the property being edited, or null when the open panel creates a new one; the
        /// create handlers send 0 as the id in that case.
        /// </summary>
        private int? SelectedId
        {
            get { return (int?)ViewState[ViewStateNames.WFSEQPROPERTYID]; }
            set { ViewState[ViewStateNames.WFSEQPROPERTYID] = value; }
        }

        /// <summary>
        /// Version of the row loaded for editing, written into the saved entity's Version; it reads
        /// as 0 when nothing has been stored yet.
        /// </summary>
        private int ModifyVersion
        {
            get { return (int?)ViewState[ViewStateNames.MODIFYVERSION] ?? 0; }
            set { ViewState[ViewStateNames.MODIFYVERSION] = value; }
        }


        /// <summary>
        /// Hides all four typed panels; callers show at most one of them afterwards.
        /// </summary>
        private void SetItemVisible()
        {
            this.pBool.Visible = false;
            this.pDateTime.Visible = false;
            this.pInt.Visible = false;
            this.pText.Visible = false;
        }

        /// <summary>
        /// Shows only the panel for the given type; null, or a value outside the four cases, leaves
        /// every panel hidden.
        /// </summary>
        private void SetTableBySelectedType(WorkflowSeqPropertyType? type)
        {
            SetItemVisible();
            if(type.HasValue)
            {
                switch (type.Value)
                {
                    case WorkflowSeqPropertyType.Boolean: this.pBool.Visible = true; break;
                    case WorkflowSeqPropertyType.DateTime: this.pDateTime.Visible = true; break;
                    case WorkflowSeqPropertyType.Integer: this.pInt.Visible = true; break;
                    case WorkflowSeqPropertyType.Text: this.pText.Visible = true; break;
                }
            }
        }

        /// <summary>
        /// Each new button records its type, shows its panel and clears it with a null Form*Add
        /// call, which also resets SelectedId.
        /// </summary>
        protected void tbNewText_Click(object sender, EventArgs e)
        {
            SelectedType = WorkflowSeqPropertyType.Text;
            SetTableBySelectedType(SelectedType);
            FormTextAdd(null);
        }

        protected void tbNewInt_Click(object sender, EventArgs e)
        {
            SelectedType = WorkflowSeqPropertyType.Integer;
            SetTableBySelectedType(SelectedType);
            FormIntegerAdd(null);
        }

        protected void tbNewDateTime_Click(object sender, EventArgs e)
        {
            SelectedType = WorkflowSeqPropertyType.DateTime;
            SetTableBySelectedType(SelectedType);
            FormDateTimeAdd(null);
        }

        protected void tbNewBool_Click(object sender, EventArgs e)
        {
            SelectedType = WorkflowSeqPropertyType.Boolean;
            SetTableBySelectedType(SelectedType);
            FormBooleanAdd(null);
        }

        protected void textCreate_Click(object sender, EventArgs e)
        {
            // An empty code is rejected only when no property is selected; with SelectedId set,
            // the save goes ahead even when the code box is empty.
            if (string.IsNullOrEmpty(this.textCode.Text))
            {
                if(!SelectedId.HasValue)
                {
                    InfoPanel.SetError(LocalizeTexts.CodeNotFilled);
                    return;
                }
            }

            WorkflowSeqProperty wf = null; //nova property

            try
            {
                // A new entity is built from the form rather than loaded, so every field Save
                // needs must be set here; Id is the selected property id for an edit and 0 for a
                // new one.
                wf = new WorkflowSeqProperty();
                wf.Id = SelectedId ?? 0; //doplni se pri modifikaci
                wf.Version = this.ModifyVersion; //pokud se jedna o novy tak to bude 0
                //vyplnim celou entitu ... i kdyz mi to presahlo hodne parametru ...
                wf.Code = this.textCode.Text;
                wf.DefaultValue = this.textValue.Text;
                wf.Type = (int)WorkflowSeqPropertyType.Text;
                wf.WorkflowSeqVersionId = this.workflowSeqVersion.Id;

                BL.Instance.WFSeqProperty.Save(wf);
                this.SetItemVisible(); //schovak tabulek
                // Hides the panels, clears the filter and grid selection, and rebinds so the saved
                // row shows in the list.
                this.FormTable(); //nastav sloupec
            }
            catch (Exception ex)
            {
                // If Save or any step before it throws, the message goes to the info panel and the
                // open panel keeps its values, so the user can correct them and try again.
                InfoPanel.SetError(ex);
            } 
        }

        /// <summary>
        /// Follows the same flow as textCreate_Click, and also stops without saving when the
        /// integer control's own validation fails.
        /// </summary>
        protected void integerCreate_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.integerCode.Text))
            {
                if (!SelectedId.HasValue)
                {
                    InfoPanel.SetError(LocalizeTexts.CodeNotFilled);
                    return;
                }
            }

            if (!this.integerValue.Validate()) //ITEM Validate
            {
                return;
            }

            WorkflowSeqProperty wf = null; //nova property
            
            try
            {
                wf = new WorkflowSeqProperty();
                wf.Id = SelectedId ?? 0; //doplni se pri modifikaci
                wf.Version = this.ModifyVersion; //pokud se jedna o novy tak to bude 0
                //vyplnim celou entitu ... i kdyz mi to presahlo hodne parametru ...
                wf.Code = this.integerCode.Text;
                // GetData returns an object, so it is cast to int?; a null result stays null as
                // the default.
                wf.DefaultValueInteger = (int?)this.integerValue.GetData(); //kvuli tomu prestoze je to Integer, tak to je object
                wf.Type = (int)WorkflowSeqPropertyType.Integer;
                wf.WorkflowSeqVersionId = this.workflowSeqVersion.Id;

                BL.Instance.WFSeqProperty.Save(wf);
                this.SetItemVisible(); //schovak tabulek
                this.FormTable(); //nastav sloupec
            }
            catch (Exception ex)
            {
                InfoPanel.SetError(ex);
            } 
        }

        /// <summary>
        /// Follows the same flow as textCreate_Click, with the date control's validation run before
        /// the entity is built.
        /// </summary>
        protected void dateTimeCreate_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.dateTimeCode.Text))
            {
                if (!SelectedId.HasValue)
                {
                    InfoPanel.SetError(LocalizeTexts.CodeNotFilled);
                    return;
                }
            }

            if (!this.dateTimeValue.Validate()) //ITEM Validate
            {
                return;
            }

            WorkflowSeqProperty wf = null; //nova property

            try
            {
                wf = new WorkflowSeqProperty();
                wf.Id = SelectedId ?? 0; //doplni se pri modifikaci
                wf.Version = this.ModifyVersion; //pokud se jedna o novy tak to bude 0
                //vyplnim celou entitu ... i kdyz mi to presahlo hodne parametru ...
                wf.Code = this.dateTimeCode.Text;
                wf.DefaultValueDate = this.dateTimeValue.Date;
                wf.Type = (int)WorkflowSeqPropertyType.DateTime;
                wf.WorkflowSeqVersionId = this.workflowSeqVersion.Id;

                BL.Instance.WFSeqProperty.Save(wf);
                this.SetItemVisible(); //schovak tabulek
                this.FormTable(); //nastav sloupec
            }
            catch (Exception ex)
            {
                InfoPanel.SetError(ex);
            } 
            }

        /// <summary>
        /// Boolean variant of the same flow; it has no value validation, because the checkbox
        /// always gives true or false.
        /// </summary>
        protected void booleanCreate_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.booleanCode.Text))
            {
                if (!SelectedId.HasValue)
                {
                    InfoPanel.SetError(LocalizeTexts.CodeNotFilled);
                    return;
                }
            }            

            WorkflowSeqProperty wf = null; //nova property

            try
            {
                wf = new WorkflowSeqProperty();
                wf.Id = SelectedId ?? 0; //doplni se pri modifikaci
                wf.Version = this.ModifyVersion; //pokud se jedna o novy tak to bude 0
                //vyplnim celou entitu ... i kdyz mi to presahlo hodne parametru ...
                wf.Code = this.booleanCode.Text;
                wf.DefaultValueBool = this.booleanValue.Checked;
                wf.Type = (int)WorkflowSeqPropertyType.Boolean;
                wf.WorkflowSeqVersionId = this.workflowSeqVersion.Id;

                BL.Instance.WFSeqProperty.Save(wf);
                this.SetItemVisible(); //schovak tabulek
                this.FormTable(); //nastav sloupec
            }
            catch (Exception ex)
            {
                InfoPanel.SetError(ex);
            } 
        }
    }
}
