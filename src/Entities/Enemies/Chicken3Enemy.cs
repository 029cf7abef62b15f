/*
 * A plain enemy: the constructor passes its arguments to BaseEnemy, which does all setup.
 */
namespace AbbatoirIntergrade.Entities.Enemies
{
    public class Chicken3Enemy : AbbatoirIntergrade.Entities.BaseEntities.BaseEnemy
    {
        public Chicken3Enemy(string contentManagerName, bool addToManagers) :
                base(contentManagerName, addToManagers)
        {
        }
    }
}
