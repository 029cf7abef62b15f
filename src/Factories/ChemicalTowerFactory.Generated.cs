/*
 * Produces ChemicalTower entities and distributes each one to the lists callers have registered.
 * CreateNew picks a content manager, attaches the tower to the managers on the given layer, sets
 * its position, then adds it to each registered list, using a sorted insert for exact
 * PositionedObjectList<ChemicalTower> lists when SortAxis is set. It raises EntitySpawned at the
 * end. Initialize and Destroy bracket the factory's use, the latter clearing every static setting,
 * and the explicit IEntityFactory members reach the same statics through Self.
 */
namespace AbbatoirIntergrade.Factories
{
	public class ChemicalTowerFactory : AbbatoirIntergrade.Performance.IEntityFactory
	{
		private static string mContentManagerName;
		public static System.Action<AbbatoirIntergrade.Entities.Structures.ChemicalTower> EntitySpawned;
		public static FlatRedBall.Math.Axis? SortAxis { get; set; }
		private static System.Collections.Generic.List<System.Collections.IList> ListsToAddTo = new System.Collections.Generic.List<System.Collections.IList>();
		public static AbbatoirIntergrade.Entities.Structures.ChemicalTower CreateNew(float x=0, float y=0)
		{
			return CreateNew(null, x, y);
		}
		public static AbbatoirIntergrade.Entities.Structures.ChemicalTower CreateNew(FlatRedBall.Graphics.Layer layer, float x=0, float y=0)
		{
			AbbatoirIntergrade.Entities.Structures.ChemicalTower entity = null;
			// If no name was stored, the tower uses the current screen's content manager.
			entity = new AbbatoirIntergrade.Entities.Structures.ChemicalTower(mContentManagerName ?? FlatRedBall.Screens.ScreenManager.CurrentScreen.ContentManagerName, false);
		
			entity.AddToManagers(layer);
			entity.X = x;
			entity.Y = y;
			foreach (var list in ListsToAddTo) 
			{
				
				// GetFirstAfter searches the whole list for where y or x belongs; with Y values 5,
				// 15 and y = 10 the tower is inserted at index 1.
				if (SortAxis == FlatRedBall.Math .Axis.X && list is FlatRedBall.Math.PositionedObjectList<AbbatoirIntergrade.Entities.Structures.ChemicalTower>)
				{
					var index = (list as FlatRedBall.Math.PositionedObjectList<AbbatoirIntergrade.Entities.Structures.ChemicalTower>).GetFirstAfter(x, FlatRedBall.Math .Axis.X, 0, list.Count);
					list.Insert(index, entity);
				}
				else if (SortAxis == FlatRedBall.Math .Axis.Y && list is FlatRedBall.Math.PositionedObjectList<AbbatoirIntergrade.Entities.Structures.ChemicalTower>)
				{
					var index = (list as FlatRedBall.Math.PositionedObjectList<AbbatoirIntergrade.Entities.Structures.ChemicalTower>).GetFirstAfter(y, FlatRedBall.Math .Axis.Y, 0, list.Count);
					list.Insert(index, entity);
				}
				else
				{
					list.Add(entity);
				}
				
			}
			// Fires after list insertion, so handlers observe the finished tower.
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
		/// <summary>
		/// After this, CreateNew relies on the screen's content manager and appends to no lists
		/// until they are registered again.
		/// </summary>
		public static void Destroy()
		{
			mContentManagerName = null;
			ListsToAddTo.Clear();
			SortAxis = null;
			mPool.Clear();
			EntitySpawned = null;
		}
		static ChemicalTowerFactory mSelf;
		public static ChemicalTowerFactory Self
		{
			get
			{
				if (mSelf == null)
				{
					mSelf = new ChemicalTowerFactory();
				}
				return mSelf;
			}
		}
		private static Performance.PoolList<AbbatoirIntergrade.Entities.Structures.ChemicalTower> mPool = new Performance.PoolList<AbbatoirIntergrade.Entities.Structures.ChemicalTower>();
		
				private static void FactoryInitialize()
		{
			for (int i = 0; i < 20; i++)
			{
				var instance = new AbbatoirIntergrade.Entities.Structures.ChemicalTower(mContentManagerName, false);
				mPool.AddToPool(instance);
			}
		}
		public static void MakeUnused(AbbatoirIntergrade.Entities.Structures.ChemicalTower objectToMakeUnused)
		{
			MakeUnused(objectToMakeUnused, true);
		}
		public static void MakeUnused(AbbatoirIntergrade.Entities.Structures.ChemicalTower objectToMakeUnused, bool callDestroy)
		{
			if (callDestroy)
			{
				objectToMakeUnused.Destroy();
			}
		}
		public static void AddList<T>(System.Collections.Generic.IList<T> newList) where T : AbbatoirIntergrade.Entities.BaseEntities.BaseStructure
		{
			ListsToAddTo.Add(newList as System.Collections.IList);
		}
		/// <summary>
		/// Removes the first entry matching the given list, through the same IList view used when
		/// it was added.
		/// </summary>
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
