/*
 * Exercises the projectile, tower, placement and collision-circle factories and entities against
 * the GameScreen running in the shared game. It covers which screen list and manager each created
 * entity joins, sorting by axis, what a destroyed factory falls back to, per-update Activity and
 * teardown on restart, SetVisible on lists, and the chemical shot's impact light and sounds. Each
 * body runs on the game thread through the fixture, destroys what it made in a finally block and
 * clears any static factory setting, since screen and factories persist across the collection.
 * Tests that disturb the factories restart GameScreen to leave a fresh screen behind.
 */
using System;
using System.Linq;
using AbbatoirIntergrade;
using AbbatoirIntergrade.Entities.BaseEntities;
using AbbatoirIntergrade.Entities.GraphicalElements;
using AbbatoirIntergrade.Entities.Projectiles;
using AbbatoirIntergrade.Entities.Structures;
using AbbatoirIntergrade.Factories;
using AbbatoirIntergrade.Screens;
using FlatRedBall;
using FlatRedBall.Math;
using FlatRedBall.Math.Geometry;
using FlatRedBall.Screens;
using Microsoft.Xna.Framework.Audio;
using Xunit;

namespace Game.Tests
{
    [Collection("Game")]
    public class ProjectileTests
    {
        readonly GameFixture mGame;

        public ProjectileTests(GameFixture game)
        {
            mGame = game;
        }

        /// <summary>
        /// Read anew on each use: ScreenManager.Start replaces the current screen, and a cached one
        /// would point at the old lists.
        /// </summary>
        static GameScreen Screen => (GameScreen)ScreenManager.CurrentScreen;

        [Fact]
        public void FactoriesCreateProjectilesAndTowersIntoGameScreenLists()
        {
            mGame.Invoke(() =>
            {
                ChemicalProjectile spawned = null;
                // The spawn callback records the chemical shot the factory created, checked
                // against the return value below.
                ChemicalProjectileFactory.EntitySpawned = item => spawned = item;
                // A fresh layer lets the layered overloads be checked by exactly what lands on it;
                // it is removed in the finally block.
                var layer = SpriteManager.AddLayer();
                var chemical = ChemicalProjectileFactory.CreateNew(100, -50);
                var piercing = PiercingProjectileFactory.CreateNew(layer, 5, 6);
                var towers = new BaseStructure[]
                {
                    ChemicalTowerFactory.CreateNew(1, 2), PiercingTowerFactory.CreateNew(layer, 3, 4), BombardingTowerFactory.CreateNew(5, 6)
                };
                var placement = StructurePlacementFactory.CreateNew(7, 8);
                var circle = TileCollisionCircleFactory.CreateNew(layer, 9, 10);
                try
                {
                    // One frame lets attached sprites and circles take their parent's position
                    // before the positions are read.
                    mGame.RunFrames(1);

                    Assert.Same(chemical, spawned);
                    Assert.Contains(chemical, Screen.ChemicalProjectileList);
                    Assert.Contains(chemical, SpriteManager.ManagedPositionedObjects);
                    Assert.Contains(chemical.SpriteInstance, SpriteManager.UnlayeredSprites);
                    Assert.Contains(chemical.CircleInstance, ShapeManager.UnlayeredShapes);
                    Assert.Same(chemical.CircleInstance, chemical.Collision.Circles.Single());
                    Assert.Equal("Shot", chemical.SpriteInstance.CurrentChainName);
                    Assert.Equal("Light_Shot", chemical.LightOrShadowSprite.CurrentChainName);
                    // The parts follow the projectile placed at x, y.
                    Assert.Equal((100f, -50f), (chemical.SpriteInstance.X, chemical.SpriteInstance.Y));
                    Assert.Equal((100f, -50f), (chemical.CircleInstance.X, chemical.CircleInstance.Y));

                    Assert.Contains(piercing, Screen.PiercingProjectileList);
                    // The layer holds only the piercing shot's sprite and light, in that order, so
                    // the tower and circle made with the same layer put no sprites on it.
                    Assert.Equal(new[] { piercing.SpriteInstance, piercing.LightOrShadowSprite }, layer.Sprites);
                    Assert.Equal((5f, 6f), (piercing.X, piercing.Y));

                    // Towers of all three kinds land in the one BaseStructureList in creation
                    // order.
                    Assert.Equal(towers, Screen.BaseStructureList);
                    Assert.All(towers, item => Assert.Contains(item, SpriteManager.ManagedPositionedObjects));
                    Assert.Equal((3f, 4f), (towers[1].X, towers[1].Y));

                    Assert.Contains(placement, Screen.StructurePlacementList);
                    Assert.Contains(circle, Screen.TileCollisionCircleList);
                    Assert.Contains(circle, SpriteManager.ManagedPositionedObjects);
                    Assert.Equal((9f, 10f), (circle.X, circle.Y));

                    // Destroying the shot removes it and each of its parts from the screen list
                    // and the managers; destroying the first tower leaves the other two in order.
                    chemical.Destroy();
                    towers[0].Destroy();

                    Assert.DoesNotContain(chemical, Screen.ChemicalProjectileList);
                    Assert.DoesNotContain(chemical, SpriteManager.ManagedPositionedObjects);
                    Assert.DoesNotContain(chemical.SpriteInstance, SpriteManager.UnlayeredSprites);
                    Assert.DoesNotContain(chemical.LightOrShadowSprite, SpriteManager.AutomaticallyUpdatedSprites);
                    Assert.DoesNotContain(chemical.CircleInstance, ShapeManager.UnlayeredShapes);
                    Assert.Equal(towers.Skip(1), Screen.BaseStructureList);
                    Assert.DoesNotContain(towers[0], SpriteManager.ManagedPositionedObjects);
                }
                finally
                {
                    // Clearing the callback keeps creations in later tests from writing to this
                    // test's variable. Everything is destroyed here as well, covering the case
                    // where an assertion threw before the destroys above.
                    ChemicalProjectileFactory.EntitySpawned = null;
                    chemical.Destroy();
                    piercing.Destroy();
                    towers.ToList().ForEach(item => item.Destroy());
                    placement.Destroy();
                    circle.Destroy();
                    SpriteManager.RemoveLayer(layer);
                }
            });
        }

