/*
 * A tower with no behaviour of its own beyond BaseStructure, plus the Index and Used properties
 * for pooling.
 */
namespace AbbatoirIntergrade.Entities.Structures
{
    public class PiercingTower : AbbatoirIntergrade.Entities.BaseEntities.BaseStructure, FlatRedBall.Performance.IPoolable
    {
        public int Index { get; set; }
        public bool Used { get; set; }
        public PiercingTower(string contentManagerName, bool addToManagers) :
                base(contentManagerName, addToManagers)
        {
        }
    }
}
