using System;
using System.Collections.Generic;
using System.Text;
using System.Collections.Specialized;

namespace Com.SelveDex.Common.Helpers
{
	/// <summary>
	/// Class for parse CSV string
	/// </summary>
	public sealed class CsvParser
	{
		#region Public constructor

		/// <summary>
		/// Create instance of CSV Parser
		/// </summary>
		public CsvParser()
		{
		}
		#endregion

		#region Private Members

		/// <summary>
		/// Generate string from string build and test for start and end delimiters 
		/// </summary>
		/// <param name="sb">Source string</param>
		/// <param name="delim">Delimiter character</param>
		/// <returns></returns>
		private string GetAndRemoveString( StringBuilder sb, char delim )
		{
			int length = sb.Length;
			if( length == 0 )
				return string.Empty;
			// Strips one quote from each end only when both ends have one; a single quote
			// character is returned as it is.
			if( length > 1 && sb[ 0 ] == delim && sb[ length - 1 ] == delim )
			{
				return sb.ToString( 1, length - 2 );
			}
			return sb.ToString();
		}


		/// <summary>
		/// Get a collection of each column as a string
		/// </summary>
		/// <returns></returns>
		private StringCollection ParseLine( string text, char QuoteChar, char Delimiter, int currentRow, bool addItemForNewRow )
		{
			char codePoint;
			StringBuilder csvCell = new StringBuilder( 2000 ); // Initialise a stringbuilder to hold the contents of the current column we're looking at
			StringCollection csvValues = new StringCollection();
			// Start with qoutes turned off.  They toggle on and off when a quote char is found, and aren't included in the resulting string
			bool quotesDelimitedMode = false;
			try
			{
				int textLength = text.Length;
				char testChar;

				// Trailing spaces and line breaks are trimmed by lowering the end index, so a
				// final newline adds no empty row.
				for( ; textLength > 0; textLength-- )
				{
					testChar = text[ textLength - 1 ];
					if( testChar != ' ' && testChar != '\r' && testChar != '\n' )
					{
						break;
					}
				}
				int finishIndex = textLength - 1;

				// i is increased at the top of the loop so that the doubled-quote branch can skip
				// one more character with i++.
				for( int i = -1; i < finishIndex; )
				{
					i++;
					codePoint = text[ i ];
					if( codePoint != QuoteChar && codePoint != Delimiter )
					{
						// Outside quotes, \r is dropped and \n falls through to end the cell;
						// inside quotes both are kept in the value.
						if( quotesDelimitedMode || ( codePoint != '\r' && codePoint != '\n' ) )
						{
							csvCell.Append( codePoint );
							continue;
						}
					}
					if( codePoint == Delimiter || ( quotesDelimitedMode == false && codePoint == '\n' ) )
					{
						if( !quotesDelimitedMode )
						{
							// If we're not dealing with a quoted piece of text, and we find a comma amongst it, treat this as a break
							// and add what we have to the list.  Then start building a new string
							csvValues.Add( this.GetAndRemoveString( csvCell, QuoteChar ) );
							csvCell.Length = 0;
							// With addItemForNewRow, a NewLine item marks the row end, so callers
							// split rows on that item in the flat list.
							if( addItemForNewRow && codePoint == '\n' )
							{
								csvValues.Add( Environment.NewLine );
							}
						}
						else
						{
							// Otherwise write the found character to our current string.
							csvCell.Append( codePoint );
						}
					}
					else if( codePoint == QuoteChar )
					{
						// Test for qoutes within a quoted text -> we need to differentiate qoutes within a text and the qoutes
						// that dilimit the text itself.
						// Test the NEXT character for a comma.  If its there this is a closing dilimeter for this quoted piece of text
						// and should be trimmed off, otherwise we leave it in

						// eg. "Hello""Jimbo""" should be resolved to Hello"Jimbo" only
						//     "Hello,Jimbo" shoudl result in Hello,Jimbo
						//     Hello"monkey should result in Hello"monkey

						// If this char is the first found, it must be a delimiter so ignore it
						if( i == 0 || text[ i - 1 ] == Delimiter )
						{
							quotesDelimitedMode = true;
							csvCell.Append( codePoint );
						} // If we're at the end of the road, the rest must be included, including quotes
						else if( i == finishIndex )
						{
							// Must have some left over chars
							csvCell.Append( codePoint );
						}
						else
						{
							char nextChar = i == finishIndex ? ' ' : text[ i + 1 ];
							// A doubled quote inside quoted text keeps both characters, so the
							// doubled form is stored as it is rather than reduced to one.
							if( quotesDelimitedMode && nextChar == QuoteChar )
							{
								csvCell.Append( codePoint );
								i++;
							}
							else if( nextChar == Delimiter || nextChar == '\r' || nextChar == '\n' )
							{
								quotesDelimitedMode = false;
								csvCell.Append( codePoint );
							}
							else
							{
								// Quotes must have been escaped, include them and skip next
								csvCell.Append( codePoint );
							}
						}
					}
				}
			}
			catch
			{
				// Parsing errors are recorded by row and parsing stops there; the partial cell is
				// still added below. errorList is never cleared, so it keeps growing across calls
				// on the same instance.
				this.errorList.Add( currentRow );
			}
			// Add the last piece of data to the list
			csvValues.Add( GetAndRemoveString( csvCell, QuoteChar ) );

			return csvValues;
		}

		private List<int> errorList = new List<int>();

		/// <summary>
		/// Convert CSV list to StringCollection instance (with values of each column in each item)
		/// </summary>
		/// <param name="csvList"></param>
		/// <param name="QuoteChar"></param>
		/// <param name="Delimiter"></param>
		/// <param name="addItemForNewRow"></param>
		/// <returns></returns>
		public StringCollection FromCSV( string csvList, char QuoteChar, char Delimiter, bool addItemForNewRow )
		{
			// The whole text is parsed in one call, so every error is recorded as row 0.
			return ParseLine( csvList, QuoteChar, Delimiter, 0, addItemForNewRow );
		}
		#endregion
	}
}
