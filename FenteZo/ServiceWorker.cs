/*
 * Hosts the background work as a Windows service. OnStart builds the data and business layer
 * singletons from application settings, checks the version, loads modules and extensions, then
 * calls StartTimers; any failed step is logged by name and rethrown so the start fails. Five
 * System.Timers.Timer instances then fire on pool threads. Each handler calls one business-layer
 * operation, guarded by its own nullable start stamp so that overlapping ticks skip while a run is
 * underway. Pause and stop disable every timer and clear the stamps; continue clears the
 * business-layer cache and restarts the timers.
 */
using System;
using System.Diagnostics;
using System.ServiceProcess;
using System.Timers;
using System.Configuration.Install;
using System.Security.Principal;
using System.Reflection;
using System.IO;
using Com.SelveDex.Common;
using System.Configuration;
using System.Net.Configuration;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Helpers;
using System.Threading;
using FenteZo;
using Properties = FenteZo.Properties;

public sealed partial class ServiceWorker : ServiceBase
{
    #region [Timer]
    /// <summary>
    /// Each timer is created disabled in the constructor and is only given an interval and enabled
    /// by StartTimers; ClearTimers disables all five.
    /// </summary>
    System.Timers.Timer TimerJob;
    System.Timers.Timer TimerMailbox;
    System.Timers.Timer TimerAutomaticOperation;
    System.Timers.Timer TimerSendEmail;
    System.Timers.Timer TimerDeleteLog;
    #endregion [Timer]

    /// <summary>
    /// Sets up the components, the event source and the disabled timers. No business-layer work
    /// happens here because BL.Instance is only created in OnStart.
    /// </summary>
    public ServiceWorker()
    {
        // Without this flag the service control manager would not deliver pause and continue
        // requests, so OnPause and OnContinue would never run.
        CanPauseAndContinue = true;

        InitializeComponent();

        // Registers the event source under the Application log the first time the service is
        // constructed on a machine; later constructions find it and skip this step.
        if (!EventLog.SourceExists(WindowsServiceConstants.SelveDex))
        {
            EventLog.CreateEventSource(WindowsServiceConstants.SelveDex, WindowsServiceConstants.Application);
        }
        ClearLockTimers();

        TimerJob = new System.Timers.Timer();
        TimerJob.Enabled = false;
        TimerJob.Elapsed += new ElapsedEventHandler(this.OnTimerStartJob);

        TimerMailbox = new System.Timers.Timer();
        TimerMailbox.Enabled = false;
        TimerMailbox.Elapsed += new ElapsedEventHandler(this.OnTimerStartMailbox);

        TimerAutomaticOperation = new System.Timers.Timer();
        TimerAutomaticOperation.Enabled = false;
        TimerAutomaticOperation.Elapsed += new ElapsedEventHandler(this.OnTimerAutomaticOperation);

        TimerSendEmail = new System.Timers.Timer();
        TimerSendEmail.Enabled = false;
        TimerSendEmail.Elapsed += new ElapsedEventHandler(this.OnTimerSendEmail);

        TimerDeleteLog = new System.Timers.Timer();
        TimerDeleteLog.Enabled = false;
        TimerDeleteLog.Elapsed += new ElapsedEventHandler(this.OnTimerDeleteLogEntry);

        eventLog.WriteEntry(WindowsServiceConstants.ServiceLoaded);
    }

    #region [Clear lock in timers]
    /// <summary>
    /// Resets every run-in-progress stamp to null, so the next tick of each timer runs its work
    /// regardless of any earlier run.
    /// </summary>
    void ClearLockTimers()
    {
        DateTimeOnStartJob = null;
        DateTimeOnStartMailbox = null;
        DateTimeOnAutomaticOperation = null;
        DateTimeOnStartSendingMail = null;
        DateTimeOnDeleteLog = null;
    }
    #endregion [Clear lock in timers]

    #region [Timers]

