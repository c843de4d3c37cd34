namespace Com.SelveDex.Common.Properties {
    
    
    /// <summary>
    /// Application settings of the common library, read from the applicationSettings section of the
    /// host's config file (Com.SelveDex.Common.Properties.Settings); each value falls back to its default
    /// below when the config does not set it.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Page that shows a work-time calendar; the calendar code is appended to it.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("~/CalendarEvents.aspx?CalculateWorkTimeCode=")]
        public string CalculateWorkTimeCalendarHandlerUrl {
            get {
                return ((string)(this["CalculateWorkTimeCalendarHandlerUrl"]));
            }
        }
    }
}
