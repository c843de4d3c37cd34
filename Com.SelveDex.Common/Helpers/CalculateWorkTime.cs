using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Properties;
using System.Drawing;

namespace Com.SelveDex.Common.Helpers
{
	/// <summary>
	/// Class for calculations of business hours, can set different business hours for each day in week, set exceptions
	/// Field DR_DescriptionId etc. are used when return datasource for ShowCalendar
	/// </summary>
	public sealed class CalculateWorkTime
	{
		/// <summary>
		/// For return in ShowCalendar
		/// </summary>
		public const int DR_DescriptionId = -1;
		/// <summary>
		/// For return in ShowCalendar
		/// </summary>
		public const int DR_DateId = -2;
		/// <summary>
		/// For return in ShowCalendar
		/// </summary>
		public const int DR_ColorId = -3;

		/// <summary>
		/// Collection for default calendar configuration
		/// </summary>
		private Hashtable dayCollection = new Hashtable();
		/// <summary>
		/// Collection for special days configuration
		/// </summary>
		private Hashtable specialDaysCollection = new Hashtable();
		/// <summary>
		/// Calendar code
		/// </summary>
		private string calendarCode;

		/// <summary>
		/// Calendar code
		/// </summary>
		public string CalendarCode
		{
			get { return this.calendarCode; }
		}

		/// <summary>
		/// For caching
		/// </summary>
		private static Hashtable itemsSharedByCode = new Hashtable();

		/// <summary>
		/// Code for default SLA
		/// </summary>
		public const string SLACode = "SLA";

		/// <summary>
		/// Instances are only created through Create, so each calendar code maps to one shared
		/// instance held in itemsSharedByCode.
		/// </summary>
		private CalculateWorkTime( string calendarCode )
		{
			this.Init( calendarCode );
		}

		private void Init( string calendarCode )
		{
			this.calendarCode = calendarCode;
		}

		/// <summary>
		/// Create singleton object of type CalculateWorkTime, key is code of calendar
		/// </summary>
		/// <param name="calendarCode">Code of calendar</param>
		/// <returns></returns>
		public static CalculateWorkTime Create( string calendarCode )
		{
			CalculateWorkTime calculateWorkTime = null;
			string key = calendarCode;
			// The static Hashtable is shared by all callers; the check and the insert are separate
			// steps, so two threads creating the same code at once can each build an instance and
			// the last write wins.
			if( !itemsSharedByCode.ContainsKey( key ) )
			{
				itemsSharedByCode[ key ] = calculateWorkTime = new CalculateWorkTime( calendarCode );
			}
			else
			{
				calculateWorkTime = (CalculateWorkTime)itemsSharedByCode[ key ];
			}
			return calculateWorkTime;
		}

		/// <summary>
		/// Create singleton object for default SLA calculations, if not exists for if keeps code "SLA" empty
		/// </summary>
		/// <returns></returns>
		public static CalculateWorkTime GetDefaultSLA()
		{
			// Initialize runs only while Configuration is null, so repeated calls return the same
			// configured instance without reading data again.
			CalculateWorkTime calculateWorkTime = Create( SLACode );
			calculateWorkTime.Initialize();
			return calculateWorkTime;
		}

		/// <summary>
		/// Get item from cache by code, if not exists, return null
		/// </summary>
		/// <param name="calendarCode"></param>
		/// <returns></returns>
		public static CalculateWorkTime GetByCode( string calendarCode )
		{
			// Returns null rather than creating, so a calendar that was never passed to Create or
			// was removed by Clear is not rebuilt here.
			if( !itemsSharedByCode.ContainsKey( calendarCode ) )
				return null;

			return (CalculateWorkTime)itemsSharedByCode[ calendarCode ];
		}

		/// <summary>
		/// Clear cache for all calendars
		/// </summary>
		public static void ClearAll()
		{
			itemsSharedByCode.Clear();
		}

		/// <summary>
		/// Clear some calendar from cache
		/// </summary>
		/// <param name="calendarCode"></param>
		public static void Clear( string calendarCode )
		{
			string key = calendarCode;
			if( itemsSharedByCode.ContainsKey( key ) )
			{
				itemsSharedByCode.Remove( key );
			}
		}

		/// <summary>
		/// Clear all day configurations (ClearAllDay, ClearAllSpecialDay and WorkTimeConfiguration.ClearAll)
		/// </summary>
		public void ClearCache()
		{
			this.ClearAllDay();
			this.ClearAllSpecialDay();
			// Configuration is null before the first Initialize and after a failed one, so it is
			// checked before use.
			if( this.Configuration != null )
			{
				this.Configuration.ClearAll();
			}
		}

