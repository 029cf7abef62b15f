namespace AbbatoirIntergrade.Screens
{
    public partial class GameScreen : FlatRedBall.Screens.Screen
    {
        public GameScreen() : base("GameScreen")
        {
        }

        AbbatoirIntergrade.GumRuntimes.GameScreenGumRuntime GameScreenGum;

        public override void Initialize(bool addToManagers)
        {
            // Gum elements load their files through this screen's content manager.
            var contentManagerWrapper = new FlatRedBall.Gum.ContentManagerWrapper();
            contentManagerWrapper.ContentManagerName = ContentManagerName;
            RenderingLibrary.Content.LoaderManager.Self.ContentLoader = contentManagerWrapper;
            GameScreenGum = new AbbatoirIntergrade.GumRuntimes.GameScreenGumRuntime();
            if (addToManagers)
            {
                GameScreenGum.AddToManagers(RenderingLibrary.SystemManagers.Default, null);
            }
            base.Initialize(addToManagers);
        }

        public override void Activity(bool firstTimeCalled)
        {
            base.Activity(firstTimeCalled);
        }

        public override void Destroy()
        {
            GameScreenGum.RemoveFromManagers();
            base.Destroy();
        }
    }
}
