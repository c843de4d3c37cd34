/*
 * Edits one rule of a class or query. Page_Load resolves the parent, its model and its columns
 * into fields that every later handler reads. On the first request it fills the drop-down lists.
 * On every request it rebuilds the per-column format and formula controls. The entityForm events
 * move the rule into the items and back: binding fills the action list from the rule's event and
 * sets the column controls, and saving keeps only the column settings of the chosen action.
 * OnPreRender runs after the control events and sets the visible groups, breadcrumbs and
 * navigation links from the final state.
 */
using System;
using System.Web;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Controls.Dns;

namespace Com.SelveDex
{
    /// <summary>
    /// Detail of one rule of a class or a query: when it runs (event type), what it does (action
    /// type) and the settings of that action. A new rule takes its parent from the ClassDefId or
    /// QueryId parameter, an existing one keeps its own. Saved through RuleBL.
    /// </summary>
    public class RuleDetail : PageBase
    {
        protected BackToListButton backToListButton;
        protected NewButton newButton;
        protected SaveButton saveButton;
        protected DeleteButton deleteButton;
        protected DnModel dnModel;
        protected DnClassDef dnClassDef;
        protected DnQuery dnQuery;
        protected DnRule dnRule;
        protected TitleItem tParentId;
        protected TextItem ParentText;
        protected TitleItem tId;
        protected TextItem Id;
        protected TitleItem tCode;
        protected TextItem Code;
        protected HtmlImage codeChangeImg;
        protected HtmlAnchor codeChange;
        protected HtmlTableCell tdCode;
        protected TitleItem tOrder;
        protected IntegerItem Order;
        protected TitleItem tEnabled;
        protected CheckboxItem Enabled;
        protected TitleItem tDescription;
        protected TextItem Description;
        protected TitleItem tEventType;
        protected DropDownItem EventType;
        protected TitleItem tActionType;
        protected DropDownItem ActionType;
        protected GroupItem GroupItem1;
        protected TitleItem tConditionFormat;
        protected TextItem ConditionFormat;
        protected TitleItem tRowBackGroundColorRuleFormat;
        protected ColorItem RowBackGroundColorRuleFormat;
        protected TrItem trRowbackgroundColor;
        protected TitleItem tColumns;
        protected HtmlTableCell tdFormatColumns;
        protected GroupItem giFormat;
        protected TitleItem tConditionValue;
        protected TextItem ConditionValue;
        protected TitleItem tCalculateValue;
        protected HtmlTableCell tdCalculateValue;
        protected GroupItem giCalculateValue;
        protected TitleItem tCondition2;
        protected TextItem Condition2;
        protected TitleItem tErrorMessage;
        protected LocalizeTextItem ErrorMessage;
        protected GroupItem giCondition;
        protected TitleItem tGroupName;
        protected TextItem GroupName;
        protected TitleItem tNotificationCondition;
        protected TextItem NotificationCondition;
        protected TitleItem tNotificationCodeFormula;
        protected TextItem NotificationCodeFormula;
        protected TitleItem tNotificationId;
        protected DropDownItem NotificationId;
        protected TitleItem tSendColumnClassDefId;
        protected DropDownItem SendColumnClassDefId;
        protected TitleItem tDistributionGroupId;
        protected DropDownItem DistributionGroupId;
        protected Localize tip1;
        protected Localize tip2;
        protected GroupItem giSendNotification;
        protected TitleItem tWorkflowSeqId;
        protected DropDownItem WorkflowSeqId;
        protected GroupItem giRunWorkflow;
        protected TitleItem tScript;
        protected ScriptItem Script;
        protected GroupItem giRunScript;
        protected AuditItem AuditItemUC1;
        protected EntityForm entityForm;

        private const string ClassDefIdKey = "ClassDefId";
        private const string QueryIdKey = "QueryId";
        /// <summary>
        /// Each prefix joined with a column id makes the ID of one dynamic control, so column 42
        /// gets "fmtBold_42". BuildFormatColumns, SetColumnSettings and ReadFormats must use the
        /// same IDs.
        /// </summary>
        private const string BoldPrefix = "fmtBold_";
        private const string ItalicPrefix = "fmtItalic_";
        private const string TextColorPrefix = "fmtText_";
        private const string BackColorPrefix = "fmtBack_";
        private const string FormulaPrefix = "calcFormula_";

        /// <summary>
        /// Set by LoadParent. It decides which event types FillLists offers and which parent type a
        /// saved rule gets.
        /// </summary>
        private RuleParentType parentType;
        private ClassDef classDef;
        private Query query;
        private Model model;

