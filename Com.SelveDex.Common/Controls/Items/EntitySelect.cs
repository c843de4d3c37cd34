#region Using directives

using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

#endregion

namespace Com.SelveDex.Common.Controls.Items
{
    /// <summary>
    /// This control is used for selecting from a list of items. 
    /// </summary>
    public abstract class EntitySelect: ItemBase
    {
        //hidden filed
        private HiddenField _idField;
        private ListBox _listBox;
        private CustomValidator _customValidator;
        private Literal _literalBeforeAdd;
        private Literal _literalBeforeRemove;
        private ImageButton _imageButtonAdd;
        private ImageButton _imageButtonRemove;
        private Int32 _rows = 0;
        private Boolean _multiSelect = false;
        private String _errorMessage = null;
        private String _selectMethod = null;
        private String _selectParameters = null;
        private String _addImageUrl = null;
        private Int32? _windowWidth = null;
        private Int32? _windowHeight = null;

        /// <summary>
        /// Creates a new entity.
        /// </summary>
        protected abstract EntityInfo CreateEntity();

        /// <summary>
        /// Creates a new list of entities.
        /// </summary>
        protected abstract IList CreateEntityList();

        /// <summary>
        /// Constructor
        /// </summary>
        protected EntitySelect()
        {
        }

        /// <summary>
        /// Gets or sets the rows.
        /// </summary>
        /// <value>The rows.</value>
        public Int32 Rows
        {
            get { return _rows; }
            set { _rows = value; }
        }

        protected ListBox ListBox
        {
            get { return _listBox; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [multi select].
        /// </summary>
        /// <value><c>true</c> if [multi select]; otherwise, <c>false</c>.</value>
        public Boolean MultiSelect
        {
            get { return _multiSelect; }
            set { _multiSelect = value; }
        }

        /// <summary>
        /// Gets or sets the error message.
        /// </summary>
        /// <value>The error message.</value>
        public String ErrorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }

        /// <summary>
        /// Gets or sets the name of the select method.
        /// </summary>
        /// <value>The name of the select.</value>
        public String SelectMethod
        {
            get { return _selectMethod; }
            set { _selectMethod = value; }
        }

        /// <summary>
        /// Gets or sets the select parameters.
        /// </summary>
        /// <value>The name of the select parameters.</value>
        public String SelectParameters
        {
            get { return _selectParameters; }
            set { _selectParameters = value; }
        }

        /// <summary>
        /// Gets or sets the add image URL.
        /// </summary>
        /// <value>The add image URL.</value>
        public String AddImageUrl
        {
            get { return _addImageUrl; }
            set { _addImageUrl = value; }
        }

        /// <summary>
        /// Gets or sets the width of the window.
        /// </summary>
        /// <value>The width of the window.</value>
        public Int32? WindowWidth
        {
            get { return _windowWidth; }
            set { _windowWidth = value; }
        }

        /// <summary>
        /// Gets or sets the height of the window.
        /// </summary>
        /// <value>The height of the window.</value>
        public Int32? WindowHeight
        {
            get { return _windowHeight; }
            set { _windowHeight = value; }
        }

        #region ItemBase Members

        /// <summary>
        /// Sets input focus to a control.
        /// </summary>
        public override void Focus()
        {
            if (_listBox != null)
            {
                _listBox.Focus();
            }
        }

        /// <summary>
        /// Raises the System.Web.UI.Control.Init event.
        /// </summary>
        /// <param name="e">An System.EventArgs object that contains the event data.</param>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            //Must store the results of FindControl.  Do not try to access "_listBox" Control before EnsureChildControl()

            EnsureChildControls();
        } 

        /// <summary>
        /// Raises the System.Web.UI.Control.Load event.
        /// </summary>
        /// <param name="e">A System.EventArgs object that contains the event data.</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (Page.IsPostBack == true)
            {
                //In post back in order to fill out the list
                string value = _idField.Value;
                _listBox.Items.Clear();
                if (!String.IsNullOrEmpty(value))
                {
                    foreach (string item in Regex.Split(value, "~~"))
                    {
                        if (!String.IsNullOrEmpty(item))
                        {
                            int separator = item.IndexOf(':');
                            _listBox.Items.Add(new ListItem(
                                item.Substring(separator + 1),
                                item.Substring(0, separator)));
                        }
                    }
                    _idField.Value = null;
                }
            }
        }

