using System;
using System.Web;
using System.Web.UI;

namespace Com.SelveDex.Common.Controls.Items
{
    /// <summary>
    /// Shows a value as text (HTML allowed), as an e-mail link or as a web link. The value is only
    /// shown, so the item is read-only and never written back to the entity.
    /// </summary>
    public class LabelItem : ItemBase
    {
        public LabelItem()
            : base()
        {
            ReadOnly = true;
            LabelType = LabelItemType.Label;
        }

        #region Extended Properties

        public LabelItemType LabelType
        {
            get
            {
                return (LabelItemType)ViewState["LabelType"];
            }
            set
            {
                ViewState["LabelType"] = value;
            }
        }

        /// <summary>
        /// Shows the label in a box like the one of a read-only text item.
        /// </summary>
        public bool ShowAsItem
        {
            get
            {
                object o = ViewState["ShowAsItem"];
                return o != null ? (bool)o : false;
            }
            set
            {
                ViewState["ShowAsItem"] = value;
            }
        }

        /// <summary>
        /// A web link whose address names no protocol gets "http://" in front of it.
        /// </summary>
        public bool AdProtocolToUrl
        {
            get
            {
                object o = ViewState["AdProtocolToUrl"];
                return o != null ? (bool)o : false;
            }
            set
            {
                ViewState["AdProtocolToUrl"] = value;
            }
        }

        /// <summary>
        /// A text of several lines is shown on several rows.
        /// </summary>
        public bool AsMultiRows
        {
            get
            {
                object o = ViewState["AsMultiRows"];
                return o != null ? (bool)o : false;
            }
            set
            {
                ViewState["AsMultiRows"] = value;
            }
        }

        public string Text
        {
            get
            {
                return (string)ViewState["Text"];
            }
            set
            {
                ViewState["Text"] = value;
            }
        }

        #endregion

        #region Common Methods

        public override bool Validate()
        {
            return !Mandatory || !String.IsNullOrEmpty(Text);
        }

        public override object GetData()
        {
            return Text;
        }

        public override void SetData(object value)
        {
            Text = (value == null) ? null : value.ToString();
        }

        public string GetDataAsString()
        {
            return Text;
        }

        #endregion

        #region Render

        protected override void Render(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID);
            if (ShowAsItem)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "DisabledStyletextbox");
            }
            writer.RenderBeginTag(HtmlTextWriterTag.Span);

            string text = Text;
            if (!String.IsNullOrEmpty(text))
            {
                switch (LabelType)
                {
                    case LabelItemType.MailTo:
                        writer.AddAttribute(HtmlTextWriterAttribute.Href, "mailto:" + text);
                        writer.RenderBeginTag(HtmlTextWriterTag.A);
                        writer.WriteEncodedText(text);
                        writer.RenderEndTag();
                        break;
                    case LabelItemType.Url:
                        writer.AddAttribute(HtmlTextWriterAttribute.Href, AdProtocolToUrl && !text.Contains("://") ? "http://" + text : text);
                        writer.AddAttribute(HtmlTextWriterAttribute.Target, "_blank");
                        writer.RenderBeginTag(HtmlTextWriterTag.A);
                        writer.WriteEncodedText(text);
                        writer.RenderEndTag();
                        break;
                    default:
                        // The text may hold markup (e-mail bodies, links), so it is written as is.
                        writer.Write(AsMultiRows ? text.Replace("\r\n", "\n").Replace("\n", "<br />") : text);
                        break;
                }
            }

            writer.RenderEndTag();
        }

        #endregion
    }
}
