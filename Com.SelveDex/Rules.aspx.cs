using System;

using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Controls.Dns;

namespace Com.SelveDex
{
    /// <summary>
    /// List of the rules of one class (ClassDefId parameter) or one query (QueryId parameter), read
    /// through RuleBL; without a parent it lists every rule. The new button opens RuleDetail.aspx
    /// for the same parent.
    /// </summary>
    public class Rules : PageBase
    {
        protected BackToListButton backToListButton;
        protected NewButton newButton;
        protected ReloadGridButton ReloadGridButton1;
        protected DnModel dnModel;
        protected DnClassDef dnClassDef;
        protected DnQuery dnQuery;
        protected DnRule dnRule;
        protected GridViewFce gvData;
        protected EntityObjectDataSource odsData;

        private const string ClassDefIdKey = "ClassDefId";
        private const string QueryIdKey = "QueryId";

        private ClassDef classDef;
        private Query query;
        private Model model;

        protected void Page_Load(object sender, EventArgs e)
        {
            classDef = getClassDefById(ClassDefIdKey, false);
            if (classDef == null)
            {
                query = getQueryById(QueryIdKey, false);
            }

            if (classDef != null)
                model = BL.Instance.Model.GetById(classDef.ModelId);
            else if (query != null)
                model = BL.Instance.Model.GetById(query.ModelId);

            // The rules of a model's class or query are for its administrators; all rules only for
            // an administrator of the application.
            CheckModel(model == null ? (int?)null : model.Id);

            // The last shown id is read once and then cleared, so the highlight appears only on
            // the first return from the detail page.
            gvData.LastShowId = AppObject.GetLastShowObjectId(LastShowObjectType.Rule);
            AppObject.SetLastShowObjectId(LastShowObjectType.Rule, null);
        }

        protected void odsData_AfterCreateFilter(object sender, FilterEventArgs e)
        {
            RuleFilter filter = (RuleFilter)e.Filter;
            if (classDef != null)
            {
                filter.ParentType = RuleParentType.ClassDef;
                filter.ParentId = classDef.Id;
            }
            else if (query != null)
            {
                filter.ParentType = RuleParentType.Query;
                filter.ParentId = query.Id;
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            dnModel.Model = model;
            dnClassDef.Visible = classDef != null;
            dnClassDef.ClassDef = classDef;
            dnQuery.Visible = query != null;
            dnQuery.Query = query;
            dnRule.ClassDef = classDef;
            dnRule.Query = query;

            if (classDef != null || query != null)
            {
                string parentParameter = classDef != null ? ClassDefIdKey + "=" + classDef.Id : QueryIdKey + "=" + query.Id;
                newButton.NavigateUrl = "RuleDetail.aspx?" + parentParameter;
                backToListButton.NavigateUrl = classDef != null ? "ClassDefDetail.aspx?Id=" + classDef.Id : "QueryDetail.aspx?Id=" + query.Id;
            }
            else
            {
                // A rule always belongs to a class or a query: without a parent none can be made.
                newButton.Visible = false;
            }
        }
    }
}
