/*
 * Checks that GameScreen builds its Gum screen from element data, with the runtime class named for
 * each instance's type and every element on the main layer; that restarting the screen removes the
 * whole old tree and builds another; and that the circle element shows its default state and
 * tweens back to it. Bodies run on the game thread through the shared fixture.
 */
using System.Collections.Generic;
using System.Linq;
using AbbatoirIntergrade.GumRuntimes;
using AbbatoirIntergrade.Screens;
using FlatRedBall.Glue.StateInterpolation;
using FlatRedBall.Screens;
using Gum.DataTypes;
using Gum.Wireframe;
using RenderingLibrary;
using Xunit;

namespace Game.Tests
{
    [Collection("Game")]
    public class GumTests
    {
        readonly GameFixture mGame;

        public GumTests(GameFixture game)
        {
            mGame = game;
        }

        static List<RenderingLibrary.Graphics.IRenderable> Renderables => SystemManagers.Default.MainLayer.Renderables;

        static GameScreenGumRuntime GumScreen => Renderables.OfType<GameScreenGumRuntime>().Single();

        /// <summary>
        /// Yields every element below the given one, each child before its own descendants; the
        /// element itself is not included.
        /// </summary>
        static IEnumerable<GraphicalUiElement> Descendants(GraphicalUiElement element) =>
            element.Children.SelectMany(child => Descendants(child).Prepend(child));

        /// <summary>Each instance of the element's data is built, named, as the class RegisterTypes names for its element.</summary>
        static void AssertBuiltFromData(GraphicalUiElement element, ElementSave elementSave)
        {
            // Recurses through each instance's own element data, so nested components are checked
            // down to their leaves. For a base type "A/B" the child must be a BRuntime whose
            // element save is named "A/B", and it must be on the main layer.
            foreach (var instance in elementSave.Instances)
            {
                var child = element.GetGraphicalUiElementByName(instance.Name);
                Assert.Equal(instance.BaseType.Split('/').Last() + "Runtime", child.GetType().Name);
                Assert.Equal(instance.BaseType, child.ElementSave.Name);
                Assert.Contains(child, Renderables);
                AssertBuiltFromData(child, child.ElementSave);
            }
        }

        [Fact]
        public void GameScreenBuildsItsGumScreenFromTheRegisteredRuntimes()
        {
            mGame.Invoke(() =>
            {
                Assert.Equal("GameScreenGum", GumScreen.ElementSave.Name);
                Assert.NotEmpty(GumScreen.ElementSave.Instances);
                AssertBuiltFromData(GumScreen, GumScreen.ElementSave);
            });
        }

        [Fact]
        public void RestartingGameScreenRemovesItsGumScreenAndBuildsAnother()
        {
            mGame.Invoke(() =>
            {
                // The old tree is captured before the restart, because afterwards GumScreen finds
                // the new screen.
                var old = GumScreen;
                var oldElements = Descendants(old).Prepend(old).ToList();

                ScreenManager.Start(typeof(GameScreen));

                // Every old element, not just the root, must leave the main layer; a leftover old
                // screen would also make GumScreen's Single throw.
                Assert.All(oldElements, element => Assert.DoesNotContain(element, Renderables));
                Assert.NotSame(old, GumScreen);
                AssertBuiltFromData(GumScreen, GumScreen.ElementSave);
            });
        }

        [Fact]
        public void CircleShowsItsDefaultStateThroughItsLineCircle()
        {
            mGame.Invoke(() =>
            {
                var circle = (CircleRuntime)GumScreen.GetGraphicalUiElementByName("CircleInstance");
                // The circle draws through a LineCircle, so radius and colour are checked on both
                // the runtime and the renderable.
                var lineCircle = (RenderingLibrary.Math.Geometry.LineCircle)circle.RenderableComponent;

                Assert.Equal(16f, circle.Radius);
                Assert.Equal(16f, lineCircle.Radius);
                Assert.Equal(Microsoft.Xna.Framework.Color.White, lineCircle.Color);
                Assert.Equal(new[] { 255, 255, 255, 255 }, new[] { circle.Alpha, circle.Red, circle.Green, circle.Blue });
                Assert.Equal(16f, circle.Width);
            });
        }

        [Fact]
        public void CircleTweensToItsDefaultStateFrameByFrameAndSetsItAtTheEnd()
        {
            mGame.Invoke(() =>
            {
                var circle = (CircleRuntime)GumScreen.GetGraphicalUiElementByName("CircleInstance");
                // Setting the radius to 6 sizes the element to 12 by 12, twice the radius.
                circle.Radius = 6;
                circle.Red = 55;
                Assert.Equal(new[] { 12f, 12f }, new[] { circle.Width, circle.Height });

                circle.InterpolateTo(CircleRuntime.VariableState.Default, 1, InterpolationType.Linear, Easing.Out);
                mGame.RunFrames(30);
                // After 0.5 s of a one-second linear tween, radius 6 to 16 is near 11 and red 55
                // to 255 near 155.
                Assert.InRange(circle.Radius, 10.5f, 11.5f);
                Assert.InRange(circle.Red, 145, 165);

                mGame.RunFrames(35);
                Assert.Equal(16f, circle.Radius);
                Assert.Equal(255, circle.Red);
            });
        }
    }
}