        /// <summary>
        /// Called by the ASP.NET page framework to notify server controls
        /// that use composition-based implementation to create any child
        /// controls they contain in preparation for posting back or rendering.
        /// </summary>
        protected override void CreateChildControls()
        {
            base.CreateChildControls();

            Controls.Add(new Literal() { Text = "<div class=\"listContent\">" });
            Controls.Add(new Literal() { Text = "<div style=\"position: relative; width: 100%;\">" });

            //List
            _listBox = new ListBox();
            _listBox.ClientIDMode = ClientIDMode.Static;
            _listBox.ID = "listBox" + ID;
            _listBox.CssClass = "list" + (MultiSelect ? String.Empty : " noCloseButton");
            _listBox.SelectionMode = ListSelectionMode.Multiple;
            if (MultiSelect)
            {
                if (Rows < 1)
                {
                    _listBox.Rows = 4;
                }
                else
                {
                    _listBox.Rows = Rows;
                }
            }
            else
            {
                _listBox.Rows = 1;
            }
            this.Controls.Add(_listBox);

            Controls.Add(new Literal() { Text = "</div>" });

            //Add CustomValidator
            _customValidator = new CustomValidator();
            _customValidator.EnableClientScript = false;
            _customValidator.ErrorMessage = ErrorMessage;
            _customValidator.CssClass = "validator";
            _customValidator.Display = ValidatorDisplay.Dynamic;
            _customValidator.ControlToValidate = _listBox.ID;
            this.Controls.Add(_customValidator);

            //Hidden field
            _idField = new HiddenField();
            _idField.ID = "id_hidden" + ID;
            _idField.ClientIDMode = ClientIDMode.Static;
            this.Controls.Add(_idField);

            if (!ReadOnly)
            {
                //Literal before the add button
                this.Controls.Add(_literalBeforeAdd = new Literal());

                //ImageButton add
                _imageButtonAdd = new ImageButton();
                _imageButtonAdd.ID = "addButton" + ID;
                _imageButtonAdd.CssClass = "imageButton";
                _imageButtonAdd.Width = Unit.Pixel(16);
                _imageButtonAdd.AlternateText = LocalizedStrings.GetResourceText113();
                _imageButtonAdd.ImageUrl = AddImageUrl;

                this.Controls.Add(_imageButtonAdd);

                //Literal before the remove button
                _literalBeforeRemove = new Literal();
                this.Controls.Add(_literalBeforeRemove);

                //ImageButton remove
                _imageButtonRemove = new ImageButton();
                _imageButtonRemove.ID = "removeButton" + ID;
                _imageButtonRemove.CssClass = "imageButton";
                _imageButtonRemove.Width = Unit.Pixel(16);
                _imageButtonRemove.AlternateText = LocalizedStrings.GetResourceText112();
                _imageButtonRemove.ImageUrl = "/App_Themes/Default/Images/remove.png";

                _imageButtonRemove.OnClientClick = "SelveDex.onRemove('" + ID + "'); return false;";

                this.Controls.Add(_imageButtonRemove);
            }
            Controls.Add(new Literal() { Text = "</div>" });
        }

        /// <summary>
        /// Raises the System.Web.UI.Control.PreRender event.
        /// </summary>
        /// <param name="e">An System.EventArgs object that contains the event data.</param>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            //In pre render in order to read the list
            StringBuilder builder = new StringBuilder();
            for (int i = 0; i < _listBox.Items.Count; i++)
            {
                ListItem item = _listBox.Items[i];
                if (builder.Length > 0)
                {
                    builder.Append("~~");
                }
                builder.Append(item.Value).Append(':').Append(item.Text);
            }

            _idField.Value = builder.ToString();
            _listBox.CssClass += !ReadOnly ? String.Empty : " readOnly";

            if (_literalBeforeAdd != null)
            {
                _literalBeforeAdd.Visible = !ReadOnly;
                _literalBeforeRemove.Visible = !ReadOnly && (bool)(ViewState["ShowDeleteButton"] ?? true);
                _imageButtonAdd.Visible = !ReadOnly;
                _imageButtonRemove.Visible = !ReadOnly && (bool)(ViewState["ShowDeleteButton"] ?? true);
            }

