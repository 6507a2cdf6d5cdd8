using YBlog.Models.Database;

namespace YBlog.Models.Custom;

/// <summary>An operation with the user who did it and the row it refers to.</summary>
public class OperationView : Operation
{
    public User User { get; set; }

    /// <summary>The row the operation refers to, or null when it is gone.</summary>
    public object Reference { get; set; }
}
