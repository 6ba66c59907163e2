/*
 * A stateless class with a public no-argument constructor; its cloning and string form follow the
 * same ObjectImpl-based pattern of clone check first and shallow copy second.
 */
using com.quavanex.dnbsorwebservices.dnbsorws;
using com.quavanex.platform.results.serviceresult;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.lang.reflect;

namespace com.quavanex.dnbsorwebservices.dnbsorws
{
    public class DNBSORWSSocketImpl
    {
        public DNBSORWSSocketImpl()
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
            // Formatting is left entirely to ObjectImpl.jloToString, and nothing is added here.
            return ObjectImpl.jloToString(this);
        }
    }
}
