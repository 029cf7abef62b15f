/*
 * Declares the state sets for GlowingBox1Runtime: four colors, nine flicker steps and one default
 * variable state.
 */
namespace AbbatoirIntergrade.GumRuntimes
{
#pragma warning disable
    public partial class GlowingBox1Runtime : ContainerRuntime
    {
        #region Enums
        
        public enum ColorState
        {
            Red,
            Green,
            Black,
            Blue
        }
        /// <summary>
        /// With no explicit values, Flicker1 through Flicker9 take the underlying values 0 to 8 in
        /// declaration order.
        /// </summary>
        public enum FlickerState
        {
            Flicker1,
            Flicker2,
            Flicker3,
            Flicker4,
            Flicker5,
            Flicker6,
            Flicker7,
            Flicker8,
            Flicker9
        }
        public enum VariableState
        {
            Default
        }
        #endregion
    }
#pragma warning restore
}
