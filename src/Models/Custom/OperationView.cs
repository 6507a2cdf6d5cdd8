using YBlog.Models.Database;

namespace YBlog.Models.Custom;

public class OperationView
{
    public int Id { get; set; }
    public int UserId { get; set; }
    public int Type { get; set; }
    public int ReferenceType { get; set; }
    public int ReferenceId { get; set; }
    public string Description { get; set; }
    public long CreatedAt { get; set; }

    /// <summary>The user who did the operation.</summary>
    public User User { get; set; }

    /// <summary>The row the operation refers to, or null when it is gone.</summary>
    public object Reference { get; set; }
}
