/*
 * Lets a user change the code of one configuration entity, picked by the kind and id in the query
 * string. Page_Load first has LoadCurrentObject load the entity, its display type, name, old code
 * and owning model into the current* fields. LoadCurrentControl then shows the navigation controls
 * for whichever of those fields were filled. The id and kind are stored in ViewState, so on
 * postback saveButton_Click can send the lowercased new code to the matching business-layer
 * ChangeCode. The return URL from the query string passes through GetLocalUrl before it drives the
 * back and save navigation.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
namespace Com.SelveDex
{
    public partial class CodeChange : PageBase
    {
        //全局变量区
        private EntityCodeType currentEntityCodeType;
        /// <summary>
        /// Each current* field is set only on the request that loads it, by the matching case in
        /// LoadCurrentObject or by a parent lookup there, and stays null otherwise.
        /// LoadCurrentControl uses these null checks to decide which navigation controls are
        /// visible.
        /// </summary>
        private Model currentModel;
        /// <summary>
        /// Besides the ClassDef case, this field is filled as the parent context for columns,
        /// control operations, imports, exports, rules, org structures, automatic time operations
        /// and reports, so the navigation controls can show the owner.
        /// </summary>
        private ClassDef currentClassDef;
        private ColumnClassDef currentColumnClassDef;
        private Role currentRole;
        private ContentPage currentContentPage;
        private DataParameter currentDataparameter;
        private Query currentQuery;
        private DataScheme currentDataScheme;
        private Import currentImport;
        private Export currentExport;
        private Job currentJob;
        private DistributionGroup currentDistributionGroup;
        private ControlOperation currentControlOperation;
        private ScriptCall currentScriptCall;
        private AutomaticTimeOperation currentAutomaticTimeOperation;
        private Mailbox currentMailbox;
        private EmailTemplate currentEmailTemplate;
        private Report currentReport;
        private Rule currentRule;
        private OrgStructure currentOrgStructure;
        /// <summary>
        /// Set directly for WorkFlowSeq, and also for WorkflowSeqProperty, where it is the owning
        /// sequence, so both navigation controls show in that case.
        /// </summary>
        private WorkflowSeq currentWFSeq;
        private WorkflowSeqProperty currentWFSeqProperty;
        private ScriptBlock currentScriptBlock;
        //page_load区

        protected void Page_Load(object sender, EventArgs e)
        {
            
            // The order matters: LoadCurrentControl reads the fields that LoadCurrentObject fills.
            // Both run again on every postback, before saveButton_Click, because instance fields
            // do not survive between requests.
            try
            {
                LoadCurrentObject();
                LoadCurrentControl();
                // The raw RedirectUrl value is filtered before it becomes a link target, so the
                // back link and the post-save redirect can only point to a relative path or to
                // this same host.
                string backUrl = GetLocalUrl(Request.QueryString[Constant.EntityOperation.RedirectUrl]);
                backToListButton.NavigateUrl = backUrl;
                saveButton.NavigateBackUrl = backUrl;
            }
            catch (ApplicationException exception)
            {
                // Only ApplicationException is shown as a page error. The plain Exception thrown
                // for an unknown column parent type is not caught here.
                DisplayError(exception.Message);
            }
        }
        /// <summary>
        /// Returns the URL unchanged when it is relative, or absolute http/https with the same
        /// authority (host and port) as the current request. Otherwise it returns an empty string.
        /// Null or empty input is returned as it is. The untrimmed original is returned, while the
        /// checks use the trimmed copy.
        /// </summary>
        private string GetLocalUrl(string url)
        {
            if (string.IsNullOrEmpty(url))
            {
                return url;
            }
            string trimmed = url.Trim();
            // Rejects control characters, and rejects the prefixes that browsers treat as
            // protocol-relative, including the backslash mixes, because they would point to
            // another host while looking relative. For example, "//host/x" gives an empty string.
            if (trimmed.Any(char.IsControl) || trimmed.StartsWith("//") || trimmed.StartsWith("\\\\") || trimmed.StartsWith("/\\") || trimmed.StartsWith("\\/"))
            {
                return string.Empty;
            }
            Uri uri;
            // RelativeOrAbsolute accepts both forms. Text that fits neither is dropped instead of
            // being passed on.
            if (!Uri.TryCreate(trimmed, UriKind.RelativeOrAbsolute, out uri))
            {
                return string.Empty;
            }
            if (uri.IsAbsoluteUri)
            {
                // A value with a scheme such as javascript: or mailto: parses as absolute and
                // fails the scheme test, so it yields an empty string. The authority is compared
                // without regard to case, because host names are case-insensitive.
                bool sameHost = (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps)
                    && string.Equals(uri.Authority, Request.Url.Authority, StringComparison.OrdinalIgnoreCase);
                return sameHost ? url : string.Empty;
            }
            return url;
        }
        /// <summary>
        /// Resolves the entity named by the query string, fills the matching current* field, finds
        /// the owning model and fills the display items. It stores the id and kind in ViewState
        /// only when a supported entity was found.
        /// </summary>
        private void LoadCurrentObject()
        {
            // Nullable: the id may be absent or not an integer, in which case the lookups below
            // receive null.
            int? currentId = Request.QueryString.GetInt(Constant.EntityOperation.IdQueryKey);
            EntityCodeType entityCodeType;
            // The kind must be an EntityCodeType member name, or a numeric value, as Enum.TryParse
            // accepts both.
            if (!Enum.TryParse<EntityCodeType>(Request.QueryString[Constant.EntityOperation.EntityKind], out entityCodeType))
            {
                DisplayError(ResourceText.invalid_parameter + Constant.EntityOperation.EntityKind + " " + Request.QueryString[Constant.EntityOperation.EntityKind]);
            }
            // Builds the link to this page from the same three raw query values (kind, id, return
            // URL), in the order the format string expects.
            dnCode.HRef = string.Format(Constant.PageUrl.CodeChange, Request.QueryString[Constant.EntityOperation.EntityKind], currentId, Request.QueryString[Constant.EntityOperation.RedirectUrl]);
            int? modelId = null;
            string entityType = string.Empty;
            string entityName = string.Empty;
            string currentCode = string.Empty;
            // Each case loads by id. If the entity exists, the case sets the type label shown to
            // the user, a display name, the old code and, where one can be found, the owning model
            // id. If nothing is found, all four keep their empty or null defaults.
            switch (entityCodeType)
            {
                case EntityCodeType.Model:
                    currentModel = BL.Instance.Model.GetById(currentId);
                    if (currentModel != null)
                    {
                        entityType = ResourceText.model;
                        entityName = currentModel.Name;
                        currentCode = currentModel.Code;
                        // A model is its own owner, so its id is the model id, and currentModel is
                        // already filled, which skips the extra load after the switch.
                        modelId = currentId;
                    }
                    break;
                case EntityCodeType.ClassDef:
                    currentClassDef = BL.Instance.ClassDef.GetById(currentId);
                    if (currentClassDef != null)
                    {
                        entityType = ResourceText.classDef;
                        entityName = currentClassDef.Name;
                        currentCode = currentClassDef.Code;
                        modelId = currentClassDef.ModelId;
                    }
                    break;
                case EntityCodeType.ColumnClassDef:
                    // Column codes get their own length limit on the new-code box. It is set
                    // before the lookup, so it applies even if the column is not found.
                    NewCode.MaxLength = ColumnClassDef.MaxLength_Code;
                    currentColumnClassDef = BL.Instance.ColumnClassDef.GetById(currentId);
                    if (currentColumnClassDef != null)
                    {
                        currentCode = currentColumnClassDef.Code;
                        entityName = currentColumnClassDef.Name;
                        // Only columns that belong to a ClassDef can be renamed here. A column
                        // under a Query raises an ApplicationException, which Page_Load shows as a
                        // message. Any other parent type raises a plain Exception that is not
                        // caught on this page.
                        if (currentColumnClassDef.ParentColumnType == ClassDefEntityType.ClassDef)
                        {
                            entityType = ResourceText.classDef_column;
                            currentClassDef = BL.Instance.ClassDef.GetById(currentColumnClassDef.ParentId);
                            modelId = currentClassDef.ModelId;
                        }
                        else if (currentColumnClassDef.ParentColumnType == ClassDefEntityType.Query)
                        {
                            throw new ApplicationException(ResourceText.ColumnClassDef_In_Query_CanNot_ChangeCode);
                        }
                        else
                        {
                            throw new Exception("ParentColumnType is invalid" + currentColumnClassDef.ParentColumnType.ToString());
                        }                       
                    }
                    break;
                case EntityCodeType.Role:
                    currentRole = BL.Instance.Role.GetById(currentId);
                    if (currentRole != null)
                    {
                        entityType = ResourceText.role;
                        entityName = currentRole.Name;
                        currentCode = currentRole.Code;
                    }
                    break;
                case EntityCodeType.Page:
                    currentContentPage = BL.Instance.ContentPage.GetById(currentId);
                    if (currentContentPage != null)
                    {
                        entityType = ResourceText.contentPage;
                        entityName = currentContentPage.Title;
                        currentCode = currentContentPage.Code;
                        modelId = currentContentPage.ModelId;
                    }
                    break;
                case EntityCodeType.DataParameter:
                    currentDataparameter = BL.Instance.DataParameter.GetById(currentId);
                    if (currentDataparameter != null)
                    {
                        entityType = ResourceText.dataParameter;
                        // A data parameter has no separate name here, so its code is also shown as
                        // its name, as it is for rules, script calls, email templates and workflow
                        // sequence properties.
                        entityName = currentDataparameter.Code;
                        currentCode = currentDataparameter.Code;
                        modelId = currentDataparameter.ModelId;
                    }
                    break;
                case EntityCodeType.Query:
                    currentQuery = BL.Instance.Query.GetById(currentId);
                    if (currentQuery != null)
                    {
                        entityType = ResourceText.query;
                        entityName = currentQuery.Name;
                        currentCode = currentQuery.Code;
                        modelId = currentQuery.ModelId;
                    }
                    break;
                case EntityCodeType.DataScheme:
                    currentDataScheme = BL.Instance.DataScheme.GetById(currentId);
                    if (currentDataScheme != null)
                    {
                        currentCode = currentDataScheme.Code;
                        entityName = currentDataScheme.Name;
                        entityType = ResourceText.dataScheme;
                        ClassDef dataSchemeClassDef = BL.Instance.ClassDef.GetById(currentDataScheme.ClassDefId);
                        modelId = dataSchemeClassDef.ModelId;
                    }
                    break;
                case EntityCodeType.ControlOperation:
                    currentControlOperation = BL.Instance.ControlOperation.GetById(currentId);
                    if (currentControlOperation != null)
                    {
                        currentCode = currentControlOperation.Code;
                        entityName = currentControlOperation.Name;
                        entityType = ResourceText.controlOperation;
                        // The owner is chosen in a fixed order: ClassDef if set, else Query if
                        // set, else ContentPage. The parent loaded this way supplies the model id
                        // and also feeds the navigation control.
                        if (currentControlOperation.OwnerClassDefId != null)
                        {
                            currentClassDef = BL.Instance.ClassDef.GetById(currentControlOperation.OwnerClassDefId);
                            modelId = currentClassDef.ModelId;
                        }
                        else if (currentControlOperation.OwnerQueryId != null)
                        {
                            currentQuery = BL.Instance.Query.GetById(currentControlOperation.OwnerQueryId);
                            modelId = currentQuery.ModelId;
                        }
                        else
                        {
                            currentContentPage = BL.Instance.ContentPage.GetById(currentControlOperation.OwnerContentPageId);
                            modelId = currentContentPage.ModelId;
                        }
                    }
                    break;
                case EntityCodeType.Import:
                    currentImport = BL.Instance.Import.GetById(currentId);
                    if (currentImport != null)
                    {
                        entityType = ResourceText.import;
                        entityName = currentImport.Name;
                        currentCode = currentImport.Code;
                        // An import without a ClassDefId resolves no model, so modelId stays null
                        // for it.
                        if (currentImport.ClassDefId != null)
                        {
                            currentClassDef = BL.Instance.ClassDef.GetById(currentImport.ClassDefId.Value);
                            modelId = currentClassDef.ModelId;
                        }
                    }
                    break;
                case EntityCodeType.Export:
                    currentExport = BL.Instance.Export.GetById(currentId);
                    if (currentExport != null)
                    {
                        entityType = ResourceText.export;
                        entityName = currentExport.Name;
                        currentCode = currentExport.Code;
                        // An export belongs to either a ClassDef or a Query. When ClassDefId is
                        // null, QueryId is used.
                        if (currentExport.ClassDefId != null)
                        {
                            currentClassDef = BL.Instance.ClassDef.GetById(currentExport.ClassDefId);
                            modelId = currentClassDef.ModelId;
                        }
                        else
                        {
                            currentQuery = BL.Instance.Query.GetById(currentExport.QueryId);
                            modelId = currentQuery.ModelId;
                        }
                    }
                    break;
                case EntityCodeType.Job:
                    currentJob = BL.Instance.Job.GetById(currentId);
                    if (currentJob != null)
                    {
                        entityType = ResourceText.job;
                        entityName = currentJob.Name;
                        currentCode = currentJob.Code;
                    }
                    break;
                case EntityCodeType.DistributionGroup:
                    // These kinds are found by calling GetById on the full GetAll collection, not
                    // through a direct lookup by id.
                    currentDistributionGroup = BL.Instance.DistributionGroup.GetAll().GetById(currentId);
                    if (currentDistributionGroup != null)
                    {
                        entityType = ResourceText.distributionGroup;
                        entityName = currentDistributionGroup.Name;
                        currentCode = currentDistributionGroup.Code;
                        modelId = currentDistributionGroup.ModelId;
                    }
                    break;
                case EntityCodeType.Rule:
                    currentRule = BL.Instance.Rule.GetAll().GetById(currentId);
                    if (currentRule != null)
                    {
                        currentCode = currentRule.Code;
                        entityName = currentRule.Code;
                        entityType = ResourceText.rule;
                        // Any parent type other than ClassDef is treated as a Query.
                        if (currentRule.ParentType == RuleParentType.ClassDef)
                        {
                            currentClassDef = BL.Instance.ClassDef.GetById(currentRule.ParentId);
                            modelId = currentClassDef.ModelId;
                        }
                        else
                        {
                            currentQuery = BL.Instance.Query.GetById(currentRule.ParentId);
                            modelId = currentQuery.ModelId;
                        }
                    }
                    break;
                case EntityCodeType.OrgStructure:
                    currentOrgStructure = BL.Instance.OrgStructure.GetById(currentId);
                    if (currentOrgStructure != null)
                    {
                        entityType = ResourceText.orgStructure;
                        entityName = currentOrgStructure.Name;
                        currentCode = currentOrgStructure.Code;
                        currentClassDef = BL.Instance.ClassDef.GetById(currentOrgStructure.ClassDefId);
                        modelId = currentClassDef.ModelId;
                    }
                    break;
                case EntityCodeType.WorkFlowSeq:
                    this.currentWFSeq = BL.Instance.WorkFlowSeq.GetAll().GetById(currentId);
                    if (this.currentWFSeq != null)
                    {
                        entityType = ResourceText.wfseq;
                        entityName = this.currentWFSeq.Name;
                        currentCode = this.currentWFSeq.Code;
                        modelId = this.currentWFSeq.ModelId;
                    }
                    break;
                case EntityCodeType.WorkflowSeqProperty:
                    this.currentWFSeqProperty = BL.Instance.WFSeqProperty.GetAll().GetById(currentId);
                    if (this.currentWFSeqProperty != null)
                    {
                        entityType = ResourceText.wfseqproperty;
                        entityName = this.currentWFSeqProperty.Code;
                        currentCode = this.currentWFSeqProperty.Code;
                        // The model is reached in two steps: the property belongs to a workflow
                        // sequence version, and the version belongs to the sequence that carries
                        // ModelId.
                        var version = BL.Instance.WorkFlowSeq.GetVersionByWorkflowseqVersionId(this.currentWFSeqProperty.WorkflowSeqVersionId);
                        this.currentWFSeq = BL.Instance.WorkFlowSeq.GetAll().GetById(version.WorkflowSeqId);
                        modelId = this.currentWFSeq.ModelId;
                    }
                    break;
                case EntityCodeType.ScriptCall:
                    this.currentScriptCall = BL.Instance.ScriptCall.GetAll().GetById(currentId);
                    if (this.currentScriptCall != null)
                    {
                        entityType = ResourceText.scriptCall;
                        entityName = this.currentScriptCall.Code;
                        currentCode = this.currentScriptCall.Code;
                        modelId = this.currentScriptCall.ModelId;
                    }
                    break;
                case EntityCodeType.AutomaticTimeOperation:
                    this.currentAutomaticTimeOperation = BL.Instance.AutomaticTimeOperation.GetById(currentId);
                    if (this.currentAutomaticTimeOperation != null)
                    {
                        currentCode = this.currentAutomaticTimeOperation.Code;
                        entityName = this.currentAutomaticTimeOperation.Name;
                        entityType = ResourceText.automaticTimeOperation;
                        currentClassDef = BL.Instance.ClassDef.GetById(this.currentAutomaticTimeOperation.OwnerClassDefId);
                        // The ClassDef owner is tried first. If that lookup returns null, the
                        // operation's owner query supplies the model.
                        if (currentClassDef != null)
                        {
                            modelId = this.currentClassDef.ModelId;
                        }
                        else
                        {
                            currentQuery = BL.Instance.Query.GetById(this.currentAutomaticTimeOperation.OwnerQueryId);
                            modelId = this.currentQuery.ModelId;
                        }
                    }
                    break;
                case EntityCodeType.Mailbox:
                    this.currentMailbox = BL.Instance.Mailbox.GetById(currentId);
                    if (this.currentMailbox != null)
                    {
                        currentCode = this.currentMailbox.Code;
                        entityName = this.currentMailbox.Name;
                        entityType = ResourceText.mailbox;
                    }
                    break;
                case EntityCodeType.EmailTemplate:
                    this.currentEmailTemplate = BL.Instance.EmailTemplate.GetById(currentId);
                    if (this.currentEmailTemplate != null)
                    {
                        currentCode = this.currentEmailTemplate.Code;
                        entityName = this.currentEmailTemplate.Code;
                        entityType = ResourceText.emailTemplate;
                        modelId = this.currentEmailTemplate.ModelId;
                    }
                    break;
                case EntityCodeType.Report:
                    this.currentReport = BL.Instance.Report.GetById(currentId);
                    if (this.currentReport != null)
                    {
                        entityType = ResourceText.report;
                        entityName = this.currentReport.Name;
                        currentCode = this.currentReport.Code;
                        if (this.currentReport.ClassDefId != null)
                        {
                            currentClassDef = BL.Instance.ClassDef.GetById(this.currentReport.ClassDefId);
                            modelId = currentClassDef.ModelId;
                        }
                        else
                        {
                            currentQuery = BL.Instance.Query.GetById(this.currentReport.QueryId);
                            modelId = currentQuery.ModelId;
                        }
                        // The rights check needs modelId, so it must stay after the owner lookup
                        // above. Users who are not admins may change a report code only if the
                        // model is among those they own as IT owner. Otherwise a no-right message
                        // is shown.
                        if (!BL.Instance.Right.IsUserAdmin())
                        {
                            if (!BL.Instance.Right.GetModelsIdForITOwner(Com.SelveDex.Common.AppObject.LoginUserId.Value).Contains(modelId.Value))
                            {
                                DisplayNoRightMessage(ResourceText.Have_No_Right_Change_Report_Code);
                            }
                        }
                    }
                    break;
                case EntityCodeType.ScriptBlock:
                    this.currentScriptBlock = BL.Instance.ScriptBlock.GetAll().GetById(currentId);
                    if (this.currentScriptBlock != null)
                    {
                        entityType = ResourceText.scriptBlock;
                        entityName = this.currentScriptBlock.Name;
                        currentCode = this.currentScriptBlock.Code;
                        modelId = this.currentScriptBlock.ModelId;
                    }
                    break;
            }
            // modelId stays null when no entity was found, or when the case resolves no model.
            // Otherwise the page's CurrentModelId is set and the model is loaded for the
            // navigation and the search link, unless the Model case already loaded it.
            if (modelId == null)
            {
                this.DisplayDataNotFound();
            }
            else
            {
                this.CurrentModelId = modelId.Value;
                if(currentModel ==null)
                {
                    currentModel = BL.Instance.Model.GetById(modelId.Value);
                }
            }
            // entityType is non-empty only when a case found its entity. In that case currentId
            // had a value, so .Value is defined. The id and kind saved here are what
            // saveButton_Click reads on postback.
            if (!string.IsNullOrEmpty(entityType))
            {
                ObjectType.SetData(entityType);
                ObjectName.SetData(entityName);
                OldCode.SetData(currentCode);
                this.SetCurrentId(currentId.Value);
                this.SetCurrentCodeType(entityCodeType);
            }
            else
            {
                this.DisplayError(ResourceText.cant_change_this_object);
            }
        }

        /// <summary>
        /// Shows one navigation control for each loaded entity and passes it the parent context
        /// loaded with it. Must run after LoadCurrentObject.
        /// </summary>
        private void LoadCurrentControl()
        {
            DnModel.Visible = currentModel != null;
            DnModel.Model = currentModel;
            // Import and export have their own controls, so the ClassDef control is hidden for
            // them even though currentClassDef was loaded as their owner. For the same reason, the
            // Query control is hidden for exports.
            DnClassDef.Visible = currentClassDef != null && currentImport == null && currentExport == null;
            DnClassDef.Model = currentModel;
            DnClassDef.ClassDef = currentClassDef;
            DnQuery.Visible = currentQuery != null && currentExport == null;
            DnQuery.Model = currentModel;
            DnQuery.Query = currentQuery;
            DnColumnClassDef.Visible = currentColumnClassDef != null;
            DnColumnClassDef.ClassDef = currentClassDef;
            DnColumnClassDef.Query = currentQuery;
            DnColumnClassDef.ColumnClassDef = currentColumnClassDef;
            DnDataScheme.Visible = currentDataScheme != null;
            DnDataScheme.ClassDef = currentClassDef;
            DnDataScheme.DataScheme = currentDataScheme;
            DnRole.Visible = currentRole != null;
            DnRole.Role = currentRole;
            DnContentPage.Visible = currentContentPage != null;
            DnContentPage.ContentPage = currentContentPage;
            DnControlOperation.Visible = currentControlOperation != null;
            DnControlOperation.ControlOperation = currentControlOperation;
            DnControlOperation.ClassDef = currentClassDef;
            DnControlOperation.Query = currentQuery;
            DnControlOperation.ContentPage = currentContentPage;
            DnDataParameter.Visible = currentDataparameter != null;
            DnDataParameter.DataParameter = currentDataparameter;
            DnJob.Visible = currentJob != null;
            DnJob.Job = currentJob;
            DnImport.Visible = this.currentImport != null;
            DnImport.Import = this.currentImport;
            DnExport.Visible = this.currentExport != null;
            DnExport.Export = this.currentExport;
            DnDistributionGroup.Visible = this.currentDistributionGroup != null;
            DnDistributionGroup.DistributionGroup = this.currentDistributionGroup;
            DnRule.Visible = this.currentRule != null;
            DnRule.Rule = this.currentRule;
            dnOrgstrucure.Visible = this.currentOrgStructure != null;
            dnOrgstrucure.OrgStructure = this.currentOrgStructure;
            dnWFSeq.Visible = this.currentWFSeq != null;
            dnWFSeq.WorkFlowSeq = this.currentWFSeq;
            dnWFSeqProperty.Visible = this.currentWFSeqProperty != null;
            dnWFSeqProperty.WorkflowSeqProperty = this.currentWFSeqProperty;
            dnScriptCall.Visible = this.currentScriptCall != null;
            dnScriptCall.ScriptCall = this.currentScriptCall;
            dnAutomaticTimeOperation.Visible = this.currentAutomaticTimeOperation != null;
            dnAutomaticTimeOperation.ClassDef = this.currentClassDef;
            dnAutomaticTimeOperation.Query = this.currentQuery;
            dnAutomaticTimeOperation.AutomaticTimeOperation = this.currentAutomaticTimeOperation;
            dnMailbox.Visible = this.currentMailbox != null;
            dnMailbox.Mailbox = this.currentMailbox;
            dnEmailTemplate.Visible = this.currentEmailTemplate != null;
            dnEmailTemplate.EmailTemplate = this.currentEmailTemplate;
            dnReport.Visible = this.currentReport != null;
            dnReport.Report = this.currentReport;
            this.dnScriptBlock.Visible = this.currentScriptBlock != null;
            this.dnScriptBlock.ScriptBlock = this.currentScriptBlock;
        }
        /// <summary>
        /// The link is built at PreRender so OldCode has already been filled by Page_Load. When no
        /// model was resolved, the ModelId parameter is left empty.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            //绑定FindCode
            this.findCode.NavigateUrl = "../Search/SearchByCodeForChange.aspx?ModelId=" + (this.currentModel == null ? string.Empty : this.currentModel.Id.ToString()) + "&Code=" + this.OldCode.GetDataAsString();
        }
        /// <summary>
        /// Reads the id that SetCurrentId stored while the page was being rendered. On a postback
        /// without that ViewState entry, unboxing the missing value throws.
        /// </summary>
        private int CurrentId
        {
            get { return (int)ViewState["CurrentId"]; }
        }
        /// <summary>
        /// Uses the "CurrentCode" key, which must match SetCurrentCodeType. It holds the entity
        /// kind, not the code text.
        /// </summary>
        private EntityCodeType CurrentCodeType
        {
            get { return (EntityCodeType)ViewState["CurrentCode"]; }
        }

        /// <summary>
        /// Validates the new code, lowercases it and sends it to the ChangeCode of the kind stored
        /// in ViewState, using the stored id. On success it navigates back to the filtered return
        /// URL. An ApplicationException keeps the user on the page and shows the error in
        /// InfoPanel.
        /// </summary>
        protected void saveButton_Click(object sender, EventArgs e)
        {
            try
            {
                string code = NewCode.GetDataAsString();
                if (string.IsNullOrEmpty(code))
                {
                    throw new ApplicationException(ResourceText.new_code_cannot_empty);
                }
                // The code is passed to CodeHelper.CheckCode before lowercasing, so the check sees
                // the text exactly as typed.
                CodeHelper.CheckCode(code, false, false);
                // Codes are saved in lower case. For example, "OrderLine" is saved as "orderline".
                code = code.ToLower();
                // Dispatch uses the kind and id from ViewState, not the query string, so the
                // entity saved is the one whose old code was shown.
                if (this.CurrentCodeType == EntityCodeType.Model)
                {
                    BL.Instance.Model.ChangeCode(this.CurrentId, code);
                }
                else if (this.CurrentCodeType == EntityCodeType.ClassDef)
                {
                    BL.Instance.ClassDef.ChangeCode(this.CurrentId, code);
                }
                else if (this.CurrentCodeType == EntityCodeType.ColumnClassDef)
                {
                    BL.Instance.ColumnClassDef.ChangeCode(this.CurrentId, code);
                }
                else if (this.CurrentCodeType == EntityCodeType.Role)
                {
                    BL.Instance.Role.ChangeCode(this.CurrentId, code);
                }
                else if (this.CurrentCodeType == EntityCodeType.Page)
                {
                    BL.Instance.ContentPage.ChangeCode(this.CurrentId, code);
                }
                else if (this.CurrentCodeType == EntityCodeType.DataParameter)
                {
                    BL.Instance.DataParameter.ChangeCode(this.CurrentId, code);
                }
                else if (this.CurrentCodeType == EntityCodeType.Query)
                {
                    BL.Instance.Query.ChangeCode(this.CurrentId, code);
                }
                else if (this.CurrentCodeType == EntityCodeType.DataScheme)
                {
                    BL.Instance.DataScheme.ChangeCode(this.CurrentId, code);
                }
                else if (this.CurrentCodeType == EntityCodeType.Export)
                {
                    BL.Instance.Export.ChangeCode(this.CurrentId, code);
                }
                else if (this.CurrentCodeType == EntityCodeType.Import)
                {
                    BL.Instance.Import.ChangeCode(this.CurrentId, code);
                }
                else if (this.CurrentCodeType == EntityCodeType.Job)
                {
                    BL.Instance.Job.ChangeCode(this.CurrentId, code);
                }
                else if (this.CurrentCodeType == EntityCodeType.DistributionGroup)
                {
                    BL.Instance.DistributionGroup.ChangeCode(this.CurrentId, code);
                }
                else if (this.CurrentCodeType == EntityCodeType.ControlOperation)
                {
                    BL.Instance.ControlOperation.ChangeCode(this.CurrentId, code);
                }
                else if (this.CurrentCodeType == EntityCodeType.Rule)
                {
                    BL.Instance.Rule.ChangeCode(this.CurrentId, code);
                }
                else if(this.CurrentCodeType==EntityCodeType.OrgStructure)
                {
                    BL.Instance.OrgStructure.ChangeCode(this.CurrentId, code);
                }
                else if(this.CurrentCodeType==EntityCodeType.WorkFlowSeq)
                {
                    BL.Instance.WorkFlowSeq.ChangeCode(this.CurrentId, code);
                }
                else if(this.CurrentCodeType==EntityCodeType.WorkflowSeqProperty)
                {
                    BL.Instance.WFSeqProperty.ChangeCode(this.CurrentId, code);
                }
                else if(this.CurrentCodeType==EntityCodeType.ScriptCall)
                {
                    BL.Instance.ScriptCall.ChangeCode(this.CurrentId, code);
                }
                else if (this.CurrentCodeType == EntityCodeType.AutomaticTimeOperation)
                {
                    BL.Instance.AutomaticTimeOperation.ChangeCode(this.CurrentId, code);
                }
                else if (this.CurrentCodeType == EntityCodeType.Mailbox)
                {
                    BL.Instance.Mailbox.ChangeCode(this.CurrentId, code);
                }
                else if (this.CurrentCodeType == EntityCodeType.EmailTemplate)
                {
                    BL.Instance.EmailTemplate.ChangeCode(this.CurrentId, code);
                }
                else if (this.CurrentCodeType == EntityCodeType.Report)
                {
                    BL.Instance.Report.ChangeCode(this.CurrentId, code);
                }
                else if(this.CurrentCodeType == EntityCodeType.ScriptBlock)
                {
                    BL.Instance.ScriptBlock.ChangeCode(this.CurrentId, code);
                }
                else
                {
                    // Reached only for a kind that has no branch above. It is raised as an
                    // ApplicationException, so the catch below shows it as a message.
                    throw new ApplicationException(ResourceText.do_not_changecode_this_entity);
                }
                // Called only after ChangeCode returns, so a failed save never navigates. The
                // target is the NavigateBackUrl that Page_Load set on this same request.
                saveButton.NavigateBack();
            }
            catch (ApplicationException ex)
            {
                this.InfoPanel.SetError(ex);
            }
        }
        /// <summary>
        /// Stores the id under "CurrentId" for CurrentId to read back on the next postback.
        /// </summary>
        private void SetCurrentId(int id)
        {
            this.ViewState["CurrentId"] = id;
        }

        /// <summary>
        /// Stores the kind under "CurrentCode", the key that CurrentCodeType reads. Changing either
        /// key alone would break the save.
        /// </summary>
        private void SetCurrentCodeType(EntityCodeType type)
        {
            this.ViewState["CurrentCode"] = type;
        }
    }
}
