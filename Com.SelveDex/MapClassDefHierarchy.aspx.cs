using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI.WebControls;
using Com.SelveDex;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex
{
    /// <summary>
    /// Draws the map of the classes of one model (ModelId parameter, else the current model) in
    /// the design master: one object per class with the links between the classes, the classes
    /// laid out in columns by their depth in the class hierarchy.
    /// </summary>
    public class MapClassDefHierarchy : PageBase
    {
        private const string ModelIdKey = "ModelId";
        private const int Left = 20;
        private const int Top = 20;
        private const int ColumnWidth = 350;
        private const int RowHeight = 150;

        private Model model;

        protected void Page_Load(object sender, EventArgs e)
        {
            model = BL.Instance.Model.GetById(Request.QueryString.GetInt(ModelIdKey) ?? CurrentModelIdValue);
            if (model == null)
            {
                RedirectToNotFoundPage();
                return;
            }
            CheckModel(model.Id);
            SetCurrentModelId(model.Id);
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            if (model == null)
                return;

            Literal title = Master.FindControl("lTitle") as Literal;
            if (title != null)
                title.Text = HttpUtility.HtmlEncode(model.Name);

            ClassDefList classDefs = BL.Instance.ClassDef.GetAll().GetByModelId(model.Id);
            DataSchemeHelper helper = new DataSchemeHelper();
            DataSchemeObjectList objects = new DataSchemeObjectList();
            Dictionary<int, int> rowsByDepth = new Dictionary<int, int>();

            foreach (ClassDef classDef in classDefs)
            {
                int depth = GetDepth(classDef, classDefs);
                int row;
                rowsByDepth.TryGetValue(depth, out row);
                rowsByDepth[depth] = row + 1;

                DataSchemeObject dso;
                helper.CreateDSO(classDef.Id, out dso);
                dso.X = Left + depth * ColumnWidth;
                dso.Y = Top + row * RowHeight;
                objects.Add(dso);
            }

            Panel pJS = Master.FindControl("pJS") as Panel;
            Panel pRelations = Master.FindControl("pRelations") as Panel;
            Literal lJS = Master.FindControl("lJS") as Literal;
            if (pJS != null && pRelations != null && lJS != null)
            {
                helper.RenderObjects(pJS, pRelations, lJS, new DataSchemeData(objects), false);
            }
        }

        /// <summary>
        /// The number of ancestors of the class within the model's classes.
        /// </summary>
        private static int GetDepth(ClassDef classDef, ClassDefList classDefs)
        {
            int depth = 0;
            ClassDef parent = classDef.ParentClassDefId.HasValue ? classDefs.GetById(classDef.ParentClassDefId.Value) : null;
            // The depth is limited by the number of classes, so a faulty cycle cannot loop.
            while (parent != null && depth < classDefs.Count)
            {
                depth++;
                parent = parent.ParentClassDefId.HasValue ? classDefs.GetById(parent.ParentClassDefId.Value) : null;
            }
            return depth;
        }
    }
}
