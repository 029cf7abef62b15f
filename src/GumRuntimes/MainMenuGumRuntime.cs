namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class MainMenuGumRuntime : Gum.Wireframe.GraphicalUiElement { }
}
