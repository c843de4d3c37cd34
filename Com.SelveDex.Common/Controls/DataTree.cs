/*
 * Renders a nested tree of DataTreeNode objects as HTML ul/li markup in a literal child control,
 * then registers a startup script that turns that markup into a jsTree configured from the
 * control's properties. The node list is kept in ViewState so it survives postbacks, and each node
 * owns its own child list. CreateChildControls creates the literal, and OnPreRender fills it, so
 * the literal must exist by then. ExpandAll and CollapseAll recurse through nodes and lists alike.
 * AddRange builds root nodes from an entity list.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Com.SelveDex.Common.Controls
{
    public class DataTree : System.Web.UI.WebControls.WebControl
    {
        public DataTree()
            : base(HtmlTextWriterTag.Div)
        {
            this.ShowLines = true;

            // The constructor stores a list in ViewState so the Nodes getter returns that same
            // stored instance. Without it, the getter's fallback list is never stored, so nodes
            // added to it would be lost.
            this.SetNodes(new DataTreeNodeList());

            this.CssClass = "tree";
        }

        private LiteralControl treeControl;

        public string ClientClick { get; set; }
        public bool WholeRow { get; set; }
        public bool ShowCheckbox { get; set; }
        public bool ShowLines { get; set; }

        public string AjaxDataUrl { get; set; }
        public string RootValue { get; set; }
        public bool LoadFromJavaScript { get; set; }

        public DataTreeNodeList Nodes
        {
            get { 
                // The fallback list is returned but not written back to ViewState.
                return (DataTreeNodeList)(this.ViewState["Nodes"] ?? new DataTreeNodeList()); }
        }

        private void SetNodes(DataTreeNodeList value)
        {
            this.ViewState["Nodes"] = value;
        }

        protected override void CreateChildControls()
        {
            base.CreateChildControls();

            // The literal starts empty; OnPreRender writes the generated markup into it.
            this.Controls.Add(this.treeControl = new LiteralControl());
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            StringBuilder builder = new StringBuilder(1000);
            RenderNodes(this.Nodes, builder);
            this.treeControl.Text = builder.ToString();

            bool hasLoadSubNodes = HasLoadSubNodes(this.Nodes);
            // Markup is rendered in every case, but the jsTree script is registered only when the
            // page is not initialising the tree itself and there is at least one root node.
            if (!LoadFromJavaScript && Nodes.Count > 0)
            {
                // Build tree plugin option
                StringBuilder o = new StringBuilder(100);
                // Example: WholeRow and ShowCheckbox true, ShowLines true, no lazy nodes gives
                // "plugins:['wholerow', 'checkbox']". With ShowLines false it adds
                // ",core:{animation:0, themes:{dots:false, stripes: true}}".
                if (WholeRow || ShowCheckbox || !ShowLines || hasLoadSubNodes)
                {
                    string types = string.Empty;
                    if (WholeRow)
                        types = "'wholerow'";
                    if (ShowCheckbox)
                    {
                        if (types.Length > 0)
                            types += ", ";
                        types += "'checkbox'";
                    }
                    if (types.Length > 0)
                        o.Append("plugins:[").Append(types).Append(']');
                    if (!ShowLines || hasLoadSubNodes)
                    {
                        if (o.Length > 0)
                            o.Append(',');
                        // ToString().ToLower() turns the bool into the JavaScript literal true or
                        // false.
                        o.Append("core:{animation:0, themes:{dots:").Append(ShowLines.ToString().ToLower()).Append(", stripes: true}");
                        if (hasLoadSubNodes)
                            o.Append(", data: {url:'").Append(AjaxDataUrl).Append("', data:function(node){return {id:node.id,root:'").Append(RootValue).Append("'}}}");
                        o.Append('}');
                    }
                }
                else
                    o.Append("core:{animation:0}");
                if (o.Length > 0)
                {
                    // Braces turn the accumulated option text into the object literal passed to
                    // jstree().
                    o.Insert(0, '{');
                    o.Append('}');
                }

                // Build events handler
                string bindEventsHandler;
                // Without ClientClick, selecting a node navigates to the fragment "#" + ClientID +
                // "~" + the node's data-id, e.g. "#tree1~42". With ClientClick, that script runs
                // first and event propagation is stopped. If the id read afterwards is a boolean,
                // it is returned instead of navigating.
                if (string.IsNullOrEmpty(ClientClick))
                    bindEventsHandler = "function(e,data){$('#" + this.ClientID + "').jstree(" + o.ToString()
                        + ").bind('select_node.jstree', function(e, data){location.href='#" + this.ClientID + "~' + data.rslt.obj.data('id');});}";
                else
                    bindEventsHandler = "function(e,data){$('#" + this.ClientID + "').jstree(" + o.ToString() + ").bind('select_node.jstree', function(e, data){"
                        + ClientClick + ";if (window.event) window.event.cancelBubble=true;else e.stopPropagation();var returnValue=data.rslt.obj.data('id');"
                        + "if(typeof(returnValue)=='boolean')return returnValue;location.href='#" + this.ClientID + "~' + returnValue;});}";
                // The key includes ClientID, so each tree on the page gets its own initialisation
                // script.
                this.Page.ClientScript.RegisterStartupScript(typeof(DataTree), "InitializeTree" + this.ClientID, bindEventsHandler, true);
                this.Page.ClientScript.RegisterClientScriptInclude("Jquery", "jquery.js");
            }
        }

        /// <summary>
        /// Depth-first search that stops at the first node with LoadSubNodes set.
        /// </summary>
        private bool HasLoadSubNodes(DataTreeNodeList nodes)
        {
            for (int i = 0; i < nodes.Count; i++)
            {
                DataTreeNode n = nodes[i];
                if (n.LoadSubNodes)
                    return true;
                if (HasLoadSubNodes(n.Nodes))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Recursive. An empty list appends nothing, so leaves never get an empty ul.
        /// </summary>
        private void RenderNodes(DataTreeNodeList nodes, StringBuilder builder)
        {
            if (nodes.Count > 0)
            {
                builder.Append("<ul>");

                for (int i = 0; i < nodes.Count; i++)
                {
                    // Determine node state
                    DataTreeNode node = nodes[i];
                    string state = null;
                    // A lazy node with no loaded children is marked closed so jsTree fetches its
                    // children. LoadSubNodes takes precedence over Expanded here.
                    if (node.LoadSubNodes && node.Nodes.Count == 0)
                        state = " state:\"closed\"";
                    else if (node.Expanded)
                        state = " state:\"open\"";

                    // Determine node title
                    string encodedTitle = HttpUtility.HtmlEncode(node.Title);
                    // The span is added after encoding, so only the title text is escaped.
                    string nodeTitle = node.Selected ? string.Format("<span class='selected'>{0}</span>", encodedTitle) : encodedTitle;
                    string nodeValue = HttpUtility.HtmlEncode(node.Value);

                    // Determine node theme
                    bool hasIconUrl = !string.IsNullOrEmpty(node.IconUrl);
                    string theme = null;
                    // Example: Disabled with IconUrl "pdf" gives rel="upload-disable file-pdf". An
                    // enabled node without an icon gets no rel attribute.
                    if (node.Disabled && hasIconUrl)
                        theme = " rel=\"upload-disable file-" + HttpUtility.HtmlEncode(node.IconUrl) + "\"";
                    else if (node.Disabled)
                        theme = " rel=\"upload-disable\"";
                    else if (hasIconUrl)
                        theme = " rel=\"upload-enable file-" + HttpUtility.HtmlEncode(node.IconUrl) + "\"";

                    // Render node tag and sub-nodes
                    if (node.Nodes.Count == 0)
                        builder.AppendFormat("<li data-id=\"{1}\"{2}{3}>{0}</li>", nodeTitle, nodeValue, state, theme);
                    else
                    {
                        // Children are nested inside the open li before it is closed.
                        builder.AppendFormat("<li data-id=\"{1}\"{2}{3}>{0}", nodeTitle, nodeValue, state, theme);
                        RenderNodes(node.Nodes, builder);
                        builder.Append("</li>");
                    }
                }

                builder.Append("</ul>");
            }
        }
    }

    /// <summary>
    /// Serializable so the node tree can be stored in the control's ViewState.
    /// </summary>
    [Serializable]
    public class DataTreeNode
    {
        /// <summary>
        /// Assigned only in the constructors, so Nodes is never reassigned from outside.
        /// </summary>
        private DataTreeNodeList nodes;

        public DataTreeNode()
        {
            this.SetNodes(new DataTreeNodeList());
        }

        public DataTreeNode(string title, string value)
        {
            this.SetNodes(new DataTreeNodeList());
            this.Title = title;
            this.Value = value;
        }

        public string Title { get; set; }
        public string Value { get; set; }
        public string IconUrl { get; set; }
        public bool Selected { get; set; }
        public bool Disabled { get; set; }
        public bool Expanded { get; set; }
        public bool LoadSubNodes { get; set; }
        public DataTreeNodeList Nodes { get { return this.nodes; } }

        private void SetNodes(DataTreeNodeList value)
        {
            this.nodes = value;
        }

        public void Expand()
        {
            this.Expanded = true;
        }

        public void Collapse()
        {
            this.Expanded = false;
        }

        /// <summary>
        /// Sets Expanded on this node and, through the child list, on every descendant.
        /// </summary>
        public void ExpandAll()
        {
            this.Expanded = true;
            this.Nodes.ExpandAll();
        }

        public void CollapseAll()
        {
            this.Expanded = false;
            this.Nodes.CollapseAll();
        }
    }

    [Serializable]
    public class DataTreeNodeList : List<DataTreeNode>
    {
        public DataTreeNodeList()
        {
        }

        /// <summary>
        /// A null list adds nothing. Each entity is cast to IIdentificationEntity, so an element
        /// that does not implement it throws InvalidCastException. Its text identification becomes
        /// the title and its Id the value. Nodes are appended after any existing ones.
        /// </summary>
        public void AddRange<T>(Com.SelveDex.Common.Entities.EntityListBase<T> list) where T : Com.SelveDex.Common.Entities.EntityBase
        {
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    DataTreeNode node = new DataTreeNode(((Entities.IIdentificationEntity)list[i]).GetTextIdentitication(), list[i].Id.ToString());
                    this.Add(node);
                }
            }
        }

        public void ExpandAll()
        {
            for (int i = 0; i < this.Count; i++)
                this[i].ExpandAll();
        }

        public void CollapseAll()
        {
            for (int i = 0; i < this.Count; i++)
                this[i].CollapseAll();
        }
    }
}
