using System;
using System.Web;
using System.Web.UI;
using System.Xml.Xsl;
using Com.SelveDex.Common;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls.Dns
{
    /// <summary>
    /// Renders HTML for the assigned workflow sequence property at pre-render, so the property must
    /// be set before that stage.
    /// </summary>
    public sealed class DnWFSeqProperty : Control
    {
        private Com.SelveDex.Common.Entities.WorkflowSeqProperty _WorkflowSeqProperty = null;

        public DnWFSeqProperty()
            : base()
        { }

        public WorkflowSeqProperty WorkflowSeqProperty
        {
            get { return _WorkflowSeqProperty; }
            set { _WorkflowSeqProperty = value; }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            string html = string.Empty;
            // With no property set, html stays empty and an empty literal is still added.
            if (this.WorkflowSeqProperty != null)
            {

                // The div id joins "WFN" with the version id, so version 42 gives the id WFN42.
                html = html + "" + "<div id='WFN" + this.WorkflowSeqProperty.WorkflowSeqVersionId + "'>" + "" +
                   (Lang.GenerateWorkflow()) + " </div>";

            }
            // View state is off for this literal, so its markup is rebuilt on each request rather
            // than restored on postback.
            this.Controls.Add(new LiteralControl() { Text = html, EnableViewState = false });
        }
    }
}
