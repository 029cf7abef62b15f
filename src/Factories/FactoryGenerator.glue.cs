#region Usings

using System;
using System.Collections.Generic;
using System.Linq;
using FlatRedBall;
using FlatRedBall.Input;
using FlatRedBall.Instructions;
using FlatRedBall.AI.Pathfinding;
using FlatRedBall.Graphics.Animation;
using FlatRedBall.Graphics.Particle;
using FlatRedBall.Graphics.Model;
using FlatRedBall.Math;
using FlatRedBall.Screens;
using AbbatoirIntergrade.Factories;
using AbbatoirIntergrade.Entities;
using AbbatoirIntergrade.Entities.Enemies;
using AbbatoirIntergrade.Entities.GraphicalElements;
#endregion

namespace AbbatoirIntergrade.Factories
{
	/// <summary>
	/// Static factory for pooled Cow1Enemy instances. All state is static and shared by every
	/// caller, and Self only exposes it through IEntityFactory.
	/// </summary>
	public class Cow1EnemyFactory : AbbatoirIntergrade.Performance.IEntityFactory
	{
		#region Fields
		private static string mContentManagerName;
		/// <summary>
		/// Lists that receive every new instance. They are kept as non-generic IList so that one
		/// field can hold lists of any element type accepted by AddList.
		/// </summary>
		private static List<System.Collections.IList> ListsToAddTo = new List<System.Collections.IList>();
		private static AbbatoirIntergrade.Performance.PoolList<AbbatoirIntergrade.Entities.Enemies.Cow1Enemy> mPool = new AbbatoirIntergrade.Performance.PoolList<AbbatoirIntergrade.Entities.Enemies.Cow1Enemy>();
		/// <summary>
		/// Called once per created instance, after it is placed and added to the lists. Destroy
		/// clears it.
		/// </summary>
		public static System.Action<AbbatoirIntergrade.Entities.Enemies.Cow1Enemy> EntitySpawned;
        #endregion

        #region Properties
        #region XML Docs
        /// <summary>
        /// Controls whether a list returned by CreateNewAndAddToLists is inserted already in the
        /// axis-aligned list or if it is added to the end of the list and later sorted. Defaults
        /// to null, which means no insertion is performed. Set to Axis.X or Axis.Y to enable sorting
        /// along the given axis.
        /// </summary>
		#endregion
		public static FlatRedBall.Math.Axis? SortAxis { get; set; }
        #endregion

        #region Methods

        public static AbbatoirIntergrade.Entities.Enemies.Cow1Enemy CreateNew(float x = 0, float y = 0)
        {
            // A null layer is passed through to AddToManagers unchanged.
            return CreateNew(null, x, y);
        }

