/*
 * Resolves the object named by the id and type query-string values into its entity, plus any
 * parent class definition, query, content page or workflow sequence, then shows a navigation child
 * control for each entity that was loaded. Page_Load calls LoadEntity and then Databind on every
 * request, postbacks included. LoadEntity fills the private-set entity properties, works out which
 * model owns the object, switches the menu to that model and loads it, and records the kind,
 * display name and code of the object. Databind only reads those properties: each child control is
 * shown when its entity is non-null and receives the related parent entities. The reference id and
 * kind are kept in ViewState, while the entity properties are rebuilt from the query string on
 * each load.
 */
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;
using System;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common;

namespace Com.SelveDex.Controls.Dns
{
    public class DnsAllObjectUC : UserControlBaseUC
    {
        ///<summary>
        /// Model
        /// </summary>
        protected DnModel DnModel;
        /// <summary>
        /// Child navigation controls, one per entity kind; Databind sets their Visible flag and
        /// entity properties without null checks, so each of them must exist by the time Page_Load
        /// runs.
        /// </summary>
        protected DnClassDef DnClassDef;
        protected DnQuery DnQuery;
        protected DnColumnClassDef DnColumnClassDef;
        protected DnDataScheme DnDataScheme;
        protected DnRole DnRole;
        protected DnContentPage DnContentPage;
        protected DnControlOperation DnControlOperation;
        protected DnDataParameter DnDataParameter;
        protected DnJob DnJob;
        protected DnImport DnImport;
        protected DnExport DnExport;
        protected DnDistributionGroup DnDistributionGroup;
        protected DnRule DnRule;
        protected DnOrgStructure dnOrgstrucure;
        protected DnWFSeq dnWFSeq;
        protected DnWFSeqProperty dnWFSeqProperty;
        protected DnScriptCall dnScriptCall;
        protected DnScriptBlock dnScriptBlock;
        protected DnAutomaticTimeOperation dnAutomaticTimeOperation;
        protected DnMailbox dnMailbox;
        /// <summary>
        /// Entity slots filled by LoadEntity; the setters are private, so only this control assigns
        /// them, and they hold values only for the current request because Page_Load reloads them
        /// each time.
        /// </summary>
        private Model model;
        public Model Model
        {
            get { return model; }
            private set { model = value; }
        }
        private ClassDef classDef;
        public ClassDef ClassDef
        {
            get { return classDef; }
            private set { classDef = value; }
        }
        private ColumnClassDef columnClassDef;
        public ColumnClassDef ColumnClassDef
        {
            get { return columnClassDef; }
            private set { columnClassDef = value; }
        }
        private Role role;
        public Role Role
        {
            get { return role; }
            private set { role = value; }
        }
        private ContentPage contentPage;
        public ContentPage ContentPage
        {
            get { return contentPage; }
            private set { contentPage = value; }
        }
        private DataParameter dataParameter;
        public DataParameter DataParameter
        {
            get { return dataParameter; }
            private set { dataParameter = value; }
        }
        private Query query;
        public Query Query
        {
            get { return query; }
            private set { query = value; }
        }
        private DataScheme dataScheme;
        public DataScheme DataScheme
        {
            get { return dataScheme; }
            private set { dataScheme = value; }
        }
        private Import import;
        public Import Import
        {
            get { return import; }
            private set { import = value; }
        }
        private Export export;
        public Export Export
        {
            get { return export; }
            private set { export = value; }
        }
        private Job job;
        public Job Job
        {
            get { return job; }
            private set { job = value; }
        }
        private DistributionGroup distributionGroup;
        public DistributionGroup DistributionGroup
        {
            get { return distributionGroup; }
            private set { distributionGroup = value; }
        }
        private ControlOperation controlOperation;
        public ControlOperation ControlOperation
        {
            get { return controlOperation; }
            private set { controlOperation = value; }
        }

        private Rule rule;
        public Rule Rule
        {
            get { return rule; }
            private set { rule = value; }
        }

