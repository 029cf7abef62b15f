// Stand-in for the FlatRedBall engine: IWindow, a UI element the cursor's events reach, and the WindowEvent handlers it raises.
namespace FlatRedBall.Gui
{
    public interface IWindow
    {
        /// <summary>Called by the cursor when it comes onto the window.</summary>
        void CallRollOn();

        /// <summary>Called by the cursor when it leaves the window.</summary>
        void CallRollOff();

        /// <summary>Called by the cursor when its primary button goes down on the window.</summary>
        void CallPush();

        /// <summary>Called by the cursor when its primary button is released on the window.</summary>
        void CallClick();
    }

    public delegate void WindowEvent(IWindow window);
}
