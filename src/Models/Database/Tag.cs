/*
 * Tag row, counted on the dashboard and looked up by Id.
 */
namespace YBlog.Models.Database;

public class Tag
{
    public int Id { get; set; }
}
