namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class ChatBoxRuntime : ContainerRuntime { }
}