		private void CheckIsPositive( int fromMinute, int toMinute )
		{
			if( fromMinute < 0 )
				throw new ApplicationException( string.Format( ResourceStrings2.CalculateWorkTimeFromMinuteIsNegative(), fromMinute ) );
			if( toMinute < 0 )
				throw new ApplicationException( string.Format( ResourceStrings2.CalculateWorkTimeToMinuteIsNegative(), toMinute ) );
		}

		private bool ExistsSomeConfiguration()
		{
			if( this.dayCollection.Count > 0 )
				return true;
			foreach( FromToIntervalList special in this.specialDaysCollection.Values )
			{
				if( special != null && special.Count > 0 )
					return true;
			}
			// Any single source is enough: weekday intervals, special days, or exceptions from the
			// configuration.
			if( this.Configuration != null && this.Configuration.HasExceptions() )
				return true;
			return false;
		}

		/// <summary>
		/// Get url of calendar handler for this calendar
		/// </summary>
		/// <returns></returns>
		public string GetCalendarUrl()
		{
			return Settings.Default.CalculateWorkTimeCalendarHandlerUrl + CalendarCode;
		}

		#region Days

		/// <summary>
		/// Add from to interval to day of week, from and to must be set in TimeSpanu, sum minutes from TimeSpans
		/// and use them like minute interval, seconds are always ignored
		/// </summary>
		/// <param name="day">Day of week</param>
		/// <param name="fromTime">Start of interval</param>
		/// <param name="toTime">End of interval</param>
		public void AddDay( DayOfWeek day, TimeSpan fromTime, TimeSpan toTime )
		{
			// Seconds and days of the TimeSpan are dropped, so 1.08:30:59 becomes 8 * 60 + 30 =
			// 510.
			this.AddDay( day, fromTime.Hours * 60 + fromTime.Minutes, toTime.Hours * 60 + toTime.Minutes );
		}

		/// <summary>
		/// Add from to interval to day of week, from and toTime like DateTime, and uses only hour and minute
		/// </summary>
		/// <param name="day">Day of week</param>
		/// <param name="fromTime">Start of interval</param>
		/// <param name="toTime">End of interval</param>
		public void AddDay( DayOfWeek day, DateTime fromTime, DateTime toTime )
		{
			this.AddDay( day, fromTime.Hour * 60 + fromTime.Minute, toTime.Hour * 60 + toTime.Minute );
		}

		/// <summary>
		/// Add from to interval to day of week, from and to value are in minutes (time of day)
		/// </summary>
		/// <param name="day">Day of week</param>
		/// <param name="fromMinute">Start of interval</param>
		/// <param name="toMinute">End of interval</param>
		public void AddDay( DayOfWeek day, int fromMinute, int toMinute )
		{
			// Only negative values are rejected; from greater than to and values above 1440 pass
			// through to FromToIntervalList.Add unchanged.
			this.CheckIsPositive( fromMinute, toMinute );

			FromToIntervalList ft = null;
			if( !this.dayCollection.ContainsKey( day ) )
			{
				this.dayCollection[ day ] = ft = new FromToIntervalList();
			}
			else
			{
				ft = (FromToIntervalList)this.dayCollection[ day ];
			}
			ft.Add( fromMinute, toMinute );
		}

		/// <summary>
		/// Add from to interval to day of all days in week, from and to value are in minutes (time of day)
		/// </summary>
		/// <param name="fromMinute">Start of interval</param>
		/// <param name="toMinute">End of interval</param>
		public void AddWeek( int fromMinute, int toMinute )
		{
			this.CheckIsPositive( fromMinute, toMinute );

			// The weekend days are checked a second time inside AddWeekEnd, which is harmless
			// because the same values were already checked here.
			this.AddDay( DayOfWeek.Friday, fromMinute, toMinute );
			this.AddDay( DayOfWeek.Monday, fromMinute, toMinute );
			this.AddDay( DayOfWeek.Thursday, fromMinute, toMinute );
			this.AddDay( DayOfWeek.Tuesday, fromMinute, toMinute );
			this.AddDay( DayOfWeek.Wednesday, fromMinute, toMinute );
			this.AddWeekEnd( fromMinute, toMinute );
		}