        /// <summary>
        /// The columns of the class or query the rule belongs to.
        /// </summary>
        private ColumnClassDefList parentColumns;

        protected void Page_Load(object sender, EventArgs e)
        {
            // LoadParent must run first, because ParentId and every later step read classDef,
            // query and model.
            LoadParent();
            // Neither an existing rule nor the query string gave a parent, so the page has nothing
            // to show.
            if (classDef == null && query == null)
            {
                RedirectToNotFoundPage();
                return;
            }
            // Passes the parent's model id, or null when the parent's model could not be loaded.
            CheckModel(model == null ? (int?)null : model.Id);

            // ParentId is safe to read here only because the check above returned when both
            // classDef and query were null.
            parentColumns = BL.Instance.ColumnClassDef.GetAll().GetByParentId(ParentId);

            // The lists are filled on the first request only. Postbacks do not refill them here,
            // so a selection the user made is not reset.
            if (!IsPostBack)
            {
                FillLists();
                // No id in the URL means a new rule is being created.
                if (!entityForm.GetIdFromUrl().HasValue)
                {
                    // A new rule starts enabled, with the actions of the first event.
                    Enabled.SetData(true);
                    FillActionTypes();
                }
            }

            // The column settings are built on every request, so their posted values come back.
            BuildFormatColumns();
            BuildCalculateColumns();

            if (IsPostBack)
            {
                // Postback events such as a save run after Page_Load. Setting read-only here from
                // the posted action means the hidden groups are already excluded when the form
                // reads its items.
                ShowGroups();
            }
        }

        /// <summary>
        /// The parent of an existing rule is its own; a new rule takes it from the query string.
        /// </summary>
        private void LoadParent()
        {
            // The id the form already holds wins over the id in the URL.
            int? id = entityForm.GetEntityId() ?? entityForm.GetIdFromUrl();
            // An unknown id gives a null rule, and the parent is then taken from the query string
            // as for a new rule.
            Rule rule = id.HasValue ? BL.Instance.Rule.GetById(id.Value) : null;
            if (rule != null)
            {
                // Any parent type other than ClassDef is loaded as a query.
                parentType = rule.ParentType;
                if (parentType == RuleParentType.ClassDef)
                    classDef = BL.Instance.ClassDef.GetById(rule.ParentId);
                else
                    query = BL.Instance.Query.GetById(rule.ParentId);
            }
            else
            {
                classDef = getClassDefById(ClassDefIdKey, false);
                if (classDef != null)
                {
                    parentType = RuleParentType.ClassDef;
                }
                else
                {
                    // The type is set to Query even when no query is found either. Page_Load then
                    // sees both parents null and redirects.
                    query = getQueryById(QueryIdKey, false);
                    parentType = RuleParentType.Query;
                }
            }

            // The model stays null when no parent was found.
            if (classDef != null)
                model = BL.Instance.Model.GetById(classDef.ModelId);
            else if (query != null)
                model = BL.Instance.Model.GetById(query.ModelId);
        }

        /// <summary>
        /// Throws on query.Id when neither parent is loaded. Callers depend on the check in
        /// Page_Load.
        /// </summary>
        private int ParentId
        {
            get { return classDef != null ? classDef.Id : query.Id; }
        }

        private void FillLists()
        {
            // The available events depend on whether the parent is a class or a query.
            EventType.FillItems(BL.Instance.Rule.GetAllEventType(parentType));

            // Without a model, the notification, distribution group and workflow lists stay empty.
            if (model != null)
            {
                NotificationId.FillItems(BL.Instance.Notification.GetAll().GetByModelId(model.Id, false));
                DistributionGroupId.FillItems(BL.Instance.DistributionGroup.GetAll().GetByModelId(model.Id, true));
                WorkflowSeqId.FillItems(BL.Instance.WorkFlowSeq.GetAll().GetByModelId(model.Id));
            }

            // Notifications go to the persons of a person column of the parent.
            ColumnClassDefList personColumns = new ColumnClassDefList();
            for (int i = 0; i < parentColumns.Count; i++)
            {
                // Only columns whose person-link flag is true become recipients.
                if (parentColumns[i].ClassLinkIsPerson == true)
                {
                    personColumns.Add(parentColumns[i]);
                }
            }
            SendColumnClassDefId.FillItems(personColumns);
        }

        private void FillActionTypes()
        {
            // The action types offered depend on the selected event.
            int? eventType = EventType.SelectedId;
            if (eventType.HasValue)
            {
                ActionType.FillItems(BL.Instance.Rule.GetAllActionType((RuleEventType)eventType.Value));
            }
            else
            {
                // With no event selected the action list is empty, so ShowGroups hides every
                // action group.
                ActionType.ClearItems();
            }
        }

