/*
 * Gives signed-in users the management home page and its chart data, read directly from
 * BlogDbContext. Index fills a DashboardView with counts and process memory, and puts in ViewBag
 * the ten newest operations and the ten newest logs; each operation is joined to its user and to
 * its target row through FindReference. Charts returns per-day JSON series. All times are compared
 * as Unix milliseconds against local midnights.
 */
using System.Diagnostics;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using YBlog.Extensions;
using YBlog.Models.Custom;
using YBlog.Models.Database;
using YBlog.Models.Enums;

namespace YBlog.Areas.Manage.Controllers;

[Area("Manage")]
[Authorize]
public class HomeController(BlogDbContext db) : Controller
{
    public IActionResult Index()
    {
        // Local midnight as Unix milliseconds. Any CreatedAt at or after it counts as today, so
        // the window runs from midnight to now.
        var today = DateTime.Today.ToUnixMilliseconds();
        var process = Process.GetCurrentProcess();
        // Each count below is a separate query. MemoryUsage divides bytes by 1024 twice with
        // integer division, so 157,286,400 bytes gives 150 and any remainder is dropped.
        var model = new DashboardView
        {
            TodayRegisterCount = db.Users.Count(u => u.CreatedAt >= today),
            TodayLoginCount = db.Operations.Count(o => o.Type == (int)EnumOperationTypes.Login && o.CreatedAt >= today),
            ArticleCount = db.Articles.Count(),
            CommentCount = db.Comments.Count(),
            TagCount = db.Tags.Count(),
            ProcessName = process.ProcessName,
            MemoryUsage = process.WorkingSet64 / 1024 / 1024,
        };

        // Newest ten first. Id breaks ties between rows with the same CreatedAt, so the order
        // stays stable when times collide.
        var operations = db.Operations.OrderByDescending(o => o.CreatedAt).ThenByDescending(o => o.Id).Take(10)
            .Select(o => new OperationView
            {
                Id = o.Id,
                UserId = o.UserId,
                Type = o.Type,
                ReferenceType = o.ReferenceType,
                ReferenceId = o.ReferenceId,
                Description = o.Description,
                CreatedAt = o.CreatedAt,
            }).ToList();
        foreach (var operation in operations)
        {
            // Find uses a row this context already tracks, else queries. It gives null when no row
            // has that id.
            operation.User = db.Users.Find(operation.UserId);
            operation.Reference = FindReference((EnumOperationReferenceTypes)operation.ReferenceType, operation.ReferenceId);
        }
        ViewBag.Operations = operations;
        ViewBag.Logs = db.Logs.OrderByDescending(l => l.CreatedAt).ThenByDescending(l => l.Id).Take(10).ToList();
        return View(model);
    }

    /// <summary>The last 7 local days, oldest first, with what each day brought.</summary>
    public IActionResult Charts()
    {
        // If today is the 10th, this yields the midnights of the 4th through the 10th, with index
        // 6 being today.
        var days = Enumerable.Range(0, 7).Select(i => DateTime.Today.AddDays(i - 6)).ToList();
        // Runs one count query per day, so each series costs seven queries. Callers pass CreatedAt
        // values in Unix milliseconds.
        List<int> CountPerDay(IQueryable<long> times) => days.Select(day =>
        {
            var start = day.ToUnixMilliseconds();
            var end = day.AddDays(1).ToUnixMilliseconds();
            // The range is half-open, so a value exactly at the next midnight counts only for the
            // next day.
            return times.Count(t => t >= start && t < end);
        }).ToList();
        return Json(new
        {
            days = days.Select(day => day.ToString("MM-dd")),
            registers = CountPerDay(db.Users.Select(u => u.CreatedAt)),
            logins = CountPerDay(db.Operations.Where(o => o.Type == (int)EnumOperationTypes.Login).Select(o => o.CreatedAt)),
            articles = CountPerDay(db.Articles.Select(a => a.CreatedAt)),
            comments = CountPerDay(db.Comments.Select(c => c.CreatedAt)),
        });
    }

    /// <summary>The row an operation refers to; null when it is gone, and for system settings and the site map.</summary>
    private object FindReference(EnumOperationReferenceTypes type, int id) => type switch
    {
        EnumOperationReferenceTypes.User => db.Users.Find(id),
        EnumOperationReferenceTypes.Category => db.Categories.Find(id),
        EnumOperationReferenceTypes.Article => db.Articles.Find(id),
        EnumOperationReferenceTypes.Tag => db.Tags.Find(id),
        EnumOperationReferenceTypes.Comment => db.Comments.Find(id),
        EnumOperationReferenceTypes.Nav => db.Navs.Find(id),
        EnumOperationReferenceTypes.Link => db.Links.Find(id),
        EnumOperationReferenceTypes.Advertisement => db.Advertisements.Find(id),
        _ => null,
    };
}
