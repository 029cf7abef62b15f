/*
 * Sets the Visible flag of every Rabbit2Enemy in a PositionedObjectList in one call.
 */
namespace AbbatoirIntergrade.Entities.Enemies
{
    public static class Rabbit2EnemyExtensionMethods
    {
        public static void SetVisible(this FlatRedBall.Math.PositionedObjectList<Rabbit2Enemy> list, bool value)
        {
            // Count is read once before the loop, so an empty list changes nothing.
            for (int count = list.Count, i = 0; i < count; i++)
            {
                list[i].Visible = value;
            }
        }
    }
}
