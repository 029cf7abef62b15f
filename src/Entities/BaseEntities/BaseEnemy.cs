/*
 * Gives every enemy its shared textures, a shadow sprite and four particle emitters, and manages
 * how they enter and leave the engine. Construction loads the static textures, creates the shadow
 * and emitters, and then PostInitialize attaches them to the enemy so they move with it.
 * AddToManagers stores the container layer, registers the enemy, the shadow and the emitters with
 * the sprite manager, and then reassigns custom variables. Destroy and RemoveFromManagers undo
 * that registration for the shadow and emitters. MoveToLayer and AddSpritesToLayers also reach the
 * derived enemy's sprites and shapes, skipping any that are null.
 */
namespace AbbatoirIntergrade.Entities.BaseEntities
{
    using FlatRedBall;
    using FlatRedBall.Graphics;
    using FlatRedBall.Graphics.Particle;
    using FlatRedBall.Gui;
    using FlatRedBall.Instructions;
    using FlatRedBall.Math.Geometry;
    using Microsoft.Xna.Framework.Audio;
    using Microsoft.Xna.Framework.Graphics;

    /// <summary>
    /// Base of every enemy. It owns the shadow sprite and the four status emitters. A derived enemy
    /// creates its body sprite, light sprite and collision shape (a rectangle or a circle, so either may
    /// be null) before calling InitializeEntity, and the base carries them along when the whole enemy
    /// moves to another layer.
    /// </summary>
    public class BaseEnemy : PositionedObject, IDestroyable, IVisible, IClickable
    {
        /// <summary>
        /// Shared by all enemies. The constructor stores the name it was given, and
        /// LoadStaticContent then replaces it with the global content manager's name.
        /// </summary>
        public static string ContentManagerName { get; set; }
        protected static Texture2D AllAssetsSheet;
        protected static Texture2D AllParticles;
        /// <summary>
        /// Content manager names whose textures are already loaded, so later constructions skip the
        /// loading.
        /// </summary>
        private static System.Collections.Generic.List<string> LoadedContentManagers = new System.Collections.Generic.List<string>();

        protected Sprite mSpriteInstance;
        public Sprite SpriteInstance
        {
            get
            {
                return mSpriteInstance;
            }
        }
        public Sprite LightSprite { get; protected set; }
        protected AxisAlignedRectangle mAxisAlignedRectangleInstance;
        public AxisAlignedRectangle AxisAlignedRectangleInstance
        {
            get
            {
                return mAxisAlignedRectangleInstance;
            }
        }
        protected Circle mCircleInstance;
        public Circle CircleInstance
        {
            get
            {
                return mCircleInstance;
            }
        }
        public Sprite ShadowSprite { get; private set; }
        public Emitter PoisonedParticles { get; private set; }
        public Emitter FrozenParticles { get; private set; }
        public Emitter SmokeParticles { get; private set; }
        public Emitter StunParticles { get; private set; }

        /// <summary>
        /// The layer the shadow goes on when the own objects are added. It is null until
        /// AddToManagers or MoveToLayer sets it.
        /// </summary>
        protected Layer LayerProvidedByContainer = null;
        protected bool mIsPaused;

        public SoundEffectInstance DeathSound { get; set; }
        public string DisplayName { get; set; }
        public bool IsFlying { get; set; }
        public bool HasLightSource { get; set; }
        public bool IsJumper { get; set; }
        public float Mass { get; set; }

        public virtual bool Visible { get; set; } = true;
        public bool AbsoluteVisible
        {
            get
            {
                // The enemy shows only when it and every IVisible ancestor are visible. For
                // example, with Visible true and an IVisible parent whose AbsoluteVisible is
                // false, the result is false. With no parent, or a parent that is not IVisible,
                // the result is just Visible.
                return Visible && (!(Parent is IVisible parent) || parent.AbsoluteVisible);
            }
        }
        public virtual string SpriteInstanceCurrentChainName
        {
            get
            {
                // The base class never creates mSpriteInstance, so this needs the derived enemy to
                // have made its body sprite.
                return SpriteInstance.CurrentChainName;
            }
            set
            {
                SpriteInstance.CurrentChainName = value;
            }
        }

