// Stand-in for the NAS offerwall SDK (Nas.Plugin) and its server callback (NasServerHandler): opening the
// offerwall shows nothing and earns nothing, so NAS_PurchaseSuccess stays false until the service would set it.
namespace Nas
{
    public class Plugin
    {
        public static Plugin Instance { get; } = new Plugin();
        public void open(string userId) { }
    }
}

public static class NasServerHandler
{
    public static bool NAS_PurchaseSuccess;
    public static int NAS_Gem;
}
