using System;
using System.IO;

namespace WatermarkPDFPro
{
    //
    // Reads the values of an INI file.
    //
    public class IniFile
    {
        public string path;

        public IniFile(string INIPath)
        {
            path = INIPath;
        }

        //
        // The key's value in that section, or "" where the file, the section or the key is absent.
        //
        public string IniReadValue(string Section, string Key)
        {
            if (!File.Exists(path))
                return "";

            bool bInSection = false;
            foreach (string sLine in File.ReadAllLines(path))
            {
                string line = sLine.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    bInSection = String.Equals(line.Substring(1, line.Length - 2).Trim(), Section, StringComparison.OrdinalIgnoreCase);
                    continue;
                }

                int pos = line.IndexOf('=');
                if (bInSection && pos > 0 && String.Equals(line.Substring(0, pos).Trim(), Key, StringComparison.OrdinalIgnoreCase))
                    return line.Substring(pos + 1).Trim();
            }
            return "";
        }
    }
}
