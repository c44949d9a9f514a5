using System;
using System.IO;

namespace SOLLAVEX.CallTriggerCmd
{
    // Reads settings from an .ini file: '[Section]' lines, then 'Key=Value' lines
    public class ConfigurationManager
    {
        private string path;

        public ConfigurationManager(string folder, string fileName)
        {
            path = Path.Combine(folder, fileName);
        }

        // Returns the value of 'key' in 'section', or defaultValue when the file, the section or the key is missing
        public string GetValue(string section, string key, string defaultValue)
        {
            if (!File.Exists(path))
            {
                return defaultValue;
            }

            string currentSection = null;
            foreach (string rawLine in File.ReadAllLines(path))
            {
                string line = rawLine.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    currentSection = line.Substring(1, line.Length - 2).Trim();
                }
                else if (String.Equals(currentSection, section, StringComparison.OrdinalIgnoreCase))
                {
                    int index = line.IndexOf('=');
                    if (index > 0 && String.Equals(line.Substring(0, index).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    {
                        return line.Substring(index + 1).Trim();
                    }
                }
            }
            return defaultValue;
        }
    }
}
