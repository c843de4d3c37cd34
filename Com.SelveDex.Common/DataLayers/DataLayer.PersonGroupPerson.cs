namespace Com.SelveDex.Common.DataLayers
{
	public partial class DataLayer
	{
		private PersonGroupPersonDataAccess m_personGroupPersonDL;

		/// <summary>
		/// The group memberships tied to person role links (PersonGroupPersonBL).
		/// </summary>
		internal PersonGroupPersonDataAccess PersonGroupPersonDL
		{
			get
			{
				if (m_personGroupPersonDL == null)
					m_personGroupPersonDL = new PersonGroupPersonDataAccess(this);
				return m_personGroupPersonDL;
			}
		}
	}
}
