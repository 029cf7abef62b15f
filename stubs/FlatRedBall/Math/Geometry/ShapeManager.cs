// Stand-in for the FlatRedBall engine: ShapeManager, which keeps the shapes in the engine and updates them every frame.
using System.Collections.Generic;
using System.Linq;
using FlatRedBall.Graphics;

namespace FlatRedBall.Math.Geometry
{
    public static class ShapeManager
    {
        /// <summary>While true, a shape made visible is not added to the engine by that alone.</summary>
        public static bool SuppressAddingOnVisibilityTrue { get; set; }

        /// <summary>Shapes moved every frame and kept on their parents.</summary>
        public static List<PositionedObject> AutomaticallyUpdatedShapes { get; } = new List<PositionedObject>();

        /// <summary>Shapes in the engine on no layer.</summary>
        public static List<PositionedObject> UnlayeredShapes { get; } = new List<PositionedObject>();

        public static void AddToLayer(AxisAlignedRectangle rectangle, Layer layer)
        {
            AddShapeToLayer(rectangle, layer);
        }

        public static void AddToLayer(Circle circle, Layer layer)
        {
            AddShapeToLayer(circle, layer);
        }

        /// <summary>Takes the shape out of the engine; lists holding it keep it.</summary>
        public static void RemoveOneWay(AxisAlignedRectangle rectangle)
        {
            RemoveShape(rectangle);
        }

        public static void RemoveOneWay(Circle circle)
        {
            RemoveShape(circle);
        }

        /// <summary>Called by the engine every frame, after the SpriteManager.</summary>
        public static void Update()
        {
            foreach (var shape in AutomaticallyUpdatedShapes.ToList())
            {
                shape.TimedActivity(TimeManager.SecondDifference);
                shape.UpdateDependencies();
            }
        }

        static void AddShapeToLayer(PositionedObject shape, Layer layer)
        {
            RemoveShape(shape);
            if (layer == null)
            {
                UnlayeredShapes.Add(shape);
            }
            else
            {
                layer.Shapes.Add(shape);
            }
            AutomaticallyUpdatedShapes.Add(shape);
        }

        static void RemoveShape(PositionedObject shape)
        {
            AutomaticallyUpdatedShapes.Remove(shape);
            UnlayeredShapes.Remove(shape);
            foreach (var layer in SpriteManager.Layers)
            {
                layer.Shapes.Remove(shape);
            }
        }
    }
}
