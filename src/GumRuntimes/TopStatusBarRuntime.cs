namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class TopStatusBarRuntime : ContainerRuntime { }
}
