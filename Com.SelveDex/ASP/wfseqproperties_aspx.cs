/*
 * Builds the control tree for the page that edits the properties of a workflow version, and wires
 * its controls to the page's inherited event handlers. The page's own tree holds only page
 * settings and three content templates. The master page later fills its cpTb, cpDn and cpC
 * placeholders from those templates: cpTb gets the toolbar buttons, cpDn the navigation trail, and
 * cpC a grid of existing properties fed by a data source, followed by four entry panels for text,
 * integer, date and yes/no properties. Each control has its own build method, which creates it,
 * stores it in the page field of the same name, sets its properties, replaces inline texts with
 * local resources and hooks its events. Parent build methods call their child builders and add the
 * results in render order. The first constructor of the type fills a static file-dependency list
 * once, and every instance reads it in FrameworkInitialize.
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
    using System.Data.Objects;
    using System.Linq.Expressions;
    using System.Web.DynamicData.ModelProviders;

    /// <summary>
    /// Handles requests for ~/WFSeqProperties.aspx by extending the WFSeqProperties page class. The
    /// IRequiresSessionState marker gives each request read-write access to session state.
    /// </summary>
    public class wfseqproperties_aspx : Com.SelveDex.WFSeqProperties, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {

        /// <summary>
        /// Shared by all instances of the page type. It becomes true once the first constructed
        /// instance has filled __fileDependencies, and later constructors then skip that work.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds the wrapped dependency list that GetWrappedFileDependencies built from the page,
        /// its user control and its master page. It is written once and then passed to
        /// AddWrappedFileDependencies on every request.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Runs for each request instance. It sets the page's app-relative path and, only on the
        /// first instance, builds the static dependency list that FrameworkInitialize later reads.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public wfseqproperties_aspx() {
                        string[] dependencies;
            // The path is set per instance, before any resource lookup, because local resources
            // and relative URLs for this page are resolved from it.
            base.AppRelativeVirtualPath = "~/WFSeqProperties.aspx";
            // Only the first construction takes this branch, so the three paths below are wrapped
            // once per page type, not once per request.
            if ((wfseqproperties_aspx.@__initialized == false)) {
                // The array has exactly three slots, one for each file whose change should
                // invalidate this page: the markup, the shared scripts-and-styles user control,
                // and the master page. A new dependency needs a larger array.
                dependencies = new string[3];
                dependencies[0] = "~/WFSeqProperties.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                // The wrapped form is kept so that each FrameworkInitialize can register the same
                // dependencies without wrapping the paths again.
                wfseqproperties_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after the list is stored, so the flag never reports true while the
                // static field is still null.
                wfseqproperties_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed access to the request's profile. The explicit cast throws InvalidCastException if
        /// the context's profile is some other type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed access to the running application object as global_asax. Like Profile, it depends
        /// on the cast matching the application's actual class.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Builds the back button in the toolbar, which leads to WFSeqDetail.aspx. The instance is
        /// also stored in the page's backButton field so page code can reach it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Buttons.BackToListButton @__BuildControlbackButton() {

                Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl;
                @__ctrl = new Com.SelveDex.Common.Controls.Buttons.BackToListButton();
                this.backButton = @__ctrl;
                // TemplateControl ties the button to this page, so its relative NavigateUrl and
                // images are resolved against the page's folder.
                @__ctrl.TemplateControl = this;
                @__ctrl.ID = "backButton";
                @__ctrl.NavigateUrl = "WFSeqDetail.aspx";
                // The Czech alternate text is only a default. It is overwritten on the next line
                // by the local resource for the current culture.
                @__ctrl.AlternateText = "Zpět na verze workflow";
            // Convert.ToString with the current culture turns the resource object into the string
            // the property needs. Every localized text in this page follows this
            // assign-then-override pattern.
            @__ctrl.AlternateText = System.Convert.ToString(this.GetLocalResourceObject("backButton.AlternateText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the toolbar button that starts a new text property. Its click goes to
        /// tbNewText_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Buttons.ToolbarButton @__BuildControltbNewText() {

                Com.SelveDex.Common.Controls.Buttons.ToolbarButton @__ctrl;
                @__ctrl = new Com.SelveDex.Common.Controls.Buttons.ToolbarButton();
                this.tbNewText = @__ctrl;
                @__ctrl.TemplateControl = this;
                @__ctrl.ID = "tbNewText";
                @__ctrl.Text = "Nový text";
                // The relative image path has no ~ prefix, so it resolves against the page's
                // folder, not the application root.
                @__ctrl.ImageUrl = "Images/system/new.png";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tbNewText.Text"), System.Globalization.CultureInfo.CurrentCulture);
                // The handler is removed before it is added, so it is attached exactly once even
                // if this builder runs again on the same instance. Removing a delegate that was
                // never attached does nothing.
                @__ctrl.Click -= new System.EventHandler(this.tbNewText_Click);
                @__ctrl.Click += new System.EventHandler(this.tbNewText_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same as the text button, but for a new integer property handled by tbNewInt_Click. It
        /// uses its own resource key, tbNewInt.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Buttons.ToolbarButton @__BuildControltbNewInt() {

                Com.SelveDex.Common.Controls.Buttons.ToolbarButton @__ctrl;
                @__ctrl = new Com.SelveDex.Common.Controls.Buttons.ToolbarButton();
                this.tbNewInt = @__ctrl;
                @__ctrl.TemplateControl = this;
                @__ctrl.ID = "tbNewInt";
                @__ctrl.Text = "Nové číslo";
                @__ctrl.ImageUrl = "Images/system/new.png";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tbNewInt.Text"), System.Globalization.CultureInfo.CurrentCulture);
                @__ctrl.Click -= new System.EventHandler(this.tbNewInt_Click);
                @__ctrl.Click += new System.EventHandler(this.tbNewInt_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same pattern for a new date property. The click goes to tbNewDateTime_Click and the text
        /// comes from tbNewDateTime.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Buttons.ToolbarButton @__BuildControltbNewDateTime() {

                Com.SelveDex.Common.Controls.Buttons.ToolbarButton @__ctrl;
                @__ctrl = new Com.SelveDex.Common.Controls.Buttons.ToolbarButton();
                this.tbNewDateTime = @__ctrl;
                @__ctrl.TemplateControl = this;
                @__ctrl.ID = "tbNewDateTime";
                @__ctrl.Text = "Nové datum";
                @__ctrl.ImageUrl = "Images/system/new.png";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tbNewDateTime.Text"), System.Globalization.CultureInfo.CurrentCulture);
                @__ctrl.Click -= new System.EventHandler(this.tbNewDateTime_Click);
                @__ctrl.Click += new System.EventHandler(this.tbNewDateTime_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same pattern for a new yes/no property. The click goes to tbNewBool_Click and the text
        /// comes from tbNewBool.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Buttons.ToolbarButton @__BuildControltbNewBool() {

                Com.SelveDex.Common.Controls.Buttons.ToolbarButton @__ctrl;
                @__ctrl = new Com.SelveDex.Common.Controls.Buttons.ToolbarButton();
                this.tbNewBool = @__ctrl;
                @__ctrl.TemplateControl = this;
                @__ctrl.ID = "tbNewBool";
                @__ctrl.Text = "Nový příznak (Ano/Ne)";
                @__ctrl.ImageUrl = "Images/system/new.png";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("tbNewBool.Text"), System.Globalization.CultureInfo.CurrentCulture);
                @__ctrl.Click -= new System.EventHandler(this.tbNewBool_Click);
                @__ctrl.Click += new System.EventHandler(this.tbNewBool_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cpTb placeholder when the master page instantiates it. The toolbar is the back
        /// button followed by the four "new" buttons, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent4(System.Web.UI.Control @__ctrl) {
                    System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

                // Whitespace literals sit between the buttons so the rendered HTML has the same
                // spacing as the markup. Removing them can change the gaps between inline buttons.
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        "));
            // Each child is built immediately before it is added. The AddParsedSubObject sequence
            // is the order in which the controls render.
            Com.SelveDex.Common.Controls.Buttons.BackToListButton backButton = this.@__BuildControlbackButton();

                @__parser.AddParsedSubObject(backButton);

                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        "));
            Com.SelveDex.Common.Controls.Buttons.ToolbarButton tbNewText = this.@__BuildControltbNewText();

                @__parser.AddParsedSubObject(tbNewText);

                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        "));
            Com.SelveDex.Common.Controls.Buttons.ToolbarButton tbNewInt = this.@__BuildControltbNewInt();

                @__parser.AddParsedSubObject(tbNewInt);

                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        "));
            Com.SelveDex.Common.Controls.Buttons.ToolbarButton tbNewDateTime = this.@__BuildControltbNewDateTime();

                @__parser.AddParsedSubObject(tbNewDateTime);

                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        "));
            Com.SelveDex.Common.Controls.Buttons.ToolbarButton tbNewBool = this.@__BuildControltbNewBool();

                @__parser.AddParsedSubObject(tbNewBool);

                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
        }
        
        /// <summary>
        /// Builds the first navigation element of the trail in cpDn. It shows list and detail links
        /// but no link for a new item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Controls.Dns.DnModel @__BuildControldnModel() {

                Com.SelveDex.Controls.Dns.DnModel @__ctrl;
                @__ctrl = new Com.SelveDex.Controls.Dns.DnModel();
                this.dnModel = @__ctrl;
                @__ctrl.TemplateControl = this;
                @__ctrl.ID = "dnModel";
                @__ctrl.ShowSeznam = true;
                @__ctrl.ShowDetail = true;
                // Only this element sets ShowDetailNew. DnWFSeq below leaves that property at its
                // default.
                @__ctrl.ShowDetailNew = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second trail element, with list and detail links enabled. It renders between
        /// dnModel and the link back to this page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Controls.Dns.DnWFSeq @__BuildControldnWFSeq() {

                Com.SelveDex.Controls.Dns.DnWFSeq @__ctrl;
                @__ctrl = new Com.SelveDex.Controls.Dns.DnWFSeq();
                this.dnWFSeq = @__ctrl;
                @__ctrl.TemplateControl = this;
                @__ctrl.ID = "dnWFSeq";
                @__ctrl.ShowSeznam = true;
                @__ctrl.ShowDetail = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the localized caption inside the dnWfProp link. The resource key is
        /// dnWfProp.Text, not one named after Localize1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlLocalize1() {

                System.Web.UI.WebControls.Localize @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Localize();
                // Localize has no TemplateControl assignment here, unlike most controls in this
                // page. It only carries text.
                this.Localize1 = @__ctrl;
                @__ctrl.ID = "Localize1";
                @__ctrl.Text = "Vlastnosti verze workflow";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("dnWfProp.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the last link of the trail. It points at WFSeqProperties.aspx, the page itself,
        /// and its caption is the Localize control built above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlAnchor @__BuildControldnWfProp() {

                System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
                @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
                this.dnWfProp = @__ctrl;
                @__ctrl.TemplateControl = this;
                // The HRef is relative, so it resolves against the folder of this page through the
                // TemplateControl set above.
                @__ctrl.HRef = "WFSeqProperties.aspx";
                @__ctrl.ID = "dnWfProp";

                        // The caption is built before the parser accessor is taken. It is then
                        // added as the anchor's only child, so the link's text is the localized
                        // caption.
                        System.Web.UI.WebControls.Localize Localize1 = this.@__BuildControlLocalize1();


                        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

                @__parser.AddParsedSubObject(Localize1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cpDn placeholder with the trail dnModel, dnWFSeq, "&gt; " and dnWfProp. The
        /// literal "&gt; " is the visible separator before the final link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
                    System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

    "));
            Com.SelveDex.Controls.Dns.DnModel dnModel = this.@__BuildControldnModel();

                @__parser.AddParsedSubObject(dnModel);

                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    "));
            Com.SelveDex.Controls.Dns.DnWFSeq dnWFSeq = this.@__BuildControldnWFSeq();

                @__parser.AddParsedSubObject(dnWFSeq);

                // This separator is the only literal text in the trail. The two Dn controls render
                // whatever separators they produce themselves.
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    > "));
            System.Web.UI.HtmlControls.HtmlAnchor dnWfProp = this.@__BuildControldnWfProp();

                @__parser.AddParsedSubObject(dnWfProp);

                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

"));
        }
        
        /// <summary>
        /// Builds the first grid column: a link-style Select command whose text comes from
        /// dfLink.SelectText. Selecting a row raises the grid's SelectedIndexChanged event.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CommandField @__BuildControl__control3() {

                System.Web.UI.WebControls.CommandField @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.CommandField();
                // Link buttons render as hyperlinks that post back. The delete column further on
                // uses images instead.
                @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Link;
                @__ctrl.SelectText = "Upravit";
                @__ctrl.ShowSelectButton = true;
            // The localized resource replaces the inline select text, so the visible link text
            // depends on the current culture.
            @__ctrl.SelectText = System.Convert.ToString(this.GetLocalResourceObject("dfLink.SelectText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the column that shows each row's Code value under a localized header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control4() {

                System.Web.UI.WebControls.BoundField @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.BoundField();
                // DataField must match a property name of the objects that GetByFilter returns. An
                // unknown name makes the grid fail at data-binding time.
                @__ctrl.DataField = "Code";
                @__ctrl.HeaderText = "Kód";
            // The header text comes from dfCode.HeaderText. The inline Czech header is only the
            // default before that lookup.
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfCode.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the column that shows each row's TypeAsDisplayName, under the header from
        /// dfTypeAsDisplayName.HeaderText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control5() {

                System.Web.UI.WebControls.BoundField @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.BoundField();
                @__ctrl.DataField = "TypeAsDisplayName";
                @__ctrl.HeaderText = "Typ";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfTypeAsDisplayName.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the column for each row's ValueAsString, labelled by dfValueAsString.HeaderText.
        /// Like every BoundField, it HTML-encodes the value by default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control6() {

                System.Web.UI.WebControls.BoundField @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.BoundField();
                @__ctrl.DataField = "ValueAsString";
                @__ctrl.HeaderText = "Výchozí hodnota";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("dfValueAsString.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the last grid column, a centred 20-pixel image button for deleting a row through
        /// the data source's Delete method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CommandField @__BuildControl__control7() {

                System.Web.UI.WebControls.CommandField @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.CommandField();
                @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
                // The ~ prefix makes the image path application-relative, unlike the toolbar
                // images, which are relative to the page folder.
                @__ctrl.DeleteImageUrl = "~/Images/del.png";
                @__ctrl.DeleteText = "Smazat";
                @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
                // The 20-pixel width fits a single icon. A wider image or a text button would need
                // a larger width.
                @__ctrl.ItemStyle.Width = System.Web.UI.WebControls.Unit.Pixel(20);
                @__ctrl.ShowDeleteButton = true;
            // With image buttons, DeleteText becomes the image's alternate text. It is taken from
            // dfDelete.DeleteText.
            @__ctrl.DeleteText = System.Convert.ToString(this.GetLocalResourceObject("dfDelete.DeleteText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the grid's column collection in display order: select, Code, TypeAsDisplayName,
        /// ValueAsString, delete. Reordering these Add calls moves the columns and shifts their
        /// indexes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
                    System.Web.UI.WebControls.CommandField @__ctrl__control3 = this.@__BuildControl__control3();

                // The select command becomes column 0, which matches the SelectColumnIndex that
                // the grid builder sets.
                @__ctrl.Add(@__ctrl__control3);

                    System.Web.UI.WebControls.BoundField @__ctrl__control4 = this.@__BuildControl__control4();

                @__ctrl.Add(@__ctrl__control4);

                    System.Web.UI.WebControls.BoundField @__ctrl__control5 = this.@__BuildControl__control5();

                @__ctrl.Add(@__ctrl__control5);

                    System.Web.UI.WebControls.BoundField @__ctrl__control6 = this.@__BuildControl__control6();

                @__ctrl.Add(@__ctrl__control6);

                    System.Web.UI.WebControls.CommandField @__ctrl__control7 = this.@__BuildControl__control7();

                @__ctrl.Add(@__ctrl__control7);
        }
        
        /// <summary>
        /// Builds the grid of existing properties. It is bound by ID to odsData and hooked to row
        /// selection and row deletion.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.GridViewFce @__BuildControlgvData() {

                Com.SelveDex.Common.Controls.GridViewFce @__ctrl;
                @__ctrl = new Com.SelveDex.Common.Controls.GridViewFce();
                this.gvData = @__ctrl;
                @__ctrl.TemplateControl = this;
                // The theme's stylesheet skin is applied before the explicit settings below, so
                // those settings override any skin values.
                @__ctrl.ApplyStyleSheetSkin(this);
                @__ctrl.ID = "gvData";
                // The grid finds its data source by this ID when it binds, so odsData must keep
                // this ID and stay in the same naming container.
                @__ctrl.DataSourceID = "odsData";
                // Each row keeps two keys, Id and Version, in the grid's DataKeys. The array
                // length must match the number of names.
                string[] dataKeyNames = new string[2];
                dataKeyNames[0] = "Id";
                dataKeyNames[1] = "Version";
                @__ctrl.DataKeyNames = dataKeyNames;
                @__ctrl.EmptyDataText = "Nejsou vytvořeny žádné vlastnosti.";
                @__ctrl.DeleteColumnIndex = 999;
                // Column 0 is the select command added first in __BuildControl__control2, so this
                // index and that order must change together.
                @__ctrl.SelectColumnIndex = 0;

                        // The columns are added to the grid's own Columns collection in place, so
                        // the grid exists before its fields are built.
                        System.Web.UI.WebControls.DataControlFieldCollection @__ctrl__control2 = @__ctrl.Columns;


                this.@__BuildControl__control2(@__ctrl__control2);
            // The empty-data text is localized only after the columns are added. The inline Czech
            // text shows only if this line is removed.
            @__ctrl.EmptyDataText = System.Convert.ToString(this.GetLocalResourceObject("gvData.EmptyDataText"), System.Globalization.CultureInfo.CurrentCulture);
                // Selecting a row runs gvData_SelectedIndexChanged. The same remove-then-add keeps
                // it attached exactly once.
                @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.gvData_SelectedIndexChanged);
                @__ctrl.SelectedIndexChanged += new System.EventHandler(this.gvData_SelectedIndexChanged);
                // After the data source deletes a row, the grid raises RowDeleted, and
                // gvData_RowDeleted handles it.
                @__ctrl.RowDeleted -= new System.Web.UI.WebControls.GridViewDeletedEventHandler(this.gvData_RowDeleted);
                @__ctrl.RowDeleted += new System.Web.UI.WebControls.GridViewDeletedEventHandler(this.gvData_RowDeleted);
            return @__ctrl;
        }
        
        /// <summary>
        /// Defines the single delete parameter: an Int32 named id that the data source passes to
        /// its Delete method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control9() {

                System.Web.UI.WebControls.Parameter @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Parameter();
                @__ctrl.Name = "id";
                // TypeCode.Int32 makes the data source convert the incoming value to int before
                // the call, so a non-numeric value fails the conversion.
                @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the id parameter to the data source's DeleteParameters. It is the only parameter
        /// declared for deletion.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
                    System.Web.UI.WebControls.Parameter @__ctrl__control9 = this.@__BuildControl__control9();

                @__ctrl.Add(@__ctrl__control9);
        }
        
        /// <summary>
        /// Builds the data source behind the grid. It creates WFSeqPropertyBL, calls GetByFilter to
        /// read rows and Delete to remove them, and lets the page adjust the filter through
        /// AfterCreateFilter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.EntityObjectDataSource @__BuildControlodsData() {

                Com.SelveDex.Common.Controls.EntityObjectDataSource @__ctrl;
                @__ctrl = new Com.SelveDex.Common.Controls.EntityObjectDataSource();
                this.odsData = @__ctrl;
                @__ctrl.TemplateControl = this;
                @__ctrl.ID = "odsData";
                // The business-layer type is named with its full assembly identity, including a
                // version. A new build of that assembly with another version needs this string
                // updated, or binding must be redirected.
                @__ctrl.TypeName = "Com.SelveDex.Common.BusinessLayers.WFSeqPropertyBL, Com.SelveDex.Common, Version=1.4.1." +
                    "0, Culture=neutral, PublicKeyToken=1de56407e747496a";
                // The filter type uses the same assembly identity, so the two strings must be kept
                // in step.
                @__ctrl.FilterTypeName = "Com.SelveDex.Common.Entities.WorkflowSeqPropertyFilter, Com.SelveDex.Common, V" +
                    "ersion=1.4.1.0, Culture=neutral, PublicKeyToken=1de56407e747496a";
                @__ctrl.DeleteMethod = "Delete";
                // The source starts with IsFiltered false and OnlyActive true. The page's
                // AfterCreateFilter handler is the hook for changing the filter it builds.
                @__ctrl.IsFiltered = false;
                @__ctrl.OnlyActive = true;
                // GetByFilter is the method on the business-layer type that reads rows. Its
                // signature must accept what this source passes, including the sort parameter
                // named next.
                @__ctrl.SelectMethod = "GetByFilter";
                // The grid's sort expression reaches the select method through a parameter called
                // sort. Renaming it on either side breaks sorting.
                @__ctrl.SortParameterName = "sort";

                        // DeleteParameters is filled in place, so the collection already exists
                        // before __BuildControl__control8 adds to it.
                        System.Web.UI.WebControls.ParameterCollection @__ctrl__control8 = @__ctrl.DeleteParameters;


                this.@__BuildControl__control8(@__ctrl__control8);
                // After the source creates its filter object, odsData_AfterCreateFilter runs. This
                // is where the page can set filter values before the select.
                @__ctrl.AfterCreateFilter -= new Com.SelveDex.Common.Controls.AfterCreateFilterEventHandler(this.odsData_AfterCreateFilter);
                @__ctrl.AfterCreateFilter += new Com.SelveDex.Common.Controls.AfterCreateFilterEventHandler(this.odsData_AfterCreateFilter);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Code:" label of the text panel from the shared key pCode.Text, which the
        /// other three panels also use.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlpCode() {

                System.Web.UI.WebControls.Localize @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Localize();
                this.pCode = @__ctrl;
                @__ctrl.ID = "pCode";
                @__ctrl.Text = "Kód:";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("pCode.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the code input of the text panel. It accepts up to 50 characters and is marked
        /// mandatory.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.TextItem @__BuildControltextCode() {

                Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
                @__ctrl = new Com.SelveDex.Common.Controls.Items.TextItem();
                this.textCode = @__ctrl;
                @__ctrl.ID = "textCode";
                // The 50-character limit is repeated on all four code inputs. Changing the allowed
                // length means changing each of them.
                @__ctrl.MaxLength = 50;
                @__ctrl.Mandatory = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the edit icon inside the text panel's change-code link. Its alternate text comes
        /// from textCodeChangeImg.alt.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlImage @__BuildControltextCodeChangeImg() {

                System.Web.UI.HtmlControls.HtmlImage @__ctrl;
                @__ctrl = new System.Web.UI.HtmlControls.HtmlImage();
                this.textCodeChangeImg = @__ctrl;
                // Border 0 drops the border that some browsers draw around an image inside a link.
                @__ctrl.Border = 0;
                @__ctrl.Src = "Images/edit.png";
                @__ctrl.ID = "textCodeChangeImg";
                @__ctrl.Alt = "Změna kódu";
            @__ctrl.Alt = System.Convert.ToString(this.GetLocalResourceObject("textCodeChangeImg.alt"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the change-code link of the text panel. No HRef is set here, and its only child
        /// is the edit icon.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlAnchor @__BuildControltextCodeChange() {

                System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
                @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
                this.textCodeChange = @__ctrl;
                // The ID lets page code find the link through the textCodeChange field.
                @__ctrl.ID = "textCodeChange";

                        System.Web.UI.HtmlControls.HtmlImage textCodeChangeImg = this.@__BuildControltextCodeChangeImg();


                        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

                @__parser.AddParsedSubObject(textCodeChangeImg);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the table cell that holds the change-code link. As a server cell, page code can
        /// reach it through tdTextCode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdTextCode() {

                System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
                // The tag name "td" is passed explicitly, so this HtmlTableCell renders as a data
                // cell, not a header cell.
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
                this.tdTextCode = @__ctrl;
                // The class r25 is written straight into the attribute collection, so it is
                // rendered exactly as given.
                @__ctrl.Attributes["class"] = "r25";
                @__ctrl.ID = "tdTextCode";

                        System.Web.UI.HtmlControls.HtmlAnchor textCodeChange = this.@__BuildControltextCodeChange();


                        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

                @__parser.AddParsedSubObject(textCodeChange);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Value:" label of the text panel from pValue.Text, a key shared with the
        /// other panels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlpValue() {

                System.Web.UI.WebControls.Localize @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Localize();
                this.pValue = @__ctrl;
                @__ctrl.ID = "pValue";
                @__ctrl.Text = "Hodnota:";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("pValue.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the plain text box for the text property's value. Like the code input, it is
        /// limited to 50 characters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextValue() {

                System.Web.UI.WebControls.TextBox @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.TextBox();
                this.textValue = @__ctrl;
                // The skin is applied before MaxLength and CssClass, so those two explicit values
                // win over the skin.
                @__ctrl.ApplyStyleSheetSkin(this);
                @__ctrl.ID = "textValue";
                @__ctrl.MaxLength = 50;
                @__ctrl.CssClass = "tx";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Save button of the text panel. Its click runs textCreate_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlitemCreate() {

                System.Web.UI.WebControls.Button @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Button();
                this.itemCreate = @__ctrl;
                @__ctrl.ApplyStyleSheetSkin(this);
                @__ctrl.ID = "itemCreate";
                @__ctrl.Text = "Uložit";
                @__ctrl.CssClass = "gofilter button";
                // Text1 is not a Button property, so it is added to the attributes and rendered as
                // an HTML attribute on the button. It uses the shared key itemCreate.Text1.
                @__ctrl.Attributes["Text1"] = System.Convert.ToString(this.GetLocalResourceObject("itemCreate.Text1"), System.Globalization.CultureInfo.CurrentCulture);
            // The button caption comes from itemCreate.Text, the same key all four Save buttons
            // use.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("itemCreate.Text"), System.Globalization.CultureInfo.CurrentCulture);
                // The handler name differs from the control name (textCreate versus itemCreate),
                // so it must be looked up by that name.
                @__ctrl.Click -= new System.EventHandler(this.textCreate_Click);
                @__ctrl.Click += new System.EventHandler(this.textCreate_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the text panel: code and change-link on one row, value on the next, then Save.
        /// The rows are raw table markup between the child controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.GroupItem @__BuildControlpText() {

                Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
                @__ctrl = new Com.SelveDex.Common.Controls.Items.GroupItem();
                this.pText = @__ctrl;
                @__ctrl.TemplateControl = this;
                @__ctrl.ApplyStyleSheetSkin(this);
                @__ctrl.ID = "pText";
                @__ctrl.Title = "Text";
                // EnableCollapse false keeps the panel from being collapsed.
                @__ctrl.EnableCollapse = false;

                        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

                // The panel's content begins with a bare tr row, and the literals open and close
                // rows and cells around each control.
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <tr>\r\n                        <td>"));
            System.Web.UI.WebControls.Localize pCode = this.@__BuildControlpCode();

                @__parser.AddParsedSubObject(pCode);

                // The code input and its change-link cell share an inner table of class "item", so
                // they sit side by side on one row.
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                        <td>\r\n                            <table class=\"item\">\r\n" +
                        "                                <tr>\r\n                                    <td>"));
            Com.SelveDex.Common.Controls.Items.TextItem textCode = this.@__BuildControltextCode();

                @__parser.AddParsedSubObject(textCode);

                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                                    "));
            System.Web.UI.HtmlControls.HtmlTableCell tdTextCode = this.@__BuildControltdTextCode();

                @__parser.AddParsedSubObject(tdTextCode);

                // This literal closes the inner table and the first row, then opens the value row.
                // Editing it must keep every tr and td balanced.
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </tr>\r\n                            </table>\r\n          " +
                        "              </td>\r\n                    </tr>\r\n                    <tr>\r\n           " +
                        "             <td>"));
            System.Web.UI.WebControls.Localize pValue = this.@__BuildControlpValue();

                @__parser.AddParsedSubObject(pValue);

                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                        <td>"));
            System.Web.UI.WebControls.TextBox textValue = this.@__BuildControltextValue();

                @__parser.AddParsedSubObject(textValue);

                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                    <tr>\r\n                        <t" +
                        "d>&nbsp;</td>\r\n                        <td>"));
            System.Web.UI.WebControls.Button itemCreate = this.@__BuildControlitemCreate();

                @__parser.AddParsedSubObject(itemCreate);

                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                "));
            // The panel title is localized only after all children are added. The earlier Title
            // "Text" is only a default.
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("pText.Title"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// The integer panel's "Code:" label. It reuses pCode.Text but needs its own ID, pCode2, to
        /// stay unique on the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlpCode2() {

                System.Web.UI.WebControls.Localize @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Localize();
                this.pCode2 = @__ctrl;
                @__ctrl.ID = "pCode2";
                @__ctrl.Text = "Kód:";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("pCode.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// The integer panel's code input, with the same 50-character and mandatory settings as the
        /// text panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlintegerCode() {

                Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
                @__ctrl = new Com.SelveDex.Common.Controls.Items.TextItem();
                this.integerCode = @__ctrl;
                @__ctrl.ID = "integerCode";
                @__ctrl.MaxLength = 50;
                @__ctrl.Mandatory = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// The edit icon of the integer panel, localized from integerCodeChangeImg.alt.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlImage @__BuildControlintegerCodeChangeImg() {

                System.Web.UI.HtmlControls.HtmlImage @__ctrl;
                @__ctrl = new System.Web.UI.HtmlControls.HtmlImage();
                this.integerCodeChangeImg = @__ctrl;
                @__ctrl.Border = 0;
                @__ctrl.Src = "Images/edit.png";
                @__ctrl.ID = "integerCodeChangeImg";
                @__ctrl.Alt = "Změna kódu";
            @__ctrl.Alt = System.Convert.ToString(this.GetLocalResourceObject("integerCodeChangeImg.alt"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// The integer panel's change-code link. It wraps the icon above and has no HRef set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlAnchor @__BuildControlintegerCodeChange() {

                System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
                @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
                this.integerCodeChange = @__ctrl;
                @__ctrl.ID = "integerCodeChange";

                        System.Web.UI.HtmlControls.HtmlImage integerCodeChangeImg = this.@__BuildControlintegerCodeChangeImg();


                        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

                @__parser.AddParsedSubObject(integerCodeChangeImg);
            return @__ctrl;
        }
        
        /// <summary>
        /// The integer panel's server cell for the change link, with class r25 like the other
        /// panels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdIntegerCode() {

                System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
                this.tdIntegerCode = @__ctrl;
                @__ctrl.Attributes["class"] = "r25";
                @__ctrl.ID = "tdIntegerCode";

                        System.Web.UI.HtmlControls.HtmlAnchor integerCodeChange = this.@__BuildControlintegerCodeChange();


                        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

                @__parser.AddParsedSubObject(integerCodeChange);
            return @__ctrl;
        }
        
        /// <summary>
        /// The integer panel's "Value:" label. It reuses pValue.Text under the unique ID pValue2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlpValue2() {

                System.Web.UI.WebControls.Localize @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Localize();
                this.pValue2 = @__ctrl;
                @__ctrl.ID = "pValue2";
                @__ctrl.Text = "Hodnota:";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("pValue.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the integer value input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.IntegerItem @__BuildControlintegerValue() {

                Com.SelveDex.Common.Controls.Items.IntegerItem @__ctrl;
                @__ctrl = new Com.SelveDex.Common.Controls.Items.IntegerItem();
                this.integerValue = @__ctrl;
                @__ctrl.ID = "integerValue";
                // Mandatory is false, so unlike the code, the integer value may be left empty when
                // saving.
                @__ctrl.Mandatory = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// The integer panel's Save button, with the shared itemCreate texts. Its click runs
        /// integerCreate_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlintegerCreate() {

                System.Web.UI.WebControls.Button @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Button();
                this.integerCreate = @__ctrl;
                @__ctrl.ApplyStyleSheetSkin(this);
                @__ctrl.ID = "integerCreate";
                @__ctrl.Text = "Uložit";
                @__ctrl.CssClass = "gofilter button";
                @__ctrl.Attributes["Text1"] = System.Convert.ToString(this.GetLocalResourceObject("itemCreate.Text1"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("itemCreate.Text"), System.Globalization.CultureInfo.CurrentCulture);
                @__ctrl.Click -= new System.EventHandler(this.integerCreate_Click);
                @__ctrl.Click += new System.EventHandler(this.integerCreate_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the integer panel. Its layout matches the text panel, with IntegerItem as the
        /// value control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.GroupItem @__BuildControlpInt() {

                Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
                @__ctrl = new Com.SelveDex.Common.Controls.Items.GroupItem();
                this.pInt = @__ctrl;
                @__ctrl.TemplateControl = this;
                @__ctrl.ApplyStyleSheetSkin(this);
                @__ctrl.ID = "pInt";
                @__ctrl.Title = "Celé číslo";
                @__ctrl.EnableCollapse = false;

                        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <tr>\r\n                        <td>"));
            System.Web.UI.WebControls.Localize pCode2 = this.@__BuildControlpCode2();

                @__parser.AddParsedSubObject(pCode2);

                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                        <td>\r\n                            <table class=\"item\">\r\n" +
                        "                                <tr>\r\n                                    <td>"));
            Com.SelveDex.Common.Controls.Items.TextItem integerCode = this.@__BuildControlintegerCode();

                @__parser.AddParsedSubObject(integerCode);

                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                                    "));
            System.Web.UI.HtmlControls.HtmlTableCell tdIntegerCode = this.@__BuildControltdIntegerCode();

                @__parser.AddParsedSubObject(tdIntegerCode);

                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </tr>\r\n                            </table>\r\n      " +
                        "                  </td>\r\n                    </tr>\r\n                    <tr>\r\n      " +
                        "                  <td>"));
            System.Web.UI.WebControls.Localize pValue2 = this.@__BuildControlpValue2();

                @__parser.AddParsedSubObject(pValue2);

                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                        <td>"));
            Com.SelveDex.Common.Controls.Items.IntegerItem integerValue = this.@__BuildControlintegerValue();

                @__parser.AddParsedSubObject(integerValue);

                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                    <tr>\r\n                        <t" +
                        "d>&nbsp;</td>\r\n                        <td>"));
            System.Web.UI.WebControls.Button integerCreate = this.@__BuildControlintegerCreate();

                @__parser.AddParsedSubObject(integerCreate);

                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                "));
            // The title comes from pInt.Title, replacing the inline "Celé číslo" default.
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("pInt.Title"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// The date panel's "Code:" label, pCode3, localized from the shared pCode.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlpCode3() {

                System.Web.UI.WebControls.Localize @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Localize();
                this.pCode3 = @__ctrl;
                @__ctrl.ID = "pCode3";
                @__ctrl.Text = "Kód:";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("pCode.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// The date panel's code input: at most 50 characters, mandatory.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.TextItem @__BuildControldateTimeCode() {

                Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
                @__ctrl = new Com.SelveDex.Common.Controls.Items.TextItem();
                this.dateTimeCode = @__ctrl;
                @__ctrl.ID = "dateTimeCode";
                @__ctrl.MaxLength = 50;
                @__ctrl.Mandatory = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// The date panel's edit icon, with alternate text from dateTimeCodeChangeImg.alt.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlImage @__BuildControldateTimeCodeChangeImg() {

                System.Web.UI.HtmlControls.HtmlImage @__ctrl;
                @__ctrl = new System.Web.UI.HtmlControls.HtmlImage();
                this.dateTimeCodeChangeImg = @__ctrl;
                @__ctrl.Border = 0;
                @__ctrl.Src = "Images/edit.png";
                @__ctrl.ID = "dateTimeCodeChangeImg";
                @__ctrl.Alt = "Změna kódu";
            @__ctrl.Alt = System.Convert.ToString(this.GetLocalResourceObject("dateTimeCodeChangeImg.alt"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// The date panel's change-code link around that icon. No HRef is set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlAnchor @__BuildControldateTimeCodeChange() {

                System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
                @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
                this.dateTimeCodeChange = @__ctrl;
                @__ctrl.ID = "dateTimeCodeChange";

                        System.Web.UI.HtmlControls.HtmlImage dateTimeCodeChangeImg = this.@__BuildControldateTimeCodeChangeImg();


                        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

                @__parser.AddParsedSubObject(dateTimeCodeChangeImg);
            return @__ctrl;
        }
        
        /// <summary>
        /// The date panel's server cell for the change link, reachable as tdDateTimeCode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdDateTimeCode() {

                System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
                this.tdDateTimeCode = @__ctrl;
                @__ctrl.Attributes["class"] = "r25";
                @__ctrl.ID = "tdDateTimeCode";

                        System.Web.UI.HtmlControls.HtmlAnchor dateTimeCodeChange = this.@__BuildControldateTimeCodeChange();


                        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

                @__parser.AddParsedSubObject(dateTimeCodeChange);
            return @__ctrl;
        }
        
        /// <summary>
        /// The date panel's "Value:" label, pValue3, from the shared pValue.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlpValue3() {

                System.Web.UI.WebControls.Localize @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Localize();
                this.pValue3 = @__ctrl;
                @__ctrl.ID = "pValue3";
                @__ctrl.Text = "Hodnota:";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("pValue.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the date value input. No Mandatory flag is set, so the control's own default
        /// applies.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.DateTimeItem @__BuildControldateTimeValue() {

                Com.SelveDex.Common.Controls.Items.DateTimeItem @__ctrl;
                @__ctrl = new Com.SelveDex.Common.Controls.Items.DateTimeItem();
                this.dateTimeValue = @__ctrl;
                @__ctrl.ID = "dateTimeValue";
                // DateTime makes the date default include a time part, not only the date.
                @__ctrl.DateTimeType = Com.SelveDex.Common.Entities.DateTimeType.DateTime;
            return @__ctrl;
        }
        
        /// <summary>
        /// The date panel's Save button. Its click runs dateTimeCreate_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControldateTimeCreate() {

                System.Web.UI.WebControls.Button @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Button();
                this.dateTimeCreate = @__ctrl;
                @__ctrl.ApplyStyleSheetSkin(this);
                @__ctrl.ID = "dateTimeCreate";
                @__ctrl.Text = "Uložit";
                @__ctrl.CssClass = "gofilter button";
                @__ctrl.Attributes["Text1"] = System.Convert.ToString(this.GetLocalResourceObject("itemCreate.Text1"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("itemCreate.Text"), System.Globalization.CultureInfo.CurrentCulture);
                // The remove-then-add pair keeps dateTimeCreate_Click attached only once.
                @__ctrl.Click -= new System.EventHandler(this.dateTimeCreate_Click);
                @__ctrl.Click += new System.EventHandler(this.dateTimeCreate_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the date panel with the same rows as the other panels and DateTimeItem as the
        /// value control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.GroupItem @__BuildControlpDateTime() {

                Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
                @__ctrl = new Com.SelveDex.Common.Controls.Items.GroupItem();
                this.pDateTime = @__ctrl;
                @__ctrl.TemplateControl = this;
                @__ctrl.ApplyStyleSheetSkin(this);
                @__ctrl.ID = "pDateTime";
                @__ctrl.Title = "Datum";
                @__ctrl.EnableCollapse = false;

                        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <tr>\r\n                        <td>"));
            System.Web.UI.WebControls.Localize pCode3 = this.@__BuildControlpCode3();

                @__parser.AddParsedSubObject(pCode3);

                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                        <td>\r\n                            <table class=\"item\">\r\n" +
                        "                                <tr>\r\n                                    <td>"));
            Com.SelveDex.Common.Controls.Items.TextItem dateTimeCode = this.@__BuildControldateTimeCode();

                @__parser.AddParsedSubObject(dateTimeCode);

                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                                    "));
            System.Web.UI.HtmlControls.HtmlTableCell tdDateTimeCode = this.@__BuildControltdDateTimeCode();

                @__parser.AddParsedSubObject(tdDateTimeCode);

                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </tr>\r\n                            </table>\r\n          " +
                        "              </td>\r\n                    </tr>\r\n                    <tr>\r\n           " +
                        "             <td>"));
            System.Web.UI.WebControls.Localize pValue3 = this.@__BuildControlpValue3();

                @__parser.AddParsedSubObject(pValue3);

                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                        <td>"));
            Com.SelveDex.Common.Controls.Items.DateTimeItem dateTimeValue = this.@__BuildControldateTimeValue();

                @__parser.AddParsedSubObject(dateTimeValue);

                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                    <tr>\r\n                        <t" +
                        "d>&nbsp;</td>\r\n                        <td>"));
            System.Web.UI.WebControls.Button dateTimeCreate = this.@__BuildControldateTimeCreate();

                @__parser.AddParsedSubObject(dateTimeCreate);

                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                "));
            // The title is replaced by the pDateTime.Title resource after the children are in
            // place.
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("pDateTime.Title"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// The yes/no panel's "Code:" label, pCode4, from the shared pCode.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlpCode4() {

                System.Web.UI.WebControls.Localize @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Localize();
                this.pCode4 = @__ctrl;
                @__ctrl.ID = "pCode4";
                @__ctrl.Text = "Kód:";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("pCode.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// The yes/no panel's code input, with the same 50-character mandatory rule.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.TextItem @__BuildControlbooleanCode() {

                Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
                @__ctrl = new Com.SelveDex.Common.Controls.Items.TextItem();
                this.booleanCode = @__ctrl;
                @__ctrl.ID = "booleanCode";
                @__ctrl.MaxLength = 50;
                @__ctrl.Mandatory = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// The yes/no panel's edit icon, with alternate text from booleanCodeChangeImg.alt.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlImage @__BuildControlbooleanCodeChangeImg() {

                System.Web.UI.HtmlControls.HtmlImage @__ctrl;
                @__ctrl = new System.Web.UI.HtmlControls.HtmlImage();
                this.booleanCodeChangeImg = @__ctrl;
                @__ctrl.Border = 0;
                @__ctrl.Src = "Images/edit.png";
                @__ctrl.ID = "booleanCodeChangeImg";
                @__ctrl.Alt = "Změna kódu";
            @__ctrl.Alt = System.Convert.ToString(this.GetLocalResourceObject("booleanCodeChangeImg.alt"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// The yes/no panel's change-code link wrapping that icon. No HRef is set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlAnchor @__BuildControlbooleanCodeChange() {

                System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
                @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
                this.booleanCodeChange = @__ctrl;
                @__ctrl.ID = "booleanCodeChange";

                        System.Web.UI.HtmlControls.HtmlImage booleanCodeChangeImg = this.@__BuildControlbooleanCodeChangeImg();


                        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

                @__parser.AddParsedSubObject(booleanCodeChangeImg);
            return @__ctrl;
        }
        
        /// <summary>
        /// The yes/no panel's server cell for the change link, with class r25.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdBooleanCode() {

                System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
                this.tdBooleanCode = @__ctrl;
                @__ctrl.Attributes["class"] = "r25";
                @__ctrl.ID = "tdBooleanCode";

                        System.Web.UI.HtmlControls.HtmlAnchor booleanCodeChange = this.@__BuildControlbooleanCodeChange();


                        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

                @__parser.AddParsedSubObject(booleanCodeChange);
            return @__ctrl;
        }
        
        /// <summary>
        /// The yes/no panel's "Value:" label, pValue4, from the shared pValue.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlpValue4() {

                System.Web.UI.WebControls.Localize @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Localize();
                this.pValue4 = @__ctrl;
                @__ctrl.ID = "pValue4";
                @__ctrl.Text = "Hodnota:";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("pValue.Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// A plain CheckBox holds the yes/no value. It has no Mandatory flag and starts unchecked
        /// unless page code sets it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlbooleanValue() {

                System.Web.UI.WebControls.CheckBox @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.CheckBox();
                this.booleanValue = @__ctrl;
                @__ctrl.ApplyStyleSheetSkin(this);
                @__ctrl.ID = "booleanValue";
            return @__ctrl;
        }
        
        /// <summary>
        /// The yes/no panel's Save button. Its click runs booleanCreate_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbooleanCreate() {

                System.Web.UI.WebControls.Button @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Button();
                this.booleanCreate = @__ctrl;
                @__ctrl.ApplyStyleSheetSkin(this);
                @__ctrl.ID = "booleanCreate";
                @__ctrl.Text = "Uložit";
                @__ctrl.CssClass = "gofilter button";
                @__ctrl.Attributes["Text1"] = System.Convert.ToString(this.GetLocalResourceObject("itemCreate.Text1"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("itemCreate.Text"), System.Globalization.CultureInfo.CurrentCulture);
                // The yes/no save handler is attached once through the same remove-then-add step.
                @__ctrl.Click -= new System.EventHandler(this.booleanCreate_Click);
                @__ctrl.Click += new System.EventHandler(this.booleanCreate_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the yes/no panel, the last of the four entry panels, with a CheckBox as the value
        /// control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Com.SelveDex.Common.Controls.Items.GroupItem @__BuildControlpBool() {

                Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
                @__ctrl = new Com.SelveDex.Common.Controls.Items.GroupItem();
                this.pBool = @__ctrl;
                @__ctrl.TemplateControl = this;
                @__ctrl.ApplyStyleSheetSkin(this);
                @__ctrl.ID = "pBool";
                @__ctrl.Title = "Příznak (Ano/Ne)";
                @__ctrl.EnableCollapse = false;

                        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <tr>\r\n                        <td>"));
            System.Web.UI.WebControls.Localize pCode4 = this.@__BuildControlpCode4();

                @__parser.AddParsedSubObject(pCode4);

                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                        <td>\r\n                            <table class=\"item\">\r\n" +
                        "                                <tr>\r\n                                    <td>"));
            Com.SelveDex.Common.Controls.Items.TextItem booleanCode = this.@__BuildControlbooleanCode();

                @__parser.AddParsedSubObject(booleanCode);

                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                                    "));
            System.Web.UI.HtmlControls.HtmlTableCell tdBooleanCode = this.@__BuildControltdBooleanCode();

                @__parser.AddParsedSubObject(tdBooleanCode);

                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </tr>\r\n                            </table>\r\n      " +
                        "                  </td>\r\n                    </tr>\r\n                    <tr>\r\n      " +
                        "                  <td>"));
            System.Web.UI.WebControls.Localize pValue4 = this.@__BuildControlpValue4();

                @__parser.AddParsedSubObject(pValue4);

                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                        <td>"));
            System.Web.UI.WebControls.CheckBox booleanValue = this.@__BuildControlbooleanValue();

                @__parser.AddParsedSubObject(booleanValue);

                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                    <tr>\r\n                        <t" +
                        "d>&nbsp;</td>\r\n                        <td>"));
            System.Web.UI.WebControls.Button booleanCreate = this.@__BuildControlbooleanCreate();

                @__parser.AddParsedSubObject(booleanCreate);

                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                "));
            // The pBool.Title resource replaces the inline title "Příznak (Ano/Ne)".
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("pBool.Title"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cpC placeholder: a two-row table with the grid and its data source in the top
        /// cell and the four entry panels below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent6(System.Web.UI.Control @__ctrl) {
                    System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

                // The outer table's cells are literal markup. The style values here set vertical
                // alignment and the 40-pixel gap above the panels.
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

    <table>
    <tr>
        <td style=""vertical-align: top;"">
            "));
            Com.SelveDex.Common.Controls.GridViewFce gvData = this.@__BuildControlgvData();

                @__parser.AddParsedSubObject(gvData);

                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

            "));
            // The data source is added next to the grid in the same cell and container, which is
            // where the grid's DataSourceID lookup finds it.
            Com.SelveDex.Common.Controls.EntityObjectDataSource odsData = this.@__BuildControlodsData();

                @__parser.AddParsedSubObject(odsData);

                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        </td>
    </tr>
    <tr>
        <td style=""vertical-align: top; padding-top: 40px;"">
                "));
            // The panels are added in the order text, integer, date, yes/no, and render in that
            // order.
            Com.SelveDex.Common.Controls.Items.GroupItem pText = this.@__BuildControlpText();

                @__parser.AddParsedSubObject(pText);

                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                "));
            Com.SelveDex.Common.Controls.Items.GroupItem pInt = this.@__BuildControlpInt();

                @__parser.AddParsedSubObject(pInt);

                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                "));
            Com.SelveDex.Common.Controls.Items.GroupItem pDateTime = this.@__BuildControlpDateTime();

                @__parser.AddParsedSubObject(pDateTime);

                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                "));
            Com.SelveDex.Common.Controls.Items.GroupItem pBool = this.@__BuildControlpBool();

                @__parser.AddParsedSubObject(pBool);

                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        </td>
    </tr>
    </table>

"));
        }
        
        /// <summary>
        /// Configures the page and registers its three content templates. The template methods run
        /// later, when the master page instantiates its placeholders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(wfseqproperties_aspx @__ctrl) {
            // This inline title is overwritten at the end of the method by the pageTitle.Title
            // resource.
            @__ctrl.Title = "Vlastnosti verze workflow";
            // HelpPageUrl is a property of the base page class. It is set to the bare name
            // "WFSeqProperties".
            @__ctrl.HelpPageUrl = "WFSeqProperties";
            // The master page and theme are set during FrameworkInitialize because ASP.NET accepts
            // changes to them only up to PreInit. Setting them later raises an exception.
            @__ctrl.MasterPageFile = "~/Site.Master";
            @__ctrl.Theme = "Theme_Black";
            // The culture is set up before any resource lookup in this method, so the localized
            // title at the end uses the request's culture.
            this.InitializeCulture();
            // Each key must match a ContentPlaceHolder ID in Site.Master. The
            // CompiledTemplateBuilder defers building the toolbar until the master page
            // instantiates it.
            this.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent4)));
            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent6)));

                    System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            // The page itself holds only these whitespace literals. Its visible content comes from
            // the three templates above.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            // The page title is taken from the local resource pageTitle.Title, replacing the Czech
            // default set at the start.
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("pageTitle.Title"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Called by the framework to build the page's controls. The base call comes first, then
        /// the control tree, then the shared file dependencies.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Building the tree here, before the page lifecycle events, lets the master page,
            // theme and culture settings take effect in time.
            this.@__BuildControlTree(this);
            // Reads the static list filled by the first constructor, so any instance that reaches
            // this point finds it already set.
            this.AddWrappedFileDependencies(wfseqproperties_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed value that the page framework uses to identify this page type's control
        /// tree. No logic in this page uses it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1325148072;
        }
        
        /// <summary>
        /// Passes the request straight to the base Page implementation, which runs the full page
        /// lifecycle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
