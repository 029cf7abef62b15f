/*
 * An enemy adding nothing to BaseEnemy beyond its own type and constructor.
 */
namespace AbbatoirIntergrade.Entities.Enemies
{
    public class Sheep3Enemy : AbbatoirIntergrade.Entities.BaseEntities.BaseEnemy
    {
        public Sheep3Enemy(string contentManagerName, bool addToManagers) :
                base(contentManagerName, addToManagers)
        {
        }
    }
}
