/*
 * A stateless class with Java-style object handling: cloning first passes the instance to
 * ObjectImpl.clone and then returns a shallow copy from base.MemberwiseClone, while ToString hands
 * formatting to ObjectImpl.jloToString.
 */
using com.quavanex.dnbsorwebservices.dnbsorws;
using com.quavanex.fcf.util;
using com.quavanex.fcfdata;
using com.quavanex.fcfui.util;
using com.quavanex.runtime.emxXFCFICDirectBase;
using com.quavanex.platform.results.serviceresult;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.io;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.lang.reflect;
using com.ms.vjsharp.net;
using com.ms.vjsharp.util;
using com.ms.vjsharp.util.regex;
using System.Runtime.CompilerServices;

namespace com.quavanex.dnbsorwebservices.dnbsorws
{
    public class DNBSORWSRuntimeSocketImpl
    {
        [JavaFlags(0)]
        public DNBSORWSRuntimeSocketImpl()
        {
        }

        [JavaFlags(4227077)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public new virtual object MemberwiseClone()
        {
            // The runtime clone step runs before any copy is made, so if it throws
            // CloneNotSupportedException, as the attribute declares it may, no copy is returned.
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
