#if ANDROID || IOS
#define REQUIRES_PRIMARY_THREAD_LOADING
#endif
using AbbatoirIntergrade.Entities.BaseEntities;
using AbbatoirIntergrade.Entities.Enemies;
using AbbatoirIntergrade.Factories;
using FlatRedBall;
using FlatRedBall.Gui;
using FlatRedBall.Instructions;
using FlatRedBall.Audio;
using FlatRedBall.Graphics.Animation;
using FlatRedBall.Graphics.Particle;
using FlatRedBall.Graphics;
using FlatRedBall.Input;
using FlatRedBall.IO;
using FlatRedBall.Localization;
using FlatRedBall.Math.Geometry;
using FlatRedBall.Instructions.Reflection;
using FlatRedBall.AI.Pathfinding;
using FlatRedBall.Content.Network;
using FlatRedBall.Content.Input.Xml;
using FlatRedBall.Performance;
using Microsoft.Xna;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System;
using System.Collections.Generic;
using System.Linq;
using FlatRedBall.Math;
using System.Xml.Serialization;
using AbbatoirIntergrade.GumRuntimes;
using FlatRedBall.Gum.Managers;
using FlatRedBall.Gum;
namespace AbbatoirIntergrade.Entities.Enemies
{
    public class Cow2Enemy : BaseEnemy, IDestroyable, IPoolable
    {
        // This is made global so that static lazy-loaded content can access it.
        public static new string ContentManagerName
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