        private OrgStructure orgStructure;
        public OrgStructure OrgStructure
        {
            get { return orgStructure; }
            private set { orgStructure = value; }
        }

        private WorkflowSeq workflowSeq;
        public WorkflowSeq WorkflowSeq
        {
            get { return workflowSeq; }
            private set { workflowSeq = value; }
        }

        private WorkflowSeqProperty workflowSeqProperty;
        public WorkflowSeqProperty WorkflowSeqProperty
        {
            get { return workflowSeqProperty; }
            private set { workflowSeqProperty = value; }
        }

        private ScriptCall scriptCall;
        public ScriptCall ScriptCall
        {
            get { return scriptCall; }
            private set { scriptCall = value; }
        }
        private AutomaticTimeOperation automaticTimeOperation;
        public AutomaticTimeOperation AutomaticTimeOperation
        {
            get { return automaticTimeOperation; }
            private set { automaticTimeOperation = value; }
        }
        private Mailbox mailbox;
        public Mailbox Mailbox
        {
            get { return mailbox; }
            private set { mailbox = value; }
        }
        private EmailTemplate emailTemplate;
        public EmailTemplate EmailTemplate
        {
            get { return emailTemplate; }
            private set { emailTemplate = value; }
        }
        private Notification notification;
        public Notification Notification
        {
            get { return notification; }
            private set { notification = value; }
        }
        private Language language;
        public Language Language
        {
            get { return language; }
            private set { language = value; }
        }
        private Report report;
        public Report Report
        {
            get { return report; }
            private set { report = value; }
        }
        private MessageLoc messageLoc;
        public MessageLoc MessageLoc
        {
            get { return messageLoc; }
            private set { messageLoc = value; }
        }
        private Menu menu;
        public Menu Menu
        {
            get { return menu; }
            private set { menu = value; }
        }
        private JobStep jobStep;
        public JobStep JobStep
        {
            get { return jobStep; }
            private set { jobStep = value; }
        }
        private UserUsed userUsed;
        public UserUsed UserUsed
        {
            get { return userUsed; }
            private set { userUsed = value; }
        }
        private ScriptBlock scriptBlock;
        public ScriptBlock ScriptBlock
        {
            get { return scriptBlock; }
            private set { scriptBlock = value; }
        }
        /// <summary>
        /// The parsed query-string kind that chooses the LoadEntity branch; after a failed parse it
        /// holds the default value that TryParse leaves in its out argument.
        /// </summary>
        private AllObjectType type;
        public AllObjectType Type
        {
            get { return type; }
            private set { type = value; }
        }

        /// <summary>
        /// Localized label of the object kind; LoadEntity copies it, ObjectName and OldCode here
        /// only when the lookup succeeded, so all three stay null otherwise.
        /// </summary>
        private string objectType;
        public string ObjectType
        {
            get { return objectType; }
            private set { objectType = value; }
        }
        private string objectName;
        public string ObjectName
        {
            get { return objectName; }
            private set { objectName = value; }
        }
        /// <summary>
        /// Code of the loaded object; it stays empty for EmailTemplate, Notification, Language,
        /// Report, MessageLoc, Menu, JobStep and UserUsed, whose branches set no code.
        /// </summary>
        private string oldCode;
        public string OldCode
        {
            get { return oldCode; }
            private set { oldCode = value; }
        }

