/*
 * Edits the data source of a circle web part: display settings such as width, color and column
 * count, fixed title, description and value, or a class definition or query with columns for
 * title, description, value, color and order, plus a filter. The source drop-downs are bound on
 * every request, and on the first request the saved part in webPart fills all other controls. A
 * change to either source refills the column lists and filter columns, OnPreRender shows rows from
 * the current selections, and bSave_Click validates, checks the rules between source and fixed
 * values, saves and redirects back to the list.
 */
using System;
using System.Collections.Generic;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.WebParts.Systems;

namespace Com.SelveDex
{
    public partial class CircleSourceData : WebPartSourceDataPageBase
    {
        #region Field

        /// <summary>
        /// Set by LoadWebPart, which also returns it; read only in Page_Load on the first request.
        /// </summary>
        private WPCircle webPart;

        #endregion Field


        #region Event

        protected void Page_Load(object sender, EventArgs e)
        {
            InitDnsAndButton(dnContentPage,
                             dnPageDesign,
                             dnWebPart,
                             backToListButton,
                             saveButton);

            // Outside the if, so the source drop-downs are refilled on postbacks too, before any
            // selection handler runs.
            BindClassDefAndQueryToDdl();

            if (!IsPostBack)
            {
                // Column lists are filled before the saved column ids are set on them. This call
                // already sets filter columns, but before ddlClassDef and ddlQuery hold their
                // saved ids, so they are computed again below once those selections are in place.
                FillColumnsOnDataColumnDdl(webPart.ClassDefId, webPart.QueryId);

                Code.SetData(webPart.Code);
                cTitle.SetData(webPart.Title);
                MaxColumnCount.SetData(webPart.MaxColumnCount);
                RoundOff.SetData(webPart.RoundOff);
                StartMove.SetData(webPart.StartMove);
                FromStart.SetData(webPart.FromStart);
                Color.SetData(webPart.Color);
                ShowPercent.SetData(webPart.ShowPercent);
                Width.SetData(webPart.Width);
                DataTitle.SetData(webPart.DataTitle);
                DataDescription.SetData(webPart.DataDescription);
                DataValue.SetData(webPart.DataValue);

                ddlClassDef.SelectedId = webPart.ClassDefId;
                ddlQuery.SelectedId = webPart.QueryId;

                DataTitleColumnId.SetData(webPart.DataTitleColumnId);
                DataDescriptionColumnId.SetData(webPart.DataDescriptionColumnId);
                DataValueColumnId.SetData(webPart.DataValueColumnId);
                DataColorColumnId.SetData(webPart.DataColorColumnId);
                DataOrderColumnId.SetData(webPart.DataOrderColumnId);

                FillColumnOnOrderAndFilter();

                Filter.SetData(webPart.Filter);
            }
        }

        #endregion Event



        #region Method

        protected override WPBase LoadWebPart(int id)
        {
            return webPart = BL.Instance.WebPart.GetWPCircle(id);
        }

        private void BindClassDefAndQueryToDdl()
        {
            ddlClassDef.FillItems(BL.Instance.ClassDef.GetInfoByModelId(cp.ModelId, false));
            ddlQuery.FillItems(BL.Instance.Query.GetInfoByModelId(cp.ModelId, false));
        }

        /// <summary>
        /// Both handlers pass both selections; FillColumnsOnDataColumnDdl takes the class
        /// definition when both are set.
        /// </summary>
        protected void ddlClassDef_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillColumnsOnDataColumnDdl(ddlClassDef.SelectedId, ddlQuery.SelectedId);
        }

