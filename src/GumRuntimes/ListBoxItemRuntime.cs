namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class ListBoxItemRuntime : ContainerRuntime { }
}