        /// <summary>
        /// Stored in ViewState so the id of the resolved object survives postbacks; the cast yields
        /// null when the key was never written, as happens when LoadEntity could not resolve an
        /// object.
        /// </summary>
        public int? ReferentionId
        {
            get { return (int?)ViewState["ReferentionId"]; }
            set { ViewState["ReferentionId"] = value; }
        }
        /// <summary>
        /// Kind of the resolved object, stored beside ReferentionId in ViewState; read as nullable,
        /// so an entry that is absent gives null and does not make the cast fail.
        /// </summary>
        public AllObjectType? ReferentionCodeType
        {
            get { return (AllObjectType?)ViewState["ReferentionCodeType"]; }
            set { ViewState["ReferentionCodeType"] = value; }
        }
        /// <summary>
        /// LoadEntity must run before Databind, because Databind only reads the properties that
        /// LoadEntity fills.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                LoadEntity();
                Databind();
            }
            catch (ApplicationException ex)
            {
                // Only ApplicationException becomes an alert; other exceptions, such as the one
                // thrown for an unknown ColumnClassDef parent type, propagate out of Page_Load.
                PageBase.ShowAlert(ex.Message);
            }
        }

        #region Method

        /// <summary>
        /// Fetches the entity for the query-string id through the BL.Instance member that matches
        /// the kind, then finds the owning model: the entity itself for models, the entity's
        /// ModelId, or a parent class definition, query, content page or workflow sequence. Kinds
        /// with no model link leave modelId null.
        /// </summary>
        public void LoadEntity()
        {
            // id stays nullable and is passed unchanged to whichever GetById call the branch
            // makes.
            int? id = Request.QueryString.GetInt("id");
            string str = Request.QueryString["type"];
            AllObjectType type;
            // When the type string does not parse, the alert is shown, but execution goes on with
            // type holding the enum default that TryParse set.
            if (!AllObjectType.TryParse(str, out type))
            {
                PageBase.ShowAlert(Resources.LanguageLoc.GetString("CommonParameterError") + ":" + str);
            }

            Type = type;
            // These locals collect the results of whichever branch runs; they reach ObjectType,
            // ObjectName and OldCode only after the final check, so a lookup that found nothing
            // leaves those properties unset.
            int? modelId = null;
            string objectType = string.Empty;
            string objectName = string.Empty;
            string oldCode = string.Empty;

            if (Type == AllObjectType.Model)
            {
                // A model is its own owner, so modelId is the requested id, and the later reload
                // of Model is skipped because Model is already set.
                Model = BL.Instance.Model.GetById(id);
                if (this.Model != null)
                {
                    objectType = Resources.LanguageLoc.GetString("MenuObjectTypeModel");
                    objectName = Model.Name;
                    oldCode = Model.Code;
                    modelId = id;
                }
            }
            else if (Type == AllObjectType.ClassDef)
            {
                ClassDef = BL.Instance.ClassDef.GetById(id);
                if (this.ClassDef != null)
                {
                    objectType = Resources.LanguageLoc.GetString("MenuObjectTypeClassDef"); ;
                    objectName = ClassDef.Name;
                    oldCode = ClassDef.Code;
                    modelId = ClassDef.ModelId;
                }
            }
            else if (Type == AllObjectType.ColumnClassDef)
            {
                ColumnClassDef = BL.Instance.ColumnClassDef.GetById(id);
                if (this.ColumnClassDef != null)
                {
                    oldCode = ColumnClassDef.Code;
                    objectName = ColumnClassDef.Name;
                    // A column belongs either to a class definition or to a query; that parent is
                    // loaded into ClassDef or Query so Databind can pass it to DnColumnClassDef,
                    // and its ModelId becomes the owning model. Any other parent type throws a
                    // plain Exception, which Page_Load does not catch.
                    if (this.ColumnClassDef.ParentColumnType == ClassDefEntityType.ClassDef)
                    {
                        objectType = Resources.LanguageLoc.GetString("CommonClassDefTitle");
                        ClassDef = BL.Instance.ClassDef.GetById(this.ColumnClassDef.ParentId);
                        modelId = ClassDef.ModelId;
                    }
                    else if (this.ColumnClassDef.ParentColumnType == ClassDefEntityType.Query)
                    {
                        objectType = Resources.LanguageLoc.GetString("MenuObjectTypeQuery");
                        Query = BL.Instance.Query.GetById(ColumnClassDef.ParentId);
                        modelId = Query.ModelId;
                    }
                    else
                    {
                        throw new Exception("错误的ParentColumnType：" + ColumnClassDef.ParentColumnType.ToString());
                    }
                }
            }
            else if (Type == AllObjectType.Role)
            {
                Role = BL.Instance.Role.GetById(id);
                if (this.Role != null)
                {
                    objectType = Resources.LanguageLoc.GetString("CommonRoleTitle");
                    objectName = Role.Name;
                    oldCode = Role.Code;
                }
            }
            else if (Type == AllObjectType.Page)
            {
                ContentPage = BL.Instance.ContentPage.GetById(id);
                if (this.ContentPage != null)
                {
                    objectType = Resources.LanguageLoc.GetString("CommonContentPageTitle");
                    objectName = ContentPage.Title;
                    oldCode = ContentPage.Code;
                    modelId = ContentPage.ModelId;
                }
            }
            else if (Type == AllObjectType.DataParameter)
            {
                DataParameter = BL.Instance.DataParameter.GetById(id);
                if (this.DataParameter != null)
                {
                    objectType = Resources.LanguageLoc.GetString("MenuObjectTypeDataParameter");
                    // Data parameters are shown by their code, so objectName and oldCode carry the
                    // same value; Rule, WorkflowSeqProperty, ScriptCall and ScriptBlock do the
                    // same below.
                    objectName = DataParameter.Code;
                    oldCode = DataParameter.Code;
                    modelId = DataParameter.ModelId;
                }
            }
            else if (Type == AllObjectType.Query)
            {
                Query = BL.Instance.Query.GetById(id);
                if (this.Query != null)
                {
                    objectType = Resources.LanguageLoc.GetString("CommonQuery");
                    objectName = Query.Name;
                    oldCode = Query.Code;
                    modelId = Query.ModelId;
                }
            }
            else if (Type == AllObjectType.DataScheme)
            {
                DataScheme = BL.Instance.DataScheme.GetById(id);
                if (this.DataScheme != null)
                {
                    oldCode = DataScheme.Code;
                    objectName = DataScheme.Name;
                    objectType = Resources.LanguageLoc.GetString("MenuObjectTypeDataScheme");
                    // The data scheme reaches its model through its class definition, but that
                    // definition is held in a local, so ClassDef stays null and Databind passes a
                    // null ClassDef to DnDataScheme.
                    var dataSchemeClassDef = BL.Instance.ClassDef.GetById(this.DataScheme.ClassDefId);
                    modelId = dataSchemeClassDef.ModelId;
                }
            }
            else if (Type == AllObjectType.ControlOperation)
            {
                ControlOperation = BL.Instance.ControlOperation.GetById(id);
                if (this.ControlOperation != null)
                {
                    oldCode = ControlOperation.Code;
                    objectName = ControlOperation.Name;
                    objectType = Resources.LanguageLoc.GetString("MenuObjectTypeControlOperation");
                    // Owners are checked in the order class definition, query, content page; the
                    // content-page branch runs whenever both of the other owner ids are null.
                    if (ControlOperation.OwnerClassDefId != null)
                    {
                        ClassDef = BL.Instance.ClassDef.GetById(ControlOperation.OwnerClassDefId);
                        modelId = ClassDef.ModelId;
                    }
                    else if (ControlOperation.OwnerQueryId != null)
                    {
                        Query = BL.Instance.Query.GetById(ControlOperation.OwnerQueryId);
                        modelId = Query.ModelId;
                    }
                    else
                    {
                        ContentPage = BL.Instance.ContentPage.GetById(ControlOperation.OwnerContentPageId);
                        modelId = ContentPage.ModelId;
                    }
                }
            }
            else if (Type == AllObjectType.Import)
            {
                Import = BL.Instance.Import.GetById(id);
                if (this.Import != null)
                {
                    objectType = Resources.LanguageLoc.GetString("MenuObjectTypeImport");
                    objectName = Import.Name;
                    oldCode = Import.Code;
                    // An import without a ClassDefId leaves modelId null, so the page script
                    // reload runs and SwitchMenu does not.
                    if (Import.ClassDefId != null)
                    {
                        ClassDef = BL.Instance.ClassDef.GetById(Import.ClassDefId.Value);
                        modelId = ClassDef.ModelId;
                    }
                }
            }
            else if (Type == AllObjectType.Export)
            {
                Export = BL.Instance.Export.GetById(id);
                if (this.Export != null)
                {
                    objectType = Resources.LanguageLoc.GetString("MenuObjectTypeExport");
                    objectName = Export.Name;
                    oldCode = Export.Code;
                    // An export is owned by a class definition when ClassDefId is set and by the
                    // query in QueryId otherwise; Databind hides DnClassDef and DnQuery for
                    // exports even though one of them is loaded here.
                    if (Export.ClassDefId != null)
                    {
                        ClassDef = BL.Instance.ClassDef.GetById(Export.ClassDefId);
                        modelId = ClassDef.ModelId;
                    }
                    else
                    {
                        Query = BL.Instance.Query.GetById(Export.QueryId);
                        modelId = Query.ModelId;
                    }
                }
            }
            else if (Type == AllObjectType.Job)
            {
                Job = BL.Instance.Job.GetById(id);
                if (this.Job != null)
                {
                    objectType = Resources.LanguageLoc.GetString("MenuObjectTypeJob");
                    objectName = Job.Name;
                    oldCode = Job.Code;
                }
            }
            else if (Type == AllObjectType.DistributionGroup)
            {
                // This kind, and several below, are found with GetById on the collection that
                // GetAll returns, not through a direct GetById on the business object.
                DistributionGroup = BL.Instance.DistributionGroup.GetAll().GetById(id);
                if (this.DistributionGroup != null)
                {
                    objectType = Resources.LanguageLoc.GetString("MenuObjectTypeDistributionGroup");
                    objectName = DistributionGroup.Name;
                    oldCode = DistributionGroup.Code;
                    modelId = DistributionGroup.ModelId;
                }
            }
            else if (Type == AllObjectType.Rule)
            {
                Rule = BL.Instance.Rule.GetAll().GetById(id);
                if (this.Rule != null)
                {
                    oldCode = Rule.Code;
                    objectName = Rule.Code;
                    objectType = Resources.LanguageLoc.GetString("MenuObjectTypeRule");
                    // Every parent type other than ClassDef is treated as a query.
                    if (Rule.ParentType == RuleParentType.ClassDef)
                    {
                        ClassDef = BL.Instance.ClassDef.GetById(Rule.ParentId);
                        modelId = ClassDef.ModelId;
                    }
                    else
                    {
                        Query = BL.Instance.Query.GetById(Rule.ParentId);
                        modelId = Query.ModelId;
                    }
                }
            }
            else if (Type == AllObjectType.OrgStructure)
            {
                OrgStructure = BL.Instance.OrgStructure.GetById(id);
                if (OrgStructure != null)
                {
                    objectType = Resources.LanguageLoc.GetString("MenuObjectTypeOrgStructure");
                    objectName = OrgStructure.Name;
                    oldCode = OrgStructure.Code;
                    // An org structure takes its model from the class definition in ClassDefId;
                    // loading it into ClassDef also makes DnClassDef visible in Databind.
                    ClassDef = BL.Instance.ClassDef.GetById(OrgStructure.ClassDefId);
                    modelId = ClassDef.ModelId;
                }
            }
            else if (Type == AllObjectType.WorkFlowSeq)
            {
                WorkflowSeq = BL.Instance.WorkFlowSeq.GetAll().GetById(id);
                if (WorkflowSeq != null)
                {
                    objectType = Resources.LanguageLoc.GetString("MenuObjectTypeWorkFlowSeq");
                    objectName = WorkflowSeq.Name;
                    oldCode = WorkflowSeq.Code;
                    modelId = WorkflowSeq.ModelId;
                }
            }
            else if (Type == AllObjectType.WorkflowSeqProperty)
            {
                WorkflowSeqProperty = BL.Instance.WFSeqProperty.GetAll().GetById(id);
                if (WorkflowSeqProperty != null)
                {
                    objectType = Resources.LanguageLoc.GetString("MenuObjectTypeWFSeqProperty");
                    objectName = WorkflowSeqProperty.Code;
                    oldCode = WorkflowSeqProperty.Code;
                    // A workflow property points at a workflow version, so the model is reached in
                    // two steps: version id to version, then the version's WorkflowSeqId to the
                    // sequence. Setting WorkflowSeq here also makes dnWFSeq visible beside
                    // dnWFSeqProperty.
                    var workflowseqversion = BL.Instance.WorkFlowSeq.GetVersionByWorkflowseqVersionId(WorkflowSeqProperty.WorkflowSeqVersionId);
                    WorkflowSeq = BL.Instance.WorkFlowSeq.GetAll().GetById(workflowseqversion.WorkflowSeqId);
                    modelId = WorkflowSeq.ModelId;
                }
            }
            else if (Type == AllObjectType.ScriptCall)
            {
                ScriptCall = BL.Instance.ScriptCall.GetAll().GetById(id);
                if (this.ScriptCall != null)
                {
                    objectType = Resources.LanguageLoc.GetString("MenuObjectTypeScriptCall");
                    objectName = ScriptCall.Code;
                    oldCode = ScriptCall.Code;
                    modelId = ScriptCall.ModelId;
                }
            }
            else if (Type == AllObjectType.ScriptBlock)
            {
                ScriptBlock = BL.Instance.ScriptBlock.GetAll().GetById(id);
                if (this.ScriptBlock != null)
                {
                    objectType = Resources.LanguageLoc.GetString("MenuObjectTypeScriptBlock");
                    objectName = ScriptBlock.Code;
                    oldCode = ScriptBlock.Code;
                    modelId = ScriptBlock.ModelId;
                }
            }
            else if (Type == AllObjectType.AutomaticTimeOperation)
            {
                AutomaticTimeOperation = BL.Instance.AutomaticTimeOperation.GetById(id);
                if (this.AutomaticTimeOperation != null)
                {
                    oldCode = AutomaticTimeOperation.Code;
                    objectName = AutomaticTimeOperation.Name;
                    objectType = Resources.LanguageLoc.GetString("MenuObjectTypeAutomaticTimeOperation");
                    // The result of the class-definition lookup decides the owner: a null result,
                    // not a null OwnerClassDefId, switches to the query named by OwnerQueryId.
                    ClassDef = BL.Instance.ClassDef.GetById(AutomaticTimeOperation.OwnerClassDefId);
                    if (ClassDef != null)
                    {
                        modelId = ClassDef.ModelId;
                    }
                    else
                    {
                        Query = BL.Instance.Query.GetById(AutomaticTimeOperation.OwnerQueryId);
                        modelId = Query.ModelId;
                    }
                }
            }
            else if (Type == AllObjectType.Mailbox)
            {
                // Mailboxes, like roles and jobs, get no model link here, so modelId stays null.
                Mailbox = BL.Instance.Mailbox.GetById(id);
                if (this.Mailbox != null)
                {
                    oldCode = Mailbox.Code;
                    objectName = Mailbox.Name;
                    objectType = Resources.LanguageLoc.GetString("MenuObjectTypeMailbox");
                }
            }

            else if (Type == AllObjectType.EmailTemplate)
            {
                // From here on the branches set only a name and a label; Databind binds no child
                // control for these kinds, and oldCode stays empty.
                EmailTemplate = BL.Instance.EmailTemplate.GetById(id);
                if (this.EmailTemplate != null)
                {
                    objectName = EmailTemplate.Code;
                    objectType = Resources.LanguageLoc.GetString("MenuObjectTypeEmailTemplate");
                }
            }
            else if (Type == AllObjectType.Notification)
            {
                Notification = BL.Instance.Notification.GetById(id);
                if (this.Notification != null)
                {
                    objectName = Notification.Code;
                    objectType = Resources.LanguageLoc.GetString("MenuObjectTypeNotification");
                }
            }
            else if (Type == AllObjectType.Language)
            {
                Language = BL.Instance.Language.GetById(id);
                if (this.Language != null)
                {
                    objectName = Language.Name;
                    objectType = Resources.LanguageLoc.GetString("MenuObjectTypeLanguage");
                }
            }
            else if (Type == AllObjectType.Report)
            {
                Report = BL.Instance.Report.GetById(id);
                if (this.Report != null)
                {
                    objectName = Report.Name;
                    objectType = Resources.LanguageLoc.GetString("MenuObjectTypeReport");
                }
            }
            else if (Type == AllObjectType.MessageLoc)
            {
                MessageLoc = BL.Instance.MessageLoc.GetById(id);
                if (this.MessageLoc != null)
                {
                    objectName = MessageLoc.Code;
                    objectType = Resources.LanguageLoc.GetString("MenuObjectTypeMessageLoc");
                }
            }
            else if (Type == AllObjectType.Menu)
            {
                Menu = BL.Instance.Menu.GetById(id);
                if (this.Menu != null)
                {
                    objectName = Menu.Code;
                    objectType = Resources.LanguageLoc.GetString("MenuObjectTypeMenu");
                }
            }
            else if (Type == AllObjectType.JobStep)
            {
                JobStep = BL.Instance.JobStep.GetById(id);
                if (this.JobStep != null)
                {
                    objectName = JobStep.Name;
                    objectType = Resources.LanguageLoc.GetString("MenuObjectTypeJobStep");
                }
            }
            else if (Type == AllObjectType.UserUsed)
            {
                UserUsed = BL.Instance.UserUsed.GetById(id);
                if (this.UserUsed != null)
                {
                    // The display name joins the localized label and the numeric id; an id of 42,
                    // for example, gives the label followed by ':42'.
                    objectName = Resources.LanguageLoc.GetString("MenuObjectTypeUserUsed") + ":" + UserUsed.Id;
                    objectType = Resources.LanguageLoc.GetString("MenuObjectTypeUserUsed");
                }
            }
            // With no owning model the current page script reload is started; this also happens
            // when the lookup found nothing, because modelId is set only on success.
            if (modelId == null)
            {
                PageBase.StartupCurrentPageScriptReload();
            }
            else
            {
                // The menu switches to the owning model, which is then loaded unless the Model
                // branch already set it, so DnModel shows for every object that resolves to a
                // model; for example, a query with ModelId 7 switches to model 7 and loads model
                // 7.
                PageBase.SwitchMenu(modelId.Value);
                if (this.Model == null)
                {
                    Model = BL.Instance.Model.GetById(modelId.Value);
                }
            }

            // Success is judged by objectType: every branch sets it once its entity is found, so
            // it stays empty only when the lookup returned null or the kind matched no branch.
            if (!string.IsNullOrEmpty(objectType))
            {
                ObjectType = objectType;
                ObjectName = objectName;
                OldCode = oldCode;
                // The kind is stored together with the id, so the pair is still available on later
                // postbacks through ViewState.
                ReferentionId = id.Value;
                ReferentionCodeType = Type;
            }
            else
            {
                PageBase.ShowAlert(Resources.LanguageLoc.GetString("MenuObjectTypeNotFound"));
            }

        }

        /// <summary>
        /// Shows each navigation control whose entity was loaded and passes down the parent
        /// entities that LoadEntity resolved, so one request can show a chain such as model, class
        /// definition and rule.
        /// </summary>
        private void Databind()
        {
            this.DnModel.Visible = (this.Model != null);
            this.DnModel.Model = this.Model;

            // ClassDef is also set as the owner of an import or export; the extra conditions keep
            // DnClassDef hidden for those kinds, so the owning class definition does not get its
            // own entry.
            this.DnClassDef.Visible = (ClassDef != null && Import == null && Export == null);
            this.DnClassDef.Model = this.Model;
            this.DnClassDef.ClassDef = this.ClassDef;

            // In the same way, Query is loaded as the owner of an export, so DnQuery is hidden
            // when Export is set; an import never loads a query, so Import needs no check here.
            this.DnQuery.Visible = (Query != null && Export == null);
            this.DnQuery.Model = Model;
            this.DnQuery.Query = this.Query;

            this.DnColumnClassDef.Visible = (this.ColumnClassDef != null);
            // For a column, at most one of ClassDef and Query is non-null, depending on its parent
            // type, and the child control receives both.
            this.DnColumnClassDef.ClassDef = this.ClassDef;
            this.DnColumnClassDef.Query = this.Query;
            this.DnColumnClassDef.ColumnClassDef = this.ColumnClassDef;

            this.DnDataScheme.Visible = (this.DataScheme != null);
            this.DnDataScheme.ClassDef = this.ClassDef;
            this.DnDataScheme.DataScheme = this.DataScheme;

            this.DnRole.Visible = (Role != null);
            this.DnRole.Role = this.Role;

            this.DnContentPage.Visible = (ContentPage != null);
            this.DnContentPage.ContentPage = this.ContentPage;

            this.DnControlOperation.Visible = (ControlOperation != null);
            this.DnControlOperation.ControlOperation = this.ControlOperation;
            // ControlOperation receives all three possible owners; for this kind LoadEntity loads
            // only one of them.
            this.DnControlOperation.ClassDef = this.ClassDef;
            this.DnControlOperation.Query = this.Query;
            this.DnControlOperation.ContentPage = this.ContentPage;

            this.DnDataParameter.Visible = (DataParameter != null);
            this.DnDataParameter.DataParameter = this.DataParameter;

            this.DnJob.Visible = (Job != null);
            this.DnJob.Job = this.Job;

            this.DnImport.Visible = (Import != null);
            this.DnImport.Import = this.Import;

            this.DnExport.Visible = (Export != null);
            this.DnExport.Export = this.Export;

            this.DnDistributionGroup.Visible = (DistributionGroup != null);
            this.DnDistributionGroup.DistributionGroup = this.DistributionGroup;

            this.DnRule.Visible = (Rule != null);
            this.DnRule.Rule = this.Rule;

            this.dnOrgstrucure.Visible = (OrgStructure != null);
            this.dnOrgstrucure.OrgStructure = OrgStructure;

            this.dnWFSeq.Visible = (WorkflowSeq != null);
            this.dnWFSeq.WorkFlowSeq = WorkflowSeq;

            this.dnWFSeqProperty.Visible = (WorkflowSeqProperty != null);
            this.dnWFSeqProperty.WorkflowSeqProperty = WorkflowSeqProperty;

            this.dnScriptCall.Visible = (ScriptCall != null);
            this.dnScriptCall.ScriptCall = ScriptCall;

            this.dnAutomaticTimeOperation.Visible = (AutomaticTimeOperation != null);
            // The time operation likewise receives whichever of ClassDef and Query LoadEntity
            // resolved as its owner.
            this.dnAutomaticTimeOperation.ClassDef = ClassDef;
            this.dnAutomaticTimeOperation.Query = Query;
            this.dnAutomaticTimeOperation.AutomaticTimeOperation = AutomaticTimeOperation;

            this.dnMailbox.Visible = (Mailbox != null);
            this.dnMailbox.Mailbox = Mailbox;

            this.dnScriptBlock.Visible = (ScriptBlock != null);
            this.dnScriptBlock.ScriptBlock = ScriptBlock;
        }
        #endregion
    }
}