    /// <summary>
    /// Holds when the current mailbox run began, or null when none is running. The handler treats a
    /// non-null stamp under 30 minutes old as a run still in progress and skips the tick.
    /// </summary>
    Nullable<DateTime> DateTimeOnStartMailbox = null;
    private void OnTimerStartMailbox(object sender, ElapsedEventArgs args)
    {
        try
        {
            DateTime now = DateTime.Now;
            // Worked case: a run stamped 10:00 still holds the lock at a 10:20 tick, since 10:00
            // is not earlier than 9:50. A tick at 10:31 sees the stamp as stale (10:00 < 10:01)
            // and starts another run alongside it.
            if (DateTimeOnStartMailbox == null || (DateTimeOnStartMailbox != null && DateTimeOnStartMailbox.Value < now.AddMinutes(-30)))
            {
                DateTimeOnStartMailbox = now;
                BL.Instance.Mailbox.Run(
                    Properties.Settings.Default.ExtensionRepeatIntervalInMinute,
                    Properties.Settings.Default.SaveEmailToDBPauseInMilisecond
                    );
                // The stamp is only cleared after Run returns. The catch clears it too, so a
                // failure never leaves the mailbox locked for the full 30 minutes.
                DateTimeOnStartMailbox = null;
            }
        }
        catch (Exception e)
        {
            DateTimeOnStartMailbox = null;
            EventLogWrite(e, WindowsServiceConstants.ErrorOnTimerStartMailbox);
        }
    }

    Nullable<DateTime> DateTimeOnAutomaticOperation = null;
    /// <summary>
    /// Runs the timed automatic operations. The first tick arrives on a five-minute boundary set by
    /// StartTimers; this handler then switches the timer to a fixed five-minute period.
    /// </summary>
    private void OnTimerAutomaticOperation(object sender, ElapsedEventArgs args)
    {
        try
        {
            DateTime now = DateTime.Now;
            if (DateTimeOnAutomaticOperation == null || (DateTimeOnAutomaticOperation != null && DateTimeOnAutomaticOperation.Value < now.AddMinutes(-30)))
            {
                DateTimeOnAutomaticOperation = now;
                int interval = 5 * 60000;
                // Setting Interval on a running System.Timers.Timer restarts its count. The
                // comparison makes that reset happen only on the first tick after StartTimers,
                // keeping later ticks on the five-minute rhythm.
                if (interval != TimerAutomaticOperation.Interval)
                {
                    TimerAutomaticOperation.Interval = interval;
                }
                BL.Instance.AutomaticTimeOperation.Run();
                DateTimeOnAutomaticOperation = null;
            }
        }
        catch (Exception e)
        {
            DateTimeOnAutomaticOperation = null;
            EventLogWrite(e, WindowsServiceConstants.ErrorOnTimerAutomaticOperation);
        }
    }

    Nullable<DateTime> DateTimeOnStartSendingMail = null;
    /// <summary>
    /// Sends queued email every minute. Its lock uses a 15-minute staleness window instead of the
    /// 30 minutes used by the job, mailbox and automatic-operation handlers.
    /// </summary>
    private void OnTimerSendEmail(object sender, ElapsedEventArgs args)
    {
        try
        {
            DateTime now = DateTime.Now;
            if (DateTimeOnStartSendingMail == null || (DateTimeOnStartSendingMail != null && DateTimeOnStartSendingMail.Value < now.AddMinutes(-15)))
            {
                DateTimeOnStartSendingMail = now;
                int interval = 1 * 60000;
                if (interval != TimerSendEmail.Interval)
                {
                    TimerSendEmail.Interval = interval;
                }
                BL.Instance.Email.PhysicalllySendEmail();
                DateTimeOnStartSendingMail = null;
            }
        }
        catch (Exception e)
        {
            DateTimeOnStartSendingMail = null;
            EventLogWrite(e, WindowsServiceConstants.ErrorOnTimerSendEmail);
        }
    }

