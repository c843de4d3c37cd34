/*
 * Grid column that shows the image for a column class definition in a centered 25-pixel cell. The
 * business layer builds the image from the whole row entity.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls.DataBoundFields;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls
{
    public sealed class ColumnTypeImageBoundField : DataBoundFieldBase
    {
        public ColumnTypeImageBoundField()
        {
            this.DataField = DataFieldNames.EntityObject;
            // Whatever GetColumnImage returns is written to the cell without HTML encoding.
            this.HtmlEncode = false;
            this.ItemStyle.Width = Unit.Pixel(25);
            this.ItemStyle.HorizontalAlign = HorizontalAlign.Center;
        }

        protected override object GetValue(Control controlContainer)
        {
            // The row's DataItem must be a ColumnClassDef, or the cast throws.
            ColumnClassDef ccdef = (ColumnClassDef)((GridViewRow)controlContainer).DataItem;
            return BL.Instance.ColumnClassDef.GetColumnImage(ccdef);
        }
    }
}
