/*
 * An implementation of IDNBSORWebServices that keeps no state of its own; it is built with no
 * arguments, cloning checks with ObjectImpl.clone before returning a shallow copy, and ToString
 * delegates to ObjectImpl.jloToString.
 */
using com.quavanex.dnbsorwebservices.dnbsorws;
using com.quavanex.fcfdata;
using com.quavanex.fcfui.util;
using com.quavanex.platform.results.serviceresult;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.lang.reflect;
using com.ms.vjsharp.util;
using com.ms.vjsharp.util.regex;
using System.Runtime.CompilerServices;

namespace com.quavanex.dnbsorwebservices.dnbsorws
{
    public class DNBSORWebServicesImpl : IDNBSORWebServices
    {
        public DNBSORWebServicesImpl()
        {
        }

        [JavaFlags(4227077)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public new virtual object MemberwiseClone()
        {
            // A failed runtime clone check ends the call before base.MemberwiseClone copies
            // anything.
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
