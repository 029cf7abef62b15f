namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class OkMessageRuntime : ContainerRuntime { }
}
