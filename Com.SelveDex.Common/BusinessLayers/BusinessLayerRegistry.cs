/*
 * Builds and holds one business-layer object per entity area and exposes each through a property
 * that only the constructor sets. A subset of them is also keyed by DataObject code so that GetBL
 * can return them by code. CreateInstance sets two static values: the data layer DL and the shared
 * Instance. GetNewInstance builds a separate registry without touching either static value. The
 * static DL is read by ConnectionString, by ClearAllCache and by BLOGBase objects that have no
 * layer of their own, so CreateInstance must run before any of these are used.
 */
#region using

using System.Collections;
using System.Data.SqlClient;
using System.Reflection;

using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.MapAttributes;

#endregion using

namespace Com.SelveDex.Common.BusinessLayers
{
    public partial class BusinessLayerRegistry
    {
        /// <summary>
        /// Shared registry; null until CreateInstance runs and again after DeleteInstance.
        /// </summary>
        private static BusinessLayerRegistry _instance = null;
        /// <summary>
        /// The field initializer runs before the constructor body, so the table already exists when
        /// the constructor adds entries. It holds only the nine codes added below; every other code
        /// makes GetBL return null.
        /// </summary>
        private Hashtable ht = new Hashtable();

        #region Constructors

        /// <summary>
        /// Protected, so outside code gets registries only through CreateInstance or
        /// GetNewInstance. Every child layer is created eagerly here, in the listed order, each
        /// time a registry is built.
        /// </summary>
        protected BusinessLayerRegistry(Com.SelveDex.Common.DataLayers.DataLayer dl)
        {
            // The children from here down to DataParameter receive the data layer explicitly,
            // except AppSettingsBL.
            this.Model = new ModelBL(dl);
            // Hashtable.Add throws ArgumentException on a repeated key, so each DataObject code
            // can be registered only once; adding a second layer for the same code would make
            // construction fail.
            ht.Add(DataObject.Model, this.Model);
            this.ClassDef = new ClassDefBL(dl);
            ht.Add(DataObject.ClassDef, this.ClassDef);
            // ColumnClassDef gets no table entry, so only this property reaches it and GetBL never
            // returns it.
            this.ColumnClassDef = new ColumnClassDefBL(dl);
            this.Log = new LogBL(dl);
            this.Person = new PersonBL(dl);
            ht.Add(DataObject.Person, this.Person);
            // RightBL is what BLOGBase's admin check reaches through Instance.Right.
            this.Right = new RightBL(dl);
            this.DataRow = new DataRowBL(dl);
            ht.Add(DataObject.DataRow, this.DataRow);
            this.Role = new RoleBL(dl);
            ht.Add(DataObject.Role, this.Role);
            this.ModelRole = new ModelRoleBL(dl);
            this.PersonRole = new PersonRoleBL(dl);
            // Built without a data layer, unlike the surrounding children.
            this.AppSettings = new AppSettingsBL();
            this.ClassDefRole = new ClassDefRoleBL(dl);
            this.Documentation = new DocumentationBL(dl);
            this.DataRowFile = new DataRowFileBL(dl);
            this.AppVersion = new AppVersionBL(dl);
            this.QuickFilter = new QuickFilterBL(dl);
            this.ApiDbView = new ApiDbViewBL(dl);
            this.ContentPage = new ContentPageBL(dl);
            this.Menu = new MenuBL(dl);
            this.System = new SystemBL(dl);
            this.Import = new ImportBL(dl);
            this.Export = new ExportBL(dl);
            this.Job = new JobBL(dl);
            ht.Add(DataObject.Job, this.Job);
            this.JobStep = new JobStepBL(dl);
            ht.Add(DataObject.JobStep, this.JobStep);
            this.DataParameter = new DataParameterBL(dl);
            // From here on no child receives the data layer.
            this.Application = new ApplicationBL();
            this.MultiColumn = new MultiColumnBL();
            this.Query = new QueryBL();
            // Query is registered even though it gets no layer. GetBL casts every entry to
            // BLOGBase, so Query must derive from it for GetBL(DataObject.Query) to succeed; in
            // that case its DL falls back to the static BusinessLayerRegistry.DL.
            ht.Add(DataObject.Query, this.Query);
            this.ModelClassDefLink = new ModelClassDefLinkBL();
            this.Language = new LanguageBL();
            this.Notification = new NotificationBL();
            this.Rule = new RuleBL();
            this.DataScheme = new DataSchemeBL();
            this.ContentPageRole = new ContentPageRoleBL();
            this.DistributionGroup = new DistributionGroupBL();
            this.ExportRole = new ExportRoleBL();
            this.ExportColumn = new ExportColumnBL();
            this.ImportRole = new ImportRoleBL();
            this.ControlOperation = new ControlOperationBL();
            this.NotificationSet = new NotificationSetBL();
            this.Email = new EmailBL();
            this.WebPart = new WebPartBL();
            this.Module = new ModuleBL();
            this.DataSchemeRole = new DataSchemeRoleBL();
            this.DataSource = new DataSourceBL();
            this.JobRole = new JobRoleBL();
            this.ClassDefMDRelation = new ClassDefMDRelationBL();
            this.WorkFlowSeq = new WorkFlowSeqBL();
            this.WorkflowSeqRole = new WorkflowSeqRoleBL();
            this.OrgStructure = new OrgStructureBL();
            this.JSScript = new JSScriptBL();
            this.WFSeqProperty = new WFSeqPropertyBL();
            this.UserUsed = new UserUsedBL();
            this.PersonDeputy = new PersonDeputyBL();
            this.EmailTemplate = new EmailTemplateBL();
            this.ScriptBlock = new ScriptBlockBL();
            this.ScriptCall = new ScriptCallBL();
            this.ScriptCallRole = new ScriptCallRoleBL();
            this.SystemPageScript = new SystemPageScriptBL();
            this.DataFilter = new DataFilterBL();
            this.AutomaticTimeOperation = new AutomaticTimeOperationBL();
            this.Mailbox = new MailboxBL();
            // Mailbox is the last of the nine registered codes and, like Query, is built without a
            // layer, so the same cast and fallback apply.
            ht.Add(DataObject.Mailbox, this.Mailbox);
            this.Extension = new ExtensionBL();
            this.UserDocumentation = new UserDocumentationBL();
            this.Sequence = new SequenceBL();
            this.TimeLink = new TimeLinkBL();
            this.MessageLoc = new MessageLocBL();
            this.DataOrder = new DataOrderBL();
            this.PersonAccount = new PersonAccountBL();
            this.Report = new ReportBL();
            this.ControlOperationRole = new ControlOperationRoleBL();
            this.PersonSetting = new PersonSettingBL();
        }
        #endregion

