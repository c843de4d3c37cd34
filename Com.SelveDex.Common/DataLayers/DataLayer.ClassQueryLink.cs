namespace Com.SelveDex.Common.DataLayers
{
	public partial class DataLayer
	{
		private ClassQueryLinkDataAccess m_classQueryLinkDL;

		/// <summary>
		/// The links of the queries to class definitions (QueryBL).
		/// </summary>
		internal ClassQueryLinkDataAccess ClassQueryLinkDL
		{
			get
			{
				if (m_classQueryLinkDL == null)
					m_classQueryLinkDL = new ClassQueryLinkDataAccess(this);
				return m_classQueryLinkDL;
			}
		}
	}
}
