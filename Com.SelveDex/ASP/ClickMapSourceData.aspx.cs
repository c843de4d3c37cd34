/*
 * Builds the control tree of an edit form whose base class is
 * Com.SelveDex.WebParts.Systems.ClickMapSourceData. The form fills three master-page placeholders
 * with buttons, navigation links and a table of input items. FrameworkInitialize calls
 * __BuildControlTree, which sets page-level settings and registers one template method per
 * placeholder. Each template method calls small __BuildControl* builders; every builder creates
 * one control, stores it in the matching inherited field and returns it for insertion between
 * literal HTML fragments. Those fields are the state shared with the base class, so its code,
 * including the bSave_Click handler, reaches the same instances. Label texts and the page title
 * start with Czech defaults and are then replaced by local resource lookups.
 */
using System;

using Com.SelveDex;

using Com.SelveDex.Common;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Constants;

using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Web;
using Com.SelveDex.Controls.Dns;

namespace ASP
{
    /// <summary>
    /// Implementing IRequiresSessionState makes ASP.NET give each request read-write session state.
    /// IHttpHandler is the interface through which ProcessRequest is invoked.
    /// </summary>
    public class clickmapsourcedata_aspx : Com.SelveDex.WebParts.Systems.ClickMapSourceData, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        #region Controls
        #region backToListButton

        /// <summary>
        /// Creates the back-to-list button for the cpTb placeholder and stores it in
        /// backToListButton before returning it, so the field is set as soon as the template runs.
        /// </summary>
        private global::Com.SelveDex.Common.Controls.Buttons.BackToListButton __BuildControlbackToListButton()
        {
            global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.BackToListButton();
            this.backToListButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "backToListButton";
            return @__ctrl;
        }

        #endregion

        #region saveButton

        private global::Com.SelveDex.Common.Controls.Buttons.SaveButton __BuildControlsaveButton()
        {
            global::Com.SelveDex.Common.Controls.Buttons.SaveButton @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Buttons.SaveButton();
            this.saveButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "saveButton";
            // Removing the bSave_Click delegate before adding it leaves exactly one subscription
            // of that handler on the button.
            @__ctrl.Click -= new System.EventHandler(this.bSave_Click);
            @__ctrl.Click += new System.EventHandler(this.bSave_Click);
            return @__ctrl;
        }

        #endregion

