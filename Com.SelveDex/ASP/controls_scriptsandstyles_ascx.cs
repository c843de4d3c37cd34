/*
 * Builds a user control that writes page head content: a compatibility meta tag and favicon links,
 * two literals the base class fills through the jsLocalize and ljs fields, a block of markup taken
 * from a string resource, and two script references. View state is switched off for the control
 * and for both literals, so their content is not carried across postbacks. The constructor reads
 * the string resource once per type. FrameworkInitialize attaches it before __BuildControlTree
 * runs, because the resource-based block is read from it while the tree is built.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// controls_ScriptsAndStyles_ascx 的可應用程式類別
    /// </summary>
    public class controls_scriptsandstyles_ascx : Com.SelveDex.Controls.ScriptsAndStyles {
        
        /// <summary>
        /// Static flag shared by all instances. It stays false until the first constructor has read
        /// the string resource.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the per-type string resource that the resource-based literal control reads its
        /// markup from.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// 建構函式。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public controls_scriptsandstyles_ascx() {
            // Sets the virtual path before anything else, so path-based resource lookups resolve
            // for this control.
            this.AppRelativeVirtualPath = "~/Controls/ScriptsAndStyles.ascx";
            if ((controls_scriptsandstyles_ascx.@__initialized == false)) {
                controls_scriptsandstyles_ascx.@__stringResource = this.ReadStringResource();
                controls_scriptsandstyles_ascx.@__initialized = true;
            }
        }
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// __BuildControljsLocalize 的 Fill 的方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControljsLocalize() {
            // Builds the jsLocalize literal. Because view state is off for it, any Text assigned
            // to it is not restored on a postback and must be set again on every request.
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            
            #line 11 "\ProgIS\Controls\ScriptsAndStyles.ascx"
            this.jsLocalize = @__ctrl;
            
            #line default
            #line hidden
            // Literal Control:
            @__ctrl.ID = "jsLocalize";
            
            #line 12 "\ProgIS\Controls\ScriptsAndStyles.ascx"
            @__ctrl.EnableViewState = false;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlljs 的 Fill 的方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControlljs() {
            // Builds the ljs literal, which also has view state off, so its Text has to be
            // assigned on each request.
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            
            #line 13 "\ProgIS\Controls\ScriptsAndStyles.ascx"
            this.ljs = @__ctrl;
            
            #line default
            #line hidden
            // Literal Control:
            @__ctrl.ID = "ljs";
            
            #line 14 "\ProgIS\Controls\ScriptsAndStyles.ascx"
            @__ctrl.EnableViewState = false;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlTree 的 Fill 的方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(controls_scriptsandstyles_ascx @__ctrl) {
            
            #line 4 "\ProgIS\Controls\ScriptsAndStyles.ascx"
            // Turns off view state for this whole control, so neither it nor its children keep
            // state across postbacks.
            @__ctrl.EnableViewState = false;
            
            #line default
            #line hidden
            
            #line default
            #line hidden
            // Fragments and controls are added in markup order and are written to the page in that
            // order.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 6 "\ProgIS\Controls\ScriptsAndStyles.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<meta http-equiv=\"X-UA-Compatible\" content=\"IE=edge\" />\r\n<link href=\"f" +
                        "avicon.ico\" rel=\"icon\" type=\"image/x-icon\" />\r\n<!--[if IE]>\r\n    <link rel=\"s" +
                        "hortcut icon\" type=\"image/x-icon\" href=\"favicon.ico\" />\r\n<![endif]-->\r\n\r\n"));
            
            #line default
            #line hidden
            
            #line 11 "\ProgIS\Controls\ScriptsAndStyles.ascx"
            
            // Literal Control:
            System.Web.UI.WebControls.Literal @__ctrl1 = __BuildControljsLocalize();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 12 "\ProgIS\Controls\ScriptsAndStyles.ascx"
            // Takes 2392 characters starting at offset 0 of the shared string resource; the final
            // argument marks the text as ASCII only. This only works after
            // SetStringResourcePointer has run in FrameworkInitialize.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 2392, true));
            
            #line 13 "\ProgIS\Controls\ScriptsAndStyles.ascx"
            
            // Literal Control:
            System.Web.UI.WebControls.Literal @__ctrl2 = __BuildControlljs();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            // Adds two script references after the ljs literal. They come last, so they load after
            // everything this control writes before them.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<script src=\"scripts/TimeLine/230/timeline_ajax/simile-ajax-api.js?bundle=true\" type=\"text/javascript\"></script>" +
                        "\r\n<script src=\"scripts/TimeLine/230/timeline_js/timeline-api.js?bundle=true\" type=\"text/javascript\"></script>"));
        }
        
        /// <summary>
        /// FrameworkInitialize 的 Fill 的方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            
            #line 1 "\ProgIS\Controls\ScriptsAndStyles.ascx"
            // The pointer has to be attached before __BuildControlTree runs, because the
            // resource-based literal reads from it. Swapping these two calls would leave that
            // control with no resource to read.
            SetStringResourcePointer(controls_scriptsandstyles_ascx.@__stringResource, 0);
            this.__BuildControlTree(this);
            
            #line default
            #line hidden
        }
    }
}

#pragma warning restore 1591
