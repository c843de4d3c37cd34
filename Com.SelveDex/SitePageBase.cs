namespace Com.SelveDex
{
	#region Site
	public class SitePageBase : PageBase
	{
		public SitePageBase()
		{ }

		/// <summary>
		/// Alle Seiten außer die Anmelden-Seite haben einen MasterPage vom Typ 'Site'
		/// </summary>
		protected Site SiteMasterPage
		{
			get
			{
				// The cast throws if the page runs under a master page of another type, so only
				// pages using the 'Site' master may call this.
				return (Site)this.Master;
			}
		}
	}
	#endregion
}
