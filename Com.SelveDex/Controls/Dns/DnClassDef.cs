/*
 * On prerender, writes up to two JSON-like lines describing class definitions, one for the list
 * and one for the detail, each ended by Constants.STR_LF and added as one literal child. Its
 * properties are plain fields, so they must be set in every request before prerender.
 */
using System;
using System.Web;
using System.Web.UI;
using Com.SelveDex.Common;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls.Dns
{
    public sealed class DnClassDef : Control
    {
        private Boolean m_showSeznam;
        private Boolean m_showDetail;
        private Model m_model;

        private ClassDef m_classDef;
        private Int32? m_classDefId;
        private String m_classDefName;

        public DnClassDef() { }

        public Boolean ShowSeznam { get { return this.m_showSeznam; } set { this.m_showSeznam = value; } }
        public Boolean ShowDetail { get { return this.m_showDetail; } set { this.m_showDetail = value; } }

        public Model Model { get { return this.m_model; } set { this.m_model = value; } }

        public ClassDef ClassDef { get { return this.m_classDef; } set { this.m_classDef = value; } }
        public Int32? ClassDefId { get { return this.m_classDefId; } set { this.m_classDefId = value; } }
        public String ClassDefName { get { return this.m_classDefName; } set { this.m_classDefName = value; } }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            string s = String.Empty;

            // The list line uses Model.Id when a model is set, and otherwise the ClassDef's
            // ModelId.
            if (ShowSeznam && this.Model != null)
            {
                s += "{\"id\":0, \"type\":\"" + ModelsJS.TypeId.ClassDefList + "\",  \"protogenesis\":\"" + this.Model.Id + "\", \"version\":\"" + ModelsJS.Version.ClassDefList + "\" }" + Constants.STR_LF;
            }
            else if (ShowSeznam && this.ClassDef != null)
            {
                s += "{\"id\":0, \"type\":\"" + ModelsJS.TypeId.ClassDefList + "\",  \"protogenesis\":\"" + this.ClassDef.ModelId + "\", \"version\":\"" + ModelsJS.Version.ClassDefList + "\" }" + Constants.STR_LF;
            }
            // For the detail line the priority is: the ClassDef object, then ClassDefId with
            // ClassDefName, then Model. A model alone gives a ClassDefType line with id 0 and the
            // model id as protogenesis.
            if (ShowDetail && this.ClassDef != null)
            {
                // The caption is the JavaScriptStringEncode of the name; the id is written
                // unquoted as a number.
                s += "{\"id\":" + this.ClassDef.Id + ", \"version\":\"" + ModelsJS.Version.ClassDef + "\", \"type\":\"" + ModelsJS.TypeId.ClassDef + "\",  \"protogenesis\":\"list(" + ModelsJS.TypeId.ClassDef + ")\", \"caption\":\"" + HttpUtility.JavaScriptStringEncode(this.ClassDef.Name) + "\" }" + Constants.STR_LF;
            }
            else if (ShowDetail && this.ClassDefId != null)
            {
                s += "{\"id\":" + this.ClassDefId.Value + ", \"version\":\"" + ModelsJS.Version.ClassDef + "\", \"type\":\"" + ModelsJS.TypeId.ClassDef + "\",  \"protogenesis\":\"list(" + ModelsJS.TypeId.ClassDef + ")\", \"caption\":\"" + HttpUtility.JavaScriptStringEncode(this.ClassDefName) + "\" }" + Constants.STR_LF;
            }
            else if (ShowDetail && this.Model != null)
            {
                s += "{\"id\":0, \"type\":\"" + ModelsJS.TypeId.ClassDefType + "\",  \"protogenesis\":\"" + this.Model.Id + "\", \"version\":\"" + ModelsJS.Version.ClassDefType + "\" }" + Constants.STR_LF;
            }

            this.Controls.Add(new LiteralControl() { Text = s, EnableViewState = false });
        }
    }
}
