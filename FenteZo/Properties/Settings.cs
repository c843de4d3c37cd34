namespace FenteZo.Properties {
    
    
    /// <summary>
    /// Application settings of the background service, read from the applicationSettings section of
    /// FenteZo.exe.config; each value falls back to its default below when the file does not set it.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized wraps the instance so that reads from the timer threads are serialized on
        /// one lock.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        /// <summary>
        /// One shared instance for the whole process, created on first use of Settings.
        /// </summary>
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// The same value is passed as both arguments of DL.CreateInstance in OnStart. The default
        /// points at a local server on a non-standard port.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=127.0.0.1,14330;Initial Catalog=selvedex;User ID=sa;Password=sa;Encrypt=false")]
        public string ConnectionString {
            get {
                return ((string)(this["ConnectionString"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SelveDex")]
        public string InstanceName {
            get {
                return ((string)(this["InstanceName"]));
            }
        }
        
        /// <summary>
        /// Job timer period in minutes, and also the first argument of Job.RunJobs. Zero or less
        /// leaves the job timer off. The product with 60000 fits in int only up to 35791.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int RepeatIntervalInMinute {
            get {
                return ((int)(this["RepeatIntervalInMinute"]));
            }
        }
        
        /// <summary>
        /// Second argument of Job.RunJobs, in milliseconds. The default 10000 is 10 s.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10000")]
        public int MinEndPauseInMiliSecond {
            get {
                return ((int)(this["MinEndPauseInMiliSecond"]));
            }
        }
        
        /// <summary>
        /// Third argument of Job.RunJobs, in milliseconds. The default 1000 is 1 s.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1000")]
        public int OperationPauseInMiliSecond {
            get {
                return ((int)(this["OperationPauseInMiliSecond"]));
            }
        }
        
        /// <summary>
        /// Fourth argument of Job.RunJobs, in milliseconds. The default 100 is 0.1 s.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int WorkflowActivityPauseInMiliSecond {
            get {
                return ((int)(this["WorkflowActivityPauseInMiliSecond"]));
            }
        }
        
        /// <summary>
        /// Mailbox timer period in minutes, and also the first argument of Mailbox.Run. Zero or
        /// less leaves the mailbox timer off.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int ExtensionRepeatIntervalInMinute {
            get {
                return ((int)(this["ExtensionRepeatIntervalInMinute"]));
            }
        }
        
        /// <summary>
        /// Second argument of Mailbox.Run, in milliseconds.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int SaveEmailToDBPauseInMilisecond {
            get {
                return ((int)(this["SaveEmailToDBPauseInMilisecond"]));
            }
        }
        
        /// <summary>
        /// Copied to BL.Instance.Email.BlindEmail at start. It is empty unless configured.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BlindEmail {
            get {
                return ((string)(this["BlindEmail"]));
            }
        }
        
        /// <summary>
        /// Copied to BL.Instance.Log.ErrorToEmails at start.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SendErrorToEmails {
            get {
                return ((string)(this["SendErrorToEmails"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnableCreateUsers {
            get {
                return ((bool)(this["EnableCreateUsers"]));
            }
        }
        
        /// <summary>
        /// OnStart calls ToLower on this value, so it must not be null. The empty default passes.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string AdminLogins {
            get {
                return ((string)(this["AdminLogins"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AssignRoleToUser {
            get {
                return ((bool)(this["AssignRoleToUser"]));
            }
        }
        
        /// <summary>
        /// Copied to BL.Instance.AppSettings.WebUrl at start.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1/")]
        public string WebUrl {
            get {
                return ((string)(this["WebUrl"]));
            }
        }
        
        /// <summary>
        /// The default 10485760 equals 10 × 1024 × 1024. It is copied to
        /// BL.Instance.DataRowFile.MaxFileSize.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10485760")]
        public int MaxFileSize {
            get {
                return ((int)(this["MaxFileSize"]));
            }
        }
        
        /// <summary>
        /// This and the next two values are copied unchanged to AppObject at start.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LDAP {
            get {
                return ((string)(this["LDAP"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LDAPLogin {
            get {
                return ((string)(this["LDAPLogin"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LDAPPassword {
            get {
                return ((string)(this["LDAPPassword"]));
            }
        }
        
        /// <summary>
        /// Copied unchanged to AppObject.PikloDir.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PikloDir {
            get {
                return ((string)(this["PikloDir"]));
            }
        }
        
        /// <summary>
        /// Parsed into EnvironmentType after lower-casing and capitalizing the first letter. An
        /// empty value or an unknown name stops the start. The default "Development" survives that
        /// change unchanged.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Development")]
        public string Environment {
            get {
                return ((string)(this["Environment"]));
            }
        }
        
        /// <summary>
        /// This value and the next two are copied even when zero, to both AppObject and
        /// BL.Instance.DataParameter.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int PersonClassDefId {
            get {
                return ((int)(this["PersonClassDefId"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int PersonColumnClassDefId {
            get {
                return ((int)(this["PersonColumnClassDefId"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int PersonPhoneColumnClassDefId {
            get {
                return ((int)(this["PersonPhoneColumnClassDefId"]));
            }
        }
        
        /// <summary>
        /// Zero here and in the next setting means "not set", and AppObject keeps its own value.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int PersonGroupClassDefId {
            get {
                return ((int)(this["PersonGroupClassDefId"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int PersonsInGroupColumnClassDefId {
            get {
                return ((int)(this["PersonsInGroupColumnClassDefId"]));
            }
        }
    }
}
