using FlatRedBall;
using FlatRedBall.Input;
using FlatRedBall.Instructions;
using FlatRedBall.AI.Pathfinding;
using FlatRedBall.Graphics;
using FlatRedBall.Graphics.Particle;
using FlatRedBall.Math.Geometry;
using AbbatoirIntergrade.DataTypes;
using AbbatoirIntergrade.Entities.Enemies;
using AbbatoirIntergrade.Entities.BaseEntities;
using AbbatoirIntergrade.Factories;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using System;
using FlatRedBall.Graphics.Animation;

#if FRB_MDX
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;
#else
using Microsoft.Xna.Framework.Graphics;
#endif

namespace AbbatoirIntergrade.Entities.Enemies
{
    public partial class Cow3Enemy
    {
        /// <summary>
        /// Initialization logic which is execute only one time for this Entity (unless the Entity is pooled).
        /// This method is called when the Entity is added to managers. Entities which are instantiated but not
        /// added to managers will not have this method called.
        /// </summary>
        private void CustomInitialize()
        {
            if (this.DeathSound == null || this.DeathSound.IsDisposed)
            {
                var scream = FlatRedBall.FlatRedBallServices.Random.Next(1, 1);
                var sound = GetFile($"Cow3Death{scream}");
                DeathSound = ((SoundEffect)sound).CreateInstance();
            }

        }

        public void AddSpritesToLayers(Layer worldLayer, Layer darknessLayer, Layer hudLayer)
        {
            base.AddSpritesToLayers(worldLayer, darknessLayer, hudLayer);
        }

        private void CustomActivity()
        {

        }

        private void CustomDestroy()
        {
        }

        private static void CustomLoadStaticContent(string contentManagerName)
        {


        }
    }
}
