/*
 * Holds the model, module, notification, organisation-structure and person entities, with a filter
 * class and a list class for most of them. The entities are mostly plain property bags. Several
 * keep a localized name in a LocalizeString, which is read through a plain-text property and
 * round-tripped as one string through a _Loc property. The list classes derive from EntityListBase
 * and add linear scans over their own entries by index. Those scans return a new list of matches,
 * the first match or null, or a bool, and SortByName returns a sorted copy while the other Sort
 * methods reorder in place. PersonInfo is a light id-and-name reference built by
 * Person.ToPersonInfo and the Create overloads, which map a set Deleted value to the
 * DataRowState.Deleted state.
 */
namespace Com.SelveDex.Common.Entities {
    using System;
    using System.Text;
    using System.Linq;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System.Xml.XPath;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Web.SessionState;
    using System.Web.ApplicationServices;
    using System.Security.Principal;
    using System.Security.Permissions;
    using System.Collections.Specialized;
    using System.Data;
    using System.Data.SqlClient;
    using Com.SelveDex.Common.Helpers;
    using Com.SelveDex.Common.Interfaces;
    
    
    /// <summary>
    /// ModelFilter
    /// </summary>
    [Serializable()]
    public sealed class ModelFilter : FilterBase {
        /// <summary>
        /// ModelFilter
        /// </summary>
        public ModelFilter() {
        }

        /// <summary>
        /// Search criteria for models; every property here is a reference or nullable type, so each
        /// starts as null and a caller can leave any of them unset.
        /// </summary>
        public string Name {
            get;
            set;
        }

        public string Code {
            get;
            set;
        }

        public string Code_Exactly {
            get;
            set;
        }

        public string Description {
            get;
            set;
        }

        /// <summary>
        /// Nullable so that leaving Enabled unset is distinct from asking for false.
        /// </summary>
        public Nullable<bool> Enabled {
            get;
            set;
        }

        /// <summary>
        /// Each owner slot takes a PersonInfo reference, which carries an id and display name
        /// rather than a full Person.
        /// </summary>
        public PersonInfo ITOwnerId1 {
            get;
            set;
        }

        public PersonInfo ITOwnerId2 {
            get;
            set;
        }

        public PersonInfo ITOwnerId3 {
            get;
            set;
        }

        public PersonInfo BusinessOwnerId {
            get;
            set;
        }

        public Nullable<bool> EnableClassModelInfo {
            get;
            set;
        }
    }

    /// <summary>
    /// ModelList
    /// </summary>
    [Serializable()]
    public sealed class ModelList : EntityListBase<Model> {

        /// <summary>
        /// ModelList
        /// </summary>
        public ModelList() {
        }

        /// <summary>
        /// Scans this list in its own order and keeps each model whose Id is in the argument, so
        /// the result follows this list's order, not the order of the ids. A model is added at most
        /// once even when its id appears twice in the argument, since each model is checked only
        /// once.
        /// </summary>
        public ModelList GetByIds(List<int> list, bool allIfListNull) {
            ModelList result;
            result = new ModelList();
            // A non-null but empty list fails this test and then fails the null test below, so it
            // gives an empty result even when allIfListNull is true.
            if (((list != null) 
                        && (list.Count > 0))) {
                for (int i = 0; (i < this.Count); i = (i + 1)) {
                    Model o;
                    o = this[i];
                    if (list.Contains(o.Id)) {
                        result.Add(o);
                    }
                }
            }
            else if ((allIfListNull 
                        && (list == null))) {
                // Only a null list with allIfListNull set lands here, and it returns this same
                // instance rather than a copy, so changes to the result change this list. Example:
                // GetByIds(null, true) on three models returns that three-model list itself, while
                // GetByIds(null, false) returns a new empty list.
                return this;
            }
            return result;
        }

        /// <summary>
        /// Shorthand that treats a null list as selecting nothing, so it returns an empty list.
        /// </summary>
        public ModelList GetByIds(List<int> list) {
            return this.GetByIds(list, false);
        }

