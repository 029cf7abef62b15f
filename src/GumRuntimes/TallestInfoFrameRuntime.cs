namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class TallestInfoFrameRuntime : ContainerRuntime { }
}