        [Fact]
        public void SortAxisOrdersOnlyListsOfTheFactorysOwnType()
        {
            mGame.Invoke(() =>
            {
                // With a sort axis set, the factory inserts each new item in order of X instead of
                // appending it.
                ChemicalProjectileFactory.SortAxis = Axis.X;
                ChemicalTowerFactory.SortAxis = Axis.X;
                var shots = new[] { 30f, 10f, 20f }.Select(x => ChemicalProjectileFactory.CreateNew(x, 0)).ToList();
                var towers = new[] { 30f, 10f }.Select(x => ChemicalTowerFactory.CreateNew(x, 0)).ToList();
                try
                {
                    // Shots made at X 30, 10 and 20 are held in X order 10, 20, 30, that is
                    // created indexes 1, 2, 0.
                    Assert.Equal(new[] { shots[1], shots[2], shots[0] }, Screen.ChemicalProjectileList);
                    // The towers' screen list holds every kind of tower, so it is appended to.
                    Assert.Equal(towers, Screen.BaseStructureList);
                }
                finally
                {
                    // Static settings outlive the test, so they are cleared to restore appending
                    // for the rest of the run.
                    ChemicalProjectileFactory.SortAxis = null;
                    ChemicalTowerFactory.SortAxis = null;
                    shots.ForEach(item => item.Destroy());
                    towers.ForEach(item => item.Destroy());
                }
            });
        }

