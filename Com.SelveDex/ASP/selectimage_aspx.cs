/*
 * Builds the control tree of the image-selection page on top of Com.SelveDex.SelectImage, filling
 * in the fields and the click handler that the base class declares. The first constructor call
 * reads the shared string resource and wraps the page's file dependencies. On every instance,
 * FrameworkInitialize then points the page at that resource, runs __BuildControlTree and registers
 * those dependencies. __BuildControlTree sets the title, master page and theme and registers two
 * content templates, whose builder methods create the anchor, literals, directory panel and upload
 * group in markup order. Text first set from fixed strings is then overwritten by local resource
 * lookups, so the localized value is the one that stays.
 */
namespace ASP {
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web;
    using System.Security.Principal;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System;
    using System.Web.UI;
    using System.Net.Cache;
    using System.Web.Hosting;
    using Com.SelveDex.Common.Controls.Items;
    using System.Globalization;
    using System.Web.Configuration;
    using Com.SelveDex;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.Compilation;
    
    
    public class selectimage_aspx : Com.SelveDex.SelectImage, IRequiresSessionState, System.Web.IHttpHandler {
        

        /// <summary>
        /// Guards the one-time static setup in the constructor; it is set last, after both other
        /// static fields have been assigned.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// String resource read by the first instance and shared by all later ones through
        /// SetStringResourcePointer in FrameworkInitialize.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the three dependency paths, added to every instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode]
        public selectimage_aspx() {
            // Set on every instance, outside the static check, because each page object needs its
            // own virtual path.
            this.AppRelativeVirtualPath = "~/SelectImage.aspx";
            if ((ASP.selectimage_aspx.@__initialized == false)) {
                ASP.selectimage_aspx.@__stringResource = this.ReadStringResource();
                // Three entries: the page itself, a control file and the master page it names in
                // __BuildControlTree.
                string[] fileDependencies = new string[3];
                fileDependencies[0] = "~/SelectImage.aspx";
                fileDependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                fileDependencies[2] = "~/SelectMaster.Master";
                ASP.selectimage_aspx.@__fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
                ASP.selectimage_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts Context.Profile to DefaultProfile; an explicit cast like this throws
        /// InvalidCastException if the profile is of another type.
        /// </summary>
        protected DefaultProfile Profile {
            get {
                return ((DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Casts the running application instance to global_asax in the same way as Profile.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1 "D:\CSharp\Pages\ModelProcessImages\SelectImage.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <base target=\"_self\" />\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlAnchor @__BuildControlhome2() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            #line 26 "D:\CSharp\Pages\ModelProcessImages\SelectImage.aspx"

            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.home2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "home2";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "item");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 26 "D:\CSharp\Pages\ModelProcessImages\SelectImage.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<img src=\"./Images/home.png\" border=\"0\" />"));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal @__BuildControlhead() {
            System.Web.UI.WebControls.Literal @__ctrl;
            #line 28 "D:\CSharp\Pages\ModelProcessImages\SelectImage.aspx"

            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.head = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "head";
            @__ctrl.EnableViewState = false;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal @__BuildControldirs() {
            System.Web.UI.WebControls.Literal @__ctrl;
            #line 32 "D:\CSharp\Pages\ModelProcessImages\SelectImage.aspx"

            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.dirs = @__ctrl;
            @__ctrl.ID = "dirs";
            @__ctrl.EnableViewState = false;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlpDirs() {
            System.Web.UI.WebControls.Panel @__ctrl;
            #line 29 "D:\CSharp\Pages\ModelProcessImages\SelectImage.aspx"
            
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pDirs = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pDirs";
            @__ctrl.CssClass = "dirs";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 30 "D:\CSharp\Pages\ModelProcessImages\SelectImage.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            #line 32 "D:\CSharp\Pages\ModelProcessImages\SelectImage.aspx"
            
            // dirs is built inside the panel, so it renders within the panel's element and is
            // hidden whenever pDirs is hidden.
            System.Web.UI.WebControls.Literal @__ctrl1 = this.@__BuildControldirs();
            @__parser.AddParsedSubObject(@__ctrl1);
            #line 31 "D:\CSharp\Pages\ModelProcessImages\SelectImage.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal @__BuildControlfiles() {
            System.Web.UI.WebControls.Literal @__ctrl;
            #line 33 "D:\CSharp\Pages\ModelProcessImages\SelectImage.aspx"

            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.files = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "files";
            @__ctrl.EnableViewState = false;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.FileUpload @__BuildControlfu() {
            System.Web.UI.WebControls.FileUpload @__ctrl;
            #line 41 "D:\CSharp\Pages\ModelProcessImages\SelectImage.aspx"

            @__ctrl = new System.Web.UI.WebControls.FileUpload();
            this.FileUpload = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fu";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlbUpload() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            #line 42 "D:\CSharp\Pages\ModelProcessImages\SelectImage.aspx"

            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.bUpload = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "bUpload";
            @__ctrl.AlternateText = "Nahrát";
            @__ctrl.ImageUrl = "~/Images/Toolbar/save.png";
            @__ctrl.OnClientClick = "SpinStart(event);";
            // Replaces the fixed AlternateText set above with the "bUpload.AlternateText" local
            // resource; Convert.ToString turns a null lookup into an empty string.
            @__ctrl.AlternateText = Convert.ToString(this.GetLocalResourceObject("bUpload.AlternateText"), System.Globalization.CultureInfo.CurrentCulture);
            // Removing the handler before adding it leaves exactly one bUpload_Click subscription,
            // even if this builder runs more than once on the same page.
            @__ctrl.Click -= new System.Web.UI.ImageClickEventHandler(this.bUpload_Click);
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.bUpload_Click);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Com.SelveDex.Common.Controls.Items.GroupItem @__BuildControlgi() {
            Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
            #line 36 "D:\CSharp\Pages\ModelProcessImages\SelectImage.aspx"
            
            @__ctrl = new Com.SelveDex.Common.Controls.Items.GroupItem();
            this.ImageGroup = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            ((System.Web.UI.Control)(@__ctrl)).ID = "gi";
            @__ctrl.Title = "Nahrát nový obrázek";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 37 "D:\CSharp\Pages\ModelProcessImages\SelectImage.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <tr>\r\n                    <td>\r\n                        "));
            #line 41 "D:\CSharp\Pages\ModelProcessImages\SelectImage.aspx"
            
            System.Web.UI.WebControls.FileUpload @__ctrl1 = this.@__BuildControlfu();
            @__parser.AddParsedSubObject(@__ctrl1);
            #line 38 "D:\CSharp\Pages\ModelProcessImages\SelectImage.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            #line 42 "D:\CSharp\Pages\ModelProcessImages\SelectImage.aspx"
            
            System.Web.UI.WebControls.ImageButton @__ctrl2 = this.@__BuildControlbUpload();
            @__parser.AddParsedSubObject(@__ctrl2);
            #line 39 "D:\CSharp\Pages\ModelProcessImages\SelectImage.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            "));
            #line 36 "D:\CSharp\Pages\ModelProcessImages\SelectImage.aspx"
            // The title is replaced only after the children are added; a missing "giUpload.Title"
            // resource yields an empty title rather than the fixed one.
            @__ctrl.Title = Convert.ToString(this.GetLocalResourceObject("giUpload.Title"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 17 "D:\CSharp\Pages\ModelProcessImages\SelectImage.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    <div class=\"selFile\">\r\n        <div class=\"headimg\">\r\n            "));
            #line 26 "D:\CSharp\Pages\ModelProcessImages\SelectImage.aspx"
            
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl1 = this.@__BuildControlhome2();
            @__parser.AddParsedSubObject(@__ctrl1);
            #line 25 "D:\CSharp\Pages\ModelProcessImages\SelectImage.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            #line 28 "D:\CSharp\Pages\ModelProcessImages\SelectImage.aspx"
            
            System.Web.UI.WebControls.Literal @__ctrl2 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl2);
            #line 27 "D:\CSharp\Pages\ModelProcessImages\SelectImage.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n        <div class=\"files\">\r\n            "));
            #line 29 "D:\CSharp\Pages\ModelProcessImages\SelectImage.aspx"
            
            System.Web.UI.WebControls.Panel @__ctrl3 = this.@__BuildControlpDirs();
            @__parser.AddParsedSubObject(@__ctrl3);
            #line 33 "D:\CSharp\Pages\ModelProcessImages\SelectImage.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            #line 33 "D:\CSharp\Pages\ModelProcessImages\SelectImage.aspx"
            
            System.Web.UI.WebControls.Literal @__ctrl4 = this.@__BuildControlfiles();
            @__parser.AddParsedSubObject(@__ctrl4);
            #line 34 "D:\CSharp\Pages\ModelProcessImages\SelectImage.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n        <div class=\"upload\">\r\n            "));
            #line 36 "D:\CSharp\Pages\ModelProcessImages\SelectImage.aspx"
            
            Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl5 = this.@__BuildControlgi();
            @__parser.AddParsedSubObject(@__ctrl5);
            #line 43 "D:\CSharp\Pages\ModelProcessImages\SelectImage.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n    </div>  \r\n\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(ASP.selectimage_aspx @__ctrl) {

#line 2 "D:\CSharp\Pages\ModelProcessImages\SelectImage.aspx"
            @__ctrl.Title = "Výběr obrázku";
            @__ctrl.MasterPageFile = "~/SelectMaster.Master";
            @__ctrl.Theme = "Theme_Black";
#line default
#line hidden

#line 1 "D:\CSharp\Pages\ModelProcessImages\SelectImage.aspx"
            
            #line default
            #line hidden
            // Runs before the resource lookup at the end of this method, so the "pageTitle.Title"
            // value is read with the culture that InitializeCulture sets.
            this.InitializeCulture();
#line 1 "D:\CSharp\Pages\ModelProcessImages\SelectImage.aspx"
            // Each template is keyed by a placeholder ID in the master page; its builder method
            // runs when that placeholder is instantiated, not at this call.
            this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));

#line 1 "D:\CSharp\Pages\ModelProcessImages\SelectImage.aspx"
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));

#line 1 "D:\CSharp\Pages\ModelProcessImages\SelectImage.aspx"
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1 "D:\CSharp\Pages\ModelProcessImages\SelectImage.aspx"
            // Only whitespace literals are parsed directly into the page; all visible markup comes
            // through the two content templates.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            #line 1 "D:\CSharp\Pages\ModelProcessImages\SelectImage.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            #line 2 "D:\CSharp\Pages\ModelProcessImages\SelectImage.aspx"
            // Overwrites the fixed title set at the start of this method; if the resource is
            // missing, Convert.ToString returns an empty string.
            @__ctrl.Title = Convert.ToString(this.GetLocalResourceObject("pageTitle.Title"), System.Globalization.CultureInfo.CurrentCulture);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            base.SetStringResourcePointer(ASP.selectimage_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.selectimage_aspx.@__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1320977476;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
