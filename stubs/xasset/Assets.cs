// Stand-in for xasset (libx): the asset system's start and its ordered list of search paths.
using System.Collections.Generic;

namespace libx
{
    public static class Assets
    {
        private static readonly List<string> SearchPaths = new List<string>();

        /// <summary>Starts the asset system afresh, with no search paths.</summary>
        public static void Initialize() => SearchPaths.Clear();

        /// <summary>Adds a folder to search, after those already added; a folder is kept once.</summary>
        public static void AddSearchPath(string path)
        {
            if (!SearchPaths.Contains(path))
            {
                SearchPaths.Add(path);
            }
        }
    }
}
