/*
 * Shows the rows of a class definition or query, chosen on a WPGrid web part, in a DataRowGridUC.
 * CreateChildControls loads the grid hidden and without its user filter. OnLoad builds a
 * DataRowFilter from the WPGrid settings and assigns it to Filter. The Filter setter finds the
 * source object and runs the grid's DoFilter, so any later assignment re-runs the grid the same
 * way once the grid exists.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Entities.Conditions;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Controls;

namespace Com.SelveDex.WebParts.Systems
{
    public sealed class GridWebPart : WebPartBase
    {
        DataRowFilter _filter;
        WPGrid _wpGrid;

        public GridWebPart()
        {
        }

        public GridWebPart(WPBase webPart, ContentPage contentPage, bool isWPDesign):base(webPart, contentPage, isWPDesign)
        {
            // For the design mode.
        }

        private DataRowGridUC _dataRowGrid;

        public DataRowGridUC DataRowGrid
        {
            get { return _dataRowGrid; }
            private set { _dataRowGrid = value; }
        }

        public override string SourceDataPage
        {
            get { return "SourceData."; }
        }

        public override string Title
        {
            get { return Texts.GridWebPartTitle(); }
        }

        public override string Description
        {
            get { return Texts.GridWebPartDescription();}
        }

        public override string TitleImageUrl
        {
            get { return "Content/Common/Images/Icons/Table.png"; }
        }

        protected override void CreateChildControls()
        {
            base.CreateChildControls();

            // User controls need LoadControl so their .ascx markup and child controls are built;
            // the grid stays hidden here.
            DataRowGrid = (DataRowGridUC)Page.LoadControl("~/Controls/DataRowGridUC.ascx");

            DataRowGrid.ShowUserFilter = false;
            DataRowGrid.Visible = false;
            Controls.Add(DataRowGrid);
        }

        protected override void OnLoad(EventArgs e)
        {
            try
            {                
                EnsureChildControls();

                base.OnLoad(e);

                // A WebPart of another type throws here and ends in the catch; a null WebPart
                // leaves _wpGrid null and no filter is set.
                _wpGrid = (WPGrid)WebPart;
            
                if (_wpGrid != null && (_wpGrid.ClassDefId.HasValue || _wpGrid.QueryId.HasValue))
                {
                    DataRowFilter filter = new DataRowFilter();
                    filter.Filter_LoadSubEntity = true;

                    // When both ids are set the class definition wins and the query id is unused.
                    if (_wpGrid.ClassDefId.HasValue)
                    {
                        filter.ParentColumnType = ClassDefEntityType.ClassDef;
                        filter.ParentId = _wpGrid.ClassDefId.Value;
                    }
                    else
                    {
                        filter.ParentColumnType = ClassDefEntityType.Query;
                        filter.ParentId = _wpGrid.QueryId.Value;
                    }  

                    // The part's saved filter is turned into a condition and joined to the
                    // filter's own condition with LogicalConditionAnd.Combine.
                    ConditionBase wpFilterCondition = BL.Instance.DataFilter.ConvertToCondition(_wpGrid.Filter, null);
                    filter.Condition = LogicalConditionAnd.Combine(filter.Condition, wpFilterCondition, false);

                    Filter = filter;
                }
            }
            catch (Exception ex)
            {
                BL.Instance.Log.Write(ex);
                Controls.Add(new LiteralControl(Texts.WebPartError()));
            }
        }

        public DataRowFilter Filter
        {
            get
            {
                return _filter;
            }

            set
            {
                _filter = value;

                // Assigning null, or assigning before the grid exists, only stores the value.
                if (DataRowGrid != null && _filter != null)
                {
                    try
                    {
                        IClassDefBase cp = null;

                        // The id is looked up by its declared type first, then as the other kind
                        // if nothing is found. A ClassDef id with no class definition is tried as
                        // a query, and a Query id with no query is tried as a class definition.
                        if (_filter.ParentColumnType == ClassDefEntityType.ClassDef)
                        {
                            cp = BL.Instance.ClassDef.GetById(_filter.ParentId);
                        }

                        if (_filter.ParentColumnType == ClassDefEntityType.Query || cp == null)
                        {
                            cp = BL.Instance.Query.GetById(_filter.ParentId);
                        }

                        if (_filter.ParentColumnType == ClassDefEntityType.Query && cp == null)
                        {
                            cp = BL.Instance.ClassDef.GetById(_filter.ParentId);
                        }

                        // The key depends only on the content page, so grid parts on one page pass
                        // the same key.
                        string wp_reset_key = "wp_reset_" + ContentPage.Id;

                        DataRowGrid.DoFilter(_filter,
                                                cp,
                                                null,
                                                false,
                                                false,
                                                false,
                                                null,
                                                null,
                                                null,
                                                null,
                                                true,
                                                true,
                                                wp_reset_key,
                                                null);
                    }
                    catch (Exception ex)
                    {
                        // Lookup or grid failures are logged and shown as an error message rather
                        // than ending the request.
                        BL.Instance.Log.Write(ex);
                        Controls.Add(new LiteralControl(Texts.WebPartError()));
                    }
                }
            }
        }
    }
}
