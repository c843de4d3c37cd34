namespace Com.SelveDex.Common.DataLayers
{
	/// <summary>
	/// The short name under which callers reach the data layer (DL.GetNewInstance, DL.CreateInstance,
	/// DL.Instance); every member is the one of DataLayer.
	/// </summary>
	public sealed class DL : DataLayer
	{
		private DL(string connectionString, string adminConnectionString) : base(connectionString, adminConnectionString) { }
	}
}
