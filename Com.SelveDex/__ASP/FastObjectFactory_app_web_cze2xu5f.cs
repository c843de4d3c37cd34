namespace __ASP {
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    using System.Web.Security;
    using ASP;
    
    
    /// <summary>
    /// Factory class.    
    /// Auto-generated class.    
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.FastObjectFactoryWriter", "1.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_cze2xu5f {
        
        private FastObjectFactory_app_web_cze2xu5f() {
        }
        
        [System.Diagnostics.DebuggerHiddenAttribute()]
        static object Create_ASP_controls_classdeftimeuc_ascx() {
            return new ASP.controls_classdeftimeuc_ascx();
        }
        
        [System.Diagnostics.DebuggerHiddenAttribute()]
        static object Create_ASP_controls_quickfilterrowuc_ascx() {
            return new ASP.controls_quickfilterrowuc_ascx();
        }
        
        [System.Diagnostics.DebuggerHiddenAttribute()]
        static object Create_ASP_controls_reportgraphuc_ascx() {
            return new ASP.controls_reportgraphuc_ascx();
        }
        
        [System.Diagnostics.DebuggerHiddenAttribute()]
        static object Create_ASP_controls_scriptsandstyles_ascx() {
            return new ASP.controls_scriptsandstyles_ascx();
        }
        
        [System.Diagnostics.DebuggerHiddenAttribute()]
        static object Create_ASP_controls_predefinedcolumnuc_ascx() {
            return new ASP.controls_predefinedcolumnuc_ascx();
        }
        
        [System.Diagnostics.DebuggerHiddenAttribute()]
        static object Create_ASP_controls_lengthlocalizepropertyuc_ascx() {
            return new ASP.controls_lengthlocalizepropertyuc_ascx();
        }
        
        [System.Diagnostics.DebuggerHiddenAttribute()]
        static object Create_ASP_controls_ruleformatcolumnuc_ascx() {
            return new ASP.controls_ruleformatcolumnuc_ascx();
        }
        
        [System.Diagnostics.DebuggerHiddenAttribute()]
        static object Create_ASP_controls_checkboxrowitemuc_ascx() {
            return new ASP.controls_checkboxrowitemuc_ascx();
        }
        
        [System.Diagnostics.DebuggerHiddenAttribute()]
        static object Create_ASP_controls_datecorrectuc_ascx() {
            return new ASP.controls_datecorrectuc_ascx();
        }
        
        [System.Diagnostics.DebuggerHiddenAttribute()]
        static object Create_ASP_controls_userusedbyobjectuc_ascx() {
            return new ASP.controls_userusedbyobjectuc_ascx();
        }
        
        [System.Diagnostics.DebuggerHiddenAttribute()]
        static object Create_ASP_controls_exportcolumnuc_ascx() {
            return new ASP.controls_exportcolumnuc_ascx();
        }
        
        [System.Diagnostics.DebuggerHiddenAttribute()]
        static object Create_ASP_controls_reportgriduc_ascx() {
            return new ASP.controls_reportgriduc_ascx();
        }
        
        [System.Diagnostics.DebuggerHiddenAttribute()]
        static object Create_ASP_controls_rulecalculatevaluecolumnuc_ascx() {
            return new ASP.controls_rulecalculatevaluecolumnuc_ascx();
        }
        
        [System.Diagnostics.DebuggerHiddenAttribute()]
        static object Create_ASP_controls_descriptionlinkuc_ascx() {
            return new ASP.controls_descriptionlinkuc_ascx();
        }
        
        [System.Diagnostics.DebuggerHiddenAttribute()]
        static object Create_ASP_controls_reportcolumnuc_ascx() {
            return new ASP.controls_reportcolumnuc_ascx();
        }
        
        [System.Diagnostics.DebuggerHiddenAttribute()]
        static object Create_ASP_controls_navigationuc_ascx() {
            return new ASP.controls_navigationuc_ascx();
        }
        
        [System.Diagnostics.DebuggerHiddenAttribute()]
        static object Create_ASP_controls_datarowgriduc_ascx() {
            return new ASP.controls_datarowgriduc_ascx();
        }
        
        [System.Diagnostics.DebuggerHiddenAttribute()]
        static object Create_ASP_controls_quickfilteruc_ascx() {
            return new ASP.controls_quickfilteruc_ascx();
        }
        
        [System.Diagnostics.DebuggerHiddenAttribute()]
        static object Create_ASP_controls_deleteolddatarowuc_ascx() {
            return new ASP.controls_deleteolddatarowuc_ascx();
        }
        
        [System.Diagnostics.DebuggerHiddenAttribute()]
        static object Create_ASP_controls_notificationsetuc_ascx() {
            return new ASP.controls_notificationsetuc_ascx();
        }
        
        [System.Diagnostics.DebuggerHiddenAttribute()]
        static object Create_ASP_controls_reportpivotuc_ascx() {
            return new ASP.controls_reportpivotuc_ascx();
        }
        
        [System.Diagnostics.DebuggerHiddenAttribute()]
        static object Create_ASP_controls_importcolumnuc_ascx() {
            return new ASP.controls_importcolumnuc_ascx();
        }
    }
}
