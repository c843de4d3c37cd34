/*
 * Edits the data source settings of a rating web part. These are the class to rate, its integer
 * rating column, its person-link column, a self-link column and a Double result column in the
 * class that link points to. The choices form a cascade: the class list fills the three column
 * lists, and the chosen link column fills the result list. Each level is reloaded by a
 * selection-changed handler. On first load the stored part from LoadWebPart prefills every list
 * and selection. bSave_Click validates all controls and then saves a new WPRating built from the
 * selections.
 */
using System;
using System.Collections.Generic;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.WebParts.Systems;


namespace Com.SelveDex
{
	public partial class RatingSourceData : WebPartSourceDataPageBase
    {
        /// <summary>
        /// Set by LoadWebPart and read by Page_Load on the first request to prefill the form.
        /// </summary>
        private WPRating _wpInfo;

        protected void Page_Load(object sender, EventArgs e)
        {
            this.InitDnsAndButton(this.dnContentPage, this.dnPageDesign, this.dnWebPart, this.backToListButton, this.saveButton);
            // The class list is refilled on every request, before the first-load block, so that
            // the stored ClassDefId has an item to select.
            LoadDropDown();

            //Load Value
            if (!this.IsPostBack)
            {
                this.LoadClassDefColumns(this._wpInfo.ClassDefId);
                // Must follow LoadClassDefColumns, which ends by clearing the result list. In the
                // reverse order the stored result column would have no items.
                this.LoadParentColumnClassDefColumns(this._wpInfo.ParentColumnClassDefId);
                this.Code.SetData(_wpInfo.Code);
                this.cTitle.SetData(_wpInfo.Title);
                ClassDefId.SelectedId = _wpInfo.ClassDefId;
                RatingColumnId.SelectedId = _wpInfo.RatingColumnId;
                UserColumnId.SelectedId = _wpInfo.UserColumnId;
                ParentColumnClassDefId.SelectedId = _wpInfo.ParentColumnClassDefId;
                ResultRatingColumnId.SelectedId = _wpInfo.ResultRatingColumnId;
            }
        }

        protected override WPBase LoadWebPart(int id)
        {
            this._wpInfo = BL.Instance.WebPart.GetWPRating(id);
            return this._wpInfo;
        }

        #region LoadDropDown
        private void LoadDropDown()
        {
            // Only the class definitions of the content page's model are offered.
            TypeBaseList cList = BL.Instance.ClassDef.GetInfoByModelId(this.cp.ModelId, false);
            this.ClassDefId.FillItems(cList);
        }


        protected void ClassDefId_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadClassDefColumns(this.ClassDefId.SelectedId);
        }

        /// <summary>
        /// Takes a class id and splits its columns into three candidate lists; a null id clears
        /// them. Example: a non-system Integer column goes to the rating list. A single person link
        /// goes to the user list. A single non-person link without a master column goes to the
        /// parent-column list. Any other column is ignored.
        /// </summary>
        private void LoadClassDefColumns(int? cdId)
        {
            if (cdId != null)
            {
                ColumnClassDefList columns = BL.Instance.ColumnClassDef.GetAll().GetByParentId(cdId.Value);
                ColumnClassDefList rcColumns = new ColumnClassDefList();
                ColumnClassDefList ucColumns = new ColumnClassDefList();
                ColumnClassDefList pccColumns = new ColumnClassDefList();

                for (int i = 0; i < columns.Count; i++)
                {
                    ColumnClassDef c = columns[i];
                    //如果不是系统列
                    if (!c.IsSystemColumn)
                    {
                        //如果是评级列
                        if (c.ColumnType == ColumnType.Integer)
                        {
                            rcColumns.Add(c);
                        }
                        else if (c.ColumnType == ColumnType.ClassLink)
                        {
                            if (c.ClassLinkType == (int)ClassLinkType.SingleLink)
                            {
                                if (c.ClassLinkIsPerson.Value == true)
                                {
                                    //UserName列
                                    ucColumns.Add(c);
                                }
                                else if (c.ClassLinkMasterColumnClassDefId == null)
                                {
                                    //SelfParentRef 列
                                    pccColumns.Add(c);
                                }
                            }
                        }
                    }
                }
                this.RatingColumnId.FillItems(rcColumns);
                this.UserColumnId.FillItems(ucColumns);
                this.ParentColumnClassDefId.FillItems(pccColumns);
            }
            else
            {
                RatingColumnId.ClearItems();
                UserColumnId.ClearItems();
                ParentColumnClassDefId.ClearItems();
            }
            //清除结果列表
            LoadParentColumnClassDefColumns(null);
        }

