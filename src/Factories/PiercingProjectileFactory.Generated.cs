/*
 * Creates PiercingProjectile entities, registers each with the engine on an optional layer, places
 * it at the given coordinates, and pushes it into every list the caller has registered, optionally
 * keeping those lists ordered along one axis. All state is static and shared by every caller: the
 * content manager name, the registered lists, the sort axis, a pool and the spawn callback.
 * Initialize and AddList are meant to run before CreateNew, and Destroy resets everything for the
 * next screen. The Self instance exposes the same static behaviour through the IEntityFactory
 * interface.
 */
namespace AbbatoirIntergrade.Factories
{
    using AbbatoirIntergrade.Entities.Projectiles;
    using AbbatoirIntergrade.Entities.BaseEntities;
    using AbbatoirIntergrade.Performance;
    using FlatRedBall.Graphics;
    using FlatRedBall.Math;
    public class PiercingProjectileFactory : AbbatoirIntergrade.Performance.IEntityFactory
    {
        /// <summary>
        /// Null until Initialize runs, and null again after Destroy; while null, CreateNew uses the
        /// current screen's content manager instead.
        /// </summary>
        private static string mContentManagerName;
        /// <summary>
        /// Raised last in CreateNew, after positioning and list insertion, so handlers see a fully
        /// placed entity; Destroy drops every subscriber.
        /// </summary>
        public static System.Action<AbbatoirIntergrade.Entities.Projectiles.PiercingProjectile> EntitySpawned;
        /// <summary>
        /// Stored as non-generic IList so lists of different projectile element types can sit in
        /// one collection.
        /// </summary>
        private static System.Collections.Generic.List<System.Collections.IList> ListsToAddTo = new System.Collections.Generic.List<System.Collections.IList>();
        /// <summary>
        /// Only affects lists that are exactly PositionedObjectList&lt;PiercingProjectile&gt;; null
        /// means every list is appended to.
        /// </summary>
        public static FlatRedBall.Math.Axis? SortAxis { get; set; }
        /// <summary>
        /// Filled by FactoryInitialize and emptied by Destroy.
        /// </summary>
        private static PoolList<PiercingProjectile> mPool = new PoolList<PiercingProjectile>();
        #region CreateNew Methods
        public static AbbatoirIntergrade.Entities.Projectiles.PiercingProjectile CreateNew(float x = 0, float y = 0)
        {
            // Delegates with a null layer so both overloads share one creation path.
            Layer layer = null;
            return CreateNew(layer, x, y);
        }
        public static AbbatoirIntergrade.Entities.Projectiles.PiercingProjectile CreateNew(FlatRedBall.Graphics.Layer layer, float x = 0, float y = 0)
        {
            AbbatoirIntergrade.Entities.Projectiles.PiercingProjectile toReturn = null;
            {
                // The fallback to the current screen lets CreateNew work without Initialize, as
                // long as a screen is active.
                toReturn = new AbbatoirIntergrade.Entities.Projectiles.PiercingProjectile(mContentManagerName ?? FlatRedBall.Screens.ScreenManager.CurrentScreen.ContentManagerName, false);
            }
            toReturn.AddToManagers(layer);
            toReturn.X = x; toReturn.Y = y;
            foreach (System.Collections.IList listToAddTo in ListsToAddTo)
            {
                // Ordered insertion keeps an already sorted list sorted; for example, with items
                // at X 10 and 30 and a new X of 20, the entity is inserted at index 1.
                if (SortAxis == Axis.X && listToAddTo is FlatRedBall.Math.PositionedObjectList<PiercingProjectile>)
                {
                    int index = (listToAddTo as FlatRedBall.Math.PositionedObjectList<PiercingProjectile>).GetFirstAfter(x, Axis.X, 0, listToAddTo.Count);

                    listToAddTo.Insert(index, toReturn);

                }
                else if (SortAxis == Axis.Y && listToAddTo is FlatRedBall.Math.PositionedObjectList<PiercingProjectile>)
                {
                    int index = (listToAddTo as FlatRedBall.Math.PositionedObjectList<PiercingProjectile>).GetFirstAfter(y, Axis.Y, 0, listToAddTo.Count);

                    listToAddTo.Insert(index, toReturn);
                }
                else
                {
                    // Lists of other element types, such as a list of the base projectile type,
                    // and every list when SortAxis is null, get the entity at the end.
                    listToAddTo.Add(toReturn);
                }
            }
            if (EntitySpawned != null)
            {
                EntitySpawned(toReturn);
            }
            return toReturn;
        }
        #endregion
        #region Initialize
        public static void Initialize(string contentManager)
        {
            mContentManagerName = contentManager;
        }
        #endregion
        #region Destroy
        /// <summary>
        /// Clears all shared static state, so callbacks and registrations from one screen do not
        /// carry over to the next.
        /// </summary>
        public static void Destroy()
        {
            mContentManagerName = null;
            ListsToAddTo.Clear();
            PiercingProjectileFactory.SortAxis = null;
            mPool.Clear();
            EntitySpawned = null;
        }
        #endregion
        /// <summary>
        /// Builds 20 instances with the stored content manager name and hands each to the pool.
        /// </summary>
        static void FactoryInitialize()
        {
            for (int i = 0; i < 20; i++)
            {
                AbbatoirIntergrade.Entities.Projectiles.PiercingProjectile objectToAdd = new AbbatoirIntergrade.Entities.Projectiles.PiercingProjectile(mContentManagerName, false);
                mPool.AddToPool(objectToAdd);
            }
        }
        public static void MakeUnused(AbbatoirIntergrade.Entities.Projectiles.PiercingProjectile objectToMakeUnused)
        {
            MakeUnused(objectToMakeUnused, true);
        }
        /// <summary>
        /// With callDestroy false, this method does nothing.
        /// </summary>
        public static void MakeUnused(AbbatoirIntergrade.Entities.Projectiles.PiercingProjectile objectToMakeUnused, bool callDestroy)
        {
            if (callDestroy)
            {
                objectToMakeUnused.Destroy();
            }
        }
        #region AddList / Remove List
        /// <summary>
        /// The constraint allows lists of the base projectile type, but only lists that also
        /// implement the non-generic IList are usable here.
        /// </summary>
        public static void AddList<T>(System.Collections.Generic.IList<T> newList) where T : AbbatoirIntergrade.Entities.BaseEntities.BasePlayerProjectile
        {
            ListsToAddTo.Add(newList as System.Collections.IList);
        }
        /// <summary>
        /// Removes by reference equality; a list that was never registered leaves the collection
        /// unchanged.
        /// </summary>
        public static void RemoveList<T>(System.Collections.Generic.IList<T> newList) where T : AbbatoirIntergrade.Entities.BaseEntities.BasePlayerProjectile
        {
            ListsToAddTo.Remove(newList as System.Collections.IList);
        }

        public static void ClearListsToAddTo()
        {
            ListsToAddTo.Clear();
        }


        #endregion
        #region Explicit IEntityFactory Implementation
        /// <summary>
        /// Creates at the origin on a null layer.
        /// </summary>
        object AbbatoirIntergrade.Performance.IEntityFactory.CreateNew()
        {
            return CreateNew(0,0);
        }
        
        object AbbatoirIntergrade.Performance.IEntityFactory.CreateNew(FlatRedBall.Graphics.Layer layer)
        {
            return CreateNew(layer, 0,0);
        }
        

        void AbbatoirIntergrade.Performance.IEntityFactory.Initialize(string contentManagerName)
        {
            Initialize(contentManagerName);
        }

        void AbbatoirIntergrade.Performance.IEntityFactory.ClearListsToAddTo()
        {
            ClearListsToAddTo();
        }
        #endregion
        
        static PiercingProjectileFactory mSelf;

        /// <summary>
        /// Lazily made instance that lets code holding an IEntityFactory reach the static members
        /// above.
        /// </summary>
        public static PiercingProjectileFactory Self 
        {
            get
            { 
                if (mSelf == null)
                {
                    mSelf = new PiercingProjectileFactory();
                }
                return mSelf;
            } 
        }
    }
}
