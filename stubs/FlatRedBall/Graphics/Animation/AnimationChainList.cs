// Stand-in for the FlatRedBall engine: animation chains (named lists of timed frames), read from a small .achx XML file:
// <AnimationChainList><AnimationChain Name="…"><Frame FrameLength="0.1" TextureName="sheet.png" /></AnimationChain></AnimationChainList>
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Microsoft.Xna.Framework.Graphics;

namespace FlatRedBall.Graphics.Animation
{
    public class AnimationFrame
    {
        public float FrameLength { get; set; }

        public Texture2D Texture { get; set; }
    }

    public class AnimationChain : List<AnimationFrame>
    {
        public string Name { get; set; }

        /// <summary>Seconds that one pass through every frame takes.</summary>
        public float TotalLength => this.Sum(item => item.FrameLength);
    }

    public class AnimationChainList : List<AnimationChain>
    {
        /// <summary>The chain of that name, or null.</summary>
        public AnimationChain this[string name] => this.FirstOrDefault(item => item.Name == name);

        /// <summary>Frames that name a texture load it, relative to the .achx file, into the same content manager.</summary>
        public static AnimationChainList FromStream(Stream stream, string fileName, string contentManagerName)
        {
            var list = new AnimationChainList();
            var directory = Path.GetDirectoryName(fileName);
            foreach (var chainElement in XDocument.Load(stream).Root.Elements("AnimationChain"))
            {
                var chain = new AnimationChain { Name = (string)chainElement.Attribute("Name") };
                foreach (var frameElement in chainElement.Elements("Frame"))
                {
                    var textureName = (string)frameElement.Attribute("TextureName");
                    chain.Add(new AnimationFrame
                    {
                        FrameLength = (float?)frameElement.Attribute("FrameLength") ?? 0,
                        Texture = textureName == null ? null
                            : FlatRedBallServices.Load<Texture2D>(Path.Combine(directory, textureName), contentManagerName)
                    });
                }
                list.Add(chain);
            }
            return list;
        }
    }
}
