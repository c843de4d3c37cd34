/*
 * Carries an optional model id and a set of independent on/off flags, one for each kind of
 * localizable text: role, model, class, query, column, content page, menu, import, export, control
 * operation, rule, master-detail and data scheme fields. Each flag is a private bool behind a
 * pass-through property, so a new instance has ModelId null and every flag false, and no member
 * validates, combines or derives any of them.
 */
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.Entities
{
    /// <summary>
    /// Derives from nothing but object, unlike the EntityBase entities beside it, so it has no Id
    /// and is not marked Serializable.
    /// </summary>
    public class LocalizeTextData
    {
        int? modelId;
        /// <summary>
        /// Null is the default, and nothing here checks that a model id is set before the flags are
        /// read.
        /// </summary>
        public int? ModelId
        {
            get { return this.modelId; }
            set { this.modelId = value; }
        }

        bool roleDescripton;
        /// <summary>
        /// Public names are snake_case while backing fields are camelCase; a rename must change the
        /// property name, since that is the only name code outside this class sees.
        /// </summary>
        public bool role_descripton
        {
            get { return this.roleDescripton; }
            set { this.roleDescripton = value; }
        }

        bool modelName;
        public bool model_name
        {
            get { return this.modelName; }
            set { this.modelName = value; }
        }

        bool classdefName;
        public bool classdef_name
        {
            get { return this.classdefName; }
            set { this.classdefName = value; }
        }

        bool queryName;
        public bool query_name
        {
            get { return this.queryName; }
            set { this.queryName = value; }
        }

        /// <summary>
        /// The column group has three flags, for name, description and help text, each set and read
        /// on its own.
        /// </summary>
        bool columnName;
        public bool column_name
        {
            get { return this.columnName; }
            set { this.columnName = value; }
        }

        bool columnDescription;
        public bool column_description
        {
            get { return this.columnDescription; }
            set { this.columnDescription = value; }
        }

        bool columnHelptext;
        public bool column_helptext
        {
            get { return this.columnHelptext; }
            set { this.columnHelptext = value; }
        }

        bool contentpageTitle;
        public bool contentpage_title
        {
            get { return this.contentpageTitle; }
            set { this.contentpageTitle = value; }
        }

        bool menuName;
        public bool menu_name
        {
            get { return this.menuName; }
            set { this.menuName = value; }
        }

        bool importName;
        public bool import_name
        {
            get { return this.importName; }
            set { this.importName = value; }
        }

        bool exportName;
        public bool export_name
        {
            get { return this.exportName; }
            set { this.exportName = value; }
        }

        /// <summary>
        /// Control operations have three flags: name, alternate text and confirmation message.
        /// </summary>
        bool controloperationName;
        public bool controloperation_name
        {
            get { return this.controloperationName; }
            set { this.controloperationName = value; }
        }

        bool controloperationAlternatetext;
        public bool controloperation_alternatetext
        {
            get { return this.controloperationAlternatetext; }
            set { this.controloperationAlternatetext = value; }
        }

        bool controloperationConfirmmesage;
        public bool controloperation_confirmmesage
        {
            get { return this.controloperationConfirmmesage; }
            set { this.controloperationConfirmmesage = value; }
        }

        bool ruleErrormessage;
        public bool rule_errormessage
        {
            get { return this.ruleErrormessage; }
            set { this.ruleErrormessage = value; }
        }

        /// <summary>
        /// Master-detail has three flags: tab name, group name and description.
        /// </summary>
        bool masterdetailTabname;
        public bool masterdetail_tabname
        {
            get { return this.masterdetailTabname; }
            set { this.masterdetailTabname = value; }
        }

        bool masterdetailGroupname;
        public bool masterdetail_groupname
        {
            get { return this.masterdetailGroupname; }
            set { this.masterdetailGroupname = value; }
        }

        bool masterdetailDescription;
        public bool masterdetail_description
        {
            get { return this.masterdetailDescription; }
            set { this.masterdetailDescription = value; }
        }

        /// <summary>
        /// Adding another kind of text means adding one more field and property pair in this same
        /// pattern.
        /// </summary>
        bool dataschemeName;
        public bool datascheme_name
        {
            get { return this.dataschemeName; }
            set { this.dataschemeName = value; }
        }
    }
}
