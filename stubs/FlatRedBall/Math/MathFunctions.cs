// Stand-in for the FlatRedBall engine: MathFunctions.
namespace FlatRedBall.Math
{
    public static class MathFunctions
    {
        /// <summary>The nearest int; halves round away from zero.</summary>
        public static int RoundToInt(float floatToRound)
        {
            return (int)System.Math.Round(floatToRound, System.MidpointRounding.AwayFromZero);
        }
    }
}
