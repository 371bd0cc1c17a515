// Stands in for the maker's AzDXLibrary assembly, which no registry serves: only the members WatchList.cs calls.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace AzDXLibrary
{
    public static class ApplicationPath
    {
        public static bool DirectoryExists(string path)
        {
            return Directory.Exists(path);
        }

        public static bool FileExists(string fileName)
        {
            return File.Exists(fileName);
        }
    }

    public static class FileFunctions
    {
        public static List<string> ReadAsciiFile(string fileName, bool skipBlankLines)
        {
            return File.ReadAllLines(fileName, Encoding.ASCII).Where(l => !skipBlankLines || l.Trim() != "").ToList();
        }
    }

    public static class StringFunctions
    {
        public static List<string> ParseCommaDelimitedData(string data)
        {
            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            bool quoted = false;
            foreach (char c in data)
            {
                if (c == '"')
                    quoted = !quoted;
                else if (c == ',' && !quoted)
                {
                    fields.Add(field.ToString());
                    field.Clear();
                }
                else
                    field.Append(c);
            }
            fields.Add(field.ToString());
            return fields;
        }
    }
}
