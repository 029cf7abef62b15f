// Stand-in for the FlatRedBall engine: a named content manager that loads each file once and keeps it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using FlatRedBall.Graphics.Animation;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;

namespace FlatRedBall.Content
{
    public class ContentManager
    {
        /// <summary>
        /// Loaded files are keyed by full path, so the same file reached by two spellings that
        /// differ only in case loads once.
        /// </summary>
        readonly Dictionary<string, object> mLoaded = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, Action> mUnloadMethods = new Dictionary<string, Action>();

        public ContentManager(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public void AddUnloadMethod(string uniqueID, Action unloadMethod)
        {
            mUnloadMethods[uniqueID] = unloadMethod;
        }

        /// <summary>Runs the registered unload methods and forgets the loaded files.</summary>
        public void Unload()
        {
            foreach (var unload in mUnloadMethods.Values.ToList())
            {
                unload();
            }
            mUnloadMethods.Clear();
            mLoaded.Clear();
        }

        /// <summary>
        /// Loads a file relative to the game's folder, comparing paths without case (the game's code was
        /// written on Windows). A sound named without extension is a .wav. A missing file throws.
        /// </summary>
        public T Load<T>(string fileName)
        {
            if (typeof(T) == typeof(SoundEffect) && Path.GetExtension(fileName) == "")
            {
                fileName += ".wav";
            }
            var fullPath = FindFile(fileName);
            if (!mLoaded.TryGetValue(fullPath, out var loaded))
            {
                using (var stream = File.OpenRead(fullPath))
                {
                    if (typeof(T) == typeof(Texture2D))
                    {
                        loaded = Texture2D.FromStream(FlatRedBallServices.GraphicsDevice, stream);
                    }
                    else if (typeof(T) == typeof(SoundEffect))
                    {
                        loaded = SoundEffect.FromStream(stream);
                    }
                    else if (typeof(T) == typeof(AnimationChainList))
                    {
                        loaded = AnimationChainList.FromStream(stream, fullPath, Name);
                    }
                    else
                    {
                        // In this stub, only Texture2D, SoundEffect and AnimationChainList can be
                        // loaded; FlatRedBall's ContentManager loads many more content types.
                        throw new NotSupportedException("Can't load files of type " + typeof(T).Name + ": " + fileName);
                    }
                }
                mLoaded[fullPath] = loaded;
            }
            return (T)loaded;
        }

        static string FindFile(string fileName)
        {
            var path = Path.IsPathRooted(fileName) ? fileName : Path.Combine(AppContext.BaseDirectory, fileName);
            var parts = Path.GetFullPath(path.Replace('\\', '/')).Split('/');
            var current = "/";
            foreach (var part in parts.Where(item => item != ""))
            {
                var match = Directory.Exists(current)
                    ? Directory.EnumerateFileSystemEntries(current).FirstOrDefault(item =>
                        string.Equals(Path.GetFileName(item), part, StringComparison.OrdinalIgnoreCase))
                    : null;
                if (match == null)
                {
                    throw new FileNotFoundException("Content file not found: " + fileName, path);
                }
                current = match;
            }
            return current;
        }
    }
}
