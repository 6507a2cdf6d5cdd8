/*
 * Starts the web app with MVC, cookie sign-in, a SQLite BlogDbContext built from the Default
 * connection string, and a singleton CacheService. It then creates the schema and serves area
 * routes.
 */
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.EntityFrameworkCore;
using YBlog.Models.Database;
using YBlog.Services;

var builder = WebApplication.CreateBuilder(args);

builder.Services.AddControllersWithViews();
builder.Services.AddAuthentication(CookieAuthenticationDefaults.AuthenticationScheme).AddCookie();
builder.Services.AddDbContext<BlogDbContext>(options => options.UseSqlite(builder.Configuration.GetConnectionString("Default")));
builder.Services.AddSingleton<ICacheService, CacheService>();

var app = builder.Build();

using (var scope = app.Services.CreateScope())
{
    // The context is scoped, which is why a temporary scope is needed here. EnsureCreated builds
    // tables only when the database is new.
    scope.ServiceProvider.GetRequiredService<BlogDbContext>().Database.EnsureCreated();
}

app.UseStaticFiles();
app.UseRouting();
app.UseAuthentication();
app.UseAuthorization();
app.MapControllerRoute("areas", "{area:exists}/{controller=Home}/{action=Index}/{id?}");

app.Run();

public partial class Program { }
