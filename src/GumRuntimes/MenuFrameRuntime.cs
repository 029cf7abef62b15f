namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class MenuFrameRuntime : ContainerRuntime { }
}
