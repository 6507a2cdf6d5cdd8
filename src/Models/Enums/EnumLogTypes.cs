/*
 * Log.Type values, each carrying display text in [Description].
 */
using System.ComponentModel;

namespace YBlog.Models.Enums;

public enum EnumLogTypes
{
    [Description("信息")]
    Info = 1,

    [Description("警告")]
    Warning = 2,

    [Description("错误")]
    Error = 3,
}
