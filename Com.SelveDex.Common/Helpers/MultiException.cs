/*
 * Collects several error messages in one exception, and IsAnyError reports whether there are any.
 * Message hides the base property with new, so only a MultiException-typed reference gets the
 * Utils.ConvertToUlLi result; through Exception the base message is returned.
 */
using System;
using System.Collections.Specialized;

namespace Com.SelveDex.Common.Helpers
{
    public class MultiException : ApplicationException
    {
        private StringCollection _messages;

        public MultiException()
        {
            SetMessages(new StringCollection());
        }

        public MultiException(StringCollection messages)
        {
            SetMessages(messages);
        }

        public StringCollection Messages
        {
            get { return _messages; }
        }

        private void SetMessages(StringCollection coll)
        {
            _messages = coll;
        }

        public new string Message
        {
            get { return Utils.ConvertToUlLi(Messages); }
        }

        public bool IsAnyError
        {
            get { return Messages.Count > 0; }
        }

    }
}
