/*
 * Exercises the Gum components on GameScreen's Gum screen as the running game holds them. Each
 * test looks an instance up by name and checks its built values. It then drives a state change,
 * tween, animation or mouse move and advances game time to check values part-way through and at
 * the end. Every test body runs inside mGame.Invoke on one game shared by the collection, so
 * several tests end by restoring the states and values they changed. Get finds the component on
 * the screen, Child looks inside a component, and RunSeconds turns a duration into whole frames.
 */
using System.Linq;
using AbbatoirIntergrade.GumRuntimes;
using FlatRedBall;
using FlatRedBall.Glue.StateInterpolation;
using FlatRedBall.Gui;
using FlatRedBall.Instructions;
using Gum.DataTypes;
using Gum.Wireframe;
using Microsoft.Xna.Framework.Input;
using RenderingLibrary;
using RenderingLibrary.Graphics;
using StateInterpolationPlugin;
using Xunit;

namespace Game.Tests
{
    /// <summary>The UI components GameScreen builds in its Gum screen, used as the running game has them.</summary>
    [Collection("Game")]
    public class UiComponentTests
    {
        /// <summary>
        /// xUnit hands this in from the "Game" collection, so the same fixture instance serves
        /// every test class in that collection.
        /// </summary>
        readonly GameFixture mGame;

        public UiComponentTests(GameFixture game)
        {
            mGame = game;
        }

        /// <summary>Runs whole frames until that much game time has passed (call it inside Invoke).</summary>
        void RunSeconds(double seconds)
        {
            // The .001 slack lets a clock that lands a hair short of the target through
            // floating-point frame steps still count as arrived, so no extra frame runs; e.g. from
            // time 10 with seconds .125, frames run until CurrentTime reaches 10.124.
            var end = TimeManager.CurrentTime + seconds - .001;
            // Only whole frames run, so the time that actually passes can exceed the request by up
            // to one frame; the tests' ranges allow for that.
            while (TimeManager.CurrentTime < end)
            {
                mGame.RunFrames(1);
            }
        }

        /// <summary>
        /// Single throws unless exactly one GameScreenGumRuntime is on the main layer, and the cast
        /// throws if the named element is of another type.
        /// </summary>
        static T Get<T>(string instanceName) where T : GraphicalUiElement =>
            (T)SystemManagers.Default.MainLayer.Renderables.OfType<GameScreenGumRuntime>().Single().GetGraphicalUiElementByName(instanceName);

        /// <summary>
        /// Searches only within the given element, so a child is found by its name inside that
        /// component rather than across the whole screen.
        /// </summary>
        static T Child<T>(GraphicalUiElement element, string name) where T : GraphicalUiElement =>
            (T)element.GetGraphicalUiElementByName(name);

        [Fact]
        public void ChatFrameShowsItsCutOfTheSheetAndTweensRelativelyThenSnapsToDefault()
        {
            mGame.Invoke(() =>
            {
                var frame = Get<ChatFrameRuntime>("ChatFrameInstance");
                var sprite = Child<SpriteRuntime>(frame, "BackgroundSprite");
                // Width and Height are percentages of the parent, and the sprite shows a 2008 by
                // 825 region of its sheet starting at (512, 2720).
                Assert.Equal((30f, 25f, DimensionUnitType.Percentage), (frame.Width, frame.Height, frame.WidthUnits));
                Assert.Equal((512, 2720, 2008, 825), (sprite.TextureLeft, sprite.TextureTop, sprite.TextureWidth, sprite.TextureHeight));
                Assert.NotNull(sprite.Texture);

                // The ranges fit a relative tween that adds Default's values onto the current ones
                // over .25 seconds: width heads from 30 toward 60 and TextureLeft from 512 toward
                // 1024, so about 45 and 768 at the halfway check.
                frame.InterpolateToRelative(ChatFrameRuntime.VariableState.Default, .25, InterpolationType.Linear, Easing.Out);
                RunSeconds(.125);
                Assert.InRange(frame.Width, 40f, 55f);
                Assert.InRange(sprite.TextureLeft, 670, 920);

                // After the tween ends, the values equal Default's 30 and 512 again rather than
                // the summed ones, so finishing leaves the component in the Default state.
                RunSeconds(.15);
                Assert.Equal(30f, frame.Width);
                Assert.Equal(512, sprite.TextureLeft);
            });
        }

