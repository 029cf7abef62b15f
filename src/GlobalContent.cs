namespace AbbatoirIntergrade
{
    public static partial class GlobalContent
    {
        public static void Initialize()
        {
        }
    }
}
