/*
 * Prepares a copy of a model, class definition, query, import or export. The object is taken from
 * the dnAll control. OnPreRender lets only admins or IT owners of the object's model stay, and
 * redirects for any other object type. On first load it proposes a new code and name by adding the
 * lowest free numeric suffix, found by GetDefaultCodeNoModel among sibling objects of the same
 * type. It also sets the name length limit for that type. copyObj_Click reads the code and
 * localized name back and reports an error if either is empty.
 */
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex
{
    public class ObjectManipulation : PageBase
    {
        protected Com.SelveDex.Common.Controls.Buttons.ToolbarButton copyObj;
        protected Com.SelveDex.Controls.Dns.DnsAllObjectUC dnAll;
        protected System.Web.UI.HtmlControls.HtmlAnchor dnRef;

        protected Com.SelveDex.Common.Controls.Items.GroupItem GroupItem1;
        protected Com.SelveDex.Common.Controls.Items.TitleItem tObjectType;
        protected Com.SelveDex.Common.Controls.Items.TextItem ObjectType;
        protected Com.SelveDex.Common.Controls.Items.TitleItem tObjectName;
        protected Com.SelveDex.Common.Controls.Items.TextItem ObjectName;

        protected Com.SelveDex.Common.Controls.Items.TitleItem tnewCode;
        protected Com.SelveDex.Common.Controls.Items.TextItem newCode;
        protected Com.SelveDex.Common.Controls.Items.TitleItem tnewName;
        protected Com.SelveDex.Common.Controls.Items.TextItem newNameText;
        protected Com.SelveDex.Common.Controls.Items.LocalizeTextItem newNameLoc;

        protected void Page_Load(object sender, System.EventArgs e)
        {
            // Loads the licence state and model context at load time, before OnPreRender builds on
            // dnAll.Model.
            PageBase.LoadNoLicence();
            PageBase.LoadModelContext();
        }

        protected override void OnPreRender(System.EventArgs e)
        {
            base.OnPreRender(e);

            this.ObjectType.SetData(this.dnAll.ObjectType);
            this.ObjectName.SetData(this.dnAll.ObjectName);

            bool rightsOk = false;
            if (BL.Instance.Right.IsUserAdmin())
            {
                rightsOk = true;
            }
            else if (this.dnAll.Model != null)
            {
                // A non-admin passes only if the current model is among the models they own as IT
                // owner. With no model, they never pass.
                if (BL.Instance.Right.GetModelsIdForITOwner(AppObject.LoginUserId.Value).Contains(this.dnAll.Model.Id))
                {
                    rightsOk = true;
                }
            }
            if (!rightsOk)
            {
                PageBase.Redirect(ResourceText.ACCESS_DENIED);
            }

            AllObjectType allType = this.dnAll.Type;
            // Only these five object types can be copied, and any other type redirects with a
            // message that names the type.
            if (allType != AllObjectType.Model
                && allType != AllObjectType.ClassDef
                && allType != AllObjectType.Query
                && allType != AllObjectType.Import
                && allType != AllObjectType.Export)
            {
                PageBase.Redirect(string.Format(ResourceText.COPY_NOT_SUPPORTED_FOR_OBJECT_TYPE, this.dnAll.ObjectType));
            }

            if (this.dnAll.ReferentionId != null)
            {
                string objectType = this.dnAll.ReferentionCodeType.Value.ToString();
                // Links to the reference page for the same object, using the reference type as the
                // t parameter and the reference id as id.
                this.dnRef.HRef = string.Format("ObjectReference.aspx?t=" + objectType + "&id={0}", this.dnAll.ReferentionId.Value);
            }

            // Defaults are set only on the first load, so a postback keeps what the user typed.
            if (!this.IsPostBack)
            {
                string oldCode = this.dnAll.OldCode;
                string objName = this.dnAll.ObjectName;

                // 50 is the limit only if no branch below matches, and each supported type
                // replaces it with its own system length.
                int maxLength = 50;
                bool useLocalizeString = true;
                int defaultNameNo = 1;

                // Class definitions and queries of the model are loaded for every type, because
                // the Export and Import branches need their ids to collect sibling objects.
                ClassDefList classDefList = BL.Instance.ClassDef.GetAll().GetByModelId(this.dnAll.Model.Id);
                QueryList queryList = BL.Instance.Query.GetAll().GetByModelId(this.dnAll.Model.Id);
                if (allType == AllObjectType.Model)
                {
                    maxLength = BL.Instance.System.Model_Name;
                    // Models are unique among all models, while the other types are checked only
                    // within the current model.
                    defaultNameNo = GetDefaultCodeNoModel(BL.Instance.Model.GetAll(), oldCode);
                }
                else if (allType == AllObjectType.ClassDef)
                {
                    maxLength = BL.Instance.System.ClassDef_Name;
                    defaultNameNo = GetDefaultCodeNoModel(classDefList, oldCode);
                }
                else if (allType == AllObjectType.Query)
                {
                    maxLength = BL.Instance.System.Query_Name;
                    defaultNameNo = GetDefaultCodeNoModel(queryList, oldCode);
                }
                else if (allType == AllObjectType.Export)
                {
                    maxLength = BL.Instance.System.Export_Name;
                    // Exports are compared with every export whose parent is one of the model's
                    // class definitions or queries.
                    defaultNameNo = GetDefaultCodeNoModel(BL.Instance.Export.GetAll().GetByParentId(classDefList.GetIds(), queryList.GetIds()), oldCode);
                }
                else if (allType == AllObjectType.Import)
                {
                    maxLength = BL.Instance.System.Import_Name;
                    defaultNameNo = GetDefaultCodeNoModel(BL.Instance.Import.GetAll().GetByClassDefIds(classDefList.GetIds()), oldCode);
                }

                // Code and name share one suffix. For example, with old code ORD, an existing
                // ORD_1 and the name Orders, the defaults are ORD_2 and Orders_2.
                this.newCode.SetData(oldCode + "_" + defaultNameNo);
                this.newNameText.SetData(objName + "_" + defaultNameNo);
                this.newNameLoc.SetData(objName + "_" + defaultNameNo);

                this.newNameText.MaxLength = maxLength;
                this.newNameLoc.MaxLength = maxLength;

                this.newNameText.MaxLength = maxLength;
                this.newNameLoc.MaxLength = maxLength;

                // With useLocalizeString true, only the localized name item is shown, and
                // copyObj_Click reads only that one.
                this.newNameText.Visible = !useLocalizeString;
                this.newNameLoc.Visible = useLocalizeString;
            }
        }

        /// <summary>
        /// Returns the lowest n from 1 upward for which oldCode_n is not the code of any list item.
        /// Each clash adds one and rescans the whole list. Every item must implement ICode. A null
        /// list gives 1.
        /// </summary>
        private int GetDefaultCodeNoModel(System.Collections.IList list, string oldCode)
        {
            int result = 1;
            if (list != null)
            {
                bool newCodeOk = true;
                do
                {
                    newCodeOk = true;
                    string testValue = oldCode + "_" + result;
                    foreach (object i in list)
                    {
                        string val = ((Common.Entities.ICode)i).Code;
                        if (val == testValue)
                        {
                            newCodeOk = false;
                            result++;
                            break;
                        }
                    }
                } while (!newCodeOk);
            }

            return result;
        }

        protected void copyObj_Click(object sender, System.EventArgs e)
        {
            string newCodeVal = this.newCode.GetDataAsString();
            string newName = this.newNameLoc.GetDataAsString();

            // Stops with an error if the code or the localized name is null or empty.
            if (string.IsNullOrEmpty(newCodeVal) || string.IsNullOrEmpty(newName))
            {
                this.InfoPanel.SetError(ResourceText.CODE_OR_NAME_IS_EMPTY);
                return;
            }
        }
    }
}
