/*
 * Creates PiercingTower structures, registers each with the engine on an optional layer, sets its
 * position, and adds it to every caller-registered list, using ordered insertion along X or Y when
 * a sort axis is set. The content manager name, registered lists, sort axis, pool and spawn
 * callback are static and shared by all callers. Call Initialize and AddList before CreateNew, and
 * call Destroy to wipe that state. Self wraps the statics so they can be used through
 * IEntityFactory.
 */
namespace AbbatoirIntergrade.Factories
{
    using AbbatoirIntergrade.Entities.Structures;
    using AbbatoirIntergrade.Entities.BaseEntities;
    using AbbatoirIntergrade.Performance;
    using FlatRedBall.Graphics;
    using FlatRedBall.Math;
    public class PiercingTowerFactory : AbbatoirIntergrade.Performance.IEntityFactory
    {
        /// <summary>
        /// While null, before Initialize or after Destroy, each CreateNew uses the current screen's
        /// content manager.
        /// </summary>
        private static string mContentManagerName;
        /// <summary>
        /// Invoked only after the tower is positioned and inserted into every registered list.
        /// </summary>
        public static System.Action<AbbatoirIntergrade.Entities.Structures.PiercingTower> EntitySpawned;
        /// <summary>
        /// Non-generic IList entries let lists typed to PiercingTower or to the base structure type
        /// share one collection.
        /// </summary>
        private static System.Collections.Generic.List<System.Collections.IList> ListsToAddTo = new System.Collections.Generic.List<System.Collections.IList>();
        /// <summary>
        /// Ordering applies only to lists that are exactly
        /// PositionedObjectList&lt;PiercingTower&gt;; other lists, and all lists when this is null,
        /// are appended to.
        /// </summary>
        public static FlatRedBall.Math.Axis? SortAxis { get; set; }
        /// <summary>
        /// Filled by FactoryInitialize and emptied by Destroy.
        /// </summary>
        private static PoolList<PiercingTower> mPool = new PoolList<PiercingTower>();
        #region CreateNew Methods
        public static AbbatoirIntergrade.Entities.Structures.PiercingTower CreateNew(float x = 0, float y = 0)
        {
            Layer layer = null;
            return CreateNew(layer, x, y);
        }
        public static AbbatoirIntergrade.Entities.Structures.PiercingTower CreateNew(FlatRedBall.Graphics.Layer layer, float x = 0, float y = 0)
        {
            AbbatoirIntergrade.Entities.Structures.PiercingTower toReturn = null;
            {
                // Without Initialize, this requires an active screen to supply the content manager
                // name.
                toReturn = new AbbatoirIntergrade.Entities.Structures.PiercingTower(mContentManagerName ?? FlatRedBall.Screens.ScreenManager.CurrentScreen.ContentManagerName, false);
            }
            toReturn.AddToManagers(layer);
            toReturn.X = x; toReturn.Y = y;
            foreach (System.Collections.IList listToAddTo in ListsToAddTo)
            {
                // Keeps a sorted list sorted; for example, with towers at X 0, 50 and 100 and a
                // new X of 60, the tower lands at index 2.
                if (SortAxis == Axis.X && listToAddTo is FlatRedBall.Math.PositionedObjectList<PiercingTower>)
                {
                    int index = (listToAddTo as FlatRedBall.Math.PositionedObjectList<PiercingTower>).GetFirstAfter(x, Axis.X, 0, listToAddTo.Count);

                    listToAddTo.Insert(index, toReturn);

                }
                else if (SortAxis == Axis.Y && listToAddTo is FlatRedBall.Math.PositionedObjectList<PiercingTower>)
                {
                    int index = (listToAddTo as FlatRedBall.Math.PositionedObjectList<PiercingTower>).GetFirstAfter(y, Axis.Y, 0, listToAddTo.Count);

                    listToAddTo.Insert(index, toReturn);
                }
                else
                {
                    // Plain append for lists of the base structure type, or when no axis is set.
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
        /// Resets every static field so a later screen starts with no registered lists, no
        /// callbacks and no axis.
        /// </summary>
        public static void Destroy()
        {
            mContentManagerName = null;
            ListsToAddTo.Clear();
            PiercingTowerFactory.SortAxis = null;
            mPool.Clear();
            EntitySpawned = null;
        }
        #endregion
        /// <summary>
        /// Creates 20 towers with the stored content manager name and adds each to the pool.
        /// </summary>
        static void FactoryInitialize()
        {
            for (int i = 0; i < 20; i++)
            {
                AbbatoirIntergrade.Entities.Structures.PiercingTower objectToAdd = new AbbatoirIntergrade.Entities.Structures.PiercingTower(mContentManagerName, false);
                mPool.AddToPool(objectToAdd);
            }
        }
        public static void MakeUnused(AbbatoirIntergrade.Entities.Structures.PiercingTower objectToMakeUnused)
        {
            MakeUnused(objectToMakeUnused, true);
        }
        /// <summary>
        /// Passing false skips Destroy, leaving this call with no effect.
        /// </summary>
        public static void MakeUnused(AbbatoirIntergrade.Entities.Structures.PiercingTower objectToMakeUnused, bool callDestroy)
        {
            if (callDestroy)
            {
                objectToMakeUnused.Destroy();
            }
        }
        #region AddList / Remove List
        /// <summary>
        /// Any list of a BaseStructure subtype can be registered, but only one that also implements
        /// the non-generic IList is usable here.
        /// </summary>
        public static void AddList<T>(System.Collections.Generic.IList<T> newList) where T : AbbatoirIntergrade.Entities.BaseEntities.BaseStructure
        {
            ListsToAddTo.Add(newList as System.Collections.IList);
        }
        /// <summary>
        /// Removing a list that was never registered is harmless.
        /// </summary>
        public static void RemoveList<T>(System.Collections.Generic.IList<T> newList) where T : AbbatoirIntergrade.Entities.BaseEntities.BaseStructure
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
        /// Spawns at (0, 0) on a null layer.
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
        
        static PiercingTowerFactory mSelf;

        /// <summary>
        /// Lazily created instance that lets IEntityFactory callers reach the static members above.
        /// </summary>
        public static PiercingTowerFactory Self 
        {
            get
            { 
                if (mSelf == null)
                {
                    mSelf = new PiercingTowerFactory();
                }
                return mSelf;
            } 
        }
    }
}
