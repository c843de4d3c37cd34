using System;
using System.Collections.Generic;
using System.Text;

namespace Com.SelveDex.Common.Helpers
{
    /// <summary>
    /// List of StringItem kept as one text: items separated by the record separator character,
    /// the texts of an item by the unit separator character (ToString writes it, Parse reads it).
    /// </summary>
    public class StringItemList : List<StringItem>
    {
        private const char ItemSeparator = '\u001e';
        private const char TextSeparator = '\u001f';

        /// <summary>
        /// Sorts the items by their first text.
        /// </summary>
        public void SortByItem1()
        {
            Sort((a, b) => String.Compare(a.Text1, b.Text1, StringComparison.CurrentCulture));
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < Count; i++)
            {
                if (i > 0)
                {
                    sb.Append(ItemSeparator);
                }
                StringItem item = this[i];
                sb.Append(item.Text1).Append(TextSeparator)
                  .Append(item.Text2).Append(TextSeparator)
                  .Append(item.Text3).Append(TextSeparator)
                  .Append(item.Text4);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Reads a list written by ToString; an empty text gives an empty list.
        /// </summary>
        public static StringItemList Parse(string value)
        {
            StringItemList list = new StringItemList();
            if (!String.IsNullOrEmpty(value))
            {
                foreach (string itemText in value.Split(ItemSeparator))
                {
                    string[] texts = itemText.Split(TextSeparator);
                    StringItem item = new StringItem();
                    item.Text1 = texts.Length > 0 ? texts[0] : null;
                    item.Text2 = texts.Length > 1 ? texts[1] : null;
                    item.Text3 = texts.Length > 2 ? texts[2] : null;
                    item.Text4 = texts.Length > 3 ? texts[3] : null;
                    list.Add(item);
                }
            }
            return list;
        }
    }
}
