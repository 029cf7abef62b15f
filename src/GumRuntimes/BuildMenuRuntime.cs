namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class BuildMenuRuntime : ContainerRuntime { }
}
