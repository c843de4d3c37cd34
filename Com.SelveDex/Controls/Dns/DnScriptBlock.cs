/*
 * Renders navigation links for the scriptblocks module, where the list and new-item links are
 * scoped by a model id. The page assigns the flags and a Model, a ScriptBlock, or a ScriptBlockId
 * with a name, before pre-render. OnPreRender chooses one list link and one detail or new link by
 * priority, concatenates them without a separator and adds them as a single literal. The class is
 * not sealed, and the InheritanceDemand attribute applies to any subclass.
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
		ToolboxData("<{0}:DnScriptBlock runat=server></{0}:DnScriptBlock>")
	]
	public class DnScriptBlock : Control
	{

		/// <summary>
		/// With both flags false, as they are by default, the literal is empty.
		/// </summary>
		private bool b_show_seznam = false;
		private bool b_show_detail = false;
		/// <summary>
		/// Model supplies the modelId for the list and new links. The values sit in plain fields
		/// and are lost between requests unless set again.
		/// </summary>
		private Model m_model = null;
		private ScriptBlock m_scriptBlock = null;
		private int? m_scriptBlockId = null;
		private string m_scriptBlockName = null;


	/// <summary>
	///     Zobrazit seznam scriptblocks z db hledanych podle modelId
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
	///     ScriptBlock
	/// </summary>
	public ScriptBlock ScriptBlock
	{
		set { m_scriptBlock = value; }
		get { return m_scriptBlock; }
	}


	/// <summary>
	///     ScriptBlockId
	/// </summary>
	public int? ScriptBlockId
	{
		set { m_scriptBlockId = value; }
		get { return m_scriptBlockId; }
	}


	/// <summary>
	///     ScriptBlockName
	/// </summary>
	public string ScriptBlockName
	{
		set { m_scriptBlockName = value; }
		get { return m_scriptBlockName; }
	}


		protected override void OnPreRender(EventArgs e)
		{

				base.OnPreRender(e);

				string code = string.Empty;

				// The model id comes from Model first and otherwise from ScriptBlock.ModelId.
				// Example: Model null and ScriptBlock.ModelId 5 give modelId=5. With neither set,
				// no list link appears.
				if (this.ShowSeznam && this.Model != null)
				{
						code = code + @"<a href=""default.aspx?domain=system&module=scriptblocks&modelId="+ this.Model.Id +@""">"+Domain.T("Seznam")+"</a>";
				}
				else if (this.ShowSeznam && this.ScriptBlock != null)
				{
						code = code + @"<a href=""default.aspx?domain=system&module=scriptblocks&modelId="+ this.ScriptBlock.ModelId +@""">"+Domain.T("Seznam")+"</a>";
				}

				if (this.ShowDetail && this.ScriptBlock != null)
				{
						// The label is the encoded ScriptBlock.Code.
						code = code + @"<a href=""default.aspx?domain=system&module=scriptblocks&id="+ this.ScriptBlock.Id +@""">"+Domain.T("Detail")+": "+ HttpUtility.HtmlEncode(this.ScriptBlock.Code) +"</a>";
				}
				else if (this.ShowDetail && this.ScriptBlockId != null)
				{
						code = code + @"<a href=""default.aspx?domain=system&module=scriptblocks&id="+ this.ScriptBlockId.Value +@""">"+Domain.T("Detail")+": "+HttpUtility.HtmlEncode(this.ScriptBlockName)+"</a>";
				}
				else if (this.ShowDetail && this.Model != null)
				{
						code = code + @"<a href=""default.aspx?domain=system&module=scriptblocks&id=-1&modelId="+ this.Model.Id +@""">"+Domain.T("Nový")+"</a>";
				}

				LiteralControl lit = new LiteralControl();
				lit.Text = code;
				// The text is regenerated on each pre-render, so view state is not used for it.
				lit.EnableViewState = false;
				Controls.Add(lit);			
				
		}


	}

}
