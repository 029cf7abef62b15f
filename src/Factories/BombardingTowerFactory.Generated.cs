/*
 * Builds BombardingTower entities on request: each one is added to the managers on an optional
 * layer, moved to the given coordinates, and pushed into every list registered through AddList.
 * PositionedObjectList targets are kept ordered when SortAxis is set. All state is static, so the
 * lazily made Self instance and the explicit IEntityFactory members forward to the static methods
 * and share one content manager name, list set and spawn handler. Destroy resets that state, so
 * lists and the EntitySpawned handler must be registered again after it.
 */
namespace AbbatoirIntergrade.Factories
{
	public class BombardingTowerFactory : AbbatoirIntergrade.Performance.IEntityFactory
	{
		private static string mContentManagerName;
		public static System.Action<AbbatoirIntergrade.Entities.Structures.BombardingTower> EntitySpawned;
		public static FlatRedBall.Math.Axis? SortAxis { get; set; }
		private static System.Collections.Generic.List<System.Collections.IList> ListsToAddTo = new System.Collections.Generic.List<System.Collections.IList>();
		public static AbbatoirIntergrade.Entities.Structures.BombardingTower CreateNew(float x=0, float y=0)
		{
			return CreateNew(null, x, y);
		}
		public static AbbatoirIntergrade.Entities.Structures.BombardingTower CreateNew(FlatRedBall.Graphics.Layer layer, float x=0, float y=0)
		{
			AbbatoirIntergrade.Entities.Structures.BombardingTower entity = null;
			// Falls back to the current screen's content manager when Initialize was never called
			// or Destroy has cleared the stored name.
			entity = new AbbatoirIntergrade.Entities.Structures.BombardingTower(mContentManagerName ?? FlatRedBall.Screens.ScreenManager.CurrentScreen.ContentManagerName, false);
		
			entity.AddToManagers(layer);
			entity.X = x;
			entity.Y = y;
			foreach (var list in ListsToAddTo) 
			{
				
				// Sorted insertion applies only to lists that are exactly
				// PositionedObjectList<BombardingTower>; a list of a base type such as
				// BaseStructure is appended to even when SortAxis is set. For an ascending list
				// with X values 10, 20, 30 and x = 25, GetFirstAfter yields 2, so the tower goes
				// between 20 and 30.
				if (SortAxis == FlatRedBall.Math .Axis.X && list is FlatRedBall.Math.PositionedObjectList<AbbatoirIntergrade.Entities.Structures.BombardingTower>)
				{
					var index = (list as FlatRedBall.Math.PositionedObjectList<AbbatoirIntergrade.Entities.Structures.BombardingTower>).GetFirstAfter(x, FlatRedBall.Math .Axis.X, 0, list.Count);
					list.Insert(index, entity);
				}
				else if (SortAxis == FlatRedBall.Math .Axis.Y && list is FlatRedBall.Math.PositionedObjectList<AbbatoirIntergrade.Entities.Structures.BombardingTower>)
				{
					var index = (list as FlatRedBall.Math.PositionedObjectList<AbbatoirIntergrade.Entities.Structures.BombardingTower>).GetFirstAfter(y, FlatRedBall.Math .Axis.Y, 0, list.Count);
					list.Insert(index, entity);
				}
				else
				{
					list.Add(entity);
				}
				
			}
			// Raised last, so a handler sees the tower already positioned and present in every
			// registered list.
			if (EntitySpawned != null)
			{
				EntitySpawned(entity);
			}
			return entity;
		}
		public static void Initialize(string contentManager)
		{
			mContentManagerName = contentManager;
		}
		public static void Destroy()
		{
			mContentManagerName = null;
			ListsToAddTo.Clear();
			SortAxis = null;
			mPool.Clear();
			EntitySpawned = null;
		}
		static BombardingTowerFactory mSelf;
		public static BombardingTowerFactory Self
		{
			get
			{
				if (mSelf == null)
				{
					mSelf = new BombardingTowerFactory();
				}
				return mSelf;
			}
		}
		private static Performance.PoolList<AbbatoirIntergrade.Entities.Structures.BombardingTower> mPool = new Performance.PoolList<AbbatoirIntergrade.Entities.Structures.BombardingTower>();
		
				private static void FactoryInitialize()
		{
			for (int i = 0; i < 20; i++)
			{
				var instance = new AbbatoirIntergrade.Entities.Structures.BombardingTower(mContentManagerName, false);
				mPool.AddToPool(instance);
			}
		}
		public static void MakeUnused(AbbatoirIntergrade.Entities.Structures.BombardingTower objectToMakeUnused)
		{
			MakeUnused(objectToMakeUnused, true);
		}
		/// <summary>
		/// With false the tower is left untouched; with true it is torn down through its own
		/// Destroy.
		/// </summary>
		public static void MakeUnused(AbbatoirIntergrade.Entities.Structures.BombardingTower objectToMakeUnused, bool callDestroy)
		{
			if (callDestroy)
			{
				objectToMakeUnused.Destroy();
			}
		}
		/// <summary>
		/// Stored through the non-generic IList view so lists of different element types can share
		/// ListsToAddTo.
		/// </summary>
		public static void AddList<T>(System.Collections.Generic.IList<T> newList) where T : AbbatoirIntergrade.Entities.BaseEntities.BaseStructure
		{
			ListsToAddTo.Add(newList as System.Collections.IList);
		}
		public static void RemoveList<T>(System.Collections.Generic.IList<T> newList) where T : AbbatoirIntergrade.Entities.BaseEntities.BaseStructure
		{
			ListsToAddTo.Remove(newList as System.Collections.IList);
		}
		public static void ClearListsToAddTo()
		{
			ListsToAddTo.Clear();
		}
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
	}
}
