/*
 * Hands out pooled Pig2Enemy instances and keeps registered lists in step with them. Initialize
 * stores a content manager name and fills a shared static pool with 20 entities. CreateNew then
 * takes a free pooled entity, or builds one more when none is free. It adds that entity to the
 * managers on an optional layer, places it, inserts it into every registered list and raises
 * EntitySpawned. MakeUnused hands an entity back to the pool, Destroy wipes all static state, and
 * a lazily created instance exposes the same calls through IEntityFactory.
 */
namespace AbbatoirIntergrade.Factories
{
	public class Pig2EnemyFactory : AbbatoirIntergrade.Performance.IEntityFactory
	{
        /// <summary>
        /// Doubles as the initialized flag: CreateNew refuses to run while it is null or empty, and
        /// Destroy sets it back to null.
        /// </summary>
        private static string mContentManagerName;
        /// <summary>
        /// Invoked at the very end of CreateNew, after position and list membership are set, so
        /// handlers see the finished entity.
        /// </summary>
        public static System.Action<AbbatoirIntergrade.Entities.Enemies.Pig2Enemy> EntitySpawned;
        /// <summary>
        /// Sets the axis to sort by when adding objects. If null, no sorting occurs.
        /// </summary>
        /// <remarks>
        /// Setting a value other than null will perform an automatic Sort when the
        /// next item is added to any list. This value is static so if anything else
        /// modifies the order of an object in a list, the list will no longer be sorted.
        /// Sorting can be performed by calling the object's entity list property with:
        /// ObjectListInQuestion.Sort(Axis);
        /// Where ObjectListInQuestion is the list to be sorted.
        /// </remarks>
        public static System.Nullable<FlatRedBall.Math.Axis> SortAxis { get; set; }

        /// <summary>
        /// Lists that each created entity joins, stored as non-generic IList so lists of different
        /// BaseEnemy-derived element types can share one collection.
        /// </summary>
        static System.Collections.Generic.List<System.Collections.IList> ListsToAddTo = new System.Collections.Generic.List<System.Collections.IList>();
        /// <summary>
        /// Static, so every caller in the process draws from one set of reusable entities.
        /// </summary>
        static AbbatoirIntergrade.Performance.PoolList<AbbatoirIntergrade.Entities.Enemies.Pig2Enemy> mPool = 
            new AbbatoirIntergrade.Performance.PoolList<AbbatoirIntergrade.Entities.Enemies.Pig2Enemy>();

        static Pig2EnemyFactory mSelf;

        public static AbbatoirIntergrade.Entities.Enemies.Pig2Enemy CreateNew(float x = 0, float y = 0)
        {
            return CreateNew(null, x, y);
        }

        public static AbbatoirIntergrade.Entities.Enemies.Pig2Enemy CreateNew(FlatRedBall.Graphics.Layer layer, float x = 0, float y = 0)
        {
            AbbatoirIntergrade.Entities.Enemies.Pig2Enemy toReturn = null;
            // Stops use before Initialize or after Destroy, when there is no content manager name
            // to build entities with.
            if (string.IsNullOrEmpty(mContentManagerName))
            {
                throw new System.Exception("You must first initialize the factory to use it. You can either add PositionedObjectList of type Pig2Enemy (the most common solution) or call Initialize in custom code");
            }
            toReturn = mPool.GetNextAvailable();

			#region Make New

			// The pool grows only here, one entity at a time, when every pooled entity is already
			// in use.
			if (toReturn == null)
			{
				mPool.AddToPool( new AbbatoirIntergrade.Entities.Enemies.Pig2Enemy(mContentManagerName, false));
				toReturn = mPool.GetNextAvailable ();
			}
            #endregion

            #region Add Entity To Managers
            toReturn.AddToManagers(layer);
            #endregion

            #region Set External Property

            // Position is applied after AddToManagers; with the default arguments the entity sits
            // at the origin.
            toReturn.X = x;
            #endregion

            #region Set External Property

            toReturn.Y = y;
            #endregion

            foreach (System.Collections.IList list in ListsToAddTo)
            {
                #region Sorted
                
                // Sorted insertion happens only for lists of exactly
                // PositionedObjectList<Pig2Enemy>; any other list, such as one typed to a base
                // enemy class, is appended to even when SortAxis is set.
                if (SortAxis == FlatRedBall.Math.Axis.X && list is FlatRedBall.Math.PositionedObjectList<AbbatoirIntergrade.Entities.Enemies.Pig2Enemy>)
                {
                    // Searches the whole list, from 0 to Count, for the insertion point, so the
                    // order along this axis holds only if the list was already sorted along it.
                    int index = (list as FlatRedBall.Math.PositionedObjectList<AbbatoirIntergrade.Entities.Enemies.Pig2Enemy>).GetFirstAfter(x, 
                        FlatRedBall.Math.Axis.X, 0, list.Count);
                    list.Insert(index, toReturn);
                }
                else if (SortAxis == FlatRedBall.Math.Axis.Y && list is FlatRedBall.Math.PositionedObjectList<AbbatoirIntergrade.Entities.Enemies.Pig2Enemy>)
                {
                    int index = (list as FlatRedBall.Math.PositionedObjectList<AbbatoirIntergrade.Entities.Enemies.Pig2Enemy>).GetFirstAfter(y, 
                        FlatRedBall.Math.Axis.Y, 0, list.Count);
                    list.Insert(index, toReturn);
                }
                else
                {
                    list.Add(toReturn);
                }
                #endregion
            }
            if (EntitySpawned != null)
            {
                EntitySpawned(toReturn);
            }
            return toReturn;
        }

