/*
 * Checks the WhiteFrame and UpgradeInfo components on GameScreen's Gum screen. It covers their
 * built default values and child hierarchy, tweens advanced frame by frame with RunFrames, the
 * two-step color animation, and UpgradeInfo's categories, which retarget texts, icons and a nested
 * WhiteFrame. Shared helpers find the single GameScreenGumRuntime, fetch children by name and
 * compare colors as RGB arrays. Tests run inside mGame.Invoke on a game shared by the collection,
 * so the color test restores its frame in a finally block.
 */
using System.Linq;
using AbbatoirIntergrade.GumRuntimes;
using FlatRedBall.Glue.StateInterpolation;
using Gum.DataTypes;
using Gum.Wireframe;
using RenderingLibrary;
using Xunit;
using Color = AbbatoirIntergrade.GumRuntimes.WhiteFrameRuntime.Color;

namespace Game.Tests
{
    /// <summary>WhiteFrame and UpgradeInfo, the instances GameScreen's Gum screen builds at start.</summary>
    [Collection("Game")]
    public class WhiteFrameTests
    {
        /// <summary>
        /// The eight edge and corner sprites of a WhiteFrame; Middle is left out, so a color check
        /// covers only the border.
        /// </summary>
        static readonly string[] BorderPieces = { "Bottom", "BottomLeft", "BottomRight", "Left", "Right", "Top", "TopLeft", "TopRight" };

        /// <summary>
        /// xUnit hands this in from the "Game" collection, shared with the other test classes in
        /// it.
        /// </summary>
        readonly GameFixture mGame;

        public WhiteFrameTests(GameFixture game)
        {
            mGame = game;
        }

        /// <summary>
        /// Single throws unless exactly one GameScreenGumRuntime is on the main layer.
        /// </summary>
        static GameScreenGumRuntime GumScreen => SystemManagers.Default.MainLayer.Renderables.OfType<GameScreenGumRuntime>().Single();

        static WhiteFrameRuntime Frame => (WhiteFrameRuntime)GumScreen.GetGraphicalUiElementByName("WhiteFrameInstance");

        static UpgradeInfoRuntime Info => (UpgradeInfoRuntime)GumScreen.GetGraphicalUiElementByName("UpgradeInfoInstance");

        static T Child<T>(GraphicalUiElement element, string name) where T : GraphicalUiElement => (T)element.GetGraphicalUiElementByName(name);

        /// <summary>
        /// Returns red, green and blue in that order, matching the order of AssertBorder's rgb
        /// arguments.
        /// </summary>
        static int[] Rgb(SpriteRuntime piece) => new[] { piece.Red, piece.Green, piece.Blue };

        static int[] Rgb(TextRuntime text) => new[] { text.Red, text.Green, text.Blue };

        /// <summary>
        /// Passes only when every border piece has exactly the given red, green and blue;
        /// Assert.All reports each piece that differs.
        /// </summary>
        static void AssertBorder(WhiteFrameRuntime frame, params int[] rgb) =>
            Assert.All(BorderPieces, name => Assert.Equal(rgb, Rgb(Child<SpriteRuntime>(frame, name))));

        [Fact]
        public void BothAreBuiltAtStartWithTheirChildrenInTheirDefaultState()
        {
            mGame.Invoke(() =>
            {
                var frame = Frame;
                var middle = Child<SpriteRuntime>(frame, "Middle");
                var bottom = Child<SpriteRuntime>(frame, "Bottom");
                // The frame is about 10 percent of its parent wide, while the bottom edge is 8
                // units narrower than its container and cut from (3660, 2300) of the sheet.
                Assert.Equal((10.02586f, DimensionUnitType.Percentage), (frame.Width, frame.WidthUnits));
                Assert.Equal((-8f, DimensionUnitType.RelativeToContainer, 3660, 2300), (bottom.Width, bottom.WidthUnits, bottom.TextureLeft, bottom.TextureTop));
                Assert.Equal(new[] { 100, 0, 0, 0 }, new[] { middle.Alpha, middle.Red, middle.Green, middle.Blue });
                Assert.NotNull(middle.Texture);

                // The Default state's values come back from the frame's own code.
                bottom.Width = 50;
                middle.Alpha = 3;
                frame.CurrentVariableState = WhiteFrameRuntime.VariableState.Default;
                Assert.Equal((-8f, 100), (bottom.Width, middle.Alpha));

                var info = Info;
                var title = Child<ContainerRuntime>(info, "TitleContainer");
                // UpgradeInfo nests its parts: the title text sits in TitleContainer, and the
                // second upgrade icon sits in UpgradeContainer.
                Assert.Same(title, Child<TextRuntime>(info, "UpgradeText").Parent);
                Assert.Same(Child<ContainerRuntime>(info, "UpgradeContainer"), Child<AttributeIconRuntime>(info, "Upgrade2Type").Parent);
                Assert.Equal("Upgrade", Child<TextRuntime>(info, "UpgradeText").Text);
                Assert.Equal(300f, info.Width);
                // Because Child searches within info, this is the WhiteFrameInstance inside
                // UpgradeInfo, not the screen's frame of the same name. It starts in the Green
                // state, so all eight border pieces are 0, 255, 0.
                var innerFrame = Child<WhiteFrameRuntime>(info, "WhiteFrameInstance");
                Assert.Equal(Color.Green, innerFrame.CurrentColorState);
                AssertBorder(innerFrame, 0, 255, 0);
                Assert.Equal(100f, innerFrame.Width);
            });
        }

