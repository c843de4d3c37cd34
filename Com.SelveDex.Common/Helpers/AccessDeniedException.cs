/*
 * Application exception for denied access that carries only the message it is given.
 */
using System;
using System.Web;

namespace Com.SelveDex.Common.Helpers
{
    public class AccessDeniedException : ApplicationException
    {
        public AccessDeniedException(string message)
            : base(message)
        {
        }
    }
}