            //set onclick for button add, for all pages
            if (_imageButtonAdd != null && !ReadOnly)
            {
                string windowWidth = WindowWidth != null ? WindowWidth.Value.ToString() : "null";
                string windowHeight = WindowHeight != null ? WindowHeight.Value.ToString() : "null";

                _imageButtonAdd.OnClientClick = "SelveDex.selectItem('" + SelectMethod + 
                    "', '" + ID + "', " + 
                    MultiSelect.ToString().ToLower() + 
                    (String.IsNullOrEmpty(SelectParameters) ? String.Empty : ", " + SelectParameters) +
                    ", " + windowWidth + ", " + windowHeight +
                    "); return false;";
            }
        }

        /// <summary>
        /// Gets items count.
        /// </summary>
        /// <returns></returns>
        public int GetItems()
        {
            return _listBox.Items.Count;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the selection is valid.
        /// </summary>
        public bool IsValid 
        { 
            get { return _customValidator.IsValid; }
            set { _customValidator.IsValid = value; }
        }

        public override object GetData()
        {
            if (_listBox.Items.Count > 0)
            {
                int i;
                EntityInfo entity;

                if (MultiSelect)
                {
                    IList list = CreateEntityList();
                    for (i = 0; i < _listBox.Items.Count; i++)
                    {
                        ListItem item = _listBox.Items[i];
                        entity = CreateEntity();
                        entity.Id = Int32.Parse(item.Value);
                        entity.DisplayName = item.Text;
                        list.Add(entity);
                    }
                    return list;
                }
                else
                {
                    entity = CreateEntity();
                    entity.Id = Int32.Parse(_listBox.Items[0].Value);
                    entity.DisplayName = _listBox.Items[0].Text;
                    return entity;
                }
            }

            return null;
        }

        public override void SetData(object value)
        {
            EnsureChildControls();

            _listBox.Items.Clear();
            if (value != null)
            {
                if (value is EntityInfo)
                {
                    EntityInfo entity = (EntityInfo)value;
                    ListItem listItem = new ListItem(entity.DisplayName, entity.Id.ToString());
                    if (entity.IsDeleted || entity.State == DataSetRowState.Deleted)
                    {
                        listItem.Attributes.Add("class", "class" + DataSetRowState.Deleted);
                    }
                    _listBox.Items.Add(listItem);
                }
                else
                {
                    for (int i = 0; i < ((IList) value).Count; i++)
                    {
                        EntityInfo entity = (EntityInfo)((IList) value)[i];
                        ListItem listItem = new ListItem(entity.DisplayName, entity.Id.ToString());
                        if (entity.IsDeleted || entity.State == DataSetRowState.Deleted)
                        {
                            listItem.Attributes.Add("class", "class" + DataSetRowState.Deleted);
                        }
                        _listBox.Items.Add(listItem);
                        if (!MultiSelect)
                        {
                            return;
                        }
                    }
                }
            }
        }

        public void SetError(string message)
        {
            _customValidator.ErrorMessage = message;
            _customValidator.IsValid = false;
            _customValidator.Visible = true;
        }

        /// <summary>
        /// Gets or sets the width.
        /// </summary>
        /// <value>The width.</value>
        public new Unit Width
        {
            get
            {
                EnsureChildControls();
                return _listBox.Width;
            }
            set
            {
                EnsureChildControls();
                _listBox.Width = value;
            }
        }

        public bool ShowDeleteButton
        {
            get 
            { 
                return (_imageButtonRemove != null && _imageButtonRemove.Visible); 
            }
            set
            {
                ViewState["ShowDeleteButton"] = value;
                if (_imageButtonRemove != null)
                {
                    _imageButtonRemove.Visible = value;
                    _literalBeforeRemove.Visible = value;
                }
            }
        }

        #endregion

        #region ItemBase Members

        public override bool Validate()
        {
            return (!Mandatory || (Mandatory && _listBox.Items.Count > 0));
        }

        public override void SetAsValid()
        {
            base.SetAsValid();
            _customValidator.IsValid = true;
        }

        #endregion
    }
}
