/*
 * Edit form for a single content page, driven by the entityForm control through its create, bind
 * and save callbacks. It sets model rights from the page's model and switches the design fields on
 * or off by page type. It also keeps an unsaved list of page roles in view state, which is saved
 * together with the entity. OnPreRender changes what can be edited depending on whether the entity
 * already has an id. It also records that id so that the ContentPages list can highlight it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Com.SelveDex.Common;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Controls.Dns;
using Com.SelveDex.Common.Controls.Buttons;

namespace Com.SelveDex
{
	/// <summary>
	/// Detail obsahove stranky
	/// </summary>
	public partial class ContentPageDetail : PageBase
	{
		#region Properties 
		#endregion 
		
		#region Events 
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
	
			// bez modelRights
			SetModelRights(null);
			// The model choices are limited to the models the user may access, sorted by name.
			ModelId.FillItems(BL.Instance.Model.GetAll().GetByIds(GetUserModels(), true).SortByName());
			fTitle.MaxLength = BL.Instance.System.ContentPage_Title;
			Type.FillItems(BL.Instance.ContentPage.GetAllType() );
        }
		protected void Page_Load(object sender, EventArgs e)
		{
			if (!IsPostBack)
			{				
				// Defaults for a new form: shown in the default menu and of type Content. The
				// design fields are filled to match that type.
				ShowInDefaultMenu.SetData(true);
				Type.SetData((int)ContentPageType.Content);
                FillTypeData( (int) ContentPageType.Content );
            }					
		}
		
		protected FilterBase entityForm_CreateFilter()
		{
			return new ContentPageFilter();
		}

		protected EntityBase entityForm_CreateEntity(object sender, CreateEntityEventArgs e)
		{
		    if (e.CreateEntityType != CreateEntityType.BindToNewEntity)
		    {
		        // Returns null for any create type other than BindToNewEntity, so a new
		        // ContentPage is only created when binding to a new entity.
		        return null;
		    }

		    return new ContentPage();
		}
		

		protected void entityForm_BeforeBinding(object sender, EntityBindingEventArgs e)
		{
			if (e.BindType == BindType.ToItems)
			{
				ContentPage o = (ContentPage) e.Entity;
				// Model rights are set from the entity's own model before its values are bound
				// into the controls.
				SetModelRights(o.ModelId);
			}
		}
		
		protected void entityForm_AfterBinding(object sender, EntityBindingEventArgs e)
		{		
			if( e.BindType == BindType.ToItems )
			{
				// Runs after binding so that Type.SelectedId and ModelId already hold the loaded
				// entity's values.
				FillTypeData( Type.SelectedId );
				FillRoleValues();
			}
		}		

		protected IBL entityForm_CreateBL()
		{
			return BL.Instance.ContentPage;
		}

		protected override void OnPreRender(EventArgs e)
		{
            string title = LocalizeString.GetActualLocalize(fTitle.GetDataAsString());

            // The title is set before base.OnPreRender runs.
            SetTitle(Resource.Key_ContentPage + ": " + title);

			base.OnPreRender(e);
			
            // A null id means the entity has not been saved yet. In that case the code cell, the
            // delete button and the design link are hidden, and Code and ModelId stay editable.
            int? id = entityForm.GetEntityId();

            cpb.EntityId = id;
            		    
            tdCode.Visible = id != null;
            
            deleteButton.Visible = id != null;
            
            if (id != null)
            {
                string cp = id.Value.ToString();
                // The id is inserted twice, each time after its own constant from CR.
                this.codeChange.HRef = CR.tqs42 + cp + CR.tqs32 + cp;
            }

            Code.ReadOnly = id != null;
            dnContentPage.ContentPageId = id;
            dnContentPage.ContentPageTitle = title;
            
            dnNextCPDesign.Visible = id != null;
            if ( id != null )
            {
                dnNextCPDesignA.HRef = global::__file__.__tre40() + id.Value;
            }
            
            ModelId.ReadOnly = id != null;

			// Records the shown id for ContentPages, which reads it and then clears it.
			AppObject.SetLastShowObjectId( LastShowObjectType.ContentPage , id ,null );
		}
		
		protected void entityForm_AfterSave(object sender, EventArgs e)
		{
			AppObject.SetLastShowObjectId(LastShowObjectType.ContentPage, entityForm.GetEntityId(), null);
		}
		
		protected void ModelId_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetModelRights(ModelId.SelectedId);
			
			// Roles collected for the previous model are discarded, and the role choices are
			// reloaded for the newly chosen model.
			fRoles.Clear();			
			FillRoleValues();			
		}

        protected void entityForm_SaveEntity(object sender, SaveEntityEventArgs e)
        {
            // The roles collected in view state are saved along with the entity in one call.
            BL.Instance.ContentPage.Save(e.Entity, fRoles);
        }
        #endregion
		
		#region Methods 
		
		protected void Type_SelectedIndexChanged(object sender, EventArgs e)
		{
			FillTypeData(Type.SelectedId);
		}
		
		private void FillTypeData( int? type )
		{
            // The comparison is lifted over int?, so a null type counts as not LandingPage. Such
            // types get their type's default designs and read-only fields. LandingPage keeps its
            // current values and leaves them editable.
            if (type != (int) ContentPageType.LandingPage)
			{
				PageDesign.SetData(BL.Instance.ContentPage.GetPageDesignForType(type));
                MobilePageDesign.SetData(BL.Instance.ContentPage.GetMobilePageDesignForType(type));
			}
			
			PageDesign.ReadOnly = ! (type == (int) ContentPageType.LandingPage);
            MobilePageDesign.ReadOnly = !(type == (int)ContentPageType.LandingPage);
        }
	    
		#region Role management
		
		/// <summary>
		/// Held in ViewState under "CPRolesView", so roles added or removed survive postbacks until
		/// the entity is saved. The first read creates an empty list and stores it.
		/// </summary>
		private ContentPageRoleList fRoles
		{
			get
			{
				ContentPageRoleList list = (ContentPageRoleList)ViewState["CPRolesView"];
				if (list == null)
					fRoles = list = new ContentPageRoleList();
				return list;
			}
			set { ViewState["CPRolesView"] = value; }
		}

		private void FillRoleValues()
		{
			newRole.ClearItems();
			// With a model chosen, the options are that model's roles (RoleName/RoleId). With no
			// model, they are all roles (Name/Id).
			if( ModelId.IsAnySelected )
			{
			    newRole.DataTextField = "RoleName";
			    newRole.DataValueField = "RoleId";
			    newRole.FillItems( BL.Instance.ModelRole.GetAll().GetByModelId( ModelId.SelectedId.Value ) );
			}
			else
			{
			    newRole.DataTextField = "Name";
                newRole.DataValueField = "Id";
                newRole.FillItems( BL.Instance.Role.GetAll() );
			}
			
			// For a saved entity, the roles are reloaded from storage, which replaces anything
			// collected in view state.
			if (entityForm.GetEntityId() != null)
				fRoles = BL.Instance.ContentPageRole.GetAll(null).GetByContentPageId(entityForm.GetEntityId().Value);

			FillGvRoles();
		}

		private void FillGvRoles()
		{
			gvRoles.DataSource = fRoles;
			gvRoles.DataBind();
		}

		protected void addNewRole_Click(object sender, EventArgs e)
		{			
			// validace
			entityForm.SetValidForAllControls();

			// A role can only be added when one is selected and the Show checkbox is ticked;
			// otherwise a missing-right error is shown.
			if ( newRole.IsAnySelected && chbOperShow.Checked ) 
			{
				try
				{
				    ModelRoleList mrl = null;
				    
				    if ( ModelId.IsAnySelected )
				    {
                        mrl = BL.Instance.ModelRole.GetAll().GetByModelId( ModelId.SelectedId.Value ).GetByRoleId( newRole.SelectedId.Value );
                        
                        // The model must have exactly one model role for the selected role; zero
                        // or several matches stop the add with an error.
                        if( mrl == null || mrl.Count != 1 )
                        {
                            InfoPanel.SetError( Resource.Obb_ModelRole_not_found );
                            return;
                        }
				    }
				    else
				    {
				        Role role = BL.Instance.Role.GetById( newRole.SelectedId.Value );
				        // With no model, a temporary ModelRole is built with Enabled set to true,
				        // so the result depends only on the role's own Enabled flag.
				        mrl = new ModelRoleList { new ModelRole() { RoleEnabled = role.Enabled , Enabled = true } } ;
				    }
                    
                    // pridani prava pro operaci show pouze v pripade ze je zaskrtnuto
					if (chbOperShow.Checked)
					{
					    // The id -1 is used because the page may not have an id yet. Enabled needs
					    // both flags: an enabled model role whose role is disabled gives false,
					    // and that row is shown in italics.
					    fRoles.Add( 
					        contentPageId: -1,
                            roleId: newRole.SelectedId.Value,
                            roleName: newRole.SelectedText,
                            operation: ContentPageRoleOperation.Show,
                            enabled: mrl[0].Enabled && mrl[0].RoleEnabled );
					}
					
					FillGvRoles();					
					
					// Clears the role selection for the next add.
					newRole.SetData(null);
				}
				catch (ApplicationException ea)
				{
					InfoPanel.SetError(ea);
				}
			}
			else
			{
				InfoPanel.SetError(Resource.Missing_right);
			}
		}

		protected void gvRoles_RowDataBound(object sender, GridViewRowEventArgs e)
		{
			if (e.Row.RowType == DataControlRowType.DataRow && !DesignMode)
			{
				ContentPageRole cpr = (ContentPageRole)e.Row.DataItem;
				// Disabled role rows are shown in italics.
				if (!cpr.Enabled)
				{
					e.Row.Style.Add(HtmlTextWriterStyle.FontStyle, "italic");
				}
			}
		}

		protected void gvRoles_RowDeleting(object sender, GridViewDeleteEventArgs e)
		{
			try
			{
				// The grid's data key gives the role id of the deleted row. It is removed from the
				// view-state list only, and the grid is rebound.
				int id = (int)gvRoles.DataKeys[e.RowIndex].Value;
				fRoles.RemoveById(id, false);
				FillGvRoles();
			}
			catch (ApplicationException ex)
			{
				InfoPanel.SetError(ex);
			}
		}

		#endregion
		#endregion

	}
}
