/*
 * Runs FlatRedBall inside the XNA game loop. Initialize starts the engine, loads the global Gum
 * project, registers Gum types and opens GameScreen. Each frame, Update runs the engine and then
 * the screen's activity, and Draw renders through FlatRedBall.
 */
using FlatRedBall;
using Microsoft.Xna.Framework;

namespace AbbatoirIntergrade
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        GraphicsDeviceManager graphics;

        public Game1() : base()
        {
            graphics = new GraphicsDeviceManager(this);
        }

        protected override void Initialize()
        {
            FlatRedBallServices.InitializeFlatRedBall(this, graphics);
            // Must run before ScreenManager.Start, because the Gum runtimes read the project that
            // it stores in ObjectFinder.
            GlobalContent.Initialize();
            FlatRedBall.Gum.GumIdbExtensions.RegisterTypes();
            FlatRedBall.Screens.ScreenManager.Start(typeof(AbbatoirIntergrade.Screens.GameScreen));

            base.Initialize();
        }

        protected override void Update(GameTime gameTime)
        {
            FlatRedBallServices.Update(gameTime);
            FlatRedBall.Screens.ScreenManager.Activity();

            base.Update(gameTime);
        }

        protected override void Draw(GameTime gameTime)
        {
            FlatRedBallServices.Draw();

            base.Draw(gameTime);
        }
    }
}
