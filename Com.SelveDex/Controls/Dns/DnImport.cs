/*
 * Emits placeholder markup for imports. Pre-render concatenates an optional dn:list element and
 * one optional dn:detail element into a single literal child. The detail is taken from Import,
 * else from ImportId with ImportName. If ShowDetail is true and neither is set, a detail element
 * with no identifier is still written. So turning on ShowDetail always produces exactly one
 * detail.
 */
using System;
using System.Web;
using System.Web.UI;
using Com.SelveDex.Common;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls.Dns
{
	/// <summary>
	/// DnImport - import
	/// </summary>
	public sealed class DnImport : Control
	{
		// properties ------------------------------------------------------------
		private bool _showSeznam;
		public bool ShowSeznam
		{
			get	{ return _showSeznam; }
			set	{ _showSeznam = value; }
		}

		private bool _showDetail;
		public bool ShowDetail
		{
			get	{ return _showDetail; }
			set	{ _showDetail = value; }
		}

		/// <summary>
		/// Import, pro který načíst / zobrazit detail
		/// </summary>
		private Import _import;
		public Import Import
		{
			get {	return _import; }
			set { _import = value; }
		}

		/// <summary>
		/// Identifikátor Import pro který načíst / zobrazit detail
		/// </summary>
		private int? _importId;
		/// <summary>
		/// Read only when Import is null; ImportName then supplies the title suffix.
		/// </summary>
		public int? ImportId
		{
			get {	return _importId; }
			set { _importId = value; }
		}

		/// <summary>
		/// Jméno Import pro který načíst / zobrazit detail
		/// </summary>
		private string _importName;
		public string ImportName
		{
			get {	return _importName; }
			set { _importName = value; }
		}

		// ---------------------------------------------------------
		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender(e);

			string strResult = string.Empty;
			// --------------------------------------------------------------
			if (ShowSeznam)
			{
				strResult += "<dn:list rnd=\"dn:Import:15\" content=\"html\" ref=\"\" ImportId=\"\" title=\"" + t.fh() + "\"></dn:list>";
			}
			// --------------------------------------------------------------
			if (ShowDetail && Import != null)
			{
				// The entity takes precedence. Its Name is attribute-encoded, so quotes or
				// ampersands in it cannot break the title attribute.
				strResult += "<dn:detail rnd=\"dn:Import:10\" content=\"html\" ref=\"\" ImportName=\"\" ImportId=\"" + Import.Id + "\" title=\"" + t.ff() + ": " + HttpUtility.HtmlAttributeEncode(Import.Name) + "\"></dn:detail>";
			}			
			else if (ShowDetail && ImportId != null)
			{
				strResult += "<dn:detail rnd=\"dn:Import:10\" content=\"html\" ref=\"\" ImportName=\"\" ImportId=\"" + ImportId.Value + "\" title=\"" + t.ff() + ": " + HttpUtility.HtmlAttributeEncode(ImportName) + "\"></dn:detail>";
			}
			else if (ShowDetail)
			{
				// Neither an import nor an Id is set, so the detail has no ImportId and a plain
				// title.
				strResult += "<dn:detail rnd=\"dn:Import:25\" content=\"html\" ref=\"\" title=\"" + t.fg() + "\"></dn:detail>";
			}
			// --------------------------------------------------------------
			Controls.Add(new LiteralControl() { Text = strResult, EnableViewState = false });
			// --------------------------------------------------------------
		}
	}
}
