/*
 * Prefixes paths with the AssetsUrl setting; when the setting is unset, the path comes back
 * unchanged.
 */
namespace YBlog.Services;

public class CacheService(IConfiguration configuration) : ICacheService
{
    public string GetAssetsUrl(string path)
    {
        return configuration["AssetsUrl"] + path;
    }
}
