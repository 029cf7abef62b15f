// Stand-in for the FlatRedBall engine: ScreenManager, which starts a screen and runs its activity every frame.
using System;

namespace FlatRedBall.Screens
{
    public static class ScreenManager
    {
        static bool mFirstActivity;

        public static Screen CurrentScreen { get; private set; }

        public static void Start(Type screenType)
        {
            CurrentScreen?.Destroy();
            CurrentScreen = (Screen)Activator.CreateInstance(screenType);
            mFirstActivity = true;
            CurrentScreen.Initialize(true);
        }

        public static void Activity()
        {
            if (CurrentScreen == null)
            {
                return;
            }
            var firstTimeCalled = mFirstActivity;
            mFirstActivity = false;
            CurrentScreen.Activity(firstTimeCalled);
        }
    }
}
