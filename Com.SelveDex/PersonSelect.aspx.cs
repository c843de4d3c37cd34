/*
 * Lists people matching a name text and a data filter in a selectable grid, with multi-select
 * chosen by a query-string value. The list is loaded on first request and on each search click,
 * and it is capped at MaxPersonCount rows with a warning when more exist.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Com.SelveDex.Common;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex
{
    public partial class PersonSelect : PageBase
    {
        private const int MaxPersonCount = 100;

        private bool isMultiselection = false;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Multi-select is read on every request, postbacks included, so the grid and selection
            // panel stay consistent.
            isMultiselection = Request.QueryString[Constants.Select] == Constants.SelectMultiple;
            personGrid.MultiSelect = isMultiselection;
            pSel.Visible = isMultiselection;

            if (!IsPostBack)
            {
                Filter.Columns = BL.Instance.ColumnClassDef.GetSystemColumns(AllObjectType.ClassDef);

                LoadData();
            }
        }

        protected void bSearch_Click(object sender, ImageClickEventArgs e)
        {
            LoadData();
        }

        private void LoadData()
        {
            if (Filter.Validate())
            {
                // Asks for one row more than the cap so that overflow can be detected: if 101 rows
                // come back, the warning shows, the 101st row is removed and 100 rows are bound.
                // Nothing is rebound when the filter fails validation.
                PersonInfoList persons = BL.Instance.Person.GetPersonInfoByName(tbText.Text, Filter.GetDataAsFilter(), PersonSelect.MaxPersonCount + 1);

                bool showMaxInfo = persons != null && persons.Count > PersonSelect.MaxPersonCount;

                dError.Visible = showMaxInfo;
                if (showMaxInfo)
                {
                    persons.RemoveAt(PersonSelect.MaxPersonCount);
                }

                personGrid.DataSource = persons;
                personGrid.DataBind();
            }
        }
    }
}
