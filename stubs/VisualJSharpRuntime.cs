// Stand-in for the Visual J# runtime (vjslib), which no package registry serves: only the members
// that this project calls, written from those calls.
using System;

namespace com.ms.vjsharp.cor
{
    public class JavaFlagsAttribute : Attribute
    {
        public JavaFlagsAttribute(int flags)
        {
        }
    }

    public class JavaThrownExceptionsAttribute : Attribute
    {
        public JavaThrownExceptionsAttribute(string exceptions)
        {
        }
    }
}

namespace com.ms.vjsharp.lang
{
    public static class ObjectImpl
    {
        // Java's Object.clone check: only a Cloneable object may be copied.
        public static void clone(object obj)
        {
            if (!(obj is java.lang.Cloneable))
                throw new java.lang.CloneNotSupportedException(obj.GetType().FullName);
        }

        // Java's Object.toString: class name, '@', hash code in lower-case hex.
        public static string jloToString(object obj)
        {
            return obj.GetType().FullName + "@" + obj.GetHashCode().ToString("x");
        }
    }

    public static class StringImpl
    {
        // Java's String.equals: case-sensitive, false for anything but an equal string.
        public static bool equals(string s, object obj)
        {
            return s.Equals(obj);
        }
    }
}

namespace com.ms.vjsharp.util
{
    public static class Utilities
    {
        // What is left when a Java main returns: buffered output reaches its streams.
        public static void cleanupAfterMainReturns()
        {
            Console.Out.Flush();
            Console.Error.Flush();
        }
    }
}

namespace com.ms.vjsharp.io
{
}

namespace com.ms.vjsharp.net
{
}

namespace com.ms.vjsharp.lang.reflect
{
}

namespace com.ms.vjsharp.util.regex
{
}

namespace java.lang
{
    public interface Cloneable
    {
    }

    public class CloneNotSupportedException : Exception
    {
        public CloneNotSupportedException(string message) : base(message)
        {
        }
    }
}
