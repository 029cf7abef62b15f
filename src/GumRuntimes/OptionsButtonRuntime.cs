namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class OptionsButtonRuntime : ContainerRuntime { }
}
