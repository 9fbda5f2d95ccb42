using System.Collections.Generic;
using System.IO;

namespace INIUtilities {
    /// <summary>
    /// A Windows INI file. Every call reads the file anew; section and key names match regardless
    /// of case.
    /// </summary>
    public class IniFile {
        string fileName;

        public IniFile(string fileName) {
            this.fileName = fileName;
        }

        public string GetString(string section, string key, string defaultValue) {
            if (!File.Exists(fileName))
                return defaultValue;
            List<string> lines = new List<string>(File.ReadAllLines(fileName));
            int end;
            int line = FindKey(lines, section, key, out end);
            if (line < 0)
                return defaultValue;
            return lines[line].Substring(lines[line].IndexOf('=') + 1).Trim();
        }

        public int GetInt32(string section, string key, int defaultValue) {
            int value;
            return int.TryParse(GetString(section, key, string.Empty), out value) ? value : defaultValue;
        }

        /// <summary>
        /// Writes key=value into the section of the named file, adding what is absent; a null
        /// value removes the key. Every other line stays as it was.
        /// </summary>
        public void WriteValue(string section, string key, object value, string fileName) {
            List<string> lines = new List<string>();
            if (File.Exists(fileName))
                lines.AddRange(File.ReadAllLines(fileName));
            int end;
            int line = FindKey(lines, section, key, out end);
            if (value == null) {
                if (line < 0)
                    return;
                lines.RemoveAt(line);
            }
            else if (line >= 0)
                lines[line] = key + "=" + value;
            else if (end >= 0)
                lines.Insert(end, key + "=" + value);
            else {
                lines.Add("[" + section + "]");
                lines.Add(key + "=" + value);
            }
            File.WriteAllLines(fileName, lines.ToArray());
        }

        /// <summary>
        /// Returns the line of the key in the section, or -1. end is the line after the section's
        /// last non-blank line, or -1 when the section is absent.
        /// </summary>
        static int FindKey(List<string> lines, string section, string key, out int end) {
            end = -1;
            for (int i = 0; i < lines.Count; i++) {
                string line = lines[i].Trim();
                if (line.StartsWith("[")) {
                    if (end >= 0)
                        break;
                    if (string.Compare(line.Trim('[', ']').Trim(), section, true) == 0)
                        end = i + 1;
                }
                else if (end >= 0 && line.Length > 0) {
                    end = i + 1;
                    int equals = line.IndexOf('=');
                    if (equals > 0 && string.Compare(line.Substring(0, equals).Trim(), key, true) == 0)
                        return i;
                }
            }
            return -1;
        }
    }
}