        [Fact]
        public void VariableStateTweensFrameByFrameToDefault()
        {
            mGame.Invoke(() =>
            {
                var frame = Frame;
                var middle = Child<SpriteRuntime>(frame, "Middle");
                // Middle starts at -16, so the one-second tween to Default's -8 has 8 units to
                // cover.
                middle.Width = -16;

                frame.InterpolateTo(WhiteFrameRuntime.VariableState.Default, 1, InterpolationType.Linear, Easing.Out);
                // The tween runs on game time, so the -12.5..-11.5 range assumes 30 frames make
                // about half a second, putting width near -12; 35 more frames pass the one-second
                // end.
                mGame.RunFrames(30);
                Assert.InRange(middle.Width, -12.5f, -11.5f);
                mGame.RunFrames(35);
                Assert.Equal(-8f, middle.Width);
            });
        }

        [Fact]
        public void ChangeColorToDefaultAnimationGoesLightBlueThenAddsGreenMinusLightBlueOneSecondLater()
        {
            mGame.Invoke(() =>
            {
                var frame = Frame;
                var bottom = Child<SpriteRuntime>(frame, "Bottom");
                // Starting from Red makes the first step's change to LightBlue visible.
                frame.CurrentColorState = Color.Red;
                frame.ChangeColorToDefaultAnimation.Play();
                try
                {
                    // One frame is enough for the first step, which sets the LightBlue state at
                    // once and turns every border piece 0, 255, 255.
                    mGame.RunFrames(1);
                    Assert.Equal(Color.LightBlue, frame.CurrentColorState);
                    AssertBorder(frame, 0, 255, 255);

                    // Marking one piece's red shows that the second step is relative: it keeps
                    // this 100 instead of resetting it.
                    bottom.Red = 100;
                    // After 56 frames the second step has not come yet, so blue is still 255. By
                    // 63 frames it has added Green minus LightBlue, which is 0, 0, -255. That
                    // takes Bottom from 100, 255, 255 to 100, 255, 0 and TopLeft from 0, 255, 255
                    // to 0, 255, 0.
                    mGame.RunFrames(55);
                    Assert.Equal(255, bottom.Blue);
                    mGame.RunFrames(7);
                    Assert.Equal(new[] { 100, 255, 0 }, Rgb(bottom));
                    Assert.Equal(new[] { 0, 255, 0 }, Rgb(Child<SpriteRuntime>(frame, "TopLeft")));
                    // Lets the second step finish before the animation is played again.
                    mGame.RunFrames(60);

                    // Stopped after its first step, the animation never takes the second.
                    frame.ChangeColorToDefaultAnimation.Play();
                    mGame.RunFrames(1);
                    // Stopping right after the first step leaves the border at LightBlue for 70
                    // frames, past the point where the second step would have landed.
                    frame.StopAnimations();
                    mGame.RunFrames(70);
                    AssertBorder(frame, 0, 255, 255);
                }
                finally
                {
                    // Runs even when an assertion fails, so the shared frame is neither left
                    // animating nor left in a non-White color for the next test.
                    frame.StopAnimations();
                    frame.CurrentColorState = Color.White;
                }
            });
        }

