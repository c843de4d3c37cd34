/*
 * Edits a list of linked entities kept in view state and renders them as an HTML table, with add
 * controls and a delete button on each row. Client-side picks arrive in a hidden field as
 * "id:name;" pairs. OnLoad merges those pairs into the list, compares the id set with the previous
 * one, and rebuilds the rows through SetPanelControls. When AutoPostBack is set, the control
 * registers for post-data handling, so the page calls RaisePostDataChangedEvent, which raises
 * SelectedDataChanged if the ids changed. Child controls must exist before Data is read or
 * written, so OnInit and the Data setter both call EnsureChildControls.
 */
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace Com.SelveDex.Common.Controls.Items
{
    public class ClassLinkLinkItem : ItemBase, IPostBackDataHandler
    {
        /// <summary>
        /// Raised only when AutoPostBack is true, either from RaisePostDataChangedEvent or from
        /// ibDel_Click.
        /// </summary>
        public event EventHandler SelectedDataChanged;

        /// <summary>
        /// Set in OnLoad when the picks change the id set, and read afterwards in
        /// RaisePostDataChangedEvent, which the page calls after the Load phase.
        /// </summary>
        private bool _selectedDataChanged;
        /// <summary>
        /// When false, any incoming pick replaces the whole list, because OnLoad clears Data before
        /// adding.
        /// </summary>
        private bool _multiSelect;
        private bool _linkInDetailIsClickable;
        /// <summary>
        /// Passed to OpenClassDetail and built into every delete button ID, whose construction
        /// reads .Value, so it needs a value whenever editable rows are rendered.
        /// </summary>
        private int? _foreingClassDefId;
        private bool _autoPostBack;

        private Panel _panel;
        private ImageButton _imageButtonAdd;
        private LinkButton _linkButtonAdd;
        private HiddenField _hiddenField;
        /// <summary>
        /// Holds the delete buttons created by SetPanelControls so OnPreRender can set their
        /// visibility.
        /// </summary>
        private List<ImageButton> _imageButtonDels;

        private int _linkColumnClassDefId;
        private int? _redirectContentPageId;
        /// <summary>
        /// Appended to "ID" to form the query parameter name in redirect links.
        /// </summary>
        private string _redirectUrlIdName;

        public bool MultiSelect
        {
            get { return _multiSelect; }
            set { this._multiSelect = value; }
        }

        public bool LinkInDetailIsClickable
        {
            get { return _linkInDetailIsClickable; }
            set { this._linkInDetailIsClickable = value; }
        }

        public int? ForeingClassDefId
        {
            get { return _foreingClassDefId; }
            set { this._foreingClassDefId = value; }
        }

        public bool AutoPostBack
        {
            get { return this._autoPostBack; }
            set { this._autoPostBack = value; }
        }

        public int LinkColumnClassDefId
        {
            get { return _linkColumnClassDefId; }
            set { _linkColumnClassDefId = value; }
        }

        public int? RedirectContentPageId
        {
            get { return _redirectContentPageId; }
            set { _redirectContentPageId = value; }
        }

        public string RedirectUrlIdName
        {
            get { return _redirectUrlIdName; }
            set { _redirectUrlIdName = value; }
        }

        /// <summary>
        /// Creating the children here lets the hidden field receive its posted value before OnLoad
        /// reads it.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            this.EnsureChildControls();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Example: "12:Alpha;15:Beta;" splits into "12:Alpha", "15:Beta" and a trailing empty
            // part, which is skipped.
            if (this.Page.IsPostBack)
            {
                string newData = this._hiddenField.Value;
                if (!string.IsNullOrEmpty(newData))
                {
                    // Stays null when the list was empty, and that null is what gets compared with
                    // the new ids.
                    List<Int32> oldIds = null;
                    EntityInfoList<EntityInfo> list = this.Data;
                    if (list != null && list.Count > 0)
                        oldIds = list.GetIds();

                    // Single select: clearing first lets the new pick replace the old one.
                    if (!this.MultiSelect)
                        this.Data.Clear();

                    string[] arr = System.Text.RegularExpressions.Regex.Split(newData, ";");
                    foreach (string item in arr)
                    {
                        if (!string.IsNullOrEmpty(item))
                        {
                            // Only the first colon separates id from name, so a name may itself
                            // contain colons; an item with no colon makes Substring throw.
                            int sepIndex = item.IndexOf(':');
                            int id = int.Parse(item.Substring(0, sepIndex));

                            // An id already in the list is skipped, so duplicates in the field or
                            // repeated picks add nothing.
                            if (this.Data.GetById(id) == null)
                            {
                                EntityInfo en = new EntityInfo();
                                en.Id = id;
                                en.DisplayName = item.Substring(sepIndex + 1);
                                // A new row gets a fresh IdTemp one above the current maximum; for
                                // example, existing IdTemps 3 and 7 give 8.
                                en.IdTemp = this.Data.GetMaxIdTemp() + 1;
                                this.Data.Add(en);
                            }
                        }
                    }

                    // Clearing the field means the next postback does not carry the same picks
                    // again.
                    this._hiddenField.Value = null;
                    this._selectedDataChanged = !Utils.IdListIsEqual(oldIds, this.Data.GetIds());
                }
            }

            // Rows are rebuilt on every load, so each delete button exists with the same ID before
            // postback events fire and its Click handler can run.
            this.SetPanelControls();
        }

        private void RaiseSelectedDataChanged()
        {
            if (this.SelectedDataChanged != null)
                this.SelectedDataChanged(this, EventArgs.Empty);
        }

        protected override void CreateChildControls()
        {
            base.CreateChildControls();

            // Opens a one-cell table that holds the add image, the add link, a spacer, the row
            // panel and the hidden field.
            this.Controls.Add(new Literal { EnableViewState = false, Text = "<table class=\"left\"><tr><td>" });

            this._imageButtonAdd = new ImageButton();
            this._imageButtonAdd.ID = "_imageButtonAdd_" + this.ID;
            this._imageButtonAdd.ImageUrl = "Images/Add.gif";
            this._imageButtonAdd.AlternateText = LocalizedStrings.GetResourceText001();
            this._imageButtonAdd.CssClass = "imgbtn";
            this.Controls.Add(this._imageButtonAdd);

            this._linkButtonAdd = new LinkButton();
            this._linkButtonAdd.ID = "_linkButtonAdd_" + this.ID;
            this._linkButtonAdd.Text = LocalizedStrings.GetResourceText198();
            this._linkButtonAdd.CssClass = "lnkadd";
            this.Controls.Add(this._linkButtonAdd);

            this.Controls.Add(new LiteralControl("&nbsp;"));

            this._panel = new Panel();
            this.Controls.Add(this._panel);
            
            this._hiddenField = new HiddenField();
            this._hiddenField.ID = "_hiddenField_" + this.ID;
            // A static client id makes the field's id exactly "_hiddenField_" plus this control's
            // ID, the same ID that is passed to O2i_OpenLinkAdd.
            this._hiddenField.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            this.Controls.Add(this._hiddenField);

            this.Controls.Add(new Literal { EnableViewState = false, Text = "</td></tr></table>" });
        }

        /// <summary>
        /// Rebuilds the panel from Data; every call clears the panel first, so rows never pile up.
        /// </summary>
        private void SetPanelControls()
        {
            this._panel.Controls.Clear();

            EntityInfoList<EntityInfo> items = this.Data;
            if (items != null)
            {
                this._panel.Controls.Add(new Literal { EnableViewState = false,  Text = "<table>" });

                for (int i = 0; i < items.Count; i++)
                {
                    EntityInfo item = items[i];

                    string val;
                    // Clickable rows either link to a content page (RedirectContentPageId 5,
                    // RedirectUrlIdName "Item" and id 12 give "?IDContentPage=5&IDItem=12") or
                    // open the class detail through script using a JavaScript-encoded, then
                    // attribute-encoded, name.
                    if(this._linkInDetailIsClickable)
                    {
                        if (this.RedirectContentPageId.HasValue)
                            val = string.Format("<a href=\"?IDContentPage={1}&ID{3}={2}\">{0}</a>", 
                                HttpUtility.HtmlEncode(item.DisplayName), this.RedirectContentPageId, item.Id, this.RedirectUrlIdName);
                        else 
                            val = string.Format("<a onclick=\"OpenClassDetail('{0}',{1},{2},CD_LinkClassDetail,1); return false\"><span class=\"linkspan\">{3}</span></a>", 
                                HttpUtility.HtmlAttributeEncode(HttpUtility.JavaScriptStringEncode(item.DisplayName)), this._foreingClassDefId, item.Id, HttpUtility.HtmlEncode(item.DisplayName));
                    }
                    else
                    {
                        // Decoding before encoding keeps an already encoded name such as "A&amp;B"
                        // from turning into "A&amp;amp;B".
                        val = HttpUtility.HtmlEncode(HttpUtility.HtmlDecode(item.DisplayName));
                    }

                    // Rows marked deleted or in the deleted state stay visible but get the deleted style.
                    string liclass = (!item.IsDeleted && item.State != DataRowState.Deleted) ? string.Empty : "class=\"deleted\"";

                    // Each row is tr/td/li; the delete button is added after the closing td and
                    // before the closing tr.
                    this._panel.Controls.Add(new Literal
                    {
                        EnableViewState = false,
                        Text = "<tr><td>" + "<li " + liclass + ">" + val + "</li></td>"
                    });

                    if (!this.ReadOnly)
                    {
                        ImageButton imgButtonDel = new ImageButton();
                        // Combining ColumnId, ForeingClassDefId, Id and IdTemp gives each row's
                        // button its own ID, which stays stable across requests while the list is
                        // unchanged.
                        imgButtonDel.ID = "_imageButtonDel_" + this.ColumnId + "_" + this.ForeingClassDefId.Value + "_" + item.Id + "_" + item.IdTemp;
                        imgButtonDel.ImageUrl = "Images/Delete.gif";
                        imgButtonDel.AlternateText = LocalizedStrings.GetResourceText018();
                        // IdTemp is the key that ibDel_Click removes by.
                        imgButtonDel.CommandArgument = item.IdTemp.ToString();
                        imgButtonDel.Click += new ImageClickEventHandler(this.ibDel_Click);
                        this._panel.Controls.Add(imgButtonDel);

                        if (this._imageButtonDels == null) this._imageButtonDels = new List<ImageButton>();
                        this._imageButtonDels.Add(imgButtonDel);
                    }

                    this._panel.Controls.Add(new Literal { EnableViewState = false,  Text = "</tr>" });
                }

                this._panel.Controls.Add(new Literal { EnableViewState = false, Text = "</table>" });
            }
            else
            {
                this._panel.Controls.Add(new Literal { EnableViewState = false, Text = "&nbsp;" });
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            this._imageButtonAdd.Visible = !this.ReadOnly;

            this._linkButtonAdd.Visible = !this.ReadOnly;

            if (!this.ReadOnly)
            {
                // With ID "Col3", MultiSelect true, LinkColumnClassDefId 40 and no RestrictValue
                // this yields "O2i_OpenLinkAdd('Col3',true,40,);return false;"; the trailing
                // "return false" stops the add controls from posting back on their own.
                string js = "O2i_OpenLinkAdd('" + this.ID + "'," + this.MultiSelect.ToString().ToLower() + "," + this.LinkColumnClassDefId + "," + (this.RestrictValue.HasValue ? this.RestrictValue.Value.ToString() : string.Empty) + ");return false;";
                this._imageButtonAdd.OnClientClick = js;
                this._linkButtonAdd.OnClientClick = js;
            }

            // Visibility is set here because ReadOnly may change after the rows were built.
            if (this._imageButtonDels != null)
            {
                for (int i = 0; i < this._imageButtonDels.Count; i++)
                    this._imageButtonDels[i].Visible = !this.ReadOnly;
            }

            if (this.AutoPostBack)
            {
                // Registering makes the page call RaisePostDataChangedEvent, where
                // SelectedDataChanged is raised for picks; deletes raise it in ibDel_Click.
                this.Page.RegisterRequiresPostBack(this);
            }
        }

        /// <summary>
        /// Removes the row whose IdTemp is in the button's CommandArgument and rebuilds the panel,
        /// so the row is gone from this response.
        /// </summary>
        protected void ibDel_Click(object sender, ImageClickEventArgs e)
        {
            ImageButton imageButtonDel = (ImageButton)sender;
            int idTemp = int.Parse(imageButtonDel.CommandArgument);

            this.Data.RemoveByIdTemp(idTemp);

            // Change events have already run by now, so the event is raised here.
            if (this.AutoPostBack)
                this.RaiseSelectedDataChanged();

            this.SetPanelControls();
        }

        /// <summary>
        /// Every selection, including an empty one, passes.
        /// </summary>
        public override bool Validate()
        {
            return true;
        }

        public override object GetData()
        {
            return this.Data;
        }

        /// <summary>
        /// A value that is not an EntityInfoList&lt;EntityInfo&gt; fails the cast; null is
        /// accepted, and the getter later replaces it with an empty list.
        /// </summary>
        public override void SetData(object value)
        {
            this.Data = (EntityInfoList<EntityInfo>)value;
        }

        /// <summary>
        /// Stored in ViewState under PropertyKey_DataList plus ColumnId so it survives postbacks;
        /// the getter stores and returns a new empty list when none exists, so it never returns
        /// null.
        /// </summary>
        private EntityInfoList<EntityInfo> Data
        {
            get
            {
                object item = this.ViewState[EntityConstants.PropertyKey_DataList + this.ColumnId];
                if (item == null)
                {
                    this.ViewState[EntityConstants.PropertyKey_DataList + this.ColumnId] = item = new EntityInfoList<EntityInfo>();
                }

                return (EntityInfoList<EntityInfo>)item;
            }
            set
            {
                this.ViewState[EntityConstants.PropertyKey_DataList + this.ColumnId] = value;

                // Only the first entry is checked; if its Id differs from its IdTemp,
                // CopyIdToIdTemp runs on the list.
                if (value != null && value.Count > 0 && value[0].Id != value[0].IdTemp)
                {
                    value.CopyIdToIdTemp();
                }

                // Setting Data can come before Init, so the children are created before the rows
                // are rebuilt.
                this.EnsureChildControls();
                this.SetPanelControls();
            }
        }

        /// <summary>
        /// Kept in ViewState and passed as the last argument of O2i_OpenLinkAdd, or left empty when
        /// null.
        /// </summary>
        public int? RestrictValue
        {
            get { return (int?)this.ViewState["RestrictValue"]; }
            set { this.ViewState["RestrictValue"] = value; }
        }

        /// <summary>
        /// Empties the stored list in place, so the ViewState entry stays the same object, then
        /// rebuilds the rows.
        /// </summary>
        internal void ClearItems()
        {
            EntityInfoList<EntityInfo> list = this.Data;
            if (list != null)
            {
                list.Clear();
                this.SetPanelControls();
            }
        }

        /// <summary>
        /// Returning true makes the page call RaisePostDataChangedEvent once the control is
        /// registered; the actual parsing happens in OnLoad.
        /// </summary>
        public bool LoadPostData(string postDataKey, System.Collections.Specialized.NameValueCollection postCollection)
        {
            return true;
        }

        public void RaisePostDataChangedEvent()
        {
            if (this._selectedDataChanged)
                this.RaiseSelectedDataChanged();
        }
    }
}
