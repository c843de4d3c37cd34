/*
 * A Panel used as a tab body, styled with the jQuery UI tab panel classes. It uses a static client
 * ID mode so the ID that TabControl assigns is the exact HTML id. Title supplies the header text,
 * and TabPages is a plain list of pages.
 */
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Web.UI.WebControls;

namespace Com.SelveDex.Common.Controls
{
    [System.Web.UI.ParseChildren(false), System.Web.UI.PersistChildren(true)]
    public class TabPage : Panel
    {
        private string _title;

        public TabPage()
        {
            this.CssClass = "ui-tabs-panel ui-widget-content ui-corner-bottom";
            this.ClientIDMode = System.Web.UI.ClientIDMode.Static;
        }

        public string Title
        {
            get { return this._title; }
            set { this._title = value; }
        }
    }

    public class TabPages : List<TabPage>
    {
    }
}
