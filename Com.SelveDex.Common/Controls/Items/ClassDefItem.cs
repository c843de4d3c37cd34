/*
 * Drop-down of class definitions for one model, loaded once during Init and sorted by name, whose
 * data is the selected id.
 */
using System;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex.Common.Controls.Items
{
    /// <summary>
    /// Class item
    /// </summary>
    public class ClassDefItem : DropDownItem
    {
        #region declarations
        private int modelId;
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public ClassDefItem() : base() { }

        /// <summary>
        /// ModelId
        /// </summary>
        public int ModelId
        {
            get { return this.modelId; }
            set { this.modelId = value; }
        }

        /// <summary>
        /// OnInit
        /// </summary>
        /// <param name="e"></param>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // ModelId must already be set when Init runs, because the items are loaded only here,
            // from all class definitions narrowed to that model.
            Com.SelveDex.Common.Entities.ClassDefList cdl = BusinessLayerRegistry.Instance.ClassDef.GetAll().GetByModelId(this.ModelId);
            cdl.SortByName();
            this.FillItems(cdl); 
        }

        /// <summary>
        /// GetData
        /// </summary>
        /// <returns></returns>
        public override object GetData()
        {
           // Returns the base SelectedId instead of the base GetData result.
           return base.SelectedId;
        }
    }
}
