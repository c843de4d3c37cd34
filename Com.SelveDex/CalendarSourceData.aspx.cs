/*
 * Edits the data source of a calendar web part: the user picks a class definition or a query, then
 * columns for start date, end date, description and color, plus a filter. On the first request the
 * saved part in webPart fills the controls. A change to either source refills the column lists and
 * filter columns from that source alone. OnPreRender shows or hides rows from the current
 * selections, and bSave_Click copies the controls into a new WPCalendar, saves it and redirects
 * back to the list.
 */
using System;
using System.Collections.Generic;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.WebParts.Systems;

namespace Com.SelveDex
{
    public partial class CalendarSourceData : WebPartSourceDataPageBase
    {
        #region Field

        /// <summary>
        /// Set by LoadWebPart, which also returns it, and read by Page_Load to fill the controls on
        /// the first request.
        /// </summary>
        private WPCalendar webPart;

        #endregion Field


        #region Event

        protected void Page_Load(object sender, EventArgs e)
        {
            InitDnsAndButton(dnContentPage,
                             dnPageDesign,
                             dnWebPart,
                             backToListButton,
                             saveButton);

            if (!IsPostBack)
            {
                // Order matters here: source lists are bound before their saved ids are set,
                // column lists are filled before their saved columns are selected, and filter
                // columns are computed only after both source selections are in place, since
                // FillColumnsOnOrderAndFilter reads them from the ClassDefId and QueryId controls.
                BindClassDefAndQueryToDdl();

                FillColumnsOnDdl(webPart.ClassDefId, webPart.QueryId);

                Code.SetData(webPart.Code);
                cTitle.SetData(webPart.Title);

                ClassDefId.SetData(webPart.ClassDefId);
                QueryId.SelectedId = webPart.QueryId;

                DateFromColumnClassDefId.SetData(webPart.DateFromColumnClassDefId);
                DateToColumnClassDefId.SetData(webPart.DateToColumnClassDefId);

                DescriptionColumnClassDefId.SetData(webPart.DescriptionColumnClassDefId);
                ColorColumnClassDefId.SetData(webPart.ColorColumnClassDefId);

                FillColumnsOnOrderAndFilter();

                // Set after Filter.Columns so the saved filter meets the columns of the chosen
                // source.
                Filter.SetData(webPart.Filter);
            }
        }

        /// <summary>
        /// Runs after the postback's change and click handlers, so visibility follows the latest
        /// selection. Each source row hides once the other source is chosen, so only one is
        /// offered, and the filter and column rows appear only after a source is picked.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            trClassDef.Visible = !QueryId.IsAnySelected;
            trQuery.Visible = !ClassDefId.IsAnySelected;

            var isVisible = QueryId.IsAnySelected || ClassDefId.IsAnySelected;

            tr1.Visible = isVisible;
            tr2.Visible = isVisible;
            tr3.Visible = isVisible;
            tr4.Visible = isVisible;
            tr5.Visible = isVisible;
        }
        #endregion Event


        #region Method

        protected override WPBase LoadWebPart(int id)
        {
            return webPart = BL.Instance.WebPart.GetWPCalendar(id);
        }

