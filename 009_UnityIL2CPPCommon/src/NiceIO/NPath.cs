/*
 * Option enums for file deletion mode and the slash style used in paths, and NPath, a path on disk
 * that combines, walks up and lists its files, and tells whether it exists. Paths are kept as
 * given, in the native slash style.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace NiceIO
{
    public enum DeleteMode
    {
        Normal,
        Soft
    }

    public enum SlashMode
    {
        Native,
        Forward,
        Backward
    }

    public class NPath
    {
        readonly string _path;

        public NPath(string path)
        {
            if (path == null)
                throw new ArgumentNullException("path");
            _path = path.Replace('\\', Path.DirectorySeparatorChar).Replace('/', Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// Each part may hold several levels, such as "ToolChains/OSX"; an empty part adds nothing.
        /// </summary>
        public NPath Combine(params string[] append)
        {
            return new NPath(append.Aggregate(_path, (current, part) => Path.Combine(current, new NPath(part)._path)));
        }

        /// <summary>
        /// Null for a root, which has no parent.
        /// </summary>
        public NPath Parent
        {
            get
            {
                var trimmed = _path.TrimEnd(Path.DirectorySeparatorChar);
                var parent = trimmed.Length == 0 ? null : Path.GetDirectoryName(trimmed);
                return string.IsNullOrEmpty(parent) ? null : new NPath(parent);
            }
        }

        public string FileNameWithoutExtension
        {
            get { return Path.GetFileNameWithoutExtension(_path); }
        }

        /// <summary>
        /// This path or the nearest of its parents that holds an entry named needle, or null when
        /// none does.
        /// </summary>
        public NPath ParentContaining(string needle)
        {
            for (var candidate = this; candidate != null; candidate = candidate.Parent)
            {
                if (candidate.Exists(needle))
                    return candidate;
            }
            return null;
        }

        /// <summary>
        /// True when a file or a directory stands at this path combined with append.
        /// </summary>
        public bool Exists(string append = "")
        {
            var path = Combine(append)._path;
            return File.Exists(path) || Directory.Exists(path);
        }

        public bool FileExists(string append = "")
        {
            return File.Exists(Combine(append)._path);
        }

        /// <summary>
        /// The files directly in this directory that match the pattern; a missing directory throws
        /// DirectoryNotFoundException.
        /// </summary>
        public IEnumerable<NPath> Files(string filter)
        {
            return Directory.GetFiles(_path, filter).Select(f => new NPath(f)).ToArray();
        }

        /// <summary>
        /// Creates an empty file, and any missing parent directories, and returns this path.
        /// </summary>
        public NPath CreateFile()
        {
            Directory.CreateDirectory(Parent._path);
            File.WriteAllBytes(_path, new byte[0]);
            return this;
        }

        /// <summary>
        /// Removes the file, or the directory with all it holds. Soft swallows the IO and access
        /// errors that Normal lets through.
        /// </summary>
        public void Delete(DeleteMode deleteMode = DeleteMode.Normal)
        {
            try
            {
                if (Directory.Exists(_path))
                    Directory.Delete(_path, true);
                else
                    File.Delete(_path);
            }
            catch (Exception e) when (deleteMode == DeleteMode.Soft && (e is IOException || e is UnauthorizedAccessException))
            {
            }
        }

        public override string ToString()
        {
            return _path;
        }
    }

    public static class Extensions
    {
        public static NPath ToNPath(this string path)
        {
            return new NPath(path);
        }
    }
}
