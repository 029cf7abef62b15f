/*
 * Lazily builds two 1.5-second Gum animations for the glowing box, one from absolute and one from
 * relative instructions. Each is cached on first access, so repeated reads return the same
 * instance. StopAnimations runs the container's stop first, then halts the absolute animation.
 */
using Gum.DataTypes;
using RenderingLibrary.Graphics;

using FlatRedBall.Glue.StateInterpolation;

namespace AbbatoirIntergrade.GumRuntimes
{
    public partial class GlowingBoxRuntime : ContainerRuntime
    {
        /// <summary>
        /// Stays null until Flicker2Animation is first read; the getter fills it, and this field is
        /// the cache it reuses.
        /// </summary>
        private FlatRedBall.Gum.Animation.GumAnimation flicker2Animation;
        private FlatRedBall.Gum.Animation.GumAnimation flicker2AnimationRelative;
        public FlatRedBall.Gum.Animation.GumAnimation Flicker2Animation
        {
            get
            {
                if (flicker2Animation == null)
                {
                    flicker2Animation = new FlatRedBall.Gum.Animation.GumAnimation(1.5f, Flicker2AnimationInstructions);
                }
                return flicker2Animation;
            }
        }
        /// <summary>
        /// Built from the relative instructions, and cached separately from the absolute animation.
        /// </summary>
        public FlatRedBall.Gum.Animation.GumAnimation Flicker2AnimationRelative
        {
            get
            {
                if (flicker2AnimationRelative == null)
                {
                    flicker2AnimationRelative = new FlatRedBall.Gum.Animation.GumAnimation(1.5f, Flicker2AnimationRelativeInstructions);
                }
                return flicker2AnimationRelative;
            }
        }
        public override void StopAnimations()
        {
            base.StopAnimations();
            Flicker2Animation.Stop();
        }
    }
}
