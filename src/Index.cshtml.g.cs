#pragma warning disable 1591
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCoreGeneratedDocument.Areas_Manage_Views_Home_Index), @"mvc.1.0.view", @"/Areas/Manage/Views/Home/Index.cshtml")]

namespace AspNetCoreGeneratedDocument
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Razor.TagHelpers;
    using YBlog.Extensions;

    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadata("Identifier", "/Areas/Manage/Views/Home/Index.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
    internal sealed class Areas_Manage_Views_Home_Index : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<YBlog.Models.Custom.DashboardView>
    {
        private static readonly TagHelperAttribute __tagHelperAttribute_0 = new TagHelperAttribute("src", "/js/dashboard.js", HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly TagHelperAttribute __tagHelperAttribute_1 = new TagHelperAttribute("name", "_Avatar", HtmlAttributeValueStyle.DoubleQuotes);

        #pragma warning disable 1998
        public override async Task ExecuteAsync()
        {
            var operations = ViewBag.Operations as List<YBlog.Models.Custom.OperationView>;
            var user = this.Context.Request.GetUserState();
            var logs = ViewBag.Logs as List<YBlog.Models.Database.Log>;
            var avatar = new YBlog.Models.Custom.Avatar { Url = user.Avatar, Nickname = user.Nickname, UserId = user.Id };

            DefineSection("Scripts", async () =>
            {
                WriteLiteral("\r\n    <script");
                BeginWriteAttribute("src", " src=\"", 447, "\"", 519, 1);
                WriteAttributeValue("", 453, cacheService.GetAssetsUrl("/assets/echarts-5.5.0/echarts.min.js"), 453, 66, false);
                EndWriteAttribute();
                WriteLiteral("></script>\r\n    ");
                __tagHelperExecutionContext = __tagHelperScopeManager.Begin("script", TagMode.StartTagAndEndTag, "ff16a555ee3070dcb1dac7f0696f2407e5a1aafe559e24d5fc6a4737a0bd3f005494", async () => { });
                __Microsoft_AspNetCore_Mvc_TagHelpers_ScriptTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.ScriptTagHelper>();
                __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_ScriptTagHelper);
                __Microsoft_AspNetCore_Mvc_TagHelpers_ScriptTagHelper.Src = (string)__tagHelperAttribute_0.Value;
                __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_0);
                __Microsoft_AspNetCore_Mvc_TagHelpers_ScriptTagHelper.AppendVersion = true;
                __tagHelperExecutionContext.AddTagHelperAttribute("asp-append-version", __Microsoft_AspNetCore_Mvc_TagHelpers_ScriptTagHelper.AppendVersion, HtmlAttributeValueStyle.DoubleQuotes);
                await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
                if (!__tagHelperExecutionContext.Output.IsContentModified)
                {
                    await __tagHelperExecutionContext.SetOutputContentAsync();
                }
                Write(__tagHelperExecutionContext.Output);
                __tagHelperExecutionContext = __tagHelperScopeManager.End();
                WriteLiteral("\r\n");
            });

            WriteLiteral("<div class=\"layui-card\">\r\n    <div class=\"layui-card-header\">\r\n        <span class=\"layui-breadcrumb\">\r\n            <a><cite>控制台</cite></a>\r\n        </span>\r\n    </div>\r\n    <div class=\"layui-card-body\">\r\n        <div class=\"layui-row layui-col-space10\">\r\n            <div class=\"layui-col-md3 layui-col-sm6\">\r\n                <div class=\"layui-card layui-bg-red\">\r\n                    <div class=\"layui-card-body dashboard-card\">\r\n                        <h3>");
            Write(user.Nickname);
            WriteLiteral("</h3>\r\n                        <div class=\"dashboard-card-userinfo\">\r\n                            ");
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("partial", TagMode.SelfClosing, "ff16a555ee3070dcb1dac7f0696f2407e5a1aafe559e24d5fc6a4737a0bd3f008007", async () => { });
            __Microsoft_AspNetCore_Mvc_TagHelpers_PartialTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.PartialTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_PartialTagHelper);
            __Microsoft_AspNetCore_Mvc_TagHelpers_PartialTagHelper.Name = (string)__tagHelperAttribute_1.Value;
            __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_1);
            __Microsoft_AspNetCore_Mvc_TagHelpers_PartialTagHelper.Model = avatar;
            __tagHelperExecutionContext.AddTagHelperAttribute("model", __Microsoft_AspNetCore_Mvc_TagHelpers_PartialTagHelper.Model, HtmlAttributeValueStyle.DoubleQuotes);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            WriteLiteral("\r\n                            <div style=\"padding-left: 12px;\">\r\n                                角色：");
            Write(YBlog.Extensions.EnumExtensions.GetDescription(user.Role));
            WriteLiteral("\r\n                                <br />\r\n                                IP: ");
            Write(YBlog.Extensions.HttpRequestExtensions.GetRequestIpAddress(this.Context.Request));
            WriteLiteral("\r\n                            </div>\r\n                        </div>\r\n                    </div>\r\n                </div>\r\n            </div>\r\n            <div class=\"layui-col-md3 layui-col-sm6\">\r\n                <div class=\"layui-card layui-bg-orange\">\r\n                    <div class=\"layui-card-body dashboard-card\">\r\n                        <h3>用户</h3>\r\n                        <div>\r\n                            今日注册：");
            Write(Model.TodayRegisterCount);
            WriteLiteral("\r\n                            <br />\r\n                            今日登录：");
            Write(Model.TodayLoginCount);
            WriteLiteral("\r\n                        </div>\r\n                    </div>\r\n                </div>\r\n            </div>\r\n            <div class=\"layui-col-md3 layui-col-sm6\">\r\n                <div class=\"layui-card layui-bg-blue\">\r\n                    <div class=\"layui-card-body dashboard-card\">\r\n                        <h3>内容</h3>\r\n                        <div>\r\n                            文章数量：");
            Write(Model.ArticleCount);
            WriteLiteral("\r\n                            <br />\r\n                            评论数量：");
            Write(Model.CommentCount);
            WriteLiteral("\r\n                            <br />\r\n                            标签数量：");
            Write(Model.TagCount);
            WriteLiteral("\r\n                        </div>\r\n                    </div>\r\n                </div>\r\n            </div>\r\n            <div class=\"layui-col-md3 layui-col-sm6\">\r\n                <div class=\"layui-card layui-bg-green\">\r\n                    <div class=\"layui-card-body dashboard-card\">\r\n                        <h3>运行状态</h3>\r\n                        <div>\r\n                            进程名称：");
            Write(Model.ProcessName);
            WriteLiteral("\r\n                            <br />\r\n                            占用内存：");
            Write(Model.MemoryUsage);
            WriteLiteral(" MB\r\n                        </div>\r\n                    </div>\r\n                </div>\r\n            </div>\r\n        </div>\r\n        <div class=\"layui-row layui-col-space10\" style=\"margin-top: 16px;\">\r\n            <div class=\"layui-col-sm6\">\r\n                <div class=\"layui-padding-2\">\r\n                    <div id=\"chart1\" style=\"width: 100%; height: 280px;\"></div>\r\n                </div>\r\n            </div>\r\n            <div class=\"layui-col-sm6\">\r\n                <div class=\"layui-padding-2\">\r\n                    <div id=\"chart2\" style=\"width: 100%; height: 280px;\"></div>\r\n                </div>\r\n            </div>\r\n        </div>\r\n        <div class=\"layui-row layui-col-space10\" style=\"margin-top: 12px;\">\r\n            <div class=\"layui-col-sm6\">\r\n                <div class=\"layui-padding-2\">\r\n                    <h3 style=\"margin-bottom: 12px;\">操作记录</h3>\r\n");

            if (operations != null && operations.Any())
            {
                WriteLiteral("                        <div class=\"layui-timeline\">\r\n");
                foreach (var operation in operations)
                {
                    WriteLiteral("                                <div class=\"layui-timeline-item\">\r\n");
                    switch ((YBlog.Models.Enums.EnumOperationTypes)operation.Type)
                    {
                        case YBlog.Models.Enums.EnumOperationTypes.Login:
                            WriteLiteral("                                            <i class=\"layui-icon layui-timeline-axis layui-icon-username layui-bg-blue\"></i>\r\n");
                            break;
                        case YBlog.Models.Enums.EnumOperationTypes.Add:
                            WriteLiteral("                                            <i class=\"layui-icon layui-timeline-axis layui-icon-add-1 layui-bg-green\"></i>\r\n");
                            break;
                        case YBlog.Models.Enums.EnumOperationTypes.Delete:
                            WriteLiteral("                                            <i class=\"layui-icon layui-timeline-axis layui-icon-delete layui-bg-red\"></i>\r\n");
                            break;
                        case YBlog.Models.Enums.EnumOperationTypes.Update:
                            WriteLiteral("                                            <i class=\"layui-icon layui-timeline-axis layui-icon-edit layui-bg-orange\"></i>\r\n");
                            break;
                        default:
                            WriteLiteral("                                            <i class=\"layui-icon layui-timeline-axis layui-icon-circle\"></i>\r\n");
                            break;
                    }
                    WriteLiteral("                                    <div class=\"layui-timeline-content layui-text\">\r\n                                        <div class=\"layui-timeline-title\">\r\n                                            ");
                    Write(operation.CreatedAt.ToDateTimeString("yyyy-MM-dd HH:mm:ss fff"));
                    WriteLiteral("\r\n                                            ");
                    Write(operation.User?.Nickname);
                    WriteLiteral("\r\n                                            ");
                    Write(((YBlog.Models.Enums.EnumOperationTypes)operation.Type).GetDescription());
                    WriteLiteral("\r\n");

                    if (operation.Reference != null)
                    {
                        Write(((YBlog.Models.Enums.EnumOperationReferenceTypes)operation.ReferenceType).GetDescription());
                        switch ((YBlog.Models.Enums.EnumOperationReferenceTypes)operation.ReferenceType)
                        {
                            case YBlog.Models.Enums.EnumOperationReferenceTypes.User:
                                var referenceUser = operation.Reference as YBlog.Models.Database.User;
                                WriteLiteral("                                                        <a");
                                BeginWriteAttribute("href", " href=\"", 6670, "\"", 6705, 2);
                                WriteAttributeValue("", 6677, "/manage/users/edit/", 6677, 19, true);
                                WriteAttributeValue("", 6696, referenceUser?.Id, 6696, 9, false);
                                EndWriteAttribute();
                                WriteLiteral(">");
                                Write(referenceUser?.Nickname);
                                WriteLiteral("</a> ");
                                Write(operation.Description);
                                break;
                            case YBlog.Models.Enums.EnumOperationReferenceTypes.Category:
                                var category = operation.Reference as YBlog.Models.Database.Category;
                                WriteLiteral("                                                        <a");
                                BeginWriteAttribute("href", " href=\"", 7069, "\"", 7113, 2);
                                WriteAttributeValue("", 7076, "/manage/categories/edit/", 7076, 24, true);
                                WriteAttributeValue("", 7100, category?.Id, 7100, 13, false);
                                EndWriteAttribute();
                                WriteLiteral(">");
                                Write(operation.Description);
                                WriteLiteral("</a>\r\n");
                                break;
                            case YBlog.Models.Enums.EnumOperationReferenceTypes.Article:
                                var article = operation.Reference as YBlog.Models.Database.Article;
                                WriteLiteral("                                                        <a");
                                BeginWriteAttribute("href", " href=\"", 7458, "\"", 7499, 2);
                                WriteAttributeValue("", 7465, "/manage/articles/edit/", 7465, 22, true);
                                WriteAttributeValue("", 7487, article?.Id, 7487, 12, false);
                                EndWriteAttribute();
                                WriteLiteral(">");
                                Write(operation.Description);
                                WriteLiteral("</a>\r\n");
                                break;
                            case YBlog.Models.Enums.EnumOperationReferenceTypes.Tag:
                                WriteLiteral("                                                        <a");
                                BeginWriteAttribute("href", " href=\"", 7832, "\"", 7912, 2);
                                WriteAttributeValue("", 7839, "/manage/tags?Text=", 7839, 18, true);
                                WriteAttributeValue("", 7857, Html.UrlEncoder.Encode(operation.Description ?? string.Empty), 7857, 55, false);
                                EndWriteAttribute();
                                WriteLiteral(">");
                                Write(operation.Description);
                                WriteLiteral("</a>\r\n");
                                break;
                            case YBlog.Models.Enums.EnumOperationReferenceTypes.Comment:
                                var comment = operation.Reference as YBlog.Models.Database.Comment;
                                WriteLiteral("                                                        <a");
                                BeginWriteAttribute("href", " href=\"", 8257, "\"", 8293, 2);
                                WriteAttributeValue("", 8264, "/articles/", 8264, 10, true);
                                WriteAttributeValue("", 8274, comment?.ArticleId, 8274, 19, false);
                                EndWriteAttribute();
                                WriteLiteral(">");
                                Write(operation.Description);
                                WriteLiteral("</a>\r\n");
                                break;
                            case YBlog.Models.Enums.EnumOperationReferenceTypes.Nav:
                                var nav = operation.Reference as YBlog.Models.Database.Nav;
                                WriteLiteral("                                                        <a");
                                BeginWriteAttribute("href", " href=\"", 8626, "\"", 8659, 2);
                                WriteAttributeValue("", 8633, "/manage/navs/edit/", 8633, 18, true);
                                WriteAttributeValue("", 8651, nav?.Id, 8651, 8, false);
                                EndWriteAttribute();
                                WriteLiteral(">");
                                Write(operation.Description);
                                WriteLiteral("</a>\r\n");
                                break;
                            case YBlog.Models.Enums.EnumOperationReferenceTypes.Link:
                                var link = operation.Reference as YBlog.Models.Database.Link;
                                WriteLiteral("                                                        <a");
                                BeginWriteAttribute("href", " href=\"", 8995, "\"", 9030, 2);
                                WriteAttributeValue("", 9002, "/manage/links/edit/", 9002, 19, true);
                                WriteAttributeValue("", 9021, link?.Id, 9021, 9, false);
                                EndWriteAttribute();
                                WriteLiteral(">");
                                Write(operation.Description);
                                WriteLiteral("</a>\r\n");
                                break;
                            case YBlog.Models.Enums.EnumOperationReferenceTypes.Advertisement:
                                var advertisement = operation.Reference as YBlog.Models.Database.Advertisement;
                                WriteLiteral("                                                        <a");
                                BeginWriteAttribute("href", " href=\"", 9393, "\"", 9446, 2);
                                WriteAttributeValue("", 9400, "/manage/advertisements/edit/", 9400, 28, true);
                                WriteAttributeValue("", 9428, advertisement?.Id, 9428, 18, false);
                                EndWriteAttribute();
                                WriteLiteral(">");
                                Write(operation.Description);
                                WriteLiteral("</a>\r\n");
                                break;
                        }
                    }
                    else
                    {
                        switch ((YBlog.Models.Enums.EnumOperationReferenceTypes)operation.ReferenceType)
                        {
                            case YBlog.Models.Enums.EnumOperationReferenceTypes.Category:
                            case YBlog.Models.Enums.EnumOperationReferenceTypes.Article:
                            case YBlog.Models.Enums.EnumOperationReferenceTypes.Tag:
                            case YBlog.Models.Enums.EnumOperationReferenceTypes.Comment:
                            case YBlog.Models.Enums.EnumOperationReferenceTypes.Nav:
                            case YBlog.Models.Enums.EnumOperationReferenceTypes.Link:
                            case YBlog.Models.Enums.EnumOperationReferenceTypes.Advertisement:
                                Write(((YBlog.Models.Enums.EnumOperationReferenceTypes)operation.ReferenceType).GetDescription());
                                break;
                            case YBlog.Models.Enums.EnumOperationReferenceTypes.SystemSetting:
                                Write(((YBlog.Models.Enums.EnumOperationReferenceTypes)operation.ReferenceType).GetDescription());
                                WriteLiteral(" <a href=\"/manage/webconfigs\">查看</a>\r\n");
                                break;
                            case YBlog.Models.Enums.EnumOperationReferenceTypes.SiteMap:
                                Write(((YBlog.Models.Enums.EnumOperationReferenceTypes)operation.ReferenceType).GetDescription());
                                WriteLiteral(" <a href=\"/manage/sitemaps\">查看</a>\r\n");
                                break;
                            case YBlog.Models.Enums.EnumOperationReferenceTypes.User:
                                break;
                        }
                        WriteLiteral("                                                <span>");
                        Write(operation.Description);
                        WriteLiteral("</span>\r\n");
                    }
                    WriteLiteral("                                        </div>\r\n                                    </div>\r\n                                </div>\r\n");
                }
                WriteLiteral("                        </div>\r\n");
            }

            WriteLiteral("                </div>\r\n            </div>\r\n            <div class=\"layui-col-sm6\">\r\n                <div class=\"layui-padding-2\">\r\n                    <h3 style=\"margin-bottom: 12px;\">系统日志</h3>\r\n");

            if (logs != null && logs.Any())
            {
                WriteLiteral("                        <ul>\r\n");
                foreach (var item in logs)
                {
                    var type = ((YBlog.Models.Enums.EnumLogTypes)item.Type).GetDescription();
                    WriteLiteral("                                <li style=\"padding-bottom: 4px;\">\r\n");
                    switch ((YBlog.Models.Enums.EnumLogTypes)item.Type)
                    {
                        case YBlog.Models.Enums.EnumLogTypes.Info:
                            WriteLiteral("                                            <span class=\"layui-badge layui-bg-green\">");
                            Write(type);
                            WriteLiteral("</span>\r\n");
                            break;
                        case YBlog.Models.Enums.EnumLogTypes.Warning:
                            WriteLiteral("                                            <span class=\"layui-badge layui-bg-orange\">");
                            Write(type);
                            WriteLiteral("</span>\r\n");
                            break;
                        case YBlog.Models.Enums.EnumLogTypes.Error:
                            WriteLiteral("                                            <span class=\"layui-badge\">");
                            Write(type);
                            WriteLiteral("</span>\r\n");
                            break;
                        default:
                            WriteLiteral("                                            <span class=\"layui-badge layui-bg-gray\">");
                            Write(type);
                            WriteLiteral("</span>\r\n");
                            break;
                    }
                    WriteLiteral("                                    ");
                    Write(item.CreatedAt.ToDateTimeString("yyyy-MM-dd HH:mm:ss fff"));
                    WriteLiteral("\r\n                                    <br />\r\n                                    <p class=\"ellipsis\">\r\n                                        <a href=\"javascript:;\" class=\"show-log\">");
                    Write(item.LogContent);
                    WriteLiteral("</a>\r\n                                    </p>\r\n                                </li>\r\n");
                }
                WriteLiteral("                        </ul>\r\n");
            }

            WriteLiteral("                </div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n</div>");
        }
        #pragma warning restore 1998
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public YBlog.Services.ICacheService cacheService { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<YBlog.Models.Custom.DashboardView> Html { get; private set; }
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        private string __tagHelperStringValueBuffer;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                if (__backed__tagHelperScopeManager == null)
                {
                    __backed__tagHelperScopeManager = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.ScriptTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_ScriptTagHelper;
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.PartialTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_PartialTagHelper;
    }
}
#pragma warning restore 1591
