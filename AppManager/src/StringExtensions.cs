/*
 * Extension methods that turn a path string to forward slashes, add one trailing slash, or strip
 * leading slashes.
 */
using System;

namespace AppManager;

internal static class StringExtensions
{
    public static string AddTrailingSlashIfMissing(this string str)
    {
        if (!str.EndsWith("/"))
        {
            // Trailing backslashes are dropped before the slash is added, so dir\ and dir\\ both
            // become dir/.
            str = str.TrimEnd('\\');
            str += "/";
        }

        return str;
    }

    public static string NormalizePathSlashes(this string str) => str.Replace('\\', '/');

    public static string EnsurePathIsRelative(this string str) => str.TrimStart(['\\', '/']);
}
