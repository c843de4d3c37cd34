/*
 * Validates entity codes and builds unique ones, with no state kept between calls. CheckCode on an
 * ICode lowercases the code in place and passes it to the string overload. That overload checks
 * that the first character is a letter and that each character is in an allowed set (a colon after
 * the first character is allowed only on request). It then rejects a fixed list of reserved words
 * and a set substring. GenerateUniqueCode appends a rising numeric suffix until no ICode item in
 * the list has that code.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using Com.SelveDex.Common.Entities;
using System.Collections;

namespace Com.SelveDex.Common.Helpers
{
	/// <summary>
	/// Class with constants and methods for manipulation with code
	/// </summary>
	public static class CodeHelper
	{
		/// <summary>
		/// Maximum length of code
		/// </summary>
		public const int MaxCodeLength = 50;

		#region CheckCode

		/// <summary>
		/// Check some entity on instance ICode to valid code
		/// </summary>
		/// <param name="codeEntity"></param>
		/// <param name="ignorePodtrzitkovyTest"></param>
		/// <param name="enableColon"></param>
		public static void CheckCode( ICode codeEntity, bool ignorePodtrzitkovyTest = false, bool enableColon = false )
		{
			// Null or empty codes are skipped, so they never raise a validation error.
			if( !string.IsNullOrEmpty( codeEntity.Code ) )
			{
				// The entity's code is lowercased before validation, so it stays lowercased even
				// if the check below throws.
				codeEntity.Code = codeEntity.Code.ToLower();
				CheckCode( codeEntity.Code, ignorePodtrzitkovyTest, enableColon );
			}
		}

		/// <summary>
		/// Checking valid code
		/// </summary>
		/// <param name="code"></param>
		/// <param name="ignorePodtrzitkovyTest"></param>
		/// <param name="enableColon"></param>
		public static void CheckCode( string code, bool ignorePodtrzitkovyTest = false, bool enableColon = false )
		{
			if( !string.IsNullOrEmpty( code ) )
			{
				// Holds letters, underscore and digits.
				const string FirstCodeCharDescription = "abcdefghijklmnopqrstuvwxyzabcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZABCDEFGHIJKLMNOPQRSTUVWXYZ_01234567890";

				bool firstChar = true;
				foreach( char c in code.ToCharArray() )
				{
					// char.IsLetter also accepts non-ASCII letters, but the allowed-set check
					// below then rejects them, e.g. "élan".
					if( firstChar && !char.IsLetter( c ) )
					{
						throw new ApplicationException( LocalizedResources.LocalizedText759() );
					}
					// With enableColon set, a colon after the first character bypasses the set
					// check, so "ns:item" passes; a leading colon already fails the letter check.
					if( firstChar || !enableColon || c != ':' )
					{
						if( !FirstCodeCharDescription.Contains( c ) )
						{
							throw new ApplicationException( LocalizedResources.LocalizedText770() );
						}
					}
					firstChar = false;
				}

				StringCollection unallowedCodes = new StringCollection();
				unallowedCodes.Add( "all" );
				unallowedCodes.Add( "and" );
				unallowedCodes.Add( "asc" );
				unallowedCodes.Add( "between" );
				unallowedCodes.Add( "bit" );
				unallowedCodes.Add( "boolean" );
				unallowedCodes.Add( "class" );
				unallowedCodes.Add( "clm" );
				unallowedCodes.Add( "code" );
				unallowedCodes.Add( "datetime" );
				unallowedCodes.Add( "dri" );
				unallowedCodes.Add( "dt" );
				unallowedCodes.Add( "for" );
				unallowedCodes.Add( "from" );
				unallowedCodes.Add( "if" );
				unallowedCodes.Add( "in" );
				unallowedCodes.Add( "int" );
				unallowedCodes.Add( "is" );
				unallowedCodes.Add( "like" );
				unallowedCodes.Add( "or" );
				unallowedCodes.Add( "pri" );
				unallowedCodes.Add( "scri" );
				unallowedCodes.Add( "sql" );
				unallowedCodes.Add( "table" );
				// The match is exact and case-sensitive, so a direct caller passing "Table" is not
				// rejected here; only the lowercased form from the ICode overload is caught.
				if( unallowedCodes.Contains( code ) )
				{
					throw new ApplicationException( string.Format( LocalizedResources.LocalizedText781(), Utils.ConvertToSeparatedString( unallowedCodes, ", ", string.Empty ) ) );
				}
				// Any code containing this literal substring is rejected unless
				// ignorePodtrzitkovyTest is true.
				if( !ignorePodtrzitkovyTest && code.Contains( "podtrzitkovy" ) )
				{
					throw new ApplicationException( string.Format( LocalizedResources.LocalizedText784(), code ) );
				}
			}
		}

		/// <summary>
		/// Generate fictional unique code for items 
		/// </summary>
		/// <param name="sourceCode"></param>
		/// <param name="list"></param>
		/// <returns></returns>
		internal static string GenerateUniqueCode( string sourceCode, IList list )
		{
			int i = 0;
			do
			{
				i++;
				// Suffixes start at 1: for "item" the first candidate is "item_1", then "item_2"
				// if that is taken. A null list or non-ICode entries never block a candidate.
				string name = sourceCode + "_" + i;
				bool exists = false;
				if( list != null )
				{
					for( int j = 0; j < list.Count; j++ )
					{
						ICode code = list[ j ] as ICode;
						if( code != null && code.Code == name )
						{
							exists = true;
							break;
						}
					}
				}
				if( !exists )
				{
					return name;
				}
			}
			while( i < 1000 );//skip infinite loop

			// Reached only when "x_1" through "x_1000" all already exist in the list.
			throw new ApplicationException( "Cannot generate code for " + sourceCode );
		}
		#endregion
	}
}
