/*
 * Log row; Type holds an EnumLogTypes value, and CreatedAt is in Unix milliseconds.
 */
namespace YBlog.Models.Database;

public class Log
{
    public int Id { get; set; }
    public int Type { get; set; }
    public string LogContent { get; set; }
    public long CreatedAt { get; set; }
}