        #region XML Docs
        /// <summary>
        /// Creates a new AbbatoirIntergrade.Entities.Enemies.Cow1Enemy and places it at the origin. 
        /// If using a pooled factory, it will attempt to use the pool.
        /// </summary>
		#endregion
		public static AbbatoirIntergrade.Entities.Enemies.Cow1Enemy CreateNew(FlatRedBall.Graphics.Layer layer, float x = 0, float y = 0)
		{
			AbbatoirIntergrade.Entities.Enemies.Cow1Enemy instanceToReturn = null;
			// Only this factory refuses to run uninitialized. It needs a content manager name to
			// build pooled instances, and an empty string counts as missing here.
			if (string.IsNullOrEmpty(mContentManagerName))
			{
				throw new System.Exception("You must first initialize the factory to use it. You can either add PositionedObjectList of type Cow1Enemy (the most common solution) or call Initialize in custom code");
			}
			// The code relies on the pool returning null once every pooled instance is in use. In
			// that case the pool grows by exactly one instance and it is taken at once, so
			// creation never fails for lack of pool space.
			instanceToReturn = mPool.GetNextAvailable();
			if (instanceToReturn == null)
			{
				mPool.AddToPool(new AbbatoirIntergrade.Entities.Enemies.Cow1Enemy(mContentManagerName, false));
				instanceToReturn = mPool.GetNextAvailable();
			}
			// The instance is added to the managers before X and Y are set, so for that short span
			// it sits at whatever position it already had, which for a reused instance is its
			// previous one.
			instanceToReturn.AddToManagers(layer);
			instanceToReturn.X = x;
			instanceToReturn.Y = y;
			foreach (var list in ListsToAddTo)
			{
				// Inserting at the index from GetFirstAfter keeps the list ordered along X, but
				// only if it was already sorted along X. For example, with X values 10, 20 and 30
				// and x = 25, the index is 2 and the new instance lands between 20 and 30. Lists
				// that are not a PositionedObjectList of exactly this type are appended to
				// instead.
				if (SortAxis == Axis.X && list is FlatRedBall.Math.PositionedObjectList<AbbatoirIntergrade.Entities.Enemies.Cow1Enemy>)
				{
					// The search uses the x argument rather than instance.X. The two are equal
					// here because X was just set from it, so both stay in step only while that
					// assignment comes first.
					var index = (list as FlatRedBall.Math.PositionedObjectList<AbbatoirIntergrade.Entities.Enemies.Cow1Enemy>).GetFirstAfter(x, Axis.X, 0, list.Count);
					list.Insert(index, instanceToReturn);
				}
				else if (SortAxis == Axis.Y && list is FlatRedBall.Math.PositionedObjectList<AbbatoirIntergrade.Entities.Enemies.Cow1Enemy>)
				{
					var index = (list as FlatRedBall.Math.PositionedObjectList<AbbatoirIntergrade.Entities.Enemies.Cow1Enemy>).GetFirstAfter(y, Axis.Y, 0, list.Count);
					list.Insert(index, instanceToReturn);
				}
				else
				{
					list.Add(instanceToReturn);
				}
			}
			// Listeners run last, after the instance is on the managers, positioned and in every
			// registered list, so a handler can rely on all three.
			if (EntitySpawned != null)
			{
				EntitySpawned(instanceToReturn);
			}
			return instanceToReturn;
		}

		/// <summary>
		/// Setting the name before FactoryInitialize matters because the pre-built instances are
		/// constructed with it. Calling Initialize again adds another 20 instances to the pool on
		/// top of those already there.
		/// </summary>
		public static void Initialize(string contentManager)
		{
			mContentManagerName = contentManager;
			FactoryInitialize();
		}

		/// <summary>
		/// This resets every piece of static state: lists, sort axis, pool and listeners. After it,
		/// CreateNew throws until Initialize is called again.
		/// </summary>
		public static void Destroy()
		{
			mContentManagerName = null;
			ListsToAddTo.Clear();
			SortAxis = null;
			mPool.Clear();
			EntitySpawned = null;
		}


        #region XML Docs
        /// <summary>
        /// Fills the pool to its capacity. This method is only meaningful if you have given the factory
        /// a maximum capacity. 
        /// </summary>
		#endregion
		private static void FactoryInitialize()
		{
			// This pre-builds 20 instances so the first 20 CreateNew calls after Initialize reuse
			// pooled objects instead of constructing new ones.
			for (int i = 0; i < 20; i++)
			{
				var instanceToAdd = new AbbatoirIntergrade.Entities.Enemies.Cow1Enemy(mContentManagerName,false);
				mPool.AddToPool(instanceToAdd);
			}
		}

		#region XML Docs
		/// <summary>
		/// Makes the argument instance unused, available later by recycling. If using a pooled factory, the
		/// instance is added to the pool.
		/// </summary>
		/// <param name="objectToMakeUnused">Instance to make unused.</param>
		#endregion
		public static void MakeUnused(AbbatoirIntergrade.Entities.Enemies.Cow1Enemy objectToMakeUnused)
		{
			// Destroy is always called on this path.
			MakeUnused(objectToMakeUnused, true);
		}


		#region XML Docs
		/// <summary>
		/// Makes the argument instance unused, available later by recycling. If using a pooled factory, the
		/// instance is added to the pool.
		/// </summary>
		/// <param name="objectToMakeUnused">Instance to make unused.</param>
		/// <param name="callDestroy">Whether the Destroy method is called before caching this instance for later recycling.</param>
		#endregion
		public static void MakeUnused(AbbatoirIntergrade.Entities.Enemies.Cow1Enemy objectToMakeUnused, bool callDestroy)
		{
			// The instance is handed back to the pool before Destroy runs. With callDestroy false
			// it goes back to the pool without being destroyed.
			mPool.MakeUnused(objectToMakeUnused);
			if (callDestroy)
			{
				objectToMakeUnused.Destroy();
			}
		}

