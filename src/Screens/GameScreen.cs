/*
 * Runs the play screen, owning lists of enemies, projectiles, towers, placements and collision
 * circles and driving them each frame. Initialize builds the Gum layout and each list, then
 * readies each factory and registers a list with it through AddList; the three tower factories
 * share BaseStructureList. Activity calls each entity's Activity list by list. Destroy removes the
 * Gum layout, destroys the entities and then the factories, and calls the base last, as the other
 * two methods also do.
 */
using AbbatoirIntergrade.Entities.BaseEntities;
using AbbatoirIntergrade.Entities.Enemies;
using AbbatoirIntergrade.Entities.GraphicalElements;
using AbbatoirIntergrade.Entities.Projectiles;
using AbbatoirIntergrade.Factories;
using FlatRedBall.Math;

namespace AbbatoirIntergrade.Screens
{
    public partial class GameScreen : FlatRedBall.Screens.Screen
    {
        /// <summary>
        /// Each list is created in Initialize and stays null until then.
        /// </summary>
        public PositionedObjectList<Cow1Enemy> Cow1EnemyList { get; private set; }
        public PositionedObjectList<Cow2Enemy> Cow2EnemyList { get; private set; }
        public PositionedObjectList<Cow3Enemy> Cow3EnemyList { get; private set; }
        public PositionedObjectList<Pig2Enemy> Pig2EnemyList { get; private set; }
        public PositionedObjectList<Pig3Enemy> Pig3EnemyList { get; private set; }

        public PositionedObjectList<ChemicalProjectile> ChemicalProjectileList { get; private set; }
        public PositionedObjectList<PiercingProjectile> PiercingProjectileList { get; private set; }
        /// <summary>
        /// Every tower, whatever its kind.
        /// </summary>
        public PositionedObjectList<BaseStructure> BaseStructureList { get; private set; }
        public PositionedObjectList<StructurePlacement> StructurePlacementList { get; private set; }
        public PositionedObjectList<TileCollisionCircle> TileCollisionCircleList { get; private set; }

        public GameScreen() : base("GameScreen")
        {
        }

        /// <summary>
        /// The screen's Gum layout, created in Initialize and taken off the managers in Destroy.
        /// </summary>
        AbbatoirIntergrade.GumRuntimes.GameScreenGumRuntime GameScreenGum;

        /// <summary>
        /// Order matters here: content loader, Gum layout, enemy lists and factories, then the
        /// other lists and factories, and the base last.
        /// </summary>
        public override void Initialize(bool addToManagers)
        {
            // Gum elements load their files through this screen's content manager.
            var contentManagerWrapper = new FlatRedBall.Gum.ContentManagerWrapper();
            contentManagerWrapper.ContentManagerName = ContentManagerName;
            RenderingLibrary.Content.LoaderManager.Self.ContentLoader = contentManagerWrapper;
            // Creating the runtime builds the layout at once, loading through the loader set just
            // above.
            GameScreenGum = new AbbatoirIntergrade.GumRuntimes.GameScreenGumRuntime();
            // With addToManagers false the layout is built but not added to the managers; Destroy
            // still calls RemoveFromManagers on it.
            if (addToManagers)
            {
                GameScreenGum.AddToManagers(RenderingLibrary.SystemManagers.Default, null);
            }
            // Lists are created before AddList so each factory registers the new empty list; every
            // call to Initialize replaces the lists a previous call made.
            Cow1EnemyList = new PositionedObjectList<Cow1Enemy>();
            Cow2EnemyList = new PositionedObjectList<Cow2Enemy>();
            Cow3EnemyList = new PositionedObjectList<Cow3Enemy>();
            Pig2EnemyList = new PositionedObjectList<Pig2Enemy>();
            Pig3EnemyList = new PositionedObjectList<Pig3Enemy>();
            // Each factory is initialized with this screen's content manager name before any list
            // is registered with it.
            Cow1EnemyFactory.Initialize(ContentManagerName);
            Cow2EnemyFactory.Initialize(ContentManagerName);
            Cow3EnemyFactory.Initialize(ContentManagerName);
            Pig2EnemyFactory.Initialize(ContentManagerName);
            Pig3EnemyFactory.Initialize(ContentManagerName);
            Cow1EnemyFactory.AddList(Cow1EnemyList);
            Cow2EnemyFactory.AddList(Cow2EnemyList);
            Cow3EnemyFactory.AddList(Cow3EnemyList);
            Pig2EnemyFactory.AddList(Pig2EnemyList);
            Pig3EnemyFactory.AddList(Pig3EnemyList);

            ChemicalProjectileList = new PositionedObjectList<ChemicalProjectile>();
            PiercingProjectileList = new PositionedObjectList<PiercingProjectile>();
            BaseStructureList = new PositionedObjectList<BaseStructure>();
            StructurePlacementList = new PositionedObjectList<StructurePlacement>();
            TileCollisionCircleList = new PositionedObjectList<TileCollisionCircle>();
            ChemicalProjectileFactory.Initialize(ContentManagerName);
            PiercingProjectileFactory.Initialize(ContentManagerName);
            ChemicalTowerFactory.Initialize(ContentManagerName);
            PiercingTowerFactory.Initialize(ContentManagerName);
            BombardingTowerFactory.Initialize(ContentManagerName);
            StructurePlacementFactory.Initialize(ContentManagerName);
            TileCollisionCircleFactory.Initialize(ContentManagerName);
            ChemicalProjectileFactory.AddList(ChemicalProjectileList);
            PiercingProjectileFactory.AddList(PiercingProjectileList);
            // Three factories share one list here, so Activity and Destroy reach every tower
            // through a single loop.
            ChemicalTowerFactory.AddList(BaseStructureList);
            PiercingTowerFactory.AddList(BaseStructureList);
            BombardingTowerFactory.AddList(BaseStructureList);
            StructurePlacementFactory.AddList(StructurePlacementList);
            TileCollisionCircleFactory.AddList(TileCollisionCircleList);
            base.Initialize(addToManagers);
        }

