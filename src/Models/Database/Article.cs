/*
 * Article row; its CreatedAt in Unix milliseconds feeds the total and daily counts.
 */
namespace YBlog.Models.Database;

public class Article
{
    public int Id { get; set; }
    public long CreatedAt { get; set; }
}
