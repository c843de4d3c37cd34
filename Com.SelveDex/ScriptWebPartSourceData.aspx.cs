/*
 * Edits the source data of one script web part: its code, title, script, script events, style and
 * JavaScript, each with URL and inline text. LoadWebPart stores the loaded part in wpscript, which
 * Page_Load reads on the first request to fill the fields, so loading must happen before
 * Page_Load. Saving validates four fields, builds a new WPScript from the controls plus the base
 * page's id and cp, stores it, and redirects to the back-to-list URL. Any exception is shown in
 * the info panel, and the page stays as it is.
 */
using System;

using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Controls.Dns;
using Com.SelveDex.WebParts.Systems;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex
{
    public class ScriptWebPartSourceData : WebPartSourceDataPageBase
    {
        /// <summary>
        /// This field is set by LoadWebPart and stays null until then.
        /// </summary>
        private WPScript wpscript;

        protected BackToListButton backToListButton;
        protected SaveButton saveButton;
        protected DnContentPage dnContentPage;
        protected DnContentPageDesign dnPageDesign;
        protected System.Web.UI.HtmlControls.HtmlAnchor dnWebPart;
        protected System.Web.UI.WebControls.Localize Localize2;
        protected TabControl t1;
        protected TabPage tp1;
        protected TitleItem tCode;
        protected TextItem Code;
        protected TitleItem tTitle;
        protected TextItem cTitle;
        protected ScriptItem Script;
        protected TabPage TabPage1;
        protected ScriptItem ScriptEvents;
        protected TabPage TabPage2;
        protected TitleItem tStyleUrl;
        protected TextItem StyleUrl;
        protected TitleItem tStyle;
        protected TextItem Style;
        protected TabPage TabPage3;
        protected TitleItem tJavaScriptUrl;
        protected TextItem JavaScriptUrl;
        protected TitleItem tJavaScript;
        protected TextItem JavaScript;

        protected void Page_Load(object sender, EventArgs e)
        {
            // This runs on every request, including postbacks, so the back-to-list URL used by the
            // redirect after saving is set by then.
            InitDnsAndButton(dnContentPage, dnPageDesign, dnWebPart, backToListButton, saveButton);

            // Fields are filled only on the first load, so values entered before a postback are
            // not overwritten.
            if (!IsPostBack)
            {
                Code.SetData(wpscript.Code);
                cTitle.SetData(wpscript.Title);
                Script.SetData(wpscript.Script);
                ScriptEvents.SetData(wpscript.ScriptEvents);
                StyleUrl.SetData(wpscript.StyleUrl);
                Style.SetData(wpscript.Style);
                JavaScriptUrl.SetData(wpscript.JavaScriptUrl);
                JavaScript.SetData(wpscript.JavaScript);
            }
        }

        protected override WPBase LoadWebPart(int id)
        {
            return wpscript = BL.Instance.WebPart.GetWPScript(id);
        }

        protected void bSave_Click(object sender, EventArgs e)
        {

            try
            {

                // Only code, title, style URL and JavaScript URL are validated, and evaluation
                // stops at the first failure. Script, events, style and JavaScript text are saved
                // as entered.
                if (
                    Code.Validate()
                    && cTitle.Validate()
                    && StyleUrl.Validate() && JavaScriptUrl.Validate()
                )
                {
                    // The saved object is built entirely from the controls. Id requires the base
                    // page's id to have a value, and ContentPageId comes from cp.
                    WPScript data = new WPScript()
                    {
                        Id = id.Value,
                        ContentPageId = cp.Id,
                        Code = Code.GetDataAsString(),
                        Title = cTitle.GetDataAsString(),
                        Script = Script.GetDataAsString(),
                        ScriptEvents = ScriptEvents.GetDataAsString(),
                        StyleUrl = StyleUrl.GetDataAsString(),
                        Style = Style.GetDataAsString(),
                        JavaScriptUrl = JavaScriptUrl.GetDataAsString(),
                        JavaScript = JavaScript.GetDataAsString()
                    };

                    BL.Instance.WebPart.SaveWPScript(data);

                    // The redirect happens only after SaveWPScript returns without throwing.
                    Redirect(backToListButton.NavigateUrl);
                }
            }
            catch (Exception ex)
            {
                // Any exception from validation, saving or redirecting is shown in the info panel
                // instead of leaving the page.
                InfoPanel.SetError(ex);
            }
        }
    }
}
