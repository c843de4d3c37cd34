using System;
using System.Web.UI.WebControls;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Controls.Items
{
    /// <summary>
    /// Text field for an optional GUID, checked for a valid format.
    /// </summary>
    public class GuidItem : TextItem
    {
        /// <summary>
        /// Value of the empty choice of a list.
        /// </summary>
        public static readonly string ItemDefaultValue = Guid.Empty.ToString();

        private CustomValidator guidValidator;

        public GuidItem() { this.Mandatory = false; }

        protected override void CreateChildControls()
        {
            base.CreateChildControls();

            this.guidValidator = new CustomValidator();
            this.guidValidator.EnableClientScript = false;
            // The message shows the expected format.
            this.guidValidator.ErrorMessage = Guid.Empty.ToString();
            this.guidValidator.CssClass = Constants.ErrorLabelCosmeticCssClass;
            this.guidValidator.Display = ValidatorDisplay.Dynamic;
            this.guidValidator.ControlToValidate = this.TextBox.ID;
            this.Controls.Add(this.guidValidator);
        }

        public override bool Validate()
        {
            this.guidValidator.IsValid = true;
            bool valid = base.Validate();
            Guid g;
            if (valid && !string.IsNullOrEmpty(this.Text) && !Guid.TryParse(this.Text, out g))
            {
                valid = this.guidValidator.IsValid = false;
            }
            return valid;
        }

        public override object GetData()
        {
            // Validate runs before this; text that is not a GUID throws here.
            return string.IsNullOrEmpty(this.Text) ? (Guid?)null : Guid.Parse(this.Text);
        }

        public override void SetData(object value)
        {
            base.SetData(value == null ? string.Empty : value.ToString());
        }

        public override void SetAsValid()
        {
            base.SetAsValid();
            this.guidValidator.IsValid = true;
        }
    }
}
