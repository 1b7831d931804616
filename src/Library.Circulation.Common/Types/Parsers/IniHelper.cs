/*
 * Reads one value from an INI-style text file by scanning it line by line, returning the default
 * when the file, section or key is absent.
 */
using System;
using System.IO;

namespace ZALRIZA.Library.Circulation.Common.Types.Parsers
{
    public class IniHelper
    {
        public static string GetValue(string section, string key, string defaultValue, string filePath)
        {
            if (!File.Exists(filePath))
            {
                return defaultValue;
            }

            // Null until the first header, so key lines before any header match only when section
            // is null.
            string currentSection = null;
            foreach (string rawLine in File.ReadLines(filePath))
            {
                string line = rawLine.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    // Header names are trimmed, so "[ CheckOut ]" selects CheckOut.
                    currentSection = line.Substring(1, line.Length - 2).Trim();
                    continue;
                }

                int equals = line.IndexOf('=');
                // equals > 0 skips lines with no '=' or an empty key. Section and key compare
                // case-insensitively, and the first match in the file wins, even if the section
                // repeats later.
                if (equals > 0 && string.Equals(currentSection, section, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(line.Substring(0, equals).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    // Everything after the first '=' is kept and trimmed, so "a = b=c" for key a
                    // yields "b=c".
                    return line.Substring(equals + 1).Trim();
                }
            }

            return defaultValue;
        }
    }
}
