/*
 * On prerender, writes up to two JSON-like lines describing automatic time operations, one for the
 * list and one for the detail. Its plain properties are not kept in view state, so the page must
 * set them in every request before prerender. Each line ends with Constants.STR_LF and is added as
 * one literal child.
 */
using System;
using System.Web;
using System.Web.UI;
using Com.SelveDex.Common;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls.Dns
{
    public class DnAutomaticTimeOperation : Control
    {
        private Boolean m_showSeznam;
        private Boolean m_showDetail;
        private ClassDef m_classDef;
        private Query m_query;

        private AutomaticTimeOperation m_automaticTimeOperation;
        private Int32? m_automaticTimeOperationId;
        private String m_automaticTimeOperationName;

        public DnAutomaticTimeOperation() { }

        public Boolean ShowSeznam { get { return this.m_showSeznam; } set { this.m_showSeznam = value; } }
        public Boolean ShowDetail { get { return this.m_showDetail; } set { this.m_showDetail = value; } }

        public ClassDef ClassDef { get { return this.m_classDef; } set { this.m_classDef = value; } }
        public Query Query { get { return this.m_query; } set { this.m_query = value; } }

        public AutomaticTimeOperation AutomaticTimeOperation { get { return this.m_automaticTimeOperation; } set { this.m_automaticTimeOperation = value; } }
        public Int32? AutomaticTimeOperationId { get { return this.m_automaticTimeOperationId; } set { this.m_automaticTimeOperationId = value; } }
        public String AutomaticTimeOperationName { get { return this.m_automaticTimeOperationName; } set { this.m_automaticTimeOperationName = value; } }

        /// <summary>
        /// The list line prefers ClassDef over Query as its protogenesis. For example, with both
        /// flags on, ClassDef id 3 and no operation set, the output is an
        /// AutomaticTimeOperationList line and an AutomaticTimeOperationType line, both with
        /// protogenesis "3".
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            string s = String.Empty;

            if (ShowSeznam && this.ClassDef != null)
            {
                s += "{\"id\":0, \"type\":\"" + ModelsJS.TypeId.AutomaticTimeOperationList + "\",  \"protogenesis\":\"" + this.ClassDef.Id + "\", \"version\":\"" + ModelsJS.Version.AutomaticTimeOperationList + "\" }" + Constants.STR_LF;
            }
            else if (ShowSeznam && this.Query != null)
            {
                s += "{\"id\":0, \"type\":\"" + ModelsJS.TypeId.AutomaticTimeOperationList + "\",  \"protogenesis\":\"" + this.Query.Id + "\", \"version\":\"" + ModelsJS.Version.AutomaticTimeOperationList + "\" }" + Constants.STR_LF;
            }
            // For the detail line the priority is: the operation object, then its id with
            // AutomaticTimeOperationName, then ClassDef, then Query. The last two emit a type line
            // with id 0 instead of an item line.
            if (ShowDetail && this.AutomaticTimeOperation != null)
            {
                // Captions pass through JavaScriptStringEncode, so quotes and control characters
                // in names stay inside the string value.
                s += "{\"id\":" + this.AutomaticTimeOperation.Id + ", \"version\":\"" + ModelsJS.Version.AutomaticTimeOperation + "\", \"type\":\"" + ModelsJS.TypeId.AutomaticTimeOperation + "\",  \"protogenesis\":\"list(" + ModelsJS.TypeId.AutomaticTimeOperation + ")\", \"caption\":\"" + HttpUtility.JavaScriptStringEncode(this.AutomaticTimeOperation.Name) + "\" }" + Constants.STR_LF;
            }
            else if (ShowDetail && this.AutomaticTimeOperationId != null)
            {
                s += "{\"id\":" + this.AutomaticTimeOperationId.Value + ", \"version\":\"" + ModelsJS.Version.AutomaticTimeOperation + "\", \"type\":\"" + ModelsJS.TypeId.AutomaticTimeOperation + "\",  \"protogenesis\":\"list(" + ModelsJS.TypeId.AutomaticTimeOperation + ")\", \"caption\":\"" + HttpUtility.JavaScriptStringEncode(this.AutomaticTimeOperationName) + "\" }" + Constants.STR_LF;
            }
            else if (ShowDetail && this.ClassDef != null)
            {
                s += "{\"id\":0, \"type\":\"" + ModelsJS.TypeId.AutomaticTimeOperationType + "\",  \"protogenesis\":\"" + this.ClassDef.Id + "\", \"version\":\"" + ModelsJS.Version.AutomaticTimeOperationType + "\" }" + Constants.STR_LF;
            }
            else if (ShowDetail && this.Query != null)
            {
                s += "{\"id\":0, \"type\":\"" + ModelsJS.TypeId.AutomaticTimeOperationType + "\",  \"protogenesis\":\"" + this.Query.Id + "\", \"version\":\"" + ModelsJS.Version.AutomaticTimeOperationType + "\" }" + Constants.STR_LF;
            }

            // An empty literal is still added when no case applies.
            this.Controls.Add(new LiteralControl() { Text = s, EnableViewState = false });
        }
    }
}
