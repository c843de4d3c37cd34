/*
 * Shows a list of entities as check boxes and exchanges the checked entities' ids as a List<int>.
 * SetItems fills the list from entities, using each one's identification text as label and its Id
 * as value; SetData then checks the ids it is given and GetData parses the checked values back to
 * ints. The inner list's ID follows IdPrefix plus this item's ID, and OnPreRender disables it
 * while ReadOnly is set.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using System.Collections;
using Com.SelveDex.Common.BusinessLayers;

using Com.SelveDex.Common.Entities;
using System.Web.UI;
namespace Com.SelveDex.Common.Controls.Items
{
    /// <summary>
    /// CheckBoxListItem
    /// </summary>
    public class CheckBoxListItem : ItemBase
    {
        #region declarations
        private CheckBoxList checkBoxList;
        private int rows;
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public CheckBoxListItem() : base() { }

        /// <summary>
        /// Rows
        /// </summary>
        public int Rows
        {
            get { return this.rows; }
            set { this.rows = value; }
        }

        /// <summary>
        /// Focus
        /// </summary>
        public override void Focus()
        {
            if (this.checkBoxList != null)
            {
                this.checkBoxList.Focus();
            }
        }

        /// <summary>
        /// OnInit
        /// </summary>
        /// <param name="e"></param>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            EnsureChildControls();
        }

        /// <summary>
        /// CreateChildControls
        /// </summary>
        protected override void CreateChildControls()
        {
            base.CreateChildControls();

            checkBoxList = new CheckBoxList();
            // The inner list's ID is IdPrefix plus this item's ID; PrefixId keeps it that way
            // after later ID changes.
            checkBoxList.ID = this.IdPrefix + this.ID;
            checkBoxList.CssClass = UIConst.AspNetCheckBoxList;
            this.Controls.Add(checkBoxList);
        }

        /// <summary>
        /// Prefix ID
        /// </summary>
        private void PrefixId()
        {
            if (this.checkBoxList != null)
            {
                this.checkBoxList.ID = this.IdPrefix + this.ID;
            }
        }

        /// <summary>
        /// IdChanged
        /// </summary>
        protected override void IdChanged()
        {
            base.IdChanged();
            // Runs after the base handling so the inner list picks up the new ID.
            this.PrefixId();
        }


        /// <summary>
        /// Validate
        /// </summary>
        /// <returns></returns>
        public override bool Validate()
        {
            // Always valid; there is no required-selection check.
            return true;
        }

        /// <summary>
        /// GetData
        /// </summary>
        /// <returns></returns>
        public override object GetData()
        {
            EnsureChildControls();
            List<int> items = new List<int>();
            
            // Values go through int.Parse, so they must be integer strings, as SetItems produces
            // from entity Ids; with items 3, 7 and 9 and only 7 checked, the result is a
            // one-element list holding 7.
            for (int i = 0; i < this.checkBoxList.Items.Count; i++)
            {
                ListItem item = this.checkBoxList.Items[i];
                if (item.Selected)
                {
                    items.Add(int.Parse(item.Value));
                }
            }
            return items;
        }

        /// <summary>
        /// SetData
        /// </summary>
        /// <param name="value"></param>
        public override void SetData(Object value)
        {
            EnsureChildControls();
            // Clearing first makes the call replace the selection rather than add to it, and a
            // null value leaves nothing checked.
            this.checkBoxList.ClearSelection();
                     
            if (value != null)
            {
                // Any non-null value must be a List<int>, or the cast throws InvalidCastException.
                List<int> items = (List<int>)value;

                for (int i = 0; i < items.Count; i++)
                {
                    // Ids with no matching item are skipped; FindByValue returns the first match,
                    // so a repeated value checks only its first item.
                    ListItem item = this.checkBoxList.Items.FindByValue(items[i].ToString());
                    if (item != null)
                    {
                        item.Selected = true;
                    }
                }
            }
        }

        /// <summary>
        /// OnPreRender
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            // Evaluated at PreRender, so a ReadOnly change made at any point before rendering
            // still applies.
            this.checkBoxList.Enabled = !this.ReadOnly;
        }

        /// <summary>
        /// Sets items
        /// </summary>
        /// <param name="items"></param>
        public void SetItems(IList items)
        {
            this.EnsureChildControls();

            // Clearing the items also drops their checked state, so SetData has to be called after
            // SetItems.
            this.checkBoxList.Items.Clear();
            if (items != null)
            {
                for (int i = 0; i < items.Count; i++)
                {
                    // Each element must be an EntityBase that also implements
                    // IIdentificationEntity, or one of the casts throws.
                    EntityBase en = (EntityBase)items[i];
                    this.checkBoxList.Items.Add(new ListItem(((IIdentificationEntity)en).GetTextIdentitication(), en.Id.ToString()));
                }
            }
        }
    }
}
