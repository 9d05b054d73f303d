using System;
using System.Collections.Generic;
using System.IO;
namespace vmlook
{
    /// <summary>
    /// Reads and writes one key of an INI file as the Windows profile calls do: a missing file,
    /// section or key reads as "", and a write adds what is missing and keeps every other line.
    /// Section and key names are compared without case.
    /// </summary>
    public class myini
    {
        public string IniReadValue(string section, string key, string path)
        {
            if (!File.Exists(path)) return "";
            List<string> lines = new List<string>(File.ReadAllLines(path));
            bool hassection;
            int end;
            int found = Find(lines, section, key, out hassection, out end);
            return found < 0 ? "" : lines[found].Substring(lines[found].IndexOf('=') + 1).Trim();
        }
        public void IniWriteValue(string section, string key, string value, string path)
        {
            List<string> lines = File.Exists(path) ? new List<string>(File.ReadAllLines(path)) : new List<string>();
            bool hassection;
            int end;
            int found = Find(lines, section, key, out hassection, out end);
            if (found >= 0)
                lines[found] = key + "=" + value;
            else if (hassection)
                lines.Insert(end, key + "=" + value);//加在该节最后一项之后
            else
            {
                lines.Add("[" + section + "]");
                lines.Add(key + "=" + value);
            }
            File.WriteAllLines(path, lines.ToArray());
        }
        /// <summary>
        /// Returns the line of the first entry of key in section, or -1; end is the line after the
        /// section's last entry.
        /// </summary>
        private int Find(List<string> lines, string section, string key, out bool hassection, out int end)
        {
            hassection = false;
            end = -1;
            int found = -1;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    if (hassection) break;//下一节开始
                    hassection = string.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase);
                    end = i + 1;
                    continue;
                }
                if (!hassection || line.Length == 0) continue;
                end = i + 1;
                int eq = line.IndexOf('=');
                if (found < 0 && eq > 0 && string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    found = i;
            }
            return found;
        }
    }
}
