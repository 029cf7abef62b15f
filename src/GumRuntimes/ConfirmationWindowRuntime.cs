namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class ConfirmationWindowRuntime : ContainerRuntime { }
}
