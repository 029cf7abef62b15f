namespace AbbatoirIntergrade.Entities.BaseEntities
{
    using FlatRedBall;
    using FlatRedBall.Graphics;
    using FlatRedBall.Graphics.Animation;
    using FlatRedBall.Instructions;
    using FlatRedBall.Math.Geometry;
    using Microsoft.Xna.Framework.Audio;
    using Microsoft.Xna.Framework.Graphics;

    /// <summary>
    /// Base of every shot fired by a tower. It owns the shot sprite, the light (or shadow) sprite and
    /// the collision circle; a derived projectile sets them up in PostInitialize and AssignCustomVariables.
    /// </summary>
    public class BasePlayerProjectile : PositionedObject, IDestroyable, IVisible
    {
        public static string ContentManagerName { get; set; }
        protected static Texture2D AllParticles;
        protected static AnimationChainList BaseProjectileLightAnimationChainListFile;
        private static System.Collections.Generic.List<string> LoadedContentManagers = new System.Collections.Generic.List<string>();

        public Sprite SpriteInstance { get; private set; }
        public Sprite LightOrShadowSprite { get; private set; }
        public AnimationChain AnimationChainInstance { get; set; }
        protected Circle mCircleInstance;
        public Circle CircleInstance
        {
            get
            {
                return mCircleInstance;
            }
        }

        protected Layer LayerProvidedByContainer = null;

        public SoundEffectInstance HitGroundSound { get; set; }
        public SoundEffectInstance HitTargetSound { get; set; }
        public DamageTypes DamageType { get; set; }
        public bool HasLightSource { get; set; }
        public float Mass { get; set; }

        /// <summary>
        /// The light's scale and alpha as each add to managers leaves them, for impact effects that
        /// grow or fade the light from where it started.
        /// </summary>
        protected float _startingLightScale;
        protected float _startingShadowAlpha;

        public bool Visible { get; set; } = true;
        public bool AbsoluteVisible
        {
            get
            {
                return Visible && (!(Parent is IVisible parent) || parent.AbsoluteVisible);
            }
        }

        public BasePlayerProjectile(string contentManagerName, bool addToManagers) : base()
        {
            ContentManagerName = contentManagerName;
            InitializeEntity(addToManagers);
            if (addToManagers)
            {
                AddToManagers(null);
            }
        }

        protected virtual void InitializeEntity(bool addToManagers)
        {
            LoadStaticContent(ContentManagerName);
            SpriteInstance = new Sprite();
            SpriteInstance.Name = "SpriteInstance";
            LightOrShadowSprite = new Sprite();
            LightOrShadowSprite.Name = "LightOrShadowSprite";
            mCircleInstance = new Circle();
            mCircleInstance.Name = "CircleInstance";

            PostInitialize();
        }

        public virtual void PostInitialize()
        {
        }

        public virtual void ReAddToManagers(Layer layerToAddTo)
        {
            LayerProvidedByContainer = layerToAddTo;
            AddOwnObjectsToManagers();
        }

        public virtual void AddToManagers(Layer layerToAddTo)
        {
            LayerProvidedByContainer = layerToAddTo;
            AddOwnObjectsToManagers();
            AddToManagersBottomUp(layerToAddTo);
        }

        /// <summary>
        /// Runs on every add, so a reused projectile gets its values reset, and its light's
        /// starting scale and alpha taken from them.
        /// </summary>
        public virtual void AddToManagersBottomUp(Layer layerToAddTo)
        {
            AssignCustomVariables(false);
            _startingLightScale = LightOrShadowSprite.TextureScale;
            _startingShadowAlpha = LightOrShadowSprite.Alpha;
        }

        public virtual void AssignCustomVariables(bool callOnContainedElements)
        {
        }

        public virtual void Activity()
        {
        }

        /// <summary>
        /// The impact at the end of the shot's travel: on the enemy hit, or on the ground or a wall
        /// when enemy is null. Plays the matching sound and the Impact chain, then the derived
        /// projectile's own impact behaviour.
        /// </summary>
        public void HandleImpact(BaseEnemy enemy = null)
        {
            if (enemy != null)
            {
                HitTargetSound.Play();
            }
            else
            {
                HitGroundSound.Play();
            }
            SpriteInstance.CurrentChainName = "Impact";
            CustomHandleImpact(enemy);
        }

        protected virtual void CustomHandleImpact(BaseEnemy enemy = null)
        {
        }

        /// <summary>
        /// Takes the projectile out of the engine and out of the lists holding it (a screen's list).
        /// </summary>
        public virtual void Destroy()
        {
            SpriteManager.RemovePositionedObject(this);
            RemoveOwnObjectsFromManagers();
        }

        /// <summary>
        /// Takes the projectile out of the engine; the lists holding it keep it.
        /// </summary>
        public virtual void RemoveFromManagers()
        {
            SpriteManager.ConvertToManuallyUpdated(this);
            RemoveOwnObjectsFromManagers();
        }

        public virtual void ConvertToManuallyUpdated()
        {
            SpriteManager.ConvertToManuallyUpdated(SpriteInstance);
            SpriteManager.ConvertToManuallyUpdated(LightOrShadowSprite);
        }

        public virtual void SetToIgnorePausing()
        {
            InstructionManager.IgnorePausingFor(this);
        }

        public virtual void MoveToLayer(Layer layerToMoveTo)
        {
            SpriteManager.AddToLayer(SpriteInstance, layerToMoveTo);
            SpriteManager.AddToLayer(LightOrShadowSprite, layerToMoveTo);
            ShapeManager.AddToLayer(CircleInstance, layerToMoveTo);
            LayerProvidedByContainer = layerToMoveTo;
        }

        public static void LoadStaticContent(string contentManagerName)
        {
            if (string.IsNullOrEmpty(contentManagerName))
            {
                throw new System.ArgumentException("contentManagerName cannot be empty or null");
            }
            ContentManagerName = contentManagerName;
            if (LoadedContentManagers.Contains(contentManagerName) == false)
            {
                LoadedContentManagers.Add(contentManagerName);
                AllParticles = FlatRedBallServices.Load<Texture2D>(@"content/entities/baseentities/baseplayerprojectile/allparticles.png", ContentManagerName);
                BaseProjectileLightAnimationChainListFile = FlatRedBallServices.Load<AnimationChainList>(@"content/entities/baseentities/baseplayerprojectile/baseprojectilelightanimationchainlistfile.achx", ContentManagerName);
            }
        }

        private void AddOwnObjectsToManagers()
        {
            SpriteManager.AddPositionedObject(this);
            SpriteManager.AddToLayer(SpriteInstance, LayerProvidedByContainer);
            SpriteManager.AddToLayer(LightOrShadowSprite, LayerProvidedByContainer);
            ShapeManager.AddToLayer(CircleInstance, LayerProvidedByContainer);
        }

        private void RemoveOwnObjectsFromManagers()
        {
            SpriteManager.RemoveSpriteOneWay(SpriteInstance);
            SpriteManager.RemoveSpriteOneWay(LightOrShadowSprite);
            ShapeManager.RemoveOneWay(CircleInstance);
        }
    }
}
