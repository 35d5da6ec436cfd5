// Stand-in for the PreviewLabs PlayerPrefs save library, which no package registry serves. Values
// live in memory; Flush writes them all to PlayerPrefs.txt in the working folder, one "key<TAB>value"
// line each, and the next process reads that file back on first use.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using UnityEngine;

namespace PreviewLabs
{
    public static class PlayerPrefs
    {
        const string FileName = "PlayerPrefs.txt";
        static readonly Dictionary<string, string> values = Load();

        static Dictionary<string, string> Load()
        {
            var loaded = new Dictionary<string, string>();
            if (File.Exists(FileName))
            {
                foreach (string line in File.ReadAllLines(FileName))
                {
                    int tab = line.IndexOf('\t');
                    loaded[line.Substring(0, tab)] = line.Substring(tab + 1);
                }
            }
            return loaded;
        }

        public static void Flush()
        {
            var lines = new List<string>();
            foreach (KeyValuePair<string, string> pair in values)
                lines.Add(pair.Key + "\t" + pair.Value);
            File.WriteAllLines(FileName, lines);
        }

        public static void DeleteAll()
        {
            values.Clear();
        }

        static string Get(string key)
        {
            string value;
            values.TryGetValue(key, out value);
            return value;
        }

        static void Set(string key, object value)
        {
            values[key] = Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        static float ParseFloat(string value)
        {
            return float.Parse(value, CultureInfo.InvariantCulture);
        }

        public static bool GetBool(string key, bool defaultValue)
        {
            string value = Get(key);
            return value == null ? defaultValue : bool.Parse(value);
        }

        public static void SetBool(string key, bool value)
        {
            Set(key, value);
        }

        public static int GetInt(string key, int defaultValue)
        {
            string value = Get(key);
            return value == null ? defaultValue : int.Parse(value, CultureInfo.InvariantCulture);
        }

        public static void SetInt(string key, int value)
        {
            Set(key, value);
        }

        public static float GetFloat(string key, float defaultValue)
        {
            string value = Get(key);
            return value == null ? defaultValue : ParseFloat(value);
        }

        public static void SetFloat(string key, float value)
        {
            Set(key, value);
        }

        /// <summary>
        /// A colour is stored as "r,g,b,a".
        /// </summary>
        public static Color GetColor(string key, Color defaultValue)
        {
            string value = Get(key);
            if (value == null)
                return defaultValue;
            string[] parts = value.Split(',');
            return new Color(ParseFloat(parts[0]), ParseFloat(parts[1]), ParseFloat(parts[2]), ParseFloat(parts[3]));
        }
    }
}
