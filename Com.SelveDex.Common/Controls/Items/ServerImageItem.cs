/*
 * Selects an image whose file name is stored in a hidden field. The preview button shows /Files/
 * plus that name, or a placeholder when the name is empty. When editable, clicking the preview
 * calls the client ShowImageEditor with the button's client id, and a delete button runs a
 * resource-based client script built around the same id. On postback, OnLoad passes the posted
 * name back through SetData so the preview matches it. Validate marks a CustomValidator invalid
 * when the item is mandatory and no name is present.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Com.SelveDex.Common.Controls.Items
{
    /// <summary>
    /// Pole pro umožnění vkládat na portál bez nutnosti vědět jak funguje FileUpload
    /// </summary>
    public class ServerImageItem : ItemBase
    {
        ImageButton btnFile;
        ImageButton btnDel;
        HiddenField hfFileName;
        CustomValidator cvFile;
        Literal litCV;
        /// <summary>
        /// The width is applied only when the children are created in OnInit, so it must be set
        /// before then.
        /// </summary>
        int? imageWidth;

        public ServerImageItem() : base() { }

        public int? ImageWidth
        {
            get
            {
                return imageWidth;
            }
            set
            {
                imageWidth = value;
            }
        }

        #region Life Cycle

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            EnsureChildControls();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (Page.IsPostBack)
            {
                // Passing the posted hidden value back through SetData rebuilds the preview URL to
                // match it.
                this.SetData(GetData());
            }
        }

        protected override void CreateChildControls()
        {
            base.CreateChildControls();

            Controls.Add(new Literal() { EnableViewState = false, Text = "<p>" });

            btnFile = new ImageButton
            {
                ID = "btnFile" + ID,
                ImageUrl = "/Images/Empty.gif",
                ClientIDMode = ClientIDMode.Static
            };
            btnFile.ToolTip = btnFile.AlternateText;
            if(imageWidth != null)
            {
                btnFile.Style.Add("width", imageWidth + "px");
            }
            Controls.Add(btnFile);

            Controls.Add(new Literal() { EnableViewState = false, Text = "&nbsp;" });

            btnDel = new ImageButton
            {
                ID = "btnDel" + ID + "_Del",
                ImageUrl = "/Images/Close_animate.gif",
                AlternateText = LocalizedStrings.GetResourceText228(),
                ClientIDMode = ClientIDMode.Static
            };
            btnDel.ToolTip = btnDel.AlternateText;
            // The client click script is two resource strings placed around btnFile's client id.
            btnDel.OnClientClick = ResourceStrings3.GetString(-607897583) + btnFile.ClientID + ResourceStrings3.GetString(-607897488);
            Controls.Add(btnDel);

            // The hidden field's ID is btnFile's ID plus "_File". SetId keeps this pattern when
            // the item ID changes.
            hfFileName = new HiddenField
            {
                ID = "btnFile" + ID + "_File",
                ClientIDMode = ClientIDMode.Static
            };
            Controls.Add(hfFileName);

            // This spacer is shown only when cvFile has failed; see OnPreRender.
            Controls.Add(litCV = new Literal() { EnableViewState = false, Text = "&nbsp;" });

            cvFile = new CustomValidator
            {
                EnableClientScript = false,
                CssClass = "error",
                Display = ValidatorDisplay.Dynamic,
                ErrorMessage = ResourceStrings3.GetString(-607897689)
            };
            Controls.Add(cvFile);

            Controls.Add(new Literal() { EnableViewState = false, Text = "<br />" });

            // The item starts with the placeholder image and an empty file name until data is set
            // or posted back.
            SetData(null);
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            litCV.Visible = !cvFile.IsValid;
            btnDel.Visible = !ReadOnly;

            btnFile.Enabled = !ReadOnly;
            if (!ReadOnly)
            {
                // The editor script and the alternate text are attached only when the item is
                // editable; the "return false" prevents a postback.
                btnFile.OnClientClick = "ShowImageEditor('" + btnFile.ClientID + "');return false;";
                btnFile.AlternateText = LocalizedStrings.GetResourceText227();
            }
        }

        #endregion

        #region IColumnWithId

        private void SetId()
        {
            if (btnFile != null)
            {
                btnFile.ID = "btnFile" + ID;
            }
            if (hfFileName != null)
            {
                hfFileName.ID = "btnFile" + ID + "_File";
            }
        }

        protected override void IdChanged()
        {
            SetId();
        }

        #endregion

        #region Common Methods

        public override bool Validate()
        {
            // The validator is reset first so an earlier failure does not persist. Only a
            // mandatory item with an empty file name fails.
            cvFile.IsValid = true;
            if (Mandatory && String.IsNullOrEmpty(hfFileName.Value))
            {
                cvFile.IsValid = false;
                return false;
            }
            return true;
        }        

        public override object GetData()
        {
            EnsureChildControls();
            return hfFileName.Value;
        }

        public string GetDataAsString()
        {
            return (String)GetData();
        }

        public override void SetData(object value)
        {
            EnsureChildControls();
            // The value must be a string or null. Null or empty shows Empty.gif. For example,
            // "a.png" sets the hidden value to "a.png" and the image to /Files/a.png.
            if (String.IsNullOrEmpty((String)value))
            {
                btnFile.ImageUrl = "/Images/Empty.gif";
                hfFileName.Value = String.Empty;
            }
            else
            {
                hfFileName.Value = (String)value;
                btnFile.ImageUrl = "/Files/" + hfFileName.Value;
            } 
        }

        #endregion
    }
}
