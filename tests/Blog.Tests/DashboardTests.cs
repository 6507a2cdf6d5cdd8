/*
 * Integration tests that boot the whole app through WebApplicationFactory against a fresh SQLite
 * file for each test. They seed rows through the app's own BlogDbContext, then check the dashboard
 * page, the chart JSON and the redirect for anonymous visitors. Ids assigned by one Seed call are
 * read by later calls, so the calls keep their order.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using System.Text.Encodings.Web;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Data.Sqlite;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using YBlog.Extensions;
using YBlog.Models.Database;
using YBlog.Models.Enums;

namespace Blog.Tests;

public class DashboardTests : IDisposable
{
    /// <summary>
    /// Each instance gets a new GUID file name. xUnit builds one instance per test, so tests never
    /// share a database.
    /// </summary>
    private readonly string databasePath = Path.Combine(Path.GetTempPath(), $"blog-test-{Guid.NewGuid():N}.db");
    private readonly WebApplicationFactory<Program> factory;

    public DashboardTests()
    {
        // Overrides ConnectionStrings:Default, which Program passes to UseSqlite. Startup then
        // runs EnsureCreated on this file.
        factory = new WebApplicationFactory<Program>()
            .WithWebHostBuilder(builder => builder.UseSetting("ConnectionStrings:Default", $"Data Source={databasePath}"));
    }

    public void Dispose()
    {
        factory.Dispose();
        // Pooled SQLite connections keep the file open, so clearing the pools lets the delete
        // succeed.
        SqliteConnection.ClearAllPools();
        File.Delete(databasePath);
    }

    private void Seed(params object[] rows)
    {
        // Reading factory.Services starts the app, so the schema exists before the first insert.
        // SaveChanges writes the generated Ids back into the passed objects.
        using var scope = factory.Services.CreateScope();
        var db = scope.ServiceProvider.GetRequiredService<BlogDbContext>();
        db.AddRange(rows);
        db.SaveChanges();
    }

    private static Operation NewOperation(User user, EnumOperationTypes type, EnumOperationReferenceTypes referenceType, int referenceId, string description, long createdAt) =>
        new() { UserId = user.Id, Type = (int)type, ReferenceType = (int)referenceType, ReferenceId = referenceId, Description = description, CreatedAt = createdAt };

    [Fact]
    public async Task SignedInUserSeesTheDashboardFilledFromTheDatabase()
    {
        var now = DateTime.Now.ToUnixMilliseconds();
        // Local midnight yesterday falls before today's cutoff, so it counts as neither a
        // registration nor a login for today.
        var yesterday = DateTime.Today.AddDays(-1).ToUnixMilliseconds();
        var admin = new User { Nickname = "admin", Avatar = "/avatar.png", Role = (int)EnumUserRoles.Admin, CreatedAt = now };
        var article = new Article { CreatedAt = yesterday };
        Seed(admin, new User { Nickname = "older", CreatedAt = yesterday }, article, new Article { CreatedAt = now },
            new Comment { ArticleId = 1, CreatedAt = now }, new Tag(), new Tag(), new Tag(),
            new Log { Type = (int)EnumLogTypes.Warning, LogContent = "disk almost full", CreatedAt = now });
        // Seeded after admin, so admin.Id is already set. Only ten of the eleven operations are
        // listed. Newest first they are gone-article, edited-article, seven from today and
        // yesterday, which pushes oldest out and puts gone-article, one millisecond newer, above
        // edited-article.
        Seed(NewOperation(admin, EnumOperationTypes.Login, EnumOperationReferenceTypes.User, admin.Id, "oldest", yesterday - 1),
            NewOperation(admin, EnumOperationTypes.Login, EnumOperationReferenceTypes.User, admin.Id, "yesterday", yesterday));
        // Seven logins one to seven milliseconds before now, all after midnight, give today's
        // expected login count of 7.
        Seed(Enumerable.Range(1, 7).Select(i => NewOperation(admin, EnumOperationTypes.Login, EnumOperationReferenceTypes.User, admin.Id, "today", now - i)).ToArray());
        // edited-article points at the saved article, while gone-article points at Id 999, which
        // has no row.
        Seed(NewOperation(admin, EnumOperationTypes.Update, EnumOperationReferenceTypes.Article, article.Id, "edited-article", now),
            NewOperation(admin, EnumOperationTypes.Delete, EnumOperationReferenceTypes.Article, 999, "gone-article", now + 1));

        var client = factory.CreateClient();
        // The test expects only the first address in this list to appear as the visitor's IP.
        client.DefaultRequestHeaders.Add("X-Forwarded-For", "203.0.113.5, 10.0.0.1");
        // The client keeps cookies and follows redirects, so the HTML read is the page reached
        // through ReturnUrl after sign-in.
        var html = await client.GetStringAsync($"/account/login?id={admin.Id}&ReturnUrl=/manage");

        Assert.Contains("今日注册：1", html);
        Assert.Contains("今日登录：7", html);
        Assert.Contains("文章数量：2", html);
        Assert.Contains("评论数量：1", html);
        Assert.Contains("标签数量：3", html);
        Assert.Contains("角色：" + HtmlEncoder.Default.Encode("管理员"), html);
        Assert.Contains("IP: 203.0.113.5", html);
        Assert.Contains("<img src=\"/avatar.png\" alt=\"admin\" />", html);
        Assert.Contains($"<a href=\"/manage/articles/edit/{article.Id}\">edited-article</a>", html);
        // Id 999 finds no article, so the target is null. The test expects plain text here rather
        // than an edit link.
        Assert.Contains("<span>gone-article</span>", html);
        Assert.DoesNotContain("/manage/articles/edit/999", html);
        Assert.True(html.IndexOf("gone-article") < html.IndexOf("edited-article"));
        Assert.Contains("yesterday", html);
        Assert.DoesNotContain("oldest", html);
        Assert.Contains($"<span class=\"layui-badge layui-bg-orange\">{HtmlEncoder.Default.Encode("警告")}</span>", html);
    }

    [Fact]
    public async Task AnonymousDashboardIsSentToTheLoginPath()
    {
        // Redirects are not followed, so the 302 response itself can be checked.
        var client = factory.CreateClient(new WebApplicationFactoryClientOptions { AllowAutoRedirect = false });

        var response = await client.GetAsync("/manage");

        Assert.Equal(HttpStatusCode.Redirect, response.StatusCode);
        // The cookie handler's default login path, since Program sets no other.
        Assert.Equal("/Account/Login", response.Headers.Location?.AbsolutePath);
    }

    [Fact]
    public async Task ChartsCountEachItemOnItsOwnDay()
    {
        var today = DateTime.Today.ToUnixMilliseconds();
        // Noon three days back lands in index 3 of the seven days, well away from either midnight.
        var threeDaysAgo = DateTime.Today.AddDays(-3).AddHours(12).ToUnixMilliseconds();
        var user = new User { Nickname = "admin", CreatedAt = threeDaysAgo };
        // The user from seven days ago falls before index 0, which is today minus six, so it is
        // counted nowhere.
        Seed(user, new User { CreatedAt = today }, new User { CreatedAt = DateTime.Today.AddDays(-7).ToUnixMilliseconds() },
            new Article { CreatedAt = today }, new Comment { CreatedAt = threeDaysAgo });
        // Only the Login operation counts; the Add operation at the same time is filtered out.
        Seed(NewOperation(user, EnumOperationTypes.Login, EnumOperationReferenceTypes.User, user.Id, null, today),
            NewOperation(user, EnumOperationTypes.Add, EnumOperationReferenceTypes.Article, 1, null, today));
        var client = factory.CreateClient();
        await client.GetAsync($"/account/login?id={user.Id}");

        var charts = await client.GetFromJsonAsync<JsonElement>("/manage/home/charts");

        int[] Counts(string name) => charts.GetProperty(name).EnumerateArray().Select(e => e.GetInt32()).ToArray();
        Assert.Equal(DateTime.Today.AddDays(-6).ToString("MM-dd"), charts.GetProperty("days")[0].GetString());
        Assert.Equal(DateTime.Today.ToString("MM-dd"), charts.GetProperty("days")[6].GetString());
        // Index 3 holds the user from three days back, and index 6 holds the one created today.
        Assert.Equal([0, 0, 0, 1, 0, 0, 1], Counts("registers"));
        Assert.Equal([0, 0, 0, 0, 0, 0, 1], Counts("logins"));
        Assert.Equal([0, 0, 0, 0, 0, 0, 1], Counts("articles"));
        Assert.Equal([0, 0, 0, 1, 0, 0, 0], Counts("comments"));
    }
}
