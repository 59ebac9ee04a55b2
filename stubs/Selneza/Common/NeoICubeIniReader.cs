// Stand-in for the ERP framework's ini settings reader (Selneza.BCL.Util.ICube.NeoICubeIniReader):
// reads one [section] of the file NeoICube.ini in the given directory.
using System;
using System.IO;

namespace Selneza.BCL.Util.ICube
{
    public class NeoICubeIniReader
    {
        public const string FileName = "NeoICube.ini";

        private readonly string m_path;
        private readonly string m_section;

        public NeoICubeIniReader(string dir, string section)
        {
            m_path = Path.Combine(dir ?? "", FileName);
            m_section = section;
        }

        /// <summary>key=value of the section as a number; defaultValue when the file, section or key is missing or not a number.</summary>
        public int ReadInteger(string key, int defaultValue)
        {
            int value;
            string text = Read(key);
            return text != null && int.TryParse(text, out value) ? value : defaultValue;
        }

        /// <summary>The value of key in the section, or null. Lines starting with ; or # are comments.</summary>
        private string Read(string key)
        {
            if (!File.Exists(m_path)) return null;
            bool inSection = false;
            foreach (string raw in File.ReadAllLines(m_path))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    inSection = string.Equals(line.Substring(1, line.Length - 2).Trim(), m_section, StringComparison.OrdinalIgnoreCase);
                    continue;
                }
                int eq = line.IndexOf('=');
                if (!inSection || eq <= 0 || line.StartsWith(";") || line.StartsWith("#")) continue;
                if (string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    return line.Substring(eq + 1).Trim();
            }
            return null;
        }
    }
}
