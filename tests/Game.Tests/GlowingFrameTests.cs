/*
 * Checks the two nine-piece frames on the game screen's Gum screen: their default pieces, state
 * tweens run frame by frame, relative tweens, blending between two states, and the looping flicker
 * animation. Each test body runs on the game thread through the fixture's Invoke, looks the frames
 * up afresh from the main layer, and drives time with RunFrames. At 1/60 s a frame, 30 frames put
 * a one-second tween at its midpoint and 65 frames carry it past its end. Every test in the
 * collection shares one game, so tests that leave a frame off its default state set
 * VariableState.Default before they return.
 */
using System.Collections.Generic;
using System.Linq;
using AbbatoirIntergrade.GumRuntimes;
using FlatRedBall.Glue.StateInterpolation;
using FlatRedBall.Instructions;
using Gum.DataTypes;
using RenderingLibrary;
using Xunit;

namespace Game.Tests
{
    /// <summary>GlowingBox and ChatOptionFrame, as GameScreen's Gum screen builds them.</summary>
    [Collection("Game")]
    public class GlowingFrameTests
    {
        /// <summary>
        /// The single game shared by every test class in the "Game" collection; xUnit passes the
        /// same instance to each constructor.
        /// </summary>
        readonly GameFixture mGame;

        public GlowingFrameTests(GameFixture game)
        {
            mGame = game;
        }

        /// <summary>
        /// Looked up on every use rather than cached, since a GameScreen restart elsewhere in the
        /// collection replaces the Gum screen. Single throws if the main layer holds none or more
        /// than one.
        /// </summary>
        static GameScreenGumRuntime GumScreen => SystemManagers.Default.MainLayer.Renderables.OfType<GameScreenGumRuntime>().Single();

        static GlowingBoxRuntime Box => (GlowingBoxRuntime)GumScreen.GetGraphicalUiElementByName("GlowingBoxInstance");

        static ChatOptionFrameRuntime Frame => (ChatOptionFrameRuntime)GumScreen.GetGraphicalUiElementByName("ChatOptionFrameInstance");

        /// <summary>
        /// Finds a named child of either frame; the cast throws if that child is not a
        /// SpriteRuntime.
        /// </summary>
        static SpriteRuntime Piece(Gum.Wireframe.GraphicalUiElement frame, string name) => (SpriteRuntime)frame.GetGraphicalUiElementByName(name);

        /// <summary>
        /// The nine piece names in alphabetical order, which is also the order the frames' children
        /// must have for the sequence check below.
        /// </summary>
        static readonly string[] Pieces = { "Bottom", "BottomLeft", "BottomRight", "Left", "Middle", "Right", "Top", "TopLeft", "TopRight" };

        [Fact]
        public void BothAreBuiltInTheGumScreenWithTheirNinePiecesInTheDefaultState()
        {
            mGame.Invoke(() =>
            {
                // The same checks run for both frames, so the two share piece names, source file,
                // TopLeft's default green and TopRight's source rectangle.
                foreach (var frame in new Gum.Wireframe.GraphicalUiElement[] { Box, Frame })
                {
                    Assert.Equal(Pieces, frame.Children.Select(item => item.Name));
                    Assert.All(Pieces, name => Assert.NotNull(Piece(frame, name).Texture));
                    Assert.All(Pieces, name => Assert.Equal("AllUIAssets.png", Piece(frame, name).SourceFile));
                    Assert.Equal(175, Piece(frame, "TopLeft").Green);
                    Assert.Equal(new[] { 192, 0, 64, 64 }, new[] { Piece(frame, "TopRight").TextureLeft, Piece(frame, "TopRight").TextureTop, Piece(frame, "TopRight").TextureWidth, Piece(frame, "TopRight").TextureHeight });
                }
                // From here on the two frames differ: the box's Bottom piece is sized relative to
                // its container and the box's own width is a percentage, while the chat frame's
                // Bottom piece is narrower and the frame sits at Y 5.
                Assert.Equal(GlowingBoxRuntime.VariableState.Default, Box.CurrentVariableState);
                Assert.Equal(-128f, Piece(Box, "Bottom").Width);
                Assert.Equal(DimensionUnitType.RelativeToContainer, Piece(Box, "Bottom").WidthUnits);
                Assert.Equal(8.223843f, Box.Width);
                Assert.Equal(DimensionUnitType.Percentage, Box.WidthUnits);
                Assert.Equal(ChatOptionFrameRuntime.VariableState.Default, Frame.CurrentVariableState);
                Assert.Equal(-64f, Piece(Frame, "Bottom").Width);
                Assert.Equal(5f, Frame.Y);
            });
        }

