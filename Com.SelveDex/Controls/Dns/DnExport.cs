/*
 * Emits placeholder markup for exports. Pre-render joins an optional dn:list element and one
 * optional dn:detail element into a single literal child. The detail uses Export, else ExportId
 * with ExportName. Unlike the Model-keyed controls, when ShowDetail is true and neither is set, it
 * still writes a detail element with no identifier. As a result, ShowDetail always yields exactly
 * one detail element.
 */
using System;
using System.Web;
using System.Web.UI;
using Com.SelveDex.Common;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls.Dns
{
	/// <summary>
	/// DnExport - export
	/// </summary>
	public sealed class DnExport : Control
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
		/// Export, pro který načíst / zobrazit detail
		/// </summary>
		private Export _export;
		public Export Export
		{
			get {	return _export; }
			set { _export = value; }
		}

		/// <summary>
		/// Identifikátor Export pro který načíst / zobrazit detail
		/// </summary>
		private int? _exportId;
		/// <summary>
		/// Read only when Export is null; ExportName supplies the title suffix in that case.
		/// </summary>
		public int? ExportId
		{
			get {	return _exportId; }
			set { _exportId = value; }
		}

		/// <summary>
		/// Jméno Export pro který načíst / zobrazit detail
		/// </summary>
		private string _exportName;
		public string ExportName
		{
			get {	return _exportName; }
			set { _exportName = value; }
		}
		// ---------------------------------------------------------
		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender(e);

			string strResult = string.Empty;
			// --------------------------------------------------------------
			if (ShowSeznam)
			{
				strResult += "<dn:list rnd=\"dn:Export:15\" content=\"html\" ref=\"\" ExportId=\"\" title=\"" + t.fd() + "\"></dn:list>";
			}
			// --------------------------------------------------------------
			if (ShowDetail && Export != null)
			{
				// The entity's Id and encoded Name are used. The ExportName attribute is written
				// empty in both keyed branches.
				strResult += "<dn:detail rnd=\"dn:Export:10\" content=\"html\" ref=\"\" ExportName=\"\" ExportId=\"" + Export.Id + "\" title=\"" + t.fb() + ": " + HttpUtility.HtmlAttributeEncode(Export.Name) + "\"></dn:detail>";
			}			
			else if (ShowDetail && ExportId != null)
			{
				strResult += "<dn:detail rnd=\"dn:Export:10\" content=\"html\" ref=\"\" ExportName=\"\" ExportId=\"" + ExportId.Value + "\" title=\"" + t.fb() + ": " + HttpUtility.HtmlAttributeEncode(ExportName) + "\"></dn:detail>";
			}
			else if (ShowDetail)
			{
				// Neither an export nor an Id is given, so the detail carries no ExportId and a
				// title without a name suffix.
				strResult += "<dn:detail rnd=\"dn:Export:25\" content=\"html\" ref=\"\" title=\"" + t.fc() + "\"></dn:detail>";
			}
			// --------------------------------------------------------------
			Controls.Add(new LiteralControl() { Text = strResult, EnableViewState = false });
			// --------------------------------------------------------------
		}
	}
}
