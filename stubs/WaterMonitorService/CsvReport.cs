// Part of the stand-in of the WaterMonitorService WCF service, whose web project is not part of this code.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;

namespace WaterMonitorService
{
    /// <summary>Writes rows of a data contract type as a CSV file: one column per DataMember property.</summary>
    public static class CsvReport
    {
        private const string BadFileNameChars = ":/\\*?\"<>|";

        /// <summary>Writes the file named after the title into the folder and returns its file name.</summary>
        public static string Write<T>(string folder, string title, List<T> rows)
        {
            string fileName = new string((title ?? "").Select(c => BadFileNameChars.IndexOf(c) >= 0 || c < ' ' ? '-' : c).ToArray()) + ".csv";
            PropertyInfo[] columns = typeof(T).GetProperties().Where(p => p.IsDefined(typeof(DataMemberAttribute), false)).ToArray();

            StringBuilder sb = new StringBuilder();
            sb.AppendLine(string.Join(",", columns.Select(p => Quote(p.Name))));
            foreach (T row in rows ?? new List<T>())
            {
                sb.AppendLine(string.Join(",", columns.Select(p => Quote(Format(p.GetValue(row))))));
            }

            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, fileName), sb.ToString(), new UTF8Encoding(true));
            return fileName;
        }

        private static string Format(object value)
        {
            if (value is DateTime)
            {
                return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            }
            IFormattable formattable = value as IFormattable;
            return formattable != null ? formattable.ToString(null, CultureInfo.InvariantCulture) : Convert.ToString(value);
        }

        private static string Quote(string field)
        {
            if (field.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0)
            {
                return field;
            }
            return "\"" + field.Replace("\"", "\"\"") + "\"";
        }
    }
}
