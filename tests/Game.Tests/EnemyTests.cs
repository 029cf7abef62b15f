/*
 * Checks the game's enemy types and their factories by running each body on the game through the
 * shared GameFixture and stepping whole frames with RunFrames. The tests cover how enemies reach
 * the GameScreen lists, sprite and shape managers and layers; the pool's reuse, reset and growth;
 * sorting by axis; and the screen's per-frame activity and teardown. They also cover cursor hit
 * tests, content loading, manual updating and pausing. Game state is shared between tests, so each
 * one destroys its enemies, removes the layers it added and, where it breaks a factory, restarts
 * GameScreen in a finally block.
 */
using System;
using System.Linq;
using AbbatoirIntergrade.Entities.BaseEntities;
using AbbatoirIntergrade.Entities.Enemies;
using AbbatoirIntergrade.Factories;
using AbbatoirIntergrade.Screens;
using FlatRedBall;
using FlatRedBall.Gui;
using FlatRedBall.Instructions;
using FlatRedBall.Math;
using FlatRedBall.Math.Geometry;
using FlatRedBall.Screens;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// xUnit runs tests of one collection one after another, so these never touch the shared game
    /// at the same time.
    /// </summary>
    [Collection("Game")]
    public class EnemyTests
    {
        readonly GameFixture mGame;

        public EnemyTests(GameFixture game)
        {
            mGame = game;
        }

        /// <summary>
        /// Read fresh on each use, because tests that restart GameScreen replace the current
        /// screen.
        /// </summary>
        static GameScreen Screen => (GameScreen)ScreenManager.CurrentScreen;

        [Fact]
        public void FactoriesCreateEnemiesIntoGameScreenLists()
        {
            mGame.Invoke(() =>
            {
                Cow2Enemy spawned = null;
                // The Cow2 factory calls this with each enemy it hands out; it is cleared in the
                // finally block so later tests don't keep the capture.
                Cow2EnemyFactory.EntitySpawned = item => spawned = item;
                var layer = SpriteManager.AddLayer();
                var cow1 = Cow1EnemyFactory.CreateNew(-30, 40);
                var cow = Cow2EnemyFactory.CreateNew(100, -50);
                var cow3 = Cow3EnemyFactory.CreateNew(layer, 10, 20);
                var pig = Pig2EnemyFactory.CreateNew(5, 6);
                try
                {
                    // One frame runs first so that the asserts below see the enemies after they
                    // have been updated.
                    mGame.RunFrames(1);

                    Assert.Same(cow, spawned);
                    Assert.Contains(cow, Screen.Cow2EnemyList);
                    Assert.Contains(cow, SpriteManager.ManagedPositionedObjects);
                    Assert.Contains(cow.SpriteInstance, SpriteManager.UnlayeredSprites);
                    Assert.Contains(cow.AxisAlignedRectangleInstance, ShapeManager.UnlayeredShapes);
                    Assert.Contains(cow.AxisAlignedRectangleInstance, cow.Collision.AxisAlignedRectangles);
                    Assert.Equal("Running", cow.SpriteInstanceCurrentChainName);
                    Assert.NotNull(cow.DeathSound);
                    Assert.Equal("Unusual Cow", cow.DisplayName);
                    // The parts follow the enemy placed at x, y.
                    Assert.Equal((100f, -50f), (cow.SpriteInstance.X, cow.SpriteInstance.Y));
                    // The shadow sits 16 left of and 92 below the Cow2 at (100, -50), giving (84,
                    // -142).
                    Assert.Equal((84f, -142f), (cow.ShadowSprite.X, cow.ShadowSprite.Y));

                    Assert.Contains(cow1, Screen.Cow1EnemyList);
                    Assert.Equal("Cow", cow1.DisplayName);
                    // The Cow1's rectangle sits 24 above its position (40 becomes 64), and its
                    // shadow sits 96 below (40 becomes -56).
                    Assert.Equal((-30f, 64f), (cow1.AxisAlignedRectangleInstance.X, cow1.AxisAlignedRectangleInstance.Y));
                    Assert.Equal(-56f, cow1.ShadowSprite.Y);

                    Assert.Contains(cow3, Screen.Cow3EnemyList);
                    // An enemy created on a layer puts its body, light and shadow sprites and its
                    // collision circle on that layer, in that order.
                    Assert.Equal(new Sprite[] { cow3.SpriteInstance, cow3.LightSprite, cow3.ShadowSprite }, layer.Sprites);
                    Assert.Equal(new PositionedObject[] { cow3.CircleInstance }, layer.Shapes);
                    Assert.Equal(72f, cow3.Collision.Circles.Single().Radius);
                    Assert.Equal((10f, 20f), (cow3.CircleInstance.X, cow3.CircleInstance.Y));

                    Assert.Contains(pig, Screen.Pig2EnemyList);
                    Assert.Equal((5f, 6f), (pig.X, pig.Y));
                }
                finally
                {
                    Cow2EnemyFactory.EntitySpawned = null;
                    cow1.Destroy();
                    cow.Destroy();
                    cow3.Destroy();
                    pig.Destroy();
                    SpriteManager.RemoveLayer(layer);
                }
            });
        }

        [Fact]
        public void UninitializedFactoryRefusesToCreate()
        {
            mGame.Invoke(() =>
            {
                try
                {
                    Cow3EnemyFactory.Destroy();

                    // After Destroy the factory throws until it is initialized again; restarting
                    // GameScreen in the finally block gives later tests working factories.
                    var error = Assert.Throws<Exception>(() => Cow3EnemyFactory.CreateNew(1, 2));
                    Assert.StartsWith("You must first initialize the factory to use it.", error.Message);
                }
                finally
                {
                    ScreenManager.Start(typeof(GameScreen));
                }
            });
        }

        [Fact]
        public void DestroyedEnemyGoesBackToThePoolAndIsReusedReset()
        {
            mGame.Invoke(() =>
            {
                var cow = Cow2EnemyFactory.CreateNew(1, 2);
                cow.SpriteInstance.Alpha = .5f;
                cow.SpriteInstance.RelativeX = 40;
                cow.ShadowSprite.Width = 1;
                cow.DisplayName = "Changed";

                cow.Destroy();

                // Destroy marks the enemy unused and takes it out of the screen list and every
                // manager, but the object stays in the pool.
                Assert.False(cow.Used);
                Assert.DoesNotContain(cow, Screen.Cow2EnemyList);
                Assert.DoesNotContain(cow, SpriteManager.ManagedPositionedObjects);
                Assert.DoesNotContain(cow.SpriteInstance, SpriteManager.UnlayeredSprites);
                Assert.DoesNotContain(cow.AxisAlignedRectangleInstance, ShapeManager.UnlayeredShapes);

                var again = Cow2EnemyFactory.CreateNew(3, 4);
                // The pool hands back the same instance, with every changed value reset to its
                // default: alpha 1, RelativeX 0, shadow width 232 and the original display name.
                Assert.Same(cow, again);
                Assert.True(again.Used);
                Assert.Contains(again, Screen.Cow2EnemyList);
                Assert.Equal(1f, again.SpriteInstance.Alpha);
                Assert.Equal(0f, again.SpriteInstance.RelativeX);
                Assert.Equal(232f, again.ShadowSprite.Width);
                Assert.Equal("Unusual Cow", again.DisplayName);
                again.Destroy();
            });
        }

        [Fact]
        public void PoolGrowsWhenEveryEnemyIsInUse()
        {
            mGame.Invoke(() =>
            {
                // GameScreen's Initialize pooled 20.
                var pigs = Enumerable.Range(0, 21).Select(i => Pig3EnemyFactory.CreateNew(i, 0)).ToList();
                try
                {
                    // There are 21 distinct instances for 20 pooled, so the 21st was new and no
                    // pooled enemy was given out twice; with no SortAxis, the screen list keeps
                    // the order of creation.
                    Assert.Equal(21, pigs.Distinct().Count());
                    Assert.Equal(pigs, Screen.Pig3EnemyList);
                }
                finally
                {
                    pigs.ForEach(item => item.Destroy());
                }
            });
        }

        [Fact]
        public void FactoryDestroyClearsListsSortAxisPoolAndListener()
        {
            mGame.Invoke(() =>
            {
                try
                {
                    var pooled = Cow2EnemyFactory.CreateNew();
                    pooled.Destroy();
                    Cow2EnemyFactory.SortAxis = Axis.X;
                    Cow2EnemyFactory.EntitySpawned = item => { };

                    // Destroy drops the pooled enemy, the sort axis and the listener.
                    Cow2EnemyFactory.Destroy();

                    Assert.Null(Cow2EnemyFactory.SortAxis);
                    Assert.Null(Cow2EnemyFactory.EntitySpawned);
                    Cow2EnemyFactory.Initialize(FlatRedBallServices.GlobalContentManager);
                    var created = Cow2EnemyFactory.CreateNew();
                    // Initialize alone doesn't hook the factory back to the screen's list, so the
                    // new enemy is neither the pooled one nor in Cow2EnemyList; restarting the
                    // screen below restores both.
                    Assert.NotSame(pooled, created);
                    Assert.Empty(Screen.Cow2EnemyList);
                    created.Destroy();
                }
                finally
                {
                    ScreenManager.Start(typeof(GameScreen));
                }
            });
        }

        [Fact]
        public void SortAxisKeepsScreenListsOrdered()
        {
            mGame.Invoke(() =>
            {
                Cow3EnemyFactory.SortAxis = Axis.X;
                Pig2EnemyFactory.SortAxis = Axis.Y;
                var cows = new[] { 30f, 10f, 20f, 10f }.Select(x => Cow3EnemyFactory.CreateNew(x, -x)).ToList();
                var pigs = new[] { 5f, -5f, 0f }.Select(y => Pig2EnemyFactory.CreateNew(-y, y)).ToList();
                try
                {
                    // The cows go in at x 30, 10, 20, 10 and are sorted by X: 10 (index 1), 10
                    // (index 3), 20 (index 2), 30 (index 0). The two equal keys keep their
                    // creation order.
                    Assert.Equal(new[] { cows[1], cows[3], cows[2], cows[0] }, Screen.Cow3EnemyList);
                    // The pigs go in at y 5, -5, 0 and are sorted by Y: -5 (index 1), 0 (index 2),
                    // 5 (index 0).
                    Assert.Equal(new[] { pigs[1], pigs[2], pigs[0] }, Screen.Pig2EnemyList);
                }
                finally
                {
                    Cow3EnemyFactory.SortAxis = null;
                    Pig2EnemyFactory.SortAxis = null;
                    cows.ForEach(item => item.Destroy());
                    pigs.ForEach(item => item.Destroy());
                }
            });
        }

        /// <summary>
        /// Counts the calls to Activity, so the screen's per-frame loop can be checked on an enemy
        /// added straight to a list rather than through the factory.
        /// </summary>
        class ActivityCountingCow : Cow3Enemy
        {
            public int ActivityCount;

            public ActivityCountingCow() : base(FlatRedBallServices.GlobalContentManager, true)
            {
            }

            public override void Activity()
            {
                base.Activity();
                ActivityCount++;
            }
        }

        [Fact]
        public void GameScreenRunsEnemyActivityAndDestroysItsEnemiesAndFactories()
        {
            mGame.Invoke(() =>
            {
                // The old screen is kept, because ScreenManager.Start below replaces what Screen
                // returns.
                var screen = Screen;
                var probe = new ActivityCountingCow();
                screen.Cow3EnemyList.Add(probe);
                var cow = Cow2EnemyFactory.CreateNew();

                mGame.RunFrames(3);
                // Three frames give three calls: the screen calls Activity once per frame on each
                // enemy in its lists.
                Assert.Equal(3, probe.ActivityCount);

                ScreenManager.Start(typeof(GameScreen));

                // Restarting the screen empties the old screen's lists, returns the factory enemy
                // to the pool (Used is false) and takes the probe out of the managers.
                Assert.Empty(screen.Cow2EnemyList);
                Assert.Empty(screen.Cow3EnemyList);
                Assert.False(cow.Used);
                Assert.DoesNotContain(probe, SpriteManager.ManagedPositionedObjects);
                var created = Cow2EnemyFactory.CreateNew();
                // The factory now feeds the new screen's list, not the old one.
                Assert.Empty(screen.Cow2EnemyList);
                Assert.Contains(created, Screen.Cow2EnemyList);
                created.Destroy();
            });
        }

        /// <summary>
        /// Turns a world position into window pixels, with the camera centred on the origin at one
        /// unit per pixel and screen Y growing downward. In an 800 by 600 viewport, world (100, 0)
        /// becomes pixel (500, 300). A call with primaryDown followed by one without makes a click.
        /// </summary>
        static void PutCursor(float worldX, float worldY, bool primaryDown = false)
        {
            var viewport = FlatRedBallServices.GraphicsDevice.Viewport;
            var button = primaryDown ? ButtonState.Pressed : ButtonState.Released;
            GuiManager.Cursor.Update(new MouseState((int)(viewport.Width / 2 + worldX), (int)(viewport.Height / 2 - worldY), 0,
                button, ButtonState.Released, ButtonState.Released, ButtonState.Released, ButtonState.Released));
        }

        [Fact]
        public void CursorIsOverAnEnemyOnlyOnItsVisibleBodyOrLight()
        {
            mGame.Invoke(() =>
            {
                var cursor = GuiManager.Cursor;
                var layer = SpriteManager.AddLayer();
                var cow = Cow2EnemyFactory.CreateNew(layer, 0, 0);
                try
                {
                    mGame.RunFrames(1);

                    // The body is 139 wide, the light 256.
                    PutCursor(0, 150);
                    Assert.True(cow.HasCursorOver(cursor));
                    Assert.False(cow.WasClickedThisFrame(cursor));
                    PutCursor(0, 150, primaryDown: true);
                    PutCursor(0, 150);
                    Assert.True(cow.WasClickedThisFrame(cursor));

                    // At x 100 the cursor is past the body's half-width of 69.5 but inside the
                    // light's 128, so it counts as over only while the light is visible; making
                    // the light transparent removes that hit.
                    PutCursor(100, 0);
                    Assert.True(cow.HasCursorOver(cursor));
                    cow.LightSprite.Alpha = 0;
                    Assert.False(cow.HasCursorOver(cursor));
                    // At x 200 the cursor is outside both the body and the light, so a press and
                    // release there is no click on the enemy.
                    PutCursor(200, 0, primaryDown: true);
                    PutCursor(200, 0);
                    Assert.False(cow.WasClickedThisFrame(cursor));

                    PutCursor(0, 0);
                    // Hiding the enemy, or the layer it is on, also stops the cursor from counting
                    // as over it.
                    cow.Visible = false;
                    Assert.False(cow.HasCursorOver(cursor));
                    cow.Visible = true;
                    layer.Visible = false;
                    Assert.False(cow.HasCursorOver(cursor));
                }
                finally
                {
                    cow.Destroy();
                    SpriteManager.RemoveLayer(layer);
                }
            });
        }

        /// <summary>
        /// Puts one enemy in a list of type T and checks that the list's SetVisible extension turns
        /// it off and then on again.
        /// </summary>
        static void AssertSetVisible<T>(Action<PositionedObjectList<T>, bool> setVisible, T enemy) where T : BaseEnemy
        {
            var list = new PositionedObjectList<T> { enemy };
            setVisible(list, false);
            Assert.False(enemy.Visible);
            setVisible(list, true);
            Assert.True(enemy.Visible);
        }

        [Fact]
        public void SetVisibleSetsEveryEnemyOfEachListType()
        {
            mGame.Invoke(() =>
            {
                var name = FlatRedBallServices.GlobalContentManager;
                // The BaseEnemy extension is checked with a list of BaseEnemy holding a
                // Sheep1Enemy.
                AssertSetVisible<BaseEnemy>(BaseEnemyExtensionMethods.SetVisible, new Sheep1Enemy(name, false));
                AssertSetVisible<Chicken1Enemy>(Chicken1EnemyExtensionMethods.SetVisible, new Chicken1Enemy(name, false));
                AssertSetVisible<Chicken2Enemy>(Chicken2EnemyExtensionMethods.SetVisible, new Chicken2Enemy(name, false));
                AssertSetVisible<Chicken3Enemy>(Chicken3EnemyExtensionMethods.SetVisible, new Chicken3Enemy(name, false));
                AssertSetVisible<Cow1Enemy>(Cow1EnemyExtensionMethods.SetVisible, new Cow1Enemy(name, false));
                AssertSetVisible<Cow2Enemy>(Cow2EnemyExtensionMethods.SetVisible, new Cow2Enemy(name, false));
                AssertSetVisible<Cow3Enemy>(Cow3EnemyExtensionMethods.SetVisible, new Cow3Enemy(name, false));
                AssertSetVisible<Pig3Enemy>(Pig3EnemyExtensionMethods.SetVisible, new Pig3Enemy(name, false));
                AssertSetVisible<Rabbit2Enemy>(Rabbit2EnemyExtensionMethods.SetVisible, new Rabbit2Enemy(name, false));
                AssertSetVisible<Sheep1Enemy>(Sheep1EnemyExtensionMethods.SetVisible, new Sheep1Enemy(name, false));
                AssertSetVisible<Sheep3Enemy>(Sheep3EnemyExtensionMethods.SetVisible, new Sheep3Enemy(name, false));
            });
        }

        [Fact]
        public void EnemySpritesGoOnTheLayersTheyAreGiven()
        {
            mGame.Invoke(() =>
            {
                var world = SpriteManager.AddLayer();
                var darkness = SpriteManager.AddLayer();
                var hud = SpriteManager.AddLayer();
                var cow = Cow3EnemyFactory.CreateNew();
                try
                {
                    // The body, the shadow and the collision circle go to the first layer and the
                    // light to the second; nothing goes to the third. The body also leaves the
                    // unlayered sprites.
                    cow.AddSpritesToLayers(world, darkness, hud);

                    Assert.Equal(new[] { cow.SpriteInstance, cow.ShadowSprite }, world.Sprites);
                    Assert.Equal(new[] { cow.LightSprite }, darkness.Sprites);
                    Assert.Empty(hud.Sprites);
                    Assert.Equal(new PositionedObject[] { cow.CircleInstance }, world.Shapes);
                    Assert.DoesNotContain(cow.SpriteInstance, SpriteManager.UnlayeredSprites);

                    // MoveToLayer moves every sprite and the shape onto one layer and empties the
                    // layers they came from.
                    cow.MoveToLayer(hud);

                    Assert.Empty(world.Sprites.Concat(darkness.Sprites));
                    Assert.Equal(new[] { cow.SpriteInstance, cow.LightSprite, cow.ShadowSprite }, hud.Sprites);
                    Assert.Equal(new PositionedObject[] { cow.CircleInstance }, hud.Shapes);
                }
                finally
                {
                    cow.Destroy();
                    new[] { world, darkness, hud }.ToList().ForEach(SpriteManager.RemoveLayer);
                }
            });
        }

        [Fact]
        public void ReAddedEnemyGoesBackOnTheLayerItWasAddedTo()
        {
            mGame.Invoke(() =>
            {
                var darkness = SpriteManager.AddLayer();
                var hud = SpriteManager.AddLayer();
                var cow = Cow1EnemyFactory.CreateNew(darkness);
                try
                {
                    cow.RemoveFromManagers();
                    // The layer passed here is not used: the enemy goes back on darkness, where it
                    // was created, with its shadow, body and light sprites in that order.
                    cow.ReAddToManagers(hud);

                    Assert.Equal(new[] { cow.ShadowSprite, cow.SpriteInstance, cow.LightSprite }, darkness.Sprites);
                    Assert.Equal(new PositionedObject[] { cow.AxisAlignedRectangleInstance }, darkness.Shapes);
                    Assert.Empty(hud.Sprites);
                }
                finally
                {
                    cow.Destroy();
                    new[] { darkness, hud }.ToList().ForEach(SpriteManager.RemoveLayer);
                }
            });
        }

        [Fact]
        public void EnemySheetsStayInTheGlobalContentManagerAfterAScreensEnemy()
        {
            mGame.Invoke(() =>
            {
                // An enemy is built with the screen's content manager first, to check that this
                // doesn't move the enemy sheets out of the global content manager.
                new Pig2Enemy(Screen.ContentManagerName, false);
                var cow = Cow1EnemyFactory.CreateNew();
                try
                {
                    Assert.Equal(FlatRedBallServices.GlobalContentManager, Cow1Enemy.ContentManagerName);
                    // The shadow's texture is the same object that the global content manager
                    // returns for that sheet, so the sheet was loaded there and is shared.
                    Assert.Same(FlatRedBallServices.Load<Texture2D>(@"content/entities/baseentities/baseenemy/allparticles.png", FlatRedBallServices.GlobalContentManager),
                        cow.ShadowSprite.Texture);
                }
                finally
                {
                    cow.Destroy();
                }
            });
        }

        [Fact]
        public void ManuallyUpdatedEnemyStopsAndPausingIsIgnoredForAllItsParts()
        {
            mGame.Invoke(() =>
            {
                var cow = Cow2EnemyFactory.CreateNew();
                // Every part that SetToIgnorePausing is expected to register, including the four
                // particle emitters.
                var parts = new PositionedObject[]
                {
                    cow, cow.SpriteInstance, cow.LightSprite, cow.ShadowSprite, cow.AxisAlignedRectangleInstance,
                    cow.PoisonedParticles, cow.FrozenParticles, cow.SmokeParticles, cow.StunParticles
                };
                cow.XVelocity = 60;
                cow.SpriteInstance.AlphaRate = -1;
                try
                {
                    mGame.RunFrames(1);
                    Assert.True(cow.X > 0);

                    // Once manually updated, the velocity and the alpha rate stop being applied,
                    // so X and alpha stay the same across the next two frames.
                    cow.ConvertToManuallyUpdated();
                    var x = cow.X;
                    var alpha = cow.SpriteInstance.Alpha;
                    mGame.RunFrames(2);

                    Assert.Equal(x, cow.X);
                    Assert.Equal(alpha, cow.SpriteInstance.Alpha);
                    // The shadow keeps its offset of 16 left of the enemy, compared to three
                    // decimal places.
                    Assert.Equal(x - 16, cow.ShadowSprite.X, 3);

                    cow.SetToIgnorePausing();

                    // Every part must now be in ObjectsIgnoringPausing; other objects may be there
                    // too.
                    Assert.Subset(InstructionManager.ObjectsIgnoringPausing.ToHashSet(), parts.ToHashSet());
                }
                finally
                {
                    // The parts are taken out of the shared pause list and the velocity is set
                    // back to 0, so later tests start from a clean state.
                    InstructionManager.ObjectsIgnoringPausing.RemoveAll(parts.Contains);
                    cow.XVelocity = 0;
                    cow.Destroy();
                }
            });
        }
    }
}
