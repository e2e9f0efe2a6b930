using System;

namespace AlreLor.Utilities
{
    // An exception the code has already reported: the exception handlers show no message box for it.
    public class HandledException : Exception
    {
    }
}
