/*
 * Provides an extension method that sets the Visible flag of each CannonProjectile in a
 * PositionedObjectList to a single value in one call.
 */
namespace AbbatoirIntergrade.Entities.Projectiles
{
    using FlatRedBall;
    using FlatRedBall.Audio;
    using FlatRedBall.Graphics;
    using FlatRedBall.Graphics.Particle;
    using FlatRedBall.IO;
    using FlatRedBall.Localization;
    using FlatRedBall.Screens;
    using FlatRedBall.Debugging;
    using FlatRedBall.Math;
    using FlatRedBall.Utilities;
    using System;
    using Microsoft.Xna.Framework;
    using Microsoft.Xna.Framework.Graphics;
    using Math = System.Math;
    using FlatRedBall.Math.Splines;
    using FlatRedBall.Content.AnimationChain;
    using StateInterpolationPlugin;
    public static class CannonProjectileExtensionMethods
    {
        public static void SetVisible (this FlatRedBall.Math.PositionedObjectList<CannonProjectile> list, bool value)
        {
            // The loop reads Count on each pass and walks by index, so an empty list changes
            // nothing.
            for (int i = 0; i < list.Count; i++)
            {
                list[i].Visible = value;
            }
        }
    }
}
