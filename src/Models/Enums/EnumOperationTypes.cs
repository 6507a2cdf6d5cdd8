/*
 * Operation.Type values; Login rows feed the dashboard's today and daily login counts.
 */
using System.ComponentModel;

namespace YBlog.Models.Enums;

public enum EnumOperationTypes
{
    [Description("登录")]
    Login = 1,

    [Description("新增")]
    Add = 2,

    [Description("修改")]
    Update = 3,

    [Description("删除")]
    Delete = 4,
}
