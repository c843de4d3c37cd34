/*
 * Keeps localized message texts and resolves one by code, model and language. Lists come from the
 * message repository and are filled with language code and name from the language list.
 * FindMessage searches that full list in three steps: an exact match first, then a
 * language-neutral text for the same code and model, then a placeholder.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.DataLayers;
using System.Data.SqlClient;


namespace Com.SelveDex.Common.BusinessLayers
{
    public sealed class MessageLocBL : BLOGBase, IBL
    {
        public MessageLocBL()
        { }

        public MessageLocBL(Com.SelveDex.Common.DataLayers.DataLayer dl)
            : base(dl)
        { }


        public MessageLocList GetAll()
        {
            return (MessageLocList)GetByFilter(null);
        }


        public override System.Collections.IList GetByFilter(FilterBase filter)
        {
            MessageLocList list = DataLayer.MessageLocRepository.ListMessageLocsByFilter((MessageLocFilter)filter);

            if (list != null)
            {
                // The language list is read once and used for every item.
                LanguageList languages = BusinessLayerRegistry.Instance.Language.GetAll();
                for (int i = 0; i < list.Count; i++)
                {
                    MessageLoc item = list[i];
                    if (item.LanguageId != null)
                    {
                        Language lang = languages.GetById(item.LanguageId.Value);
                        if (lang != null)
                            item.LanguageCode = lang.Code;

                        // An unknown language leaves LanguageCode unset and shows the id as the
                        // name: LanguageId 7 not found gives "7".
                        item.LanguageName = lang == null ? item.LanguageId.Value.ToString() : lang.Name;
                    }
                }
            }
            return list;
        }


        public override void Save(EntityBase entity)
        {
            DataLayer.MessageLocRepository.SaveMessageLocEntity(entity);
        }


        /// <summary>
        /// Zmaže záznam
        /// </summary>
        /// <param name="id">Id záznamu, ktorý sa maže</param>
        public override void Delete(int id)
        {
            DataLayer.MessageLocRepository.DeleteMessageLocById(id);
        }


        /// <summary>
        /// Zmaže záznam správy, pre daný model
        /// </summary>
        public void DeleteByModelId(SqlTransaction trans, int modelId)
        {
            // Runs in the caller's transaction.
            DataLayer.MessageLocRepository.ResetMessageLoc(trans, modelId);
        }



        internal string FindMessage(int? modelId, string code, string languageCode)
        {
            // Z jazykovej lokality vyberám správu pre váhu 1
            bool isLanguageCodeEntered = !string.IsNullOrEmpty(languageCode);
            // Language-neutral text for the code and model, used when no exact match is found; a
            // later neutral match replaces an earlier one.
            string globaleMessage = string.Empty;

            // Uses GetAll so that LanguageCode is filled on each item before comparing.
            MessageLocList msgs = GetAll();
            for (int i = 0; i < msgs.Count; i++)
            {
                MessageLoc e = msgs[i];
                bool isEntityHaveLanguage = e.LanguageId != null;

                if (e.Code == code)
                {
                    // The model must match exactly: a request for a model does not fall back to
                    // messages without a model, nor the other way round.
                    if ((!modelId.HasValue && !e.ModelId.HasValue) || (modelId.HasValue && e.ModelId.HasValue && modelId.Value == e.ModelId.Value))
                    {
                        // A match needs both sides without a language, or both with the same
                        // language code; the first such message is returned.
                        if ((!isLanguageCodeEntered && !isEntityHaveLanguage) || (isLanguageCodeEntered && isEntityHaveLanguage && languageCode == e.LanguageCode))
                        {
                            return e.Message;
                        }

                        // Pre váhu 2
                        if (e.LanguageId == null)
                            globaleMessage = e.Message;
                    }
                }
            }

            if (!string.IsNullOrEmpty(globaleMessage))
                return globaleMessage;


            // Nothing found gives a marker built from the inputs: code X, language sk and no model
            // give [[X_languageCode_sk_modelId_]].
            return string.Format("[[{0}_languageCode_{1}_modelId{2}_]]", code, languageCode, modelId);
        }


        
        #region Internal

        public MessageLoc GetById(int? id)
        {
            // A null id returns null without a query; otherwise the first match, or null.
            if (id.HasValue)
            {
                MessageLocFilter filter = new MessageLocFilter();
                filter.Id = id;
                MessageLocList list = DataLayer.MessageLocRepository.ListMessageLocsByFilter(filter);
                if (list != null && list.Count > 0)
                    return list[0];
                return null;
            }
            return null;
        }

        #endregion //Internal
    }
}
