/*
 * Presents a text field as a form item, using a single-line or multi-line textbox. A required
 * validator and a length validator are driven by hand from Validate. An optional "insert
 * commented" mode adds a second, five-row textbox and a label. Both stay hidden until
 * VisibleInsertCommented is set, and in that mode validation uses the second box's text and
 * read-only flag. The mode flags live in ViewState. SetErrorMessage forces a custom required error
 * that OnPreRender keeps visible.
 */
using System;
using System.Web.UI.WebControls;

namespace Com.SelveDex.Common.Controls.Items
{
    public class TextItem : ItemBase
    {
        TextBox tbx;
        /// <summary>
        /// These two controls are created only in commented mode; otherwise they stay null.
        /// </summary>
        TextBox tbxCommented;
        Literal litCommented;
        RequiredFieldValidator rfv;
        CustomValidator cv;
        int maxLength;
        int minLength;
        int rows;
        string defaultCssClass;
        /// <summary>
        /// Set by SetErrorMessage. It keeps the required validator enabled and visible even when
        /// the item is read-only.
        /// </summary>
        bool customErrorSet;

        public TextItem()
            : base()
        {
            // Zero means no minimum or maximum length, and a Rows value of 1 or less gives a
            // single-line box.
            MinLength = 0;
            MaxLength = 0;
            Rows = 0;
            DefaultCssClass = "textbox";
        }

        #region Extended Properties

        public int MaxLength
        {
            get
            {
                return maxLength;
            }
            set
            {
                maxLength = value;
            }
        }

        public int MinLength
        {
            get
            {
                return minLength;
            }
            set
            {
                minLength = value;
            }
        }

        public int Rows
        {
            get
            {
                return rows;
            }
            set
            {
                rows = value;
            }
        }

        public string DefaultCssClass
        {
            get
            {
                return defaultCssClass;
            }
            set
            {
                defaultCssClass = value;
            }
        }        

        #endregion

        #region Life Cycle

        public override void Focus()
        {
            if (tbx != null)
            {
                tbx.Focus();
            }
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            EnsureChildControls();
        }

        protected override void CreateChildControls()
        {
            base.CreateChildControls();

            tbx = new TextBox
            {
                ID = "tbx" + ID,
                ClientIDMode = System.Web.UI.ClientIDMode.Static
            };
            tbx.MaxLength = MaxLength;
            // Rows is read only here, so it must be set before OnInit. Values above 1 switch the
            // box to multi-line.
            if (Rows > 1)
            {
                tbx.TextMode = TextBoxMode.MultiLine;
                tbx.Rows = Rows;
            }
            Controls.Add(tbx);

            // The commented controls exist only if IsRegimeInsertCommented is already true when
            // the children are built in OnInit. They start hidden.
            if (IsRegimeInsertCommented)
            {
                litCommented = new Literal() { Text = @"<br /><span class=""clsText"">" + LocalizedStrings.GetResourceText235(), Visible=false };
                Controls.Add(litCommented);

                tbxCommented = new TextBox()
                {
                    ID = "tbxCommented" + ID,
                    ClientIDMode = System.Web.UI.ClientIDMode.Static,
                    TextMode = TextBoxMode.MultiLine,
                    Visible = false,
                    Rows = 5
                };
                Controls.Add(tbxCommented);
            }

            rfv = new RequiredFieldValidator()
            {
                EnableClientScript = false,
                ErrorMessage = LocalizedStrings.GetResourceText236(),
                CssClass = "error",
                Display = ValidatorDisplay.Dynamic,
                ControlToValidate = tbx.ID
            };
            Controls.Add(rfv);

            // Validate fills in this validator's message according to which length limit failed.
            cv = new CustomValidator()
            {
                EnableClientScript = false,
                CssClass = "error",
                Display = ValidatorDisplay.Dynamic,
                ControlToValidate = tbx.ID
            };
            Controls.Add(cv);
        }

        private void SetId()
        {
            if (tbx != null)
            {
                tbx.ID = "tbx" + ID;
                rfv.ControlToValidate = tbx.ID;
                cv.ControlToValidate = tbx.ID;
            }
        }

        protected override void IdChanged()
        {
            base.IdChanged();
            SetId();
        }

        #endregion

        #region Common Methods

        public override bool Validate()        
        {
            // When commented mode is on and its box is visible, the commented text and
            // ReadOnlyInsertCommented are validated instead of the main box.
            string textToValidate = IsRegimeInsertCommented && VisibleInsertCommented ? TextCommented : Text;
            bool isReadOnly = IsRegimeInsertCommented && VisibleInsertCommented ? ReadOnlyInsertCommented : ReadOnly;
            // The text is valid when it is read-only, not mandatory, or non-empty.
            rfv.IsValid = (isReadOnly || (!isReadOnly && Mandatory == false) || (Mandatory == true && !String.IsNullOrEmpty(textToValidate)));

            cv.IsValid = true;
            // Length checks run only on non-empty text that passed the required check. MinLength
            // is tested before MaxLength, and zero disables either one. For example, MinLength 5
            // and "abc" fails, and the message is formatted with 3 and 5.
            if (rfv.IsValid && !String.IsNullOrEmpty(textToValidate))
            {
                if (MinLength > 0 && textToValidate.Length < MinLength)
                {
                    cv.IsValid = false;
                    cv.ErrorMessage = String.Format(ResourceStrings.GetResourceText367(), textToValidate.Length, MinLength);
                }
                else if (MaxLength > 0 && textToValidate.Length > MaxLength)
                {
                    cv.IsValid = false;
                    cv.ErrorMessage = String.Format(ResourceStrings.GetResourceText368(), textToValidate.Length, MaxLength);
                }
            }
            return (rfv.IsValid && cv.IsValid);
        }

