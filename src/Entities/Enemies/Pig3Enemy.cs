/*
 * A pooled enemy whose Destroy hands a still-used instance back to its factory's pool before
 * BaseEnemy's teardown runs.
 */
namespace AbbatoirIntergrade.Entities.Enemies
{
    public class Pig3Enemy : AbbatoirIntergrade.Entities.BaseEntities.BaseEnemy, FlatRedBall.Performance.IPoolable
    {
        public int Index { get; set; }
        public bool Used { get; set; }
        public Pig3Enemy(string contentManagerName, bool addToManagers) :
                base(contentManagerName, addToManagers)
        {
        }
        public override void Destroy()
        {
            if (Used)
            {
                // This is already inside Destroy, so the false argument keeps the factory from
                // calling Destroy once more.
                AbbatoirIntergrade.Factories.Pig3EnemyFactory.MakeUnused(this, false);
            }
            base.Destroy();
        }
    }
}
