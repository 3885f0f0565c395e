// Part of the stand-in server (see Program.cs): the server's content in a folder. Each item's
// server-side state is a set of key/value properties in the hidden folder .insight: a file's in
// <folder>/.insight/<name>.props, a folder's in <folder>/.insight/.props.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace InsightServer
{
    public class Content
    {
        public const string Hidden = ".insight";
        public readonly string Root;

        public Content(string root)
        {
            Root = root.TrimEnd(Path.DirectorySeparatorChar);
        }

        // The path under the content folder that a URL names; hidden and parent segments are refused.
        public string PathOf(string url)
        {
            string[] segments = Uri.UnescapeDataString(new Uri(url).AbsolutePath).Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            if (segments.Any(s => s == "." || s == ".." || s == Hidden))
            {
                throw new ArgumentException("Not a content URL: " + url);
            }
            return segments.Aggregate(Root, Path.Combine);
        }

        // The URL of a path under the content folder, on the server of baseUrl.
        public string UrlOf(string baseUrl, string path)
        {
            Uri uri = new Uri(baseUrl);
            string relative = path.Length > Root.Length ? path.Substring(Root.Length).Replace(Path.DirectorySeparatorChar, '/') : "";
            return uri.Scheme + "://" + uri.Authority + relative;
        }

        static string PropsFile(string path)
        {
            return Directory.Exists(path) ? Path.Combine(path, Hidden, ".props")
                : Path.Combine(Path.GetDirectoryName(path), Hidden, Path.GetFileName(path) + ".props");
        }

        public Dictionary<string, string> Props(string path)
        {
            string file = PropsFile(path);
            Dictionary<string, string> props = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            if (File.Exists(file))
            {
                foreach (string line in File.ReadAllLines(file))
                {
                    int tab = line.IndexOf('\t');
                    props[line.Substring(0, tab)] = line.Substring(tab + 1).Replace("\\n", "\n").Replace("\\\\", "\\");
                }
            }
            return props;
        }

        // One property of a path, or the fallback when it has none.
        public string Prop(string path, string key, string fallback)
        {
            string value;
            return Props(path).TryGetValue(key, out value) ? value : fallback;
        }

        public void SaveProps(string path, Dictionary<string, string> props)
        {
            string file = PropsFile(path);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllLines(file, props.Select(p => p.Key + "\t" + (p.Value ?? "").Replace("\\", "\\\\").Replace("\n", "\\n")));
        }

        public void SetProp(string path, string key, string value)
        {
            Dictionary<string, string> props = Props(path);
            if (value == null)
            {
                props.Remove(key);
            }
            else
            {
                props[key] = value;
            }
            SaveProps(path, props);
        }

        // Moves or copies a file with its properties.
        public void Transfer(string from, string to, bool move)
        {
            string fromProps = PropsFile(from);
            if (move)
            {
                File.Move(from, to);
            }
            else
            {
                File.Copy(from, to);
            }
            if (File.Exists(fromProps))
            {
                string toProps = PropsFile(to);
                Directory.CreateDirectory(Path.GetDirectoryName(toProps));
                File.Copy(fromProps, toProps, true);
                if (move)
                {
                    File.Delete(fromProps);
                }
            }
        }

        // Moves a file or folder with its properties to another path, or deletes it when to is null.
        public void Relocate(string from, string to)
        {
            string props = PropsFile(from);
            bool folder = Directory.Exists(from);
            if (to == null)
            {
                if (folder)
                {
                    Directory.Delete(from, true);
                }
                else
                {
                    File.Delete(from);
                }
            }
            else if (folder)
            {
                Directory.Move(from, to);
            }
            else
            {
                Transfer(from, to, true);
            }
            if (!folder && File.Exists(props))
            {
                File.Delete(props);
            }
        }

        public bool IsSite(string folder)
        {
            return folder == Root || (Directory.Exists(folder) && Props(folder).ContainsKey("Site"));
        }

        // The site that holds a path: the nearest folder up from it that is a site.
        public string SiteOf(string path)
        {
            string folder = Directory.Exists(path) ? path : Path.GetDirectoryName(path);
            while (folder.Length > Root.Length && !IsSite(folder))
            {
                folder = Path.GetDirectoryName(folder);
            }
            return folder.Length > Root.Length ? folder : Root;
        }
    }
}