        protected void ddlQuery_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillColumnsOnDataColumnDdl(ddlClassDef.SelectedId, ddlQuery.SelectedId);
        }

        /// <summary>
        /// Builds five column drop-downs from four typed copies of one source: title and
        /// description accept text or boolean columns, value only integer, color only color, and
        /// order any of text, boolean, integer, double or date-time. Each copy is separate because
        /// the Delete calls change a list in place, and system columns are removed from all four.
        /// </summary>
        private void FillColumnsOnDataColumnDdl(int? classDefId, int? queryId)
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
                var columns4 = new ColumnClassDefList();

                columns1.AddRange(columns);
                columns2.AddRange(columns);
                columns3.AddRange(columns);
                columns4.AddRange(columns);

                columns1.DeleteSystemColumns();
                columns2.DeleteSystemColumns();
                columns3.DeleteSystemColumns();
                columns4.DeleteSystemColumns();

                columns1.DeleteColumnsWithNotType(ColumnType.SmallText, ColumnType.MiddleText, ColumnType.LongText, ColumnType.Boolean);
                columns2.DeleteColumnsWithNotType(ColumnType.Integer);
                columns3.DeleteColumnsWithNotType(ColumnType.Color);
                columns4.DeleteColumnsWithNotType(ColumnType.SmallText, ColumnType.MiddleText, ColumnType.LongText, ColumnType.Boolean,
                                                  ColumnType.Integer, ColumnType.Double, ColumnType.DateTime);

                DataTitleColumnId.FillItems(columns1);
                DataDescriptionColumnId.FillItems(columns1);
                DataValueColumnId.FillItems(columns2);
                DataColorColumnId.FillItems(columns3);
                DataOrderColumnId.FillItems(columns4);
            }
            else
            {
                DataTitleColumnId.ClearItems();
                DataDescriptionColumnId.ClearItems();
                DataValueColumnId.ClearItems();
                DataColorColumnId.ClearItems();
                DataOrderColumnId.ClearItems();
            }

            // Runs in both branches, so clearing the source also refreshes the filter columns, and
            // every caller updates the filter with the column lists.
            FillColumnOnOrderAndFilter();
        }


        private void FillColumnOnOrderAndFilter()
        {
            Filter.Columns = GetColumnsForOrderOrFilter(ddlClassDef, ddlQuery);
        }

        /// <summary>
        /// Runs after the postback handlers. Column rows and the filter row show only once a source
        /// is chosen, and each source row hides when the other is chosen, so only one source is
        /// offered at a time.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            var isVisible = ddlClassDef.IsAnySelected || ddlQuery.IsAnySelected;

            trTitle.Visible = isVisible;
            trDescription.Visible = isVisible;
            trValue.Visible = isVisible;
            trColor.Visible = isVisible;
            trOrder.Visible = isVisible;

            trClassDef.Visible = !ddlQuery.IsAnySelected;
            trQuery.Visible = !ddlClassDef.IsAnySelected;
            trFilter.Visible = ddlQuery.IsAnySelected || ddlClassDef.IsAnySelected;
        }

        /// <summary>
        /// MaxColumnCount and StartMove are read with .Value, so an empty value throws; that
        /// exception and the two rule failures below all land in InfoPanel and skip both the save
        /// and the redirect.
        /// </summary>
        protected void bSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (Code.Validate() &&
                    cTitle.Validate() &&
                    MaxColumnCount.Validate() &&
                    StartMove.Validate() &&
                    Width.Validate() &&
                    DataTitle.Validate())
                {
                    var savedCircle = new WPCircle();

                    savedCircle.Id = id.Value;
                    savedCircle.ContentPageId = cp.Id;
                    savedCircle.Code = Code.GetDataAsString();
                    savedCircle.Title = cTitle.GetDataAsString();
                    savedCircle.MaxColumnCount = MaxColumnCount.GetDataAsInteger().Value;
                    savedCircle.RoundOff = RoundOff.GetDataAsBool();
                    savedCircle.StartMove = StartMove.GetDataAsInteger().Value;
                    savedCircle.FromStart = FromStart.GetDataAsBool();
                    savedCircle.Color = Color.GetDataAsInteger();
                    savedCircle.ShowPercent = ShowPercent.GetDataAsBool();
                    savedCircle.Width = Width.GetDataAsInteger();
                    savedCircle.DataTitle = DataTitle.GetDataAsString();
                    savedCircle.DataDescription = DataDescription.GetDataAsString();
                    savedCircle.DataValue = DataValue.GetDataAsInteger();

                    savedCircle.ClassDefId = ddlClassDef.SelectedId;
                    savedCircle.QueryId = ddlQuery.SelectedId;
                    savedCircle.DataTitleColumnId = DataTitleColumnId.SelectedId;
                    savedCircle.DataDescriptionColumnId = DataDescriptionColumnId.SelectedId;
                    savedCircle.DataValueColumnId = DataValueColumnId.SelectedId;
                    savedCircle.DataColorColumnId = DataColorColumnId.SelectedId;
                    savedCircle.DataOrderColumnId = DataOrderColumnId.SelectedId;

                    savedCircle.Filter = Filter.GetDataAsFilter();

                    // With a class definition or query chosen, a title column and a value column
                    // are required. Example: ClassDefId 5 with DataTitleColumnId set but
                    // DataValueColumnId null throws here and nothing is saved.
                    if (savedCircle.ClassDefId != null || savedCircle.QueryId != null)
                    {
                        if (savedCircle.DataTitleColumnId == null || savedCircle.DataValueColumnId == null)
                        {
                            throw new ApplicationException(Localize.GetElementNameI18n("rMustSelectDataColumnInWPCircle"));                            
                        }
                    }

                    // Same condition again: with a source chosen, the fixed title, description and
                    // value must all be empty, so the part takes its data from either the source
                    // or the fixed fields, never both. Without a source neither check runs and the
                    // fixed values are saved as entered.
                    if (savedCircle.ClassDefId != null || savedCircle.QueryId != null)
                    {
                        if (!string.IsNullOrEmpty(savedCircle.DataTitle) ||
                            !string.IsNullOrEmpty(savedCircle.DataDescription) ||
                            savedCircle.DataValue != null)
                        {
                            throw new ApplicationException(Localize.GetElementNameI18n("rMustSelectClassDefOrQueryInWPCircle"));                            
                        }
                    }

                    BL.Instance.WebPart.SaveWPCircle(savedCircle);

                    RedirectBackToList(backToListButton.NavigateUrl);
                }
            }
            catch (System.Exception ex)
            {
                InfoPanel.SetError(ex);
            }
        }
        #endregion Method
    }
}
