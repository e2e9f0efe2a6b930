/*
 * Contract exposing a last-in-first-out stack of collected exceptions.
 */
using System;
using System.Collections.Generic;

namespace AlreLor.Services
{
    public interface IGlobalExceptionStack
    {

        Stack<Exception> Exceptions { get; }

    }
}
