/*
 * Declares nested enums on the partial GlowingBoxRuntime container class, naming its flicker,
 * color and variable states.
 */
namespace AbbatoirIntergrade.GumRuntimes
{
    using Gum.Wireframe;
    using System.Runtime.CompilerServices;

    public partial class GlowingBoxRuntime : ContainerRuntime
    {
        /// <summary>
        /// Members take default underlying values 0 through 8 in declaration order, so reordering
        /// them changes their numbers.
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
            Flicker9,
        }

        public enum ColorState
        {
            Red,
            Green,
            Black,
            Blue,
        }

        public enum VariableState
        {
            Default,
        }
    }
}
