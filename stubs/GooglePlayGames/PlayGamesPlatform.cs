// Stand-in for the Google Play Games sign-in service, which cannot be reached here. Activating it
// changes nothing: signing in and reporting go through the engine stand-in's local Social platform.
namespace GooglePlayGames
{
    public class PlayGamesPlatform
    {
        public static bool DebugLogEnabled { get; set; }

        public static void Activate()
        {
        }
    }
}
