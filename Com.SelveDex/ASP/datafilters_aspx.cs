/*
 * Builds the control tree of the data-filter list page and hands it to the code-behind class it
 * inherits. On the first construction of the type, the constructor records the files the page
 * depends on: the page, its master and two user controls. FrameworkInitialize then sets page-level
 * options, registers four content templates keyed by master placeholder ID, and attaches those
 * dependencies. Each template method calls small builder methods. Each builder creates one
 * control, stores it in the inherited field of the same name, sets its properties and returns it
 * to be added, in order, among HTML literals.
 */
#pragma warning disable 1591

namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.Profile;
    using System.Web.Caching;
    using System.Xml.Xsl;
    
    
    #line 1 "/Dns/System/DataFilters.aspx"
    using System.Web.SessionState;
    
    #line default
    #line hidden

    
    #line 1 "/Dns/System/DataFilters.aspx"
    using Com.SelveDex.Controls.Dns;
    
    #line default
    #line hidden
    using Com.SelveDex;

    
    #line 1 "/Dns/System/DataFilters.aspx"
    
    #line default
    #line hidden

    
    #line 1 "/Dns/System/DataFilters.aspx"
    using Com.SelveDex.Common.Controls.Buttons;
    
    #line default
    #line hidden

    
    #line 1 "/Dns/System/DataFilters.aspx"
    
    #line default
    #line hidden

    
    #line 1 "/Dns/System/DataFilters.aspx"
    
    #line default
    #line hidden

    
    #line 1 "/Dns/System/DataFilters.aspx"
    
    #line default
    #line hidden

    
    #line 1 "/Dns/System/DataFilters.aspx"
    
    #line default
    #line hidden
    using Com.SelveDex.Common.Controls.Items;

    
    #line 1 "/Dns/System/DataFilters.aspx"
    
    #line default
    #line hidden
    
    #line 85 "/Dns/System/DataFilters.aspx"
    
    #line default
    #line hidden
    using System.Linq.Expressions;

    /// <summary>
    /// Page class for the list of data filters. It derives from the code-behind class
    /// Com.SelveDex.DataFilters, which owns modelId_SelectedIndexChanged and the fields assigned
    /// below. Session access is required through IRequiresSessionState.
    /// </summary>
    public class datafilters_aspx : global::Com.SelveDex.DataFilters, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so shared by every instance of this page type in the application domain; once
        /// true, later constructors skip the dependency setup.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list made by the first constructor and read by
        /// FrameworkInitialize on every request; it stays null until that constructor has finished
        /// the setup block.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public datafilters_aspx() {
            // Runs on every construction because AppRelativeVirtualPath is an instance property,
            // unlike the static dependency list that follows.
            this.AppRelativeVirtualPath = "~/DataFilters.aspx";
            if ((global::ASP.datafilters_aspx.@__initialized == false)) {
                string[] dependencies;
                // The array size must match the number of entries assigned below: the page, the
                // ScriptsAndStyles user control, the master page and the DnsAllObjectUC user
                // control, all as app-relative "~/" paths.
                dependencies = new string[4];
                dependencies[0] = "~/DataFilters.aspx";
                
                #line 1 "/Controls/ScriptsAndStyles.ascx"
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                
                #line default
                #line hidden

                
                #line 1 "/Dns/System/DataFilters.aspx"
                dependencies[2] = "~/Site.Master";
                
                #line default
                #line hidden

                
                #line 1 "/Dns/System/DataFilters.aspx"
                dependencies[3] = "~/Controls/Dns/DnsAllObjectUC.ascx";
                
                #line default
                #line hidden
                // GetWrappedFileDependencies converts the paths into the object that
                // AddWrappedFileDependencies accepts. The flag is raised only after the list is
                // stored, so later constructions skip a block whose result is already in place.
                global::ASP.datafilters_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.datafilters_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed access to the current profile; the cast throws InvalidCastException if the
        /// configured profile object is not a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Casts the running HttpApplication to ASP.global_asax; the cast throws
        /// InvalidCastException if the application object is of another type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        #region Builder for control <dnAll>
        /// <summary>
        /// Creates the dnAll user control placed in the DataToolbar content and stores it in the
        /// inherited dnAll field, so code-behind can use it once the template has been
        /// instantiated.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.controls_dns_dnsallobjectuc_ascx @__BuildControldnAll() {
            global::ASP.controls_dns_dnsallobjectuc_ascx @__ctrl;
            
            #line 4 "/Dns/System/DataFilters.aspx"
            // A user control created with new has no markup-driven content of its own yet;
            // InitializeAsUserControl below prepares it against this page.
            @__ctrl = new global::ASP.controls_dns_dnsallobjectuc_ascx();
            
            #line default
            #line hidden
            
            #line 4 "/Dns/System/DataFilters.aspx"
            // The field is assigned before initialization, so code-behind and the tree refer to
            // the same object.
            this.dnAll = @__ctrl;
            
            #line default
            #line hidden
            
            #line 4 "/Dns/System/DataFilters.aspx"
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            
            #line 4 "/Dns/System/DataFilters.aspx"
            // The ID is set after InitializeAsUserControl has tied the control to this page, so
            // that it is initialized before it is named. The ID fixes the client and
            // naming-container IDs that code-behind and scripts may rely on.
            @__ctrl.ID = "dnAll";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        #endregion
        
        #region Builder for control <__control2>
        /// <summary>
        /// Builds the unnamed Localize that supplies the link text of dnRef; it is not stored in
        /// any field, so it can be reached only as the child of that anchor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControl__control2() {
            System.Web.UI.WebControls.Localize @__ctrl;
            
            #line 18 "/Dns/System/DataFilters.aspx"
            @__ctrl = new System.Web.UI.WebControls.Localize();
            
            #line default
            #line hidden
            
            #line 18 "/Dns/System/DataFilters.aspx"
            // Fixed text with no local resource lookup, so it is shown the same for every culture.
            @__ctrl.Text = "Seznam filtrů";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        #endregion
        
        #region Builder for control <dnRef>
        /// <summary>
        /// Builds the dnRef anchor, stores it in the inherited field and gives it the Localize
        /// above as its only child.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlAnchor @__BuildControldnRef() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            
            #line 16 "/Dns/System/DataFilters.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            
            #line default
            #line hidden
            
            #line 16 "/Dns/System/DataFilters.aspx"
            this.dnRef = @__ctrl;
            
            #line default
            #line hidden
            
            #line 16 "/Dns/System/DataFilters.aspx"
            // TemplateControl points to this page so the anchor resolves its HRef relative to the
            // page's own location.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 16 "/Dns/System/DataFilters.aspx"
            // A relative link to this same page, so following it reloads the filter list without
            // any query string.
            @__ctrl.HRef = "DataFilters.aspx";
            
            #line default
            #line hidden
            
            #line 16 "/Dns/System/DataFilters.aspx"
            // The ID is set after TemplateControl and HRef; it only names the control and does not
            // affect the link target.
            @__ctrl.ID = "dnRef";
            
            #line default
            #line hidden
            
            #line 18 "/Dns/System/DataFilters.aspx"
            // The Localize is built inside this builder so that it is created together with its
            // parent anchor.
            System.Web.UI.WebControls.Localize @__ctrl1 = this.__BuildControl__control2();

            #line default
            #line hidden
            // Adding the child through IParserAccessor is the same path markup parsing uses, so
            // the anchor renders the Localize as its inner content.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        #endregion
        
        #region Content Builder for template <Title=DataToolbar>
        /// <summary>
        /// Fills the cpDn placeholder. It adds whitespace, the dnAll control, a literal holding the
        /// "&gt;" separator, the dnRef link and a closing newline. Children render in the order
        /// they are added, so the separator stays between the two controls only if this order is
        /// kept.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line 4 "/Dns/System/DataFilters.aspx"
            global::ASP.controls_dns_dnsallobjectuc_ascx @__ctrl1 = this.__BuildControldnAll();

            #line default
            #line hidden
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    > "));
            
            #line 16 "/Dns/System/DataFilters.aspx"
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl2 = this.__BuildControldnRef();

            #line default
            #line hidden
            // dnRef follows the separator literal, so it renders after the dnAll output.
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        #endregion
        
        #region Builder for control <tObjectType>
        /// <summary>
        /// Builds a column heading TitleItem. This builder and the three after it pass
        /// "og:TitleItem" to the constructor unchanged and assign fixed Text with no resource
        /// lookup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltObjectType() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            
            #line 37 "/Dns/System/DataFilters.aspx"
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            
            #line default
            #line hidden
            
            #line 37 "/Dns/System/DataFilters.aspx"
            this.tObjectType = @__ctrl;
            
            #line default
            #line hidden
            
            #line 37 "/Dns/System/DataFilters.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 37 "/Dns/System/DataFilters.aspx"
            @__ctrl.ID = "tObjectType";
            
            #line default
            #line hidden
            
            #line 37 "/Dns/System/DataFilters.aspx"
            // The four headings are added in the same order as the four selector cells of the next
            // row: user, modelId, classDefId, queryId. Reordering one row without the other
            // misaligns headings and selectors.
            @__ctrl.Text = "Uživatel";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        #endregion
        
        #region Builder for control <tObjectName>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControltObjectName() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            
            #line 38 "/Dns/System/DataFilters.aspx"
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            
            #line default
            #line hidden
            
            #line 38 "/Dns/System/DataFilters.aspx"
            this.tObjectName = @__ctrl;
            
            #line default
            #line hidden
            
            #line 38 "/Dns/System/DataFilters.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 38 "/Dns/System/DataFilters.aspx"
            @__ctrl.ID = "tObjectName";
            
            #line default
            #line hidden
            
            #line 38 "/Dns/System/DataFilters.aspx"
            @__ctrl.Text = "Model";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        #endregion
        
        #region Builder for control <TitleItem2>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControlTitleItem2() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            
            #line 39 "/Dns/System/DataFilters.aspx"
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            
            #line default
            #line hidden
            
            #line 39 "/Dns/System/DataFilters.aspx"
            this.TitleItem2 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 39 "/Dns/System/DataFilters.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 39 "/Dns/System/DataFilters.aspx"
            @__ctrl.ID = "TitleItem2";
            
            #line default
            #line hidden
            
            #line 39 "/Dns/System/DataFilters.aspx"
            @__ctrl.Text = "Třída";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        #endregion
        
        #region Builder for control <TitleItem1>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem @__BuildControlTitleItem1() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            
            #line 40 "/Dns/System/DataFilters.aspx"
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            
            #line default
            #line hidden
            
            #line 40 "/Dns/System/DataFilters.aspx"
            this.TitleItem1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 40 "/Dns/System/DataFilters.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 40 "/Dns/System/DataFilters.aspx"
            @__ctrl.ID = "TitleItem1";
            
            #line default
            #line hidden
            
            #line 40 "/Dns/System/DataFilters.aspx"
            @__ctrl.Text = "Dotaz";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        #endregion
        
        #region Builder for control <user>
        /// <summary>
        /// Builds the user selector. MultiSelect is reached through a cast to EntitySelect and set
        /// to false, which turns multiple selection off.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Items.UserItem @__BuildControluser() {
            global::Com.SelveDex.Common.Controls.Items.UserItem @__ctrl;
            
            #line 43 "/Dns/System/DataFilters.aspx"
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.UserItem();
            
            #line default
            #line hidden
            
            #line 43 "/Dns/System/DataFilters.aspx"
            this.user = @__ctrl;
            
            #line default
            #line hidden
            
            #line 43 "/Dns/System/DataFilters.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 43 "/Dns/System/DataFilters.aspx"
            @__ctrl.ID = "user";
            
            #line default
            #line hidden
            
            #line 43 "/Dns/System/DataFilters.aspx"
            ((global::Com.SelveDex.Common.Controls.Items.EntitySelect)(@__ctrl)).MultiSelect = false;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        #endregion
        
        #region Builder for control <modelId>
        /// <summary>
        /// Builds modelId with AutoPostBack on, so changing its selection submits the form at once
        /// and raises SelectedIndexChanged on the server. No items are added here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlmodelId() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            
            #line 51 "/Dns/System/DataFilters.aspx"
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            
            #line default
            #line hidden
            
            #line 51 "/Dns/System/DataFilters.aspx"
            this.modelId = @__ctrl;
            
            #line default
            #line hidden
            
            #line 51 "/Dns/System/DataFilters.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 51 "/Dns/System/DataFilters.aspx"
            @__ctrl.ID = "modelId";
            
            #line default
            #line hidden
            
            #line 51 "/Dns/System/DataFilters.aspx"
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 55 "/Dns/System/DataFilters.aspx"
            // Removing the handler before adding it leaves exactly one subscription of
            // modelId_SelectedIndexChanged. On the control just created, the removal finds nothing
            // and has no effect.
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.modelId_SelectedIndexChanged);
            
            #line default
            #line hidden
            
            #line 55 "/Dns/System/DataFilters.aspx"
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.modelId_SelectedIndexChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        #endregion
        
        #region Builder for control <classDefId>
        /// <summary>
        /// classDefId also posts back when its selection changes, but this builder attaches no
        /// SelectedIndexChanged handler and adds no items.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlclassDefId() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            
            #line 64 "/Dns/System/DataFilters.aspx"
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            
            #line default
            #line hidden
            
            #line 64 "/Dns/System/DataFilters.aspx"
            this.classDefId = @__ctrl;
            
            #line default
            #line hidden
            
            #line 64 "/Dns/System/DataFilters.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 64 "/Dns/System/DataFilters.aspx"
            @__ctrl.ID = "classDefId";
            
            #line default
            #line hidden
            
            #line 64 "/Dns/System/DataFilters.aspx"
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        #endregion
        
        #region Builder for control <queryId>
        /// <summary>
        /// queryId posts back on change like classDefId; again no handler and no items are attached
        /// in this builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Com.SelveDex.Common.Controls.Items.DropDownItem @__BuildControlqueryId() {
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl;
            
            #line 77 "/Dns/System/DataFilters.aspx"
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            
            #line default
            #line hidden
            
            #line 77 "/Dns/System/DataFilters.aspx"
            this.queryId = @__ctrl;
            
            #line default
            #line hidden
            
            #line 77 "/Dns/System/DataFilters.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 77 "/Dns/System/DataFilters.aspx"
            @__ctrl.ID = "queryId";
            
            #line default
            #line hidden
            
            #line 77 "/Dns/System/DataFilters.aspx"
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        #endregion
        
        #region Content Builder for template <Title=ViewListFilter>
        /// <summary>
        /// Fills the cpF placeholder with a div of class "block" holding a table of two rows: four
        /// TitleItem headings, then four 200px cells containing the user, modelId, classDefId and
        /// queryId selectors. The HTML is split across literals around each control, so any markup
        /// edit must keep tags matched across neighbouring literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent3(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div class=\"block\">\r\n        <table style=\"width: 400px\">\r\n        <tr>" +
                        "\r\n            "));
            
            #line 37 "/Dns/System/DataFilters.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.__BuildControltObjectType();

            #line default
            #line hidden
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line 38 "/Dns/System/DataFilters.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl2 = this.__BuildControltObjectName();

            #line default
            #line hidden
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line 39 "/Dns/System/DataFilters.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl3 = this.__BuildControlTitleItem2();

            #line default
            #line hidden
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line 40 "/Dns/System/DataFilters.aspx"
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl4 = this.__BuildControlTitleItem1();

            #line default
            #line hidden
            __parser.AddParsedSubObject(@__ctrl4);
            // Closes the heading row, then opens the selector row and its first cell.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </tr>\r\n        <tr>\r\n            <td style=\"width: 200px\">\r\n    " +
                        "            "));
            
            #line 43 "/Dns/System/DataFilters.aspx"
            global::Com.SelveDex.Common.Controls.Items.UserItem @__ctrl5 = this.__BuildControluser();

            #line default
            #line hidden
            __parser.AddParsedSubObject(@__ctrl5);
            // Each literal of this form closes one cell and opens the next, so the cell count
            // stays four only while the literals and controls alternate as they do now.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td style=\"width: 200px\">\r\n           " +
                        "     "));
            
            #line 51 "/Dns/System/DataFilters.aspx"
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl6 = this.__BuildControlmodelId();

            #line default
            #line hidden
            __parser.AddParsedSubObject(@__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td style=\"width: 200px\">\r\n           " +
                        "     "));
            
            #line 64 "/Dns/System/DataFilters.aspx"
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl7 = this.__BuildControlclassDefId();

            #line default
            #line hidden
            __parser.AddParsedSubObject(@__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td style=\"width: 200px\">\r\n           " +
                        "     "));
            
            #line 77 "/Dns/System/DataFilters.aspx"
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl8 = this.__BuildControlqueryId();

            #line default
            #line hidden
            __parser.AddParsedSubObject(@__ctrl8);
            // Closes the last cell, the selector row, the table and the div opened by the first
            // literal.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    </div>\r\n"));
        }
        #endregion
        
        #region Content Builder for template <Title=Content>
        /// <summary>
        /// Supplying cpC with only a newline replaces whatever default content the master defines
        /// for that placeholder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent4(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        #endregion
        
        #region Content Builder for template <Title=Toolbar>
        /// <summary>
        /// cpTb likewise gets only a newline, so this page shows no toolbar content there.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent5(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        #endregion
        
        /// <summary>
        /// Sets page-level options and registers the content templates; it is called from
        /// FrameworkInitialize, before the page lifecycle events run.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.datafilters_aspx @__ctrl) {
            
            #line 1 "/Dns/System/DataFilters.aspx"
            // The page title is fixed text. HelpPageUrl, set next, is reached through a cast to
            // PageBase.
            @__ctrl.Title = "Seznam filtrů";
            
            #line default
            #line hidden
            
            #line 1 "/Dns/System/DataFilters.aspx"
            ((global::Com.SelveDex.PageBase)(@__ctrl)).HelpPageUrl = "DataFilters";
            
            #line default
            #line hidden
            
            #line 1 "/Dns/System/DataFilters.aspx"
            // MasterPageFile and Theme can be set only up to PreInit, and setting them later
            // throws. Assigning them here keeps them ahead of every lifecycle event.
            @__ctrl.MasterPageFile = "~/Site.Master";
            
            #line default
            #line hidden
            
            #line 1 "/Dns/System/DataFilters.aspx"
            @__ctrl.Theme = "Theme_Black";
            
            #line default
            #line hidden
            // InitializeCulture runs after the page options and before any template is registered,
            // so template content built later sees the culture it selects.
            this.InitializeCulture();
            // Each call maps a ContentPlaceHolder ID in Site.Master to a template method. The
            // master instantiates the template into that placeholder, and only then are the
            // controls inside it, and the inherited fields pointing to them, created. An ID that
            // matches no placeholder in the master makes the page fail with an exception.
            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            this.AddContentTemplate("cpF", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent3)));
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent4)));
            this.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent5)));
            // Literals added directly to the page are the whitespace between its Content blocks;
            // they carry no visible markup.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base call comes first so the page framework is initialized before the tree is
            // built. The dependencies are attached last, on every request, from the list made once
            // in the constructor.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.datafilters_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// ASP.NET uses this value to identify the page type, including when checking posted view
        /// state; changing it can make view state rendered before the change fail validation on
        /// postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 491252412;
        }
        
        /// <summary>
        /// IHttpHandler entry point; it passes the request unchanged to the base page processing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