        [Fact]
        public void ColorAndFlickerStatesTweenFrameByFrameAndAreSetAtTheEnd()
        {
            mGame.Invoke(() =>
            {
                // Two categories tweened on the same frame run side by side, so colour values and
                // flicker texture coordinates move in the same frames.
                Box.InterpolateTo(GlowingBoxRuntime.ColorState.Blue, 1, InterpolationType.Linear, Easing.Out);
                Box.InterpolateTo(GlowingBoxRuntime.FlickerState.Flicker5, 1, InterpolationType.Linear, Easing.Out);
                Frame.InterpolateTo(ChatOptionFrameRuntime.ColorState.Black, 1, InterpolationType.Linear, Easing.Out);
                Frame.InterpolateTo(ChatOptionFrameRuntime.FlickerState.Flicker9, 1, InterpolationType.Linear, Easing.Out);
                mGame.RunFrames(30);
                // After 30 frames (0.5 s) each value sits near the midpoint between where it
                // started and its target, so ranges absorb frame timing instead of exact numbers.
                Assert.InRange(Piece(Box, "TopLeft").Blue, 110, 125);
                Assert.InRange(Piece(Box, "TopLeft").TextureLeft, 120, 136);
                Assert.InRange(Piece(Frame, "Middle").Red, 32, 43);
                Assert.InRange(Piece(Frame, "BottomRight").TextureTop, 440, 456);
                // Mid-tween the flicker state is not yet current; the state enum changes only when
                // the tween ends.
                Assert.NotEqual(GlowingBoxRuntime.FlickerState.Flicker5, Box.CurrentFlickerStateState);

                // 35 more frames make 65 in all, about 1.08 s, past the one-second length, so each
                // tween has completed and set its state with the exact target values.
                mGame.RunFrames(35);
                Assert.Equal(GlowingBoxRuntime.ColorState.Blue, Box.CurrentColorStateState);
                Assert.Equal(GlowingBoxRuntime.FlickerState.Flicker5, Box.CurrentFlickerStateState);
                Assert.Equal(new[] { 235, 206, 135 }, new[] { Piece(Box, "TopLeft").Blue, Piece(Box, "TopLeft").Green, Piece(Box, "TopLeft").Red });
                Assert.Equal(256, Piece(Box, "TopLeft").TextureLeft);
                Assert.Equal(ChatOptionFrameRuntime.ColorState.Black, Frame.CurrentColorStateState);
                Assert.Equal(ChatOptionFrameRuntime.FlickerState.Flicker9, Frame.CurrentFlickerStateState);
                Assert.Equal(75, Piece(Frame, "Middle").Red);
                Assert.Equal(704, Piece(Frame, "BottomRight").TextureTop);

                // Puts both frames back in their default state so the next test on the shared game
                // starts from the values checked in the first test.
                Box.CurrentVariableState = GlowingBoxRuntime.VariableState.Default;
                Frame.CurrentVariableState = ChatOptionFrameRuntime.VariableState.Default;
            });
        }

        [Fact]
        public void TweenToTheDefaultStateMovesBackFromChangedValues()
        {
            mGame.Invoke(() =>
            {
                // Moves three values off the default state so the tween has distance to cover:
                // width 0, Middle alpha 55 and frame Y 25.
                Box.Width = 0;
                Piece(Box, "Middle").Alpha = 55;
                Frame.Y = 25;
                Box.InterpolateTo(GlowingBoxRuntime.VariableState.Default, 1, InterpolationType.Linear, Easing.Out);
                Frame.InterpolateTo(ChatOptionFrameRuntime.VariableState.Default, 1, InterpolationType.Linear, Easing.Out);
                mGame.RunFrames(30);
                // Halfway through a linear tween each value is near the mean of start and target:
                // width 0 to 8.223843 gives about 4.11, alpha 55 to 255 gives 155, Y 25 to 5 gives
                // 15.
                Assert.InRange(Box.Width, 3.8f, 4.4f);
                Assert.InRange(Piece(Box, "Middle").Alpha, 145, 165);
                Assert.InRange(Frame.Y, 14f, 16f);

                // Both frames end in their default state, so this test leaves nothing to reset.
                mGame.RunFrames(35);
                Assert.Equal(8.223843f, Box.Width);
                Assert.Equal(255, Piece(Box, "Middle").Alpha);
                Assert.Equal(5f, Frame.Y);
            });
        }

