/*
 * Builds the login page's control tree. It sets the master page, theme and localized title, then
 * supplies content for the master's "cpC" placeholder: a templated Login control, a localized
 * prompt and a link to password recovery. The first constructor loads a shared string resource and
 * a file-dependency list into static fields. FrameworkInitialize then points the page at that
 * resource, builds the tree and registers the dependencies. A custom render method writes the
 * content by mixing resource text, literal markup and the three content controls in a fixed order,
 * ending with a script fragment that uses the info panel's client ID.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// Page class for ~/Login.aspx, derived from Com.SelveDex.Login, which supplies the login,
    /// RecoveryPass and InfoPanel members this class assigns and reads. IRequiresSessionState gives
    /// its requests read-write session access.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class login_aspx : Com.SelveDex.Login, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set by the first constructor so later instances reuse the two static fields below
        /// instead of loading them again.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Handle to the page's string resource. FrameworkInitialize passes it to
        /// SetStringResourcePointer so WriteUTF8ResourceString can copy byte ranges from it.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped list of the page, its user control and master page files, registered as the
        /// page's file dependencies on every initialization.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the app-relative path on every instance but fills the static resource and
        /// dependency fields only on the first one, so all later pages share those objects.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public login_aspx() {
            this.AppRelativeVirtualPath = "~/Login.aspx";
            if ((login_aspx.@__initialized == false)) {
                login_aspx.@__stringResource = this.ReadStringResource();
                login_aspx.@__fileDependencies = this.GetWrappedFileDependencies(new string[] {
                        "~/Login.aspx",
                        "~/Controls/ScriptsAndStyles.ascx",
                        "~/Site.Master"});
                login_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Hides the base Profile with a typed view; the cast throws InvalidCastException if the
        /// context profile is not a DefaultProfile.
        /// </summary>
        protected new System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed access to the running application object; the cast fails the same way if that
        /// object is not a global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// The Login control looks up a literal with the ID FailureText in its template to show the
        /// failure message, so renaming it drops that message.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control4() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.ID = "FailureText";
            return @__ctrl;
        }
        
        /// <summary>
        /// Collects the ErrorMessage of each validator in LoginUserValidationGroup; validators
        /// outside that group do not appear here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ValidationSummary @__BuildControl__control5() {
            System.Web.UI.WebControls.ValidationSummary @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ValidationSummary();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LoginUserValidationSummary";
            @__ctrl.ValidationGroup = "LoginUserValidationGroup";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        /// <summary>
        /// AssociatedControlID renders this as a label element for the UserName box.
        /// Convert.ToString turns a null resource lookup into an empty string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control6() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "UserNameLabel";
            @__ctrl.AssociatedControlID = "UserName";
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("UserNameLabel.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// UserName is the ID the Login control reads the entered name from, so it must not change;
        /// the width is fixed at 150 pixels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control7() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "UserName";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Stops submission for LoginUserValidationGroup while the UserName box is empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControl__control8() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "UserNameRequired";
            @__ctrl.ControlToValidate = "UserName";
            @__ctrl.ValidationGroup = "LoginUserValidationGroup";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            // The "*" child is what the validator shows beside the box, while the ErrorMessage set
            // below goes to the validation summary.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("*"));
            @__ctrl.ErrorMessage = System.Convert.ToString(GetLocalResourceObject("UserNameRequired.ErrorMessage"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ToolTip = System.Convert.ToString(GetLocalResourceObject("UserNameRequired.ToolTip"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control9() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PasswordLabel";
            @__ctrl.AssociatedControlID = "Password";
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("PasswordLabel.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Password is the ID the Login control reads the password from. Password mode renders a
        /// password input that does not echo its text back after a postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control10() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Password";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            return @__ctrl;
        }
        
        /// <summary>
        /// Same check as the user name validator, applied to Password; ToolTip and ErrorMessage are
        /// set in the opposite order, which does not change the result.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControl__control11() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PasswordRequired";
            @__ctrl.ControlToValidate = "Password";
            @__ctrl.ValidationGroup = "LoginUserValidationGroup";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("*"));
            @__ctrl.ToolTip = System.Convert.ToString(GetLocalResourceObject("PasswordRequired.ToolTip"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ErrorMessage = System.Convert.ToString(GetLocalResourceObject("PasswordRequired.ErrorMessage"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// RememberMe is the ID the Login control reads to decide whether the authentication cookie
        /// is persistent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control12() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RememberMe";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control13() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RememberMeLabel";
            @__ctrl.AssociatedControlID = "RememberMe";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "infoText");
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("RememberMeLabel.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// CommandName "Login" makes the Login control treat a click as a login attempt. The shared
        /// validation group makes both required checks run first, and the ID must match the panel's
        /// DefaultButton.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControl__control14() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LoginButton";
            @__ctrl.CommandName = "Login";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ValidationGroup = "LoginUserValidationGroup";
            @__ctrl.CssClass = "gofilter button";
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("LoginButton.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Panel holding the whole layout; DefaultButton makes Enter in its inputs submit through
        /// LoginButton. Children are added in markup order, alternating literal HTML with the
        /// controls built above: a red failure area, the summary, table rows for name, password and
        /// remember-me, then the button in a paragraph below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControl__control3() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "p";
            @__ctrl.DefaultButton = "LoginButton";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <div style=\"color: red\">\r\n                        "));
            // FailureText sits inside a div styled red, so failure messages appear in red.
            System.Web.UI.WebControls.Literal @__ctrl1 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    "));
            System.Web.UI.WebControls.ValidationSummary @__ctrl2 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <div>\r\n                        <br />\r\n                            <table>\r\n                                <tr>\r\n                                    <td style=\"text-align: left\">"));
            System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                                    <td style=\"padding-bottom: 8px;\">\r\n                                        "));
            System.Web.UI.WebControls.TextBox @__ctrl4 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl5 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td style=\"text-align: left\">"));
            System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                                    <td style=\"padding-bottom: 8px;\">\r\n                                        "));
            System.Web.UI.WebControls.TextBox @__ctrl7 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl8 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td colspan=\"2\">\r\n                                        "));
            System.Web.UI.WebControls.CheckBox @__ctrl9 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.Label @__ctrl10 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        <br />\r\n                        <p class=\"c\">\r\n                            "));
            System.Web.UI.WebControls.Button @__ctrl11 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </p>\r\n                    </div>\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Body of the layout template: the panel with whitespace around it, added into whatever
        /// container the Login control passes when it instantiates the template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.Panel @__ctrl1 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        /// <summary>
        /// Creates the Login control and stores it in the inherited login field. The control uses
        /// the template below instead of its default layout, and the templated controls are created
        /// only when it instantiates that template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Login @__BuildControllogin() {
            System.Web.UI.WebControls.Login @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Login();
            this.login = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // CompiledTemplateBuilder wraps the builder method so the Login control can call it
            // with its own container.
            @__ctrl.LayoutTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "login";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(157D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(283D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.LoginButtonStyle.CssClass = "but";
            // The localized text properties come from local resources; FailureText is the message
            // shown in the FailureText literal after a failed attempt.
            @__ctrl.TitleText = System.Convert.ToString(GetLocalResourceObject("login.TitleText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.FailureText = System.Convert.ToString(GetLocalResourceObject("login.FailureText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.UserNameRequiredErrorMessage = System.Convert.ToString(GetLocalResourceObject("login.UserNameRequiredErrorMessage"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.PasswordLabelText = System.Convert.ToString(GetLocalResourceObject("login.PasswordLabelText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.LoginButtonText = System.Convert.ToString(GetLocalResourceObject("login.LoginButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.UserNameLabelText = System.Convert.ToString(GetLocalResourceObject("login.UserNameLabelText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.RememberMeText = System.Convert.ToString(GetLocalResourceObject("login.RememberMeText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.PasswordRequiredErrorMessage = System.Convert.ToString(GetLocalResourceObject("login.PasswordRequiredErrorMessage"), System.Globalization.CultureInfo.CurrentCulture);
            // Removing and then adding the handler keeps exactly one login_LoggingIn subscription,
            // so the handler, which can cancel an attempt through LoginCancelEventArgs, runs once
            // per attempt.
            @__ctrl.LoggingIn -= new System.Web.UI.WebControls.LoginCancelEventHandler(this.login_LoggingIn);
            @__ctrl.LoggingIn += new System.Web.UI.WebControls.LoginCancelEventHandler(this.login_LoggingIn);
            return @__ctrl;
        }
        
        /// <summary>
        /// Prompt text shown before the recovery link, stored in the inherited
        /// RecoveryPassHyperText field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlRecoveryPassHyperText() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.RecoveryPassHyperText = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "RecoveryPassHyperText";
            @__ctrl.Text = "Zapoměl/a jste heslo? Nechte si vygenerovat na email nové";
            // The resource lookup sets the final text, replacing the value assigned on the line
            // above.
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("RecoveryPassHyperText.text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Link word used inside the recovery hyperlink; the resource value replaces the default
        /// text, as above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlRecoveryPassHyperLinkLink() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.RecoveryPassHyperLinkLink = @__ctrl;
            @__ctrl.ID = "RecoveryPassHyperLinkLink";
            @__ctrl.Text = "zde";
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("RecoveryPassHyperLinkLink.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Link to ~/PasswordRecovery.aspx, resolved against the application root. Its content is
        /// the localized link word between bold tags, added as three children in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlRecoveryPassHyperLink() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.RecoveryPassHyperLink = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RecoveryPassHyperLink";
            @__ctrl.NavigateUrl = "~/PasswordRecovery.aspx";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<b>"));
            System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControlRecoveryPassHyperLinkLink();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</b>"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cpC content container. The add order fixes the indexes the render method uses:
        /// 0 is the Login control, 1 the prompt and 2 the link. The render delegate replaces the
        /// container's default rendering of its children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Login @__ctrl1 = this.@__BuildControllogin();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Localize @__ctrl2 = this.@__BuildControlRecoveryPassHyperText();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.HyperLink @__ctrl3 = this.@__BuildControlRecoveryPassHyperLink();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent3));
        }
        
        /// <summary>
        /// Writes the content. First come 322 resource bytes from offset 0, covering bytes 0 to
        /// 321. Then the Login control, literal markup, the prompt and the link. Then 274 bytes
        /// starting at offset 322, which ends at byte 595. Children are reached by index, so
        /// reordering the adds above changes what renders where.
        /// </summary>
        private void @__RenderContent3(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            this.WriteUTF8ResourceString(@__w, 0, 322, true);
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("</div></div>\r\n            <br />\r\n            <div align=\"center\" class=\"bg\">\r\n                ");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write(" \r\n                ");
            parameterContainer.Controls[2].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 322, 274, true);
            // The script text joins the info panel's client ID with "_p". It builds a string that
            // clears that element's innerHTML, followed by the existing onclick of the last inp
            // entry.
            @__w.Write(this.InfoPanel.ClientID);
            @__w.Write("_p\').innerHTML=\'\'; \" + inp[inp.length - 1].onclick;\r\n    </script>\r\n\r\n");
        }
        
        /// <summary>
        /// Page-level settings: title, help page name, master page and theme, then culture setup
        /// and the cpC content template. The title is assigned twice, and the resource value set
        /// last wins.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(login_aspx @__ctrl) {
            @__ctrl.Title = "Přihlášení do aplikace";
            @__ctrl.HelpPageUrl = "Login";
            // MasterPageFile and Theme only take effect if set by the end of PreInit; setting them
            // while the tree is built meets that.
            @__ctrl.MasterPageFile = "~/Site.Master";
            @__ctrl.Theme = "Theme_Black";
            // Culture setup runs before the title resource lookup below, so GetLocalResourceObject
            // can use the request's culture.
            this.InitializeCulture();
            // "cpC" must match a ContentPlaceHolder ID in Site.Master for this content to appear.
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent3)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__ctrl.Title = System.Convert.ToString(GetLocalResourceObject("pageTitle.Title"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// The order matters here. The string resource pointer is set before the tree is built, so
        /// later WriteUTF8ResourceString offsets resolve against it. Dependencies are added after
        /// the tree exists.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            base.SetStringResourcePointer(login_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(login_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed constant for this page type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1086461093;
        }
        
        /// <summary>
        /// Passes the request to the base page pipeline unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
