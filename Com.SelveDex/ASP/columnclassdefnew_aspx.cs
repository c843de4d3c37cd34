/*
 * Builds the control tree for a page that offers the types available for a new column of a class,
 * using a master page with four content regions. Each region gets a builder method, and each
 * builder calls per-control methods. Each per-control method creates its control, stores it in the
 * page field of the same name, sets its properties and returns it to its parent in render order.
 * The constructor fills three static fields once per type, and FrameworkInitialize, reached
 * through ProcessRequest, reads them before and after __BuildControlTree. Localized text is set
 * twice: first a literal default, then a GetLocalResourceObject lookup that replaces it.
 */
namespace ASP {
    
    
    /// <summary>
    /// columnclassdefnew_aspx 的摘要描述
    /// 對此進行變更時請小心，因為這會由剖析器產生。
    /// 它代表由 ~/ColumnClassDefNew.aspx 進行動態編譯所建立的類別。
    /// </summary>
    public class columnclassdefnew_aspx : global::Com.SelveDex.ColumnClassDefNew, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance of this page type. It stays false until the first constructor
        /// has filled the two fields below, and later constructors then skip that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the string resource read once by the first constructor. FrameworkInitialize passes
        /// it to SetStringResourcePointer on every request.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Holds the wrapped list of the five files the page depends on. It is built once and added
        /// to each instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs once for each page instance, which is once per request. It always sets the virtual
        /// path but fills the static fields only on the first construction. The flag is set last,
        /// so if reading the resource or wrapping the dependencies throws, the flag stays false and
        /// the next construction tries again.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public columnclassdefnew_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/ColumnClassDefNew.aspx";
            if ((global::ASP.columnclassdefnew_aspx.@__initialized == false)) {
                global::ASP.columnclassdefnew_aspx.@__stringResource = this.ReadStringResource();
                // The array has five slots: the page, the three user controls it uses and its
                // master page. Adding a dependency means enlarging the array and adding an entry
                // together, because writing index 5 into this array of five would throw.
                dependencies = new string[5];
                dependencies[0] = "~/ColumnClassDefNew.aspx";
                dependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                dependencies[2] = "~/Site.Master";
                dependencies[3] = "~/Controls/DescriptionLinkUC.ascx";
                dependencies[4] = "~/Controls/PredefinedColumnUC.ascx";
                global::ASP.columnclassdefnew_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.columnclassdefnew_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile. The cast throws InvalidCastException if the
        /// configured profile is of another type, and yields null if Context.Profile is null.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the running application object. The cast throws if the application
        /// instance is not global_asax.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the back-to-list button for the cpTb region and assigns it to the
        /// backToListButton field before setting anything else. That way page code sees the same
        /// instance that ends up in the tree. It links to ColumnClassDefs.aspx.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__BuildControlbackToListButton() {
            global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.BackToListButton();
            this.backToListButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "backToListButton";
            @__ctrl.NavigateUrl = "ColumnClassDefs.aspx";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cpTb region with whitespace, the back button and a trailing newline. Children
        /// appear in the order they are added through IParserAccessor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl1 = this.@__BuildControlbackToListButton();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// dnModel is built with both ShowSeznam and ShowDetail set to true, the same as dnClassDef
        /// below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnModel @__BuildControldnModel() {
            global::Com.SelveDex.Controls.Dns.DnModel @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnModel();
            this.dnModel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnModel";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// dnClassDef uses the same flag values as dnModel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnClassDef @__BuildControldnClassDef() {
            global::Com.SelveDex.Controls.Dns.DnClassDef @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnClassDef();
            this.dnClassDef = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnClassDef";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// This differs from the two builders above only in ShowDetail being false. Any change to
        /// these flags changes only this one control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Controls.Dns.DnColumnClassDef @__BuildControldnColumnClassDef() {
            global::Com.SelveDex.Controls.Dns.DnColumnClassDef @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnColumnClassDef();
            this.dnColumnClassDef = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnColumnClassDef";
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the unnamed Localize that becomes the text of the dnColumnNew anchor. It has no
        /// ID and is not kept in a field, so page code can reach it only through the anchor's
        /// Controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControl__control2() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            // The next line replaces this default. Convert.ToString returns an empty string for a
            // null object, so a missing dnColumnNew.Text key gives empty link text rather than
            // this literal.
            @__ctrl.Text = "Nové sloupce";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("dnColumnNew.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the anchor in cpDn, which links back to this same page. HRef and ID are set
        /// before its only child, the Localize from __BuildControl__control2, is attached.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlAnchor @__BuildControldnColumnNew() {
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlAnchor();
            this.dnColumnNew = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.HRef = "ColumnClassDefNew.aspx";
            @__ctrl.ID = "dnColumnNew";
            global::System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills cpDn in a fixed order: dnModel, dnClassDef, dnColumnClassDef, then the dnColumnNew
        /// anchor, with literal whitespace between them. Reordering the AddParsedSubObject calls
        /// reorders the rendered output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent4(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Com.SelveDex.Controls.Dns.DnModel @__ctrl1 = this.@__BuildControldnModel();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Com.SelveDex.Controls.Dns.DnClassDef @__ctrl2 = this.@__BuildControldnClassDef();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Com.SelveDex.Controls.Dns.DnColumnClassDef @__ctrl3 = this.@__BuildControldnColumnClassDef();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    > "));
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl4 = this.@__BuildControldnColumnNew();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// headerTip3 is the localized prompt shown in cpF just before the class name. Like other
        /// localized text here, a missing headerTip3.Text key leaves it empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlheaderTip3() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.headerTip3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "headerTip3";
            @__ctrl.Text = "Vyberte typ nového sloupce pro třídu:";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("headerTip3.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// className is created with no text. Page code has to set className.Text, or the bold
        /// element in cpF renders empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControlclassName() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.className = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "className";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds cpF as a div of class block that holds headerTip3 and then className inside a b
        /// element. The surrounding literals open and close the div and b tags, so the three
        /// literal pieces must keep those tags balanced when controls are moved.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t<div class=\"block\">\r\n        "));
            global::System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControlheaderTip3();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" <b>"));
            global::System.Web.UI.WebControls.Literal @__ctrl2 = this.@__BuildControlclassName();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</b>\r\n\t</div>\r\n"));
        }
        