        #region Properties

        /// <summary>
        /// The setter is private, so only CreateInstance and DeleteInstance change the shared
        /// registry.
        /// </summary>
        public static BusinessLayerRegistry Instance
        {
            get { return _instance; }
            private set { _instance = value; }
        }

        /// <summary>
        /// Kept apart from Instance: DeleteInstance clears Instance but leaves this layer set, so
        /// BLOGBase fallbacks and ClearAllCache still find it.
        /// </summary>
        private static Com.SelveDex.Common.DataLayers.DataLayer _dl;
        public static Com.SelveDex.Common.DataLayers.DataLayer DL
        {
            get { return _dl; }
            private set { _dl = value; }
        }

        /// <summary>
        /// Reads the static layer, not the one passed to this object's constructor. A registry from
        /// GetNewInstance with another layer therefore still reports the static layer's connection
        /// string, and before CreateInstance this throws NullReferenceException.
        /// </summary>
        public string ConnectionString
        {
            get { return BusinessLayerRegistry.DL.ConnectionString; }
        }

        #region Child Entities

        /// <summary>
        /// Like every child property below, this is set once in the constructor through a private
        /// setter, so a caller always gets the same object for the registry's lifetime.
        /// </summary>
        private ModelBL _modelBL;
        public ModelBL Model
        {
            get { return _modelBL; }
            private set { _modelBL = value; }
        }

