/*
 * Lets callers show or hide every electric projectile in a list with one call.
 */
namespace AbbatoirIntergrade.Entities.Projectiles
{
    using System;

    public static class ElectricProjectileExtensionMethods
    {
        public static void SetVisible(this FlatRedBall.Math.PositionedObjectList<ElectricProjectile> list, bool value)
        {
            // An empty list changes nothing.
            for (int i = 0; i < list.Count; i++)
                list[i].Visible = value;
        }
    }
}
