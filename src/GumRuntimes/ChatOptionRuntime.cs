namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class ChatOptionRuntime : ContainerRuntime { }
}
