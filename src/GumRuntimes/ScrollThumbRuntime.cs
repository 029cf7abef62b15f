namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class ScrollThumbRuntime : ContainerRuntime { }
}
