/*
 * Extension that sets the Visible flag of every Cow1Enemy in a positioned object list.
 */
using System;

namespace AbbatoirIntergrade.Entities.Enemies
{
    public static class Cow1EnemyExtensionMethods
    {
        public static void SetVisible(this FlatRedBall.Math.PositionedObjectList<Cow1Enemy> list, bool value)
        {
            // An empty list leaves nothing changed.
            for(int i = 0; i < list.Count; i++)
            {
                list[i].Visible = value;
            }
        }
    }
}