        #region XML Docs
        /// <summary>
        /// Adds an IList to the ListsToAddTo list to be automatically added to in CreateNewAndAddToLists.
        /// </summary>
        /// <typeparam name="T">The type of instance expected to be added. This is used to guarantee
        /// that the IList you add receives the correct type.</typeparam>
        /// <param name="newList">The new IList to add new instances to when CreateNewAndAddToLists is called.</param>
		#endregion
		public static void AddList<T>(IList<T> newList) where T : AbbatoirIntergrade.Entities.BaseEntities.BaseEnemy
		{
			// The list must also implement the non-generic IList, or the cast yields null and a
			// null entry is stored. Nothing prevents adding the same list twice, and a list added
			// twice receives each new instance twice.
			ListsToAddTo.Add(newList as System.Collections.IList);
		}

		#region XML Docs
		/// <summary>
		/// Removes the argument list so that it no longer receives new instances automatically.
		/// </summary>
		/// <typeparam name="T">The type of instance expected to be added. This is used to guarantee
		/// that the IList you add receives the correct type.</typeparam>
		/// <param name="newList">The new IList to add new instances to when CreateNewAndAddToLists is called.</param>
		#endregion
		public static void RemoveList<T>(IList<T> newList) where T : AbbatoirIntergrade.Entities.BaseEntities.BaseEnemy
		{
			// Remove takes out only the first matching entry, so a list that was added twice still
			// receives instances once afterwards.
			ListsToAddTo.Remove(newList as System.Collections.IList);
		}
		public static void ClearListsToAddTo()
		{
			ListsToAddTo.Clear();
		}




		/// <summary>
		/// The explicit interface members only forward to the static ones, so code that holds an
		/// IEntityFactory reaches the same shared state.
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

		#region Factory Methods

		#region XML Docs
        /// <summary>
        /// Returns the Singleton instance of this factory.
        /// </summary>
		#endregion
		public static Cow1EnemyFactory Self
		{
			// Created lazily on first access. The instance holds no fields, so every Self value
			// behaves the same.
			get { if (mSelf == null) mSelf = new Cow1EnemyFactory(); return mSelf; }

		}
		private static Cow1EnemyFactory mSelf;

		#endregion

	}
	/// <summary>
	/// Static factory for StructurePlacement. Each CreateNew builds a new instance rather than
	/// taking one from mPool.
	/// </summary>
	public class StructurePlacementFactory : AbbatoirIntergrade.Performance.IEntityFactory
	{
		#region Fields
		private static string mContentManagerName;
		private static List<System.Collections.IList> ListsToAddTo = new List<System.Collections.IList>();
		private static AbbatoirIntergrade.Performance.PoolList<AbbatoirIntergrade.Entities.GraphicalElements.StructurePlacement> mPool = new AbbatoirIntergrade.Performance.PoolList<AbbatoirIntergrade.Entities.GraphicalElements.StructurePlacement>();
		public static System.Action<AbbatoirIntergrade.Entities.GraphicalElements.StructurePlacement> EntitySpawned;
        #endregion

        #region Properties
        #region XML Docs
        /// <summary>
        /// Controls whether a list returned by CreateNewAndAddToLists is inserted already in the
        /// axis-aligned list or if it is added to the end of the list and later sorted. Defaults
        /// to null, which means no insertion is performed. Set to Axis.X or Axis.Y to enable sorting
        /// along the given axis.
        /// </summary>
		#endregion
		public static FlatRedBall.Math.Axis? SortAxis { get; set; }
        #endregion

        #region Methods

        public static AbbatoirIntergrade.Entities.GraphicalElements.StructurePlacement CreateNew(float x = 0, float y = 0)
        {
            return CreateNew(null, x, y);
        }

