/*
 * A drop-down with two fixed entries, Yes "1" and No "0", exchanged with callers as booleans.
 * GetData maps the selected string to a bool, or to null when the field is not mandatory and
 * nothing or the null value is selected. SetData accepts a bool, a nullable bool or null. The
 * items are created in the constructor, so YesText and NoText can relabel them before or after the
 * child controls are built.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.Controls.Items
{
    public class YesNoDropDownItem : DropDownItem
    {
        #region Constant

        public const string YesValue = "1";
        public const string NoValue = "0";

        #endregion Constant

        #region Variabel

        /// <summary>
        /// Created in the constructor and added to the list in CreateChildControls.
        /// </summary>
        private ListItem li1, li2;

        #endregion Variabel

        #region Constructor

        public YesNoDropDownItem()
        {
            this.li1 = new ListItem(LocalizedStrings.GetResourceText241(), YesNoDropDownItem.YesValue);
            this.li2 = new ListItem(LocalizedStrings.GetResourceText201(), YesNoDropDownItem.NoValue);
        }

        #endregion Constructor

        #region Method/Event

        protected override void CreateChildControls()
        {
            base.CreateChildControls();

            // Add to dropdownlist
            this.dropDownList.Items.Add(li1);
            this.dropDownList.Items.Add(li2);
        }

        public override object GetData()
        {
            string s = (string)base.GetData();

            // When mandatory the result is always a bool, and anything other than "1", including
            // empty or the null value, yields false. Otherwise empty or NullValue yields null, and
            // "0" yields false.
            if (this.Mandatory)
            {
                return s == YesNoDropDownItem.YesValue;
            }

            if (string.IsNullOrEmpty(s) || s == this.NullValue)
            {
                return null;
            }
            return (s == YesNoDropDownItem.YesValue);
        }

        public override void SetData(object value)
        {
            // A boxed bool is handled first. Anything else is cast to bool?, so null writes
            // NullValue and any other type throws InvalidCastException at the cast.
            if (value is bool)
            {
                base.SetData(((bool)value) ? YesNoDropDownItem.YesValue : YesNoDropDownItem.NoValue);
                return;
            }

            bool? nullBool = (bool?)value;
            if (nullBool.HasValue)
            {
                base.SetData(nullBool.Value ? YesNoDropDownItem.YesValue : YesNoDropDownItem.NoValue);
                return;
            }

            base.SetData(NullValue);
        }
        #endregion Method/Event

        #region Property

        public string YesText
        {
            get { return this.li1.Text; }
            set { this.li1.Text = value; }
        }

        public string NoText
        {
            get { return this.li2.Text; }
            set { this.li2.Text = value; }
        }

        #endregion Property

        /// <summary>
        /// Reads SelectedValue directly and ignores Mandatory: with Mandatory set, a null selection
        /// gives null here but false from GetData.
        /// </summary>
        public bool? GetValueNullBool()
        {
            if (this.SelectedValue == null || this.SelectedValue == this.NullValue)
            {
                return null;
            }
            return (this.SelectedValue == YesValue);
        }
    }
}