        /// <summary>
        /// Pro nutnost vlastního hlášení pro validovanou položku
        /// </summary>
        public void SetErrorMessage(string error)
        {
            // Marks the required validator invalid with the given message. The customErrorSet flag
            // keeps it enabled and shown at PreRender.
            rfv.Enabled = true;
            customErrorSet = true;
            rfv.ErrorMessage = error;
            rfv.IsValid = false;
        }

        public string Text
        {
            get
            {
                EnsureChildControls();
                return tbx.Text;
            }
            set
            {
                EnsureChildControls();
                tbx.Text = value;
            }
        }

        public string TextCommented
        {
            get
            {
                EnsureChildControls();
                // Returns null when there is no commented box, and the setter then does nothing.
                return tbxCommented != null ? tbxCommented.Text : null;
            }
            set
            {
                EnsureChildControls();
                if (tbxCommented != null)
                {
                    tbxCommented.Text = value;
                }
            }
        }

        public TextBoxMode TextMode
        {
            get
            {
                EnsureChildControls();
                return tbx.TextMode;
            }
            set
            {
                EnsureChildControls();
                tbx.TextMode = value;
            }
        }

        public override object GetData()
        {
            EnsureChildControls();
            return tbx.Text;
        }

        public override void SetData(object value)
        {
            EnsureChildControls();
            tbx.Text = (value == null) ? String.Empty : value.ToString();
        }

        public string GetDataAsString()
        {
            return (String)GetData();
        }

        #endregion

        #region Pre Render

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            // MaxLength is reapplied here, so changes made after the children were created still
            // take effect.
            tbx.MaxLength = MaxLength;
            tbx.ReadOnly = ReadOnly;
            // The CSS class is DefaultCssClass, prefixed with "DisabledStyle" when the item is
            // read-only.
            tbx.CssClass = (ReadOnly ? "DisabledStyle" : String.Empty) + DefaultCssClass;
            bool isReadOnly = IsRegimeInsertCommented && VisibleInsertCommented ? ReadOnlyInsertCommented : ReadOnly;
            // The read-only flag used here is the same one Validate uses, so in visible commented
            // mode the commented box's flag decides.
            rfv.Enabled = !isReadOnly || customErrorSet;
            rfv.Visible = customErrorSet || (rfv.Enabled && Mandatory && tbx.Visible);
            if (tbxCommented != null)
            {
                tbxCommented.ReadOnly = ReadOnlyInsertCommented;
                tbxCommented.CssClass = (ReadOnlyInsertCommented ? "DisabledStyle" : String.Empty) + DefaultCssClass;
                // When the commented box exists, the required validator is pointed at that box.
                rfv.ControlToValidate = tbxCommented.ID;
            }
        }

        protected TextBox TextBox
        {
            get
            {
                return tbx;
            }
        }

        public string TextBoxClientId
        {
            get
            {
                // Reads the textbox directly, so the children must already exist.
                return tbx.ClientID;
            }
        }

        /// <summary>
        /// Nastaví prvek na validní
        /// </summary>
        public override void SetAsValid()
        {
            base.SetAsValid();
            rfv.IsValid = true;
        }

        public bool VisibleInsertCommented
        {
            get
            {
                object o = ViewState["VisibleInsertCommented"];
                // Each mode flag defaults to false when nothing has been stored in ViewState.
                return o != null ? (bool)o : false;
            }            
            set
            {
                ViewState["VisibleInsertCommented"] = value;
                // Visibility is toggled only when the commented controls exist; both controls are
                // created together, so checking one covers the other.
                if(tbxCommented != null)
                {
                    tbxCommented.Visible = value;
                    litCommented.Visible = value;
                }
            }
        }

        public bool ReadOnlyInsertCommented
        {
            get
            {
                object o = ViewState["ReadOnlyInsertCommented"];
                return o != null ? (bool)o : false; 
            }
            set
            {
                ViewState["ReadOnlyInsertCommented"] = value;
            }
        }

        public bool IsRegimeInsertCommented
        {
            get
            {
                object o = ViewState["IsRegimeInsertCommented"];
                return o != null ? (bool)o : false; 
            }
            set
            {
                ViewState["IsRegimeInsertCommented"] = value;
            }
        }
        
        #endregion
    }
}
