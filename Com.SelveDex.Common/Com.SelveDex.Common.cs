/*
 * Declares the internal data-access contracts for models, roles, persons, queries, rules, scripts
 * and workflow sequences, plus the delegates and enums shared by business layers, controls and
 * entities. The interfaces sit outside any namespace and are internal, so only this assembly can
 * name them, and from the global namespace. Many write methods take a SqlTransaction so a caller
 * can put several changes into one transaction. Several of those also have a twin without the
 * transaction. ActionInTransaction is the delegate shape for handing such a transaction to a block
 * of work. Many enums give two or more names to one value, so code that turns a value back into a
 * name cannot count on getting a particular alias.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.SqlClient;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Entities.Conditions;
using Com.SelveDex.Common.Helpers;

/// <summary>
/// Deleting, activating, locking, unlocking and filtered reads all need a transaction. RenameModel,
/// SetModelActive and SetModelCaption take only an id, so they cannot join a caller's transaction.
/// </summary>
internal interface IModelDao
{
    /// <summary>
    /// Takes neither a filter nor a transaction, whereas GetModelsByFilter needs both.
    /// </summary>
    ModelList GetModels();
    void DeleteModel(SqlTransaction trans, int id);
    void ActivateModel(SqlTransaction trans, int id);
    void LockModel(SqlTransaction trans, int id);
    void UnlockModel(SqlTransaction trans, int id);
    ModelList GetModelsByFilter(SqlTransaction trans, ModelFilter filter);
    /// <summary>
    /// The two SaveModel overloads differ only in the transaction; the entity is typed as
    /// EntityBase, so an implementation receives the base type and must work from that.
    /// </summary>
    void SaveModel(SqlTransaction trans, EntityBase entity);
    void SaveModel(EntityBase entity);
    void RenameModel(int id, string name);
    void SetModelActive(int id, bool active);
    /// <summary>
    /// The id is nullable and the text is a reference, so an implementation has to cope with a null
    /// id and a null or empty text.
    /// </summary>
    EntityInfoList<EntityInfo> GetModelInfos(int? id, string text);
    void SetModelCaption(int id, LocalizeString caption);
}

/// <summary>
/// Only the delete has an overload without a transaction; saving, activating and locking a link
/// always need one.
/// </summary>
internal interface IModelClassDefLinkDao
{
    ModelClassDefLinkList GetModelClassDefLinks();
    ModelClassDefLinkList GetModelClassDefLinksByFilter(ModelClassDefLinkFilter filter);
    void DeleteModelClassDefLink(SqlTransaction trans, int id);
    void SaveModelClassDefLink(SqlTransaction trans, EntityBase entity);
    void DeleteModelClassDefLink(int id);
    void ActivateModelClassDefLink(SqlTransaction trans, int id);
    void LockModelClassDefLink(SqlTransaction trans, int id);
}

/// <summary>
/// Save and delete come both with and without a transaction, while activate and lock exist only in
/// the transaction-bound form.
/// </summary>
internal interface IModelRoleDao
{
    ModelRoleList GetModelRoles();
    void DeleteModelRole(SqlTransaction trans, int id);
    ModelRoleList GetModelRolesByFilter(ModelRoleFilter filter);
    void SaveModelRole(SqlTransaction trans, EntityBase entity);
    void SaveModelRole(EntityBase entity);
    void DeleteModelRole(int id);
    void ActivateModelRole(SqlTransaction trans, int id);
    void LockModelRole(SqlTransaction trans, int id);
}

/// <summary>
/// No member takes a transaction. SaveModules accepts a whole list in one call, next to the
/// single-item SaveModule.
/// </summary>
internal interface IModuleDao
{
    ModuleList GetModules();
    void SaveModule(Module module);
    void SaveModules(ModuleList modules);
}

/// <summary>
/// Reads and writes here mostly run inside a transaction; SaveMultiColumns writes a whole list
/// under one parentId.
/// </summary>
internal interface IMultiColumnDao
{
    MultiColumnList GetMultiColumns(SqlTransaction trans);
    void DeleteMultiColumn(SqlTransaction trans, int id);
    void SetMultiColumnOrder(SqlTransaction trans, int id, int order);
    void SaveMultiColumns(SqlTransaction trans, MultiColumnList list, int parentId);
    /// <summary>
    /// Same ordering call as the transaction-bound overload, for use outside a unit of work.
    /// </summary>
    void SetMultiColumnOrder(int id, int order);
    void ActivateMultiColumn(SqlTransaction trans, int id);
}

/// <summary>
/// SetNotificationSetType and SaveNotificationSets both take the same NotificationSetType-and-int
/// pair of parameters, and both run inside a transaction.
/// </summary>
internal interface INotificationSetDao
{
    NotificationSetList GetNotificationSets();
    void SetNotificationSetType(SqlTransaction trans, NotificationSetType type, int id);
    NotificationSetList GetNotificationSetsByFilter(SqlTransaction trans, NotificationSetFilter filter);
    void SaveNotificationSets(SqlTransaction trans, NotificationSetList list, NotificationSetType type, int id);
}

/// <summary>
/// None of these members takes a transaction, unlike most contracts in this file.
/// </summary>
internal interface IOrgStructureDao
{
    OrgStructureList GetOrgStructuresByFilter(OrgStructureFilter filter);
    OrgStructureList GetOrgStructures();
    void SaveOrgStructure(EntityBase entity);
    void DeleteOrgStructure(int id);
    void RenameOrgStructure(int id, string name);
    void ActivateOrgStructure(int id);
}

internal interface IPersonRoleDao
{
    PersonRoleList GetPersonRoles();
    void DeletePersonRole(SqlTransaction trans, int id);
    PersonRoleList GetPersonRolesByFilter(PersonRoleFilter filter);
    void SavePersonRole(SqlTransaction trans, EntityBase entity);
    void ActivatePersonRole(SqlTransaction trans, int id);
    void LockPersonRole(SqlTransaction trans, int id);
}

/// <summary>
/// Besides person rows, covers person-related class-definition columns, permission checks and
/// counts; CountPersons and CountActivePersons are separate calls returning plain ints.
/// </summary>
internal interface IPersonDao
{
    PersonList GetPersonsByFilter(PersonFilter filter);
    void SavePerson(Person person);
    int CountPersons();
    PersonInfoList GetPersonInfosByCondition(string text, ConditionBase condition, int maxCount, bool onlyActive);
    void SavePersonClassDefColumn(ClassDef classDef, ColumnClassDef column);
    int CountActivePersons();
    void RemovePersonClassDefColumn(ClassDef classDef, ColumnClassDef column);
    void SetPersonFlags(int id, int? firstValue, int? secondValue, bool firstFlag, bool secondFlag);
    void DeletePerson(SqlTransaction trans, int id);
    void InitializePersons(SqlTransaction trans);
    PersonInfoList GetPersonInfosByNames(StringCollection names);
    void ClearPersonClassDefColumns(SqlTransaction trans);
    /// <summary>
    /// The two permission checks differ in shape: this one takes one object and a list of
    /// operations, the next a list of object ids and a single operation; each returns one bool.
    /// </summary>
    bool HasPersonPermission(int personId, int objectType, int objectId, List<int> operations);
    bool HasPersonPermissionForIds(int personId, int objectType, List<int> ids, int operation);
    void SetPersonProperty(int id, string value);
    /// <summary>
    /// The id is nullable, so the signature allows passing null.
    /// </summary>
    void SetPersonDefault(SqlTransaction trans, int? id);
    StringCollection GetSettingValues(int modelId);
}

/// <summary>
/// Text is addressed by both a language id and a string key, so one key can hold a separate text
/// for each language.
/// </summary>
internal interface ILocalizedTextStore
{
    string GetLocalizedText(int languageId, string key);
    void SetLocalizedText(int languageId, string key, string text);
}

/// <summary>
/// Besides query rows, returns type, class and database-column metadata; GetDbColumnInfos is looked
/// up by a source string rather than an id.
/// </summary>
internal interface IQueryDao
{
    QueryList GetQueries(SqlTransaction trans);
    void DeleteQuery(SqlTransaction trans, int id);
    QueryList GetQueriesByFilter(SqlTransaction trans, QueryFilter filter);
    void SaveQuery(SqlTransaction trans, EntityBase entity);
    void RenameQuery(int id, string name);
    TypeBaseList GetTypeBases(int? modelId, bool onlyEnableShowList);
    ClassModelInfoList GetClassModelInfos(int modelId);
    DBColumnInfoList GetDbColumnInfos(string source);
    void SetQueryCaption(int id, LocalizeString caption);
}

/// <summary>
/// SaveRole and DeleteRole exist both with and without a transaction. GetRoleInfos filters by text
/// alone, whereas GetModelInfos also takes an id.
/// </summary>
internal interface IRoleDao
{
    RoleList GetRoles();
    void DeleteRole(SqlTransaction trans, int id);
    RoleList GetRolesByFilter(RoleFilter filter);
    void SaveRole(SqlTransaction trans, EntityBase entity);
    void SaveRole(EntityBase entity);
    void RenameRole(int id, string name);
    void SetRoleCaption(int id, LocalizeString caption);
    EntityInfoList<EntityInfo> GetRoleInfos(string text);
    void DeleteRole(int id);
}

/// <summary>
/// SaveRule takes a Rule, not EntityBase, and exists only in the transaction-bound form. DeleteRule
/// has both forms.
/// </summary>
internal interface IRuleDao
{
    RuleList GetRules();
    RuleList GetRulesByFilter(RuleFilter filter);
    void SaveRule(SqlTransaction trans, Rule rule);
    void RenameRule(int id, string name);
    void DeleteRule(int id);
    void SetRuleParentType(SqlTransaction trans, int id, RuleParentType parentType);
    void DeleteRule(SqlTransaction trans, int id);
    void SetRuleCaption(int id, LocalizeString caption);
}

/// <summary>
/// GetScriptBlocksByFilter returns an untyped IList, so callers must cast each item. Lists of ids
/// are grouped per block id and ScriptBlockType, written with SetScriptBlockTypeIds and read with
/// GetScriptBlockIds.
/// </summary>
internal interface IScriptBlockDao
{
    IList GetScriptBlocksByFilter(ScriptBlockFilter filter);
    void SaveScriptBlock(EntityBase entity);
    void InitializeScriptBlocks(SqlTransaction trans);
    void DeleteScriptBlock(int id);
    void RenameScriptBlock(int id, string name);
    void SetScriptBlockTypeIds(SqlTransaction trans, int id, ScriptBlockType type, List<int> ids);
    List<int> GetScriptBlockIds(int id, ScriptBlockType type);
}

/// <summary>
/// Has the same member shapes as IWorkflowSeqRoleDao: activate, lock and unlock need a transaction,
/// and the flag call takes the role object rather than an id.
/// </summary>
internal interface IScriptCallRoleDao
{
    ScriptCallRoleList GetScriptCallRoles(SqlTransaction trans);
    void DeleteScriptCallRole(SqlTransaction trans, int id);
    ScriptCallRoleList GetScriptCallRolesByFilter(SqlTransaction trans, ScriptCallRoleFilter filter);
    void SaveScriptCallRole(SqlTransaction trans, EntityBase entity);
    void SaveScriptCallRole(EntityBase entity);
    void SetScriptCallRoleFlag(SqlTransaction trans, ScriptCallRole role, bool flag);
    void ActivateScriptCallRole(SqlTransaction trans, int id);
    void LockScriptCallRole(SqlTransaction trans, int id);
    void UnlockScriptCallRole(SqlTransaction trans, int id);
}

/// <summary>
/// GetScriptCalls comes with and without a transaction, while the filtered read takes none.
/// </summary>
internal interface IScriptCallDao
{
    ScriptCallList GetScriptCalls();
    ScriptCallList GetScriptCalls(SqlTransaction trans);
    void DeleteScriptCall(SqlTransaction trans, int id);
    void ActivateScriptCall(SqlTransaction trans, int id);
    ScriptCallList GetScriptCallsByFilter(ScriptCallFilter filter);
    void SaveScriptCall(SqlTransaction trans, EntityBase entity);
    void SaveScriptCall(EntityBase entity);
    void RenameScriptCall(int id, string name);
}

/// <summary>
/// Scripts are saved by name, not by id, and only inside a transaction.
/// </summary>
internal interface ISystemPageScriptDao
{
    SystemPageScriptList GetSystemPageScripts();
    void SaveSystemPageScript(SqlTransaction trans, string name, string script);
}

/// <summary>
/// Delete exists in both forms; save and the filtered read take no transaction.
/// </summary>
internal interface IUserDocumentationDao
{
    UserDocumentationList GetUserDocumentations();
    void DeleteUserDocumentation(int id);
    void DeleteUserDocumentation(SqlTransaction trans, int id);
    UserDocumentationList GetUserDocumentationsByFilter(UserDocumentationFilter filter);
    void SaveUserDocumentation(EntityBase entity);
}

/// <summary>
/// Delete exists in both forms, activation needs a transaction, and save and the filtered read take
/// none.
/// </summary>
internal interface IUserUsedDao
{
    UserUsedList GetUserUsed();
    void DeleteUserUsed(int id);
    void DeleteUserUsed(SqlTransaction trans, int id);
    void ActivateUserUsed(SqlTransaction trans, int id);
    UserUsedList GetUserUsedByFilter(UserUsedFilter filter);
    void SaveUserUsed(EntityBase entity);
}

/// <summary>
/// Moving to a position and the filtered read run inside a transaction; delete and rename take only
/// an id.
/// </summary>
internal interface IWorkflowSeqPropertyDao
{
    WorkflowSeqPropertyList GetWorkflowSeqProperties();
    WorkflowSeqPropertyList GetWorkflowSeqPropertiesByFilter(SqlTransaction trans, WorkflowSeqPropertyFilter filter);
    void SaveWorkflowSeqProperty(SqlTransaction trans, EntityBase entity);
    void DeleteWorkflowSeqProperty(int id);
    void RenameWorkflowSeqProperty(int id, string name);
    void MoveWorkflowSeqProperty(SqlTransaction trans, int id, int position);
}

/// <summary>
/// The largest contract here, covering sequence definitions, runs, run logs, activities, tasks and
/// run-do items. PauseWorkflowSeq, StopWorkflowSeq and ResumeWorkflowSeq take a transaction. The
/// matching IsWorkflowSeqActive, IsWorkflowSeqPaused and IsWorkflowSeqStopped checks take only an
/// id.
/// </summary>
internal interface IWorkflowSeqDao
{
    WorkflowSeqList GetWorkflowSeqs(SqlTransaction trans);
    WorkflowSeqList GetWorkflowSeqsByFilter(SqlTransaction trans, WorkflowSeqFilter filter);
    void SaveWorkflowSeq(SqlTransaction trans, EntityBase entity);
    void DeleteWorkflowSeq(SqlTransaction trans, int id);
    void RenameWorkflowSeq(int id, string name);
    void SetWorkflowSeqParent(int id, int? parentId);
    void SetWorkflowSeqRunState(SqlTransaction trans, int runId, WorkflowSeqRunState state, DateTime? date);
    void SaveWorkflowSeqRunLog(SqlTransaction trans, WorkflowSeqRunLog log);
    void SaveWorkflowSeqActivity(SqlTransaction trans, WorkflowSeqActivity activity);
    void SetWorkflowSeqFlag(SqlTransaction trans, int id, bool flag);
    void SetWorkflowSeqLink(SqlTransaction trans, int id, int linkId);
    void SaveWorkflowSeqRun(SqlTransaction trans, WorkflowSeqRun run);
    /// <summary>
    /// Returns int?, so a caller must handle a null result before using it as a run id; the
    /// parentRunId argument may also be null.
    /// </summary>
    int? ReserveWorkflowSeqRunId(SqlTransaction trans, int id, int? parentRunId);
    void SetWorkflowSeqRunDetails(SqlTransaction trans, int runId, int firstValue, int secondValue, int? thirdValue);
    WorkflowSeqActivityList GetWorkflowSeqActivitiesByFilter(WorkflowSeqActivityFilter filter);
    void SetWorkflowSeqRunDoState(SqlTransaction trans, int id, WorkflowSeqRunDoState state);
    void SaveWorkflowSeqRunDo(SqlTransaction trans, WorkflowSeqRunDo runDo);
    bool IsWorkflowSeqActive(int id);
    /// <summary>
    /// Takes no transaction and returns an int.
    /// </summary>
    int StartWorkflowSeq(int id, bool flag, WorkflowSeqStartData data);
    void SetWorkflowSeqScheme(SqlTransaction trans, int id, WorkflowSeqSchemeData data);
    void SaveWorkflowSeqRunDoData(SqlTransaction trans, WorkflowSeqRunDo runDo, DataRow row);
    WorkflowSeqTaskList GetWorkflowSeqTasksByFilter(SqlTransaction trans, WorkflowSeqTaskFilter filter);
    bool IsWorkflowSeqPaused(int id);
    void SetWorkflowSeqTaskValues(SqlTransaction trans, int id, int firstValue, int secondValue);
    void PauseWorkflowSeq(SqlTransaction trans, int id);
    void StopWorkflowSeq(SqlTransaction trans, int id);
    bool IsWorkflowSeqStopped(int id);
    void ResumeWorkflowSeq(SqlTransaction trans, int id);
    RunningWorkflowList GetRunningWorkflowsByFilter(RunningWorkflowFilter filter);
    WorkflowSeqRunDoList GetWorkflowSeqRunDosByCall(string name, WorkflowSeqActivityEventTypeCall call, int? id, WorkflowSeqActivityEventTypeCallFrom callFrom);
    WorkflowSeqRunList GetWorkflowSeqRunsByFilter(WorkflowSeqRunFilter filter);
}

internal interface IWorkflowSeqRoleDao
{
    WorkflowSeqRoleList GetWorkflowSeqRoles(SqlTransaction trans);
    void DeleteWorkflowSeqRole(SqlTransaction trans, int id);
    WorkflowSeqRoleList GetWorkflowSeqRolesByFilter(SqlTransaction trans, WorkflowSeqRoleFilter filter);
    void SaveWorkflowSeqRole(SqlTransaction trans, EntityBase entity);
    void SaveWorkflowSeqRole(EntityBase entity);
    void SetWorkflowSeqRoleFlag(SqlTransaction trans, WorkflowSeqRole role, bool flag);
    void ActivateWorkflowSeqRole(SqlTransaction trans, int id);
    void LockWorkflowSeqRole(SqlTransaction trans, int id);
    void UnlockWorkflowSeqRole(SqlTransaction trans, int id);
}

namespace Com.SelveDex.Common
{
    /// <summary>
    /// No values are explicit, so Production is 0 and NotInitialization is 4; a field that is never
    /// assigned reads as Production, not NotInitialization.
    /// </summary>
    public enum EnvironmentType
    {
        Production,
        Acceptance,
        Test,
        Development,
        NotInitialization
    }

    /// <summary>
    /// Enterprise is 0, so default(LicenceType) and any unassigned field of this type read as
    /// Enterprise.
    /// </summary>
    public enum LicenceType
    {
        Enterprise,
        Standard,
        Free,
        Private
    }
}


namespace Com.SelveDex.Common.BusinessLayers
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using Com.SelveDex.Common.Entities;

    /// <summary>
    /// Returns nothing, so any result of the work has to leave through state captured by the
    /// callback.
    /// </summary>
    public delegate void ActionInTransaction(SqlTransaction trans);

    /// <summary>
    /// The business-layer surface that CreateBLEventHandler returns. GetByFilterCount takes the
    /// filter without a sort, since ordering does not change a count.
    /// </summary>
    public interface IBL
    {
        IList GetByFilter(FilterBase filter, string sort);
        int GetByFilterCount(FilterBase filter);
        void Save(EntityBase entity);
        void Delete(int id);
    }

    public interface ISchemeRelation
    {
        DataSchemeData GetSchemeData2(string subCode, List<int> ids);
    }

    public enum PageDesignEntity
    {
        Text,
        WebPartZone,
        TextBox,
        CheckBox,
        DropDownList,
        Label
    }

    /// <summary>
    /// Values are implicit, from Code as 0 to WFTaskAssignedGroupTo as 19, so inserting a member
    /// anywhere but the end renumbers every later one.
    /// </summary>
    public enum PredefinedColumnType
    {
        Code,
        Name,
        Description,
        Active,
        Enable,
        DateTime,
        DateTimeFrom,
        DateTimeTo,
        Email,
        Fax,
        Phone,
        Order,
        Time,
        TimeFrom,
        TimeTo,
        Color,
        WFTaskAssignedTo,
        WFTaskDone,
        WFTaskDeadline,
        WFTaskAssignedGroupTo
    }
}


namespace Com.SelveDex.Common.Controls
{
    using Com.SelveDex.Common.BusinessLayers;
    using Com.SelveDex.Common.Entities;
    using System;
    using System.ComponentModel;
    using System.Reflection;

    public delegate void AfterBindingEventHandler(object sender, EntityBindingEventArgs e);

    public delegate void AfterCreateFilterEventHandler(object sender, FilterEventArgs e);

    public delegate void AfterLoadEntityEventHandler(object sender, object entity);

    public delegate void BeforeBindingEventHandler(object sender, EntityBindingEventArgs e);

    public delegate void BeforeOnInitEventHandler(object sender, System.EventArgs e);

    public enum BindType
    {
        ToEntity,
        ToItems,
        FromItemToEntity,
        FromEntityToItem
    }

    /// <summary>
    /// Unlike the other handlers here, it takes no sender and simply returns an IBL.
    /// </summary>
    public delegate IBL CreateBLEventHandler();

    public delegate EntityBase CreateEntityEventHandler(object sender, CreateEntityEventArgs e);

    public enum CreateEntityType
    {
        BindToNewEntity,
        CreateNew
    }

    public delegate FilterBase CreateFilterEventHandler();

    /// <summary>
    /// Select shares 0 with Normal and New shares 1 with MultiChange, so a form in New mode
    /// compares equal to MultiChange; Archive is 2. With such aliases, Enum.ToString may return
    /// either name for a shared value.
    /// </summary>
    public enum EntityFormMode
    {
        Normal,
        MultiChange,
        Archive,
        Select = Normal,
        New = MultiChange
    }

    public delegate void SaveEntityEventHandler(object sender, SaveEntityEventArgs e);
}


namespace Com.SelveDex.Common.Controls.Items
{
    using System;

    /// <summary>
    /// Label, MailTo and Url are 0, 1 and 2, and each has one alias, so LabelItemType.Email ==
    /// LabelItemType.MailTo is true.
    /// </summary>
    public enum LabelItemType
    {
        Label,
        MailTo,
        Url,
        Text = Label,
        Email = MailTo,
        Link = Url
    }
}


namespace Com.SelveDex.Common.Controls.UIs
{
    using System;

    public enum UICountDownShowType
    {
        DateTime,
        Date,
        Time
    }
}


namespace Com.SelveDex.Common.Entities
{
    using System;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Values are implicit from Model as 0 up to Mailbox as 19.
    /// </summary>
    public enum AllObjectType
    {
        Model,
        ClassDef,
        ColumnClassDef,
        Role,
        Page,
        DataParameter,
        Query,
        DataScheme,
        Import,
        Export,
        Job,
        DistributionGroup,
        ControlOperation,
        Rule,
        OrgStructure,
        WorkFlowSeq,
        WorkflowSeqProperty,
        ScriptCall,
        AutomaticTimeOperation,
        Mailbox,
        /// <summary>
        /// Pinning 21 leaves 20 without a name; the following members continue from there,
        /// EmailTemplate as 22 up to ScriptBlock as 31.
        /// </summary>
        ModelNews = 21,
        EmailTemplate,
        Notification,
        Language,
        Report,
        MessageLoc,
        Menu,
        JobStep,
        UserUsed,
        Person,
        ScriptBlock,
        // The name the content page markup gives the page kind
        ContentPage = Page
    }

    /// <summary>
    /// NoExist is 0, the value of an unset field of this type.
    /// </summary>
    public enum ApiDbViewStatus
    {
        NoExist,
        Actual,
        Modify
    }

    /// <summary>
    /// The names are lowercase, so ToString yields these spellings and Enum.Parse, which matches
    /// case-sensitively by default, needs them exactly.
    /// </summary>
    public enum ApiDbViewType
    {
        data,
        file,
        link,
        none
    }

    public enum AppVersionType
    {
        OG,
        Administration,
        // Name under which the background service checks its version: the version of the part
        // besides the web (VersionAdministration)
        BackgroundProccess = Administration
    }

    /// <summary>
    /// Three names share the value 1, so a switch can list only one of them as a case label;
    /// listing two is a duplicate-case compile error.
    /// </summary>
    public enum AutomaticTimeOperationRunType
    {
        RunOnlyOnePerId,
        RunRepeatedly,
        RunEveryDay = RunRepeatedly,
        // The repeated run is the one scheduled by date: its sends of one date share a row
        CronExpression = RunRepeatedly
    }
}

namespace Com.SelveDex.Common.Entities
{
    using System;

    public enum ClassDefDeleteAsk
    {
        NoAsk,
        JavaScriptAsk
    }

    public enum ClassDefDeleteBinding
    {
        NoOperation,
        NotDeleteIfUsed
    }

    /// <summary>
    /// NoDelete and Log are both 2, and PhysicalDeleteFromDB and Delete are both 0, so a comparison
    /// with either alias gives the same result.
    /// </summary>
    public enum ClassDefDeleteType
    {
        PhysicalDeleteFromDB,
        LogicalDelete,
        NoDelete,
        Log = NoDelete,
        // Name of the physical delete in the import's delete of old rows
        Delete = PhysicalDeleteFromDB
    }

    /// <summary>
    /// ClassDef, Dataset and Data are all 0, and Query and Version are 1; Project and None carry
    /// explicit values, 2 and 3.
    /// </summary>
    public enum ClassDefEntityType
    {
        ClassDef,
        Query,
        Dataset = ClassDef,
        // Names under which the API views tell a class view (entity view) from a query view
        Data = ClassDef,
        Version = Query,
        /// <summary>
        /// Parent whose time group list binds to its people columns (ClassDefTimeUC).
        /// </summary>
        Project = 2,
        // A column that belongs to neither a class nor a query
        None = 3
    }

    /// <summary>
    /// Second is an alias of Middle, with value 1.
    /// </summary>
    public enum ClassDefMDRelationPosition
    {
        Top,
        Middle,
        Bottom,
        Second = Middle
    }

    public enum ClassDefMDRelationShowAs
    {
        Grid,
        Detail
    }

    public enum ClassDefMDRelationType
    {
        ClassDef,
        Query,
        ArchiveDetail
    }

    /// <summary>
    /// Values are explicit and out of declaration order. ReadDetail is 5 though listed second, so
    /// sorting by value gives ReadList, Insert, Update, Delete, MultiChange, ReadDetail,
    /// MultiDelete. Reordering the members does not change the numbers.
    /// </summary>
    public enum ClassDefRoleOperation
    {
        ReadList = 0,
        ReadDetail = 5,
        Insert = 1,
        Update = 2,
        Delete = 3,
        MultiChange = 4,
        MultiDelete = 6
    }

    public enum ClassDefShowListType
    {
        Grid,
        DetailList
    }

    /// <summary>
    /// No is 0 and Yes is 1, the same values as InLine and NewLine.
    /// </summary>
    public enum ClassLinkShowLinkInGridType
    {
        InLine,
        NewLine,
        // Names of the same values in the column detail
        No = InLine,
        Yes = NewLine
    }

    /// <summary>
    /// Values start at 1, so no member is 0: default(ClassLinkType) and any unset field have no
    /// name, and ToString gives "0". Every alias below resolves to 1 or 2.
    /// </summary>
    public enum ClassLinkType
    {
        SingleLink = 1,
        MultiLink = 2,
        // Names under which the business layers use the same two values: a single link (drop-down)
        // or links to many rows kept in their own link table.
        SingleDropDown = SingleLink,
        LinkDataToOtherRowsInFilter = MultiLink,
        MultiPerson = MultiLink,
        ConnectMe = MultiLink,
        Link = MultiLink,
        SearchThrough = MultiLink,
        Enumeration = MultiLink,
        // Name under which the report loads the linked rows of a link kept in its link table
        Master = MultiLink
    }

    /// <summary>
    /// Normal is 0, FullRow 1 and AcrossPage 2; each alias below shares one of these values.
    /// </summary>
    public enum ColumnShowRowType
    {
        Normal,
        FullRow,
        AcrossPage,
        // Names of the same values in the column detail (image columns use the full-row kinds)
        Number = Normal,
        ServerImageSquare = FullRow,
        ServerImageRectangle = AcrossPage
    }
}