        [Fact]
        public void UpgradeInfoStatesChangeItsTextsIconsAndFrame()
        {
            mGame.Invoke(() =>
            {
                var info = Info;
                var upgrade1Text = Child<TextRuntime>(info, "Upgrade1Text");
                var upgrade1Type = Child<AttributeIconRuntime>(info, "Upgrade1Type");
                var upgrade2Type = Child<AttributeIconRuntime>(info, "Upgrade2Type");
                var costText = Child<TextRuntime>(info, "CostText");
                var innerFrame = Child<WhiteFrameRuntime>(info, "WhiteFrameInstance");

                // TwoOptions shows the "or" text. The one-second tween to OneOption then moves
                // numbers gradually but applies visibility only at its end.
                info.CurrentOptionsAvailabilityState = UpgradeInfoRuntime.OptionsAvailability.TwoOptions;
                Assert.True(Child<TextRuntime>(info, "OrTextInstance").Visible);
                info.InterpolateTo(UpgradeInfoRuntime.OptionsAvailability.OneOption, 1, InterpolationType.Linear, Easing.Out);
                mGame.RunFrames(30);
                // Halfway, Upgrade1Type's X is between 35 and 36.5 while Upgrade2Type is still
                // visible; after 65 frames, Upgrade1Text is at X 50 and both Upgrade2Type and the
                // "or" text are hidden.
                Assert.InRange(upgrade1Type.X, 35, 36.5f);
                Assert.True(upgrade2Type.Visible);
                mGame.RunFrames(35);
                Assert.Equal((50f, false, false), (upgrade1Text.X, upgrade2Type.Visible, Child<TextRuntime>(info, "OrTextInstance").Visible));
                Assert.Equal(UpgradeInfoRuntime.OptionsAvailability.OneOption, info.CurrentOptionsAvailabilityState);

                // A direct assignment sets the option text and passes a type on to the nested
                // AttributeIcon, whose own state picks its sprite row, 146 for AttackSpeed.
                info.CurrentOptionOneChoiceState = UpgradeInfoRuntime.OptionOneChoice.UpgradeSpeed;
                Assert.Equal(("Speed", AttributeIconRuntime.AttributeType.AttackSpeed, 146),
                    (upgrade1Text.Text, upgrade1Type.CurrentAttributeTypeState, Child<SpriteRuntime>(upgrade1Type, "SpriteInstance").TextureTop));
                // Tweened rather than assigned, OptionTwoChoice ends the same way: Range, MaxRange
                // and row 73, with the category reading UpgradeRange.
                info.InterpolateTo(UpgradeInfoRuntime.OptionTwoChoice.UpgradeRange, 1, InterpolationType.Linear, Easing.Out);
                mGame.RunFrames(65);
                Assert.Equal(("Range", AttributeIconRuntime.AttributeType.MaxRange, 73),
                    (Child<TextRuntime>(info, "Upgrade2Text").Text, upgrade2Type.CurrentAttributeTypeState, Child<SpriteRuntime>(upgrade2Type, "SpriteInstance").TextureTop));
                Assert.Equal(UpgradeInfoRuntime.OptionTwoChoice.UpgradeRange, info.CurrentOptionTwoChoiceState);

                // This overload tweens from the first state to the second, here CanAfford to
                // CantAfford. At 30 frames, cost text red near 128 fits a run from 0 to 255, and
                // icon alpha near 177.5 fits a run from 255 to 100.
                info.InterpolateTo(UpgradeInfoRuntime.Affordability.CanAfford, UpgradeInfoRuntime.Affordability.CantAfford, 1, InterpolationType.Linear, Easing.Out);
                mGame.RunFrames(30);
                Assert.InRange(costText.Red, 118, 138);
                Assert.InRange(upgrade1Type.IconAlpha, 170, 185);
                Assert.InRange(Child<SpriteRuntime>(innerFrame, "Top").Red, 118, 138);
                mGame.RunFrames(35);
                // At the end the cost text is pure red, the icon and text alphas are 100, the
                // points sprite's alpha is 150, and the nested frame has taken its Red color
                // state.
                Assert.Equal(new[] { 255, 0, 0 }, Rgb(costText));
                Assert.Equal((100, 100, 150), (upgrade2Type.IconAlpha, upgrade1Text.Alpha, Child<SpriteRuntime>(info, "PointsSprite").Alpha));
                Assert.Equal(Color.Red, innerFrame.CurrentColorState);

                // The uncategorized Default state, absolute and relative, comes from the Gum project's data.
                info.Width = 10;
                // With the same state at both ends, every tween step yields 300, so one frame is
                // enough to undo the width of 10.
                info.InterpolateTo(UpgradeInfoRuntime.VariableState.Default, UpgradeInfoRuntime.VariableState.Default, 1, InterpolationType.Linear, Easing.Out);
                mGame.RunFrames(1);
                Assert.Equal(300f, info.Width);
                // The relative tween adds Default's 300 to the current 300, so about 450 halfway,
                // and then ends at exactly 300.
                info.InterpolateToRelative(UpgradeInfoRuntime.VariableState.Default, 1, InterpolationType.Linear, Easing.Out);
                mGame.RunFrames(30);
                Assert.InRange(info.Width, 440, 460);
                mGame.RunFrames(35);
                Assert.Equal(300f, info.Width);
                info.CurrentVariableState = UpgradeInfoRuntime.VariableState.Default;
                // Blending CanAfford with itself leaves Width at 300, as the assertion confirms.
                info.InterpolateBetween(UpgradeInfoRuntime.Affordability.CanAfford, UpgradeInfoRuntime.Affordability.CanAfford, 1);
                Assert.Equal(300f, info.Width);
            });
        }
    }
}
