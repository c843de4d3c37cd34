/*
 * Shows the scripts of one model, or of all models for administrators, in a grid, with an optional
 * text search whose matches are highlighted. OnInit fills the model drop-down, and Page_Load
 * applies the query-string id and search text on the first request. GetScripts loads, encodes,
 * highlights and binds the scripts, and runs again on each filter or clear click. OnPreRender sets
 * the model links from the selection as it stands after those handlers.
 */
using System;
using System.Web;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.Resources;
using Com.SelveDex.Controls.Dns;

namespace Com.SelveDex
{
    public partial class ModelScripts : PageBase
    {
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            // Only models whose ids PageIds() returns are offered, sorted by name; this runs in
            // OnInit, before view state and posted values are loaded.
            ModelList list = BL.Instance.Model.GetAll().GetByIds(PageIds(), true).SortByName();
            if (BL.Instance.Right.IsUserAdmin())
            {
                // Administrators get an extra first entry with Id -1, which GetScripts turns into
                // a null model id so the search covers all models.
                list.Insert(0, new Model { Id = -1, Name_Loc = Loc.Menu_Model_AllModels });
            }
            ModelId.FillItems(list);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            int? id = Request.QueryString.GetInt(Parameters.Id);

            if (!IsPostBack)
            {
                if (id.HasValue)
                {
                    ModelId.TrySetData(id.Value);
                }

                tbScript.Text = Request.QueryString[DataControlParameters.Search];
            }

            InitPageBase(id);
            if (!IsPostBack)
            {
                GetScripts();
            }
        }
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            Model model = BL.Instance.Model.GetById(ModelId.SelectedId);
            dnModel.Model = model;

            if (model != null)
            {
                dnModelScripts.HRef = UIPaths.ADMIN_MODEL_SCRIPTS + "?" + Parameters.Id + "=" + model.Id;
                backToListButton.NavigateUrl = UIPaths.MODEL_DETAIL + "?" + Parameters.Id + "=" + model.Id;
            }
            else
            {
                backToListButton.NavigateUrl = UIPaths.ADMIN_MODEL_SCRIPTS;
            }
        }

        private void GetScripts()
        {
            EntityInfoList<EntityInfo> list;
            string textForSearch;
            int? id = ModelId.SelectedId;
            InitPageBase(id);

            // With no selected model the grid is bound empty; -1 is passed on as null, so the
            // search is not limited to one model.
            if (id.HasValue)
            {
                try
                {
                    textForSearch = tbScript.Text;
                    list = BL.Instance.Model.FindAllScripts(id.Value != -1 ? id : null, textForSearch);

                    if (list != null && list.Count > 0)
                    {
                        bool isTextForSearch = !string.IsNullOrEmpty(textForSearch);
                        // The search text is encoded the same way as DisplayName2, so it can match
                        // the encoded text. For example, "a<b" is searched as "a&lt;b".
                        string encodedTextForSearch = isTextForSearch ? HttpUtility.HtmlEncode(textForSearch) : textForSearch;
                        foreach (EntityInfo item in list)
                        {
                            // Encoding comes after the marker replacements and before the
                            // highlight markers, <br /> and the span are added, so only the script
                            // text itself is escaped.
                            item.DisplayName2 = HttpUtility.HtmlEncode(
                                item.DisplayName2.Replace(GeneralResources.ScreenSaverStart, UIPaths.SCREEN_SAVER_FILE)
                                                 .Replace(GeneralResources.ScreenSaverEnd,
                                                          UIPaths.SCREEN_SAVER_FILE_EXT));
                            if (isTextForSearch)
                            {
                                // Runs only for non-empty search text, with the encoded search
                                // text, the highlight start and end markers, and an ordinal
                                // case-insensitive comparison.
                                item.DisplayName2 =
                                    StringHelper.EnvelopeReplace(item.DisplayName2, encodedTextForSearch,
                                                                 DataControlParameters.HighlightStart,
                                                                 DataControlParameters.HighlightEnd,
                                                                 StringComparison.OrdinalIgnoreCase);
                            }
                            // HtmlEncode leaves line breaks alone, so Environment.NewLine can
                            // still be turned into <br /> here.
                            item.DisplayName2 = "<span style='word-wrap: break-word;'>" +
                                                item.DisplayName2.Replace(Environment.NewLine, "<br />") + "</span>";
                        }
                    }
                    gvScripts.DataSource = list;
                }
                catch (Exception ex)
                {
                    // On any failure the message goes to the info panel and the grid is emptied;
                    // DataBind below still runs, so no earlier rows are left in the grid.
                    InfoPanel.SetError(ex);
                    gvScripts.DataSource = null;
                }
            }
            else
            {
                gvScripts.DataSource = null;
            }
            gvScripts.DataBind();
        }

        protected void clear_Click(Object sender, EventArgs e)
        {
            tbScript.Text = string.Empty;
            // After clearing, GetScripts reads the selection again; if it yields no id, the grid
            // is bound empty.
            ModelId.SetData(null);
            GetScripts();
        }
        protected void filter_Click(Object sender, EventArgs e)
        {
            GetScripts();
        }
    }
}
