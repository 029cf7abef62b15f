namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class TowerSelectionBoxRuntime : ContainerRuntime { }
}
