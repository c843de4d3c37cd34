/*
 * Emits placeholder markup for the fulltext index. During pre-render it adds one literal child
 * holding a dn:list element when ShowSeznam is true, and an empty literal otherwise. There is no
 * detail mode and no identifying property.
 */
using System;
using System.Web.UI;
using Com.SelveDex.Common;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Controls.Dns
{
	/// <summary>
	/// DnFulltextIndex - fulltextový index
	/// </summary>
	public class DnFulltextIndex : Control
	{
		// properties ------------------------------------------------------------
		private bool _showSeznam;
		public bool ShowSeznam
		{
			get	{ return _showSeznam; }
			set	{ _showSeznam = value; }
		}

		// ---------------------------------------------------------
		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender(e);

            string strResult = string.Empty;
			// --------------------------------------------------------------
			if (ShowSeznam)
			{
				// The list element carries no filter attributes, only its title.
				strResult += "<dn:list rnd=\"dn:FulltextIndex:12\" content=\"html\" ref=\"\" title=\"" + t.fe() + "\"></dn:list>";
			}
			// --------------------------------------------------------------
			Controls.Add(new LiteralControl() { Text = strResult, EnableViewState = false });
			// --------------------------------------------------------------
		}
	}
}
