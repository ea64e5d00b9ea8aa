// Part of the stand-in of the WaterMonitorService WCF service, whose web project is not part of this code.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace WaterMonitorService
{
    /// <summary>
    /// Reads the data file: a "[Name]" line starts a section, its next line names the columns
    /// (property names of the row type), every further line is one row. Cells are separated by
    /// tabs; blank lines and lines starting with '#' are skipped; an empty cell keeps the default.
    /// </summary>
    public class DataFile
    {
        private readonly Dictionary<string, List<string[]>> sections = new Dictionary<string, List<string[]>>();

        public DataFile(string path)
        {
            List<string[]> lines = null;
            foreach (string text in File.ReadAllLines(path, Encoding.UTF8))
            {
                string line = text.TrimEnd('\r');
                if (line.Trim().Length == 0 || line.StartsWith("#"))
                {
                    continue;
                }
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    lines = new List<string[]>();
                    sections[line.Substring(1, line.Length - 2)] = lines;
                }
                else if (lines == null)
                {
                    throw new InvalidDataException(path + ": a row before the first [section] line");
                }
                else
                {
                    lines.Add(line.Split('\t'));
                }
            }
        }

        /// <summary>The rows of a section as objects; a missing section gives an empty list.</summary>
        public List<T> Rows<T>(string section) where T : new()
        {
            List<T> rows = new List<T>();
            List<string[]> lines;
            if (!sections.TryGetValue(section, out lines) || lines.Count == 0)
            {
                return rows;
            }

            PropertyInfo[] columns = lines[0].Select(name => typeof(T).GetProperty(name)
                ?? throw new InvalidDataException("[" + section + "]: " + typeof(T).Name + " has no property " + name)).ToArray();
            foreach (string[] cells in lines.Skip(1))
            {
                T row = new T();
                for (int i = 0; i < columns.Length && i < cells.Length; i++)
                {
                    if (cells[i].Length > 0)
                    {
                        Type type = Nullable.GetUnderlyingType(columns[i].PropertyType) ?? columns[i].PropertyType;
                        columns[i].SetValue(row, Convert.ChangeType(cells[i], type, CultureInfo.InvariantCulture));
                    }
                }
                rows.Add(row);
            }
            return rows;
        }
    }
}