        [Fact]
        public void RelativeTweensAddTheStateOntoTheCurrentValuesThenSetTheState()
        {
            mGame.Invoke(() =>
            {
                // InterpolateToRelative tweens toward the current value plus the state's value,
                // not toward the state's value itself.
                Box.InterpolateToRelative(GlowingBoxRuntime.ColorState.Black, 1, InterpolationType.Linear, Easing.Out);
                Box.InterpolateToRelative(GlowingBoxRuntime.FlickerState.Flicker2, 1, InterpolationType.Linear, Easing.Out);
                Frame.InterpolateToRelative(ChatOptionFrameRuntime.VariableState.Default, 1, InterpolationType.Linear, Easing.Out);
                mGame.RunFrames(30);
                // Halfway toward 175 + 50, 192 + 448, 5 + 5 and 8 + 8.
                Assert.InRange(Piece(Box, "Top").Green, 196, 204);
                Assert.InRange(Piece(Box, "TopRight").TextureLeft, 405, 425);
                Assert.InRange(Frame.Y, 7.2f, 7.8f);
                Assert.InRange(Piece(Frame, "Middle").Width, -49f, -47f);

                // Once the relative tweens finish, the state's own values are set: Top green ends
                // at the state's 50, not the 225 it was heading for, and TopRight's texture left
                // at 448, not 640.
                mGame.RunFrames(35);
                Assert.Equal(GlowingBoxRuntime.ColorState.Black, Box.CurrentColorStateState);
                Assert.Equal(50, Piece(Box, "Top").Green);
                Assert.Equal(GlowingBoxRuntime.FlickerState.Flicker2, Box.CurrentFlickerStateState);
                Assert.Equal(448, Piece(Box, "TopRight").TextureLeft);
                Assert.Equal(5f, Frame.Y);
                Assert.Equal(-32f, Piece(Frame, "Middle").Width);

                Box.CurrentVariableState = GlowingBoxRuntime.VariableState.Default;
                Frame.CurrentVariableState = ChatOptionFrameRuntime.VariableState.Default;
            });
        }

        [Fact]
        public void InterpolateBetweenBlendsTwoStatesAndRecordsTheSecondOnlyAtOne()
        {
            mGame.Invoke(() =>
            {
                // A blend at 0.5 writes values halfway between the two colour states onto the
                // pieces but keeps the first state as current.
                Box.InterpolateBetween(GlowingBoxRuntime.ColorState.Red, GlowingBoxRuntime.ColorState.Green, .5f);
                Assert.Equal(new[] { 128, 128, 18, 24 }, new[] { Piece(Box, "Left").Red, Piece(Box, "Left").Green, Piece(Box, "Middle").Red, Piece(Box, "Middle").Green });
                Assert.Equal(GlowingBoxRuntime.ColorState.Red, Box.CurrentColorStateState);
                // Only an interpolation value of 1 records the second state as current.
                Box.InterpolateBetween(GlowingBoxRuntime.ColorState.Red, GlowingBoxRuntime.ColorState.Green, 1);
                Assert.Equal(GlowingBoxRuntime.ColorState.Green, Box.CurrentColorStateState);

                // Blending works the same way on the chat frame's flicker category: texture
                // coordinates in between, Flicker1 still current.
                Frame.InterpolateBetween(ChatOptionFrameRuntime.FlickerState.Flicker1, ChatOptionFrameRuntime.FlickerState.Flicker9, .5f);
                Assert.Equal(new[] { 256, 256 }, new[] { Piece(Frame, "TopLeft").TextureLeft, Piece(Frame, "TopLeft").TextureTop });
                Assert.Equal(ChatOptionFrameRuntime.FlickerState.Flicker1, Frame.CurrentFlickerStateState);

                Box.CurrentVariableState = GlowingBoxRuntime.VariableState.Default;
                Frame.CurrentVariableState = ChatOptionFrameRuntime.VariableState.Default;
            });
        }

        [Fact]
        public void Flicker2AnimationStepsUpAndDownTheFlickerStatesAndLoopsUntilStopped()
        {
            mGame.Invoke(() =>
            {
                // Starting from Flicker4 shows the animation sets its own first state, since the
                // first recorded state is 1.
                Box.CurrentFlickerStateState = GlowingBoxRuntime.FlickerState.Flicker4;
                Box.Flicker2Animation.Play();
                var seen = new List<GlowingBoxRuntime.FlickerState>();
                // Over 100 frames (about 1.67 s) only changes of state are recorded, so each step
                // appears once however many frames it lasts.
                for (var frame = 0; frame < 100; frame++)
                {
                    mGame.RunFrames(1);
                    if (seen.Count == 0 || seen.Last() != Box.CurrentFlickerStateState)
                    {
                        seen.Add(Box.CurrentFlickerStateState);
                    }
                }
                // 1 to 9 and back to 2 in 1.5 s, then again from 1.
                Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 8, 7, 6, 5, 4, 3, 2, 1 }, seen.Take(17).Select(item => (int)item + 1));

                // Stopping removes the animation's pending instructions from the instruction
                // manager, so no later frame can change the flicker state.
                Box.StopAnimations();
                Assert.DoesNotContain(InstructionManager.Instructions, item => item.Target == Box.Flicker2Animation);
                var state = Box.CurrentFlickerStateState;
                var textureLeft = Piece(Box, "TopLeft").TextureLeft;
                // Two more seconds of frames leave the state and the texture offset exactly as
                // they were when stopped.
                mGame.RunFrames(120);
                Assert.Equal(state, Box.CurrentFlickerStateState);
                Assert.Equal(textureLeft, Piece(Box, "TopLeft").TextureLeft);

                Box.CurrentVariableState = GlowingBoxRuntime.VariableState.Default;
            });
        }
    }
}
