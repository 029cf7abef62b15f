// Stand-in for the FlatRedBall engine: the collision shapes (Circle, AxisAlignedRectangle), ShapeCollection and ICollidable.
using System.Linq;

namespace FlatRedBall.Math.Geometry
{
    /// <summary>
    /// In this stub, the shape holds only its position, radius and color and has no collision
    /// methods such as CollideAgainst, which FlatRedBall's Circle has.
    /// </summary>
    public class Circle : PositionedObject
    {
        public float Radius { get; set; }

        public Microsoft.Xna.Framework.Color Color { get; set; } = Microsoft.Xna.Framework.Color.White;
    }

    public class AxisAlignedRectangle : PositionedObject
    {
        public float Width { get; set; }

        public float Height { get; set; }
    }

    public class ShapeCollection
    {
        public PositionedObjectList<AxisAlignedRectangle> AxisAlignedRectangles { get; } = new PositionedObjectList<AxisAlignedRectangle>();

        public PositionedObjectList<Circle> Circles { get; } = new PositionedObjectList<Circle>();

        /// <summary>Takes every shape out of the engine; with clearThis the collection is emptied too.</summary>
        public void RemoveFromManagers(bool clearThis)
        {
            foreach (var rectangle in AxisAlignedRectangles.ToList())
            {
                ShapeManager.RemoveOneWay(rectangle);
            }
            foreach (var circle in Circles.ToList())
            {
                ShapeManager.RemoveOneWay(circle);
            }
            if (clearThis)
            {
                AxisAlignedRectangles.Clear();
                Circles.Clear();
            }
        }
    }

    public interface ICollidable
    {
        ShapeCollection Collision { get; }
    }
}
