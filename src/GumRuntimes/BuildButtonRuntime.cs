namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class BuildButtonRuntime : ContainerRuntime { }
}
