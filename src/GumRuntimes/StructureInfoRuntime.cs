namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class StructureInfoRuntime : ContainerRuntime { }
}
