/*
 * An enemy with no code of its own; all its behaviour comes from BaseEnemy.
 */
namespace AbbatoirIntergrade.Entities.Enemies
{
    public class Chicken1Enemy : AbbatoirIntergrade.Entities.BaseEntities.BaseEnemy
    {
        public Chicken1Enemy(string contentManagerName, bool addToManagers) :
                base(contentManagerName, addToManagers)
        {
        }
    }
}
