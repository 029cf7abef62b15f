/*
 * Adds an extension method that sets Visible to one given value on each Cow3Enemy in a
 * PositionedObjectList, in list order.
 */
using FlatRedBall.Graphics.Particle;
using FlatRedBall.Math;
using FlatRedBall.TileEntities;
using FlatRedBall.TileGraphics;
using Microsoft.Xna.Framework;
using System;
using System.Linq;

namespace AbbatoirIntergrade.Entities.Enemies
{
    public static class Cow3EnemyExtensionMethods
    {
        public static void SetVisible (this PositionedObjectList <Cow3Enemy> list, bool value)
        {
            // Count is read once before looping, so an empty list changes nothing.
            for (int count = list.Count, i = 0; i < count; i++)
            {
                list [i].Visible = value;
            }
        }
    }
}