        [Fact]
        public void StyleBarTweensBackToItsDefaultState()
        {
            mGame.Invoke(() =>
            {
                var bar = Get<StyleBarRuntime>("StyleBarInstance");
                var sprite = Child<SpriteRuntime>(bar, "BackgroundSprite");
                Assert.Equal((1248, 3968, 1476, 118), (sprite.TextureLeft, sprite.TextureTop, sprite.TextureWidth, sprite.TextureHeight));
                // Moving width and TextureTop off their Default values gives the tween a distance
                // to cover: 10 to 50 and 0 to 3968.
                bar.Width = 10;
                sprite.TextureTop = 0;

                bar.InterpolateTo(StyleBarRuntime.VariableState.Default, .25, InterpolationType.Linear, Easing.Out);
                // Halfway through the .25 seconds, a linear tween gives width 30 and TextureTop
                // 1984, inside 22..42 and 1200..3200.
                RunSeconds(.125);
                Assert.InRange(bar.Width, 22f, 42f);
                Assert.InRange(sprite.TextureTop, 1200, 3200);

                RunSeconds(.15);
                Assert.Equal(50f, bar.Width);
                Assert.Equal(3968, sprite.TextureTop);
            });
        }

        [Fact]
        public void ScreenShadeCoversItsParentWithATranslucentShade()
        {
            mGame.Invoke(() =>
            {
                var shade = Get<ScreenShadeRuntime>("ScreenShadeInstance");
                var rectangle = Child<ColoredRectangleRuntime>(shade, "ColoredRectangleInstance");
                // PercentageOfParent at 100 makes the shade as wide as its parent, and the
                // rectangle is black at alpha 100.
                Assert.Equal((100f, DimensionUnitType.PercentageOfParent), (shade.Width, shade.WidthUnits));
                Assert.Equal((100, 0, 0, 0), (rectangle.Alpha, rectangle.Red, rectangle.Green, rectangle.Blue));
                // Zeroing alpha makes the tween run from 0 to 100, about 50 at the halfway check.
                rectangle.Alpha = 0;

                shade.InterpolateTo(ScreenShadeRuntime.VariableState.Default, .25, InterpolationType.Linear, Easing.Out);
                RunSeconds(.125);
                Assert.InRange(rectangle.Alpha, 30, 80);

                RunSeconds(.15);
                Assert.Equal(100, rectangle.Alpha);
            });
        }

        [Fact]
        public void StartGameButtonIsBuiltThroughItsRegistrationWithItsImage()
        {
            mGame.Invoke(() =>
            {
                var button = Get<StartGameButtonRuntime>("StartGameButtonInstance");
                var sprite = Child<SpriteRuntime>(button, "SpriteInstance");
                Assert.True(button.HasEvents);
                // PercentageOfOtherDimension makes the width 412.285 percent of the button's
                // height.
                Assert.Equal((412.285f, DimensionUnitType.PercentageOfOtherDimension), (button.Width, button.WidthUnits));
                Assert.Equal("../Screens/GameScreen/start_button.png", sprite.SourceFile);
                Assert.NotNull(sprite.Texture);

                // The checks read the inner sprite's width: starting at 412.285, the relative
                // Default tween has added about half of 412.285 by the midpoint, near 618, and
                // then ends back at 412.285.
                button.InterpolateToRelative(StartGameButtonRuntime.VariableState.Default, .25, InterpolationType.Linear, Easing.Out);
                RunSeconds(.125);
                Assert.InRange(sprite.Width, 540f, 740f);
                RunSeconds(.15);
                Assert.Equal(412.285f, sprite.Width);
            });
        }

