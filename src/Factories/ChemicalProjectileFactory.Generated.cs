/*
 * Creates ChemicalProjectile entities: the content manager is chosen, the projectile is added to
 * the managers on a layer and placed, and it is then inserted into each list handed to AddList.
 * With a SortAxis set, lists of the exact PositionedObjectList<ChemicalProjectile> type get an
 * ordered insert while others get an append. Everything lives in static fields, so the Self
 * instance exists only to expose these statics through IEntityFactory. Destroy wipes the content
 * manager name, registered lists, sort axis and spawn handler together.
 */
namespace AbbatoirIntergrade.Factories
{
	public class ChemicalProjectileFactory : AbbatoirIntergrade.Performance.IEntityFactory
	{
		private static string mContentManagerName;
		public static System.Action<AbbatoirIntergrade.Entities.Projectiles.ChemicalProjectile> EntitySpawned;
		public static FlatRedBall.Math.Axis? SortAxis { get; set; }
		private static System.Collections.Generic.List<System.Collections.IList> ListsToAddTo = new System.Collections.Generic.List<System.Collections.IList>();
		public static AbbatoirIntergrade.Entities.Projectiles.ChemicalProjectile CreateNew(float x=0, float y=0)
		{
			return CreateNew(null, x, y);
		}
		public static AbbatoirIntergrade.Entities.Projectiles.ChemicalProjectile CreateNew(FlatRedBall.Graphics.Layer layer, float x=0, float y=0)
		{
			AbbatoirIntergrade.Entities.Projectiles.ChemicalProjectile entity = null;
			// A null stored name, before Initialize or after Destroy, means the projectile loads
			// through the current screen's content manager instead.
			entity = new AbbatoirIntergrade.Entities.Projectiles.ChemicalProjectile(mContentManagerName ?? FlatRedBall.Screens.ScreenManager.CurrentScreen.ContentManagerName, false);
		
			entity.AddToManagers(layer);
			entity.X = x;
			entity.Y = y;
			foreach (var list in ListsToAddTo) 
			{
				
				// With SortAxis X and a list holding X values 0, 50, 100, a projectile created at
				// x = 60 gets index 2 from GetFirstAfter and is inserted before the one at 100,
				// keeping ascending order.
				if (SortAxis == FlatRedBall.Math .Axis.X && list is FlatRedBall.Math.PositionedObjectList<AbbatoirIntergrade.Entities.Projectiles.ChemicalProjectile>)
				{
					var index = (list as FlatRedBall.Math.PositionedObjectList<AbbatoirIntergrade.Entities.Projectiles.ChemicalProjectile>).GetFirstAfter(x, FlatRedBall.Math .Axis.X, 0, list.Count);
					list.Insert(index, entity);
				}
				else if (SortAxis == FlatRedBall.Math .Axis.Y && list is FlatRedBall.Math.PositionedObjectList<AbbatoirIntergrade.Entities.Projectiles.ChemicalProjectile>)
				{
					var index = (list as FlatRedBall.Math.PositionedObjectList<AbbatoirIntergrade.Entities.Projectiles.ChemicalProjectile>).GetFirstAfter(y, FlatRedBall.Math .Axis.Y, 0, list.Count);
					list.Insert(index, entity);
				}
				else
				{
					// Reached when SortAxis is null or the list is not a
					// PositionedObjectList<ChemicalProjectile>, for example a list typed on the
					// base projectile class.
					list.Add(entity);
				}
				
			}
			// Invoked only after the projectile is in every registered list, so a subscriber can
			// look it up there.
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
		static ChemicalProjectileFactory mSelf;
		public static ChemicalProjectileFactory Self
		{
			get
			{
				if (mSelf == null)
				{
					mSelf = new ChemicalProjectileFactory();
				}
				return mSelf;
			}
		}
		private static Performance.PoolList<AbbatoirIntergrade.Entities.Projectiles.ChemicalProjectile> mPool = new Performance.PoolList<AbbatoirIntergrade.Entities.Projectiles.ChemicalProjectile>();
		
				private static void FactoryInitialize()
		{
			for (int i = 0; i < 20; i++)
			{
				var instance = new AbbatoirIntergrade.Entities.Projectiles.ChemicalProjectile(mContentManagerName, false);
				mPool.AddToPool(instance);
			}
		}
		public static void MakeUnused(AbbatoirIntergrade.Entities.Projectiles.ChemicalProjectile objectToMakeUnused)
		{
			MakeUnused(objectToMakeUnused, true);
		}
		/// <summary>
		/// Only a true flag does anything here: it calls the projectile's Destroy.
		/// </summary>
		public static void MakeUnused(AbbatoirIntergrade.Entities.Projectiles.ChemicalProjectile objectToMakeUnused, bool callDestroy)
		{
			if (callDestroy)
			{
				objectToMakeUnused.Destroy();
			}
		}
		/// <summary>
		/// The constraint lets lists typed on BasePlayerProjectile be registered, but such lists
		/// never match the sorted branches in CreateNew.
		/// </summary>
		public static void AddList<T>(System.Collections.Generic.IList<T> newList) where T : AbbatoirIntergrade.Entities.BaseEntities.BasePlayerProjectile
		{
			ListsToAddTo.Add(newList as System.Collections.IList);
		}
		public static void RemoveList<T>(System.Collections.Generic.IList<T> newList) where T : AbbatoirIntergrade.Entities.BaseEntities.BasePlayerProjectile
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
		/// <summary>
		/// Explicit interface members let code that holds the factory as IEntityFactory create
		/// projectiles without naming this type.
		/// </summary>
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
