/*
 * Hands out pooled Pig3Enemy instances and keeps registered lists in step with them. Initialize
 * records a content manager name and prefills a shared static pool with 20 entities. CreateNew
 * reuses a free pooled entity, or constructs one more when none is free. It adds that entity to
 * the managers on an optional layer, positions it, inserts it into each registered list and raises
 * EntitySpawned. MakeUnused returns an entity to the pool, Destroy clears all static state, and a
 * lazily created instance exposes the same calls through IEntityFactory.
 */
namespace AbbatoirIntergrade.Factories
{
	public class Pig3EnemyFactory : AbbatoirIntergrade.Performance.IEntityFactory
	{
        /// <summary>
        /// Serves as the initialized flag: CreateNew throws while it is null or empty, and Destroy
        /// resets it to null.
        /// </summary>
        private static string mContentManagerName;
        /// <summary>
        /// Raised last in CreateNew, once position and list membership are in place, so handlers
        /// see the completed entity.
        /// </summary>
        public static System.Action<AbbatoirIntergrade.Entities.Enemies.Pig3Enemy> EntitySpawned;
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
        /// Lists each created entity is added to, kept as non-generic IList so lists of different
        /// BaseEnemy-derived element types fit in one collection.
        /// </summary>
        static System.Collections.Generic.List<System.Collections.IList> ListsToAddTo = new System.Collections.Generic.List<System.Collections.IList>();
        /// <summary>
        /// Static, so all callers in the process share one set of reusable entities.
        /// </summary>
        static AbbatoirIntergrade.Performance.PoolList<AbbatoirIntergrade.Entities.Enemies.Pig3Enemy> mPool = 
            new AbbatoirIntergrade.Performance.PoolList<AbbatoirIntergrade.Entities.Enemies.Pig3Enemy>();

        static Pig3EnemyFactory mSelf;

        public static AbbatoirIntergrade.Entities.Enemies.Pig3Enemy CreateNew(float x = 0, float y = 0)
        {
            return CreateNew(null, x, y);
        }

        public static AbbatoirIntergrade.Entities.Enemies.Pig3Enemy CreateNew(FlatRedBall.Graphics.Layer layer, float x = 0, float y = 0)
        {
            AbbatoirIntergrade.Entities.Enemies.Pig3Enemy toReturn = null;
            // Blocks use before Initialize or after Destroy, when no content manager name exists
            // to construct entities with.
            if (string.IsNullOrEmpty(mContentManagerName))
            {
                throw new System.Exception("You must first initialize the factory to use it. You can either add PositionedObjectList of type Pig3Enemy (the most common solution) or call Initialize in custom code");
            }
            toReturn = mPool.GetNextAvailable();

			#region Make New

			// The pool is enlarged only here, by a single entity, when all pooled entities are
			// taken.
			if (toReturn == null)
			{
				mPool.AddToPool( new AbbatoirIntergrade.Entities.Enemies.Pig3Enemy(mContentManagerName, false));
				toReturn = mPool.GetNextAvailable ();
			}
            #endregion

            #region Add Entity To Managers
            toReturn.AddToManagers(layer);
            #endregion

            #region Set External Property

            // Coordinates are set after AddToManagers; the default arguments put the entity at the
            // origin.
            toReturn.X = x;
            #endregion

            #region Set External Property

            toReturn.Y = y;
            #endregion

            foreach (System.Collections.IList list in ListsToAddTo)
            {
                #region Sorted
                
                // Only lists of exactly PositionedObjectList<Pig3Enemy> get sorted insertion;
                // other lists, such as one typed to a base enemy class, are appended to even when
                // SortAxis is set.
                if (SortAxis == FlatRedBall.Math.Axis.X && list is FlatRedBall.Math.PositionedObjectList<AbbatoirIntergrade.Entities.Enemies.Pig3Enemy>)
                {
                    // The insertion point is sought across the full range 0 to Count, so order
                    // along this axis is kept only if the list was sorted along it beforehand.
                    int index = (list as FlatRedBall.Math.PositionedObjectList<AbbatoirIntergrade.Entities.Enemies.Pig3Enemy>).GetFirstAfter(x, 
                        FlatRedBall.Math.Axis.X, 0, list.Count);
                    list.Insert(index, toReturn);
                }
                else if (SortAxis == FlatRedBall.Math.Axis.Y && list is FlatRedBall.Math.PositionedObjectList<AbbatoirIntergrade.Entities.Enemies.Pig3Enemy>)
                {
                    int index = (list as FlatRedBall.Math.PositionedObjectList<AbbatoirIntergrade.Entities.Enemies.Pig3Enemy>).GetFirstAfter(y, 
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
        /// Every call pushes another 20 entities into the pool; two calls leave 40 prebuilt.
        /// </summary>
        public static void Initialize(string contentManager)
        {
            mContentManagerName = contentManager;
            FactoryInitialize();
        }

        /// <summary>
        /// Clears all static state: registered lists, sort axis, pool contents and spawn handlers.
        /// CreateNew fails until Initialize is called again.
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
            // Builds a fixed 20 entities up front with the stored content manager name, so up to
            // 20 live entities can come from reuse rather than construction.
            for (int i = 0; i < 20; i++)
            {
                AbbatoirIntergrade.Entities.Enemies.Pig3Enemy newEntity = new AbbatoirIntergrade.Entities.Enemies.Pig3Enemy(mContentManagerName, false);
                mPool.AddToPool(newEntity);
            }
            
        }

		/// <summary>
		/// Shorthand that also calls the entity's own Destroy.
		/// </summary>
		public static void MakeUnused (AbbatoirIntergrade.Entities.Enemies.Pig3Enemy objectToMakeUnused)
		{
			MakeUnused(objectToMakeUnused, true);
		}

		public static void MakeUnused (AbbatoirIntergrade.Entities.Enemies.Pig3Enemy objectToMakeUnused, bool callDestroy)
		{
			// The entity returns to the pool first; with callDestroy false its teardown is left to
			// the caller.
			mPool.MakeUnused(objectToMakeUnused);
			if (callDestroy)
			{
				objectToMakeUnused.Destroy();
			}
		}

		public static void AddList<T>(System.Collections.Generic.IList<T> newList) where T : AbbatoirIntergrade.Entities.BaseEntities.BaseEnemy
		{
			// No duplicate check, so a list registered twice gets every new entity twice.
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
        /// Interface callers get an entity at the origin, with no layer in the parameterless form.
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
        /// Built on first access and retained, so code that needs an IEntityFactory object can
        /// reach these static members.
        /// </summary>
        public static Pig3EnemyFactory Self
        {
            get
            {
                if (mSelf == null)
                {
                    mSelf = new Pig3EnemyFactory();
                }
                return mSelf;
            }
        }
    }
}
