/*
 * Account row; Role stores an EnumUserRoles value, and CreatedAt is in Unix milliseconds.
 */
namespace YBlog.Models.Database;

public class User
{
    public int Id { get; set; }
    public string Nickname { get; set; }
    public string Avatar { get; set; }
    public int Role { get; set; }
    public long CreatedAt { get; set; }
}
