/*
 * Builds the edit form for a data-parameters web part: the override loads the part into
 * _wpDataPar, and every request rebuilds one title and checkbox pair per non-system data parameter
 * of the current model, recording each checkbox in _dicCheckbox under the parameter Id. On the
 * first load the stored code, title and selected ids are copied into the controls. On save the
 * checked ids are collected from the same dictionary, code and title are validated, and a new
 * WPDataParameters is saved before redirecting to the list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.Resources;
using Com.SelveDex.Controls;
using Com.SelveDex.Controls.Dns;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.WebParts.Systems;
using System.Web.UI.WebControls;

namespace Com.SelveDex
{
    public class DataParametersSourceData : WebPartSourceDataPageBase
    {
        #region Property
        private WPDataParameters _wpDataPar;
        /// <summary>
        /// Keys are boxed DataParameter.Id ints and values are their CheckboxItem; Page_Load and
        /// bSave_Click both iterate it, so LoadCondition must fill it first on each request.
        /// </summary>
        private Hashtable _dicCheckbox = new Hashtable();
        #endregion

        #region Controls
        protected BackToListButton backToListButton;
        protected SaveButton saveButton;
        protected DnContentPage dnContentPage;
        protected DnContentPageDesign dnPageDesign;
        protected System.Web.UI.HtmlControls.HtmlAnchor dnWebPart;
        protected Localize Localize2;
        protected TitleItem tCode;
        protected TextItem Code;
        protected TitleItem tTitle;
        protected TextItem cTitle;
        protected GroupItem giDataPar;
        #endregion

        #region Override
        /// <summary>
        /// Assigns the field as well as returning it, so Page_Load can read the stored code, title
        /// and selected ids.
        /// </summary>
        protected override Common.Entities.WPBase LoadWebPart(int id)
        {
            return _wpDataPar = BL.Instance.WebPart.GetWPDataParameters(id);
        }
        #endregion

        #region Action
        protected void Page_Load(object sender, EventArgs e)
        {
            this.InitDnsAndButton(this.dnContentPage, this.dnPageDesign, this.dnWebPart, this.backToListButton, this.saveButton);
            // Runs on postbacks too: the checkboxes are created in code and must exist again with
            // the same IDs for their posted state to be read in bSave_Click.
            this.LoadCondition();
            
            if (!IsPostBack)
            {
                this.Code.SetData(this._wpDataPar.Code);
                this.cTitle.SetData(this._wpDataPar.Title);
                
                foreach (var dataParId in this._dicCheckbox.Keys)
                {
                    // Unboxes the key to compare it with the stored ids; ids of parameters that no
                    // longer get a checkbox are simply not shown.
                    if (this._wpDataPar.DataParameterIds.Contains((int)dataParId))
                    {
                        CheckboxItem i = (CheckboxItem)this._dicCheckbox[dataParId];
                        i.SetData(true);
                    }
                }
            }
        }
        #endregion

        #region Method
        #region private
        private void LoadCondition()
        {
            // Empties the group so it holds only the controls built here.
            this.giDataPar.Controls.Clear();

            DataParameterFilter filter = new DataParameterFilter();
            filter.ModelId = this.cp.ModelId;
            DataParameterList dataParameterList = (DataParameterList)BL.Instance.DataParameter.GetByFilter(filter);

            if (dataParameterList.Count > 0)
            {
                foreach (DataParameter dataParameter in dataParameterList)
                {
                    // System parameters get no checkbox, so they can never appear in the saved
                    // selection.
                    if (dataParameter.Type != DataParameterType.System)
                    {
                        this.giDataPar.Controls.Add(new LiteralControl(@"<div class=""wp-item"">"));

                        TitleItem tii = new TitleItem();

                        tii.Text = dataParameter.Name;
                        tii.Mandatory = false;
                        tii.EnableViewState = false;
                        tii.ID = "ti" + dataParameter.Id;


                        TitleItem ti = tii;

                        this.giDataPar.Controls.Add(ti);

                        this.giDataPar.Controls.Add(new LiteralControl(@"</div>"));
                        this.giDataPar.Controls.Add(new LiteralControl(@"<div class=""wp-item"">"));

                        CheckboxItem ci = new CheckboxItem();
                        // The checkbox ID is built from the parameter Code, while the title ID
                        // uses the Id.
                        ci.ID = "chkdp" + dataParameter.Code;
                        this.giDataPar.Controls.Add(ci);

                        this.giDataPar.Controls.Add(new LiteralControl(@"</div>"));

                        this._dicCheckbox.Add(dataParameter.Id, ci);
                    }
                }
            }
        }
        #endregion
        #endregion
        
        protected void bSave_Click(object sender, EventArgs e)
        {
            try
            {
                List<int> listId = new List<int>();

                foreach (var dataParId in this._dicCheckbox.Keys)
                {
                    CheckboxItem i = (CheckboxItem)this._dicCheckbox[dataParId];

                    if (i.GetDataAsBool())
                    {
                        listId.Add((int)dataParId);
                    }
                }

                // An empty selection shows an error and saves nothing.
                if (listId.Count == 0)
                {
                    this.InfoPanel.SetError(ErrorWebPart.ThereIsAtLeastTwoDataParameter);
                    return;
                }

                if (this.Code.Validate() && this.cTitle.Validate())
                {
                    // A fresh entity is built rather than updating _wpDataPar, so the values come
                    // only from the form, the page id and the content page.
                    WPDataParameters wp = new WPDataParameters();
                    wp.Id = this.id.Value;
                    wp.ContentPageId = cp.Id;
                    wp.Code = this.Code.GetDataAsString();
                    wp.Title = this.cTitle.GetDataAsString();

                    // Replaces the whole selection with exactly the checked ids.
                    wp.DataParameterIds = listId;

                    BL.Instance.WebPart.SaveWPDataParameters(wp);

                    PageBase.GoTo(this.backToListButton.NavigateUrl);
                }
            }
            catch (Exception ex)
            {
                // Any exception from reading, validating or saving is shown in the info panel, and
                // the page stays open.
                this.InfoPanel.SetError(ex);
            }
        }
    }

}
