/*
 * Manages the loaded modules through a grid of all modules, with failed ones styled as errors, and
 * a detail panel for the selected one. Selecting a row, or a SubId in the query string on the
 * first request, replaces the grid with the detail panel. LoadCurrent maps the grid's selected
 * index back to a module, which feeds the detail panel, the reinitialize and save handlers, and
 * the visibility of those buttons.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Items;


namespace Com.SelveDex
{
    public partial class Modules : PageBase
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            InitPageBase();
            if (!IsPostBack)
            {
                ModuleList list = ShowModules();
                int? id = Request.QueryString.GetInt(DataControlParameters.SubId);
                // The preselection index comes from the same list the grid was just bound to, so
                // list order and row order match.
                if (id.HasValue && list != null && list.GetById(id.Value) != null)
                {
                    gvData.SelectedIndex = list.IndexOf(list.GetById(id.Value));
                }
                ShowDetail();
            }
        }

        private ModuleList ShowModules()
        {
            ModuleList list = BL.Instance.Module.GetAll();

            gvData.Visible = true;
            gvData.DataSource = list;
            gvData.DataBind();

            return list;
        }

        protected void gvData_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                Module m = (Module)e.Row.DataItem;
                Control ctrl = e.Row.Cells[1].Controls[0];

                // Rows of modules whose IsError is set get the error CSS class.
                if (m.IsError)
                {
                    e.Row.Attributes[GeneralResources.CSS_Class] = CssTheme.CategoryError;
                }
            }
        }

        protected void gvData_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowDetail();
        }

        private Module LoadCurrent()
        {
            // With no selected row (-1) there is no current module; otherwise the row's data key
            // id is looked up in a freshly loaded module list.
            if (gvData.SelectedIndex >= 0)
            {
                int id = (int)gvData.DataKeys[gvData.SelectedIndex].Value;
                ModuleList list = BL.Instance.Module.GetAll();                
                return list.GetById(id);
            }

            return null;
        }

        private void ShowDetail()
        {
            Module m = LoadCurrent();
            giDetail.Visible = m != null;
            if (m != null)
            {
                // The grid is hidden while a module's detail is shown; ShowModules makes it
                // visible again.
                gvData.Visible = false;

                FileName.SetData(m.FileName);
                Code.SetData(m.Code);
                Name.SetData(m.Name);
                ModuleVersion.SetData(m.ModuleVersion);
                Description.SetData(m.Description);
                this.ProducerUrl.Text = m.Producer;
                ProducerUrl.SetData(m.ProducerUrl);
                SupportEmail.SetData(m.SupportEmail);
                EnableSendSMS.SetData(m.EnableSendSMS);
                ErrorDescription.SetData(m.Error);
            }
        }

        protected void reinicialize_Click(Object sender, EventArgs e)
        {
            Module m = LoadCurrent();
            // Modules in error cannot be reinitialized; OnPreRender also hides the button for
            // them.
            if (m != null && !m.IsError)
            {
                try
                {
                    if (BL.Instance.Module.ReInicializeModule(m))
                    {
                        InfoPanel.SetSuccess(Loc.Module_Reinitialized);
                    }
                    else
                    {
                        // A false result is reported with the module's Error text; exceptions are
                        // also written to the log.
                        InfoPanel.SetError(m.Error);
                    }
                }
                catch (Exception ex)
                {
                    BL.Instance.Log.Write(ex);
                    InfoPanel.SetError(ex);
                }
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            Module current = LoadCurrent();
            // Visibility is decided here, after the click handlers, so a save that clears the
            // selection hides both buttons.
            reinicialize.Visible = current != null && !current.IsError;
            save.Visible = current != null;
        }

        protected void save_Click(object sender, EventArgs e)
        {
            Module current = LoadCurrent();
            if (current != null)
            {
                try
                {
                    // Only the Code field is taken back from the form; the other detail fields are
                    // not written to the module.
                    current.Code = Code.GetDataAsString();
                    BL.Instance.Module.Save(current);
                    // After saving, the selection is cleared and the grid is rebound, returning to
                    // the list view.
                    gvData.SelectedIndex = -1;
                    giDetail.Visible = false;
                    ShowModules();

                    InfoPanel.SetSuccess(GeneralResources.UpdateSuccessfullyCompleted);
                }
                catch (Exception ex)
                {
                    InfoPanel.SetError(ex);
                }
            }
        }
    }
}
