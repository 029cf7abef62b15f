namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class TechnologyTreeRuntime : ContainerRuntime { }
}
