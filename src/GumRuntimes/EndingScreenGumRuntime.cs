namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class EndingScreenGumRuntime : Gum.Wireframe.GraphicalUiElement { }
}