		/// <summary>
		/// Add from to interval to day of weekend (sunday and saturday), from and to value are in minutes (time of day)
		/// </summary>
		/// <param name="fromMinute">Start of interval</param>
		/// <param name="toMinute">End of interval</param>
		public void AddWeekEnd( int fromMinute, int toMinute )
		{
			this.CheckIsPositive( fromMinute, toMinute );

			this.AddDay( DayOfWeek.Saturday, fromMinute, toMinute );
			this.AddDay( DayOfWeek.Sunday, fromMinute, toMinute );
		}

		/// <summary>
		/// Get collection of time values for day of week
		/// </summary>
		/// <param name="day">Day of week</param>
		/// <returns></returns>
		public FromToIntervalList GetDay( DayOfWeek day )
		{
			if( this.dayCollection.ContainsKey( day ) )
				return (FromToIntervalList)this.dayCollection[ day ];
			return null;
		}

		/// <summary>
		/// Clear all times set for day of week
		/// </summary>
		/// <param name="day"></param>
		public void ClearDay( DayOfWeek day )
		{
			if( this.dayCollection.ContainsKey( day ) )
			{
				this.dayCollection.Remove( day );
			}
		}

		/// <summary>
		/// Clear all times set in this.dayCollection
		/// </summary>
		public void ClearAllDay()
		{
			this.dayCollection.Clear();
		}

		/// <summary>
		/// Count of day with some configuration
		/// </summary>
		public int DaysCount
		{
			get { return this.dayCollection.Keys.Count; }
		}
		#endregion
		#region Special days

		/// <summary>
		/// Add from to interval to special day, from and to must be set in TimeSpanu, sum minutes from TimeSpans
		/// and uses them like minute interval, seconds are always ignored
		/// </summary>
		/// <param name="date">Date of special interval</param>
		/// <param name="fromTime">Start of interval</param>
		/// <param name="toTime">End of interval</param>
		public void AddSpecialDay( DateTime date, TimeSpan fromTime, TimeSpan toTime )
		{
			this.AddSpecialDay( date, fromTime.Hours * 60 + fromTime.Minutes, toTime.Hours * 60 + toTime.Minutes );
		}

		/// <summary>
		/// Add from to interval to special day, from and toTime like DateTime, and uses only hour and minute
		/// </summary>
		/// <param name="date">Date of special interval</param>
		/// <param name="fromTime">Start of interval</param>
		/// <param name="toTime">End of interval</param>
		public void AddSpecialDay( DateTime date, DateTime fromTime, DateTime toTime )
		{
			this.AddSpecialDay( date, fromTime.Hour * 60 + fromTime.Minute, toTime.Hour * 60 + toTime.Minute );
		}


		/// <summary>
		/// Add from to interval to special day, from and to value are in minutes (time of day)
		/// </summary>
		/// <param name="date">Date of special interval</param>
		/// <param name="fromMinute">Start of interval</param>
		/// <param name="toMinute">End of interval</param>
		public void AddSpecialDay( DateTime date, int fromMinute, int toMinute )
		{
			this.CheckIsPositive( fromMinute, toMinute );

			// Keys are truncated to midnight so any time on the same date hits the same entry;
			// GetSpecialDay truncates the same way.
			DateTime d = date.Date;
			FromToIntervalList ft = null;
			if( this.specialDaysCollection.ContainsKey( d ) )
			{
				ft = (FromToIntervalList)this.specialDaysCollection[ d ];
			}
			else
			{
				this.specialDaysCollection[ d ] = ft = new FromToIntervalList();
			}
			ft.Add( fromMinute, toMinute );
		}


		/// <summary>
		/// Add from to interval collection to special day
		/// </summary>
		/// <param name="date">Date of special interval</param>
		/// <param name="ft">Interval collection</param>
		public void AddSpecialDay( DateTime date, FromToIntervalList ft )
		{
			// Replaces any existing intervals for the date instead of appending, and a null list
			// is stored as given.
			this.specialDaysCollection[ date.Date ] = ft;
		}

		/// <summary>
		/// Get collection of time values for special day
		/// </summary>
		/// <param name="date">Date of special interval</param>
		/// <returns></returns>
		public FromToIntervalList GetSpecialDay( DateTime date )
		{
			DateTime d = date.Date;
			FromToIntervalList ft = null;
			if( this.specialDaysCollection.ContainsKey( d ) )
				return (FromToIntervalList)this.specialDaysCollection[ d ];
			if( this.Configuration != null )
			{
				// The lookup result is stored even when it is null, so the configuration is asked
				// once per date, and SpecialDaysCount grows with every date looked up.
				this.specialDaysCollection[ d ] = ft = this.Configuration.GetDay( d );
			}
			return ft;
		}