        public override string SpriteInstanceCurrentChainName { get => base.SpriteInstanceCurrentChainName; set { base.SpriteInstanceCurrentChainName = value; } }
        protected static AnimationChainList Cow2Animations;
        protected static Texture2D Stage2;
        protected static Microsoft.Xna.Framework.Audio.SoundEffect Cow2Death1;
        static float SpriteInstanceXReset;
        static float SpriteInstanceYReset;
        static float SpriteInstanceZReset;
        static float SpriteInstanceXVelocityReset;
        static float SpriteInstanceYVelocityReset;
        static float SpriteInstanceZVelocityReset;
        static float SpriteInstanceRotationXReset;
        static float SpriteInstanceRotationYReset;
        static float SpriteInstanceRotationZReset;
        static float SpriteInstanceRotationXVelocityReset;
        static float SpriteInstanceRotationYVelocityReset;
        static float SpriteInstanceRotationZVelocityReset;
        static float SpriteInstanceAlphaReset;
        static float SpriteInstanceAlphaRateReset;
        static float LightSpriteXReset;
        static float LightSpriteYReset;
        static float LightSpriteZReset;
        static float LightSpriteXVelocityReset;
        static float LightSpriteYVelocityReset;
        static float LightSpriteZVelocityReset;
        static float LightSpriteRotationXReset;
        static float LightSpriteRotationYReset;
        static float LightSpriteRotationZReset;
        static float LightSpriteRotationXVelocityReset;
        static float LightSpriteRotationYVelocityReset;
        static float LightSpriteRotationZVelocityReset;
        static float LightSpriteAlphaReset;
        static float LightSpriteAlphaRateReset;
        private ShapeCollection mGeneratedCollision;
        static object mLockObject = new object();
        static List<string> mRegisteredUnloads = new List<string>();
        static List<string> LoadedContentManagers = new List<string>();
        private void CustomInitialize()
        {
            

            if (DeathSound == null || DeathSound.IsDisposed)
            { 
                int randomValue = FlatRedBallServices.Random.Next(1, 1);
                var deathSoundEffect = GetFile($"Cow2Death{randomValue}") as Microsoft.Xna.Framework.Audio.SoundEffect;
                DeathSound = deathSoundEffect.CreateInstance();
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
        public int Index { get; set; }
        public bool Used { get; set; }
        public event EventHandler BeforeVisibleSet;
        public event EventHandler AfterVisibleSet;
        public override bool Visible
        {
            get => base.Visible;
            set
            {
                if (BeforeVisibleSet != null)
                    BeforeVisibleSet(this, null);
                base.Visible = value;
                if (AfterVisibleSet != null)
                    AfterVisibleSet(this, null);
            }
        }
        public ShapeCollection Collision
        {
            get { return mGeneratedCollision; }
        }
        public Cow2Enemy() : this(FlatRedBall.Screens.ScreenManager.CurrentScreen.ContentManagerName, true)
        {

        }
        public Cow2Enemy(string contentManagerName) : this(contentManagerName, true)
        {

        }
        public Cow2Enemy(string contentManagerName, bool addToManagers) : base(contentManagerName, addToManagers)
        {
            ContentManagerName = FlatRedBallServices.GlobalContentManager;
        }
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

            if (SpriteInstance.Parent == null)
                SpriteInstanceXReset = SpriteInstance.X;
            else
                SpriteInstanceXReset = SpriteInstance.RelativeX;
            if (SpriteInstance.Parent == null)
                SpriteInstanceYReset = SpriteInstance.Y;
            else
                SpriteInstanceYReset = SpriteInstance.RelativeY;
            if (SpriteInstance.Parent == null)
                SpriteInstanceZReset = SpriteInstance.Z;
            else
                SpriteInstanceZReset = SpriteInstance.RelativeZ;
            if (SpriteInstance.Parent == null)
                SpriteInstanceXVelocityReset = SpriteInstance.XVelocity;
            else
                SpriteInstanceXVelocityReset = SpriteInstance.RelativeXVelocity;
            if (SpriteInstance.Parent == null)
                SpriteInstanceYVelocityReset = SpriteInstance.YVelocity;
            else
                SpriteInstanceYVelocityReset = SpriteInstance.RelativeYVelocity;
            if (SpriteInstance.Parent == null)
                SpriteInstanceZVelocityReset = SpriteInstance.ZVelocity;
            else
                SpriteInstanceZVelocityReset = SpriteInstance.RelativeZVelocity;
            if (SpriteInstance.Parent == null)
                SpriteInstanceRotationXReset = SpriteInstance.RotationX;
            else
                SpriteInstanceRotationXReset = SpriteInstance.RelativeRotationX;
            if (SpriteInstance.Parent == null)
                SpriteInstanceRotationYReset = SpriteInstance.RotationY;
            else
                SpriteInstanceRotationYReset = SpriteInstance.RelativeRotationY;
            if (SpriteInstance.Parent == null)
                SpriteInstanceRotationZReset = SpriteInstance.RotationZ;
            else
                SpriteInstanceRotationZReset = SpriteInstance.RelativeRotationZ;
            if (SpriteInstance.Parent == null)
                SpriteInstanceRotationXVelocityReset = SpriteInstance.RotationXVelocity;
            else
                SpriteInstanceRotationXVelocityReset = SpriteInstance.RelativeRotationXVelocity;
            if (SpriteInstance.Parent == null)
                SpriteInstanceRotationYVelocityReset = SpriteInstance.RotationYVelocity;
            else
                SpriteInstanceRotationYVelocityReset = SpriteInstance.RelativeRotationYVelocity;
            if (SpriteInstance.Parent == null)
                SpriteInstanceRotationZVelocityReset = SpriteInstance.RotationZVelocity;
            else
                SpriteInstanceRotationZVelocityReset = SpriteInstance.RelativeRotationZVelocity;
            SpriteInstanceAlphaReset = SpriteInstance.Alpha;
            SpriteInstanceAlphaRateReset = SpriteInstance.AlphaRate;
            if (LightSprite.Parent == null)
                LightSpriteXReset = LightSprite.X;
            else
                LightSpriteXReset = LightSprite.RelativeX;
            if (LightSprite.Parent == null)
                LightSpriteYReset = LightSprite.Y;
            else
                LightSpriteYReset = LightSprite.RelativeY;
            if (LightSprite.Parent == null)
                LightSpriteZReset = LightSprite.Z;
            else
                LightSpriteZReset = LightSprite.RelativeZ;
            if (LightSprite.Parent == null)
                LightSpriteXVelocityReset = LightSprite.XVelocity;
            else
                LightSpriteXVelocityReset = LightSprite.RelativeXVelocity;
            if (LightSprite.Parent == null)
                LightSpriteYVelocityReset = LightSprite.YVelocity;
            else
                LightSpriteYVelocityReset = LightSprite.RelativeYVelocity;
            if (LightSprite.Parent == null)
                LightSpriteZVelocityReset = LightSprite.ZVelocity;
            else
                LightSpriteZVelocityReset = LightSprite.RelativeZVelocity;
            if (LightSprite.Parent == null)
                LightSpriteRotationXReset = LightSprite.RotationX;
            else
                LightSpriteRotationXReset = LightSprite.RelativeRotationX;
            if (LightSprite.Parent == null)
                LightSpriteRotationYReset = LightSprite.RotationY;
            else
                LightSpriteRotationYReset = LightSprite.RelativeRotationY;
            if (LightSprite.Parent == null)
                LightSpriteRotationZReset = LightSprite.RotationZ;
            else
                LightSpriteRotationZReset = LightSprite.RelativeRotationZ;
            if (LightSprite.Parent == null)
                LightSpriteRotationXVelocityReset = LightSprite.RotationXVelocity;
            else
                LightSpriteRotationXVelocityReset = LightSprite.RelativeRotationXVelocity;
            if (LightSprite.Parent == null)
                LightSpriteRotationYVelocityReset = LightSprite.RotationYVelocity;
            else
                LightSpriteRotationYVelocityReset = LightSprite.RelativeRotationYVelocity;
            if (LightSprite.Parent == null)
                LightSpriteRotationZVelocityReset = LightSprite.RotationZVelocity;
            else
                LightSpriteRotationZVelocityReset = LightSprite.RelativeRotationZVelocity;
            LightSpriteAlphaReset = LightSprite.Alpha;
            LightSpriteAlphaRateReset = LightSprite.AlphaRate;
        }
        public override void ReAddToManagers(Layer layerToAddTo)
        {
            base.ReAddToManagers(layerToAddTo);

            SpriteManager.AddToLayer(mSpriteInstance, LayerProvidedByContainer);
            SpriteManager.AddToLayer(LightSprite, LayerProvidedByContainer);
            FlatRedBall.Math.Geometry.ShapeManager.AddToLayer(mAxisAlignedRectangleInstance, LayerProvidedByContainer);
        }
        public override void AddToManagers(Layer layerToAddTo)
        {
            LayerProvidedByContainer = layerToAddTo;
            SpriteManager.AddToLayer(mSpriteInstance, LayerProvidedByContainer);
            SpriteManager.AddToLayer(LightSprite, LayerProvidedByContainer);
            FlatRedBall.Math.Geometry.ShapeManager.AddToLayer(mAxisAlignedRectangleInstance, LayerProvidedByContainer);
            base.AddToManagers(layerToAddTo);
            CustomInitialize();
        }
        public override void Activity()
        {
            base.Activity();

            CustomActivity();
        }
        public override void Destroy()
        {
            if(Used)
            {
                AbbatoirIntergrade.Factories.Cow2EnemyFactory.MakeUnused(this, false);
            }
            base.Destroy();

            if (SpriteInstance != null)
            {
                SpriteManager.RemoveSpriteOneWay(SpriteInstance);
            }
            if (LightSprite != null)
            {
                SpriteManager.RemoveSpriteOneWay(LightSprite);
            }
            if (AxisAlignedRectangleInstance != null)
            {
                FlatRedBall.Math.Geometry.ShapeManager.RemoveOneWay(AxisAlignedRectangleInstance);
            }
            mGeneratedCollision.RemoveFromManagers(false);

            CustomDestroy();
        }
        public override void PostInitialize()
        {
            bool oldShapeManagerSuppressAdd = FlatRedBall.Math.Geometry.ShapeManager.SuppressAddingOnVisibilityTrue;
            FlatRedBall.Math.Geometry.ShapeManager.SuppressAddingOnVisibilityTrue = true;
            base.PostInitialize();
            if (mSpriteInstance.Parent == null)
            {
                mSpriteInstance.CopyAbsoluteToRelative();
                mSpriteInstance.AttachTo(this, false);
            }

            SpriteInstance.Texture = Stage2;
            SpriteInstance.LeftTexturePixel = 3f;
            SpriteInstance.RightTexturePixel = 142f;
            SpriteInstance.TopTexturePixel = 373f;
            SpriteInstance.BottomTexturePixel = 760f;
            SpriteInstance.TextureScale = 1f;
            SpriteInstance.UseAnimationRelativePosition = true;
            SpriteInstance.AnimationChains = Cow2Animations;
            SpriteInstance.CurrentChainName = "Running";
            SpriteInstance.IgnoreAnimationChainTextureFlip = true;
            if (LightSprite.Parent == null)
            {
                LightSprite.CopyAbsoluteToRelative();
                LightSprite.AttachTo(this, false);
            }

            LightSprite.Texture = BaseEnemy.AllAssetsSheet;
            LightSprite.LeftTexturePixel = 1792f;
            LightSprite.RightTexturePixel = 2048f;
            LightSprite.TopTexturePixel = 1792f;
            LightSprite.BottomTexturePixel = 2048f;
            LightSprite.TextureScale = 1f;
            if (ShadowSprite.Parent == null)
            {
                ShadowSprite.CopyAbsoluteToRelative();
                ShadowSprite.AttachTo(this, false);
            }

            if (ShadowSprite.Parent == null)
                ShadowSprite.X = -16f;
            else
                ShadowSprite.RelativeX = -16f;
            if (ShadowSprite.Parent == null)
                ShadowSprite.Y = -92f;
            else
                ShadowSprite.RelativeY = -92f;
            if (ShadowSprite.Parent == null)
                ShadowSprite.Z = -1f;
            else
                ShadowSprite.RelativeZ = -1f;
            ShadowSprite.Texture = BaseEnemy.AllParticles;
            ShadowSprite.LeftTexturePixel = 1019f;
            ShadowSprite.RightTexturePixel = 1072f;
            ShadowSprite.TopTexturePixel = 1895f;
            ShadowSprite.BottomTexturePixel = 1948f;
            ShadowSprite.TextureScale = 1f;
            ShadowSprite.Width = 232f;
            ShadowSprite.Height = 48f;
            ShadowSprite.ColorOperation = FlatRedBall.Graphics.ColorOperation.Subtract;
            ShadowSprite.Alpha = 0.3f;
            if (mAxisAlignedRectangleInstance.Parent == null)
            {
                mAxisAlignedRectangleInstance.CopyAbsoluteToRelative();
                mAxisAlignedRectangleInstance.AttachTo(this, false);
            }

            AxisAlignedRectangleInstance.Width = 210f;
            AxisAlignedRectangleInstance.Height = 48f;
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

            mGeneratedCollision = new ShapeCollection();
            mGeneratedCollision.AxisAlignedRectangles.AddOneWay(mAxisAlignedRectangleInstance);
            FlatRedBall.Math.Geometry.ShapeManager.SuppressAddingOnVisibilityTrue = oldShapeManagerSuppressAdd;
        }
        public override void AddToManagersBottomUp(Layer layerToAddTo)
        {
            base.AddToManagersBottomUp(layerToAddTo);
        }
        public override void RemoveFromManagers()
        {
            base.RemoveFromManagers();
            if (SpriteInstance != null)
            {
                SpriteManager.RemoveSpriteOneWay(SpriteInstance);
            }
            if (LightSprite != null)
            {
                SpriteManager.RemoveSpriteOneWay(LightSprite);
            }
            if (AxisAlignedRectangleInstance != null)
            {
                FlatRedBall.Math.Geometry.ShapeManager.RemoveOneWay(AxisAlignedRectangleInstance);
            }
            mGeneratedCollision.RemoveFromManagers(false);
        }
        public override void AssignCustomVariables(bool callOnContainedElements)
        {
            base.AssignCustomVariables(callOnContainedElements);

            SpriteInstance.Texture = Stage2;
            SpriteInstance.LeftTexturePixel = 3f;
            SpriteInstance.RightTexturePixel = 142f;
            SpriteInstance.TopTexturePixel = 373f;
            SpriteInstance.BottomTexturePixel = 760f;
            SpriteInstance.TextureScale = 1f;
            SpriteInstance.UseAnimationRelativePosition = true;
            SpriteInstance.AnimationChains = Cow2Animations;
            SpriteInstance.CurrentChainName = "Running";
            SpriteInstance.IgnoreAnimationChainTextureFlip = true;
            if (SpriteInstance.Parent == null)
                SpriteInstance.X = SpriteInstanceXReset;
            else
                SpriteInstance.RelativeX = SpriteInstanceXReset;
            if (SpriteInstance.Parent == null)
                SpriteInstance.Y = SpriteInstanceYReset;
            else
                SpriteInstance.RelativeY = SpriteInstanceYReset;
            if (SpriteInstance.Parent == null)
                SpriteInstance.Z = SpriteInstanceZReset;
            else
                SpriteInstance.RelativeZ = SpriteInstanceZReset;
            if (SpriteInstance.Parent == null)
                SpriteInstance.XVelocity = SpriteInstanceXVelocityReset;
            else
                SpriteInstance.RelativeXVelocity = SpriteInstanceXVelocityReset;
            if (SpriteInstance.Parent == null)
                SpriteInstance.YVelocity = SpriteInstanceYVelocityReset;
            else
                SpriteInstance.RelativeYVelocity = SpriteInstanceYVelocityReset;
            if (SpriteInstance.Parent == null)
                SpriteInstance.ZVelocity = SpriteInstanceZVelocityReset;
            else
                SpriteInstance.RelativeZVelocity = SpriteInstanceZVelocityReset;
            if (SpriteInstance.Parent == null)
                SpriteInstance.RotationX = SpriteInstanceRotationXReset;
            else
                SpriteInstance.RelativeRotationX = SpriteInstanceRotationXReset;
            if (SpriteInstance.Parent == null)
                SpriteInstance.RotationY = SpriteInstanceRotationYReset;
            else
                SpriteInstance.RelativeRotationY = SpriteInstanceRotationYReset;
            if (SpriteInstance.Parent == null)
                SpriteInstance.RotationZ = SpriteInstanceRotationZReset;
            else
                SpriteInstance.RelativeRotationZ = SpriteInstanceRotationZReset;
            if (SpriteInstance.Parent == null)
                SpriteInstance.RotationXVelocity = SpriteInstanceRotationXVelocityReset;
            else
                SpriteInstance.RelativeRotationXVelocity = SpriteInstanceRotationXVelocityReset;
            if (SpriteInstance.Parent == null)
                SpriteInstance.RotationYVelocity = SpriteInstanceRotationYVelocityReset;
            else
                SpriteInstance.RelativeRotationYVelocity = SpriteInstanceRotationYVelocityReset;
            if (SpriteInstance.Parent == null)
                SpriteInstance.RotationZVelocity = SpriteInstanceRotationZVelocityReset;
            else
                SpriteInstance.RelativeRotationZVelocity = SpriteInstanceRotationZVelocityReset;
            SpriteInstance.Alpha = SpriteInstanceAlphaReset;
            SpriteInstance.AlphaRate = SpriteInstanceAlphaRateReset;
            LightSprite.Texture = BaseEnemy.AllAssetsSheet;
            LightSprite.LeftTexturePixel = 1792f;
            LightSprite.RightTexturePixel = 2048f;
            LightSprite.TopTexturePixel = 1792f;
            LightSprite.BottomTexturePixel = 2048f;
            LightSprite.TextureScale = 1f;
            if (LightSprite.Parent == null)
                LightSprite.X = LightSpriteXReset;
            else
                LightSprite.RelativeX = LightSpriteXReset;
            if (LightSprite.Parent == null)
                LightSprite.Y = LightSpriteYReset;
            else
                LightSprite.RelativeY = LightSpriteYReset;
            if (LightSprite.Parent == null)
                LightSprite.Z = LightSpriteZReset;
            else
                LightSprite.RelativeZ = LightSpriteZReset;
            if (LightSprite.Parent == null)
                LightSprite.XVelocity = LightSpriteXVelocityReset;
            else
                LightSprite.RelativeXVelocity = LightSpriteXVelocityReset;
            if (LightSprite.Parent == null)
                LightSprite.YVelocity = LightSpriteYVelocityReset;
            else
                LightSprite.RelativeYVelocity = LightSpriteYVelocityReset;
            if (LightSprite.Parent == null)
                LightSprite.ZVelocity = LightSpriteZVelocityReset;
            else
                LightSprite.RelativeZVelocity = LightSpriteZVelocityReset;
            if (LightSprite.Parent == null)
                LightSprite.RotationX = LightSpriteRotationXReset;
            else
                LightSprite.RelativeRotationX = LightSpriteRotationXReset;
            if (LightSprite.Parent == null)
                LightSprite.RotationY = LightSpriteRotationYReset;
            else
                LightSprite.RelativeRotationY = LightSpriteRotationYReset;
            if (LightSprite.Parent == null)
                LightSprite.RotationZ = LightSpriteRotationZReset;
            else
                LightSprite.RelativeRotationZ = LightSpriteRotationZReset;
            if (LightSprite.Parent == null)
                LightSprite.RotationXVelocity = LightSpriteRotationXVelocityReset;
            else
                LightSprite.RelativeRotationXVelocity = LightSpriteRotationXVelocityReset;
            if (LightSprite.Parent == null)
                LightSprite.RotationYVelocity = LightSpriteRotationYVelocityReset;
            else
                LightSprite.RelativeRotationYVelocity = LightSpriteRotationYVelocityReset;
            if (LightSprite.Parent == null)
                LightSprite.RotationZVelocity = LightSpriteRotationZVelocityReset;
            else
                LightSprite.RelativeRotationZVelocity = LightSpriteRotationZVelocityReset;
            LightSprite.Alpha = LightSpriteAlphaReset;
            LightSprite.AlphaRate = LightSpriteAlphaRateReset;
            if (ShadowSprite.Parent == null)
                ShadowSprite.X = -16f;
            else
                ShadowSprite.RelativeX = -16f;
            if (ShadowSprite.Parent == null)
                ShadowSprite.Y = -92f;
            else
                ShadowSprite.RelativeY = -92f;
            if (ShadowSprite.Parent == null)
                ShadowSprite.Z = -1f;
            else
                ShadowSprite.RelativeZ = -1f;
            ShadowSprite.Texture = BaseEnemy.AllParticles;
            ShadowSprite.LeftTexturePixel = 1019f;
            ShadowSprite.RightTexturePixel = 1072f;
            ShadowSprite.TopTexturePixel = 1895f;
            ShadowSprite.BottomTexturePixel = 1948f;
            ShadowSprite.TextureScale = 1f;
            ShadowSprite.Width = 232f;
            ShadowSprite.Height = 48f;
            ShadowSprite.ColorOperation = FlatRedBall.Graphics.ColorOperation.Subtract;
            ShadowSprite.Alpha = 0.3f;
            AxisAlignedRectangleInstance.Width = 210f;
            AxisAlignedRectangleInstance.Height = 48f;
            DisplayName = "Unusual Cow";
            IsFlying = false;
            HasLightSource = false;
            IsJumper = false;
            Mass = 0.45f;
        }
        public override void ConvertToManuallyUpdated()
        {
            base.ConvertToManuallyUpdated();
            this.ForceUpdateDependenciesDeep();
            FlatRedBall.SpriteManager.ConvertToManuallyUpdated(this);
            FlatRedBall.SpriteManager.ConvertToManuallyUpdated(this.SpriteInstance);
            FlatRedBall.SpriteManager.ConvertToManuallyUpdated(this.LightSprite);
        }
        public static void LoadStaticContent(string contentManagerName)
        {
            if (string.IsNullOrEmpty(contentManagerName))
            {
                throw new ArgumentException("contentManagerName cannot be empty or null");
            }
            contentManagerName = FlatRedBallServices.GlobalContentManager;
            ContentManagerName = FlatRedBallServices.GlobalContentManager;
            BaseEnemy.LoadStaticContent(contentManagerName);
             var wrapper = new FlatRedBall.Gum.ContentManagerWrapper();
            wrapper.ContentManagerName = FlatRedBallServices.GlobalContentManager;
            RenderingLibrary.Content.LoaderManager.Self.ContentLoader = wrapper;
            object throwaway =  GlobalContent.GumProject;
            if (LoadedContentManagers.Contains(contentManagerName) == false)
            {
                LoadedContentManagers.Add(contentManagerName);
                lock (mLockObject)
                {
                    if (!mRegisteredUnloads.Contains(ContentManagerName) && ContentManagerName != FlatRedBallServices.GlobalContentManager)
                    {
                        FlatRedBallServices.GetContentManagerByName(ContentManagerName).AddUnloadMethod("Cow2EnemyStaticUnload", UnloadStaticContent);
                        mRegisteredUnloads.Add(ContentManagerName);
                    }
                }
                Cow2Animations = FlatRedBallServices.Load<AnimationChainList>(@"content/screens/gamescreen/monsters/cow2animations.achx", ContentManagerName);
                Stage2 = FlatRedBallServices.Load<Texture2D>(@"content/screens/gamescreen/monsters/stage2.png", ContentManagerName);
                Cow2Death1 = FlatRedBallServices.Load<Microsoft.Xna.Framework.Audio.SoundEffect>(@"content/entities/enemies/cow2enemy/cow2death1", ContentManagerName);
            }
            CustomLoadStaticContent(contentManagerName);
        }
        public static void UnloadStaticContent() { }
        [System.Obsolete("Use GetFile instead")]
        public static new object GetStaticMember(string memberName)
        {
            switch(memberName)
            {
                case "Cow2Animations":
                    return Cow2Animations;
                case "Stage2":
                    return Stage2;
                case "Cow2Death1":
                    return Cow2Death1;
            }
            return null;
        }
        public static new object GetFile(string memberName)
        {
            switch(memberName)
            {
                case "Cow2Animations":
                    return Cow2Animations;
                case "Stage2":
                    return Stage2;
                case "Cow2Death1":
                    return Cow2Death1;
            }
            return null;
        }
        object GetMember(string memberName)
        {
            switch(memberName)
            {
                case "Cow2Animations":
                    return Cow2Animations;
                case "Stage2":
                    return Stage2;
                case "Cow2Death1":
                    return Cow2Death1;
            }
            return null;
        }
        public override bool HasCursorOver(FlatRedBall.Gui.Cursor cursor)
        {
			if (base.HasCursorOver(cursor))
			{
				return true;
			}
			if (this.mIsPaused)
			{
				return false;
			}
			if (!this.AbsoluteVisible)
			{
				return false;
			}
			if (LayerProvidedByContainer != null && LayerProvidedByContainer.Visible == false)
			{
				return false;
			}
			if (!cursor.IsOn(this.LayerProvidedByContainer))
			{
				return false;
			}
			if (this.SpriteInstance.Alpha != 0f && this.SpriteInstance.AbsoluteVisible && cursor.IsOn3D(this.SpriteInstance, this.LayerProvidedByContainer))
			{
				return true;
			}
			if (this.LightSprite.Alpha != 0f && this.LightSprite.AbsoluteVisible && cursor.IsOn3D(this.LightSprite, this.LayerProvidedByContainer))
			{
				return true;
			}
			return false;
		}
		public override bool WasClickedThisFrame(FlatRedBall.Gui.Cursor cursor)
		{
			return cursor.PrimaryClick && this.HasCursorOver(cursor);
		}
        public override void SetToIgnorePausing()
        {
            base.SetToIgnorePausing();
            FlatRedBall.Instructions.InstructionManager.IgnorePausingFor(this.SpriteInstance);
            FlatRedBall.Instructions.InstructionManager.IgnorePausingFor(this.LightSprite);
            FlatRedBall.Instructions.InstructionManager.IgnorePausingFor(this.ShadowSprite);
            FlatRedBall.Instructions.InstructionManager.IgnorePausingFor(this.AxisAlignedRectangleInstance);
            FlatRedBall.Instructions.InstructionManager.IgnorePausingFor(this.PoisonedParticles);
            FlatRedBall.Instructions.InstructionManager.IgnorePausingFor(this.FrozenParticles);
            FlatRedBall.Instructions.InstructionManager.IgnorePausingFor(this.SmokeParticles);
            FlatRedBall.Instructions.InstructionManager.IgnorePausingFor(this.StunParticles);
        }
        public override void MoveToLayer(FlatRedBall.Graphics.Layer layerToMoveTo)
        {
            var layerBeforeMove = this.LayerProvidedByContainer;            base.MoveToLayer(layerToMoveTo);
        }
    }
}
