namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class LivesPointsDisplayRuntime : ContainerRuntime { }
}
