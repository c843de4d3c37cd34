/*
 * Wraps a single check box as an item whose data is its checked state as a bool.
 * CreateChildControls, forced in OnInit, builds the box with a static client ID of IdPrefix plus
 * ID and routes its CheckedChanged to this item's own event. Text and AutoPostBack pass straight
 * through to the box, and OnPreRender disables it while ReadOnly is set.
 */
using System;
using System.Web.UI.WebControls;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex.Common.Controls.Items
{
    /// <summary>
    /// CheckboxItem
    /// </summary>
    public class CheckboxItem  : ItemBase
    {
        #region declarations
        /// <summary>
        /// Protected, so derived classes can use the box directly; it is null until
        /// CreateChildControls runs, which Focus and PrefixId check for.
        /// </summary>
        protected CheckBox CheckBoxControl;
        #endregion

        #region events
        /// <summary>
        /// CheckedChanged
        /// </summary>
        public event EventHandler CheckedChanged;
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public CheckboxItem() : base() { }

        /// <summary>
        /// OnInit
        /// </summary>
        /// <param name="e"></param>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            this.EnsureChildControls();
        }

        /// <summary>
        /// CreateChildControls
        /// </summary>
        protected override void CreateChildControls()
        {
            base.CreateChildControls();

            CheckBoxControl = new CheckBox();
            CheckBoxControl.ID =  IdPrefix + ID;
            CheckBoxControl.CssClass = UIConst.AspNetCheckBox;
            // With a static client ID the rendered id is exactly IdPrefix plus ID, without naming
            // container prefixes, so it has to be unique on the page.
            CheckBoxControl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            CheckBoxControl.CheckedChanged += new EventHandler(chb_CheckedChanged);
            this.Controls.Add(CheckBoxControl);
        }

        /// <summary>
        /// chb_CheckedChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chb_CheckedChanged(object sender, EventArgs e)
        {
            if (this.CheckedChanged != null)
            {
                // Re-raised with this item as sender, so handlers receive the CheckboxItem rather
                // than the inner CheckBox; nothing happens when no handler is attached.
                this.CheckedChanged(this, e);
            }
        }

        /// <summary>
        /// PrefixId
        /// </summary>
        private void PrefixId()
        {
            if (this.CheckBoxControl != null) { CheckBoxControl.ID = IdPrefix + ID; }
        }

        /// <summary>
        /// Focus
        /// </summary>
        public override void Focus()
        {
            if (this.CheckBoxControl != null) { CheckBoxControl.Focus(); }
        }

        /// <summary>
        /// IdChanged
        /// </summary>
        protected override void IdChanged()
        {
            // Keeps the box's ID in step when this item's ID changes.
            this.PrefixId();
        }

        /// <summary>
        /// Validate control
        /// </summary>
        /// <returns></returns>
        public override bool Validate()
        {
            // Always valid; a check box has no invalid state here.
            return true;
        }

        /// <summary>
        /// Text
        /// </summary>
        public string Text
        {
            get
            {
                // Both accessors build the children first, so Text and AutoPostBack can be set in
                // markup or code before Init.
                this.EnsureChildControls();
                return this.CheckBoxControl.Text;
            }
            set
            {
                this.EnsureChildControls();
                this.CheckBoxControl.Text = value;
            }
        }

        /// <summary>
        /// AutoPostBack
        /// </summary>
        public bool AutoPostBack
        {
            get
            {
                this.EnsureChildControls();
                return this.CheckBoxControl.AutoPostBack;
            }
            set
            {
                this.EnsureChildControls();
                this.CheckBoxControl.AutoPostBack = value;
            }
        }

        /// <summary>
        /// GetData
        /// </summary>
        /// <returns></returns>
        public override object GetData()
        {
            EnsureChildControls();
            return CheckBoxControl.Checked;
        }

        /// <summary>
        /// SetData
        /// </summary>
        /// <param name="value"></param>
        public override void SetData(object value)
        {
            this.EnsureChildControls();
            // A null value leaves the current checked state unchanged; any other non-bool value
            // throws when it is unboxed.
            if (value != null)
            {
                CheckBoxControl.Checked = (bool)value;
            }
        }

        /// <summary>
        /// GetData as bool
        /// </summary>
        /// <returns></returns>
        public bool GetDataAsBool()
        {
            // Unboxes the bool that GetData returns.
            return (bool)GetData();
        }

        /// <summary>
        /// OnPreRender
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            this.CheckBoxControl.Enabled = !this.ReadOnly;
        }
    }
}
