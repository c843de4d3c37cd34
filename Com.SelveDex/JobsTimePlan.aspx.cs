/*
 * Builds a seven-column week plan, Monday to Sunday, for the week containing the chosen date, and
 * lists jobs not tied to a weekday in two grids. OnPreRender sorts every non-deleted job by its
 * frequency type. Start-of-application and one-time jobs go to the grids, while daily and monthly
 * jobs are placed into day columns through DoDay. DoDay adds one plan entry per run time that
 * falls inside the job's duration window and after its creation. All of this runs only when the
 * date control validates, and the finished plan goes to pDaily for rendering.
 */
using System;
using System.Collections.Generic;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Controls;
using System.Drawing;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.PlanControl;

namespace Com.SelveDex
{
    public partial class JobsTimePlan : PageBase
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            PageBase.InitPage();
        }

        /// <summary>
        /// Plan building sits in OnPreRender, after postback events have run, so a date changed in
        /// the postback is already in the control when the week is computed.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            if (date.Validate())
            {
                // On the first request, or when the field is empty, the plan defaults to the week
                // of today's date.
                if (!IsPostBack || !date.Date.HasValue)
                {
                    date.SetData(DateTimeHelper.MoveTolastMonday(DateTime.Now));
                }

                #region  Do plan

                JobList list = BL.Instance.Job.GetAll();
                JobList jobsBetweedRules = new JobList();
                JobList jobsOneTime = new JobList();

                PlanDefinition plan = new PlanDefinition();
                plan.CssClass = "analitzy";
                plan.PlanList = new List<PlanList>();

                // The chosen date is moved back to its week's Monday, and the control is set to
                // that Monday below, so the shown date matches the first column.
                DateTime d = DateTimeHelper.MoveTolastMonday(date.Date.Value).Date;
                // First day of the month of the week's Monday, e.g. 17.5.2023 becomes 1.5.2023.
                // Monthly jobs are placed relative to this month and the following one.
                DateTime dateMonth = d.AddDays(-d.Day + 1).Date;

                date.SetData(d);

                // Column indexes 0 to 6 stand for Monday to Sunday, and the DoDay calls below rely
                // on this order; the weekend columns get a tinted background.
                plan.PlanList.Add(new PlanList() { Width = 150, Title = Resources.Events.Monday + ": " + d.ToString("d.M.yyyy") });
                plan.PlanList.Add(new PlanList() { Width = 150, Title = Resources.Events.Tuesday + ": " + d.AddDays(1).ToString("d.M.yyyy") });
                plan.PlanList.Add(new PlanList() { Width = 150, Title = Resources.Events.Wednesday + ": " + d.AddDays(2).ToString("d.M.yyyy") });
                plan.PlanList.Add(new PlanList() { Width = 150, Title = Resources.Events.Thursday + ": " + d.AddDays(3).ToString("d.M.yyyy") });
                plan.PlanList.Add(new PlanList() { Width = 150, Title = Resources.Events.Friday + ": " + d.AddDays(4).ToString("d.M.yyyy") });
                plan.PlanList.Add(new PlanList() { Width = 150, Title = Resources.Events.Saturday + ": " + d.AddDays(5).ToString("d.M.yyyy"), BackgroundColor = Color.FromArgb(240, 243, 249) });
                plan.PlanList.Add(new PlanList() { Width = 150, Title = Resources.Events.Sunday + ": " + d.AddDays(6).ToString("d.M.yyyy"), BackgroundColor = Color.FromArgb(240, 243, 249) });

                // With no job list, the grids bind empty and the plan shows only the seven day
                // headers.
                if (list != null)
                {
                    foreach (var job in list)
                    {
                        if (job.IsDeleted) { continue; }
                        // Jobs whose frequency type matches none of the four branches appear
                        // neither in the grids nor in the plan.
                        if (job.FrequencyType == (int)JobFrequencyType.AfterStartApplication)
                        {
                            jobsBetweedRules.Add(job);
                        }
                        else if (job.FrequencyType == (int)JobFrequencyType.OneTime)
                        {
                            jobsOneTime.Add(job);
                        }
                        else if (job.FrequencyType == (int)JobFrequencyType.Daily)
                        {
                            // Each weekday flag maps to the column of the same index and to that
                            // day's date, so a job flagged for Monday and Thursday is passed to
                            // DoDay twice.
                            if (job.FrequencyDailyMo)
                            {
                                DoDay(job, plan.PlanList[0], d);
                            }

                            if (job.FrequencyDailyTu)
                            {
                                DoDay(job, plan.PlanList[1], d.AddDays(1));
                            }

                            if (job.FrequencyDailyWe)
                            {
                                DoDay(job, plan.PlanList[2], d.AddDays(2));
                            }

                            if (job.FrequencyDailyTh)
                            {
                                DoDay(job, plan.PlanList[3], d.AddDays(3));
                            }

                            if (job.FrequencyDailyFr)
                            {
                                DoDay(job, plan.PlanList[4], d.AddDays(4));
                            }

                            if (job.FrequencyDailySa)
                            {
                                DoDay(job, plan.PlanList[5], d.AddDays(5));
                            }

                            if (job.FrequencyDailySu)
                            {
                                DoDay(job, plan.PlanList[6], d.AddDays(6));
                            }
                        }
                        else if (job.FrequencyType == (int)JobFrequencyType.Monthly)
                        {
                            // Monthly jobs without a day set are not shown.
                            if (job.FrequencyMonthDayInMonth != null)
                            {
                                // A day of -1 means the last day of the month, e.g. 28.2 or 29.2;
                                // a day past the month's end (31 in a 30-day month) also gives
                                // the last day, as the scheduler (JobBL) does.
                                DateTime runDate = JobBL.SetMonthDay(dateMonth, job.FrequencyMonthDayInMonth.Value);

                                if (runDate == d) { DoDay(job, plan.PlanList[0], runDate); }
                                if (runDate == d.AddDays(1)) { DoDay(job, plan.PlanList[1], runDate); }
                                if (runDate == d.AddDays(2)) { DoDay(job, plan.PlanList[2], runDate); }
                                if (runDate == d.AddDays(3)) { DoDay(job, plan.PlanList[3], runDate); }
                                if (runDate == d.AddDays(4)) { DoDay(job, plan.PlanList[4], runDate); }
                                if (runDate == d.AddDays(5)) { DoDay(job, plan.PlanList[5], runDate); }
                                if (runDate == d.AddDays(6)) { DoDay(job, plan.PlanList[6], runDate); }

                                // The week can reach into the next month, so that month's run date
                                // is checked too: for Monday 29.5.2023 and day 2, the first date
                                // 2.5.2023 matches no column and 2.6.2023 lands in column 4,
                                // Friday.
                                runDate = JobBL.SetMonthDay(dateMonth.AddMonths(1), job.FrequencyMonthDayInMonth.Value);

                                if (runDate == d) { DoDay(job, plan.PlanList[0], runDate); }
                                if (runDate == d.AddDays(1)) { DoDay(job, plan.PlanList[1], runDate); }
                                if (runDate == d.AddDays(2)) { DoDay(job, plan.PlanList[2], runDate); }
                                if (runDate == d.AddDays(3)) { DoDay(job, plan.PlanList[3], runDate); }
                                if (runDate == d.AddDays(4)) { DoDay(job, plan.PlanList[4], runDate); }
                                if (runDate == d.AddDays(5)) { DoDay(job, plan.PlanList[5], runDate); }
                                if (runDate == d.AddDays(6)) { DoDay(job, plan.PlanList[6], runDate); }
                            }
                        }
                    }
                }

                gvStartApp.DataSource = jobsBetweedRules;
                gvStartApp.DataBind();

                gvOneTime.DataSource = jobsOneTime;
                gvOneTime.DataBind();

                pDaily.RenderPlan(plan);

                #endregion
            }
        }

        /// <summary>
        /// Adds the job's runs on date d to one day column: a single fixed run time and,
        /// independently, a repeating series between start and end, so one job can produce both
        /// kinds of entries.
        /// </summary>
        static void DoDay(Job j, PlanList planList, DateTime d)
        {
            // Dates outside the job's duration window add nothing; only date parts are compared,
            // so a start later on the same day still counts.
            if (j.DurationStart != null && j.DurationStart.Value.Date > d.Date) { return; }
            if (j.DurationEnd != null && j.DurationEnd.Value.Date < d.Date) { return; }

            // Each entry lasts the job's last duration, or 15 minutes when none is known.
            TimeSpan duration = j.GetLastDuration() ?? TimeSpan.FromMinutes(15);

            // Run times before the job was created are skipped, e.g. a job created today at 10:00
            // with a 9:00 run gets no entry today but does on later days.
            if (j.DailyFrequencyInTime != null && j.Created.Value < d.Add(j.DailyFrequencyInTime.Value)) //in time
            {
                TimeSpan endTime = j.DailyFrequencyInTime.Value.Add(duration);
                Plan p = planList.Add(j.Name, "id" + j.Id,
                    j.DailyFrequencyInTime.Value.Hours, j.DailyFrequencyInTime.Value.Minutes,
                    endTime.Hours, endTime.Minutes);

                // Disabled jobs still appear, marked inactive.
                p.Active = j.Enabled;
            }

            if (j.DailyFrequencyStart != null && j.DailyFrequencyEnd != null && j.DailyFrequencyEveryTime != null)//in timespan
            {
                // Start is included and end excluded: from 8:00 to 10:00 every 30 minutes gives
                // 8:00, 8:30, 9:00 and 9:30.
                for (TimeSpan ts = j.DailyFrequencyStart.Value; ts < j.DailyFrequencyEnd.Value; ts = ts.Add(j.DailyFrequencyEveryTime.Value))
                {
                    if (j.Created.Value < d.Add(ts))
                    {
                        TimeSpan endTime = ts.Add(duration);
                        Plan p = planList.Add(j.Name, "id" + j.Id,
                            ts.Hours, ts.Minutes,
                            endTime.Hours, endTime.Minutes);

                        p.Active = j.Enabled;
                    }
                }
            }
        }
    }
}
