// Stand-in for the FlatRedBall engine: FlatRedBallServices, the engine's entry point (start-up, per-frame update, draw).
using System;
using System.Collections.Generic;
using FlatRedBall.Content;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace FlatRedBall
{
    public static class FlatRedBallServices
    {
        public const string GlobalContentManager = "Global";

        public static Random Random { get; } = new Random();

        public static Game Game { get; private set; }

        public static GraphicsDeviceManager GraphicsDeviceManager { get; private set; }

        public static GraphicsDevice GraphicsDevice => Game?.GraphicsDevice;

        static readonly Dictionary<string, ContentManager> mContentManagers = new Dictionary<string, ContentManager>();

        public static ContentManager GetContentManagerByName(string contentManagerName)
        {
            if (!mContentManagers.TryGetValue(contentManagerName, out var contentManager))
            {
                contentManager = new ContentManager(contentManagerName);
                mContentManagers.Add(contentManagerName, contentManager);
            }
            return contentManager;
        }

        /// <summary>Loads a file once per content manager (see ContentManager.Load).</summary>
        public static T Load<T>(string fileName, string contentManagerName)
        {
            return GetContentManagerByName(contentManagerName).Load<T>(fileName);
        }

        /// <summary>
        /// In this stub, start-up only stores the game and the graphics device manager;
        /// FlatRedBall's InitializeFlatRedBall also sets up the engine's managers and cameras.
        /// </summary>
        public static void InitializeFlatRedBall(Game game, GraphicsDeviceManager graphics)
        {
            Game = game;
            GraphicsDeviceManager = graphics;
        }

        public static void Update(GameTime gameTime)
        {
            TimeManager.Update(gameTime);
            Gui.GuiManager.Control();
            Instructions.InstructionManager.Update();
            SpriteManager.Update();
            Math.Geometry.ShapeManager.Update();
            StateInterpolationPlugin.TweenerManager.Self.Update();
        }

        /// <summary>Nothing is drawn by the stand-in: the screen is cleared.</summary>
        public static void Draw()
        {
            GraphicsDevice.Clear(Color.Black);
        }
    }
}
