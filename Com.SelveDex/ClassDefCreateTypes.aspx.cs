/*
 * Creates types from the text entered in Data and the predefined columns picked in
 * predefinedColumnUC, under the model whose id comes from the ParentId query value. The result
 * returns the user to that model's class definition list. An ApplicationException is shown in
 * InfoPanel, and the page stays open. Before render, the parent model is loaded to fill the
 * navigation controls.
 */
using System;
using Com.SelveDex.Controls;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex
{
    public partial class ClassDefCreateTypes : PageBase
    {
        int? ParentId;

        protected void Page_Load(object sender, EventArgs e)
        {
            ParentId = Request.QueryString.GetInt("ParentId");
            if (!ParentId.HasValue)
                PageRedirect("Models.aspx");

            CurrentModelId = ParentId;

            backToListButton.NavigateUrl = "ClassDefs.aspx?ParentId=" + ParentId.Value.ToString();
        }

        protected void bCreate_Click(object sender, EventArgs e)
        {
            try
            {
                // ParentId.Value is usable here because ASP.NET runs Page_Load before button click
                // handlers.
                BL.Instance.ClassDef.CreateTypes(ParentId.Value, Data.GetDataAsString(), predefinedColumnUC.GetSelectedColumns());

                PageRedirect(backToListButton.NavigateUrl);
            }
            catch (ApplicationException ex)
            {
                InfoPanel.SetError(ex);
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            Model parentModel = BL.Instance.Model.GetById(ParentId);

            dnModel.Model = parentModel;
            dnClassDef.Model = parentModel;

            // GetById can give back a model with no id match, so the link is set only when a model
            // was found.
            if (parentModel != null)
                dnCreateTypes.HRef = "ModelView.aspx?ParentId=" + parentModel.Id.ToString();
        }
    }
}
