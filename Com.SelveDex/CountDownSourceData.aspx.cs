/*
 * Lets a user edit the settings of a countdown web part, which either shows fixed title,
 * description and date values or takes them from columns of a chosen class definition or query.
 * Page_Load reads wPCountDown, so it relies on LoadWebPart having stored the part first; on the
 * first request it copies that part into the controls. Changing either source drop-down rebuilds
 * the column drop-downs and the filter's column list through FillQueryAndColumn. OnPreRender then
 * shows only the rows that fit the current source. Saving builds a new WPCountDown from the
 * controls, checks the source and fixed values against each other, stores it and redirects to the
 * list.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Controls.UIs;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Controls.Dns;
using Com.SelveDex.WebParts.Systems;

namespace Com.SelveDex {
    public class CountDownSourceData : WebPartSourceDataPageBase {
        /// <summary>
        /// Set by LoadWebPart and read only to seed the controls on the first request; saving
        /// builds a new object instead of changing this one.
        /// </summary>
        private WPCountDown wPCountDown = null;

        protected BackToListButton backToListButton;
        protected SaveButton saveButton;
        protected DnContentPage dnContentPage;
        protected DnContentPageDesign dnPageDesign;
        protected HtmlAnchor dnWebPart;
        protected Localize Localize2;
        protected TitleItem tCode;
        protected TextItem Code;
        protected TitleItem tTitle;
        protected TextItem cTitle;
        protected TitleItem tMaxColumnCount;
        protected IntegerItem MaxColumnCount;
        protected TitleItem tDataAscending;
        protected CheckboxItem DataAscending;
        protected TitleItem tDataTitle;
        protected TextItem DataTitle;
        protected TitleItem tDataDescription;
        protected TextItem DataDescription;
        protected TitleItem tDataDate;
        protected DateTimeItem DataDate;
        protected TitleItem tDataShowType;
        protected DropDownItem DataShowType;
        protected TrItem trClassDef;
        protected TitleItem tddlClassDef;
        protected DropDownItem ddlClassDef;
        protected TrItem trQuery;
        protected TitleItem tddlQuery;
        protected DropDownItem ddlQuery;
        protected TrItem trFilter;
        protected TitleItem tFilter;
        protected DataFilterItem Filter;
        protected TrItem trTitle;
        protected TitleItem tDataTitleColumnId;
        protected DropDownItem DataTitleColumnId;
        protected TrItem trDescription;
        protected TitleItem tDataDescriptionColumnId;
        protected DropDownItem DataDescriptionColumnId;
        protected TrItem trEndDate;
        protected TitleItem tDataDateColumnId;
        protected DropDownItem DataDateColumnId;
        protected TrItem trOrder;
        protected TitleItem tOrderColumnId;
        protected DropDownItem DataOrderColumnId;

        /// <summary>
        /// The show type and source lists are filled on every request, before any selection is
        /// restored, so the SelectedId assignments below find their items.
        /// </summary>
        protected void Page_Load( object sender, EventArgs e ) {
            this.InitDnsAndButton( this.dnContentPage, this.dnPageDesign, this.dnWebPart, this.backToListButton, this.saveButton );

            this.DataShowType.FillItems( this.GetUICountDownShowType() );
            this.FillDropDowns();

            if ( !this.IsPostBack ) {
                // Fills the column drop-downs from the stored source before the column ids are
                // restored below, so the stored column ids can be selected.
                this.FillQueryAndColumn( this.wPCountDown.ClassDefId, this.wPCountDown.QueryId );

                this.Code.SetData( this.wPCountDown.Code );
                this.cTitle.SetData( this.wPCountDown.Title );
                this.MaxColumnCount.SetData( this.wPCountDown.MaxColumnCount );
                this.DataAscending.SetData( this.wPCountDown.DataAscending );
                this.DataTitle.SetData( this.wPCountDown.DataTitle );
                this.DataDescription.SetData( this.wPCountDown.DataDescription );
                this.DataDate.SetData( this.wPCountDown.DataDate );
                this.DataShowType.SetData( this.wPCountDown.DataShowType );
                this.ddlClassDef.SelectedId = this.wPCountDown.ClassDefId;
                this.ddlQuery.SelectedId = this.wPCountDown.QueryId;
                this.DataTitleColumnId.SetData( this.wPCountDown.DataTitleColumnId );
                this.DataDescriptionColumnId.SetData( this.wPCountDown.DataDescriptionColumnId );
                this.DataDateColumnId.SetData( this.wPCountDown.DataDateColumnId );
                this.DataOrderColumnId.SetData( this.wPCountDown.DataOrderColumnId );
                // FillQueryAndColumn already set the filter columns, but before ddlClassDef and
                // ddlQuery had their stored selections; this recomputes them from the restored
                // selection before Filter.SetData.
                this.FillSourceFilterColumnDropDown();
                this.Filter.SetData( this.wPCountDown.Filter );
            }
        }

        /// <summary>
        /// Keys each choice by the integer value of its UICountDownShowType member, which
        /// bSave_Click casts back to the enum.
        /// </summary>
        private TypeBaseList GetUICountDownShowType() {
            TypeBaseList list = new TypeBaseList();

            list.Add( ( int )UICountDownShowType.Date, Resources.Calendar.Day );
            list.Add( ( int )UICountDownShowType.Time, Resources.Calendar.Occupied );
            list.Add( ( int )UICountDownShowType.DateTime, Resources.Calendar.DayAndOccupied );

            return list;
        }

        protected override WPBase LoadWebPart( int id ) {
            // The assignment keeps the loaded part for Page_Load and also returns it to the base
            // page.
            return this.wPCountDown = BL.Instance.WebPart.GetWPCountDown( id );
        }

        /// <summary>
        /// Both source lists hold only the items of the current content page's model.
        /// </summary>
        private void FillDropDowns() {
            this.ddlClassDef.FillItems( BL.Instance.ClassDef.GetInfoByModelId( this.cp.ModelId, false ) );
            this.ddlQuery.FillItems( BL.Instance.Query.GetInfoByModelId( this.cp.ModelId, false ) );
        }

        /// <summary>
        /// Both handlers pass the current selection of both drop-downs, so the columns follow
        /// whichever source is selected.
        /// </summary>
        protected void ddlClassDef_SelectedIndexChanged( object sender, System.EventArgs e ) {
            this.FillQueryAndColumn( this.ddlClassDef.SelectedId, this.ddlQuery.SelectedId );
        }

        protected void ddlQuery_SelectedIndexChanged( object sender, System.EventArgs e ) {
            this.FillQueryAndColumn( this.ddlClassDef.SelectedId, this.ddlQuery.SelectedId );
        }

        /// <summary>
        /// Takes the columns whose parent id matches the class definition, or the query id when no
        /// class definition is given; the class definition wins when both are set. With neither id,
        /// all four column drop-downs are emptied. Example: a non-system SmallText "Name", DateTime
        /// "End" and Integer "Count" give title and description [Name], date [End], order [Name,
        /// End, Count].
        /// </summary>
        private void FillQueryAndColumn( int? classDefId, int? queryId ) {
            if ( classDefId.HasValue || queryId.HasValue ) {
                ColumnClassDefList sourceTitleColumns = null;

                if ( classDefId.HasValue ) {
                    sourceTitleColumns = BL.Instance.ColumnClassDef.GetAll().GetByParentId( classDefId.Value );
                } else {
                    sourceTitleColumns = BL.Instance.ColumnClassDef.GetAll().GetByParentId( queryId.Value );
                }

                // The Delete calls below change the list they are called on, so each drop-down
                // gets its own copy and the fetched list stays whole.
                ColumnClassDefList sourceTitleColumnsTemp = new ColumnClassDefList();
                ColumnClassDefList sourceDateTimeColumnsTemp = new ColumnClassDefList();
                ColumnClassDefList sourceOrderColumnsTemp = new ColumnClassDefList();

                sourceTitleColumnsTemp.AddRange( sourceTitleColumns );
                sourceDateTimeColumnsTemp.AddRange( sourceTitleColumns );
                sourceOrderColumnsTemp.AddRange( sourceTitleColumns );

                sourceTitleColumnsTemp.DeleteSystemColumns();
                sourceDateTimeColumnsTemp.DeleteSystemColumns();
                sourceOrderColumnsTemp.DeleteSystemColumns();

                sourceTitleColumnsTemp.DeleteColumnsWithNotType( new ColumnType [] { ColumnType.SmallText, ColumnType.MiddleText, ColumnType.LongText } );
                sourceDateTimeColumnsTemp.DeleteColumnsWithNotType( new ColumnType [] { ColumnType.DateTime } );
                sourceOrderColumnsTemp.DeleteColumnsWithNotType( new ColumnType [] { ColumnType.SmallText, ColumnType.MiddleText, ColumnType.LongText, ColumnType.Integer, ColumnType.Double, ColumnType.DateTime } );

                this.DataTitleColumnId.FillItems( sourceTitleColumnsTemp );
                // Description columns use the same text-only list as the title.
                this.DataDescriptionColumnId.FillItems( sourceTitleColumnsTemp );
                this.DataDateColumnId.FillItems( sourceDateTimeColumnsTemp );
                this.DataOrderColumnId.FillItems( sourceOrderColumnsTemp );
            } else {
                this.DataTitleColumnId.ClearItems();
                this.DataDescriptionColumnId.ClearItems();
                this.DataDateColumnId.ClearItems();
                this.DataOrderColumnId.ClearItems();
            }

            // Runs in both branches, so the filter's columns always follow the current source
            // selection.
            this.FillSourceFilterColumnDropDown();
        }

        private void FillSourceFilterColumnDropDown() {
            this.Filter.Columns = this.GetColumnsForOrderOrFilter( this.ddlClassDef, this.ddlQuery );
        }

        /// <summary>
        /// The title, description, end date, order and filter rows appear only when a source is
        /// selected. Each source row is hidden while the other source has a selection, so the page
        /// never offers both at once.
        /// </summary>
        protected override void OnPreRender( EventArgs e ) {
            base.OnPreRender( e );

            bool isAnySelected = this.ddlClassDef.IsAnySelected || this.ddlQuery.IsAnySelected;

            this.trTitle.Visible = isAnySelected;
            this.trDescription.Visible = isAnySelected;
            this.trEndDate.Visible = isAnySelected;
            this.trOrder.Visible = isAnySelected;

            this.trClassDef.Visible = !this.ddlQuery.IsAnySelected;
            this.trQuery.Visible = !this.ddlClassDef.IsAnySelected;

            this.trFilter.Visible = this.ddlQuery.IsAnySelected || this.ddlClassDef.IsAnySelected;
        }

        protected void bSave_Click( object sender, EventArgs e ) {
            try {
                // Only these six items are validated; the column drop-downs and filter are checked
                // by the rules further down.
                if ( this.Code.Validate() && this.cTitle.Validate() && this.MaxColumnCount.Validate() && this.DataDate.Validate() && this.DataTitle.Validate() && this.DataShowType.Validate() ) {
                    WPCountDown WPCountDown = new WPCountDown();
                    WPCountDown.Id = this.id.Value;
                    WPCountDown.ContentPageId = this.cp.Id;

                    WPCountDown.Code = this.Code.GetDataAsString();
                    WPCountDown.Title = this.cTitle.GetDataAsString();
                    WPCountDown.MaxColumnCount = this.MaxColumnCount.GetDataAsInteger().Value;
                    WPCountDown.DataAscending = this.DataAscending.GetDataAsBool();
                    WPCountDown.DataTitle = this.DataTitle.GetDataAsString();
                    WPCountDown.DataDescription = this.DataDescription.GetDataAsString();
                    WPCountDown.DataDate = this.DataDate.Date;
                    // Turns the selected integer id back into the enum, matching the keys built in
                    // GetUICountDownShowType.
                    WPCountDown.DataShowType = ( UICountDownShowType )this.DataShowType.SelectedId.Value;
                    WPCountDown.ClassDefId = this.ddlClassDef.SelectedId;
                    WPCountDown.QueryId = this.ddlQuery.SelectedId;
                    WPCountDown.DataTitleColumnId = this.DataTitleColumnId.SelectedId;
                    WPCountDown.DataDescriptionColumnId = this.DataDescriptionColumnId.SelectedId;
                    WPCountDown.DataDateColumnId = this.DataDateColumnId.SelectedId;
                    WPCountDown.DataOrderColumnId = this.DataOrderColumnId.SelectedId;
                    WPCountDown.Filter = this.Filter.GetDataAsFilter();

                    // With a class definition or query chosen, both a title column and a date
                    // column are required. Example: ClassDefId 5 with a title column but no date
                    // column throws Countdown_ColumnCheck.
                    if ( WPCountDown.ClassDefId.HasValue || WPCountDown.QueryId.HasValue ) {
                        if ( ( !WPCountDown.DataTitleColumnId.HasValue || !WPCountDown.DataDateColumnId.HasValue ) ) {
                            throw new ApplicationException( Resources.Error.Countdown_ColumnCheck );
                        }
                    }

                    // With a source chosen, the fixed title, description and date must all be
                    // empty, because the values come from columns. Without a source, neither this
                    // check nor the one above applies.
                    if ( WPCountDown.ClassDefId.HasValue || WPCountDown.QueryId.HasValue ) {
                        if ( !string.IsNullOrEmpty( WPCountDown.DataTitle ) || !string.IsNullOrEmpty( WPCountDown.DataDescription ) || WPCountDown.DataDate.HasValue ) {
                            throw new ApplicationException( Resources.Error.Countdown_ColumnSelect );
                        }
                    }

                    // The redirect runs only after the save returns without an exception.
                    BL.Instance.WebPart.SaveWPCountDown( WPCountDown );
                    PageBase.ResponseRedirect( this.backToListButton.NavigateUrl );
                }
            } catch ( Exception ex ) {
                // Any exception, including the two rule errors above, is shown in the info panel
                // and the page stays open without redirecting.
                this.InfoPanel.SetError( ex );
            }
        }
    }
}