        #region XML Docs
        /// <summary>
        /// Creates a new AbbatoirIntergrade.Entities.GraphicalElements.StructurePlacement and places it at the origin. 
        /// If using a pooled factory, it will attempt to use the pool.
        /// </summary>
		#endregion
		public static AbbatoirIntergrade.Entities.GraphicalElements.StructurePlacement CreateNew(FlatRedBall.Graphics.Layer layer, float x = 0, float y = 0)
		{
			AbbatoirIntergrade.Entities.GraphicalElements.StructurePlacement instanceToReturn = null;
			// With no Initialize call, the factory falls back to the current screen's content
			// manager, so a current screen must exist at that point. An empty string set through
			// Initialize is not null and is passed through as is.
			instanceToReturn = new AbbatoirIntergrade.Entities.GraphicalElements.StructurePlacement(mContentManagerName ?? FlatRedBall.Screens.ScreenManager.CurrentScreen.ContentManagerName, false);
			instanceToReturn.AddToManagers(layer);
			instanceToReturn.X = x;
			instanceToReturn.Y = y;
			foreach (var list in ListsToAddTo)
			{
				// The same ordered insertion as the enemy factory, and it likewise assumes the
				// list is already sorted along X.
				if (SortAxis == Axis.X && list is FlatRedBall.Math.PositionedObjectList<AbbatoirIntergrade.Entities.GraphicalElements.StructurePlacement>)
				{
					var index = (list as FlatRedBall.Math.PositionedObjectList<AbbatoirIntergrade.Entities.GraphicalElements.StructurePlacement>).GetFirstAfter(x, Axis.X, 0, list.Count);
					list.Insert(index, instanceToReturn);
				}
				else if (SortAxis == Axis.Y && list is FlatRedBall.Math.PositionedObjectList<AbbatoirIntergrade.Entities.GraphicalElements.StructurePlacement>)
				{
					var index = (list as FlatRedBall.Math.PositionedObjectList<AbbatoirIntergrade.Entities.GraphicalElements.StructurePlacement>).GetFirstAfter(y, Axis.Y, 0, list.Count);
					list.Insert(index, instanceToReturn);
				}
				else
				{
					list.Add(instanceToReturn);
				}
			}
			if (EntitySpawned != null)
			{
				EntitySpawned(instanceToReturn);
			}
			return instanceToReturn;
		}

		public static void Initialize(string contentManager)
		{
			mContentManagerName = contentManager;
		}

		/// <summary>
		/// This resets the static state. Later CreateNew calls use the current screen's content
		/// manager until Initialize is called again.
		/// </summary>
		public static void Destroy()
		{
			mContentManagerName = null;
			ListsToAddTo.Clear();
			SortAxis = null;
			mPool.Clear();
			EntitySpawned = null;
		}


        #region XML Docs
        /// <summary>
        /// Fills the pool to its capacity. This method is only meaningful if you have given the factory
        /// a maximum capacity. 
        /// </summary>
		#endregion
		private static void FactoryInitialize()
		{
			for (int i = 0; i < 20; i++)
			{
				var instanceToAdd = new AbbatoirIntergrade.Entities.GraphicalElements.StructurePlacement(mContentManagerName,false);
				mPool.AddToPool(instanceToAdd);
			}
		}

		#region XML Docs
		/// <summary>
		/// Makes the argument instance unused, available later by recycling. If using a pooled factory, the
		/// instance is added to the pool.
		/// </summary>
		/// <param name="objectToMakeUnused">Instance to make unused.</param>
		#endregion
		public static void MakeUnused(AbbatoirIntergrade.Entities.GraphicalElements.StructurePlacement objectToMakeUnused)
		{
			MakeUnused(objectToMakeUnused, true);
		}


		#region XML Docs
		/// <summary>
		/// Makes the argument instance unused, available later by recycling. If using a pooled factory, the
		/// instance is added to the pool.
		/// </summary>
		/// <param name="objectToMakeUnused">Instance to make unused.</param>
		/// <param name="callDestroy">Whether the Destroy method is called before caching this instance for later recycling.</param>
		#endregion
		public static void MakeUnused(AbbatoirIntergrade.Entities.GraphicalElements.StructurePlacement objectToMakeUnused, bool callDestroy)
		{
			// Only Destroy is called here, and only when callDestroy is true. With false the
			// instance is left untouched.
			if (callDestroy)
			{
				objectToMakeUnused.Destroy();
			}
		}

