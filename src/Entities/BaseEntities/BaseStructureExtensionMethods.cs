/*
 * Adds a SetVisible extension that writes one Visible value to every BaseStructure in a
 * PositionedObjectList, looping by index over a count read once.
 */
using FlatRedBall.Math;

namespace AbbatoirIntergrade.Entities.BaseEntities
{
    public static class BaseStructureExtensionMethods
    {
        public static void SetVisible(this PositionedObjectList<BaseStructure> list, bool value)
        {
            int count = list.Count;
            for (int i = 0; i < count; i++)
            {
                list[i].Visible = value;
            }
        }
    }
}
