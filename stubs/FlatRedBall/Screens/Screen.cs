// Stand-in for the FlatRedBall engine: Screen, the base of the game's screens.
namespace FlatRedBall.Screens
{
    public class Screen
    {
        public Screen(string contentManagerName)
        {
            ContentManagerName = contentManagerName;
        }

        public string ContentManagerName { get; }

        public virtual void Initialize(bool addToManagers)
        {
        }

        public virtual void Activity(bool firstTimeCalled)
        {
        }

        public virtual void Destroy()
        {
        }
    }
}
