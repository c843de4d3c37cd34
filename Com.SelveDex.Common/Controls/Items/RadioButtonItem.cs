/*
 * Wraps a single radio button as a form item. The button is created in OnInit with the ID "rb"
 * plus the item ID and a static client id, and IdChanged keeps that ID in step. Its Checked state
 * is the item's data, GetData reads it and SetData writes it. In read-only mode the button is
 * disabled at PreRender.
 */
using System;

using System.Web.UI.WebControls;

namespace Com.SelveDex.Common.Controls.Items
{
    /// <summary>
    /// Implementace prvku pro zaškrtávací položku na formuláři
    /// </summary>
    public class RadioButtonItem : ItemBase
    {
        protected RadioButton radioButton;

        public RadioButtonItem()
            : base()
        {
        }

        #region Life Cycle

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            EnsureChildControls();
        }

        protected override void CreateChildControls()
        {
            base.CreateChildControls();

            radioButton = new RadioButton
            {
                ID = "rb" + ID,
                CssClass = "checkbox",
                ClientIDMode = System.Web.UI.ClientIDMode.Static
            };

            Controls.Add(radioButton);
        }

        public override void Focus()
        {
            if (radioButton != null)
            {
                radioButton.Focus();
            }
        }

        #endregion

        #region Public Methods / Properties

        /// <summary>
        /// Text and GroupName pass straight through to the radio button. They create the children
        /// first, so they also work before OnInit.
        /// </summary>
        public string Text
        {
            get
            {
                EnsureChildControls();
                return radioButton.Text;
            }
            set
            {
                EnsureChildControls();
                radioButton.Text = value;
            }
        }

        public string GroupName
        {
            get
            {
                EnsureChildControls();
                return radioButton.GroupName;
            }
            set
            {
                EnsureChildControls();
                radioButton.GroupName = value;
            }
        }

        public override object GetData()
        {
            EnsureChildControls();
            return radioButton.Checked;
        }

        public bool GetDataAsBool()
        {
            // GetData always returns the Checked bool, so this unboxing cast succeeds.
            return (Boolean)GetData();
        }

        public override void SetData(object value)
        {
            EnsureChildControls();
            // A null value leaves the current Checked state unchanged; any other value must be a
            // bool.
            if (value != null)
            {
                radioButton.Checked = (Boolean)value;
            }
        }

        #endregion

        #region IColumnWithId Members

        private void SetId()
        {
            if (radioButton != null)
            {
                radioButton.ID = "rb" + ID;
            }
        }

        /// <summary>
        /// Renames the button when the item ID changes. Before the children exist there is nothing
        /// to rename.
        /// </summary>
        protected override void IdChanged()
        {
            SetId();
        }
        
        #endregion

        #region Common Methods

        public override bool Validate()
        {
            return true;
        }

        #endregion

        #region Pre Render

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            // The enabled state is set at PreRender, so ReadOnly changes made earlier in the
            // request are reflected.
            radioButton.Enabled = !ReadOnly;
        }

        #endregion
    }
}