        [Fact]
        public void MouseRollsOnAndOffTheScreensButtonsAndPushesTheReadyButton()
        {
            mGame.Invoke(() =>
            {
                var closeChat = Get<CloseChatButtonRuntime>("CloseChatButtonInstance");
                var closeChatSprite = Child<SpriteRuntime>(closeChat, "SpriteInstance");
                var ready = Get<ReadyButtonRuntime>("ReadyButtonInstance");
                var dropDown = Get<DropDownRuntime>("DropDownInstance");
                var cursor = GuiManager.Cursor;
                // Feeds the cursor one mouse reading in which only the left button may be pressed;
                // the assertions right after each call show the hovered element and its states
                // update without a frame being run.
                void MoveMouse(int x, int y, ButtonState left = ButtonState.Released) => cursor.Update(
                    new MouseState(x, y, 0, left, ButtonState.Released, ButtonState.Released, ButtonState.Released, ButtonState.Released));

                // (430, 40) lies over the close-chat button, whose sprite turns 255, 69, 0 while
                // hovered; (5, 5) is over nothing, so WindowOver is null and green falls back to
                // 0.
                MoveMouse(430, 40);
                Assert.Same(closeChat, cursor.WindowOver);
                Assert.Equal((255, 69, 0), (closeChatSprite.Red, closeChatSprite.Green, closeChatSprite.Blue));
                MoveMouse(5, 5);
                Assert.Null(cursor.WindowOver);
                Assert.Equal(0, closeChatSprite.Green);

                // Pressing the left button over the ready button moves it from Highlighted to
                // Pushed and recolors its text; leaving it returns it to Enabled, not Highlighted.
                MoveMouse(300, 180);
                Assert.Equal(ReadyButtonRuntime.ButtonCategory.Highlighted, ready.CurrentButtonCategoryState);
                MoveMouse(300, 180, ButtonState.Pressed);
                Assert.Equal(ReadyButtonRuntime.ButtonCategory.Pushed, ready.CurrentButtonCategoryState);
                Assert.Equal((0, 250, 154), (ready.ReadyTextRed, ready.ReadyTextGreen, ready.ReadyTextBlue));
                MoveMouse(5, 5);
                Assert.Equal(ReadyButtonRuntime.ButtonCategory.Enabled, ready.CurrentButtonCategoryState);

                // The drop-down follows the same pattern with its ComboBox category: Highlighted
                // on hover and Enabled again once the cursor moves to (0, 0).
                MoveMouse(690, 60);
                Assert.Equal(DropDownRuntime.ComboBoxCategory.Highlighted, dropDown.CurrentComboBoxCategoryState);
                MoveMouse(0, 0);
                Assert.Equal(DropDownRuntime.ComboBoxCategory.Enabled, dropDown.CurrentComboBoxCategoryState);
            });
        }

        [Fact]
        public void CategoryTweenMovesFrameByFrameAndSetsItsStateAtTheEnd()
        {
            mGame.Invoke(() =>
            {
                var button = Get<CloseChatButtonRuntime>("CloseChatButtonInstance");
                var sprite = Child<SpriteRuntime>(button, "SpriteInstance");
                // Starting from NotHighlighted makes the sprite's green run from 0 to 69 over the
                // tween.
                button.CurrentHighlightState = CloseChatButtonRuntime.Highlight.NotHighlighted;

                button.InterpolateTo(CloseChatButtonRuntime.Highlight.Highlighted, .25, InterpolationType.Linear, Easing.Out);
                RunSeconds(.125);
                Assert.InRange(sprite.Green, 20, 55);
                // At the midpoint green is near 34.5, yet the category still reads NotHighlighted;
                // it changes to Highlighted only once the tween completes.
                Assert.Equal(CloseChatButtonRuntime.Highlight.NotHighlighted, button.CurrentHighlightState);

                RunSeconds(.15);
                Assert.Equal(69, sprite.Green);
                Assert.Equal(CloseChatButtonRuntime.Highlight.Highlighted, button.CurrentHighlightState);
                // Puts the state back so the shared game's later tests see the button unhovered.
                button.CurrentHighlightState = CloseChatButtonRuntime.Highlight.NotHighlighted;
            });
        }

