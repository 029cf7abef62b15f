namespace AbbatoirIntergrade.Entities.GraphicalElements
{
    using FlatRedBall;
    using FlatRedBall.Graphics;

    public class StructurePlacement : PositionedObject, IDestroyable, FlatRedBall.Performance.IPoolable
    {
        public int Index { get; set; }
        public bool Used { get; set; }

        public StructurePlacement(string contentManagerName, bool addToManagers) : base()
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
        /// Takes the placement out of the engine and out of the lists holding it (a screen's list).
        /// </summary>
        public virtual void Destroy()
        {
            SpriteManager.RemovePositionedObject(this);
        }
    }
}
