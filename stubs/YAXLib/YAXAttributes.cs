// Plain stand-in for YAXLib's attributes and option enums: the members the callers use.
using System;

namespace YAXLib
{
    // The element name a class or property is written under.
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Property | AttributeTargets.Field)]
    public class YAXSerializeAsAttribute : Attribute
    {
        public YAXSerializeAsAttribute(string serializeAs)
        {
            SerializeAs = serializeAs;
        }

        public string SerializeAs { get; private set; }
    }

    // A member that is neither written nor read.
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class YAXDontSerializeAttribute : Attribute
    {
    }

    public enum YAXExceptionHandlingPolicies
    {
        ThrowWarningsAndErrors,
        ThrowErrorsOnly,
        DoNotThrow
    }

    public enum YAXExceptionTypes
    {
        Ignore,
        Warning,
        Error
    }
}
