/*
 * Shows and edits the documentation text of one object whose kind comes from the typeString query
 * parameter and whose id comes from the id parameter. On the first request LoadData loads that
 * object and finds the model it belongs to. It fills the labels and stores the reference id,
 * documentation type, documentation id and version in ViewState, and InitDns then sets up the
 * navigation controls. On a postback saveButton_Click rebuilds a Documentation entity only from
 * those ViewState values and the edited text. The back and save links come from the listUrl
 * parameter after GetLocalUrl has filtered it.
 */
namespace Com.SelveDex
{
    using Com.SelveDex.Common;
    using Com.SelveDex.Common.BusinessLayers;
    using Com.SelveDex.Common.Controls.Buttons;
    using Com.SelveDex.Common.Controls.Items;
    using Com.SelveDex.Common.Entities;
    using Com.SelveDex.Common.Helpers;
    using Com.SelveDex.Controls.Dns;
    using System;
    using System.Web.UI.HtmlControls;

    public class DocumentationDetail : PageBase
    {
        #region Fields:Private

        //Parametry
        DocumentationType docType;
        /// <summary>
        /// Each field holds one object loaded by LoadData for the requested type, and a field stays
        /// null when the type does not use it. A column also fills classDef or query with its
        /// parent, and any non-model type can fill model through the model lookup.
        /// </summary>
        Model model;
        ClassDef classDef;
        ColumnClassDef columnClassDef;
        Role role;
        ContentPage contentPage;
        Query query;
        
        #endregion Fields

        #region Controls
        protected BackToListButton backToListButton;
        protected SaveButton saveButton;
        protected HyperLinkButton generate;

        protected DnModel DnModel;
        protected DnClassDef DnClassDef;
        protected DnQuery DnQuery;
        protected DnColumnClassDef DnColumnClassDef;
        protected DnRole DnRole;
        protected DnContentPage DnContentPage;
        protected HtmlAnchor dnDoc;

        protected GroupItem GroupItem1;
        protected TitleItem tObjectType;
        protected LabelItem ObjectType;
        protected TitleItem tObjectName;
        protected LabelItem ObjectName;
        protected TextItem DocText;

        protected AuditItem auditItemUC;
        #endregion Controls

        #region Events
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {                
                LoadData();
                //Nastaví dny
                InitDns();
            }

            // A listUrl that GetLocalUrl rejects becomes null, and the null is assigned to both
            // buttons.
            string listUrl = GetLocalUrl(Request.QueryString[nameof(listUrl)]);

            backToListButton.NavigateUrl = listUrl;
            saveButton.NavigateBackUrl = listUrl;
        }
        
        /// <summary>
        /// Returns the url unchanged when it is null or empty, when it is relative and does not
        /// start with "//", "/\" or "\", or when it is absolute http or https with the same host as
        /// the current request. Any other value gives null. Examples: "List.aspx?a=1" is kept,
        /// "//other/x" gives null, and a url that contains a tab or newline gives null.
        /// </summary>
        private string GetLocalUrl(string url)
        {
            if (String.IsNullOrEmpty(url))
                return url;

            foreach (char c in url)
            {
                if (Char.IsControl(c))
                    return null;
            }

            Uri uri;
            if (!Uri.TryCreate(url, UriKind.RelativeOrAbsolute, out uri))
                return null;

            if (!uri.IsAbsoluteUri)
            {
                // Leading whitespace is trimmed only for this prefix check; the returned value is
                // the original string.
                string trimmed = url.TrimStart();
                if (trimmed.StartsWith("//") || trimmed.StartsWith("/\\") || trimmed.StartsWith("\\"))
                    return null;
                return url;
            }

            if ((uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps)
                && String.Equals(uri.Host, Request.Url.Host, StringComparison.OrdinalIgnoreCase))
                return url;

            return null;
        }

