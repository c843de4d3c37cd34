/*
 * Shows the archive grid for one data row or for a whole class definition. OnPreInit reads the
 * full id from the query string, loads the class definition and checks access rights to its model.
 * It then loads the model for the page title. Page_Load hands the class definition and row id to
 * the grid. OnPreRender builds the navigation links and the back button target.
 */
using System;
using System.Web.UI.HtmlControls;

using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Entities;

using IOPath = System.IO.Path;

namespace Com.SelveDex {
    public class DataArchiveDetail : PageBase {
        private Model model = null;
        private ClassDef classDef = null;
        private int? dataRowId = null;
        private string fullId = null;

        protected BackToListButton backToListButton;
        protected HtmlAnchor dnModelInfo;
        protected HtmlAnchor dnDatas;
        protected HtmlAnchor dnDataDetail;
        protected HtmlAnchor dnArchive;
        protected DataArchiveGrid gvData;

        protected override void OnPreInit( EventArgs e ) {
            base.OnPreInit( e );

            this.fullId = Request.QueryString[PageConstants.FullId];
            int? classDefId = null;

            // The full id is split into a class definition id and a row id; when it carries no row
            // id, dataRowId stays null and the whole class definition is shown.
            DataRow.SplitFullId( this.fullId, out classDefId, out this.dataRowId );

            this.classDef = BL.Instance.ClassDef.GetById( classDefId );

            // A class definition that can no longer be found sends the user back to the
            // application path with that result.
            if ( this.classDef == null ) {
                ResponseToApplicationPath( ActionResults.SelectedDataIsNoLongerAvailable );
            }

            this.CheckAccessRights( this.classDef.ModelId );

            this.model = BL.Instance.Model.GetById( this.classDef.ModelId );
            this.CreatePageTitle( this.model );
        }

        protected void Page_Load( object sender, EventArgs e ) {
            this.LoadGridData();
        }

        protected override void OnPreRender( EventArgs e ) {
            base.OnPreRender( e );

            // The back button returns to the row's detail page when a row id is present, otherwise
            // to the class definition's data list.
            if ( this.dataRowId.HasValue ) {
                this.backToListButton.NavigateUrl = EntityConstants.DataDetailPage + this.fullId;
            } else {
                this.backToListButton.NavigateUrl = EntityConstants.DataListPage + PageConstants.ClassDef + HttpConstants.IdParameter + this.classDef.Id;
            }

            this.dnModelInfo.InnerText = this.model.Name;
            this.dnModelInfo.HRef = ResourceConstants.Model_Info + model.Id.ToString();

            this.dnDatas.InnerText = this.classDef.Name;

            // The data list link is only given when the class definition allows a list or details
            // in a list; otherwise the link target is left empty.
            if ( this.classDef.EnableShowList || this.classDef.EnableShowDetailInList ) {
                this.dnDatas.HRef = EntityConstants.DataListPage + PageConstants.ClassDef + HttpConstants.IdParameter + this.classDef.Id;
            } else {
                this.dnDatas.HRef = string.Empty;
            }

            // With no row id, the null value adds nothing to the string, so the label ends at the
            // colon.
            this.dnDataDetail.InnerText = Resources.Control.FullName + Resources.Common.Colon + this.dataRowId;

            this.dnDataDetail.HRef = EntityConstants.DataDetailPage + this.fullId;

            this.dnArchive.InnerText = Resources.Content.Archive;
            this.dnArchive.HRef = EntityConstants.DataArchiveDetailPage + this.fullId;
        }

        private void LoadGridData() {
            this.gvData.DataParent = this.classDef;
            this.gvData.DataRowId = this.dataRowId;

            this.gvData.LoadData();
        }
    }
}
