/*
 * A DataTree whose sub nodes are fetched from HandlerScriptHelp.ashx. On the first request, if a
 * RootValue is set, it appends a node titled "?" with an empty value that is flagged to load its
 * children on demand.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Controls
{
    public class ScriptHelp : DataTree
    {
        #region Constructor

        public ScriptHelp()
            : base()
        {
        }

        #endregion Constructor

        #region OnLoad

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Set on every load, after the base OnLoad has run.
            this.AjaxDataUrl = "~/Controls/HandlerScriptHelp.ashx";

            // Not repeated on postbacks, and skipped entirely without a RootValue.
            if (!this.Page.IsPostBack && !string.IsNullOrEmpty(this.RootValue))
            {
                // Add "? Extend" node
                this.AddXYNode();
            }
        }

        #endregion OnLoad

        #region Method

        /// <summary>
        /// Adds the ? Extend node.
        /// </summary>
        public void AddXYNode()
        {
            DataTreeNode _nodeLast = new DataTreeNode("?", "");
            _nodeLast.LoadSubNodes = true;
            this.Nodes.Add(_nodeLast);
        }

        #endregion Method
    }
}
