/*
 * Turns a search string into a FindItemList. Group codes and their aliases are registered first
 * with AddGroup. Parse then splits the input on spaces outside double quotes, and CreateItem turns
 * each token into a FindItem, treating a "prefix:" as a group only when that prefix was
 * registered.
 */
using System;
using System.Text;
using System.Collections;

namespace Com.SelveDex.Common.Helpers
{
    public class FindParse
    {
        /// <summary>
        /// Keys are lower-cased aliases (or the code itself when no aliases were given) and values
        /// are the lower-cased group code, so lookups ignore case.
        /// </summary>
        private Hashtable _groups = new Hashtable();

        public FindParse()
        {
        }

        public void AddGroup(string groupCode, string groupAliases)
        {
            string groupCodeLower = groupCode.ToLower();
            if (string.IsNullOrEmpty(groupAliases))
            {
                if (_groups.ContainsKey(groupCodeLower))
                {
                    throw new ApplicationException(string.Format(ResourceStrings2.bws(), groupCode, groupCode));
                }
                _groups.Add(groupCodeLower, groupCodeLower);
            }
            else
            {
                // When aliases are supplied, the code itself is registered only if it appears
                // among them. Aliases are split on ';' and trimmed, and blank ones are skipped. An
                // alias already registered, under this or another group, raises an
                // ApplicationException.
                foreach (string alias in groupAliases.Split(';'))
                {
                    if (!string.IsNullOrEmpty(alias))
                    {
                        string aliasLower = alias.Trim().ToLower();
                        if (!string.IsNullOrEmpty(aliasLower))
                        {
                            if (_groups.ContainsKey(aliasLower))
                            {
                                throw new ApplicationException(string.Format(ResourceStrings2.bws(), groupCode, aliasLower));
                            }
                            _groups.Add(aliasLower, groupCodeLower);
                        }
                    }
                }

            }
        }

        public FindItemList Parse(string text)
        {
            FindItemList list = new FindItemList();
            if (!string.IsNullOrEmpty(text))
            {
                bool quot = false;
                StringBuilder sb = new StringBuilder(100);
                // Trimming and then appending one space makes the last token end on a separator,
                // so the same branch emits it as the others. Quote characters stay in the token
                // for CreateItem to strip.
                foreach (char c in (text.Trim() + " "))
                {
                    if (c == ' ' && !quot)
                    {
                        CreateItem(sb.ToString(), list);
                        quot = false;
                        sb.Clear();
                    }
                    else
                    {
                        if (c == '"')
                        {
                            quot = !quot;
                        }
                        sb.Append(c);
                    }
                }
            }
            return list;
        }

        private void CreateItem(string text, FindItemList list)
        {
            string originalText = text;
            string groupText = string.Empty;
            string itemText = string.Empty;
            int index;

            bool isNot = false;
            if (text.Length >= 1 && text[0] == '-')
            {
                isNot = true;
                text = text.Substring(1);
            }
            // Only the first colon splits, and an unknown prefix falls back to plain text: with no
            // group "12", the token 12:30 becomes a text item "12:30", while -color:"dark red"
            // with a registered color group becomes a negated group item with the text dark red.
            index = text.IndexOf(':');
            if (index == -1)
            {
                itemText = text;
            }
            else
            {
                groupText = text.Substring(0, index);
                itemText = text.Substring(index + 1);
            }
            if (!string.IsNullOrEmpty(groupText) && !_groups.ContainsKey(groupText.ToLower()))
            {
                groupText = string.Empty;
                itemText = text;
            }
            if (!string.IsNullOrEmpty(itemText))
            {
                itemText = itemText.Trim();
            }
            if (itemText.Length >= 1 && itemText[0] == '"')
            {
                itemText = itemText.Substring(1);
            }
            if (itemText.Length >= 1 && itemText[itemText.Length - 1] == '"')
            {
                itemText = itemText.Substring(0, itemText.Length - 1);
            }

            FindItem item = new FindItem();
            item.OriginalText = originalText;
            item.Text = itemText;
            item.Not = isNot;

            if (string.IsNullOrEmpty(groupText))
            {
                item.IsText = true;
            }
            else
            {
                item.IsGroup = true;
                item.Group = (string)_groups[groupText.ToLower()];
            }

            list.Add(item);

        }



    }
}
