// Stand-in for the FlatRedBall engine: FileManager, the folder relative file names start from.
using System;
using System.IO;

namespace FlatRedBall.IO
{
    public static class FileManager
    {
        /// <summary>The game's folder until code changes it (the Gum runtimes set the Gum project's folder while they build).</summary>
        public static string RelativeDirectory { get; set; } = AppContext.BaseDirectory;

        /// <summary>The folder of a file, ending in a slash.</summary>
        public static string GetDirectory(string fileName)
        {
            return Path.GetDirectoryName(fileName.Replace('\\', '/')) + "/";
        }
    }
}
