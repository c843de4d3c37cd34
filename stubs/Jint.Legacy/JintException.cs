// Stand-in for the old Jint API (JintException), written from its callers; the script work is
// done by the served Jint 2.10.4 package.
using System;

namespace Jint
{
    /// <summary>
    /// Raised by JintEngine.Run when a script cannot be parsed or fails while it runs. A failure of
    /// host code that the script called is kept as the InnerException.
    /// </summary>
    [Serializable]
    public class JintException : Exception
    {
        public JintException()
        {
        }

        public JintException(string message)
            : base(message)
        {
        }

        public JintException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
