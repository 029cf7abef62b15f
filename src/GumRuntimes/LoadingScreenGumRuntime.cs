namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class LoadingScreenGumRuntime : Gum.Wireframe.GraphicalUiElement { }
}
