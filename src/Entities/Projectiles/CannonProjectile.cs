/*
 * A projectile type with no code of its own; BasePlayerProjectile does all setup and impact
 * handling.
 */
namespace AbbatoirIntergrade.Entities.Projectiles
{
    public class CannonProjectile : AbbatoirIntergrade.Entities.BaseEntities.BasePlayerProjectile
    {
        public CannonProjectile(string contentManagerName, bool addToManagers) :
                base(contentManagerName, addToManagers)
        {
        }
    }
}