        public BaseEnemy(string contentManagerName, bool addToManagers) : base()
        {
            ContentManagerName = contentManagerName;
            // InitializeEntity is virtual and called from this constructor, so a derived override
            // runs before the derived constructor's body and must not rely on anything that body
            // sets.
            InitializeEntity(addToManagers);
            if (addToManagers)
            {
                AddToManagers(null);
            }
        }

        protected virtual void InitializeEntity(bool addToManagers)
        {
            // The textures must be loaded before any sprite that uses them is set up.
            LoadStaticContent(ContentManagerName);
            ShadowSprite = new Sprite();
            ShadowSprite.Name = "ShadowSprite";
            PoisonedParticles = new Emitter();
            PoisonedParticles.Name = "PoisonedParticles";
            FrozenParticles = new Emitter();
            FrozenParticles.Name = "FrozenParticles";
            SmokeParticles = new Emitter();
            SmokeParticles.Name = "SmokeParticles";
            StunParticles = new Emitter();
            StunParticles.Name = "StunParticles";

            // This runs after the shadow and emitters exist, because PostInitialize walks over
            // them.
            PostInitialize();
        }

        /// <summary>
        /// The shadow and the emitters follow the enemy.
        /// </summary>
        public virtual void PostInitialize()
        {
            foreach (var positionedObject in OwnObjects)
            {
                // Only parentless objects are attached, so calling this again does not re-attach
                // them. The copied absolute values become offsets from the enemy: a shadow at
                // world (0, -4) ends up 4 units below the enemy wherever it goes, and AttachTo
                // with false keeps those offsets.
                if (positionedObject.Parent == null)
                {
                    positionedObject.CopyAbsoluteToRelative();
                    positionedObject.AttachTo(this, false);
                }
            }
        }

        public virtual void ReAddToManagers(Layer layerToAddTo)
        {
            // The argument is not used. The shadow returns to the layer last stored in
            // LayerProvidedByContainer, and custom variables are not reassigned as they are in
            // AddToManagers.
            AddOwnObjectsToManagers();
        }

        public virtual void AddToManagers(Layer layerToAddTo)
        {
            // This must be stored first, because AddOwnObjectsToManagers reads it to place the
            // shadow.
            LayerProvidedByContainer = layerToAddTo;
            AddOwnObjectsToManagers();
            AddToManagersBottomUp(layerToAddTo);
        }

        /// <summary>
        /// Runs on every add, so a pooled enemy gets its values reset each time it is reused.
        /// </summary>
        public virtual void AddToManagersBottomUp(Layer layerToAddTo)
        {
            AssignCustomVariables(false);
        }

        public virtual void AssignCustomVariables(bool callOnContainedElements)
        {
        }

        public virtual void Activity()
        {
        }

        /// <summary>
        /// Takes the enemy out of the engine and out of the lists holding it (a screen's enemy list).
        /// </summary>
        public virtual void Destroy()
        {
            // Only the shadow and the emitters are removed along with the enemy. The body sprite,
            // light sprite and shapes are not touched here.
            SpriteManager.RemovePositionedObject(this);
            RemoveOwnObjectsFromManagers();
        }

        /// <summary>
        /// Takes the enemy out of the engine; the lists holding it keep it.
        /// </summary>
        public virtual void RemoveFromManagers()
        {
            // The enemy stops being updated automatically but stays in the lists that hold it. As
            // in Destroy, only the shadow and emitters are removed.
            SpriteManager.ConvertToManuallyUpdated(this);
            RemoveOwnObjectsFromManagers();
        }

        public virtual void ConvertToManuallyUpdated()
        {
            // Attached children get their positions brought up to date before automatic updating
            // stops; otherwise they would keep the previous frame's positions.
            this.ForceUpdateDependenciesDeep();
            SpriteManager.ConvertToManuallyUpdated(this);
            SpriteManager.ConvertToManuallyUpdated(ShadowSprite);
            foreach (var emitter in Emitters)
            {
                SpriteManager.ConvertToManuallyUpdated(emitter);
            }
        }

        public virtual void SetToIgnorePausing()
        {
            InstructionManager.IgnorePausingFor(this);
            // Only the enemy, the shadow and the emitters are covered, not the derived enemy's
            // sprites.
            foreach (var positionedObject in OwnObjects)
            {
                InstructionManager.IgnorePausingFor(positionedObject);
            }
        }

