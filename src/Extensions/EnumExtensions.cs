/*
 * Reads display text from an enum member's [Description] attribute by reflection.
 */
using System.ComponentModel;
using System.Reflection;

namespace YBlog.Extensions;

public static class EnumExtensions
{
    /// <summary>The member's [Description] text, else its name.</summary>
    public static string GetDescription(this Enum value)
    {
        var name = value.ToString();
        // An undefined value such as (EnumLogTypes)7 finds no field and returns "7".
        return value.GetType().GetField(name)?.GetCustomAttribute<DescriptionAttribute>()?.Description ?? name;
    }
}
