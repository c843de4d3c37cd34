using System;
using System.Web;
using System.Globalization;

namespace Com.SelveDex.Common.Helpers
{
	/// <summary>
	/// Helper class for parse and convert values
	/// </summary>
	public static class ConvertHelper
	{
		/// <summary>
		/// Parse value to nullable int, if string is empty return null
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		public static int? GetNullInt( string value )
		{
			if( string.IsNullOrEmpty( value ) )
			{
				return null;
			}
			else if( string.IsNullOrEmpty( value.Trim() ) )
			{
				return null;
			}
			return int.Parse( value );
		}

		/// <summary>
		/// Parse value to nullable double, if string is empty return null
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		public static double? GetNullDouble( string value )
		{
			if( string.IsNullOrEmpty( value ) )
			{
				return null;
			}
			// Unlike GetNullInt, whitespace-only text is not treated as empty and throws a
			// FormatException.
			return double.Parse( value );
		}

		/// <summary>
		/// Parse value to nullable DateTime, if string is empty return null and use parse format for parse date
		/// </summary>
		/// <param name="value"></param>
		/// <param name="parseFormat"></param>
		/// <returns></returns>
		public static DateTime? GetNullDateTime( string value, string parseFormat )
		{
			if( string.IsNullOrEmpty( value ) )
			{
				return null;
			}
			// A null format provider means the current culture is used.
			return DateTime.ParseExact( value, parseFormat, null, DateTimeStyles.None );
		}

		/// <summary>
		/// Parse value to nullable DateTime, if string is empty return null and use parse formats from parseFormat for parse date
		/// </summary>
		/// <param name="value"></param>
		/// <param name="parseFormats"></param>
		/// <returns></returns>
		public static DateTime? GetNullDateTime( string value, string[] parseFormats )
		{
			if( string.IsNullOrEmpty( value ) )
			{
				return null;
			}
			return DateTime.ParseExact( value, parseFormats, null, DateTimeStyles.None );
		}

		/// <summary>
		/// Convert TRUE to 1 and FALSE to 0
		/// </summary>
		/// <param name="b"></param>
		/// <returns></returns>
		public static int To01( bool b )
		{
			if( b )
				return 1;
			return 0;
		}

		/// <summary>
		/// Convert from bytes to max units if value is > 1
		/// </summary>
		/// <param name="value"></param>
		/// <param name="decimalPlaces"></param>
		/// <returns></returns>
		public static string BytesToAny( long value, int decimalPlaces = 0 )
		{
			// Each unit is rounded before comparing, so a value just below a unit can round up to
			// it: 1023.6 kB with decimalPlaces 0 rounds to 1 MB.
			double transported = Math.Round( (double)value / (1024.0 * 1024.0 * 1024.0 * 1024.0), decimalPlaces );
			double gigabytes = Math.Round( (double)value / (1024.0 * 1024.0 * 1024.0), decimalPlaces );
			double megabytes = Math.Round( (double)value / (1024.0 * 1024.0), decimalPlaces );
			double kilobytes = Math.Round( (double)value / 1024, decimalPlaces );

			string s = transported >= 1 ? transported + " TB" :
				gigabytes >= 1 ? gigabytes + " GB" :
				megabytes >= 1 ? megabytes + " MB" :
				kilobytes >= 1 ? kilobytes + " kB" :
				Math.Round( (double)value, decimalPlaces ) + " B";
			return s;
		}
	}
}
