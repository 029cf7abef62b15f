namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class LocationTimeAnnouncementRuntime : ContainerRuntime { }
}