        [Fact]
        public void DamageTypeIconShowsOneRowOfTheSheetPerDamageType()
        {
            mGame.Invoke(() =>
            {
                var icon = Get<DamageTypeIconRuntime>("DamageTypeIconInstance");
                var sprite = Child<SpriteRuntime>(icon, "SpriteInstance");
                // Enum.GetValues lists the types by their underlying values, and ToList forces the
                // Select to set each state in that order and record TextureTop. The rows are
                // multiples of 73, one icon row of the sheet apart.
                var rows = System.Enum.GetValues<DamageTypeIconRuntime.DamageType>().Select(type =>
                {
                    icon.CurrentDamageTypeState = type;
                    return sprite.TextureTop;
                }).ToList();
                Assert.Equal(new[] { 365, 292, 73, 219, 146, 0 }, rows);

                // The loop leaves the last type set, with TextureTop 0, so the relative tween to
                // Chemical adds Chemical's 73: about 36.5 halfway, then exactly 73 with the state
                // set to Chemical.
                icon.InterpolateToRelative(DamageTypeIconRuntime.DamageType.Chemical, .25, InterpolationType.Linear, Easing.Out);
                RunSeconds(.125);
                Assert.InRange(sprite.TextureTop, 22, 58);
                RunSeconds(.15);
                Assert.Equal(73, sprite.TextureTop);
                Assert.Equal(DamageTypeIconRuntime.DamageType.Chemical, icon.CurrentDamageTypeState);
            });
        }

        [Fact]
        public void DimmingAlphaSetsTheShadeAndRaisesItsEventOnlyOnAChange()
        {
            mGame.Invoke(() =>
            {
                var dimming = Get<DimmingRuntime>("DimmingInstance");
                var rectangle = Child<ColoredRectangleRuntime>(dimming, "ColoredRectangleInstance");
                var raised = 0;
                // Counts how often the event is raised, so the test can tell which assignments
                // count as changes.
                dimming.DimmingAlphaChanged += (sender, args) => raised++;
                Assert.Equal(150, dimming.DimmingAlpha);

                // Assigning the current 150 raises nothing; assigning 40 both reaches the inner
                // rectangle's Alpha and raises the event once.
                dimming.DimmingAlpha = 150;
                Assert.Equal(0, raised);
                dimming.DimmingAlpha = 40;
                Assert.Equal(40, rectangle.Alpha);
                Assert.Equal(1, raised);
                // Puts the default alpha back for later tests.
                dimming.DimmingAlpha = 150;
            });
        }

        [Fact]
        public void DropDownSetsItsTextAndBuildsItsComboBoxOnlyWhenAsked()
        {
            mGame.Invoke(() =>
            {
                var dropDown = Get<DropDownRuntime>("DropDownInstance");
                var text = Child<TextRuntime>(dropDown, "TextInstance");
                // The text uses a bitmap font file drawn at half scale.
                Assert.Equal(("../globalcontent/Font50MoireExtraBold.fnt", 0.5f), (text.CustomFontFile, text.FontScale));
                dropDown.StopAnimations();

                // A runtime constructed with tryCreateFormsObject false has a null
                // FormsControlAsObject, so the Forms control is built only when asked for.
                Assert.Null(new DropDownRuntime(tryCreateFormsObject: false).FormsControlAsObject);
            });
        }

