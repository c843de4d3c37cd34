/*
 * Renders navigation links for the roles module: an optional list link, then an optional detail
 * link for one role or a link for a new one. Callers set the flags and either a Role object or a
 * RoleId with a RoleName before pre-render. OnPreRender joins the chosen anchors into one string,
 * with nothing between them, and appends it to Controls as a single literal.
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
		ToolboxData("<{0}:DnRole runat=server></{0}:DnRole>")
	]
	public sealed class DnRole : Control
	{

		/// <summary>
		/// Both flags start false; with neither set, the literal added is empty.
		/// </summary>
		private bool b_show_seznam = false;
		private bool b_show_detail = false;
		/// <summary>
		/// Role takes precedence over RoleId and RoleName. These are ordinary fields, not view
		/// state, so they do not survive a postback unless set again.
		/// </summary>
		private Role m_role = null;
		private int? m_roleId = null;
		private string m_roleName = null;


	/// <summary>
	///     Zobrazit seznam rolí z db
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
	///     Role
	/// </summary>
	public Role Role
	{
		set { m_role = value; }
		get { return m_role; }
	}


	/// <summary>
	///     RoleId
	/// </summary>
	public int? RoleId
	{
		set { m_roleId = value; }
		get { return m_roleId; }
	}


	/// <summary>
	///     RoleName
	/// </summary>
	public string RoleName
	{
		set { m_roleName = value; }
		get { return m_roleName; }
	}


		/// <summary>
		/// Example: ShowDetail true, Role null, RoleId 4 and RoleName null give a link to id=4. Its
		/// label ends with ": " and nothing after it, because encoding a null name adds no text.
		/// </summary>
		protected override void OnPreRender(EventArgs e)
		{

				base.OnPreRender(e);

				string code = string.Empty;

				if (this.ShowSeznam)
				{
						code = code + @"<a href=""default.aspx?domain=system&module=roles"">"+Domain.T("Seznam")+"</a>";
				}

				if (this.ShowDetail && this.Role != null)
				{
						code = code + @"<a href=""default.aspx?domain=system&module=roles&id="+ this.Role.Id +@""">"+Domain.T("Detail")+": "+HttpUtility.HtmlEncode(this.Role.Name)+"</a>";
				}
				else if (this.ShowDetail && this.RoleId != null)
				{
						code = code + @"<a href=""default.aspx?domain=system&module=roles&id="+ this.RoleId.Value +@""">"+Domain.T("Detail")+": "+HttpUtility.HtmlEncode(this.RoleName)+"</a>";
				}
				else if (this.ShowDetail)
				{
						// This branch is reached only when ShowDetail is true and both Role and
						// RoleId are null.
						code = code + @"<a href=""default.aspx?domain=system&module=roles&id=-1"">"+Domain.T("Nový")+"</a>";
				}

				LiteralControl lit = new LiteralControl();
				lit.Text = code;
				// Each pre-render builds the text again, so it is kept out of view state.
				lit.EnableViewState = false;
				Controls.Add(lit);			
				
		}


	}

}
