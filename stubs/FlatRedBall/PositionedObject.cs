// Stand-in for the FlatRedBall engine: PositionedObject, a thing with position, velocity and rotation that can be attached to a parent.
using System.Collections;
using System.Collections.Generic;

namespace FlatRedBall
{
    public class PositionedObject
    {
        public string Name { get; set; }

        public float X { get; set; }
        public float Y { get; set; }
        public float Z { get; set; }
        public float XVelocity { get; set; }
        public float YVelocity { get; set; }
        public float ZVelocity { get; set; }
        public float RotationX { get; set; }
        public float RotationY { get; set; }
        public float RotationZ { get; set; }
        public float RotationXVelocity { get; set; }
        public float RotationYVelocity { get; set; }
        public float RotationZVelocity { get; set; }

        /// <summary>Offsets from the parent, used while attached.</summary>
        public float RelativeX { get; set; }
        public float RelativeY { get; set; }
        public float RelativeZ { get; set; }
        public float RelativeXVelocity { get; set; }
        public float RelativeYVelocity { get; set; }
        public float RelativeZVelocity { get; set; }
        public float RelativeRotationX { get; set; }
        public float RelativeRotationY { get; set; }
        public float RelativeRotationZ { get; set; }
        public float RelativeRotationXVelocity { get; set; }
        public float RelativeRotationYVelocity { get; set; }
        public float RelativeRotationZVelocity { get; set; }

        /// <summary>Whether the parent's Z rotation turns the relative offset.</summary>
        public bool ParentRotationChangesPosition { get; set; } = true;

        public PositionedObject Parent { get; private set; }

        public List<PositionedObject> Children { get; } = new List<PositionedObject>();

        /// <summary>The two-way lists holding this object; the engine takes it out of them when it is removed.</summary>
        public List<IList> ListsBelongingTo { get; } = new List<IList>();

        /// <summary>Attaches to a new parent. With changeRelative the relative values are set so the object stays where it is.</summary>
        public void AttachTo(PositionedObject newParent, bool changeRelative)
        {
            Parent?.Children.Remove(this);
            Parent = newParent;
            newParent.Children.Add(this);
            if (changeRelative)
            {
                RelativeX = X - newParent.X;
                RelativeY = Y - newParent.Y;
                RelativeZ = Z - newParent.Z;
                RelativeRotationZ = RotationZ - newParent.RotationZ;
            }
        }

        /// <summary>Copies the absolute values into the relative ones, so a later attach keeps them as the offset.</summary>
        public void CopyAbsoluteToRelative()
        {
            RelativeX = X;
            RelativeY = Y;
            RelativeZ = Z;
            RelativeXVelocity = XVelocity;
            RelativeYVelocity = YVelocity;
            RelativeZVelocity = ZVelocity;
            RelativeRotationX = RotationX;
            RelativeRotationY = RotationY;
            RelativeRotationZ = RotationZ;
            RelativeRotationXVelocity = RotationXVelocity;
            RelativeRotationYVelocity = RotationYVelocity;
            RelativeRotationZVelocity = RotationZVelocity;
        }

        /// <summary>Moves by the velocities over the time passed; called each frame for objects the engine updates.</summary>
        public virtual void TimedActivity(float secondDifference)
        {
            X += XVelocity * secondDifference;
            Y += YVelocity * secondDifference;
            Z += ZVelocity * secondDifference;
            RotationX += RotationXVelocity * secondDifference;
            RotationY += RotationYVelocity * secondDifference;
            RotationZ += RotationZVelocity * secondDifference;
            RelativeX += RelativeXVelocity * secondDifference;
            RelativeY += RelativeYVelocity * secondDifference;
            RelativeZ += RelativeZVelocity * secondDifference;
            RelativeRotationX += RelativeRotationXVelocity * secondDifference;
            RelativeRotationY += RelativeRotationYVelocity * secondDifference;
            RelativeRotationZ += RelativeRotationZVelocity * secondDifference;
        }

        /// <summary>An attached object takes its absolute values from its parent's plus its relative ones.</summary>
        public void UpdateDependencies()
        {
            if (Parent == null)
            {
                return;
            }
            Parent.UpdateDependencies();
            var cos = ParentRotationChangesPosition ? System.MathF.Cos(Parent.RotationZ) : 1;
            var sin = ParentRotationChangesPosition ? System.MathF.Sin(Parent.RotationZ) : 0;
            X = Parent.X + RelativeX * cos - RelativeY * sin;
            Y = Parent.Y + RelativeX * sin + RelativeY * cos;
            Z = Parent.Z + RelativeZ;
            RotationX = Parent.RotationX + RelativeRotationX;
            RotationY = Parent.RotationY + RelativeRotationY;
            RotationZ = Parent.RotationZ + RelativeRotationZ;
        }

        /// <summary>Updates this object and every descendant from their parents now.</summary>
        public void ForceUpdateDependenciesDeep()
        {
            UpdateDependencies();
            foreach (var child in Children)
            {
                child.ForceUpdateDependenciesDeep();
            }
        }
    }
}
