// Stand-in for the FlatRedBall engine: Sprite, a textured rectangle that can play animation chains (kept, not drawn).
using FlatRedBall.Graphics;
using FlatRedBall.Graphics.Animation;
using Microsoft.Xna.Framework.Graphics;

namespace FlatRedBall
{
    public class Sprite : PositionedObject, IVisible
    {
        float mTextureScale;
        string mCurrentChainName;
        float mTimeIntoFrame;

        public Texture2D Texture { get; set; }

        public float LeftTexturePixel { get; set; }
        public float RightTexturePixel { get; set; }
        public float TopTexturePixel { get; set; }
        public float BottomTexturePixel { get; set; }

        /// <summary>When above 0, sizes the sprite from its texture pixel region; a later Width or Height overrides that.</summary>
        public float TextureScale
        {
            get { return mTextureScale; }
            set
            {
                mTextureScale = value;
                if (value > 0)
                {
                    Width = (RightTexturePixel - LeftTexturePixel) * value;
                    Height = (BottomTexturePixel - TopTexturePixel) * value;
                }
            }
        }

        public float Width { get; set; }
        public float Height { get; set; }

        public float Alpha { get; set; } = 1;

        /// <summary>Change of Alpha per second.</summary>
        public float AlphaRate { get; set; }

        public float Green { get; set; } = 1;

        public ColorOperation ColorOperation { get; set; }

        public BlendOperation BlendOperation { get; set; }

        public bool Visible { get; set; } = true;

        /// <summary>Visible, and so is the parent when it can be hidden.</summary>
        public bool AbsoluteVisible => Visible && (!(Parent is IVisible parent) || parent.AbsoluteVisible);

        public AnimationChainList AnimationChains { get; set; }

        /// <summary>Switches to the chain of that name in AnimationChains, from its first frame; a missing chain throws.</summary>
        public string CurrentChainName
        {
            get { return mCurrentChainName; }
            set
            {
                CurrentChain = AnimationChains?[value]
                    ?? throw new System.ArgumentException("No animation chain named " + value + " in " + Name);
                mCurrentChainName = value;
                CurrentFrameIndex = 0;
                mTimeIntoFrame = 0;
                ApplyFrame();
            }
        }

        public AnimationChain CurrentChain { get; private set; }

        public int CurrentFrameIndex { get; private set; }

        /// <summary>Whether the current chain plays as time passes.</summary>
        public bool Animate { get; set; } = true;

        public bool UseAnimationRelativePosition { get; set; }

        public bool IgnoreAnimationChainTextureFlip { get; set; }

        /// <summary>Moves, fades by AlphaRate (Alpha stays within 0 to 1) and plays the current chain.</summary>
        public override void TimedActivity(float secondDifference)
        {
            base.TimedActivity(secondDifference);
            Alpha = System.Math.Clamp(Alpha + AlphaRate * secondDifference, 0, 1);
            if (Animate && CurrentChain != null && CurrentChain.TotalLength > 0)
            {
                mTimeIntoFrame += secondDifference;
                while (mTimeIntoFrame >= CurrentChain[CurrentFrameIndex].FrameLength)
                {
                    mTimeIntoFrame -= CurrentChain[CurrentFrameIndex].FrameLength;
                    CurrentFrameIndex = (CurrentFrameIndex + 1) % CurrentChain.Count;
                }
                ApplyFrame();
            }
        }

        void ApplyFrame()
        {
            if (CurrentChain.Count > 0 && CurrentChain[CurrentFrameIndex].Texture != null)
            {
                Texture = CurrentChain[CurrentFrameIndex].Texture;
            }
        }
    }
}
