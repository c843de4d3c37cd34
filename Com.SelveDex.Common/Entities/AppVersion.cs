/*
 * Plain data holder for web and administration version strings and a flag for the database check,
 * plus a typed list of these objects; it has no logic beyond get and set.
 */
using System;

namespace Com.SelveDex.Common.Entities
{
	public sealed class AppVersion : EntityBase
	{
		public AppVersion()
			: base()
		{
		}

		private string m_VersionWeb;
		public string VersionWeb
		{
			get
			{
				return m_VersionWeb;
			}
			set
			{
				m_VersionWeb = value;
			}
		}

		private string m_VersionAdministration;
		public string VersionAdministration
		{
			get
			{
				return m_VersionAdministration;
			}
			set
			{
				m_VersionAdministration = value;
			}
		}

		/// <summary>
		/// False until it is set.
		/// </summary>
		private Boolean m_IsCheckedDB;
		public Boolean IsCheckedDB
		{
			get
			{
				return m_IsCheckedDB;
			}
			set
			{
				m_IsCheckedDB = value;
			}
		}
	}

	public sealed class AppVersionList : EntityListBase<AppVersion>
	{
		public AppVersionList()
			: base()
		{
		}
	}
}
