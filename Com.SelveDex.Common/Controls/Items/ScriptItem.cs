/*
 * Edits script code in a multi-line textbox. A server-side required validator and a ScriptHelp
 * panel sit beside it. The textbox ID comes from TextBoxClientId, or else "txt" plus the item ID.
 * The help panel's ID and the validator's target are derived from the textbox ID. OnPreRender
 * wires the help click to ShowScriptEditor for the textbox, sizes both controls from Height, and
 * applies the read-only state. Validate decides mandatory validity by hand.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Com.SelveDex.Common.Controls.Items
{
    public sealed class ScriptItem : ItemBase
    {
        TextBox tbxScript;
        RequiredFieldValidator rfvScript;
        ScriptHelp scriptHelp;
        /// <summary>
        /// This first literal is rewritten in OnPreRender into the left panel div, with an inline
        /// height taken from Height.
        /// </summary>
        LiteralControl literalControl;
        string textBoxClientId;
        int height;

        public ScriptItem()
        {
            // With the default of 150, OnPreRender makes the help panel and the left div 150 px
            // and the textbox 152 px.
            Height = 150;
        }

        public ScriptHelp ScriptHelp
        {
            get
            {
                EnsureChildControls();
                return scriptHelp;
            }
        }

        #region Life Cycle

        public override void Focus()
        {
            if (tbxScript != null)
            {
                tbxScript.Focus();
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
            Controls.Add(literalControl = new LiteralControl("<div id=\"panel_right\">"));
            // The textbox is created without an ID. SetTextBoxId at the end of this method assigns
            // one and repoints the validator.
            tbxScript = new TextBox()
            {
                ClientIDMode = System.Web.UI.ClientIDMode.Static, 
                TextMode = TextBoxMode.MultiLine
            };
            Controls.Add(tbxScript);
            // The validator has no client script. Validate and SetAsValid set its IsValid
            // directly.
            rfvScript = new RequiredFieldValidator() { 
                EnableClientScript = false, 
                ErrorMessage = LocalizedStrings.GetResourceText236(), 
                CssClass = "error", 
                Display = ValidatorDisplay.Dynamic, 
                ControlToValidate = tbxScript.ID
            };
            Controls.Add(rfvScript);
            Controls.Add(new LiteralControl("</div><div class=\"clear\"></div>"));
            scriptHelp = new ScriptHelp() { ClientIDMode = System.Web.UI.ClientIDMode.Static };
            Controls.Add(scriptHelp);
            Controls.Add(new LiteralControl("<br />"));
            // Applies the real textbox ID and derives the help panel ID and the validator target
            // from it.
            SetTextBoxId();
        }

        private void SetId()
        {
            if (tbxScript != null)
            {
                SetTextBoxId();
                rfvScript.ControlToValidate = tbxScript.ID;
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
            string textToValidate = Text;
            bool isReadOnly = ReadOnly;
            // The item is valid when it is read-only, when it is not mandatory, or when the text
            // is non-empty. For example, a mandatory, editable, empty box is invalid.
            rfvScript.IsValid = (isReadOnly || (!isReadOnly && Mandatory == false) || (Mandatory == true && !String.IsNullOrEmpty(textToValidate)));
            return rfvScript.IsValid;
        }

        public int Height
        {
            get
            {
                return height;
            }
            set
            {
                height = value;
            }
        }

        public string Text
        {
            get
            {
                EnsureChildControls();
                return tbxScript.Text;
            }
            set
            {
                EnsureChildControls();
                tbxScript.Text = value;
            }
        }

        public string RootValue
        {
            get
            {
                EnsureChildControls();
                return scriptHelp.RootValue;
            }
            set
            {
                EnsureChildControls();
                scriptHelp.RootValue = value;
            }
        }

        public bool LoadFromJavaScript
        {
            get
            {
                EnsureChildControls();
                return scriptHelp.LoadFromJavaScript;
            }
            set
            {
                EnsureChildControls();
                scriptHelp.LoadFromJavaScript = value;
            }
        }

        public override object GetData()
        {
            EnsureChildControls();
            return tbxScript.Text;
        }

        public string GetDataAsString()
        {
            return (String)GetData();
        }

        public override void SetData(object value)
        {
            EnsureChildControls();
            tbxScript.Text = (value == null) ? String.Empty : value.ToString();
        }

        #endregion

        #region Pre Render

        protected override void OnPreRender(EventArgs e)
        {
            // Clicking the help panel opens the script editor for this textbox's client id.
            scriptHelp.ClientClick = "return ShowScriptEditor('" + tbxScript.ClientID + "');";
            scriptHelp.Height = Unit.Pixel(Height);
            tbxScript.Height = Unit.Pixel(Height + 2);
            base.OnPreRender(e);
            tbxScript.ReadOnly = ReadOnly;
            tbxScript.CssClass = ReadOnly ? "DisabledStyle" : "textbox";
            rfvScript.Enabled = !ReadOnly;
            // The validator is shown only when it is enabled, the item is mandatory and the
            // textbox is visible.
            rfvScript.Visible = (rfvScript.Enabled == true && Mandatory == true && tbxScript.Visible == true);
            literalControl.Text = "<div id=\"panel_left\" style=\"height: " + Height + "px\">";
        }

        /// <summary>
        /// Id prvku, který bude kód obsahovat
        /// </summary>
        public string TextBoxClientId
        {
            get
            {
                return tbxScript.ClientID;
            }
            // The setter stores the custom ID and then re-derives the IDs. The getter reads the
            // textbox without creating children, so the children must already exist; OnInit
            // creates them.
            set
            {
                textBoxClientId = value;
                EnsureChildControls();
                SetTextBoxId();
            }
        }

        private void SetTextBoxId()
        {
            // For example, item ID "Code" with no custom ID gives the textbox "txtCode" and the
            // help panel "sh_txtCode".
            tbxScript.ID = String.IsNullOrEmpty(textBoxClientId) ? "txt" + ID : textBoxClientId;
            scriptHelp.ID = "sh_" + tbxScript.ID;
            rfvScript.ControlToValidate = tbxScript.ID;
        }
        
        #endregion

        /// <summary>
        /// Nastaví prvek na validní
        /// </summary>
        public override void SetAsValid()
        {
            base.SetAsValid();
            // The validator is reset as well, so a required error set by Validate is cleared.
            rfvScript.IsValid = true;
        }
    }
}
