/*
 * Declares three nested enums inside the partial frame class as named state values: four colors,
 * nine numbered flicker steps and one default variable state.
 */
using Gum.Wireframe; using Gum.DataTypes;
using FlatRedBall;
using RenderingLibrary;
using RenderingLibrary.Graphics;
namespace AbbatoirIntergrade.GumRuntimes
{
    public partial class ChatOptionFrameRuntime : ContainerRuntime
    {
        public enum ColorState
        {
            Red, Green, Black, Blue
        }
        public enum FlickerState
        {
            /// <summary>
            /// With no explicit values, C# numbers these from zero, so Flicker1 through Flicker9
            /// have the underlying values 0 to 8.
            /// </summary>
            Flicker1, Flicker2, Flicker3, Flicker4, Flicker5, Flicker6, Flicker7, Flicker8, Flicker9
        }
        public enum VariableState
        {
            Default,
        }
    }
}
