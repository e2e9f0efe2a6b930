/*
 * Holds a process-wide stack of exceptions, and Register installs an instance as the provider that
 * GlobalExcStackReportingException and the handlers look up.
 */
using System;
using System.Collections.Generic;

namespace AlreLor.Services
{
    public class GlobalExceptionStack : IGlobalExceptionStack
    {
        /// <summary>
        /// The true flag makes the one-time creation thread-safe, so concurrent first readers share
        /// one stack.
        /// </summary>
        private Lazy<Stack<Exception>> m_LazyStack = new Lazy<Stack<Exception>>(true);

        public Stack<Exception> Exceptions
        {
            get
            {
                return m_LazyStack.Value;
            }
        }

        public static void Register()
        {
            ServiceProviders.Instance.SetProvider<IGlobalExceptionStack>(new GlobalExceptionStack());
        }

    }
}