        private ClassDefBL _classDefBL;
        public ClassDefBL ClassDef
        {
            get { return _classDefBL; }
            private set { _classDefBL = value; }
        }

        private ColumnClassDefBL _columnClassDefBL;
        public ColumnClassDefBL ColumnClassDef
        {
            get { return _columnClassDefBL; }
            private set { _columnClassDefBL = value; }
        }

        private LogBL _logBL;
        public LogBL Log
        {
            get { return _logBL; }
            private set { _logBL = value; }
        }

        private PersonBL _personBL;
        public PersonBL Person
        {
            get { return _personBL; }
            private set { _personBL = value; }
        }

        private RightBL _rightBL;
        public RightBL Right
        {
            get { return _rightBL; }
            private set { _rightBL = value; }
        }

        /// <summary>
        /// Inside this class the simple name DataRow resolves to this property, so the DataRow
        /// entity type has to be written with its namespace here.
        /// </summary>
        private DataRowBL _dataRowBL;
        public DataRowBL DataRow
        {
            get { return _dataRowBL; }
            private set { _dataRowBL = value; }
        }

        private RoleBL _roleBL;
        public RoleBL Role
        {
            get { return _roleBL; }
            private set { _roleBL = value; }
        }

        private ModelRoleBL _modelRoleBL;
        public ModelRoleBL ModelRole
        {
            get { return _modelRoleBL; }
            private set { _modelRoleBL = value; }
        }

        private PersonRoleBL _personRoleBL;
        public PersonRoleBL PersonRole
        {
            get { return _personRoleBL; }
            private set { _personRoleBL = value; }
        }

        private AppSettingsBL _appSettingsBL;
        public AppSettingsBL AppSettings
        {
            get { return _appSettingsBL; }
            private set { _appSettingsBL = value; }
        }

        private ClassDefRoleBL _ClassDefRoleBL;
        public ClassDefRoleBL ClassDefRole
        {
            get { return _ClassDefRoleBL; }
            private set { _ClassDefRoleBL = value; }
        }

        private DocumentationBL _documentationBL;
        public DocumentationBL Documentation
        {
            get { return _documentationBL; }
            private set { _documentationBL = value; }
        }

        private DataRowFileBL _DataRowFileBL;
        public DataRowFileBL DataRowFile
        {
            get { return _DataRowFileBL; }
            private set { _DataRowFileBL = value; }
        }

        private AppVersionBL _AppVersionBL;
        public AppVersionBL AppVersion
        {
            get { return _AppVersionBL; }
            private set { _AppVersionBL = value; }
        }

        private QuickFilterBL _quickFilterBL;
        public QuickFilterBL QuickFilter
        {
            get { return _quickFilterBL; }
            private set { _quickFilterBL = value; }
        }

        private ApiDbViewBL _apiDbViewBL;
        public ApiDbViewBL ApiDbView
        {
            get { return _apiDbViewBL; }
            private set { _apiDbViewBL = value; }
        }

        private ContentPageBL _contentPageBL;
        public ContentPageBL ContentPage
        {
            get { return _contentPageBL; }
            private set { _contentPageBL = value; }
        }

        private MenuBL _menuBL;
        public MenuBL Menu
        {
            get { return _menuBL; }
            private set { _menuBL = value; }
        }

        /// <summary>
        /// Inside this class the simple name System resolves to this property rather than the
        /// framework namespace, so framework types need the global:: prefix in this file;
        /// ClearAllCache calls Lanto on it.
        /// </summary>
        private SystemBL _systemBL;
        public SystemBL System
        {
            get { return _systemBL; }
            private set { _systemBL = value; }
        }

        private ImportBL _ImportBL;
        public ImportBL Import
        {
            get { return _ImportBL; }
            private set { _ImportBL = value; }
        }

