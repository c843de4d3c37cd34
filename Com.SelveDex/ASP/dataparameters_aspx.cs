/*
 * Builds the full control tree of the page that lists data parameters and offers four forms, for
 * text, whole-number, date and yes/no values, to create them. The page class derives from
 * DataParameters, and each named control is stored in a field of that base and wired to a handler
 * the base defines. FrameworkInitialize starts the build by calling __BuildControlTree, which sets
 * the master page, theme and culture and registers five content templates. When a template is
 * instantiated, its builder calls the per-control methods in the order the controls render. The
 * first constructor fills static state (a string resource and three file dependencies) that every
 * later instance reuses. Localized text is set in two steps: a literal is assigned first and then
 * overwritten with a local resource value read under the current culture.
 */
namespace ASP {
    using Com.SelveDex;
    using Com.SelveDex.Common.Controls;
    using Com.SelveDex.Common.Controls.Buttons;
    using Com.SelveDex.Common.Controls.Items;
    using Com.SelveDex.Common.Entities;
    using Com.SelveDex.Controls;
    using Com.SelveDex.Controls.Dns;
    using System.Diagnostics;
    using System.Globalization;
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
    using System.Web.UI.WebControls.WebParts;
    using System;
    using System.Web.Configuration;
    using System.Web.Routing;
    
    
    /// <summary>
    /// Handler class for ~/DataParameters.aspx. All of its behaviour is in building controls and
    /// setting their properties, so the page logic itself lives in the DataParameters base class
    /// and its handlers. IRequiresSessionState is a marker interface that gives each request
    /// read-write access to session state. IHttpHandler lets the class serve requests directly
    /// through ProcessRequest.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class dataparameters_aspx : global::Com.SelveDex.DataParameters, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Guard for the one-time static setup in the constructor. It is static, so it is shared by
        /// every instance of this page type in the application domain. It is set to true only after
        /// both other static fields have been filled, so a true value means both hold their final
        /// objects.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// String resource object read once by ReadStringResource in the first constructor.
        /// FrameworkInitialize passes it to SetStringResourcePointer, with offset 0, on every
        /// instance, so instances share one object instead of each reading the resource again.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the three virtual paths that the first constructor lists.
        /// FrameworkInitialize adds it to every instance through AddWrappedFileDependencies, so all
        /// instances report the same set of files they depend on.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the page's virtual path on every instance, then fills the shared statics once.
        /// Example: the first request's instance finds __initialized false, reads the string
        /// resource, wraps the three dependency paths and sets the flag. The second and later
        /// instances find the flag true and skip straight past the block, keeping the objects built
        /// the first time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dataparameters_aspx() {
            // This is an instance property, so it is assigned on each construction and not only
            // inside the one-time block. It must be set before the block, because that block's
            // calls run on this same instance.
            this.AppRelativeVirtualPath = "~/DataParameters.aspx";
            // Only the first construction enters this block. After that, the static fields already
            // hold the resource and the dependency list, and every instance reuses them.
            if ((global::ASP.dataparameters_aspx.@__initialized == false)) {
                // The resource is read through the instance that happens to be constructed first.
                // The result is stored statically, so later instances never call
                // ReadStringResource.
                global::ASP.dataparameters_aspx.@__stringResource = this.ReadStringResource();
                string[] dependencies;
                // The array size must match the number of paths assigned below: three. Adding a
                // path without growing the array would throw IndexOutOfRangeException on that
                // first construction.
                dependencies = new string[3];
                dependencies[0] = "~/DataParameters.aspx";
                // The second entry is the ScriptsAndStyles user control. The third, ~/Site.Master,
                // is the same path that __BuildControlTree assigns to MasterPageFile, so both
                // places name one file.
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                // The paths are wrapped once and the wrapped object is cached in
                // __fileDependencies, which FrameworkInitialize then adds to each instance.
                global::ASP.dataparameters_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set last, after both static fields are assigned, so a true flag
                // always goes with a filled resource and a filled dependency list.
                global::ASP.dataparameters_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile. The cast throws InvalidCastException if
        /// Context.Profile is not a DefaultProfile. The property reads this.Context on every
        /// access, so it is only usable while a request is being processed.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the application object as global_asax, giving handler code direct access
        /// to that class's members. As with Profile, the cast throws if the running application
        /// instance is of another type, and it needs a live Context.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the first toolbar button of the cpTb template. Every toolbar builder follows the
        /// same order: create the control, store it in its field, tie it to this page, give it an
        /// ID, set its literal text and image, replace the text with the localized value, and wire
        /// Click. The returned button is then added to the template container by
        /// __BuildControlContent4, so it renders in the order that method adds it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton @__BuildControltbNewText() {
            global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton();
            
            #line 15 "DataParameters.aspx"
            // The field is assigned right after creation, before any property is set, so it refers
            // to this exact instance that the template adds to the page. Until this template is
            // instantiated, tbNewText holds its default null.
            this.tbNewText = @__ctrl;
            
            #line default
            #line hidden
            // Setting TemplateControl ties the button to this page. Relative paths resolved
            // through the control's template, such as the ImageUrl below, are then taken relative
            // to this page's directory.
            @__ctrl.TemplateControl = this;
            // The ID matches the field name tbNewText. It becomes part of the control's unique ID
            // inside the content template, which postback processing uses to route the Click back
            // to this button.
            @__ctrl.ID = "tbNewText";
            
            #line 15 "DataParameters.aspx"
            // This literal is only a default. The assignment from the tbNewText.Text resource
            // further down overwrites it, so the literal is what shows only if the resource lookup
            // yields the same text.
            @__ctrl.Text = "Nový text";
            
            #line default
            #line hidden
            
            #line 15 "DataParameters.aspx"
            // A relative path without ~/, resolved against this page's template directory. All
            // four new-item buttons share this one image.
            @__ctrl.ImageUrl = "Images/system/new.png";
            
            #line default
            #line hidden
            
            #line 15 "DataParameters.aspx"
            
            #line default
            #line hidden
            
            #line 15 "DataParameters.aspx"
            // Final text of the button. GetLocalResourceObject looks up key tbNewText.Text in the
            // page's local resources for the current UI culture, and Convert.ToString formats the
            // result with CurrentCulture. Example: with a resource entry "New text" for the active
            // culture, the button shows that and not the literal set above.
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("tbNewText.Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 15 "DataParameters.aspx"
            // Removing the handler before adding it keeps exactly one subscription of
            // tbNewText_Click. On a freshly created button the removal finds nothing to remove and
            // has no effect.
            @__ctrl.Click -= new System.EventHandler(this.tbNewText_Click);
            
            #line default
            #line hidden
            
            #line 15 "DataParameters.aspx"
            // A click on this button raises Click on postback, which calls tbNewText_Click on the
            // base page.
            @__ctrl.Click += new System.EventHandler(this.tbNewText_Click);
            
            #line default
            #line hidden
            // The button is handed back without a parent. __BuildControlContent4 adds it to the
            // template container, and the order of that call decides where it renders.
            return @__ctrl;
        }
        
        /// <summary>
        /// Second toolbar button, same build order as tbNewText. It differs only in ID and field
        /// tbNewInt, literal text, resource key tbNewInt.Text and Click handler tbNewInt_Click.
        /// Renaming the ID here without renaming the resource key leaves the lookup on the old key,
        /// because the key is a separate string.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton @__BuildControltbNewInt() {
            global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton();
            
            #line 16 "DataParameters.aspx"
            this.tbNewInt = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tbNewInt";
            
            #line 16 "DataParameters.aspx"
            @__ctrl.Text = "Nové číslo";
            
            #line default
            #line hidden
            
            #line 16 "DataParameters.aspx"
            @__ctrl.ImageUrl = "Images/system/new.png";
            
            #line default
            #line hidden
            
            #line 16 "DataParameters.aspx"
            
            #line default
            #line hidden
            
            #line 16 "DataParameters.aspx"
            // Resource key specific to this button. The literal assigned before it shows only if
            // the resource provides no different text.
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("tbNewInt.Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 16 "DataParameters.aspx"
            // Same remove-then-add pairing as for tbNewText, leaving tbNewInt_Click attached once.
            @__ctrl.Click -= new System.EventHandler(this.tbNewInt_Click);
            
            #line default
            #line hidden
            
            #line 16 "DataParameters.aspx"
            @__ctrl.Click += new System.EventHandler(this.tbNewInt_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Third toolbar button, for date values. Field tbNewDateTime, resource key
        /// tbNewDateTime.Text and handler tbNewDateTime_Click follow the same pattern, and it
        /// shares the new.png image with the other three.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton @__BuildControltbNewDateTime() {
            global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton();
            
            #line 17 "DataParameters.aspx"
            this.tbNewDateTime = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tbNewDateTime";
            
            #line 17 "DataParameters.aspx"
            @__ctrl.Text = "Nové datum";
            
            #line default
            #line hidden
            
            #line 17 "DataParameters.aspx"
            @__ctrl.ImageUrl = "Images/system/new.png";
            
            #line default
            #line hidden
            
            #line 17 "DataParameters.aspx"
            
            #line default
            #line hidden
            
            #line 17 "DataParameters.aspx"
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("tbNewDateTime.Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 17 "DataParameters.aspx"
            @__ctrl.Click -= new System.EventHandler(this.tbNewDateTime_Click);
            
            #line default
            #line hidden
            
            #line 17 "DataParameters.aspx"
            @__ctrl.Click += new System.EventHandler(this.tbNewDateTime_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourth toolbar button, for yes/no values, built the same way. __BuildControlContent4
        /// adds it last, so it renders at the end of the toolbar row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton @__BuildControltbNewBool() {
            global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton();
            
            #line 18 "DataParameters.aspx"
            this.tbNewBool = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tbNewBool";
            
            #line 18 "DataParameters.aspx"
            // The literal includes a parenthesised suffix. Like the other literals, it is replaced
            // by the value of key tbNewBool.Text further down.
            @__ctrl.Text = "Nový příznak (Ano/Ne)";
            
            #line default
            #line hidden
            
            #line 18 "DataParameters.aspx"
            @__ctrl.ImageUrl = "Images/system/new.png";
            
            #line default
            #line hidden
            
            #line 18 "DataParameters.aspx"
            
            #line default
            #line hidden
            
            #line 18 "DataParameters.aspx"
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("tbNewBool.Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 18 "DataParameters.aspx"
            @__ctrl.Click -= new System.EventHandler(this.tbNewBool_Click);
            
            #line default
            #line hidden
            
            #line 18 "DataParameters.aspx"
            @__ctrl.Click += new System.EventHandler(this.tbNewBool_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Template builder for content placeholder cpTb. It fills the container with four toolbar
        /// buttons separated by whitespace literals. AddParsedSubObject appends children in call
        /// order, so the toolbar renders as Text, Int, DateTime, Bool. This method runs only when
        /// the cpTb template is instantiated, so the four button fields are filled at that point
        /// and not earlier.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent4(System.Web.UI.Control @__ctrl) {
            #line 13 "DataParameters.aspx"
            // IParserAccessor is the interface through which parsed children are appended. Every
            // child below goes through this one accessor, which keeps their order.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 13 "DataParameters.aspx"
            // Whitespace literals only format the HTML output. Removing them changes the spacing
            // between buttons in the markup but not the controls.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            
            #line 15 "DataParameters.aspx"
            // The builder creates and stores the button, and the next call appends it. Swapping
            // the order of the builder calls here would reorder the toolbar.
            global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton @__ctrl1 = this.@__BuildControltbNewText();
            
            #line default
            #line hidden
            
            #line 15 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 15 "DataParameters.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            
            #line 16 "DataParameters.aspx"
            global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton @__ctrl2 = this.@__BuildControltbNewInt();
            
            #line default
            #line hidden
            
            #line 16 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 16 "DataParameters.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            
            #line 17 "DataParameters.aspx"
            global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton @__ctrl3 = this.@__BuildControltbNewDateTime();
            
            #line default
            #line hidden
            
            #line 17 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 17 "DataParameters.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            
            #line 18 "DataParameters.aspx"
            global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton @__ctrl4 = this.@__BuildControltbNewBool();
            
            #line default
            #line hidden
            
            #line 18 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 18 "DataParameters.aspx"
            // The closing literal ends with a single line break instead of the indentation used
            // between buttons.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the dnModel control for the cpDn template. Only ShowSeznam and ShowDetail are
        /// set besides ID and TemplateControl, and both are set to true. What those flags do is
        /// defined by DnModel itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnModel @__BuildControldnModel() {
            global::Com.SelveDex.Controls.Dns.DnModel @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnModel();
            
            #line 24 "DataParameters.aspx"
            this.dnModel = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnModel";
            
            #line 24 "DataParameters.aspx"
            
            #line default
            #line hidden
            
            #line 24 "DataParameters.aspx"
            // Two flags are set in sequence, and neither depends on the other's order here.
            @__ctrl.ShowSeznam = true;
            
            #line default
            #line hidden
            
            #line 24 "DataParameters.aspx"
            
            #line default
            #line hidden
            
            #line 24 "DataParameters.aspx"
            // Last property set. The control is returned and then added to the cpDn container
            // before the separator literal.
            @__ctrl.ShowDetail = true;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Localize that gives the link its text. The resource key is dnParameter.Text,
        /// named after the parent anchor rather than after this control's ID Localize1, so renaming
        /// Localize1 does not change which resource entry is used.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlLocalize1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            
            #line 27 "DataParameters.aspx"
            this.Localize1 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "Localize1";
            
            #line 27 "DataParameters.aspx"
            @__ctrl.Text = "Parametry";
            
            #line default
            #line hidden
            
            #line 27 "DataParameters.aspx"
            // The localized value replaces the literal. Localize renders its Text without any
            // wrapping element, so the anchor's link text is just this string.
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("dnParameter.Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the anchor that links back to this same page path. Its Localize child is built
        /// first and then appended, so the link text is the localized string. Following the link
        /// issues a fresh request for the page rather than a postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlAnchor @__BuildControldnParameter() {
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlAnchor();
            
            #line 26 "DataParameters.aspx"
            this.dnParameter = @__ctrl;
            
            #line default
            #line hidden
            
            #line 26 "DataParameters.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 26 "DataParameters.aspx"
            // The href is the page's own file name as a relative URL, matching the
            // ~/DataParameters.aspx set as AppRelativeVirtualPath.
            @__ctrl.HRef = "DataParameters.aspx";
            
            #line default
            #line hidden
            @__ctrl.ID = "dnParameter";
            // The child is created before the cast below, so it exists by the time it is appended.
            global::System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControlLocalize1();
            
            #line 27 "DataParameters.aspx"
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 27 "DataParameters.aspx"
            // The Localize is the anchor's only child, so the rendered link contains nothing but
            // the localized text.
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 27 "DataParameters.aspx"
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Template builder for cpDn. It renders dnModel, then a literal greater-than sign used as
        /// a separator, then the dnParameter link back to this page. Example output order:
        /// dnModel's markup, a line break and "&gt; ", then the anchor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            #line 22 "DataParameters.aspx"
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 22 "DataParameters.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            
            #line 24 "DataParameters.aspx"
            global::Com.SelveDex.Controls.Dns.DnModel @__ctrl1 = this.@__BuildControldnModel();
            
            #line default
            #line hidden
            
            #line 24 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 24 "DataParameters.aspx"
            // The separator literal sits between the two controls. Moving it changes where the
            // greater-than sign appears in the rendered trail.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    > "));
            
            #line default
            #line hidden
            
            #line 26 "DataParameters.aspx"
            // The anchor builder also creates and attaches its Localize child, so this one call
            // brings in both controls.
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl2 = this.@__BuildControldnParameter();
            
            #line default
            #line hidden
            
            #line 26 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 26 "DataParameters.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the ObjectReferenceButton for cpQn, with ObjectType set to the DataParameter
        /// member of AllObjectType. No event handler is wired to it here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.ObjectReferenceButton @__BuildControltbObjRef() {
            global::Com.SelveDex.Common.Controls.Buttons.ObjectReferenceButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.ObjectReferenceButton();
            
            #line 31 "DataParameters.aspx"
            this.tbObjRef = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tbObjRef";
            
            #line 31 "DataParameters.aspx"
            // The object type is a strongly typed enum value, so renaming that enum member is
            // caught at compile time, unlike the string type and method names given to odsData.
            @__ctrl.ObjectType = global::Com.SelveDex.Common.Entities.AllObjectType.DataParameter;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Template builder for cpQn: a single ObjectReferenceButton surrounded by whitespace
        /// literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            #line 29 "DataParameters.aspx"
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 29 "DataParameters.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            
            #line 31 "DataParameters.aspx"
            // Built and then appended, like every other child, so tbObjRef is set only once this
            // template is instantiated.
            global::Com.SelveDex.Common.Controls.Buttons.ObjectReferenceButton @__ctrl1 = this.@__BuildControltbObjRef();
            
            #line default
            #line hidden
            
            #line 31 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 31 "DataParameters.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the label shown before the model drop-down in the cpF filter block. Its literal
        /// text is replaced by the value of key paramSelect.Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlparamSelect() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            
            #line 36 "DataParameters.aspx"
            this.paramSelect = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "paramSelect";
            
            #line 36 "DataParameters.aspx"
            @__ctrl.Text = "Zobrazit parametry pro model:";
            
            #line default
            #line hidden
            
            #line 36 "DataParameters.aspx"
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("paramSelect.Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the ModelId drop-down for the filter block. AutoPostBack is on, so changing the
        /// selection posts the form back immediately, and the SelectedIndexChanged handler on the
        /// base page runs without any separate submit button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlModelId() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            
            #line 37 "DataParameters.aspx"
            this.ModelId = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ModelId";
            
            #line 37 "DataParameters.aspx"
            // NullText is set twice, like Text elsewhere: first this literal, then the value of
            // key ModelId.NullText below.
            @__ctrl.NullText = "--- Parametry pro celou aplikaci ---";
            
            #line default
            #line hidden
            
            #line 37 "DataParameters.aspx"
            // Without AutoPostBack, a selection change would only be seen on the next postback
            // caused by some other control.
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 37 "DataParameters.aspx"
            
            #line default
            #line hidden
            
            #line 37 "DataParameters.aspx"
            @__ctrl.NullText = System.Convert.ToString(GetLocalResourceObject("ModelId.NullText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 37 "DataParameters.aspx"
            // The remove-then-add pair leaves ModelId_SelectedIndexChanged attached once.
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ModelId_SelectedIndexChanged);
            
            #line default
            #line hidden
            
            #line 37 "DataParameters.aspx"
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ModelId_SelectedIndexChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Template builder for cpF. It renders a div with class block containing a one-row table:
        /// a 260px-wide label cell with paramSelect and a second cell holding the ModelId
        /// drop-down.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent3(System.Web.UI.Control @__ctrl) {
            #line 34 "DataParameters.aspx"
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 34 "DataParameters.aspx"
            // This literal opens the div, the table, the row and the first cell, all of which are
            // closed only by the literal after the drop-down. Editing one of these literals alone
            // can leave the HTML unbalanced.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t<div class=\"block\">\r\n        <table>\r\n            <tr>\r\n                <td style=\"width:" +
                    " 260px\">"));
            
            #line default
            #line hidden
            
            #line 36 "DataParameters.aspx"
            global::System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControlparamSelect();
            
            #line default
            #line hidden
            
            #line 36 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 36 "DataParameters.aspx"
            // Closes the label cell and opens the cell that holds the drop-down.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                <td>"));
            
            #line default
            #line hidden
            
            #line 37 "DataParameters.aspx"
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl2 = this.@__BuildControlModelId();
            
            #line default
            #line hidden
            
            #line 37 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 37 "DataParameters.aspx"
            // Closes the cell, row, table and div opened by the first literal in this method.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n            </tr>\r\n        </table>\r\n\t</div>\r\n"));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// First grid column: a link-style CommandField showing only a select button. Selecting a
        /// row raises gvData's SelectedIndexChanged, handled by gvData_SelectedIndexChanged. This
        /// column is added first, so it sits at index 0, which is the value later given to
        /// SelectColumnIndex.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CommandField @__BuildControl__control3() {
            global::System.Web.UI.WebControls.CommandField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CommandField();
            #pragma warning disable 219
            // Renders the select command as a link rather than a push button or an image.
            @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Link;
            #pragma warning restore 219
            
            #line 47 "DataParameters.aspx"
            
            #line default
            #line hidden
            #pragma warning disable 219
            @__ctrl.SelectText = "Upravit";
            #pragma warning restore 219
            
            #line 47 "DataParameters.aspx"
            
            #line default
            #line hidden
            #pragma warning disable 219
            // Only the select button is enabled in this field. The delete button gets its own
            // CommandField at the end of the column list.
            @__ctrl.ShowSelectButton = true;
            #pragma warning restore 219
            
            #line 47 "DataParameters.aspx"
            
            #line default
            #line hidden
            #pragma warning disable 219
            
            #line 47 "DataParameters.aspx"
            // The localized select text, key dfLink.SelectText, replaces the literal assigned
            // above.
            @__ctrl.SelectText = System.Convert.ToString(GetLocalResourceObject("dfLink.SelectText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #pragma warning restore 219
            return @__ctrl;
        }
        
        /// <summary>
        /// Column at index 1, bound to the Name property of each row object. A BoundField reads the
        /// property named in DataField from the data item, so the objects returned by the select
        /// method must expose Name, or binding fails when the rows are data-bound.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control4() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            #pragma warning disable 219
            // The DataField is a plain string, so renaming the entity property is not caught at
            // compile time and only fails when the grid binds.
            @__ctrl.DataField = "Name";
            #pragma warning restore 219
            
            #line 48 "DataParameters.aspx"
            
            #line default
            #line hidden
            #pragma warning disable 219
            @__ctrl.HeaderText = "Název";
            #pragma warning restore 219
            
            #line 48 "DataParameters.aspx"
            
            #line default
            #line hidden
            #pragma warning disable 219
            
            #line 48 "DataParameters.aspx"
            // The header text comes from key dfName.HeaderText. The literal assigned before is
            // only a default.
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("dfName.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #pragma warning restore 219
            return @__ctrl;
        }
        
        /// <summary>
        /// Column at index 2, bound to the Code property, with its header taken from key
        /// dfCode.HeaderText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control5() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            #pragma warning disable 219
            @__ctrl.DataField = "Code";
            #pragma warning restore 219
            
            #line 49 "DataParameters.aspx"
            
            #line default
            #line hidden
            #pragma warning disable 219
            @__ctrl.HeaderText = "Kód";
            #pragma warning restore 219
            
            #line 49 "DataParameters.aspx"
            
            #line default
            #line hidden
            #pragma warning disable 219
            
            #line 49 "DataParameters.aspx"
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("dfCode.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #pragma warning restore 219
            return @__ctrl;
        }
        
        /// <summary>
        /// Column at index 3, bound to TypeAsDisplayName. It shows a display form of the
        /// parameter's type and not the raw type value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control6() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            #pragma warning disable 219
            // Like Name and Code, this must match a readable property on the bound objects.
            @__ctrl.DataField = "TypeAsDisplayName";
            #pragma warning restore 219
            
            #line 50 "DataParameters.aspx"
            
            #line default
            #line hidden
            #pragma warning disable 219
            @__ctrl.HeaderText = "Typ";
            #pragma warning restore 219
            
            #line 50 "DataParameters.aspx"
            
            #line default
            #line hidden
            #pragma warning disable 219
            
            #line 50 "DataParameters.aspx"
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("dfTypeAsDisplayName.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #pragma warning restore 219
            return @__ctrl;
        }
        
        /// <summary>
        /// Column at index 4, bound to ValueAsString. It shows the parameter's value as text,
        /// whatever the parameter's type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control7() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            #pragma warning disable 219
            // Binding by name: the bound objects must expose ValueAsString for this column to
            // render.
            @__ctrl.DataField = "ValueAsString";
            #pragma warning restore 219
            
            #line 51 "DataParameters.aspx"
            
            #line default
            #line hidden
            #pragma warning disable 219
            @__ctrl.HeaderText = "Hodnota";
            #pragma warning restore 219
            
            #line 51 "DataParameters.aspx"
            
            #line default
            #line hidden
            #pragma warning disable 219
            
            #line 51 "DataParameters.aspx"
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("dfValueAsString.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #pragma warning restore 219
            return @__ctrl;
        }
        
        /// <summary>
        /// Last column, at index 5: an image button that deletes the row. A click makes the grid
        /// perform a delete through its data source, using the row's data key. Afterwards,
        /// gvData_RowDeleted runs. The column is centered and fixed at 20 pixels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CommandField @__BuildControl__control8() {
            global::System.Web.UI.WebControls.CommandField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CommandField();
            #pragma warning disable 219
            // Image buttons show DeleteImageUrl instead of text.
            @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
            #pragma warning restore 219
            
            #line 53 "DataParameters.aspx"
            
            #line default
            #line hidden
            #pragma warning disable 219
            // Unlike the toolbar images, this path starts with ~/, so it is resolved from the
            // application root rather than relative to the page's directory.
            @__ctrl.DeleteImageUrl = "~/Images/del.png";
            #pragma warning restore 219
            
            #line 53 "DataParameters.aspx"
            
            #line default
            #line hidden
            #pragma warning disable 219
            @__ctrl.DeleteText = "Smazat";
            #pragma warning restore 219
            
            #line 54 "DataParameters.aspx"
            
            #line default
            #line hidden
            #pragma warning disable 219
            // The item style applies only to the data cells of this column, so the centering and
            // width affect the delete icons and not the other columns.
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            #pragma warning restore 219
            
            #line 54 "DataParameters.aspx"
            
            #line default
            #line hidden
            #pragma warning disable 219
            // Example: Unit(20D, Pixel) renders as a width of 20px, enough room for the single
            // icon.
            @__ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            #pragma warning restore 219
            
            #line 53 "DataParameters.aspx"
            
            #line default
            #line hidden
            #pragma warning disable 219
            // Only the delete button is enabled here, so the grid's row-level delete comes solely
            // from this column.
            @__ctrl.ShowDeleteButton = true;
            #pragma warning restore 219
            
            #line 54 "DataParameters.aspx"
            
            #line default
            #line hidden
            #pragma warning disable 219
            
            #line 53 "DataParameters.aspx"
            // DeleteText comes from key dfDelete.DeleteText, replacing the literal.
            @__ctrl.DeleteText = System.Convert.ToString(GetLocalResourceObject("dfDelete.DeleteText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #pragma warning restore 219
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the grid's column collection in a fixed order. Each Add appends, so the indices
        /// are select 0, Name 1, Code 2, TypeAsDisplayName 3, ValueAsString 4 and delete 5.
        /// Reordering these calls shifts every index after the moved column, including the column
        /// that SelectColumnIndex 0 points to.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            // Each column is built by its own method and added immediately, so a column that fails
            // to build stops the columns after it from being added.
            global::System.Web.UI.WebControls.CommandField @__ctrl1 = this.@__BuildControl__control3();
            
            #line 47 "DataParameters.aspx"
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.BoundField @__ctrl2 = this.@__BuildControl__control4();
            
            #line 48 "DataParameters.aspx"
            @__ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.BoundField @__ctrl3 = this.@__BuildControl__control5();
            
            #line 49 "DataParameters.aspx"
            @__ctrl.Add(@__ctrl3);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.BoundField @__ctrl4 = this.@__BuildControl__control6();
            
            #line 50 "DataParameters.aspx"
            @__ctrl.Add(@__ctrl4);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.BoundField @__ctrl5 = this.@__BuildControl__control7();
            
            #line 51 "DataParameters.aspx"
            @__ctrl.Add(@__ctrl5);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.CommandField @__ctrl6 = this.@__BuildControl__control8();
            
            #line 52 "DataParameters.aspx"
            // The delete column is appended last and ends up at index 5.
            @__ctrl.Add(@__ctrl6);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the GridViewFce that lists the parameters. It binds through the data source
        /// control with ID odsData, keys its rows on Id, fills its six columns and wires selection
        /// and row-deleted handlers. In __BuildControlContent5 it is added to the same container
        /// just before odsData.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.GridViewFce @__BuildControlgvData() {
            global::Com.SelveDex.Common.Controls.GridViewFce @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.GridViewFce();
            
            #line 41 "DataParameters.aspx"
            this.gvData = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            // Applies any style sheet theme skin before the explicit property sets that follow, so
            // those explicit values take precedence over the skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "gvData";
            // The data source is given by ID and looked up when the grid binds, not here. Changing
            // the data source's ID without changing this string would make that lookup fail at
            // bind time.
            @__ctrl.DataSourceID = "odsData";
            global::Com.SelveDex.Common.Controls.GridViewFce @__parser = ((global::Com.SelveDex.Common.Controls.GridViewFce)(@__ctrl));
            
            #line 43 "DataParameters.aspx"
            // Each row's key is read from the Id property of its data item. The select and delete
            // actions identify rows by this key, so the bound objects must expose Id.
            @__parser.DataKeyNames = new string[] {
                    "Id"};
            
            #line default
            #line hidden
            
            #line 45 "DataParameters.aspx"
            @__ctrl.EmptyDataText = "Nebyl nalezen žádný parametr.";
            
            #line default
            #line hidden
            
            #line 46 "DataParameters.aspx"
            // Set as a literal value on this grid type. Its effect is defined by GridViewFce.
            @__ctrl.DeleteColumnIndex = 999;
            
            #line default
            #line hidden
            
            #line 46 "DataParameters.aspx"
            // Index 0 is the select CommandField appended first by __BuildControl__control2.
            @__ctrl.SelectColumnIndex = 0;
            
            #line default
            #line hidden
            // The grid's own Columns collection is filled in place, so the columns belong to
            // gvData from here on.
            global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl1 = @__ctrl.Columns;
            
            #line 47 "DataParameters.aspx"
            // Columns are added before the handlers below are attached. The two steps are
            // independent, because neither handler runs during building.
            this.@__BuildControl__control2(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 55 "DataParameters.aspx"
            
            #line default
            #line hidden
            
            #line 55 "DataParameters.aspx"
            // The localized empty-data text, key gvData.EmptyDataText, replaces the literal. The
            // grid shows it when the data source returns no rows.
            @__ctrl.EmptyDataText = System.Convert.ToString(GetLocalResourceObject("gvData.EmptyDataText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 58 "DataParameters.aspx"
            // Selecting a row through the index-0 link raises this event on postback. The handler
            // can read the chosen row's Id from the grid's data keys.
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.gvData_SelectedIndexChanged);
            
            #line default
            #line hidden
            
            #line 58 "DataParameters.aspx"
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.gvData_SelectedIndexChanged);
            
            #line default
            #line hidden
            
            #line 60 "DataParameters.aspx"
            // RowDeleted fires after the data source's delete call returns. Its
            // GridViewDeletedEventArgs carry any exception from that call and let the handler mark
            // it as handled.
            @__ctrl.RowDeleted -= new global::System.Web.UI.WebControls.GridViewDeletedEventHandler(this.gvData_RowDeleted);
            
            #line default
            #line hidden
            
            #line 60 "DataParameters.aspx"
            @__ctrl.RowDeleted += new global::System.Web.UI.WebControls.GridViewDeletedEventHandler(this.gvData_RowDeleted);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Declares the delete argument named id with type Int32, matching the grid key Id in
        /// everything but letter case.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control10() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #pragma warning disable 219
            @__ctrl.Name = "id";
            #pragma warning restore 219
            #pragma warning disable 219
            // TypeCode.Int32 tells the parameter to convert its value to a 32-bit integer before
            // it is passed on.
            @__ctrl.Type = System.TypeCode.Int32;
            #pragma warning restore 219
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the id parameter into the collection it receives. Its single caller passes
        /// odsData's DeleteParameters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__ctrl1 = this.@__BuildControl__control10();
            
            #line 37 "DataParameters.aspx"
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the data source that gvData binds to. It names a business-layer type by string,
        /// selects with GetByFilter, deletes with Delete, builds its filter from
        /// DataParameterFilter and raises AfterCreateFilter, handled by odsData_AfterCreateFilter.
        /// It is added right after the grid, in the same container, so the grid's DataSourceID
        /// lookup by ID can find it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.EntityObjectDataSource @__BuildControlodsData() {
            global::Com.SelveDex.Common.Controls.EntityObjectDataSource @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.EntityObjectDataSource();
            
            #line 61 "DataParameters.aspx"
            this.odsData = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "odsData";
            global::Com.SelveDex.Common.Controls.EntityObjectDataSource @__parser = ((global::Com.SelveDex.Common.Controls.EntityObjectDataSource)(@__ctrl));
            
            #line 62 "DataParameters.aspx"
            // An assembly-qualified type name given as a string, so it is resolved by name at run
            // time. Renaming or moving the business class, or changing that assembly's identity,
            // compiles cleanly but fails only when the page first uses the data source.
            @__parser.TypeName = "Com.SelveDex.Common.BusinessLayers.DataParameterBL, Com.SelveDex.Common, Ver" +
                "sion=1.4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a";
            
            #line default
            #line hidden
            
            #line 63 "DataParameters.aspx"
            // In contrast to TypeName, the filter type is taken with typeof, so a rename is caught
            // at compile time and the name is always the assembly-qualified name of the referenced
            // type.
            @__ctrl.FilterTypeName = typeof(global::Com.SelveDex.Common.Entities.DataParameterFilter).AssemblyQualifiedName;
            
            #line default
            #line hidden
            
            #line 64 "DataParameters.aspx"
            // Method names are plain strings matched against the business type by name. A renamed
            // method is not caught by the compiler.
            @__ctrl.DeleteMethod = "Delete";
            
            #line default
            #line hidden
            
            #line 65 "DataParameters.aspx"
            // IsFiltered and OnlyActive are properties of this data source type. Their effect on
            // the query is defined there.
            @__ctrl.IsFiltered = false;
            
            #line default
            #line hidden
            
            #line 65 "DataParameters.aspx"
            @__ctrl.OnlyActive = true;
            
            #line default
            #line hidden
            
            #line 65 "DataParameters.aspx"
            // Rows come from the GetByFilter method of the named business type. The filter object
            // is created from FilterTypeName and can then be changed in the AfterCreateFilter
            // handler before use.
            @__ctrl.SelectMethod = "GetByFilter";
            
            #line default
            #line hidden
            
            #line 66 "DataParameters.aspx"
            // Names the argument through which the grid's sort expression is passed to the select
            // method.
            @__ctrl.SortParameterName = "sort";
            
            #line default
            #line hidden
            // The data source's own DeleteParameters collection is filled in place by
            // __BuildControl__control9.
            global::System.Web.UI.WebControls.ParameterCollection @__ctrl1 = @__ctrl.DeleteParameters;
            
            #line 37 "DataParameters.aspx"
            this.@__BuildControl__control9(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 69 "DataParameters.aspx"
            // The remove-then-add pair leaves odsData_AfterCreateFilter attached once. That
            // handler is where the page can adjust the filter, for example from the ModelId
            // selection, before rows are selected.
            @__ctrl.AfterCreateFilter -= new global::Com.SelveDex.Common.Controls.AfterCreateFilterEventHandler(this.odsData_AfterCreateFilter);
            
            #line default
            #line hidden
            
            #line 69 "DataParameters.aspx"
            @__ctrl.AfterCreateFilter += new global::Com.SelveDex.Common.Controls.AfterCreateFilterEventHandler(this.odsData_AfterCreateFilter);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Label before the code field of the text group. The resource key pCode.Text is also used
        /// by pCode2, pCode3 and pCode4, so one resource entry sets this label in all four groups.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlpCode() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            
            #line 82 "DataParameters.aspx"
            this.pCode = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "pCode";
            
            #line 82 "DataParameters.aspx"
            @__ctrl.Text = "Kód:";
            
            #line default
            #line hidden
            
            #line 82 "DataParameters.aspx"
            
            #line default
            #line hidden
            
            #line 82 "DataParameters.aspx"
            // The shared key means translating pCode.Text once changes all four code labels at the
            // same time.
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("pCode.Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Mandatory marker placed right after the code label. Only its ID is set. The colon that
        /// follows it comes from the next literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Mandatory @__BuildControlMandatory1() {
            global::Com.SelveDex.Controls.Mandatory @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Mandatory();
            
            #line 83 "DataParameters.aspx"
            this.Mandatory1 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "Mandatory1";
            
            #line 83 "DataParameters.aspx"
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Code input of the text group. It is a TextItem limited to 50 characters and flagged
        /// mandatory. Each of the four groups has an identically configured code TextItem
        /// (textCode, integerCode, dateTimeCode, booleanCode).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TextItem @__BuildControltextCode() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            
            #line 84 "DataParameters.aspx"
            this.textCode = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "textCode";
            
            #line 84 "DataParameters.aspx"
            // Limits the code to 50 characters, the same limit used for every code and name field
            // on the page.
            @__ctrl.MaxLength = 50;
            
            #line default
            #line hidden
            
            #line 84 "DataParameters.aspx"
            // The code is mandatory in all four groups, while the integer value field is
            // explicitly not.
            @__ctrl.Mandatory = true;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Edit icon inside the link next to the code field. Border 0 suppresses the border that
        /// browsers draw around linked images, and Alt is localized per group with its own key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlImage @__BuildControltextCodeChangeImg() {
            global::System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlImage();
            
            #line 88 "DataParameters.aspx"
            this.textCodeChangeImg = @__ctrl;
            
            #line default
            #line hidden
            
            #line 88 "DataParameters.aspx"
            // Border 0 renders as border="0" on the img element.
            @__ctrl.Border = 0;
            
            #line default
            #line hidden
            
            #line 88 "DataParameters.aspx"
            // Relative path with no ~/. An HtmlImage is given no TemplateControl here, so the path
            // is written as it stands and the browser resolves it against the page URL.
            @__ctrl.Src = "Images/edit.png";
            
            #line default
            #line hidden
            @__ctrl.ID = "textCodeChangeImg";
            
            #line 88 "DataParameters.aspx"
            @__ctrl.Alt = "Změna kódu";
            
            #line default
            #line hidden
            
            #line 88 "DataParameters.aspx"
            
            #line default
            #line hidden
            
            #line 88 "DataParameters.aspx"
            // Each group has its own Alt key (textCodeChangeImg.Alt here), unlike the shared
            // pCode.Text label key.
            @__ctrl.Alt = System.Convert.ToString(GetLocalResourceObject("textCodeChangeImg.Alt"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Anchor wrapping the edit icon beside the text code field. Only an ID and its image child
        /// are set here, and the page class reaches it through the textCodeChange field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlAnchor @__BuildControltextCodeChange() {
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlAnchor();
            
            #line 87 "DataParameters.aspx"
            this.textCodeChange = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "textCodeChange";
            // The image is built before the anchor is cast to its parser interface, then appended
            // as the anchor's only child.
            global::System.Web.UI.HtmlControls.HtmlImage @__ctrl1 = this.@__BuildControltextCodeChangeImg();
            
            #line 88 "DataParameters.aspx"
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 88 "DataParameters.aspx"
            // The image is the anchor's sole content, so the rendered link is just the edit icon.
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 88 "DataParameters.aspx"
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Server-side table cell that holds the code-change link, placed as the second cell of the
        /// nested item table. The class attribute r25 is set through Attributes because
        /// HtmlTableCell has no CssClass property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdTextCode() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // The "td" tag name makes it render as a data cell rather than a header cell.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 86 "DataParameters.aspx"
            this.tdTextCode = @__ctrl;
            
            #line default
            #line hidden
            // Attributes are written out as they stand, so the class value r25 goes into the HTML
            // unchanged.
            @__ctrl.Attributes["class"] = "r25";
            @__ctrl.ID = "tdTextCode";
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl1 = this.@__BuildControltextCodeChange();
            
            #line 87 "DataParameters.aspx"
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 87 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 87 "DataParameters.aspx"
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Name label of the text group. The suffixes count down across the groups: the text group
        /// uses tName4 and tDescription4, the integer group 3, the date group 2 and the yes/no
        /// group 1. All four share the resource key tName.Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControltName4() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            
            #line 93 "DataParameters.aspx"
            this.tName4 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "tName4";
            
            #line 93 "DataParameters.aspx"
            @__ctrl.Text = "Název:";
            
            #line default
            #line hidden
            
            #line 93 "DataParameters.aspx"
            
            #line default
            #line hidden
            
            #line 93 "DataParameters.aspx"
            // A shared key again: one tName.Text entry gives the label text in all four groups.
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("tName.Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Second mandatory marker in the text group, following the name label, so the name is
        /// shown as required just like the code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Mandatory @__BuildControlMandatory2() {
            global::Com.SelveDex.Controls.Mandatory @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Mandatory();
            
            #line 94 "DataParameters.aspx"
            this.Mandatory2 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "Mandatory2";
            
            #line 94 "DataParameters.aspx"
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Name input of the text group: a plain TextBox with CSS class tx and at most 50
        /// characters. The skin is applied first so the explicit class and length override it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltextName() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 95 "DataParameters.aspx"
            this.textName = @__ctrl;
            
            #line default
            #line hidden
            // Applied before CssClass, so a skin value for that property does not win over tx.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textName";
            
            #line 95 "DataParameters.aspx"
            @__ctrl.CssClass = "tx";
            
            #line default
            #line hidden
            
            #line 95 "DataParameters.aspx"
            // MaxLength is rendered as the maxlength attribute and enforced by the browser. Input
            // posted by other means can still exceed 50 characters, so the server side must not
            // rely on it.
            @__ctrl.MaxLength = 50;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Description label of the text group. Its key tDescription.Text is shared with
        /// tDescription1 to tDescription3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControltDescription4() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            
            #line 98 "DataParameters.aspx"
            this.tDescription4 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "tDescription4";
            
            #line 98 "DataParameters.aspx"
            @__ctrl.Text = "Popis:";
            
            #line default
            #line hidden
            
            #line 98 "DataParameters.aspx"
            
            #line default
            #line hidden
            
            #line 98 "DataParameters.aspx"
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("tDescription.Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Description input of the text group: a three-row multiline TextBox with class tx and no
        /// length limit set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltextDescription() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 99 "DataParameters.aspx"
            this.textDescription = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textDescription";
            
            #line 99 "DataParameters.aspx"
            @__ctrl.CssClass = "tx";
            
            #line default
            #line hidden
            
            #line 99 "DataParameters.aspx"
            // Rows only sets the visible height of the textarea. It limits nothing.
            @__ctrl.Rows = 3;
            
            #line default
            #line hidden
            
            #line 99 "DataParameters.aspx"
            // MultiLine makes the TextBox render as a textarea instead of a single-line input.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label of the text group. The key pValue.Text is shared with pValue2, pValue3 and
        /// pValue4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlpValue() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            
            #line 108 "DataParameters.aspx"
            this.pValue = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "pValue";
            
            #line 108 "DataParameters.aspx"
            @__ctrl.Text = "Hodnota:";
            
            #line default
            #line hidden
            
            #line 108 "DataParameters.aspx"
            
            #line default
            #line hidden
            
            #line 108 "DataParameters.aspx"
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("pValue.Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Value input for text parameters: a single-line TextBox with the same 50-character
        /// browser limit and tx class as the name field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltextValue() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 109 "DataParameters.aspx"
            this.textValue = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textValue";
            
            #line 109 "DataParameters.aspx"
            // The text value is limited to 50 characters in the browser. The integer, date and
            // yes/no groups use typed controls instead of a TextBox.
            @__ctrl.MaxLength = 50;
            
            #line default
            #line hidden
            
            #line 109 "DataParameters.aspx"
            @__ctrl.CssClass = "tx";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Save button of the text group. Its ID and field are itemCreate, but its click is handled
        /// by textCreate_Click, so searching by ID alone will not find the handler. The key
        /// itemCreate.Text is shared by all four save buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlitemCreate() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            
            #line 111 "DataParameters.aspx"
            this.itemCreate = @__ctrl;
            
            #line default
            #line hidden
            // The skin is applied before Text and CssClass are set, so those explicit values take
            // precedence.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "itemCreate";
            
            #line 111 "DataParameters.aspx"
            @__ctrl.Text = "Uložit";
            
            #line default
            #line hidden
            
            #line 111 "DataParameters.aspx"
            // Two CSS classes separated by a space, gofilter and button. Both appear in the
            // rendered class attribute.
            @__ctrl.CssClass = "gofilter button";
            
            #line default
            #line hidden
            
            #line 112 "DataParameters.aspx"
            
            #line default
            #line hidden
            
            #line 112 "DataParameters.aspx"
            // The localized text replaces the literal. The same itemCreate.Text key is read by
            // integerCreate, dateTimeCreate and booleanCreate.
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("itemCreate.Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 113 "DataParameters.aspx"
            // The remove-then-add pair leaves textCreate_Click attached once. Clicking posts the
            // form back, and that handler reads the text group's inputs.
            @__ctrl.Click -= new System.EventHandler(this.textCreate_Click);
            
            #line default
            #line hidden
            
            #line 113 "DataParameters.aspx"
            @__ctrl.Click += new System.EventHandler(this.textCreate_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the text group: a non-collapsible GroupItem that holds table rows for code, name,
        /// description, value and a save button. Children alternate between HTML literals and the
        /// controls built above, in render order. The title is set from a literal first and from
        /// key pText.Title last, after all children have been added.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.GroupItem @__BuildControlpText() {
            global::Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.GroupItem();
            
            #line 75 "DataParameters.aspx"
            this.pText = @__ctrl;
            
            #line default
            #line hidden
            // TemplateControl and the skin are both set before ID and the other properties, the
            // same order used for the grid and the form controls.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pText";
            
            #line 75 "DataParameters.aspx"
            // Literal default title, replaced at the end of this method by the pText.Title
            // resource.
            @__ctrl.Title = "Text";
            
            #line default
            #line hidden
            
            #line 76 "DataParameters.aspx"
            // Collapsing is turned off, and it is turned off for all four groups on the page.
            @__ctrl.EnableCollapse = false;
            
            #line default
            #line hidden
            
            #line 77 "DataParameters.aspx"
            
            #line default
            #line hidden
            
            #line 77 "DataParameters.aspx"
            // Children are appended through the group's parser interface. The group's rendering
            // then decides how this content is wrapped.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 77 "DataParameters.aspx"
            // The content begins with an opening row and contains no table tag, so each group's
            // children are plain rows.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <tr>\r\n                        <td>"));
            
            #line default
            #line hidden
            
            #line 82 "DataParameters.aspx"
            global::System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControlpCode();
            
            #line default
            #line hidden
            
            #line 82 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 82 "DataParameters.aspx"
            global::Com.SelveDex.Controls.Mandatory @__ctrl2 = this.@__BuildControlMandatory1();
            
            #line default
            #line hidden
            
            #line 82 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 82 "DataParameters.aspx"
            // Adds the colon after the mandatory marker and opens a nested table of class item,
            // whose first cell holds the code input. Example output: label text, marker, then ":".
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(":</td>\r\n                        <td>\r\n                            <table class=\"i" +
                    "tem\">\r\n                                <tr>\r\n                                " +
                    "    <td>"));
            
            #line default
            #line hidden
            
            #line 84 "DataParameters.aspx"
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl3 = this.@__BuildControltextCode();
            
            #line default
            #line hidden
            
            #line 84 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 84 "DataParameters.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 86 "DataParameters.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4 = this.@__BuildControltdTextCode();
            
            #line default
            #line hidden
            
            #line 86 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 86 "DataParameters.aspx"
            // Closes the nested item table and the code row, then opens the name row. The same
            // structure repeats in the other three groups.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </tr>\r\n                            </table>\r" +
                    "\n                        </td>\r\n                    </tr>\r\n                   " +
                    " <tr>\r\n                        <td>"));
            
            #line default
            #line hidden
            
            #line 93 "DataParameters.aspx"
            global::System.Web.UI.WebControls.Localize @__ctrl5 = this.@__BuildControltName4();
            
            #line default
            #line hidden
            
            #line 93 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 93 "DataParameters.aspx"
            global::Com.SelveDex.Controls.Mandatory @__ctrl6 = this.@__BuildControlMandatory2();
            
            #line default
            #line hidden
            
            #line 93 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            
            #line 93 "DataParameters.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(":</td>\r\n                        <td>"));
            
            #line default
            #line hidden
            
            #line 95 "DataParameters.aspx"
            global::System.Web.UI.WebControls.TextBox @__ctrl7 = this.@__BuildControltextName();
            
            #line default
            #line hidden
            
            #line 95 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl7);
            
            #line default
            #line hidden
            
            #line 95 "DataParameters.aspx"
            // Closes the name row and opens the description row.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                    <tr>\r\n                      " +
                    "  <td>"));
            
            #line default
            #line hidden
            
            #line 98 "DataParameters.aspx"
            global::System.Web.UI.WebControls.Localize @__ctrl8 = this.@__BuildControltDescription4();
            
            #line default
            #line hidden
            
            #line 98 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl8);
            
            #line default
            #line hidden
            
            #line 98 "DataParameters.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                        <td>"));
            
            #line default
            #line hidden
            
            #line 99 "DataParameters.aspx"
            global::System.Web.UI.WebControls.TextBox @__ctrl9 = this.@__BuildControltextDescription();
            
            #line default
            #line hidden
            
            #line 99 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl9);
            
            #line default
            #line hidden
            
            #line 99 "DataParameters.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                   " +
                    " <tr>\r\n                        <td>"));
            
            #line default
            #line hidden
            
            #line 108 "DataParameters.aspx"
            global::System.Web.UI.WebControls.Localize @__ctrl10 = this.@__BuildControlpValue();
            
            #line default
            #line hidden
            
            #line 108 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl10);
            
            #line default
            #line hidden
            
            #line 108 "DataParameters.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                        <td>"));
            
            #line default
            #line hidden
            
            #line 109 "DataParameters.aspx"
            global::System.Web.UI.WebControls.TextBox @__ctrl11 = this.@__BuildControltextValue();
            
            #line default
            #line hidden
            
            #line 109 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl11);
            
            #line default
            #line hidden
            
            #line 109 "DataParameters.aspx"
            // Closes the value row and opens the button row, whose first cell holds a non-breaking
            // space so the button lines up under the inputs.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                    <tr>\r\n                        <" +
                    "td>&nbsp;</td>\r\n                        <td>"));
            
            #line default
            #line hidden
            
            #line 111 "DataParameters.aspx"
            global::System.Web.UI.WebControls.Button @__ctrl12 = this.@__BuildControlitemCreate();
            
            #line default
            #line hidden
            
            #line 111 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl12);
            
            #line default
            #line hidden
            
            #line 111 "DataParameters.aspx"
            // Closes the button row. This is the last child of the group, and the group's closing
            // markup, if any, comes from the GroupItem itself.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                "));
            
            #line default
            #line hidden
            
            #line 117 "DataParameters.aspx"
            
            #line default
            #line hidden
            
            #line 117 "DataParameters.aspx"
            // Set after the children, so the final title is always the pText.Title resource value
            // and never the literal assigned at the top.
            @__ctrl.Title = System.Convert.ToString(GetLocalResourceObject("pText.Title"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Code label of the integer group. It reuses key pCode.Text with pCode, pCode3 and pCode4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlpCode2() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            
            #line 140 "DataParameters.aspx"
            this.pCode2 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "pCode2";
            
            #line 140 "DataParameters.aspx"
            @__ctrl.Text = "Kód:";
            
            #line default
            #line hidden
            
            #line 140 "DataParameters.aspx"
            
            #line default
            #line hidden
            
            #line 140 "DataParameters.aspx"
            // Same shared key as the text group's code label, so both labels always show the same
            // text.
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("pCode.Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Mandatory marker for the integer group's code, configured like Mandatory1 with only an
        /// ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Mandatory @__BuildControlMandatory3() {
            global::Com.SelveDex.Controls.Mandatory @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Mandatory();
            
            #line 141 "DataParameters.aspx"
            this.Mandatory3 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "Mandatory3";
            
            #line 141 "DataParameters.aspx"
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Code input of the integer group, with the same settings as textCode: a mandatory
        /// TextItem of at most 50 characters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlintegerCode() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            
            #line 142 "DataParameters.aspx"
            this.integerCode = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "integerCode";
            
            #line 142 "DataParameters.aspx"
            @__ctrl.MaxLength = 50;
            
            #line default
            #line hidden
            
            #line 142 "DataParameters.aspx"
            @__ctrl.Mandatory = true;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Edit icon beside the integer group's code field. Its Alt key is
        /// integerCodeChangeImg.Alt, separate from the other groups' keys.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlImage @__BuildControlintegerCodeChangeImg() {
            global::System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlImage();
            
            #line 146 "DataParameters.aspx"
            this.integerCodeChangeImg = @__ctrl;
            
            #line default
            #line hidden
            
            #line 146 "DataParameters.aspx"
            @__ctrl.Border = 0;
            
            #line default
            #line hidden
            
            #line 146 "DataParameters.aspx"
            @__ctrl.Src = "Images/edit.png";
            
            #line default
            #line hidden
            @__ctrl.ID = "integerCodeChangeImg";
            
            #line 146 "DataParameters.aspx"
            @__ctrl.Alt = "Změna kódu";
            
            #line default
            #line hidden
            
            #line 146 "DataParameters.aspx"
            
            #line default
            #line hidden
            
            #line 146 "DataParameters.aspx"
            @__ctrl.Alt = System.Convert.ToString(GetLocalResourceObject("integerCodeChangeImg.Alt"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Anchor around the integer group's edit icon, reachable through the integerCodeChange
        /// field. It is built like textCodeChange, with the image as its only child.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlAnchor @__BuildControlintegerCodeChange() {
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlAnchor();
            
            #line 145 "DataParameters.aspx"
            this.integerCodeChange = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "integerCodeChange";
            global::System.Web.UI.HtmlControls.HtmlImage @__ctrl1 = this.@__BuildControlintegerCodeChangeImg();
            
            #line 146 "DataParameters.aspx"
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 146 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 146 "DataParameters.aspx"
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Server-side cell with class r25 that wraps the integer group's code-change anchor,
        /// exposed as tdIntegerCode.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdIntegerCode() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 144 "DataParameters.aspx"
            this.tdIntegerCode = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.Attributes["class"] = "r25";
            @__ctrl.ID = "tdIntegerCode";
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl1 = this.@__BuildControlintegerCodeChange();
            
            #line 145 "DataParameters.aspx"
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 145 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 145 "DataParameters.aspx"
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Name label of the integer group, number 3 in the descending suffix series, using the
        /// shared key tName.Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControltName3() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            
            #line 151 "DataParameters.aspx"
            this.tName3 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "tName3";
            
            #line 151 "DataParameters.aspx"
            @__ctrl.Text = "Název:";
            
            #line default
            #line hidden
            
            #line 151 "DataParameters.aspx"
            
            #line default
            #line hidden
            
            #line 151 "DataParameters.aspx"
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("tName.Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Mandatory @__BuildControlMandatory4() {
            global::Com.SelveDex.Controls.Mandatory @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Mandatory();
            
            #line 152 "DataParameters.aspx"
            this.Mandatory4 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "Mandatory4";
            
            #line 152 "DataParameters.aspx"
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Name input of the integer group, identical in class and 50-character limit to textName.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlintegerName() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 153 "DataParameters.aspx"
            this.integerName = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "integerName";
            
            #line 153 "DataParameters.aspx"
            @__ctrl.CssClass = "tx";
            
            #line default
            #line hidden
            
            #line 153 "DataParameters.aspx"
            @__ctrl.MaxLength = 50;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControltDescription3() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            
            #line 156 "DataParameters.aspx"
            this.tDescription3 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "tDescription3";
            
            #line 156 "DataParameters.aspx"
            @__ctrl.Text = "Popis:";
            
            #line default
            #line hidden
            
            #line 156 "DataParameters.aspx"
            
            #line default
            #line hidden
            
            #line 156 "DataParameters.aspx"
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("tDescription.Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Three-row multiline description input for the integer group. It has no length limit,
        /// like the others.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlintegerDescription() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 157 "DataParameters.aspx"
            this.integerDescription = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "integerDescription";
            
            #line 157 "DataParameters.aspx"
            @__ctrl.CssClass = "tx";
            
            #line default
            #line hidden
            
            #line 157 "DataParameters.aspx"
            @__ctrl.Rows = 3;
            
            #line default
            #line hidden
            
            #line 157 "DataParameters.aspx"
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label of the integer group, read from the shared key pValue.Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlpValue2() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            
            #line 166 "DataParameters.aspx"
            this.pValue2 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "pValue2";
            
            #line 166 "DataParameters.aspx"
            @__ctrl.Text = "Hodnota:";
            
            #line default
            #line hidden
            
            #line 166 "DataParameters.aspx"
            
            #line default
            #line hidden
            
            #line 166 "DataParameters.aspx"
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("pValue.Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Integer value input. Mandatory is explicitly false, so unlike the code field this value
        /// may be left empty. How an empty or non-numeric entry is treated is up to IntegerItem and
        /// integerCreate_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.IntegerItem @__BuildControlintegerValue() {
            global::Com.SelveDex.Common.Controls.Items.IntegerItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.IntegerItem();
            
            #line 167 "DataParameters.aspx"
            this.integerValue = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "integerValue";
            
            #line 167 "DataParameters.aspx"
            // The only Mandatory value set to false on the page. Every code TextItem sets it to
            // true.
            @__ctrl.Mandatory = false;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Save button of the integer group. Its ID matches its handler, integerCreate_Click, and
        /// its text comes from the shared key itemCreate.Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlintegerCreate() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            
            #line 169 "DataParameters.aspx"
            this.integerCreate = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "integerCreate";
            
            #line 169 "DataParameters.aspx"
            @__ctrl.Text = "Uložit";
            
            #line default
            #line hidden
            
            #line 169 "DataParameters.aspx"
            @__ctrl.CssClass = "gofilter button";
            
            #line default
            #line hidden
            
            #line 170 "DataParameters.aspx"
            
            #line default
            #line hidden
            
            #line 170 "DataParameters.aspx"
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("itemCreate.Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 171 "DataParameters.aspx"
            // The remove-then-add pair leaves integerCreate_Click attached once.
            @__ctrl.Click -= new System.EventHandler(this.integerCreate_Click);
            
            #line default
            #line hidden
            
            #line 171 "DataParameters.aspx"
            @__ctrl.Click += new System.EventHandler(this.integerCreate_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the integer group in the same shape as pText: code with edit link, name,
        /// description, an IntegerItem for the value and a save button. Its title key is
        /// pInt.Title.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.GroupItem @__BuildControlpInt() {
            global::Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.GroupItem();
            
            #line 133 "DataParameters.aspx"
            this.pInt = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pInt";
            
            #line 133 "DataParameters.aspx"
            // Literal default title, replaced by key pInt.Title after all children are added.
            @__ctrl.Title = "Celé číslo";
            
            #line default
            #line hidden
            
            #line 134 "DataParameters.aspx"
            @__ctrl.EnableCollapse = false;
            
            #line default
            #line hidden
            
            #line 135 "DataParameters.aspx"
            
            #line default
            #line hidden
            
            #line 135 "DataParameters.aspx"
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 135 "DataParameters.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <tr>\r\n                        <td>"));
            
            #line default
            #line hidden
            
            #line 140 "DataParameters.aspx"
            global::System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControlpCode2();
            
            #line default
            #line hidden
            
            #line 140 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 140 "DataParameters.aspx"
            global::Com.SelveDex.Controls.Mandatory @__ctrl2 = this.@__BuildControlMandatory3();
            
            #line default
            #line hidden
            
            #line 140 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 140 "DataParameters.aspx"
            // Adds the colon after the marker and opens the nested item table for the integer
            // code. This literal is the same as the one in the text group, except for where the
            // string is split.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(":</td>\r\n                        <td>\r\n                            <table class=\"" +
                    "item\">\r\n                                <tr>\r\n                                " +
                    "    <td>"));
            
            #line default
            #line hidden
            
            #line 142 "DataParameters.aspx"
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl3 = this.@__BuildControlintegerCode();
            
            #line default
            #line hidden
            
            #line 142 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 142 "DataParameters.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 144 "DataParameters.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4 = this.@__BuildControltdIntegerCode();
            
            #line default
            #line hidden
            
            #line 144 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 144 "DataParameters.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </tr>\r\n                            </table>\r" +
                    "\n                        </td>\r\n                    </tr>\r\n                   " +
                    " <tr>\r\n                        <td>"));
            
            #line default
            #line hidden
            
            #line 151 "DataParameters.aspx"
            global::System.Web.UI.WebControls.Localize @__ctrl5 = this.@__BuildControltName3();
            
            #line default
            #line hidden
            
            #line 151 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 151 "DataParameters.aspx"
            global::Com.SelveDex.Controls.Mandatory @__ctrl6 = this.@__BuildControlMandatory4();
            
            #line default
            #line hidden
            
            #line 151 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            
            #line 151 "DataParameters.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(":</td>\r\n                        <td>"));
            
            #line default
            #line hidden
            
            #line 153 "DataParameters.aspx"
            global::System.Web.UI.WebControls.TextBox @__ctrl7 = this.@__BuildControlintegerName();
            
            #line default
            #line hidden
            
            #line 153 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl7);
            
            #line default
            #line hidden
            
            #line 153 "DataParameters.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                    <tr>\r\n                      " +
                    "  <td>"));
            
            #line default
            #line hidden
            
            #line 156 "DataParameters.aspx"
            global::System.Web.UI.WebControls.Localize @__ctrl8 = this.@__BuildControltDescription3();
            
            #line default
            #line hidden
            
            #line 156 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl8);
            
            #line default
            #line hidden
            
            #line 156 "DataParameters.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                        <td>"));
            
            #line default
            #line hidden
            
            #line 157 "DataParameters.aspx"
            global::System.Web.UI.WebControls.TextBox @__ctrl9 = this.@__BuildControlintegerDescription();
            
            #line default
            #line hidden
            
            #line 157 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl9);
            
            #line default
            #line hidden
            
            #line 157 "DataParameters.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                   " +
                    " <tr>\r\n                        <td>"));
            
            #line default
            #line hidden
            
            #line 166 "DataParameters.aspx"
            global::System.Web.UI.WebControls.Localize @__ctrl10 = this.@__BuildControlpValue2();
            
            #line default
            #line hidden
            
            #line 166 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl10);
            
            #line default
            #line hidden
            
            #line 166 "DataParameters.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                        <td>"));
            
            #line default
            #line hidden
            
            #line 167 "DataParameters.aspx"
            global::Com.SelveDex.Common.Controls.Items.IntegerItem @__ctrl11 = this.@__BuildControlintegerValue();
            
            #line default
            #line hidden
            
            #line 167 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl11);
            
            #line default
            #line hidden
            
            #line 167 "DataParameters.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                    <tr>\r\n                        <" +
                    "td>&nbsp;</td>\r\n                        <td>"));
            
            #line default
            #line hidden
            
            #line 169 "DataParameters.aspx"
            global::System.Web.UI.WebControls.Button @__ctrl12 = this.@__BuildControlintegerCreate();
            
            #line default
            #line hidden
            
            #line 169 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl12);
            
            #line default
            #line hidden
            
            #line 169 "DataParameters.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                "));
            
            #line default
            #line hidden
            
            #line 175 "DataParameters.aspx"
            
            #line default
            #line hidden
            
            #line 175 "DataParameters.aspx"
            // The final title comes from pInt.Title and is applied after the children, as in the
            // other groups.
            @__ctrl.Title = System.Convert.ToString(GetLocalResourceObject("pInt.Title"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Code label of the date group. Its key pCode.Text is shared, and its suffix 3 follows
        /// pCode2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlpCode3() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            
            #line 200 "DataParameters.aspx"
            this.pCode3 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "pCode3";
            
            #line 200 "DataParameters.aspx"
            @__ctrl.Text = "Kód:";
            
            #line default
            #line hidden
            
            #line 200 "DataParameters.aspx"
            
            #line default
            #line hidden
            
            #line 200 "DataParameters.aspx"
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("pCode.Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Mandatory @__BuildControlMandatory5() {
            global::Com.SelveDex.Controls.Mandatory @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Mandatory();
            
            #line 201 "DataParameters.aspx"
            this.Mandatory5 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "Mandatory5";
            
            #line 201 "DataParameters.aspx"
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Mandatory code TextItem of the date group, limited to 50 characters like the others.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TextItem @__BuildControldateTimeCode() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            
            #line 202 "DataParameters.aspx"
            this.dateTimeCode = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "dateTimeCode";
            
            #line 202 "DataParameters.aspx"
            @__ctrl.MaxLength = 50;
            
            #line default
            #line hidden
            
            #line 202 "DataParameters.aspx"
            @__ctrl.Mandatory = true;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Edit icon for the date group's code. Its Alt key is dateTimeCodeChangeImg.Alt.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlImage @__BuildControldateTimeCodeChangeImg() {
            global::System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlImage();
            
            #line 206 "DataParameters.aspx"
            this.dateTimeCodeChangeImg = @__ctrl;
            
            #line default
            #line hidden
            
            #line 206 "DataParameters.aspx"
            @__ctrl.Border = 0;
            
            #line default
            #line hidden
            
            #line 206 "DataParameters.aspx"
            @__ctrl.Src = "Images/edit.png";
            
            #line default
            #line hidden
            @__ctrl.ID = "dateTimeCodeChangeImg";
            
            #line 206 "DataParameters.aspx"
            @__ctrl.Alt = "Změna kódu";
            
            #line default
            #line hidden
            
            #line 206 "DataParameters.aspx"
            
            #line default
            #line hidden
            
            #line 206 "DataParameters.aspx"
            @__ctrl.Alt = System.Convert.ToString(GetLocalResourceObject("dateTimeCodeChangeImg.Alt"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Anchor around the date group's edit icon, exposed as dateTimeCodeChange.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlAnchor @__BuildControldateTimeCodeChange() {
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlAnchor();
            
            #line 205 "DataParameters.aspx"
            this.dateTimeCodeChange = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "dateTimeCodeChange";
            global::System.Web.UI.HtmlControls.HtmlImage @__ctrl1 = this.@__BuildControldateTimeCodeChangeImg();
            
            #line 206 "DataParameters.aspx"
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 206 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 206 "DataParameters.aspx"
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell with class r25 that holds the date group's code-change anchor, exposed as
        /// tdDateTimeCode.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdDateTimeCode() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 204 "DataParameters.aspx"
            this.tdDateTimeCode = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.Attributes["class"] = "r25";
            @__ctrl.ID = "tdDateTimeCode";
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl1 = this.@__BuildControldateTimeCodeChange();
            
            #line 205 "DataParameters.aspx"
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 205 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 205 "DataParameters.aspx"
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Name label of the date group, number 2 in the descending series, reading tName.Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControltName2() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            
            #line 211 "DataParameters.aspx"
            this.tName2 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "tName2";
            
            #line 211 "DataParameters.aspx"
            @__ctrl.Text = "Název:";
            
            #line default
            #line hidden
            
            #line 211 "DataParameters.aspx"
            
            #line default
            #line hidden
            
            #line 211 "DataParameters.aspx"
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("tName.Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Mandatory @__BuildControlMandatory6() {
            global::Com.SelveDex.Controls.Mandatory @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Mandatory();
            
            #line 212 "DataParameters.aspx"
            this.Mandatory6 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "Mandatory6";
            
            #line 212 "DataParameters.aspx"
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Name input of the date group: class tx and at most 50 characters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControldateTimeName() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 213 "DataParameters.aspx"
            this.dateTimeName = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dateTimeName";
            
            #line 213 "DataParameters.aspx"
            @__ctrl.CssClass = "tx";
            
            #line default
            #line hidden
            
            #line 213 "DataParameters.aspx"
            @__ctrl.MaxLength = 50;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControltDescription2() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            
            #line 216 "DataParameters.aspx"
            this.tDescription2 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "tDescription2";
            
            #line 216 "DataParameters.aspx"
            @__ctrl.Text = "Popis:";
            
            #line default
            #line hidden
            
            #line 216 "DataParameters.aspx"
            
            #line default
            #line hidden
            
            #line 216 "DataParameters.aspx"
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("tDescription.Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Three-row multiline description input of the date group.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControldateTimeDescription() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 217 "DataParameters.aspx"
            this.dateTimeDescription = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dateTimeDescription";
            
            #line 217 "DataParameters.aspx"
            @__ctrl.CssClass = "tx";
            
            #line default
            #line hidden
            
            #line 217 "DataParameters.aspx"
            @__ctrl.Rows = 3;
            
            #line default
            #line hidden
            
            #line 217 "DataParameters.aspx"
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label of the date group, from the shared key pValue.Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlpValue3() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            
            #line 226 "DataParameters.aspx"
            this.pValue3 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "pValue3";
            
            #line 226 "DataParameters.aspx"
            @__ctrl.Text = "Hodnota:";
            
            #line default
            #line hidden
            
            #line 226 "DataParameters.aspx"
            
            #line default
            #line hidden
            
            #line 226 "DataParameters.aspx"
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("pValue.Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Date value input. DateTimeType is set to the DateTime member, so the control is
        /// configured for both date and time. No mandatory flag is set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.DateTimeItem @__BuildControldateTimeValue() {
            global::Com.SelveDex.Common.Controls.Items.DateTimeItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DateTimeItem();
            
            #line 227 "DataParameters.aspx"
            this.dateTimeValue = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "dateTimeValue";
            
            #line 227 "DataParameters.aspx"
            // Uses the enum member DateTime rather than any date-only member, and the value
            // reaching dateTimeCreate_Click follows that setting.
            @__ctrl.DateTimeType = global::Com.SelveDex.Common.Entities.DateTimeType.DateTime;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Save button of the date group, handled by dateTimeCreate_Click. It shares the key
        /// itemCreate.Text and the gofilter button classes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControldateTimeCreate() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            
            #line 229 "DataParameters.aspx"
            this.dateTimeCreate = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dateTimeCreate";
            
            #line 229 "DataParameters.aspx"
            @__ctrl.Text = "Uložit";
            
            #line default
            #line hidden
            
            #line 229 "DataParameters.aspx"
            @__ctrl.CssClass = "gofilter button";
            
            #line default
            #line hidden
            
            #line 230 "DataParameters.aspx"
            
            #line default
            #line hidden
            
            #line 230 "DataParameters.aspx"
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("itemCreate.Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 231 "DataParameters.aspx"
            // The remove-then-add pair leaves dateTimeCreate_Click attached once.
            @__ctrl.Click -= new System.EventHandler(this.dateTimeCreate_Click);
            
            #line default
            #line hidden
            
            #line 231 "DataParameters.aspx"
            @__ctrl.Click += new System.EventHandler(this.dateTimeCreate_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the date group in the same row structure as the other groups, with a DateTimeItem
        /// as the value control. It is added third in __BuildControlContent5, after the text and
        /// integer groups.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.GroupItem @__BuildControlpDateTime() {
            global::Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.GroupItem();
            
            #line 191 "DataParameters.aspx"
            this.pDateTime = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pDateTime";
            
            #line 191 "DataParameters.aspx"
            @__ctrl.Title = "Datum";
            
            #line default
            #line hidden
            
            #line 192 "DataParameters.aspx"
            @__ctrl.EnableCollapse = false;
            
            #line default
            #line hidden
            
            #line 193 "DataParameters.aspx"
            
            #line default
            #line hidden
            
            #line 193 "DataParameters.aspx"
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 193 "DataParameters.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <tr>\r\n                        <td>"));
            
            #line default
            #line hidden
            
            #line 200 "DataParameters.aspx"
            global::System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControlpCode3();
            
            #line default
            #line hidden
            
            #line 200 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 200 "DataParameters.aspx"
            global::Com.SelveDex.Controls.Mandatory @__ctrl2 = this.@__BuildControlMandatory5();
            
            #line default
            #line hidden
            
            #line 200 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 200 "DataParameters.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(":</td>\r\n                        <td>\r\n                            <table class=\"" +
                    "item\">\r\n                                <tr>\r\n                                " +
                    "    <td>"));
            
            #line default
            #line hidden
            
            #line 202 "DataParameters.aspx"
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl3 = this.@__BuildControldateTimeCode();
            
            #line default
            #line hidden
            
            #line 202 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 202 "DataParameters.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 204 "DataParameters.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4 = this.@__BuildControltdDateTimeCode();
            
            #line default
            #line hidden
            
            #line 204 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 204 "DataParameters.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </tr>\r\n                            </table>\r" +
                    "\n                        </td>\r\n                    </tr>\r\n                   " +
                    " <tr>\r\n                        <td>"));
            
            #line default
            #line hidden
            
            #line 211 "DataParameters.aspx"
            global::System.Web.UI.WebControls.Localize @__ctrl5 = this.@__BuildControltName2();
            
            #line default
            #line hidden
            
            #line 211 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 211 "DataParameters.aspx"
            global::Com.SelveDex.Controls.Mandatory @__ctrl6 = this.@__BuildControlMandatory6();
            
            #line default
            #line hidden
            
            #line 211 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            
            #line 211 "DataParameters.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(":</td>\r\n                        <td>"));
            
            #line default
            #line hidden
            
            #line 213 "DataParameters.aspx"
            global::System.Web.UI.WebControls.TextBox @__ctrl7 = this.@__BuildControldateTimeName();
            
            #line default
            #line hidden
            
            #line 213 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl7);
            
            #line default
            #line hidden
            
            #line 213 "DataParameters.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                    <tr>\r\n                      " +
                    "  <td>"));
            
            #line default
            #line hidden
            
            #line 216 "DataParameters.aspx"
            global::System.Web.UI.WebControls.Localize @__ctrl8 = this.@__BuildControltDescription2();
            
            #line default
            #line hidden
            
            #line 216 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl8);
            
            #line default
            #line hidden
            
            #line 216 "DataParameters.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                        <td>"));
            
            #line default
            #line hidden
            
            #line 217 "DataParameters.aspx"
            global::System.Web.UI.WebControls.TextBox @__ctrl9 = this.@__BuildControldateTimeDescription();
            
            #line default
            #line hidden
            
            #line 217 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl9);
            
            #line default
            #line hidden
            
            #line 217 "DataParameters.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                   " +
                    " <tr>\r\n                        <td>"));
            
            #line default
            #line hidden
            
            #line 226 "DataParameters.aspx"
            global::System.Web.UI.WebControls.Localize @__ctrl10 = this.@__BuildControlpValue3();
            
            #line default
            #line hidden
            
            #line 226 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl10);
            
            #line default
            #line hidden
            
            #line 226 "DataParameters.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                        <td>"));
            
            #line default
            #line hidden
            
            #line 227 "DataParameters.aspx"
            global::Com.SelveDex.Common.Controls.Items.DateTimeItem @__ctrl11 = this.@__BuildControldateTimeValue();
            
            #line default
            #line hidden
            
            #line 227 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl11);
            
            #line default
            #line hidden
            
            #line 227 "DataParameters.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                    <tr>\r\n                        <" +
                    "td>&nbsp;</td>\r\n                        <td>"));
            
            #line default
            #line hidden
            
            #line 229 "DataParameters.aspx"
            global::System.Web.UI.WebControls.Button @__ctrl12 = this.@__BuildControldateTimeCreate();
            
            #line default
            #line hidden
            
            #line 229 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl12);
            
            #line default
            #line hidden
            
            #line 229 "DataParameters.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                "));
            
            #line default
            #line hidden
            
            #line 235 "DataParameters.aspx"
            
            #line default
            #line hidden
            
            #line 235 "DataParameters.aspx"
            // The title from pDateTime.Title is applied last and replaces the literal default.
            @__ctrl.Title = System.Convert.ToString(GetLocalResourceObject("pDateTime.Title"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Code label of the yes/no group, the last user of the shared pCode.Text key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlpCode4() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            
            #line 248 "DataParameters.aspx"
            this.pCode4 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "pCode4";
            
            #line 248 "DataParameters.aspx"
            @__ctrl.Text = "Kód:";
            
            #line default
            #line hidden
            
            #line 248 "DataParameters.aspx"
            
            #line default
            #line hidden
            
            #line 248 "DataParameters.aspx"
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("pCode.Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Mandatory @__BuildControlMandatory7() {
            global::Com.SelveDex.Controls.Mandatory @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Mandatory();
            
            #line 249 "DataParameters.aspx"
            this.Mandatory7 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "Mandatory7";
            
            #line 249 "DataParameters.aspx"
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Mandatory code TextItem of the yes/no group, the fourth with identical settings.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlbooleanCode() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            
            #line 250 "DataParameters.aspx"
            this.booleanCode = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "booleanCode";
            
            #line 250 "DataParameters.aspx"
            @__ctrl.MaxLength = 50;
            
            #line default
            #line hidden
            
            #line 250 "DataParameters.aspx"
            @__ctrl.Mandatory = true;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Edit icon for the yes/no group's code, with its own Alt key booleanCodeChangeImg.Alt.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlImage @__BuildControlbooleanCodeChangeImg() {
            global::System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlImage();
            
            #line 254 "DataParameters.aspx"
            this.booleanCodeChangeImg = @__ctrl;
            
            #line default
            #line hidden
            
            #line 254 "DataParameters.aspx"
            @__ctrl.Border = 0;
            
            #line default
            #line hidden
            
            #line 254 "DataParameters.aspx"
            @__ctrl.Src = "Images/edit.png";
            
            #line default
            #line hidden
            @__ctrl.ID = "booleanCodeChangeImg";
            
            #line 254 "DataParameters.aspx"
            @__ctrl.Alt = "Změna kódu";
            
            #line default
            #line hidden
            
            #line 254 "DataParameters.aspx"
            
            #line default
            #line hidden
            
            #line 254 "DataParameters.aspx"
            @__ctrl.Alt = System.Convert.ToString(GetLocalResourceObject("booleanCodeChangeImg.Alt"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Anchor around the yes/no group's edit icon, exposed as booleanCodeChange.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlAnchor @__BuildControlbooleanCodeChange() {
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlAnchor();
            
            #line 253 "DataParameters.aspx"
            this.booleanCodeChange = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "booleanCodeChange";
            global::System.Web.UI.HtmlControls.HtmlImage @__ctrl1 = this.@__BuildControlbooleanCodeChangeImg();
            
            #line 254 "DataParameters.aspx"
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 254 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 254 "DataParameters.aspx"
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell with class r25 holding the yes/no group's code-change anchor, exposed as
        /// tdBooleanCode.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdBooleanCode() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 252 "DataParameters.aspx"
            this.tdBooleanCode = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.Attributes["class"] = "r25";
            @__ctrl.ID = "tdBooleanCode";
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl1 = this.@__BuildControlbooleanCodeChange();
            
            #line 253 "DataParameters.aspx"
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 253 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 253 "DataParameters.aspx"
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Name label of the yes/no group, number 1 in the series, reading tName.Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControltName1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            
            #line 259 "DataParameters.aspx"
            this.tName1 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "tName1";
            
            #line 259 "DataParameters.aspx"
            @__ctrl.Text = "Název:";
            
            #line default
            #line hidden
            
            #line 259 "DataParameters.aspx"
            
            #line default
            #line hidden
            
            #line 259 "DataParameters.aspx"
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("tName.Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Mandatory @__BuildControlMandatory8() {
            global::Com.SelveDex.Controls.Mandatory @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Mandatory();
            
            #line 260 "DataParameters.aspx"
            this.Mandatory8 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "Mandatory8";
            
            #line 260 "DataParameters.aspx"
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Name input of the yes/no group: class tx and at most 50 characters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlbooleanName() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 261 "DataParameters.aspx"
            this.booleanName = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "booleanName";
            
            #line 261 "DataParameters.aspx"
            @__ctrl.CssClass = "tx";
            
            #line default
            #line hidden
            
            #line 261 "DataParameters.aspx"
            @__ctrl.MaxLength = 50;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControltDescription1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            
            #line 264 "DataParameters.aspx"
            this.tDescription1 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "tDescription1";
            
            #line 264 "DataParameters.aspx"
            @__ctrl.Text = "Popis:";
            
            #line default
            #line hidden
            
            #line 264 "DataParameters.aspx"
            
            #line default
            #line hidden
            
            #line 264 "DataParameters.aspx"
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("tDescription.Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Three-row multiline description input of the yes/no group.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlbooleanDescription() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 265 "DataParameters.aspx"
            this.booleanDescription = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "booleanDescription";
            
            #line 265 "DataParameters.aspx"
            @__ctrl.CssClass = "tx";
            
            #line default
            #line hidden
            
            #line 265 "DataParameters.aspx"
            @__ctrl.Rows = 3;
            
            #line default
            #line hidden
            
            #line 265 "DataParameters.aspx"
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label of the yes/no group, the last user of pValue.Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlpValue4() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            
            #line 272 "DataParameters.aspx"
            this.pValue4 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "pValue4";
            
            #line 272 "DataParameters.aspx"
            @__ctrl.Text = "Hodnota:";
            
            #line default
            #line hidden
            
            #line 272 "DataParameters.aspx"
            
            #line default
            #line hidden
            
            #line 272 "DataParameters.aspx"
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("pValue.Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Yes/no value input: a CheckBox given only a skin and an ID. Its Checked state on
        /// postback carries the value to booleanCreate_Click, and an unchecked box posts nothing,
        /// which reads as false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlbooleanValue() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line 273 "DataParameters.aspx"
            this.booleanValue = @__ctrl;
            
            #line default
            #line hidden
            // With no text or other properties set, the checkbox renders without a caption of its
            // own. The pValue4 label in the cell before it serves as its caption.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "booleanValue";
            
            #line 273 "DataParameters.aspx"
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Save button of the yes/no group, handled by booleanCreate_Click. Its text comes from the
        /// shared key itemCreate.Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbooleanCreate() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            
            #line 275 "DataParameters.aspx"
            this.booleanCreate = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "booleanCreate";
            
            #line 275 "DataParameters.aspx"
            @__ctrl.Text = "Uložit";
            
            #line default
            #line hidden
            
            #line 275 "DataParameters.aspx"
            @__ctrl.CssClass = "gofilter button";
            
            #line default
            #line hidden
            
            #line 276 "DataParameters.aspx"
            
            #line default
            #line hidden
            
            #line 276 "DataParameters.aspx"
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("itemCreate.Text"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 277 "DataParameters.aspx"
            // The remove-then-add pair leaves booleanCreate_Click attached once.
            @__ctrl.Click -= new System.EventHandler(this.booleanCreate_Click);
            
            #line default
            #line hidden
            
            #line 277 "DataParameters.aspx"
            @__ctrl.Click += new System.EventHandler(this.booleanCreate_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the yes/no group, the fourth and last group in the content area, with a CheckBox
        /// as the value control. Its title key is pBool.Title.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.GroupItem @__BuildControlpBool() {
            global::Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.GroupItem();
            
            #line 242 "DataParameters.aspx"
            this.pBool = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pBool";
            
            #line 242 "DataParameters.aspx"
            @__ctrl.Title = "Příznak (Ano/Ne)";
            
            #line default
            #line hidden
            
            #line 243 "DataParameters.aspx"
            @__ctrl.EnableCollapse = false;
            
            #line default
            #line hidden
            
            #line 244 "DataParameters.aspx"
            
            #line default
            #line hidden
            
            #line 244 "DataParameters.aspx"
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 244 "DataParameters.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <tr>\r\n                        <td>"));
            
            #line default
            #line hidden
            
            #line 249 "DataParameters.aspx"
            global::System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControlpCode4();
            
            #line default
            #line hidden
            
            #line 249 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 249 "DataParameters.aspx"
            global::Com.SelveDex.Controls.Mandatory @__ctrl2 = this.@__BuildControlMandatory7();
            
            #line default
            #line hidden
            
            #line 249 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 249 "DataParameters.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(":</td>\r\n                        <td>\r\n                            <table class=\"" +
                    "item\">\r\n                                <tr>\r\n                                " +
                    "    <td>"));
            
            #line default
            #line hidden
            
            #line 250 "DataParameters.aspx"
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl3 = this.@__BuildControlbooleanCode();
            
            #line default
            #line hidden
            
            #line 250 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 250 "DataParameters.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 252 "DataParameters.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4 = this.@__BuildControltdBooleanCode();
            
            #line default
            #line hidden
            
            #line 252 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 252 "DataParameters.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </tr>\r\n                            </table>\r" +
                    "\n                        </td>\r\n                    </tr>\r\n                   " +
                    " <tr>\r\n                        <td>"));
            
            #line default
            #line hidden
            
            #line 259 "DataParameters.aspx"
            global::System.Web.UI.WebControls.Localize @__ctrl5 = this.@__BuildControltName1();
            
            #line default
            #line hidden
            
            #line 259 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 259 "DataParameters.aspx"
            global::Com.SelveDex.Controls.Mandatory @__ctrl6 = this.@__BuildControlMandatory8();
            
            #line default
            #line hidden
            
            #line 259 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            
            #line 259 "DataParameters.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(":</td>\r\n                        <td>"));
            
            #line default
            #line hidden
            
            #line 261 "DataParameters.aspx"
            global::System.Web.UI.WebControls.TextBox @__ctrl7 = this.@__BuildControlbooleanName();
            
            #line default
            #line hidden
            
            #line 261 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl7);
            
            #line default
            #line hidden
            
            #line 261 "DataParameters.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                    <tr>\r\n                      " +
                    "  <td>"));
            
            #line default
            #line hidden
            
            #line 264 "DataParameters.aspx"
            global::System.Web.UI.WebControls.Localize @__ctrl8 = this.@__BuildControltDescription1();
            
            #line default
            #line hidden
            
            #line 264 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl8);
            
            #line default
            #line hidden
            
            #line 264 "DataParameters.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                        <td>"));
            
            #line default
            #line hidden
            
            #line 265 "DataParameters.aspx"
            global::System.Web.UI.WebControls.TextBox @__ctrl9 = this.@__BuildControlbooleanDescription();
            
            #line default
            #line hidden
            
            #line 265 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl9);
            
            #line default
            #line hidden
            
            #line 265 "DataParameters.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                   " +
                    " <tr>\r\n                        <td>"));
            
            #line default
            #line hidden
            
            #line 272 "DataParameters.aspx"
            global::System.Web.UI.WebControls.Localize @__ctrl10 = this.@__BuildControlpValue4();
            
            #line default
            #line hidden
            
            #line 272 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl10);
            
            #line default
            #line hidden
            
            #line 272 "DataParameters.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                        <td>"));
            
            #line default
            #line hidden
            
            #line 273 "DataParameters.aspx"
            global::System.Web.UI.WebControls.CheckBox @__ctrl11 = this.@__BuildControlbooleanValue();
            
            #line default
            #line hidden
            
            #line 273 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl11);
            
            #line default
            #line hidden
            
            #line 273 "DataParameters.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                    <tr>\r\n                        <" +
                    "td>&nbsp;</td>\r\n                        <td>"));
            
            #line default
            #line hidden
            
            #line 275 "DataParameters.aspx"
            global::System.Web.UI.WebControls.Button @__ctrl12 = this.@__BuildControlbooleanCreate();
            
            #line default
            #line hidden
            
            #line 275 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl12);
            
            #line default
            #line hidden
            
            #line 275 "DataParameters.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                "));
            
            #line default
            #line hidden
            
            #line 281 "DataParameters.aspx"
            
            #line default
            #line hidden
            
            #line 281 "DataParameters.aspx"
            // The last localized assignment in the group builders. The title from pBool.Title
            // replaces the literal default.
            @__ctrl.Title = System.Convert.ToString(GetLocalResourceObject("pBool.Title"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Template builder for cpC, the main content. It renders a table whose cell holds the grid
        /// and then its data source, followed by two line breaks and a second table whose single
        /// cell, padded 20px on the left, stacks the four groups: text, integer, date, yes/no. Only
        /// after this method runs do the grid, the data source and all form fields exist in their
        /// page fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent5(System.Web.UI.Control @__ctrl) {
            #line 39 "DataParameters.aspx"
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 39 "DataParameters.aspx"
            // Opens the first table, its row and its cell. They are closed in the literal after
            // the data source.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <table>\r\n        <tr>\r\n            <td>\r\n                "));
            
            #line default
            #line hidden
            
            #line 41 "DataParameters.aspx"
            // The grid is added before the data source, but both end up in the same container. The
            // grid's ID-based lookup of odsData happens at binding time, after both have been
            // added.
            global::Com.SelveDex.Common.Controls.GridViewFce @__ctrl1 = this.@__BuildControlgvData();
            
            #line default
            #line hidden
            
            #line 41 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 41 "DataParameters.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n                "));
            
            #line default
            #line hidden
            
            #line 61 "DataParameters.aspx"
            // The data source renders no visible markup of its own. It is placed in the same cell
            // so the grid's DataSourceID resolves within the same naming scope.
            global::Com.SelveDex.Common.Controls.EntityObjectDataSource @__ctrl2 = this.@__BuildControlodsData();
            
            #line default
            #line hidden
            
            #line 61 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 61 "DataParameters.aspx"
            // Closes the first table, adds two line breaks and opens the second table, whose
            // single top-aligned cell holds the form groups.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    <br /><br />\r\n\r\n    " +
                    "<table>\r\n        <tr>\r\n            <td style=\"vertical-align: top; padding-le" +
                    "ft: 20px;\">\r\n                "));
            
            #line default
            #line hidden
            
            #line 75 "DataParameters.aspx"
            // The text group comes first. Changing the order of these four calls changes the order
            // in which the groups appear on the page.
            global::Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl3 = this.@__BuildControlpText();
            
            #line default
            #line hidden
            
            #line 75 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 75 "DataParameters.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            
            #line default
            #line hidden
            
            #line 133 "DataParameters.aspx"
            // The integer group is second.
            global::Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl4 = this.@__BuildControlpInt();
            
            #line default
            #line hidden
            
            #line 133 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 133 "DataParameters.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            
            #line default
            #line hidden
            
            #line 191 "DataParameters.aspx"
            // The date group is third.
            global::Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl5 = this.@__BuildControlpDateTime();
            
            #line default
            #line hidden
            
            #line 191 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 191 "DataParameters.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            
            #line default
            #line hidden
            
            #line 242 "DataParameters.aspx"
            // The yes/no group is last.
            global::Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl6 = this.@__BuildControlpBool();
            
            #line default
            #line hidden
            
            #line 242 "DataParameters.aspx"
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            
            #line 242 "DataParameters.aspx"
            // Closes the cell, row and table that hold the four groups.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n\r\n"));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Sets page-level settings and registers the content templates. The order is: literal
        /// title, help page key, master page, theme, culture initialization, the five templates,
        /// whitespace literals, and finally the localized title. The template builders are only
        /// registered here, and they run when the master page instantiates their placeholders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.dataparameters_aspx @__ctrl) {
            
            #line 2 "DataParameters.aspx"
            // A literal default title, replaced at the end of this method by key pageTitle.Title.
            @__ctrl.Title = "Parametry";
            
            #line default
            #line hidden
            
            #line 8 "DataParameters.aspx"
            // HelpPageUrl is a property of the DataParameters base, given here the key
            // DataParameters.
            @__ctrl.HelpPageUrl = "DataParameters";
            
            #line default
            #line hidden
            
            #line 5 "DataParameters.aspx"
            // This runs before the page's PreInit event, which is the last point at which
            // MasterPageFile may be assigned. Setting it here ensures the content templates below
            // are merged into ~/Site.Master.
            @__ctrl.MasterPageFile = "~/Site.Master";
            
            #line default
            #line hidden
            
            #line 6 "DataParameters.aspx"
            // Like MasterPageFile, Theme must be assigned no later than PreInit. Theme_Black is
            // applied to every control that has skins in that theme.
            @__ctrl.Theme = "Theme_Black";
            
            #line default
            #line hidden
            // InitializeCulture is the hook in which a page can set Culture and UICulture. It is
            // called before the final GetLocalResourceObject call, so the localized title is read
            // in the culture it chooses. The template builders, which run later, also see that
            // culture.
            this.InitializeCulture();
            
            #line 11 "DataParameters.aspx"
            // Each name must match a ContentPlaceHolder ID in the master page. A name with no
            // matching placeholder causes an error when the master page is applied. The method
            // given for cpTb builds the toolbar.
            this.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent4)));
            
            #line default
            #line hidden
            
            #line 20 "DataParameters.aspx"
            // cpDn gets the dnModel control and the link back to this page.
            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            
            #line default
            #line hidden
            
            #line 29 "DataParameters.aspx"
            // cpQn gets the object-reference button.
            this.AddContentTemplate("cpQn", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            
            #line default
            #line hidden
            
            #line 34 "DataParameters.aspx"
            // cpF gets the model filter row with its AutoPostBack drop-down.
            this.AddContentTemplate("cpF", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent3)));
            
            #line default
            #line hidden
            
            #line 39 "DataParameters.aspx"
            // cpC gets the grid, its data source and the four create forms. Five templates are
            // registered in all.
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent5)));
            
            #line default
            #line hidden
            
            #line 7 "DataParameters.aspx"
            
            #line default
            #line hidden
            
            #line 7 "DataParameters.aspx"
            // The page itself receives only the whitespace between its content blocks, because the
            // visible content comes from the templates placed into the master.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 7 "DataParameters.aspx"
            // Each of these five line-break literals stands for the whitespace between two blocks.
            // They add no visible content.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            
            #line 10 "DataParameters.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            
            #line 19 "DataParameters.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            
            #line 28 "DataParameters.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            
            #line 33 "DataParameters.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            
            #line 2 "DataParameters.aspx"
            // The final page title comes from pageTitle.Title, read after InitializeCulture, so it
            // is in the page's chosen culture.
            @__ctrl.Title = System.Convert.ToString(GetLocalResourceObject("pageTitle.Title"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Entry point for building the page, called before the request lifecycle events. The order
        /// matters: base setup first, then the shared string resource pointer, then the full
        /// control tree, and finally the file dependencies the first constructor cached.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs before anything on this page is built, so the control tree is
            // created on a fully initialized page.
            base.FrameworkInitialize();
            // Hands the statically cached string resource to this instance at offset 0, so
            // instances never read it again.
            this.SetStringResourcePointer(global::ASP.dataparameters_aspx.@__stringResource, 0);
            // Builds the tree on this page itself, so the page is both the builder and the object
            // being built.
            this.@__BuildControlTree(this);
            // Adds the cached dependency list of the page, the ScriptsAndStyles user control and
            // the master page to this instance.
            this.AddWrappedFileDependencies(global::ASP.dataparameters_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed hash that identifies this page's control hierarchy to the page
        /// framework. The value is the same on every call and for every instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // A constant literal with no inputs, so the result never varies between requests.
            return 120387673;
        }
        
        /// <summary>
        /// Request entry point for this handler. It passes the context straight to the inherited
        /// ProcessRequest, which runs FrameworkInitialize and then the page lifecycle.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // No work is added before or after the inherited call, so all request handling comes
            // from the base.
            base.ProcessRequest(context);
        }
    }
}
