namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class StructureUpgradeStatusRuntime : ContainerRuntime { }
}
