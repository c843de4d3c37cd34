/*
 * Control that appends a literal red asterisk on each PreRender, with the resource message
 * msg_PropertyRequired as its tooltip; the literal stays out of view state.
 */
using System;
using System.Web.UI;

namespace Com.SelveDex.Controls
{
    public sealed class Mandatory : Control
    {
        public Mandatory()
            : base()
        {
        }
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            ControlCollection liColls = this.Controls;

            LiteralControl li = new LiteralControl();
            li.Text = "<font color='red' title='" + Properties.Resources.msg_PropertyRequired + "'>*</font>";
            li.EnableViewState = false;
            liColls.Add(li);
        }
    }
}
