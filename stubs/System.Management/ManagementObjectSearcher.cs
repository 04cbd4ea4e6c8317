// Stand-in for Windows' device inventory (WMI), for where the OS is not Windows: Mono's
// System.Management throws NotImplementedException for every query. It holds only what Form1
// calls. The devices come from devices.txt beside the program, one a line:
// <WMI class><TAB><Name>, e.g. "Win32_PnPEntity<TAB>USB Serial Port (COM3)". No file means no devices.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        private static readonly Regex Wql = new Regex(@"^\s*select\s+\*\s+from\s+(\w+)(?:\s+where\s+Name\s+like\s+'([^']*)')?\s*$", RegexOptions.IgnoreCase);
        private readonly string queryString;

        public ManagementObjectSearcher(string queryString)
        {
            this.queryString = queryString;
        }

        /// <summary>
        /// Evaluates "select * from &lt;class&gt;", with an optional "where Name like '&lt;pattern&gt;'",
        /// over the devices in the file.
        /// </summary>
        public List<ManagementObject> Get()
        {
            Match query = Wql.Match(queryString);
            if (!query.Success)
                throw new NotSupportedException("Query not supported by the stand-in: " + queryString);

            Regex name = query.Groups[2].Success ? Like(query.Groups[2].Value) : null;
            List<ManagementObject> found = new List<ManagementObject>();
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "devices.txt");
            if (!File.Exists(file))
                return found;

            foreach (string line in File.ReadAllLines(file))
            {
                string[] fields = line.Split(new[] { '\t' }, 2);
                if (fields.Length == 2
                    && string.Equals(fields[0], query.Groups[1].Value, StringComparison.OrdinalIgnoreCase)
                    && (name == null || name.IsMatch(fields[1])))
                    found.Add(new ManagementObject(fields[1]));
            }
            return found;
        }

        /// <summary>
        /// WQL's LIKE, which ignores case: "%" is any run of characters, "_" one character, and
        /// "[...]" one of a set or range, "[^...]" one outside it.
        /// </summary>
        private static Regex Like(string pattern)
        {
            StringBuilder regex = new StringBuilder("^");
            for (int i = 0; i < pattern.Length; i++)
            {
                char c = pattern[i];
                int close = c == '[' ? pattern.IndexOf(']', i + 1) : -1;
                if (c == '%')
                    regex.Append(".*");
                else if (c == '_')
                    regex.Append('.');
                else if (close > i + 1)
                {
                    regex.Append('[').Append(pattern.Substring(i + 1, close - i - 1).Replace("\\", "\\\\")).Append(']');
                    i = close;
                }
                else
                    regex.Append(Regex.Escape(c.ToString()));
            }
            return new Regex(regex.Append('$').ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline);
        }
    }

    public class ManagementObject
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        public ManagementObject(string name)
        {
            properties["Name"] = name;
        }

        public object this[string propertyName]
        {
            get { return properties[propertyName]; }
        }
    }
}
