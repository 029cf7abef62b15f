namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class FlatRedBallSplashGumRuntime : Gum.Wireframe.GraphicalUiElement { }
}