    Nullable<DateTime> DateTimeOnStartJob = null;
    /// <summary>
    /// Time of the last full cache clear; MinValue makes the first job run clear the cache.
    /// </summary>
    DateTime CacheCleared = DateTime.MinValue;
    private void OnTimerStartJob(object sender, ElapsedEventArgs args)
    {
        try
        {
            DateTime now = DateTime.Now;
            if (DateTimeOnStartJob == null || (DateTimeOnStartJob != null && DateTimeOnStartJob.Value < now.AddMinutes(-30)))
            {
                DateTimeOnStartJob = now;
                // Limits ClearAllCache to at most once per hour across job runs, checked only when
                // a job run actually starts. For example, if the cache was cleared at 09:10, a run
                // at 10:05 keeps the cache and a run at 10:11 clears it.
                if (CacheCleared < DateTime.Now.AddHours(-1))
                {
                    BL.Instance.ClearAllCache();
                    CacheCleared = DateTime.Now;
                }
                // Passes the same RepeatIntervalInMinute that StartTimers used for this timer's
                // period, plus the three pause settings in milliseconds.
                BL.Instance.Job.RunJobs(
                    Properties.Settings.Default.RepeatIntervalInMinute,
                    Properties.Settings.Default.MinEndPauseInMiliSecond,
                    Properties.Settings.Default.OperationPauseInMiliSecond,
                    Properties.Settings.Default.WorkflowActivityPauseInMiliSecond
                    );
                DateTimeOnStartJob = null;
            }
        }
        catch (Exception e)
        {
            DateTimeOnStartJob = null;
            EventLogWrite(e, WindowsServiceConstants.ErrorOnTimerStartJob);
        }
    }

    Nullable<DateTime> DateTimeOnDeleteLog = null;
    /// <summary>
    /// Deletes old data through the business layer once per hour, with a 15-minute staleness window
    /// on its lock.
    /// </summary>
    private void OnTimerDeleteLogEntry(object sender, ElapsedEventArgs args)
    {
        try
        {
            DateTime now = DateTime.Now;
            if (DateTimeOnDeleteLog == null || (DateTimeOnDeleteLog != null && DateTimeOnDeleteLog.Value < now.AddMinutes(-15)))
            {
                DateTimeOnDeleteLog = now;
                BL.Instance.System.DeleteOldData();
                DateTimeOnDeleteLog = null;
            }
        }
        catch (Exception e)
        {
            DateTimeOnDeleteLog = null;
            EventLogWrite(e, WindowsServiceConstants.ErrorOnTimerDeleteLog);
        }
    }

    #endregion [Timers]

    #region [Log for exceptions]
    /// <summary>
    /// Records a timer failure. Only the exception message goes to the event log; the message
    /// argument is used only when that write itself throws. In that case both messages and the
    /// event-log error are appended to a file beside the executable. Errors in this fallback are
    /// swallowed so that a handler's catch never rethrows.
    /// </summary>
    void EventLogWrite(Exception e, String message)
    {
        try
        {
            eventLog.WriteEntry(e.Message);
        }
        catch (Exception eventLogException)
        {
            try
            {
                FileInfo info = new FileInfo(Assembly.GetExecutingAssembly().Location);
                string sPathName = Path.Combine(info.DirectoryName, WindowsServiceConstants.ExceptionFile);

                using (StreamWriter sw = File.AppendText(sPathName))
                {
                    sw.WriteLine(message);
                    sw.WriteLine(WindowsServiceConstants.Exception + e.Message);
                    sw.WriteLine(WindowsServiceConstants.EventLogEx + eventLogException.Message);
                }
            }
            catch
            {
            }
        }
    }
    #endregion [Log for exceptions]

