/*
 * An enemy type that adds nothing to BaseEnemy; it only forwards its constructor arguments.
 */
namespace AbbatoirIntergrade.Entities.Enemies
{
    public class Chicken2Enemy : AbbatoirIntergrade.Entities.BaseEntities.BaseEnemy
    {
        public Chicken2Enemy(string contentManagerName, bool addToManagers) :
                base(contentManagerName, addToManagers)
        {
        }
    }
}