        private void LoadData()
        {
            int id;
            string refName;
            string refValue;

            int? idNullable = Request.QueryString.GetInt(nameof(id));
            string typeString = Request.QueryString[nameof(typeString)];

            // An unknown typeString is reported through DisplayErrorMessageAndTerminatePage before
            // any object is loaded.
            if (!Enum.TryParse<DocumentationType>(typeString, out docType))
            {
                DisplayErrorMessageAndTerminatePage(Texts.TypeNotFoundConst + ":" + typeString);
            }

            // In the branches below, id becomes the id of the owning model, not the id of the
            // documented object. refName stays empty when no object is found.
            id = 0; refName = String.Empty; refValue = String.Empty;
            if (this.docType == DocumentationType.Model)
            {
                this.model = BL.Instance.Model.GetById(idNullable);

                if (this.model != null)
                {
                    refName = Texts.Model;
                    refValue = this.model.Name;
                    id = idNullable.Value;
                }                
            }

            if (this.docType == DocumentationType.ClassDef)
            {
                this.classDef = BL.Instance.ClassDef.GetById(idNullable);

                if (this.classDef != null)
                {
                    refName = Texts.Class;
                    refValue = this.classDef.Name;
                    id = this.classDef.ModelId;
                }
            }

            if (this.docType == DocumentationType.ColumnClassDef)
            {
                this.columnClassDef = BL.Instance.ColumnClassDef.GetById(idNullable);
                if (this.columnClassDef != null)
                {
                    // System attributes cannot have documentation, so they are rejected.
                    if (this.columnClassDef.IsSystemColumn)
                        DisplayErrorMessageAndTerminatePage(Texts.CannotEnterDocumentationSystemAttributes);

                    refValue = this.columnClassDef.Name;
                    // A column belongs either to a class or to a search query, and its model id is
                    // taken from that parent. Any other parent type throws.
                    if (this.columnClassDef.ParentColumnType == ClassDefEntityType.ClassDef)
                    {
                        refName = Texts.Attribute;
                        this.classDef = BL.Instance.ClassDef.GetById(this.columnClassDef.ParentId);
                        id = classDef.ModelId;
                    }
                    else if (this.columnClassDef.ParentColumnType == ClassDefEntityType.Query)
                    {
                        refName = Texts.SearchAttribute;
                        this.query = BL.Instance.Query.GetById(this.columnClassDef.ParentId);
                        id = this.query.ModelId;
                    }
                    else
                        throw new Exception(nameof(columnClassDef.ParentColumnType) + ":" + columnClassDef.ParentColumnType.ToString());
                }
            }
            if (this.docType == DocumentationType.Role)
            {
                this.role = BL.Instance.Role.GetById(idNullable);
                if (this.role != null)
                {
                    refName = Texts.Role;
                    refValue = this.role.Name;
                }
            }
            if (this.docType == DocumentationType.Page)
            {
                this.contentPage = BL.Instance.ContentPage.GetById(idNullable);
                if (this.contentPage != null)
                {
                    refName = Texts.WebPage;
                    refValue = contentPage.Title;
                    // A page without a model leaves id at 0.
                    if (this.contentPage.ModelId != null)
                        id = contentPage.ModelId.Value;
                }
            }
            if (this.docType == DocumentationType.Query)
            {
                this.query = BL.Instance.Query.GetById(idNullable);
                if (this.query != null)
                {
                    refName = Texts.SearchQuery;
                    refValue = this.query.Name;
                    id = this.query.ModelId;
                }
            }


            // A model id of 0 means no model was resolved, which is reported as a user error
            // instead of showing the model menu.
            if (id == 0)
            {
                DisplayLoggedInUserError();
            }
            else
            {
                ShowMenu(id);
                ShowMenu(id);

                //V případě, že z detailu modelu doklikámě rovnou na dokumentaci modelu
                if (this.model == null)
                    this.model = BL.Instance.Model.GetById(id);
            }

            if (!String.IsNullOrEmpty(refName))
            {
                this.ObjectType.SetData(refName);
                this.ObjectName.SetData(refValue);

                // The reference id is the documented object's own id from the query string, while
                // id above is its model id.
                this.SetReferentionId(idNullable.Value);
                this.SetDocumentationType(docType);
                // A new document starts with no id and version 0; both are replaced below when
                // documentation already exists for this object.
                this.SetId(null);
                this.SetVersion(0);


                var doc = BL.Instance.Documentation.GetByReferentionId(docType, idNullable.Value);
                if (doc != null)
                {
                    this.SetVersion(doc.Version);
                    this.SetId(doc.Id);
                    DocText.SetData(doc.Text);
                    auditItemUC.SetData(doc);
                }


                // Role documentation links to a separate generator, and every other type passes
                // the model id to DocGenerator.
                if (this.docType == DocumentationType.Role)
                    generate.NavigateUrl = "DocRoleGenerator.aspx";
                else
                    generate.NavigateUrl = "DocGenerator.aspx?" + nameof(id) + "=" + id;
            }
            else
                DisplayErrorMessageAndTerminatePage(Texts.DocumentationError);
        }
        private void InitDns()
        {
            // Each navigation control is shown only when LoadData loaded its object, and it also
            // receives the parent objects it needs.
            DnModel.Visible = model!=null;
            DnModel.Model = model;

            DnClassDef.Visible = classDef!=null;
            DnClassDef.Model = model;
            DnClassDef.ClassDef = classDef;

            DnQuery.Visible = query!=null;
            DnQuery.Model = model;
            DnQuery.Query = query;

            DnColumnClassDef.Visible = columnClassDef!=null;
            DnColumnClassDef.ClassDef = classDef;
            DnColumnClassDef.ColumnClassDef = columnClassDef;

            DnRole.Visible = role!=null;
            DnRole.Role = role;

            DnContentPage.Visible = contentPage!=null;
            DnContentPage.ContentPage = contentPage;

            // The documentation list link repeats the raw id and typeString values from the
            // current query string.
            dnDoc.HRef = "DocumentationList.aspx?id=" + this.Request.QueryString["id"] + "&typeString=" + this.Request.QueryString["typeString"];
        }
        private int? DocumentationId
        {
            get
            {
                object data = this.ViewState["ViewState_" + nameof(DocumentationId)];

                // A boxed int matches int?, so a stored id is returned, while a missing or null
                // entry gives null, which means a new document.
                if (data is int?)
                    return (int?)data;
                else
                    return null;
            }
        }
        private void SetId(int? id)
        {
            this.ViewState["ViewState_" + nameof(DocumentationId)] = id;
        }

