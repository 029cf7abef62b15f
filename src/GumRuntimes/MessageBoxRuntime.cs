namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class MessageBoxRuntime : ContainerRuntime { }
}
