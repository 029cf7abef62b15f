using Gum.Converters;
using Gum.DataTypes;
using Gum.Managers;
using Gum.Wireframe;
using RenderingLibrary;
using RenderingLibrary.Graphics;
using System;
namespace AbbatoirIntergrade.GumRuntimes
{
    public partial class GlowingBoxRuntime : ContainerRuntime
    {
        public void InterpolateBetween (FlickerState firstState, FlickerState secondState, float interpolationValue)
        {
            #if DEBUG
            if (float.IsNaN(interpolationValue))
            {
                throw new System.ArgumentException("interpolationValue cannot be NaN");
            }
            #endif

            bool useFirstValue;
            bool useSecondValue;


            #region State Interpolate Bottom TextureLeft

            int BottomTextureLeftFirstValue = 0;
            int BottomTextureLeftSecondValue = 0;
            useFirstValue = false;
            useSecondValue = false;
            switch(firstState)
            {

                case FlickerState.Flicker1:
                useFirstValue = true;
                BottomTextureLeftFirstValue = (int)(64);
                break;

                case FlickerState.Flicker2:
                useFirstValue = true;
                BottomTextureLeftFirstValue = (int)(320);
                break;

                case FlickerState.Flicker3:
                useFirstValue = true;
                BottomTextureLeftFirstValue = (int)(576);
                break;

                case FlickerState.Flicker4:
                useFirstValue = true;
                BottomTextureLeftFirstValue = (int)(64);
                break;

                case FlickerState.Flicker5:
                useFirstValue = true;
                BottomTextureLeftFirstValue = (int)(320);
                break;

                case FlickerState.Flicker6:
                useFirstValue = true;
                BottomTextureLeftFirstValue = (int)(576);
                break;

                case FlickerState.Flicker7:
                useFirstValue = true;
                BottomTextureLeftFirstValue = (int)(64);
                break;

                case FlickerState.Flicker8:
                useFirstValue = true;
                BottomTextureLeftFirstValue = (int)(320);
                break;

                case FlickerState.Flicker9:
                useFirstValue = true;
                BottomTextureLeftFirstValue = (int)(576);
                break;

            }
            switch(secondState)
            {

                case FlickerState.Flicker1:
                useSecondValue = true;
                BottomTextureLeftSecondValue = (int)(64);
                break;

                case FlickerState.Flicker2:
                useSecondValue = true;
                BottomTextureLeftSecondValue = (int)(320);
                break;

                case FlickerState.Flicker3:
                useSecondValue = true;
                BottomTextureLeftSecondValue = (int)(576);
                break;

                case FlickerState.Flicker4:
                useSecondValue = true;
                BottomTextureLeftSecondValue = (int)(64);
                break;

                case FlickerState.Flicker5:
                useSecondValue = true;
                BottomTextureLeftSecondValue = (int)(320);
                break;

                case FlickerState.Flicker6:
                useSecondValue = true;
                BottomTextureLeftSecondValue = (int)(576);
                break;

                case FlickerState.Flicker7:
                useSecondValue = true;
                BottomTextureLeftSecondValue = (int)(64);
                break;

                case FlickerState.Flicker8:
                useSecondValue = true;
                BottomTextureLeftSecondValue = (int)(320);
                break;

                case FlickerState.Flicker9:
                useSecondValue = true;
                BottomTextureLeftSecondValue = (int)(576);
                break;

            }
            if (useFirstValue && useSecondValue) this.Bottom.TextureLeft = FlatRedBall.Math.MathFunctions.RoundToInt(BottomTextureLeftFirstValue * (1 - interpolationValue) + BottomTextureLeftSecondValue * interpolationValue);
            #endregion


            #region State Interpolate Bottom TextureTop

            int BottomTextureTopFirstValue = 0;
            int BottomTextureTopSecondValue = 0;
            useFirstValue = false;
            useSecondValue = false;
            switch(firstState)
            {

                case FlickerState.Flicker1:
                useFirstValue = true;
                BottomTextureTopFirstValue = (int)(192);
                break;

                case FlickerState.Flicker2:
                useFirstValue = true;
                BottomTextureTopFirstValue = (int)(192);
                break;

                case FlickerState.Flicker3:
                useFirstValue = true;
                BottomTextureTopFirstValue = (int)(192);
                break;

                case FlickerState.Flicker4:
                useFirstValue = true;
                BottomTextureTopFirstValue = (int)(448);
                break;

                case FlickerState.Flicker5:
                useFirstValue = true;
                BottomTextureTopFirstValue = (int)(448);
                break;

                case FlickerState.Flicker6:
                useFirstValue = true;
                BottomTextureTopFirstValue = (int)(448);
                break;

                case FlickerState.Flicker7:
                useFirstValue = true;
                BottomTextureTopFirstValue = (int)(704);
                break;

                case FlickerState.Flicker8:
                useFirstValue = true;
                BottomTextureTopFirstValue = (int)(704);
                break;

                case FlickerState.Flicker9:
                useFirstValue = true;
                BottomTextureTopFirstValue = (int)(704);
                break;

            }
            switch(secondState)
            {

                case FlickerState.Flicker1:
                useSecondValue = true;
                BottomTextureTopSecondValue = (int)(192);
                break;

                case FlickerState.Flicker2:
                useSecondValue = true;
                BottomTextureTopSecondValue = (int)(192);
                break;

                case FlickerState.Flicker3:
                useSecondValue = true;
                BottomTextureTopSecondValue = (int)(192);
                break;

                case FlickerState.Flicker4:
                useSecondValue = true;
                BottomTextureTopSecondValue = (int)(448);
                break;

                case FlickerState.Flicker5:
                useSecondValue = true;
                BottomTextureTopSecondValue = (int)(448);
                break;

                case FlickerState.Flicker6:
                useSecondValue = true;
                BottomTextureTopSecondValue = (int)(448);
                break;

                case FlickerState.Flicker7:
                useSecondValue = true;
                BottomTextureTopSecondValue = (int)(704);
                break;

                case FlickerState.Flicker8:
                useSecondValue = true;
                BottomTextureTopSecondValue = (int)(704);
                break;

                case FlickerState.Flicker9:
                useSecondValue = true;
                BottomTextureTopSecondValue = (int)(704);
                break;

            }
            if (useFirstValue && useSecondValue) this.Bottom.TextureTop = FlatRedBall.Math.MathFunctions.RoundToInt(BottomTextureTopFirstValue * (1 - interpolationValue) + BottomTextureTopSecondValue * interpolationValue);
            #endregion


            #region State Interpolate BottomLeft TextureLeft

            int BottomLeftTextureLeftFirstValue = 0;
            int BottomLeftTextureLeftSecondValue = 0;
            useFirstValue = false;
            useSecondValue = false;
            switch(firstState)
            {

                case FlickerState.Flicker1:
                useFirstValue = true;
                BottomLeftTextureLeftFirstValue = (int)(0);
                break;

                case FlickerState.Flicker2:
                useFirstValue = true;
                BottomLeftTextureLeftFirstValue = (int)(256);
                break;

                case FlickerState.Flicker3:
                useFirstValue = true;
                BottomLeftTextureLeftFirstValue = (int)(512);
                break;

                case FlickerState.Flicker4:
                useFirstValue = true;
                BottomLeftTextureLeftFirstValue = (int)(0);
                break;

                case FlickerState.Flicker5:
                useFirstValue = true;
                BottomLeftTextureLeftFirstValue = (int)(256);
                break;

                case FlickerState.Flicker6:
                useFirstValue = true;
                BottomLeftTextureLeftFirstValue = (int)(512);
                break;

                case FlickerState.Flicker7:
                useFirstValue = true;
                BottomLeftTextureLeftFirstValue = (int)(0);
                break;

                case FlickerState.Flicker8:
                useFirstValue = true;
                BottomLeftTextureLeftFirstValue = (int)(256);
                break;

                case FlickerState.Flicker9:
                useFirstValue = true;
                BottomLeftTextureLeftFirstValue = (int)(512);
                break;

            }
            switch(secondState)
            {

                case FlickerState.Flicker1:
                useSecondValue = true;
                BottomLeftTextureLeftSecondValue = (int)(0);
                break;

                case FlickerState.Flicker2:
                useSecondValue = true;
                BottomLeftTextureLeftSecondValue = (int)(256);
                break;

                case FlickerState.Flicker3:
                useSecondValue = true;
                BottomLeftTextureLeftSecondValue = (int)(512);
                break;

                case FlickerState.Flicker4:
                useSecondValue = true;
                BottomLeftTextureLeftSecondValue = (int)(0);
                break;

                case FlickerState.Flicker5:
                useSecondValue = true;
                BottomLeftTextureLeftSecondValue = (int)(256);
                break;

                case FlickerState.Flicker6:
                useSecondValue = true;
                BottomLeftTextureLeftSecondValue = (int)(512);
                break;

                case FlickerState.Flicker7:
                useSecondValue = true;
                BottomLeftTextureLeftSecondValue = (int)(0);
                break;

                case FlickerState.Flicker8:
                useSecondValue = true;
                BottomLeftTextureLeftSecondValue = (int)(256);
                break;

                case FlickerState.Flicker9:
                useSecondValue = true;
                BottomLeftTextureLeftSecondValue = (int)(512);
                break;

            }
            if (useFirstValue && useSecondValue) this.BottomLeft.TextureLeft = FlatRedBall.Math.MathFunctions.RoundToInt(BottomLeftTextureLeftFirstValue * (1 - interpolationValue) + BottomLeftTextureLeftSecondValue * interpolationValue);
            #endregion


            #region State Interpolate BottomLeft TextureTop

            int BottomLeftTextureTopFirstValue = 0;
            int BottomLeftTextureTopSecondValue = 0;
            useFirstValue = false;
            useSecondValue = false;
            switch(firstState)
            {

                case FlickerState.Flicker1:
                useFirstValue = true;
                BottomLeftTextureTopFirstValue = (int)(192);
                break;

                case FlickerState.Flicker2:
                useFirstValue = true;
                BottomLeftTextureTopFirstValue = (int)(192);
                break;

                case FlickerState.Flicker3:
                useFirstValue = true;
                BottomLeftTextureTopFirstValue = (int)(192);
                break;

                case FlickerState.Flicker4:
                useFirstValue = true;
                BottomLeftTextureTopFirstValue = (int)(448);
                break;

                case FlickerState.Flicker5:
                useFirstValue = true;
                BottomLeftTextureTopFirstValue = (int)(448);
                break;

                case FlickerState.Flicker6:
                useFirstValue = true;
                BottomLeftTextureTopFirstValue = (int)(448);
                break;

                case FlickerState.Flicker7:
                useFirstValue = true;
                BottomLeftTextureTopFirstValue = (int)(704);
                break;

                case FlickerState.Flicker8:
                useFirstValue = true;
                BottomLeftTextureTopFirstValue = (int)(704);
                break;

                case FlickerState.Flicker9:
                useFirstValue = true;
                BottomLeftTextureTopFirstValue = (int)(704);
                break;

            }
            switch(secondState)
            {

                case FlickerState.Flicker1:
                useSecondValue = true;
                BottomLeftTextureTopSecondValue = (int)(192);
                break;

                case FlickerState.Flicker2:
                useSecondValue = true;
                BottomLeftTextureTopSecondValue = (int)(192);
                break;

                case FlickerState.Flicker3:
                useSecondValue = true;
                BottomLeftTextureTopSecondValue = (int)(192);
                break;

                case FlickerState.Flicker4:
                useSecondValue = true;
                BottomLeftTextureTopSecondValue = (int)(448);
                break;

                case FlickerState.Flicker5:
                useSecondValue = true;
                BottomLeftTextureTopSecondValue = (int)(448);
                break;

                case FlickerState.Flicker6:
                useSecondValue = true;
                BottomLeftTextureTopSecondValue = (int)(448);
                break;

                case FlickerState.Flicker7:
                useSecondValue = true;
                BottomLeftTextureTopSecondValue = (int)(704);
                break;

                case FlickerState.Flicker8:
                useSecondValue = true;
                BottomLeftTextureTopSecondValue = (int)(704);
                break;

                case FlickerState.Flicker9:
                useSecondValue = true;
                BottomLeftTextureTopSecondValue = (int)(704);
                break;

            }
            if (useFirstValue && useSecondValue) this.BottomLeft.TextureTop = FlatRedBall.Math.MathFunctions.RoundToInt(BottomLeftTextureTopFirstValue * (1 - interpolationValue) + BottomLeftTextureTopSecondValue * interpolationValue);
            #endregion


            #region State Interpolate BottomRight TextureLeft

            int BottomRightTextureLeftFirstValue = 0;
            int BottomRightTextureLeftSecondValue = 0;
            useFirstValue = false;
            useSecondValue = false;
            switch(firstState)
            {

                case FlickerState.Flicker1:
                useFirstValue = true;
                BottomRightTextureLeftFirstValue = (int)(192);
                break;

                case FlickerState.Flicker2:
                useFirstValue = true;
                BottomRightTextureLeftFirstValue = (int)(448);
                break;

                case FlickerState.Flicker3:
                useFirstValue = true;
                BottomRightTextureLeftFirstValue = (int)(704);
                break;

                case FlickerState.Flicker4:
                useFirstValue = true;
                BottomRightTextureLeftFirstValue = (int)(192);
                break;

                case FlickerState.Flicker5:
                useFirstValue = true;
                BottomRightTextureLeftFirstValue = (int)(448);
                break;

                case FlickerState.Flicker6:
                useFirstValue = true;
                BottomRightTextureLeftFirstValue = (int)(704);
                break;

                case FlickerState.Flicker7:
                useFirstValue = true;
                BottomRightTextureLeftFirstValue = (int)(192);
                break;

                case FlickerState.Flicker8:
                useFirstValue = true;
                BottomRightTextureLeftFirstValue = (int)(448);
                break;

                case FlickerState.Flicker9:
                useFirstValue = true;
                BottomRightTextureLeftFirstValue = (int)(704);
                break;

            }
            switch(secondState)
            {

                case FlickerState.Flicker1:
                useSecondValue = true;
                BottomRightTextureLeftSecondValue = (int)(192);
                break;

                case FlickerState.Flicker2:
                useSecondValue = true;
                BottomRightTextureLeftSecondValue = (int)(448);
                break;

                case FlickerState.Flicker3:
                useSecondValue = true;
                BottomRightTextureLeftSecondValue = (int)(704);
                break;

                case FlickerState.Flicker4:
                useSecondValue = true;
                BottomRightTextureLeftSecondValue = (int)(192);
                break;

                case FlickerState.Flicker5:
                useSecondValue = true;
                BottomRightTextureLeftSecondValue = (int)(448);
                break;

                case FlickerState.Flicker6:
                useSecondValue = true;
                BottomRightTextureLeftSecondValue = (int)(704);
                break;

                case FlickerState.Flicker7:
                useSecondValue = true;
                BottomRightTextureLeftSecondValue = (int)(192);
                break;

                case FlickerState.Flicker8:
                useSecondValue = true;
                BottomRightTextureLeftSecondValue = (int)(448);
                break;

                case FlickerState.Flicker9:
                useSecondValue = true;
                BottomRightTextureLeftSecondValue = (int)(704);
                break;

            }
            if (useFirstValue && useSecondValue) this.BottomRight.TextureLeft = FlatRedBall.Math.MathFunctions.RoundToInt(BottomRightTextureLeftFirstValue * (1 - interpolationValue) + BottomRightTextureLeftSecondValue * interpolationValue);
            #endregion


            #region State Interpolate BottomRight TextureTop

            int BottomRightTextureTopFirstValue = 0;
            int BottomRightTextureTopSecondValue = 0;
            useFirstValue = false;
            useSecondValue = false;
            switch(firstState)
            {

                case FlickerState.Flicker1:
                useFirstValue = true;
                BottomRightTextureTopFirstValue = (int)(192);
                break;

                case FlickerState.Flicker2:
                useFirstValue = true;
                BottomRightTextureTopFirstValue = (int)(192);
                break;

                case FlickerState.Flicker3:
                useFirstValue = true;
                BottomRightTextureTopFirstValue = (int)(192);
                break;

                case FlickerState.Flicker4:
                useFirstValue = true;
                BottomRightTextureTopFirstValue = (int)(448);
                break;

                case FlickerState.Flicker5:
                useFirstValue = true;
                BottomRightTextureTopFirstValue = (int)(448);
                break;

                case FlickerState.Flicker6:
                useFirstValue = true;
                BottomRightTextureTopFirstValue = (int)(448);
                break;

                case FlickerState.Flicker7:
                useFirstValue = true;
                BottomRightTextureTopFirstValue = (int)(704);
                break;

                case FlickerState.Flicker8:
                useFirstValue = true;
                BottomRightTextureTopFirstValue = (int)(704);
                break;

                case FlickerState.Flicker9:
                useFirstValue = true;
                BottomRightTextureTopFirstValue = (int)(704);
                break;

            }
            switch(secondState)
            {

                case FlickerState.Flicker1:
                useSecondValue = true;
                BottomRightTextureTopSecondValue = (int)(192);
                break;

                case FlickerState.Flicker2:
                useSecondValue = true;
                BottomRightTextureTopSecondValue = (int)(192);
                break;

                case FlickerState.Flicker3:
                useSecondValue = true;
                BottomRightTextureTopSecondValue = (int)(192);
                break;

                case FlickerState.Flicker4:
                useSecondValue = true;
                BottomRightTextureTopSecondValue = (int)(448);
                break;

                case FlickerState.Flicker5:
                useSecondValue = true;
                BottomRightTextureTopSecondValue = (int)(448);
                break;

                case FlickerState.Flicker6:
                useSecondValue = true;
                BottomRightTextureTopSecondValue = (int)(448);
                break;

                case FlickerState.Flicker7:
                useSecondValue = true;
                BottomRightTextureTopSecondValue = (int)(704);
                break;

                case FlickerState.Flicker8:
                useSecondValue = true;
                BottomRightTextureTopSecondValue = (int)(704);
                break;

                case FlickerState.Flicker9:
                useSecondValue = true;
                BottomRightTextureTopSecondValue = (int)(704);
                break;

            }
            if (useFirstValue && useSecondValue) this.BottomRight.TextureTop = FlatRedBall.Math.MathFunctions.RoundToInt(BottomRightTextureTopFirstValue * (1 - interpolationValue) + BottomRightTextureTopSecondValue * interpolationValue);
            #endregion


            #region State Interpolate Left TextureLeft

            int LeftTextureLeftFirstValue = 0;
            int LeftTextureLeftSecondValue = 0;
            useFirstValue = false;
            useSecondValue = false;
            switch(firstState)
            {

                case FlickerState.Flicker1:
                useFirstValue = true;
                LeftTextureLeftFirstValue = (int)(0);
                break;

                case FlickerState.Flicker2:
                useFirstValue = true;
                LeftTextureLeftFirstValue = (int)(256);
                break;

                case FlickerState.Flicker3:
                useFirstValue = true;
                LeftTextureLeftFirstValue = (int)(512);
                break;

                case FlickerState.Flicker4:
                useFirstValue = true;
                LeftTextureLeftFirstValue = (int)(0);
                break;

                case FlickerState.Flicker5:
                useFirstValue = true;
                LeftTextureLeftFirstValue = (int)(256);
                break;

                case FlickerState.Flicker6:
                useFirstValue = true;
                LeftTextureLeftFirstValue = (int)(512);
                break;

                case FlickerState.Flicker7:
                useFirstValue = true;
                LeftTextureLeftFirstValue = (int)(0);
                break;

                case FlickerState.Flicker8:
                useFirstValue = true;
                LeftTextureLeftFirstValue = (int)(256);
                break;

                case FlickerState.Flicker9:
                useFirstValue = true;
                LeftTextureLeftFirstValue = (int)(512);
                break;

            }
            switch(secondState)
            {

                case FlickerState.Flicker1:
                useSecondValue = true;
                LeftTextureLeftSecondValue = (int)(0);
                break;

                case FlickerState.Flicker2:
                useSecondValue = true;
                LeftTextureLeftSecondValue = (int)(256);
                break;

                case FlickerState.Flicker3:
                useSecondValue = true;
                LeftTextureLeftSecondValue = (int)(512);
                break;

                case FlickerState.Flicker4:
                useSecondValue = true;
                LeftTextureLeftSecondValue = (int)(0);
                break;

                case FlickerState.Flicker5:
                useSecondValue = true;
                LeftTextureLeftSecondValue = (int)(256);
                break;

                case FlickerState.Flicker6:
                useSecondValue = true;
                LeftTextureLeftSecondValue = (int)(512);
                break;

                case FlickerState.Flicker7:
                useSecondValue = true;
                LeftTextureLeftSecondValue = (int)(0);
                break;

                case FlickerState.Flicker8:
                useSecondValue = true;
                LeftTextureLeftSecondValue = (int)(256);
                break;

                case FlickerState.Flicker9:
                useSecondValue = true;
                LeftTextureLeftSecondValue = (int)(512);
                break;

            }
            if (useFirstValue && useSecondValue) this.Left.TextureLeft = FlatRedBall.Math.MathFunctions.RoundToInt(LeftTextureLeftFirstValue * (1 - interpolationValue) + LeftTextureLeftSecondValue * interpolationValue);
            #endregion


            #region State Interpolate Left TextureTop

            int LeftTextureTopFirstValue = 0;
            int LeftTextureTopSecondValue = 0;
            useFirstValue = false;
            useSecondValue = false;
            switch(firstState)
            {

                case FlickerState.Flicker1:
                useFirstValue = true;
                LeftTextureTopFirstValue = (int)(64);
                break;

                case FlickerState.Flicker2:
                useFirstValue = true;
                LeftTextureTopFirstValue = (int)(64);
                break;

                case FlickerState.Flicker3:
                useFirstValue = true;
                LeftTextureTopFirstValue = (int)(64);
                break;

                case FlickerState.Flicker4:
                useFirstValue = true;
                LeftTextureTopFirstValue = (int)(320);
                break;

                case FlickerState.Flicker5:
                useFirstValue = true;
                LeftTextureTopFirstValue = (int)(320);
                break;

                case FlickerState.Flicker6:
                useFirstValue = true;
                LeftTextureTopFirstValue = (int)(320);
                break;

                case FlickerState.Flicker7:
                useFirstValue = true;
                LeftTextureTopFirstValue = (int)(576);
                break;

                case FlickerState.Flicker8:
                useFirstValue = true;
                LeftTextureTopFirstValue = (int)(576);
                break;

                case FlickerState.Flicker9:
                useFirstValue = true;
                LeftTextureTopFirstValue = (int)(576);
                break;

            }
            switch(secondState)
            {

                case FlickerState.Flicker1:
                useSecondValue = true;
                LeftTextureTopSecondValue = (int)(64);
                break;

                case FlickerState.Flicker2:
                useSecondValue = true;
                LeftTextureTopSecondValue = (int)(64);
                break;

                case FlickerState.Flicker3:
                useSecondValue = true;
                LeftTextureTopSecondValue = (int)(64);
                break;

                case FlickerState.Flicker4:
                useSecondValue = true;
                LeftTextureTopSecondValue = (int)(320);
                break;

                case FlickerState.Flicker5:
                useSecondValue = true;
                LeftTextureTopSecondValue = (int)(320);
                break;

                case FlickerState.Flicker6:
                useSecondValue = true;
                LeftTextureTopSecondValue = (int)(320);
                break;

                case FlickerState.Flicker7:
                useSecondValue = true;
                LeftTextureTopSecondValue = (int)(576);
                break;

                case FlickerState.Flicker8:
                useSecondValue = true;
                LeftTextureTopSecondValue = (int)(576);
                break;

                case FlickerState.Flicker9:
                useSecondValue = true;
                LeftTextureTopSecondValue = (int)(576);
                break;

            }
            if (useFirstValue && useSecondValue) this.Left.TextureTop = FlatRedBall.Math.MathFunctions.RoundToInt(LeftTextureTopFirstValue * (1 - interpolationValue) + LeftTextureTopSecondValue * interpolationValue);
            #endregion


            #region State Interpolate Right TextureLeft

            int RightTextureLeftFirstValue = 0;
            int RightTextureLeftSecondValue = 0;
            useFirstValue = false;
            useSecondValue = false;
            switch(firstState)
            {

                case FlickerState.Flicker1:
                useFirstValue = true;
                RightTextureLeftFirstValue = (int)(192);
                break;

                case FlickerState.Flicker2:
                useFirstValue = true;
                RightTextureLeftFirstValue = (int)(448);
                break;

                case FlickerState.Flicker3:
                useFirstValue = true;
                RightTextureLeftFirstValue = (int)(704);
                break;

                case FlickerState.Flicker4:
                useFirstValue = true;
                RightTextureLeftFirstValue = (int)(192);
                break;

                case FlickerState.Flicker5:
                useFirstValue = true;
                RightTextureLeftFirstValue = (int)(448);
                break;

                case FlickerState.Flicker6:
                useFirstValue = true;
                RightTextureLeftFirstValue = (int)(704);
                break;

                case FlickerState.Flicker7:
                useFirstValue = true;
                RightTextureLeftFirstValue = (int)(192);
                break;

                case FlickerState.Flicker8:
                useFirstValue = true;
                RightTextureLeftFirstValue = (int)(448);
                break;

                case FlickerState.Flicker9:
                useFirstValue = true;
                RightTextureLeftFirstValue = (int)(704);
                break;

            }
            switch(secondState)
            {

                case FlickerState.Flicker1:
                useSecondValue = true;
                RightTextureLeftSecondValue = (int)(192);
                break;

                case FlickerState.Flicker2:
                useSecondValue = true;
                RightTextureLeftSecondValue = (int)(448);
                break;

                case FlickerState.Flicker3:
                useSecondValue = true;
                RightTextureLeftSecondValue = (int)(704);
                break;

                case FlickerState.Flicker4:
                useSecondValue = true;
                RightTextureLeftSecondValue = (int)(192);
                break;

                case FlickerState.Flicker5:
                useSecondValue = true;
                RightTextureLeftSecondValue = (int)(448);
                break;

                case FlickerState.Flicker6:
                useSecondValue = true;
                RightTextureLeftSecondValue = (int)(704);
                break;

                case FlickerState.Flicker7:
                useSecondValue = true;
                RightTextureLeftSecondValue = (int)(192);
                break;

                case FlickerState.Flicker8:
                useSecondValue = true;
                RightTextureLeftSecondValue = (int)(448);
                break;

                case FlickerState.Flicker9:
                useSecondValue = true;
                RightTextureLeftSecondValue = (int)(704);
                break;

            }
            if (useFirstValue && useSecondValue) this.Right.TextureLeft = FlatRedBall.Math.MathFunctions.RoundToInt(RightTextureLeftFirstValue * (1 - interpolationValue) + RightTextureLeftSecondValue * interpolationValue);
            #endregion


            #region State Interpolate Right TextureTop

            int RightTextureTopFirstValue = 0;
            int RightTextureTopSecondValue = 0;
            useFirstValue = false;
            useSecondValue = false;
            switch(firstState)
            {

                case FlickerState.Flicker1:
                useFirstValue = true;
                RightTextureTopFirstValue = (int)(64);
                break;

                case FlickerState.Flicker2:
                useFirstValue = true;
                RightTextureTopFirstValue = (int)(64);
                break;

                case FlickerState.Flicker3:
                useFirstValue = true;
                RightTextureTopFirstValue = (int)(64);
                break;

                case FlickerState.Flicker4:
                useFirstValue = true;
                RightTextureTopFirstValue = (int)(320);
                break;

                case FlickerState.Flicker5:
                useFirstValue = true;
                RightTextureTopFirstValue = (int)(320);
                break;

                case FlickerState.Flicker6:
                useFirstValue = true;
                RightTextureTopFirstValue = (int)(320);
                break;

                case FlickerState.Flicker7:
                useFirstValue = true;
                RightTextureTopFirstValue = (int)(576);
                break;

                case FlickerState.Flicker8:
                useFirstValue = true;
                RightTextureTopFirstValue = (int)(576);
                break;

                case FlickerState.Flicker9:
                useFirstValue = true;
                RightTextureTopFirstValue = (int)(576);
                break;

            }
            switch(secondState)
            {

                case FlickerState.Flicker1:
                useSecondValue = true;
                RightTextureTopSecondValue = (int)(64);
                break;

                case FlickerState.Flicker2:
                useSecondValue = true;
                RightTextureTopSecondValue = (int)(64);
                break;

                case FlickerState.Flicker3:
                useSecondValue = true;
                RightTextureTopSecondValue = (int)(64);
                break;

                case FlickerState.Flicker4:
                useSecondValue = true;
                RightTextureTopSecondValue = (int)(320);
                break;

                case FlickerState.Flicker5:
                useSecondValue = true;
                RightTextureTopSecondValue = (int)(320);
                break;

                case FlickerState.Flicker6:
                useSecondValue = true;
                RightTextureTopSecondValue = (int)(320);
                break;

                case FlickerState.Flicker7:
                useSecondValue = true;
                RightTextureTopSecondValue = (int)(576);
                break;

                case FlickerState.Flicker8:
                useSecondValue = true;
                RightTextureTopSecondValue = (int)(576);
                break;

                case FlickerState.Flicker9:
                useSecondValue = true;
                RightTextureTopSecondValue = (int)(576);
                break;

            }
            if (useFirstValue && useSecondValue) this.Right.TextureTop = FlatRedBall.Math.MathFunctions.RoundToInt(RightTextureTopFirstValue * (1 - interpolationValue) + RightTextureTopSecondValue * interpolationValue);
            #endregion


            #region State Interpolate Top TextureLeft

            int TopTextureLeftFirstValue = 0;
            int TopTextureLeftSecondValue = 0;
            useFirstValue = false;
            useSecondValue = false;
            switch(firstState)
            {

                case FlickerState.Flicker1:
                useFirstValue = true;
                TopTextureLeftFirstValue = (int)(64);
                break;

                case FlickerState.Flicker2:
                useFirstValue = true;
                TopTextureLeftFirstValue = (int)(320);
                break;

                case FlickerState.Flicker3:
                useFirstValue = true;
                TopTextureLeftFirstValue = (int)(576);
                break;

                case FlickerState.Flicker4:
                useFirstValue = true;
                TopTextureLeftFirstValue = (int)(64);
                break;

                case FlickerState.Flicker5:
                useFirstValue = true;
                TopTextureLeftFirstValue = (int)(320);
                break;

                case FlickerState.Flicker6:
                useFirstValue = true;
                TopTextureLeftFirstValue = (int)(576);
                break;

                case FlickerState.Flicker7:
                useFirstValue = true;
                TopTextureLeftFirstValue = (int)(64);
                break;

                case FlickerState.Flicker8:
                useFirstValue = true;
                TopTextureLeftFirstValue = (int)(320);
                break;

                case FlickerState.Flicker9:
                useFirstValue = true;
                TopTextureLeftFirstValue = (int)(576);
                break;

            }
            switch(secondState)
            {

                case FlickerState.Flicker1:
                useSecondValue = true;
                TopTextureLeftSecondValue = (int)(64);
                break;

                case FlickerState.Flicker2:
                useSecondValue = true;
                TopTextureLeftSecondValue = (int)(320);
                break;

                case FlickerState.Flicker3:
                useSecondValue = true;
                TopTextureLeftSecondValue = (int)(576);
                break;

                case FlickerState.Flicker4:
                useSecondValue = true;
                TopTextureLeftSecondValue = (int)(64);
                break;

                case FlickerState.Flicker5:
                useSecondValue = true;
                TopTextureLeftSecondValue = (int)(320);
                break;

                case FlickerState.Flicker6:
                useSecondValue = true;
                TopTextureLeftSecondValue = (int)(576);
                break;

                case FlickerState.Flicker7:
                useSecondValue = true;
                TopTextureLeftSecondValue = (int)(64);
                break;

                case FlickerState.Flicker8:
                useSecondValue = true;
                TopTextureLeftSecondValue = (int)(320);
                break;

                case FlickerState.Flicker9:
                useSecondValue = true;
                TopTextureLeftSecondValue = (int)(576);
                break;

            }
            if (useFirstValue && useSecondValue) this.Top.TextureLeft = FlatRedBall.Math.MathFunctions.RoundToInt(TopTextureLeftFirstValue * (1 - interpolationValue) + TopTextureLeftSecondValue * interpolationValue);
            #endregion


            #region State Interpolate Top TextureTop

            int TopTextureTopFirstValue = 0;
            int TopTextureTopSecondValue = 0;
            useFirstValue = false;
            useSecondValue = false;
            switch(firstState)
            {

                case FlickerState.Flicker1:
                useFirstValue = true;
                TopTextureTopFirstValue = (int)(0);
                break;

                case FlickerState.Flicker2:
                useFirstValue = true;
                TopTextureTopFirstValue = (int)(0);
                break;

                case FlickerState.Flicker3:
                useFirstValue = true;
                TopTextureTopFirstValue = (int)(0);
                break;

                case FlickerState.Flicker4:
                useFirstValue = true;
                TopTextureTopFirstValue = (int)(256);
                break;

                case FlickerState.Flicker5:
                useFirstValue = true;
                TopTextureTopFirstValue = (int)(256);
                break;

                case FlickerState.Flicker6:
                useFirstValue = true;
                TopTextureTopFirstValue = (int)(256);
                break;

                case FlickerState.Flicker7:
                useFirstValue = true;
                TopTextureTopFirstValue = (int)(512);
                break;

                case FlickerState.Flicker8:
                useFirstValue = true;
                TopTextureTopFirstValue = (int)(512);
                break;

                case FlickerState.Flicker9:
                useFirstValue = true;
                TopTextureTopFirstValue = (int)(512);
                break;

            }
            switch(secondState)
            {

                case FlickerState.Flicker1:
                useSecondValue = true;
                TopTextureTopSecondValue = (int)(0);
                break;

                case FlickerState.Flicker2:
                useSecondValue = true;
                TopTextureTopSecondValue = (int)(0);
                break;

                case FlickerState.Flicker3:
                useSecondValue = true;
                TopTextureTopSecondValue = (int)(0);
                break;

                case FlickerState.Flicker4:
                useSecondValue = true;
                TopTextureTopSecondValue = (int)(256);
                break;

                case FlickerState.Flicker5:
                useSecondValue = true;
                TopTextureTopSecondValue = (int)(256);
                break;

                case FlickerState.Flicker6:
                useSecondValue = true;
                TopTextureTopSecondValue = (int)(256);
                break;

                case FlickerState.Flicker7:
                useSecondValue = true;
                TopTextureTopSecondValue = (int)(512);
                break;

                case FlickerState.Flicker8:
                useSecondValue = true;
                TopTextureTopSecondValue = (int)(512);
                break;

                case FlickerState.Flicker9:
                useSecondValue = true;
                TopTextureTopSecondValue = (int)(512);
                break;

            }
            if (useFirstValue && useSecondValue) this.Top.TextureTop = FlatRedBall.Math.MathFunctions.RoundToInt(TopTextureTopFirstValue * (1 - interpolationValue) + TopTextureTopSecondValue * interpolationValue);
            #endregion


            #region State Interpolate TopLeft TextureLeft

            int TopLeftTextureLeftFirstValue = 0;
            int TopLeftTextureLeftSecondValue = 0;
            useFirstValue = false;
            useSecondValue = false;
            switch(firstState)
            {

                case FlickerState.Flicker1:
                useFirstValue = true;
                TopLeftTextureLeftFirstValue = (int)(0);
                break;

                case FlickerState.Flicker2:
                useFirstValue = true;
                TopLeftTextureLeftFirstValue = (int)(256);
                break;

                case FlickerState.Flicker3:
                useFirstValue = true;
                TopLeftTextureLeftFirstValue = (int)(512);
                break;

                case FlickerState.Flicker4:
                useFirstValue = true;
                TopLeftTextureLeftFirstValue = (int)(0);
                break;

                case FlickerState.Flicker5:
                useFirstValue = true;
                TopLeftTextureLeftFirstValue = (int)(256);
                break;

                case FlickerState.Flicker6:
                useFirstValue = true;
                TopLeftTextureLeftFirstValue = (int)(512);
                break;

                case FlickerState.Flicker7:
                useFirstValue = true;
                TopLeftTextureLeftFirstValue = (int)(0);
                break;

                case FlickerState.Flicker8:
                useFirstValue = true;
                TopLeftTextureLeftFirstValue = (int)(256);
                break;

                case FlickerState.Flicker9:
                useFirstValue = true;
                TopLeftTextureLeftFirstValue = (int)(512);
                break;

            }
            switch(secondState)
            {

                case FlickerState.Flicker1:
                useSecondValue = true;
                TopLeftTextureLeftSecondValue = (int)(0);
                break;

                case FlickerState.Flicker2:
                useSecondValue = true;
                TopLeftTextureLeftSecondValue = (int)(256);
                break;

                case FlickerState.Flicker3:
                useSecondValue = true;
                TopLeftTextureLeftSecondValue = (int)(512);
                break;

                case FlickerState.Flicker4:
                useSecondValue = true;
                TopLeftTextureLeftSecondValue = (int)(0);
                break;

                case FlickerState.Flicker5:
                useSecondValue = true;
                TopLeftTextureLeftSecondValue = (int)(256);
                break;

                case FlickerState.Flicker6:
                useSecondValue = true;
                TopLeftTextureLeftSecondValue = (int)(512);
                break;

                case FlickerState.Flicker7:
                useSecondValue = true;
                TopLeftTextureLeftSecondValue = (int)(0);
                break;

                case FlickerState.Flicker8:
                useSecondValue = true;
                TopLeftTextureLeftSecondValue = (int)(256);
                break;

                case FlickerState.Flicker9:
                useSecondValue = true;
                TopLeftTextureLeftSecondValue = (int)(512);
                break;

            }
            if (useFirstValue && useSecondValue) this.TopLeft.TextureLeft = FlatRedBall.Math.MathFunctions.RoundToInt(TopLeftTextureLeftFirstValue * (1 - interpolationValue) + TopLeftTextureLeftSecondValue * interpolationValue);
            #endregion


            #region State Interpolate TopLeft TextureTop

            int TopLeftTextureTopFirstValue = 0;
            int TopLeftTextureTopSecondValue = 0;
            useFirstValue = false;
            useSecondValue = false;
            switch(firstState)
            {

                case FlickerState.Flicker1:
                useFirstValue = true;
                TopLeftTextureTopFirstValue = (int)(0);
                break;

                case FlickerState.Flicker2:
                useFirstValue = true;
                TopLeftTextureTopFirstValue = (int)(0);
                break;

                case FlickerState.Flicker3:
                useFirstValue = true;
                TopLeftTextureTopFirstValue = (int)(0);
                break;

                case FlickerState.Flicker4:
                useFirstValue = true;
                TopLeftTextureTopFirstValue = (int)(256);
                break;

                case FlickerState.Flicker5:
                useFirstValue = true;
                TopLeftTextureTopFirstValue = (int)(256);
                break;

                case FlickerState.Flicker6:
                useFirstValue = true;
                TopLeftTextureTopFirstValue = (int)(256);
                break;

                case FlickerState.Flicker7:
                useFirstValue = true;
                TopLeftTextureTopFirstValue = (int)(512);
                break;

                case FlickerState.Flicker8:
                useFirstValue = true;
                TopLeftTextureTopFirstValue = (int)(512);
                break;

                case FlickerState.Flicker9:
                useFirstValue = true;
                TopLeftTextureTopFirstValue = (int)(512);
                break;

            }
            switch(secondState)
            {

                case FlickerState.Flicker1:
                useSecondValue = true;
                TopLeftTextureTopSecondValue = (int)(0);
                break;

                case FlickerState.Flicker2:
                useSecondValue = true;
                TopLeftTextureTopSecondValue = (int)(0);
                break;

                case FlickerState.Flicker3:
                useSecondValue = true;
                TopLeftTextureTopSecondValue = (int)(0);
                break;

                case FlickerState.Flicker4:
                useSecondValue = true;
                TopLeftTextureTopSecondValue = (int)(256);
                break;

                case FlickerState.Flicker5:
                useSecondValue = true;
                TopLeftTextureTopSecondValue = (int)(256);
                break;

                case FlickerState.Flicker6:
                useSecondValue = true;
                TopLeftTextureTopSecondValue = (int)(256);
                break;

                case FlickerState.Flicker7:
                useSecondValue = true;
                TopLeftTextureTopSecondValue = (int)(512);
                break;

                case FlickerState.Flicker8:
                useSecondValue = true;
                TopLeftTextureTopSecondValue = (int)(512);
                break;

                case FlickerState.Flicker9:
                useSecondValue = true;
                TopLeftTextureTopSecondValue = (int)(512);
                break;

            }
            if (useFirstValue && useSecondValue) this.TopLeft.TextureTop = FlatRedBall.Math.MathFunctions.RoundToInt(TopLeftTextureTopFirstValue * (1 - interpolationValue) + TopLeftTextureTopSecondValue * interpolationValue);
            #endregion


            #region State Interpolate TopRight TextureLeft

            int TopRightTextureLeftFirstValue = 0;
            int TopRightTextureLeftSecondValue = 0;
            useFirstValue = false;
            useSecondValue = false;
            switch(firstState)
            {

                case FlickerState.Flicker1:
                useFirstValue = true;
                TopRightTextureLeftFirstValue = (int)(192);
                break;

                case FlickerState.Flicker2:
                useFirstValue = true;
                TopRightTextureLeftFirstValue = (int)(448);
                break;

                case FlickerState.Flicker3:
                useFirstValue = true;
                TopRightTextureLeftFirstValue = (int)(704);
                break;

                case FlickerState.Flicker4:
                useFirstValue = true;
                TopRightTextureLeftFirstValue = (int)(192);
                break;

                case FlickerState.Flicker5:
                useFirstValue = true;
                TopRightTextureLeftFirstValue = (int)(448);
                break;

                case FlickerState.Flicker6:
                useFirstValue = true;
                TopRightTextureLeftFirstValue = (int)(704);
                break;

                case FlickerState.Flicker7:
                useFirstValue = true;
                TopRightTextureLeftFirstValue = (int)(192);
                break;

                case FlickerState.Flicker8:
                useFirstValue = true;
                TopRightTextureLeftFirstValue = (int)(448);
                break;

                case FlickerState.Flicker9:
                useFirstValue = true;
                TopRightTextureLeftFirstValue = (int)(704);
                break;

            }
            switch(secondState)
            {

                case FlickerState.Flicker1:
                useSecondValue = true;
                TopRightTextureLeftSecondValue = (int)(192);
                break;

                case FlickerState.Flicker2:
                useSecondValue = true;
                TopRightTextureLeftSecondValue = (int)(448);
                break;

                case FlickerState.Flicker3:
                useSecondValue = true;
                TopRightTextureLeftSecondValue = (int)(704);
                break;

                case FlickerState.Flicker4:
                useSecondValue = true;
                TopRightTextureLeftSecondValue = (int)(192);
                break;

                case FlickerState.Flicker5:
                useSecondValue = true;
                TopRightTextureLeftSecondValue = (int)(448);
                break;

                case FlickerState.Flicker6:
                useSecondValue = true;
                TopRightTextureLeftSecondValue = (int)(704);
                break;

                case FlickerState.Flicker7:
                useSecondValue = true;
                TopRightTextureLeftSecondValue = (int)(192);
                break;

                case FlickerState.Flicker8:
                useSecondValue = true;
                TopRightTextureLeftSecondValue = (int)(448);
                break;

                case FlickerState.Flicker9:
                useSecondValue = true;
                TopRightTextureLeftSecondValue = (int)(704);
                break;

            }
            if (useFirstValue && useSecondValue) this.TopRight.TextureLeft = FlatRedBall.Math.MathFunctions.RoundToInt(TopRightTextureLeftFirstValue * (1 - interpolationValue) + TopRightTextureLeftSecondValue * interpolationValue);
            #endregion


            #region State Interpolate TopRight TextureTop

            int TopRightTextureTopFirstValue = 0;
            int TopRightTextureTopSecondValue = 0;
            useFirstValue = false;
            useSecondValue = false;
            switch(firstState)
            {

                case FlickerState.Flicker1:
                useFirstValue = true;
                TopRightTextureTopFirstValue = (int)(0);
                break;

                case FlickerState.Flicker2:
                useFirstValue = true;
                TopRightTextureTopFirstValue = (int)(0);
                break;

                case FlickerState.Flicker3:
                useFirstValue = true;
                TopRightTextureTopFirstValue = (int)(0);
                break;

                case FlickerState.Flicker4:
                useFirstValue = true;
                TopRightTextureTopFirstValue = (int)(256);
                break;

                case FlickerState.Flicker5:
                useFirstValue = true;
                TopRightTextureTopFirstValue = (int)(256);
                break;

                case FlickerState.Flicker6:
                useFirstValue = true;
                TopRightTextureTopFirstValue = (int)(256);
                break;

                case FlickerState.Flicker7:
                useFirstValue = true;
                TopRightTextureTopFirstValue = (int)(512);
                break;

                case FlickerState.Flicker8:
                useFirstValue = true;
                TopRightTextureTopFirstValue = (int)(512);
                break;

                case FlickerState.Flicker9:
                useFirstValue = true;
                TopRightTextureTopFirstValue = (int)(512);
                break;

            }
            switch(secondState)
            {

                case FlickerState.Flicker1:
                useSecondValue = true;
                TopRightTextureTopSecondValue = (int)(0);
                break;

                case FlickerState.Flicker2:
                useSecondValue = true;
                TopRightTextureTopSecondValue = (int)(0);
                break;

                case FlickerState.Flicker3:
                useSecondValue = true;
                TopRightTextureTopSecondValue = (int)(0);
                break;

                case FlickerState.Flicker4:
                useSecondValue = true;
                TopRightTextureTopSecondValue = (int)(256);
                break;

                case FlickerState.Flicker5:
                useSecondValue = true;
                TopRightTextureTopSecondValue = (int)(256);
                break;

                case FlickerState.Flicker6:
                useSecondValue = true;
                TopRightTextureTopSecondValue = (int)(256);
                break;

                case FlickerState.Flicker7:
                useSecondValue = true;
                TopRightTextureTopSecondValue = (int)(512);
                break;

                case FlickerState.Flicker8:
                useSecondValue = true;
                TopRightTextureTopSecondValue = (int)(512);
                break;

                case FlickerState.Flicker9:
                useSecondValue = true;
                TopRightTextureTopSecondValue = (int)(512);
                break;

            }
            if (useFirstValue && useSecondValue) this.TopRight.TextureTop = FlatRedBall.Math.MathFunctions.RoundToInt(TopRightTextureTopFirstValue * (1 - interpolationValue) + TopRightTextureTopSecondValue * interpolationValue);
            #endregion


            if (interpolationValue < 1)
            {
                this.mCurrentFlickerStateState = firstState;
            }
            else
            {
                this.mCurrentFlickerStateState = secondState;
            }
        }
    };
}
