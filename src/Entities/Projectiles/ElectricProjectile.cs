/*
 * A projectile that only forwards its constructor arguments; all its behaviour comes from
 * BasePlayerProjectile.
 */
namespace AbbatoirIntergrade.Entities.Projectiles
{
    public class ElectricProjectile : AbbatoirIntergrade.Entities.BaseEntities.BasePlayerProjectile
    {
        public ElectricProjectile(string contentManagerName, bool addToManagers) :
                base(contentManagerName, addToManagers)
        {
        }
    }
}
