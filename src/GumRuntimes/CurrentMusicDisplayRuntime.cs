namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class CurrentMusicDisplayRuntime : ContainerRuntime { }
}
