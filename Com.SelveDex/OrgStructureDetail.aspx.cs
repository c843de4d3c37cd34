/*
 * Backs the edit page for one org structure. OnInit fills the model and type lists, the entity
 * form binds the record, and selection handlers refill the class-definition and column dropdowns
 * as Type, ModelId, ClassDefId and PersonClassDefId change. The lists depend on each other in
 * order: the model decides which class definitions are offered, and the class definition with the
 * type decides which link columns can serve as parent, person or unit column. OnPreRender locks
 * these structural fields once the entity has an id, so the refills matter only while a new record
 * is being created.
 */
using System;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using Com.SelveDex.Common;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex
{
    public partial class OrgStructureDetail : PageBase
    {
        /// <summary>
        /// The item lists are filled on every request, before posted values are applied, so that
        /// selections restored later find matching items.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            FillModels();

            // Models are narrowed by GetByIds against UserAppRights and then sorted by name.
            ModelId.FillItems(BL.Instance.Model.GetAll().GetByIds(UserAppRights, true).SortByName());
            Type.FillItems(BL.Instance.OrgStructure.GetAllType());
        }


        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Only the first request sets Enabled to true as a default; on postback the checkbox
            // keeps the posted value.
            if (!IsPostBack)
            {
                Enabled.SetData(true);
            }
        }


        protected void Page_Load(object sender, EventArgs e)
        {
        }


        protected FilterBase entityForm_CreateFilter()
        {
            return new OrgStructureFilter { Filter_LoadSubEntity = false };
        }


        protected EntityBase entityForm_CreateEntity(object sender, CreateEntityEventArgs e)
        {
            // Only a bind to a new entity gets a fresh OrgStructure; any other CreateEntityType
            // returns null.
            if (e.CreateEntityType == CreateEntityType.BindToNewEntity)
            {
                return new OrgStructure();
            }
            return null;
        }


        protected IBL entityForm_CreateBL()
        {
            return BL.Instance.OrgStructure;
        }


        protected void entityForm_BeforeBinding(object sender, EntityBindingEventArgs e)
        {
            // The dropdowns are rebuilt only when the AuditUser field is bound from entity to
            // controls, so this runs once per load and not for every field.
            if (e.BindType == BindType.FromEntityToItem && e.FieldName == "AuditUser")
            {
                OrgStructure os = (OrgStructure)e.Entity;

                // The model id comes from the structure's class definition. The model list, the
                // ModelId selection and the class-definition list are set in that order because
                // FillClassDefs reads ModelId.SelectedId.
                ClassDef cd = BL.Instance.ClassDef.GetById(os.ClassDefId);

                FillModels(cd.ModelId);
                ModelId.SelectedId = cd.ModelId;
                FillClassDefs();

                // The first call fills parent columns (and person columns for PersonManager or
                // Team) from the main class definition. The second acts only for the Unit type and
                // refills person and unit columns from PersonClassDefId.
                FillCloums(os.Type, cd.Id);
                FillCloums(os.Type, os.ClassDefId, os.PersonClassDefId);
            }
        }


        protected override void OnPreRender(EventArgs e)
        {
            Title = Constants.AppName + " [OrgStructure Detail " + Name.GetDataAsString() + "]";

            // Resource keys carry the selected type number, or "None" when no type is chosen; for
            // example, type 2 reads "tParentColumnClassDefId_2.Text".
            string type = Type.SelectedId.HasValue ? Type.SelectedId.ToString() : "None";

            tParentColumnClassDefId.Text = (string)GetLocalResourceObject("tParentColumnClassDefId_" + type + ".Text");
            tPersonColumnClassDefId.Text = (string)GetLocalResourceObject("tPersonColumnClassDefId_" + type + ".Text");
            tPersonColumnClassDefId.Help = (string)GetLocalResourceObject("tPersonColumnClassDefId_" + type + ".Help");

            base.OnPreRender(e);


            int? id = entityForm.GetEntityId();
            bool entityIsDeleted = entityForm.GetEntityIsDeleted();

            tbObjRef.ObjectId = id;

            // Once the entity has an id, type, model, class definition, recursion depth and every
            // column choice become read-only, so they can be set only while creating.
            Type.ReadOnly = id.HasValue;
            ModelId.ReadOnly = id.HasValue;
            ClassDefId.ReadOnly = id.HasValue;
            MaxLevelRecursion.ReadOnly = id.HasValue;

            ParentColumnClassDefId.ReadOnly = id.HasValue;
            PersonColumnClassDefId.ReadOnly = id.HasValue;

            PersonClassDefId.ReadOnly = id.HasValue;
            UnitColumnClassDefId.ReadOnly = id.HasValue;


            // The person-class and unit-column rows appear only for the Unit type.
            trUnit1.Visible = Type.SelectedId == (int)OrgStructureType.Unit;
            trUnit2.Visible = trUnit1.Visible;


            if (id.HasValue)
            {
                string strId = id.Value.ToString();

                // The code-change link reopens this page with the id in both the Obj and the Code
                // query parameters.
                codeChange.HRef = "OrgStructureDetail.aspx?Obj=orgStructure.OrgStructure." + strId + "&Code=" + strId;
            }

            tdCode.Visible = id.HasValue;
            Code.ReadOnly = id.HasValue;


            Model model = BL.Instance.Model.GetById(ModelId.SelectedId);

            // dnModel is shown only when a model is found for the selected id.
            dnModel.Visible = model != null;
            dnModel.Model = model;

            dnOrgstrucure.Model = model;
            dnOrgstrucure.Model = model;
            dnOrgstrucure.OrgStructureId = id;
            dnOrgstrucure.OrgStructureName = Name.GetDataAsString();


            // A deleted entity cannot be saved. Delete appears only for a saved entity that is not
            // deleted.
            saveButton.Visible = !entityIsDeleted;
            deleteButton.Visible = id.HasValue && !entityIsDeleted;

            // Records the shown id, or null for a new entity; the list page reads it as
            // gvData.LastShowId and then resets it.
            AppObject.SetLastShowObjectId(LastShowObjectType.OrgStructure, id);
        }


        protected void entityForm_AfterSave(object sender, EventArgs e)
        {
            // After saving, the possibly new id is recorded so the list page receives it.
            AppObject.SetLastShowObjectId(LastShowObjectType.OrgStructure, entityForm.GetEntityId());
        }


        protected void Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A type change refills the class definitions and empties the person and parent column
            // lists.
            FillClassDefs();
        }


        protected void ModelId_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The model list is refilled first, then class definitions are listed for the new
            // model.
            FillModels(ModelId.SelectedId);
            FillClassDefs();
        }


        private void FillClassDefs()
        {
            // With no model, the class-definition selection is cleared. In either case
            // FillCloums() then empties the person and parent column lists, since their items
            // depend on the class definition.
            if (ModelId.IsAnySelected)
            {
                ClassDefId.FillItems(BL.Instance.ClassDef.GetAll().GetByModelId(ModelId.SelectedId));
            }
            else
            {
                ClassDefId.SelectedId = null;
            }

            FillCloums();
        }


        protected void ClassDefId_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillCloums(Type.SelectedId, ClassDefId.SelectedId);
        }


        private void FillCloums(int? orgStrType, int? classDefId)
        {
            // Columns can be chosen only when both a type and a class definition are set. For
            // example, a type with no class definition falls through and empties the person and
            // parent lists.
            if (orgStrType.HasValue && classDefId.HasValue)
            {
                FillCloums(classDefId, (OrgStructureType)orgStrType.Value);
                return;
            }

            FillCloums();
        }


        private void FillCloums()
        {
            // Selection and items are both cleared, so no column id from a previous class
            // definition survives.
            PersonColumnClassDefId.SelectedId = null;
            PersonColumnClassDefId.ClearItems();

            ParentColumnClassDefId.SelectedId = null;
            ParentColumnClassDefId.ClearItems();
        }


        private void FillCloums(int? classDefId, OrgStructureType orgStructureType)
        {
            // Only PersonManager and Team fill the person column here. For Unit, person columns
            // come from the overload keyed by PersonClassDefId.
            bool showPersonColumn = (orgStructureType == OrgStructureType.PersonManager || orgStructureType == OrgStructureType.Team);

            ParentColumnClassDefId.ClearItems();

            if (showPersonColumn)
            {
                PersonColumnClassDefId.ClearItems();
            }

            if (classDefId.HasValue)
            {
                if (orgStructureType == OrgStructureType.Unit)
                {
                    // For Unit, the person-class list offers every class definition of the
                    // selected model.
                    PersonClassDefId.FillItems(BL.Instance.ClassDef.GetAll().GetByModelId(ModelId.SelectedId));
                }

                ClassDef cd = BL.Instance.ClassDef.GetById(classDefId.Value);

                ColumnClassDefList columns = BL.Instance.ColumnClassDef.GetColumnsByHierarchy(null, cd);
                ColumnClassDefList columnsPerson = new ColumnClassDefList();
                ColumnClassDefList columnsUnit = new ColumnClassDefList();


                foreach (ColumnClassDef cc in columns)
                {
                    // PersonManager puts person multi-link columns into the parent list;
                    // columnsPerson receives the same columns.
                    if (orgStructureType == OrgStructureType.PersonManager)
                    {
                        if (cc.ColumnType == ColumnType.ClassLink && cc.ClassLinkIsPerson.Value && cc.ClassLinkType == (int)ClassLinkType.MultiLink)
                        {
                            columnsPerson.Add(cc);
                            columnsUnit.Add(cc);
                        }
                    }
                    else if (orgStructureType == OrgStructureType.Team || orgStructureType == OrgStructureType.Unit)
                    {
                        // Team and Unit offer any person link as a person column. As parent column
                        // they offer only a non-person multi-link whose foreign class definition
                        // is this same class definition and which has no master column, that is, a
                        // link back to its own class.
                        if (cc.ColumnType == ColumnType.ClassLink && cc.ClassLinkIsPerson.Value)
                        {
                            columnsPerson.Add(cc);
                        }

                        if (cc.ColumnType == ColumnType.ClassLink && !cc.ClassLinkIsPerson.Value && cc.ClassLinkType == (int)ClassLinkType.MultiLink && cc.ClassLinkForeingClassDefId.Value == cd.Id && !cc.ClassLinkMasterColumnClassDefId.HasValue)
                        {
                            columnsUnit.Add(cc);
                        }
                    }
                }

                // columnsUnit feeds the parent-column list; the person list is filled only when
                // showPersonColumn is set.
                ParentColumnClassDefId.FillItems(columnsUnit);

                if (showPersonColumn)
                {
                    PersonColumnClassDefId.FillItems(columnsPerson);
                }
            }
        }


        protected void PersonClassDefId_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillCloums(Type.SelectedId, ClassDefId.SelectedId, PersonClassDefId.SelectedId);
        }


        private void FillCloums(int? orgStrType, int? classDefId, int? personClassDefId)
        {
            // Acts only for the Unit type; for any other type both lists keep their current items.
            if (orgStrType.HasValue && orgStrType.Value == (int)OrgStructureType.Unit)
            {
                PersonColumnClassDefId.ClearItems();
                UnitColumnClassDefId.ClearItems();

                // If either id is missing, the person and unit lists stay empty after being
                // cleared.
                if (classDefId.HasValue && personClassDefId.HasValue)
                {
                    // Columns are read from the person class definition. Person multi-links become
                    // person columns. Non-person links pointing at the main classDefId with no
                    // master column become unit columns; the MultiLink type is not required here.
                    // For example, with classDefId 7, a non-person link column whose
                    // ClassLinkForeingClassDefId is 7 is offered as a unit column.
                    ClassDef cd = BL.Instance.ClassDef.GetById(personClassDefId.Value);

                    ColumnClassDefList columns = BL.Instance.ColumnClassDef.GetColumnsByHierarchy(null, cd);
                    ColumnClassDefList columnsPerson = new ColumnClassDefList();
                    ColumnClassDefList columnsUnit = new ColumnClassDefList();


                    foreach (ColumnClassDef cc in columns)
                    {
                        if (cc.ColumnType == ColumnType.ClassLink && cc.ClassLinkIsPerson.Value && cc.ClassLinkType == (int)ClassLinkType.MultiLink)
                        {
                            columnsPerson.Add(cc);
                        }

                        if (cc.ColumnType == ColumnType.ClassLink && !cc.ClassLinkIsPerson.Value && cc.ClassLinkForeingClassDefId.Value == classDefId.Value && !cc.ClassLinkMasterColumnClassDefId.HasValue)
                        {
                            columnsUnit.Add(cc);
                        }
                    }

                    PersonColumnClassDefId.FillItems(columnsPerson);
                    UnitColumnClassDefId.FillItems(columnsUnit);
                }
            }
        }
    }
}
