/*
 * Renders navigation links for the scriptcalls module, where the list and new-item links carry a
 * model id. Before pre-render the page sets the flags plus a Model, a ScriptCall, or a
 * ScriptCallId with a name. OnPreRender selects at most one list link and one detail or new link
 * by priority. It glues them together with no separator and adds them as one literal child. The
 * class is left unsealed.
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
		ToolboxData("<{0}:DnScriptCall runat=server></{0}:DnScriptCall>")
	]
	public class DnScriptCall : Control
	{

		/// <summary>
		/// Both flags are false by default, so nothing visible is rendered until one is set.
		/// </summary>
		private bool b_show_seznam = false;
		private bool b_show_detail = false;
		private Model m_model = null;
		/// <summary>
		/// ScriptCall is used ahead of ScriptCallId and ScriptCallName. Like the other settings it
		/// is held in a field, not view state.
		/// </summary>
		private ScriptCall m_scriptCall = null;
		private int? m_scriptCallId = null;
		private string m_scriptCallName = null;


	/// <summary>
	///     Zobrazit seznam scriptcalls z db hledanych podle modelId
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
	///     ScriptCall
	/// </summary>
	public ScriptCall ScriptCall
	{
		set { m_scriptCall = value; }
		get { return m_scriptCall; }
	}


	/// <summary>
	///     ScriptCallId
	/// </summary>
	public int? ScriptCallId
	{
		set { m_scriptCallId = value; }
		get { return m_scriptCallId; }
	}


	/// <summary>
	///     ScriptCallName
	/// </summary>
	public string ScriptCallName
	{
		set { m_scriptCallName = value; }
		get { return m_scriptCallName; }
	}


		protected override void OnPreRender(EventArgs e)
		{

				base.OnPreRender(e);

				string code = string.Empty;

				// Model.Id is preferred; otherwise the id is taken from ScriptCall.ModelId. If
				// neither object is present, the list link is omitted.
				if (this.ShowSeznam && this.Model != null)
				{
						code = code + @"<a href=""default.aspx?domain=system&module=scriptcalls&modelId="+ this.Model.Id +@""">"+Domain.T("Seznam")+"</a>";
				}
				else if (this.ShowSeznam && this.ScriptCall != null)
				{
						code = code + @"<a href=""default.aspx?domain=system&module=scriptcalls&modelId="+ this.ScriptCall.ModelId +@""">"+Domain.T("Seznam")+"</a>";
				}

				if (this.ShowDetail && this.ScriptCall != null)
				{
						// The label is the encoded ScriptCall.Code.
						code = code + @"<a href=""default.aspx?domain=system&module=scriptcalls&id="+ this.ScriptCall.Id +@""">"+Domain.T("Detail")+": "+ HttpUtility.HtmlEncode(this.ScriptCall.Code) +"</a>";
				}
				else if (this.ShowDetail && this.ScriptCallId != null)
				{
						// Example: ScriptCall null, ScriptCallId 9 and ScriptCallName "x<y" give a
						// link to id=9 ending with ": x&lt;y".
						code = code + @"<a href=""default.aspx?domain=system&module=scriptcalls&id="+ this.ScriptCallId.Value +@""">"+Domain.T("Detail")+": "+HttpUtility.HtmlEncode(this.ScriptCallName)+"</a>";
				}
				else if (this.ShowDetail && this.Model != null)
				{
						// This branch runs only without ScriptCall or ScriptCallId, and it needs a
						// Model for the modelId parameter.
						code = code + @"<a href=""default.aspx?domain=system&module=scriptcalls&id=-1&modelId="+ this.Model.Id +@""">"+Domain.T("Nový")+"</a>";
				}

				LiteralControl lit = new LiteralControl();
				lit.Text = code;
				// The literal is rebuilt each pre-render, so its text is kept out of view state.
				lit.EnableViewState = false;
				Controls.Add(lit);			
				
		}


	}

}
