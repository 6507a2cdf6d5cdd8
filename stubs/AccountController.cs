// Stand-in for the blog's own sign-in, which is not part of this code.
// GET /account/login?id=N&ReturnUrl=... signs in the user with id N from Users, with no password,
// and redirects to ReturnUrl (a local URL), else /manage; an unknown id gets 404.
using System.Security.Claims;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.AspNetCore.Mvc;
using YBlog.Extensions;
using YBlog.Models.Database;
using YBlog.Models.Enums;

namespace YBlog.Controllers;

public class AccountController(BlogDbContext db) : Controller
{
    [HttpGet("/account/login")]
    public async Task<IActionResult> Login(int id, string returnUrl)
    {
        var user = await db.Users.FindAsync(id);
        if (user == null)
        {
            return NotFound();
        }
        var claims = new[]
        {
            new Claim(ClaimTypes.NameIdentifier, user.Id.ToString()),
            new Claim(ClaimTypes.Name, user.Nickname ?? string.Empty),
            new Claim(HttpRequestExtensions.AvatarClaimType, user.Avatar ?? string.Empty),
            new Claim(ClaimTypes.Role, ((EnumUserRoles)user.Role).ToString()),
        };
        var identity = new ClaimsIdentity(claims, CookieAuthenticationDefaults.AuthenticationScheme);
        await HttpContext.SignInAsync(new ClaimsPrincipal(identity));
        return LocalRedirect(Url.IsLocalUrl(returnUrl) ? returnUrl : "/manage");
    }
}
