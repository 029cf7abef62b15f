/*
 * Defines the editor-generated half of a pooled enemy type whose other half holds the custom
 * hooks. The constructors run InitializeEntity, which loads the shared static content and creates
 * the main sprite, the light sprite and the collision circle. It then records each object's
 * starting transform in static reset fields. PostInitialize attaches every child to the entity and
 * applies textures, sizes and the collision shape. AddToManagers puts the children on a layer and
 * calls CustomInitialize. When an instance is recycled, ReAddToManagers and AssignCustomVariables
 * restore it from the stored reset values. Destroy and RemoveFromManagers take the children back
 * out of the engine managers.
 */
namespace AbbatoirIntergrade.Entities.Enemies
{
    public partial class Cow3Enemy : AbbatoirIntergrade.Entities.BaseEntities.BaseEnemy, FlatRedBall.Graphics.IDestroyable, FlatRedBall.Performance.IPoolable, FlatRedBall.Graphics.IVisible, FlatRedBall.Gui.IClickable, FlatRedBall.Math.Geometry.ICollidable
    {
        // This is made static so that static lazy-loaded content can access it.
        public static new string ContentManagerName
        {
            get
            {
                // The getter and setter both go straight to BaseEnemy's static property, so a
                // write made through this class changes the name that BaseEnemy and every other
                // reader of that static see.
                return AbbatoirIntergrade.Entities.BaseEntities.BaseEnemy.ContentManagerName;
            }
            set
            {
                AbbatoirIntergrade.Entities.BaseEntities.BaseEnemy.ContentManagerName = value;
            }
        }
        /// <summary>
        /// Looks up the same three names as GetFile and returns null for any other string,
        /// including a name that differs only in letter case, because switch on a string compares
        /// it exactly.
        /// </summary>
        [System.Obsolete("Use GetFile instead")]
        public static new object GetStaticMember(string memberName)
        {
            switch(memberName)
            {
                case "Cow3Animations":
                    return Cow3Animations;
                case "Stage3":
                    return Stage3;
                case "Cow3Death1":
                    return Cow3Death1;
            }
            return null;
        }
        /// <summary>
        /// Stays null until PostInitialize builds the collection, so collision code that reads it
        /// before then gets null.
        /// </summary>
        public FlatRedBall.Math.Geometry.ShapeCollection Collision
        {
            get
            {
                return mGeneratedCollision;
            }
        }
        /// <summary>
        /// Returns one of the three static assets by its exact field name, or null for any other
        /// name. CustomInitialize builds its key as Cow3Death followed by a number and casts the
        /// result to SoundEffect, so a key outside this switch returns null there and the
        /// CreateInstance call on it fails.
        /// </summary>
        public static object GetFile(string memberName)
        {
            switch(memberName)
            {
                case "Cow3Animations":
                    return Cow3Animations;
                case "Stage3":
                    return Stage3;
                case "Cow3Death1":
                    return Cow3Death1;
            }
            return null;
        }
        /// <summary>
        /// Instance-level copy of the same lookup. It is private and gives the same null result for
        /// unknown names.
        /// </summary>
        object GetMember(string memberName)
        {
            switch(memberName)
            {
                case "Cow3Animations":
                    return Cow3Animations;
                case "Stage3":
                    return Stage3;
                case "Cow3Death1":
                    return Cow3Death1;
            }
            return null;
        }
        /// <summary>
        /// The three assets are static, so every instance shares one loaded copy. They stay null
        /// until LoadStaticContent has run, and PostInitialize and AssignCustomVariables read them.
        /// </summary>
        protected static FlatRedBall.Graphics.Animation.AnimationChainList Cow3Animations;
        protected static Microsoft.Xna.Framework.Graphics.Texture2D Stage3;
        protected static Microsoft.Xna.Framework.Audio.SoundEffect Cow3Death1;
        /// <summary>
        /// The reset fields are static. Every InitializeEntity call overwrites them with the values
        /// of the newest instance, and AssignCustomVariables writes them back onto whichever
        /// instance is being reset.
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
        private static float CircleInstanceXReset;
        private static float CircleInstanceYReset;
        private static float CircleInstanceZReset;
        private static float CircleInstanceXVelocityReset;
        private static float CircleInstanceYVelocityReset;
        private static float CircleInstanceZVelocityReset;
        private static float CircleInstanceRotationXReset;
        private static float CircleInstanceRotationYReset;
        private static float CircleInstanceRotationZReset;
        private static float CircleInstanceRotationXVelocityReset;
        private static float CircleInstanceRotationYVelocityReset;
        private static float CircleInstanceRotationZVelocityReset;
        private static float LightSpriteXReset;
        private static float LightSpriteYReset;
        private static float LightSpriteZReset;
        private static float LightSpriteXVelocityReset;
        private static float LightSpriteYVelocityReset;
        private static float LightSpriteZVelocityReset;
        private static float LightSpriteRotationXReset;
        private static float LightSpriteRotationYReset;
        private static float LightSpriteRotationZReset;
        private static float LightSpriteRotationXVelocityReset;
        private static float LightSpriteRotationYVelocityReset;
        private static float LightSpriteRotationZVelocityReset;
        private static float LightSpriteAlphaReset;
        private static float LightSpriteAlphaRateReset;
        /// <summary>
        /// Holds the circle for collision tests. It is built in PostInitialize and only ever
        /// contains mCircleInstance.
        /// </summary>
        FlatRedBall.Math.Geometry.ShapeCollection mGeneratedCollision;
        /// <summary>
        /// Pass-through override that keeps the base behaviour for getting and setting the main
        /// sprite's animation chain name.
        /// </summary>
        public override string SpriteInstanceCurrentChainName
        {
            get
            {
                return base.SpriteInstanceCurrentChainName;
            }
            set
            {
                base.SpriteInstanceCurrentChainName = value;
            }
        }
        /// <summary>
        /// Guards mRegisteredUnloads so that two loads running at once cannot both register the
        /// unload callback for the same content manager.
        /// </summary>
        static object mLockObject = new object();
        /// <summary>
        /// Names of content managers that already have this type's unload callback registered,
        /// which prevents duplicate registrations.
        /// </summary>
        static System.Collections.Generic.List<string> mRegisteredUnloads = new System.Collections.Generic.List<string>();
        /// <summary>
        /// Names of content managers this type has already loaded its assets into.
        /// LoadStaticContent uses it to skip the Load calls on every later call for the same name.
        /// </summary>
        static System.Collections.Generic.List<string> LoadedContentManagers = new System.Collections.Generic.List<string>();
        /// <summary>
        /// Index and Used are the pooling slots. Destroy reads Used to decide whether the instance
        /// must first be handed back to the factory.
        /// </summary>
        public int Index { get; set; }
        public bool Used { get; set; }
        /// <summary>
        /// Subscribers hear about a visibility change before and after the base property changes,
        /// and both events carry null event args.
        /// </summary>
        public event System.EventHandler BeforeVisibleSet;
        public event System.EventHandler AfterVisibleSet;
        /// <summary>
        /// The events fire on every set, even when the new value equals the current one. A null
        /// check before each call means that having no subscribers is not an error.
        /// </summary>
        public override bool Visible
        {
            get
            {
                return base.Visible;
            }
            set
            {
                if (BeforeVisibleSet != null)
                    BeforeVisibleSet(this, null);
                base.Visible = value;
                if (AfterVisibleSet != null)
                    AfterVisibleSet(this, null);
                return;
            }
        }
        /// <summary>
        /// Takes its content manager name from the current screen, so it needs a current screen to
        /// exist when it is called.
        /// </summary>
        public Cow3Enemy () 
        	: this(FlatRedBall.Screens.ScreenManager.CurrentScreen.ContentManagerName, true)
        {
        }
        public Cow3Enemy (string contentManagerName) 
        	: this(contentManagerName, true)
        {
        }
        /// <summary>
        /// After the base constructor returns, the shared static name is set to the global content
        /// manager whatever name the caller passed.
        /// </summary>
        public Cow3Enemy (string contentManagerName, bool addToManagers) 
        	: base(contentManagerName, addToManagers)
        {
            ContentManagerName = FlatRedBall.FlatRedBallServices.GlobalContentManager;
        }
        /// <summary>
        /// Loads the static assets and creates the three child objects before base initialization
        /// runs, then snapshots their starting transforms into the static reset fields.
        /// </summary>
        protected override void InitializeEntity (bool addToManagers)
        {
            // Loading comes first so that Stage3 and Cow3Animations are set by the time
            // PostInitialize assigns them to the sprite.
            LoadStaticContent(ContentManagerName);
            // The children are created here, so they exist before base.InitializeEntity runs and
            // before any later step reads their properties.
            mSpriteInstance = new FlatRedBall.Sprite();
            mSpriteInstance.Name = "mSpriteInstance";
            mCircleInstance = new FlatRedBall.Math.Geometry.Circle();
            mCircleInstance.Name = "mCircleInstance";
            LightSprite = new FlatRedBall.Sprite();
            LightSprite.Name = "LightSprite";
            
            // Each snapshot below stores the absolute value when the object has no parent and the
            // relative value when it has one. For example, a fresh sprite at X = 0 with no parent
            // stores 0, and AssignCustomVariables later writes that 0 into RelativeX once
            // PostInitialize has attached the sprite.
            base.InitializeEntity(addToManagers);
            if (mSpriteInstance.Parent == null)
                SpriteInstanceXReset = this.SpriteInstance.X;
            else
                SpriteInstanceXReset = this.SpriteInstance.RelativeX;
            if (mSpriteInstance.Parent == null)
                SpriteInstanceYReset = this.SpriteInstance.Y;
            else
                SpriteInstanceYReset = this.SpriteInstance.RelativeY;
            if (mSpriteInstance.Parent == null)
                SpriteInstanceZReset = this.SpriteInstance.Z;
            else
                SpriteInstanceZReset = this.SpriteInstance.RelativeZ;
            if (mSpriteInstance.Parent == null)
                SpriteInstanceXVelocityReset = this.SpriteInstance.XVelocity;
            else
                SpriteInstanceXVelocityReset = this.SpriteInstance.RelativeXVelocity;
            if (mSpriteInstance.Parent == null)
                SpriteInstanceYVelocityReset = this.SpriteInstance.YVelocity;
            else
                SpriteInstanceYVelocityReset = this.SpriteInstance.RelativeYVelocity;
            if (mSpriteInstance.Parent == null)
                SpriteInstanceZVelocityReset = this.SpriteInstance.ZVelocity;
            else
                SpriteInstanceZVelocityReset = this.SpriteInstance.RelativeZVelocity;
            if (mSpriteInstance.Parent == null)
                SpriteInstanceRotationXReset = this.SpriteInstance.RotationX;
            else
                SpriteInstanceRotationXReset = this.SpriteInstance.RelativeRotationX;
            if (mSpriteInstance.Parent == null)
                SpriteInstanceRotationYReset = this.SpriteInstance.RotationY;
            else
                SpriteInstanceRotationYReset = this.SpriteInstance.RelativeRotationY;
            if (mSpriteInstance.Parent == null)
                SpriteInstanceRotationZReset = this.SpriteInstance.RotationZ;
            else
                SpriteInstanceRotationZReset = this.SpriteInstance.RelativeRotationZ;
            if (mSpriteInstance.Parent == null)
                SpriteInstanceRotationXVelocityReset = this.SpriteInstance.RotationXVelocity;
            else
                SpriteInstanceRotationXVelocityReset = this.SpriteInstance.RelativeRotationXVelocity;
            if (mSpriteInstance.Parent == null)
                SpriteInstanceRotationYVelocityReset = this.SpriteInstance.RotationYVelocity;
            else
                SpriteInstanceRotationYVelocityReset = this.SpriteInstance.RelativeRotationYVelocity;
            if (mSpriteInstance.Parent == null)
                SpriteInstanceRotationZVelocityReset = this.SpriteInstance.RotationZVelocity;
            else
                SpriteInstanceRotationZVelocityReset = this.SpriteInstance.RelativeRotationZVelocity;
            // Alpha and AlphaRate have no relative form, so they are copied directly without
            // checking for a parent.
            SpriteInstanceAlphaReset = SpriteInstance.Alpha;
            SpriteInstanceAlphaRateReset = SpriteInstance.AlphaRate;
            // The circle snapshot follows the same rule as the sprite, but it stores no alpha
            // values because the circle has none to reset.
            if (mCircleInstance.Parent == null)
                CircleInstanceXReset = this.CircleInstance.X;
            else
                CircleInstanceXReset = this.CircleInstance.RelativeX;
            if (mCircleInstance.Parent == null)
                CircleInstanceYReset = this.CircleInstance.Y;
            else
                CircleInstanceYReset = this.CircleInstance.RelativeY;
            if (mCircleInstance.Parent == null)
                CircleInstanceZReset = this.CircleInstance.Z;
            else
                CircleInstanceZReset = this.CircleInstance.RelativeZ;
            if (mCircleInstance.Parent == null)
                CircleInstanceXVelocityReset = this.CircleInstance.XVelocity;
            else
                CircleInstanceXVelocityReset = this.CircleInstance.RelativeXVelocity;
            if (mCircleInstance.Parent == null)
                CircleInstanceYVelocityReset = this.CircleInstance.YVelocity;
            else
                CircleInstanceYVelocityReset = this.CircleInstance.RelativeYVelocity;
            if (mCircleInstance.Parent == null)
                CircleInstanceZVelocityReset = this.CircleInstance.ZVelocity;
            else
                CircleInstanceZVelocityReset = this.CircleInstance.RelativeZVelocity;
            if (mCircleInstance.Parent == null)
                CircleInstanceRotationXReset = this.CircleInstance.RotationX;
            else
                CircleInstanceRotationXReset = this.CircleInstance.RelativeRotationX;
            if (mCircleInstance.Parent == null)
                CircleInstanceRotationYReset = this.CircleInstance.RotationY;
            else
                CircleInstanceRotationYReset = this.CircleInstance.RelativeRotationY;
            if (mCircleInstance.Parent == null)
                CircleInstanceRotationZReset = this.CircleInstance.RotationZ;
            else
                CircleInstanceRotationZReset = this.CircleInstance.RelativeRotationZ;
            if (mCircleInstance.Parent == null)
                CircleInstanceRotationXVelocityReset = this.CircleInstance.RotationXVelocity;
            else
                CircleInstanceRotationXVelocityReset = this.CircleInstance.RelativeRotationXVelocity;
            if (mCircleInstance.Parent == null)
                CircleInstanceRotationYVelocityReset = this.CircleInstance.RotationYVelocity;
            else
                CircleInstanceRotationYVelocityReset = this.CircleInstance.RelativeRotationYVelocity;
            if (mCircleInstance.Parent == null)
                CircleInstanceRotationZVelocityReset = this.CircleInstance.RotationZVelocity;
            else
                CircleInstanceRotationZVelocityReset = this.CircleInstance.RelativeRotationZVelocity;
            // The light sprite gets the same full snapshot as the main sprite, including alpha and
            // alpha rate.
            if (LightSprite.Parent == null)
                LightSpriteXReset = this.LightSprite.X;
            else
                LightSpriteXReset = this.LightSprite.RelativeX;
            if (LightSprite.Parent == null)
                LightSpriteYReset = this.LightSprite.Y;
            else
                LightSpriteYReset = this.LightSprite.RelativeY;
            if (LightSprite.Parent == null)
                LightSpriteZReset = this.LightSprite.Z;
            else
                LightSpriteZReset = this.LightSprite.RelativeZ;
            if (LightSprite.Parent == null)
                LightSpriteXVelocityReset = this.LightSprite.XVelocity;
            else
                LightSpriteXVelocityReset = this.LightSprite.RelativeXVelocity;
            if (LightSprite.Parent == null)
                LightSpriteYVelocityReset = this.LightSprite.YVelocity;
            else
                LightSpriteYVelocityReset = this.LightSprite.RelativeYVelocity;
            if (LightSprite.Parent == null)
                LightSpriteZVelocityReset = this.LightSprite.ZVelocity;
            else
                LightSpriteZVelocityReset = this.LightSprite.RelativeZVelocity;
            if (LightSprite.Parent == null)
                LightSpriteRotationXReset = this.LightSprite.RotationX;
            else
                LightSpriteRotationXReset = this.LightSprite.RelativeRotationX;
            if (LightSprite.Parent == null)
                LightSpriteRotationYReset = this.LightSprite.RotationY;
            else
                LightSpriteRotationYReset = this.LightSprite.RelativeRotationY;
            if (LightSprite.Parent == null)
                LightSpriteRotationZReset = this.LightSprite.RotationZ;
            else
                LightSpriteRotationZReset = this.LightSprite.RelativeRotationZ;
            if (LightSprite.Parent == null)
                LightSpriteRotationXVelocityReset = this.LightSprite.RotationXVelocity;
            else
                LightSpriteRotationXVelocityReset = this.LightSprite.RelativeRotationXVelocity;
            if (LightSprite.Parent == null)
                LightSpriteRotationYVelocityReset = this.LightSprite.RotationYVelocity;
            else
                LightSpriteRotationYVelocityReset = this.LightSprite.RelativeRotationYVelocity;
            if (LightSprite.Parent == null)
                LightSpriteRotationZVelocityReset = this.LightSprite.RotationZVelocity;
            else
                LightSpriteRotationZVelocityReset = this.LightSprite.RelativeRotationZVelocity;
            LightSpriteAlphaReset = LightSprite.Alpha;
            LightSpriteAlphaRateReset = LightSprite.AlphaRate;
        }
        /// <summary>
        /// Re-adds a recycled instance. It calls base first and then puts the children on
        /// LayerProvidedByContainer as it stands after that call. Unlike AddToManagers, it does not
        /// call CustomInitialize again.
        /// </summary>
        public override void ReAddToManagers (FlatRedBall.Graphics.Layer layerToAddTo)
        {
            base.ReAddToManagers(layerToAddTo);
            FlatRedBall.SpriteManager.AddToLayer(mSpriteInstance, LayerProvidedByContainer);
            FlatRedBall.Math.Geometry.ShapeManager.AddToLayer(mCircleInstance, LayerProvidedByContainer);
            FlatRedBall.SpriteManager.AddToLayer(LightSprite, LayerProvidedByContainer);
        }
        /// <summary>
        /// This is the first-time add. It records the layer, places this type's own children on it,
        /// lets the base class add its part, and only then runs CustomInitialize.
        /// </summary>
        public override void AddToManagers (FlatRedBall.Graphics.Layer layerToAddTo)
        {
            // The layer has to be stored before the AddToLayer calls below, because they read
            // LayerProvidedByContainer and not the parameter.
            LayerProvidedByContainer = layerToAddTo;
            FlatRedBall.SpriteManager.AddToLayer(mSpriteInstance, LayerProvidedByContainer);
            FlatRedBall.Math.Geometry.ShapeManager.AddToLayer(mCircleInstance, LayerProvidedByContainer);
            FlatRedBall.SpriteManager.AddToLayer(LightSprite, LayerProvidedByContainer);
            base.AddToManagers(layerToAddTo);
            // CustomInitialize comes last, so the death sound it creates is built after every
            // manager registration has finished.
            CustomInitialize();
        }
        /// <summary>
        /// Runs base behaviour each frame first and then the custom per-frame hook.
        /// </summary>
        public override void Activity ()
        {
            base.Activity();
            
            
            CustomActivity();
        }
        /// <summary>
        /// Order matters here. A pooled instance goes back to its factory first, base teardown
        /// follows, each child is taken out of its manager, and CustomDestroy runs last.
        /// </summary>
        public override void Destroy ()
        {
            // MakeUnused is called with false as its second argument, and Destroy goes on to run
            // the full teardown below.
            if (Used)
                AbbatoirIntergrade.Factories.Cow3EnemyFactory.MakeUnused(this, false);
            base.Destroy();
            // The OneWay removals take each object out of its manager but leave it in any other
            // lists that hold it. The null checks skip a child that was never created.
            if (this.SpriteInstance != null)
            {
                FlatRedBall.SpriteManager.RemoveSpriteOneWay(SpriteInstance);
            }
            if (this.CircleInstance != null)
            {
                FlatRedBall.Math.Geometry.ShapeManager.RemoveOneWay(CircleInstance);
            }
            if (this.LightSprite != null)
            {
                FlatRedBall.SpriteManager.RemoveSpriteOneWay(LightSprite);
            }
            // With clearThis set to false, the circle stays in the collection after leaving the
            // managers. mGeneratedCollision is created in PostInitialize, so Destroy and
            // RemoveFromManagers both need PostInitialize to have run first.
            mGeneratedCollision.RemoveFromManagers(clearThis: false);
            CustomDestroy();
        }
        /// <summary>
        /// Attaches every child to the entity and applies the fixed visual and collision settings.
        /// It suppresses the ShapeManager's automatic adding for the whole setup and restores the
        /// previous setting at the end.
        /// </summary>
        public override void PostInitialize ()
        {
            // The old value is saved so that the flag goes back to exactly what the caller had,
            // not to a fixed default.
            bool oldShapeManagerSuppressAdd = FlatRedBall.Math.Geometry.ShapeManager.SuppressAddingOnVisibilityTrue;
            FlatRedBall.Math.Geometry.ShapeManager.SuppressAddingOnVisibilityTrue = true;
            // The base call runs inside the suppressed window, so shapes the base class sets up
            // during its own post-initialization are not added automatically either.
            base.PostInitialize();
            // CopyAbsoluteToRelative runs before AttachTo, so the current world position becomes
            // the offset from the entity. The false argument tells AttachTo not to change the
            // relative values.
            if (mSpriteInstance.Parent == null)
            {
                this.SpriteInstance.CopyAbsoluteToRelative();
                this.SpriteInstance.AttachTo(this, false);
            }
            // The pixel region is 139 by 387 pixels (142 minus 3, and 760 minus 373). With
            // TextureScale 1, that region sets the sprite's initial size in world units.
            SpriteInstance.Texture = Stage3;
            SpriteInstance.LeftTexturePixel = 3f;
            SpriteInstance.RightTexturePixel = 142f;
            SpriteInstance.TopTexturePixel = 373f;
            SpriteInstance.BottomTexturePixel = 760f;
            SpriteInstance.TextureScale = 1f;
            // UseAnimationRelativePosition lets the offsets of each animation frame move the
            // sprite. IgnoreAnimationChainTextureFlip keeps the frames from flipping the texture.
            SpriteInstance.UseAnimationRelativePosition = true;
            SpriteInstance.AnimationChains = Cow3Animations;
            // The chain name has to match a chain in Cow3Animations, which is assigned on the line
            // above.
            SpriteInstance.CurrentChainName = "Running";
            SpriteInstance.IgnoreAnimationChainTextureFlip = true;
            if (mCircleInstance.Parent == null)
            {
                this.CircleInstance.CopyAbsoluteToRelative();
                this.CircleInstance.AttachTo(this, false);
            }
            // The collision circle has a radius of 72, so its diameter is 144 units.
            CircleInstance.Radius = 72f;
            if (LightSprite.Parent == null)
            {
                this.LightSprite.CopyAbsoluteToRelative();
                this.LightSprite.AttachTo(this, false);
            }
            // The light uses a 256 by 256 region (2048 minus 1792 on both axes) of the shared base
            // asset sheet.
            LightSprite.Texture = AbbatoirIntergrade.Entities.BaseEntities.BaseEnemy.AllAssetsSheet;
            LightSprite.LeftTexturePixel = 1792f;
            LightSprite.RightTexturePixel = 2048f;
            LightSprite.TopTexturePixel = 1792f;
            LightSprite.BottomTexturePixel = 2048f;
            LightSprite.TextureScale = 1f;
            // ShadowSprite and the particle emitters come from the base class, and they are
            // attached here with the same copy-then-attach step used for this type's own children.
            if (ShadowSprite.Parent == null)
            {
                this.ShadowSprite.CopyAbsoluteToRelative();
                this.ShadowSprite.AttachTo(this, false);
            }
            // Once the attach above has run, Parent is set, so the relative branch runs. It places
            // the shadow 164 units below the entity's origin on Y and one unit lower on Z.
            if (ShadowSprite.Parent == null)
                this.ShadowSprite.Y = -164f;
            else
                this.ShadowSprite.RelativeY = -164f;
            if (ShadowSprite.Parent == null)
                this.ShadowSprite.Z = -1f;
            else
                this.ShadowSprite.RelativeZ = -1f;
            ShadowSprite.Texture = AbbatoirIntergrade.Entities.BaseEntities.BaseEnemy.AllParticles;
            ShadowSprite.LeftTexturePixel = 1019f;
            ShadowSprite.RightTexturePixel = 1072f;
            ShadowSprite.TopTexturePixel = 1895f;
            ShadowSprite.BottomTexturePixel = 1948f;
            ShadowSprite.TextureScale = 1f;
            // The explicit 164 by 48 size is assigned after TextureScale, so it replaces the 53 by
            // 53 size that the pixel region would otherwise give.
            ShadowSprite.Width = 164f;
            ShadowSprite.Height = 48f;
            // Subtract with alpha 0.3 darkens whatever lies underneath the shadow instead of
            // painting the texture's own colours.
            ShadowSprite.ColorOperation = FlatRedBall.Graphics.ColorOperation.Subtract;
            ShadowSprite.Alpha = 0.3f;
            // Each particle emitter is only attached here. No other settings for them appear in
            // this class.
            if (PoisonedParticles.Parent == null)
            {
                this.PoisonedParticles.CopyAbsoluteToRelative();
                this.PoisonedParticles.AttachTo(this, false);
            }
            if (FrozenParticles.Parent == null)
            {
                this.FrozenParticles.CopyAbsoluteToRelative();
                this.FrozenParticles.AttachTo(this, false);
            }
            if (SmokeParticles.Parent == null)
            {
                this.SmokeParticles.CopyAbsoluteToRelative();
                this.SmokeParticles.AttachTo(this, false);
            }
            if (StunParticles.Parent == null)
            {
                this.StunParticles.CopyAbsoluteToRelative();
                this.StunParticles.AttachTo(this, false);
            }
            // A new collection is built on each PostInitialize call. AddOneWay puts the circle in
            // the collection without giving the circle a link back to it.
            mGeneratedCollision = new FlatRedBall.Math.Geometry.ShapeCollection();
            mGeneratedCollision.Circles.AddOneWay(mCircleInstance);;
            // Restores the flag the caller had. It has to be the last step so that the suppression
            // covers everything above.
            FlatRedBall.Math.Geometry.ShapeManager.SuppressAddingOnVisibilityTrue = oldShapeManagerSuppressAdd;
        }
        /// <summary>
        /// Nothing is added bottom-up beyond what the base class does.
        /// </summary>
        public override void AddToManagersBottomUp (FlatRedBall.Graphics.Layer layerToAddTo)
        {
            base.AddToManagersBottomUp(layerToAddTo);
            
        }
        /// <summary>
        /// Takes the children out of the managers like Destroy does, but it does not return the
        /// instance to the pool or call CustomDestroy, so the instance can be re-added later
        /// through ReAddToManagers.
        /// </summary>
        public override void RemoveFromManagers ()
        {
            base.RemoveFromManagers();
            if (this.SpriteInstance != null)
            {
                FlatRedBall.SpriteManager.RemoveSpriteOneWay(SpriteInstance);
            }
            if (this.CircleInstance != null)
            {
                FlatRedBall.Math.Geometry.ShapeManager.RemoveOneWay(CircleInstance);
            }
            if (this.LightSprite != null)
            {
                FlatRedBall.SpriteManager.RemoveSpriteOneWay(LightSprite);
            }
            // mGeneratedCollision is only built in PostInitialize, so it must have been created
            // before this call.
            mGeneratedCollision.RemoveFromManagers(clearThis: false);
        }
        /// <summary>
        /// Puts a recycled instance back to its starting state. It reapplies the constants that
        /// PostInitialize sets and writes each stored reset value back, choosing the relative or
        /// absolute property by the current parent. The texture regions, radius and shadow values
        /// here repeat those in PostInitialize, so a change to one needs the same change in the
        /// other.
        /// </summary>
        public override void AssignCustomVariables (bool callOnContainedElements)
        {
            // The base call runs first, so the values assigned below override whatever the base
            // class set.
            base.AssignCustomVariables(callOnContainedElements);
            
            SpriteInstance.Texture = Stage3;
            SpriteInstance.LeftTexturePixel = 3f;
            SpriteInstance.RightTexturePixel = 142f;
            SpriteInstance.TopTexturePixel = 373f;
            SpriteInstance.BottomTexturePixel = 760f;
            SpriteInstance.TextureScale = 1f;
            SpriteInstance.UseAnimationRelativePosition = true;
            SpriteInstance.AnimationChains = Cow3Animations;
            SpriteInstance.CurrentChainName = "Running";
            SpriteInstance.IgnoreAnimationChainTextureFlip = true;
            // Each reset value is written to the relative property when the sprite has a parent.
            // After PostInitialize has attached the sprite, every field below goes into its
            // Relative* counterpart.
            if (SpriteInstance.Parent == null)
                this.SpriteInstance.X = SpriteInstanceXReset;
            else
                this.SpriteInstance.RelativeX = SpriteInstanceXReset;
            if (SpriteInstance.Parent == null)
                this.SpriteInstance.Y = SpriteInstanceYReset;
            else
                this.SpriteInstance.RelativeY = SpriteInstanceYReset;
            if (SpriteInstance.Parent == null)
                this.SpriteInstance.Z = SpriteInstanceZReset;
            else
                this.SpriteInstance.RelativeZ = SpriteInstanceZReset;
            if (SpriteInstance.Parent == null)
                this.SpriteInstance.XVelocity = SpriteInstanceXVelocityReset;
            else
                this.SpriteInstance.RelativeXVelocity = SpriteInstanceXVelocityReset;
            if (SpriteInstance.Parent == null)
                this.SpriteInstance.YVelocity = SpriteInstanceYVelocityReset;
            else
                this.SpriteInstance.RelativeYVelocity = SpriteInstanceYVelocityReset;
            if (SpriteInstance.Parent == null)
                this.SpriteInstance.ZVelocity = SpriteInstanceZVelocityReset;
            else
                this.SpriteInstance.RelativeZVelocity = SpriteInstanceZVelocityReset;
            if (SpriteInstance.Parent == null)
                this.SpriteInstance.RotationX = SpriteInstanceRotationXReset;
            else
                this.SpriteInstance.RelativeRotationX = SpriteInstanceRotationXReset;
            if (SpriteInstance.Parent == null)
                this.SpriteInstance.RotationY = SpriteInstanceRotationYReset;
            else
                this.SpriteInstance.RelativeRotationY = SpriteInstanceRotationYReset;
            if (SpriteInstance.Parent == null)
                this.SpriteInstance.RotationZ = SpriteInstanceRotationZReset;
            else
                this.SpriteInstance.RelativeRotationZ = SpriteInstanceRotationZReset;
            if (SpriteInstance.Parent == null)
                this.SpriteInstance.RotationXVelocity = SpriteInstanceRotationXVelocityReset;
            else
                this.SpriteInstance.RelativeRotationXVelocity = SpriteInstanceRotationXVelocityReset;
            if (SpriteInstance.Parent == null)
                this.SpriteInstance.RotationYVelocity = SpriteInstanceRotationYVelocityReset;
            else
                this.SpriteInstance.RelativeRotationYVelocity = SpriteInstanceRotationYVelocityReset;
            if (SpriteInstance.Parent == null)
                this.SpriteInstance.RotationZVelocity = SpriteInstanceRotationZVelocityReset;
            else
                this.SpriteInstance.RelativeRotationZVelocity = SpriteInstanceRotationZVelocityReset;
            this.SpriteInstance.Alpha = SpriteInstanceAlphaReset;
            this.SpriteInstance.AlphaRate = SpriteInstanceAlphaRateReset;
            // Only the circle's radius is reapplied as a constant. Its position and motion come
            // back from the reset fields.
            CircleInstance.Radius = 72f;
            if (CircleInstance.Parent == null)
                this.CircleInstance.X = CircleInstanceXReset;
            else
                this.CircleInstance.RelativeX = CircleInstanceXReset;
            if (CircleInstance.Parent == null)
                this.CircleInstance.Y = CircleInstanceYReset;
            else
                this.CircleInstance.RelativeY = CircleInstanceYReset;
            if (CircleInstance.Parent == null)
                this.CircleInstance.Z = CircleInstanceZReset;
            else
                this.CircleInstance.RelativeZ = CircleInstanceZReset;
            if (CircleInstance.Parent == null)
                this.CircleInstance.XVelocity = CircleInstanceXVelocityReset;
            else
                this.CircleInstance.RelativeXVelocity = CircleInstanceXVelocityReset;
            if (CircleInstance.Parent == null)
                this.CircleInstance.YVelocity = CircleInstanceYVelocityReset;
            else
                this.CircleInstance.RelativeYVelocity = CircleInstanceYVelocityReset;
            if (CircleInstance.Parent == null)
                this.CircleInstance.ZVelocity = CircleInstanceZVelocityReset;
            else
                this.CircleInstance.RelativeZVelocity = CircleInstanceZVelocityReset;
            if (CircleInstance.Parent == null)
                this.CircleInstance.RotationX = CircleInstanceRotationXReset;
            else
                this.CircleInstance.RelativeRotationX = CircleInstanceRotationXReset;
            if (CircleInstance.Parent == null)
                this.CircleInstance.RotationY = CircleInstanceRotationYReset;
            else
                this.CircleInstance.RelativeRotationY = CircleInstanceRotationYReset;
            if (CircleInstance.Parent == null)
                this.CircleInstance.RotationZ = CircleInstanceRotationZReset;
            else
                this.CircleInstance.RelativeRotationZ = CircleInstanceRotationZReset;
            if (CircleInstance.Parent == null)
                this.CircleInstance.RotationXVelocity = CircleInstanceRotationXVelocityReset;
            else
                this.CircleInstance.RelativeRotationXVelocity = CircleInstanceRotationXVelocityReset;
            if (CircleInstance.Parent == null)
                this.CircleInstance.RotationYVelocity = CircleInstanceRotationYVelocityReset;
            else
                this.CircleInstance.RelativeRotationYVelocity = CircleInstanceRotationYVelocityReset;
            if (CircleInstance.Parent == null)
                this.CircleInstance.RotationZVelocity = CircleInstanceRotationZVelocityReset;
            else
                this.CircleInstance.RelativeRotationZVelocity = CircleInstanceRotationZVelocityReset;
            // The light's region and scale are reapplied before its transform is reset, matching
            // the order used for the main sprite.
            LightSprite.Texture = AbbatoirIntergrade.Entities.BaseEntities.BaseEnemy.AllAssetsSheet;
            LightSprite.LeftTexturePixel = 1792f;
            LightSprite.RightTexturePixel = 2048f;
            LightSprite.TopTexturePixel = 1792f;
            LightSprite.BottomTexturePixel = 2048f;
            LightSprite.TextureScale = 1f;
            if (LightSprite.Parent == null)
                this.LightSprite.X = LightSpriteXReset;
            else
                this.LightSprite.RelativeX = LightSpriteXReset;
            if (LightSprite.Parent == null)
                this.LightSprite.Y = LightSpriteYReset;
            else
                this.LightSprite.RelativeY = LightSpriteYReset;
            if (LightSprite.Parent == null)
                this.LightSprite.Z = LightSpriteZReset;
            else
                this.LightSprite.RelativeZ = LightSpriteZReset;
            if (LightSprite.Parent == null)
                this.LightSprite.XVelocity = LightSpriteXVelocityReset;
            else
                this.LightSprite.RelativeXVelocity = LightSpriteXVelocityReset;
            if (LightSprite.Parent == null)
                this.LightSprite.YVelocity = LightSpriteYVelocityReset;
            else
                this.LightSprite.RelativeYVelocity = LightSpriteYVelocityReset;
            if (LightSprite.Parent == null)
                this.LightSprite.ZVelocity = LightSpriteZVelocityReset;
            else
                this.LightSprite.RelativeZVelocity = LightSpriteZVelocityReset;
            if (LightSprite.Parent == null)
                this.LightSprite.RotationX = LightSpriteRotationXReset;
            else
                this.LightSprite.RelativeRotationX = LightSpriteRotationXReset;
            if (LightSprite.Parent == null)
                this.LightSprite.RotationY = LightSpriteRotationYReset;
            else
                this.LightSprite.RelativeRotationY = LightSpriteRotationYReset;
            if (LightSprite.Parent == null)
                this.LightSprite.RotationZ = LightSpriteRotationZReset;
            else
                this.LightSprite.RelativeRotationZ = LightSpriteRotationZReset;
            if (LightSprite.Parent == null)
                this.LightSprite.RotationXVelocity = LightSpriteRotationXVelocityReset;
            else
                this.LightSprite.RelativeRotationXVelocity = LightSpriteRotationXVelocityReset;
            if (LightSprite.Parent == null)
                this.LightSprite.RotationYVelocity = LightSpriteRotationYVelocityReset;
            else
                this.LightSprite.RelativeRotationYVelocity = LightSpriteRotationYVelocityReset;
            if (LightSprite.Parent == null)
                this.LightSprite.RotationZVelocity = LightSpriteRotationZVelocityReset;
            else
                this.LightSprite.RelativeRotationZVelocity = LightSpriteRotationZVelocityReset;
            this.LightSprite.Alpha = LightSpriteAlphaReset;
            this.LightSprite.AlphaRate = LightSpriteAlphaRateReset;
            // The shadow's offset is reapplied as constants rather than from reset fields, because
            // no snapshot was taken of it in InitializeEntity.
            if (ShadowSprite.Parent == null)
                this.ShadowSprite.Y = -164f;
            else
                this.ShadowSprite.RelativeY = -164f;
            if (ShadowSprite.Parent == null)
                this.ShadowSprite.Z = -1f;
            else
                this.ShadowSprite.RelativeZ = -1f;
            ShadowSprite.Texture = AbbatoirIntergrade.Entities.BaseEntities.BaseEnemy.AllParticles;
            ShadowSprite.LeftTexturePixel = 1019f;
            ShadowSprite.RightTexturePixel = 1072f;
            ShadowSprite.TopTexturePixel = 1895f;
            ShadowSprite.BottomTexturePixel = 1948f;
            ShadowSprite.TextureScale = 1f;
            ShadowSprite.Width = 164f;
            ShadowSprite.Height = 48f;
            ShadowSprite.ColorOperation = FlatRedBall.Graphics.ColorOperation.Subtract;
            ShadowSprite.Alpha = 0.3f;
            // These gameplay properties are set only here, so an instance carries these values
            // only once AssignCustomVariables has run.
            this.DisplayName = "Hybrid Cowman";
            this.IsFlying = false;
            this.HasLightSource = false;
            this.IsJumper = false;
            this.Mass = 0.6f;
        }
        /// <summary>
        /// Dependencies are forced up to date first, so that the entity and its sprites keep their
        /// current world positions once they stop being updated automatically. Only the entity and
        /// the two sprites are passed to the SpriteManager here.
        /// </summary>
        public override void ConvertToManuallyUpdated ()
        {
            base.ConvertToManuallyUpdated();
            this.ForceUpdateDependenciesDeep();
            FlatRedBall.SpriteManager.ConvertToManuallyUpdated(this);
            FlatRedBall.SpriteManager.ConvertToManuallyUpdated(this.SpriteInstance);
            FlatRedBall.SpriteManager.ConvertToManuallyUpdated(this.LightSprite);
        }
        /// <summary>
        /// Loads the three shared assets once per content manager name and wires Gum to the global
        /// content manager. The name is replaced with the global manager name right after the empty
        /// check, so the assets always go into the global manager.
        /// </summary>
        public static new void LoadStaticContent (string contentManagerName)
        {
            // The check runs on the caller's argument before it is replaced, so callers must still
            // pass a non-empty name even though that name is not used.
            if (string.IsNullOrEmpty(contentManagerName))
            {
                throw new System.ArgumentException("contentManagerName cannot be empty or null");
            }
            contentManagerName = FlatRedBall.FlatRedBallServices.GlobalContentManager;
            ContentManagerName = FlatRedBall.FlatRedBallServices.GlobalContentManager;
            // The base type's static content is loaded first, so BaseEnemy assets such as
            // AllAssetsSheet and AllParticles are ready before PostInitialize assigns them.
            AbbatoirIntergrade.Entities.BaseEntities.BaseEnemy.LoadStaticContent(contentManagerName);
            // Set the content manager for Gum
            var contentManagerWrapper = new FlatRedBall.Gum.ContentManagerWrapper();
            contentManagerWrapper.ContentManagerName = FlatRedBall.FlatRedBallServices.GlobalContentManager;
            // The loader is replaced on every call, not only the first one.
            RenderingLibrary.Content.LoaderManager.Self.ContentLoader = contentManagerWrapper;
            // Access the GumProject just in case it's async loaded
            var throwaway = GlobalContent.GumProject;
            // This check is not locked, unlike the unload registration inside it. After the first
            // call for a name, the Load calls below are skipped for that name.
            if (!LoadedContentManagers.Contains(contentManagerName))
            {
                LoadedContentManagers.Add(contentManagerName);
                lock (mLockObject)
                {
                    // An unload callback is registered only for a content manager other than the
                    // global one, and at most once for each name.
                    if (!mRegisteredUnloads.Contains(ContentManagerName) && ContentManagerName != FlatRedBall.FlatRedBallServices.GlobalContentManager)
                    {
                        FlatRedBall.FlatRedBallServices.GetContentManagerByName(ContentManagerName).AddUnloadMethod("Cow3EnemyStaticUnload", UnloadStaticContent);
                        mRegisteredUnloads.Add(ContentManagerName);
                    }
                }
                // Paths are lower-case content-relative paths. The sound path has no extension.
                Cow3Animations = FlatRedBall.FlatRedBallServices.Load<FlatRedBall.Graphics.Animation.AnimationChainList>(@"content/screens/gamescreen/monsters/cow3animations.achx", ContentManagerName);
                Stage3 = FlatRedBall.FlatRedBallServices.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(@"content/screens/gamescreen/monsters/stage3.png", ContentManagerName);
                Cow3Death1 = FlatRedBall.FlatRedBallServices.Load<Microsoft.Xna.Framework.Audio.SoundEffect>(@"content/entities/enemies/cow3enemy/cow3death1", ContentManagerName);
            }
            // The custom hook runs on every call, including calls where the Load calls above were
            // skipped.
            CustomLoadStaticContent(contentManagerName);
        }
        /// <summary>
        /// Registered as the callback that runs when a non-global content manager unloads. Its body
        /// is empty, so the static asset fields keep their references after that unload.
        /// </summary>
        public static void UnloadStaticContent ()
        {
        }
        /// <summary>
        /// Reports a hit if the base class reports one. Otherwise it rejects the cursor when the
        /// entity is paused, hidden, on a hidden layer or off the layer, and then hit-tests the two
        /// sprites.
        /// </summary>
        public override bool HasCursorOver (FlatRedBall.Gui.Cursor cursor)
        {
            if (base.HasCursorOver(cursor))
            {
                return true;
            }
            // The pause check comes after the base call, so a hit that the base class finds is
            // still reported while the entity is paused.
            if (mIsPaused)
            {
                return false;
            }
            if (!this.AbsoluteVisible)
            {
                return false;
            }
            // A null layer skips this test. In that case only the cursor and sprite checks below
            // decide the result.
            if (LayerProvidedByContainer != null && !LayerProvidedByContainer.Visible)
            {
                return false;
            }
            // IsOn takes the layer so that the cursor can be tested against the camera that layer
            // uses.
            if (!cursor.IsOn(LayerProvidedByContainer))
            {
                return false;
            }
            // A sprite with alpha 0 is skipped even when it is visible. The hit test is the last
            // check, so it runs only when the cheaper tests have passed.
            if (this.SpriteInstance.Alpha != 0 && this.SpriteInstance.AbsoluteVisible && cursor.IsOn3D(this.SpriteInstance, LayerProvidedByContainer))
            {
                return true;
            }
            if (this.LightSprite.Alpha != 0 && this.LightSprite.AbsoluteVisible && cursor.IsOn3D(this.LightSprite, LayerProvidedByContainer))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// The &amp;&amp; short-circuits, so the hit test runs only on a frame with a primary
        /// click.
        /// </summary>
        public override bool WasClickedThisFrame (FlatRedBall.Gui.Cursor cursor)
        {
            return cursor.PrimaryClick && this.HasCursorOver(cursor);
        }
        /// <summary>
        /// Every child, including the base-class shadow and particle emitters, is listed here, so
        /// each keeps running its instructions while the game is paused.
        /// </summary>
        public override void SetToIgnorePausing ()
        {
            base.SetToIgnorePausing();
            FlatRedBall.Instructions.InstructionManager.IgnorePausingFor(this.SpriteInstance);
            FlatRedBall.Instructions.InstructionManager.IgnorePausingFor(this.CircleInstance);
            FlatRedBall.Instructions.InstructionManager.IgnorePausingFor(this.LightSprite);
            FlatRedBall.Instructions.InstructionManager.IgnorePausingFor(this.ShadowSprite);
            FlatRedBall.Instructions.InstructionManager.IgnorePausingFor(this.PoisonedParticles);
            FlatRedBall.Instructions.InstructionManager.IgnorePausingFor(this.FrozenParticles);
            FlatRedBall.Instructions.InstructionManager.IgnorePausingFor(this.SmokeParticles);
            FlatRedBall.Instructions.InstructionManager.IgnorePausingFor(this.StunParticles);
        }
        /// <summary>
        /// The move to the new layer is done entirely by the base class.
        /// </summary>
        public override void MoveToLayer (FlatRedBall.Graphics.Layer layerToMoveTo)
        {
            var layerToRemoveFrom = LayerProvidedByContainer;
            base.MoveToLayer(layerToMoveTo);
        }
    }
}
