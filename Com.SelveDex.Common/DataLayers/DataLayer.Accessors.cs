/*
 * Gives the data layer many names for a small set of shared objects: the login user name, the
 * error log writer, and the localization, schema, filter, order, class and column definition
 * stores, plus other stores. Most names return a field directly. The localization store is built
 * on first use. The definition names cast the registered repository to its cache type. Several
 * list names wrap a store's read method in a new StoreListView or OrgStructureListView on each
 * call.
 */
using System;
using System.Data.SqlClient;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.DataLayers
{
	/// <summary>
	/// The names under which the data classes and business layers reach the registered stores and
	/// the login user. Each name hands back one of the stores built in the constructor.
	/// </summary>
	public partial class DataLayer
	{
		#region login user

		/// <summary>
		/// Account name of the logged-in user, written to the Creator/Modifier columns.
		/// </summary>
		internal string GetLoginUser() { return UserName; }
		/// <summary>
		/// Every name in this group returns the same UserName value; none of them looks up anything
		/// else.
		/// </summary>
		internal string GetUserName() { return UserName; }
		internal string GetUsername() { return UserName; }
		internal string GetCurrentUserName() { return UserName; }
		internal string CurrentUserName() { return UserName; }
		internal string GetEntityCreatorName() { return UserName; }
		internal string GetModifierName() { return UserName; }
		internal string GetUserLogin() { return UserName; }
		internal string GetCurrentPersonOperName() { return UserName; }
		internal string GetPersonAccountName() { return UserName; }
		internal string GetUserFullName() { return UserName; }
		internal string GetDBUser() { return UserName; }
		internal string GetLoginUserCode() { return UserName; }
		internal string GetUserCode() { return UserName; }
		internal string GetLoginUserId() { return UserName; }
		internal string GetDataLogOperator() { return UserName; }
		internal string eqc() { return UserName; }

		#endregion

		#region error log

		/// <summary>
		/// All four names return the same m_errorLogWriter.
		/// </summary>
		internal ErrorLogWriter GetErrorLogManager() { return m_errorLogWriter; }
		internal ErrorLogWriter GetErrorLog() { return m_errorLogWriter; }
		internal ErrorLogWriter GetLogData() { return m_errorLogWriter; }
		internal ErrorLogWriter gji() { return m_errorLogWriter; }

		#endregion

		#region localization

		/// <summary>
		/// Built by GetLocalizer on first use with this DataLayer, then reused.
		/// </summary>
		private LocalizeDataAccess m_localizeDataAccess;

		internal LocalizeDataAccess GetLocalizer()
		{
			// The first call finds null and creates the store; later calls, through any of the
			// names below, get that same object.
			if (m_localizeDataAccess == null)
				m_localizeDataAccess = new LocalizeDataAccess(this);
			return m_localizeDataAccess;
		}

		/// <summary>
		/// Each name below, whatever it says, returns the LocalizeDataAccess from GetLocalizer.
		/// </summary>
		internal LocalizeDataAccess GetLocalizeDL() { return GetLocalizer(); }
		internal LocalizeDataAccess GetLocalizations() { return GetLocalizer(); }
		internal LocalizeDataAccess GetL10n() { return GetLocalizer(); }
		internal LocalizeDataAccess GetLocalizeTextAccess() { return GetLocalizer(); }
		internal LocalizeDataAccess Localization() { return GetLocalizer(); }
		internal LocalizeDataAccess GetLocalization() { return GetLocalizer(); }
		internal LocalizeDataAccess GetLocalizeAdapter() { return GetLocalizer(); }
		internal LocalizeDataAccess GetLocalizeAccess() { return GetLocalizer(); }
		internal LocalizeDataAccess GetLocalizeStringLayer() { return GetLocalizer(); }
		internal LocalizeDataAccess GetGlobalizationDataAccess() { return GetLocalizer(); }
		internal LocalizeDataAccess GetCommonSqls() { return GetLocalizer(); }
		internal LocalizeDataAccess GetScriptBlockDL() { return GetLocalizer(); }

		#endregion

		#region schema

		/// <summary>
		/// All three schema names return the same m_generalDataAccess.
		/// </summary>
		internal GeneralDataAccess GetSchemaDL() { return m_generalDataAccess; }
		internal GeneralDataAccess GetDatabaseSchema() { return m_generalDataAccess; }
		internal GeneralDataAccess GetTableAccess() { return m_generalDataAccess; }

		#endregion

		#region filters and orders

		/// <summary>
		/// The five filter names return one DataFilterDataAccess; GetDataOrders returns the
		/// separate order store.
		/// </summary>
		internal DataFilterDataAccess GetDataFilterManager() { return m_dataFilterDataAccess; }
		internal DataFilterDataAccess GetDataFilter() { return m_dataFilterDataAccess; }
		internal DataFilterDataAccess GetDataFilterAccess() { return m_dataFilterDataAccess; }
		internal DataFilterDataAccess GetDataFilters() { return m_dataFilterDataAccess; }
		internal DataFilterDataAccess GetDataFilterLayer() { return m_dataFilterDataAccess; }
		internal DataOrderDataAccess GetDataOrders() { return m_dataOrderDataAccess; }

		#endregion

		#region class and column definitions

		/// <summary>
		/// The registered definition repository is cast to ColumnClassDefCache. If another type is
		/// registered, the cast throws InvalidCastException through every one of these names.
		/// </summary>
		internal ColumnClassDefCache GetColumnClassDefs() { return (ColumnClassDefCache)m_columnClassDefRepository; }
		internal ColumnClassDefCache GetColumnClassDefManager() { return GetColumnClassDefs(); }
		internal ColumnClassDefCache GetColumnClassDefAccess() { return GetColumnClassDefs(); }
		internal ColumnClassDefCache GetColumnClassDef() { return GetColumnClassDefs(); }
		internal ColumnClassDefCache GetColumnClassDefLayer() { return GetColumnClassDefs(); }
		internal ColumnClassDefCache ColumnClassDef { get { return GetColumnClassDefs(); } }

		/// <summary>
		/// A new view is built on each call; it holds no list and calls ListClassDefs on every
		/// GetList or GetAll.
		/// </summary>
		internal StoreListView<ClassDefList> GetClassDefs() { return new StoreListView<ClassDefList>(m_classDefRepository.ListClassDefs); }
		internal StoreListView<ClassDefList> GetClassDefAccess() { return GetClassDefs(); }
		/// <summary>
		/// Same cast rule as above, with ClassDefCache.
		/// </summary>
		internal ClassDefCache GetClassDefLayer() { return (ClassDefCache)m_classDefRepository; }

		internal IClassDefRoleRepository GetClassDefRoleRepository() { return m_classDefRoleRepository; }
		internal StoreListView<ClassDefRoleList> GetClassDefRoles() { return new StoreListView<ClassDefRoleList>(m_classDefRoleRepository.ListClassDefRoles); }

		#endregion

		#region other stores

		/// <summary>
		/// These two lambdas ignore their transaction argument, so GetList(transaction) and
		/// GetList() read alike.
		/// </summary>
		internal StoreListView<ModelList> GetModels() { return new StoreListView<ModelList>(t => m_modelDao.GetModels()); }
		internal StoreListView<ModelClassDefLinkList> GetModelClassDefs() { return new StoreListView<ModelClassDefLinkList>(t => m_modelClassDefLinkDao.GetModelClassDefLinks()); }
		/// <summary>
		/// GetQueries takes the transaction, so here the caller's transaction is passed on.
		/// </summary>
		internal StoreListView<QueryList> GetQueries() { return new StoreListView<QueryList>(m_queryDao.GetQueries); }
		internal StoreListView<QueryList> QueryDAL() { return GetQueries(); }
		/// <summary>
		/// A new OrgStructureListView over the same m_orgStructureDao is built on each call.
		/// </summary>
		internal OrgStructureListView GetOrgStructures() { return new OrgStructureListView(m_orgStructureDao); }
		internal OrgStructureListView GetOrgStructure() { return GetOrgStructures(); }
		internal IModelRoleDao GetModelRoles() { return m_modelRoleDao; }
		/// <summary>
		/// gjm returns the same m_modelRoleDao as GetModelRoles.
		/// </summary>
		internal IModelRoleDao gjm() { return m_modelRoleDao; }
		internal IPersonRoleDao gjn() { return m_personRoleDao; }
		internal INotificationSetDao GetNotificationSetDao() { return m_notificationSetDao; }
		internal DataRowRepository GetDataRowAccess() { return m_dataRowRepository; }
		/// <summary>
		/// Returns the class definition repository under this name.
		/// </summary>
		internal IClassDefRepository EntityTypePermission() { return m_classDefRepository; }
		internal IModelDao Model { get { return m_modelDao; } }

		#endregion
	}

	/// <summary>
	/// Read-only view of a store's full list: GetList/GetAll with or without the caller's
	/// transaction.
	/// </summary>
	internal sealed class StoreListView<TList>
	{
		/// <summary>
		/// The store's read method; it receives the caller's transaction or null.
		/// </summary>
		private Func<SqlTransaction, TList> load;

		internal StoreListView(Func<SqlTransaction, TList> load)
		{
			this.load = load;
		}

		/// <summary>
		/// The parameterless forms pass a null transaction; GetList and GetAll make the same call.
		/// </summary>
		internal TList GetList() { return load(null); }
		internal TList GetList(SqlTransaction transaction) { return load(transaction); }
		internal TList GetAll() { return load(null); }
		internal TList GetAll(SqlTransaction transaction) { return load(transaction); }
	}

	/// <summary>
	/// The organisation structures: the cached full list, or a filtered read.
	/// </summary>
	internal sealed class OrgStructureListView
	{
		private IOrgStructureDao dao;

		internal OrgStructureListView(IOrgStructureDao dao)
		{
			this.dao = dao;
		}

		/// <summary>
		/// Without a filter this calls GetOrgStructures; with one it calls
		/// GetOrgStructuresByFilter.
		/// </summary>
		internal OrgStructureList GetList() { return dao.GetOrgStructures(); }
		internal OrgStructureList GetList(OrgStructureFilter filter) { return dao.GetOrgStructuresByFilter(filter); }
	}
}
