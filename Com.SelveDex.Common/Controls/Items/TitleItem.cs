/*
 * Renders a div cell holding a title, plus an optional checkbox before it, with the title shown as
 * either a LinkButton or a plain Literal. Child controls are built in OnInit through
 * EnsureChildControls, except in design mode. OnPreRender then assembles one HTML string from
 * Text, the mandatory marker, the help link and the description, and gives it to whichever of the
 * two controls TitleIsLink selects. Text, Mandatory, Help, Description, TitleIsLink and
 * ClientClick can change until PreRender. ShowCheckbox is read only once, in CreateChildControls,
 * so it has to be set before Init.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Com.SelveDex.Common.Entities;
using System.Web.UI.HtmlControls;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.Controls.Items
{
    /// <summary>
    /// Ada 4 jenis :
    /// 1. Title
    /// 2. Title + Checkbox
    /// 3. Linkbutton
    /// 4. CheckBox + LinkButton
    /// </summary>
    public partial class TitleItem : HtmlTableCell
    {
        #region Variabel

        /// <summary>
        /// Created in CreateChildControls; _chk stays null unless ShowCheckbox was true at that
        /// moment, and IsChecked relies on that.
        /// </summary>
        private Literal _literal = null;
        private LinkButton _link = null;
        private CheckBox _chk = null;

        private bool _showCheckBox;
        private string _text = null;
        private string _description = null;
        private bool _showTitle = true;
        private int _columnId;
        private bool _mandatory;
        private bool _titleIsLink;
        private string _clientClick;
        private string _help;

        #endregion Variabel

        #region Constructor

        /// <summary>
        /// Defaults: not mandatory, title shown, rendered as a Literal rather than a link; the
        /// class starts as "title-item", which OnPreRender may extend.
        /// </summary>
        public TitleItem()
            : base("div")
        {
            this.Mandatory = false;
            this.ShowTitle = true;
            this.TitleIsLink = false;
            this.Attributes["class"] = "title-item";
        }

        public TitleItem(string tagName)
            : base("div")
        {
            this.Mandatory = false;
            this.ShowTitle = true;
            this.TitleIsLink = false;
            this.Attributes["class"] = "title-item";
        }

        #endregion Constructor

        #region Property

        public bool ShowCheckbox
        {
            get { return _showCheckBox; }
            set { _showCheckBox = value; }
        }

        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public bool ShowTitle
        {
            get { return _showTitle; }
            set { _showTitle = value; }
        }

        public int ColumnId
        {
            get { return _columnId; }
            set { _columnId = value; }
        }

        public bool Mandatory
        {
            get { return _mandatory; }
            set { _mandatory = value; }
        }

        public bool TitleIsLink
        {
            get { return _titleIsLink; }
            set { _titleIsLink = value; }
        }

        public string ClientClick
        {
            get { return _clientClick; }
            set { _clientClick = value; }
        }

        public string Help
        {
            get { return _help; }
            set { _help = value; }
        }
        #endregion Property

        #region Method/Event

        protected override void CreateChildControls()
        {
            base.CreateChildControls();

            if (this.ShowCheckbox)
            {
                _chk = new CheckBox();
                // The checkbox ID is derived from this control's ID, so ID "Name" gives
                // "chkTitleItemName".
                _chk.ID = "chkTitleItem" + this.ID;
                this.Controls.Add(_chk);
            }

            // Both the link and the literal are always created, and OnPreRender fills and shows
            // only one of them; view state is off because their text is rebuilt on every request.
            _link = new LinkButton();
            _link.EnableViewState = false;
            this.Controls.Add(_link);

            _literal = new Literal();
            _literal.EnableViewState = false;
            this.Controls.Add(_literal);
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            #region Variabel

            string title, mandatoryMark;
            string textTitle = string.Empty;

            // With ShowTitle false or an empty Text the title is just a non-breaking space and no
            // class is added; otherwise each "* " becomes &nbsp;, so "* Name" turns into
            // "&nbsp;Name", and textTitle records the class to append.
            title = this.ShowTitle ? this.Text : null;
            if (string.IsNullOrEmpty(title))
            {
                title = "&nbsp;";
            }
            else
            {
                title = title.Replace(@"* ", "&nbsp;");
                textTitle = @" textTitle";
            }

            // Mandatory
            mandatoryMark = string.Empty;
            if (this.Mandatory)
            {
                // The marker is a localized resource text wrapped in a starField_Red span, placed
                // right after the title.
                mandatoryMark += "<span class=\"starField_Red\">" + LocalizedStrings.GetResourceText237() + "</span>";
            }

            // Help
            string helpLink = string.Empty;
            // The help link appears only when Help is set and the client is not mobile; it opens
            // in the window named fullHelp.
            if (!string.IsNullOrEmpty(this.Help) && !AppObject.ShowForMobileClient)
            {
                helpLink = @"<a href=""" + this.Help + "\" target=\"fullHelp\">" + @"<span class=""help"">?</span>" + @"</a>";
            }

            // Description
            string descriptionSpan = string.Empty;
            if (!string.IsNullOrEmpty(this.Description))
            {
                descriptionSpan = @"<span class=""titleItemDescription"">" + this.Description + @"</span>";
            }

            #endregion Variabel

            _link.OnClientClick = this.ClientClick;

            // Padding both the class list and the token with spaces matches whole words only. For
            // example, "title-item" becomes "title-item textTitle", and a later pass sees "
            // title-item textTitle " and does not append the class twice.
            string cssClass = this.Attributes["class"] ?? string.Empty;
            if (textTitle.Length > 0 && !(" " + cssClass + " ").Contains(textTitle + " "))
            {
                this.Attributes["class"] = cssClass + textTitle;
            }

            // Title, marker, help link and description are joined in this order and handed over as
            // markup.
            if (this.TitleIsLink)
            {
                _link.Text = title + mandatoryMark + helpLink + descriptionSpan;
            }
            else
            {
                _literal.Text = title + mandatoryMark + helpLink + descriptionSpan;
            }

            // Agar tidak selalu men-show LinkButton
            _link.Visible = this.TitleIsLink;
            _literal.Visible = !this.TitleIsLink;
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            // Building the children during Init means the checkbox exists before posted values are
            // applied to it.
            if (!this.DesignMode)
            {
                this.EnsureChildControls();
            }
        }

        public bool IsChecked
        {
            // False whenever no checkbox was created.
            get { return this._chk != null && this._chk.Checked; }
        }

        #endregion Method/Event
    }
}
