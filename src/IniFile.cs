using System;
using System.Collections.Generic;
using System.IO;

namespace brimeNia
{
	/// <summary>
	/// Reads and writes one INI file of [Section] and Key=Value lines. Names match in any letter
	/// case, and a missing file, section or key reads as an empty string. Every write goes to
	/// disk before it returns.
	/// </summary>
	public class IniFile
	{
		private string path;

		public IniFile(string filepath)
		{
			path = filepath;
		}

        public void IniWriteValue(string section, string key, string value)
        {
            List<string> lines = new List<string>();
            if(File.Exists(path))
            {
                lines.AddRange(File.ReadAllLines(path));
            }
            int sectionLine = FindSection(lines, section);
            if(sectionLine < 0)
            {
                lines.Add("[" + section + "]");
                lines.Add(key + "=" + value);
            }
            else
            {
                int keyLine = FindKey(lines, sectionLine, key);
                if(keyLine >= 0)
                {
                    lines[keyLine] = key + "=" + value;
                }
                else
                {
                    //after the section's last line that is not blank
                    int last = sectionLine;
                    for(int i = sectionLine + 1; i < lines.Count && !IsSection(lines[i]); i++)
                    {
                        if(lines[i].Trim() != "")
                        {
                            last = i;
                        }
                    }
                    lines.Insert(last + 1, key + "=" + value);
                }
            }
            File.WriteAllLines(path, lines.ToArray());
        }

        public string IniReadValue(string section, string key)
        {
            if(!File.Exists(path))
            {
                return "";
            }
            List<string> lines = new List<string>(File.ReadAllLines(path));
            int keyLine = FindKey(lines, FindSection(lines, section), key);
            if(keyLine < 0)
            {
                return "";
            }
            string line = lines[keyLine];
            return line.Substring(line.IndexOf('=') + 1).Trim();
        }

        private static bool IsSection(string line)
        {
            line = line.Trim();
            return line.StartsWith("[") && line.EndsWith("]");
        }

        private static int FindSection(List<string> lines, string section)
        {
            for(int i = 0; i < lines.Count; i++)
            {
                if(IsSection(lines[i]) && String.Equals(lines[i].Trim().Trim('[', ']').Trim(), section, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// The line of key inside the section that starts at sectionLine, or -1.
        /// </summary>
        private static int FindKey(List<string> lines, int sectionLine, string key)
        {
            if(sectionLine < 0)
            {
                return -1;
            }
            for(int i = sectionLine + 1; i < lines.Count && !IsSection(lines[i]); i++)
            {
                int equals = lines[i].IndexOf('=');
                if(equals > 0 && String.Equals(lines[i].Substring(0, equals).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }
	}
}