        [Fact]
        public void PointingArrowTurnsItsSpritePerDirection()
        {
            mGame.Invoke(() =>
            {
                var arrow = Get<PointingArrowRuntime>("PointingArrowInstance");
                var sprite = Child<SpriteRuntime>(arrow, "SpriteInstance");

                // Each direction state sets rotation, offset and origin together: Down turns the
                // sprite -90 degrees, moves X to -58 and anchors it at the bottom, and Up turns it
                // 90 degrees and moves Y to 58.
                arrow.CurrentPointDirectionState = PointingArrowRuntime.PointDirection.Down;
                Assert.Equal((-90f, -58f, VerticalAlignment.Bottom), (sprite.Rotation, sprite.X, sprite.YOrigin));
                arrow.CurrentPointDirectionState = PointingArrowRuntime.PointDirection.Up;
                Assert.Equal((90f, 0f, 58f, VerticalAlignment.Center), (sprite.Rotation, sprite.X, sprite.Y, sprite.YOrigin));

                // InterpolateBetween blends two states at once, with no time passing. At .5 it
                // takes the values halfway between Left and Down, whose rotation is -90 and X is
                // -58, giving 45 and -29. The category then reads the first state, Left.
                arrow.InterpolateBetween(PointingArrowRuntime.PointDirection.Left, PointingArrowRuntime.PointDirection.Down, .5f);
                Assert.Equal((45f, -29f, HorizontalAlignment.Center), (sprite.Rotation, sprite.X, sprite.XOrigin));
                Assert.Equal(PointingArrowRuntime.PointDirection.Left, arrow.CurrentPointDirectionState);
            });
        }

        [Fact]
        public void FlashAnimationFlashesLoopsAndStopsWithTheArrowsAnimations()
        {
            mGame.Invoke(() =>
            {
                var arrow = Get<PointingArrowRuntime>("PointingArrowInstance");
                var sprite = Child<SpriteRuntime>(arrow, "SpriteInstance");
                // Fixing the starting state makes the green and width checks below independent of
                // what earlier tests left on the shared arrow.
                arrow.CurrentFlashingState = PointingArrowRuntime.Flashing.EndFlash;

                arrow.FlashAnimation.Play();
                // A quarter second in, green is between 30 and 100 and width between 96 and 99,
                // part-way through a flash.
                RunSeconds(.25);
                Assert.InRange(sprite.Green, 30, 100);
                Assert.InRange(sprite.Width, 96f, 99f);
                // By .75 seconds the category reads EndFlash and green has climbed into 150..225.
                RunSeconds(.5);
                Assert.Equal(PointingArrowRuntime.Flashing.EndFlash, arrow.CurrentFlashingState);
                Assert.InRange(sprite.Green, 150, 225);

                // The second cycle starts again from StartFlash.
                RunSeconds(.5);
                Assert.Equal(PointingArrowRuntime.Flashing.StartFlash, arrow.CurrentFlashingState);
                Assert.InRange(sprite.Green, 30, 130);

                // StopAnimations freezes the sprite where it is: the green read now is unchanged
                // half a second later, and no instruction aimed at FlashAnimation is left in
                // InstructionManager to start another cycle.
                arrow.StopAnimations();
                var green = sprite.Green;
                RunSeconds(.5);
                Assert.Equal(green, sprite.Green);
                Assert.DoesNotContain(InstructionManager.Instructions, item => item.Target == arrow.FlashAnimation);
            });
        }

        [Fact]
        public void FlashAnimationRelativeMovesByTheDifferenceBetweenTheFlashStates()
        {
            mGame.Invoke(() =>
            {
                var arrow = Get<PointingArrowRuntime>("PointingArrowInstance");
                var sprite = Child<SpriteRuntime>(arrow, "SpriteInstance");
                arrow.CurrentFlashingState = PointingArrowRuntime.Flashing.StartFlash;
                // Width 200 is the base the relative animation moves away from and back to.
                sprite.Width = 200;

                arrow.FlashAnimationRelative.Play();
                // At .47 seconds green is near 0 and width is 9 to 10 above 200. At .97 green is
                // near 255 and width is back at about 200, so each relative step adds the gap
                // between the flash states to the current values.
                RunSeconds(.47);
                Assert.InRange(sprite.Green, 0, 10);
                Assert.InRange(sprite.Width, 209f, 210f);
                RunSeconds(.5);
                Assert.InRange(sprite.Green, 245, 255);
                Assert.InRange(sprite.Width, 199.9f, 201f);

                // Both the animation and every tweener owned by the arrow are stopped before the
                // state is reset, so nothing from this test keeps moving the shared arrow.
                arrow.FlashAnimationRelative.Stop();
                TweenerManager.Self.StopAllTweenersOwnedBy(arrow);
                arrow.CurrentFlashingState = PointingArrowRuntime.Flashing.StartFlash;
            });
        }

