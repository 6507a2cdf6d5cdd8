/*
 * Entity with only a key; HomeController.FindReference looks it up by Id.
 */
namespace YBlog.Models.Database;

public class Link
{
    public int Id { get; set; }
}
