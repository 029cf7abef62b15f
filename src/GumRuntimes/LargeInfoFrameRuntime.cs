namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class LargeInfoFrameRuntime : ContainerRuntime { }
}
