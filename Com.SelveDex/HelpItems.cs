/*
 * Builds a text of help entries in a StringBuilder. The constructor derives a return prefix from
 * earlier data. Each AddItem call appends one entry made of aa.ta fragments, the prefix, the data,
 * the id and the text. ToString wraps everything added so far between two more fragments, with
 * entries in the order AddItem was called.
 */
using System;
using System.Linq;
using System.Text;

namespace Com.SelveDex
{
    public class HelpItems
	{
		private StringBuilder sbHelpItems = new StringBuilder();
        /// <summary>
        /// Ids in this list skip the extra fragment that AddItem appends for every other non-empty
        /// id.
        /// </summary>
        private string[] fullCodeIDs = new[] { aa.ta("35,4,61,22,11,11,29,0,17,55,3,9,58,14,52,10,50,7,54,13,51,10"), aa.ta("35,4,61,20,52,14,40,13,56,19,51,0,6,19,22,49,7,18,38,0,18,17,4,4,4"), aa.ta("35,4,61,15,24,19,34,21,50,25,61,12,12,19,26,52,4,24,51,18,19,37,60,4,31"), aa.ta("35,4,61,29,19,26,12,4,52,11,25,11,26,13,59,16,51,22,53,2,5,21,33,40,34") };
        /// <summary>
        /// Raw previous data, used as the prefix when the data starts with '['. It stays null when
        /// the constructor gets null or empty input, and appending a null string adds nothing.
        /// </summary>
        private string bReturn;
        private string returnText;

        /// <summary>
        /// HelpItems constructor
        /// </summary>
        public HelpItems(string prevData)
        {
            if (!string.IsNullOrEmpty(prevData))
            {
                bReturn = prevData;
                // Data ending in a period is used as is; otherwise a fragment is added, so "Help."
                // stays "Help." while "Help" gets the fragment appended.
                if (prevData.Length > 0 && '.' == prevData[prevData.Length - 1])
                {
                    returnText = prevData;
                }
                else
                {
                    returnText = prevData + aa.ta("35,4,61,28,53,0,47,14,15,28,17,52,10,60,5,54,19,15,43,21,7,1,0,7,18,4,28,52,24,30,39,16,44,0");
                }
            }
        }

        /// <summary>
        /// AddItem
        /// </summary>
        public void AddItem(string text, string id, string data, bool stopOff)
        {
            string d = data;
            string ret = returnText;
            if (!string.IsNullOrEmpty(d))
            {
                // Commas become '~', so "a,b" is written as "a~b".
                d = d.Replace(',', '~');
                // Data starting with '[' takes the raw previous data as prefix instead of
                // returnText.
                if (d.Length > 0 && '[' == d[0])
                {
                    ret = bReturn;
                }
            }
            // stopOff overrides both choices above, so the entry gets no prefix at all.
            if (stopOff) ret = string.Empty;
            
            sbHelpItems.Append(aa.ta("35,4,61,6,32,20,13,16,15,43,53,0,45,9,59,7,53,17,57,11,5,0,28,52,24,30,39,16,44,52,58")).Append(ret).Append(d).Append('"');
            
            if (!string.IsNullOrEmpty(id) && !fullCodeIDs.Contains(id))
            {
                sbHelpItems.Append(aa.ta("35,4,61,22,13,21,13,35,20,17,54,32,52,53,32,61,7,61,37,32"));
            }
            // The same prefix and data written above are repeated here, after the id and a slash.
            sbHelpItems.Append(aa.ta("35,4,61,6,32,20,12,5,56,32,5,50,0,13,53,19,4,53,13,32,32,53,19,26,61,62,35,16")).Append(id).Append('/').Append(ret).Append(d).Append(aa.ta("35,4,61,31,20,12,10,26,21,38,4,52,17,7,48,13,48,46,33,49,56,33,13,63,34,13"));
            sbHelpItems.Append(text).Append(aa.ta("35,4,61,6,32,34,5,2,31,32,50,12,19,55,62,34,60,49,27,33,15,60"));
        }

        public override string ToString()
        {
            return aa.ta("35,4,61,29,19,26,12,4,52,11,25,11,26,13,59,16,51,22,53,2,5,21,33,40,34,61,44,52,33,25,39,4,61,27,29,36,62,58,61,29,29,65,30,52,58,61,32,21,13,16,15,59,46,3,54,63") + sbHelpItems.ToString() + aa.ta("35,4,61,25,20,7,10,26,21,38,4,52,10,60,4,35,8,3,30,55,20,51,29,16,48,5,48,44,59,10");
        }
    }
}
