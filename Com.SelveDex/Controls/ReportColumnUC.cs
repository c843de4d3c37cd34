/*
 * Edits one column of a report. SetData stores the ReportColumn in ViewState and fills the
 * controls. It also resolves the column's dotted path to decide which aggregation functions and
 * grouping options apply, and sets DataError when the path cannot be resolved. GetData writes the
 * control values back into that same stored object. The Show* flags must be set before SetData,
 * which reads them for visibility. The delete, up and down buttons only raise events with this
 * control as sender, so a parent does the removing and reordering.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;

using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Controls
{
    public partial class ReportColumnUC : UserControl
    {
        #region Controls

        protected Literal lCode;
        protected ImageButton ibDel;
        protected LocalizeTextItem tbName2;
        protected DropDownList ddlAgr;
        protected CheckBox chbGroup;
        protected CheckBox chbShowPoint;
        protected CheckBox chbShowLine;
        protected CheckBox chbFill;
        protected ImageButton ibUp;
        protected ImageButton ibDown;

        #endregion

        #region Events

        public event EventHandler DeleteCommnad;
        public event EventHandler UpCommnad;
        public event EventHandler DownCommnad;

        #endregion

        #region Properties

        /// <summary>
        /// Changed only by SetData: true when some part of the column path could not be resolved.
        /// </summary>
        private bool _dataError;
        /// <summary>
        /// The Show* flags are plain fields, not kept in ViewState, so they must be set again on
        /// each request before SetData.
        /// </summary>
        private bool _showAggregationFunction;
        private bool _showGroup;
        private bool _showPoint;
        private bool _showLine;
        private bool _showFill;

        public bool DataError
        {
            get
            {
                return _dataError;
            }
        }

        private void SetDataError(bool dataError)
        {
            _dataError = dataError;
        }

        public bool ShowAggregationFunction
        {
            get { return _showAggregationFunction; }
            set { _showAggregationFunction = value; }
        }

        public bool ShowGroup
        {
            get { return _showGroup; }
            set { _showGroup = value; }
        }

        public bool ShowPoint
        {
            get { return _showPoint; }
            set { _showPoint = value; }
        }

        public bool ShowLine
        {
            get { return _showLine; }
            set { _showLine = value; }
        }

        public bool ShowFill
        {
            get { return _showFill; }
            set { _showFill = value; }
        }

        /// <summary>
        /// Kept in ViewState so the column survives postbacks; the ReportColumn object must
        /// therefore be serializable.
        /// </summary>
        public ReportColumn ReportColumn
        {
            get { return (ReportColumn)ViewState["ReportColumn"]; }
            set { ViewState["ReportColumn"] = value; }
        }

        #endregion

        #region Methods

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            // Bound in OnInit, so the items exist before SetData selects some and disables others.
            this.ddlAgr.DataSource = BL.Instance.Report.GetAllAggregationFunction();
            this.ddlAgr.DataBind();
        }

        protected void Page_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Changes and returns the object stored by SetData; if none was stored, the property
        /// assignments fail on null.
        /// </summary>
        public ReportColumn GetData()
        {
            ReportColumn rc = ReportColumn;
            rc.Name = tbName2.Text;
            // The value is the enum's integer as text, the same form SetData writes, so the round
            // trip keeps the function.
            rc.AggregationFunction = (ReportColumnAggregationFunction)(int.Parse(this.ddlAgr.SelectedValue));
            rc.IsGroup = chbGroup.Checked;
            rc.ShowPoint = chbShowPoint.Checked;
            rc.ShowLine = chbShowLine.Checked;
            rc.Fill = chbFill.Checked;
            return rc;
        }

        public void SetData(ReportColumn rc)
        {
            ReportColumn = rc;
            // The ID is taken from this control's ID, so each column gets its own text box ID; a
            // control with ID "col3" gives "col3_tbName2ColumnNameLoc".
            tbName2.ID = this.ID + "_tbName2ColumnNameLoc";
            // Visibility is applied even when rc is null.
            chbShowPoint.Visible = ShowPoint;
            chbShowLine.Visible = ShowLine;
            chbFill.Visible = ShowFill;

            // With a null column the values, label and DataError are left as they were.
            if (rc != null)
            {
                tbName2.Text = rc.Name;
                ddlAgr.SelectedValue = ((int)rc.AggregationFunction).ToString();
                chbGroup.Checked = rc.IsGroup;
                chbShowPoint.Checked = rc.ShowPoint;
                chbShowLine.Checked = rc.ShowLine;
                chbFill.Checked = rc.Fill;

                // The path is split on '.'; the last definition in the list is the column whose
                // type drives the options below.
                ColumnClassDefList ccds = BL.Instance.ColumnClassDef.Parse(rc.Columns, '.');

                // A single unresolved part makes the whole path invalid.
                if (!ccds.IsAnyItemNull())
                {
                    ColumnClassDef ccd = ccds[ccds.Count - 1];
                    // The label is the last column's image followed by the path's names joined
                    // with dots; ToString returns it.
                    this.lCode.Text = BL.Instance.ColumnClassDef.GetColumnImage(ccd) + " " + Utils.ConvertToNameString(ccds, ".");
                    // With no name entered, the box shows the localized name while the stored Name
                    // gets the plain one; a later GetData overwrites Name with the box text.
                    if (string.IsNullOrEmpty(tbName2.Text))
                    {
                        tbName2.Text = ccd.Name_Loc;
                        rc.Name = ccd.Name;
                    }
                    SetDataError(false);
                    // Class definition links, and class links to several rows, cannot be
                    // aggregated or grouped. ClassLinkType.Value is read for every class link, so
                    // it must be set on those.
                    bool canAggregateOrGroup = ccd.ColumnType != ColumnType.ClassDef
                        && (ccd.ColumnType != ColumnType.ClassLink || ccd.ClassLinkType.Value != (int)ClassLinkType.MultiLink);
                    ddlAgr.Visible = canAggregateOrGroup && ShowAggregationFunction;
                    chbGroup.Visible = canAggregateOrGroup && ShowGroup;
                    // Text, boolean and date columns cannot be summed or averaged, but other
                    // functions in the list stay enabled.
                    if (ccd.ColumnType == ColumnType.SmallText
                        || ccd.ColumnType == ColumnType.MiddleText
                        || ccd.ColumnType == ColumnType.Boolean
                        || ccd.ColumnType == ColumnType.DateTime
                        || ccd.ColumnType == ColumnType.LongText)
                    {
                        ddlAgr.Items.FindByValue(((int)ReportColumnAggregationFunction.Sum).ToString()).Enabled = false;
                        ddlAgr.Items.FindByValue(((int)ReportColumnAggregationFunction.Avg).ToString()).Enabled = false;
                    }
                    else if (ccd.ColumnType == ColumnType.ClassLink
                        || ccd.ColumnType == ColumnType.File
                        || ccd.ColumnType == ColumnType.ServerImage
                        || ccd.ColumnType == ColumnType.Guid)
                    {
                        ddlAgr.Items.FindByValue(((int)ReportColumnAggregationFunction.Max).ToString()).Enabled = false;
                        ddlAgr.Items.FindByValue(((int)ReportColumnAggregationFunction.Avg).ToString()).Enabled = false;
                        ddlAgr.Items.FindByValue(((int)ReportColumnAggregationFunction.Sum).ToString()).Enabled = false;
                        ddlAgr.Items.FindByValue(((int)ReportColumnAggregationFunction.Min).ToString()).Enabled = false;
                    }
                }
                else
                {
                    // A visible marker for a broken path; the aggregation and group controls keep
                    // their previous visibility.
                    this.lCode.Text = "!?";
                    SetDataError(true);
                }
            }
        }

        /// <summary>
        /// Each button raises its event only when a handler is attached, passing this control so
        /// the handler knows which column was clicked.
        /// </summary>
        protected void ibDel_Click(object sender, ImageClickEventArgs e)
        {
            if (DeleteCommnad != null)
            {
                DeleteCommnad(this, EventArgs.Empty);
            }
        }

        protected void ibUp_Click(object sender, ImageClickEventArgs e)
        {
            if (UpCommnad != null)
            {
                UpCommnad(this, EventArgs.Empty);
            }
        }

        protected void ibDown_Click(object sender, ImageClickEventArgs e)
        {
            if (DownCommnad != null)
            {
                DownCommnad(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Returns the label text set by SetData.
        /// </summary>
        public override string ToString()
        {
            return this.lCode.Text;
        }

        #endregion
    }
}
