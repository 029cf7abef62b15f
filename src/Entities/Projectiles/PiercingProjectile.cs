/*
 * A projectile that can be pooled: it keeps BasePlayerProjectile's behaviour and adds the Index
 * and Used properties a pool reads and sets.
 */
namespace AbbatoirIntergrade.Entities.Projectiles
{
    public class PiercingProjectile : AbbatoirIntergrade.Entities.BaseEntities.BasePlayerProjectile, FlatRedBall.Performance.IPoolable
    {
        public int Index { get; set; }
        public bool Used { get; set; }
        public PiercingProjectile(string contentManagerName, bool addToManagers) :
                base(contentManagerName, addToManagers)
        {
        }
    }
}
