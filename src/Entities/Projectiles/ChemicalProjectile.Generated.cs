/*
 * Sets up a projectile entity that adds a light or shadow sprite, a main animated sprite and a red
 * collision circle on top of BasePlayerProjectile, and loads the animation and impact sounds it
 * shares with every other instance. LoadStaticContent loads those files once into static fields.
 * InitializeEntity then snapshots each sprite's starting transform into static reset fields.
 * PostInitialize attaches and styles the children and builds the collision list, and
 * AssignCustomVariables puts the fixed styling and the snapshot back when an instance is reused.
 * AddToManagers runs CustomInitialize, which picks random impact sounds through GetFile, and
 * Destroy hands pooled instances back to ChemicalProjectileFactory.
 */
namespace AbbatoirIntergrade.Entities.Projectiles
{
    public partial class ChemicalProjectile : AbbatoirIntergrade.Entities.BaseEntities.BasePlayerProjectile, FlatRedBall.Graphics.IDestroyable, FlatRedBall.Performance.IPoolable, FlatRedBall.Math.Geometry.ICollidable
    {
        #region Fields
        /// <summary>
        /// Animation chains for SpriteInstance, shared by every instance. LoadStaticContent fills
        /// this field, and PostInitialize and AssignCustomVariables assign it with "Shot" as the
        /// current chain; CustomHandleImpact reads the "Impact" chain's length from it.
        /// </summary>
        protected static FlatRedBall.Graphics.Animation.AnimationChainList ChemicalProjectileAnimationChainListFile;
        /// <summary>
        /// CustomInitialize builds the names "ChemicalImpact1" to "ChemicalImpact3" and reads these
        /// through GetFile, so the field names and the GetFile cases must stay in step with that
        /// numbering.
        /// </summary>
        protected static Microsoft.Xna.Framework.Audio.SoundEffect ChemicalImpact1;
        protected static Microsoft.Xna.Framework.Audio.SoundEffect ChemicalImpact2;
        protected static Microsoft.Xna.Framework.Audio.SoundEffect ChemicalImpact3;
        /// <summary>
        /// Ground-hit sounds, picked in CustomInitialize by building "ChemicalGroundImpact" plus 1
        /// or 2, because Random.Next(1, 3) returns only 1 or 2.
        /// </summary>
        protected static Microsoft.Xna.Framework.Audio.SoundEffect ChemicalGroundImpact1;
        protected static Microsoft.Xna.Framework.Audio.SoundEffect ChemicalGroundImpact2;
        /// <summary>
        /// Snapshot of LightOrShadowSprite's transform, velocities and alpha, written by
        /// InitializeEntity and read back by AssignCustomVariables. These fields are static, so
        /// each new instance overwrites them and every instance restores to the values written
        /// last.
        /// </summary>
        private static float LightOrShadowSpriteXReset;
        private static float LightOrShadowSpriteYReset;
        private static float LightOrShadowSpriteZReset;
        private static float LightOrShadowSpriteXVelocityReset;
        private static float LightOrShadowSpriteYVelocityReset;
        private static float LightOrShadowSpriteZVelocityReset;
        private static float LightOrShadowSpriteRotationXReset;
        private static float LightOrShadowSpriteRotationYReset;
        private static float LightOrShadowSpriteRotationZReset;
        private static float LightOrShadowSpriteRotationXVelocityReset;
        private static float LightOrShadowSpriteRotationYVelocityReset;
        private static float LightOrShadowSpriteRotationZVelocityReset;
        private static float LightOrShadowSpriteAlphaReset;
        private static float LightOrShadowSpriteAlphaRateReset;
        /// <summary>
        /// The same snapshot for SpriteInstance, using the rule from above: the relative value when
        /// the sprite has a parent, the absolute value when it does not.
        /// </summary>
        private static float SpriteInstanceXReset;
        private static float SpriteInstanceYReset;
        private static float SpriteInstanceZReset;
        private static float SpriteInstanceXVelocityReset;
        private static float SpriteInstanceYVelocityReset;
        private static float SpriteInstanceZVelocityReset;
        private static float SpriteInstanceRotationXReset;
        private static float SpriteInstanceRotationYReset;
        private static float SpriteInstanceRotationZReset;
        private static float SpriteInstanceRotationXVelocityReset;
        private static float SpriteInstanceRotationYVelocityReset;
        private static float SpriteInstanceRotationZVelocityReset;
        private static float SpriteInstanceAlphaReset;
        private static float SpriteInstanceAlphaRateReset;
        /// <summary>
        /// Created in PostInitialize and exposed through Collision. Destroy and RemoveFromManagers
        /// call RemoveFromManagers on it, so PostInitialize has to run before either of them.
        /// </summary>
        private FlatRedBall.Math.Geometry.ShapeCollection mGeneratedCollision;
        /// <summary>
        /// Guards the check and add on mRegisteredUnloads, so two loads cannot both see a name as
        /// missing and both register the unload callback.
        /// </summary>
        private static object mLockObject = new object();
        /// <summary>
        /// Content manager names that already have ChemicalProjectileStaticUnload registered, which
        /// keeps the callback to at most one per manager.
        /// </summary>
        private static System.Collections.Generic.List<string> mRegisteredUnloads = new System.Collections.Generic.List<string>();
        /// <summary>
        /// Content manager names whose files have already been loaded. The file-loading block in
        /// LoadStaticContent runs only when the name is not yet in this list.
        /// </summary>
        private static System.Collections.Generic.List<string> LoadedContentManagers = new System.Collections.Generic.List<string>();
        #endregion
        #region Properties