		/// <summary>
		/// Count of special days with some configuration
		/// </summary>
		public int SpecialDaysCount
		{
			get { return this.specialDaysCollection.Keys.Count; }
		}

		/// <summary>
		/// Clear all special days from this.specialDaysCollection
		/// </summary>
		private void ClearAllSpecialDay()
		{
			this.specialDaysCollection.Clear();
		}

		private int GetMinuteFromDate( DateTime dateTime )
		{
			return dateTime.Hour * 60 + dateTime.Minute;
		}
		#endregion

		/// <summary>
		/// Calculate end date of slot when work time is still active
		/// </summary>
		/// <param name="dateFrom">Start</param>
		/// <param name="addMinutes">Duration in minutes. for SLA configuration set this to 480 (8 * 60 minutes) and for 7 days configuration set to 1440 (60 * 24 minutes)</param>
		/// <returns></returns>
		public DateTime CalculateEndDate( DateTime dateFrom, int addMinutes )
		{
			if( !this.ExistsSomeConfiguration() )
				throw new ApplicationException( string.Format( ResourceStrings2.CalculateWorkTimeConfigurationIsEmpty(), this.CalendarCode ) );

			// Seconds and milliseconds are dropped so all arithmetic works in whole minutes.
			DateTime testDate = new DateTime( dateFrom.Year, dateFrom.Month, dateFrom.Day, dateFrom.Hour, dateFrom.Minute, 0 );
			int testTime;
			
			// For zero or a negative duration the start rounded down to the minute is returned
			// unchanged.
			if( addMinutes > 0 )
			{
				int remain = addMinutes;
				
				// If every weekday list is empty and no special day ever matches, this loop keeps
				// advancing the date and never ends.
				while( remain > 0 )
				{
					DateTime currentDay = testDate.Date;
					// A special day fully replaces the weekday intervals for that date; an empty
					// special list falls through as a day off and the weekday list is not used.
					FromToIntervalList ft = this.GetSpecialDay( testDate ) ?? this.GetDay( testDate.DayOfWeek );
					if( ft == null || ft.Count == 0 )
					{
						//Skip day configuration is not exists
						testDate = testDate.Date.AddDays( 1 );
						continue;
					}
					//During the day
					foreach( FromToInterval i in ft )
					{
						testTime = this.GetMinuteFromDate( testDate );
						// An interval already past (ToValue below the current minute) is skipped;
						// a start exactly at ToValue takes zero minutes from it.
						if( testTime <= i.ToValue )
						{
							if( testTime < i.FromValue )
							{
								// A start before the interval is moved forward to FromValue, so
								// the gap is not counted as work time.
								int shift = i.FromValue - testTime;
								testDate = testDate.AddMinutes( shift );
								testTime = testTime + shift;
							}
							int temp = i.ToValue - testTime;
							int adding = remain < temp ? remain : temp;

							testDate = testDate.AddMinutes( adding );
							testTime = testTime + adding;
							remain -= adding;
							if( remain <= 0 )
							{
								break;//Finished
							}
						}
					}
					if( remain > 0 )
					{
						//During next day
						testDate = currentDay.AddDays( 1 );
						continue;
					}
					break;
				}
			}
			return testDate;
		}

		/// <summary>
		/// Object with configuration data
		/// </summary>
		private WorkTimeConfiguration configuration;
		/// <summary>
		/// Object with configuration data
		/// </summary>
		public WorkTimeConfiguration Configuration
		{
			get { return this.configuration; }
		}

		private void SetConfiguration( WorkTimeConfiguration configuration )
		{
			this.configuration = configuration;
		}

		private static string initScriptBlockCode;
		/// <summary>
		/// Script block code for use in each instance on Initialize
		/// </summary>
		public static string InitScriptBlockCode
		{
			get { return initScriptBlockCode; }
			set { initScriptBlockCode = value; }
		}

		private static string initScriptFunctionName;
		/// <summary>
		/// Script function name for use in each instance on Initialize
		/// </summary>
		public static string InitScriptFunctionName
		{
			get { return initScriptFunctionName; }
			set { initScriptFunctionName = value; }
		}

		/// <summary>
		/// Initialize workTime with calendar use default values
		/// </summary>
		public void Initialize()
		{
			this.Initialize( null );
		}

