/*
 * Comment row tied to an article, counted by its creation time.
 */
namespace YBlog.Models.Database;

public class Comment
{
    public int Id { get; set; }
    public int ArticleId { get; set; }
    public long CreatedAt { get; set; }
}
