/*
 * A command-line entry point that picks an action from the first argument: "START" calls
 * startListener, "STOP" calls stopListener, and any other value runs neither before cleanup.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.io;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.net;
using com.ms.vjsharp.util;
using System.Runtime.CompilerServices;

namespace com.quavanex.dnbsorwebservices.dnbsorws
{
    public partial class DNBSORWSSocketServer
    {
        [JavaThrownExceptions("1;java/lang/Exception;")]
        public static void main(string[] args)
        {
            // Makes sure ObjectImpl's static constructor has run before the rest of main executes.
            RuntimeHelpers.RunClassConstructor(typeof(ObjectImpl).TypeHandle);
            // An empty args array throws here, so neither action nor the cleanup call runs.
            if (StringImpl.equals(args[0], "START"))
                startListener();
            else if (StringImpl.equals(args[0], "STOP"))
                stopListener();
            Utilities.cleanupAfterMainReturns();
        }

        public DNBSORWSSocketServer()
        {
        }

        [JavaFlags(4227077)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public new virtual object MemberwiseClone()
        {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [JavaFlags(4227073)]
        public override string ToString()
        {
            return ObjectImpl.jloToString(this);
        }
    }
}
