using System;
using System.Collections.Generic;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex
{
    /// <summary>
    /// Deletes at once the rows of a class that its list (Datas.aspx) shows, either all of them or
    /// none, or each row on its own. The class comes in the CId parameter, the rows are those the
    /// list left in the session (DataRowBL.GetRowIds).
    /// </summary>
    public class MultiDeleteData : PageBase
    {
        protected BackToListButton backButton;
        protected HtmlAnchor dnModelInfo;
        protected HtmlAnchor dnDatas;
        protected Localize Localize1;
        protected HtmlAnchor dnMultiDeleteData;
        protected Localize locDel1;
        protected Literal lCount;
        protected Localize locDel2;
        protected TitleItem tText;
        protected RadioButton rbAll;
        protected RadioButton rbMax;
        protected Button bDelete;
        protected GroupItem GroupItem1;

        /// <summary>Query-string key of the class whose rows are deleted.</summary>
        private const string ClassDefIdKey = "CId";

        /// <summary>Data source written with the deletion: the system (as in the data detail).</summary>
        private const int SystemDataSourceId = 1;

        private ClassDef classDef;
        private List<int> ids;

        protected void Page_Load(object sender, EventArgs e)
        {
            classDef = BL.Instance.ClassDef.GetById(Request.QueryString.GetInt(ClassDefIdKey));
            if (classDef == null)
            {
                RedirectToNotFoundPage();
                return;
            }

            // The class must allow deleting many rows and the user must have that right.
            if (!BL.Instance.ClassDef.EnableMultiDelete(classDef))
            {
                NoRightPage();
                return;
            }

            ids = BL.Instance.DataRow.GetRowIds(classDef.Id) ?? new List<int>();

            if (!IsPostBack)
            {
                rbAll.Checked = true;
            }
        }

        protected void bDelete_Click(object sender, EventArgs e)
        {
            try
            {
                BL.Instance.DataRow.MultiDelete(classDef, ids, rbAll.Checked, SystemDataSourceId);
                Response.Redirect(GetDatasUrl());
            }
            catch (ApplicationException ex)
            {
                InfoPanel.SetError(ex);
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            if (classDef == null)
            {
                return;
            }

            Model model = BL.Instance.Model.GetById(classDef.ModelId);
            if (model != null)
            {
                dnModelInfo.InnerText = model.Name;
                dnModelInfo.HRef = "ModelInfo.aspx?M=" + model.Id;
            }

            dnDatas.InnerText = classDef.Name;
            dnDatas.HRef = GetDatasUrl();
            dnMultiDeleteData.HRef = Request.RawUrl;
            backButton.NavigateUrl = GetDatasUrl();

            lCount.Text = ids.Count.ToString();
            bDelete.Enabled = ids.Count > 0;
        }

        private string GetDatasUrl()
        {
            return EntityConstants.DataListPage + ClassDefIdKey + "=" + classDef.Id;
        }
    }
}