        /// <summary>
        /// Changing the event refills the action list, so the groups then follow whichever action
        /// the new list selects.
        /// </summary>
        protected void EventType_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillActionTypes();
            ShowGroups();
        }

        protected void ActionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowGroups();
        }

        /// <summary>
        /// Shows the settings of the chosen action only. The items of the hidden groups are made
        /// read-only, so that the form neither checks nor reads them (three of them share the
        /// Condition field).
        /// </summary>
        private void ShowGroups()
        {
            // A null selection matches none of the action types, so all the booleans are false and
            // every group is hidden.
            int? action = ActionType.SelectedId;
            bool format = action == (int)RuleActionType.Format;
            bool calculate = action == (int)RuleActionType.CalculateValue;
            bool condition = action == (int)RuleActionType.Condition;
            bool notification = action == (int)RuleActionType.SendNotification;
            bool workflow = action == (int)RuleActionType.RunWorkflow;
            bool script = action == (int)RuleActionType.RunScript;

            giFormat.Visible = format;
            ConditionFormat.ReadOnly = !format;
            RowBackGroundColorRuleFormat.ReadOnly = !format;

            giCalculateValue.Visible = calculate;
            ConditionValue.ReadOnly = !calculate;

            giCondition.Visible = condition;
            Condition2.ReadOnly = !condition;
            ErrorMessage.ReadOnly = !condition;

            giSendNotification.Visible = notification;
            GroupName.ReadOnly = !notification;
            NotificationCondition.ReadOnly = !notification;
            NotificationCodeFormula.ReadOnly = !notification;
            NotificationId.ReadOnly = !notification;
            SendColumnClassDefId.ReadOnly = !notification;
            DistributionGroupId.ReadOnly = !notification;

            giRunWorkflow.Visible = workflow;
            WorkflowSeqId.ReadOnly = !workflow;

            giRunScript.Visible = script;
            Script.ReadOnly = !script;
        }

        #region Column settings

        /// <summary>
        /// Builds one row per parent column, holding its name, a bold and an italic checkbox, and a
        /// text and a back colour. The controls are recreated on every request, so posted values
        /// can be matched to their IDs and FindControl can find them later.
        /// </summary>
        private void BuildFormatColumns()
        {
            System.Web.UI.WebControls.Table table = new System.Web.UI.WebControls.Table();
            tdFormatColumns.Controls.Add(table);

            for (int i = 0; i < parentColumns.Count; i++)
            {
                ColumnClassDef column = parentColumns[i];
                TableRow row = new TableRow();
                table.Rows.Add(row);

                TableCell cellName = new TableCell();
                // Encoded, so that the column name appears as text and not as markup.
                cellName.Text = HttpUtility.HtmlEncode(column.Name);
                row.Cells.Add(cellName);

                TableCell cellBold = new TableCell();
                CheckBox bold = new CheckBox();
                bold.ID = BoldPrefix + column.Id;
                bold.Text = "B";
                cellBold.Controls.Add(bold);
                row.Cells.Add(cellBold);

                TableCell cellItalic = new TableCell();
                CheckBox italic = new CheckBox();
                italic.ID = ItalicPrefix + column.Id;
                italic.Text = "I";
                cellItalic.Controls.Add(italic);
                row.Cells.Add(cellItalic);

                TableCell cellText = new TableCell();
                ColorItem textColor = new ColorItem();
                textColor.ID = TextColorPrefix + column.Id;
                cellText.Controls.Add(textColor);
                row.Cells.Add(cellText);

                TableCell cellBack = new TableCell();
                ColorItem backColor = new ColorItem();
                backColor.ID = BackColorPrefix + column.Id;
                cellBack.Controls.Add(backColor);
                row.Cells.Add(cellBack);
            }
        }

        /// <summary>
        /// Builds one formula textbox per column, except system columns, which get no row.
        /// </summary>
        private void BuildCalculateColumns()
        {
            System.Web.UI.WebControls.Table table = new System.Web.UI.WebControls.Table();
            tdCalculateValue.Controls.Add(table);

            for (int i = 0; i < parentColumns.Count; i++)
            {
                ColumnClassDef column = parentColumns[i];
                if (column.IsSystemColumn)
                {
                    // Because of this skip, FindControl returns null for system columns, which is
                    // why the readers check the formula box for null.
                    continue;
                }

                TableRow row = new TableRow();
                table.Rows.Add(row);

                TableCell cellName = new TableCell();
                cellName.Text = HttpUtility.HtmlEncode(column.Name);
                row.Cells.Add(cellName);

                TableCell cellFormula = new TableCell();
                TextBox formula = new TextBox();
                formula.ID = FormulaPrefix + column.Id;
                formula.Columns = 60;
                cellFormula.Controls.Add(formula);
                row.Cells.Add(cellFormula);
            }
        }

        /// <summary>
        /// Copies the rule's stored per-column settings into the dynamic controls. Every column has
        /// format controls, so those are cast directly, while the formula box is checked first.
        /// </summary>
        private void SetColumnSettings(Rule rule)
        {
            for (int i = 0; i < parentColumns.Count; i++)
            {
                int columnId = parentColumns[i].Id;

                // A rule with no format list, or no entry for this column, clears both checkboxes
                // and both colours.
                RuleFormat format = rule.RuleFormats == null ? null : rule.RuleFormats.GetByColumnId(columnId);
                ((CheckBox)tdFormatColumns.FindControl(BoldPrefix + columnId)).Checked = format != null && format.Bold;
                ((CheckBox)tdFormatColumns.FindControl(ItalicPrefix + columnId)).Checked = format != null && format.Italic;
                ((ColorItem)tdFormatColumns.FindControl(TextColorPrefix + columnId)).SetData(format == null ? null : format.TextColor);
                ((ColorItem)tdFormatColumns.FindControl(BackColorPrefix + columnId)).SetData(format == null ? null : format.BackGroundColor);

                TextBox formula = (TextBox)tdCalculateValue.FindControl(FormulaPrefix + columnId);
                if (formula != null)
                {
                    RuleCalculateValue value = rule.CalculateValues == null ? null : rule.CalculateValues.GetByColumnId(columnId);
                    // A column with no stored formula gets an empty box, which also clears any
                    // posted text.
                    formula.Text = value == null ? string.Empty : value.Formula;
                }
            }
        }

        /// <summary>
        /// A column gets a format entry when any of its format settings is set.
        /// </summary>
        private RuleFormatList ReadFormats()
        {
            RuleFormatList list = new RuleFormatList();
            for (int i = 0; i < parentColumns.Count; i++)
            {
                int columnId = parentColumns[i].Id;
                RuleFormat format = new RuleFormat();
                format.ColumnClassDefId = columnId;
                format.Bold = ((CheckBox)tdFormatColumns.FindControl(BoldPrefix + columnId)).Checked;
                format.Italic = ((CheckBox)tdFormatColumns.FindControl(ItalicPrefix + columnId)).Checked;
                format.TextColor = ((ColorItem)tdFormatColumns.FindControl(TextColorPrefix + columnId)).GetDataAsInteger();
                format.BackGroundColor = ((ColorItem)tdFormatColumns.FindControl(BackColorPrefix + columnId)).GetDataAsInteger();

                // A column with only Italic checked yields an entry with Bold false, Italic true
                // and both colours null. A column with nothing set yields no entry.
                if (format.Bold || format.Italic || format.TextColor.HasValue || format.BackGroundColor.HasValue)
                {
                    list.Add(format);
                }
            }
            return list;
        }

        /// <summary>
        /// A column gets a calculated value when its formula is filled in.
        /// </summary>
        private RuleCalculateValueList ReadCalculateValues()
        {
            RuleCalculateValueList list = new RuleCalculateValueList();
            for (int i = 0; i < parentColumns.Count; i++)
            {
                int columnId = parentColumns[i].Id;
                TextBox formula = (TextBox)tdCalculateValue.FindControl(FormulaPrefix + columnId);
                // A formula of only spaces yields no entry. A formula of "  a+b " is stored as
                // "a+b".
                if (formula != null && formula.Text.Trim().Length > 0)
                {
                    RuleCalculateValue value = new RuleCalculateValue();
                    value.ColumnClassDefId = columnId;
                    value.Formula = formula.Text.Trim();
                    list.Add(value);
                }
            }
            return list;
        }

        #endregion

        #region entityForm

        protected FilterBase entityForm_CreateFilter()
        {
            return new RuleFilter();
        }

        /// <summary>
        /// Only a bind to a new entity creates a Rule here; every other create type returns null.
        /// </summary>
        protected EntityBase entityForm_CreateEntity(object sender, CreateEntityEventArgs e)
        {
            if (e.CreateEntityType != CreateEntityType.BindToNewEntity)
                return null;

            return new Rule();
        }

        protected IBL entityForm_CreateBL()
        {
            return BL.Instance.Rule;
        }

        protected void entityForm_BeforeBinding(object sender, EntityBindingEventArgs e)
        {
            // The action list depends on the event, so it is filled from the rule's event before
            // the action is put into it.
            if (e.BindType == BindType.FromEntityToItem && e.FieldName == "ActionType")
            {
                Rule rule = (Rule)e.Entity;
                // The event is set first, because FillActionTypes reads the selected event.
                EventType.SetData((int)rule.EventType);
                FillActionTypes();
            }
        }

        protected void entityForm_AfterBinding(object sender, EntityBindingEventArgs e)
        {
            // After the rule is put into the items, the column controls and visible groups are set
            // to match its stored action.
            if (e.BindType == BindType.ToItems)
            {
                Rule rule = (Rule)e.Entity;
                SetColumnSettings(rule);
                ShowGroups();
            }
        }

        protected void entityForm_SaveEntity(object sender, SaveEntityEventArgs e)
        {
            Rule rule = (Rule)e.Entity;
            // Parent type and id always come from the page, never from posted fields, so a rule
            // stays with the parent LoadParent resolved.
            rule.ParentType = parentType;
            rule.ParentId = ParentId;

            // What the form does not show is kept from the stored rule.
            if (!rule.IsNew)
            {
                Rule stored = BL.Instance.Rule.GetById(rule.Id);
                if (stored != null)
                {
                    rule.ColumnClassDefId = stored.ColumnClassDefId;
                    rule.Filter = stored.Filter;
                }
            }

            // Only the chosen action keeps its column settings. For example, with a Condition
            // action both lists are saved empty, even if format or formula boxes were filled.
            rule.RuleFormats = rule.ActionType == RuleActionType.Format ? ReadFormats() : new RuleFormatList();
            rule.CalculateValues = rule.ActionType == RuleActionType.CalculateValue ? ReadCalculateValues() : new RuleCalculateValueList();

            BL.Instance.Rule.Save(rule);
        }

        protected void entityForm_AfterSave(object sender, EventArgs e)
        {
            // Records the saved rule's id as the last shown rule.
            AppObject.SetLastShowObjectId(LastShowObjectType.Rule, entityForm.GetEntityId());
        }

        #endregion entityForm

        protected override void OnPreRender(EventArgs e)
        {
            // The code is read before the early return, so the title is set even when no parent
            // was found.
            string code = Code.GetDataAsString();
            SetTitle(Title + " - " + code);

            base.OnPreRender(e);

            // Without a parent, the steps below would dereference classDef or query, so they are
            // skipped.
            if (classDef == null && query == null)
            {
                return;
            }

            int? entityId = entityForm.GetEntityId();
            bool isDeleted = entityForm.GetEntityIsDeleted();

            // Runs again after all control events, so the visible groups match the final action,
            // including on a first request for a new rule.
            ShowGroups();

            ParentText.SetData(classDef != null ? classDef.Name : query.Name);

            // The code can be typed only for a new rule. An existing rule shows a link to the code
            // change page, which receives the entity type, the id and the encoded current URL to
            // return to.
            tdCode.Visible = entityId.HasValue;
            Code.ReadOnly = entityId.HasValue;
            if (entityId.HasValue)
            {
                codeChange.HRef = string.Format(Constant.PageUrl.CodeChange, EntityCodeType.Rule, entityId.Value, HttpUtility.UrlEncode(Request.RawUrl));
            }

            dnModel.Model = model;
            dnClassDef.Visible = classDef != null;
            dnClassDef.ClassDef = classDef;
            dnQuery.Visible = query != null;
            dnQuery.Query = query;
            dnRule.ClassDef = classDef;
            dnRule.Query = query;
            dnRule.RuleId = entityId;
            dnRule.RuleName = code;

            // For a class with id 5 this is "ClassDefId=5", giving "Rules.aspx?ClassDefId=5" to go
            // back and "RuleDetail.aspx?ClassDefId=5" for a new rule.
            string parentParameter = classDef != null ? ClassDefIdKey + "=" + classDef.Id : QueryIdKey + "=" + query.Id;
            backToListButton.NavigateUrl = "Rules.aspx?" + parentParameter;
            newButton.NavigateUrl = "RuleDetail.aspx?" + parentParameter;
            saveButton.NavigateBackUrl = backToListButton.NavigateUrl;
            deleteButton.NavigateBackUrl = backToListButton.NavigateUrl;

            // A deleted rule can be neither saved nor deleted again, and an unsaved one cannot be
            // deleted.
            saveButton.Visible = !isDeleted;
            deleteButton.Visible = entityId.HasValue && !isDeleted;

            AppObject.SetLastShowObjectId(LastShowObjectType.Rule, entityId);
        }
    }
}
