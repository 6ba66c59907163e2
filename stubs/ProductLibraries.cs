// Stand-in for the product's other libraries: the files import these namespaces and use nothing
// of them, so each is declared empty.
namespace com.quavanex.fcf.util
{
}

namespace com.quavanex.fcfdata
{
}

namespace com.quavanex.fcfui.util
{
}

namespace com.quavanex.runtime.emxXFCFICDirectBase
{
}

namespace com.quavanex.platform.results.serviceresult
{
}
