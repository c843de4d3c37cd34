/*
 * Renders a grid column whose cell is an image wrapped in a link, built from the row's data item.
 * The constructor binds the column to Id and gives it a narrow centered style. ImageUrl,
 * AlternateText and LinkFormat persist in view state, and GetValue fills their placeholders per
 * row.
 */
using System;
using System.Web.UI.WebControls;
using System.Web.UI;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls
{
    public sealed class ImageBoundField : global::Com.SelveDex.Common.Controls.DataBoundFields.DataBoundFieldBase
    {
        public ImageBoundField()
            : base()
        {
            this.DataField = "Id";
            // Off so the anchor and image markup from GetValue is emitted as HTML.
            this.HtmlEncode = false;
            this.ItemStyle.Width = Unit.Pixel(25);
            base.ItemStyle.HorizontalAlign = HorizontalAlign.Center;
        }

        #region Properties

        public string ImageUrl
        {
            get { return (System.String)this.ViewState["ImageUrl"]; }
            set
            {
                this.ViewState["ImageUrl"] = value;
            }
        }

        public string AlternateText
        {
            get { return (System.String)this.ViewState["AlternateText"]; }
            set
            {
                this.ViewState["AlternateText"] = value;
            }
        }

        public string LinkFormat
        {
            get { return (System.String)this.ViewState["LinkFormat"]; }
            set
            {
                this.ViewState["LinkFormat"] = value;
            }
        }


        #endregion

        protected override object GetValue(Control controlContainer)
        {
            // Both casts throw unless the container is a GridViewRow holding a DataRow.
            DataRow dataItem = (DataRow)((GridViewRow)controlContainer).DataItem;
            int? parentObjectDefId = null;
            int? parentClassDefId = null;
            string param = string.Empty;
            // Only one id gets set; the other stays null and formats as empty. ParentType ClassDef
            // with ParentId 7 gives {0} empty, {1}=7, {2}="Cd=7".
            if (dataItem.ParentType == ClassDefEntityType.ClassDef)
            {
                parentClassDefId = dataItem.ParentId;
                param = "Cd=" + dataItem.ParentId;
            }
            else
            {
                parentObjectDefId = dataItem.ParentId;
                param = "Do=" + dataItem.ParentId;
            }
            // All three properties become part of the format string, so any literal brace in them
            // must be doubled.
            string outputText = "<a href=\"" + this.LinkFormat + "\"><img border=0 alt=\"" + this.AlternateText + "\" src=\"" + this.ImageUrl + "\"></a>";
            return String.Format(outputText, parentObjectDefId, parentClassDefId, param, dataItem.Id, dataItem.ArchiveId);
        }
    }
}
