// Stand-in for Steamworks.NET, the Steam client's API, which is not served here and needs a running
// Steam client: none runs on these machines, so IsSteamRunning answers false and RunCallbacks has
// nothing to hand on. Only the two members Game1 calls.
namespace Steamworks
{
    public static class SteamAPI
    {
        public static bool IsSteamRunning()
        {
            return false;
        }
        public static void RunCallbacks()
        {
        }
    }
}
