/*
 * Shows where one class definition sits in its class hierarchy and lets the user give it a new
 * child or remove its parent. Every request reloads the class definition and its model, and the
 * controls are filled only on the first request. Each click handler reloads and refills them again
 * after calling the business layer. OnPreRender then points the breadcrumb controls, links and
 * buttons at the loaded entities. Multi-column class definitions and the configured person class
 * definition get an error message, and both action buttons are hidden for them.
 */
namespace Com.SelveDex
{
    using System;
    using Com.SelveDex.Common;
    using Com.SelveDex.Common.Controls;
    using Com.SelveDex.Common.Controls.Buttons;
    using Com.SelveDex.Common.Controls.Items;
    using Com.SelveDex.Common.Entities;
    using Com.SelveDex.Common.Helpers;
    using System.Web.UI.HtmlControls;
    using Com.SelveDex.Controls.Dns;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Com.SelveDex.Common.BusinessLayers;

    public class ClassDefHierarchy : PageBase
    {
        #region Controls

        protected global::Com.SelveDex.Common.Controls.Buttons.BackToListButton backToListButton;
        protected global::Com.SelveDex.Controls.Dns.DnModel dnModel;
        protected global::Com.SelveDex.Controls.Dns.DnClassDef dnClassDef;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor dnClassDefHierarchy;

        protected global::System.Web.UI.WebControls.Literal Literal1;

        protected global::Com.SelveDex.Common.Controls.Items.GroupItem GroupItem1;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tModelId;
        protected global::Com.SelveDex.Common.Controls.Items.TextItem parentClass;
        protected global::System.Web.UI.WebControls.Button deleteParent;

        protected global::Com.SelveDex.Common.Controls.Items.GroupItem GroupItem2;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem TitleItem3;
        protected global::Com.SelveDex.Common.Controls.Items.DropDownItem ChildClassDefId;
        protected global::System.Web.UI.WebControls.Button addChild;

        protected global::Com.SelveDex.Common.Controls.Items.GroupItem giError;
        protected global::Com.SelveDex.Common.Controls.GridViewFce gvParentData;

        #endregion

        #region vars

        /// <summary>
        /// Set by LoadData on every request, because page fields do not survive a postback. Every
        /// other method reads it.
        /// </summary>
        private Com.SelveDex.Common.Entities.ClassDef classDef;
        private Com.SelveDex.Common.Entities.Model model;

        #endregion vars

        #region Page_Load()

        protected void Page_Load(object sender, EventArgs e)
        {
            // Must run first: SetBackLastListUrl, the checks below and FillControls all
            // dereference classDef and model.
            this.LoadData();

            SetBackLastListUrl(this.model.Id);

            // On a postback the drop-down keeps its posted items and selection from ViewState, so
            // it is not refilled here.
            if (!this.IsPostBack)
            {
                this.FillControls();
            }

            // Returns early, so a multi-column class definition never reaches the person check
            // below.
            if (this.classDef.EnableMultiColumn)
            {
                base.InfoPanel.SetError(Strings.Kod_CopyClassDefHierarchy_Popis_MultiColumnClassDef);
                this.addChild.Visible = false;
                this.deleteParent.Visible = false;
                return;
            }

            // PersonClassDefId is nullable, and the comparison is made only when it is configured.
            if (AppObject.PersonClassDefId != null)
            {
                if (AppObject.PersonClassDefId.Value == this.classDef.Id)
                {
                    base.InfoPanel.SetError(Strings.Kod_CopyClassDefHierarchy_Popis_PersonClassDef);
                    this.addChild.Visible = false;
                    this.deleteParent.Visible = false;
                }
            }
        }

        #endregion Page_Load()

        #region FillControls()

