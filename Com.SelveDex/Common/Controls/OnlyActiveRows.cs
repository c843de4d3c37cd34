/*
 * A checkbox that posts back when toggled and finds the page's EntityObjectDataSource and
 * GridViewFce through ControlHelper. Checking it turns the source's active-only mode off and
 * rebinds the grid. Both the toggle and pre-render pass the checked state to a DataRowGrid's
 * deleted-column display.
 */
using System;
using Com.SelveDex.Controls;

namespace Com.SelveDex.Common.Controls
{
	public sealed class OnlyActiveRows : System.Web.UI.WebControls.CheckBox
	{
		public OnlyActiveRows() : base()
		{
			this.Text = t.kc();
			this.CheckedChanged += new EventHandler(this.OnCheckedChanged);
			this.CssClass = af.arn(-232237054);
			this.AutoPostBack = true;
		}

		private void OnCheckedChanged(object sender, EventArgs e)
		{
			EntityObjectDataSource objDataSource = Helpers.ControlHelper.FindControl<EntityObjectDataSource>(this.Page.Controls);
			if (objDataSource != null)
			{
				// This is inverted: checked means inactive rows are wanted too.
				objDataSource.OnlyActive = !this.Checked;

				GridViewFce gw = Helpers.ControlHelper.FindControl<GridViewFce>(this.Page.Controls);
				if (gw != null)
				{
                    SetShowDeleted(gw);

					gw.DataBind();
				}
            }
        }
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            // Runs on every request, so the deleted columns follow the checkbox even when it was
            // not toggled. Null makes SetShowDeleted look up the grid itself.
            SetShowDeleted((GridViewFce)null);
        }

        private void SetShowDeleted(GridViewFce gw)
        {
            if (gw == null)
            {
                gw = Helpers.ControlHelper.FindControl<GridViewFce>(this.Page.Controls);
            }

            if (gw != null && gw is DataRowGrid)
            {
                ((DataRowGrid)gw).ShowDeletedColumns = this.Checked;
            }
        }
    }
}
