using System;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Helpers
{
	/// <summary>
	/// Class for checking null values etc
	/// </summary>
	public static class CheckValue
	{
		#region GetInt

		/// <summary>
		/// Throw ApplicationException if string is null or string.Empty
		/// </summary>
		/// <param name="value">Value to check</param>
		/// <param name="name">Name of variable for error</param>
		public static void StringIsNotEmpty( string value, string name )
		{
			// Null and empty both fail; a string of only spaces passes.
			if( string.IsNullOrEmpty( value ) )
			{
				throw new ApplicationException( string.Format( LocalizedResources.LocalizedText776(), name ) );
			}
		}

		/// <summary>
		/// Throw ApplicationException if string is not null or string.Empty
		/// </summary>
		/// <param name="value">Value to check</param>
		/// <param name="name">Name of variable for error</param>
		public static void StringIsEmpty( string value, string name )
		{
			if( !string.IsNullOrEmpty( value ) )
			{
				throw new ApplicationException( string.Format( LocalizedResources.LocalizedText777(), name ) );
			}
		}

		/// <summary>
		/// Throw ApplicationException if null value
		/// </summary>
		/// <param name="value">Value to check</param>
		/// <param name="name">Name of variable for error</param>
		public static void IntIsNotEmpty( int? value, string name )
		{
			// Zero is a value and passes; only null fails.
			if( !value.HasValue )
			{
				throw new ApplicationException( string.Format( LocalizedResources.LocalizedText776(), name ) );
			}
		}

		/// <summary>
		/// Throw ApplicationException if not null value
		/// </summary>
		/// <param name="value">Value to check</param>
		/// <param name="name">Name of variable for error</param>
		public static void IntIsEmpty( int? value, string name )
		{
			if( value.HasValue )
			{
				throw new ApplicationException( string.Format( LocalizedResources.LocalizedText777(), name ) );
			}
		}
		#endregion
	}
}