        #region XML Docs
        /// <summary>
        /// Adds an IList to the ListsToAddTo list to be automatically added to in CreateNewAndAddToLists.
        /// </summary>
        /// <typeparam name="T">The type of instance expected to be added. This is used to guarantee
        /// that the IList you add receives the correct type.</typeparam>
        /// <param name="newList">The new IList to add new instances to when CreateNewAndAddToLists is called.</param>
		#endregion
		public static void AddList<T>(IList<T> newList) where T : AbbatoirIntergrade.Entities.GraphicalElements.StructurePlacement
		{
			ListsToAddTo.Add(newList as System.Collections.IList);
		}

		#region XML Docs
		/// <summary>
		/// Removes the argument list so that it no longer receives new instances automatically.
		/// </summary>
		/// <typeparam name="T">The type of instance expected to be added. This is used to guarantee
		/// that the IList you add receives the correct type.</typeparam>
		/// <param name="newList">The new IList to add new instances to when CreateNewAndAddToLists is called.</param>
		#endregion
		public static void RemoveList<T>(IList<T> newList) where T : AbbatoirIntergrade.Entities.GraphicalElements.StructurePlacement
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

		#endregion

		#region Factory Methods

		#region XML Docs
        /// <summary>
        /// Returns the Singleton instance of this factory.
        /// </summary>
		#endregion
		public static StructurePlacementFactory Self
		{
			get { if (mSelf == null) mSelf = new StructurePlacementFactory(); return mSelf; }

		}
		private static StructurePlacementFactory mSelf;

		#endregion

	}
	/// <summary>
	/// Static factory for TileCollisionCircle. Each CreateNew builds a new instance rather than
	/// taking one from mPool.
	/// </summary>
	public class TileCollisionCircleFactory : AbbatoirIntergrade.Performance.IEntityFactory
	{
		#region Fields
		private static string mContentManagerName;
		private static List<System.Collections.IList> ListsToAddTo = new List<System.Collections.IList>();
		private static AbbatoirIntergrade.Performance.PoolList<AbbatoirIntergrade.Entities.GraphicalElements.TileCollisionCircle> mPool = new AbbatoirIntergrade.Performance.PoolList<AbbatoirIntergrade.Entities.GraphicalElements.TileCollisionCircle>();
		public static System.Action<AbbatoirIntergrade.Entities.GraphicalElements.TileCollisionCircle> EntitySpawned;
        #endregion

        #region Properties
        #region XML Docs
        /// <summary>
        /// Controls whether a list returned by CreateNewAndAddToLists is inserted already in the
        /// axis-aligned list or if it is added to the end of the list and later sorted. Defaults
        /// to null, which means no insertion is performed. Set to Axis.X or Axis.Y to enable sorting
        /// along the given axis.
        /// </summary>
		#endregion
		public static FlatRedBall.Math.Axis? SortAxis { get; set; }
        #endregion

        #region Methods

        public static AbbatoirIntergrade.Entities.GraphicalElements.TileCollisionCircle CreateNew(float x = 0, float y = 0)
        {
            return CreateNew(null, x, y);
        }