        /// <summary>
        /// Moves every sprite and the collision shape, the derived enemy's included, to the layer.
        /// </summary>
        public virtual void MoveToLayer(Layer layerToMoveTo)
        {
            // Each sprite is null-checked because the derived enemy decides which of the body and
            // light sprites exist.
            foreach (var sprite in new[] { SpriteInstance, LightSprite, ShadowSprite })
            {
                if (sprite != null)
                {
                    SpriteManager.AddToLayer(sprite, layerToMoveTo);
                }
            }
            if (AxisAlignedRectangleInstance != null)
            {
                ShapeManager.AddToLayer(AxisAlignedRectangleInstance, layerToMoveTo);
            }
            if (CircleInstance != null)
            {
                ShapeManager.AddToLayer(CircleInstance, layerToMoveTo);
            }
            // The layer is stored so that a later ReAddToManagers puts the shadow on this layer.
            LayerProvidedByContainer = layerToMoveTo;
        }

        /// <summary>
        /// The enemy goes on the world layer, its light on the darkness layer. An enemy has nothing
        /// for the HUD layer.
        /// </summary>
        public void AddSpritesToLayers(Layer worldLayer, Layer darknessLayer, Layer hudLayer)
        {
            MoveToLayer(worldLayer);
            if (LightSprite != null)
            {
                // This runs after MoveToLayer, which has already put the light on the world layer.
                SpriteManager.AddToLayer(LightSprite, darknessLayer);
            }
        }

        /// <summary>
        /// The base's own objects are not clicked; a derived enemy tests its sprites.
        /// </summary>
        public virtual bool HasCursorOver(Cursor cursor)
        {
            return false;
        }

        public virtual bool WasClickedThisFrame(Cursor cursor)
        {
            // Because the base HasCursorOver returns false, this is false unless a derived enemy
            // overrides the hit test.
            return cursor.PrimaryClick && HasCursorOver(cursor);
        }

        public static void LoadStaticContent(string contentManagerName)
        {
            if (string.IsNullOrEmpty(contentManagerName))
            {
                throw new System.ArgumentException("contentManagerName cannot be empty or null");
            }
            // The argument is only checked for null or empty. The loading always uses the global
            // content manager.
            contentManagerName = FlatRedBallServices.GlobalContentManager;
            ContentManagerName = contentManagerName;
            // The first call loads both textures, and later calls find the name in the list and
            // skip the loading.
            if (LoadedContentManagers.Contains(contentManagerName) == false)
            {
                LoadedContentManagers.Add(contentManagerName);
                AllAssetsSheet = FlatRedBallServices.Load<Texture2D>(@"content/entities/baseentities/baseenemy/allassetssheet.png", ContentManagerName);
                AllParticles = FlatRedBallServices.Load<Texture2D>(@"content/entities/baseentities/baseenemy/allparticles.png", ContentManagerName);
            }
        }

        private Emitter[] Emitters
        {
            get
            {
                // A new array is built on each read, in a fixed order.
                return new[] { PoisonedParticles, FrozenParticles, SmokeParticles, StunParticles };
            }
        }

        private PositionedObject[] OwnObjects
        {
            get
            {
                // The shadow and the four emitters make five objects. PostInitialize and
                // SetToIgnorePausing walk this array.
                return new PositionedObject[] { ShadowSprite, PoisonedParticles, FrozenParticles, SmokeParticles, StunParticles };
            }
        }

        private void AddOwnObjectsToManagers()
        {
            // Registering the enemy itself lets the engine update its position and its attached
            // children.
            SpriteManager.AddPositionedObject(this);
            SpriteManager.AddToLayer(ShadowSprite, LayerProvidedByContainer);
            foreach (var emitter in Emitters)
            {
                SpriteManager.AddPositionedObject(emitter);
            }
        }

        private void RemoveOwnObjectsFromManagers()
        {
            // The shadow was added through a layer and the emitters as positioned objects, so each
            // is removed the matching way.
            SpriteManager.RemoveSpriteOneWay(ShadowSprite);
            foreach (var emitter in Emitters)
            {
                SpriteManager.RemovePositionedObject(emitter);
            }
        }
    }
}
