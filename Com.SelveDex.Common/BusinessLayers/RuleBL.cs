/*
 * RuleBL validates and stores rules attached to a class definition or query parent, lists which
 * event and action types may be offered for them, and evaluates the formulas rules carry. Saving
 * runs a chain of checks and then writes through RuleDao inside a transaction. Formulas go through
 * EvaluateExpression, which binds an Expression to a current row, a previous row and a grid row
 * index and routes each function call to EvaluateRuleFunction, whose helpers read columns, rows
 * and metadata through BusinessLayerRegistry.Instance. Typed wrappers convert the raw result, and
 * CalculateColumnValueWithFormula uses them to compute one column's value and write it into a data
 * row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Globalization;
using System.Web;
using System.Web.UI;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Entities.Conditions;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.Helpers.NCalcs;
using Expression = Com.SelveDex.Common.Helpers.NCalcs.Expression;
using Com.SelveDex.Common.DataLayers;
using System.Collections;

namespace Com.SelveDex.Common.BusinessLayers
{
    /// <summary>
    /// Business-Layer
    /// </summary>
    public sealed class RuleBL : BLOGBase, IBL
    {
        #region ctor

        public RuleBL()
        { }

        /// <summary>
        /// Hands the given data layer to the base class; every CRUD method below reaches RuleDao
        /// through the DataLayer member rather than holding a reference of its own.
        /// </summary>
        public RuleBL(DataLayers.DataLayer dl)
            : base(dl)
        { }

        #endregion

        #region Crud


        /// <summary>
        /// Returns every stored rule. GetById, CheckRuleExistForParent and the duplicate check in
        /// Save all start from this full list and narrow it in memory with the RuleList filter
        /// methods, so their cost grows with the total number of rules.
        /// </summary>
        public RuleList GetAll()
        {
            return DataLayer.RuleDao.GetRules();
        }

        /// <summary>
        /// The filter is cast to RuleFilter before it reaches the DAO, so passing any other
        /// FilterBase subtype throws InvalidCastException here rather than returning an empty list.
        /// </summary>
        public override IList GetByFilter(FilterBase f)
        {
            return DataLayer.RuleDao.GetRulesByFilter((RuleFilter)f);
        }


        /// <summary>
        /// کد رول را تغییر میدهیم
        /// </summary>
        /// <param name="id">رول مورد نظر که باید ویرایش گردد</param>
        /// <param name="newCode">کد جدید</param>        
        public void ChangeCode(int id, string newCode)
        {
            // Only the code is changed. None of the checks that Save runs, including the
            // CodeHelper.CheckCode call, are applied on this path.
            DataLayer.RuleDao.RenameRule(id, newCode);
        }

        public Rule GetById(int id)
        {
            // Loads all rules and searches the resulting list for the id, so a single lookup costs
            // as much as GetAll.
            return GetAll().GetById(id);
        }

        /// <summary>
        /// The checks run in a fixed order and the first one that fails throws an
        /// ApplicationException with a localized message. Nothing is written unless every check for
        /// the rule's action type passes.
        /// </summary>
        public override void Save(EntityBase entity)
        {
            // A non-Rule entity fails this cast with InvalidCastException before any check runs.
            Rule rule = (Rule)entity;

            #region Checks

            // Code validation applies only to new rules; an existing rule keeps its code, which is
            // altered only through ChangeCode.
            if (rule.IsNew)
                Helpers.CodeHelper.CheckCode(rule, false, false);

            // Runs before the action-specific checks, so a second calculate-value rule on a
            // before-save event is rejected here before its own CalculateValues list is even
            // looked at.
            CheckRuleExistForParent(rule);

            // A rule on the show-in-list event must carry a condition whatever its action type,
            // because this check sits outside the action branches.
            if (rule.EventType == RuleEventType.BeforeShowExistEntityInList && string.IsNullOrEmpty(rule.Condition))
                throw new ApplicationException(LocalizedResources.LocalizedText281());

            if (!string.IsNullOrEmpty(rule.GroupName))
                rule.GroupName = rule.GroupName.ToString();

            // A Format rule needs a condition plus some formatting to apply: either at least one
            // entry in RuleFormats or a row background colour format. For example, an empty
            // RuleFormats with RowBackGroundColorRuleFormat set passes, while both missing throws.
            if (rule.ActionType == RuleActionType.Format)
            {
                if (string.IsNullOrEmpty(rule.Condition))
                    throw new ApplicationException(LocalizedResources.LocalizedText282());

                // The two tests treat a null list and an empty list alike, so either counts as
                // having no formats.
                if (rule.RuleFormats == null ||
                    (rule.RuleFormats != null && rule.RuleFormats.Count == 0))
                {
                    if (rule.RowBackGroundColorRuleFormat == null)
                        throw new ApplicationException(LocalizedResources.LocalizedText283());
                }
            }
            else if (rule.ActionType == RuleActionType.CalculateValue)
            {
                // A CalculateValue rule needs at least one calculated value entry; a null list and
                // an empty list both throw.
                if (rule.CalculateValues == null ||
                    (rule.CalculateValues != null && rule.CalculateValues.Count == 0))
                    throw new ApplicationException(LocalizedResources.LocalizedText285());


                // For new-entity display, any other stored rule with the same parent, event and action
                // blocks the save.
                if (rule.EventType == RuleEventType.BeforeShowNewEntityInDetail)//چک وجود قانون تکراری
                {
                    // Narrows all rules to the same parent, then to the same event and action
                    // pair. Comparing ids lets a stored rule be re-saved when it is the only
                    // match, so editing it does not collide with its own row.
                    RuleList rules = BusinessLayerRegistry.Instance.Rule.GetAll().GetByParentId(rule.ParentId, rule.ParentType).GetByEventActionType(rule.EventType, rule.ActionType);
                    if (rules != null)
                    {
                        foreach (Rule rr in rules)
                        {
                            if (rr.Id != rule.Id)
                                throw new ApplicationException(string.Format(LocalizedResources.LocalizedText286(), GetEventTypeAsString(rule.EventType), GetActionTypeAsString(rule.ActionType)));
                        }
                    }
                }
            }
            else if (rule.ActionType == RuleActionType.Condition)
            {
                // A Condition rule needs both the condition to test and the message to report, so
                // both must be non-empty.
                if (string.IsNullOrEmpty(rule.Condition))
                    throw new ApplicationException(LocalizedResources.LocalizedText287());

                if (string.IsNullOrEmpty(rule.ErrorMessage))
                    throw new ApplicationException(LocalizedResources.LocalizedText288());
            }
            else if (rule.ActionType == RuleActionType.SendNotification)
            {
                // A notification needs a source, given as a code formula or a fixed notification
                // id, and a target, given as a distribution group or a send column; one of each
                // pair is enough.
                if (string.IsNullOrEmpty(rule.NotificationCodeFormula) && rule.NotificationId == null)
                    throw new ApplicationException(LocalizedResources.LocalizedText439());

                if (rule.DistributionGroupId == null && rule.SendColumnClassDefId == null)
                    throw new ApplicationException(LocalizedResources.LocalizedText440());
            }
            else if (rule.ActionType == RuleActionType.RunWorkflow)
            {
                // A workflow rule is rejected unless a workflow sequence id is set.
                if (!rule.WorkflowSeqId.HasValue)
                    throw new ApplicationException(ResourceStrings.GetResourceText062());
            }
            else if (rule.ActionType == RuleActionType.RunScript)
            {
                // A script rule is rejected when its script is null or empty.
                if (string.IsNullOrEmpty(rule.Script))
                    throw new ApplicationException(ResourceStrings.GetResourceText184());
            }

            #endregion

            // Receives the connection string and a delegate that is handed the SqlTransaction; the
            // rule write happens inside that delegate, after every check above has passed.
            EnvelopeToTransaction(DataLayer.ConnectionString,
                delegate (SqlTransaction trans)
                {
                    // SaveRule writes the rule row and then its child lists (formats and calculated
                    // values, which need the rule id), within the same transaction.
                    if (rule.IsNew)
                        DataLayer.RuleDao.SaveRule(trans, rule);
                    else
                        DataLayer.RuleDao.SaveRule(trans, rule);
                });
        }

        /// <summary>
        /// Allows at most one calculate-value rule per parent and before-save event. For example,
        /// if rule 10 on ClassDef parent 5 is BeforeSaveNewEntity with CalculateValue, saving rule
        /// 11 with the same parent, event and action throws, while re-saving rule 10 passes. A
        /// BeforeSaveExistEntity rule on the same parent is a separate slot.
        /// </summary>
        private void CheckRuleExistForParent(Rule r)
        {
            if (r.EventType == RuleEventType.BeforeSaveNewEntity || r.EventType == RuleEventType.BeforeSaveExistEntity)
            {
                if (r.ActionType == RuleActionType.CalculateValue)
                {
                    RuleList rules = GetAll().GetByParentId(r.ParentId, r.ParentType).GetByEventActionType(r.EventType, r.ActionType);
                    // The narrowed list is tested for null before it is walked; any entry whose id
                    // differs from the rule being saved blocks the save.
                    if (rules != null)
                    {
                        foreach (Rule rr in rules)
                        {
                            if (rr.Id != r.Id)
                                throw new ApplicationException(LocalizedResources.LocalizedText289());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// حذف همه قوانین یک والد
        /// </summary>
        /// <param name="trans"></param>
        /// <param name="parentId"></param>
        /// <param name="parentType"></param>
        public void DeleteByParentId(SqlTransaction trans, int parentId, RuleParentType parentType)
        {
            // Takes the caller's SqlTransaction instead of opening its own the way Save does.
            DataLayer.RuleDao.SetRuleParentType(trans, parentId, parentType);
        }

        /// <summary>
        /// حذف همه قوانینی که مربوط به یک ستون هستند
        /// </summary>
        /// <param name="trans"></param>
        /// <param name="columnClassDef"></param>
        public void DeleteByColumnClassDefId(SqlTransaction trans, int columnClassDef)
        {
            // Works on the caller's SqlTransaction, passing the column id straight to the DAO.
            DataLayer.RuleDao.DeleteRule(trans, columnClassDef);
        }


        public override void Delete(int id)
        {
            // Deletes by id without a caller transaction and without any of the checks that Save
            // performs.
            DataLayer.RuleDao.DeleteRule(id);
        }

        #endregion

        #region Methods

        /// <summary>
        /// محاسبه متن نوع فعالیت قانون
        /// </summary>
        public string GetActionTypeAsString(RuleActionType ruleActionType)
        {
            // Maps each action type to its localized label. An unknown value throws, so a new
            // RuleActionType member also needs a case here; otherwise GetAllActionType and the
            // duplicate-rule message in Save throw for it.
            switch (ruleActionType)
            {
                case RuleActionType.SendNotification: return LocalizedResources.LocalizedText290();
                case RuleActionType.RunWorkflow: return LocalizedResources.LocalizedText291();
                case RuleActionType.Format: return LocalizedResources.LocalizedText292();
                case RuleActionType.CalculateValue: return LocalizedResources.LocalizedText293();
                case RuleActionType.Condition: return LocalizedResources.LocalizedText294();
                case RuleActionType.RunScript: return ResourceStrings.GetResourceText183();
                default: throw new ApplicationException("نوع فعالیت قانون ناشناخته است: " + ruleActionType.ToString());
            }
        }

        /// <summary>
        /// محاسبه متن نوع رخداد قانون
        /// </summary>
        public string GetEventTypeAsString(RuleEventType ruleEventType)
        {
            // Maps each event type to its localized label; an unknown value throws
            // ApplicationException with the value's name appended.
            switch (ruleEventType)
            {
                case RuleEventType.BeforeShowNewEntityInDetail: return LocalizedResources.LocalizedText296();
                case RuleEventType.BeforeShowExistEntityInList: return LocalizedResources.LocalizedText297();
                case RuleEventType.BeforeShowExistEntityInDetail: return LocalizedResources.LocalizedText298();
                case RuleEventType.BeforeShowDeletedEntityInList: return LocalizedResources.LocalizedText299();
                case RuleEventType.BeforeShowDeletedEntityInDetail: return LocalizedResources.LocalizedText300();
                case RuleEventType.BeforeSaveNewEntity: return LocalizedResources.LocalizedText301();
                case RuleEventType.AfterSaveNewEntity: return LocalizedResources.LocalizedText302();
                case RuleEventType.BeforeSaveExistEntity: return LocalizedResources.LocalizedText303();
                case RuleEventType.AfterSaveExistEntity: return LocalizedResources.LocalizedText304();
                case RuleEventType.BeforeDeleteEntity: return LocalizedResources.LocalizedText305();
                case RuleEventType.AfterDeleteEntity: return LocalizedResources.LocalizedText307();
                default: throw new ApplicationException("نوع رخداد قانون ناشناخته است: " + ruleEventType.ToString());
            }
        }

        /// <summary>
        /// بدست آوردن لیست انواع رخدادها
        /// </summary>
        /// <returns></returns>
        public TypeBaseList GetAllEventType(RuleParentType parentType)
        {
            // Builds the event choices for a parent type. A ClassDef parent gets seven events in
            // this order: show new in detail, show existing in list, the two before/after save-new
            // events, the two before/after save-existing events, and before delete. Any other
            // parent type gets only the show-existing-in-list event. Each key is the enum's
            // GetHashCode, which for an int-based enum is its numeric value.
            TypeBaseList typeBaseList = new TypeBaseList();

            // List order is the order the choices appear in, so the new-entity event is added
            // first, ahead of the list event.
            if (parentType == RuleParentType.ClassDef)
                typeBaseList.Add(RuleEventType.BeforeShowNewEntityInDetail.GetHashCode(), GetEventTypeAsString(RuleEventType.BeforeShowNewEntityInDetail));

            typeBaseList.Add(RuleEventType.BeforeShowExistEntityInList.GetHashCode(), GetEventTypeAsString(RuleEventType.BeforeShowExistEntityInList));

            if (parentType == RuleParentType.ClassDef)
            {
                typeBaseList.Add(RuleEventType.BeforeSaveNewEntity.GetHashCode(), GetEventTypeAsString(RuleEventType.BeforeSaveNewEntity));
                typeBaseList.Add(RuleEventType.AfterSaveNewEntity.GetHashCode(), GetEventTypeAsString(RuleEventType.AfterSaveNewEntity));
                typeBaseList.Add(RuleEventType.BeforeSaveExistEntity.GetHashCode(), GetEventTypeAsString(RuleEventType.BeforeSaveExistEntity));
                typeBaseList.Add(RuleEventType.AfterSaveExistEntity.GetHashCode(), GetEventTypeAsString(RuleEventType.AfterSaveExistEntity));
                typeBaseList.Add(RuleEventType.BeforeDeleteEntity.GetHashCode(), GetEventTypeAsString(RuleEventType.BeforeDeleteEntity));
            }

            return typeBaseList;
        }

        /// <summary>
        /// بدست آوردن تمامی فعالیت ها از یک رخداد مشخص
        /// </summary>
        /// <param name="et"></param>
        /// <returns></returns>
        public TypeBaseList GetAllActionType(RuleEventType et)
        {
            // Returns the actions valid for one event; an event can match several blocks below.
            // For example, BeforeSaveNewEntity yields CalculateValue, Condition and RunScript.
            // AfterSaveNewEntity yields SendNotification, RunWorkflow and RunScript.
            // BeforeShowExistEntityInList yields Format only, and BeforeShowExistEntityInDetail
            // matches no block, so it returns an empty list.
            TypeBaseList typeBaseList = new TypeBaseList();

            // Notifications and workflows are offered only after a save or delete has happened.
            if (et == RuleEventType.AfterSaveNewEntity || et == RuleEventType.AfterSaveExistEntity || et == RuleEventType.AfterDeleteEntity)
            {
                typeBaseList.Add(RuleActionType.SendNotification.GetHashCode(), GetActionTypeAsString(RuleActionType.SendNotification));
                typeBaseList.Add(RuleActionType.RunWorkflow.GetHashCode(), GetActionTypeAsString(RuleActionType.RunWorkflow));
            }

            // Formatting is offered only for the show-in-list event and the two deleted-entity
            // display events.
            if (et == RuleEventType.BeforeShowExistEntityInList ||
                et == RuleEventType.BeforeShowDeletedEntityInList ||
                et == RuleEventType.BeforeShowDeletedEntityInDetail)
                typeBaseList.Add(RuleActionType.Format.GetHashCode(), GetActionTypeAsString(RuleActionType.Format));

            // Calculated values are offered for showing a new entity and before either kind of
            // save, which are the events CheckRuleExistForParent and the duplicate check in Save
            // guard.
            if (et == RuleEventType.BeforeShowNewEntityInDetail || et == RuleEventType.BeforeSaveNewEntity || et == RuleEventType.BeforeSaveExistEntity)
                typeBaseList.Add(RuleActionType.CalculateValue.GetHashCode(), GetActionTypeAsString(RuleActionType.CalculateValue));

            // Conditions are offered only before a save or delete, where a failed condition can
            // still stop the operation.
            if (et == RuleEventType.BeforeSaveNewEntity || et == RuleEventType.BeforeSaveExistEntity || et == RuleEventType.BeforeDeleteEntity)
                typeBaseList.Add(RuleActionType.Condition.GetHashCode(), GetActionTypeAsString(RuleActionType.Condition));

            // Scripts are offered for every before and after save or delete event, but never for a
            // display event.
            if (et == RuleEventType.BeforeSaveNewEntity || et == RuleEventType.BeforeSaveExistEntity || et == RuleEventType.BeforeDeleteEntity ||
                et == RuleEventType.AfterSaveNewEntity || et == RuleEventType.AfterSaveExistEntity || et == RuleEventType.AfterDeleteEntity)
                typeBaseList.Add(RuleActionType.RunScript.GetHashCode(), GetActionTypeAsString(RuleActionType.RunScript));

            return typeBaseList;
        }

        /// <summary>
        /// محاسبه عملیات عبارت ریاضی ورودی
        /// </summary>
        /// <returns></returns>
        public object EvaluateExpression(string expression, DataRow dr, int? gridRowIndex, DataRow previousDataRow)
        {
            // Creates an Expression with case-insensitive evaluation, attaches the current row,
            // the previous row and the grid index, and hooks EvaluateRuleFunction so that custom
            // function names resolve against that context. Any exception, including
            // ApplicationExceptions thrown by function helpers, is logged with its stack trace and
            // rethrown as a new ApplicationException. That exception's message joins a localized
            // prefix, the expression text and the original message, and it does not carry the
            // original as inner exception.
            Expression e;
            object result;

            try
            {
                e = new Expression(expression, EvaluateOptions.IgnoreCase);
                e.DataRow = dr;
                e.PreviousDataRow = previousDataRow;
                e.GridRowIndex = gridRowIndex;
                e.Parameters.Add(DataRowLinkColumn.DataSourceDataRow, null);
                e.EvaluateFunction += new EvaluateFunctionHandler(EvaluateRuleFunction);
                result = e.Evaluate();

                return result;
            }
            catch (Exception ex)
            {
                string msg = LocalizedResources.LocalizedText308() + Environment.NewLine + expression + Environment.NewLine + ex.Message;
                BusinessLayerRegistry.Instance.Log.Write(msg, ex.StackTrace);
                throw new ApplicationException(msg);
            }
        }

        /// <summary>
        /// An expression that reads no data row (e.g. the condition of a job).
        /// </summary>
        public bool? EvaluateBoolExpression(string expression)
        {
            // Evaluates with no current row, previous row or grid index, so ValueOf,
            // PreviousValueOf, IsNewRecord and IsDeleteRecord throw if the expression uses them.
            return EvaluateBoolExpression(expression, null, null, null);
        }

        public bool? EvaluateBoolExpression(string expression, DataRow dr, int? gridRowIndex, DataRow previousDataRow)
        {
            // Convert.ToBoolean turns a null result into false, so this never returns null despite
            // the nullable return type. A string result must read True or False; any other text
            // throws FormatException, which is not wrapped here.
            return Convert.ToBoolean(EvaluateExpression(expression, dr, gridRowIndex, previousDataRow));
        }

        public string EvaluateStringExpression(string expression, DataRow dr, int? gridRowIndex)
        {
            // Convert.ToString turns a null result into an empty string rather than null. This is
            // why the string overload of Check treats empty as missing.
            return Convert.ToString(EvaluateExpression(expression, dr, gridRowIndex, null));
        }

        public int? EvaluateIntegerExpression(string expression, DataRow dr, int? gridRowIndex)
        {
            object res = EvaluateExpression(expression, dr, gridRowIndex, null);
            // Null stays null. Other values go through Convert.ToInt32, which rounds a fractional
            // number to the nearest even integer: 2.5 becomes 2 and 3.5 becomes 4.
            return res == null ? (int?)null : Convert.ToInt32(res);
        }

        private int? EvaluateColorExpression(string expression, DataRow dr, int? gridRowIndex)
        {
            object res = EvaluateExpression(expression, dr, gridRowIndex, null);
            // Convert.ToInt32 needs an IConvertible value, so a colour formula has to yield a
            // number, such as the ARGB int that NewWinColor returns. A Color object, as
            // NewRgbColor returns, is not IConvertible and fails the conversion.
            return res == null ? (int?)null : Convert.ToInt32(res);
        }

        public double? EvaluateDoubleExpression(string expression, DataRow dr, int? gridRowIndex)
        {
            object res = EvaluateExpression(expression, dr, gridRowIndex, null);
            // A decimal result is converted through double. Other results go through Convert.ToDouble.
            return res == null ? (double?)null : (res is decimal ? (double?)(double)(decimal)res : (double?)Convert.ToDouble(res));
        }

        public DateTime? EvaluateDateTimeExpression(string expression, DataRow dr, int? gridRowIndex)
        {
            object res = EvaluateExpression(expression, dr, gridRowIndex, null);
            // A string result is parsed by Convert.ToDateTime using the current culture; a
            // DateTime result passes through unchanged.
            return res == null ? (DateTime?)null : Convert.ToDateTime(res);
        }

        private Guid? EvaluateGuidExpression(string expression, DataRow dr, int? gridRowIndex)
        {
            // Goes through the string wrapper, so a null result becomes an empty string and
            // returns null. A Guid produced by NewId or EmptyId is turned into text and parsed
            // back by TryParse.
            string res = EvaluateStringExpression(expression, dr, gridRowIndex);

            if (string.IsNullOrEmpty(res))
                return null;

            Guid guidResult;
            if (Guid.TryParse(res, out guidResult))
                return guidResult;

            // Text that is non-empty but not a valid GUID throws, with the text placed in the
            // localized message.
            throw new ApplicationException(string.Format(LocalizedResources.LocalizedText309(), res));
        }

        #endregion

        #region Method to EvaluateRuleFunction

        /// <summary>
        /// شامل نام توابعی است که بایستی تشخیص داده شوند
        /// </summary>
        /// <param name="name">نام تابع مورد نظر</param>
        /// <returns></returns>
        internal bool IsKnownFunctionName(string name)
        {
            // Compares with ==, so the match here is ordinal and case-sensitive, while
            // EvaluateRuleFunction lowercases the name before its switch. The list holds the
            // RuleFunction constants plus names read from the ResourceStrings3 table.
            return name == RuleFunction.ValueOf ||
                name == RuleFunction.PreviousValueOf ||
                name == RuleFunction.FullIdOf ||
                name == RuleFunction.IfNull ||
                name == RuleFunction.CurrentDate ||
                name == RuleFunction.NewRgbColor ||
                name == RuleFunction.NewWinColor ||
                name == RuleFunction.GetDataParameter ||
                name == RuleFunction.Length ||
                name == RuleFunction.Trim ||
                name == RuleFunction.StartsWith ||
                name == RuleFunction.Replace ||
                name == RuleFunction.LowerString ||
                name == RuleFunction.UpperString ||
                name == RuleFunction.Contains ||
                name == RuleFunction.User ||
                name == RuleFunction.NumericIndexOf ||
                name == RuleFunction.NumericParse ||
                name == RuleFunction.TryParse ||
                name == RuleFunction.DateTimeParse ||
                name == RuleFunction.IsUserInRole ||
                name == RuleFunction.NewId ||
                name == RuleFunction.EmptyId ||
                name == RuleFunction.DayOfWeek ||
                name == RuleFunction.Power ||
                name == RuleFunction.IsNewRecord ||
                name == RuleFunction.IsDeleteRecord ||
                name == RuleFunction.DateTimePart ||
                name == RuleFunction.DateTimeAdd ||
                name == RuleFunction.DateTimeBoundary ||
                name == RuleFunction.DateOnly ||
                name == RuleFunction.LeftString ||
                name == RuleFunction.RightString ||
                name == RuleFunction.MidString ||
                name == RuleFunction.NewDateTime ||
                name == RuleFunction.DateTimeDiff ||
                name == RuleFunction.NewDataRowCollection ||
                name == RuleFunction.IsInRange ||
                name == RuleFunction.IsNotInRange ||
                name == RuleFunction.GetFromQueryString ||
                name == RuleFunction.IsPostBack ||
                name == RuleFunction.RegexIsMatch ||
                name == RuleFunction.RegexReplace ||
                name == RuleFunction.HasCondition ||
                name == RuleFunction.GetJobStatus ||
                name == ResourceStrings3.GetString(-607878880) ||
                name == ResourceStrings3.GetString(-607878854) ||
                name == ResourceStrings3.GetString(-607878859) ||
                name == ResourceStrings3.GetString(-607878912) ||
                name == ResourceStrings3.GetString(-607878885) ||
                name == ResourceStrings3.GetString(-607878807) ||
                name == ResourceStrings3.GetString(-607878813) ||
                name == ResourceStrings3.GetString(-607878787) ||
                name == ResourceStrings3.GetString(-607878839) ||
                name == ResourceStrings3.GetString(-607878819) ||
                name == ResourceStrings3.GetString(-607878825) ||
                name == ResourceStrings3.GetString(-607879005) ||
                name == ResourceStrings3.GetString(-607878979) ||
                name == ResourceStrings3.GetString(-607879031) ||
                name == ResourceStrings3.GetString(-607879036) ||
                name == ResourceStrings3.GetString(-607879010) ||
                name == ResourceStrings3.GetString(-607878935) ||
                name == ResourceStrings3.GetString(-607878941) ||
                name == ResourceStrings3.GetString(-607875339) ||
                name == ResourceStrings3.GetString(-607875377) ||
                name == ResourceStrings3.GetString(-607878926) ||
                name == ResourceStrings3.GetString(-607878965);
        }

        /// <summary>
        /// پردازش توابع پر استفاده سیستم در عبارات
        /// </summary>
        /// <param name="name"></param>
        /// <param name="args"></param>
        private void EvaluateRuleFunction(string name, FunctionArgs args)
        {
            // Copies the calling expression's row, previous row and grid index onto every argument
            // expression before any argument is evaluated. This lets a nested call such as ValueOf
            // inside IfNull see the same row; without it, arguments would evaluate with no row.
            // Names that match no case leave args.Result untouched.
            if (args.Parameters != null)
            {
                object dataRow = args.Expression.DataRow;
                object previousDataRow = args.Expression.PreviousDataRow;
                int? gridRowIndex = args.Expression.GridRowIndex;

                foreach (Expression param in args.Parameters)
                {
                    param.DataRow = dataRow;
                    param.PreviousDataRow = previousDataRow;
                    param.GridRowIndex = gridRowIndex;
                }
            }

            // Null when the expression was evaluated without a row. Helpers that need a row test
            // for this, and the rest ignore it.
            DataRow dr = (DataRow)args.Expression.DataRow;

            // ToLower uses the current culture, and the case labels are the RuleFunction
            // constants, so a constant must be lowercase for its case to be reachable.
            switch (name.ToLower())
            {
                case RuleFunction.ValueOf:
                    EvaluateRuleFunction_ValueOf(args, dr);
                    break;
                case RuleFunction.PreviousValueOf:
                    // Reuses the ValueOf logic against the previous row. When no previous row was
                    // supplied, it throws the same missing-row error that ValueOf raises.
                    DataRow dr2 = (DataRow)args.Expression.PreviousDataRow;
                    EvaluateRuleFunction_ValueOf(args, dr2);
                    break;
                case RuleFunction.FullIdOf:
                    EvaluateRuleFunction_FullIdOf(args, dr);
                    break;
                case RuleFunction.IfNull:
                    EvaluateRuleFunction_IfNull(args);
                    break;
                case RuleFunction.CurrentDate:
                    // Returns the local date and time including the time of day; DateOnly can
                    // strip the time.
                    args.Result = DateTime.Now;
                    break;
                case RuleFunction.NewDateTime:
                    EvaluateRuleFunction_NewDateTime(args);
                    break;
                case RuleFunction.DateTimeDiff:
                    EvaluateRuleFunction_DateTimeDiff(args);
                    break;
                case RuleFunction.NewWinColor:
                    // Each inline function checks its argument count first and throws its own
                    // localized error when the count is wrong.
                    if (args.Parameters.Length != 1)
                        throw new ApplicationException(LocalizedResources.LocalizedText323());
                    // The single argument must evaluate to a Color; its 32-bit ARGB value is what
                    // a Color column stores.
                    args.Result = ((Color)args.Parameters[0].Evaluate()).ToArgb();
                    break;
                case RuleFunction.NewRgbColor:
                    EvaluateRuleFunction_RssRgb(args);
                    break;
                case RuleFunction.Length:
                    if (args.Parameters.Length != 1)
                        throw new ApplicationException(LocalizedResources.LocalizedText327());
                    object value1 = args.Parameters[0].Evaluate();
                    // A null argument gives 0. A non-string value throws InvalidCastException,
                    // which EvaluateExpression wraps.
                    args.Result = (value1 == null) ? 0 : ((string)value1).Length;
                    break;
                case RuleFunction.Trim:
                    if (args.Parameters.Length != 1)
                        throw new ApplicationException(LocalizedResources.LocalizedText330());
                    object value2 = args.Parameters[0].Evaluate();
                    // Null stays null; otherwise leading and trailing white space is removed.
                    args.Result = (value2 == null) ? null : ((string)value2).Trim();
                    break;
                case RuleFunction.StartsWith:
                    if (args.Parameters.Length != 2)
                        throw new ApplicationException(LocalizedResources.LocalizedText331());
                    object stringValue = args.Parameters[0].Evaluate();
                    object value = args.Parameters[1].Evaluate();
                    // False when either argument is null. StartsWith(string) compares using the
                    // current culture.
                    args.Result = stringValue != null && value != null && ((string)stringValue).StartsWith((string)value);
                    break;
                case RuleFunction.Replace:
                    if (args.Parameters.Length != 3)
                        throw new ApplicationException(LocalizedResources.LocalizedText332());
                    object stringValue1 = args.Parameters[0].Evaluate();
                    object oldValue = args.Parameters[1].Evaluate();
                    object newValue = args.Parameters[2].Evaluate();
                    // Any null argument makes the result null. string.Replace matches ordinally
                    // and throws when the old value is an empty string.
                    args.Result = (stringValue1 == null || oldValue == null || newValue == null) ? null : ((string)stringValue1).Replace((string)oldValue, (string)newValue);
                    break;
                case RuleFunction.LowerString:
                    if (args.Parameters.Length != 1)
                        throw new ApplicationException(LocalizedResources.LocalizedText333());
                    object lowerValue = args.Parameters[0].Evaluate();
                    // Null stays null; the current culture decides the lowercase mapping.
                    args.Result = (lowerValue == null) ? null : ((string)lowerValue).ToLower();
                    break;
                case RuleFunction.UpperString:
                    if (args.Parameters.Length != 1)
                        throw new ApplicationException(LocalizedResources.LocalizedText334());
                    object upperValue = args.Parameters[0].Evaluate();
                    // Null stays null; the current culture decides the uppercase mapping.
                    args.Result = (upperValue == null) ? null : ((string)upperValue).ToUpper();
                    break;
                case RuleFunction.Contains:
                    if (args.Parameters.Length != 2)
                        throw new ApplicationException(LocalizedResources.LocalizedText335());
                    object contains = args.Parameters[0].Evaluate();
                    object contains2 = args.Parameters[1].Evaluate();
                    // False when either argument is null; Contains(string) compares ordinally and
                    // is case-sensitive.
                    args.Result = contains != null && contains2 != null && ((string)contains).Contains((string)contains2);
                    break;
                case RuleFunction.DateTimeParse:
                    EvaluateRuleFunction_DateTimeParse(args);
                    break;
                case RuleFunction.User:
                    EvaluateRuleFunction_User(args);
                    break;
                case RuleFunction.DateTimePart:
                    EvaluateRuleFunction_DateTimePart(args);
                    break;
                case RuleFunction.DateTimeAdd:
                    EvaluateRuleFunction_DateTimeAdd(args);
                    break;
                case RuleFunction.DateTimeBoundary:
                    EvaluateRuleFunction_DateTimeBoundary(args);
                    break;
                case RuleFunction.DateOnly:
                    EvaluateRuleFunction_DateOnly(args);
                    break;
                case RuleFunction.LeftString:
                    EvaluateRuleFunction_LeftString(args);
                    break;
                case RuleFunction.RightString:
                    EvaluateRuleFunction_RightString(args);
                    break;
                case RuleFunction.MidString:
                    EvaluateRuleFunction_MidString(args);
                    break;
                case RuleFunction.NumericIndexOf:
                    EvaluateRuleFunction_NumericIndexOf(args);
                    break;
                case RuleFunction.NumericParse:
                    EvaluateRuleFunction_NumericParse(args);
                    break;
                case RuleFunction.TryParse:
                    if (args.Parameters.Length != 1)
                        throw new ApplicationException(LocalizedResources.LocalizedText350());
                    object convertValue = args.Parameters[0].Evaluate();
                    // No parsing takes place here: the argument's ToString text is returned, and
                    // null stays null.
                    args.Result = (convertValue == null) ? null : convertValue.ToString();
                    break;
                case RuleFunction.IsUserInRole:
                    if (args.Parameters.Length != 1)
                        throw new ApplicationException(LocalizedResources.LocalizedText355());
                    string roleCode = (string)args.Parameters[0].Evaluate();
                    // Takes a role code and asks the Right layer whether the current user has it,
                    // passing null for its other two arguments.
                    args.Result = BusinessLayerRegistry.Instance.Right.IsUserInRole(roleCode, null, null);
                    break;
                case RuleFunction.GetDataParameter:
                    EvaluateRuleFunction_GetDataParameter(args);
                    break;
                case RuleFunction.NewId:
                    // Returns a Guid object, which a Guid column receives through the string round
                    // trip in EvaluateGuidExpression.
                    args.Result = Guid.NewGuid();
                    break;
                case RuleFunction.EmptyId:
                    args.Result = Guid.Empty;
                    break;
                case RuleFunction.DayOfWeek:
                    // Uses today's date rather than any argument and numbers the days from Monday
                    // as 1 to Sunday as 7, by moving Sunday from 0 to 7. A Wednesday gives 3.
                    args.Result = (DateTime.Now.DayOfWeek == DayOfWeek.Sunday) ? 7 : (int)DateTime.Now.DayOfWeek;
                    break;
                case RuleFunction.Power:
                    if (args.Parameters.Length != 2)
                        throw new ApplicationException(LocalizedResources.LocalizedText356());
                    double? x = Convert.ToDouble(args.Parameters[0].Evaluate());
                    double? y = Convert.ToDouble(args.Parameters[1].Evaluate());
                    args.Result = Math.Pow(x.Value, y.Value);
                    break;
                case RuleFunction.IsNewRecord:
                    if (dr == null)
                        throw new ApplicationException(LocalizedResources.LocalizedText357());
                    // Needs a current row; the result is that row's IsNew flag.
                    args.Result = dr.IsNew;
                    break;
                case RuleFunction.IsDeleteRecord:
                    if (dr == null)
                        throw new ApplicationException(LocalizedResources.LocalizedText358());
                    // Needs a current row; the result is that row's IsDeleted flag.
                    args.Result = dr.IsDeleted;
                    break;
                case RuleFunction.GridRowIndex:
                    // Set only when the caller passed a grid index.
                    // CalculateColumnValueWithFormula always passes null, so this function throws
                    // inside column formulas.
                    int? gridRowIndex = args.Expression.GridRowIndex;
                    if (gridRowIndex == null)
                        throw new ApplicationException(LocalizedResources.LocalizedText438());
                    else
                        args.Result = gridRowIndex.Value;
                    break;
                case RuleFunction.NewDataRowCollection:
                    EvaluateRuleFunction_NewDataRowCollection(args);
                    break;
                case RuleFunction.IsInRange:
                    // IsInRange takes three arguments and IsNotInRange takes two. The shared
                    // helper reads the third argument only when inRange is true and does no count
                    // check of its own.
                    if (args.Parameters.Length != 3)
                        throw new ApplicationException(LocalizedResources.LocalizedText453());
                    EvaluateRuleFunction_IsInRange(args, dr, true);
                    break;
                case RuleFunction.IsNotInRange:
                    if (args.Parameters.Length != 2)
                        throw new ApplicationException(LocalizedResources.LocalizedText460());
                    EvaluateRuleFunction_IsInRange(args, dr, false);
                    break;
                case RuleFunction.IsPostBack:
                    EvaluateRuleFunction_IsPostBack(args);
                    break;
                case RuleFunction.GetFromQueryString:
                    EvaluateRuleFunction_GetFromQueryString(args);
                    break;
                case RuleFunction.RegexIsMatch:
                    EvaluateRuleFunction_RegexIsMatch(args);
                    break;
                case RuleFunction.RegexReplace:
                    EvaluateRuleFunction_RegexReplace(args);
                    break;
                case RuleFunction.HasCondition:
                    EvaluateRuleFunction_HasCondition(args, dr);
                    break;
                case RuleFunction.GetJobStatus:
                    EvaluateRuleFunction_GetJobStatus(args);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// محاسبه مقدار متدی با مقدار پارامتر آن
        /// </summary>
        /// <param name="args"></param>
        /// <param name="dr"></param>
        private static void EvaluateRuleFunction_ValueOf(FunctionArgs args, DataRow dr)
        {
            // The first argument is a column code resolved within the row's parent; the optional
            // second argument chooses what to return for a class-link column.
            if (dr == null)
                throw new ApplicationException(LocalizedResources.LocalizedText310());

            if (args.Parameters.Length != 1 && args.Parameters.Length != 2)
                throw new ApplicationException(LocalizedResources.LocalizedText311());

            string columnClassDefCode = (string)args.Parameters[0].Evaluate();
            ColumnClassDef col = BusinessLayerRegistry.Instance.ColumnClassDef.GetAll().GetColumnByCode(dr.ParentId, columnClassDefCode);
            EvaluateRuleFunction_ValueOf(args, dr, columnClassDefCode, col);
        }

        /// <summary>
        /// Shared by ValueOf and FullIdOf; col may come from either lookup and is checked for null
        /// here.
        /// </summary>
        private static void EvaluateRuleFunction_ValueOf(FunctionArgs args, DataRow dr, string columnClassDefCode, ColumnClassDef col)
        {
            if (col == null)
                throw new ApplicationException(string.Format(LocalizedResources.LocalizedText312(), columnClassDefCode));

            if (string.Compare(col.Code, ColumnRequiredCode.Id, true) == 0)
                args.Result = dr.Id;
            else if (string.Compare(columnClassDefCode, ColumnRequiredCode.ShortDescription, true) == 0)
                args.Result = dr.ShortDescription;

            // System columns are read straight from the row by their database column name, and the
            // method returns before the reload and class-link handling below. Any second argument
            // is ignored for them.
            if (col.IsSystemColumn)
            {
                args.Result = dr.GetSystemColumnData(col.DBColumnName);
                return;
            }

            DataRow newDataRow = dr;

            // For a stored row whose column cannot be edited on update and has no update formula,
            // the value comes from a freshly loaded copy of the row instead of the in-memory one.
            // For example, row 42 with EditInUpdate false and an empty FormulaForUpdate is
            // reloaded by parent and id 42. Anything other than exactly one match throws with the
            // row's FullId.
            if (!dr.IsNew && !col.EditInUpdate && string.IsNullOrEmpty(col.FormulaForUpdate))
            {
                DataRowFilter f2 = new DataRowFilter();
                f2.ParentColumnType = dr.ParentType;
                f2.ParentId = dr.ParentId;
                f2.Id = dr.Id;
                DataRowList drl = (DataRowList)BusinessLayerRegistry.Instance.DataRow.GetByFilter(f2);
                if (drl != null && drl.Count == 1)
                    newDataRow = drl[0];
                else
                    throw new ApplicationException(string.Format(LocalizedResources.LocalizedText313(), dr.FullId));
            }
            object result = newDataRow.GetColumnData(col.Id);
            // The second argument is honoured only for class-link columns called with exactly two
            // arguments; in every other case the stored value is returned as is.
            if (col.ColumnType == ColumnType.ClassLink && args.Parameters.Length == 2)
            {
                string secondParam = (string)args.Parameters[1].Evaluate();

                // The option is lowercased and matched against the ValueOfParameter constants; an
                // unmatched option throws at the default branch.
                switch (secondParam.ToLower())
                {
                    case ValueOfParameter.Id:
                        // A stored class-link value may be a bare id, a single EntityInfo or an
                        // EntityInfoList; for a list only the first entry's id is returned.
                        if (result == null)
                            args.Result = null;
                        else if (result is int)
                            args.Result = (int)result;
                        else if (result is EntityInfo)
                            args.Result = ((EntityInfo)result).Id;
                        else if (result is EntityInfoList<EntityInfo>)
                            args.Result = ((EntityInfoList<EntityInfo>)result)[0].Id;
                        else
                            throw new ApplicationException(LocalizedResources.LocalizedText315());
                        break;
                    case ValueOfParameter.ShortDescription:
                        // A bare int id has no display text, so the linked row is loaded from the
                        // foreign class def without sub-entities to read its ShortDescription. A
                        // missing row throws with the class def id and row id. EntityInfo values
                        // already carry a DisplayName.
                        if (result == null)
                        {
                            args.Result = null;
                        }
                        else if (result is int)
                        {
                            // DataSource برای اشاره گر -> ID
                            DataRowFilter f = new DataRowFilter();
                            f.Id = (int?)result;
                            f.ParentColumnType = ClassDefEntityType.ClassDef;
                            f.ParentId = col.ClassLinkForeingClassDefId.Value;
                            f.Filter_LoadSubEntity = false;
                            DataRow retDataRow = BusinessLayerRegistry.Instance.DataRow.GetFirst<DataRow>(BusinessLayerRegistry.Instance.DataRow.GetByFilter(f));
                            if (retDataRow == null)
                                throw new ApplicationException(string.Format(LocalizedResources.LocalizedText316(), col.ClassLinkForeingClassDefId.Value, (int)result));
                            args.Result = retDataRow.ShortDescription;
                        }
                        else if (result is EntityInfo)
                            args.Result = ((EntityInfo)result).DisplayName;
                        else if (result is EntityInfoList<EntityInfo>)
                            args.Result = ((EntityInfoList<EntityInfo>)result)[0].DisplayName;
                        else
                            throw new ApplicationException(LocalizedResources.LocalizedText318());
                        break;
                    case ValueOfParameter.Count:
                        // Null gives 0, any IList gives its Count, and any other single value,
                        // such as one id or one EntityInfo, gives 1. For example, a link holding
                        // three entities yields 3.
                        if (result == null)
                            args.Result = 0;
                        else if (result is IList)
                            args.Result = ((IList)result).Count;
                        else
                            args.Result = 1;
                        break;
                    default:
                        throw new ApplicationException(LocalizedResources.LocalizedText319());
                } // end switch
            }
            else
                args.Result = result;
        }

        /// <summary>
        /// محاسبه مقدار ستون از موجودیت یک رده دیگر با شناسه آن
        /// </summary>
        /// <param name="args"></param>
        /// <param name="dr"></param>
        private static void EvaluateRuleFunction_FullIdOf(FunctionArgs args, DataRow dr)
        {
            // Takes a class def code, a column code and a row id. It resolves the class def within
            // the model of the current row's parent ClassDef, so this needs a row whose parent is
            // a ClassDef. It then loads that row with sub-entities and files and hands it to the
            // shared ValueOf overload. Since Parameters still holds three entries there, the
            // class-link option branch, which needs exactly two, never runs.
            if (args.Parameters.Length != 3)
                throw new ApplicationException(LocalizedResources.LocalizedText475());

            string classDefCode = (string)args.Parameters[0].Evaluate();
            string columnClassDefCode = (string)args.Parameters[1].Evaluate();
            // The (int) cast needs a boxed int; a long or double result throws
            // InvalidCastException here.
            int id = (int)args.Parameters[2].Evaluate();

            // Blank codes and ids of zero or below are rejected before any lookup runs.
            if (string.IsNullOrEmpty(classDefCode) || string.IsNullOrEmpty(columnClassDefCode) || id <= 0)
                throw new ApplicationException(LocalizedResources.LocalizedText476());

            ClassDef parentClassDef = BusinessLayerRegistry.Instance.ClassDef.GetById(dr.ParentId);
            ClassDef classDef = BusinessLayerRegistry.Instance.ClassDef.GetAll().GetByCode(classDefCode, parentClassDef.ModelId);
            if (classDef == null)
                throw new ApplicationException(string.Format(LocalizedResources.LocalizedText477(), classDefCode));

            ColumnClassDef col = BusinessLayerRegistry.Instance.ColumnClassDef.GetAll().GetColumnByCode(classDef.Id, columnClassDefCode);
            if (col == null)
                throw new ApplicationException(string.Format(LocalizedResources.LocalizedText478(), columnClassDefCode, classDef.Name));

            DataRowFilter f = new DataRowFilter();
            f.ParentColumnType = classDef.EntityType;
            f.ParentId = classDef.Id;
            f.Id = id;
            f.Filter_LoadSubEntity = true;
            f.Filter_LoadFiles = true;
            f.Filter_RegimeCount = false;
            DataRowList list = (DataRowList)BusinessLayerRegistry.Instance.DataRow.GetByFilter(null, f);
            // The id must match exactly one row of the class def; zero or several matches throw
            // with the class def's name and the id.
            if (list == null || list.Count != 1)
                throw new ApplicationException(string.Format(LocalizedResources.LocalizedText480(), classDef.Name, id));

            EvaluateRuleFunction_ValueOf(args, list[0], columnClassDefCode, col);
        }

        /// <summary>
        /// ثابت کردن عملکرد برای تابع اگرNull
        /// </summary>
        /// <param name="args"></param>
        private static void EvaluateRuleFunction_IfNull(FunctionArgs args)
        {
            // Returns the first argument unless it is null or an empty string, and only then
            // evaluates the second. IfNull('', 'x') gives 'x', while IfNull(0, 5) gives 0, since
            // zero is not null.
            if (args.Parameters.Length != 2)
                throw new ApplicationException(LocalizedResources.LocalizedText320());

            object firstArg = args.Parameters[0].Evaluate();
            if (firstArg == null || (firstArg is string && string.IsNullOrEmpty((string)firstArg)))
                firstArg = args.Parameters[1].Evaluate();

            args.Result = firstArg;
        }

        /// <summary>
        /// ایجاد یک تاریخ و زمان
        /// </summary>
        /// <param name="args"></param>
        private static void EvaluateRuleFunction_NewDateTime(FunctionArgs args)
        {
            // Takes year, month and day, optionally followed by hour, minute and second; every
            // argument must evaluate to a boxed int or the cast throws.
            if (args.Parameters.Length != 3 && args.Parameters.Length != 6)
                throw new ApplicationException(string.Format(LocalizedResources.LocalizedText391(), RuleFunction.NewDateTime, 3, 6));

            int year = (int)args.Parameters[0].Evaluate();
            int month = (int)args.Parameters[1].Evaluate();
            int day = (int)args.Parameters[2].Evaluate();

            if (year < 0 || year > 9999)
                throw new ApplicationException(string.Format(LocalizedResources.LocalizedText392(), year));
            if (month < 1 || month > 12)
                throw new ApplicationException(string.Format(LocalizedResources.LocalizedText393(), month));

            // Day limits are checked per month, with February allowed up to 29. Leap years are not
            // checked here: 29 February in a non-leap year reaches the DateTime constructor, which
            // throws ArgumentOutOfRangeException, and EvaluateExpression wraps that.
            if (day < 1 ||
                (day > 29 && month == 2) ||
                (day > 30 && (month == 4 || month == 6 || month == 9 || month == 11)) ||
                (day > 31 && (month == 1 || month == 3 || month == 5 || month == 7 || month == 8 || month == 10 || month == 12)))
                throw new ApplicationException(string.Format(LocalizedResources.LocalizedText394(), day));

            if (args.Parameters.Length == 3)
                args.Result = new DateTime(year, month, day);
            else
            {
                int hour = (int)args.Parameters[3].Evaluate();
                int minute = (int)args.Parameters[4].Evaluate();
                int second = (int)args.Parameters[5].Evaluate();

                // Hour, minute and second are checked against 0–23 and 0–59, each failure with its
                // own message.
                if (hour < 0 || hour > 23)
                    throw new ApplicationException(string.Format(LocalizedResources.LocalizedText395(), hour));
                if (minute < 0 || minute > 59)
                    throw new ApplicationException(string.Format(LocalizedResources.LocalizedText397(), minute));
                if (second < 0 || second > 59)
                    throw new ApplicationException(string.Format(LocalizedResources.LocalizedText398(), second));

                args.Result = new DateTime(year, month, day, hour, minute, second);
            }
        }

        /// <summary>
        /// بدست آوردن تفاوت دودوتاریخ
        /// </summary>
        /// <param name="args"></param>
        private static void EvaluateRuleFunction_DateTimeDiff(FunctionArgs args)
        {
            // Takes an interval name and two dates and measures the first minus the second; either
            // date being null gives null. Both dates must evaluate to DateTime or null, or the
            // cast throws.
            if (args.Parameters.Length != 3)
                throw new ApplicationException(string.Format(LocalizedResources.LocalizedText399(), RuleFunction.DateTimeDiff, 3));

            string interval = (string)args.Parameters[0].Evaluate();
            DateTime? date1 = (DateTime?)args.Parameters[1].Evaluate();
            DateTime? date2 = (DateTime?)args.Parameters[2].Evaluate();

            if (date1 != null && date2 != null)
            {
                TimeSpan ts = date1.Value - date2.Value;

                // The plain intervals return one component of the span, and the total intervals
                // return the whole span as a fraction. A difference of 1 day 3 hours 30 minutes
                // gives 1 for day, 3 for hour, 30 for minute and 27.5 for total hours. A negative
                // span gives negative values.
                switch (interval.ToLower())
                {
                    case RuleFunction.DateTimeDiff_Interval_Day: args.Result = ts.Days; break;
                    case RuleFunction.DateTimeDiff_Interval_Hour: args.Result = ts.Hours; break;
                    case RuleFunction.DateTimeDiff_Interval_Minute: args.Result = ts.Minutes; break;
                    case RuleFunction.DateTimeDiff_Interval_Second: args.Result = ts.Seconds; break;
                    case RuleFunction.DateTimeDiff_Interval_TotalDay: args.Result = ts.TotalDays; break;
                    case RuleFunction.DateTimeDiff_Interval_TotalHour: args.Result = ts.TotalHours; break;
                    case RuleFunction.DateTimeDiff_Interval_TotalMinute: args.Result = ts.TotalMinutes; break;
                    case RuleFunction.DateTimeDiff_Interval_TotalSecond: args.Result = ts.TotalSeconds; break;
                    default: throw new ApplicationException(string.Format(LocalizedResources.LocalizedText400(), interval));
                }
            }
            else
                args.Result = null;
        }

        /// <summary>
        /// محاسبه رنگ به کمک کدهای قرمز سبز آبی
        /// </summary>
        /// <param name="args"></param>
        private static void EvaluateRuleFunction_RssRgb(FunctionArgs args)
        {
            // Each of the three components must be a boxed int between 0 and 255. The result is a
            // Color object with full alpha, not an int.
            if (args.Parameters.Length != 3)
                throw new ApplicationException(LocalizedResources.LocalizedText321());

            int red = (int)args.Parameters[0].Evaluate();
            int green = (int)args.Parameters[1].Evaluate();
            int blue = (int)args.Parameters[2].Evaluate();

            if (red < 0 || red > 255 || green < 0 || green > 255 || blue < 0 || blue > 255)
                throw new ApplicationException(LocalizedResources.LocalizedText322());

            args.Result = Color.FromArgb(red, green, blue);
        }

        /// <summary>
        /// بدست آوردن مقدار پارامتر داده با کد مدل و کد پارامتر
        /// </summary>
        /// <param name="args"></param>
        private static void EvaluateRuleFunction_GetDataParameter(FunctionArgs args)
        {
            // Takes a model code and a parameter code. A blank or unknown model code leaves the
            // model id null, because raiseException is false. A disabled model still throws, since
            // that check in GetModelByCode ignores the flag.
            if (args.Parameters.Length != 2)
                throw new ApplicationException(LocalizedResources.LocalizedText324());

            int? modelId = null;
            string modelCode = (string)args.Parameters[0].Evaluate();
            Model model = GetModelByCode(modelCode, false);
            modelId = model != null ? model.Id : (int?)null;

            string code = (string)args.Parameters[1].Evaluate();

            DataParameterFilter f = new DataParameterFilter();
            f.ModelId = modelId;
            f.Code = code;
            DataParameterList list = (DataParameterList)BusinessLayerRegistry.Instance.DataParameter.GetByFilter(f);
            // Exactly one parameter must match the model id and code; its GetValue result becomes
            // the function's result.
            if (list.Count != 1)
                throw new ApplicationException(string.Format(LocalizedResources.LocalizedText326(), code));

            args.Result = list[0].GetValue();
        }

        /// <summary>
        /// بدست آوردن اطلاعات کاربر جاری
        /// </summary>
        /// <param name="args"></param>
        private static void EvaluateRuleFunction_User(FunctionArgs args)
        {
            // The lowercased argument selects the field: ValueOfParameter.Id gives the login user
            // id, a second key from the resource table gives the login name, and any other text
            // gives the full name.
            if (args.Parameters.Length != 1)
                throw new ApplicationException(LocalizedResources.LocalizedText336());

            string info = ((string)args.Parameters[0].Evaluate()).ToLower();
            if (info == ValueOfParameter.Id)
                args.Result = AppObject.LoginUserId.Value;
            else if (info == ResourceStrings3.GetString(-607846479))
                args.Result = AppObject.LoginUserName;
            else
                args.Result = AppObject.LoginUser.FullName;
        }

        /// <summary>
        /// بدست آوردن یک بخش از تاریخ و زمان
        /// </summary>
        /// <param name="args"></param>
        private static void EvaluateRuleFunction_DateTimePart(FunctionArgs args)
        {
            // A null date gives null, as does a part name that matches none of the six keys,
            // because Result is cleared first. The six keys are shared with DateTimeAdd.
            if (args.Parameters.Length != 2)
                throw new ApplicationException(LocalizedResources.LocalizedText337());

            args.Result = null;
            object value = args.Parameters[0].Evaluate();
            if (value != null)
            {
                DateTime date = (DateTime)value;
                string part = ((string)args.Parameters[1].Evaluate()).ToLower();
                if (part == ResourceStrings3.GetString(-607846513))
                    args.Result = date.Day;
                else if (part == ResourceStrings3.GetString(-607846503))
                    args.Result = date.Month;
                else if (part == ResourceStrings3.GetString(-607846507))
                    args.Result = date.Year;
                else if (part == ResourceStrings3.GetString(-607846432))
                    args.Result = date.Second;
                else if (part == ResourceStrings3.GetString(-607846403))
                    args.Result = date.Minute;
                else if (part == ResourceStrings3.GetString(-607846454))
                    args.Result = date.Hour;
            }
        }

        /// <summary>
        /// افزودن مقدار به یک بخش از تاریخ و زمان
        /// </summary>
        /// <param name="args"></param>
        private static void EvaluateRuleFunction_DateTimeAdd(FunctionArgs args)
        {
            // Adds an int amount to the chosen part using the same six part keys as DateTimePart.
            // A null date or an unknown part gives null.
            if (args.Parameters.Length != 3)
                throw new ApplicationException(LocalizedResources.LocalizedText338());

            args.Result = null;
            object value = args.Parameters[0].Evaluate();
            if (value != null)
            {
                DateTime date = (DateTime)value;
                string part = ((string)args.Parameters[1].Evaluate()).ToLower();
                int amount = (int)args.Parameters[2].Evaluate();
                if (part == ResourceStrings3.GetString(-607846513))
                    args.Result = date.AddDays(amount);
                else if (part == ResourceStrings3.GetString(-607846503))
                    args.Result = date.AddMonths(amount);
                else if (part == ResourceStrings3.GetString(-607846507))
                    args.Result = date.AddYears(amount);
                else if (part == ResourceStrings3.GetString(-607846432))
                    args.Result = date.AddSeconds(amount);
                else if (part == ResourceStrings3.GetString(-607846403))
                    args.Result = date.AddMinutes(amount);
                else if (part == ResourceStrings3.GetString(-607846454))
                    args.Result = date.AddHours(amount);
            }
        }

        /// <summary>
        /// بدست آوردن ابتدا یا انتهای هفته، ماه، فصل و سال یک تاریخ
        /// </summary>
        /// <param name="args"></param>
        private void EvaluateRuleFunction_DateTimeBoundary(FunctionArgs args)
        {
            // Returns a boundary of the period containing the date, with weeks starting on Monday
            // as GetFirstDayOfWeek defines. A null date or an unmatched boundary name gives null.
            if (args.Parameters.Length != 2)
                throw new ApplicationException(LocalizedResources.LocalizedText339());

            args.Result = null;
            object value = args.Parameters[0].Evaluate();
            if (value == null)
                return;

            DateTime date = (DateTime)value;
            string boundary = ((string)args.Parameters[1].Evaluate()).ToLower();

            // Moving back Day−1 days lands on the first of the month; for example, day 17 moves
            // back 16 days. .Date then drops the time of day.
            if (boundary == ResourceStrings3.GetString(-607846459))
                args.Result = date.AddDays(-date.Day + 1).Date;
            else if (boundary == ResourceStrings3.GetString(-607846613))
                args.Result = new DateTime(date.Year, 1, 1);
            else if (boundary == ResourceStrings3.GetString(-607846608))
                args.Result = GetFirstDayOfQuarter(date);
            else if (boundary == ResourceStrings3.GetString(-607846632))
                args.Result = GetFirstDayOfQuarter(date).AddMonths(3);
            else if (boundary == ResourceStrings3.GetString(-607846558))
                args.Result = new DateTime(date.Year, date.Month, 1).AddMonths(1).AddDays(-1);
            else if (boundary == ResourceStrings3.GetString(-607846537))
                args.Result = new DateTime(date.Year, 1, 1).AddYears(1).AddDays(-1);
            else if (boundary == ResourceStrings3.GetString(-607846565))
                args.Result = GetFirstDayOfQuarter(date).AddMonths(3).AddDays(-1);
            else if (boundary == ResourceStrings3.GetString(-607846750))
                args.Result = GetFirstDayOfWeek(date);
            else if (boundary == ResourceStrings3.GetString(-607846729))
            {
                DayOfWeek today = DateTime.Now.DayOfWeek;
                DateTime result = GetFirstDayOfWeek(date);
                if (today == DayOfWeek.Saturday || today == DayOfWeek.Sunday)
                    result = result.AddDays(4);
                else
                    result = result.AddDays(-3);
                args.Result = result;
            }
            else if (boundary == ResourceStrings3.GetString(-607846756))
                args.Result = GetFirstDayOfWeek(date).AddDays(-1);
            else if (boundary == ResourceStrings3.GetString(-607846687))
                args.Result = GetFirstDayOfWeek(date).AddDays(7);
            else if (boundary == ResourceStrings3.GetString(-607846670))
            {
                DayOfWeek today = DateTime.Now.DayOfWeek;
                DateTime result = GetFirstDayOfWeek(date);
                if (today == DayOfWeek.Saturday || today == DayOfWeek.Sunday)
                    result = result.AddDays(11);
                else
                    result = result.AddDays(4);
                args.Result = result;
            }
            else if (boundary == ResourceStrings3.GetString(-607846717))
                args.Result = GetFirstDayOfWeek(date).AddDays(6);
        }

        /// <summary>
        /// بدست آوردن تاریخ بدون زمان
        /// </summary>
        /// <param name="args"></param>
        private static void EvaluateRuleFunction_DateOnly(FunctionArgs args)
        {
            // Null stays null; otherwise the time of day is dropped and the date kept.
            if (args.Parameters.Length != 1)
                throw new ApplicationException(LocalizedResources.LocalizedText341());

            object value = args.Parameters[0].Evaluate();
            if (value == null)
                args.Result = null;
            else
                args.Result = ((DateTime)value).Date;
        }

        /// <summary>
        /// Returns the first length characters, or the whole text when it is not longer than
        /// length; null and empty text come back unchanged. For example, ("abcdef", 3) gives "abc".
        /// </summary>
        private static void EvaluateRuleFunction_LeftString(FunctionArgs args)
        {
            if (args.Parameters.Length != 2)
                throw new ApplicationException(LocalizedResources.LocalizedText342());

            string text = (string)args.Parameters[0].Evaluate();
            int length = (int)args.Parameters[1].Evaluate();

            if (!string.IsNullOrEmpty(text) && text.Length > length)
                args.Result = text.Substring(0, length);
            else
                args.Result = text;
        }

        /// <summary>
        /// Returns the last length characters, or the whole text when it is not longer than length;
        /// for example, ("abcdef", 2) gives "ef".
        /// </summary>
        private static void EvaluateRuleFunction_RightString(FunctionArgs args)
        {
            if (args.Parameters.Length != 2)
                throw new ApplicationException(LocalizedResources.LocalizedText343());

            string text = (string)args.Parameters[0].Evaluate();
            int length = (int)args.Parameters[1].Evaluate();

            if (!string.IsNullOrEmpty(text) && text.Length > length)
                args.Result = text.Substring(text.Length - length, length);
            else
                args.Result = text;
        }

        /// <summary>
        /// The start index is zero-based and the length is clipped at the end of the text.
        /// ("abcdef", 2, 3) gives "cde" and ("abcdef", 4, 10) gives "ef". A start at or past the
        /// end returns the text unchanged, so ("abc", 5, 1) gives "abc".
        /// </summary>
        private static void EvaluateRuleFunction_MidString(FunctionArgs args)
        {
            if (args.Parameters.Length != 3)
                throw new ApplicationException(LocalizedResources.LocalizedText344());

            string text = (string)args.Parameters[0].Evaluate();
            int start = (int)args.Parameters[1].Evaluate();
            int length = (int)args.Parameters[2].Evaluate();

            if (start < 0 || length < 0)
                throw new ApplicationException(LocalizedResources.LocalizedText345());

            if (!string.IsNullOrEmpty(text) && text.Length > start)
            {
                if (text.Length > start + length)
                    args.Result = text.Substring(start, length);
                else
                    args.Result = text.Substring(start);
            }
            else
                args.Result = text;
        }

        /// <summary>
        /// Returns the zero-based position of search at or after startIndex, or −1 when either
        /// string is null or empty. IndexOf(string, int) compares using the current culture;
        /// ("a-b-c", "-", 2) gives 3.
        /// </summary>
        private static void EvaluateRuleFunction_NumericIndexOf(FunctionArgs args)
        {
            if (args.Parameters.Length != 3)
                throw new ApplicationException(LocalizedResources.LocalizedText346());

            string text = (string)args.Parameters[0].Evaluate();
            string search = (string)args.Parameters[1].Evaluate();
            int startIndex = (int)args.Parameters[2].Evaluate();

            if (startIndex < 0)
                throw new ApplicationException(LocalizedResources.LocalizedText347());

            if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(search))
                args.Result = -1;
            else
                args.Result = text.IndexOf(search, startIndex);
        }

        /// <summary>
        /// Parses the argument's text with int.TryParse under the current culture. A null or empty
        /// value gives null, "12" gives 12, and "12.5" throws the localized parse error.
        /// </summary>
        private static void EvaluateRuleFunction_NumericParse(FunctionArgs args)
        {
            if (args.Parameters.Length != 1)
                throw new ApplicationException(LocalizedResources.LocalizedText348());

            object value = args.Parameters[0].Evaluate();
            string text = value == null ? null : value.ToString();

            if (string.IsNullOrEmpty(text))
            {
                args.Result = null;
                return;
            }

            int number;
            if (int.TryParse(text, out number))
                args.Result = number;
            else
                throw new ApplicationException(string.Format(LocalizedResources.LocalizedText349(), text));
        }

        /// <summary>
        /// A null or empty text gives null before the format is checked. Otherwise the text must
        /// match the format exactly, parsed with the current culture because the provider is null.
        /// </summary>
        private static void EvaluateRuleFunction_DateTimeParse(FunctionArgs args)
        {
            if (args.Parameters.Length != 2)
                throw new ApplicationException(LocalizedResources.LocalizedText352());

            string text = (string)args.Parameters[0].Evaluate();
            string format = (string)args.Parameters[1].Evaluate();

            if (string.IsNullOrEmpty(text))
            {
                args.Result = null;
                return;
            }

            if (string.IsNullOrEmpty(format))
                throw new ApplicationException(LocalizedResources.LocalizedText353());

            DateTime date;
            if (DateTime.TryParseExact(text, format, null, DateTimeStyles.None, out date))
                args.Result = date;
            else
                throw new ApplicationException(string.Format(LocalizedResources.LocalizedText354(), text, format));
        }

        /// <summary>
        /// افزودن موجودیت به مجموعه موجودیت ها
        /// </summary>
        /// <param name="args"></param>
        private static void EvaluateRuleFunction_NewDataRowCollection(FunctionArgs args)
        {
            // Adds an item to a collection and returns the same collection object. A null
            // collection becomes a PersonInfoList or an EntityInfoList depending on the item.
            // Entries whose id is already present are skipped, and a bare int becomes a stub that
            // carries only its Id. Calling NewDataRowCollection(NewDataRowCollection(null, 5), 5)
            // therefore yields one entry with id 5. A null item, or an item that does not fit the
            // collection's type, leaves the collection unchanged.
            if (args.Parameters.Length != 2)
                throw new ApplicationException(LocalizedResources.LocalizedText441());

            object collection = args.Parameters[0].Evaluate();
            object item = args.Parameters[1].Evaluate();

            if (item != null)
            {
                if (collection == null)
                {
                    if (item is PersonInfo || item is PersonInfoList)
                        collection = new PersonInfoList();
                    else
                        collection = new EntityInfoList<EntityInfo>();
                }

                if (collection is EntityInfoList<EntityInfo>)
                {
                    EntityInfoList<EntityInfo> entities = (EntityInfoList<EntityInfo>)collection;
                    if (item is EntityInfo)
                    {
                        EntityInfo entity = (EntityInfo)item;
                        if (entities.GetById(entity.Id) == null)
                            entities.Add(entity);
                    }
                    else if (item is EntityInfoList<EntityInfo>)
                    {
                        foreach (EntityInfo entity in (EntityInfoList<EntityInfo>)item)
                        {
                            if (entities.GetById(entity.Id) == null)
                                entities.Add(entity);
                        }
                    }
                    else if (item is int)
                    {
                        int id = (int)item;
                        if (entities.GetById(id) == null)
                        {
                            EntityInfo entity = new EntityInfo();
                            entity.Id = id;
                            entities.Add(entity);
                        }
                    }
                }
                else if (collection is PersonInfoList)
                {
                    PersonInfoList persons = (PersonInfoList)collection;
                    if (item is PersonInfo)
                    {
                        PersonInfo person = (PersonInfo)item;
                        if (persons.GetById(person.Id) == null)
                            persons.Add(person);
                    }
                    else if (item is PersonInfoList)
                    {
                        foreach (PersonInfo person in (PersonInfoList)item)
                        {
                            if (persons.GetById(person.Id) == null)
                                persons.Add(person);
                        }
                    }
                    else if (item is int)
                    {
                        int id = (int)item;
                        if (persons.GetById(id) == null)
                        {
                            PersonInfo person = new PersonInfo();
                            person.Id = id;
                            persons.Add(person);
                        }
                    }
                }
            }

            args.Result = collection;
        }

        /// <summary>
        /// محاسبه محدوده
        /// </summary>
        /// <param name="args"></param>
        /// <param name="dr"></param>
        /// <param name="inRange"></param>
        private static void EvaluateRuleFunction_IsInRange(FunctionArgs args, DataRow dr, bool inRange)
        {
            // Counts the rows under the same parent that link to the same foreign row as the
            // current row, including the current row once. The column must be a ConnectMe class
            // link with no master column. With no link set, IsInRange gives false and IsNotInRange
            // gives 0.
            string columnClassDefCode = (string)args.Parameters[0].Evaluate();
            bool includeMyself = (bool)args.Parameters[1].Evaluate();
            object param2 = inRange ? args.Parameters[2].Evaluate() : null;

            IClassDefBase parentClassDef = GetClassDef(dr.ParentType, dr.ParentId);
            ColumnClassDef column = BusinessLayerRegistry.Instance.ColumnClassDef.GetColumnsByHierarchy(null, parentClassDef).GetColumnByCode(columnClassDefCode);
            if (column == null)
                throw new ApplicationException(string.Format(LocalizedResources.LocalizedText312(), columnClassDefCode));

            if (!(column.ColumnType == ColumnType.ClassLink && column.ClassLinkType == (int)ClassLinkType.ConnectMe && column.ClassLinkMasterColumnClassDefId == null))
                throw new ApplicationException(LocalizedResources.LocalizedText454());

            if (inRange && param2 == null)
                throw new ApplicationException(LocalizedResources.LocalizedText455());

            // The foreign row id the current row links to; the counting below runs only when it is
            // set.
            int? foreingId = dr.GetClassLink(column.Id);

            if (inRange)
                args.Result = false;
            else
                args.Result = 0;

            int number = -1;
            if (foreingId != null)
            {
                if (inRange)
                {
                    // محاسبه شماره برای ستونهایی که چندین مقدار میکیرند
                    if (param2 is string)
                    {
                        IClassDefBase foreingClassDef = GetClassDef(ClassDefEntityType.ClassDef, column.ClassLinkForeingClassDefId.Value);
                        ColumnClassDef numberColumn = BusinessLayerRegistry.Instance.ColumnClassDef.GetColumnsByHierarchy(null, foreingClassDef).GetColumnByCode((string)param2);
                        if (numberColumn == null)
                            throw new ApplicationException(string.Format(LocalizedResources.LocalizedText312(), (string)param2));
                        if (numberColumn.ColumnType != ColumnType.Integer)
                            throw new ApplicationException(string.Format(LocalizedResources.LocalizedText457(), (string)param2));

                        DataRowFilter f = new DataRowFilter();
                        f.ParentColumnType = ClassDefEntityType.ClassDef;
                        f.ParentId = column.ClassLinkForeingClassDefId.Value;
                        f.Id = foreingId.Value;
                        f.Filter_OnlyActive = false;
                        f.Filter_LoadSubEntity = false;
                        f.Filter_LoadFiles = false;
                        f.Filter_RegimeCount = true;
                        IList columns = BusinessLayerRegistry.Instance.DataRow.GetByFilter(null, f);
                        int? number2 = ((DataRow)columns[0]).GetInteger(numberColumn.Id);
                        if (number2 == null)
                            throw new ApplicationException(LocalizedResources.LocalizedText456());

                        number = (int)number2;
                    }
                    else
                        number = (int)param2;
                }

                // Finds the rows under the current row's parent whose link column holds the same
                // foreign id.
                DataRowFilter f2 = new DataRowFilter();
                f2.ParentColumnType = dr.ParentType;
                f2.ParentId = dr.ParentId;
                f2.SetColumnData(column.Id, foreingId);
                f2.Filter_OnlyActive = includeMyself;
                f2.Filter_LoadSubEntity = false;
                f2.Filter_LoadFiles = false;
                f2.Filter_RegimeCount = true;
                DataRowList list = (DataRowList)BusinessLayerRegistry.Instance.DataRow.GetByFilter(null, f2);
                if (list != null)
                {
                    int count = 0;
                    // The current row adds one to the count when it is new or not among the loaded
                    // rows, so it is never counted twice. With a limit of 3, two other rows plus a
                    // new current row make 3, which gives false. Three other rows make 4, which
                    // gives true. IsNotInRange returns the count itself.
                    if (dr.IsNew || list.GetById(dr.Id) == null)
                        count = 1;

                    if (inRange)
                        args.Result = (list.Count + count) > number;
                    else
                        args.Result = list.Count + count;
                }
            }
        }

        /// <summary>
        /// برگرداندن پست بک 
        /// </summary>
        private static void EvaluateRuleFunction_IsPostBack(FunctionArgs args)
        {
            // False outside an HTTP request, or when the request's handler is not an ASP.NET Page.
            args.Result = false;
            if (HttpContext.Current != null)
            {
                Page p = HttpContext.Current.Handler as Page;
                if (p != null)
                    args.Result = p.IsPostBack;
            }
        }
        /// <summary>
        /// برگرداندن مقدار رشته ای کلید مورد نظر رشته کوئری
        /// </summary>
        /// <param name="args"></param>
        private static void EvaluateRuleFunction_GetFromQueryString(FunctionArgs args)
        {
            if (args.Parameters.Length != 1)
                throw new ApplicationException(LocalizedResources.LocalizedText465());

            // A null or empty key gives null, and so does a key absent from the query string,
            // because the collection returns null for a missing name.
            string key = (string)args.Parameters[0].Evaluate();

            if (!string.IsNullOrEmpty(key))            
                args.Result = HttpContext.Current.Request.QueryString[key];            
            else           
                args.Result = null;            
        }

        /// <summary>
        /// بررسی همخوان بودن عبارت با ریجکس
        /// </summary>
        /// <param name="args"></param>
        private static void EvaluateRuleFunction_RegexIsMatch(FunctionArgs args)
        {
            // Takes input and pattern, optionally followed by two bool flags that add IgnoreCase
            // and Multiline. With two arguments the default options apply.
            if (args.Parameters.Length != 2 && args.Parameters.Length != 4)
                throw new ApplicationException(ResourceStrings.GetResourceText171());

            string input = (string)args.Parameters[0].Evaluate();
            string pattern = (string)args.Parameters[1].Evaluate();

            RegexOptions regexOptions = RegexOptions.None;

                if (args.Parameters.Length == 4)
                {
                    if ((bool)args.Parameters[2].Evaluate())
                        regexOptions |= RegexOptions.IgnoreCase;

                    if ((bool)args.Parameters[3].Evaluate())
                        regexOptions |= RegexOptions.Multiline;

                    args.Result = Regex.IsMatch(input, pattern, regexOptions);
                }
                else
                    args.Result = Regex.IsMatch(input, pattern);

            }

        private static void EvaluateRuleFunction_RegexReplace(FunctionArgs args)
        {
            // Takes input, pattern and replacement, optionally followed by the same two IgnoreCase
            // and Multiline flags used by RegexIsMatch.
            if (args.Parameters.Length != 3 && args.Parameters.Length != 5)
                throw new ApplicationException(ResourceStrings.GetResourceText172());

            string input = (string)args.Parameters[0].Evaluate();
            string pattern = (string)args.Parameters[1].Evaluate();
            string replacement = (string)args.Parameters[2].Evaluate();

            RegexOptions regexOptions = RegexOptions.None;
            if (args.Parameters.Length == 5)
            {
                if ((bool)args.Parameters[3].Evaluate())
                    regexOptions |= RegexOptions.IgnoreCase;

                if ((bool)args.Parameters[4].Evaluate())
                    regexOptions |= RegexOptions.Multiline;
            }

            args.Result = Regex.Replace(input, pattern, replacement, regexOptions);
        }


        /// <summary>
        /// برگرداندن شماره مربوط به موجودیت در محدوده موجودیت های شرایط شماره تکراری
        /// </summary>
        /// <param name="args"></param>
        private void EvaluateRuleFunction_HasCondition(FunctionArgs args, DataRow dr)
        {
            // Takes a value, a model code, a class def code, two column codes and two bool flags.
            // It looks for an active row in that class def that meets both column conditions. The
            // result is that row's id when exactly one row comes back, and null otherwise or when
            // the value is null.
            if (args.Parameters.Length != 7)
                throw new ApplicationException(ResourceStrings.GetResourceText174());

            object value = args.Parameters[0].Evaluate();
            string modelCode = (string)args.Parameters[1].Evaluate();
            string classDefCode = (string)args.Parameters[2].Evaluate();
            string columnClassDefCode = (string)args.Parameters[3].Evaluate();
            string columnClassDefCode2 = (string)args.Parameters[4].Evaluate();
            bool greater = (bool)args.Parameters[5].Evaluate();
            bool smaller = (bool)args.Parameters[6].Evaluate();

            if (value == null)
            {
                args.Result = null;
                return;
            }
            // A blank model code falls back to the model of the current row's parent, first
            // looking the parent up as a ClassDef and then as a Query when no class def has that
            // id.
            if (string.IsNullOrEmpty(modelCode))
            {
                Query q;
                int? modelId = null;
                ClassDef c = BusinessLayerRegistry.Instance.ClassDef.GetById(dr.ParentId);
                if (c == null)
                {
                    q = BusinessLayerRegistry.Instance.Query.GetById(dr.ParentId);
                    modelId = q.ModelId;
                }
                else
                    modelId = c.ModelId;              
                if(modelId != null)
                    modelCode = BusinessLayerRegistry.Instance.Model.GetById(modelId.Value).Code;
            }
            // raiseException is true for all four lookups, so a missing model, class def or column
            // throws here instead of reaching the conditions as null.
            Model model = GetModelByCode(modelCode, true);
            ClassDef classDef = GetClassDefByCode(classDefCode, model, true);
            ColumnClassDef column = GetColumnClassDefByCode(columnClassDefCode, classDef, true);
            ColumnClassDef column2 = GetColumnClassDefByCode(columnClassDefCode2, classDef, true);

            // Both columns must be Integer, Double or DateTime, and of the same type, so one value
            // can be compared with both.
            if (column.ColumnType != ColumnType.Integer && column.ColumnType != ColumnType.Double && column.ColumnType != ColumnType.DateTime)
                throw new ApplicationException(string.Format(ResourceStrings.GetResourceText177(), column.Name));
            if (column2.ColumnType != ColumnType.Integer && column2.ColumnType != ColumnType.Double && column2.ColumnType != ColumnType.DateTime)
                throw new ApplicationException(string.Format(ResourceStrings.GetResourceText177(), column2.Name));
            if (column.ColumnType != column2.ColumnType)
                throw new ApplicationException(ResourceStrings.GetResourceText182());

            DataRowFilter f = new DataRowFilter();
            f.ParentId = classDef.Id ;
            // The filter returns at most one row, so a Count other than one can only mean no match
            // and yields null.
            f.Filter_MaximumRows = 1;
            f.Filter_OnlyActive = true;            

            ConditionBase condition1 = null;
            ConditionBase condition2 = null;

            // The value must already be boxed as the column's exact type (int, double or
            // DateTime), or the cast throws. The greater flag switches the first condition from
            // ConditionGt to ConditionGe.
            if (column.ColumnType == ColumnType.Integer)
            {
                int x = (int) value;
                if(!greater)
                    condition1 = new ConditionGt(column, x);
                else
                    condition1 = new ConditionGe(column, x);
            }
            else if (column.ColumnType == ColumnType.Double)
            {
                double x = (double) value;
                if(!greater)
                    condition1 = new ConditionGt(column, x);
                else
                    condition1 = new ConditionGe(column, x);
            }
            else if (column.ColumnType == ColumnType.DateTime)
            {
                DateTime x = (DateTime) value;
                if(!greater)
                    condition1 = new ConditionGt(column, x);
                else
                    condition1 = new ConditionGe(column, x);
            }

            // The smaller flag switches the second condition from ConditionLt to ConditionLe. Both
            // conditions are then joined with AND.
            if (column2.ColumnType == ColumnType.Integer)
            {
                int x = (int) value;
                if(!smaller)
                    condition2 = new ConditionLt(column2, x);
                else
                    condition2 = new ConditionLe(column2, x);
            }
            else if (column2.ColumnType == ColumnType.Double)
            {
                double x = (double) value;
                if(!smaller)
                    condition2 = new ConditionLt(column2, x);
                else
                    condition2 = new ConditionLe(column2, x);
            }
            else if (column2.ColumnType == ColumnType.DateTime)
            {
                DateTime x = (DateTime) value;
                if(!smaller)
                    condition2 = new ConditionLt(column2, x);
                else
                    condition2 = new ConditionLe(column2, x);
            }

            f.Condition = new LogicalConditionAnd(condition1,condition2);

            DataRowList list = (DataRowList)BusinessLayerRegistry.Instance.DataRow.GetByFilter(f);
            args.Result = list == null || list.Count != 1 ? (int?)null : list[0].Id;
        }

        /// <summary>
        /// برگرداندن نتیجه اخرین اجرای جاب
        /// </summary>
        /// <param name="args"></param>
        private void EvaluateRuleFunction_GetJobStatus(FunctionArgs args)
        {
            // Looks up a job by the code given as the single argument; an unknown code throws with
            // the code in the message.
            if (args.Parameters.Length != 1)
                throw new ApplicationException(ResourceStrings.GetResourceText209());

            string name = (string)args.Parameters[0].Evaluate();
            Job job = BusinessLayerRegistry.Instance.Job.GetByCode(name);

            if (job == null)
                throw new ApplicationException(string.Format(ResourceStrings.GetResourceText210(), name));

            // A job that has no last result gives null; otherwise the status is returned as its
            // numeric value.
            args.Result = job.LastResultStatus == null ? null : (int?)job.LastResultStatus.Value;
        }

        /// <summary>
        /// A blank or unknown code returns null unless raiseException is set. A model that is found
        /// but disabled always throws, whatever the flag.
        /// </summary>
        private static Model GetModelByCode(string code, bool raiseException)
        {
            Model model = null;
            if (!string.IsNullOrEmpty(code))
            {
                model = BusinessLayerRegistry.Instance.Model.GetAll().GetByCode(code);
                if (model == null && raiseException)
                    throw new ApplicationException(string.Format(LocalizedResources.LocalizedText325(), code));
                if (model != null && !model.Enabled)
                    throw new ApplicationException(string.Format(ResourceStrings.GetResourceText176(), model.Name));
            }
            else
            if (raiseException)
                throw new ApplicationException(string.Format(ResourceStrings.GetResourceText175()));
            return model;
        }

        /// <summary>
        /// Searches class defs within the given model; when code is non-empty the model must be
        /// non-null, which HasCondition ensures by resolving the model with raiseException set.
        /// </summary>
        private ClassDef GetClassDefByCode(string code, Model model, bool raiseException)
        {
            ClassDef classDef = null;
            if (!string.IsNullOrEmpty(code))
            {
                classDef = BusinessLayerRegistry.Instance.ClassDef.GetAll().GetByCode(code, model.Id);
                if (classDef == null && raiseException)
                    throw new ApplicationException(string.Format(ResourceStrings.GetResourceText178(), code, model.Name));
            }
            else
            if (raiseException)
                throw new ApplicationException(string.Format(ResourceStrings.GetResourceText179()));
            return classDef;
        }

        /// <summary>
        /// Searches only the columns whose parent is this class def. IsInRange instead searches the
        /// class def's column hierarchy.
        /// </summary>
        private ColumnClassDef GetColumnClassDefByCode(string code, ClassDef classDef, bool raiseException)
        {
            ColumnClassDef column = null;
            if (!string.IsNullOrEmpty(code))
            {
                column = BusinessLayerRegistry.Instance.ColumnClassDef.GetAll().GetByParentId(classDef.Id).GetColumnByCode(code);
                if (column == null && raiseException)
                    throw new ApplicationException(string.Format(ResourceStrings.GetResourceText180(), code, classDef.Name));
            }
            else
            if (raiseException)
                throw new ApplicationException(string.Format(ResourceStrings.GetResourceText181()));
            return column;
        }

        /// <summary>
        /// Any entity type other than ClassDef is treated as a query id.
        /// </summary>
        private static IClassDefBase GetClassDef(ClassDefEntityType entityType, int id)
        {
            if (entityType == ClassDefEntityType.ClassDef)
                return BusinessLayerRegistry.Instance.ClassDef.GetById(id);
            return BusinessLayerRegistry.Instance.Query.GetById(id);
        }

        /// <summary>
        /// Weeks start on Monday. Sunday steps back six days, and other days step back DayOfWeek−1
        /// days, so Monday stays put and Wednesday (3) steps back two. .Date removes the time.
        /// </summary>
        private DateTime GetFirstDayOfWeek(DateTime date)
        {
            if (date.DayOfWeek == DayOfWeek.Sunday)
                return date.AddDays(-6).Date;
            return date.AddDays(-((int)date.DayOfWeek - 1)).Date;
        }

        /// <summary>
        /// Maps the month to the first month of its quarter, so months 1–3 map to 1 and month 5
        /// maps to 4. The result is the first of that month with no time of day.
        /// </summary>
        private DateTime GetFirstDayOfQuarter(DateTime date)
        {
            int month = date.Month;
            if (month <= 3)
                month = 1;
            else if (month <= 6)
                month = 4;
            else if (month <= 9)
                month = 7;
            else if (month <= 12)
                month = 10;
            return new DateTime(date.Year, month, 1);
        }

        #endregion

        #region class

        /// <summary>
        /// Evaluates formula according to the column's type and writes the typed result into dr.
        /// ClassLink columns that have a master column, and any type not listed, are left
        /// untouched. When checkMandatory is true, a missing value for a mandatory column throws
        /// through Check.
        /// </summary>
        public void CalculateColumnValueWithFormula(SqlTransaction trans, DataRow dr, string formula, ColumnClassDef col,
            bool enableUseDataRowInFormula, bool checkMandatory)
        {
            try
            {
                // When the flag is false the formula runs with no row, so any row function inside
                // it throws.
                DataRow drForFormula = (enableUseDataRowInFormula ? dr : null);
                // Always null here, so the GridRowIndex function cannot be used in column
                // formulas.
                int? gridRowIndex = null;
                List<int> values = null;
                object recelem;

                if (col.ColumnType == ColumnType.Boolean)
                {
                    bool? boolValue = EvaluateBoolExpression(formula, drForFormula, gridRowIndex, null);
                    // EvaluateBoolExpression never returns null, because null becomes false, so
                    // the mandatory check can never fail for a Boolean column.
                    dr.SetColumnData(col.Id, col.ColumnType, Check<bool?>(boolValue, col, checkMandatory));
                }
                else if (col.ColumnType == ColumnType.ShortText
                    || col.ColumnType == ColumnType.MiddleText
                    || col.ColumnType == ColumnType.LongText
                    || col.ColumnType == ColumnType.ServerImage)
                {
                    string stringValue = EvaluateStringExpression(formula, drForFormula, gridRowIndex);
                    // Without a type argument the call resolves to the non-generic string overload
                    // of Check. Since the string wrapper turns null into an empty string, that
                    // overload tests for empty, which keeps mandatory text columns enforced.
                    dr.SetColumnData(col.Id, col.ColumnType, Check(stringValue, col, checkMandatory));
                }
                else if (col.ColumnType == ColumnType.Integer)
                {
                    int? intValue = EvaluateIntegerExpression(formula, drForFormula, gridRowIndex);
                    dr.SetColumnData(col.Id, col.ColumnType, Check<int?>(intValue, col, checkMandatory));
                }
                else if (col.ColumnType == ColumnType.Color)
                {
                    int? colorValue = EvaluateColorExpression(formula, drForFormula, gridRowIndex);
                    dr.SetColumnData(col.Id, col.ColumnType, Check<int?>(colorValue, col, checkMandatory));
                }
                else if (col.ColumnType == ColumnType.Double)
                {
                    double? doubleValue = EvaluateDoubleExpression(formula, drForFormula, gridRowIndex);
                    dr.SetColumnData(col.Id, col.ColumnType, Check<double?>(doubleValue, col, checkMandatory));
                }
                else if (col.ColumnType == ColumnType.DateTime)
                {
                    DateTime? dateValue = EvaluateDateTimeExpression(formula, drForFormula, gridRowIndex);
                    dr.SetColumnData(col.Id, col.ColumnType, Check<DateTime?>(dateValue, col, checkMandatory));
                }
                else if (col.ColumnType == ColumnType.ClassLink && col.ClassLinkMasterColumnClassDefId == null)
                {
                    // A single-link column stores one id. The id is checked against Person, or
                    // against the foreign class def's rows, and then the display text (the person
                    // info or the linked row's short description) is stored next to it. A null id
                    // clears both.
                    if (col.ClassLinkType == (int)ClassLinkType.ConnectMe)
                    {
                        int? intValue = Check<int?>(EvaluateIntegerExpression(formula, drForFormula, gridRowIndex), col, checkMandatory);
                        if (intValue != null)
                        {
                            if (col.ClassLinkIsPerson.Value)
                            {
                                Person person = BusinessLayerRegistry.Instance.Person.GetById(intValue);
                                if (person == null)
                                    throw new ApplicationException(string.Format(LocalizedResources.LocalizedText359(), intValue));
                                dr.SetColumnData(col.Id, col.ColumnType, intValue.Value);
                                dr.SetPerson(col.Id, person.ToPersonInfo());
                            }
                            else
                            {
                                // The linked row is read through the caller's transaction; if it
                                // is missing, the foreign class def is loaded only to name it in
                                // the error.
                                DataRow linkedDataRow = BusinessLayerRegistry.Instance.DataRow.GetById(trans, intValue, col.ClassLinkForeingClassDefId.Value, ClassDefEntityType.ClassDef, null);
                                if (linkedDataRow == null)
                                {
                                    ClassDef foreingClassDef = BusinessLayerRegistry.Instance.ClassDef.GetById(trans, col.ClassLinkForeingClassDefId.Value);
                                    throw new ApplicationException(string.Format(LocalizedResources.LocalizedText360(), intValue, foreingClassDef.Name));
                                }
                                dr.SetColumnData(col.Id, col.ColumnType, intValue.Value);
                                dr.SetClassLinkAsString(col.Id, linkedDataRow.ShortDescription);
                            }
                        }
                        else
                        {
                            dr.SetColumnData(col.Id, col.ColumnType, null);
                            if (col.ClassLinkIsPerson.Value)
                                dr.SetPerson(col.Id, null);
                            else
                                dr.SetClassLinkAsString(col.Id, null);
                        }
                    }
                    else
                    {
                        // A multi-link formula may yield an EntityInfo, an EntityInfoList, a
                        // PersonInfo or a PersonInfoList. Any other value is turned into text and
                        // handed to Utils.ConvertToList with ';' as the separator. When that
                        // conversion throws, the text is reported in a localized error.
                        recelem = Check<object>(EvaluateExpression(formula, drForFormula, gridRowIndex, null), col, checkMandatory);
                        if (recelem != null)
                        {
                            if (recelem is EntityInfo)
                            {
                                values = new List<int>();
                                values.Add(((EntityInfo)recelem).Id);
                            }
                            else if (recelem is EntityInfoList<EntityInfo>)
                            {
                                EntityInfoList<EntityInfo> li = (EntityInfoList<EntityInfo>)recelem;
                                values = new List<int>();
                                foreach (EntityInfo t in li)
                                {
                                    values.Add(t.Id);
                                }
                            }
                            else if (recelem is PersonInfo)
                            {
                                values = new List<int>();
                                values.Add(((PersonInfo)recelem).Id);
                            }
                            else if (recelem is PersonInfoList)
                            {
                                PersonInfoList pl = (PersonInfoList)recelem;
                                values = new List<int>();
                                foreach (PersonInfo t in pl)
                                {
                                    values.Add(t.Id);
                                }
                            }
                            else
                            {
                                try
                                {
                                    values = Helpers.Utils.ConvertToList(recelem.ToString(), ';');
                                }
                                catch
                                {
                                    throw new ApplicationException(string.Format(LocalizedResources.LocalizedText361(), recelem.ToString()));
                                }
                            }
                        }

                        // The ids are resolved to stored persons or rows, and only those found are
                        // written, with rows sorted by short description. If none are found,
                        // nothing is written and the column keeps its earlier value.
                        if (values != null && values.Count > 0)
                        {
                            if (col.ClassLinkIsPerson.Value)
                            {
                                PersonFilter pf = new PersonFilter();
                                pf.Ids = values;
                                PersonList persons = (PersonList)BusinessLayerRegistry.Instance.Person.GetByFilter(pf, ResourceStrings3.GetString(-607865379));
                                if (persons != null && persons.Count > 0)
                                    dr.SetMultiPerson(col.Id, persons.ToPersonInfoList());
                            }
                            else
                            {
                                DataRowFilter f = new DataRowFilter();
                                f.ParentId = col.ClassLinkForeingClassDefId.Value;
                                f.ParentColumnType = ClassDefEntityType.ClassDef;
                                f.Ids = values;
                                f.Filter_Sort = ColumnRequiredCode.ShortDescription;
                                DataRowList rows = (DataRowList)BusinessLayerRegistry.Instance.DataRow.GetByFilter(trans, f);
                                if (rows != null && rows.Count > 0)
                                    dr.SetMultiClassLink(col.Id, rows.ToEntityInfoList());
                            }
                        }
                        else
                        {
                            // An empty result, or no ids at all, clears the multi-link column.
                            if (col.ClassLinkIsPerson.Value)
                                dr.SetMultiPerson(col.Id, null);
                            else
                                dr.SetMultiClassLink(col.Id, null);
                        }
                    }
                }
                else if (col.ColumnType == ColumnType.Guid)
                {
                    Guid? guidValue = EvaluateGuidExpression(formula, drForFormula, gridRowIndex);
                    dr.SetColumnData(col.Id, col.ColumnType, Check<Guid?>(guidValue, col, checkMandatory));
                }
            }
            catch (ApplicationException)
            { throw; }
            catch (Exception ex)
            {
                // Any other exception, such as a FormatException from a conversion, is wrapped
                // with the column name and its message, and the original is kept as the inner
                // exception.
                throw new ApplicationException(string.Format(LocalizedResources.LocalizedText363(), col.Name, ex.Message), ex);
            }

        }

        /// <summary>
        /// Checks if the value is or not null while considering the math fuction
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="col">The col.</param>
        /// <returns></returns>
        private T Check<T>(T value, ColumnClassDef col, bool checkMandatory)
        {
            // For a value type T the comparison with null is never true, so only nullable or
            // reference types can trigger the mandatory error.
            if (checkMandatory && col.Mandatory && value == null)
                throw new ApplicationException(string.Format(LocalMessage.NullValueInMandatoryColumn, col.Name));
            return value;
        }

        /// <summary>
        /// Treats an empty string the same as null, so a mandatory text column rejects both.
        /// </summary>
        private string Check(string value, ColumnClassDef col, bool checkMandatory)
        {
            if (checkMandatory && col.Mandatory && String.IsNullOrEmpty(value))
                throw new ApplicationException(string.Format(LocalMessage.NullValueInMandatoryColumn, col.Name));
            return value;
        }

        internal void SaveLocalizedName(int id, LocalizeString name)
        {
            // Passes the id and the localized caption straight to RuleDao, without a transaction
            // and without the checks that Save runs.
            DataLayer.RuleDao.SetRuleCaption(id, name);
        }

        #endregion
    }
}
