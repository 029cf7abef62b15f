/*
 * Defines the cow enemy: it builds a body sprite, a light sprite and an axis-aligned collision
 * rectangle on top of BaseEnemy, and gives them fixed texture regions, sizes and offsets.
 * Construction calls InitializeEntity, which loads the shared static content first, creates the
 * child objects, and then records their starting transforms in static reset fields. PostInitialize
 * attaches the children to the entity and builds the collision collection. AssignCustomVariables
 * restores the recorded values and the fixed enemy stats. The Add, Remove and Destroy methods
 * register and unregister the same three objects with the sprite and shape managers on the
 * container's layer, and Destroy can hand a pooled instance back to its factory.
 */
namespace AbbatoirIntergrade.Entities.Enemies
{
	using FlatRedBall;
	using Microsoft.Xna.Framework;
	using FlatRedBall.Graphics;
	using FlatRedBall.Graphics.Animation;
	using Microsoft.Xna.Framework.Graphics;
	using FlatRedBall.Graphics.Particle;
	using FlatRedBall.Input;
	using FlatRedBall.Gui;
	using FlatRedBall.Math;
	using FlatRedBall.Math.Geometry;
	using FlatRedBall.Math.PathFinding;
	using FlatRedBall.Screens;
	using FlatRedBall.Sound;
	using FlatRedBall.Spatial;
	using FlatRedBall.Utilities;
	using Microsoft.Xna.Framework.Audio;
	using AbbatoirIntergrade.Entities.BaseEntities;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using FlatRedBall.Instructions;
	using FlatRedBall.Content.Instructions;

	public class Cow1Enemy : BaseEnemy, FlatRedBall.Graphics.IDestroyable, FlatRedBall.Performance.IPoolable, FlatRedBall.Graphics.IVisible, FlatRedBall.Gui.IClickable, FlatRedBall.Math.Geometry.ICollidable
	{
        #region CustomInitialize

        /// <summary>
        /// Lazily creates the death sound instance, and makes a new one if the earlier instance was
        /// disposed. It runs from AddToManagers, after InitializeEntity has loaded the static
        /// sound, so GetFile can find it.
        /// </summary>
        void CustomInitialize()
        {
            if (DeathSound == null || DeathSound.IsDisposed)
            {
                // Next has an exclusive upper bound, so with the bounds 1 and 2 the index is
                // always 1 and the name becomes "Cow1Death1". Raising the bound only helps if
                // GetFile also knows matching Cow1DeathN names.
                var index = FlatRedBallServices.Random.Next(1, 1 + 1);

                // GetFile returns null for an unknown name, and the "as" cast also gives null for
                // a non-SoundEffect, so CreateInstance below needs the name to resolve to a loaded
                // sound.
                var sound = GetFile($"Cow1Death{index}") as SoundEffect;
                DeathSound = sound.CreateInstance();
                //use for multiple death sounds
            }
        }

        #endregion

        #region CustomActivity

        /// <summary>
        /// Per-frame hook that Activity calls after base.Activity. It is currently empty.
        /// </summary>
        void CustomActivity()
        {
        }

        #endregion

        #region CustomAddToManagers

        /// <summary>
        /// Adds nothing to the layer placement that BaseEnemy does for the world, darkness and HUD
        /// layers.
        /// </summary>
        public void AddSpritesToLayers(Layer worldLayer, Layer darknessLayer, Layer hudLayer)
        {
            base.AddSpritesToLayers(worldLayer, darknessLayer, hudLayer);
        }

        #endregion

        #region CustomDestroy

        /// <summary>
        /// Hook that runs last in Destroy, after every manager removal.
        /// </summary>
        void CustomDestroy()
        {
		}

		#endregion

		#region CustomLoadStaticContent

		/// <summary>
		/// Runs at the end of every LoadStaticContent call, including repeat calls whose load step
		/// was skipped.
		/// </summary>
		static void CustomLoadStaticContent(string contentManagerName)
		{

		}

        #endregion