        /// <summary>
        /// Both getter and setter go through BasePlayerProjectile's static ContentManagerName, so
        /// writing it here also changes the base class's value; the two never differ.
        /// </summary>
        public static string ContentManagerName
        {
            get
            {
                return AbbatoirIntergrade.Entities.BaseEntities.BasePlayerProjectile.ContentManagerName;
            }
            set
            {
                AbbatoirIntergrade.Entities.BaseEntities.BasePlayerProjectile.ContentManagerName = value;
            }
        }
        /// <summary>
        /// Index and Used are the IPoolable members. Destroy reads Used to decide whether to return
        /// this instance to ChemicalProjectileFactory before tearing it down.
        /// </summary>
        public int Index { get; set; }
        public bool Used { get; set; }
        /// <summary>
        /// Holds only CircleInstance, added in PostInitialize. It is null until PostInitialize has
        /// run.
        /// </summary>
        public FlatRedBall.Math.Geometry.ShapeCollection Collision
        {
            get
            {
                return mGeneratedCollision;
            }
        }
        #endregion
        /// <summary>
        /// Takes the content manager name from the current screen and adds the new instance to
        /// managers. The three-argument constructor then replaces that name with the global
        /// manager.
        /// </summary>
        public ChemicalProjectile () 
        	: this(FlatRedBall.Screens.ScreenManager.CurrentScreen.ContentManagerName, true)
        {
        }

        public ChemicalProjectile (string contentManagerName) 
        	: this(contentManagerName, true)
        {
        }
        
