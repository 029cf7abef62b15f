/*
 * A poolable tower type: it adds the Index and Used properties a pool needs and otherwise relies
 * on BaseStructure.
 */
namespace AbbatoirIntergrade.Entities.Structures
{
    public class ChemicalTower : AbbatoirIntergrade.Entities.BaseEntities.BaseStructure, FlatRedBall.Performance.IPoolable
    {
        public int Index { get; set; }
        public bool Used { get; set; }
        public ChemicalTower(string contentManagerName, bool addToManagers) :
                base(contentManagerName, addToManagers)
        {
        }
    }
}