        private ExportBL _exportBL;
        public ExportBL Export
        {
            get { return _exportBL; }
            private set { _exportBL = value; }
        }

        /// <summary>
        /// Job and JobStep are both registered under their own DataObject codes, so GetBL can
        /// return either.
        /// </summary>
        private JobBL _JobBL;
        public JobBL Job
        {
            get { return _JobBL; }
            private set { _JobBL = value; }
        }

        private JobStepBL _JobStepBL;
        public JobStepBL JobStep
        {
            get { return _JobStepBL; }
            private set { _JobStepBL = value; }
        }

        private DataParameterBL _dataParameterBL;
        public DataParameterBL DataParameter
        {
            get { return _dataParameterBL; }
            private set { _dataParameterBL = value; }
        }

        private ApplicationBL _applicationBL;
        public ApplicationBL Application
        {
            get { return _applicationBL; }
            private set { _applicationBL = value; }
        }

        private MultiColumnBL _multiColumnBL;
        public MultiColumnBL MultiColumn
        {
            get { return _multiColumnBL; }
            private set { _multiColumnBL = value; }
        }

        private QueryBL _queryBL;
        public QueryBL Query
        {
            get { return _queryBL; }
            private set { _queryBL = value; }
        }

        private ModelClassDefLinkBL _modelClassDefLinkBL;
        public ModelClassDefLinkBL ModelClassDefLink
        {
            get { return _modelClassDefLinkBL; }
            private set { _modelClassDefLinkBL = value; }
        }

        /// <summary>
        /// ClearAllCache calls ClearLocalizedCache on this object.
        /// </summary>
        private LanguageBL _languageBL;
        public LanguageBL Language
        {
            get { return _languageBL; }
            private set { _languageBL = value; }
        }

        private NotificationBL _notificationBL;
        public NotificationBL Notification
        {
            get { return _notificationBL; }
            private set { _notificationBL = value; }
        }

        private RuleBL _ruleBL;
        public RuleBL Rule
        {
            get { return _ruleBL; }
            private set { _ruleBL = value; }
        }

        private DataSchemeBL _dataSchemeBL;
        public DataSchemeBL DataScheme
        {
            get { return _dataSchemeBL; }
            private set { _dataSchemeBL = value; }
        }

        private ContentPageRoleBL _contentPageRoleBL;
        public ContentPageRoleBL ContentPageRole
        {
            get { return _contentPageRoleBL; }
            private set { _contentPageRoleBL = value; }
        }

        private DistributionGroupBL _DistributionGroupBL;
        public DistributionGroupBL DistributionGroup
        {
            get { return _DistributionGroupBL; }
            private set { _DistributionGroupBL = value; }
        }

        private ExportColumnBL _exportColumnBL;
        public ExportColumnBL ExportColumn
        {
            get { return _exportColumnBL; }
            private set { _exportColumnBL = value; }
        }

        private ExportRoleBL _exportRoleBL;
        public ExportRoleBL ExportRole
        {
            get { return _exportRoleBL; }
            private set { _exportRoleBL = value; }
        }

        private ImportRoleBL _importRoleBL;
        public ImportRoleBL ImportRole
        {
            get { return _importRoleBL; }
            private set { _importRoleBL = value; }
        }

        private ControlOperationBL _ControlOperationBL;
        public ControlOperationBL ControlOperation
        {
            get { return _ControlOperationBL; }
            private set { _ControlOperationBL = value; }
        }

        private NotificationSetBL _NotificationSetBL;
        public NotificationSetBL NotificationSet
        {
            get { return _NotificationSetBL; }
            private set { _NotificationSetBL = value; }
        }

        private EmailBL _EmailBL;
        public EmailBL Email
        {
            get { return _EmailBL; }
            private set { _EmailBL = value; }
        }

        private WebPartBL _WebPartBL;
        public WebPartBL WebPart
        {
            get { return _WebPartBL; }
            private set { _WebPartBL = value; }
        }

