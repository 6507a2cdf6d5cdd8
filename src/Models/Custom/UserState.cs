using YBlog.Models.Enums;

namespace YBlog.Models.Custom;

/// <summary>The signed-in user, as the cookie's claims hold it.</summary>
public class UserState
{
    public int Id { get; set; }
    public string Nickname { get; set; }
    public string Avatar { get; set; }
    public EnumUserRoles Role { get; set; }
}
