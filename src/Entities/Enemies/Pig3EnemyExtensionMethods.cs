/*
 * Adds an extension method that sets Visible on every Pig3Enemy in a PositionedObjectList.
 */
namespace AbbatoirIntergrade.Entities.Enemies
{
    public static class Pig3EnemyExtensionMethods
    {
        public static void SetVisible(this FlatRedBall.Math.PositionedObjectList<Pig3Enemy> list, bool value)
        {
            // Count is read once before looping, and an empty list changes nothing.
            for (int count = list.Count, i = 0; i < count; i++)
            {
                list[i].Visible = value;
            }
        }
    }
}
