/*
 * Checks, through the shared game fixture, that the game is on GameScreen and that running three
 * frames moves TimeManager's clock past the value read just before them.
 */
using AbbatoirIntergrade.Screens;
using FlatRedBall;
using FlatRedBall.Screens;
using Xunit;

namespace Game.Tests
{
    [Collection("Game")]
    public class StartTests
    {
        readonly GameFixture mGame;

        public StartTests(GameFixture game)
        {
            mGame = game;
        }

        [Fact]
        public void GameRunsFramesOnGameScreen()
        {
            mGame.Invoke(() =>
            {
                var before = TimeManager.CurrentTime;
                mGame.RunFrames(3);

                Assert.IsType<GameScreen>(ScreenManager.CurrentScreen);
                Assert.True(TimeManager.CurrentTime > before);
            });
        }
    }
}