        [Fact]
        public void UninitializedFactoryFallsBackToTheCurrentScreensContentManager()
        {
            mGame.Invoke(() =>
            {
                try
                {
                    // Initializing with a content manager name makes the next created shot use it,
                    // as the class-wide ContentManagerName shows.
                    PiercingProjectileFactory.Initialize("Level2");
                    PiercingProjectileFactory.CreateNew().Destroy();
                    Assert.Equal("Level2", BasePlayerProjectile.ContentManagerName);

                    // After the factory is destroyed, CreateNew still builds a shot that joins the
                    // managers, but it takes the current screen's content manager and goes into no
                    // screen list.
                    PiercingProjectileFactory.Destroy();
                    var piercing = PiercingProjectileFactory.CreateNew(1, 2);

                    Assert.Equal(Screen.ContentManagerName, BasePlayerProjectile.ContentManagerName);
                    Assert.Contains(piercing, SpriteManager.ManagedPositionedObjects);
                    Assert.Empty(Screen.PiercingProjectileList);
                    piercing.Destroy();
                }
                finally
                {
                    // Restarts GameScreen so later tests find a new screen whose factories feed
                    // its lists.
                    ScreenManager.Start(typeof(GameScreen));
                }
            });
        }

        /// <summary>
        /// Counts Activity calls while still running the chemical shot's own activity; the test
        /// types below replace Activity with the count alone.
        /// </summary>
        class ActivityCountingShot : ChemicalProjectile
        {
            public int ActivityCount;

            /// <summary>
            /// Built directly rather than through a factory, so it joins no screen list until the
            /// test adds it.
            /// </summary>
            public ActivityCountingShot() : base(FlatRedBallServices.GlobalContentManager, true)
            {
            }

            public override void Activity()
            {
                base.Activity();
                ActivityCount++;
            }
        }

        class ActivityCountingPiercingShot : PiercingProjectile
        {
            public int ActivityCount;

            public ActivityCountingPiercingShot() : base(FlatRedBallServices.GlobalContentManager, true)
            {
            }

            public override void Activity()
            {
                ActivityCount++;
            }
        }

        class ActivityCountingTower : ChemicalTower
        {
            public int ActivityCount;

            public ActivityCountingTower() : base(FlatRedBallServices.GlobalContentManager, true)
            {
            }

            public override void Activity()
            {
                ActivityCount++;
            }
        }

        class ActivityCountingPlacement : StructurePlacement
        {
            public int ActivityCount;

            public ActivityCountingPlacement() : base(FlatRedBallServices.GlobalContentManager, true)
            {
            }

            public override void Activity()
            {
                ActivityCount++;
            }
        }

        class ActivityCountingCircle : TileCollisionCircle
        {
            public int ActivityCount;

            public ActivityCountingCircle() : base(FlatRedBallServices.GlobalContentManager, true)
            {
            }

            public override void Activity()
            {
                ActivityCount++;
            }
        }

        [Fact]
        public void GameScreenRunsActivityAndDestroysItsProjectilesTowersAndFactories()
        {
            mGame.Invoke(() =>
            {
                var screen = Screen;
                var shot = new ActivityCountingShot();
                var piercing = new ActivityCountingPiercingShot();
                var tower = new ActivityCountingTower();
                var placement = new ActivityCountingPlacement();
                var circle = new ActivityCountingCircle();
                // Added straight to the screen lists, bypassing the factories, so only the
                // screen's own update over its lists can call Activity.
                screen.ChemicalProjectileList.Add(shot);
                screen.PiercingProjectileList.Add(piercing);
                screen.BaseStructureList.Add(tower);
                screen.StructurePlacementList.Add(placement);
                screen.TileCollisionCircleList.Add(circle);

                // Updates are counted from elapsed game time rather than frames: 0.05 s elapsed
                // gives round(3.0) = 3. A slow frame can hold more updates, so the bound is 3 or
                // more and each count must equal the measured figure.
                var before = TimeManager.CurrentTime;
                mGame.RunFrames(3);
                // One activity per update of 1/60 s (a slow frame may hold more than one update).
                var updates = (int)Math.Round((TimeManager.CurrentTime - before) * 60);
                Assert.InRange(updates, 3, int.MaxValue);
                Assert.All(new[] { shot.ActivityCount, piercing.ActivityCount, tower.ActivityCount, placement.ActivityCount, circle.ActivityCount },
                    count => Assert.Equal(updates, count));

                // The old screen stays in a local because Screen now returns the new one; the
                // restart has emptied its lists and taken their items out of the managers.
                ScreenManager.Start(typeof(GameScreen));

                Assert.Empty(screen.ChemicalProjectileList);
                Assert.Empty(screen.PiercingProjectileList);
                Assert.Empty(screen.BaseStructureList);
                Assert.Empty(screen.StructurePlacementList);
                Assert.Empty(screen.TileCollisionCircleList);
                Assert.DoesNotContain(shot, SpriteManager.ManagedPositionedObjects);
                Assert.DoesNotContain(tower, SpriteManager.ManagedPositionedObjects);
                // The factories no longer feed the old screen's lists.
                var created = BombardingTowerFactory.CreateNew();
                // The new tower goes to the new screen's list while the old list stays empty.
                Assert.Empty(screen.BaseStructureList);
                Assert.Contains(created, Screen.BaseStructureList);
                created.Destroy();
            });
        }