        public override void Activity(bool firstTimeCalled)
        {
            // Backwards, and checked against Count, because an activity may destroy enemies.
            for (var i = Cow1EnemyList.Count - 1; i > -1; i--)
            {
                // Example: with three enemies, if the one at index 2 destroys itself and the one
                // at index 1, Count drops to 1; index 1 is then skipped by this check and index 0
                // still runs.
                if (i < Cow1EnemyList.Count)
                {
                    Cow1EnemyList[i].Activity();
                }
            }
            for (var i = Cow2EnemyList.Count - 1; i > -1; i--)
            {
                if (i < Cow2EnemyList.Count)
                {
                    Cow2EnemyList[i].Activity();
                }
            }
            for (var i = Cow3EnemyList.Count - 1; i > -1; i--)
            {
                if (i < Cow3EnemyList.Count)
                {
                    Cow3EnemyList[i].Activity();
                }
            }
            for (var i = Pig2EnemyList.Count - 1; i > -1; i--)
            {
                if (i < Pig2EnemyList.Count)
                {
                    Pig2EnemyList[i].Activity();
                }
            }
            for (var i = Pig3EnemyList.Count - 1; i > -1; i--)
            {
                if (i < Pig3EnemyList.Count)
                {
                    Pig3EnemyList[i].Activity();
                }
            }

            // Projectiles update after all enemies, and towers after projectiles, which fixes the
            // order of updates within a frame.
            for (var i = ChemicalProjectileList.Count - 1; i > -1; i--)
            {
                if (i < ChemicalProjectileList.Count)
                {
                    ChemicalProjectileList[i].Activity();
                }
            }
            for (var i = PiercingProjectileList.Count - 1; i > -1; i--)
            {
                if (i < PiercingProjectileList.Count)
                {
                    PiercingProjectileList[i].Activity();
                }
            }
            for (var i = BaseStructureList.Count - 1; i > -1; i--)
            {
                if (i < BaseStructureList.Count)
                {
                    BaseStructureList[i].Activity();
                }
            }
            for (var i = StructurePlacementList.Count - 1; i > -1; i--)
            {
                if (i < StructurePlacementList.Count)
                {
                    StructurePlacementList[i].Activity();
                }
            }
            for (var i = TileCollisionCircleList.Count - 1; i > -1; i--)
            {
                if (i < TileCollisionCircleList.Count)
                {
                    TileCollisionCircleList[i].Activity();
                }
            }
            // The base activity runs after every entity has had its turn this frame.
            base.Activity(firstTimeCalled);
        }

        public override void Destroy()
        {
            GameScreenGum.RemoveFromManagers();
            // A destroyed enemy leaves its list and goes back to its factory's pool.
            for (var i = Cow1EnemyList.Count - 1; i > -1; i--)
            {
                // There is no Count check here, so the loop relies on each Destroy removing at
                // most its own entry; otherwise a later index could fall out of range.
                Cow1EnemyList[i].Destroy();
            }
            for (var i = Cow2EnemyList.Count - 1; i > -1; i--)
            {
                Cow2EnemyList[i].Destroy();
            }
            for (var i = Cow3EnemyList.Count - 1; i > -1; i--)
            {
                Cow3EnemyList[i].Destroy();
            }
            for (var i = Pig2EnemyList.Count - 1; i > -1; i--)
            {
                Pig2EnemyList[i].Destroy();
            }
            for (var i = Pig3EnemyList.Count - 1; i > -1; i--)
            {
                Pig3EnemyList[i].Destroy();
            }
            // Factories are destroyed only after their lists are emptied, so entities given back
            // in the loops above reach a factory that is still in place.
            Cow1EnemyFactory.Destroy();
            Cow2EnemyFactory.Destroy();
            Cow3EnemyFactory.Destroy();
            Pig2EnemyFactory.Destroy();
            Pig3EnemyFactory.Destroy();

            for (var i = ChemicalProjectileList.Count - 1; i > -1; i--)
            {
                ChemicalProjectileList[i].Destroy();
            }
            for (var i = PiercingProjectileList.Count - 1; i > -1; i--)
            {
                PiercingProjectileList[i].Destroy();
            }
            // Towers of all three kinds are destroyed through the one shared list.
            for (var i = BaseStructureList.Count - 1; i > -1; i--)
            {
                BaseStructureList[i].Destroy();
            }
            for (var i = StructurePlacementList.Count - 1; i > -1; i--)
            {
                StructurePlacementList[i].Destroy();
            }
            for (var i = TileCollisionCircleList.Count - 1; i > -1; i--)
            {
                TileCollisionCircleList[i].Destroy();
            }
            // Same order as for the enemies: entities first, factories after.
            ChemicalProjectileFactory.Destroy();
            PiercingProjectileFactory.Destroy();
            ChemicalTowerFactory.Destroy();
            PiercingTowerFactory.Destroy();
            BombardingTowerFactory.Destroy();
            StructurePlacementFactory.Destroy();
            TileCollisionCircleFactory.Destroy();
            // The base is destroyed last, after every list and factory.
            base.Destroy();
        }
    }
}
