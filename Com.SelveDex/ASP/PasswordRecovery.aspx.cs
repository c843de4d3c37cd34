/*
 * Assembles the password recovery page on top of its code-behind class. It sets the title, help
 * page, master page and theme, then registers one template for the master's cpC placeholder. That
 * template emits static markup taken from the page's string resource, then a PasswordRecovery
 * control whose texts, button style, mail subject and body file come from local resources, then
 * closing markup. The constructor reads the string resource once into a static field, and
 * FrameworkInitialize must set it as the resource pointer before the tree is built.
 */
#pragma warning disable 1591

namespace ASP
{
    
    
    /// <summary>
    /// Passwordrecovery class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class passwordrecovery_aspx : global::Com.SelveDex.PasswordRecovery, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Profile property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // The cast throws InvalidCastException unless the request's profile is a
                // DefaultProfile.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global_asax ApplicationInstance {
            get {
                // Gives typed access to the application object; the cast throws
                // InvalidCastException for any other application type.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// __BuildControlpasswordRecovery().
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.PasswordRecovery __BuildControlpasswordRecovery() {
            // Creates the standard PasswordRecovery control and stores it in the passwordRecovery
            // member. Every text set below comes from a local resource, with no literal fallback.
            global::System.Web.UI.WebControls.PasswordRecovery @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.PasswordRecovery();
            this.passwordRecovery = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "passwordRecovery";
            // Assigns two CSS classes to the submit button in one space-separated string.
            @__ctrl.SubmitButtonStyle.CssClass = "gofilter button";
            @__ctrl.UserNameInstructionText = global::System.Convert.ToString(this.GetLocalResourceObject("passwordRecovery.UserNameInstructionText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.UserNameTitleText = global::System.Convert.ToString(this.GetLocalResourceObject("passwordRecovery.UserNameTitleText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.SuccessText = global::System.Convert.ToString(this.GetLocalResourceObject("passwordRecovery.SuccessText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.SubmitButtonText = global::System.Convert.ToString(this.GetLocalResourceObject("passwordRecovery.SubmitButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.UserNameLabelText = global::System.Convert.ToString(this.GetLocalResourceObject("passwordRecovery.UserNameLabelText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.UserNameFailureText = global::System.Convert.ToString(this.GetLocalResourceObject("passwordRecovery.UserNameFailureText"), global::System.Globalization.CultureInfo.CurrentCulture);
            // The mail body file name and subject also come from resources, so each culture can
            // name its own template file for the message the control sends.
            @__ctrl.MailDefinition.BodyFileName = global::System.Convert.ToString(this.GetLocalResourceObject("passwordRecovery.MailDefinition-BodyFileName"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.MailDefinition.Subject = global::System.Convert.ToString(this.GetLocalResourceObject("passwordRecovery.MailDefinition-Subject"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlContent5().
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent5(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 3 "PasswordRecovery.aspx"
            // Adds static markup as a slice of the string resource read in the constructor, at
            // offset 596 with size 341, flagged as ASCII-only. It depends on
            // SetStringResourcePointer having run in FrameworkInitialize, and any edit to that
            // resource must keep these values in step.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(596, 341, true));
            
            #line default
            #line hidden
            
            #line 28 "PasswordRecovery.aspx"
            global::System.Web.UI.WebControls.PasswordRecovery @__ctrl1 = this.__BuildControlpasswordRecovery();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 43 "PasswordRecovery.aspx"
            // Closes four div elements after the control. These must pair with opening tags in the
            // resource markup added first, so changing one side alone leaves the HTML unbalanced.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    </div>\r\n    </div>\r\n    </div>\r\n    </div>\r\n\r\n"));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// __BuildControlTree().
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(passwordrecovery_aspx @__ctrl) {
            
            #line 1 "PasswordRecovery.aspx"
            // The pageTitle.Title resource replaces this title at the end of the method, after
            // InitializeCulture has run.
            @__ctrl.Title = "Obnovení zapomenutého hesla";
            
            #line default
            #line hidden
            
            #line 1 "PasswordRecovery.aspx"
            @__ctrl.HelpPageUrl = "PasswordRecovery";
            
            #line default
            #line hidden
            
            #line 1 "PasswordRecovery.aspx"
            // Master page and theme are set here, before PreInit, the last point at which ASP.NET
            // allows either to change.
            @__ctrl.MasterPageFile = "~/Site.Master";
            
            #line default
            #line hidden
            
            #line 1 "PasswordRecovery.aspx"
            @__ctrl.Theme = "Theme_Black";
            
            #line default
            #line hidden
            this.InitializeCulture();
            // Only cpC is filled; any other placeholders in Site.Master keep their default
            // content.
            this.AddContentTemplate("cpC", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlContent5)));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1 "PasswordRecovery.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            // Applies the localized title last, under the culture set earlier.
            @__ctrl.Title = global::System.Convert.ToString(this.GetLocalResourceObject("pageTitle.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// stringResourcePointer.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        private static object @__stringResource;
        
        /// <summary>
        /// FrameworkInitialize.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Sets the shared string resource as this page's pointer before the tree is built, so
            // resource-based literals created from the template can read from it.
            this.SetStringResourcePointer(global::ASP.passwordrecovery_aspx.@__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
        }
        
        /// <summary>
        /// GetTypeHashCode().
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // A constant shared by every instance of this page type.
            return 966815450;
        }
        
        /// <summary>
        /// ProcessRequest().
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// initialized.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        private static bool @__initialized;
        
        /// <summary>
        /// fileDependencies.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        private static object @__fileDependencies;
        
        /// <summary>
        /// passwordrecovery_aspx.
        /// </summary>
        /// <remarks>
        /// Auto-generated constructor.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public passwordrecovery_aspx() {
            string[] dependencies;
            ((global::System.Web.UI.TemplateControl)(this)).AppRelativeVirtualPath = "~/PasswordRecovery.aspx";
            // The first instance reads the string resource and builds the dependency list into
            // static fields; later instances skip this block and reuse both.
            if ((global::ASP.passwordrecovery_aspx.@__initialized == false)) {
                global::ASP.passwordrecovery_aspx.@__stringResource = this.ReadStringResource();
                // Lists the page, the ScriptsAndStyles user control and the master page as file
                // dependencies.
                dependencies = new string[3];
                dependencies[0] = "~/PasswordRecovery.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                global::ASP.passwordrecovery_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.passwordrecovery_aspx.@__initialized = true;
            }
        }
    }
}

#pragma warning restore 1591
