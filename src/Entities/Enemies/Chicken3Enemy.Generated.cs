using AbbatoirIntergrade.Entities;
#if XNALIKE
namespace AbbatoirIntergrade.Entities.Enemies
#elif FRB_MDX
namespace AbbatoirIntergrade.Entities.Enemies
#else
namespace AbbatoirIntergrade.Entities.Enemies
#endif
{
	public static class Chicken3EnemyExtensionMethods
    {
		public static void SetVisible(this FlatRedBall.Math.PositionedObjectList<Chicken3Enemy> list, bool value)
		{
			for(int i = 0; i < list.Count; i++)
				{
                list[i].Visible = value;
            }
        }
    }
}
