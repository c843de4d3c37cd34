/*
 * Provides an ASP.NET page theme with no control skins and four linked stylesheets, plus a factory
 * whose static method builds it. The PageTheme base class reads the three overridden properties,
 * and the constructor fills the fields that two of them return.
 */
#pragma warning disable 1591

namespace __ASP {
    using System;
    
    
    /// <summary>
    ///FastObjectFactory_app_theme_theme_black 的类
    ///</summary>
    internal class FastObjectFactory_app_theme_theme_black {
        
        /// <summary>
        /// The private constructor blocks instances, so callers use only the static method.
        /// </summary>
        private FastObjectFactory_app_theme_theme_black() {
        }
        
        /// <summary>
        /// Builds a new theme object on each call, returned as object.
        /// </summary>
        public static object Create_ASP_Theme_Black() {
            return new ASP.Theme_Black();
        }
    }
}

namespace ASP {
    using System;
    using System.Collections;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Collections.Specialized;
    
    
    /// <summary>
    ///This is a code-generated class for a theme
    ///
    ///Theme files:
    ///- css\jquery-ui-1.9.1.custom.css
    ///- css\jquery-ui-1.9.1.custom.min.css
    ///- CustomerStyle.css
    ///- ThemeStyle.css
    ///</summary>
    public class Theme_Black : System.Web.UI.PageTheme {
        
        /// <summary>
        /// Created empty in the constructor and never added to, so the theme supplies no skins.
        /// </summary>
        private global::System.Collections.Specialized.HybridDictionary __controlSkins;
        
        #line hidden
        
        private global::System.String[] __linkedStyleSheets;
        
        #line hidden
        
        /// <summary>
        /// Static, so it is shared by all instances and is set by the first construction.
        /// </summary>
        private static System.Boolean __initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Theme_Black() {
            this.__controlSkins = new System.Collections.Specialized.HybridDictionary(0);
            // Four app-relative paths, in the order they are handed to the base class.
            this.__linkedStyleSheets = new System.String[4] {
                    "~/App_Themes/Theme_Black/css/jquery-ui-1.9.1.custom.css",
                    "~/App_Themes/Theme_Black/css/jquery-ui-1.9.1.custom.min.css",
                    "~/App_Themes/Theme_Black/CustomerStyle.css",
                    "~/App_Themes/Theme_Black/ThemeStyle.css"};
            // Only flips the flag; no other one-time work depends on it.
            if ((__initialized != true)) {
                __initialized = true;
            }
        }
        
        protected override System.String AppRelativeTemplateSourceDirectory {
            get {
                // The theme's folder, with leading and trailing slashes.
                return ("/App_Themes/Theme_Black/");
            }
        }
        
        protected override System.Collections.IDictionary ControlSkins {
            get {
                return this.__controlSkins;
            }
        }
        
        protected override System.String[] LinkedStyleSheets {
            get {
                return this.__linkedStyleSheets;
            }
        }
    }
}

#pragma warning restore 1591
