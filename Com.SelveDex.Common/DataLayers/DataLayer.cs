/*
 * Builds and holds the process-wide set of data-access objects that share one pair of connection
 * strings. The constructor creates every accessor and passes itself into each one. It stores each
 * accessor in a typed field through the SetDataLayer overload that matches the local's declared
 * type, and appends it to m_datalayers in creation order. Many accessors are an inner object built
 * on this DataLayer and passed into an outer object, and only the outer one is kept.
 * CreateInstance checks both strings and publishes a new instance through the static Instance,
 * DeleteInstance clears it, and NotifyRegisteredObjects later calls Initialize, in creation order,
 * on each kept accessor that implements IInitializable.
 */
using System;
using System.Collections.Generic;
using Microsoft.ApplicationBlocks.Data;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.DataLayers
{
	public partial class DataLayer
	{
		/// <summary>
		/// The published instance. It is null until CreateInstance succeeds and null again after
		/// DeleteInstance, and only SetInstance writes it.
		/// </summary>
		private static DataLayer m_instance;

		/// <summary>
		/// Set once by the constructor. Accessors receive this DataLayer rather than the string
		/// itself.
		/// </summary>
		private string m_connectionString;
		/// <summary>
		/// The second connection string passed in alongside the first. CreateInstance requires it
		/// to be non-empty just like the first.
		/// </summary>
		private string m_adminConnectionString;

		/// <summary>
		/// The constructor does not assign this, so it stays null until a caller sets DBExceptions.
		/// </summary>
		private ExceptionInfoList m_dbExceptions;

		/// <summary>
		/// Each kept accessor, held as object, in the order the constructor creates them;
		/// NotifyRegisteredObjects walks it in this order. An object added here twice would have
		/// Initialize called twice.
		/// </summary>
		private List<Object> m_datalayers;

		/// <summary>
		/// Protected, so outside code gets instances only through CreateInstance or GetNewInstance,
		/// while subclasses can still call it. While it runs, Instance still returns the previously
		/// published object, or null, because publishing happens only after construction returns.
		/// </summary>
		protected DataLayer(string connectionString, string adminConnectionString)
		{
			// Both strings are set before any accessor is created, so an accessor that reads
			// ConnectionString or AdminConnectionString in its own constructor sees them. This
			// constructor does not check them for null or empty; only CreateInstance does.
			this.ConnectionString = connectionString;
			this.AdminConnectionString = adminConnectionString;

			// Created before the first Add below; moving it later would make those calls throw
			// NullReferenceException.
			m_datalayers = new List<Object>();

			// The inner ModelDataLayer gets this DataLayer, and the outer ModelListCache gets the
			// inner object. Only the outer one is stored and registered, so code going through
			// ModelDao reaches the outer object, and the inner one is reachable only through it.
			// Each accessor receives a DataLayer whose later fields are still null. For example,
			// an accessor built here that read PersonDao in its own constructor would get null,
			// because PersonDao is assigned further down.
			IModelDao modelDao = new ModelListCache(new ModelDataLayer(this));
			this.SetDataLayer(modelDao);
			m_datalayers.Add(modelDao);

			// Created second, so when its inner object is built only the ModelDao slot is already
			// assigned. The same position decides that it is the second accessor to be
			// initialized.
			IClassDefRepository classDefRepository = new ClassDefCache(new ClassDefRepository(this));
			this.SetDataLayer(classDefRepository);
			m_datalayers.Add(classDefRepository);

			IColumnClassDefRepository columnClassDefRepository = new ColumnClassDefCache(new ColumnClassDefStore(this));
			this.SetDataLayer(columnClassDefRepository);
			m_datalayers.Add(columnClassDefRepository);

			// There is no outer object here. The ErrorLogWriter itself is stored, and because the
			// local is declared with the concrete class, the SetDataLayer(ErrorLogWriter) overload
			// receives it.
			ErrorLogWriter errorLogWriter = new ErrorLogWriter(this);
			this.SetDataLayer(errorLogWriter);
			m_datalayers.Add(errorLogWriter);

			IPersonDao personDao = new PersonCacheAdapter(new PersonRepository(this));
			this.SetDataLayer(personDao);
			m_datalayers.Add(personDao);

			DataRowRepository dataRowRepository = new DataRowRepository(this);
			this.SetDataLayer(dataRowRepository);
			m_datalayers.Add(dataRowRepository);

			IRoleDao roleDao = new RoleCache(new RoleRepository(this));
			this.SetDataLayer(roleDao);
			m_datalayers.Add(roleDao);

			IModelRoleDao modelRoleDao = new ModelRoleCache(new ModelRoleRepository(this));
			this.SetDataLayer(modelRoleDao);
			m_datalayers.Add(modelRoleDao);

			IPersonRoleDao personRoleDao = new PersonRoleCache(new PersonRoleRepository(this));
			this.SetDataLayer(personRoleDao);
			m_datalayers.Add(personRoleDao);

			IClassDefRoleRepository classDefRoleRepository = new ClassDefRoleCache(new ClassDefRoleDataAccess(this));
			this.SetDataLayer(classDefRoleRepository);
			m_datalayers.Add(classDefRoleRepository);

			GeneralDataAccess generalDataAccess = new GeneralDataAccess(this);
			this.SetDataLayer(generalDataAccess);
			m_datalayers.Add(generalDataAccess);

			DataRowFileService dataRowFileService = new DataRowFileService(this);
			this.SetDataLayer(dataRowFileService);
			m_datalayers.Add(dataRowFileService);

			AppVersionRepository appVersionRepository = new AppVersionRepository(this);
			this.SetDataLayer(appVersionRepository);
			m_datalayers.Add(appVersionRepository);

			QuickFilterDataAccess quickFilterDataAccess = new QuickFilterDataAccess(this);
			this.SetDataLayer(quickFilterDataAccess);
			m_datalayers.Add(quickFilterDataAccess);

			ApiDbViewRepository apiDbViewRepository = new ApiDbViewRepository(this);
			this.SetDataLayer(apiDbViewRepository);
			m_datalayers.Add(apiDbViewRepository);

			IContentPageRepository contentPageRepository = new ContentPageCache(new ContentPageDataAccess(this));
			this.SetDataLayer(contentPageRepository);
			m_datalayers.Add(contentPageRepository);

			IMenuRepository menuRepository = new CachedMenuService(new MenuDataAccess(this));
			this.SetDataLayer(menuRepository);
			m_datalayers.Add(menuRepository);

			EntityDataAccess entityDataAccess = new EntityDataAccess(this);
			this.SetDataLayer(entityDataAccess);
			m_datalayers.Add(entityDataAccess);

			ImportDataAccess importDataAccess = new ImportDataAccess(this);
			this.SetDataLayer(importDataAccess);
			m_datalayers.Add(importDataAccess);

			ExportDataAccess exportDataAccess = new ExportDataAccess(this);
			this.SetDataLayer(exportDataAccess);
			m_datalayers.Add(exportDataAccess);

			JobRepository jobRepository = new JobRepository(this);
			this.SetDataLayer(jobRepository);
			m_datalayers.Add(jobRepository);

			JobStepRepository jobStepRepository = new JobStepRepository(this);
			this.SetDataLayer(jobStepRepository);
			m_datalayers.Add(jobStepRepository);

			IDataParameterRepository dataParameterRepository = new DataParameterCache(new DataParameterDataAccess(this));
			this.SetDataLayer(dataParameterRepository);
			m_datalayers.Add(dataParameterRepository);

			IMultiColumnDao multiColumnDao = new MultiColumnCache(new MultiColumnRepository(this));
			this.SetDataLayer(multiColumnDao);
			m_datalayers.Add(multiColumnDao);

			IQueryDao queryDao = new QueryCache(new QueryDataLayer(this));
			this.SetDataLayer(queryDao);
			m_datalayers.Add(queryDao);

			IModelClassDefLinkDao modelClassDefLinkDao = new ModelClassDefLinkCache(new ModelClassDefLinkRepository(this));
			this.SetDataLayer(modelClassDefLinkDao);
			m_datalayers.Add(modelClassDefLinkDao);

			ILanguageRepository languageRepository = new LanguageCache(new LanguageRepository(this));
			this.SetDataLayer(languageRepository);
			m_datalayers.Add(languageRepository);

			NotificationDataAccess notificationDataAccess = new NotificationDataAccess(this);
			this.SetDataLayer(notificationDataAccess);
			m_datalayers.Add(notificationDataAccess);

			IRuleDao ruleDao = new RuleCache(new RuleDataLayer(this));
			this.SetDataLayer(ruleDao);
			m_datalayers.Add(ruleDao);

			// The type name ends in Dao, but the local is declared as the concrete DataSchemeDao
			// rather than an interface, so the concrete-typed overload and field receive it.
			DataSchemeDao dataSchemeDao = new DataSchemeDao(this);
			this.SetDataLayer(dataSchemeDao);
			m_datalayers.Add(dataSchemeDao);

			IContentPageRoleRepository contentPageRoleRepository = new ContentPageRoleCache(new ContentPageRoleService(this));
			this.SetDataLayer(contentPageRoleRepository);
			m_datalayers.Add(contentPageRoleRepository);

			IDistributionGroupRepository distributionGroupRepository = new DistributionGroupCache(new DistributionGroupDataAccess(this));
			this.SetDataLayer(distributionGroupRepository);
			m_datalayers.Add(distributionGroupRepository);

			IExportRoleRepository exportRoleRepository = new ExportRoleCache(new ExportRoleDataLayer(this));
			this.SetDataLayer(exportRoleRepository);
			m_datalayers.Add(exportRoleRepository);

			IImportRoleRepository importRoleRepository = new ImportRoleCache(new ImportRoleDataAccess(this));
			this.SetDataLayer(importRoleRepository);
			m_datalayers.Add(importRoleRepository);

			IControlOperationRepository controlOperationRepository = new ControlOperationCache(new ControlOperationDataAccess(this));
			this.SetDataLayer(controlOperationRepository);
			m_datalayers.Add(controlOperationRepository);

			INotificationSetDao notificationSetDao = new NotificationSetCache(new NotificationSetDataAccess(this));
			this.SetDataLayer(notificationSetDao);
			m_datalayers.Add(notificationSetDao);

			WebPartRepository webPartRepository = new WebPartRepository(this);
			this.SetDataLayer(webPartRepository);
			m_datalayers.Add(webPartRepository);

			IModuleDao moduleDao = new ModuleCache(new ModuleDataAccess(this));
			this.SetDataLayer(moduleDao);
			m_datalayers.Add(moduleDao);

			EmailMessageRepository emailMessageRepository = new EmailMessageRepository(this);
			this.SetDataLayer(emailMessageRepository);
			m_datalayers.Add(emailMessageRepository);

			IDataSchemeRoleRepository dataSchemeRoleRepository = new DataSchemeRoleCache(new DataSchemeRoleDataAccess(this));
			this.SetDataLayer(dataSchemeRoleRepository);
			m_datalayers.Add(dataSchemeRoleRepository);

			CodeAllocator codeAllocator = new CodeAllocator(this);
			this.SetDataLayer(codeAllocator);
			m_datalayers.Add(codeAllocator);

			IJobRoleRepository jobRoleRepository = new JobRoleCache(new JobRoleRepository(this));
			this.SetDataLayer(jobRoleRepository);
			m_datalayers.Add(jobRoleRepository);

			IClassDefMDRelationRepository classDefMDRelationRepository = new ClassDefMDRelationCache(new ClassDefMDRelationDataAccess(this));
			this.SetDataLayer(classDefMDRelationRepository);
			m_datalayers.Add(classDefMDRelationRepository);

			IWorkflowSeqDao workflowSeqDao = new WorkflowSeqCache(new WorkflowSeqStore(this));
			this.SetDataLayer(workflowSeqDao);
			m_datalayers.Add(workflowSeqDao);

			IWorkflowSeqRoleDao workflowSeqRoleDao = new WorkflowSeqRoleCache(new WorkflowSeqRoleRepository(this));
			this.SetDataLayer(workflowSeqRoleDao);
			m_datalayers.Add(workflowSeqRoleDao);

			IOrgStructureDao orgStructureDao = new CachedOrgStructureRepository(new OrgStructureRepository(this));
			this.SetDataLayer(orgStructureDao);
			m_datalayers.Add(orgStructureDao);

			IWorkflowSeqPropertyDao workflowSeqPropertyDao = new WorkflowSeqPropertyCache(new WorkflowSeqPropertyDataAccess(this));
			this.SetDataLayer(workflowSeqPropertyDao);
			m_datalayers.Add(workflowSeqPropertyDao);

			IUserUsedDao userUsedDao = new UserUsedCache(new UserUsedAccess(this));
			this.SetDataLayer(userUsedDao);
			m_datalayers.Add(userUsedDao);

			PersonDeputyDataAccess personDeputyDataAccess = new PersonDeputyDataAccess(this);
			this.SetDataLayer(personDeputyDataAccess);
			m_datalayers.Add(personDeputyDataAccess);

			IEmailTemplateRepository emailTemplateRepository = new EmailTemplateCache(new EmailTemplateService(this));
			this.SetDataLayer(emailTemplateRepository);
			m_datalayers.Add(emailTemplateRepository);

			IScriptBlockDao scriptBlockDao = new ScriptBlockCache(new ScriptBlockDataLayer(this));
			this.SetDataLayer(scriptBlockDao);
			m_datalayers.Add(scriptBlockDao);

			IScriptCallDao scriptCallDao = new ScriptCallListCache(new ScriptCallAccess(this));
			this.SetDataLayer(scriptCallDao);
			m_datalayers.Add(scriptCallDao);

			IScriptCallRoleDao scriptCallRoleDao = new ScriptCallRoleCache(new ScriptCallRoleDataAccess(this));
			this.SetDataLayer(scriptCallRoleDao);
			m_datalayers.Add(scriptCallRoleDao);

			ISystemPageScriptDao systemPageScriptDao = new SystemPageScriptCache(new SystemPageScriptRepository(this));
			this.SetDataLayer(systemPageScriptDao);
			m_datalayers.Add(systemPageScriptDao);

			DataFilterDataAccess dataFilterDataAccess = new DataFilterDataAccess(this);
			this.SetDataLayer(dataFilterDataAccess);
			m_datalayers.Add(dataFilterDataAccess);

			AutomaticTimeOperationDataAccess automaticTimeOperationDataAccess = new AutomaticTimeOperationDataAccess(this);
			this.SetDataLayer(automaticTimeOperationDataAccess);
			m_datalayers.Add(automaticTimeOperationDataAccess);

			MailboxRepository mailboxRepository = new MailboxRepository(this);
			this.SetDataLayer(mailboxRepository);
			m_datalayers.Add(mailboxRepository);

			IUserDocumentationDao userDocumentationDao = new UserDocumentationCache(new UserDocumentationDataLayer(this));
			this.SetDataLayer(userDocumentationDao);
			m_datalayers.Add(userDocumentationDao);

			EntityLookupDataAccess entityLookupDataAccess = new EntityLookupDataAccess(this);
			this.SetDataLayer(entityLookupDataAccess);
			m_datalayers.Add(entityLookupDataAccess);

			// Built near the end, so when its constructor runs every slot above is set.
			// MessageLocRepository, DataOrderDataAccess, PersonAccountDataAccess,
			// ReportRepository, ControlOperationRoleRepository and LocalizedTextStore are still
			// null at that point.
			SessionDataLayer sessionDataLayer = new SessionDataLayer(this);
			this.SetDataLayer(sessionDataLayer);
			m_datalayers.Add(sessionDataLayer);

			IMessageLocRepository messageLocRepository = new MessageLocListCache(new MessageLocRepository(this));
			this.SetDataLayer(messageLocRepository);
			m_datalayers.Add(messageLocRepository);

			DataOrderDataAccess dataOrderDataAccess = new DataOrderDataAccess(this);
			this.SetDataLayer(dataOrderDataAccess);
			m_datalayers.Add(dataOrderDataAccess);

			PersonAccountDataAccess personAccountDataAccess = new PersonAccountDataAccess(this);
			this.SetDataLayer(personAccountDataAccess);
			m_datalayers.Add(personAccountDataAccess);

			ReportRepository reportRepository = new ReportRepository(this);
			this.SetDataLayer(reportRepository);
			m_datalayers.Add(reportRepository);

			IControlOperationRoleRepository controlOperationRoleRepository = new ControlOperationRoleCache(new ControlOperationRoleService(this));
			this.SetDataLayer(controlOperationRoleRepository);
			m_datalayers.Add(controlOperationRoleRepository);

			// Last to be created and registered. Every other slot is already set when its
			// constructor runs, and it is the last accessor NotifyRegisteredObjects initializes.
			ILocalizedTextStore localizedTextStore = new StringCache(new TextLookupAccess(this));
			this.SetDataLayer(localizedTextStore);
			m_datalayers.Add(localizedTextStore);
		}

		/// <summary>
		/// Returns whatever SetInstance last stored, so callers get null before CreateInstance or
		/// after DeleteInstance. Two reads may return different objects if CreateInstance runs in
		/// between.
		/// </summary>
		public static DataLayer Instance
		{
			get
			{
				return m_instance;
			}
		}

		/// <summary>
		/// The only writer of m_instance, reached only from CreateInstance and DeleteInstance.
		/// </summary>
		private static void SetInstance(DataLayer value)
		{
			m_instance = value;
		}

		/// <summary>
		/// The setter is protected, so only this class or a subclass can change the value after
		/// construction.
		/// </summary>
		public string ConnectionString
		{
			get
			{
				return m_connectionString;
			}
			protected set
			{
				m_connectionString = value;
			}
		}

		/// <summary>
		/// Same access rules as ConnectionString, with a protected setter and a public getter.
		/// </summary>
		public string AdminConnectionString
		{
			get
			{
				return m_adminConnectionString;
			}
			protected set
			{
				m_adminConnectionString = value;
			}
		}

		/// <summary>
		/// Read from AppObject.LoginUserName on every access and never stored here, so it reflects
		/// whatever that property returns at the time of the call.
		/// </summary>
		internal string UserName
		{
            get { return AppObject.LoginUserName; }
		}

		/// <summary>
		/// A public get and set with no checks; null is accepted and is also the starting value.
		/// </summary>
		public ExceptionInfoList DBExceptions
		{
			get
			{
				return m_dbExceptions;
			}
			set
			{
				m_dbExceptions = value;
			}
		}

		/// <summary>
		/// The first of the typed slots. Each slot is a private field, an internal read-only
		/// property and a private SetDataLayer overload. The constructor is the only code here that
		/// calls these overloads, so the slots do not change after construction.
		/// </summary>
		private IModelDao m_modelDao;

		internal IModelDao ModelDao
		{
			get {return m_modelDao;}
		}

		/// <summary>
		/// The overload is picked at compile time by the argument's static type, so passing the
		/// local declared as IModelDao selects this one. A local whose type converts to two of
		/// these parameter types could be ambiguous and need a cast.
		/// </summary>
		private void SetDataLayer(IModelDao value)
		{
			m_modelDao = value;
		}

		private IClassDefRepository m_classDefRepository;

		/// <summary>
		/// Returns the ClassDefCache built around ClassDefRepository in the constructor, not the
		/// inner object.
		/// </summary>
		internal IClassDefRepository ClassDefRepository
		{
			get {return m_classDefRepository;}
		}

		private void SetDataLayer(IClassDefRepository value)
		{
			m_classDefRepository = value;
		}

		private IColumnClassDefRepository m_columnClassDefRepository;

		internal IColumnClassDefRepository ColumnClassDefRepository
		{
			get {return m_columnClassDefRepository;}
		}

		private void SetDataLayer(IColumnClassDefRepository value)
		{
			m_columnClassDefRepository = value;
		}

		private ErrorLogWriter m_errorLogWriter;

		/// <summary>
		/// Unlike most slots, this one is typed by the concrete class, so callers see every
		/// accessible member of ErrorLogWriter.
		/// </summary>
		internal ErrorLogWriter ErrorLogWriter
		{
			get {return m_errorLogWriter;}
		}

		private void SetDataLayer(ErrorLogWriter value)
		{
			m_errorLogWriter = value;
		}

		private IPersonDao m_personDao;

		/// <summary>
		/// Holds the PersonCacheAdapter built around PersonRepository.
		/// </summary>
		internal IPersonDao PersonDao
		{
			get {return m_personDao;}
		}

		private void SetDataLayer(IPersonDao value)
		{
			m_personDao = value;
		}

		private DataRowRepository m_dataRowRepository;

		internal DataRowRepository DataRowRepository
		{
			get {return m_dataRowRepository;}
		}

		private void SetDataLayer(DataRowRepository value)
		{
			m_dataRowRepository = value;
		}

		private IRoleDao m_roleDao;

		internal IRoleDao RoleDao
		{
			get {return m_roleDao;}
		}

		private void SetDataLayer(IRoleDao value)
		{
			m_roleDao = value;
		}

		private IModelRoleDao m_modelRoleDao;

		internal IModelRoleDao ModelRoleDao
		{
			get {return m_modelRoleDao;}
		}

		private void SetDataLayer(IModelRoleDao value)
		{
			m_modelRoleDao = value;
		}

		private IPersonRoleDao m_personRoleDao;

		internal IPersonRoleDao PersonRoleDao
		{
			get {return m_personRoleDao;}
		}

		private void SetDataLayer(IPersonRoleDao value)
		{
			m_personRoleDao = value;
		}

		private IClassDefRoleRepository m_classDefRoleRepository;

		internal IClassDefRoleRepository ClassDefRoleRepository
		{
			get {return m_classDefRoleRepository;}
		}

		private void SetDataLayer(IClassDefRoleRepository value)
		{
			m_classDefRoleRepository = value;
		}

		private GeneralDataAccess m_generalDataAccess;

		internal GeneralDataAccess GeneralDataAccess
		{
			get {return m_generalDataAccess;}
		}

		private void SetDataLayer(GeneralDataAccess value)
		{
			m_generalDataAccess = value;
		}

		private DataRowFileService m_dataRowFileService;

		internal DataRowFileService DataRowFileService
		{
			get {return m_dataRowFileService;}
		}

		private void SetDataLayer(DataRowFileService value)
		{
			m_dataRowFileService = value;
		}

		private AppVersionRepository m_appVersionRepository;

		internal AppVersionRepository AppVersionRepository
		{
			get {return m_appVersionRepository;}
		}

		private void SetDataLayer(AppVersionRepository value)
		{
			m_appVersionRepository = value;
		}

		private QuickFilterDataAccess m_quickFilterDataAccess;

		internal QuickFilterDataAccess QuickFilterDataAccess
		{
			get {return m_quickFilterDataAccess;}
		}

		private void SetDataLayer(QuickFilterDataAccess value)
		{
			m_quickFilterDataAccess = value;
		}

		private ApiDbViewRepository m_apiDbViewRepository;

		internal ApiDbViewRepository ApiDbViewRepository
		{
			get {return m_apiDbViewRepository;}
		}

		private void SetDataLayer(ApiDbViewRepository value)
		{
			m_apiDbViewRepository = value;
		}

		private EntityDataAccess m_entityDataAccess;

		internal EntityDataAccess EntityDataAccess
		{
			get {return m_entityDataAccess;}
		}

		private void SetDataLayer(EntityDataAccess value)
		{
			m_entityDataAccess = value;
		}

		private IContentPageRepository m_contentPageRepository;

		internal IContentPageRepository ContentPageRepository
		{
			get {return m_contentPageRepository;}
		}

		private void SetDataLayer(IContentPageRepository value)
		{
			m_contentPageRepository = value;
		}

		private IMenuRepository m_menuRepository;

		/// <summary>
		/// Holds the CachedMenuService built around MenuDataAccess.
		/// </summary>
		internal IMenuRepository MenuRepository
		{
			get {return m_menuRepository;}
		}

		private void SetDataLayer(IMenuRepository value)
		{
			m_menuRepository = value;
		}

		private ImportDataAccess m_importDataAccess;

		internal ImportDataAccess ImportDataAccess
		{
			get {return m_importDataAccess;}
		}

		private void SetDataLayer(ImportDataAccess value)
		{
			m_importDataAccess = value;
		}

		private ExportDataAccess m_exportDataAccess;

		internal ExportDataAccess ExportDataAccess
		{
			get {return m_exportDataAccess;}
		}

		private void SetDataLayer(ExportDataAccess value)
		{
			m_exportDataAccess = value;
		}

		private JobRepository m_jobRepository;

		internal JobRepository JobRepository
		{
			get {return m_jobRepository;}
		}

		private void SetDataLayer(JobRepository value)
		{
			m_jobRepository = value;
		}

		private JobStepRepository m_jobStepRepository;

		internal JobStepRepository JobStepRepository
		{
			get {return m_jobStepRepository;}
		}

		private void SetDataLayer(JobStepRepository value)
		{
			m_jobStepRepository = value;
		}

		private IDataParameterRepository m_dataParameterRepository;

		internal IDataParameterRepository DataParameterRepository
		{
			get {return m_dataParameterRepository;}
		}

		private void SetDataLayer(IDataParameterRepository value)
		{
			m_dataParameterRepository = value;
		}

		private IMultiColumnDao m_multiColumnDao;

		internal IMultiColumnDao MultiColumnDao
		{
			get {return m_multiColumnDao;}
		}

		private void SetDataLayer(IMultiColumnDao value)
		{
			m_multiColumnDao = value;
		}

		private IQueryDao m_queryDao;

		internal IQueryDao QueryDao
		{
			get {return m_queryDao;}
		}

		private void SetDataLayer(IQueryDao value)
		{
			m_queryDao = value;
		}

		private IModelClassDefLinkDao m_modelClassDefLinkDao;

		internal IModelClassDefLinkDao ModelClassDefLinkDao
		{
			get {return m_modelClassDefLinkDao;}
		}

		private void SetDataLayer(IModelClassDefLinkDao value)
		{
			m_modelClassDefLinkDao = value;
		}

		private ILanguageRepository m_languageRepository;

		internal ILanguageRepository LanguageRepository
		{
			get {return m_languageRepository;}
		}

		private void SetDataLayer(ILanguageRepository value)
		{
			m_languageRepository = value;
		}

		private NotificationDataAccess m_notificationDataAccess;

		internal NotificationDataAccess NotificationDataAccess
		{
			get {return m_notificationDataAccess;}
		}

		private void SetDataLayer(NotificationDataAccess value)
		{
			m_notificationDataAccess = value;
		}

		private IRuleDao m_ruleDao;

		internal IRuleDao RuleDao
		{
			get {return m_ruleDao;}
		}

		private void SetDataLayer(IRuleDao value)
		{
			m_ruleDao = value;
		}

		private DataSchemeDao m_dataSchemeDao;

		internal DataSchemeDao DataSchemeDao
		{
			get {return m_dataSchemeDao;}
		}

		private void SetDataLayer(DataSchemeDao value)
		{
			m_dataSchemeDao = value;
		}

		private IContentPageRoleRepository m_contentPageRoleRepository;

		internal IContentPageRoleRepository ContentPageRoleRepository
		{
			get {return m_contentPageRoleRepository;}
		}

		private void SetDataLayer(IContentPageRoleRepository value)
		{
			m_contentPageRoleRepository = value;
		}

		private IDistributionGroupRepository m_distributionGroupRepository;

		internal IDistributionGroupRepository DistributionGroupRepository
		{
			get {return m_distributionGroupRepository;}
		}

		private void SetDataLayer(IDistributionGroupRepository value)
		{
			m_distributionGroupRepository = value;
		}

		private IExportRoleRepository m_exportRoleRepository;

		internal IExportRoleRepository ExportRoleRepository
		{
			get {return m_exportRoleRepository;}
		}

		private void SetDataLayer(IExportRoleRepository value)
		{
			m_exportRoleRepository = value;
		}

		private IImportRoleRepository m_importRoleRepository;

		internal IImportRoleRepository ImportRoleRepository
		{
			get {return m_importRoleRepository;}
		}

		private void SetDataLayer(IImportRoleRepository value)
		{
			m_importRoleRepository = value;
		}

		private IControlOperationRepository m_controlOperationRepository;

		internal IControlOperationRepository ControlOperationRepository
		{
			get {return m_controlOperationRepository;}
		}

		private void SetDataLayer(IControlOperationRepository value)
		{
			m_controlOperationRepository = value;
		}

		private INotificationSetDao m_notificationSetDao;

		internal INotificationSetDao NotificationSetDao
		{
			get {return m_notificationSetDao;}
		}

		private void SetDataLayer(INotificationSetDao value)
		{
			m_notificationSetDao = value;
		}

		private WebPartRepository m_webPartRepository;

		internal WebPartRepository WebPartRepository
		{
			get {return m_webPartRepository;}
		}

		private void SetDataLayer(WebPartRepository value)
		{
			m_webPartRepository = value;
		}

		private IModuleDao m_moduleDao;

		internal IModuleDao ModuleDao
		{
			get {return m_moduleDao;}
		}

		private void SetDataLayer(IModuleDao value)
		{
			m_moduleDao = value;
		}

		private EmailMessageRepository m_emailMessageRepository;

		internal EmailMessageRepository EmailMessageRepository
		{
			get {return m_emailMessageRepository;}
		}

		private void SetDataLayer(EmailMessageRepository value)
		{
			m_emailMessageRepository = value;
		}

		private IDataSchemeRoleRepository m_dataSchemeRoleRepository;

		internal IDataSchemeRoleRepository DataSchemeRoleRepository
		{
			get {return m_dataSchemeRoleRepository;}
		}

		private void SetDataLayer(IDataSchemeRoleRepository value)
		{
			m_dataSchemeRoleRepository = value;
		}

		private CodeAllocator m_codeAllocator;

		internal CodeAllocator CodeAllocator
		{
			get {return m_codeAllocator;}
		}

		private void SetDataLayer(CodeAllocator value)
		{
			m_codeAllocator = value;
		}

		private IJobRoleRepository m_jobRoleRepository;

		internal IJobRoleRepository JobRoleRepository
		{
			get {return m_jobRoleRepository;}
		}

		private void SetDataLayer(IJobRoleRepository value)
		{
			m_jobRoleRepository = value;
		}

		private IClassDefMDRelationRepository m_classDefMDRelationRepository;

		internal IClassDefMDRelationRepository ClassDefMDRelationRepository
		{
			get {return m_classDefMDRelationRepository;}
		}

		private void SetDataLayer(IClassDefMDRelationRepository value)
		{
			m_classDefMDRelationRepository = value;
		}

		private IWorkflowSeqDao m_workflowSeqDao;

		internal IWorkflowSeqDao WorkflowSeqDao
		{
			get {return m_workflowSeqDao;}
		}

		private void SetDataLayer(IWorkflowSeqDao value)
		{
			m_workflowSeqDao = value;
		}

		private IWorkflowSeqRoleDao m_workflowSeqRoleDao;

		internal IWorkflowSeqRoleDao WorkflowSeqRoleDao
		{
			get {return m_workflowSeqRoleDao;}
		}

		private void SetDataLayer(IWorkflowSeqRoleDao value)
		{
			m_workflowSeqRoleDao = value;
		}

		private IOrgStructureDao m_orgStructureDao;

		/// <summary>
		/// Holds the CachedOrgStructureRepository built around OrgStructureRepository.
		/// </summary>
		internal IOrgStructureDao OrgStructureDao
		{
			get {return m_orgStructureDao;}
		}

		private void SetDataLayer(IOrgStructureDao value)
		{
			m_orgStructureDao = value;
		}

		private IWorkflowSeqPropertyDao m_workflowSeqPropertyDao;

		internal IWorkflowSeqPropertyDao WorkflowSeqPropertyDao
		{
			get {return m_workflowSeqPropertyDao;}
		}

		private void SetDataLayer(IWorkflowSeqPropertyDao value)
		{
			m_workflowSeqPropertyDao = value;
		}

		private IUserUsedDao m_userUsedDao;

		internal IUserUsedDao UserUsedDao
		{
			get {return m_userUsedDao;}
		}

		private void SetDataLayer(IUserUsedDao value)
		{
			m_userUsedDao = value;
		}

		private PersonDeputyDataAccess m_personDeputyDataAccess;

		internal PersonDeputyDataAccess PersonDeputyDataAccess
		{
			get {return m_personDeputyDataAccess;}
		}

		private void SetDataLayer(PersonDeputyDataAccess value)
		{
			m_personDeputyDataAccess = value;
		}

		private IEmailTemplateRepository m_emailTemplateRepository;

		internal IEmailTemplateRepository EmailTemplateRepository
		{
			get {return m_emailTemplateRepository;}
		}

		private void SetDataLayer(IEmailTemplateRepository value)
		{
			m_emailTemplateRepository = value;
		}

		private IScriptBlockDao m_scriptBlockDao;

		internal IScriptBlockDao ScriptBlockDao
		{
			get {return m_scriptBlockDao;}
		}

		private void SetDataLayer(IScriptBlockDao value)
		{
			m_scriptBlockDao = value;
		}

		private IScriptCallDao m_scriptCallDao;

		internal IScriptCallDao ScriptCallDao
		{
			get {return m_scriptCallDao;}
		}

		private void SetDataLayer(IScriptCallDao value)
		{
			m_scriptCallDao = value;
		}

		private IScriptCallRoleDao m_scriptCallRoleDao;

		internal IScriptCallRoleDao ScriptCallRoleDao
		{
			get {return m_scriptCallRoleDao;}
		}

		private void SetDataLayer(IScriptCallRoleDao value)
		{
			m_scriptCallRoleDao = value;
		}

		private ISystemPageScriptDao m_systemPageScriptDao;

		internal ISystemPageScriptDao SystemPageScriptDao
		{
			get {return m_systemPageScriptDao;}
		}

		private void SetDataLayer(ISystemPageScriptDao value)
		{
			m_systemPageScriptDao = value;
		}

		private DataFilterDataAccess m_dataFilterDataAccess;

		internal DataFilterDataAccess DataFilterDataAccess
		{
			get {return m_dataFilterDataAccess;}
		}

		private void SetDataLayer(DataFilterDataAccess value)
		{
			m_dataFilterDataAccess = value;
		}

		private AutomaticTimeOperationDataAccess m_automaticTimeOperationDataAccess;

		internal AutomaticTimeOperationDataAccess AutomaticTimeOperationDataAccess
		{
			get {return m_automaticTimeOperationDataAccess;}
		}

		private void SetDataLayer(AutomaticTimeOperationDataAccess value)
		{
			m_automaticTimeOperationDataAccess = value;
		}

		private MailboxRepository m_mailboxRepository;

		internal MailboxRepository MailboxRepository
		{
			get {return m_mailboxRepository;}
		}

		private void SetDataLayer(MailboxRepository value)
		{
			m_mailboxRepository = value;
		}

		private IUserDocumentationDao m_userDocumentationDao;

		internal IUserDocumentationDao UserDocumentationDao
		{
			get {return m_userDocumentationDao;}
		}

		private void SetDataLayer(IUserDocumentationDao value)
		{
			m_userDocumentationDao = value;
		}

		private EntityLookupDataAccess m_entityLookupDataAccess;

		internal EntityLookupDataAccess EntityLookupDataAccess
		{
			get {return m_entityLookupDataAccess;}
		}

		private void SetDataLayer(EntityLookupDataAccess value)
		{
			m_entityLookupDataAccess = value;
		}

		private SessionDataLayer m_sessionDataLayer;

		internal SessionDataLayer SessionDataLayer
		{
			get {return m_sessionDataLayer;}
		}

		private void SetDataLayer(SessionDataLayer value)
		{
			m_sessionDataLayer = value;
		}

		private IMessageLocRepository m_messageLocRepository;

		/// <summary>
		/// Holds the MessageLocListCache built around MessageLocRepository.
		/// </summary>
		internal IMessageLocRepository MessageLocRepository
		{
			get {return m_messageLocRepository;}
		}

		private void SetDataLayer(IMessageLocRepository value)
		{
			m_messageLocRepository = value;
		}

		private DataOrderDataAccess m_dataOrderDataAccess;

		internal DataOrderDataAccess DataOrderDataAccess
		{
			get {return m_dataOrderDataAccess;}
		}

		private void SetDataLayer(DataOrderDataAccess value)
		{
			m_dataOrderDataAccess = value;
		}

		private PersonAccountDataAccess m_personAccountDataAccess;

		internal PersonAccountDataAccess PersonAccountDataAccess
		{
			get {return m_personAccountDataAccess;}
		}

		private void SetDataLayer(PersonAccountDataAccess value)
		{
			m_personAccountDataAccess = value;
		}

		private ReportRepository m_reportRepository;

		internal ReportRepository ReportRepository
		{
			get {return m_reportRepository;}
		}

		private void SetDataLayer(ReportRepository value)
		{
			m_reportRepository = value;
		}

		private IControlOperationRoleRepository m_controlOperationRoleRepository;

		internal IControlOperationRoleRepository ControlOperationRoleRepository
		{
			get {return m_controlOperationRoleRepository;}
		}

		private void SetDataLayer(IControlOperationRoleRepository value)
		{
			m_controlOperationRoleRepository = value;
		}

		private ILocalizedTextStore m_localizedTextStore;

		/// <summary>
		/// Holds the StringCache built around TextLookupAccess. It is the last slot the constructor
		/// assigns.
		/// </summary>
		internal ILocalizedTextStore LocalizedTextStore
		{
			get {return m_localizedTextStore;}
		}

		private void SetDataLayer(ILocalizedTextStore value)
		{
			m_localizedTextStore = value;
		}

		/// <summary>
		/// Validates both strings, then builds a new DataLayer and publishes it, replacing any
		/// earlier instance. For example, CreateInstance("", "x") throws on the first check before
		/// anything is built, so Instance keeps its previous value; the same holds if the
		/// constructor throws.
		/// </summary>
		public static void CreateInstance(string connectionString, string adminConnectionString)
		{
			// Null and empty are both rejected, but whitespace-only strings pass.
			if (String.IsNullOrEmpty(connectionString))
			{
				throw new ArgumentException(LocalizedResources.LocalizedText601(), "connectionString");
			}
			if (String.IsNullOrEmpty(adminConnectionString))
			{
				throw new ArgumentException(LocalizedResources.LocalizedText601(), "userConnectionString");
			}
			// Publishing happens only after the constructor returns, so Instance never points to a
			// partly built object. Accessors that implement IInitializable are not yet initialized
			// here, because this method does not call NotifyRegisteredObjects.
			SetInstance(DataLayer.GetNewInstance(connectionString, adminConnectionString));
		}

		/// <summary>
		/// Clears only the published reference. The old DataLayer and its accessors are not
		/// disposed or notified, and callers still holding it can keep using it.
		/// </summary>
		public static void DeleteInstance()
		{
			SetInstance(null);
		}

		/// <summary>
		/// Builds an instance without publishing it and without the null or empty checks in
		/// CreateInstance, so Instance is left unchanged.
		/// </summary>
		public static DataLayer GetNewInstance(string connectionString, string adminConnectionString)
		{
			return new DataLayer(connectionString, adminConnectionString);
		}

		/// <summary>
		/// Neither the constructor nor CreateInstance calls this, so it has to be called separately
		/// after construction. If one Initialize call throws, the loop stops and later accessors
		/// stay uninitialized. Calling it twice initializes each accessor twice.
		/// </summary>
		internal void NotifyRegisteredObjects()
		{
			// Count is read on each pass; the list is only added to in the constructor.
			for (int _dltmpi = 0; _dltmpi < m_datalayers.Count; _dltmpi++)
			{
				object _dlobj = m_datalayers[_dltmpi];
				// The as cast gives null for accessors that do not implement IInitializable, and
				// the null check below then skips them.
				IInitializable _dldatalayer = _dlobj as IInitializable;
				if (_dldatalayer != null)
				{
					_dldatalayer.Initialize();
				}
			}
		}
	}
}
