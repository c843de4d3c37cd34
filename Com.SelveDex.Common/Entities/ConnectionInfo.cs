/*
 * Stores one named connection entry with Path and AdminPath. It reads and writes these three
 * values through XmlHelper with the same resource-string keys in both directions, so a written
 * entry loads back.
 */
using System.Xml;

namespace Com.SelveDex.Common.Entities
{
	public sealed class ConnectionInfo : EntityBase
	{
		private string _Name;
		private string _Path;
		private string _AdminPath;

		public ConnectionInfo()
		{

		}

		public string Name
		{
			get
			{
				return _Name;
			}
			set
			{
				_Name = value;
			}
		}

		public string Path
		{
			get
			{
				return _Path;
			}
			set
			{
				_Path = value;
			}
		}

		public string AdminPath
		{
			get
			{
				return _AdminPath;
			}
			set
			{
				_AdminPath = value;
			}
		}

		public void LoadPropertyFromXmlNode(XmlNode xmlNode)
		{
			Name = Helpers.XmlHelper.GetStringData(xmlNode, ResourceStrings3.GetString(-607873437));
			Path = Helpers.XmlHelper.GetStringData(xmlNode, ResourceStrings3.GetString(-608132532));
			// AdminPath is read with an extra null argument that Name and Path do not get.
			AdminPath = Helpers.XmlHelper.GetStringData(xmlNode, ResourceStrings3.GetString(-608132537), null);
		}

		public void WritePropertyToXmlNode(XmlTextWriter xml)
		{
			Helpers.XmlHelper.SetData(xml, ResourceStrings3.GetString(-607873437), Name);
			Helpers.XmlHelper.SetData(xml, ResourceStrings3.GetString(-608132532), Path);
			Helpers.XmlHelper.SetData(xml, ResourceStrings3.GetString(-608132537), AdminPath);
		}
	}
	
	/// <summary>
	/// Typed list of ConnectionInfo entries with no members of its own.
	/// </summary>
	public sealed class ConnectionInfoList : EntityListBase<ConnectionInfo>
	{
		public ConnectionInfoList()
		{

		}
	}
}
