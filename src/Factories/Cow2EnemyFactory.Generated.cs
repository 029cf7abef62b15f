/*
 * Creates, pools and hands out Cow2Enemy instances. Initialize must run first: it records the
 * content manager name, without which CreateNew throws, and prefills the pool with twenty enemies.
 * CreateNew takes a free pooled enemy, growing the pool by one when none is free. It then adds
 * that enemy to the managers, positions it, inserts it into each registered list and raises
 * EntitySpawned. MakeUnused returns an enemy to the pool, and Destroy resets all static state, so
 * the factory must be initialized again before further use.
 */
namespace AbbatoirIntergrade.Factories
{
	public class Cow2EnemyFactory : AbbatoirIntergrade.Performance.IEntityFactory
	{
        /// <summary>
        /// This doubles as the initialized flag: CreateNew throws while it is null or empty, and
        /// Destroy sets it back to null.
        /// </summary>
        private static string mContentManagerName;
        /// <summary>
        /// Raised last in CreateNew, after the enemy is in the managers, is positioned and is in
        /// every registered list.
        /// </summary>
        public static System.Action<AbbatoirIntergrade.Entities.Enemies.Cow2Enemy> EntitySpawned;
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
        /// The lists registered through AddList; every enemy that CreateNew hands out is put into
        /// each of them.
        /// </summary>
        static System.Collections.Generic.List<System.Collections.IList> ListsToAddTo = new System.Collections.Generic.List<System.Collections.IList>();
        static AbbatoirIntergrade.Performance.PoolList<AbbatoirIntergrade.Entities.Enemies.Cow2Enemy> mPool = 
            new AbbatoirIntergrade.Performance.PoolList<AbbatoirIntergrade.Entities.Enemies.Cow2Enemy>();

        /// <summary>
        /// Created on first read of Self, for callers that need the factory as an IEntityFactory
        /// object.
        /// </summary>
        static Cow2EnemyFactory mSelf;

        public static AbbatoirIntergrade.Entities.Enemies.Cow2Enemy CreateNew(float x = 0, float y = 0)
        {
            return CreateNew(null, x, y);
        }

        public static AbbatoirIntergrade.Entities.Enemies.Cow2Enemy CreateNew(FlatRedBall.Graphics.Layer layer, float x = 0, float y = 0)
        {
            AbbatoirIntergrade.Entities.Enemies.Cow2Enemy toReturn = null;
            if (string.IsNullOrEmpty(mContentManagerName))
            {
                throw new System.Exception("You must first initialize the factory to use it. You can either add PositionedObjectList of type Cow2Enemy (the most common solution) or call Initialize in custom code");
            }
            toReturn = mPool.GetNextAvailable();

			#region Make New

			// No free enemy was found, so a new one is made without adding it to the managers (the
			// AddToManagers call below does that), put in the pool, and then taken back out as the
			// next available.
			if (toReturn == null)
			{
				mPool.AddToPool( new AbbatoirIntergrade.Entities.Enemies.Cow2Enemy(mContentManagerName, false));
				toReturn = mPool.GetNextAvailable ();
			}
            #endregion

            #region Add Entity To Managers
            // X and Y are set after this call, so they replace wherever a reused instance was
            // left.
            toReturn.AddToManagers(layer);
            #endregion

            #region Set External Property

            toReturn.X = x;
            #endregion

            #region Set External Property

            toReturn.Y = y;
            #endregion

            foreach (System.Collections.IList list in ListsToAddTo)
            {
                #region Sorted
                
                // A sorted insert keeps the list ascending on the axis. For example, with X values
                // 0, 5 and 10 and a new x of 7, GetFirstAfter gives 2, so the enemy is inserted
                // between 5 and 10. Only lists whose runtime type is PositionedObjectList of
                // Cow2Enemy are sorted this way.
                if (SortAxis == FlatRedBall.Math.Axis.X && list is FlatRedBall.Math.PositionedObjectList<AbbatoirIntergrade.Entities.Enemies.Cow2Enemy>)
                {
                    int index = (list as FlatRedBall.Math.PositionedObjectList<AbbatoirIntergrade.Entities.Enemies.Cow2Enemy>).GetFirstAfter(x, 
                        FlatRedBall.Math.Axis.X, 0, list.Count);
                    list.Insert(index, toReturn);
                }
                else if (SortAxis == FlatRedBall.Math.Axis.Y && list is FlatRedBall.Math.PositionedObjectList<AbbatoirIntergrade.Entities.Enemies.Cow2Enemy>)
                {
                    int index = (list as FlatRedBall.Math.PositionedObjectList<AbbatoirIntergrade.Entities.Enemies.Cow2Enemy>).GetFirstAfter(y, 
                        FlatRedBall.Math.Axis.Y, 0, list.Count);
                    list.Insert(index, toReturn);
                }
                else
                {
                    // With no sort axis, or a list of another type, the enemy is simply appended.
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

        public static void Initialize(string contentManager)
        {
            mContentManagerName = contentManager;
            FactoryInitialize();
        }

        public static void Destroy()
		{
			mContentManagerName = null;
			ListsToAddTo.Clear();
            // Setting this back to null turns sorting off for later lists.
            SortAxis = default(System.Nullable<FlatRedBall.Math.Axis>);
            mPool.Clear();
            EntitySpawned = null;
        }

        static void FactoryInitialize()
        {
            // Twenty enemies are built without being added to the managers; CreateNew adds each
            // one when it hands it out.
            for (int i = 0; i < 20; i++)
            {
                AbbatoirIntergrade.Entities.Enemies.Cow2Enemy newEntity = new AbbatoirIntergrade.Entities.Enemies.Cow2Enemy(mContentManagerName, false);
                mPool.AddToPool(newEntity);
            }
            
        }

		public static void MakeUnused (AbbatoirIntergrade.Entities.Enemies.Cow2Enemy objectToMakeUnused)
		{
			MakeUnused(objectToMakeUnused, true);
		}

		/// <summary>
		/// Passing false lets a caller that is already destroying the enemy return it to the pool
		/// without a second Destroy call.
		/// </summary>
		public static void MakeUnused (AbbatoirIntergrade.Entities.Enemies.Cow2Enemy objectToMakeUnused, bool callDestroy)
		{
			mPool.MakeUnused(objectToMakeUnused);
			if (callDestroy)
			{
				objectToMakeUnused.Destroy();
			}
		}

		public static void AddList<T>(System.Collections.Generic.IList<T> newList) where T : AbbatoirIntergrade.Entities.BaseEntities.BaseEnemy
		{
			// The list is stored through its non-generic IList view, which CreateNew uses to
			// insert or add.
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
        /// These explicit members forward to the static methods, with x and y left at 0, so the
        /// factory can be driven through the interface.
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
        /// All state stays static, so this instance only gives access to the same shared pool and
        /// lists.
        /// </summary>
        public static Cow2EnemyFactory Self
        {
            get
            {
                if (mSelf == null)
                {
                    mSelf = new Cow2EnemyFactory();
                }
                return mSelf;
            }
        }
    }
}