        /// <summary>
        /// headerTip2 is the heading above the table of basic column types inside descs. Its
        /// default text is replaced by the headerTip2.Text resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlheaderTip2() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.headerTip2 = @__ctrl;
            @__ctrl.ID = "headerTip2";
            @__ctrl.Text = "Základní sloupce";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("headerTip2.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// The thirteen __BuildControll builders share one pattern. Each creates a description link
        /// user control and stores it in its lN field. It calls InitializeAsUserControl with this
        /// page before assigning properties, then sets AltRow, the image, the link and a localized
        /// Title and Description. This one fills the first cell of the first row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_descriptionlinkuc_ascx @__BuildControll1() {
            global::ASP.controls_descriptionlinkuc_ascx @__ctrl;
            @__ctrl = new global::ASP.controls_descriptionlinkuc_ascx();
            this.l1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "l1";
            @__ctrl.AltRow = false;
            @__ctrl.ImageUrl = "~/Images/Columns/ct0b.png";
            // In every link builder the T value in NavigateUrl equals the number in the image
            // name, for example T=0 with ct0b here and T=9 with ct9b in l10. The control ID does
            // not follow T: l5 carries T=5 but l10 carries T=9. A new type should keep T and the
            // image number equal.
            @__ctrl.NavigateUrl = "ColumnClassDefDetail.aspx?T=0";
            @__ctrl.Title = "Kr\u00E1tk\u00FD text";
            @__ctrl.Description = "Typ pro zad\u00E1n\u00ED jedno\u0159\u00E1dkov\u00E9ho krat\u0161\u00EDho textu (max. 50 znak\u016F).";
            // Both literal defaults above are replaced by lookups keyed l1.Description and
            // l1.Title. Convert.ToString turns a missing key into empty text.
            @__ctrl.Description = System.Convert.ToString(this.GetLocalResourceObject("l1.Description"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("l1.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// l5 sits in the right cell of the first row with T=5. Its AltRow is false, like l1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_descriptionlinkuc_ascx @__BuildControll5() {
            global::ASP.controls_descriptionlinkuc_ascx @__ctrl;
            @__ctrl = new global::ASP.controls_descriptionlinkuc_ascx();
            this.l5 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "l5";
            @__ctrl.AltRow = false;
            @__ctrl.ImageUrl = "~/Images/Columns/ct5b.png";
            @__ctrl.NavigateUrl = "ColumnClassDefDetail.aspx?T=5";
            @__ctrl.Title = "Pravda / nepravda";
            @__ctrl.Description = "Dvouhodnotov\u00FD p\u0159\u00EDznak pro pravda/nepravda \u010Di vybr\u00E1no/nevybr\u00E1no.";
            @__ctrl.Description = System.Convert.ToString(this.GetLocalResourceObject("l5.Description"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("l5.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// l10 opens the second row with T=9 and AltRow true. The ID number and the T value differ
        /// here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_descriptionlinkuc_ascx @__BuildControll10() {
            global::ASP.controls_descriptionlinkuc_ascx @__ctrl;
            @__ctrl = new global::ASP.controls_descriptionlinkuc_ascx();
            this.l10 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "l10";
            @__ctrl.AltRow = true;
            @__ctrl.ImageUrl = "~/Images/Columns/ct9b.png";
            @__ctrl.NavigateUrl = "ColumnClassDefDetail.aspx?T=9";
            @__ctrl.Title = "St\u0159edn\u00ED text";
            @__ctrl.Description = "Typ pro st\u0159edn\u00ED texty (max. 255 znak\u016F).";
            @__ctrl.Description = System.Convert.ToString(this.GetLocalResourceObject("l10.Description"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("l10.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// l3 sits in the right cell of the second row with T=2 and AltRow true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_descriptionlinkuc_ascx @__BuildControll3() {
            global::ASP.controls_descriptionlinkuc_ascx @__ctrl;
            @__ctrl = new global::ASP.controls_descriptionlinkuc_ascx();
            this.l3 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "l3";
            @__ctrl.AltRow = true;
            @__ctrl.ImageUrl = "~/Images/Columns/ct2b.png";
            @__ctrl.NavigateUrl = "ColumnClassDefDetail.aspx?T=2";
            @__ctrl.Title = "Cel\u00E9 \u010D\u00EDslo";
            @__ctrl.Description = "Typ pro cel\u00E1 \u010D\u00EDsla s rozsahem od -2 147 483 648 do 2 147 483 647.";
            @__ctrl.Description = System.Convert.ToString(this.GetLocalResourceObject("l3.Description"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("l3.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// l2 opens the third row with T=1. Here the Title resource is read before the Description
        /// resource, the reverse of the l1 builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_descriptionlinkuc_ascx @__BuildControll2() {
            global::ASP.controls_descriptionlinkuc_ascx @__ctrl;
            @__ctrl = new global::ASP.controls_descriptionlinkuc_ascx();
            this.l2 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "l2";
            @__ctrl.AltRow = false;
            @__ctrl.ImageUrl = "~/Images/Columns/ct1b.png";
            @__ctrl.NavigateUrl = "ColumnClassDefDetail.aspx?T=1";
            @__ctrl.Title = "Dlouh\u00FD text";
            @__ctrl.Description = "Typ pro dlouh\u00E9 texty jako popisy pr\u00E1ce, v\u00EDce\u0159\u00E1dkov\u00E1 specifikace nebo textov\u00FD v\u00FDstup z programu (max. 2 147 483 646 znak\u016F).";
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("l2.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Description = System.Convert.ToString(this.GetLocalResourceObject("l2.Description"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// l4 sits in the right cell of the third row with T=3 and AltRow true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_descriptionlinkuc_ascx @__BuildControll4() {
            global::ASP.controls_descriptionlinkuc_ascx @__ctrl;
            @__ctrl = new global::ASP.controls_descriptionlinkuc_ascx();
            this.l4 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "l4";
            @__ctrl.AltRow = true;
            @__ctrl.ImageUrl = "~/Images/Columns/ct3b.png";
            @__ctrl.NavigateUrl = "ColumnClassDefDetail.aspx?T=3";
            @__ctrl.Title = "Desetinn\u00E9 \u010D\u00EDslo";
            @__ctrl.Description = "Typ pro desetinn\u00E1 \u010D\u00EDsla s rozsahem od -1,79E+308 do 1,79E+308.";
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("l4.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Description = System.Convert.ToString(this.GetLocalResourceObject("l4.Description"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// l7 opens the fourth row with T=6 and AltRow false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_descriptionlinkuc_ascx @__BuildControll7() {
            global::ASP.controls_descriptionlinkuc_ascx @__ctrl;
            @__ctrl = new global::ASP.controls_descriptionlinkuc_ascx();
            this.l7 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "l7";
            @__ctrl.AltRow = false;
            @__ctrl.ImageUrl = "~/Images/Columns/ct6b.png";
            @__ctrl.NavigateUrl = "ColumnClassDefDetail.aspx?T=6";
            @__ctrl.Title = "Soubory";
            @__ctrl.Description = "Pro vkl\u00E1d\u00E1n\u00ED soubor\u016F jako text\u016F, Office dokument\u016F, obr\u00E1zk\u016F a vide\u00ED slou\u017E\u00ED tento typ sloupce.";
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("l7.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Description = System.Convert.ToString(this.GetLocalResourceObject("l7.Description"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// l6 sits in the right cell of the fourth row with T=4 and AltRow true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_descriptionlinkuc_ascx @__BuildControll6() {
            global::ASP.controls_descriptionlinkuc_ascx @__ctrl;
            @__ctrl = new global::ASP.controls_descriptionlinkuc_ascx();
            this.l6 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "l6";
            @__ctrl.AltRow = true;
            @__ctrl.ImageUrl = "~/Images/Columns/ct4b.png";
            @__ctrl.NavigateUrl = "ColumnClassDefDetail.aspx?T=4";
            @__ctrl.Title = "Datum a \u010Das";
            @__ctrl.Description = "Typ pro datum a \u010Das s p\u0159esnost\u00ED od 1.1.1753 do 31.12.9999. Zad\u00E1vat m\u016F\u017Eete jen datum nebo jen \u010Das \u010Di ob\u011B hodnoty sou\u010Dasn\u011B.";
            @__ctrl.Description = System.Convert.ToString(this.GetLocalResourceObject("l6.Description"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("l6.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// l9 opens the fifth row with T=8. Its default Title is the same word in every culture
        /// until the l9.Title resource replaces it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_descriptionlinkuc_ascx @__BuildControll9() {
            global::ASP.controls_descriptionlinkuc_ascx @__ctrl;
            @__ctrl = new global::ASP.controls_descriptionlinkuc_ascx();
            this.l9 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "l9";
            @__ctrl.AltRow = false;
            @__ctrl.ImageUrl = "~/Images/Columns/ct8b.png";
            @__ctrl.NavigateUrl = "ColumnClassDefDetail.aspx?T=8";
            @__ctrl.Title = "Guid";
            @__ctrl.Description = "Sloupec pro generov\u00E1n\u00ED jedine\u010Dn\u00E9ho k\u00F3du typu GUID.";
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("l9.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Description = System.Convert.ToString(this.GetLocalResourceObject("l9.Description"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// l8 sits in the right cell of the fifth row with T=7 and AltRow true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_descriptionlinkuc_ascx @__BuildControll8() {
            global::ASP.controls_descriptionlinkuc_ascx @__ctrl;
            @__ctrl = new global::ASP.controls_descriptionlinkuc_ascx();
            this.l8 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "l8";
            @__ctrl.AltRow = true;
            @__ctrl.ImageUrl = "~/Images/Columns/ct7b.png";
            @__ctrl.NavigateUrl = "ColumnClassDefDetail.aspx?T=7";
            @__ctrl.Title = "\u010C\u00EDseln\u00EDkov\u00E1 hodnota";
            @__ctrl.Description = "Pro v\u00FDb\u011Br z p\u0159ednastaven\u00FDch hodnot nebo hodnot na\u010D\u00EDtan\u00FDch z jin\u00FDch aplikac\u00ED.";
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("l8.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Description = System.Convert.ToString(this.GetLocalResourceObject("l8.Description"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// l11 opens the sixth row with T=10 and AltRow false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_descriptionlinkuc_ascx @__BuildControll11() {
            global::ASP.controls_descriptionlinkuc_ascx @__ctrl;
            @__ctrl = new global::ASP.controls_descriptionlinkuc_ascx();
            this.l11 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "l11";
            @__ctrl.AltRow = false;
            @__ctrl.ImageUrl = "~/Images/Columns/ct10b.png";
            @__ctrl.NavigateUrl = "ColumnClassDefDetail.aspx?T=10";
            @__ctrl.Title = "Odkaz na t\u0159\u00EDdu";
            @__ctrl.Description = "Sloupec pro odkaz na t\u0159\u00EDdu v modelu.";
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("l11.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Description = System.Convert.ToString(this.GetLocalResourceObject("l11.Description"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// l12 sits in the right cell of the sixth row with T=11 and AltRow true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_descriptionlinkuc_ascx @__BuildControll12() {
            global::ASP.controls_descriptionlinkuc_ascx @__ctrl;
            @__ctrl = new global::ASP.controls_descriptionlinkuc_ascx();
            this.l12 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "l12";
            @__ctrl.AltRow = true;
            @__ctrl.ImageUrl = "~/Images/Columns/ct11b.png";
            @__ctrl.NavigateUrl = "ColumnClassDefDetail.aspx?T=11";
            @__ctrl.Title = "Barva";
            @__ctrl.Description = "Sloupec pro nastaven\u00ED barvy.";
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("l12.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Description = System.Convert.ToString(this.GetLocalResourceObject("l12.Description"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// l13 is the only link in the seventh row, with T=12. It is paired with an empty cell in
        /// descs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_descriptionlinkuc_ascx @__BuildControll13() {
            global::ASP.controls_descriptionlinkuc_ascx @__ctrl;
            @__ctrl = new global::ASP.controls_descriptionlinkuc_ascx();
            this.l13 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "l13";
            @__ctrl.AltRow = false;
            @__ctrl.ImageUrl = "~/Images/Columns/ct12b.png";
            @__ctrl.NavigateUrl = "ColumnClassDefDetail.aspx?T=12";
            @__ctrl.Title = "Obr\u00E1zek";
            @__ctrl.Description = "Sloupec pro jeden obr\u00E1zek.";
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("l13.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Description = System.Convert.ToString(this.GetLocalResourceObject("l13.Description"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// headerTip1 is the heading above the predefined-column section in descs. Its default is
        /// replaced by the headerTip1.Text resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlheaderTip1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.headerTip1 = @__ctrl;
            @__ctrl.ID = "headerTip1";
            @__ctrl.Text = "Přednastavené sloupce";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("headerTip1.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the predefined-column user control with no properties besides its ID. It is kept
        /// in predefinedColumnUC so page code can reach it, and it is placed just before the
        /// createColumn button in the same cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_predefinedcolumnuc_ascx @__BuildControlpredefinedColumnUC() {
            global::ASP.controls_predefinedcolumnuc_ascx @__ctrl;
            @__ctrl = new global::ASP.controls_predefinedcolumnuc_ascx();
            this.predefinedColumnUC = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "predefinedColumnUC";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the button that posts back to createColumn_Click. Its text comes from
        /// createColumn.Text, and it uses the CSS classes gofilter and button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlcreateColumn() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.createColumn = @__ctrl;
            // The stylesheet skin is applied first, so the Text, ID and CssClass set below take
            // precedence over any values the skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Vytvořit vybrané sloupce";
            @__ctrl.ID = "createColumn";
            @__ctrl.CssClass = "gofilter button";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("createColumn.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            // Removing the handler before adding it leaves exactly one createColumn_Click
            // subscription, even if the same delegate had already been attached to this button.
            @__ctrl.Click -= new System.EventHandler(this.createColumn_Click);
            @__ctrl.Click += new System.EventHandler(this.createColumn_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the div that holds all of cpC. It contains headerTip2 over a two-column table of
        /// the thirteen type links in seven rows, then headerTip1 over a second table that holds
        /// predefinedColumnUC and createColumn. The div has class block, and its children render in
        /// the order added.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldescs() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.descs = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "block");
            @__ctrl.ID = "descs";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <h2>"));
            global::System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControlheaderTip2();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Each literal closes the previous cell and opens the next. Inserting or moving a link
            // therefore means editing both neighbouring literals to keep the tr and td tags
            // balanced. The first row's cells carry width 50% to split the table into two equal
            // columns.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</h2><br />\r\n        <table style=\"margin-left: 10px\">\r\n            <tr>\r\n                <td width=\"50%\">"));
            global::ASP.controls_descriptionlinkuc_ascx @__ctrl2 = this.@__BuildControll1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                <td width=\"50%\">"));
            global::ASP.controls_descriptionlinkuc_ascx @__ctrl3 = this.@__BuildControll5();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            </tr>\r\n            <tr>\r\n                <td>"));
            global::ASP.controls_descriptionlinkuc_ascx @__ctrl4 = this.@__BuildControll10();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                <td>"));
            global::ASP.controls_descriptionlinkuc_ascx @__ctrl5 = this.@__BuildControll3();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            </tr>\r\n            <tr>\r\n                <td>"));
            global::ASP.controls_descriptionlinkuc_ascx @__ctrl6 = this.@__BuildControll2();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                <td>"));
            global::ASP.controls_descriptionlinkuc_ascx @__ctrl7 = this.@__BuildControll4();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            </tr>\r\n            <tr>\r\n                <td>"));
            global::ASP.controls_descriptionlinkuc_ascx @__ctrl8 = this.@__BuildControll7();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                <td>"));
            global::ASP.controls_descriptionlinkuc_ascx @__ctrl9 = this.@__BuildControll6();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            </tr>\r\n            <tr>\r\n                <td>"));
            global::ASP.controls_descriptionlinkuc_ascx @__ctrl10 = this.@__BuildControll9();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                <td>"));
            global::ASP.controls_descriptionlinkuc_ascx @__ctrl11 = this.@__BuildControll8();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            </tr>\r\n            <tr>\r\n                <td>"));
            global::ASP.controls_descriptionlinkuc_ascx @__ctrl12 = this.@__BuildControll11();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                <td>"));
            global::ASP.controls_descriptionlinkuc_ascx @__ctrl13 = this.@__BuildControll12();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            </tr>\r\n            <tr>\r\n                <td>"));
            global::ASP.controls_descriptionlinkuc_ascx @__ctrl14 = this.@__BuildControll13();
            @__parser.AddParsedSubObject(@__ctrl14);
            // The last row pairs l13 with a non-breaking-space cell, so every row keeps two cells.
            // This literal also closes the first table and opens the heading for the second
            // section.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                <td>&nbsp;</td>\r\n            </tr>\r\n        </table>\r\n        <br />\r\n        <h2>"));
            global::System.Web.UI.WebControls.Localize @__ctrl15 = this.@__BuildControlheaderTip1();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</h2>\r\n        <table>\r\n            <tr>\r\n                <td>\r\n                    "));
            global::ASP.controls_predefinedcolumnuc_ascx @__ctrl16 = this.@__BuildControlpredefinedColumnUC();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.Button @__ctrl17 = this.@__BuildControlcreateColumn();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills cpC with the descs div framed by whitespace. All type links and the create button
        /// live under descs, so hiding descs hides the whole selection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent3(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n\t"));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1 = this.@__BuildControldescs();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// Sets the page title, help page name, master page and theme, then runs InitializeCulture.
        /// It registers one content builder per master region and appends whitespace literals. It
        /// finishes by replacing the title from resources.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.columnclassdefnew_aspx @__ctrl) {
            @__ctrl.Title = "Nový sloupec třídy";
            @__ctrl.HelpPageUrl = "ColumnClassDefNew";
            @__ctrl.MasterPageFile = "~/Site.Master";
            @__ctrl.Theme = "Theme_Black";
            // InitializeCulture runs before the pageTitle.Title lookup at the end of this method,
            // so that lookup uses the culture it sets.
            this.InitializeCulture();
            // The keys cpTb, cpDn, cpF and cpC must match content placeholders in Site.Master. The
            // builders are only registered here and run when the regions are instantiated into the
            // master. Until then, fields such as dnModel and createColumn remain unset.
            this.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent2));
            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent4));
            this.AddContentTemplate("cpF", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent1));
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent3));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The four whitespace literals correspond to the line breaks around the page's content
            // blocks and render nothing visible.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            // Replaces the literal title set at the top of this method. A missing pageTitle.Title
            // key leaves an empty title, because Convert.ToString returns an empty string for
            // null.
            @__ctrl.Title = System.Convert.ToString(this.GetLocalResourceObject("pageTitle.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Runs before the page lifecycle events. It attaches the string resource the constructor
        /// cached, builds the control tree, then adds the cached file dependencies. Because the
        /// constructor runs first, the static fields are already filled when this method reads
        /// them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.columnclassdefnew_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.columnclassdefnew_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed value that identifies this page's control hierarchy to the page
        /// framework, which uses it when validating view state. The number is kept as it stands.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1080300795;
        }
        
        /// <summary>
        /// Entry point required by IHttpHandler. It passes the request straight to the page base,
        /// which in turn calls FrameworkInitialize and runs the page lifecycle.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
