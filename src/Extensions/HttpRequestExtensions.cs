using System.Security.Claims;
using YBlog.Models.Custom;
using YBlog.Models.Enums;

namespace YBlog.Extensions;

public static class HttpRequestExtensions
{
    public const string AvatarClaimType = "Avatar";

    /// <summary>The signed-in user read from the cookie's claims, or null when nobody is signed in.</summary>
    public static UserState GetUserState(this HttpRequest request)
    {
        var principal = request.HttpContext.User;
        if (principal.Identity?.IsAuthenticated != true)
        {
            return null;
        }
        return new UserState
        {
            Id = int.Parse(principal.FindFirstValue(ClaimTypes.NameIdentifier)),
            Nickname = principal.FindFirstValue(ClaimTypes.Name),
            Avatar = principal.FindFirstValue(AvatarClaimType),
            Role = Enum.Parse<EnumUserRoles>(principal.FindFirstValue(ClaimTypes.Role)),
        };
    }

    /// <summary>The first address of X-Forwarded-For when the request has it, else the connection's remote address.</summary>
    public static string GetRequestIpAddress(HttpRequest request)
    {
        var forwardedFor = request.Headers["X-Forwarded-For"].ToString();
        if (!string.IsNullOrWhiteSpace(forwardedFor))
        {
            return forwardedFor.Split(',')[0].Trim();
        }
        return request.HttpContext.Connection.RemoteIpAddress?.ToString();
    }
}
