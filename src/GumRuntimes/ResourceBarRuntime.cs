namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class ResourceBarRuntime : ContainerRuntime { }
}