        [Fact]
        public void ReadyButtonTextPropertiesRaiseTheirEvents()
        {
            mGame.Invoke(() =>
            {
                var button = Get<ReadyButtonRuntime>("ReadyButtonInstance");
                var text = Child<TextRuntime>(button, "TextInstance");
                Assert.Equal("READY", text.Text);

                var raised = new System.Collections.Generic.List<string>();
                button.ReadyTextRedChanged += (sender, args) => raised.Add("Red");
                button.ReadyTextGreenChanged += (sender, args) => raised.Add("Green");
                button.ReadyTextBlueChanged += (sender, args) => raised.Add("Blue");
                button.ReadyTextScaleChanged += (sender, args) => raised.Add("Scale");
                // Setting Enabled first gives the color properties a known starting point.
                button.CurrentButtonCategoryState = ReadyButtonRuntime.ButtonCategory.Enabled;
                button.ReadyTextRed = 255;
                button.ReadyTextRed = 0;
                button.ReadyTextGreen = 250;
                button.ReadyTextBlue = 154;
                button.ReadyTextScale = 2;
                // Red was assigned twice but is recorded once, so an assignment that leaves a
                // value unchanged raises nothing; the other properties raise in the order they
                // were set.
                Assert.Equal(new[] { "Red", "Green", "Blue", "Scale" }, raised);
                // Each property passes through to the inner text's color channel or FontScale.
                Assert.Equal((0, 250, 154, 2f), (text.Red, text.Green, text.Blue, text.FontScale));
                // Reapplying Enabled and scale 1 puts the button back for later tests.
                button.CurrentButtonCategoryState = ReadyButtonRuntime.ButtonCategory.Enabled;
                button.ReadyTextScale = 1;
            });
        }

        [Fact]
        public void PulseAnimationPulsesThroughItsStatesUntilStopped()
        {
            mGame.Invoke(() =>
            {
                var button = Get<ReadyButtonRuntime>("ReadyButtonInstance");

                button.PulseAnimation.Play();
                RunSeconds(.5);
                // Half a second in, the pulse has moved the width into 495..502; by 1.05 seconds
                // the category reads PulseMid.
                Assert.InRange(button.Width, 495f, 502f);
                RunSeconds(.55);
                Assert.Equal(ReadyButtonRuntime.PulseDisplay.PulseMid, button.CurrentPulseDisplayState);

                button.StopAnimations();
                // Once the animations are stopped, the width read here stays the same for another
                // half second.
                var width = button.Width;
                RunSeconds(.5);
                Assert.Equal(width, button.Width);
                button.CurrentPulseDisplayState = ReadyButtonRuntime.PulseDisplay.PulseStart;
            });
        }

        [Fact]
        public void PulseAnimationRelativeGrowsByTheDifferenceBetweenThePulseStates()
        {
            mGame.Invoke(() =>
            {
                var button = Get<ReadyButtonRuntime>("ReadyButtonInstance");
                button.CurrentPulseDisplayState = ReadyButtonRuntime.PulseDisplay.PulseStart;
                // From a base width of 1000, the relative pulse adds the gap between pulse states,
                // reaching 1019 to 1020 near the one-second mark.
                button.Width = 1000;

                button.PulseAnimationRelative.Play();
                RunSeconds(.97);
                Assert.InRange(button.Width, 1019f, 1020f);

                // Stops both the animation and the button's own tweeners before resetting the
                // state, so no relative growth carries into later tests.
                button.PulseAnimationRelative.Stop();
                TweenerManager.Self.StopAllTweenersOwnedBy(button);
                button.CurrentPulseDisplayState = ReadyButtonRuntime.PulseDisplay.PulseStart;
            });
        }
    }
}
