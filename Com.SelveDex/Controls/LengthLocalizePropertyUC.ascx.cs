/*
 * User control for changing the stored length of one localized property. LoadValue shows the
 * minimum and current lengths that BL.Instance.System.LoadColumnLength returns for Value and
 * prepares the length input. Save writes an entered new length back through SaveColumnLength.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Controls.DataBoundFields;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Controls
{
    public partial class LengthLocalizePropertyUC : UserControlBaseUC
    {
        protected Label lObject;
        protected Label lProperty;
        protected Label lMinLength;
        protected Label lActualLength;
        protected IntegerItem iiNewLength;

        /// <summary>
        /// Because this is a plain field, Value has to be set on every request before LoadValue or
        /// Save; it is not kept across postbacks.
        /// </summary>
        private string value;
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        #region Properties
        public string Object
        {
            set { lObject.Text = value; }
            get { return lObject.Text; }
        }

        public string Property
        {
            set { lProperty.Text = value; }
            get { return lProperty.Text; }
        }

        public string Value
        {
            set { this.value = value; }
            get { return value; }
        }
        #endregion
        public void LoadValue()
        { 
            BL.Instance.System.LoadColumnLength();
            Tuple<int, int> sizes = BL.Instance.System.LoadColumnLength(Value); 
            lMinLength.Text = sizes.Item1.ToString();
            lActualLength.Text = sizes.Item2.ToString();

            
            // The input accepts lengths from the minimum returned in Item1 up to 4000 and starts
            // out empty.
            iiNewLength.MinValue = sizes.Item1;
            iiNewLength.MaxValue = 4000;
            iiNewLength.SetData(null);
        }
        internal int  Save()
        {
            if (!String.IsNullOrEmpty(iiNewLength.Text))
            {
                // The bounds are read and set again right before Validate, so the check uses the
                // current minimum.
                Tuple<int, int> sizes = BL.Instance.System.LoadColumnLength(Value);
                iiNewLength.MinValue = sizes.Item1;
                iiNewLength.MaxValue = 4000;
                if (iiNewLength.Validate())
                {
                    int? nLength = (int?)iiNewLength.GetData();
                    // Only a changed length is saved: with minimum 50 and current length 100,
                    // entering 100 returns 0, while entering 80 is saved and returns 1.
                    if (nLength != null && nLength >= sizes.Item1 && nLength != sizes.Item2)
                    {
                        BL.Instance.System.SaveColumnLength(Value, nLength.Value);
                        iiNewLength.SetData(null);
                        return 1;
                    }
                }
            }
            return 0;
        }
    }
}
