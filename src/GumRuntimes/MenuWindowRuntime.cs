namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class MenuWindowRuntime : ContainerRuntime { }
}
