namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class ChatHistoryRuntime : ContainerRuntime { }
}
