using FlatRedBall;
using FlatRedBall.Instructions;
using FlatRedBall.Audio;
using FlatRedBall.Graphics.Animation;
using FlatRedBall.Graphics.Particle;
using FlatRedBall.Math.Geometry;
using FlatRedBall.TileCollisions;
using System;
using AbbatoirIntergrade.Factories;
using Microsoft.Xna.Framework;
using AbbatoirIntergrade.Entities.BaseEntities;
using StateInterpolationPlugin;

namespace AbbatoirIntergrade.Entities.Projectiles
{
	public partial class ChemicalProjectile
	{
        /// <summary>
        /// Initialization logic which is executed only one time for this Entity (unless the Entity is pooled).
        /// This method is called when the Entity is added to managers. Entities which are instantiated but not
        /// added to managers will not have this method called.
        /// </summary>
		private void CustomInitialize()
		{
            // Set on every add to managers, so a reused instance always deals chemical damage.
            DamageType = DamageTypes.Chemical;

            // A sound instance is created only when there is none or it was disposed. A pooled
            // projectile therefore keeps the sound it picked first.
            if (this.HitGroundSound == null || HitGroundSound.IsDisposed)
            {
                // The upper bound is exclusive, so this yields 1 or 2, one per
                // ChemicalGroundImpact file. A bound past the file count builds a name GetFile
                // does not know, and the null it returns fails at CreateInstance.
                var randomNumber = FlatRedBallServices.Random.Next(1, 3);
                var sound = GetFile("ChemicalGroundImpact" + randomNumber) as Microsoft.Xna.Framework.Audio.SoundEffect;
                HitGroundSound = sound.CreateInstance();
            }
            if (this.HitTargetSound == null || HitTargetSound.IsDisposed)
            {
                // Yields 1, 2 or 3, one per ChemicalImpact file.
                var randomNumber = FlatRedBallServices.Random.Next(1, 4);
                var sound = GetFile("ChemicalImpact" + randomNumber) as Microsoft.Xna.Framework.Audio.SoundEffect;
                HitTargetSound = sound.CreateInstance();
            }
        }
        /// <summary>
        /// Activity method which is executed every frame while this Entity exists.
        /// </summary>
		private void CustomActivity()
		{

		}
        /// <summary>
        /// Run when there is an impact at the end of a bullet's travel.
        /// Allows unshared behavior to exist between different bullets.
        /// </summary>
        /// <param name="enemy">The enemy (or null if impact on wall or ground)</param>
        protected override void CustomHandleImpact(Entities.BaseEntities.BaseEnemy enemy = null)
        {
            // Puts the shot sprite back to its normal size for the impact.
            SpriteInstance.TextureScale = 1f;

            // Tweens from 1 to 2 over the length of the Impact chain, so the glow finishes
            // widening when the impact animation ends.
            this.LightOrShadowSprite.Tween(HandleTweenerUpdate, 1f, 2f, SpriteInstance.AnimationChains["Impact"].TotalLength, FlatRedBall.Glue.StateInterpolation.InterpolationType.Exponential, FlatRedBall.Glue.StateInterpolation.Easing.InOut).Start();
        }

        /// <summary>
        /// newPosition runs from 1 to 2. The glow's scale grows to twice its start while its alpha
        /// factor, 2 minus newPosition, falls from 1 to 0. At 1.5 the glow is 1.5 times its
        /// starting scale at half its starting alpha.
        /// </summary>
        private void HandleTweenerUpdate(float newPosition)
        {
            LightOrShadowSprite.TextureScale = _startingLightScale * newPosition;
            LightOrShadowSprite.Alpha = _startingShadowAlpha * (2f - newPosition);
        }

        private void CustomDestroy()
        {
        }

        private static void CustomLoadStaticContent(string contentManagerName)
        {

        }
	}
}
