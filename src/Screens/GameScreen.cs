namespace AbbatoirIntergrade.Screens
{
    public partial class GameScreen : FlatRedBall.Screens.Screen
    {
        public GameScreen() : base("GameScreen")
        {
        }

        public override void Initialize(bool addToManagers)
        {
            base.Initialize(addToManagers);
        }

        public override void Activity(bool firstTimeCalled)
        {
            base.Activity(firstTimeCalled);
        }

        public override void Destroy()
        {
            base.Destroy();
        }
    }
}
