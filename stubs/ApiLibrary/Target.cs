// Stand-in for the Cherry terminals' vendor API (ApiLibrary); the device API can't be had here.
namespace ApiLibrary
{
    /// <summary>
    /// How read bytes are handed back. HEX and ASCII are the spellings the proxy passes.
    /// </summary>
    public enum Target
    {
        ascii,
        Decimal,
        hex,
        ASCII = ascii,
        HEX = hex
    }
}
