/*
 * On prerender, appends one JSON-like line: id 0, protogenesis "root", and the ApplicationInfo
 * type and version from ModelsJS, ended by Constants.STR_LF. The line is added as a literal child
 * kept out of view state.
 */
using System;
using System.Web.UI;
using Com.SelveDex.Common;

namespace Com.SelveDex.Controls.Dns
{
    public sealed class DnApplicationInfo : Control
    {
        public DnApplicationInfo()
        {
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            string s = "{\"id\":0, \"type\":\"" + ModelsJS.TypeId.ApplicationInfo + "\",  \"protogenesis\":\"root\", \"version\":\"" + ModelsJS.Version.ApplicationInfo + "\" }" + Constants.STR_LF;
            this.Controls.Add(new LiteralControl() { Text = s, EnableViewState = false });
        }
    }
}
