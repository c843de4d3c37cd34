using System;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.Controls.Items
{
    /// <summary>
    /// Text field for a text held in several languages (the "code::text~..." form of
    /// LocalizeString). It shows and edits the text of the current language and keeps the others.
    /// </summary>
    public class LocalizeTextItem : TextItem
    {
        private string titleItemId;

        public LocalizeTextItem()
            : base()
        {
        }

        #region Extended Properties

        /// <summary>
        /// ID of the title item of this field; its description shows the edited language.
        /// </summary>
        public string TitleItemId
        {
            get
            {
                return titleItemId;
            }
            set
            {
                titleItemId = value;
            }
        }

        /// <summary>
        /// The whole localized text.
        /// </summary>
        public new string Text
        {
            get
            {
                return GetDataAsString();
            }
            set
            {
                SetData(value);
            }
        }

        private string LocalizedText
        {
            get
            {
                return (string)ViewState["LocalizedText"];
            }
            set
            {
                ViewState["LocalizedText"] = value;
            }
        }

        private string ShownText
        {
            get
            {
                return (string)ViewState["ShownText"] ?? String.Empty;
            }
            set
            {
                ViewState["ShownText"] = value;
            }
        }

        #endregion

        #region Common Methods

        public override object GetData()
        {
            string text = (string)base.GetData();
            LocalizeString ls = new LocalizeString();
            ls.LoadLocalizedText(LocalizedText);
            // Only a changed text replaces the entry of the current language, so a text shown from
            // the default language is not copied into the current one.
            if (text != ShownText)
            {
                ls.SetLocalizedEntry(AppObject.ActualLocalize, text);
            }
            return ls.BuildLocalizedText();
        }

        public override void SetData(object value)
        {
            string all = (value == null) ? null : value.ToString();
            LocalizedText = all;
            LocalizeString ls = new LocalizeString();
            ls.LoadLocalizedText(all);
            string shown = ls.Text ?? String.Empty;
            ShownText = shown;
            base.SetData(shown);
        }

        #endregion

        #region Life Cycle

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Done at load, as the title builds its text when it is pre-rendered.
            if (!String.IsNullOrEmpty(TitleItemId) && NamingContainer != null)
            {
                TitleItem title = NamingContainer.FindControl(TitleItemId) as TitleItem;
                if (title != null && String.IsNullOrEmpty(title.Description))
                {
                    title.Description = AppObject.ActualLocalize;
                }
            }
        }

        #endregion
    }
}