        /// <summary>
        /// Each call adds another 20 entities to the pool, so calling it twice leaves 40 prebuilt.
        /// </summary>
        public static void Initialize(string contentManager)
        {
            mContentManagerName = contentManager;
            FactoryInitialize();
        }

        /// <summary>
        /// Resets all static state: registered lists, sort axis, pooled entities and spawn
        /// handlers. CreateNew throws until Initialize runs again.
        /// </summary>
        public static void Destroy()
		{
			mContentManagerName = null;
			ListsToAddTo.Clear();
            SortAxis = default(System.Nullable<FlatRedBall.Math.Axis>);
            mPool.Clear();
            EntitySpawned = null;
        }

        static void FactoryInitialize()
        {
            // Prebuilds a fixed 20 entities with the stored content manager name, so the first 20
            // concurrent CreateNew calls reuse them instead of constructing.
            for (int i = 0; i < 20; i++)
            {
                AbbatoirIntergrade.Entities.Enemies.Pig2Enemy newEntity = new AbbatoirIntergrade.Entities.Enemies.Pig2Enemy(mContentManagerName, false);
                mPool.AddToPool(newEntity);
            }
            
        }

		/// <summary>
		/// Defaults to also calling the entity's own Destroy.
		/// </summary>
		public static void MakeUnused (AbbatoirIntergrade.Entities.Enemies.Pig2Enemy objectToMakeUnused)
		{
			MakeUnused(objectToMakeUnused, true);
		}

		public static void MakeUnused (AbbatoirIntergrade.Entities.Enemies.Pig2Enemy objectToMakeUnused, bool callDestroy)
		{
			// The entity goes back to the pool before Destroy runs; passing false leaves the
			// entity's teardown to the caller.
			mPool.MakeUnused(objectToMakeUnused);
			if (callDestroy)
			{
				objectToMakeUnused.Destroy();
			}
		}

		public static void AddList<T>(System.Collections.Generic.IList<T> newList) where T : AbbatoirIntergrade.Entities.BaseEntities.BaseEnemy
		{
			// Duplicates are not checked, so a list added twice receives each new entity twice.
			ListsToAddTo.Add(newList as System.Collections.IList);
		}

		public static void RemoveList<T>(System.Collections.Generic.IList<T> newList) where T : AbbatoirIntergrade.Entities.BaseEntities.BaseEnemy
		{
			ListsToAddTo.Remove(newList as System.Collections.IList);
		}

		public static void ClearListsToAddTo ()
		{
			ListsToAddTo.Clear();
		}


        #region IEntityFactory Implementation

        /// <summary>
        /// Calls through the interface create the entity at the origin, with no layer in the
        /// parameterless form.
        /// </summary>
        object AbbatoirIntergrade.Performance.IEntityFactory.CreateNew()
        {
            return CreateNew();
        }

        object AbbatoirIntergrade.Performance.IEntityFactory.CreateNew(FlatRedBall.Graphics.Layer layer)
        {
            return CreateNew(layer);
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

        /// <summary>
        /// Created on first access and then kept, giving code that needs an IEntityFactory object a
        /// handle to these static members.
        /// </summary>
        public static Pig2EnemyFactory Self
        {
            get
            {
                if (mSelf == null)
                {
                    mSelf = new Pig2EnemyFactory();
                }
                return mSelf;
            }
        }
    }
}
