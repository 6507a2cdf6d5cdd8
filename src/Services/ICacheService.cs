namespace YBlog.Services;

public interface ICacheService
{
    /// <summary>The URL of a static asset: the AssetsUrl setting followed by the path.</summary>
    string GetAssetsUrl(string path);
}
