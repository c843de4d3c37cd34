/*
 * Manages scheduled time-driven operations over data rows: loading and deleting them, validating
 * and saving them, and running them on a quarter-hour schedule. Save validates an operation with
 * the two Check overloads and then writes it inside a transaction through a SaveContext that
 * carries this instance and the entity. Run uses the latest job start log to skip a quarter-hour
 * slot that has already run, loads the enabled operations for the current slot, and keeps those
 * whose day and hour settings match. For each matching operation, RunCheck handles definitions 4
 * down to 0: it selects the qualifying data rows and, for each row, starts a workflow, runs a
 * script, sends a notification and records the outcome. A summary of the counts is saved as a new
 * job start log.
 */
namespace Com.SelveDex.Common.BusinessLayers
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Text;
	using System.Data.SqlClient;

	using Com.SelveDex.Common.Entities;
	using Com.SelveDex.Common.Entities.Conditions;
	using Com.SelveDex.Common.Helpers;
	using Com.SelveDex.Common.DataLayers;

	public sealed partial class AutomaticTimeOperationBL : BLOGBase, IBL
	{
		#region constructors

		/// <summary>
		/// Constructor for singleton instance.
		/// </summary>
		public AutomaticTimeOperationBL()
			: base()
		{
		}

		/// <summary>
		/// Constructor for non-singleton instance (i.e. for batch operations using DataTransfer).
		/// </summary>
		/// <param name="dl">Data layer.</param>
		public AutomaticTimeOperationBL(DataLayer dl)
			: base(dl)
		{
		}

		#endregion constructors

		/// <summary>
		/// Casts the filter directly, so passing any filter other than an
		/// AutomaticTimeOperationFilter throws InvalidCastException. Run reaches this method
		/// through the registry to load the operations for the current quarter hour.
		/// </summary>
		public override IList GetByFilter(FilterBase filter)
		{
			return DataLayer.AutomaticTimeOperationDataAccess.FindOperations((AutomaticTimeOperationFilter)filter);
		}

		/// <summary>
		/// Returns AutomaticTimeOperation from DB by identifier.
		/// </summary>
		/// <param name="id">Identifier</param>
		/// <returns>AutomaticTimeOperation</returns>
		public AutomaticTimeOperation GetById(int? id)
		{
			// A null id returns null without querying the data layer.
			if (id != null)
			{
				// Reuses the general search with only Id set, so by-id lookup follows the same
				// loading path as GetByFilter.
				AutomaticTimeOperationFilter filter = new AutomaticTimeOperationFilter();
				filter.Id = id;
				AutomaticTimeOperationList list = DataLayer.AutomaticTimeOperationDataAccess.FindOperations(filter);

				// If several rows match, only the first is returned; null or an empty list gives
				// null.
				if (list != null && list.Count > 0)
				{
					return list[0];
				}
			}
			return null;
		}

		/// <summary>
		/// Saves AutomaticTimeOperation into DB.
		/// </summary>
		/// <param name="entity">Entity for save</param>
		public override void Save(EntityBase entity)
		{
			// The cast throws InvalidCastException for any entity that is not an
			// AutomaticTimeOperation.
			AutomaticTimeOperation operation = (AutomaticTimeOperation)entity;
			// The transaction delegate receives its owner and entity only through these fields, so
			// both must be set before EnvelopeToTransaction is called.
			SaveContext context = new SaveContext();
			context.Owner = this;
			context.Target = operation;

			// kontrola kodu
			if (operation.IsNew)
			{
				// The code check runs only when an operation is first created; later code changes
				// go through ChangeCode instead.
				CodeHelper.CheckCode(operation, false, false);
			}

			if (!operation.IsNew)
			{
                // For an existing operation, the date and identification column ids are always
                // taken from the stored copy, so any changes to them on the entity are discarded.
                // If the stored row no longer exists, GetById returns null and the next line
                // throws.
                AutomaticTimeOperation olduation = GetById(operation.Id);
                operation.DateColumnClassDefId = olduation.DateColumnClassDefId;
                operation.IdentificationColumnClassDefId = olduation.IdentificationColumnClassDefId;
			}

			// kontrola dat a threshold
			this.Check(operation);

			// Validation runs before the transaction opens, so an ApplicationException from Check
			// stops the save before anything is written.
			this.EnvelopeToTransaction(DataLayer.ConnectionString, new ActionInTransaction(context.SaveInTransaction));
		}

		/// <summary>
		/// Deletes AutomaticTimeOperation from DB.
		/// </summary>
		/// <param name="id">Identifier</param>
		public override void Delete(int id)
		{
			// Deletes through the data layer directly, without a transaction or any reference
			// check in this method.
			DataLayer.AutomaticTimeOperationDataAccess.DeleteOperation(id);
		}

		public void ChangeCode(int id, string newCode)
		{
			// Passes the new code straight to the data layer; neither CodeHelper.CheckCode nor
			// Check is called on this path.
			DataLayer.AutomaticTimeOperationDataAccess.UpdateIdentificator(id, newCode);
		}

		/// <summary>
		/// Deletes AutomaticTimeOperationDefs from trans by filter.
		/// </summary>
		/// <param name="trans">SqlTransaction object</param>
		/// <param name="classDefQueryId">ClassDefQueryId</param>
		public void DeleteByParentId(SqlTransaction trans, int classDefQueryId)
		{
			// Runs under the caller's transaction, so the caller decides whether the deletion is
			// committed or rolled back.
			DataLayer.AutomaticTimeOperationDataAccess.DeleteOperationLogs(trans, classDefQueryId);
		}

		/// <summary>
		/// Vraci seznam v pevne poradi
		/// </summary>
		public TypeBaseList GetAllRunInMinute()
		{
			// The keys 0, 15, 30 and 45 match the idx values from GetMinuteRange, which Run puts
			// into the RunInMinute filter. The labels match the range part of its result.
			TypeBaseList list = new TypeBaseList();
			list.Add(0, "00-14");
			list.Add(15, "15-29");
			list.Add(30, "30-44");
			list.Add(45, "45-59");
			return list;
		}

        /// <summary>
        /// Provede kontrolu spravnosti nastaveni
        /// </summary>
        private void Check(AutomaticTimeOperation operation)
        {
            // kontrola dat
            if (operation.ActiveFromDate != null && operation.ActiveToDate != null)
            {
                // The check applies only when both dates are set. Equal dates pass, and only a
                // start date later than the end date is rejected.
                if (operation.ActiveFromDate.Value > operation.ActiveToDate.Value)
                {
                    throw new ApplicationException(ResourceStrings.GetResourceText357());
                }
            }

            // An operation limited to one run per id needs an identification column to tell
            // records apart.
            if (operation.RunOnlyOnePerId)
            {
                if (operation.IdentificationColumnClassDefId == null)
                {
                    throw new ApplicationException(ResourceStrings.GetResourceText358());
                }
            }

            // At least one of the two day modes must be set. Hours and minutes each must be set as
            // well.
            if (!operation.IsRunInDays && !operation.IsRunInDay)
            {
                throw new ApplicationException(ResourceStrings.GetResourceText359());
            }
            if (!operation.IsRunInHours)
            {
                throw new ApplicationException(ResourceStrings.GetResourceText360());
            }
            if (!operation.IsRunInMinute)
            {
                throw new ApplicationException(ResourceStrings.GetResourceText361());
            }
            // A repeat interval and the one-run-per-id option are rejected together.
            if (operation.RunRepeatAfterDays != null && operation.RunOnlyOnePerId)
            {
                throw new ApplicationException(ResourceStrings.GetResourceText362()); 
            }

            // kontrola nastaveni threshold
            int? th0, th1, th2, th3, th4;

            // A disabled definition becomes null, so it takes no part in the ordering check below.
            th0 = !operation.Def0_Enabled ? default(int?) : operation.Def0_Offset;
            th1 = !operation.Def1_Enabled ? default(int?) : operation.Def1_Offset;
            th2 = !operation.Def2_Enabled ? default(int?) : operation.Def2_Offset;
            th3 = !operation.Def3_Enabled ? default(int?) : operation.Def3_Offset;
            th4 = !operation.Def4_Enabled ? default(int?) : operation.Def4_Offset;

            // 1 by vubec neslo nastavit
            bool invalidThreshold = th0 != null && (th0 >= (th1 ?? th0 + 1) || th0 >= (th2 ?? th0 + 1) || th0 >= (th3 ?? th0 + 1) || th0 >= (th4 ?? th0 + 1));
            // 2 by vubec neslo nastavit
            invalidThreshold = invalidThreshold || (th1 != null && (th1 >= (th2 ?? th1 + 1) || th1 >= (th3 ?? th1 + 1) || th1 >= (th4 ?? th1 + 1)));
            // 3 by vubec neslo nastavit
            invalidThreshold = invalidThreshold || (th2 != null && (th2 >= (th3 ?? th2 + 1) || th2 >= (th4 ?? th2 + 1)));
            // 4 by vubec neslo nastavit
            invalidThreshold = invalidThreshold || (th3 != null && (th3 >= (th4 ?? th3 + 1)));

            // Each enabled offset is compared with every enabled offset at a higher index. For a
            // null later value the code substitutes the earlier value plus one, and that
            // comparison is always false. The result is that enabled offsets must strictly
            // increase with their index. Example: offsets 0=5, 1 disabled, 2=3 give 5 >= 3, which
            // is invalid. Offsets 0=1, 2=4, 4=10 are valid, and so are two equal offsets when one
            // of them is disabled.
            if (invalidThreshold)
            {
                throw new ApplicationException(ResourceStrings.GetResourceText374());
            }

            // Each of the five definitions is checked on its own. Disabled ones pass without
            // further tests, but each GetDef result is dereferenced.
            Check(operation.GetDef(0));
            Check(operation.GetDef(1));
            Check(operation.GetDef(2));
            Check(operation.GetDef(3));
            Check(operation.GetDef(4));
        }

        /// <summary>
        /// Kontrola AutomaticTimeOperationDef
        /// </summary>
        private void Check(AutomaticTimeOperationDef def)
        {
            // Disabled definitions are never validated, so they may keep leftover recipient or
            // notification settings.
            if (def.Enabled)
            {
                int countNotification = 0;
                int countPersonAndGroup = 0;

                // A group and a person list count separately, so setting both counts as two
                // recipient sources.
                countPersonAndGroup += def.DistributionGroupId == null ? 0 : 1;
                countPersonAndGroup += (def.Persons == null || def.Persons.Count <= 0) ? 0 : 1;
                // The recipient sources are the group, the persons, the literal e-mails and the
                // e-mail column.
                countNotification += countPersonAndGroup;

                countNotification += string.IsNullOrEmpty(def.Emails) ? 0 : 1;
                countNotification += def.EmailColumnClassDefId == null ? 0 : 1;

                // The notification template is added only to this total, so the three checks below
                // can tell "template without recipients" from "recipients without template".
                int countNotificationAll = countNotification + (def.NotificationId == null ? 0 : 1);

                // A definition with nothing set passes. Otherwise it needs exactly one recipient
                // source and a NotificationId. Example: Emails plus NotificationId give 1 and 2,
                // which passes. Persons plus a group give 2, which fails. Emails alone give 1 and
                // 1, which fails with the last message.
                if (countNotificationAll > 0)
                {
                    if (countNotification == 0)
                    {
                        // Only the NotificationId is set and there are no recipients. The
                        // definition index is formatted into the message.
                        throw new ApplicationException(string.Format(ResourceStrings.GetResourceText377(), def.Operation));
                    }
                    else if (countNotification > 1)
                    {
                        throw new ApplicationException(string.Format(ResourceStrings.GetResourceText378(), def.Operation));
                    }
                    else if (countNotificationAll == 1)
                    {
                        throw new ApplicationException(string.Format(ResourceStrings.GetResourceText379(), def.Operation));
                    }
                }
            }
        }

        /// <summary>
        /// Vraci prvni hodinu v rozmezi
        /// </summary>
        private string GetMinuteRange(DateTime dt, out int idx)
        {
            // Minutes are mapped to four quarter-hour buckets, and idx returns the bucket's first
            // minute. Minutes 45 to 59 fall through to the defaults set here.
            int min = dt.Minute;
            int hour = dt.Hour;
            string range = "45-59";
            idx = 45;
            if (min < 15)
            {
                range = "00-14";
                idx = 0;
            }
            else if (min < 30)
            {
                range = "15-29";
                idx = 15;
            }
            else if (min < 45)
            {
                range = "30-44";
                idx = 30;
            }
            // The hour is prefixed without zero padding. Example: 14:37 gives "1430-44" with idx
            // 30, and 9:05 gives "900-14" with idx 0. The range part always has five characters,
            // so two different slots never produce the same string.
            return string.Format("{0}{1}", hour, range);          
        }
        
        /// <summary>
        /// Metoda provede volani kontroly dat a upozorneni provedenych na zaklade nastaveni.
        /// </summary> 
        public void Run()
        {
            // The time is taken once and used for the slot comparison, the schedule check and the
            // log start date. RunCheck reads DateTime.Now again for its date threshold.
            DateTime now = DateTime.Now;

            #region kontrola minuty

            int min;
            string actRange = GetMinuteRange(now, out min);

            JobStartFilter jsFilter = new JobStartFilter();
            jsFilter.ProcessType = JobStartProcessType.AutomaticTimeOperation;

            // Requests the job start log for this process type. Only when exactly one entry comes
            // back is it used to detect a repeated run.
            JobStartLogList list = BusinessLayerRegistry.Instance.Job.GetJobStartLogsByFilter(jsFilter, string.Empty, 1, 0);

            if (list != null && list.Count == 1)
            {
                DateTime? date = list[0].StartDate;
                int lastMin;
                // A null StartDate on the returned log makes .Value throw here, outside any try
                // block, so Run exits with the exception.
                string range = GetMinuteRange(date.Value, out lastMin);

                // The run returns early, without writing a new log, when the last start was in the
                // same quarter hour of the same calendar day. Example: a last start at 10:07 and
                // now 10:12 on the same date both give "1000-14", so the method returns. At 10:16
                // the slot is "1015-29" and the run proceeds.
                if (actRange == range && now.Date == list[0].StartDate.Value.Date)
                {
                    return;
                }
            }

            #endregion kontrola minuty

            // Counts operations whose schedule matched and that finished without an exception, not
            // data rows.
            int processedCount = 0;
            
            StringBuilder notifications = new StringBuilder();
            JobStartLog jobLog = new JobStartLog();
            jobLog.ProcessType = JobStartProcessType.AutomaticTimeOperation;
            jobLog.StartDate = now;
            // The result is preset to OK and is changed to Error only by the outer catch. Failures
            // inside a single operation leave it at OK.
            jobLog.Result = JobStartResult.OK;
            
            try
            {
                AutomaticTimeOperationFilter filter = new AutomaticTimeOperationFilter();
                filter.Enabled = true;
                filter.Filter_OnlyActive = true;
                filter.Filter_LoadSubEntity = true;
                // Only operations set to run in the current quarter hour are loaded. The day and
                // hour rules are checked afterwards, in Check.
                filter.RunInMinute = min;

                AutomaticTimeOperationList operationList = (AutomaticTimeOperationList)BusinessLayerRegistry.Instance.AutomaticTimeOperation.GetByFilter(filter);
                if (operationList != null && operationList.Count > 0)
                {
                    foreach (AutomaticTimeOperation operation in operationList)
                    {
                        // Each operation has its own try block, so a failure is logged and the
                        // loop moves on. Text already appended for that operation stays in the
                        // summary, and processedCount is not increased.
                        try
                        {
                            if (Check(operation, now))
                            {
                                notifications.Append(operation.Name).Append(": ");

                                // The model comes from the owning class definition when one is
                                // set; otherwise it comes from the owning query.
                                int modelId = -1;
                                if (operation.OwnerClassDefId != null)
                                {
                                    ClassDef owner = BusinessLayerRegistry.Instance.ClassDef.GetById(operation.OwnerClassDefId);
                                    modelId = owner.ModelId;
                                }
                                else
                                {
                                    Query owner = BusinessLayerRegistry.Instance.Query.GetById(operation.OwnerQueryId);
                                    modelId = owner.ModelId;
                                }

                                Model model = BusinessLayerRegistry.Instance.Model.GetById(modelId);

                                // A null date column id makes .Value throw, and the per-operation
                                // catch logs it.
                                ColumnClassDef dateColumn = BusinessLayerRegistry.Instance.ColumnClassDef.GetById(operation.DateColumnClassDefId.Value);
                                ColumnClassDef identificationColumn = BusinessLayerRegistry.Instance.ColumnClassDef.GetById(operation.IdentificationColumnClassDefId);

                                int? processed0 = null;
                                int? processed1 = null;
                                int? processed2 = null;
                                int? processed3 = null;
                                int? processed4 = null;

                                // The definitions are fetched in index order but run from 4 down
                                // to 0. The summary below is still written in index order.
                                AutomaticTimeOperationDef od0 = operation.GetDef(0);
                                AutomaticTimeOperationDef od1 = operation.GetDef(1);
                                AutomaticTimeOperationDef od2 = operation.GetDef(2);
                                AutomaticTimeOperationDef od3 = operation.GetDef(3);
                                AutomaticTimeOperationDef od4 = operation.GetDef(4);

                                // operace 4 - "Hlídat celou dobu existence záznamu"
                                processed4 = RunCheck(operation, od4, dateColumn, identificationColumn, model, notifications);

                                // operace 3 - "Platnost více než n dní po datu aktivace"
                                processed3 = RunCheck(operation, od3, dateColumn, identificationColumn, model, notifications);

                                // operace 2 – "Upozornit n dní po datu aktivace"
                                processed2 = RunCheck(operation, od2, dateColumn, identificationColumn, model, notifications);

                                // operace 1 – "Platnost do n dní po datu aktivace"
                                processed1 = RunCheck(operation, od1, dateColumn, identificationColumn, model, notifications);

                                // operace 0 – "Platnost do n dní před datem aktivace"
                                processed0 = RunCheck(operation, od0, dateColumn, identificationColumn, model, notifications);

                                // Disabled definitions return null and are left out. Separators
                                // are added only between printed entries. Example: definitions 0
                                // and 2 enabled, with 3 and 0 rows, give "Name: [0]=3 ; [2]=0"
                                // followed by a line break.
                                string sep = string.Empty;
                                if (processed0 != null)
                                {
                                    notifications.AppendFormat("[0]={0}", processed0);
                                    sep = " ; ";
                                }
                                if (processed1 != null)
                                {
                                    notifications.AppendFormat(sep + "[1]={0}", processed1);
                                    sep = " ; ";
                                }
                                if (processed2 != null)
                                {
                                    notifications.AppendFormat(sep + "[2]={0}", processed2);
                                    sep = " ; ";
                                }
                                if (processed3 != null)
                                {
                                    notifications.AppendFormat(sep + "[3]={0}", processed3);
                                    sep = " ; ";
                                }
                                if (processed4 != null)
                                {
                                    notifications.AppendFormat(sep + "[4]={0}", processed4);
                                    sep = " ; ";
                                }
                                processedCount++;
                                notifications.AppendLine();
                            }
                        }
                        catch (Exception ex)
                        {
                            // Logs the operation's failure and continues with the next operation
                            // in the list.
                            BusinessLayerRegistry.Instance.Log.Write(ex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // pokud se na celym chrochticim cyklu neco poprete provedeni, zapiseme log
                jobLog.Result = JobStartResult.Error;
                // Reached only when loading the list fails outside the per-operation blocks. The
                // id returned by the log is stored with the job entry.
                jobLog.ResultErrorId = BusinessLayerRegistry.Instance.Log.Write(ex);
            }
            
            // The job log is saved after both success and outer failure. ResultInfo holds the
            // per-operation summary, and the end time is taken separately.
            try
            {
                jobLog.ResultInfo = notifications.ToString();
                jobLog.ProcessedJobs = processedCount;
                jobLog.EndDateOperations = DateTime.Now;
                DataLayer.JobRepository.SaveJobStartLog(jobLog);
            }
            catch (Exception ex)
            {
                // A failed save is only logged, so the slot check in the next Run does not see
                // this run.
                BusinessLayerRegistry.Instance.Log.Write(ex);
            }
        }

        /// <summary>
        /// Providi kontrolu aktivace AutomaticTimeOperation na zaklade nastaveni
        /// </summary>
        private bool Check(AutomaticTimeOperation operation, DateTime datetime)
        {
            // The day of the month is wrapped in commas so that a whole value is matched. Example:
            // RunInDays "1, 15" becomes ",1,15," with spaces removed, which contains ",15," on the
            // 15th. On the 5th, ",5," is not found.
            string today = "," + datetime.Day + ",";
            bool actDay = !string.IsNullOrEmpty(operation.RunInDays) && (","+operation.RunInDays+",").Replace(" ", string.Empty).Contains(today);

            // Today is the last day of the month exactly when tomorrow is day 1.
            int day = datetime.AddDays(1).Day;
            bool actDLastDay = operation.RunInLastDayInMonth && day == 1;

            DayOfWeek dow = datetime.DayOfWeek;

            // Each weekday flag is paired with the DayOfWeek value shown. RunInDayTh is tested
            // against Thursday and RunInDayTu against Tuesday.
            bool actDW =
                      (operation.RunInDayMo && dow == DayOfWeek.Monday)
                   || (operation.RunInDayTh && dow == DayOfWeek.Thursday)
                   || (operation.RunInDayTu && dow == DayOfWeek.Tuesday)
                   || (operation.RunInDayWe && dow == DayOfWeek.Wednesday)
                   || (operation.RunInDayFr && dow == DayOfWeek.Friday)
                   || (operation.RunInDaySa && dow == DayOfWeek.Saturday)
                   || (operation.RunInDaySu && dow == DayOfWeek.Sunday);

            int hour = datetime.Hour;
            // RunInHours is read as one character per hour, with index 0 for midnight. A string
            // shorter than hour + 1 characters makes the indexer throw, and the per-operation
            // catch in Run logs it.
            bool actTimeHour = operation.RunInHours[hour] == '1';

            // Any one of the three day rules matching is enough, but the hour flag is required as
            // well. The minute was already narrowed by the RunInMinute filter.
            if ((actDay || actDLastDay || actDW) && actTimeHour)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Provede kontrolu zaznamu a zaroven posle dle nastaveni do fronty notifikaci, do fronty zprav, spusti workflow a spusti skript, pripadne provede i vsechno zaroven.
        /// </summary>
        /// <param name="operation">AutomaticTimeOperation</param>
        /// <param name="def">AutomaticTimeOperationDef</param>
        /// <param name="dateColumn">Datumovy sloupec</param>
        /// <param name="identificationColumn">Identifikacni sloupec</param>
        /// <param name="model">Model, ktereho se operace tyka</param>
        /// <param name="status">Uklada stavovou zpravu (co se delo uvnitr)</param>
        /// <returns>Celkovy pocet upozornenych (maximalne 1 osoba 1 zaznam)</returns>
        private int? RunCheck(AutomaticTimeOperation operation, AutomaticTimeOperationDef def, ColumnClassDef dateColumn, ColumnClassDef identificationColumn, Model model, StringBuilder status)
        {
            DistributionGroup distributionGroup;
            ColumnClassDef colEmail;
            // Null tells Run that the definition is disabled, so it is left out of the summary.
            // Zero means it was enabled but no rows matched.
            int? processed = null;
            if (def.Enabled)
            {
                processed = 0;

                #region filter

                DataRowFilter filter = new DataRowFilter();
                filter.ParentColumnType = operation.OwnerClassDefId != null ? ClassDefEntityType.ClassDef : ClassDefEntityType.Query;
                // The parent is the owning class definition when set, otherwise the owning query.
                // Both being null makes .Value throw.
                filter.ParentId = (operation.OwnerClassDefId != null ? operation.OwnerClassDefId : operation.OwnerQueryId).Value;
                filter.Filter_OnlyActive = true;
                filter.Filter_LoadSubEntity = true;

                // Rows qualify when their date is later than now minus Offset days. Example:
                // Offset 7 at 10:00 on the 20th keeps dates after the 13th at 10:00. A negative
                // offset moves the bound into the future.
                ConditionBase condition = new ConditionGt(dateColumn, DateTime.Now.AddDays(-def.Offset));
                // filtrace podle platnosti
                if (operation.ActiveFromDate != null)
                {
                    // The lower bound includes the whole ActiveFromDate day, starting from
                    // midnight.
                    ConditionBase c2 = new ConditionGe(dateColumn, operation.ActiveFromDate.Value.Date);
                    condition = LogicalConditionAnd.Combine(condition, c2, false);
                }
                if (operation.ActiveToDate != null)
                {
                    // The upper bound is midnight after ActiveToDate, so the whole last day is
                    // included.
                    ConditionBase c2 = new ConditionLt(dateColumn, operation.ActiveToDate.Value.Date.AddDays(1));
                    condition = LogicalConditionAnd.Combine(condition, c2, false);
                }
                // For daily runs, a row is excluded if the map table already has an entry for this
                // operation, identification value, definition index and the row's own date.
                // datediff(d, 0, ...) turns that date into a whole day number. The subquery refers
                // to the row through the alias ria_ followed by ParentId.
                if (operation.RunType == AutomaticTimeOperationRunType.RunEveryDay)
                {
                    // pokud jsme v denni periode, musi byt dane hodnoty v databazovych datech a hlidame to vyhledanim do dnesniho historie
                    string condSql = string.Format("ria_{3}.Id not in (select rua.DataRowId from ZaznamOnDate_DataRow_Map rua where rua.AutomaticTimeOperationId = '{0}' and rua.IdentificationColumnValue = ria_{3}.{1} and rua.Operation = {2} and rua.ActionDate = datediff(d, 0, ria_{3}.{4}))", 
                        operation.Id,
                        identificationColumn.DBColumnName,
                        def.Operation,
                        filter.ParentId,
                        dateColumn.DBColumnName);
                    ConditionBase c2 = new ConditionSql(condSql);
                    condition = LogicalConditionAnd.Combine(condition, c2, false);
                }
                else
                {
                    // Otherwise, with a repeat interval of N days, a row is excluded if an action
                    // is recorded within N days before or after its date. Example: N = 30 and a
                    // row dated 1 March excludes entries from 30 days earlier to 30 days later.
                    // Without an interval, no exclusion is added, and matching rows are processed
                    // on every scheduled run.
                    if (operation.RunRepeatAfterDays != null)
                    {
                        // druha varianta, zde pouze hlidani datumu od posledni provedene akce
                        // pokud jsme v denni periode, musi byt dane hodnoty v databazovych datech a hlidame to vyhledanim do dnesniho historie
                        string condSql = string.Format("ria_{3}.Id not in (select rua.DataRowId from ZaznamOnDate_DataRow_Map rua where rua.AutomaticTimeOperationId = '{0}' and rua.IdentificationColumnValue = ria_{3}.{1} and rua.Operation = {2} and rua.ActionDate >= DATEADD(DAY, -{5}, ria_{3}.{4}) and rua.ActionDate <= DATEADD(DAY, {5}, ria_{3}.{4}))", 
                            operation.Id,
                            identificationColumn.DBColumnName,
                            def.Operation,
                            filter.ParentId,
                            dateColumn.DBColumnName,
                            operation.RunRepeatAfterDays.Value);
                        ConditionBase c2 = new ConditionSql(condSql);
                        condition = LogicalConditionAnd.Combine(condition, c2, false);
                    }
                }
                filter.Condition = condition;

                // kombinace s podmínkou filtru
                ConditionBase filterConditionBase = BusinessLayerRegistry.Instance.DataFilter.ConvertToCondition(operation.Filter, null);
                // The operation's own saved filter is ANDed onto the date and history conditions.
                filter.Condition = LogicalConditionAnd.Combine(filter.Condition, filterConditionBase, false);

                DataRowList list = (DataRowList)BusinessLayerRegistry.Instance.DataRow.GetByFilter(filter);

                #endregion filter

                if (list != null && list.Count > 0)
                {
                    // The group is looked up once per definition and shared by every row below.
                    distributionGroup = def.DistributionGroupId != null ? BusinessLayerRegistry.Instance.DistributionGroup.GetAll().GetById(def.DistributionGroupId.Value) : null;
                    colEmail = BusinessLayerRegistry.Instance.ColumnClassDef.GetById(def.EmailColumnClassDefId);

                    foreach (DataRow dataRow in list)
                    {
                        // step records how far processing got, and each catch includes it in its
                        // log message so the failing stage can be identified.
                        string step = "1";
                        try
                        {
                            int? workflowRet = null;
                            int? workflowException = null;
                            int? scriptRet = null;

                            step = "2";
                            
                            #region spusteni wf

                            // A workflow failure is logged twice, first as a message and then as
                            // the exception. The returned log id goes into workflowException, and
                            // processing continues with the script.
                            if (def.WorkflowSeqId != null)
                            {
                                try
                                {
                                    step = "2.0 WF";
                                    WorkflowSeqStartData wfData = new WorkflowSeqStartData(dataRow);
                                    workflowRet = BusinessLayerRegistry.Instance.WorkFlowSeq.Run(null, def.WorkflowSeqId.Value, wfData, null, false);
                                }
                                catch (Exception ex2)
                                {
                                    BusinessLayerRegistry.Instance.Log.Write(string.Format(ResourceStrings.GetResourceText370(), dataRow.Id, def.Operation), "zaznamZpracovani - spusteni workflow, step " + step, ErrorLogType.Error, null, null, false, true, ErrorLogSourceObjectType.AutomaticTimeOperation, operation.Id);
                                    workflowException = BusinessLayerRegistry.Instance.Log.Write(ex2, ErrorLogSourceObjectType.AutomaticTimeOperation, operation.Id);
                                }
                            }

                            #endregion spusteni wf

                            #region script

                            step = "3";

                            if (!string.IsNullOrEmpty(def.Script))
                            {
                                try
                                {
                                    step = "3.0 Script";
                                    JSScriptParameterList param = new JSScriptParameterList();
                                    param.Add("doat", operation);
                                    param.Add("doatOperation", def.Operation);
                                    param.Add("doatDataRow", dataRow);

                                    ScriptBlockType type = ScriptBlockType.None;
                                    // Definition indices 0 to 4 select the matching script block
                                    // type. Any other index leaves None.
                                    switch (def.Operation)
                                    {
                                        case 0:
                                            type = ScriptBlockType.AutomaticTimeOperationDef0;
                                            break;
                                        case 1:
                                            type = ScriptBlockType.AutomaticTimeOperationDef1;
                                            break;
                                        case 2:
                                            type = ScriptBlockType.AutomaticTimeOperationDef2;
                                            break;
                                        case 3:
                                            type = ScriptBlockType.AutomaticTimeOperationDef3;
                                            break;
                                        case 4:
                                            type = ScriptBlockType.AutomaticTimeOperationDef4;
                                            break;
                                    }

                                    // The stored script for this operation and type is combined
                                    // with the definition's own script text before running. The
                                    // parameters give the script the operation, the index and the
                                    // row.
                                    string script = BusinessLayerRegistry.Instance.ScriptBlock.GetScriptByObject(operation.Id, type);

                                    BusinessLayerRegistry.Instance.JSScript.Run(
                                        "zpracovaniam_" + def.Operation,
                                        BusinessLayerRegistry.Instance.ScriptBlock.AppendScript(script, def.Script),
                                        true, true, param, model.Id, null, ErrorLogSourceObjectType.AutomaticTimeOperation, operation.Id);
                                    // -1 marks a successful script run. On failure, scriptRet
                                    // holds the id returned by the exception log instead.
                                    scriptRet = -1;
                                }
                                catch (Exception ex2)
                                {
                                    BusinessLayerRegistry.Instance.Log.Write(string.Format(ResourceStrings.GetResourceText370(), dataRow.Id, def.Operation), "zaznamZpracovani - sricptTry, step " + step, ErrorLogType.Error, null, null, false, true, ErrorLogSourceObjectType.AutomaticTimeOperation, operation.Id);
                                    scriptRet = BusinessLayerRegistry.Instance.Log.Write(ex2, ErrorLogSourceObjectType.AutomaticTimeOperation, operation.Id);
                                }
                            }

                            #endregion script

                            #region notifikace

                            step = "4";
                            List<Guid> sendEmail = null;
                            // Notifications are sent only when a template is set. With no
                            // distribution group, recipients come from persons, then literal
                            // e-mails, then the row's e-mail column, and the first source present
                            // wins.
                            if (def.NotificationId != null)
                            {
                                DistributionGroup rowGroup = distributionGroup;
                                if (rowGroup == null)
                                {
                                    // pokud se nepouziva DistributionGroup, pak se nastavuje seznam prijemcu na zaklade konfigurace AutomaticTimeOperationDef
                                    rowGroup = new DistributionGroup();
                                    rowGroup.ModelId = model.Id;
                                    rowGroup.Name = "Tmp notif.";
                                    rowGroup.Code = "Tmp notif.";
                                    rowGroup.Enabled = true;
                                    rowGroup.SendAsEmail = true;
                                    // priority zjisteni cilu
                                    if (def.Persons != null && def.Persons.Count > 0)
                                    {
                                        rowGroup.Persons = def.Persons;
                                    }
                                    else if (!string.IsNullOrEmpty(def.Emails))
                                    {
                                        rowGroup.Emails = def.Emails;
                                    }
                                    else if (colEmail != null)
                                    {
                                        // In a link column, multi-person links supply every linked
                                        // person, and other link types supply one person if the
                                        // row has one. Any other column type is read as e-mail
                                        // text.
                                        if (colEmail.ColumnType == ColumnType.ClassLink)
                                        {
                                            if (colEmail.ClassLinkType == (int)ClassLinkType.MultiPerson)
                                            {
                                                rowGroup.Persons = dataRow.GetMultiPerson(colEmail.Id);
                                            }
                                            else
                                            {
                                                PersonInfo person = dataRow.GetPerson(colEmail.Id);
                                                if (person != null)
                                                {
                                                    rowGroup.Persons = new PersonInfoList();
                                                    rowGroup.Persons.Add(person);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            rowGroup.Emails = dataRow.GetText(colEmail.Id);
                                        }
                                    }
                                    else
                                    {
                                        // With no recipient source at all, nothing is sent and
                                        // sendEmail stays null.
                                        rowGroup = null;
                                    }
                                }

                                if (rowGroup != null)
                                {
                                    // The template is wrapped in a single-item set typed as a
                                    // class-definition insert, which is the form SendNotification
                                    // accepts here.
                                    NotificationSetList nsl = new NotificationSetList();
                                    NotificationSet ns = new NotificationSet();
                                    ns.ParentType = NotificationSetType.ClassDef;
                                    ns.ParentSubType = NotificationSetSubType.ClassDefInsert;
                                    ns.Enabled = true;
                                    ns.NotificationId = def.NotificationId.Value;
                                    nsl.Add(ns);
                                    try
                                    {
                                        sendEmail = BusinessLayerRegistry.Instance.NotificationSet.SendNotification(null, model, null, dataRow, nsl, NotificationSetSubType.ClassDefInsert, null, rowGroup, null, EmailOwnerType.AutomaticTimeOperationSend, operation.Id, null);
                                    }
                                    catch (Exception ex2)
                                    {
                                        // A failed send is logged and sendEmail stays null, so no
                                        // recipients are stored for the row below.
                                        BusinessLayerRegistry.Instance.Log.Write(string.Format(ResourceStrings.GetResourceText370(), dataRow.Id, def.Operation), "zaznamZpracovani - notifSetSend, step " + step, ErrorLogType.Error, null, null, false, true, ErrorLogSourceObjectType.AutomaticTimeOperation, operation.Id);
                                        BusinessLayerRegistry.Instance.Log.Write(ex2, ErrorLogSourceObjectType.AutomaticTimeOperation, operation.Id);
                                    }
                                }
                            }

                            #endregion notifikace

                            string identificationValue = null;
                            // System columns are read by their database column name; other columns
                            // are read by id and column type.
                            if (identificationColumn.IsSystemColumn)
                            {
                                identificationValue = dataRow.GetSystemColumnDataAsString(identificationColumn.DBColumnName);
                            }
                            else
                            {
                                identificationValue = dataRow.GetColumnDataAsString2(identificationColumn.Id, identificationColumn.ColumnType);
                            }

                            // A row without a date makes .Value throw, and the row-level catch
                            // logs it without recording a send.
                            DateTime activationDate = dataRow.GetDateTime(dateColumn.Id).Value; 
                            // Records the outcome for this row and definition, including the
                            // workflow, exception and script results and the recipient count from
                            // the notification step.
                            int id = DataLayer.AutomaticTimeOperationDataAccess.GetOrCreateSend(operation.Id, def.Operation, identificationValue, activationDate, operation.RunType, workflowRet, workflowException, scriptRet, Utils.GetCount(sendEmail));
                            if (sendEmail != null && sendEmail.Count > 0)
                            {
                                // Recipient ids are saved only when the notification step returned
                                // at least one.
                                DataLayer.AutomaticTimeOperationDataAccess.SaveSendRecipients(id, sendEmail, def.Operation);
                            }
                        }
                        catch (Exception ex2)
                        {
                            BusinessLayerRegistry.Instance.Log.Write(string.Format(ResourceStrings.GetResourceText370(), dataRow.Id, def.Operation), "zaznamZpracovani - otherExeption, step " + step, ErrorLogType.Error, null, null, false, true, ErrorLogSourceObjectType.AutomaticTimeOperation, operation.Id);
                            BusinessLayerRegistry.Instance.Log.Write(ex2, ErrorLogSourceObjectType.AutomaticTimeOperation, operation.Id);
                        }

                        // Incremented outside the try block, so rows whose processing failed are
                        // counted too.
                        processed = processed + 1;
                    }
                }
            }

            return processed;
        }

        internal bool IsRunReferenced(int sourceEntityId)
        {
            // The result comes straight from ExistsOperation for the given source entity id.
            return DataLayer.AutomaticTimeOperationDataAccess.ExistsOperation(sourceEntityId);
        }

        internal bool IsRunDeletable(int sourceEntityId)
        {
            // Returns the data layer's HasAnySends answer for the given id unchanged.
            return DataLayer.AutomaticTimeOperationDataAccess.HasAnySends(sourceEntityId);
        }

        #region AutomaticTimeOperationSend queries

		/// <summary>
		/// Returns AutomaticTimeOperationSend from DB by identifier.
		/// </summary>
		/// <param name="id">Identifier</param>
		/// <returns>AutomaticTimeOperationSend</returns>
        public AutomaticTimeOperationSend GetRunById(int? id)
        {
            // A null id returns null without reaching the data layer.
            if (id != null)
            {
                return DataLayer.AutomaticTimeOperationDataAccess.GetSend(id.Value);
            }
            return null;
        }

        public AutomaticTimeOperationSendList GetRunsById(int id, string identificator)
        {
            // Passes the operation id and identification value to the data layer's send search.
            return DataLayer.AutomaticTimeOperationDataAccess.FindSends(id, identificator);
        }

        public EntityInfoList<EntityInfo> GetSendEmails(int atoSendId, int operation)
        {
            // Lists the recipients stored by SaveSendRecipients for one send record and one
            // definition index.
            return DataLayer.AutomaticTimeOperationDataAccess.ListEntityInfos(atoSendId, operation);
        }

        #endregion AutomaticTimeOperationSend queries

        private sealed partial class SaveContext
        {
            /// <summary>
            /// Both fields are set in Save before the transaction delegate runs, and
            /// SaveInTransaction reads them from here.
            /// </summary>
            public AutomaticTimeOperation Target;
            public AutomaticTimeOperationBL Owner;
        }
	}
}
