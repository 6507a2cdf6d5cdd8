/*
 * User.Role values; these numbers are what the Role column stores.
 */
using System.ComponentModel;

namespace YBlog.Models.Enums;

public enum EnumUserRoles
{
    [Description("用户")]
    User = 0,

    [Description("管理员")]
    Admin = 1,
}