        [Fact]
        public void SetVisibleHidesEveryItemOfTheList()
        {
            mGame.Invoke(() =>
            {
                // Two factory towers sit in the screen's list, while the electric and cannon shots
                // live only in local lists, so SetVisible is checked on lists of three element
                // types.
                var towers = new BaseStructure[] { ChemicalTowerFactory.CreateNew(), PiercingTowerFactory.CreateNew() };
                var electric = new PositionedObjectList<ElectricProjectile>
                {
                    new ElectricProjectile(FlatRedBallServices.GlobalContentManager, false), new ElectricProjectile(FlatRedBallServices.GlobalContentManager, false)
                };
                var cannon = new PositionedObjectList<CannonProjectile>
                {
                    new CannonProjectile(FlatRedBallServices.GlobalContentManager, false), new CannonProjectile(FlatRedBallServices.GlobalContentManager, false)
                };
                try
                {
                    // SetVisible sets Visible on each item of the list it is called on; true shows
                    // them all again.
                    Screen.BaseStructureList.SetVisible(false);
                    electric.SetVisible(false);
                    cannon.SetVisible(false);

                    Assert.All(towers, item => Assert.False(item.Visible));
                    Assert.All(electric, item => Assert.False(item.Visible));
                    Assert.All(cannon, item => Assert.False(item.Visible));

                    cannon.SetVisible(true);
                    Assert.All(cannon, item => Assert.True(item.Visible));
                }
                finally
                {
                    // Destroys the towers so the shared screen's list holds none of them for the
                    // next test.
                    towers.ToList().ForEach(item => item.Destroy());
                }
            });
        }

        [Fact]
        public void ChemicalImpactGrowsAndFadesTheLightOverTheImpactChain()
        {
            mGame.Invoke(() =>
            {
                var shot = ChemicalProjectileFactory.CreateNew(0, 0);
                var cow = Cow2EnemyFactory.CreateNew(0, 0);
                var light = shot.LightOrShadowSprite;
                try
                {
                    Assert.Equal(DamageTypes.Chemical, shot.DamageType);
                    // The light starts at scale 2 and alpha 0.3; the later checks are derived from
                    // these starting values.
                    var startScale = light.TextureScale;
                    var startAlpha = light.Alpha;
                    Assert.Equal((2f, .3f), (startScale, startAlpha));
                    // Flight may have changed the shot's size.
                    shot.SpriteInstance.TextureScale = .5f;

                    // Impact on an enemy plays the target sound, switches to the Impact chain,
                    // sets the shot's scale back to 1 and starts the light tween.
                    shot.HandleImpact(cow);

                    Assert.Equal(SoundState.Playing, shot.HitTargetSound.State);
                    Assert.Equal("Impact", shot.SpriteInstance.CurrentChainName);
                    Assert.Equal(1f, shot.SpriteInstance.TextureScale);
                    // Exponential in-out from 1 to 2 over the Impact chain's 0.3 s, one frame 1/60 s: a third of
                    // the way (0.1 s) the tween is at 1 + 2^(20/3 - 10) / 2, two thirds at 2 - 2^(-10/3) / 2.
                    Assert.Equal(.3f, shot.SpriteInstance.AnimationChains["Impact"].TotalLength, 4);
                    // The asserted values follow scale = 2 × t and alpha = 0.3 × (2 − t) for tween
                    // value t: t ≈ 1.0496 gives 2.0992 and 0.2851, t ≈ 1.9504 gives 3.9008 and
                    // 0.0149, and t = 2 gives 4 and 0.
                    mGame.RunFrames(6);
                    Assert.Equal(2.0992f, light.TextureScale, 4);
                    Assert.Equal(.2851f, light.Alpha, 4);
                    mGame.RunFrames(6);
                    Assert.Equal(3.9008f, light.TextureScale, 4);
                    Assert.Equal(.0149f, light.Alpha, 4);
                    mGame.RunFrames(6);
                    Assert.Equal(2 * startScale, light.TextureScale, 4);
                    Assert.Equal(0f, light.Alpha, 4);
                    // Two frames past the chain's end the scale holds at double; the tween does
                    // not run on.
                    mGame.RunFrames(2);
                    Assert.Equal(2 * startScale, light.TextureScale, 4);
                }
                finally
                {
                    shot.Destroy();
                    cow.Destroy();
                }
            });
        }

