namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class ThumbRuntime : ContainerRuntime { }
}
