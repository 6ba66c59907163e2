namespace com.quavanex.dnbsorwebservices.dnbsorws
{
    /// <summary>
    /// The web services that DNBSORWebServicesImpl offers; nothing calls a member through it yet.
    /// </summary>
    public interface IDNBSORWebServices
    {
    }
}
