/*
 * Turns a compact pattern string into SQL by mapping it one character at a time after
 * lower-casing. Parentheses are kept, the letters a, o and n become resource-string fragments, and
 * every other character is dropped. The result is stored in sql and returned unchanged by GetSql
 * and ToString, with no parameters added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Com.SelveDex.Common.Entities.Conditions
{
	[System.Serializable]
	public class EnvelopeCondition : ConditionBase
	{
		private string sql;

		public EnvelopeCondition(string envelope)
		{
			// A null level turns off depth counting, and a null or empty envelope leaves sql null.
			ParseEnvelope(envelope, null);
		}

		public override string GetSql(List<System.Data.SqlClient.SqlParameter> par)
		{
			return sql;
		}

		public int ParseEnvelope(string envelope, int? initEnvelopeLevel)
		{
			int? envelopeLevel = initEnvelopeLevel;

			if (!string.IsNullOrEmpty(envelope))
			{
				StringBuilder sb = new StringBuilder();
				string s = envelope.ToLower();
				for (int i = 0; i < s.Length; i++)
				{
					char c = s[i];
					switch (c)
					{
						case '(':
							sb.Append('(');
                            envelopeLevel = envelopeLevel == null ? (int?)null : envelopeLevel + 1;
							break;
						case ')':
							sb.Append(')');
							if (envelopeLevel != null)
							{
								envelopeLevel = envelopeLevel == null ? (int?)null : envelopeLevel - 1;
								// Depth is counted only when a start level is given: with start 0,
								// the input ")(" reaches -1 at the first ')' and throws.
								if (envelopeLevel < 0)
                                {
                                    throw new ApplicationException(ResourceStrings.GetResourceText202());
                                }
							}
							break;
						case 'a':
							sb.Append(ResourceStrings3.GetString(-607867079));
							break;
						case 'o':
							sb.Append(ResourceStrings3.GetString(-607830054));
							break;
						case 'n':
							sb.Append(ResourceStrings3.GetString(-607867108));
							break;
					}
				}

				sql = sb.ToString();
			}

		    return envelopeLevel ?? 0;
		}


		public override string ToString()
		{
			return sql;
		}
	}
}