        protected void ParentColumnClassDefId_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadParentColumnClassDefColumns(this.ParentColumnClassDefId.SelectedId);
        }


        /// <summary>
        /// Follows the chain from the selected link column to its foreign class, shows that class's
        /// name and offers its columns as result candidates. A null id clears both.
        /// </summary>
        private void LoadParentColumnClassDefColumns(int? clsDefId)
        {
            if (clsDefId != null)
            {
                ClassDef cdef;
                ColumnClassDef currentcc = BL.Instance.ColumnClassDef.GetById(new int?(clsDefId.Value));

                //获取当前自关连列所在的类表信息
                cdef = BL.Instance.ClassDef.GetById(new int?(currentcc.ClassLinkForeingClassDefId.Value));
                this.ParentClassDefName.SetData(cdef.Name);
                ColumnClassDefList columns = BL.Instance.ColumnClassDef.GetAll().GetByParentId(cdef.Id);
                ColumnClassDefList rcolumns = new ColumnClassDefList();
                // Filtering works on a separate list rather than on the one returned by
                // GetByParentId.
                rcolumns.AddRange(columns);
                // Narrows the candidates by DeleteColumnsWithNotType with Double as the only type
                // passed.
                rcolumns.DeleteColumnsWithNotType(new ColumnType[] { ColumnType.Double });
                this.ResultRatingColumnId.FillItems(rcolumns);

            }
            else
            {
                this.ParentClassDefName.SetData(null);
                ResultRatingColumnId.ClearItems();
            }
        }

        #endregion

        protected void bSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The && chain stops at the first control that fails, so the controls after it are
                // not validated in that click.
                if (this.Code.Validate() && this.cTitle.Validate() &&
                    this.ClassDefId.Validate() &&
                    this.RatingColumnId.Validate() &&
                    this.UserColumnId.Validate() &&
                    this.ParentColumnClassDefId.Validate() &&
                    this.ResultRatingColumnId.Validate())
                {
                    WPRating wp = new WPRating();
                    // id comes from the base page and identifies the web part being edited.
                    wp.Id = id.Value;
                    wp.ContentPageId = this.cp.Id;
                    wp.Code = this.Code.GetDataAsString();
                    wp.Title = this.cTitle.GetDataAsString();
                    wp.ClassDefId = ClassDefId.SelectedId;
                    wp.RatingColumnId = RatingColumnId.SelectedId;
                    wp.UserColumnId = UserColumnId.SelectedId;
                    wp.ParentColumnClassDefId = ParentColumnClassDefId.SelectedId;
                    wp.ResultRatingColumnId = ResultRatingColumnId.SelectedId;
                    ColumnClassDef cc = BL.Instance.ColumnClassDef.GetById(ParentColumnClassDefId.SelectedId);
                    // Derived rather than chosen. If the selected parent column links to class 12,
                    // ParentClassDefId is 12. If the lookup returns null, it stays null.
                    wp.ParentClassDefId = cc == null ? (int?)null : cc.ClassLinkForeingClassDefId.Value;
                    BL.Instance.WebPart.SaveWPRating(wp);
                    SwitchPage(this.backToListButton.NavigateUrl);
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from SaveWPRating, is shown in the info panel and
                // the redirect does not happen.
                this.InfoPanel.SetError(ex);
            }
        }
	}
}
