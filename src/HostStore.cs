/*
 * Stores a list of HostEntry records as indented JSON under the user's application data folder.
 * Load returns an empty list when the file is missing, unreadable or holds null JSON.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace WOLit
{
    public static class HostStore
    {
        private static string GetPath()
        {
            var baseDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "WOLit");
            // CreateDirectory does nothing if the folder exists, so each call ensures it before
            // any read or write.
            Directory.CreateDirectory(baseDir);
            return Path.Combine(baseDir, "hosts.json");
        }

        public static List<HostEntry> Load()
        {
            var path = GetPath();
            if (!File.Exists(path)) return new List<HostEntry>();
            try
            {
                var txt = File.ReadAllText(path);
                return JsonSerializer.Deserialize<List<HostEntry>>(txt) ?? new List<HostEntry>();
            }
            catch
            {
                // Any read or parse error gives an empty list, and a later Save then overwrites
                // the file.
                return new List<HostEntry>();
            }
        }

        public static void Save(IEnumerable<HostEntry> hosts)
        {
            var path = GetPath();
            var json = JsonSerializer.Serialize(hosts, new JsonSerializerOptions { WriteIndented = true });
            // Replaces the whole file with the given hosts.
            File.WriteAllText(path, json);
        }
    }
}
