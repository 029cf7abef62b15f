namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class ResistanceDisplayRuntime : ContainerRuntime { }
}
