/*
 * Adds an extension method that sets the Visible flag on each enemy in a PositionedObjectList in
 * one call.
 */
using FlatRedBall.Math;

namespace AbbatoirIntergrade.Entities.BaseEntities
{
    public static class BaseEnemyExtensionMethods
    {
        public static void SetVisible(this PositionedObjectList<BaseEnemy> list, bool value)
        {
            for (int i = 0; i < list.Count; i++)
            {
                list[i].Visible = value;
            }
        }
    }
}
