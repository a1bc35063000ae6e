/*
 * Looks up one value in a sectioned key=value text file read as UTF-8, for callers that set the
 * static path first. Each call rereads the whole file and walks it line by line, tracking the
 * latest "[section]" header, and returns the first matching key's text.
 */
using System;
using System.IO;
using System.Text;

namespace BR180
{
    /// <summary>
    /// Reads key values from the INI-style language files (UTF-8).
    /// </summary>
    public static class IniHelper
    {
        public static string FilePath;

        /* 读取 [section] 中 key 的值，找不到时返回空串 */
        public static string GetIniKeyValue(string section, string key)
        {
            string current = "";
            // Every call reads the file again, so changes on disk are seen at once. FilePath must
            // already be set.
            foreach (string raw in File.ReadAllLines(FilePath, Encoding.UTF8))
            {
                string line = raw.Trim();
                int eq = line.IndexOf('=');
                // The header test comes before the key test, so a bracketed line that holds '=' is
                // still taken as a header.
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    // Padding inside the brackets is dropped, so "[ Menu ]" sets the current
                    // section to "Menu".
                    current = line.Substring(1, line.Length - 2).Trim();
                }
                else if (eq > 0 && string.Equals(current, section, StringComparison.OrdinalIgnoreCase)
                         && string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    // Only the outer line was trimmed, so "File = Open" yields " Open" with its
                    // leading space kept.
                    return line.Substring(eq + 1);
                }
            }
            return "";
        }
    }
}