        /// <summary>
        /// Once the base constructor has run, ContentManagerName is forced to the global content
        /// manager whatever name was passed in. The passed name is still the one handed to the base
        /// constructor.
        /// </summary>
        public ChemicalProjectile (string contentManagerName, bool addToManagers) 
        	: base(contentManagerName, addToManagers)
        {
            ContentManagerName = FlatRedBall.FlatRedBallServices.GlobalContentManager;

        }
        /// <summary>
        /// LoadStaticContent runs first, so the static chains and sounds exist before anything
        /// reads them. AnimationChainInstance is created and named before base.InitializeEntity, so
        /// the base sees it already set.
        /// </summary>
        protected override void InitializeEntity (bool addToManagers)
        {
            LoadStaticContent(ContentManagerName);
            AnimationChainInstance = new FlatRedBall.Graphics.Animation.AnimationChain();
            AnimationChainInstance.Name = "AnimationChainInstance";
            
            base.InitializeEntity(addToManagers);

            // The snapshot is taken after base.InitializeEntity, so it records whatever state the
            // base left the sprites in. Each axis uses the parent test: a detached sprite stores
            // its absolute value, an attached one its relative value. AssignCustomVariables makes
            // the same test, so a value is restored to the same kind of coordinate it was read
            // from.
            if (this.LightOrShadowSprite.Parent == null)
            {
                LightOrShadowSpriteXReset = this.LightOrShadowSprite.X;
            }
            else
            {
                LightOrShadowSpriteXReset = this.LightOrShadowSprite.RelativeX;
            }
            if (this.LightOrShadowSprite.Parent == null)
            {
                LightOrShadowSpriteYReset = this.LightOrShadowSprite.Y;
            }
            else
            {
                LightOrShadowSpriteYReset = this.LightOrShadowSprite.RelativeY;
            }
            if (this.LightOrShadowSprite.Parent == null)
            {
                LightOrShadowSpriteZReset = this.LightOrShadowSprite.Z;
            }
            else
            {
                LightOrShadowSpriteZReset = this.LightOrShadowSprite.RelativeZ;
            }
            if (this.LightOrShadowSprite.Parent == null)
            {
                LightOrShadowSpriteXVelocityReset = this.LightOrShadowSprite.XVelocity;
            }
            else
            {
                LightOrShadowSpriteXVelocityReset = this.LightOrShadowSprite.RelativeXVelocity;
            }
            if (this.LightOrShadowSprite.Parent == null)
            {
                LightOrShadowSpriteYVelocityReset = this.LightOrShadowSprite.YVelocity;
            }
            else
            {
                LightOrShadowSpriteYVelocityReset = this.LightOrShadowSprite.RelativeYVelocity;
            }
            if (this.LightOrShadowSprite.Parent == null)
            {
                LightOrShadowSpriteZVelocityReset = this.LightOrShadowSprite.ZVelocity;
            }
            else
            {
                LightOrShadowSpriteZVelocityReset = this.LightOrShadowSprite.RelativeZVelocity;
            }
            if (this.LightOrShadowSprite.Parent == null)
            {
                LightOrShadowSpriteRotationXReset = this.LightOrShadowSprite.RotationX;
            }
            else
            {
                LightOrShadowSpriteRotationXReset = this.LightOrShadowSprite.RelativeRotationX;
            }
            if (this.LightOrShadowSprite.Parent == null)
            {
                LightOrShadowSpriteRotationYReset = this.LightOrShadowSprite.RotationY;
            }
            else
            {
                LightOrShadowSpriteRotationYReset = this.LightOrShadowSprite.RelativeRotationY;
            }
            if (this.LightOrShadowSprite.Parent == null)
            {
                LightOrShadowSpriteRotationZReset = this.LightOrShadowSprite.RotationZ;
            }
            else
            {
                LightOrShadowSpriteRotationZReset = this.LightOrShadowSprite.RelativeRotationZ;
            }
            if (this.LightOrShadowSprite.Parent == null)
            {
                LightOrShadowSpriteRotationXVelocityReset = this.LightOrShadowSprite.RotationXVelocity;
            }
            else
            {
                LightOrShadowSpriteRotationXVelocityReset = this.LightOrShadowSprite.RelativeRotationXVelocity;
            }
            if (this.LightOrShadowSprite.Parent == null)
            {
                LightOrShadowSpriteRotationYVelocityReset = this.LightOrShadowSprite.RotationYVelocity;
            }
            else
            {
                LightOrShadowSpriteRotationYVelocityReset = this.LightOrShadowSprite.RelativeRotationYVelocity;
            }
            if (this.LightOrShadowSprite.Parent == null)
            {
                LightOrShadowSpriteRotationZVelocityReset = this.LightOrShadowSprite.RotationZVelocity;
            }
            else
            {
                LightOrShadowSpriteRotationZVelocityReset = this.LightOrShadowSprite.RelativeRotationZVelocity;
            }
            // Alpha and AlphaRate have no relative form, so they are copied directly without the
            // parent test.
            LightOrShadowSpriteAlphaReset = LightOrShadowSprite.Alpha;
            LightOrShadowSpriteAlphaRateReset = LightOrShadowSprite.AlphaRate;
            // SpriteInstance gets the same per-axis snapshot as LightOrShadowSprite, feeding the
            // SpriteInstance reset fields.
            if (this.SpriteInstance.Parent == null)
            {
                SpriteInstanceXReset = this.SpriteInstance.X;
            }
            else
            {
                SpriteInstanceXReset = this.SpriteInstance.RelativeX;
            }
            if (this.SpriteInstance.Parent == null)
            {
                SpriteInstanceYReset = this.SpriteInstance.Y;
            }
            else
            {
                SpriteInstanceYReset = this.SpriteInstance.RelativeY;
            }
            if (this.SpriteInstance.Parent == null)
            {
                SpriteInstanceZReset = this.SpriteInstance.Z;
            }
            else
            {
                SpriteInstanceZReset = this.SpriteInstance.RelativeZ;
            }
            if (this.SpriteInstance.Parent == null)
            {
                SpriteInstanceXVelocityReset = this.SpriteInstance.XVelocity;
            }
            else
            {
                SpriteInstanceXVelocityReset = this.SpriteInstance.RelativeXVelocity;
            }
            if (this.SpriteInstance.Parent == null)
            {
                SpriteInstanceYVelocityReset = this.SpriteInstance.YVelocity;
            }
            else
            {
                SpriteInstanceYVelocityReset = this.SpriteInstance.RelativeYVelocity;
            }
            if (this.SpriteInstance.Parent == null)
            {
                SpriteInstanceZVelocityReset = this.SpriteInstance.ZVelocity;
            }
            else
            {
                SpriteInstanceZVelocityReset = this.SpriteInstance.RelativeZVelocity;
            }
            if (this.SpriteInstance.Parent == null)
            {
                SpriteInstanceRotationXReset = this.SpriteInstance.RotationX;
            }
            else
            {
                SpriteInstanceRotationXReset = this.SpriteInstance.RelativeRotationX;
            }
            if (this.SpriteInstance.Parent == null)
            {
                SpriteInstanceRotationYReset = this.SpriteInstance.RotationY;
            }
            else
            {
                SpriteInstanceRotationYReset = this.SpriteInstance.RelativeRotationY;
            }
            if (this.SpriteInstance.Parent == null)
            {
                SpriteInstanceRotationZReset = this.SpriteInstance.RotationZ;
            }
            else
            {
                SpriteInstanceRotationZReset = this.SpriteInstance.RelativeRotationZ;
            }
            if (this.SpriteInstance.Parent == null)
            {
                SpriteInstanceRotationXVelocityReset = this.SpriteInstance.RotationXVelocity;
            }
            else
            {
                SpriteInstanceRotationXVelocityReset = this.SpriteInstance.RelativeRotationXVelocity;
            }
            if (this.SpriteInstance.Parent == null)
            {
                SpriteInstanceRotationYVelocityReset = this.SpriteInstance.RotationYVelocity;
            }
            else
            {
                SpriteInstanceRotationYVelocityReset = this.SpriteInstance.RelativeRotationYVelocity;
            }
            if (this.SpriteInstance.Parent == null)
            {
                SpriteInstanceRotationZVelocityReset = this.SpriteInstance.RotationZVelocity;
            }
            else
            {
                SpriteInstanceRotationZVelocityReset = this.SpriteInstance.RelativeRotationZVelocity;
            }
            SpriteInstanceAlphaReset = SpriteInstance.Alpha;
            SpriteInstanceAlphaRateReset = SpriteInstance.AlphaRate;
        }
        /// <summary>
        /// Adds nothing of its own; the base decides how the entity goes back into the managers.
        /// </summary>
        public override void ReAddToManagers (FlatRedBall.Graphics.Layer layerToAddTo)
        {
            base.ReAddToManagers(layerToAddTo);
        }
        /// <summary>
        /// LayerProvidedByContainer is stored before base.AddToManagers, so the layer is already
        /// known while the base adds the children. CustomInitialize runs last, on every add,
        /// including reuse from the pool. It creates a new sound instance only when the current one
        /// is null or disposed, so a reused projectile keeps the sounds it picked before.
        /// </summary>
        public override void AddToManagers (FlatRedBall.Graphics.Layer layerToAddTo)
        {
            LayerProvidedByContainer = layerToAddTo;
            base.AddToManagers(layerToAddTo);
            CustomInitialize();
        }
        /// <summary>
        /// Base per-frame logic runs before CustomActivity, so custom code sees the state after the
        /// base update.
        /// </summary>
        public override void Activity()
        {
            base.Activity();
            CustomActivity();
        }
        /// <summary>
        /// A pooled instance (Used true) goes back to ChemicalProjectileFactory first, through
        /// MakeUnused(this, false), and only then is it torn down by the base. The collision list
        /// is removed after the base teardown, and CustomDestroy runs last.
        /// </summary>
        public override void Destroy()
        {
            if (Used)
            {
                AbbatoirIntergrade.Factories.ChemicalProjectileFactory.MakeUnused(this, false);
            }
            base.Destroy();
            mGeneratedCollision.RemoveFromManagers(false);
            CustomDestroy();
        }
        /// <summary>
        /// SuppressAddingOnVisibilityTrue is a global ShapeManager setting. It is switched on while
        /// the children are set up and put back to its saved value at the end, so other code never
        /// sees it changed.
        /// </summary>
        public override void PostInitialize ()
        {
            bool oldShapeManagerSuppressAdd = FlatRedBall.Math.Geometry.ShapeManager.SuppressAddingOnVisibilityTrue;
            FlatRedBall.Math.Geometry.ShapeManager.SuppressAddingOnVisibilityTrue = true;
            base.PostInitialize();
            // CopyAbsoluteToRelative before AttachTo keeps the sprite where it is in world space
            // once it becomes a child. From then on Parent is not null, so the Z assignment below
            // takes the RelativeZ branch.
            if (this.LightOrShadowSprite.Parent == null)
            {
                this.LightOrShadowSprite.CopyAbsoluteToRelative();
                this.LightOrShadowSprite.AttachTo(this, false);
            }
            if (this.LightOrShadowSprite.Parent == null)
            {
                // The light sits at Z -1 and SpriteInstance at Z 1, both relative to the entity,
                // which keeps the two sprites 2 units apart in depth.
                this.LightOrShadowSprite.Z = -1F;
            }
            else
            {
                this.LightOrShadowSprite.RelativeZ = -1F;
            }
            LightOrShadowSprite.Texture = AbbatoirIntergrade.Entities.BaseEntities.BasePlayerProjectile.AllParticles;
            // Uses a 256 by 256 pixel region of the shared AllParticles texture (1792 to 2048 on
            // both axes). TextureScale 2 sizes the sprite at twice that pixel size, 512 units
            // across.
            LightOrShadowSprite.LeftTexturePixel = 1792F;
            LightOrShadowSprite.RightTexturePixel = 2048F;
            LightOrShadowSprite.TopTexturePixel = 1792F;
            LightOrShadowSprite.BottomTexturePixel = 2048F;
            LightOrShadowSprite.TextureScale = 2F;
            LightOrShadowSprite.AnimationChains = AbbatoirIntergrade.Entities.BaseEntities.BasePlayerProjectile.BaseProjectileLightAnimationChainListFile;
            LightOrShadowSprite.CurrentChainName = "Light_Shot";
            // With ColorOperation Subtract the sprite's colour values are taken away from the
            // texture colour, and Green at 1 takes the green channel out of the light.
            LightOrShadowSprite.ColorOperation = FlatRedBall.Graphics.ColorOperation.Subtract;
            LightOrShadowSprite.Green = 1F;
            LightOrShadowSprite.BlendOperation = FlatRedBall.Graphics.BlendOperation.Regular;
            LightOrShadowSprite.Alpha = 0.3F;
            // When the entity rotates, this child keeps its position and is not swung around the
            // entity's origin. The same setting is used for SpriteInstance and CircleInstance.
            this.LightOrShadowSprite.ParentRotationChangesPosition = false;
            // SpriteInstance is attached the same way as the light: its world position is copied
            // to relative coordinates first, then it is parented without changing where it stands.
            if (this.SpriteInstance.Parent == null)
            {
                this.SpriteInstance.CopyAbsoluteToRelative();
                this.SpriteInstance.AttachTo(this, false);
            }
            if (this.SpriteInstance.Parent == null)
            {
                this.SpriteInstance.Z = 1F;
            }
            else
            {
                this.SpriteInstance.RelativeZ = 1F;
            }
            SpriteInstance.TextureScale = 1F;
            SpriteInstance.AnimationChains = AbbatoirIntergrade.Entities.Projectiles.ChemicalProjectile.ChemicalProjectileAnimationChainListFile;
            SpriteInstance.CurrentChainName = "Shot";
            SpriteInstance.Visible = true;
            // The main sprite is drawn at 60 percent opacity and the light at 30 percent.
            SpriteInstance.Alpha = 0.6F;
            this.SpriteInstance.ParentRotationChangesPosition = false;
            // The collision circle is attached like the sprites, so it follows the entity and
            // stays centred where it was placed.
            if (this.CircleInstance.Parent == null)
            {
                this.CircleInstance.CopyAbsoluteToRelative();
                this.CircleInstance.AttachTo(this, false);
            }
            CircleInstance.Radius = 16F;
            CircleInstance.Color = Microsoft.Xna.Framework.Color.Red;
            this.CircleInstance.ParentRotationChangesPosition = false;


            // A new collection is built on each PostInitialize. AddOneWay puts the circle in the
            // list without the circle recording that it belongs to this list.
            mGeneratedCollision = new FlatRedBall.Math.Geometry.ShapeCollection();
            mGeneratedCollision.Circles.AddOneWay(mCircleInstance);
            // Restores the global flag saved at the start, so the suppression covers only the
            // setup done in this method.
            FlatRedBall.Math.Geometry.ShapeManager.SuppressAddingOnVisibilityTrue = oldShapeManagerSuppressAdd;

        }
        /// <summary>
        /// Adds nothing of its own; the ordering is left entirely to the base.
        /// </summary>
        public override void AddToManagersBottomUp (FlatRedBall.Graphics.Layer layerToAddTo)
        {
            base.AddToManagersBottomUp(layerToAddTo);
        }
        /// <summary>
        /// Mirrors Destroy: the base removes its own objects first, then the collision list is
        /// taken out of the shape manager.
        /// </summary>
        public override void RemoveFromManagers ()
        {
            base.RemoveFromManagers();
            mGeneratedCollision.RemoveFromManagers(false);
        }
        /// <summary>
        /// Runs the base assignments first. Then it reapplies the fixed styling from PostInitialize
        /// and writes the snapshot from InitializeEntity back over it. Because the restore comes
        /// after the fixed values, the snapshot wins for the light's Z and Alpha: the -1 and 0.3
        /// set here are replaced by LightOrShadowSpriteZReset and LightOrShadowSpriteAlphaReset.
        /// </summary>
        public override void AssignCustomVariables (bool callOnContainedElements)
        {
            base.AssignCustomVariables(callOnContainedElements);
            if (this.LightOrShadowSprite.Parent == null)
            {
                this.LightOrShadowSprite.Z = -1F;
            }
            else
            {
                this.LightOrShadowSprite.RelativeZ = -1F;
            }
            LightOrShadowSprite.Texture = AbbatoirIntergrade.Entities.BaseEntities.BasePlayerProjectile.AllParticles;
            LightOrShadowSprite.LeftTexturePixel = 1792F;
            LightOrShadowSprite.RightTexturePixel = 2048F;
            LightOrShadowSprite.TopTexturePixel = 1792F;
            LightOrShadowSprite.BottomTexturePixel = 2048F;
            LightOrShadowSprite.TextureScale = 2F;
            LightOrShadowSprite.AnimationChains = AbbatoirIntergrade.Entities.BaseEntities.BasePlayerProjectile.BaseProjectileLightAnimationChainListFile;
            LightOrShadowSprite.CurrentChainName = "Light_Shot";
            LightOrShadowSprite.ColorOperation = FlatRedBall.Graphics.ColorOperation.Subtract;
            LightOrShadowSprite.Green = 1F;
            LightOrShadowSprite.BlendOperation = FlatRedBall.Graphics.BlendOperation.Regular;
            LightOrShadowSprite.Alpha = 0.3F;
            this.LightOrShadowSprite.ParentRotationChangesPosition = false;
            // Restores each axis with the parent test used when it was captured. An attached
            // sprite gets relative values, so its offset from the entity returns rather than a
            // world position.
            if (this.LightOrShadowSprite.Parent == null)
            {
                this.LightOrShadowSprite.X = LightOrShadowSpriteXReset;
            }
            else
            {
                this.LightOrShadowSprite.RelativeX = LightOrShadowSpriteXReset;
            }
            if (this.LightOrShadowSprite.Parent == null)
            {
                this.LightOrShadowSprite.Y = LightOrShadowSpriteYReset;
            }
            else
            {
                this.LightOrShadowSprite.RelativeY = LightOrShadowSpriteYReset;
            }
            if (this.LightOrShadowSprite.Parent == null)
            {
                this.LightOrShadowSprite.Z = LightOrShadowSpriteZReset;
            }
            else
            {
                this.LightOrShadowSprite.RelativeZ = LightOrShadowSpriteZReset;
            }
            if (this.LightOrShadowSprite.Parent == null)
            {
                this.LightOrShadowSprite.XVelocity = LightOrShadowSpriteXVelocityReset;
            }
            else
            {
                this.LightOrShadowSprite.RelativeXVelocity = LightOrShadowSpriteXVelocityReset;
            }
            if (this.LightOrShadowSprite.Parent == null)
            {
                this.LightOrShadowSprite.YVelocity = LightOrShadowSpriteYVelocityReset;
            }
            else
            {
                this.LightOrShadowSprite.RelativeYVelocity = LightOrShadowSpriteYVelocityReset;
            }
            if (this.LightOrShadowSprite.Parent == null)
            {
                this.LightOrShadowSprite.ZVelocity = LightOrShadowSpriteZVelocityReset;
            }
            else
            {
                this.LightOrShadowSprite.RelativeZVelocity = LightOrShadowSpriteZVelocityReset;
            }
            if (this.LightOrShadowSprite.Parent == null)
            {
                this.LightOrShadowSprite.RotationX = LightOrShadowSpriteRotationXReset;
            }
            else
            {
                this.LightOrShadowSprite.RelativeRotationX = LightOrShadowSpriteRotationXReset;
            }
            if (this.LightOrShadowSprite.Parent == null)
            {
                this.LightOrShadowSprite.RotationY = LightOrShadowSpriteRotationYReset;
            }
            else
            {
                this.LightOrShadowSprite.RelativeRotationY = LightOrShadowSpriteRotationYReset;
            }
            if (this.LightOrShadowSprite.Parent == null)
            {
                this.LightOrShadowSprite.RotationZ = LightOrShadowSpriteRotationZReset;
            }
            else
            {
                this.LightOrShadowSprite.RelativeRotationZ = LightOrShadowSpriteRotationZReset;
            }
            if (this.LightOrShadowSprite.Parent == null)
            {
                this.LightOrShadowSprite.RotationXVelocity = LightOrShadowSpriteRotationXVelocityReset;
            }
            else
            {
                this.LightOrShadowSprite.RelativeRotationXVelocity = LightOrShadowSpriteRotationXVelocityReset;
            }
            if (this.LightOrShadowSprite.Parent == null)
            {
                this.LightOrShadowSprite.RotationYVelocity = LightOrShadowSpriteRotationYVelocityReset;
            }
            else
            {
                this.LightOrShadowSprite.RelativeRotationYVelocity = LightOrShadowSpriteRotationYVelocityReset;
            }
            if (this.LightOrShadowSprite.Parent == null)
            {
                this.LightOrShadowSprite.RotationZVelocity = LightOrShadowSpriteRotationZVelocityReset;
            }
            else
            {
                this.LightOrShadowSprite.RelativeRotationZVelocity = LightOrShadowSpriteRotationZVelocityReset;
            }
            LightOrShadowSprite.Alpha = LightOrShadowSpriteAlphaReset;
            LightOrShadowSprite.AlphaRate = LightOrShadowSpriteAlphaRateReset;
            // As with the light, SpriteInstance's Z of 1 and Alpha of 0.6 are replaced below by
            // the snapshot values.
            if (this.SpriteInstance.Parent == null)
            {
                this.SpriteInstance.Z = 1F;
            }
            else
            {
                this.SpriteInstance.RelativeZ = 1F;
            }
            SpriteInstance.TextureScale = 1F;
            SpriteInstance.AnimationChains = AbbatoirIntergrade.Entities.Projectiles.ChemicalProjectile.ChemicalProjectileAnimationChainListFile;
            SpriteInstance.CurrentChainName = "Shot";
            SpriteInstance.Visible = true;
            SpriteInstance.Alpha = 0.6F;
            this.SpriteInstance.ParentRotationChangesPosition = false;
            // Puts SpriteInstance's captured position, velocity and rotation values back,
            // following the same parent rule as the light.
            if (this.SpriteInstance.Parent == null)
            {
                this.SpriteInstance.X = SpriteInstanceXReset;
            }
            else
            {
                this.SpriteInstance.RelativeX = SpriteInstanceXReset;
            }
            if (this.SpriteInstance.Parent == null)
            {
                this.SpriteInstance.Y = SpriteInstanceYReset;
            }
            else
            {
                this.SpriteInstance.RelativeY = SpriteInstanceYReset;
            }
            if (this.SpriteInstance.Parent == null)
            {
                this.SpriteInstance.Z = SpriteInstanceZReset;
            }
            else
            {
                this.SpriteInstance.RelativeZ = SpriteInstanceZReset;
            }
            if (this.SpriteInstance.Parent == null)
            {
                this.SpriteInstance.XVelocity = SpriteInstanceXVelocityReset;
            }
            else
            {
                this.SpriteInstance.RelativeXVelocity = SpriteInstanceXVelocityReset;
            }
            if (this.SpriteInstance.Parent == null)
            {
                this.SpriteInstance.YVelocity = SpriteInstanceYVelocityReset;
            }
            else
            {
                this.SpriteInstance.RelativeYVelocity = SpriteInstanceYVelocityReset;
            }
            if (this.SpriteInstance.Parent == null)
            {
                this.SpriteInstance.ZVelocity = SpriteInstanceZVelocityReset;
            }
            else
            {
                this.SpriteInstance.RelativeZVelocity = SpriteInstanceZVelocityReset;
            }
            if (this.SpriteInstance.Parent == null)
            {
                this.SpriteInstance.RotationX = SpriteInstanceRotationXReset;
            }
            else
            {
                this.SpriteInstance.RelativeRotationX = SpriteInstanceRotationXReset;
            }
            if (this.SpriteInstance.Parent == null)
            {
                this.SpriteInstance.RotationY = SpriteInstanceRotationYReset;
            }
            else
            {
                this.SpriteInstance.RelativeRotationY = SpriteInstanceRotationYReset;
            }
            if (this.SpriteInstance.Parent == null)
            {
                this.SpriteInstance.RotationZ = SpriteInstanceRotationZReset;
            }
            else
            {
                this.SpriteInstance.RelativeRotationZ = SpriteInstanceRotationZReset;
            }
            if (this.SpriteInstance.Parent == null)
            {
                this.SpriteInstance.RotationXVelocity = SpriteInstanceRotationXVelocityReset;
            }
            else
            {
                this.SpriteInstance.RelativeRotationXVelocity = SpriteInstanceRotationXVelocityReset;
            }
            if (this.SpriteInstance.Parent == null)
            {
                this.SpriteInstance.RotationYVelocity = SpriteInstanceRotationYVelocityReset;
            }
            else
            {
                this.SpriteInstance.RelativeRotationYVelocity = SpriteInstanceRotationYVelocityReset;
            }
            if (this.SpriteInstance.Parent == null)
            {
                this.SpriteInstance.RotationZVelocity = SpriteInstanceRotationZVelocityReset;
            }
            else
            {
                this.SpriteInstance.RelativeRotationZVelocity = SpriteInstanceRotationZVelocityReset;
            }
            SpriteInstance.Alpha = SpriteInstanceAlphaReset;
            SpriteInstance.AlphaRate = SpriteInstanceAlphaRateReset;
            // The circle has no snapshot; radius 16, red colour and the rotation setting are
            // reapplied as fixed values.
            CircleInstance.Radius = 16F;
            CircleInstance.Color = Microsoft.Xna.Framework.Color.Red;
            this.CircleInstance.ParentRotationChangesPosition = false;
            // Sets projectile-specific values on members of the base class: a light source is
            // shown and Mass is 0.05.
            HasLightSource = true;
            Mass = .05f;

        }

