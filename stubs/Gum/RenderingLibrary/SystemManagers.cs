// Stand-in for Gum's RenderingLibrary: SystemManagers with its main layer, layers, alignments and the Circle's LineCircle.
using System.Collections.Generic;
using RenderingLibrary.Graphics;

namespace RenderingLibrary
{
    public class SystemManagers
    {
        /// <summary>
        /// Default is filled from the start in this stub; in Gum it stays null until a
        /// SystemManagers is created and assigned.
        /// </summary>
        public static SystemManagers Default { get; } = new SystemManagers();

        public Layer MainLayer { get; } = new Layer();
    }
}

namespace RenderingLibrary.Graphics
{
    /// <summary>Something a layer holds.</summary>
    public interface IRenderable
    {
    }

    public class Layer
    {
        public List<IRenderable> Renderables { get; } = new List<IRenderable>();
    }

    public enum HorizontalAlignment
    {
        Left,
        Center,
        Right
    }

    public enum VerticalAlignment
    {
        Top,
        Center,
        Bottom
    }
}

namespace RenderingLibrary.Graphics.Fonts
{
}

namespace RenderingLibrary.Math.Geometry
{
    public class LineCircle : Graphics.IRenderable
    {
        public Microsoft.Xna.Framework.Color Color { get; set; }

        public float Radius { get; set; }
    }
}
