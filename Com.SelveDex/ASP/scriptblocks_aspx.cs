/*
 * Builds the control tree of the script-block list page. The constructor records the page's file
 * dependencies once per application domain, and FrameworkInitialize then runs __BuildControlTree,
 * which sets page-level settings and registers four content templates for the master page's
 * placeholders. Each template builder creates its controls, stores them in the protected fields
 * declared on ScriptBlocks, and adds them in render order with literal whitespace between them.
 * The grid gvData binds by ID to odsData, whose Select, count and Delete calls go to the
 * business-layer type named in its TypeName. The drop-down ModelId and odsData raise events
 * handled by ScriptBlocks, and most display texts are set inline and then overwritten from local
 * resources.
 */
#pragma warning disable 1591

namespace ASP {
    using Com.SelveDex.Common.Controls.Buttons;
    using Com.SelveDex.Common.Controls.Items;
    using Com.SelveDex.Common.Controls;
    using Com.SelveDex.Controls.Dns;
    using Com.SelveDex.Controls;
    using Com.SelveDex.Common;
    using Com.SelveDex.Common.Entities;
    
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class scriptblocks_aspx : Com.SelveDex.ScriptBlocks, System.Web.SessionState.IRequiresSessionState, IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every page instance; once set to true, later constructors
        /// skip building the dependency list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the object returned by GetWrappedFileDependencies on the first construction;
        /// FrameworkInitialize passes it to AddWrappedFileDependencies for every instance.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public scriptblocks_aspx() {
            // The three paths cover the page itself, the ScriptsAndStyles user control and the
            // master page. A change to any of them is tracked as a dependency of this page.
            string[] dependencies;
            ((System.Web.UI.TemplateControl)(this)).AppRelativeVirtualPath = "~/ScriptBlocks.aspx";
            if ((global::ASP.scriptblocks_aspx.@__initialized == false)) {
                dependencies = new string[3];
                dependencies[0] = "~/ScriptBlocks.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                global::ASP.scriptblocks_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.scriptblocks_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed access to the request's profile; the cast throws if Context.Profile is not a
        /// DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed access to the running application object; the cast throws if the instance is not a
        /// global_asax.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the toolbar's new button. Its NavigateUrl opens ScriptBlockDetail.aspx without
        /// an Id, unlike the grid's links, which always carry one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private NewButton @__BuildControlnewButton2() {
            NewButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.NewButton();
            // Assigning the field before returning lets ScriptBlocks reach the button once the
            // cpTb template has been instantiated.
            this.newButton2 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((System.Web.UI.Control)(@__ctrl)).ID = "newButton2";
            ((global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton)(@__ctrl)).NavigateUrl = "ScriptBlockDetail.aspx";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the reload button; only its ID and owning template control are set, so all
        /// behaviour comes from ReloadGridButton itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private ReloadGridButton @__BuildControlReloadGridButton1() {
            ReloadGridButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.ReloadGridButton();
            this.ReloadGridButton1 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((System.Web.UI.Control)(@__ctrl)).ID = "ReloadGridButton1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the "cpTb" placeholder. The order of the AddParsedSubObject calls is
        /// the render order: the new button first, then the reload button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::Com.SelveDex.Common.Controls.Buttons.NewButton @__ctrl1 = this.@__BuildControlnewButton2();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            global::Com.SelveDex.Common.Controls.Buttons.ReloadGridButton @__ctrl2 = this.@__BuildControlReloadGridButton1();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Creates the DnModel control with ShowSeznam and ShowDetail on and ShowDetailNew off, and
        /// stores it in the dnModel field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DnModel @__BuildControldnModel() {
            DnModel @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnModel();
            this.dnModel = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((System.Web.UI.Control)(@__ctrl)).ID = "dnModel";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            @__ctrl.ShowDetailNew = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the DnScriptBlock control with only ShowSeznam set, and stores it in the
        /// dnScriptBlock field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DnScriptBlock @__BuildControldnScriptBlock() {
            DnScriptBlock @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnScriptBlock();
            this.dnScriptBlock = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((System.Web.UI.Control)(@__ctrl)).ID = "dnScriptBlock";
            @__ctrl.ShowSeznam = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the "cpDn" placeholder, rendering dnModel above dnScriptBlock.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            global::Com.SelveDex.Controls.Dns.DnModel @__ctrl1 = this.@__BuildControldnModel();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Com.SelveDex.Controls.Dns.DnScriptBlock @__ctrl2 = this.@__BuildControldnScriptBlock();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Label for the model drop-down. Text is assigned twice: the inline value is replaced by
        /// the resource "modelText.Text". If that lookup yields null, Convert.ToString returns an
        /// empty string, not the inline text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Localize @__BuildControlmText() {
            Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.mText = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "mText";
            @__ctrl.Text = "Zobrazit pro model:";
            
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("modelText.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the model selector. Because AutoPostBack is true, picking an entry posts the
        /// page back at once, and the change raises SelectedIndexChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DropDownItem @__BuildControlModelId() {
            DropDownItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DropDownItem();
            this.ModelId = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((System.Web.UI.Control)(@__ctrl)).ID = "ModelId";
            @__ctrl.NullText = "--- Vyberte model ---";
            @__ctrl.AutoPostBack = true;
            
            // Replaces the inline NullText with the localized resource "ModelId.NullText", in the
            // same way as the label text.
            @__ctrl.NullText = global::System.Convert.ToString(this.GetLocalResourceObject("ModelId.NullText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            // Removing the handler before adding it keeps exactly one subscription. On a freshly
            // created control the removal does nothing.
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ModelId_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ModelId_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the "cpF" placeholder. It places the label and the drop-down in a
        /// one-row table 460 px wide whose first cell is 260 px wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t<div class=\"block\">\r\n        <table style=\"width: 460px\">\r\n            <tr" +
                        ">\r\n                <td style=\"width: 260px\">"));
            
            global::System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControlmText();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                <td>"));
            global::Com.SelveDex.Common.Controls.Items.DropDownItem @__ctrl2 = this.@__BuildControlModelId();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            </tr>\r\n        </table>\r\n\t</div>\r\n"));
        }
        
        /// <summary>
        /// Id column as a link. DataNavigateUrlFields fills {0} in the format string. For example,
        /// a row whose Id is 17 shows "17" and links to ScriptBlockDetail.aspx?Id=17.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private HyperLinkField @__BuildControl__control3() {
            HyperLinkField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLinkField();
            @__ctrl.DataNavigateUrlFields = new string[] {
                    "Id"};
            @__ctrl.DataNavigateUrlFormatString = "ScriptBlockDetail.aspx?Id={0}";
            @__ctrl.DataTextField = "Id";
            @__ctrl.HeaderText = "Id";
            @__ctrl.SortExpression = "Id";
            @__ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(40D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Code column. Its SortExpression "Code" is the value the grid sends as the sort
        /// expression when this header is clicked. The header text is then localized from
        /// "dfCode.HeaderText".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private BoundField @__BuildControl__control4() {
            BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Code";
            @__ctrl.HeaderText = "Kód";
            @__ctrl.SortExpression = "Code";
            
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("dfCode.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Name column, sortable by "Name"; the header is localized from "dfName.HeaderText".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private BoundField @__BuildControl__control5() {
            BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Name";
            @__ctrl.HeaderText = "Název";
            @__ctrl.SortExpression = "Name";
            
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("dfName.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Enabled column as a BoolBoundField, sortable by "Enabled"; the header comes from
        /// "dfEnabled.HeaderText".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private BoolBoundField @__BuildControl__control6() {
            BoolBoundField @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.BoolBoundField();
            ((System.Web.UI.WebControls.BoundField)(@__ctrl)).DataField = "Enabled";
            ((System.Web.UI.WebControls.DataControlField)(@__ctrl)).HeaderText = "Povoleno";
            ((System.Web.UI.WebControls.DataControlField)(@__ctrl)).SortExpression = "Enabled";
            
            ((System.Web.UI.WebControls.DataControlField)(@__ctrl)).HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("dfEnabled.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// IsClientScript column as a BoolBoundField, sortable by "IsClientScript"; the header
        /// comes from "dfIsClientScript.HeaderText".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private BoolBoundField @__BuildControl__control7() {
            BoolBoundField @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.BoolBoundField();
            ((System.Web.UI.WebControls.BoundField)(@__ctrl)).DataField = "IsClientScript";
            ((System.Web.UI.WebControls.DataControlField)(@__ctrl)).HeaderText = "Klientský skript";
            ((System.Web.UI.WebControls.DataControlField)(@__ctrl)).SortExpression = "IsClientScript";
            
            ((System.Web.UI.WebControls.DataControlField)(@__ctrl)).HeaderText = global::System.Convert.ToString(this.GetLocalResourceObject("dfIsClientScript.HeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Delete column shown as an image button with ~/Images/del.png in a centred 20 px cell. A
        /// click raises the grid's Delete command, which goes through odsData to its DeleteMethod.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private CommandField @__BuildControl__control8() {
            CommandField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CommandField();
            @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
            @__ctrl.DeleteImageUrl = "~/Images/del.png";
            @__ctrl.DeleteText = "Smazat";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ShowDeleteButton = true;
            
            @__ctrl.DeleteText = global::System.Convert.ToString(this.GetLocalResourceObject("dfDelete.DeleteText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the columns in order, which fixes their indexes: Id link 0, Code 1, Name 2, Enabled
        /// 3, IsClientScript 4 and delete 5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            
            HyperLinkField @__ctrl1 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
            
            BoundField @__ctrl2 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl2);
            
            BoundField @__ctrl3 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl3);
            
            BoolBoundField @__ctrl4 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl4);
            
            BoolBoundField @__ctrl5 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl5);
            
            CommandField @__ctrl6 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl6);
        }
        
        /// <summary>
        /// Creates the grid. ApplyStyleSheetSkin runs before the other properties are set, so the
        /// values assigned below take precedence over the skin. DataSourceID names odsData, which
        /// is built later in the same cpC template, and the binding is resolved by that ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private GridViewFce @__BuildControlgvData() {
            GridViewFce @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.GridViewFce();
            this.gvData = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            ((System.Web.UI.Control)(@__ctrl)).ID = "gvData";
            ((System.Web.UI.WebControls.GridView)(@__ctrl)).AllowSorting = true;
            ((System.Web.UI.WebControls.BaseDataBoundControl)(@__ctrl)).DataSourceID = "odsData";
            ((System.Web.UI.WebControls.GridView)(@__ctrl)).DataKeyNames = new string[] {
                    "Id"};
            ((System.Web.UI.WebControls.GridView)(@__ctrl)).EmptyDataText = "Není vytvořen žádný block skriptu.";
            // Both are GridViewFce properties. With six columns, index 0 is the Id link column,
            // while 999 lies past the last index, 5.
            @__ctrl.DeleteColumnIndex = 999;
            @__ctrl.SelectColumnIndex = 0;
            ((System.Web.UI.Control)(@__ctrl)).EnableViewState = false;
            
            // Columns are added after the grid's own settings. EmptyDataText is then overwritten
            // from "gvData.EmptyDataText".
            this.@__BuildControl__control2(((System.Web.UI.WebControls.GridView)(@__ctrl)).Columns);
            
            ((System.Web.UI.WebControls.GridView)(@__ctrl)).EmptyDataText = global::System.Convert.ToString(this.GetLocalResourceObject("gvData.EmptyDataText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Declares the delete parameter "id" with type Int32, so the incoming value is converted
        /// to an int before Delete is called.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Parameter @__BuildControl__control10() {
            Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "id";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control9(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            
            Parameter @__ctrl1 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the data source. TypeName is the assembly-qualified name of ScriptBlockBL, whose
        /// Delete, GetByFilter and GetByFilterCount methods are called by name. FilterTypeName,
        /// IsFiltered and OnlyActive are EntityObjectDataSource settings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private EntityObjectDataSource @__BuildControlodsData() {
            EntityObjectDataSource @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.EntityObjectDataSource();
            this.odsData = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((System.Web.UI.Control)(@__ctrl)).ID = "odsData";
            ((System.Web.UI.WebControls.ObjectDataSource)(@__ctrl)).TypeName = "Com.SelveDex.Common.BusinessLayers.ScriptBlockBL, Com.SelveDex.Common, V" +
                "ersion=1.4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a";
            @__ctrl.FilterTypeName = "Com.SelveDex.Common.Entities.ScriptBlockFilter, Com.SelveDex.Common, Vers" +
                "ion=1.4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a";
            ((System.Web.UI.WebControls.ObjectDataSource)(@__ctrl)).DeleteMethod = "Delete";
            @__ctrl.IsFiltered = false;
            @__ctrl.OnlyActive = true;
            ((System.Web.UI.WebControls.ObjectDataSource)(@__ctrl)).SelectCountMethod = "GetByFilterCount";
            ((System.Web.UI.WebControls.ObjectDataSource)(@__ctrl)).SelectMethod = "GetByFilter";
            ((System.Web.UI.WebControls.ObjectDataSource)(@__ctrl)).SortParameterName = "sort";
            
            // Fills DeleteParameters with the single "id" parameter built by
            // __BuildControl__control10.
            this.@__BuildControl__control9(((System.Web.UI.WebControls.ObjectDataSource)(@__ctrl)).DeleteParameters);
            
            // The same remove-then-add pattern as for ModelId keeps one odsData_AfterCreateFilter
            // subscription on AfterCreateFilter.
            @__ctrl.AfterCreateFilter -= new Com.SelveDex.Common.Controls.AfterCreateFilterEventHandler(this.odsData_AfterCreateFilter);
            @__ctrl.AfterCreateFilter += new Com.SelveDex.Common.Controls.AfterCreateFilterEventHandler(this.odsData_AfterCreateFilter);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the "cpC" placeholder: the grid and then its data source, separated by
        /// literal whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    \r\n    "));
            
            global::Com.SelveDex.Common.Controls.GridViewFce @__ctrl1 = this.@__BuildControlgvData();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            global::Com.SelveDex.Common.Controls.EntityObjectDataSource @__ctrl2 = this.@__BuildControlodsData();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// Sets page-level settings and registers the content templates. Because this runs from
        /// FrameworkInitialize, MasterPageFile and Theme are in place before the page's PreInit
        /// stage, after which ASP.NET rejects changes to them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(scriptblocks_aspx @__ctrl) {
            
            // This inline title is replaced at the end of this method by the resource
            // "pageTitle.Title".
            @__ctrl.Title = "Seznam bloků skriptů";
            
            @__ctrl.HelpPageUrl = "ScriptBlocks";
            
            @__ctrl.MasterPageFile = "~/Site.Master";
            
            @__ctrl.Theme = "Theme_Black";
            // Called before any resource lookup, so the culture it sets applies to every
            // GetLocalResourceObject call and to CultureInfo.CurrentCulture.
            this.InitializeCulture();
            // The keys "cpTb", "cpDn", "cpF" and "cpC" must match ContentPlaceHolder IDs in
            // Site.Master. The build methods run only when the master page instantiates each
            // template, not here.
            this.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent4)));
            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            this.AddContentTemplate("cpF", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent6)));
            // Literals added straight to the page hold the whitespace between its content blocks;
            // with a master page set, only the Content templates supply rendered markup.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            ((System.Web.UI.Page)(@__ctrl)).Title = global::System.Convert.ToString(this.GetLocalResourceObject("pageTitle.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Order matters: the base initialization runs first, then the control tree is built, and
        /// then the shared dependencies recorded by the constructor are attached to this instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.scriptblocks_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns the same fixed value on every call, so every instance of this page reports one
        /// type hash.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 650534403;
        }
        
        /// <summary>
        /// Adds no logic and passes the request straight to the base page pipeline.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace Com.SelveDex {
    
    using Com.SelveDex.Common.Controls.Buttons;
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    public partial class ScriptBlocks {
        
        /// <summary>
        /// These fields are assigned by the template builder methods, so each stays null until the
        /// master page instantiates the template that holds it.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.Buttons.ReloadGridButton ReloadGridButton1;
        
        protected global::Com.SelveDex.Common.Controls.Buttons.NewButton newButton2;
        
        protected global::Com.SelveDex.Controls.Dns.DnModel dnModel;
        
        protected global::Com.SelveDex.Controls.Dns.DnScriptBlock dnScriptBlock;
        
        protected global::System.Web.UI.WebControls.Localize mText;
        
        protected global::Com.SelveDex.Common.Controls.Items.DropDownItem ModelId;
        
        protected global::Com.SelveDex.Common.Controls.GridViewFce gvData;
        
        protected global::Com.SelveDex.Common.Controls.EntityObjectDataSource odsData;
    }
}
#pragma warning restore 1591
