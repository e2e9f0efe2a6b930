/*
 * An exception type that, when constructed, records an exception on the shared global exception
 * stack, so handlers can later report everything raised so far. Nothing is recorded when no stack
 * provider is registered. Constructors without an inner exception push the new instance itself,
 * while those taking an inner exception push the inner one instead.
 */
using System;

namespace AlreLor.Services
{
    public class GlobalExcStackReportingException : Exception
    {

        /// <summary>
        /// Resolved anew on every access, so a provider registered later is picked up by exceptions
        /// created after that point.
        /// </summary>
        public static IGlobalExceptionStack GlobalExceptionStackService
        {
            get
            {
                return ServiceProviders.Instance.GetProviderOrNull<IGlobalExceptionStack>();
            }
        }

        public GlobalExcStackReportingException()
        {
            if (GlobalExceptionStackService != null)
            {
                GlobalExceptionStackService.Exceptions.Push(this);
            }
        }
        public GlobalExcStackReportingException(string message)
            : base(message)
        {
            if (GlobalExceptionStackService != null)
            {
                GlobalExceptionStackService.Exceptions.Push(this);
            }
        }
        /// <summary>
        /// innerException must be non-null, because its Message is read in the base call before
        /// this body runs.
        /// </summary>
        public GlobalExcStackReportingException(Exception innerException)
            : base(innerException.Message, innerException)
        {
            if (GlobalExceptionStackService != null)
            {
                GlobalExceptionStackService.Exceptions.Push(innerException);
            }
        }
        public GlobalExcStackReportingException(string message, Exception innerException)
            : base(message, innerException)
        {
            if (GlobalExceptionStackService != null)
            {
                GlobalExceptionStackService.Exceptions.Push(innerException);
            }
        }

    }
}
