namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class VerticalScrollBarRuntime : ContainerRuntime { }
}
