// Stand-in for the FlatRedBall engine: Layer (a group of drawn things, made by SpriteManager.AddLayer) and the graphics interfaces and enums.
using System.Collections.Generic;

namespace FlatRedBall.Graphics
{
    public class Layer
    {
        internal Layer()
        {
        }

        public string Name { get; set; }

        public bool Visible { get; set; } = true;

        public List<Sprite> Sprites { get; } = new List<Sprite>();

        /// <summary>Circles and rectangles on this layer.</summary>
        public List<PositionedObject> Shapes { get; } = new List<PositionedObject>();
    }

    public interface IVisible
    {
        bool Visible { get; set; }

        /// <summary>Visible, and so are the parents.</summary>
        bool AbsoluteVisible { get; }
    }

    public interface IDestroyable
    {
        void Destroy();
    }

    public enum ColorOperation
    {
        Texture,
        Subtract
    }

    public enum BlendOperation
    {
        Regular
    }
}
