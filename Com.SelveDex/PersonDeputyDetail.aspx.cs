/*
 * Edits one deputy entry of a person through an entity form whose filter, entity and
 * business-layer callbacks are supplied here. The owner is resolved as on the deputy list: from
 * PersonId for admins, and otherwise the logged-in user. The owner is written into the entry on
 * save, so the form never chooses it. Non-admins are turned away when a bound entry belongs to
 * someone else. The workflow dropdown is refilled from the chosen model whenever the entry is
 * bound or the model or deputy type changes.
 */
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using System;
using System.Web.Configuration;
using System.Web.UI.HtmlControls;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace Com.SelveDex
{
    public class PersonDeputyDetail : PageBase
    {
        private Person _person;

        protected Com.SelveDex.Common.Controls.Buttons.BackToListButton backToListButton;
        protected Com.SelveDex.Common.Controls.Buttons.NewButton newButton;
        protected Com.SelveDex.Common.Controls.Buttons.SaveButton saveButton;
        protected Com.SelveDex.Common.Controls.Buttons.DeleteButton deleteButton;
        protected System.Web.UI.HtmlControls.HtmlAnchor dnPerQui;
        protected System.Web.UI.WebControls.Localize dnPerQuiLoc;
        protected Com.SelveDex.Controls.Dns.DnPersonDeputy dnPersonDeputy;
        protected Com.SelveDex.Common.Controls.EntityForm entityForm;
        protected Com.SelveDex.Common.Controls.Items.GroupItem GroupItem1;
        protected Com.SelveDex.Common.Controls.Items.TitleItem tPerson;
        protected Com.SelveDex.Common.Controls.Items.UserItem Person2;
        protected Com.SelveDex.Common.Controls.Items.TitleItem tDeputyPerson;
        protected Com.SelveDex.Common.Controls.Items.UserItem DeputyPerson;
        protected Com.SelveDex.Common.Controls.Items.TitleItem tDateFrom;
        protected Com.SelveDex.Common.Controls.Items.DateTimeItem DateFrom;
        protected Com.SelveDex.Common.Controls.Items.TitleItem tDateTo;
        protected Com.SelveDex.Common.Controls.Items.DateTimeItem DateTo;
        protected Com.SelveDex.Common.Controls.Items.TitleItem tDeputyType;
        protected Com.SelveDex.Common.Controls.Items.DropDownItem DeputyType2;
        protected Com.SelveDex.Common.Controls.Items.TitleItem tModelId;
        protected Com.SelveDex.Common.Controls.Items.DropDownItem ModelId;
        protected System.Web.UI.HtmlControls.HtmlTableRow trWorkflowId;
        protected Com.SelveDex.Common.Controls.Items.TitleItem tWorkflowId;
        protected Com.SelveDex.Common.Controls.Items.DropDownItem WorkflowId;
        protected Com.SelveDex.Common.Controls.Items.TitleItem tNote;
        protected Com.SelveDex.Common.Controls.Items.TextItem Note2;
        protected Com.SelveDex.Common.Controls.Items.AuditItem AuditItemUC1;

        protected override void OnInit(EventArgs e)
        {
            if (!AppObject.EnablePersonDeputies)
            {
                this.RedirectToDefaultPage();
            }


            base.OnInit(e);
            // Both dropdowns are filled right after base.OnInit, so their item lists are in place
            // before posted selections are applied later in the page life cycle.
            ModelId.FillItems(BL.Instance.Model.GetAll().SortByName());
            DeputyType2.FillItems(BL.Instance.PersonDeputy.GetAllDeputyType());

        }

        protected void Page_Load(object sender, System.EventArgs e)
        {
            //Admin
            if (BL.Instance.Right.IsUserAdmin())
            {
                int? personId = this.Request.QueryString.GetInt("PersonId");
                this._person = BL.Instance.Person.GetById(personId);
            }

            if (this._person == null)
            {
                this._person = AppObject.LoginUser;
            }


            
            if (!IsPostBack)
            {
                this.Person2.SetData(this._person.ToPersonInfo());
            }

            // Back, save and delete all return to the owner's person detail page, while New opens
            // a blank deputy entry for the same owner.
            string personDetailUrl = "PersonDetail.aspx?Id=" + this._person.Id;
            this.backToListButton.NavigateUrl = personDetailUrl;
            this.saveButton.NavigateBackUrl = personDetailUrl;
            this.deleteButton.NavigateBackUrl = personDetailUrl;
            this.newButton.NavigateUrl = "PersonDeputyDetail.aspx?PersonId=" + this._person.Id;
        }

        protected FilterBase entityForm_CreateFilter()
        {
            return new PersonDeputyFilter();
        }

        protected EntityBase entityForm_CreateEntity(object sender, Common.Controls.CreateEntityEventArgs e)
        {
            // An entity is returned only when the form binds to a new record; every other case
            // returns null.
            if (e.CreateEntityType != CreateEntityType.BindToNewEntity)
                return null;
            return new PersonDeputy();
        }

        protected Common.BusinessLayers.IBL entityForm_CreateBL()
        {
            return BL.Instance.PersonDeputy;
        }

        protected void entityForm_BeforeBinding(object sender, Common.Controls.EntityBindingEventArgs e)
        {
            if (e.BindType == BindType.ToItems)
            {
                PersonDeputy pd = (PersonDeputy)e.Entity;

                //chraneni, aby neregistroval zastupujici zastupci
                if (!BL.Instance.Right.IsUserAdmin())
                {
                    // This check runs when the entity is pushed into the form items. A non-admin
                    // who opens an entry owned by another person gets an error message queued for
                    // the next request and is sent to Default.aspx.
                    if (pd.Person.Id != AppObject.LoginUserId.Value)
                    {
                        SetNextRequestError("Nemáte práva.");
                        this.RedirectToPage("Default.aspx");
                    }
                }

                // This runs on every bind to items, so the workflow list always matches the model
                // stored in the entry.
                this._fillWorkflows(pd.ModelId);             
            }
        }

        protected void entityForm_SaveEntity(object sender, Common.Controls.SaveEntityEventArgs e)
        {
            PersonDeputy pd = (PersonDeputy)e.Entity;

            // The owner is overwritten from the page's resolved person, whatever the entry held
            // before. For a non-admin this is always the logged-in user.
            pd.Person = this._person.ToPersonInfo();

            BL.Instance.PersonDeputy.Save(pd);
        }

        protected void DeputyType2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both handlers reload the workflows from the currently selected model. The
            // deputy-type change also matters because OnPreRender uses the type to decide whether
            // the workflow row is shown.
            this._fillWorkflows(this.ModelId.SelectedId);
        }

        protected void ModelId_SelectedIndexChanged(object sender, EventArgs e)
        {
            this._fillWorkflows(this.ModelId.SelectedId);
        }


        private void _fillWorkflows(int? modelId)
        {
            // With no model the workflow list is emptied; otherwise all workflow sequences are
            // narrowed to the given model id.
            if (modelId == null)
            {
                this.WorkflowId.ClearItems();
            }
            else
            {
                this.WorkflowId.FillItems(BL.Instance.WorkFlowSeq.GetAll().GetByModelId(modelId.Value));
            }
        }


        protected override void OnPreRender(EventArgs e)
        {
            // The title is built from the deputy person and the date range before base.OnPreRender
            // runs, and the same text is passed to the navigation control below.
            string subTitle = PersonDeputy.CreateTitle(DeputyPerson.GetDataAsUser(), DateFrom.Date, DateTo.Date);
            int? entityId = this.entityForm.GetEntityId();
            this.SetTitle("Zástupce" + ": " + subTitle);

            base.OnPreRender(e);

            // A missing deputy type becomes -1, which keeps the row hidden. The row shows only
            // when a model is selected and the type id equals 2.
            this.trWorkflowId.Visible = ModelId.IsAnySelected && (this.DeputyType2.SelectedId ?? -1) == 2 /*subjekt*/;

            this.dnPersonDeputy.PersonId = this._person.Id;
            this.dnPersonDeputy.PersonDeputyId = entityId;
            this.dnPersonDeputy.PersonDeputyTitle = subTitle;

            // A deleted entry can be neither saved nor deleted. Delete also needs an existing id,
            // so it is hidden on a new entry.
            this.saveButton.Visible = !this.entityForm.GetEntityIsDeleted();
            this.deleteButton.Visible = entityId != null && !this.entityForm.GetEntityIsDeleted();
        }


    }
}