        /// <summary>
        /// ForceUpdateDependenciesDeep brings the entity and its attached children to current
        /// positions before SpriteManager takes it off automatic updating. Without it, the state
        /// frozen at that point would be from before the last update.
        /// </summary>
        public override void ConvertToManuallyUpdated()
        {
            base.ConvertToManuallyUpdated();
            this.ForceUpdateDependenciesDeep();
            FlatRedBall.SpriteManager.ConvertToManuallyUpdated(this);
        }
        /// <summary>
        /// Any non-empty name passes the check but is then replaced by the global content manager,
        /// so every call loads into the same manager. BasePlayerProjectile's static content is
        /// loaded first, because PostInitialize reads its AllParticles texture and light chains.
        /// </summary>
        public static new void LoadStaticContent (string contentManagerName)
        {
            if (string.IsNullOrEmpty(contentManagerName))
            {
                throw new System.ArgumentException("contentManagerName cannot be empty or null");
            }
            contentManagerName = FlatRedBall.FlatRedBallServices.GlobalContentManager;
            ContentManagerName = FlatRedBall.FlatRedBallServices.GlobalContentManager;

            #region Load Generated Referenced Static Entities
            AbbatoirIntergrade.Entities.BaseEntities.BasePlayerProjectile.LoadStaticContent(contentManagerName);
            #endregion
            
            // Points the Gum loader at the global content manager. GlobalContent.GumProject is
            // read only for the side effect of its getter; the value itself is discarded.
            FlatRedBall.Gum.ContentManagerWrapper contentManagerWrapper = new FlatRedBall.Gum.ContentManagerWrapper();
            contentManagerWrapper.ContentManagerName = FlatRedBall.FlatRedBallServices.GlobalContentManager;

            RenderingLibrary.Content.LoaderManager.Self.ContentLoader = contentManagerWrapper;
            var throwaway = GlobalContent.GumProject;
            #region Load Generated File
            // The files load only on the first call for a given name. Since the name was just set
            // to the global manager, later calls skip straight to CustomLoadStaticContent.
            if (!LoadedContentManagers.Contains(contentManagerName))
            {
                LoadedContentManagers.Add(contentManagerName);
                lock (mLockObject)
                {
                    // Inside the lock, UnloadStaticContent is registered with the manager only if
                    // that manager has no registration yet and is not the global content manager.
                    if (!mRegisteredUnloads.Contains(ContentManagerName) && ContentManagerName != FlatRedBall.FlatRedBallServices.GlobalContentManager)
                    {
                        FlatRedBall.FlatRedBallServices.GetContentManagerByName(ContentManagerName).AddUnloadMethod("ChemicalProjectileStaticUnload", UnloadStaticContent);
                        mRegisteredUnloads.Add(ContentManagerName);
                    }
                }
                #region Load Generated Static
                // The animation list is loaded from its .achx path, and the sounds by asset name
                // without an extension, all into ContentManagerName. Each result goes into a
                // static field that GetFile and the other lookups return.
                ChemicalProjectileAnimationChainListFile = FlatRedBall.FlatRedBallServices.Load<FlatRedBall.Graphics.Animation.AnimationChainList>(@"content/entities/projectiles/chemicalprojectile/chemicalprojectileanimationchainlistfile.achx", ContentManagerName);
                ChemicalImpact1 = FlatRedBall.FlatRedBallServices.Load<Microsoft.Xna.Framework.Audio.SoundEffect>(@"content/entities/projectiles/chemicalprojectile/chemicalimpact1", ContentManagerName);
                ChemicalImpact2 = FlatRedBall.FlatRedBallServices.Load<Microsoft.Xna.Framework.Audio.SoundEffect>(@"content/entities/projectiles/chemicalprojectile/chemicalimpact2", ContentManagerName);
                ChemicalImpact3 = FlatRedBall.FlatRedBallServices.Load<Microsoft.Xna.Framework.Audio.SoundEffect>(@"content/entities/projectiles/chemicalprojectile/chemicalimpact3", ContentManagerName);
                ChemicalGroundImpact1 = FlatRedBall.FlatRedBallServices.Load<Microsoft.Xna.Framework.Audio.SoundEffect>(@"content/entities/projectiles/chemicalprojectile/chemicalgroundimpact1", ContentManagerName);
                ChemicalGroundImpact2 = FlatRedBall.FlatRedBallServices.Load<Microsoft.Xna.Framework.Audio.SoundEffect>(@"content/entities/projectiles/chemicalprojectile/chemicalgroundimpact2", ContentManagerName);
                #endregion
                #endregion

            }
            // Runs on every call, including calls where the files were already loaded and the
            // block above was skipped.
            CustomLoadStaticContent(contentManagerName);
        }
        /// <summary>
        /// The method registered with the content manager as "ChemicalProjectileStaticUnload" in
        /// LoadStaticContent; the content manager calls it on unload.
        /// </summary>
        public static void UnloadStaticContent ()
        {

        }
        /// <summary>
        /// Marked obsolete; it gives the same name-to-field mapping as GetFile, which callers
        /// should use.
        /// </summary>
        [System.Obsolete("Use GetFile instead")]
        public static object GetStaticMember (string memberName)
        {
            switch(memberName)
            {
                case  "ChemicalProjectileAnimationChainListFile":
                    return ChemicalProjectileAnimationChainListFile;
                case  "ChemicalImpact1":
                    return ChemicalImpact1;
                case  "ChemicalImpact2":
                    return ChemicalImpact2;
                case  "ChemicalImpact3":
                    return ChemicalImpact3;
                case  "ChemicalGroundImpact1":
                    return ChemicalGroundImpact1;
                case  "ChemicalGroundImpact2":
                    return ChemicalGroundImpact2;
            }
            return null;
        }
        /// <summary>
        /// Returns the loaded static object whose field name matches memberName exactly, and null
        /// for any other name. CustomInitialize casts the result to SoundEffect with "as", so the
        /// names it builds must match a case here or its CreateInstance call will fail. The
        /// returned object is null if LoadStaticContent has not run yet.
        /// </summary>
        public static object GetFile (string memberName)
        {
            switch(memberName)
            {
                case  "ChemicalProjectileAnimationChainListFile":
                    return ChemicalProjectileAnimationChainListFile;
                case  "ChemicalImpact1":
                    return ChemicalImpact1;
                case  "ChemicalImpact2":
                    return ChemicalImpact2;
                case  "ChemicalImpact3":
                    return ChemicalImpact3;
                case  "ChemicalGroundImpact1":
                    return ChemicalGroundImpact1;
                case  "ChemicalGroundImpact2":
                    return ChemicalGroundImpact2;
            }
            return null;
        }
        /// <summary>
        /// A private instance-level copy of the same lookup; it returns the same static objects as
        /// GetFile.
        /// </summary>
        object GetMember (string memberName)
        {
            switch(memberName)
            {
                case  "ChemicalProjectileAnimationChainListFile":
                    return ChemicalProjectileAnimationChainListFile;
                case  "ChemicalImpact1":
                    return ChemicalImpact1;
                case  "ChemicalImpact2":
                    return ChemicalImpact2;
                case  "ChemicalImpact3":
                    return ChemicalImpact3;
                case  "ChemicalGroundImpact1":
                    return ChemicalGroundImpact1;
                case  "ChemicalGroundImpact2":
                    return ChemicalGroundImpact2;
            }
            return null;
        }
        /// <summary>
        /// The light, main sprite and collision circle are registered one by one, so each keeps
        /// running its instructions while the game is paused, not just the entity.
        /// </summary>
        public override void SetToIgnorePausing ()
        {
            base.SetToIgnorePausing();
            FlatRedBall.Instructions.InstructionManager.IgnorePausingFor(LightOrShadowSprite);
            FlatRedBall.Instructions.InstructionManager.IgnorePausingFor(SpriteInstance);
            FlatRedBall.Instructions.InstructionManager.IgnorePausingFor(CircleInstance);
        }
        /// <summary>
        /// The layer move itself is done by the base; this override only reads
        /// LayerProvidedByContainer before delegating.
        /// </summary>
        public override void MoveToLayer (FlatRedBall.Graphics.Layer layerToMoveTo)
        {
            var layerToRemoveFrom = LayerProvidedByContainer;
            base.MoveToLayer(layerToMoveTo);
        }
    }
}
