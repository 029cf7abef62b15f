namespace AbbatoirIntergrade.Entities.BaseEntities
{
    using FlatRedBall;
    using FlatRedBall.Graphics;

    /// <summary>
    /// Base of every tower the player builds.
    /// </summary>
    public class BaseStructure : PositionedObject, IDestroyable
    {
        public bool Visible { get; set; } = true;

        public BaseStructure(string contentManagerName, bool addToManagers) : base()
        {
            if (addToManagers)
            {
                AddToManagers(null);
            }
        }

        public virtual void AddToManagers(Layer layerToAddTo)
        {
            SpriteManager.AddPositionedObject(this);
        }

        public virtual void Activity()
        {
        }

        /// <summary>
        /// Takes the tower out of the engine and out of the lists holding it (a screen's list).
        /// </summary>
        public virtual void Destroy()
        {
            SpriteManager.RemovePositionedObject(this);
        }
    }
}