        /// <summary>
        /// Only the code and title are validated; sources, columns and filter are copied as
        /// selected. Any exception from building or saving is shown in InfoPanel and the page
        /// stays, so the redirect happens only after a successful save.
        /// </summary>
        protected void bSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (Code.Validate() && cTitle.Validate())
                {
                    var savedCalendar = new WPCalendar();

                    savedCalendar.Id = id.Value;
                    savedCalendar.ContentPageId = cp.Id;
                    savedCalendar.Code = Code.GetDataAsString();
                    savedCalendar.Title = cTitle.GetDataAsString();

                    savedCalendar.ClassDefId = ClassDefId.SelectedId;
                    savedCalendar.QueryId = QueryId.SelectedId;

                    savedCalendar.DateFromColumnClassDefId = DateFromColumnClassDefId.SelectedId;
                    savedCalendar.DateToColumnClassDefId = DateToColumnClassDefId.SelectedId;

                    savedCalendar.DescriptionColumnClassDefId = DescriptionColumnClassDefId.SelectedId;
                    savedCalendar.ColorColumnClassDefId = ColorColumnClassDefId.SelectedId;

                    savedCalendar.Filter = Filter.GetDataAsFilter();

                    BL.Instance.WebPart.SaveWPCalendar(savedCalendar);

                    RedirectBackToList(backToListButton.NavigateUrl);
                }
            }
            catch (System.Exception ex)
            {
                InfoPanel.SetError(ex);
            }
        }

        #endregion Method


        #region Helper

        /// <summary>
        /// Passing null for the query builds the column lists from the class definition alone; if
        /// no class definition is selected, both ids are null and the column lists are emptied.
        /// </summary>
        protected void ClassDefId_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillColumnsOnDdl(ClassDefId.SelectedId, null);

            FillColumnsOnOrderAndFilter();
        }

        /// <summary>
        /// Mirror of the class-definition handler, building the column lists from the query alone.
        /// </summary>
        protected void QueryId_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillColumnsOnDdl(null, QueryId.SelectedId);

            FillColumnsOnOrderAndFilter();
        }


        private void FillColumnsOnOrderAndFilter()
        {
            Filter.Columns = GetColumnsForOrderOrFilter(ClassDefId, QueryId);
        }

        private void BindClassDefAndQueryToDdl()
        {
            ClassDefId.FillItems(BL.Instance.ClassDef.GetInfoByModelId(cp.ModelId, false));
            QueryId.FillItems(BL.Instance.Query.GetInfoByModelId(cp.ModelId, false));
        }


        /// <summary>
        /// Prefers the class definition when both ids are given. Each role gets its own copy of the
        /// source columns because the Delete calls change a list in place; system columns go from
        /// every copy, then each copy keeps only the types its role accepts. With no source at all,
        /// every list is cleared.
        /// </summary>
        private void FillColumnsOnDdl(int? classDefId, int? queryId)
        {
            if (classDefId.HasValue || queryId.HasValue)
            {
                ColumnClassDefList columns;

                if (classDefId.HasValue)
                {
                    columns = BL.Instance.ColumnClassDef.GetAll().GetByParentId(classDefId.Value);
                }
                else
                {
                    columns = BL.Instance.ColumnClassDef.GetAll().GetByParentId(queryId.Value);
                }

                var columns1 = new ColumnClassDefList();
                var columns2 = new ColumnClassDefList();
                var columns3 = new ColumnClassDefList();

                columns1.AddRange(columns);
                columns2.AddRange(columns);
                columns3.AddRange(columns);

                columns1.DeleteSystemColumns();
                columns2.DeleteSystemColumns();
                columns3.DeleteSystemColumns();

                columns1.DeleteColumnsWithNotType(ColumnType.DateTime);

                // Of the DateTime columns only those whose DateTimeType is DateTime, Date or
                // DateTimeSec stay. Walking backwards keeps RemoveAt from shifting an unvisited
                // item into the current index: removing index 2 of 4 leaves index 1 next, unmoved.
                for (var i = columns1.Count - 1; i >= 0; i--)
                {
                    if (columns1[i].DateTimeType != (int)DateTimeType.DateTime &&
                        columns1[i].DateTimeType != (int)DateTimeType.Date &&
                        columns1[i].DateTimeType != (int)DateTimeType.DateTimeSec)
                    {
                        columns1.RemoveAt(i);
                    }
                }

                columns2.DeleteColumnsWithNotType(ColumnType.SmallText, ColumnType.MiddleText, ColumnType.LongText, ColumnType.Boolean);
                columns3.DeleteColumnsWithNotType(ColumnType.Color);

                DateFromColumnClassDefId.FillItems(columns1);
                DateToColumnClassDefId.FillItems(columns1);
                DescriptionColumnClassDefId.FillItems(columns2);
                ColorColumnClassDefId.FillItems(columns3);
            }
            else
            {
                DateFromColumnClassDefId.ClearItems();
                DateToColumnClassDefId.ClearItems();
                DescriptionColumnClassDefId.ClearItems();
                ColorColumnClassDefId.ClearItems();
            }
        }

        #endregion Helper
    }
}
