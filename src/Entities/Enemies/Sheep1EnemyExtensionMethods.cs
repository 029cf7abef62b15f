/*
 * Adds an extension method that sets Visible to one value on every Sheep1Enemy in a
 * PositionedObjectList.
 */
namespace AbbatoirIntergrade.Entities.Enemies
{
    public static class Sheep1EnemyExtensionMethods
    {
        public static void SetVisible(this FlatRedBall.Math.PositionedObjectList<Sheep1Enemy> list, bool value)
        {
            // An empty list changes nothing.
            for (int i = 0; i < list.Count; i++)
                list[i].Visible = value;
        }
    }
}
