/*
 * Renders a configurable script widget. OnLoad reads the widget settings, adds any inline or
 * linked style and JavaScript to the page, builds a PageScriptHelper and runs the widget's server
 * script load function. OnPreRender runs the pre-render function of the same script, but only when
 * OnLoad got past the empty-script check. The helper and the _isInitialized flag are the state the
 * two phases share. Failures outside the script run are logged and replaced by a generic error
 * text. Failures inside RunScript show their message in the widget.
 */
using System;
using System.Web.UI;
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.WebParts.Systems
{
    public sealed class ScriptWebPart : WebPartBase
    {
        #region Variables

        /// <summary>
        /// Set once OnLoad has found a non-empty script. OnPreRender checks it so that it skips the
        /// script run when OnLoad returned early.
        /// </summary>
        private bool _isInitialized;
        private WPScript _WPScript;
        private PageScriptHelper _pageScriptHelper;
        /// <summary>
        /// Names of the script functions called in the load phase and the pre-render phase. They
        /// come from the system page-script event names.
        /// </summary>
        private const string _WP_OnLoadFunction = SystemPageScript.Event_OnLoad;
        private const string _WP_OnPreRenderFunction = SystemPageScript.Event_OnPreRender;

        #endregion

        #region Constructors

        public ScriptWebPart()
            : base()
        {
        }

        public ScriptWebPart(WPBase webPart, ContentPage contentPage, bool isWPDesign)
            : base(webPart, contentPage, isWPDesign)
        {
        }

        #endregion

        #region Properties

        public override string SourceDataPage { get { return "~/Web/Systems/WebPart_Script.aspx"; } }
        public override string Title { get { return WebPartResources.Script_Title; } }
        public override string Description { get { return WebPartResources.Script_Description; } }
        public override string TitleImageUrl { get { return "~/Images/Desings/WP/script.png"; } }

        #endregion

        #region Event Methods

        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);

                // Starts from an empty control collection, so each load builds the widget's output
                // fresh.
                this.Controls.Clear();

                // If the WebPart is of another type, this cast throws and the catch below shows
                // the generic error.
                this._WPScript = (WPScript)this.WebPart;

                // A missing widget, or one with no server script, shows only the not-set text. The
                // flag stays false, so pre-render does nothing either.
                if (this._WPScript == null || (this._WPScript != null && string.IsNullOrEmpty(this._WPScript.Script)))
                {
                    this.Controls.Add(new LiteralControl(WebPartResources.Script_NotSet));
                    return;
                }

                this._isInitialized = true;

                // The helper writes into this widget's controls and logs its errors against the
                // content page by its id. It also receives the page, the master toolbar, the model
                // id and the widget's script events.
                this._pageScriptHelper = new PageScriptHelper(
                    this.Controls,
                    this.Page,
                    this.MasterPage.ToolbarControls,
                    this.ContentPage.ModelId,
                    this._WPScript.ScriptEvents,
                    ErrorLogSourceObjectType.ContentPage,
                    this.ContentPage.Id
                    );

                // Passes the content page, its model (loaded by id on each load) and this widget
                // to the script under the helper's named parameters.
                this._pageScriptHelper.AddParameter(PageScriptHelper.CONTENT_PAGE, this.ContentPage);
                this._pageScriptHelper.AddParameter(PageScriptHelper.MODEL, BL.Instance.Model.GetById(this.ContentPage.ModelId));
                this._pageScriptHelper.AddParameter(PageScriptHelper.WEB_PART, this);

                if (!string.IsNullOrEmpty(this._WPScript.Style))
                {
                    // The stored CSS text goes into the page head inside a style element.
                    this.Page.Header.Controls.Add(new LiteralControl("<style type=\"text/css\">" + Environment.NewLine + this._WPScript.Style + Environment.NewLine + "</style>"));
                }

                if (!string.IsNullOrEmpty(this._WPScript.StyleUrl))
                {
                    this.Page.Header.Controls.Add(new LiteralControl("<link rel=\"stylesheet\" href=\"" + this._WPScript.StyleUrl + "\" type=\"text/css\" />"));
                }

                // The key includes the widget id, so two script widgets on one page register
                // separate blocks.
                if (!string.IsNullOrEmpty(this._WPScript.JavaScript))
                {
                    // The key holds this widget's id, so each script widget on a page emits its
                    // own block.
                    this.Page.ClientScript.RegisterClientScriptBlock(this.GetType(), "script" + this._WPScript.Id, this._WPScript.JavaScript, true);
                }

                if (!string.IsNullOrEmpty(this._WPScript.JavaScriptUrl))
                {
                    this.Page.Header.Controls.Add(new LiteralControl("<script type=\"text/javascript\" src=\"" + this._WPScript.JavaScriptUrl + "\"></script>"));
                }

                // Runs the load-phase function. RunScript puts the widget's library scripts in
                // front of it.
                this.RunScript(this._WPScript.Script, _WP_OnLoadFunction);
            }
            catch (Exception ex)
            {
                BL.Instance.Log.Write(ex);

                this.Controls.Add(new LiteralControl(WebPartResources.Common_UnknownError));
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            // Skips the pre-render run when OnLoad found no script or failed before the flag was
            // set.
            if (this._WPScript != null && this._isInitialized)
            {
                try
                {
                    this.RunScript(this._WPScript.Script, _WP_OnPreRenderFunction);
                }
                catch (Exception ex)
                {
                    BL.Instance.Log.Write(ex);

                    this.Controls.Add(new LiteralControl(WebPartResources.Common_UnknownError));
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Loads the library script blocks stored for this widget id and combines them with the
        /// given script through AppendScript. The helper then runs the named function from the
        /// combined text. Any exception ends up as its message text inside the widget. It does not
        /// reach the callers' catch blocks.
        /// </summary>
        private void RunScript(string script, string functionName)
        {
            try
            {
                string scriptWP_Lib = BL.Instance.ScriptBlock.GetScriptByObject(this._WPScript.Id, ScriptBlockType.WPScript);
                this._pageScriptHelper.RunFunction(BL.Instance.ScriptBlock.AppendScript(scriptWP_Lib, script), functionName, true, null);
            }
            catch (System.Exception ex)
            {
                this.Controls.Add(new LiteralControl(ex.Message));
            }
        }

        #endregion
    }
}
