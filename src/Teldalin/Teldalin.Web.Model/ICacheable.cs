/*
 * Contract for any type that exposes a read-only string cache key.
 */
namespace Teldalin.Web.Model
{
    public interface ICacheable
    {
        string CacheKey { get; }
    }
}