        /// <summary>
        /// Stops at the first model that reports the person as an IT owner; an empty list gives
        /// false.
        /// </summary>
        public bool IsUserITOwner(int personId) {
            for (int i = 0; (i < this.Count); i = (i + 1)) {
                Model o;
                o = this[i];
                if (o.IsUserITOwner(personId)) {
                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// Returns the first model whose Code equals code by ordinal, case-sensitive string
        /// equality, or null when none matches; a null code matches a model whose Code is null.
        /// </summary>
        public Model GetByCode(string code) {
            for (int i = 0; (i < this.Count); i = (i + 1)) {
                Model o;
                o = this[i];
                if ((o.Code == code)) {
                    return o;
                }
            }
            return null;
        }

        /// <summary>
        /// Copies the entries into a new list and sorts the copy by Name, so this list keeps its
        /// order; the ModelRoleList and PersonRoleList sorts instead reorder the list they are
        /// called on.
        /// </summary>
        public ModelList SortByName() {
            ModelList tmp;
            tmp = new ModelList();
            tmp.AddRange(this);
            tmp.Sort(delegate(Model a,Model b) {
                // string.CompareTo compares using the current culture.
                return a.Name.CompareTo(b.Name);
            });
            return tmp;
        }
    }

    /// <summary>
    /// ModelRole
    /// </summary>
    [Serializable()]
    public sealed class ModelRole : EntityBase {

        /// <summary>
        /// Holds the model name in its localized form; ModelName reads its Text and ModelName_Loc
        /// converts it to and from a single string.
        /// </summary>
        private LocalizeString modelName_Loc;

        /// <summary>
        /// ModelRole
        /// </summary>
        public ModelRole() {
            // Created in the constructor so ModelName and ModelName_Loc can be read before any
            // text has been loaded.
            modelName_Loc = new LocalizeString();
        }
        
        public int ModelId {
            get;
            set;
        }
        
        public int RoleId {
            get;
            set;
        }
        
        public bool Enabled {
            get;
            set;
        }
        
        public string RoleName {
            get;
            set;
        }

        /// <summary>
        /// Read-only; the name can be changed only by setting ModelName_Loc.
        /// </summary>
        public string ModelName {
            get {
                return this.modelName_Loc.Text;
            }
        }

        /// <summary>
        /// Setting loads the string into the held LocalizeString and getting builds the string back
        /// from it. ModelRoleList.GetModelNames and SortByModelName read the name through
        /// ModelName, which comes from the same instance.
        /// </summary>
        public string ModelName_Loc {
            get {
                return this.modelName_Loc.BuildLocalizedText();
            }
            set {
                this.modelName_Loc.LoadLocalizedText(value);
            }
        }

        /// <summary>
        /// ModelRoleList.HasEnabledRole requires both this flag and Enabled to be true before an
        /// entry counts.
        /// </summary>
        public bool RoleEnabled {
            get;
            set;
        }

        /// <summary>
        /// HasEnabledRole compares this value by exact equality, so it and the names passed there
        /// must already share the same case.
        /// </summary>
        public string RoleADNameLower {
            get;
            set;
        }
    }

    /// <summary>
    /// Criteria for model-role links; the nullable ids let a caller leave the model, the role or
    /// both unset.
    /// </summary>
    [Serializable()]
    public sealed class ModelRoleFilter : FilterBase {

        public ModelRoleFilter() {
        }

        public Nullable<int> ModelId {
            get;
            set;
        }
        
        public Nullable<int> RoleId {
            get;
            set;
        }
    }

    /// <summary>
    /// ModelRoleList
    /// </summary>
    public sealed class ModelRoleList : EntityListBase<ModelRole> {

        /// <summary>
        /// ModelRoleList
        /// </summary>
        public ModelRoleList() {
        }

        /// <summary>
        /// New list of every link for the model, in this list's order; the result holds the same
        /// ModelRole objects, so editing one edits the entry here too.
        /// </summary>
        public ModelRoleList GetByModelId(int modelId) {
            ModelRoleList result = new ModelRoleList();
            for (int i = 0; (i < this.Count); i = (i + 1)) {
                ModelRole o;
                o = this[i];
                if ((o.ModelId == modelId)) {
                    result.Add(o);
                }
            }
            return result;
        }

        /// <summary>
        /// Same scan as GetByModelId but keyed on RoleId; no match gives an empty list, not null.
        /// </summary>
        public ModelRoleList GetByRoleId(int roleId) {
            ModelRoleList result = new ModelRoleList();
            for (int i = 0; (i < this.Count); i = (i + 1)) {
                ModelRole o;
                o = this[i];
                if ((o.RoleId == roleId)) {
                    result.Add(o);
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the first entry matching both ids, or null when that pair is absent.
        /// </summary>
        public ModelRole GetFirstByModelIdRoleId(int modelId, int roleId) {
            for (int i = 0; (i < this.Count); i = (i + 1)) {
                ModelRole o;
                o = this[i];
                if (((o.RoleId == roleId) 
                            && (o.ModelId == modelId))) {
                    return o;
                }
            }
            return null;
        }
        
        /// <summary>
        /// One name per entry taken from ModelName, with duplicates kept and in list order; an
        /// empty list gives an empty collection.
        /// </summary>
        public StringCollection GetModelNames() {
            StringCollection result = new StringCollection();
            for (int i = 0; (i < this.Count); i = (i + 1)) {
                ModelRole o;
                o = this[i];
                result.Add(o.ModelName);
            }
            return result;
        }

        /// <summary>
        /// Reorders this list itself by RoleName, using culture-sensitive CompareTo.
        /// </summary>
        public void SortByRoleName() {
            this.Sort(delegate(ModelRole a,ModelRole b) {
                return a.RoleName.CompareTo(b.RoleName);
            });
        }

        /// <summary>
        /// Reorders this list itself by ModelName, which is read from each entry's LocalizeString.
        /// </summary>
        public void SortByModelName() {
            this.Sort(delegate(ModelRole a,ModelRole b) {
                return a.ModelName.CompareTo(b.ModelName);
            });
        }

        /// <summary>
        /// True when some entry is for the given model, has both Enabled and RoleEnabled set, and
        /// has a RoleADNameLower found in the array. Example: an entry for model 5 with both flags
        /// true and name x gives true for (5, [x]) but false for (5, [X]) or (6, [x]).
        /// </summary>
        internal bool HasEnabledRole(int modelId,string[] roleADNamesLower) {
            for (int i = 0; (i < Count); i = (i + 1)) {
                ModelRole o;
                o = this[i];
                // The flag and model tests run first, so Contains is evaluated only for rows that
                // pass them. Contains is LINQ Enumerable.Contains with the default string
                // equality, so a null array throws once a row reaches it.
                if (o.Enabled && o.RoleEnabled && o.ModelId == modelId && roleADNamesLower.Contains(o.RoleADNameLower)) {
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>
    /// Module
    /// </summary>
    public sealed class Module : EntityBase, ICode {

        /// <summary>
        /// Backing field for Code.
        /// </summary>
        private string module;

        private string fileName;

        private string name;

        private string version;

        private string description;

        private string producer;

        private string producerUrl;

        private string supportEmail;

        /// <summary>
        /// Backing field for Error; any non-empty text here makes IsError true.
        /// </summary>
        private string error;

        private bool enableSendSMS;

        /// <summary>
        /// Module implementation object, held as given through the Instance setter and null until
        /// then.
        /// </summary>
        private IModuleInterface instance;

        public Module() {
        }

        public string Code {
            get {
                return this.module;
            }
            set {
                this.module = value;
            }
        }

        public string FileName {
            get {
                return this.fileName;
            }
            set {
                this.fileName = value;
            }
        }

        public string Name {
            get {
                return this.name;
            }
            set {
                this.name = value;
            }
        }

        public string ModuleVersion {
            get {
                return this.version;
            }
            set {
                this.version = value;
            }
        }

        public string Description {
            get {
                return this.description;
            }
            set {
                this.description = value;
            }
        }

        public string Producer {
            get {
                return this.producer;
            }
            set {
                this.producer = value;
            }
        }

        public string ProducerUrl {
            get {
                return this.producerUrl;
            }
            set {
                this.producerUrl = value;
            }
        }

        public string SupportEmail {
            get {
                return this.supportEmail;
            }
            set {
                this.supportEmail = value;
            }
        }

        public string Error {
            get {
                return this.error;
            }
            set {
                this.error = value;
            }
        }

        public bool EnableSendSMS {
            get {
                return this.enableSendSMS;
            }
            set {
                this.enableSendSMS = value;
            }
        }

        public IModuleInterface Instance {
            get {
                return this.instance;
            }
            set {
                this.instance = value;
            }
        }

        /// <summary>
        /// Derived only from Error: null and empty text both count as no error.
        /// </summary>
        public bool IsError {
            get {
                return !string.IsNullOrEmpty(this.Error);
            }
        }

        /// <summary>
        /// Label for the module: Name when it has text, else FileName, which may itself be null.
        /// Example: Name empty and FileName set returns FileName, and both set returns Name.
        /// </summary>
        public string Identification {
            get {
                if (!string.IsNullOrEmpty(this.Name)) {
                    return this.Name;
                }
                else {
                    return this.FileName;
                }
            }
        }
    }

    /// <summary>
    /// Adds no criteria of its own beyond what FilterBase provides.
    /// </summary>
    public sealed class ModuleFilter : FilterBase {

        public ModuleFilter() {
        }
    }

    /// <summary>
    /// ModuleList
    /// </summary>
    public sealed class ModuleList : EntityListBase<Module> {

        /// <summary>
        /// ModuleList
        /// </summary>
        public ModuleList() {
        }

        /// <summary>
        /// Internal lookup by Code with ordinal, case-sensitive equality; returns the first match,
        /// or null when none matches.
        /// </summary>
        internal Module GetByCode(string code) {
            for (int i = 0; i < Count; i = (i + 1)) {
                Module o;
                o = this[i];
                if (o.Code == code) {
                    return o;
                }
            }
            return null;
        }
    }

    /// <summary>
    /// MultiColumn
    /// </summary>
    [Serializable()]
    public sealed class MultiColumn : EntityBase {

        /// <summary>
        /// Holds the column name in its localized form; Name, Name_Loc and Name_Ls all go through
        /// this one instance.
        /// </summary>
        private LocalizeString name_Loc;

        /// <summary>
        /// MultiColumn
        /// </summary>
        public MultiColumn() {
            // Created in the constructor so Name, Name_Loc and Name_Ls are usable before any text
            // is loaded.
            name_Loc = new LocalizeString();
        }
        
        /// <summary>
        /// Together with DataRowId this forms the pair that GetByColumnAndValue searches on.
        /// </summary>
        public int ColumnClassDefId {
            get;
            set;
        }
        
        public int DataRowId {
            get;
            set;
        }
        
        public bool Visible {
            get;
            set;
        }

        /// <summary>
        /// Setting loads the combined string into name_Loc and getting rebuilds it, so Name
        /// reflects whatever was last set here.
        /// </summary>
        public string Name_Loc {
            get {
                return name_Loc.BuildLocalizedText();
            }
            set {
                name_Loc.LoadLocalizedText(value);
            }
        }

        public string Name {
            get {
                return name_Loc.Text;
            }
        }

        /// <summary>
        /// Exposes the held LocalizeString itself, not a copy made here, so changes made through it
        /// show up in Name and Name_Loc.
        /// </summary>
        public LocalizeString Name_Ls {
            get {
                return name_Loc;
            }
        }

        /// <summary>
        /// Formats a format string from the resource table with the column id, row id, visibility
        /// and name as arguments 0 to 3.
        /// </summary>
        public override string ToString() {
            return string.Format(ResourceStrings3.GetString(-608134791), this.ColumnClassDefId, this.DataRowId, this.Visible, this.Name);
        }
    }

    /// <summary>
    /// MultiColumnList
    /// </summary>
    public sealed class MultiColumnList : EntityListBase<MultiColumn> {

        /// <summary>
        /// MultiColumnList
        /// </summary>
        public MultiColumnList() {
        }

        /// <summary>
        /// New list of the entries for one data row, in this list's order; no match gives an empty
        /// list.
        /// </summary>
        public MultiColumnList GetByDataRowId(int dataRowId) {
            MultiColumnList result = new MultiColumnList();
            for (int i = 0; (i < this.Count); i = (i + 1)) {
                MultiColumn o;
                o = this[i];
                if ((o.DataRowId == dataRowId)) {
                    result.Add(o);
                }
            }
            return result;
        }

        /// <summary>
        /// Single-id form of the filter below: every entry whose ColumnClassDefId equals the
        /// argument.
        /// </summary>
        public MultiColumnList GetByColumnClassDefId(int columnClassDefId) {
            MultiColumnList result = new MultiColumnList();
            for (int i = 0; (i < this.Count); i = (i + 1)) {
                MultiColumn o;
                o = this[i];
                if ((o.ColumnClassDefId == columnClassDefId)) {
                    result.Add(o);
                }
            }
            return result;
        }

        /// <summary>
        /// GetByColumnClassDefId
        /// </summary>
        public MultiColumnList GetByColumnClassDefId(System.Collections.Generic.List<int> columnIds) {
            // A null columnIds gives an empty list, and so does an empty one, since no id can
            // match.
            MultiColumnList c;
            int i;
            MultiColumn d;
            c = new MultiColumnList();
            if ((columnIds != null)) {
                for (i = 0; (i < this.Count); i = (i + 1)) {
                    d = this[i];
                    if (columnIds.Contains(d.ColumnClassDefId)) {
                        c.Add(d);
                    }
                }
            }
            return c;
        }

        /// <summary>
        /// IsUseColumn
        /// </summary>
        public bool IsUseColumn(int columnClassDefId) {
            // True as soon as any entry uses the column id; an empty list gives false.
            int i;
            MultiColumn b;
            for (i = 0; (i < this.Count); i = (i + 1)) {
                b = this[i];
                if ((b.ColumnClassDefId == columnClassDefId)) {
                    return true;
                }
            }
            return false;
        }

        public MultiColumn GetByColumnAndValue(int columnClassDefid, Nullable<int> valueForControlMultiColumn) {
            // With no value there is nothing to match, so null is returned before any scan.
            if ((valueForControlMultiColumn.HasValue == false)) {
                return null;
            }
            int i;
            MultiColumn b;
            for (i = 0; (i < this.Count); i = (i + 1)) {
                b = this[i];
                // Both the column id and the row id must match. Example: (7, 12) finds the first
                // entry with ColumnClassDefId 7 and DataRowId 12, and an entry with 7 and 13 is
                // skipped.
                if (((b.ColumnClassDefId == columnClassDefid) 
                            && (b.DataRowId == valueForControlMultiColumn.Value))) {
                    return b;
                }
            }
            return null;
        }
    }
    
    /// <summary>
    /// Notification
    /// </summary>
    [Serializable()]
    public sealed class Notification : EntityBase, ICode {

        /// <summary>
        /// Notification
        /// </summary>
        public Notification() {
        }

        public int ModelId {
            get;
            set;
        }

        /// <summary>
        /// Null means the notification has no language; the NotificationList methods treat such
        /// entries separately from those with a language.
        /// </summary>
        public Nullable<int> LanguageId {
            get;
            set;
        }

        public string LanguageName {
            get;
            set;
        }

        public string Code {
            get;
            set;
        }

        public bool Enabled {
            get;
            set;
        }

        public string Subject {
            get;
            set;
        }

        public string Body {
            get;
            set;
        }

        public string Description {
            get;
            set;
        }

        public int Priority {
            get;
            set;
        }

        public bool IsHtml {
            get;
            set;
        }

        public Nullable<int> EmailTemplateId {
            get;
            set;
        }
    }

    /// <summary>
    /// Criteria for notifications; the nullable ids and flag let a caller leave each of them unset.
    /// </summary>
    [Serializable()]
    public sealed class NotificationFilter : FilterBase {

        public NotificationFilter() {
        }

        public Nullable<int> ModelId {
            get;
            set;
        }

        public Nullable<int> LanguageId {
            get;
            set;
        }

        public string Code {
            get;
            set;
        }

        public Nullable<bool> Enabled {
            get;
            set;
        }
    }

    /// <summary>
    /// NotificationList
    /// </summary>
    [Serializable()]
    public sealed class NotificationList : EntityListBase<Notification> {

        /// <summary>
        /// NotificationList
        /// </summary>
        public NotificationList() {
        }

        /// <summary>
        /// Collects every notification of the model; when onlyWithoutLanguage is true, those with a
        /// LanguageId are skipped. Example: model 3 with one entry without a language and one with
        /// language 2 gives both entries for false and only the first for true.
        /// </summary>
        public NotificationList GetByModelId(int modelId,bool onlyWithoutLanguage) {
            NotificationList result;
            int i;
            result = new NotificationList();
            for (i = 0; (i < this.Count); i = (i + 1)) {
                Notification o;
                o = this[i];
                if ((o.ModelId == modelId)) {
                    if (((onlyWithoutLanguage == true) 
                                && (o.LanguageId.HasValue == true))) {
                        continue;
                    }
                    result.Add(o);
                }
            }
            return result;
        }

        public Notification GetByCodeLanguage(string code,int languageId) {
            for (int i = 0; (i < this.Count); i = (i + 1)) {
                Notification o;
                o = this[i];
                // Entries with no LanguageId never match here, even when their code matches;
                // GetByCode finds those.
                if ((o.LanguageId.HasValue == true)) {
                    if (((o.LanguageId.Value == languageId) 
                                && (o.Code == code))) {
                        return o;
                    }
                }
            }
            return null;
        }
        
        /// <summary>
        /// First match by code alone, whatever its language, so when several language versions
        /// share a code, the one earliest in the list wins.
        /// </summary>
        public Notification GetByCode(string code) {
            for (int i = 0; (i < this.Count); i = (i + 1)) {
                Notification o;
                o = this[i];
                if ((o.Code == code)) {
                    return o;
                }
            }
            return null;
        }
    }

    /// <summary>
    /// NotificationSet
    /// </summary>
    [Serializable()]
    public sealed partial class NotificationSet : EntityBase {

        /// <summary>
        /// NotificationSet
        /// </summary>
        public NotificationSet() {
        }
        
        /// <summary>
        /// Read together with ParentType; GetByParentId needs both to match.
        /// </summary>
        public int ParentId {
            get;
            set;
        }
        
        public NotificationSetType ParentType {
            get;
            set;
        }
        
        public NotificationSetSubType ParentSubType {
            get;
            set;
        }
        
        public bool Enabled {
            get;
            set;
        }

        public int DistributionGroupId {
            get;
            set;
        }

        public string DistributionGroupName {
            get;
            set;
        }

        public bool DistributionGroupEnabled {
            get;
            set;
        }
        
        public int NotificationId {
            get;
            set;
        }
        
        public string NotificationName {
            get;
            set;
        }

        public bool NotificationEnabled {
            get;
            set;
        }

        public DataFilter Filter {
            get;
            set;
        }
    }

    /// <summary>
    /// Criteria for notification sets; ParentType is nullable here so a caller can leave it unset,
    /// whereas the entity itself always holds a value.
    /// </summary>
    [Serializable()]
    public sealed class NotificationSetFilter : FilterBase {

        public NotificationSetFilter() {
        }

        public Nullable<int> ParentId {
            get;
            set;
        }

        public Nullable<NotificationSetType> ParentType {
            get;
            set;
        }
    }

    /// <summary>
    /// NotificationSetList
    /// </summary>
    [Serializable()]
    public sealed class NotificationSetList : EntityListBase<NotificationSet> {

        /// <summary>
        /// NotificationSetList
        /// </summary>
        public NotificationSetList() {
        }

        /// <summary>
        /// New list of the sets whose ParentType and ParentId both match; a set with the same
        /// ParentId under another type is left out.
        /// </summary>
        public NotificationSetList GetByParentId(NotificationSetType parentType,int parentId) {
            NotificationSetList result = new NotificationSetList();
            for (int i = 0; (i < this.Count); i = (i + 1)) {
                NotificationSet o;
                o = this[i];
                if (((o.ParentType == parentType) 
                            && (o.ParentId == parentId))) {
                    result.Add(o);
                }
            }
            return result;
        }
    }

    /// <summary>
    /// OrgStructure
    /// </summary>
    [Serializable()]
    public sealed class OrgStructure : EntityBase, ICode {

        /// <summary>
        /// OrgStructure
        /// </summary>
        public OrgStructure() {
        }

        public string Code {
            get;
            set;
        }

        public string Name {
            get;
            set;
        }

        public int ModelId {
            get;
            set;
        }

        public int ClassDefId {
            get;
            set;
        }

        public string ClassDefDisplayText {
            get;
            set;
        }

        public string Description {
            get;
            set;
        }

        public bool Enabled {
            get;
            set;
        }

        /// <summary>
        /// When true, OrgStructureList.GetByModelId includes this structure for any model id.
        /// </summary>
        public bool Global {
            get;
            set;
        }

        public Nullable<int> MaxLevelRecursion {
            get;
            set;
        }

        public int Type {
            get;
            set;
        }

        public Nullable<int> ParentColumnClassDefId {
            get;
            set;
        }

        public Nullable<int> PersonColumnClassDefId {
            get;
            set;
        }

        public Nullable<int> PersonClassDefId {
            get;
            set;
        }

        public Nullable<int> UnitColumnClassDefId {
            get;
            set;
        }
    }

    /// <summary>
    /// Criteria for organisation structures, with the model id optional.
    /// </summary>
    [Serializable()]
    public sealed class OrgStructureFilter : FilterBase {

        public OrgStructureFilter() {
        }

        public Nullable<int> ModelId {
            get;
            set;
        }
    }

    /// <summary>
    /// OrgStructureList
    /// </summary>
    [Serializable()]
    public sealed class OrgStructureList : EntityListBase<OrgStructure> {

        /// <summary>
        /// OrgStructureList
        /// </summary>
        public OrgStructureList() {
        }

        /// <summary>
        /// Includes every Global structure whatever its ModelId, plus the ones tied to the model,
        /// in list order. Example: entries (model 1, not global), (model 2, global), (model 3, not
        /// global) with modelId 1 give the first two.
        /// </summary>
        public OrgStructureList GetByModelId(int modelId) {
            OrgStructureList result = new OrgStructureList();
            for (int i = 0; (i < this.Count); i = (i + 1)) {
                OrgStructure o;
                o = this[i];
                if ((o.Global || (o.ModelId == modelId))) {
                    result.Add(o);
                }
            }
            return result;
        }
    }

    /// <summary>
    /// Person
    /// </summary>
    public sealed class Person : EntityBase, ICode {

        private string code;

        private string fullName;

        private string firstName;

        private string lastName;

        private string email;

        private string confirmPassword;

        private string password;

        private Nullable<int> notificationLanguageId;

        private Nullable<int> appLanguageId;

        private string account;

        private bool loginEnable;

        private bool enableSendEmail;

        private bool enableSendSms;

        /// <summary>
        /// Person
        /// </summary>
        public Person() {
        }

        public string Code {
            get {
                return this.code;
            }
            set {
                this.code = value;
            }
        }

        public string FullName {
            get {
                return this.fullName;
            }
            set {
                this.fullName = value;
            }
        }

        public string FirstName {
            get {
                return this.firstName;
            }
            set {
                this.firstName = value;
            }
        }

        public string LastName {
            get {
                return this.lastName;
            }
            set {
                this.lastName = value;
            }
        }

        public string Email {
            get {
                return this.email;
            }
            set {
                this.email = value;
            }
        }

        public string ConfirmPassword {
            get {
                return this.confirmPassword;
            }
            set {
                this.confirmPassword = value;
            }
        }

        public string Password {
            get {
                return this.password;
            }
            set {
                this.password = value;
            }
        }

        public Nullable<int> NotificationLanguageId {
            get {
                return this.notificationLanguageId;
            }
            set {
                this.notificationLanguageId = value;
            }
        }

        public Nullable<int> AppLanguageId {
            get {
                return this.appLanguageId;
            }
            set {
                this.appLanguageId = value;
            }
        }

        public string Account {
            get {
                return this.account;
            }
            set {
                this.account = value;
            }
        }

        public bool LoginEnable {
            get {
                return this.loginEnable;
            }
            set {
                this.loginEnable = value;
            }
        }

        public bool EnableSendEmail {
            get {
                return this.enableSendEmail;
            }
            set {
                this.enableSendEmail = value;
            }
        }

        public bool EnableSendSms {
            get {
                return this.enableSendSms;
            }
            set {
                this.enableSendSms = value;
            }
        }

        /// <summary>
        /// Formats Id and FullName as arguments 0 and 1 of a format string from the resource table.
        /// </summary>
        public override string ToString() {
            return string.Format(ResourceStrings3.GetString(-608131600), this.Id, this.FullName);
        }
        
        /// <summary>
        /// Builds a reference with Id and FullName, and State set to DataRowState.Deleted as an int
        /// when Deleted has a value, otherwise null. The deletion date itself is not copied; only
        /// the PersonInfo.Create overload that takes a DateTime copies it.
        /// </summary>
        public PersonInfo ToPersonInfo() {
            return new PersonInfo(Id, FullName, Deleted.HasValue ? (Nullable<int>) DataRowState.Deleted : null);
        }
    }

    /// <summary>
    /// Links a person, by PersonId, to an account name within a named System, with a login flag of
    /// its own.
    /// </summary>
    [Serializable()]
    public sealed class PersonAccount : EntityBase {

        /// <summary>
        /// PersonAccount
        /// </summary>
        public PersonAccount() {
        }
        
        public int PersonId {
            get;
            set;
        }

        public string Account {
            get;
            set;
        }

        public string System {
            get;
            set;
        }

        public bool LoginEnable {
            get;
            set;
        }
    }

    /// <summary>
    /// Criteria for person accounts, with the person id optional.
    /// </summary>
    [Serializable()]
    public sealed class PersonAccountFilter : FilterBase {

        /// <summary>
        /// PersonAccountFilter
        /// </summary>
        public PersonAccountFilter() {
        }

        public Nullable<int> PersonId {
            get;
            set;
        }
    }

    /// <summary>
    /// PersonAccountList
    /// </summary>
    [Serializable()]
    public sealed class PersonAccountList : EntityListBase<PersonAccount> {

        /// <summary>
        /// PersonAccountList
        /// </summary>
        public PersonAccountList() {
        }
    }

    /// <summary>
    /// PersonDeputy
    /// </summary>
    [Serializable()]
    public sealed class PersonDeputy : EntityBase {

        /// <summary>
        /// PersonDeputy
        /// </summary>
        public PersonDeputy() {
        }

        public PersonInfo Person {
            get;
            set;
        }

        public PersonInfo DeputyPerson {
            get;
            set;
        }

        public DateTime DateFrom {
            get;
            set;
        }

        public Nullable<DateTime> DateTo {
            get;
            set;
        }

        public string Note {
            get;
            set;
        }

        public Nullable<int> ModelId {
            get;
            set;
        }

        public string ModelName {
            get;
            set;
        }

        public int DeputyType {
            get;
            set;
        }

        public Nullable<int> WorkflowId {
            get;
            set;
        }

        /// <summary>
        /// Computed on every read from DeputyPerson and the dates; DateFrom is wrapped as a
        /// nullable to fit CreateTitle's signature.
        /// </summary>
        public string Title {
            get {
                return CreateTitle(this.DeputyPerson,new Nullable<DateTime>(DateFrom),this.DateTo);
            }
        }

        /// <summary>
        /// Returns an empty string when there is no deputy. Otherwise it fills a format string from
        /// the resource table with the deputy's DisplayName and both dates, and a null dateTo
        /// becomes empty text in string.Format.
        /// </summary>
        public static string CreateTitle(PersonInfo deputyPerson,Nullable<DateTime> dateFrom,Nullable<DateTime> dateTo) {
            if (deputyPerson == null) {
                return string.Empty;
            }
            return string.Format(ResourceStrings3.GetString(-608134998),(deputyPerson == null ? string.Empty : deputyPerson.DisplayName),dateFrom,dateTo);
        }
    }

    /// <summary>
    /// Criteria for deputies, with the person id optional.
    /// </summary>
    [Serializable()]
    public sealed class PersonDeputyFilter : FilterBase {

        /// <summary>
        /// PersonDeputyFilter
        /// </summary>
        public PersonDeputyFilter() {
        }

        public Nullable<int> PersonId {
            get;
            set;
        }
    }

    /// <summary>
    /// PersonDeputyList
    /// </summary>
    [Serializable()]
    public sealed class PersonDeputyList : EntityListBase<PersonDeputy> {

        /// <summary>
        /// PersonDeputyList
        /// </summary>
        public PersonDeputyList() {
        }
    }

    /// <summary>
    /// Criteria for people; the string properties stay null and LoginEnable unset until assigned,
    /// while FindInSecondaryAccount defaults to false.
    /// </summary>
    [Serializable()]
    public sealed class PersonFilter : FilterBase {

        public PersonFilter() {
        }

        public string Account {
            get;
            set;
        }

        public string Code {
            get;
            set;
        }

        public string FullName {
            get;
            set;
        }

        public string FirstName {
            get;
            set;
        }

        public string LastName {
            get;
            set;
        }

        public string Email {
            get;
            set;
        }

        public Nullable<bool> LoginEnable {
            get;
            set;
        }

        public string FindText {
            get;
            set;
        }

        public bool FindInSecondaryAccount {
            get;
            set;
        }
    }

    /// <summary>
    /// PersonInfo
    /// </summary>
    [Serializable()]
    public sealed class PersonInfo : EntityInfo {

        /// <summary>
        /// PersonInfo
        /// </summary>
        public PersonInfo() {
        }

        /// <summary>
        /// PersonInfo
        /// </summary>
        public PersonInfo(int id,string displayName,Nullable<int> state = null) {
            // Sets the inherited members directly; state defaults to null, which the Create
            // overloads and Person.ToPersonInfo use for a person without a deletion.
            base.Id = id;
            base.DisplayName = displayName;
            base.State = state;
        }

        /// <summary>
        /// Returns null when id is null. Otherwise a deletion date becomes the DataRowState.Deleted
        /// state, and the date itself is then copied onto the result.
        /// </summary>
        public static PersonInfo Create(Nullable<int> id,string fullName,Nullable<DateTime> deleted) {
            // The conditional has type Nullable<int>, so this call resolves to the overload below
            // rather than back to this one.
            var personInfo = Create(id,fullName,deleted.HasValue ? (Nullable<int>) DataRowState.Deleted : null);

            // Needed because the overload below returns null for a null id.
            if (personInfo != null) {
                personInfo.Deleted = deleted;
            }

            return personInfo;
        }

        /// <summary>
        /// A null id gives null rather than an object, so optional ids can be passed straight
        /// through. Example: Create(null, name) is null, and Create(4, name) has Id 4 and State
        /// null.
        /// </summary>
        public static PersonInfo Create(Nullable<int> id,string fullName,Nullable<int> state = null) {
            return id.HasValue ? new PersonInfo(id.Value,fullName,state) : null;
        }

        /// <summary>
        /// Null person gives null. Otherwise Id and FullName are copied and a set Deleted becomes
        /// the Deleted state, but the deletion date itself is not copied.
        /// </summary>
        public static PersonInfo Create(Person person) {
            return person != null ? Create(person.Id,person.FullName,person.Deleted.HasValue ? (Nullable<int>) DataRowState.Deleted : null) : null;
        }
    }

    /// <summary>
    /// List of person references with an id lookup on top of EntityInfoList.
    /// </summary>
    [Serializable()]
    public sealed class PersonInfoList : EntityInfoList<PersonInfo> {

        public PersonInfoList() {
        }

        /// <summary>
        /// Linear search by Id that stops at the first match; an empty list gives false.
        /// </summary>
        public bool Contains(int personId) {
            for (int i = 0; (i < this.Count); i = (i + 1)) {
                if ((this[i].Id == personId)) {
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>
    /// PersonList
    /// </summary>
    public sealed class PersonList : EntityListBase<Person> {

        /// <summary>
        /// PersonList
        /// </summary>
        public PersonList() {
        }

        /// <summary>
        /// Returns null, not an empty list, when this list has no entries, so callers must check
        /// for null. Otherwise it returns one PersonInfo per person, in order, built by
        /// Person.ToPersonInfo.
        /// </summary>
        internal PersonInfoList ToPersonInfoList() {
            PersonInfoList personInfoList;

            personInfoList = null;

            if (Count > 0) {
                personInfoList = new PersonInfoList();
            }

            // The loop body runs only when Count is above zero, the same case in which
            // personInfoList was created, so it is not null here.
            for (int i = 0; i < Count; i = (i + 1)) {
                personInfoList.Add(base[i].ToPersonInfo());
            }

            return personInfoList;
        }

        /// <summary>
        /// Adds a placeholder Person holding only the id, with the id's ToString text as FullName;
        /// ids of zero or below are ignored. Example: Add(42) adds a person with Id 42 and FullName
        /// 42, while Add(0) adds nothing.
        /// </summary>
        public void Add(int personId) {
            if (personId <= 0) {
                return;
            }

            var p = new Person();
            p.Id = personId;
            p.FullName = personId.ToString();
            // base.Add appends the Person object itself; this int overload does not call itself
            // again.
            base.Add(p);
        }
    }

    public sealed partial class PersonRole : EntityBase {

        private int personId;

        private DateTime? personDeleted;

        private int roleId;

        private string roleName;

        private string roleDescription;

        /// <summary>
        /// Backing field for RoleADName, which GetRoleADNamesByPersonId gathers per person.
        /// </summary>
        private string roleAdName;

        private string personName;

        public PersonRole() {
        }

        public int PersonId {
            get {
                return this.personId;
            }
            set {
                this.personId = value;
            }
        }

        public DateTime? PersonDeleted {
            get {
                return this.personDeleted;
            }
            set {
                this.personDeleted = value;
            }
        }

        public int RoleId {
            get {
                return this.roleId;
            }
            set {
                this.roleId = value;
            }
        }

        public string RoleName {
            get {
                return this.roleName;
            }
            set {
                this.roleName = value;
            }
        }

        public string RoleDescription {
            get {
                return this.roleDescription;
            }
            set {
                this.roleDescription = value;
            }
        }

        public string RoleADName {
            get {
                return this.roleAdName;
            }
            set {
                this.roleAdName = value;
            }
        }

        public string PersonName {
            get {
                return this.personName;
            }
            set {
                this.personName = value;
            }
        }
    }

    /// <summary>
    /// Criteria for person-role links; either id may be left unset.
    /// </summary>
    [Serializable()]
    public sealed class PersonRoleFilter : FilterBase {

        public PersonRoleFilter() {
        }

        public Nullable<int> PersonId {
            get;
            set;
        }

        public Nullable<int> RoleId {
            get;
            set;
        }
    }

    /// <summary>
    /// PersonRoleList
    /// </summary>
    public sealed class PersonRoleList : EntityListBase<PersonRole> {

        /// <summary>
        /// PersonRoleList
        /// </summary>
        public PersonRoleList() {
        }

        /// <summary>
        /// New list of every role link for the person, in this list's order; no match gives an
        /// empty list.
        /// </summary>
        public PersonRoleList GetByPersonId(int personId) {
            PersonRoleList result = new PersonRoleList();
            for (int i = 0; (i < this.Count); i = (i + 1)) {
                PersonRole o;
                o = this[i];
                if ((o.PersonId == personId)) {
                    result.Add(o);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Gathers the RoleADName of every entry for the person and copies them into an array sized
        /// to the count. Duplicates and null names are kept, and no match gives an empty array, not
        /// null.
        /// </summary>
        public string[] GetRoleADNamesByPersonId(int personId) {
            StringCollection result;
            int i;
            PersonRole o;
            result = new StringCollection();
            for (i = 0; (i < this.Count); i = (i + 1)) {
                o = this[i];
                if ((o.PersonId == personId)) {
                    result.Add(o.RoleADName);
                }
            }
            string[] tmparr;
            tmparr = new string[result.Count];
            result.CopyTo(tmparr, 0);
            return tmparr;
        }

        /// <summary>
        /// One PersonInfo per entry with the role, built from PersonId and PersonName; State is
        /// left null and PersonDeleted is not consulted.
        /// </summary>
        public PersonInfoList GetPersonInfosByRoleId(int roleId) {
            PersonInfoList result;
            int i;
            PersonRole o;
            result = new PersonInfoList();
            for (i = 0; (i < this.Count); i = (i + 1)) {
                o = this[i];
                if ((o.RoleId == roleId)) {
                    result.Add(new PersonInfo(o.PersonId,o.PersonName));
                }
            }
            return result;
        }

        /// <summary>
        /// Same scan as GetByPersonId but keyed on RoleId; the entries are the same objects as in
        /// this list.
        /// </summary>
        public PersonRoleList GetByRoleId(int roleId) {
            PersonRoleList result = new PersonRoleList();
            for (int i = 0; (i < this.Count); i = (i + 1)) {
                PersonRole o;
                o = this[i];
                if ((o.RoleId == roleId)) {
                    result.Add(o);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Names of all entries regardless of role, one per entry, so a person who holds two roles
        /// appears twice.
        /// </summary>
        public StringCollection GetUserNames() {
            StringCollection result;
            int i;
            PersonRole o;
            result = new StringCollection();
            for (i = 0; (i < this.Count); i = (i + 1)) {
                o = this[i];
                result.Add(o.PersonName);
            }
            return result;
        }

        /// <summary>
        /// Sorts this list in place by PersonName, using culture-sensitive CompareTo.
        /// </summary>
        public void SortByPersonName() {
            this.Sort(delegate (PersonRole a, PersonRole b) {
                return a.PersonName.CompareTo(b.PersonName);
            });
        }

        /// <summary>
        /// Removes only the first entry with the role id and then stops, so later entries with that
        /// role stay. Stopping also avoids continuing the loop over indexes that shifted after
        /// RemoveAt.
        /// </summary>
        public void RemoveByRoleId(int roleId) {
            for (int i = 0; i < this.Count; i = (i + 1)) {
                PersonRole o;
                o = this[i];
                if ((o.RoleId == roleId)) {
                    this.RemoveAt(i);
                    break;
                }
            }
        }
    }
}
