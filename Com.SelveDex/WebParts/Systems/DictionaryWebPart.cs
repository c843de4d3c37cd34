/*
 * Lists the active rows of one class definition through a UIDictionary control. OnLoad only casts
 * the configured part to WPDictionary. OnPreRender runs only when IsWpSet also finds a class
 * definition id. It then builds a row filter, asks for the description and URL columns to be
 * loaded, adds the part's own filter condition, and hands the rows to UIDictionary along with the
 * column ids and display options. Errors in either stage are logged and replaced by a retry
 * message.
 */
using System;
using System.Web.UI;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web;
using System.Data.SqlClient;
using System.Data;
using System.Data.OleDb;

using Com.SelveDex.Common;
using Com.SelveDex.Common.Controls.UIs;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities.Conditions;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls;

namespace Com.SelveDex.WebParts.Systems
{
    public class DictionaryWebPart : WebPartBase
    {
        /// <summary>
        /// Assigned in OnLoad and read by IsWpSet and OnPreRender.
        /// </summary>
        private WPDictionary _WPDictionary;

        public DictionaryWebPart()
            : base()
        {
        }

        public DictionaryWebPart(WPBase webPart, ContentPage contentPage, bool isWPDesign)
            : base(webPart, contentPage, isWPDesign)
        {
        }

        #region WebPartBase_Properties

        //--------------------------------------------------
        //1-source_tabela
        public override string SourceDataPage
        {
            get
            {
                return Constants.Pages.ObjectWebParts.Dictionary;
            }
        }

        //--------------------------------------------------
        //1-Title
        public override string Title
        {
            get
            {
                return ClientData.WebPartDictionaryTitle;
            }
        }

        //--------------------------------------------------
        //2-Description
        public override string Description
        {
            get
            {
                return ClientData.WebPartDictionaryDescription;
            }
        }

        //--------------------------------------------------
        //3-TitleImageUrl
        public override string TitleImageUrl
        {
            get
            {
                return Constants.Pages.Icons.ColumnClassDefUrl;
            }
        }

        #endregion

        protected override void OnLoad(EventArgs e)
        {
            try
            {
                EnsureChildControls();
                base.OnLoad(e);
                _WPDictionary = (WPDictionary)WebPart;
            }
            catch (Exception ex)
            {
                BL.Instance.Log.Write(ex);
                Controls.Add(new LiteralControl(ClientData.ErrorRetry));
            }
        }

        protected override bool IsWpSet()
        {
            // Adds a class-definition check to the base test. OnPreRender's ClassDefId.Value
            // relies on it, so a part without a class definition renders nothing.
            return base.IsWpSet() && _WPDictionary.ClassDefId != null;
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            try
            {
                if (IsWpSet())
                {
                    DataRowFilter filter = new DataRowFilter();
                    filter.ParentId = _WPDictionary.ClassDefId.Value;
                    // Only active rows are requested, in the OrdOrder sort.
                    filter.Filter_OnlyActive = true;
                    filter.Filter_Sort = Constants.Param.OrdOrder;
                    if (this._WPDictionary.ActiveColumnClassDefId != null)
                    {
                        // When an active column is configured, it is added to the filter with the
                        // value true.
                        filter.SetColumnData(this._WPDictionary.ActiveColumnClassDefId.Value, true);
                    }

                    //Loading
                    filter.PropertiesLoad = new DataRowPropertiesLoad();
                    // Only the description and URL columns that are configured are listed for
                    // loading; with neither set, the list stays empty.
                    filter.PropertiesLoad.ColumnIds = new List<int>();
                    if (this._WPDictionary.DescriptionColumnClassDefId != null)
                    {
                        filter.PropertiesLoad.ColumnIds.Add(this._WPDictionary.DescriptionColumnClassDefId.Value);
                    }
                    if (this._WPDictionary.UrlColumnClassDefId != null)
                    {
                        filter.PropertiesLoad.ColumnIds.Add(this._WPDictionary.UrlColumnClassDefId.Value);
                    }

                    ConditionBase customCondition = BL.Instance.DataFilter.ConvertToCondition(_WPDictionary.Filter, null);
                    // The part's own filter is ANDed onto the filter's existing condition.
                    filter.Condition = LogicalConditionAnd.Combine(filter.Condition, customCondition);
                    DataRowList drs = (DataRowList)BL.Instance.DataRow.GetByFilter(filter);

                    //Show
                    UIDictionary uiDictionary = new UIDictionary();
                    // Putting the part id in the control ID keeps several dictionary parts on one
                    // page apart.
                    uiDictionary.ID = Constants.ClassNames.UIDictionary + "_" + _WPDictionary.Id;
                    Controls.Add(uiDictionary);
                    // The row list is passed to SetData as returned, with no null or count check
                    // here.
                    uiDictionary.SetData(drs, _WPDictionary.UrlColumnClassDefId, _WPDictionary.DescriptionColumnClassDefId, this._WPDictionary.ClickableTitle, this._WPDictionary.HideDescription);
                }
            }
            catch (Exception ex)
            {
                BL.Instance.Log.Write(ex);
                Controls.Add(new LiteralControl(ClientData.ErrorRetry));
            }
        }
    }
}
