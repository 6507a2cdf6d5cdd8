/*
 * Entity with only a key; HomeController.FindReference looks it up by Id.
 */
namespace YBlog.Models.Database;

public class Nav
{
    public int Id { get; set; }
}
