/*
 * Renders a configurable content page, chosen by the id query parameter, with its web part zones,
 * page script and toolbar. OnPreInit loads the page record and its model, and OnInit applies the
 * access check and the layout flags. Page_Load builds the web part zones and parts, and
 * OnLoadComplete hands them, with the page data, to the page script. OnPreRender runs the rights
 * script and builds the navigation text and the toolbar. Each stage relies on fields set by an
 * earlier one, and the ScriptFlag letters L and R decide which script functions run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.Scripts;
using Com.SelveDex.Controls.Dns;
using Com.SelveDex.WebParts.Systems;

namespace Com.SelveDex
{
    public partial class WebContentPage : SitePageBase
    {
        #region Private vars
        /// <summary>
        /// Content page record loaded by LoadVariable in OnPreInit; every later stage reads it.
        /// </summary>
        private ContentPage _contentPage;
        private Model _model;
        private JSWebParts _webParts;

        /// <summary>
        /// Web parts created in Page_Load and later wrapped in JSWebParts for the script.
        /// </summary>
        private List<WebPartBase> _webPartOGs;
        /// <summary>
        /// Parameter table filled by GenerateZone and passed to the script as webPartsParameters.
        /// </summary>
        private Hashtable _htPageParameter;
        #endregion

        #region Page event

        protected override void OnPreInit(EventArgs e)
        {
            base.OnPreInit(e);

            LoadVariable();

            _model = BL.Instance.Model.GetById(_contentPage.ModelId);

            // SetModel is skipped for a page without a model, but SetSiteMaster is still called,
            // with null in that case.
            if (_model != null)
            {
                Page.SetModel(_model);
            }
            Page.SetSiteMaster(_model);
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            Page.ClientScript.RegisterClientScriptInclude("Sortable", "Scripts/Sortable.js");
            // A missing right only marks the page through SetHaveRight; the rest of OnInit still
            // runs.
            if (!BL.Instance.Right.HaveUserRightByContentPage(_contentPage.Id))
            {
                Page.SetHaveRight(false);
            }
            if (_contentPage.HideMenu)
            {
                SiteMasterPage.ShowMenu = false;
            }

            if (_contentPage.HideOGTemplate)
            {
                SiteMasterPage.ShowTopSys = false;
                SiteMasterPage.ShowBottomSys = false;
                SiteMasterPage.ShowTopSysHeader = false;
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            Hashtable instances = new Hashtable();
            _htPageParameter = new Hashtable();
            // GenerateZone fills dWP with the zones and fills instances and _htPageParameter
            // through ref. GenerateWPsInZone then needs those instances, so the two calls must
            // keep this order.
            WebPartZoneGenerator.GenerateZone(_contentPage, dWP.Controls, false, ref instances, ref _htPageParameter);
            _webPartOGs = WebPartZoneGenerator.GenerateWPsInZone(_contentPage, instances, false);
        }

        protected override void OnLoadComplete(EventArgs e)
        {
            base.OnLoadComplete(e);
            // The script is set up after load, so the web parts from Page_Load already exist.
            // Parameters are registered only when InitScript returns true.
            if (InitScript(SystemPageScript.Script_WebContentPage, _contentPage.Script, ErrorLogSourceObjectType.ContentPage, _contentPage.Id, _contentPage.Id, ScriptBlockType.WebContentPage))
            {
                _webParts = new JSWebParts(_webPartOGs);

                PageScript.AddParameter("page", _contentPage);
                PageScript.AddParameter("model", _model);
                PageScript.OGForm.AddControl("backButton", backButton);
                PageScript.AddParameter("webParts", _webParts);
                PageScript.AddParameter("webPartsParameters", _htPageParameter);
                // The letter L in ScriptFlag runs the script's RunOnLoad function after all
                // parameters are set. A flag of "LR" runs it and also enables the rights script in
                // OnPreRender.
                if (!string.IsNullOrEmpty(_contentPage.ScriptFlag) && _contentPage.ScriptFlag.Contains('L'))
                {
                    RunScriptFunction("RunOnLoad");
                }
            }
        }

        #endregion

        #region Private methods
        private void LoadVariable()
        {
            int? id = Request.QueryString.GetInt(ParamNames.Id);
            _contentPage = BL.Instance.ContentPage.GetById(id);
            if (_contentPage == null)
            {
                ShowInfoNotExist(Resources.WebContentPageNotExist);
            }
        }
        #endregion

        #region Prerender
        protected override void OnPreRender(EventArgs e)
        {
            LoadLiteralText(_contentPage.Title);
            base.OnPreRender(e);

            // The control operations owned by this page feed both the R-flag rights script and the
            // toolbar.
            ControlOperationUserSetList ctrls = new ControlOperationUserSetList(BL.Instance.ControlOperation.GetAll().GetByOwnerContentPageId(_contentPage.Id));

            if (PageScript != null && !string.IsNullOrEmpty(_contentPage.ScriptFlag) && _contentPage.ScriptFlag.Contains('R'))
            {
                // oAuth is added only for the GetOperAuthSet call and removed right after, so
                // later script calls do not see it.
                PageScript.AddParameter("oAuth", ctrls);
                RunScriptFunction("GetOperAuthSet");
                PageScript.RemoveParameter("oAuth");
            }
            dnNextPage.Visible = IsDefaultModel(_contentPage.ModelId);
            dnNextPageA.HRef = "WebContentpageNew.aspx?id=" + _contentPage.Id;

            infoDesc.MoreText = _contentPage.InfoDescription;
            LoadPreRndContent();
            // Inicializuje se toolbar a nastavení dat v tooltoolbaru.
            InitToolbar(ctrls, SiteMasterPage.ToolbarControls, null, null, tbNext, false);
        }

        private void LoadPreRndContent()
        {
            // The default navigation text is built only when no page script exists or the script
            // has not set its own navigation.
            if (PageScript == null || !PageScript.OGForm.IsSetNavigation)
            {
                if (_model != null)
                {
                    // The model name and page title are HTML-encoded; the ids are not. For model
                    // "A&B" with id 5 and page 7 titled "Home", the links read IdModel=5 with the
                    // text A&amp;B and id=7 with the text Home.
                    dnLit.Text = string.Format(Resources.NaviLMS + " / <a href=\"SystemDesign.aspx?IdModel={1}\">{0}</a>" + " / " + Resources.NaviWCPNR + " <a href=\"WebContentpageNew?id={2}\">{3}</a>", HttpUtility.HtmlEncode(_model.Name), _model.Id, _contentPage.Id, HttpUtility.HtmlEncode(_contentPage.Title));
                }
                else
                {
                    // Without a model, the model arguments are passed as null and the page link
                    // uses only {2} and {3}.
                    dnLit.Text = string.Format(Resources.NaviWCPP + " <a href=\"WebContentpageNew?id={2}\">{3}</a>", null, null, _contentPage.Id, HttpUtility.HtmlEncode(_contentPage.Title));
                }
            }
        }
        #endregion
    }
}
