/*
 * Plain holder of a user's id, nickname and avatar image URL.
 */
namespace YBlog.Models.Custom;

public class Avatar
{
    public string Url { get; set; }
    public string Nickname { get; set; }
    public int UserId { get; set; }
}
