/*
 * Kinds of row an Operation can point at by ReferenceId. HomeController.FindReference has a table
 * lookup for the first eight values only.
 */
using System.ComponentModel;

namespace YBlog.Models.Enums;

public enum EnumOperationReferenceTypes
{
    [Description("用户")]
    User = 1,

    [Description("分类")]
    Category = 2,

    [Description("文章")]
    Article = 3,

    [Description("标签")]
    Tag = 4,

    [Description("评论")]
    Comment = 5,

    [Description("导航")]
    Nav = 6,

    [Description("友链")]
    Link = 7,

    [Description("广告")]
    Advertisement = 8,

    [Description("系统设置")]
    SystemSetting = 9,

    [Description("站点地图")]
    SiteMap = 10,
}