        [Fact]
        public void ChemicalShotBuiltByItsConstructorKeepsItsGlow()
        {
            mGame.Invoke(() =>
            {
                // A shot built by its constructor with a content manager name, not by the factory,
                // still gets the glow's alpha 0.3 at relative Z −1 and the sprite's alpha 0.6 at
                // relative Z 1.
                var shot = new ChemicalProjectile("Level1");
                // A factory shot made afterwards shows that building one directly leaves the
                // factory's shots with the same glow settings.
                var next = ChemicalProjectileFactory.CreateNew();
                try
                {
                    Assert.Equal((.3f, -1f), (shot.LightOrShadowSprite.Alpha, shot.LightOrShadowSprite.RelativeZ));
                    Assert.Equal((.6f, 1f), (shot.SpriteInstance.Alpha, shot.SpriteInstance.RelativeZ));
                    Assert.Equal((.3f, -1f), (next.LightOrShadowSprite.Alpha, next.LightOrShadowSprite.RelativeZ));
                }
                finally
                {
                    shot.Destroy();
                    next.Destroy();
                }
            });
        }

        [Fact]
        public void ImpactPlaysTheTargetSoundOnAnEnemyAndTheGroundSoundElsewhere()
        {
            mGame.Invoke(() =>
            {
                var onEnemy = ChemicalProjectileFactory.CreateNew();
                var onGround = ChemicalProjectileFactory.CreateNew();
                var cow = Cow2EnemyFactory.CreateNew();
                try
                {
                    // HandleImpact with an enemy plays only the hit-target sound; with no argument
                    // it plays only the hit-ground sound.
                    onEnemy.HandleImpact(cow);
                    onGround.HandleImpact();

                    Assert.Equal((SoundState.Playing, SoundState.Stopped), (onEnemy.HitTargetSound.State, onEnemy.HitGroundSound.State));
                    Assert.Equal((SoundState.Stopped, SoundState.Playing), (onGround.HitTargetSound.State, onGround.HitGroundSound.State));

                    // Each add keeps a sound it has, and picks a new one for a sound disposed since.
                    var target = onGround.HitTargetSound;
                    onGround.HitGroundSound.Dispose();
                    // AddToManagers also sets the damage type back to Chemical, so the Frost set
                    // here does not survive a re-add.
                    onGround.DamageType = DamageTypes.Frost;
                    onGround.AddToManagers(null);
                    Assert.Same(target, onGround.HitTargetSound);
                    Assert.False(onGround.HitGroundSound.IsDisposed);
                    Assert.Equal(DamageTypes.Chemical, onGround.DamageType);
                }
                finally
                {
                    onEnemy.Destroy();
                    onGround.Destroy();
                    cow.Destroy();
                }
            });
        }
    }
}
