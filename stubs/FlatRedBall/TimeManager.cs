// Stand-in for the FlatRedBall engine: TimeManager, the game clock read by instructions and tweens.
using Microsoft.Xna.Framework;

namespace FlatRedBall
{
    public static class TimeManager
    {
        /// <summary>Seconds of game time since the engine started.</summary>
        public static double CurrentTime { get; private set; }

        /// <summary>Seconds between the last frame and the one before.</summary>
        public static float SecondDifference { get; private set; }

        public static void Update(GameTime gameTime)
        {
            SecondDifference = (float)gameTime.ElapsedGameTime.TotalSeconds;
            CurrentTime += SecondDifference;
        }
    }
}
