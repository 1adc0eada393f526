/*
 * Keeps an INI-style settings file in memory as a map from section name to key/value strings. The
 * map is loaded once in the constructor and written back only by UpdateFile or Dispose. The typed
 * Write overloads store values as invariant-culture text and set the changed flag. The Read
 * methods look values up through GetValue and return the caller's default when the entry is
 * absent, null or unparsable. Edits reach disk only through UpdateFile or disposal, and nothing is
 * written unless a Write or Clear happened since the last save.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Globalization;
using static Localization.StringTable;

namespace IceCreamCalculator
{
    public class IniFile : IDisposable
    {
        /// <summary>
        /// Set by every Write overload and by Clear, and reset by UpdateFile just before it writes;
        /// it decides whether UpdateFile touches the file at all.
        /// </summary>
        bool changed;
        string filename;
        /// <summary>
        /// Maps section name to key to raw value text; keys are case-sensitive because both levels
        /// use the default string comparer.
        /// </summary>
        Dictionary<string, Dictionary<string, string>> vars
            = new Dictionary<string, Dictionary<string, string>>();
        /// <summary>
        /// Makes Dispose save only once, however often it is called.
        /// </summary>
        bool disposed;

        public IniFile(string filename)
        {
            this.filename = filename;
            // A missing file leaves vars empty; the first UpdateFile after a change creates it.
            if (File.Exists(filename))
            {
                string[] lines = File.ReadAllLines(filename);
                string section = null;
                foreach (string line in lines)
                {
                    string t = line.Trim();
                    // A trimmed line that starts with OC() and ends with Mv() opens a new section,
                    // and every later key line goes into it until the next such line.
                    if (t.StartsWith(OC()) && t.EndsWith(Mv()))
                    {
                        section = t.Trim('[', ']', ' ', '\t');
                    }
                    else if (!t.StartsWith(kF()))
                    {
                        // Lines starting with kF() are skipped above. Any other line needs '='
                        // after at least one character, so lines without '=' or starting with it
                        // are dropped. Key and value are cut from the untrimmed line, so spacing
                        // around '=' stays in both: "a = 5" gives key "a " and value " 5".
                        int i = line.IndexOf('=');
                        if (i > 0)
                        {
                            string key = line.Substring(0, i);
                            string val = line.Substring(i + 1);
                            Dictionary<string, string> dic;
                            if (!vars.TryGetValue(section, out dic))
                            {
                                dic = new Dictionary<string, string>();
                                vars.Add(section, dic);
                            }
                            // A repeated key keeps its last value, and a repeated header merges
                            // into the same section.
                            dic[key] = val;
                        }
                    }
                }
            }
        }

        public void Clear()
        {
            vars.Clear();
            // Marks the empty state as changed, so the next UpdateFile rewrites the file with no
            // sections.
            changed = true;
        }

        /// <summary>
        /// Returns the named section, first creating and registering an empty one if needed, so
        /// Write works for a section that does not exist yet.
        /// </summary>
        Dictionary<string, string> GetSection(string section)
        {
            Dictionary<string, string> dictionary;
            if (vars.TryGetValue(section, out dictionary))
            {
                return dictionary;
            }
            dictionary = new Dictionary<string, string>();
            vars[section] = dictionary;
            return dictionary;
        }
        
        public void Write(string section, string key, int value)
        {
            GetSection(section)[key] = FormatInt(value);
            changed = true;
        }

        private string FormatInt(int value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }

        public void Write(string section, string key, double value)
        {
            GetSection(section)[key] = FormatDouble(value);
            changed = true;
        }

        private string FormatDouble(double value)
        {
            // The format string comes from Oc() and is applied with the invariant culture, so the
            // stored text does not depend on the user's locale.
            return string.Format(CultureInfo.InvariantCulture, Oc(), new object[]
            {
                value
            });
        }

        internal bool HasSection(string sectionName)
        {
            return vars.ContainsKey(sectionName);
        }

        /// <summary>
        /// Short-circuits, so a missing section returns false instead of throwing from the indexer.
        /// </summary>
        internal bool ContainsEntry(string sectionName, string keyName)
        {
            return HasSection(sectionName) && vars[sectionName].ContainsKey(keyName);
        }

        public void Write(string section, string key, string value)
        {
            GetSection(section)[key] = value;
            changed = true;
        }

        public void Write(string section, string key, bool value)
        {
            // Stored as "True" or "False", which ReadBool's bool.TryParse accepts.
            GetSection(section)[key] = value.ToString(CultureInfo.InvariantCulture);
            changed = true;
        }

        /// <summary>
        /// Null means the section or key is absent, or that a null string was stored through Write;
        /// every Read method maps that to its default.
        /// </summary>
        private string GetValue(string section, string key)
        {
            Dictionary<string, string> dictionary;
            string result;
            if (vars.TryGetValue(section, out dictionary) &&
            dictionary.TryGetValue(key, out result))
            {
                return result;
            }
            return null;
        }

        /// <summary>
        /// A stored " 42" is trimmed and yields 42, while "4.2" or "abc" fail the integer parse and
        /// return _default.
        /// </summary>
        public int ReadInt(string section, string key, int _default)
        {
            string text = GetValue(section, key);
            if (text == null)
            {
                return _default;
            }
            int result;
            if (TryParseInt(text, out result))
            {
                return result;
            }
            return _default;
        }

        private bool TryParseInt(string text, out int value)
        {
            return int.TryParse(text.Trim(),
                NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
        }

        public double ReadFloat(string section, string key,
            double _default)
        {
            string text = GetValue(section, key);
            if (text == null)
            {
                return _default;
            }
            double result;
            if (TryParseDouble(text, out result))
            {
                return result;
            }
            return _default;
        }

        /// <summary>
        /// NumberStyles.Float allows a sign, a decimal point, an exponent and surrounding white
        /// space, but no thousands separators.
        /// </summary>
        private bool TryParseDouble(string text, out double value)
        {
            return double.TryParse(text.Trim(),
                NumberStyles.Float, CultureInfo.InvariantCulture, out value);
        }

        public string ReadString(string section, string key, string _default)
        {
            string text = GetValue(section, key);
            if (text == null)
            {
                return _default;
            }
            return text;
        }

        public bool ReadBool(string section, string key, bool _default)
        {
            string text = GetValue(section, key);
            if (text == null)
            {
                return _default;
            }
            bool result;
            // Any text other than true or false, in any letter case, returns _default.
            if (bool.TryParse(text, out result))
            {
                return result;
            }
            return _default;
        }

        public void UpdateFile()
        {
            if (changed)
            {
                // The flag is reset before writing, so a second call with no new edits does
                // nothing.
                changed = false;
                List<string> list = new List<string>();
                // Sections and keys are written in the dictionaries' enumeration order, each
                // header followed by its key lines joined with OD(). Lines the constructor skipped
                // are not written back.
                foreach (KeyValuePair<string, Dictionary<string, string>> kvp in vars)
                {
                    list.Add(OC() + kvp.Key + Mv());
                    foreach (KeyValuePair<string, string> kvp2 in kvp.Value)
                    {
                        list.Add(kvp2.Key + OD() + kvp2.Value);
                    }
                }
                // Replaces the whole file, creating it if needed.
                File.WriteAllLines(filename, list.ToArray());
            }
        }

        /// <summary>
        /// Builds a new array on every call, so the caller's copy does not change when sections are
        /// added later.
        /// </summary>
        public string[] Sections
        {
            get
            {
                List<string> list = new List<string>();
                list.AddRange(vars.Keys);
                return list.ToArray();
            }
        }

        public string[] ReadSectionKeys(string section)
        {
            Dictionary<string, string> dic;
            if (vars.TryGetValue(section, out dic))
            {
                List<string> list = new List<string>();
                foreach (string k in dic.Keys)
                {
                    list.Add(k);
                }
                return list.ToArray();
            }
            // An unknown section yields an empty array rather than null, and the section is not
            // created.
            return new string[0];
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Saves pending changes only when called through Dispose(); the disposed flag makes later
        /// calls return at once.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposed)
            {
                return;
            }
            if (disposing)
            {
                UpdateFile();
            }
            disposed = true;
        }
    }
}
