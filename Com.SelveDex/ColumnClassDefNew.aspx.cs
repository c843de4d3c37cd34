using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Com.SelveDex;
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Controls;
using Com.SelveDex.Controls.Dns;

namespace Com.SelveDex
{
    /// <summary>
    /// Offers the types of a new column of a class (each link opens the column detail for that
    /// type) and creates the ticked predefined columns at once. The class comes in the query
    /// string under ClassDefId, or is the one kept in the session under that key.
    /// </summary>
    public class ColumnClassDefNew : PageBase
    {
        protected BackToListButton backToListButton;
        protected DnModel dnModel;
        protected DnClassDef dnClassDef;
        protected DnColumnClassDef dnColumnClassDef;
        protected HtmlAnchor dnColumnNew;
        protected Localize headerTip3;
        protected Literal className;
        protected Localize headerTip2;
        protected DescriptionLinkUC l1;
        protected DescriptionLinkUC l2;
        protected DescriptionLinkUC l3;
        protected DescriptionLinkUC l4;
        protected DescriptionLinkUC l5;
        protected DescriptionLinkUC l6;
        protected DescriptionLinkUC l7;
        protected DescriptionLinkUC l8;
        protected DescriptionLinkUC l9;
        protected DescriptionLinkUC l10;
        protected DescriptionLinkUC l11;
        protected DescriptionLinkUC l12;
        protected DescriptionLinkUC l13;
        protected Localize headerTip1;
        protected PredefinedColumnUC predefinedColumnUC;
        protected Button createColumn;
        protected HtmlGenericControl descs;

        private ClassDef classDef;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            classDef = GetClassDefInSessions(AppConstants.ClassDefIdQuery, true);
            SetCurrentModelId(classDef.ModelId);
        }

        protected void createColumn_Click(object sender, EventArgs e)
        {
            List<PredefinedColumnType> columns = predefinedColumnUC.GetSelectedColumns();
            if (columns.Count == 0)
                return;

            try
            {
                // The columns change the class's table, so they are made on the admin connection
                // in one transaction; an error of any column leaves the class as it was.
                using (SqlConnection connection = new SqlConnection(BusinessLayerRegistry.DL.AdminConnectionString))
                {
                    connection.Open();
                    using (SqlTransaction trans = connection.BeginTransaction())
                    {
                        BL.Instance.ColumnClassDef.CreatePredefinedColumn(classDef.Id, columns, trans, null);
                        trans.Commit();
                    }
                }
                Response.Redirect(backToListButton.NavigateUrl);
            }
            catch (ApplicationException ex)
            {
                InfoPanel.SetError(ex);
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            string classPart = AppConstants.ClassDefIdQuery + "=" + classDef.Id;

            className.Text = HttpUtility.HtmlEncode(classDef.Name);
            backToListButton.NavigateUrl = "ColumnClassDefs.aspx?" + classPart;
            dnColumnNew.HRef = "ColumnClassDefNew.aspx?" + classPart;

            // Each type link opens the column detail for its type in this class.
            foreach (DescriptionLinkUC link in new DescriptionLinkUC[] { l1, l2, l3, l4, l5, l6, l7, l8, l9, l10, l11, l12, l13 })
            {
                link.NavigateUrl = link.NavigateUrl + "&" + classPart;
            }

            Model model = BL.Instance.Model.GetById(classDef.ModelId);
            dnModel.Model = model;
            dnClassDef.Model = model;
            dnClassDef.ClassDef = classDef;
            dnColumnClassDef.ClassDef = classDef;
        }
    }
}