        #region XML Docs
        /// <summary>
        /// Creates a new AbbatoirIntergrade.Entities.GraphicalElements.TileCollisionCircle and places it at the origin. 
        /// If using a pooled factory, it will attempt to use the pool.
        /// </summary>
		#endregion
		public static AbbatoirIntergrade.Entities.GraphicalElements.TileCollisionCircle CreateNew(FlatRedBall.Graphics.Layer layer, float x = 0, float y = 0)
		{
			AbbatoirIntergrade.Entities.GraphicalElements.TileCollisionCircle instanceToReturn = null;
			instanceToReturn = new AbbatoirIntergrade.Entities.GraphicalElements.TileCollisionCircle(mContentManagerName ?? FlatRedBall.Screens.ScreenManager.CurrentScreen.ContentManagerName, false);
			instanceToReturn.AddToManagers(layer);
			instanceToReturn.X = x;
			instanceToReturn.Y = y;
			foreach (var list in ListsToAddTo)
			{
				// The same ordered insertion as the enemy factory, and it likewise assumes the
				// list is already sorted along X.
				if (SortAxis == Axis.X && list is FlatRedBall.Math.PositionedObjectList<AbbatoirIntergrade.Entities.GraphicalElements.TileCollisionCircle>)
				{
					var index = (list as FlatRedBall.Math.PositionedObjectList<AbbatoirIntergrade.Entities.GraphicalElements.TileCollisionCircle>).GetFirstAfter(x, Axis.X, 0, list.Count);
					list.Insert(index, instanceToReturn);
				}
				else if (SortAxis == Axis.Y && list is FlatRedBall.Math.PositionedObjectList<AbbatoirIntergrade.Entities.GraphicalElements.TileCollisionCircle>)
				{
					var index = (list as FlatRedBall.Math.PositionedObjectList<AbbatoirIntergrade.Entities.GraphicalElements.TileCollisionCircle>).GetFirstAfter(y, Axis.Y, 0, list.Count);
					list.Insert(index, instanceToReturn);
				}
				else
				{
					list.Add(instanceToReturn);
				}
			}
			if (EntitySpawned != null)
			{
				EntitySpawned(instanceToReturn);
			}
			return instanceToReturn;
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


        #region XML Docs
        /// <summary>
        /// Fills the pool to its capacity. This method is only meaningful if you have given the factory
        /// a maximum capacity. 
        /// </summary>
		#endregion
		private static void FactoryInitialize()
		{
			for (int i = 0; i < 20; i++)
			{
				var instanceToAdd = new AbbatoirIntergrade.Entities.GraphicalElements.TileCollisionCircle(mContentManagerName,false);
				mPool.AddToPool(instanceToAdd);
			}
		}

		#region XML Docs
		/// <summary>
		/// Makes the argument instance unused, available later by recycling. If using a pooled factory, the
		/// instance is added to the pool.
		/// </summary>
		/// <param name="objectToMakeUnused">Instance to make unused.</param>
		#endregion
		public static void MakeUnused(AbbatoirIntergrade.Entities.GraphicalElements.TileCollisionCircle objectToMakeUnused)
		{
			MakeUnused(objectToMakeUnused, true);
		}


		#region XML Docs
		/// <summary>
		/// Makes the argument instance unused, available later by recycling. If using a pooled factory, the
		/// instance is added to the pool.
		/// </summary>
		/// <param name="objectToMakeUnused">Instance to make unused.</param>
		/// <param name="callDestroy">Whether the Destroy method is called before caching this instance for later recycling.</param>
		#endregion
		public static void MakeUnused(AbbatoirIntergrade.Entities.GraphicalElements.TileCollisionCircle objectToMakeUnused, bool callDestroy)
		{
			if (callDestroy)
			{
				objectToMakeUnused.Destroy();
			}
		}

        #region XML Docs
        /// <summary>
        /// Adds an IList to the ListsToAddTo list to be automatically added to in CreateNewAndAddToLists.
        /// </summary>
        /// <typeparam name="T">The type of instance expected to be added. This is used to guarantee
        /// that the IList you add receives the correct type.</typeparam>
        /// <param name="newList">The new IList to add new instances to when CreateNewAndAddToLists is called.</param>
		#endregion
		public static void AddList<T>(IList<T> newList) where T : AbbatoirIntergrade.Entities.GraphicalElements.TileCollisionCircle
		{
			ListsToAddTo.Add(newList as System.Collections.IList);
		}

		#region XML Docs
		/// <summary>
		/// Removes the argument list so that it no longer receives new instances automatically.
		/// </summary>
		/// <typeparam name="T">The type of instance expected to be added. This is used to guarantee
		/// that the IList you add receives the correct type.</typeparam>
		/// <param name="newList">The new IList to add new instances to when CreateNewAndAddToLists is called.</param>
		#endregion
		public static void RemoveList<T>(IList<T> newList) where T : AbbatoirIntergrade.Entities.GraphicalElements.TileCollisionCircle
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

		#endregion

		#region Factory Methods

		#region XML Docs
        /// <summary>
        /// Returns the Singleton instance of this factory.
        /// </summary>
		#endregion
		public static TileCollisionCircleFactory Self
		{
			get { if (mSelf == null) mSelf = new TileCollisionCircleFactory(); return mSelf; }

		}
		private static TileCollisionCircleFactory mSelf;

		#endregion

	}
}