    #region [Windows service events]
    /// <summary>
    /// Initialises the application in a fixed order: localisation and identity, then the data
    /// layer, then the business layer, whose BL.Instance every later step relies on. After that
    /// come settings, the version check, database metadata, environment, person settings, modules
    /// and extensions, and only then the timers.
    /// </summary>
    protected override void OnStart(string[] args)
    {
        // lastMethod is updated before each step so the catch can name the step that failed in the
        // event log.
        string lastMethod = WindowsServiceConstants.Start;
        try
        {
            eventLog.WriteEntry(WindowsServiceConstants.ServiceOnStart);

            lastMethod = WindowsServiceConstants.Configuration;
            eventLog.WriteEntry(WindowsServiceConstants.ConfigurationFile + Assembly.GetExecutingAssembly().Location);

            lastMethod = WindowsServiceConstants.AppObject;
            AppObject.LoginUserName = WindowsIdentity.GetCurrent().Name;

            lastMethod = WindowsServiceConstants.LocalizationString;
            // The first configured language becomes both the default and the current localisation.
            // An empty list would throw here and fail the start under this step's name.
            string firstLanguage = AppConstants.GetAppLanguages()[0];
            lastMethod = WindowsServiceConstants.AppSettingsAppLanguages;
            LocalizeString.DefautlLoc = firstLanguage;
            AppObject.ActualLocalize = firstLanguage;

            lastMethod = WindowsServiceConstants.DataLayer;
            DL.CreateInstance(Properties.Settings.Default.ConnectionString, Properties.Settings.Default.ConnectionString);

            lastMethod = WindowsServiceConstants.BusinessLayer;
            BL.CreateInstance(DL.Instance);

            lastMethod = WindowsServiceConstants.AppSettings;
            BL.Instance.AppSettings.InstanceName = Properties.Settings.Default.InstanceName;

            lastMethod = WindowsServiceConstants.MailSettings;
            SmtpSection configurationSection =
                (SmtpSection)ConfigurationManager.GetSection("system.net/mailSettings/smtp");

            lastMethod = WindowsServiceConstants.EmailFrom;
            BL.Instance.Email.EmailFrom = configurationSection.From;

            lastMethod = WindowsServiceConstants.BlindEmail;
            BL.Instance.Email.BlindEmail = Properties.Settings.Default.BlindEmail;

            lastMethod = WindowsServiceConstants.ErrorToEmails;
            BL.Instance.Log.ErrorToEmails = Properties.Settings.Default.SendErrorToEmails;

            lastMethod = WindowsServiceConstants.EnableCreateUsers;
            BL.Instance.AppSettings.EnableCreateUsers = Properties.Settings.Default.EnableCreateUsers;

            lastMethod = WindowsServiceConstants.AdminLogins;
            // Stored lower-cased with all spaces removed, so a setting such as "Admin1, Admin2"
            // becomes "admin1,admin2".
            BL.Instance.AppSettings.AdminLogins = Properties.Settings.Default.AdminLogins.ToLower().Replace(" ", string.Empty);

            lastMethod = WindowsServiceConstants.AssignRoleToUser;
            BL.Instance.AppSettings.AssignRoleToUser = Properties.Settings.Default.AssignRoleToUser;

            lastMethod = WindowsServiceConstants.WebUrl;
            BL.Instance.AppSettings.WebUrl = Properties.Settings.Default.WebUrl;

            lastMethod = WindowsServiceConstants.MaxFileSize;
            BL.Instance.DataRowFile.MaxFileSize = Properties.Settings.Default.MaxFileSize;

            lastMethod = WindowsServiceConstants.PropertiesSetting;
            BL.Instance.Module.PropertiesSetting = Properties.Settings.Default;

            lastMethod = WindowsServiceConstants.LDAP;
            AppObject.LDAP = Properties.Settings.Default.LDAP;

            lastMethod = WindowsServiceConstants.LDAPLogin;
            AppObject.LDAPLogin = Properties.Settings.Default.LDAPLogin;

            lastMethod = WindowsServiceConstants.LDAPPassword;
            AppObject.LDAPPassword = Properties.Settings.Default.LDAPPassword;

            lastMethod = WindowsServiceConstants.PikloDir;
            AppObject.PikloDir = Properties.Settings.Default.PikloDir;

            lastMethod = WindowsServiceConstants.CheckVersion;
            // Runs after BL exists because the check goes through BL.Instance.AppVersion; a
            // non-empty message from it stops the start.
            CheckVersion();

            lastMethod = WindowsServiceConstants.DBExceptions;
            BL.DL.DBExceptions = BL.Instance.System.GetAllDBException();

            lastMethod = WindowsServiceConstants.LoadColumnLength;
            BL.Instance.System.LoadColumnLength();

            #region [Environment]

            lastMethod = WindowsServiceConstants.Environment;
            string inputEnv = Properties.Settings.Default.Environment.ToLower();
            // An empty setting, or one that does not parse, stops the start with the same
            // formatted message.
            if (string.IsNullOrEmpty(inputEnv))
            {
                throw new ApplicationException(
                    string.Format(MessageResources.GetFirstMessage(), inputEnv)
                    );
            }
            else
            {
                // Enum.TryParse is case-sensitive here, so the lower-cased setting is given a
                // capital first letter: "TEST" or "test" becomes "Test" before parsing.
                inputEnv = inputEnv[0].ToString().ToUpper() + inputEnv.Substring(1);
                EnvironmentType environment;
                if (Enum.TryParse<EnvironmentType>(inputEnv, out environment))
                {
                    AppObject.Environment = environment;
                }
                else
                {
                    throw new ApplicationException(
                        string.Format(MessageResources.GetFirstMessage(), inputEnv)
                        );
                }
            }

            #endregion [Environment]

            #region [Person]

            lastMethod = WindowsServiceConstants.PersonSetting;
            AppObject.PersonClassDefId = Properties.Settings.Default.PersonClassDefId;

            lastMethod = WindowsServiceConstants.PersonToDataParameter;
            BL.Instance.DataParameter.PersonClassDefId = AppObject.PersonClassDefId;

            lastMethod = WindowsServiceConstants.PersonsSetting;
            AppObject.PersonColumnClassDefId = Properties.Settings.Default.PersonColumnClassDefId;

            lastMethod = WindowsServiceConstants.PersonsToDataParameter;
            BL.Instance.DataParameter.PersonColumnClassDefId = AppObject.PersonColumnClassDefId;

            lastMethod = WindowsServiceConstants.PersonPhoneSetting;
            AppObject.PersonPhoneColumnClassDefId = Properties.Settings.Default.PersonPhoneColumnClassDefId;

            lastMethod = WindowsServiceConstants.PersonPhoneToDataParameter;
            BL.Instance.DataParameter.PersonPhoneColumnClassDefId = AppObject.PersonPhoneColumnClassDefId;

            lastMethod = WindowsServiceConstants.PersonGroupSetting;
            // Zero means not configured, and the AppObject values are then left as they are.
            if (Properties.Settings.Default.PersonGroupClassDefId != 0)
                AppObject.PersonGroupClassDefId = Properties.Settings.Default.PersonGroupClassDefId;

            lastMethod = WindowsServiceConstants.PersonsInGroupSetting;
            if (Properties.Settings.Default.PersonsInGroupColumnClassDefId != 0)
                AppObject.PersonsInGroupColumnClassDefId = Properties.Settings.Default.PersonsInGroupColumnClassDefId;

            #endregion [Person]

            lastMethod = WindowsServiceConstants.ModulesLocation;
            string modulesLocation = Assembly.GetExecutingAssembly().Location;
            lastMethod = WindowsServiceConstants.CredentialsPath;
            FileInfo info = new FileInfo(modulesLocation);

            #region [Extensions]
            lastMethod = WindowsServiceConstants.ModulesPath;
            string modulesPath = Path.Combine(info.DirectoryName, WindowsServiceConstants.ModulesFolder);
            lastMethod = WindowsServiceConstants.ExtensionsHavingLowerDatamodelVersion;
            // LoadModules returning false stops the start; modules are read from a folder next to
            // the executable.
            if (!BL.Instance.Module.LoadModules(modulesPath))
            {
                throw new ApplicationException(MessageResources.GetSecondMessage());
            }
            #endregion [Extensions]

            #region [Extensions]
            lastMethod = WindowsServiceConstants.ExtensionsPath;
            string extensionPath = Path.Combine(info.DirectoryName, WindowsServiceConstants.Extensions);
            lastMethod = WindowsServiceConstants.ExtensionsHavingLowerDatamodelVersion;
            // Any extension load failure is written to the business-layer log. It is then rethrown
            // as an ApplicationException carrying the original message, which the outer catch logs
            // and rethrows.
            try
            {
                BL.Instance.Extension.LoadExtensions(extensionPath);
                if (ExtensionBL.Extensions != null)
                {
                    foreach (Com.SelveDex.Common.Entities.Extension ext in ExtensionBL.Extensions)
                    {
                        eventLog.WriteEntry(WindowsServiceConstants.ExtensionLoaded + ext.FileName);
                    }
                }
            }
            catch (Exception e)
            {
                BL.Instance.Log.Write(e);
                throw new ApplicationException(MessageResources.GetThirdMessage() + WindowsServiceConstants.ExtensionExceptionMessage + e.Message);
            }
            #endregion [Extensions]

            // Timers start only after every step above has succeeded, so a failed start leaves all
            // of them disabled.
            StartTimers();

            eventLog.WriteEntry(
                WindowsServiceConstants.JobsInterval + TimerJob.Interval.ToString() +
                WindowsServiceConstants.MailboxInterval + TimerMailbox.Interval.ToString() +
                WindowsServiceConstants.ServiceStarted
                );
        }
        catch (Exception e)
        {
            eventLog.WriteEntry(
                WindowsServiceConstants.ErrorAtStart + lastMethod + 
                WindowsServiceConstants.BracketError + e.Message);
            // Rethrowing makes the service control manager see the start as failed, instead of a
            // running service with no timers.
            throw;
        }
    }

