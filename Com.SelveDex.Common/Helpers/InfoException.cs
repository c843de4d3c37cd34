/*
 * An ApplicationException that carries only the given message text.
 */
using System;

namespace Com.SelveDex.Common.Helpers
{
    public class InfoException: ApplicationException
    {
        public InfoException(string message)
            : base(message)
        {
        }
    }
}
