// Stand-in for the FlatRedBall engine: IWindow, a UI element the cursor's events reach, and the WindowEvent handlers it raises.
namespace FlatRedBall.Gui
{
    public interface IWindow
    {
    }

    public delegate void WindowEvent(IWindow window);
}
