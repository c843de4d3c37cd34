/*
 * User control that edits how one column definition is exported. It offers a select checkbox, an
 * export code, text placed before and after the value, an optional colour format and, for
 * class-link columns, whether to export the linked id and name. Prepare fills the child controls
 * from an ExportColumn and its ColumnClassDef. After that, the public properties read and write
 * those child controls directly, so their values reflect what was posted back. The up and down
 * image buttons raise UpCommand and DownCommand for the host to handle.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex.Controls
{
    public partial class ExportColumnUC : UserControlBaseUC
    {
        /// <summary>Value of the colour list's empty item: no colour format.</summary>
        private const string NO_COLOR = "-";

        #region Events

        /// <summary>
        /// Events use explicit add/remove accessors over private backing events, so only this
        /// control can raise them.
        /// </summary>
        private event EventHandler m_upCommand;
        public event EventHandler UpCommand
        {
            add { m_upCommand += value; }
            remove { m_upCommand -= value; }
        }

        private event EventHandler m_downCommand;
        public event EventHandler DownCommand
        {
            add { m_downCommand += value; }
            remove { m_downCommand -= value; }
        }

        #endregion



        protected void Page_Load(object sender, EventArgs e)
        {
        }

        #region Metody
        /// <summary>
        /// Holds the definition id from the last Prepare call. It is a plain field, not view state,
        /// so it has to be set again on each request.
        /// </summary>
        int m_columnClassDefId;

        /// <summary>
        /// Copies the column settings and definition details into the child controls. For
        /// class-link columns, def.ClassLinkIsPerson must have a value, and otherwise
        /// def.ClassLinkForeingClassDefId must have one.
        /// </summary>
        internal void Prepare(ExportColumn column, ColumnClassDef def, bool showClassName)
        {
            ColumnClassDefId = def.Id;
            
            this.name.Text = def.Name;
            this.code.Text = def.Code;
            
            this.nameType.Text = BL.Instance.ColumnClassDef.GetColumnTypeDisplayName(def.ColumnType);
            Selected = column.Ex_Selected;
            Ex_Id = column.Ex_Id;
            Ex_Name = column.Ex_Name;
            // The id and name checkboxes apply only to class-link columns. For other types they
            // are hidden, but they are still checked from the column.
            bool visibleExId = def.ColumnType == ColumnType.ClassLink;
            this.chbId.Visible = visibleExId;
            this.chbName.Visible = visibleExId;
            if (visibleExId)
            {
                // The type text gets a suffix naming the link target, e.g. a link to class Orders
                // with id 7 appends " na Orders (7)".
                if (def.ClassLinkIsPerson.Value)
                {
                    this.nameType.Text += " na " + BL.Instance.ColumnClassDef.GetDisplayTextForClassLinkIsPerson();
                }
                else
                {
                    var link = BL.Instance.ClassDef.GetById(def.ClassLinkForeingClassDefId.Value);
                    this.nameType.Text += string.Format(" na {0} ({1})", link.Name, link.Id);
                }
            }
            this.chbId.Checked = column.Ex_Id;
            this.chbName.Checked = column.Ex_Name;
            this.tbCode.Text = column.Code;
            this.tbTextBefore.Text = column.TextBefore;
            this.tbTextAfter.Text = column.TextAfter;

            // When showClassName is set, columns owned by a class definition are prefixed with
            // that class's name, e.g. "Customer > Email".
            if (showClassName && def.ParentColumnType == ClassDefEntityType.ClassDef)
            {
                var cd = BL.Instance.ClassDef.GetById(def.ParentId);
                this.name.Text = cd.Name + " > " + this.name.Text;
            }

            // The colour format is loaded only for colour columns. For other types the drop-down
            // keeps whatever selection it already had.
            this.pColor.Visible = def.ColumnType == ColumnType.Color;
            if (this.pColor.Visible)
            {
                this.ColorFormat = column.ColorFormat;
            }
        }

        /// <summary>
        /// Hides the up button; nothing in this control makes it visible again.
        /// </summary>
        internal void ShowRemoveUpButton()
        {
            this.ibUp.Visible = false;
        }

        internal void ShowRemoveDownButton()
        {
            this.ibDown.Visible = false;
        }


        public int ColumnClassDefId
        {
            get { return m_columnClassDefId; }
            set { m_columnClassDefId = value; }
        }
        #endregion

        #region Handlery

        protected void ibUp_Click(object sender, ImageClickEventArgs e)
        {
            // A handler must be attached to UpCommand before a click arrives, because the backing
            // event is invoked without a null check; the same holds for DownCommand.
            m_upCommand.Invoke(this, EventArgs.Empty);
        }

        protected void ibDown_Click(object sender, ImageClickEventArgs e)
        {
            m_downCommand.Invoke(this, EventArgs.Empty);
        }
        #endregion

        #region Public

        public bool Selected
        {
            get { return this.chbSelect.Checked; }
            set { this.chbSelect.Checked = value; }
        }

        public string Code
        {
            get { return this.tbCode.Text; }
            set { this.tbCode.Text = value; }
        }

        public bool Ex_Id
        {
            get { return this.chbId.Checked; }
            set { this.chbId.Checked = value; }
        }

        public bool Ex_Name
        {
            get { return this.chbName.Checked; }
            set { this.chbName.Checked = value; }
        }

        public string TextBefore
        {
            get { return this.tbTextBefore.Text; }
            set { this.tbTextBefore.Text = value; }
        }

        public string TextAfter
        {
            get { return this.tbTextAfter.Text; }
            set { this.tbTextAfter.Text = value; }
        }

        /// <summary>
        /// Reading maps the NO_COLOR item to null. Writing null or an empty string clears the
        /// selection instead of selecting NO_COLOR.
        /// </summary>
        public string ColorFormat
        {
            get 
            {
                if (this.colorType.SelectedValue == NO_COLOR) return null;
                return this.colorType.SelectedValue;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    this.colorType.SelectedIndex = -1;
                }
                else
                {
                    this.colorType.SelectedValue = value;
                }
            }
        }
        #endregion
    }
}