        /// <summary>
        /// Reads and writes BaseEnemy's static name, so this value is shared with the base class
        /// and not stored per cow. A write here changes what BaseEnemy sees as well.
        /// </summary>
        public static String ContentManagerName
        {
            get
            {
                return BaseEnemy.ContentManagerName;
            }
            set
            {
                BaseEnemy.ContentManagerName = value;
            }
        }
        /// <summary>
        /// Passes straight through to the base property and adds no behavior.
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
        /// Static assets are shared by every Cow1Enemy. They are filled by LoadStaticContent and
        /// read by PostInitialize, AssignCustomVariables and the GetFile lookups.
        /// </summary>
        protected static AnimationChainList Cow1Animations;
        protected static Microsoft.Xna.Framework.Graphics.Texture2D Stage1;
        protected static Microsoft.Xna.Framework.Audio.SoundEffect Cow1Death1;
        /// <summary>
        /// Starting transform and alpha values of SpriteInstance and LightSprite, captured in
        /// InitializeEntity. They are static, so each new instance overwrites them, and
        /// AssignCustomVariables writes them back to whichever instance it runs on.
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
        /// Guards mRegisteredUnloads in LoadStaticContent. LoadedContentManagers is checked and
        /// changed outside this lock.
        /// </summary>
        private static object mLockObject = new object();
        /// <summary>
        /// Content manager names that already have the static unload method registered, so it is
        /// registered at most once per manager.
        /// </summary>
        private static System.Collections.Generic.List<string> mRegisteredUnloads = new System.Collections.Generic.List<string>();
        /// <summary>
        /// Content manager names this class has already loaded its assets into. LoadStaticContent
        /// uses it to skip repeat loads.
        /// </summary>
        private static System.Collections.Generic.List<string> LoadedContentManagers = new System.Collections.Generic.List<string>();
        /// <summary>
        /// Built in PostInitialize, and null before that. Destroy and RemoveFromManagers
        /// dereference it, so they need PostInitialize to have run.
        /// </summary>
        private FlatRedBall.Math.Geometry.ShapeCollection mGeneratedCollision;
        /// <summary>
        /// Pool bookkeeping. When Used is true, Destroy first passes the instance to
        /// Cow1EnemyFactory.MakeUnused.
        /// </summary>
        public int Index { get; set; }
        public bool Used { get; set; }
        public event System.EventHandler BeforeVisibleSet;
        public event System.EventHandler AfterVisibleSet;
        /// <summary>
        /// The setter raises BeforeVisibleSet, changes the base value and then raises
        /// AfterVisibleSet. Each event gets null event args and is skipped when it has no
        /// subscribers.
        /// </summary>
        public override bool Visible
        {
            get
            {
                return base.Visible;
            }
            set
            {
                if (BeforeVisibleSet != null) BeforeVisibleSet(this, null);
                base.Visible = value;
                if (AfterVisibleSet != null) AfterVisibleSet(this, null);
            }
        }
        /// <summary>
        /// Exposes the collection that holds only the rectangle added in PostInitialize. It returns
        /// null until PostInitialize runs.
        /// </summary>
        public FlatRedBall.Math.Geometry.ShapeCollection Collision
        {
            get
            {
                return mGeneratedCollision;
            }
        }
        /// <summary>
        /// Uses the current screen's content manager name, so ScreenManager.CurrentScreen has to
        /// exist when this constructor runs.
        /// </summary>
        public Cow1Enemy() : 
                this(FlatRedBall.Screens.ScreenManager.CurrentScreen.ContentManagerName, true)
        {
        }
        public Cow1Enemy(string contentManagerName) : 
                this(contentManagerName, true)
        {
        }
        /// <summary>
        /// After the base constructor runs, the shared static name is forced to the global content
        /// manager, whatever name was passed in.
        /// </summary>
        public Cow1Enemy(string contentManagerName, bool addToManagers) : 
                base(contentManagerName, addToManagers)
        {
            ContentManagerName = FlatRedBallServices.GlobalContentManager;

        }
        /// <summary>
        /// LoadStaticContent runs first so the textures, animations and sound exist before setup.
        /// The two sprites and the rectangle are created before base.InitializeEntity runs.
        /// </summary>
        protected override void InitializeEntity(bool addToManagers)
        {
            LoadStaticContent(ContentManagerName);
            mSpriteInstance = new FlatRedBall.Sprite();
            mSpriteInstance.Name = "mSpriteInstance";
            LightSprite = new FlatRedBall.Sprite();
            LightSprite.Name = "LightSprite";
            mAxisAlignedRectangleInstance = new FlatRedBall.Math.Geometry.AxisAlignedRectangle();
            mAxisAlignedRectangleInstance.Name = "mAxisAlignedRectangleInstance";

            
            base.InitializeEntity(addToManagers);
            // Each reset value is read as an absolute value when the sprite has no parent and as a
            // relative value when it is attached. AssignCustomVariables repeats the same parent
            // test when it writes the values back, so both sides use the same coordinate space.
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
			// Alpha and AlphaRate have no relative form, so they are captured directly.
			SpriteInstanceAlphaReset = this.SpriteInstance.Alpha;
			SpriteInstanceAlphaRateReset = this.SpriteInstance.AlphaRate;
			// Repeats for LightSprite the same absolute-or-relative capture that was used for
			// SpriteInstance.
			if (this.LightSprite.Parent == null)
			{
			    LightSpriteXReset = this.LightSprite.X;
			}
			else
			{
			    LightSpriteXReset = this.LightSprite.RelativeX;
			}
			if (this.LightSprite.Parent == null)
			{
			    LightSpriteYReset = this.LightSprite.Y;
			}
			else
			{
			    LightSpriteYReset = this.LightSprite.RelativeY;
			}
			if (this.LightSprite.Parent == null)
			{
			    LightSpriteZReset = this.LightSprite.Z;
			}
			else
			{
			    LightSpriteZReset = this.LightSprite.RelativeZ;
			}
			if (this.LightSprite.Parent == null)
			{
			    LightSpriteXVelocityReset = this.LightSprite.XVelocity;
			}
			else
			{
			    LightSpriteXVelocityReset = this.LightSprite.RelativeXVelocity;
			}
			if (this.LightSprite.Parent == null)
			{
			    LightSpriteYVelocityReset = this.LightSprite.YVelocity;
			}
			else
			{
			    LightSpriteYVelocityReset = this.LightSprite.RelativeYVelocity;
			}
			if (this.LightSprite.Parent == null)
			{
			    LightSpriteZVelocityReset = this.LightSprite.ZVelocity;
			}
			else
			{
			    LightSpriteZVelocityReset = this.LightSprite.RelativeZVelocity;
			}
			if (this.LightSprite.Parent == null)
			{
			    LightSpriteRotationXReset = this.LightSprite.RotationX;
			}
			else
			{
			    LightSpriteRotationXReset = this.LightSprite.RelativeRotationX;
			}
			if (this.LightSprite.Parent == null)
			{
			    LightSpriteRotationYReset = this.LightSprite.RotationY;
			}
			else
			{
			    LightSpriteRotationYReset = this.LightSprite.RelativeRotationY;
			}
			if (this.LightSprite.Parent == null)
			{
			    LightSpriteRotationZReset = this.LightSprite.RotationZ;
			}
			else
			{
			    LightSpriteRotationZReset = this.LightSprite.RelativeRotationZ;
			}
			if (this.LightSprite.Parent == null)
			{
			    LightSpriteRotationXVelocityReset = this.LightSprite.RotationXVelocity;
			}
			else
			{
			    LightSpriteRotationXVelocityReset = this.LightSprite.RelativeRotationXVelocity;
			}
			if (this.LightSprite.Parent == null)
			{
			    LightSpriteRotationYVelocityReset = this.LightSprite.RotationYVelocity;
			}
			else
			{
			    LightSpriteRotationYVelocityReset = this.LightSprite.RelativeRotationYVelocity;
			}
			if (this.LightSprite.Parent == null)
			{
			    LightSpriteRotationZVelocityReset = this.LightSprite.RotationZVelocity;
			}
			else
			{
			    LightSpriteRotationZVelocityReset = this.LightSprite.RelativeRotationZVelocity;
			}
			LightSpriteAlphaReset = this.LightSprite.Alpha;
			LightSpriteAlphaRateReset = this.LightSprite.AlphaRate;
		}
        /// <summary>
        /// Re-registers the three objects on LayerProvidedByContainer, the layer stored by
        /// AddToManagers. The layerToAddTo argument is only passed on to the base call.
        /// </summary>
        public override void ReAddToManagers(FlatRedBall.Graphics.Layer layerToAddTo)
        {
            base.ReAddToManagers(layerToAddTo);
            FlatRedBall.SpriteManager.AddToLayer(mSpriteInstance, LayerProvidedByContainer);
            FlatRedBall.SpriteManager.AddToLayer(LightSprite, LayerProvidedByContainer);
            FlatRedBall.Math.Geometry.ShapeManager.AddToLayer(mAxisAlignedRectangleInstance, LayerProvidedByContainer);
        }
        public override void AddToManagers (FlatRedBall.Graphics.Layer layerToAddTo)
        {
            // The layer is stored before anything is added, because the three AddToLayer calls and
            // later re-adds and hit tests read LayerProvidedByContainer.
            LayerProvidedByContainer = layerToAddTo;
            FlatRedBall.SpriteManager.AddToLayer(mSpriteInstance, LayerProvidedByContainer);
            FlatRedBall.SpriteManager.AddToLayer(LightSprite, LayerProvidedByContainer);
            FlatRedBall.Math.Geometry.ShapeManager.AddToLayer(mAxisAlignedRectangleInstance, LayerProvidedByContainer);
            base.AddToManagers(layerToAddTo);
            // Runs last, so the death sound is set up after the entity is registered.
            CustomInitialize();
        }
        public override void Activity()
        {
            base.Activity();
            CustomActivity();
        }
        /// <summary>
        /// Teardown order matters here. A pooled instance is first handed back through the factory,
        /// then the base tears down, and then this class's own sprites and rectangle are removed
        /// one way.
        /// </summary>
        public override void Destroy()
        {
            if(Used)
            {
                AbbatoirIntergrade.Factories.Cow1EnemyFactory.MakeUnused(this, false);
            }
            base.Destroy();
            if (SpriteInstance != null)
            {
                FlatRedBall.SpriteManager.RemoveSpriteOneWay(SpriteInstance);
            }
            if (LightSprite != null)
            {
                FlatRedBall.SpriteManager.RemoveSpriteOneWay(LightSprite);
            }
            if (AxisAlignedRectangleInstance != null)
            {
                FlatRedBall.Math.Geometry.ShapeManager.RemoveOneWay(AxisAlignedRectangleInstance);
            }
            // With clearThis set to false, the rectangle stays in the collection while the
            // collection leaves the managers.
            mGeneratedCollision.RemoveFromManagers(clearThis: false);
            CustomDestroy();
        }
        public override void PostInitialize()
        {
            // Adding shapes to the ShapeManager when they become visible is switched off during
            // setup. The earlier setting is saved here and restored on the last line, so the
            // global flag ends unchanged.
            bool oldShapeManagerSuppressAdd = FlatRedBall.Math.Geometry.ShapeManager.SuppressAddingOnVisibilityTrue;
            FlatRedBall.Math.Geometry.ShapeManager.SuppressAddingOnVisibilityTrue = true;
            base.PostInitialize();
            // CopyAbsoluteToRelative before AttachTo turns the object's current world position
            // into its offset from the entity, so the object does not jump when attached. Objects
            // that already have a parent are left alone.
            if (mSpriteInstance.Parent == null)
            {
                mSpriteInstance.CopyAbsoluteToRelative();
                mSpriteInstance.AttachTo(this, false);
            }
            // The pixel region is 139 wide (3 to 142) and 387 tall (373 to 760). With TextureScale
            // 1, the sprite takes that size in world units until the "Running" animation chain
            // supplies its own frames.
            this.SpriteInstance.Texture = Stage1;
            this.SpriteInstance.LeftTexturePixel = 3F;
            this.SpriteInstance.RightTexturePixel = 142F;
            this.SpriteInstance.TopTexturePixel = 373F;
            this.SpriteInstance.BottomTexturePixel = 760F;
            this.SpriteInstance.TextureScale = 1F;
            this.SpriteInstance.UseAnimationRelativePosition = true;
            this.SpriteInstance.AnimationChains = Cow1Animations;
            this.SpriteInstance.CurrentChainName = "Running";
            this.SpriteInstance.IgnoreAnimationChainTextureFlip = true;
            if (LightSprite.Parent == null)
            {
                LightSprite.CopyAbsoluteToRelative();
                LightSprite.AttachTo(this, false);
            }
            // The light uses a 256 by 256 pixel square (1792 to 2048 on both axes) of the shared
            // asset sheet.
            this.LightSprite.Texture = BaseEnemy.AllAssetsSheet;
            this.LightSprite.LeftTexturePixel = 1792F;
            this.LightSprite.RightTexturePixel = 2048F;
            this.LightSprite.TopTexturePixel = 1792F;
            this.LightSprite.BottomTexturePixel = 2048F;
            this.LightSprite.TextureScale = 1F;
            if (ShadowSprite.Parent == null)
            {
                ShadowSprite.CopyAbsoluteToRelative();
                ShadowSprite.AttachTo(this, false);
            }
            // The shadow sits 96 units below the entity's origin and one unit lower in Z.
            ShadowSprite.RelativeY = -96F;
            ShadowSprite.RelativeZ = -1F;
            // The shadow uses a 53 by 53 pixel region from the particle sheet, is drawn 228 wide,
            // and uses a subtract color operation at 0.3 alpha.
            this.ShadowSprite.Texture = BaseEnemy.AllParticles;
            this.ShadowSprite.LeftTexturePixel = 1019F;
            this.ShadowSprite.RightTexturePixel = 1072F;
            this.ShadowSprite.TopTexturePixel = 1895F;
            this.ShadowSprite.BottomTexturePixel = 1948F;
            this.ShadowSprite.TextureScale = 1F;
            this.ShadowSprite.Width = 228F;
            this.ShadowSprite.ColorOperation = FlatRedBall.Graphics.ColorOperation.Subtract;
            this.ShadowSprite.Alpha = 0.3F;
            if (mAxisAlignedRectangleInstance.Parent == null)
            {
                mAxisAlignedRectangleInstance.CopyAbsoluteToRelative();
                mAxisAlignedRectangleInstance.AttachTo(this, false);
            }
            // The rectangle is centered 24 above the origin, 216 wide and 48 tall. That makes it
            // span x from -108 to 108 and y from 0 to 48 relative to the entity.
            AxisAlignedRectangleInstance.RelativeY = 24F;
            AxisAlignedRectangleInstance.Width = 216F;
            AxisAlignedRectangleInstance.Height = 48F;
            // The four particle emitters come from BaseEnemy. They are attached the same way so
            // they follow the cow.
            if (PoisonedParticles.Parent == null)
            {
                PoisonedParticles.CopyAbsoluteToRelative();
                PoisonedParticles.AttachTo(this, false);
            }
            if (FrozenParticles.Parent == null)
            {
                FrozenParticles.CopyAbsoluteToRelative();
                FrozenParticles.AttachTo(this, false);
            }
            if (SmokeParticles.Parent == null)
            {
                SmokeParticles.CopyAbsoluteToRelative();
                SmokeParticles.AttachTo(this, false);
            }
            if (StunParticles.Parent == null)
            {
                StunParticles.CopyAbsoluteToRelative();
                StunParticles.AttachTo(this, false);
            }
            // AddOneWay puts the rectangle in the collection without registering the collection on
            // the rectangle. This matches the RemoveFromManagers(clearThis: false) calls used
            // later.
            mGeneratedCollision = new FlatRedBall.Math.Geometry.ShapeCollection();
            mGeneratedCollision.AxisAlignedRectangles.AddOneWay(mAxisAlignedRectangleInstance);
            FlatRedBall.Math.Geometry.ShapeManager.SuppressAddingOnVisibilityTrue = oldShapeManagerSuppressAdd;
        }
        /// <summary>
        /// Adds nothing beyond the base implementation.
        /// </summary>
        public override void AddToManagersBottomUp(FlatRedBall.Graphics.Layer layerToAddTo)
        {
            base.AddToManagersBottomUp(layerToAddTo);
        }
        /// <summary>
        /// Removes the same objects that Destroy removes, but it does not return the instance to
        /// the pool or call CustomDestroy.
        /// </summary>
        public override void RemoveFromManagers()
        {
            base.RemoveFromManagers();
            if (SpriteInstance != null)
            {
                FlatRedBall.SpriteManager.RemoveSpriteOneWay(SpriteInstance);
            }
            if (LightSprite != null)
            {
                FlatRedBall.SpriteManager.RemoveSpriteOneWay(LightSprite);
            }
            if (AxisAlignedRectangleInstance != null)
            {
                FlatRedBall.Math.Geometry.ShapeManager.RemoveOneWay(AxisAlignedRectangleInstance);
            }
            mGeneratedCollision.RemoveFromManagers(clearThis: false);
        }
        /// <summary>
        /// Reapplies the fixed texture setup from PostInitialize and then restores the values
        /// captured in InitializeEntity. An instance that has moved, spun or faded therefore starts
        /// again from the recorded state.
        /// </summary>
        public override void AssignCustomVariables(bool callOnContainedElements)
        {
            base.AssignCustomVariables(callOnContainedElements);
            this.SpriteInstance.Texture = Stage1;
            this.SpriteInstance.LeftTexturePixel = 3F;
            this.SpriteInstance.RightTexturePixel = 142F;
            this.SpriteInstance.TopTexturePixel = 373F;
            this.SpriteInstance.BottomTexturePixel = 760F;
            this.SpriteInstance.TextureScale = 1F;
            this.SpriteInstance.UseAnimationRelativePosition = true;
            this.SpriteInstance.AnimationChains = Cow1Animations;
            this.SpriteInstance.CurrentChainName = "Running";
            this.SpriteInstance.IgnoreAnimationChainTextureFlip = true;
            // The same parent test used in InitializeEntity chooses between absolute and relative
            // properties here.
            if (SpriteInstance.Parent == null)
            {
                SpriteInstance.X = Cow1Enemy.SpriteInstanceXReset;
            }
            else
            {
                SpriteInstance.RelativeX = Cow1Enemy.SpriteInstanceXReset;
            }
            if (SpriteInstance.Parent == null)
            {
                SpriteInstance.Y = Cow1Enemy.SpriteInstanceYReset;
            }
            else
            {
                SpriteInstance.RelativeY = Cow1Enemy.SpriteInstanceYReset;
            }
            if (SpriteInstance.Parent == null)
            {
                SpriteInstance.Z = Cow1Enemy.SpriteInstanceZReset;
            }
            else
            {
                SpriteInstance.RelativeZ = Cow1Enemy.SpriteInstanceZReset;
            }
            if (SpriteInstance.Parent == null)
            {
                SpriteInstance.XVelocity = Cow1Enemy.SpriteInstanceXVelocityReset;
            }
            else
            {
                SpriteInstance.RelativeXVelocity = Cow1Enemy.SpriteInstanceXVelocityReset;
            }
            if (SpriteInstance.Parent == null)
            {
                SpriteInstance.YVelocity = Cow1Enemy.SpriteInstanceYVelocityReset;
            }
            else
            {
                SpriteInstance.RelativeYVelocity = Cow1Enemy.SpriteInstanceYVelocityReset;
            }
            if (SpriteInstance.Parent == null)
            {
                SpriteInstance.ZVelocity = Cow1Enemy.SpriteInstanceZVelocityReset;
            }
            else
            {
                SpriteInstance.RelativeZVelocity = Cow1Enemy.SpriteInstanceZVelocityReset;
            }
            if (SpriteInstance.Parent == null)
            {
                SpriteInstance.RotationX = Cow1Enemy.SpriteInstanceRotationXReset;
            }
            else
            {
                SpriteInstance.RelativeRotationX = Cow1Enemy.SpriteInstanceRotationXReset;
            }
            if (SpriteInstance.Parent == null)
            {
                SpriteInstance.RotationY = Cow1Enemy.SpriteInstanceRotationYReset;
            }
            else
            {
                SpriteInstance.RelativeRotationY = Cow1Enemy.SpriteInstanceRotationYReset;
            }
            if (SpriteInstance.Parent == null)
            {
                SpriteInstance.RotationZ = Cow1Enemy.SpriteInstanceRotationZReset;
            }
            else
            {
                SpriteInstance.RelativeRotationZ = Cow1Enemy.SpriteInstanceRotationZReset;
            }
            if (SpriteInstance.Parent == null)
            {
                SpriteInstance.RotationXVelocity = Cow1Enemy.SpriteInstanceRotationXVelocityReset;
            }
            else
            {
                SpriteInstance.RelativeRotationXVelocity = Cow1Enemy.SpriteInstanceRotationXVelocityReset;
            }
            if (SpriteInstance.Parent == null)
            {
                SpriteInstance.RotationYVelocity = Cow1Enemy.SpriteInstanceRotationYVelocityReset;
            }
            else
            {
                SpriteInstance.RelativeRotationYVelocity = Cow1Enemy.SpriteInstanceRotationYVelocityReset;
            }
            if (SpriteInstance.Parent == null)
            {
                SpriteInstance.RotationZVelocity = Cow1Enemy.SpriteInstanceRotationZVelocityReset;
            }
            else
            {
                SpriteInstance.RelativeRotationZVelocity = Cow1Enemy.SpriteInstanceRotationZVelocityReset;
            }
            SpriteInstance.Alpha = Cow1Enemy.SpriteInstanceAlphaReset;
            SpriteInstance.AlphaRate = Cow1Enemy.SpriteInstanceAlphaRateReset;
            this.LightSprite.Texture = BaseEnemy.AllAssetsSheet;
            this.LightSprite.LeftTexturePixel = 1792F;
            this.LightSprite.RightTexturePixel = 2048F;
            this.LightSprite.TopTexturePixel = 1792F;
            this.LightSprite.BottomTexturePixel = 2048F;
            this.LightSprite.TextureScale = 1F;
            if (LightSprite.Parent == null)
            {
                LightSprite.X = Cow1Enemy.LightSpriteXReset;
            }
            else
            {
                LightSprite.RelativeX = Cow1Enemy.LightSpriteXReset;
            }
            if (LightSprite.Parent == null)
            {
                LightSprite.Y = Cow1Enemy.LightSpriteYReset;
            }
            else
            {
                LightSprite.RelativeY = Cow1Enemy.LightSpriteYReset;
            }
            if (LightSprite.Parent == null)
            {
                LightSprite.Z = Cow1Enemy.LightSpriteZReset;
            }
            else
            {
                LightSprite.RelativeZ = Cow1Enemy.LightSpriteZReset;
            }
            if (LightSprite.Parent == null)
            {
                LightSprite.XVelocity = Cow1Enemy.LightSpriteXVelocityReset;
            }
            else
            {
                LightSprite.RelativeXVelocity = Cow1Enemy.LightSpriteXVelocityReset;
            }
            if (LightSprite.Parent == null)
            {
                LightSprite.YVelocity = Cow1Enemy.LightSpriteYVelocityReset;
            }
            else
            {
                LightSprite.RelativeYVelocity = Cow1Enemy.LightSpriteYVelocityReset;
            }
            if (LightSprite.Parent == null)
            {
                LightSprite.ZVelocity = Cow1Enemy.LightSpriteZVelocityReset;
            }
            else
            {
                LightSprite.RelativeZVelocity = Cow1Enemy.LightSpriteZVelocityReset;
            }
            if (LightSprite.Parent == null)
            {
                LightSprite.RotationX = Cow1Enemy.LightSpriteRotationXReset;
            }
            else
            {
                LightSprite.RelativeRotationX = Cow1Enemy.LightSpriteRotationXReset;
            }
            if (LightSprite.Parent == null)
            {
                LightSprite.RotationY = Cow1Enemy.LightSpriteRotationYReset;
            }
            else
            {
                LightSprite.RelativeRotationY = Cow1Enemy.LightSpriteRotationYReset;
            }
            if (LightSprite.Parent == null)
            {
                LightSprite.RotationZ = Cow1Enemy.LightSpriteRotationZReset;
            }
            else
            {
                LightSprite.RelativeRotationZ = Cow1Enemy.LightSpriteRotationZReset;
            }
            if (LightSprite.Parent == null)
            {
                LightSprite.RotationXVelocity = Cow1Enemy.LightSpriteRotationXVelocityReset;
            }
            else
            {
                LightSprite.RelativeRotationXVelocity = Cow1Enemy.LightSpriteRotationXVelocityReset;
            }
            if (LightSprite.Parent == null)
            {
                LightSprite.RotationYVelocity = Cow1Enemy.LightSpriteRotationYVelocityReset;
            }
            else
            {
                LightSprite.RelativeRotationYVelocity = Cow1Enemy.LightSpriteRotationYVelocityReset;
            }
            if (LightSprite.Parent == null)
            {
                LightSprite.RotationZVelocity = Cow1Enemy.LightSpriteRotationZVelocityReset;
            }
            else
            {
                LightSprite.RelativeRotationZVelocity = Cow1Enemy.LightSpriteRotationZVelocityReset;
            }
            LightSprite.Alpha = Cow1Enemy.LightSpriteAlphaReset;
            LightSprite.AlphaRate = Cow1Enemy.LightSpriteAlphaRateReset;
            // The shadow and rectangle offsets are constants, not captured values. When there is
            // no parent they are written as absolute Y and Z.
            if (ShadowSprite.Parent == null)
            {
                ShadowSprite.Y = -96F;
            }
            else
            {
                ShadowSprite.RelativeY = -96F;
            }
            if (ShadowSprite.Parent == null)
            {
                ShadowSprite.Z = -1F;
            }
            else
            {
                ShadowSprite.RelativeZ = -1F;
            }
            this.ShadowSprite.Texture = BaseEnemy.AllParticles;
            this.ShadowSprite.LeftTexturePixel = 1019F;
            this.ShadowSprite.RightTexturePixel = 1072F;
            this.ShadowSprite.TopTexturePixel = 1895F;
            this.ShadowSprite.BottomTexturePixel = 1948F;
            this.ShadowSprite.TextureScale = 1F;
            this.ShadowSprite.Width = 228F;
            this.ShadowSprite.ColorOperation = FlatRedBall.Graphics.ColorOperation.Subtract;
            this.ShadowSprite.Alpha = 0.3F;
            if (AxisAlignedRectangleInstance.Parent == null)
            {
                AxisAlignedRectangleInstance.Y = 24F;
            }
            else
            {
                AxisAlignedRectangleInstance.RelativeY = 24F;
            }
            AxisAlignedRectangleInstance.Width = 216F;
            AxisAlignedRectangleInstance.Height = 48F;
            // These are the fixed stats for this enemy type: a ground walker without a light
            // source or jumping, with a mass of 0.4.
            DisplayName = "Cow";
            IsFlying = false;
            HasLightSource = false;
            IsJumper = false;
            Mass = 0.4F;
        }
        /// <summary>
        /// ForceUpdateDependenciesDeep runs first, so the absolute positions are current before the
        /// entity and its two sprites stop being updated automatically.
        /// </summary>
        public override void ConvertToManuallyUpdated()
        {
            base.ConvertToManuallyUpdated();
            this.ForceUpdateDependenciesDeep();
            FlatRedBall.SpriteManager.ConvertToManuallyUpdated(this);
            FlatRedBall.SpriteManager.ConvertToManuallyUpdated(this.SpriteInstance);
            FlatRedBall.SpriteManager.ConvertToManuallyUpdated(this.LightSprite);
        }
        /// <summary>
        /// A null or empty name throws even though it is then replaced. All assets load into the
        /// global content manager, and loading happens once per manager name.
        /// </summary>
        public static void LoadStaticContent (string contentManagerName)
        {
            if (string.IsNullOrEmpty(contentManagerName))
            {
                throw new System.ArgumentException("contentManagerName cannot be empty or null");
            }
            contentManagerName = FlatRedBallServices.GlobalContentManager;
            ContentManagerName = FlatRedBallServices.GlobalContentManager;
            BaseEnemy.LoadStaticContent(contentManagerName);
            // Set the content manager for Gum
            var wrappedContentManager = new FlatRedBall.Gum.ContentManagerWrapper();
            wrappedContentManager.ContentManagerName = contentManagerName;
            RenderingLibrary.Content.LoaderManager.Self.ContentLoader = wrappedContentManager;
            // Access the GumProject just in case it's async loaded
            var throwaway = GlobalContent.GumProject;
            // The name is recorded before the loads. A second call with the same name skips the
            // load step but still reaches CustomLoadStaticContent.
            if (LoadedContentManagers.Contains(contentManagerName) == false)
            {
                LoadedContentManagers.Add(contentManagerName);
                lock (mLockObject)
                {
                    // The unload method is registered only for a manager that is not the global
                    // one and has no registration yet. Content in the global manager stays loaded.
                    if (!mRegisteredUnloads.Contains(ContentManagerName) && ContentManagerName != FlatRedBallServices.GlobalContentManager)
                    {
                        FlatRedBallServices.GetContentManagerByName(ContentManagerName).AddUnloadMethod("Cow1EnemyStaticUnload", UnloadStaticContent);
                        mRegisteredUnloads.Add(ContentManagerName);
                    }
                }
                Cow1Animations = FlatRedBallServices.Load<AnimationChainList>(@"content/screens/gamescreen/monsters/cow1animations.achx", ContentManagerName);
                Stage1 = FlatRedBallServices.Load<Microsoft.Xna.Framework.Graphics.Texture2D>(@"content/screens/gamescreen/monsters/stage1.png", ContentManagerName);
                Cow1Death1 = FlatRedBallServices.Load<Microsoft.Xna.Framework.Audio.SoundEffect>(@"content/entities/enemies/cow1enemy/cow1death1", ContentManagerName);
            }
            CustomLoadStaticContent(contentManagerName);
        }
        /// <summary>
        /// Registered as the unload callback for a non-global manager, and currently empty.
        /// </summary>
        public static void UnloadStaticContent ()
        {
        }
        /// <summary>
        /// Has the same lookup as GetFile and is kept for callers that still use the old name.
        /// </summary>
        [System.Obsolete("Use GetFile instead")]
        public static object GetStaticMember (string memberName)
        {
            switch(memberName)
            {
                case "Cow1Animations":
                    return Cow1Animations;
                case "Stage1":
                    return Stage1;
                case "Cow1Death1":
                    return Cow1Death1;
            }
            return null;
        }
        /// <summary>
        /// Maps a static asset name to its loaded value. Any other name, and any asset not yet
        /// loaded, gives null.
        /// </summary>
        public static object GetFile (string memberName)
        {
            switch(memberName)
            {
                case "Cow1Animations":
                    return Cow1Animations;
                case "Stage1":
                    return Stage1;
                case "Cow1Death1":
                    return Cow1Death1;
            }
            return null;
        }
        /// <summary>
        /// Instance-level copy of the same name lookup.
        /// </summary>
        object GetMember (string memberName)
        {
            switch(memberName)
            {
                case "Cow1Animations":
                    return Cow1Animations;
                case "Stage1":
                    return Stage1;
                case "Cow1Death1":
                    return Cow1Death1;
            }
            return null;
        }
        /// <summary>
        /// Returns true early if the base reports a hit. Otherwise it rejects a paused or hidden
        /// entity, a hidden layer, or a cursor not on the layer, and then hit-tests the body and
        /// light sprites. A sprite with zero alpha cannot be hit.
        /// </summary>
        public override bool HasCursorOver(FlatRedBall.Gui.Cursor cursor)
        {
            if (base.HasCursorOver(cursor))
            {
                return true;
            }
            if (mIsPaused)
            {
                return false;
            }
            if (!AbsoluteVisible)
            {
                return false;
            }
            if (LayerProvidedByContainer != null && !LayerProvidedByContainer.Visible)
            {
                return false;
            }
            // LayerProvidedByContainer may be null here, because only the visibility check above
            // tests it for null.
            if (!cursor.IsOn(LayerProvidedByContainer))
            {
                return false;
            }
            if (SpriteInstance.Alpha != 0 &&SpriteInstance.AbsoluteVisible && cursor.IsOn3D(SpriteInstance, LayerProvidedByContainer))
            {
                return true;
            }
            if (LightSprite.Alpha != 0 &&LightSprite.AbsoluteVisible && cursor.IsOn3D(LightSprite, LayerProvidedByContainer))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// The &amp;&amp; short-circuits, so the hit test only runs on frames with a primary click.
        /// </summary>
        public override bool WasClickedThisFrame(FlatRedBall.Gui.Cursor cursor)
        {
            return cursor.PrimaryClick && HasCursorOver(cursor);
        }
        /// <summary>
        /// Exempts each of the eight child objects, including the base-class shadow and particle
        /// emitters, from instruction pausing along with the entity.
        /// </summary>
        public override void SetToIgnorePausing()
        {
            base.SetToIgnorePausing();
            InstructionManager.IgnorePausingFor(SpriteInstance);
            InstructionManager.IgnorePausingFor(LightSprite);
            InstructionManager.IgnorePausingFor(ShadowSprite);
            InstructionManager.IgnorePausingFor(AxisAlignedRectangleInstance);
            InstructionManager.IgnorePausingFor(PoisonedParticles);
            InstructionManager.IgnorePausingFor(FrozenParticles);
            InstructionManager.IgnorePausingFor(SmokeParticles);
            InstructionManager.IgnorePausingFor(StunParticles);
        }
        /// <summary>
        /// The base implementation does all the layer moving. This override adds no handling of its
        /// own.
        /// </summary>
        public override void MoveToLayer(FlatRedBall.Graphics.Layer layerToMoveTo)
        {
            var layerBefore = LayerProvidedByContainer;
            base.MoveToLayer(layerToMoveTo);
        }
    }
}
