/*
 * Extension method that sets Visible to one value on every Chicken2Enemy in a positioned-object
 * list.
 */
using FlatRedBall;
namespace AbbatoirIntergrade.Entities.Enemies
{
    public static class Chicken2EnemyExtensionMethods
    {
        public static void SetVisible(this FlatRedBall.Math.PositionedObjectList<Chicken2Enemy> list, bool value)
        {
            // An empty list leaves nothing changed.
            for (int i = 0; i < list.Count; i++)
            {
                list[i].Visible = value;
            }
        }
    }
}
