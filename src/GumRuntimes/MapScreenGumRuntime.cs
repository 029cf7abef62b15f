namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class MapScreenGumRuntime : Gum.Wireframe.GraphicalUiElement { }
}
