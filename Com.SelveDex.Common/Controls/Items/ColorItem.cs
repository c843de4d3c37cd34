/*
 * Edits an optional color held as an ARGB integer, using a picker button, a clear button and a
 * hidden field whose HTML color text is the stored value. SetData writes that text into the button
 * and the hidden field, and GetData parses the hidden field back with ColorTranslator.FromHtml. On
 * postback, OnPreRender passes the value through GetData and SetData again, then registers startup
 * script that wires the button to openColorPicker and updateColorInfo from Js/color.js. Static
 * client ids let that script find each child by a fixed id.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Drawing;

namespace Com.SelveDex.Common.Controls.Items
{
    public class ColorItem : ItemBase
    {
        private Literal _literalColorValue;
        private Literal _literalStyle;
        private Literal _literalBr;
        private Button _buttonColorPicker;
        private ImageButton _imageButtonColorClear;
        private HiddenField _hiddenFieldValue;

        /// <summary>
        /// Set by UpdateRGBAndHexaLiterals so that OnPreRender calls it only if SetData has not
        /// already done so in this request.
        /// </summary>
        private bool _differentStyleResolution;
        private bool _showHexa;
        private bool _showRGB;

        public ColorItem()
        {
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            this.EnsureChildControls();
        }

        public bool ShowHexa
        {
            get { return _showHexa; }
            set { _showHexa = value; }
        }

        public bool ShowRGB
        {
            get { return _showRGB; }
            set { _showRGB = value; }
        }

        /// <summary>
        /// Creates, in order, the swatch literal, the picker button, a spacer, the clear button,
        /// the hidden field and the value literal, each with an ID suffixed by this control's ID.
        /// </summary>
        protected override void CreateChildControls()
        {
            base.CreateChildControls();

            this._literalStyle = new Literal();
            this.Controls.Add(this._literalStyle);

            this._buttonColorPicker = new Button();
            this._buttonColorPicker.ID = "_buttonColorPicker_" + this.ID;
            this._buttonColorPicker.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            this.Controls.Add(this._buttonColorPicker);

            this._literalBr = new Literal();
            this._literalBr.Text = "&nbsp;&nbsp;&nbsp;";
            this.Controls.Add(this._literalBr);

            this._imageButtonColorClear = new ImageButton();
            this._imageButtonColorClear.ID = "_imageButtonColorClear_" + this.ID;
            this._imageButtonColorClear.ImageUrl = "Images/Delete.gif";
            this._imageButtonColorClear.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            this.Controls.Add(this._imageButtonColorClear);

            this._hiddenFieldValue = new HiddenField();
            this._hiddenFieldValue.ID = "_hiddenFieldValue_" + this.ID;
            this._hiddenFieldValue.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            this.Controls.Add(this._hiddenFieldValue);

            this._literalColorValue = new Literal();
            this._literalColorValue.ID = "_literalColorValue_" + this.ID;
            this._literalColorValue.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            this.Controls.Add(this._literalColorValue);
            
        }

        private void SetControlsID()
        {
            if (this._literalColorValue != null) this._literalColorValue.ID = "_literalColorValue_" + this.ID;
            if (this._buttonColorPicker != null) this._buttonColorPicker.ID = "_buttonColorPicker_" + this.ID;
            if (this._hiddenFieldValue != null) this._hiddenFieldValue.ID = "_hiddenFieldValue_" + this.ID;
        }

        /// <summary>
        /// Renames the children along with this control so their static client ids follow the new
        /// ID.
        /// </summary>
        protected override void IdChanged()
        {
            this.SetControlsID();
        }

        public override bool Validate()
        {
            return true;
        }

        private void UpdateRGBAndHexaLiterals()
        {
            this._differentStyleResolution = true;

            if (this.ShowHexa || this.ShowRGB)
            {
                // With a color shown, the span holds the button text, for example "#FF0000".
                this._literalColorValue.Text = "<span id=\"" + this._literalColorValue.ClientID + "\" class=\"color_info\">" + this._buttonColorPicker.Text + "</span>";
            }
            else
            {
                this._literalColorValue.Text = "&nbsp;<span class=\"color_info\">&nbsp;</span>";
            }
        }

        public int? GetDataAsInteger()
        {
            return (int?)this.GetData();
        }

        public override object GetData()
        {
            this.EnsureChildControls();

            // An empty field gives null; "#FF0000" parses to opaque red, whose ToArgb is -65536.
            return string.IsNullOrEmpty(this._hiddenFieldValue.Value) ? null : (int?)System.Drawing.ColorTranslator.FromHtml(this._hiddenFieldValue.Value).ToArgb();
        }

        /// <summary>
        /// Accepts null, a double (truncated, so 3.9 becomes 3), a Color, or a boxed int; any other
        /// type fails the cast.
        /// </summary>
        public override void SetData(object value)
        {
            this.EnsureChildControls();

            if (value == null)
            {
                this._buttonColorPicker.Text = string.Empty;
                this._hiddenFieldValue.Value = string.Empty;
            }
            else
            {
                int? intValue = null;
                if (value is double)
                {
                    intValue = (int)((double?)value ?? 0.0);
                }
                else if (value is Color)
                {
                    intValue = ((Color)value).ToArgb();
                }
                else
                {
                    intValue = (int?)value;
                }

                // ToHtml writes "#RRGGBB" without alpha, so -65536 gives "#FF0000", and reading it
                // back yields an opaque color.
                this._buttonColorPicker.Text = System.Drawing.ColorTranslator.ToHtml(System.Drawing.Color.FromArgb(intValue.Value));

                this._hiddenFieldValue.Value = this._buttonColorPicker.Text;
            }

            this.UpdateRGBAndHexaLiterals();
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            if (this.Page.IsPostBack)
            {
                // The client picker may have changed the hidden field, so this brings the button
                // text back in line with it.
                this.SetData(this.GetData()); //para que tome los colores guardados directamente del hidden field
            }

            string initScriptForInstance = "updateColorInfo('" + this._literalColorValue.ClientID + "','" + this._buttonColorPicker.ClientID + "', " + (this.ShowHexa ? "true" : "false") + ", " + (this.ShowRGB ? "true" : "false") + ");";
            string initScriptForMainDiv = "updateColorInfo('" + this._buttonColorPicker.ClientID + "');";

            this._buttonColorPicker.Visible = !this.ReadOnly;

            // Read-only mode hides the picker, renders a swatch span whose id is the color text,
            // and passes that text instead of the button id to updateColorInfo.
            if (this.ReadOnly)
            {
                initScriptForMainDiv = string.Empty;
                this._literalStyle.Text = "<span class=\"colorbox\" id=\"" + this._buttonColorPicker.Text + "\">&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;</span>";
                initScriptForInstance = "updateColorInfo('" + this._literalColorValue.ClientID + "', '" + this._buttonColorPicker.Text + "'," + (this.ShowHexa ? "true" : "false") + ", " + (this.ShowRGB ? "true" : "false") + ");";
            }
            else
            {
                this._literalStyle.Text = "<span class=\"colorbox\">&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;</span>";
            }

            // The key includes the button ID, so each instance registers its own script; the
            // instance update runs on page ready and on button change, and a click opens the
            // picker for the hidden field.
            this.Page.ClientScript.RegisterStartupScript(typeof(ColorItem), this._buttonColorPicker.ID,
            "jQuery(function() {" + initScriptForInstance + "});" + initScriptForMainDiv +
            "jQuery('#" + this._buttonColorPicker.ClientID + "').attr('class','colorbtn').change(function() {" + initScriptForInstance +
            "}).click(function() {openColorPicker('" + this._hiddenFieldValue.ClientID + "','#" + this._buttonColorPicker.ClientID + "');});", true);

            this._imageButtonColorClear.Visible = !this.ReadOnly;
            this._literalBr.Visible = this._imageButtonColorClear.Visible;
            // Clearing happens only on the client; the emptied hidden field reads back as null in
            // GetData on the next postback.
            var _onClientClick = "jQuery(\"#" + this._literalColorValue.ClientID + "\").css(\"background-color\",\"white\").html(\" \"); jQuery(\"#" + this._hiddenFieldValue.ClientID + "\").val(\"\"); jQuery(\"#" + this._buttonColorPicker.ClientID + "\").text(\"\"); return false";
            this._imageButtonColorClear.OnClientClick = _onClientClick;

            RegisterScriptInclude(this.Page);

            // Fills the value literal when SetData never ran in this request, for example on a
            // first request with no data.
            if (!this._differentStyleResolution)
                this.UpdateRGBAndHexaLiterals();
        }

        /// <summary>
        /// The fixed key "jquerycolor" makes the page include Js/color.js once, no matter how many
        /// instances register it.
        /// </summary>
        internal static void RegisterScriptInclude(System.Web.UI.Page page)
        {
            page.ClientScript.RegisterClientScriptInclude("jquerycolor", "Js/color.js");
        }
    }
}
