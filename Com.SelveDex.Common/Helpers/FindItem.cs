/*
 * Holds one search term produced by FindParse: the raw token, the term text with quotes and group
 * prefix removed, the canonical group code when the prefix named a known group, and whether a
 * leading minus negated it. FindItemList is a plain list of these in input order.
 */
using System.Collections.Generic;

namespace Com.SelveDex.Common.Helpers
{
    public class FindItem
    {
        private string _originalText;
        private string _group;
        private string _text;
        private bool _not;
        private bool _isText;
        private bool _isGroup;

        public string OriginalText
        {
            get { return _originalText; }
            set { _originalText = value; }
        }

        public string Group
        {
            get { return _group; }
            set { _group = value; }
        }

        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }

        public bool Not
        {
            get { return _not; }
            set { _not = value; }
        }

        public bool IsText
        {
            get { return _isText; }
            set { _isText = value; }
        }

        public bool IsGroup
        {
            get { return _isGroup; }
            set { _isGroup = value; }
        }

        public override string ToString()
        {
            return string.Format("G:{0}; T:{1}; NOT:{2}; TEXT:{3}", Group, Text, Not, IsText);
        }

    }

    public class FindItemList : List<FindItem>
    {
    }
}
