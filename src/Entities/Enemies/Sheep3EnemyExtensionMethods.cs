/*
 * Adds an extension method that sets the Visible flag of every Sheep3Enemy in a
 * PositionedObjectList, so a whole list can be shown or hidden with one call.
 */
using System;
using FlatRedBall.Math.Geometry;
using FlatRedBall.Graphics.Particle;
using FlatRedBall.Graphics;
using FlatRedBall.Math;
using FlatRedBall.Utilities;
using FlatRedBall.Gui;
using FlatRedBall.Audio;
using AbbatoirIntergrade.Entities.Enemies;

namespace AbbatoirIntergrade.Entities.Enemies
{
    public static class Sheep3EnemyExtensionMethods
	{
        public static void SetVisible(this FlatRedBall.Math.PositionedObjectList<AbbatoirIntergrade.Entities.Enemies.Sheep3Enemy> list, bool value)
        {
            // Walks indices from the last element down to zero; an empty list runs no iterations.
            for (int i = list.Count - 1; i > -1; i--)
            {
                list[i].Visible = value;
            }
        }
	}
}