        private ModuleBL _moduleBL;
        public ModuleBL Module
        {
            get { return _moduleBL; }
            private set { _moduleBL = value; }
        }

        private DataSchemeRoleBL _dataSchemeRoleBL;
        public DataSchemeRoleBL DataSchemeRole
        {
            get { return _dataSchemeRoleBL; }
            private set { _dataSchemeRoleBL = value; }
        }

        private DataSourceBL _DataSourceBL;
        public DataSourceBL DataSource
        {
            get { return _DataSourceBL; }
            private set { _DataSourceBL = value; }
        }

        private JobRoleBL _JobRoleBL;
        public JobRoleBL JobRole
        {
            get { return _JobRoleBL; }
            private set { _JobRoleBL = value; }
        }

        private ClassDefMDRelationBL _ClassDefMDRelationBL;
        public ClassDefMDRelationBL ClassDefMDRelation
        {
            get { return _ClassDefMDRelationBL; }
            private set { _ClassDefMDRelationBL = value; }
        }

        private WorkFlowSeqBL _WorkFlowSeqBL;
        public WorkFlowSeqBL WorkFlowSeq
        {
            get { return _WorkFlowSeqBL; }
            private set { _WorkFlowSeqBL = value; }
        }

        private WorkflowSeqRoleBL _WorkflowSeqRoleBL;
        public WorkflowSeqRoleBL WorkflowSeqRole
        {
            get { return _WorkflowSeqRoleBL; }
            private set { _WorkflowSeqRoleBL = value; }
        }

        private OrgStructureBL _OrgStructureBL;
        public OrgStructureBL OrgStructure
        {
            get { return _OrgStructureBL; }
            private set { _OrgStructureBL = value; }
        }

        private JSScriptBL _JSScriptBL;
        public JSScriptBL JSScript
        {
            get { return _JSScriptBL; }
            private set { _JSScriptBL = value; }
        }

        private WFSeqPropertyBL _wFSeqPropertyBL;
        public WFSeqPropertyBL WFSeqProperty
        {
            get { return _wFSeqPropertyBL; }
            private set { _wFSeqPropertyBL = value; }
        }

        private UserUsedBL _userUsedBL;
        public UserUsedBL UserUsed
        {
            get { return _userUsedBL; }
            private set { _userUsedBL = value; }
        }

        private PersonDeputyBL _personDeputyBL;
        public PersonDeputyBL PersonDeputy
        {
            get { return _personDeputyBL; }
            private set { _personDeputyBL = value; }
        }

        private EmailTemplateBL _EmailTemplateBL;
        public EmailTemplateBL EmailTemplate
        {
            get { return _EmailTemplateBL; }
            private set { _EmailTemplateBL = value; }
        }

        private ScriptBlockBL _ScriptBlockBL;
        public ScriptBlockBL ScriptBlock
        {
            get { return _ScriptBlockBL; }
            private set { _ScriptBlockBL = value; }
        }

        private ScriptCallBL _ScriptCallBL;
        public ScriptCallBL ScriptCall
        {
            get { return _ScriptCallBL; }
            private set { _ScriptCallBL = value; }
        }

        private ScriptCallRoleBL _ScriptCallRoleBL;
        public ScriptCallRoleBL ScriptCallRole
        {
            get { return _ScriptCallRoleBL; }
            private set { _ScriptCallRoleBL = value; }
        }

        private SystemPageScriptBL _SystemPageScriptBL;
        public SystemPageScriptBL SystemPageScript
        {
            get { return _SystemPageScriptBL; }
            private set { _SystemPageScriptBL = value; }
        }

        private DataFilterBL _DataFilterBL;
        public DataFilterBL DataFilter
        {
            get { return _DataFilterBL; }
            private set { _DataFilterBL = value; }
        }

        private AutomaticTimeOperationBL _AutomaticTimeOperationBL;
        public AutomaticTimeOperationBL AutomaticTimeOperation
        {
            get { return _AutomaticTimeOperationBL; }
            private set { _AutomaticTimeOperationBL = value; }
        }