        private int DocumentationVersion
        {
            get
            {
                // Falls back to 0 when nothing was stored.
                return (this.ViewState["ViewState_" + nameof(DocumentationVersion)] as int?) ?? 0;
            }
        }
        private void SetVersion(int version)
        {
            this.ViewState["ViewState_" + nameof(DocumentationVersion)] = version;
        }

        private int ReferentionId
        {
            get
            {
                // The value is unboxed directly, so SetReferentionId must have run on the first
                // request; a missing entry would throw.
                return (int)this.ViewState["ViewState_" + nameof(ReferentionId)];
            }
        }
        private void SetReferentionId(int referentionId)
        {
            this.ViewState["ViewState_" + nameof(ReferentionId)] = referentionId;
        }

        private DocumentationType DocumentationType
        {
            get
            {
                // Like ReferentionId, this needs SetDocumentationType from LoadData on the first
                // request.
                return (DocumentationType)this.ViewState["ViewState_" + nameof(DocumentationType)];
            }
        }
        private void SetDocumentationType(DocumentationType documentationType)
        {
            this.ViewState["ViewState_" + nameof(DocumentationType)] = documentationType;
        }

        protected void saveButton_Click(object sender, EventArgs e)
        {
            // The entity is built fresh from ViewState and the text box. Id is set only for
            // existing documentation, and the stored version is sent back unchanged.
            Documentation doc = new Documentation();
            if (DocumentationId != null)
                doc.Id = DocumentationId.Value;

            doc.ReferentionId = ReferentionId;
            doc.DocumentationType = DocumentationType;

            doc.Text = DocText.GetDataAsString();

            doc.Version = DocumentationVersion;

            try
            {
                BL.Instance.Documentation.Save(doc);

                // On success the browser goes to the NavigateBackUrl set in Page_Load.
                this.saveButton.NavigateBack();
            }
            catch (System.ApplicationException appErr)
            {
                // Only ApplicationException is shown in the info panel; any other exception type
                // propagates.
                InfoPanel.SetError(appErr);
            }
        }

        #endregion Events
    }
}
