using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace TORTEZO.Framework.Base.Data
{
    /// <summary>
    /// Files of the app's private storage and string helpers.
    /// </summary>
    public static class Extension
    {
        /// <summary>
        /// The path under the app's private storage (the Personal folder, read at each call). A
        /// trailing '/' is kept, and the parent folders are created.
        /// </summary>
        public static string MakeAndroidPath(this string relativePath)
        {
            var path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal, Environment.SpecialFolderOption.DoNotVerify), relativePath);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            return path;
        }

        /// <summary>
        /// With a validity of -1 (the default) any age counts; otherwise the file must have been
        /// written less than that many minutes ago.
        /// </summary>
        public static bool FileExists(this string path, double validityInMinutes = -1)
        {
            return File.Exists(path) && (validityInMinutes < 0 || File.GetLastWriteTimeUtc(path) > DateTime.UtcNow.AddMinutes(-validityInMinutes));
        }

        /// <summary>
        /// The whole file as text, or null when it does not exist.
        /// </summary>
        public static string FromFile(this string path)
        {
            return File.Exists(path) ? File.ReadAllText(path) : null;
        }

        public static void ToFile(this string content, string path)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, content);
        }

        public static void ToFile(this double value, string path)
        {
            value.ToString().ToFile(path);
        }

        /// <summary>
        /// The lines of the file, or an empty list when it does not exist.
        /// </summary>
        public static List<string> FileToList(this string path)
        {
            return File.Exists(path) ? File.ReadAllLines(path).ToList() : new List<string>();
        }

        /// <summary>
        /// One line per item; the file is rewritten unless append is true.
        /// </summary>
        public static void ListToFile(this IEnumerable<string> lines, string path, bool append = false)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            if (append)
            {
                File.AppendAllLines(path, lines);
            }
            else
            {
                File.WriteAllLines(path, lines);
            }
        }

        public static string[] R33split(this string s, string separator)
        {
            return s.Split(new[] { separator }, StringSplitOptions.None);
        }

        /// <summary>
        /// Decodes a list of ids written as decimal numbers separated by '#'; an empty line gives
        /// an empty list.
        /// </summary>
        public static List<ulong> InverseMinify(this string s)
        {
            return string.IsNullOrEmpty(s) ? new List<ulong>() : s.Split('#').Select(ulong.Parse).ToList();
        }

        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            foreach (var item in source)
            {
                action(item);
            }
        }

        public static bool IsNullOrEmpty(this string s)
        {
            return string.IsNullOrEmpty(s);
        }
    }
}
