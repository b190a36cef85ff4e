/*
 * Two-value enum: ReadCacheOrNetwork or ReadNetworkOnly.
 */
namespace GooglePlayGames.BasicApi
{
    public enum DataSource
    {
        ReadCacheOrNetwork,
        ReadNetworkOnly
    }
}