    protected override void OnStop()
    {
        ClearTimers();
    }

    protected override void OnPause()
    {
        base.OnPause();

        // ClearTimers writes the same stopped entry to the event log as a stop does.
        ClearTimers();
    }

    protected override void OnContinue()
    {
        base.OnContinue();
        // Clears cached business data before the timers restart, so runs after a pause do not use
        // entries cached before it.
        BL.Instance.ClearAllCache();

        StartTimers();
    }

    /// <summary>
    /// Gives each timer its period and enables it; called from OnStart and OnContinue. The lock
    /// stamps are cleared first so that no run left over from before a pause blocks the first
    /// ticks.
    /// </summary>
    void StartTimers()
    {
        ClearLockTimers();

        int minute = Properties.Settings.Default.RepeatIntervalInMinute;
        if (minute > 0)
        {
            // Minutes are converted to milliseconds, so 10 gives 600000. Zero or less leaves the
            // job timer off.
            TimerJob.Interval = minute * 60000;
            TimerJob.Enabled = true;
        }

        // Uses ExtensionRepeatIntervalInMinute, in minutes. Zero or less leaves the mailbox timer
        // off.
        int mailboxMinutes = Properties.Settings.Default.ExtensionRepeatIntervalInMinute;
        if (mailboxMinutes > 0)
        {
            TimerMailbox.Interval = mailboxMinutes * 60000;
            TimerMailbox.Enabled = true;
        }

        // Delays the first automatic-operation tick to the next five-minute mark, counting whole
        // minutes and ignoring seconds. At 10:13 the remainder is 3, so min is 2 and the first
        // tick comes two minutes later; at 10:15 min is 5.
        int min = 5 - DateTime.Now.Minute % 5;
        if (min <= 0)
            min = min + 5;
        TimerAutomaticOperation.Interval = min * 60000;
        TimerAutomaticOperation.Enabled = true;

        //  60 s
        //for sending emails
        TimerSendEmail.Interval = 1 * 60000;
        TimerSendEmail.Enabled = true;

        //  1 hour
        //delete old log entries
        TimerDeleteLog.Interval = 60 * 60000;
        TimerDeleteLog.Enabled = true;
    }
    /// <summary>
    /// Disables all five timers, logs the stop and clears the lock stamps. After a continue, each
    /// handler therefore runs on its next tick even if an earlier run has not finished.
    /// </summary>
    void ClearTimers()
    {
        TimerJob.Enabled = false;
        TimerMailbox.Enabled = false;
        TimerAutomaticOperation.Enabled = false;
        TimerSendEmail.Enabled = false;
        TimerDeleteLog.Enabled = false;

        eventLog.WriteEntry(WindowsServiceConstants.ServiceStopped);

        ClearLockTimers();
    }
    /// <summary>
    /// Compares the executing assembly version with what the business layer expects for a
    /// background process. A non-empty result, or any exception from the check, becomes an
    /// ApplicationException holding only the message.
    /// </summary>
    void CheckVersion()
    {
        try
        {
            String errorMessage = BL.Instance.AppVersion.CheckVersion(
                Assembly.GetExecutingAssembly().GetName().Version.ToString(),
                AppVersionType.BackgroundProccess
                );
            if (!String.IsNullOrEmpty(errorMessage))
            {
                throw new ApplicationException(errorMessage);
            }
        }
        catch (Exception exception)
        {
            throw new ApplicationException(exception.Message);
        }
    }
    #endregion [Windows service events]
}
