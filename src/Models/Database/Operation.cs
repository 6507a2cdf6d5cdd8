/*
 * One recorded user action: who did it, its EnumOperationTypes value, the kind and id of the
 * target row, and its Unix-millisecond time.
 */
namespace YBlog.Models.Database;

public class Operation
{
    public int Id { get; set; }
    public int UserId { get; set; }
    public int Type { get; set; }
    public int ReferenceType { get; set; }
    public int ReferenceId { get; set; }
    public string Description { get; set; }
    public long CreatedAt { get; set; }
}