        private MailboxBL _MailboxBL;
        public MailboxBL Mailbox
        {
            get { return _MailboxBL; }
            private set { _MailboxBL = value; }
        }

        private ExtensionBL _extensionBL;
        public ExtensionBL Extension
        {
            get { return _extensionBL; }
            private set { _extensionBL = value; }
        }

        private UserDocumentationBL _UserDocumentationBL;
        public UserDocumentationBL UserDocumentation
        {
            get { return _UserDocumentationBL; }
            private set { _UserDocumentationBL = value; }
        }

        private SequenceBL _SequenceBL;
        public SequenceBL Sequence
        {
            get { return _SequenceBL; }
            private set { _SequenceBL = value; }
        }

        private TimeLinkBL _timeLinkBL;
        public TimeLinkBL TimeLink
        {
            get { return _timeLinkBL; }
            private set { _timeLinkBL = value; }
        }

        private MessageLocBL _MessageLocBL;
        public MessageLocBL MessageLoc
        {
            get { return _MessageLocBL; }
            private set { _MessageLocBL = value; }
        }

        private DataOrderBL _dataOrderBL;
        public DataOrderBL DataOrder
        {
            get { return _dataOrderBL; }
            private set { _dataOrderBL = value; }
        }

        private PersonAccountBL _personAccountBL;
        public PersonAccountBL PersonAccount
        {
            get { return _personAccountBL; }
            private set { _personAccountBL = value; }
        }

        private ReportBL _ReportBL;
        public ReportBL Report
        {
            get { return _ReportBL; }
            private set { _ReportBL = value; }
        }

        private ControlOperationRoleBL _ControlOperationRoleBL;
        public ControlOperationRoleBL ControlOperationRole
        {
            get { return _ControlOperationRoleBL; }
            private set { _ControlOperationRoleBL = value; }
        }

        private PersonSettingBL _personSettingBL;
        public PersonSettingBL PersonSetting
        {
            get { return _personSettingBL; }
            private set { _personSettingBL = value; }
        }

        #endregion

        #endregion

        #region Methods

        #region Common

        /// <summary>
        /// DL is assigned before the registry is built, so any code that reads the static DL while
        /// the children are constructed already sees this layer. Calling this again replaces both
        /// statics, and the previous registry stays alive only where callers still hold it.
        /// </summary>
        public static void CreateInstance(Com.SelveDex.Common.DataLayers.DataLayer dl)
        {
            BusinessLayerRegistry.DL = dl;
            BusinessLayerRegistry.Instance = GetNewInstance(dl);
        }

        /// <summary>
        /// Leaves the static DL in place; objects taken from the old registry keep working through
        /// their own references.
        /// </summary>
        public static void DeleteInstance()
        {
            BusinessLayerRegistry.Instance = null;
        }

        /// <summary>
        /// Returns a fully built, independent registry; neither Instance nor the static DL changes.
        /// </summary>
        public static BusinessLayerRegistry GetNewInstance(Com.SelveDex.Common.DataLayers.DataLayer dl)
        {
            return new BusinessLayerRegistry(dl);
        }

        /// <summary>
        /// GetBL(DataObject.Job) returns the JobBL built in the constructor; any code not added
        /// there returns null. An entry that does not derive from BLOGBase throws
        /// InvalidCastException here rather than at registration.
        /// </summary>
        public BLOGBase GetBL(DataObject code)
        {
            if (ht.ContainsKey(code))
                return (BLOGBase)(ht[code]);
            return null;
        }

        /// <summary>
        /// DL here is the static property, so this throws NullReferenceException before
        /// CreateInstance runs. Data-layer notification runs first, then the language cache is
        /// cleared, then System.Lanto is called.
        /// </summary>
        public void ClearAllCache()
        {
            DL.NotifyRegisteredObjects();
            this.Language.ClearLocalizedCache();
            this.System.Lanto();
        }

        #endregion

        #endregion
    }
}