        /// <summary>
        /// Template for the cpTb placeholder: it inserts the back-to-list button and then the save
        /// button, each preceded by a whitespace literal, so the back button renders first.
        /// </summary>
        private void __BuildControlContent4(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Com.SelveDex.Common.Controls.Buttons.BackToListButton @__ctrl1 = this.__BuildControlbackToListButton();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Com.SelveDex.Common.Controls.Buttons.SaveButton @__ctrl2 = this.__BuildControlsaveButton();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        #region dnContentPage

        private global::Com.SelveDex.Controls.Dns.DnContentPage __BuildControldnContentPage()
        {
            global::Com.SelveDex.Controls.Dns.DnContentPage @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnContentPage();
            this.dnContentPage = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnContentPage";
            // Both ShowSeznam and ShowDetail are switched on for this instance; what each one
            // shows is decided inside DnContentPage.
            @__ctrl.ShowSeznam = true;
            @__ctrl.ShowDetail = true;
            return @__ctrl;
        }

        #endregion

        #region dnPageDesign

        private global::Com.SelveDex.Controls.Dns.DnContentPageDesign __BuildControldnPageDesign()
        {
            global::Com.SelveDex.Controls.Dns.DnContentPageDesign @__ctrl;
            @__ctrl = new global::Com.SelveDex.Controls.Dns.DnContentPageDesign();
            this.dnPageDesign = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dnPageDesign";
            return @__ctrl;
        }

        #endregion

        #region Localize2

        /// <summary>
        /// Builds the text of the dnWebPart link; unlike the other builders here it sets no
        /// TemplateControl.
        /// </summary>
        private global::System.Web.UI.WebControls.Localize __BuildControlLocalize2()
        {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.Localize2 = @__ctrl;
            @__ctrl.ID = "Localize2";
            @__ctrl.Text = "Úprava webpartu";
            // The value for resource key dnWebPart.Text overwrites the Czech default set just
            // above. If the lookup returns null, Convert.ToString yields an empty string rather
            // than keeping the default.
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("dnWebPart.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        #endregion

        #region dnWebPart

        /// <summary>
        /// Builds an anchor whose only child is the Localize control from __BuildControlLocalize2,
        /// so the link text comes from the dnWebPart.Text resource.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlAnchor __BuildControldnWebPart()
        {
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlAnchor();
            this.dnWebPart = @__ctrl;
            @__ctrl.TemplateControl = this;
            // A relative link, resolved against the folder of the current page.
            @__ctrl.HRef = "ContentPageDesign.aspx";
            @__ctrl.ID = "dnWebPart";
            global::System.Web.UI.WebControls.Localize @__ctrl1 = this.__BuildControlLocalize2();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(@__ctrl1);

            return @__ctrl;
        }

        #endregion

        /// <summary>
        /// Template for the cpDn placeholder: it adds the content-page and page-design controls,
        /// then a literal ending in "&gt; ", so the dnWebPart link appears after a "&gt;"
        /// separator.
        /// </summary>
        private void __BuildControlContent1(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Com.SelveDex.Controls.Dns.DnContentPage @__ctrl1 = this.__BuildControldnContentPage();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Com.SelveDex.Controls.Dns.DnContentPageDesign @__ctrl2 = this.__BuildControldnPageDesign();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    > "));
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl3 = this.__BuildControldnWebPart();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        #region tCode

        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltCode()
        {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            // Each TitleItem here is constructed with the same "og:TitleItem" argument; its
            // meaning is defined inside TitleItem.
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tCode";
            @__ctrl.Text = "Kód";
            // Mandatory is set on the label as well as on the Code input below; how the label uses
            // the flag is up to TitleItem.
            @__ctrl.Mandatory = true;
            // Resource key tCode.Text replaces the default label, following the same overwrite
            // pattern as the other labels.
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("tCode.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        #endregion

        #region Code

        private global::Com.SelveDex.Common.Controls.Items.TextItem __BuildControlCode()
        {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.Code = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Code";
            // DataField ties the item to the field named Code. The input is mandatory and limited
            // by MaxLength 50, matching its mandatory label.
            @__ctrl.DataField = "Code";
            @__ctrl.Mandatory = true;
            @__ctrl.MaxLength = 50;
            return @__ctrl;
        }

        #endregion

        #region tTitle

        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltTitle()
        {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tTitle = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tTitle";
            @__ctrl.Text = "Nadpis";
            @__ctrl.Mandatory = false;
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("tTitle.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        #endregion

        #region cTitle

        /// <summary>
        /// Optional title input tied to the Title field with MaxLength 150; its label tTitle is
        /// likewise not mandatory.
        /// </summary>
        private global::Com.SelveDex.Common.Controls.Items.TextItem __BuildControlcTitle()
        {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.cTitle = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "cTitle";
            @__ctrl.DataField = "Title";
            @__ctrl.Mandatory = false;
            @__ctrl.MaxLength = 150;
            return @__ctrl;
        }

        #endregion

        #region tMapImageUrl

        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltMapImageUrl()
        {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tMapImageUrl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tMapImageUrl";
            @__ctrl.Text = "Obrázek";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("tMapImageUrl.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        #endregion

        #region MapImageUrl

        /// <summary>
        /// Mandatory image item for the map. Unlike the text items it sets no DataField, and
        /// ImageWidth is fixed at 350.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.ServerImageItem __BuildControlMapImageUrl()
        {
            global::Com.SelveDex.Common.Controls.Items.ServerImageItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.ServerImageItem();
            this.MapImageUrl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "MapImageUrl";
            @__ctrl.Mandatory = true;
            @__ctrl.ImageWidth = 350;
            return @__ctrl;
        }

        #endregion

        #region tiiWidth

        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltiiWidth()
        {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tiiWidth = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tiiWidth";
            @__ctrl.Text = "Šířka";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("tiiWidth.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        #endregion

        #region iiWidth

        /// <summary>
        /// Mandatory integer input for the width with MinValue 10, so an entry such as 9 is below
        /// the allowed range.
        /// </summary>
        private global::Com.SelveDex.Common.Controls.Items.IntegerItem __BuildControliiWidth()
        {
            global::Com.SelveDex.Common.Controls.Items.IntegerItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.IntegerItem();
            this.iiWidth = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "iiWidth";
            @__ctrl.Mandatory = true;
            @__ctrl.MinValue = 10;
            return @__ctrl;
        }

        #endregion

        #region tiiHeight

        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltiiHeight()
        {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tiiHeight = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tiiHeight";
            @__ctrl.Text = "Výška";
            @__ctrl.Mandatory = true;
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("tiiHeight.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        #endregion

        #region iiHeight

        /// <summary>
        /// The height input uses MinValue 9, one below the width minimum of 10.
        /// </summary>
        private global::Com.SelveDex.Common.Controls.Items.IntegerItem __BuildControliiHeight()
        {
            global::Com.SelveDex.Common.Controls.Items.IntegerItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.IntegerItem();
            this.iiHeight = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "iiHeight";
            @__ctrl.Mandatory = true;
            @__ctrl.MinValue = 9;
            return @__ctrl;
        }

        #endregion

        #region tDefinition

        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltDefinition()
        {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tDefinition = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tDefinition";
            @__ctrl.Text = "Definice";
            // The default help is a pipe-separated title and body describing one link per line,
            // with four semicolon-separated parts: type (R or C), coordinates, url and
            // description. Coordinates are x1,y1,x2,y2 for R and xs,ys,r for C, so
            // C;50,50,20;url;text is a circle of radius 20 centred at 50,50. The resource lookup
            // below replaces this text.
            @__ctrl.Help = "Nápověda|Seznam odkazů pro obrázek. Na každém řádku je jeden odkaz. Parametry odkazu jsou 4 a jsou odděleny středníkem.<br/><br/>Formát zápisu:<br/>\u00A0<b>typ;souřadnice;url;popis</b><br/><br/><b>typ</b> - R (obdélník), C (kruh)<br/><b>souřadnice</b> - pro obdélník se zadává levý horní roh a pravý dolní (x1,y1,x2,y2), pro kruh se zadává střed a poloměr (xs,ys,r)<br/><b>url</b><br/><b>popis</b> - zobrazí se po najetí nad oblast odkazu";
            // Help and Text both come from resources keyed tDefinition.Help and tDefinition.Text,
            // so each culture's resources need both keys.
            @__ctrl.Help = System.Convert.ToString(base.GetLocalResourceObject("tDefinition.Help"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("tDefinition.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        #endregion

        #region Definition

        /// <summary>
        /// Mandatory multi-line input tied to the Definition field with Rows set to 10. It holds
        /// the link list whose format the tDefinition help describes.
        /// </summary>
        private global::Com.SelveDex.Common.Controls.Items.TextItem __BuildControlDefinition()
        {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.Definition = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Definition";
            @__ctrl.DataField = "Definition";
            @__ctrl.Mandatory = true;
            @__ctrl.Rows = 10;
            return @__ctrl;
        }

        #endregion

        /// <summary>
        /// Template for the cpC placeholder: a table inside a div with class block, one row per
        /// label and input pair. Each TitleItem is added directly into its row ahead of the td that
        /// wraps its input, so the label's cell markup is not in these literals.
        /// </summary>
        private void __BuildControlContent3(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            // Opens the div, the table and the first row; the closing tags come only in the final
            // literal of this method.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <div class=\"block\">\r\n\r\n    <table>\r\n        <tr>\r\n            "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl1 = this.__BuildControltCode();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl2 = this.__BuildControlCode();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl3 = this.__BuildControltTitle();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl4 = this.__BuildControlcTitle();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl5 = this.__BuildControltMapImageUrl();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.ServerImageItem @__ctrl6 = this.__BuildControlMapImageUrl();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl7 = this.__BuildControltiiWidth();
            @__parser.AddParsedSubObject(@__ctrl7);
            // The width and height inputs sit inline in their td, without the line breaks used
            // around the other inputs.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>"));
            global::Com.SelveDex.Common.Controls.Items.IntegerItem @__ctrl8 = this.__BuildControliiWidth();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n        </tr>\r\n        <tr>\r\n            "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl9 = this.__BuildControltiiHeight();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>"));
            global::Com.SelveDex.Common.Controls.Items.IntegerItem @__ctrl10 = this.__BuildControliiHeight();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n        </tr>\r\n        <tr>\r\n            "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl11 = this.__BuildControltDefinition();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <td>\r\n                "));
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl12 = this.__BuildControlDefinition();
            @__parser.AddParsedSubObject(@__ctrl12);
            // Closes the table and the block div opened in the first literal. The literals stay
            // balanced only as a set, so a row added or removed must keep its tr and td pairs
            // intact.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n                </div>\r\n\r\n"));
        }
        #endregion

        /// <summary>
        /// Sets page-level properties, then registers the three content templates by placeholder
        /// ID. The templates are only stored here; their methods run when the master page
        /// instantiates them.
        /// </summary>
        private void __BuildControlTree(global::ASP.clickmapsourcedata_aspx __ctrl)
        {
            __ctrl.Title = "Úprava webpartu ClickMap";
            __ctrl.HelpPageUrl = "ClickMapSourceData";
            // MasterPageFile and Theme are set during FrameworkInitialize because ASP.NET accepts
            // them only up to PreInit.
            __ctrl.MasterPageFile = "~/Site.Master";
            __ctrl.Theme = "Theme_Black";
            // InitializeCulture runs before any resource lookup, so the GetLocalResourceObject
            // calls at the end of this method and in the builders use the request's culture.
            this.InitializeCulture();
            // The keys cpTb, cpDn and cpC must match ContentPlaceHolder IDs in ~/Site.Master.
            this.AddContentTemplate("cpTb", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent4)));
            this.AddContentTemplate("cpDn", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            this.AddContentTemplate("cpC", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent3)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            // These literals are whitespace placed directly on the page around the content blocks.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

            // The pageTitle.Title resource replaces the Czech title set at the start of this
            // method; the earlier value is visible only to code that reads Title in between.
            __ctrl.Title = System.Convert.ToString(base.GetLocalResourceObject("pageTitle.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Builds the control tree right after the base initialization, then registers the
        /// dependency object so that changes to the listed files can be detected.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            __BuildControlTree(this);
            // __fileDependencies was filled by the constructor, which runs before
            // FrameworkInitialize.
            this.AddWrappedFileDependencies(__fileDependencies);
        }

        /// <summary>
        /// Returns a fixed constant for this page type that does not depend on instance state.
        /// </summary>
        public override int GetTypeHashCode()
        {
            return 1104614155;
        }

        /// <summary>
        /// Hands off to the base Page processing, which runs the full page lifecycle,
        /// FrameworkInitialize included.
        /// </summary>
        public override void ProcessRequest(System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// Static flag shared by all instances; it marks that the dependency list has been built.
        /// </summary>
        private static bool @__initialized;
        /// <summary>
        /// Static object returned by GetWrappedFileDependencies, built once and reused by later
        /// instances.
        /// </summary>
        private static object @__fileDependencies;
        [System.Diagnostics.DebuggerNonUserCode()]
        public clickmapsourcedata_aspx()
        {
            // The virtual path is set before the check, so every instance carries it.
            this.AppRelativeVirtualPath = "~/ClickMapSourceData.aspx";
            // Only while the static flag is false does an instance fill the dependency list; once
            // it is set, later instances skip this block.
            if ((global::ASP.clickmapsourcedata_aspx.@__initialized == false))
            {
                // Three dependencies: the page file, the ScriptsAndStyles user control and the
                // master page.
                string[] fileDependencies = new string[3];
                fileDependencies[0] = "~/ClickMapSourceData.aspx";
                fileDependencies[1] = "~/Controls/ScriptsAndStyles.ascx";
                fileDependencies[2] = "~/Site.Master";
                global::ASP.clickmapsourcedata_aspx.@__fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
                global::ASP.clickmapsourcedata_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// Typed access to the request's profile; the cast expects Context.Profile to be a
        /// DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed access to the application instance as global_asax; the cast throws
        /// InvalidCastException if the application object is of another type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance
        {
            get
            {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
     }
}
