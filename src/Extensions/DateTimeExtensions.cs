namespace YBlog.Extensions;

public static class DateTimeExtensions
{
    /// <summary>Unix milliseconds as local time in the given format.</summary>
    public static string ToDateTimeString(this long milliseconds, string format)
    {
        return DateTimeOffset.FromUnixTimeMilliseconds(milliseconds).LocalDateTime.ToString(format);
    }

    /// <summary>A local time as Unix milliseconds.</summary>
    public static long ToUnixMilliseconds(this DateTime time)
    {
        return new DateTimeOffset(time).ToUnixTimeMilliseconds();
    }
}
