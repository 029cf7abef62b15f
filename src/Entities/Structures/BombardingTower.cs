/*
 * A tower that can be pooled: BaseStructure supplies its behaviour, and it adds only the Index and
 * Used pool properties.
 */
namespace AbbatoirIntergrade.Entities.Structures
{
    public class BombardingTower : AbbatoirIntergrade.Entities.BaseEntities.BaseStructure, FlatRedBall.Performance.IPoolable
    {
        public int Index { get; set; }
        public bool Used { get; set; }
        public BombardingTower(string contentManagerName, bool addToManagers) :
                base(contentManagerName, addToManagers)
        {
        }
    }
}
