namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class ResourceIncreaseNotificationRuntime : ContainerRuntime { }
}
