/*
 * An enemy with no members of its own; BaseEnemy supplies everything.
 */
namespace AbbatoirIntergrade.Entities.Enemies
{
    public class Rabbit2Enemy : AbbatoirIntergrade.Entities.BaseEntities.BaseEnemy
    {
        public Rabbit2Enemy(string contentManagerName, bool addToManagers) :
                base(contentManagerName, addToManagers)
        {
        }
    }
}
