/*
 * A plain enemy type that only forwards its constructor arguments to BaseEnemy.
 */
namespace AbbatoirIntergrade.Entities.Enemies
{
    public class Sheep1Enemy : AbbatoirIntergrade.Entities.BaseEntities.BaseEnemy
    {
        public Sheep1Enemy(string contentManagerName, bool addToManagers) :
                base(contentManagerName, addToManagers)
        {
        }
    }
}
