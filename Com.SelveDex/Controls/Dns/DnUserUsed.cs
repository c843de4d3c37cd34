/*
 * Renders navigation links for the userused module: list links, scoped by model id when one is
 * known, plus a detail or new-item link. The page sets the flags and a Model, a UserUsed, or a
 * UserUsedId with a name, before pre-render. OnPreRender appends the anchors in order with no
 * separator and adds them as a single literal control.
 */
using System;
using System.ComponentModel;
using System.Security.Permissions;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Com.SelveDex;
using Com.SelveDex.Common.Entities;


namespace Com.SelveDex.Controls.Dns
{
	[
		AspNetHostingPermission(SecurityAction.Demand, Level=AspNetHostingPermissionLevel.Minimal),
		AspNetHostingPermission(SecurityAction.InheritanceDemand, Level=AspNetHostingPermissionLevel.Minimal),
		DefaultProperty("Text"),
		ToolboxData("<{0}:DnUserUsed runat=server></{0}:DnUserUsed>")
	]
	public sealed class DnUserUsed : Control
	{

		/// <summary>
		/// The defaults of false for both flags produce an empty literal.
		/// </summary>
		private bool b_show_seznam = false;
		private bool b_show_detail = false;
		private Model m_model = null;
		/// <summary>
		/// UserUsed wins over UserUsedId and UserUsedName for the detail link. These fields are not
		/// persisted across requests.
		/// </summary>
		private UserUsed m_userUsed = null;
		private int? m_userUsedId = null;
		private string m_userUsedName = null;


	/// <summary>
	///     Zobrazit seznam userused z db hledanych podle modelId
	/// </summary>
	public bool ShowSeznam
	{
		set { b_show_seznam = value; }
		get { return b_show_seznam; }
	}


	/// <summary>
	///     Zobrazit detail
	/// </summary>
	public bool ShowDetail
	{
		set { b_show_detail = value; }
		get { return b_show_detail; }
	}


	/// <summary>
	///     Model
	/// </summary>
	public Model Model
	{
		set { m_model = value; }
		get { return m_model; }
	}


	/// <summary>
	///     UserUsed
	/// </summary>
	public UserUsed UserUsed
	{
		set { m_userUsed = value; }
		get { return m_userUsed; }
	}


	/// <summary>
	///     UserUsedId
	/// </summary>
	public int? UserUsedId
	{
		set { m_userUsedId = value; }
		get { return m_userUsedId; }
	}


	/// <summary>
	///     UserUsedName
	/// </summary>
	public string UserUsedName
	{
		set { m_userUsedName = value; }
		get { return m_userUsedName; }
	}


		protected override void OnPreRender(EventArgs e)
		{

				base.OnPreRender(e);

				string code = string.Empty;

				// This is an independent if, so with Model null it adds the unscoped list link
				// first. The else-if on UserUsed below can then append a second list link that
				// carries UserUsed.ModelId.
				if (this.ShowSeznam && this.Model == null)
				{
						code = code + @"<a href=""default.aspx?domain=system&module=userused"">"+Domain.T("Seznam")+"</a>";
				}

				// Example: ShowSeznam true, Model null and UserUsed.ModelId 3 give the plain list
				// link followed by one with modelId=3.
				if (this.ShowSeznam && this.Model != null)
				{
						code = code + @"<a href=""default.aspx?domain=system&module=userused&modelId="+ this.Model.Id +@""">"+Domain.T("Seznam")+"</a>";
				}
				else if (this.ShowSeznam && this.UserUsed != null)
				{
						code = code + @"<a href=""default.aspx?domain=system&module=userused&modelId="+ this.UserUsed.ModelId +@""">"+Domain.T("Seznam")+"</a>";
				}

				if (this.ShowDetail && this.UserUsed != null)
				{
						// The label shows UserUsed.Id instead of a name.
						code = code + @"<a href=""default.aspx?domain=system&module=userused&id="+ this.UserUsed.Id +@""">"+Domain.T("Detail")+": "+ this.UserUsed.Id +"</a>";
				}
				else if (this.ShowDetail && this.UserUsedId != null)
				{
						code = code + @"<a href=""default.aspx?domain=system&module=userused&id="+ this.UserUsedId.Value +@""">"+Domain.T("Detail")+": "+HttpUtility.HtmlEncode(this.UserUsedName)+"</a>";
				}
				else if (this.ShowDetail && this.Model != null)
				{
						code = code + @"<a href=""default.aspx?domain=system&module=userused&id=-1&modelId="+ this.Model.Id +@""">"+Domain.T("Nový")+"</a>";
				}

				LiteralControl lit = new LiteralControl();
				lit.Text = code;
				// Each pre-render builds the markup from scratch, so it is not saved in view
				// state.
				lit.EnableViewState = false;
				Controls.Add(lit);			
				
		}


	}

}
