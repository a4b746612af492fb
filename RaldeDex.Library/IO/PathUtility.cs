using System;
using System.IO;
using System.Linq;
using System.Web;

namespace RaldeDex.Library.IO
{
    /// <summary>
    ///     File path utility class.
    /// </summary>
    public static class PathUtility
    {
        /// <summary>
        ///     Append date suffix.
        /// </summary>
        /// <param name="filename">File name.</param>
        /// <param name="date">Date.</param>
        /// <returns>File path with date suffix.</returns>
        public static string AppendDateSuffix(string filename, DateTime date)
        {
            // Get extension
            string dir = Path.GetDirectoryName(filename);
            // For example, "logs\app.txt" with 2024-03-05 becomes "logs\app-20240305.txt". A name
            // with no directory gives an empty dir, and Path.Combine accepts that.
            string name = Path.GetFileNameWithoutExtension(filename);
            string ext = Path.GetExtension(filename);

            return Path.Combine(dir, name + date.ToString("-yyyyMMdd") + ext);
        }

        /// <summary>
        ///     Application base path.
        /// </summary>
        /// <returns>The path of the application.</returns>
        public static string ApplicationPath()
        {
            // Uses the web application root when a request context exists, and the AppDomain base
            // directory otherwise.
            return HttpContext.Current == null
                       ? AppDomain.CurrentDomain.BaseDirectory
                       : HttpRuntime.AppDomainAppPath;
        }

        /// <summary>
        ///     Change extension.
        /// </summary>
        /// <param name="filename">File name.</param>
        /// <param name="newExt">New extension.</param>
        /// <returns>New extension file name.</returns>
        public static string ChangeExtension(string filename, string newExt)
        {
            // Get directory and name
            string dir = Path.GetDirectoryName(filename);
            string name = Path.GetFileNameWithoutExtension(filename);
            // Accepts "txt" or ".txt", and both give "name.txt". An empty newExt becomes ".",
            // giving "name.".
            if (!newExt.StartsWith("."))
            {
                newExt = "." + newExt;
            }

            return Path.Combine(dir, name + newExt);
        }

        /// <summary>
        ///     Combine relative path.
        /// </summary>
        /// <param name="basePath">Base path.</param>
        /// <param name="relativePath">Relative path.</param>
        /// <returns>Combine relative path.</returns>
        public static string CombineRelativePath(string basePath, string relativePath)
        {
            // First trim begin '/' or '\'
            if (relativePath.StartsWith("/") || relativePath.StartsWith("\\"))
            {
                // Only one leading separator is removed, so "//a" still starts with "/".
                relativePath = relativePath.Substring(1);
            }

            // Handle ~ path
            if (relativePath.StartsWith("~/"))
            {
                // This runs after the slash trim, so "/~/a" also reduces to "a".
                relativePath = relativePath.Substring(2);
            }

            // To Windows dir
            relativePath = relativePath.Replace('/', '\\');

            // Append '\'
            if (!basePath.EndsWith(@"\"))
            {
                // Path.Combine would return relativePath alone if it were rooted. The trimming
                // above keeps it relative in the common cases.
                basePath = basePath + @"\";
            }

            // Combine
            return Path.Combine(basePath, relativePath);
        }

        /// <summary>
        ///     Delete empty directories in path.
        /// </summary>
        /// <param name="path">Path.</param>
        public static void DeleteEmptyDirectories(string path)
        {
            if (Directory.Exists(path))
            {
                string[] dirs = Directory.GetDirectories(path, "*.*", SearchOption.AllDirectories);

                if (dirs.Length != 0)
                {
                    // A descending sort places each child path before its parent, so the deepest
                    // folders are deleted first and parents can then become empty.
                    string[] descendingOrder = dirs.OrderByDescending(d => d.ToLower()).ToArray();
                    for (int i = 0; i < descendingOrder.Length; i++)
                    {
                        string dir = descendingOrder[i];

                        // Check file exists
                        if (Directory.GetFiles(dir, "*.*", SearchOption.AllDirectories).Length == 0)
                        {
                            try
                            {
                                // A recursive delete also removes subfolders that are already gone
                                // or empty. Failures such as locked or missing folders are
                                // swallowed.
                                Directory.Delete(dir, true);
                            }
                            catch
                            {
                                ////Ignored
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        ///     Get physical path.
        /// </summary>
        /// <param name="path">Path.</param>
        /// <returns>Physical path.</returns>
        public static string GetPhysicalPath(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                return path;
            }

            // Check is relative path.
            if (path.StartsWith(@"\"))
            {
                return path;
            }

            // Check web context
            if (HttpContext.Current != null)
            {
                if (path.StartsWith("~/"))
                {
                    return HttpContext.Current.Server.MapPath(path);
                }

                // In a web context, paths without "~/" are combined with the app root and not
                // normalised. An absolute path wins inside Path.Combine.
                return Path.Combine(ApplicationPath(), path);
            }

            if (path.StartsWith("~/"))
            {
                // Outside the web, "~/" is stripped and the rest is resolved against the base
                // directory.
                return Path.GetFullPath(Path.Combine(ApplicationPath(), path.Substring(2)));
            }

            // Any other path is resolved against the process's current directory.
            return Path.GetFullPath(path);
        }

        /// <summary>
        ///     Remove expire files in path.
        /// </summary>
        /// <param name="path">Path.</param>
        /// <param name="pattern">File pattern.</param>
        /// <param name="includeSubDirs">Include subdirectories in path.</param>
        /// <param name="date">Last write time.</param>
        public static void RemoveExpireFiles(string path, string pattern, bool includeSubDirs, DateTime date)
        {
            // Throws if path does not exist. Only errors raised for individual files are ignored
            // below.
            string[] files = Directory.GetFiles(path, pattern, includeSubDirs ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly);

            for (int i = 0; i < files.Length; i++)
            {
                string file = files[i];

                try
                {
                    var fi = new FileInfo(file);

                    // This compares local LastWriteTime, so date should be given in local time.
                    if (fi.LastWriteTime < date)
                    {
                        // A failed delete, for example of a locked or read-only file, is ignored,
                        // and the next file is tried.
                        File.Delete(file);
                    }
                }
                catch
                {
                    ////Ignored
                }
            }
        }
    }
}
