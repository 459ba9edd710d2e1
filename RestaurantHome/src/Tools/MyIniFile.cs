/*
 * Reads and writes key=value lines of one ini file, rereading the file on each call and rewriting
 * it whole on each Write. ReadSection finds a section's lines, from after its [name] header up to
 * the next line starting with '['. The public methods search those lines by the trimmed text
 * before the first '='.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace RestaurantHome.Tools
{
    /// <summary>
    /// Keys and values kept in an ini file by section; a null section is the program's own section.
    /// </summary>
    public class MyIniFile
    {
        private readonly string _path;
        private readonly string _defaultSection = Application.ProductName;

        public MyIniFile(string iniPath)
        {
            // The full path is fixed here, so later changes of the current directory do not move
            // the file.
            _path = new FileInfo(iniPath).FullName;
        }

        public string Read(string key, string section = null)
        {
            var lines = ReadSection(section ?? _defaultSection, out _, out _);
            // When a key repeats, the last line is read; a missing key or section gives an empty
            // string.
            var line = lines.LastOrDefault(l => KeyOf(l) == key);
            // The value is everything after the first '=', untrimmed.
            return line == null ? "" : line.Substring(line.IndexOf('=') + 1);
        }

        public void Write(string key, string value, string section = null)
        {
            section = section ?? _defaultSection;
            var all = File.Exists(_path) ? File.ReadAllLines(_path).ToList() : new List<string>();
            ReadSection(section, out var start, out var end, all);
            var index = all.FindIndex(start, end - start, l => KeyOf(l) == key);
            // For a missing section, a header is appended and the line goes after it. An existing
            // empty section has its header just before start, so no header is added.
            if (start == end && (start == 0 || all[start - 1].Trim() != "[" + section + "]"))
            {
                all.Add("[" + section + "]");
                start = end = all.Count;
            }
            if (index >= 0) all[index] = key + "=" + value;
            else all.Insert(end, key + "=" + value);
            File.WriteAllLines(_path, all);
        }

        public bool KeyExists(string key, string section = null)
        {
            return ReadSection(section ?? _defaultSection, out _, out _).Any(l => KeyOf(l) == key);
        }

        /// <summary>
        /// The lines of a section, and where they start and end in the file.
        /// </summary>
        private List<string> ReadSection(string section, out int start, out int end, List<string> all = null)
        {
            all = all ?? (File.Exists(_path) ? File.ReadAllLines(_path).ToList() : new List<string>());
            // Without a header, start is set to the end and the range is empty. Example: [App],
            // a=1, [X] gives start 1, end 2 and the lines a=1.
            start = all.FindIndex(l => l.Trim() == "[" + section + "]") + 1;
            if (start == 0) start = all.Count;
            end = all.FindIndex(start, l => l.Trim().StartsWith("["));
            if (end < 0) end = all.Count;
            return all.GetRange(start, end - start);
        }

        private static string KeyOf(string line)
        {
            var i = line.IndexOf('=');
            // Lines without '=' have no key and match nothing.
            return i < 0 ? null : line.Substring(0, i).Trim();
        }
    }
}
