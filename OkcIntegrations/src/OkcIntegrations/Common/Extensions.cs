/*
 * Adds a Truncate extension that trims a string and cuts it to a maximum length, turning blank
 * input into null.
 */
using System;

namespace OkcIntegrations.Common
{
    internal static class Extensions
    {
        public static string Truncate(this string value, int Length)
        {
            if (String.IsNullOrWhiteSpace(value)) return null;

            value = value.Trim();
            return value.Length <= Length ? value : value.Substring(0, Length);
        }
    }
}
