namespace FenteZo
{
    /// <summary>
    /// Texts of the background service: the event source and log, the messages written to the event
    /// log, the names of the start steps (reported when a step fails) and the folder and file names
    /// beside the exe.
    /// </summary>
    internal static class WindowsServiceConstants
    {
        #region [Event log]
        public const string SelveDex = "SelveDex";
        public const string Application = "Application";
        #endregion [Event log]

        #region [Messages]
        public const string ServiceLoaded = "SelveDex service loaded.";
        public const string ServiceOnStart = "SelveDex service is starting.";
        public const string ConfigurationFile = "Configuration of the assembly: ";
        public const string ExtensionLoaded = "Extension loaded: ";
        public const string ExtensionExceptionMessage = " Exception: ";
        public const string JobsInterval = "Service started. Job timer interval (ms): ";
        public const string MailboxInterval = ", mailbox timer interval (ms): ";
        public const string ServiceStarted = ". Timers are running.";
        public const string ErrorAtStart = "Error at start in step [";
        public const string BracketError = "]: ";
        public const string ServiceStopped = "SelveDex service timers stopped.";
        public const string Exception = "Exception: ";
        public const string EventLogEx = "Event log exception: ";
        public const string ErrorOnTimerStartMailbox = "Error on timer of mailboxes.";
        public const string ErrorOnTimerAutomaticOperation = "Error on timer of automatic time operations.";
        public const string ErrorOnTimerSendEmail = "Error on timer of sending e-mails.";
        public const string ErrorOnTimerStartJob = "Error on timer of jobs.";
        public const string ErrorOnTimerDeleteLog = "Error on timer of deleting old log entries.";
        #endregion [Messages]

        #region [Files and folders]
        public const string ExceptionFile = "FenteZo.Exception.log";
        public const string ModulesFolder = "Modules";
        public const string Extensions = "Extensions";
        #endregion [Files and folders]

        #region [Start steps]
        public const string Start = "Start";
        public const string Configuration = "Configuration";
        public const string AppObject = "AppObject";
        public const string LocalizationString = "LocalizationString";
        public const string AppSettingsAppLanguages = "AppSettingsAppLanguages";
        public const string DataLayer = "DataLayer";
        public const string BusinessLayer = "BusinessLayer";
        public const string AppSettings = "AppSettings";
        public const string MailSettings = "MailSettings";
        public const string EmailFrom = "EmailFrom";
        public const string BlindEmail = "BlindEmail";
        public const string ErrorToEmails = "ErrorToEmails";
        public const string EnableCreateUsers = "EnableCreateUsers";
        public const string AdminLogins = "AdminLogins";
        public const string AssignRoleToUser = "AssignRoleToUser";
        public const string WebUrl = "WebUrl";
        public const string MaxFileSize = "MaxFileSize";
        public const string PropertiesSetting = "PropertiesSetting";
        public const string LDAP = "LDAP";
        public const string LDAPLogin = "LDAPLogin";
        public const string LDAPPassword = "LDAPPassword";
        public const string PikloDir = "PikloDir";
        public const string CheckVersion = "CheckVersion";
        public const string DBExceptions = "DBExceptions";
        public const string LoadColumnLength = "LoadColumnLength";
        public const string Environment = "Environment";
        public const string PersonSetting = "PersonSetting";
        public const string PersonToDataParameter = "PersonToDataParameter";
        public const string PersonsSetting = "PersonsSetting";
        public const string PersonsToDataParameter = "PersonsToDataParameter";
        public const string PersonPhoneSetting = "PersonPhoneSetting";
        public const string PersonPhoneToDataParameter = "PersonPhoneToDataParameter";
        public const string PersonGroupSetting = "PersonGroupSetting";
        public const string PersonsInGroupSetting = "PersonsInGroupSetting";
        public const string ModulesLocation = "ModulesLocation";
        public const string CredentialsPath = "CredentialsPath";
        public const string ModulesPath = "ModulesPath";
        public const string ExtensionsHavingLowerDatamodelVersion = "ExtensionsHavingLowerDatamodelVersion";
        public const string ExtensionsPath = "ExtensionsPath";
        #endregion [Start steps]
    }
}
