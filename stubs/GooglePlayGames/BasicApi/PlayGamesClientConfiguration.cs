// Stand-in for Google Play Games' client configuration (GooglePlayGames.BasicApi).
namespace GooglePlayGames.BasicApi
{
    /// <summary>
    /// Only ReadCacheOrNetwork here; the plug-in also declares ReadNetworkOnly.
    /// </summary>
    public enum DataSource
    {
        ReadCacheOrNetwork
    }

    public class PlayGamesClientConfiguration
    {
        internal bool savedGames;

        public class Builder
        {
            readonly PlayGamesClientConfiguration configuration = new PlayGamesClientConfiguration();

            public Builder EnableSavedGames()
            {
                configuration.savedGames = true;
                return this;
            }

            public PlayGamesClientConfiguration Build()
            {
                return configuration;
            }
        }
    }
}
