// Stand-in for the FlatRedBall engine: the Cursor (the mouse in world coordinates of a 2D camera at the origin, one unit a pixel, and the Gum element it is over), GuiManager and IClickable.
using System.Linq;
using FlatRedBall.Graphics;
using Gum.Wireframe;
using Microsoft.Xna.Framework.Input;

namespace FlatRedBall.Gui
{
    public class Cursor
    {
        /// <summary>Pixels from the left and top of the window.</summary>
        public float ScreenX { get; private set; }
        public float ScreenY { get; private set; }

        public float WorldX => ScreenX - FlatRedBallServices.GraphicsDevice.Viewport.Width / 2f;

        /// <summary>World Y grows upward.</summary>
        public float WorldY => FlatRedBallServices.GraphicsDevice.Viewport.Height / 2f - ScreenY;

        IWindow mWindowOver;

        /// <summary>The UI window the cursor is over; moving to another rolls off the old one and onto the new one.</summary>
        public IWindow WindowOver
        {
            get { return mWindowOver; }
            set
            {
                if (value != mWindowOver)
                {
                    var old = mWindowOver;
                    mWindowOver = value;
                    old?.CallRollOff();
                    value?.CallRollOn();
                }
            }
        }

        public bool PrimaryDown { get; private set; }

        /// <summary>True on the frame the primary button is released.</summary>
        public bool PrimaryClick { get; private set; }

        /// <summary>
        /// Takes the mouse's state for this frame; the window over becomes the topmost Gum element that the cursor's
        /// events reach here, which is pushed when the primary button goes down on it and clicked when it is released.
        /// </summary>
        public void Update(MouseState state)
        {
            var wasDown = PrimaryDown;
            ScreenX = state.X;
            ScreenY = state.Y;
            PrimaryDown = state.LeftButton == ButtonState.Pressed;
            PrimaryClick = wasDown && !PrimaryDown;
            WindowOver = RenderingLibrary.SystemManagers.Default.MainLayer.Renderables.OfType<GraphicalUiElement>()
                .LastOrDefault(item => item.HasCursorOver(this));
            if (PrimaryDown && !wasDown)
            {
                WindowOver?.CallPush();
            }
            if (PrimaryClick)
            {
                WindowOver?.CallClick();
            }
        }

        /// <summary>Whether the cursor is on the layer; layers cover the whole window.</summary>
        public bool IsOn(Layer layer)
        {
            var viewport = FlatRedBallServices.GraphicsDevice.Viewport;
            return ScreenX >= 0 && ScreenY >= 0 && ScreenX < viewport.Width && ScreenY < viewport.Height;
        }

        /// <summary>Whether the cursor is within the sprite's rectangle (turned by its Z rotation).</summary>
        public bool IsOn3D(Sprite sprite, Layer layer)
        {
            var x = WorldX - sprite.X;
            var y = WorldY - sprite.Y;
            var cos = System.MathF.Cos(-sprite.RotationZ);
            var sin = System.MathF.Sin(-sprite.RotationZ);
            return System.Math.Abs(x * cos - y * sin) <= sprite.Width / 2
                && System.Math.Abs(x * sin + y * cos) <= sprite.Height / 2;
        }
    }

    public static class GuiManager
    {
        public static Cursor Cursor { get; } = new Cursor();

        /// <summary>Called by the engine every frame.</summary>
        public static void Control()
        {
            Cursor.Update(Mouse.GetState());
        }
    }

    public interface IClickable
    {
        bool HasCursorOver(Cursor cursor);
    }
}