        private void FillControls()
        {
            // Without a parent id the parentClass item is not set at all.
            if (this.classDef.ParentClassDefId != null)
            {
                ClassDef tempParent = BL.Instance.ClassDef.GetById(classDef.ParentClassDefId.Value);
                parentClass.SetData(tempParent.Name);
            }

            // Candidate children start as every class definition of the same model. The code works
            // on the Clone() result rather than on the list returned by GetAll.
            ClassDefList childCan = BL.Instance.ClassDef.GetAll().GetByModelId(classDef.ModelId).Clone();
            BL.Instance.ClassDef.RemoveAllParents(this.classDef, childCan);
            BL.Instance.ClassDef.RemoveAllChilds(this.classDef, childCan);
            // Removing the class definition itself, after its ancestors and descendants, leaves
            // only those it could take as a child.
            childCan.RemoveById(this.classDef.Id, false);
            childCan.SortByName();
            ChildClassDefId.FillItems(childCan);
        }

        #endregion FillControls()

        #region LoadData()

        private void LoadData()
        {
            this.classDef = LoadEntity(StringConstants.CLASSDEF_ID, true);
            this.model = Com.SelveDex.Common.BusinessLayers.BL.Instance.Model.GetById(this.classDef.ModelId);
        }

        #endregion LoadData()

        #region OnPreRender()

        protected override void OnPreRender(EventArgs e)
        {
            this.SetTitle(Strings.Kod_ClassDefHierarchy_Nadpis + ": " + this.classDef.Name);

            base.OnPreRender(e);

            dnModel.Model = model;
            dnClassDef.Model = model;
            dnClassDef.ClassDef = classDef;
            this.dnClassDefHierarchy.HRef = GoToPage.CLASSDEF_HIERARCHY + this.classDef.Id;

            // Computed here, after any click handler has reloaded classDef, so the button reflects
            // the hierarchy as it now stands.
            this.deleteParent.Enabled = (this.classDef.ParentClassDefId != null);

            this.backToListButton.NavigateUrl = GoToPage.CLASSDEFS + this.classDef.Id;
        }

        #endregion OnPreRender()

        #region Events

        protected void addChild_Click(object sender, EventArgs e)
        {
            // With nothing selected, SelectedId.Value would not be usable, so the empty case is
            // reported instead.
            if (ChildClassDefId.IsAnySelected)
            {
                try
                {
                    Com.SelveDex.Common.BusinessLayers.BL.Instance.ClassDef.AddChildClassDef(this.classDef, ChildClassDefId.SelectedId.Value);
                    PageBase.GoTo(GoToPage.CLASSDEFS + this.classDef.Id);
                }
                catch (Exception ex)
                {
                    // On failure the page stays. The reload below refreshes the entity and the
                    // candidate list so they match the stored hierarchy.
                    base.InfoPanel.SetError(ex);
                }

                this.LoadData();
                this.FillControls();
                return;
            }

            base.InfoPanel.SetError(Strings.Kod_AddChild_Popis_NoSelected);
            return;
        }

        protected void deleteParent_Click(object sender, EventArgs e)
        {
            try
            {
                // Hidden first so that an error grid left from an earlier attempt does not stay on
                // screen after a successful delete.
                this.giError.Visible = false;
                EntityInfoList<EntityInfo> errors = Com.SelveDex.Common.BusinessLayers.BL.Instance.ClassDef.DeleteParentClassDef(this.classDef);
                // The call returns the entities that block removing the parent. A null or empty
                // list counts as success and navigates to the class definition list.
                if (errors != null && errors.Count > 0)
                {
                    this.giError.Visible = true;
                    this.gvParentData.DataSource = errors;
                    this.gvParentData.DataBind();
                    base.InfoPanel.SetError(Strings.Kod_ClassDef_ParentChild_Popis);
                }
                else
                {
                    PageBase.GoTo(GoToPage.CLASSDEFS + this.classDef.Id);
                }
            }
            catch (Exception ex)
            {
                base.InfoPanel.SetError(ex);
            }

            this.LoadData();
            this.FillControls();
        }

        protected void ChildClassDefId_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        #endregion
    }
}
