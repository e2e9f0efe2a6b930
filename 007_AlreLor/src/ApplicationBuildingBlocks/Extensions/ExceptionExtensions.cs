/*
 * Walks an exception's InnerException chain recursively and returns either the innermost exception
 * or the deepest one of a requested type.
 */
using System;

namespace AlreLor.ApplicationBuildingBlocks.Extensions
{
    public static class ExceptionExtensions
    {
        /// <summary>
        /// Returns the deepest exception in the chain that is a T, or null if none is. For example,
        /// a T wrapped in an unrelated exception gives the inner T.
        /// </summary>
        public static T Unwrap<T>(Exception exception) where T : class
        {
            var innerException = exception.InnerException;
            T uw;

            if (innerException == null)
            {
                T t;
                t = default(T);
                uw = t;
            }
            else
            {
                uw = ExceptionExtensions.Unwrap<T>(innerException);
            }

            if (uw == null)
                uw = exception as T;

            return uw;
        }

        /// <summary>
        /// Returns the last exception in the chain, or the argument itself when it has no inner
        /// exception.
        /// </summary>
        public static Exception Unwrap(Exception exception)
        {
            var innerException = exception.InnerException;
            Exception uw;

            if (innerException == null)
                uw = null;
            else
                uw = ExceptionExtensions.Unwrap(innerException);

            if (uw == null)
                uw = exception;

            return uw;
        }
    }
}