		/// <summary>
		/// Initialize workTime with calendar use next parameters to get configuration data, set whole object
		/// or only configuration data, if InitScriptBlockCode and InitScriptFunctionName is set, call custom initialization
		/// and finally read configuration data
		/// </summary>
		/// <param name="configuration">Whole object with configuration</param>
		public void Initialize( WorkTimeConfiguration configuration )
		{
			// The guard makes initialization one-time per instance; ClearCache alone does not
			// reset Configuration, so it does not cause a reload.
			if( this.Configuration == null )
			{
				this.ClearCache();
				// The configuration must be set before the script runs, because the script
				// receives this instance as "calendar" and may use Configuration.
				this.SetConfiguration( configuration ?? new WorkTimeConfiguration() );
				this.Configuration.ClearAll();
				try
				{
					if( !string.IsNullOrEmpty( InitScriptBlockCode ) && !string.IsNullOrEmpty( InitScriptFunctionName ) )
					{
						ScriptBlock sb = BusinessLayerRegistry.Instance.ScriptBlock.GetAll().GetByCode( InitScriptBlockCode );
						if( sb != null && sb.Enabled && !sb.IsDeleted )
						{
							JSScriptParameterList parameterList = new JSScriptParameterList();
							parameterList.Add( "calendar", this );
							string script = BusinessLayerRegistry.Instance.ScriptBlock.AppendScript( sb.Script, InitScriptFunctionName + "()" );
							// Script and function names are static, so every calendar instance
							// runs the same initialization script, with its own instance passed
							// in.
							BusinessLayerRegistry.Instance.JSScript.Run( this.CalendarCode + " - Instance initialization.", script, true, true, parameterList );
						}
						else
						{
							throw new ApplicationException( string.Format( ResourceStrings2.CalculateWorkTimeScriptForInitializationIsNotExists(), InitScriptBlockCode ) );
						}
					}
					// Configuration data is read after the script, so the data read in from
					// storage is added after whatever the script configured.
					this.Configuration.ReadData( this );
				}
				catch
				{
					// Resetting to null on failure lets a later Initialize call retry instead of
					// keeping a half-built configuration.
					this.SetConfiguration( null );
					throw;
				}
			}
		}

		/// <summary>
		/// Only for internal use in BL for create from calendar
		/// </summary>
		/// <param name="dateFrom"></param>
		/// <param name="dateTo"></param>
		/// <returns></returns>
		public DataRowList GetExceptionDataForShowCalendar( DateTime dateFrom, DateTime dateTo )
		{
			DataRow dataRow;
			DataRowList dataRowList = new DataRowList(); ;
			// do-while always emits the first date, even when dateTo is earlier than dateFrom.
			do
			{
				//Special day count first
				FromToIntervalList special = this.GetSpecialDay( dateFrom );
				if( special != null && special.Count > 0 )
				{
					//Special interval count first
					dataRow = new DataRow();
					dataRowList.Add( dataRow );
					dataRow.ShortDescription = dateFrom.ToShortDateString();
					dataRow.SetColumnData( DR_DescriptionId, ColumnType.SmallText, special.ToString() );
					dataRow.SetColumnData( DR_DateId, ColumnType.DateTime, dateFrom );
					dataRow.SetColumnData( DR_ColorId, ColumnType.Color, Color.Black.ToArgb() );
				}
				if( this.Configuration != null )
				{
					WorkTimeConfiguration.ExceptionList exceptionList = this.Configuration.GetOverridedExceptions( dateFrom );
					if( exceptionList != null )
					{
						string description;
						foreach( WorkTimeConfiguration.ExceptionBase exception in exceptionList )
						{
							// The special intervals of the same date are appended to each
							// exception description; when special is null, string.Format writes an
							// empty text.
							description = string.Format( "{0} ({1}) - {2}", exception.ShortDescription, exception.Order, special );
							dataRow = new DataRow();
							dataRowList.Add( dataRow );
							dataRow.ParentId = exception.ParentId;
							dataRow.Id = exception.DataRowId;
							dataRow.ShortDescription = exception.ShortDescription;
							// Shortened to 20 characters for display, while the full text stays in
							// the description column.
							if( !string.IsNullOrEmpty( dataRow.ShortDescription ) && dataRow.ShortDescription.Length > 20 )
							{
								dataRow.ShortDescription = dataRow.ShortDescription.Substring( 0, 20 );
							}
							dataRow.SetColumnData( DR_DescriptionId, ColumnType.SmallText, description );
							dataRow.SetColumnData( DR_DateId, ColumnType.DateTime, dateFrom );
							dataRow.SetColumnData( DR_ColorId, ColumnType.Color, Color.Gray.ToArgb() );
						}
					}
				}
				dateFrom = dateFrom.AddDays( 1 );
			}
			while( dateFrom <= dateTo );
			return dataRowList;
		}
	}
}
