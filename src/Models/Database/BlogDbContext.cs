/*
 * EF Core context with one table set per model. Program registers it for SQLite with the Default
 * connection string, so each request gets its own instance. Operations serves both the dashboard
 * list and the login counts.
 */
using Microsoft.EntityFrameworkCore;

namespace YBlog.Models.Database;

public class BlogDbContext(DbContextOptions<BlogDbContext> options) : DbContext(options)
{
    public DbSet<User> Users { get; set; }
    public DbSet<Operation> Operations { get; set; }
    public DbSet<Log> Logs { get; set; }
    public DbSet<Article> Articles { get; set; }
    public DbSet<Comment> Comments { get; set; }
    public DbSet<Tag> Tags { get; set; }
    public DbSet<Category> Categories { get; set; }
    public DbSet<Nav> Navs { get; set; }
    public DbSet<Link> Links { get; set; }
    public DbSet<Advertisement> Advertisements { get; set; }
}
