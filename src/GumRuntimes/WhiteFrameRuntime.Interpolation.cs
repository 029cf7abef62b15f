using System;
using System.Linq;
using Gum.DataTypes;
using Gum.DataTypes.Variables;
using Gum.Wireframe;

using FlatRedBall;
using FlatRedBall.Content;
using FlatRedBall.Graphics.Animation;
using FlatRedBall.Math;
using Microsoft.Xna.Framework.Graphics;

namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class WhiteFrameRuntime : ContainerRuntime
	{
		public void InterpolateBetween (Connections firstState, Connections secondState, float interpolationValue)
		{
			#if DEBUG
			if (float.IsNaN(interpolationValue))
			{
				throw new Exception("interpolationValue cannot be NaN");
			}
			#endif

			bool setBottomWidthFirstValue = false;
			bool setBottomWidthSecondValue = false;
			float bottomWidthFirstValue= 0;
			float bottomWidthSecondValue= 0;
			bool setBottomXFirstValue = false;
			bool setBottomXSecondValue = false;
			float bottomXFirstValue= 0;
			float bottomXSecondValue= 0;
			bool setBottomRightTextureLeftFirstValue = false;
			bool setBottomRightTextureLeftSecondValue = false;
			int bottomRightTextureLeftFirstValue= 0;
			int bottomRightTextureLeftSecondValue= 0;
			bool setBottomRightTextureTopFirstValue = false;
			bool setBottomRightTextureTopSecondValue = false;
			int bottomRightTextureTopFirstValue= 0;
			int bottomRightTextureTopSecondValue= 0;
			bool setBottomRightTextureWidthFirstValue = false;
			bool setBottomRightTextureWidthSecondValue = false;
			int bottomRightTextureWidthFirstValue= 0;
			int bottomRightTextureWidthSecondValue= 0;
			bool setBottomRightWidthFirstValue = false;
			bool setBottomRightWidthSecondValue = false;
			float bottomRightWidthFirstValue= 0;
			float bottomRightWidthSecondValue= 0;
			bool setHeightFirstValue = false;
			bool setHeightSecondValue = false;
			float heightFirstValue= 0;
			float heightSecondValue= 0;
			bool setMiddleWidthFirstValue = false;
			bool setMiddleWidthSecondValue = false;
			float middleWidthFirstValue= 0;
			float middleWidthSecondValue= 0;
			bool setMiddleXFirstValue = false;
			bool setMiddleXSecondValue = false;
			float middleXFirstValue= 0;
			float middleXSecondValue= 0;
			bool setRightTextureWidthFirstValue = false;
			bool setRightTextureWidthSecondValue = false;
			int rightTextureWidthFirstValue= 0;
			int rightTextureWidthSecondValue= 0;
			bool setRightWidthFirstValue = false;
			bool setRightWidthSecondValue = false;
			float rightWidthFirstValue= 0;
			float rightWidthSecondValue= 0;
			bool setTopWidthFirstValue = false;
			bool setTopWidthSecondValue = false;
			float topWidthFirstValue= 0;
			float topWidthSecondValue= 0;
			bool setTopXFirstValue = false;
			bool setTopXSecondValue = false;
			float topXFirstValue= 0;
			float topXSecondValue= 0;
			bool setTopRightHeightFirstValue = false;
			bool setTopRightHeightSecondValue = false;
			float topRightHeightFirstValue= 0;
			float topRightHeightSecondValue= 0;
			bool setTopRightTextureLeftFirstValue = false;
			bool setTopRightTextureLeftSecondValue = false;
			int topRightTextureLeftFirstValue= 0;
			int topRightTextureLeftSecondValue= 0;
			bool setTopRightTextureTopFirstValue = false;
			bool setTopRightTextureTopSecondValue = false;
			int topRightTextureTopFirstValue= 0;
			int topRightTextureTopSecondValue= 0;
			bool setTopRightTextureWidthFirstValue = false;
			bool setTopRightTextureWidthSecondValue = false;
			int topRightTextureWidthFirstValue= 0;
			int topRightTextureWidthSecondValue= 0;
			bool setTopRightWidthFirstValue = false;
			bool setTopRightWidthSecondValue = false;
			float topRightWidthFirstValue= 0;
			float topRightWidthSecondValue= 0;
			bool setWidthFirstValue = false;
			bool setWidthSecondValue = false;
			float widthFirstValue= 0;
			float widthSecondValue= 0;
			bool setbottomTextureWidthFirstValue = false;
			bool setbottomTextureWidthSecondValue = false;
			int bottomTextureWidthFirstValue= 0;
			int bottomTextureWidthSecondValue= 0;
			bool setBottomLeftTextureLeftFirstValue = false;
			bool setBottomLeftTextureLeftSecondValue = false;
			int bottomLeftTextureLeftFirstValue= 0;
			int bottomLeftTextureLeftSecondValue= 0;
			bool setBottomLeftTextureTopFirstValue = false;
			bool setBottomLeftTextureTopSecondValue = false;
			int bottomLeftTextureTopFirstValue= 0;
			int bottomLeftTextureTopSecondValue= 0;
			bool setBottomLeftTextureWidthFirstValue = false;
			bool setBottomLeftTextureWidthSecondValue = false;
			int bottomLeftTextureWidthFirstValue= 0;
			int bottomLeftTextureWidthSecondValue= 0;
			bool setBottomLeftWidthFirstValue = false;
			bool setBottomLeftWidthSecondValue = false;
			float bottomLeftWidthFirstValue= 0;
			float bottomLeftWidthSecondValue= 0;
			bool setLeftTextureLeftFirstValue = false;
			bool setLeftTextureLeftSecondValue = false;
			int leftTextureLeftFirstValue= 0;
			int leftTextureLeftSecondValue= 0;
			bool setLeftTextureWidthFirstValue = false;
			bool setLeftTextureWidthSecondValue = false;
			int leftTextureWidthFirstValue= 0;
			int leftTextureWidthSecondValue= 0;
			bool setLeftWidthFirstValue = false;
			bool setLeftWidthSecondValue = false;
			float leftWidthFirstValue= 0;
			float leftWidthSecondValue= 0;
			bool setTopLeftTextureHeightFirstValue = false;
			bool setTopLeftTextureHeightSecondValue = false;
			int topLeftTextureHeightFirstValue= 0;
			int topLeftTextureHeightSecondValue= 0;
			bool setTopLeftTextureLeftFirstValue = false;
			bool setTopLeftTextureLeftSecondValue = false;
			int topLeftTextureLeftFirstValue= 0;
			int topLeftTextureLeftSecondValue= 0;
			bool setTopLeftTextureTopFirstValue = false;
			bool setTopLeftTextureTopSecondValue = false;
			int topLeftTextureTopFirstValue= 0;
			int topLeftTextureTopSecondValue= 0;
			bool setTopLeftTextureWidthFirstValue = false;
			bool setTopLeftTextureWidthSecondValue = false;
			int topLeftTextureWidthFirstValue= 0;
			int topLeftTextureWidthSecondValue= 0;
			bool setTopLeftWidthFirstValue = false;
			bool setTopLeftWidthSecondValue = false;
			float topLeftWidthFirstValue= 0;
			float topLeftWidthSecondValue= 0;
			switch(firstState)
			{
				case Connections.RightConnect:
				{
					setBottomWidthFirstValue = true;
					bottomWidthFirstValue = -24;
					setBottomXFirstValue = true;
					bottomXFirstValue = 4;
					setBottomRightTextureLeftFirstValue = true;
					bottomRightTextureLeftFirstValue = 7;
					setBottomRightTextureTopFirstValue = true;
					bottomRightTextureTopFirstValue = 196;
					setBottomRightTextureWidthFirstValue = true;
					bottomRightTextureWidthFirstValue = 8;
					setBottomRightWidthFirstValue = true;
					bottomRightWidthFirstValue = 8f;
					setHeightFirstValue = true;
					heightFirstValue = 10.68727f;
					setMiddleWidthFirstValue = true;
					middleWidthFirstValue = -16f;
					setMiddleXFirstValue = true;
					middleXFirstValue = 4f;
					setRightTextureWidthFirstValue = true;
					rightTextureWidthFirstValue = 8;
					setRightWidthFirstValue = true;
					rightWidthFirstValue = 8f;
					setTopWidthFirstValue = true;
					topWidthFirstValue = -24f;
					setTopXFirstValue = true;
					topXFirstValue = 4f;
					setTopRightHeightFirstValue = true;
					topRightHeightFirstValue = 16f;
					setTopRightTextureLeftFirstValue = true;
					topRightTextureLeftFirstValue = 7;
					setTopRightTextureTopFirstValue = true;
					topRightTextureTopFirstValue = 100;
					setTopRightTextureWidthFirstValue = true;
					topRightTextureWidthFirstValue = 8;
					setTopRightWidthFirstValue = true;
					topRightWidthFirstValue = 8f;
					setWidthFirstValue = true;
					widthFirstValue = 10.01024f;
					break;
				}
				case Connections.LeftConnect:
				{
					setbottomTextureWidthFirstValue = true;
					bottomTextureWidthFirstValue = 72;
					setBottomWidthFirstValue = true;
					bottomWidthFirstValue = -24;
					setBottomXFirstValue = true;
					bottomXFirstValue = -4f;
					setBottomLeftTextureLeftFirstValue = true;
					bottomLeftTextureLeftFirstValue = 15;
					setBottomLeftTextureTopFirstValue = true;
					bottomLeftTextureTopFirstValue = 196;
					setBottomLeftTextureWidthFirstValue = true;
					bottomLeftTextureWidthFirstValue = 8;
					setBottomLeftWidthFirstValue = true;
					bottomLeftWidthFirstValue = 8f;
					if (interpolationValue < 1)
					{
						Left.FlipHorizontal = false;
					}
					setLeftTextureLeftFirstValue = true;
					leftTextureLeftFirstValue = 89;
					setLeftTextureWidthFirstValue = true;
					leftTextureWidthFirstValue = 8;
					setLeftWidthFirstValue = true;
					leftWidthFirstValue = 8f;
					setMiddleWidthFirstValue = true;
					middleWidthFirstValue = -16f;
					setMiddleXFirstValue = true;
					middleXFirstValue = -4f;
					setTopWidthFirstValue = true;
					topWidthFirstValue = -24f;
					setTopXFirstValue = true;
					topXFirstValue = -4f;
					setTopLeftTextureHeightFirstValue = true;
					topLeftTextureHeightFirstValue = 16;
					setTopLeftTextureLeftFirstValue = true;
					topLeftTextureLeftFirstValue = 15;
					setTopLeftTextureTopFirstValue = true;
					topLeftTextureTopFirstValue = 100;
					setTopLeftTextureWidthFirstValue = true;
					topLeftTextureWidthFirstValue = 8;
					setTopLeftWidthFirstValue = true;
					topLeftWidthFirstValue = 8f;
					break;
				}
			}

			switch(secondState)
			{
				case Connections.RightConnect:
				{
					setBottomWidthSecondValue = true;
					bottomWidthSecondValue = -24;
					setBottomXSecondValue = true;
					bottomXSecondValue = 4f;
					setBottomRightTextureLeftSecondValue = true;
					bottomRightTextureLeftSecondValue = 7;
					setBottomRightTextureTopSecondValue = true;
					bottomRightTextureTopSecondValue = 196;
					setBottomRightTextureWidthSecondValue = true;
					bottomRightTextureWidthSecondValue = 8;
					setBottomRightWidthSecondValue = true;
					bottomRightWidthSecondValue = 8f;
					setHeightSecondValue = true;
					heightSecondValue = 10.68727f;
					setMiddleWidthSecondValue = true;
					middleWidthSecondValue = -16f;
					setMiddleXSecondValue = true;
					middleXSecondValue = 4f;
					setRightTextureWidthSecondValue = true;
					rightTextureWidthSecondValue = 8;
					setRightWidthSecondValue = true;
					rightWidthSecondValue = 8f;
					setTopWidthSecondValue = true;
					topWidthSecondValue = -24f;
					setTopXSecondValue = true;
					topXSecondValue = 4f;
					setTopRightHeightSecondValue = true;
					topRightHeightSecondValue = 16f;
					setTopRightTextureLeftSecondValue = true;
					topRightTextureLeftSecondValue = 7;
					setTopRightTextureTopSecondValue = true;
					topRightTextureTopSecondValue = 100;
					setTopRightTextureWidthSecondValue = true;
					topRightTextureWidthSecondValue = 8;
					setTopRightWidthSecondValue = true;
					topRightWidthSecondValue = 8f;
					setWidthSecondValue = true;
					widthSecondValue = 10.01024f;
					break;
				}
				case Connections.LeftConnect:
				{
					setbottomTextureWidthSecondValue = true;
					bottomTextureWidthSecondValue = 72;
					setBottomWidthSecondValue = true;
					bottomWidthSecondValue = -24;
					setBottomXSecondValue = true;
					bottomXSecondValue = -4f;
					setBottomLeftTextureLeftSecondValue = true;
					bottomLeftTextureLeftSecondValue = 15;
					setBottomLeftTextureTopSecondValue = true;
					bottomLeftTextureTopSecondValue = 196;
					setBottomLeftTextureWidthSecondValue = true;
					bottomLeftTextureWidthSecondValue = 8;
					setBottomLeftWidthSecondValue = true;
					bottomLeftWidthSecondValue = 8f;
					if (interpolationValue >= 1)
					{
						Left.FlipHorizontal = false;
					}
					setLeftTextureLeftSecondValue = true;
					leftTextureLeftSecondValue = 89;
					setLeftTextureWidthSecondValue = true;
					leftTextureWidthSecondValue = 8;
					setLeftWidthSecondValue = true;
					leftWidthSecondValue = 8f;
					setMiddleWidthSecondValue = true;
					middleWidthSecondValue = -16f;
					setMiddleXSecondValue = true;
					middleXSecondValue = -4f;
					setTopWidthSecondValue = true;
					topWidthSecondValue = -24f;
					setTopXSecondValue = true;
					topXSecondValue = -4f;
					setTopLeftTextureHeightSecondValue = true;
					topLeftTextureHeightSecondValue = 16;
					setTopLeftTextureLeftSecondValue = true;
					topLeftTextureLeftSecondValue = 15;
					setTopLeftTextureTopSecondValue = true;
					topLeftTextureTopSecondValue = 100;
					setTopLeftTextureWidthSecondValue = true;
					topLeftTextureWidthSecondValue = 8;
					setTopLeftWidthSecondValue = true;
					topLeftWidthSecondValue = 8f;
					break;
				}
			}

			if(setBottomWidthFirstValue && setBottomWidthSecondValue)
			{
				Bottom.Width= (bottomWidthFirstValue * (1 - interpolationValue)) + (bottomWidthSecondValue* interpolationValue);
			}
			if(setBottomXFirstValue && setBottomXSecondValue)
			{
				Bottom.X= (bottomXFirstValue * (1 - interpolationValue)) + (bottomXSecondValue* interpolationValue);
			}
			if(setBottomRightTextureLeftFirstValue && setBottomRightTextureLeftSecondValue)
			{
				BottomRight.TextureLeft= FlatRedBall.Math.MathFunctions.RoundToInt((bottomRightTextureLeftFirstValue * (1 - interpolationValue)) + (bottomRightTextureLeftSecondValue* interpolationValue));
			}
			if(setBottomRightTextureTopFirstValue && setBottomRightTextureTopSecondValue)
			{
				BottomRight.TextureTop= FlatRedBall.Math.MathFunctions.RoundToInt((bottomRightTextureTopFirstValue * (1 - interpolationValue)) + (bottomRightTextureTopSecondValue* interpolationValue));
			}
			if(setBottomRightTextureWidthFirstValue && setBottomRightTextureWidthSecondValue)
			{
				BottomRight.TextureWidth= FlatRedBall.Math.MathFunctions.RoundToInt((bottomRightTextureWidthFirstValue * (1 - interpolationValue)) + (bottomRightTextureWidthSecondValue* interpolationValue));
			}
			if(setBottomRightWidthFirstValue && setBottomRightWidthSecondValue)
			{
				BottomRight.Width= (bottomRightWidthFirstValue * (1 - interpolationValue)) + (bottomRightWidthSecondValue* interpolationValue);
			}
			if(setHeightFirstValue && setHeightSecondValue)
			{
				this.Height= (heightFirstValue * (1 - interpolationValue)) + (heightSecondValue* interpolationValue);
			}
			if(setMiddleWidthFirstValue && setMiddleWidthSecondValue)
			{
				Middle.Width= (middleWidthFirstValue * (1 - interpolationValue)) + (middleWidthSecondValue* interpolationValue);
			}
			if(setMiddleXFirstValue && setMiddleXSecondValue)
			{
				Middle.X= (middleXFirstValue * (1 - interpolationValue)) + (middleXSecondValue* interpolationValue);
			}
			if(setRightTextureWidthFirstValue && setRightTextureWidthSecondValue)
			{
				Right.TextureWidth= FlatRedBall.Math.MathFunctions.RoundToInt((rightTextureWidthFirstValue * (1 - interpolationValue)) + (rightTextureWidthSecondValue* interpolationValue));
			}
			if(setRightWidthFirstValue && setRightWidthSecondValue)
			{
				Right.Width= (rightWidthFirstValue * (1 - interpolationValue)) + (rightWidthSecondValue* interpolationValue);
			}
			if(setTopWidthFirstValue && setTopWidthSecondValue)
			{
				Top.Width= (topWidthFirstValue * (1 - interpolationValue)) + (topWidthSecondValue* interpolationValue);
			}
			if(setTopXFirstValue && setTopXSecondValue)
			{
				Top.X= (topXFirstValue * (1 - interpolationValue)) + (topXSecondValue* interpolationValue);
			}
			if(setTopRightHeightFirstValue && setTopRightHeightSecondValue)
			{
				TopRight.Height= (topRightHeightFirstValue * (1 - interpolationValue)) + (topRightHeightSecondValue* interpolationValue);
			}
			if(setTopRightTextureLeftFirstValue && setTopRightTextureLeftSecondValue)
			{
				TopRight.TextureLeft= FlatRedBall.Math.MathFunctions.RoundToInt((topRightTextureLeftFirstValue * (1 - interpolationValue)) + (topRightTextureLeftSecondValue* interpolationValue));
			}
			if(setTopRightTextureTopFirstValue && setTopRightTextureTopSecondValue)
			{
				TopRight.TextureTop= FlatRedBall.Math.MathFunctions.RoundToInt((topRightTextureTopFirstValue * (1 - interpolationValue)) + (topRightTextureTopSecondValue* interpolationValue));
			}
			if(setTopRightTextureWidthFirstValue && setTopRightTextureWidthSecondValue)
			{
				TopRight.TextureWidth= FlatRedBall.Math.MathFunctions.RoundToInt((topRightTextureWidthFirstValue * (1 - interpolationValue)) + (topRightTextureWidthSecondValue* interpolationValue));
			}
			if(setTopRightWidthFirstValue && setTopRightWidthSecondValue)
			{
				TopRight.Width= (topRightWidthFirstValue * (1 - interpolationValue)) + (topRightWidthSecondValue* interpolationValue);
			}
			if(setWidthFirstValue && setWidthSecondValue)
			{
				this.Width= (widthFirstValue * (1 - interpolationValue)) + (widthSecondValue* interpolationValue);
			}
			if(setbottomTextureWidthFirstValue && setbottomTextureWidthSecondValue)
			{
				Bottom.TextureWidth= FlatRedBall.Math.MathFunctions.RoundToInt((bottomTextureWidthFirstValue * (1 - interpolationValue)) + (bottomTextureWidthSecondValue* interpolationValue));
			}
			if(setBottomLeftTextureLeftFirstValue && setBottomLeftTextureLeftSecondValue)
			{
				BottomLeft.TextureLeft= FlatRedBall.Math.MathFunctions.RoundToInt((bottomLeftTextureLeftFirstValue * (1 - interpolationValue)) + (bottomLeftTextureLeftSecondValue* interpolationValue));
			}
			if(setBottomLeftTextureTopFirstValue && setBottomLeftTextureTopSecondValue)
			{
				BottomLeft.TextureTop= FlatRedBall.Math.MathFunctions.RoundToInt((bottomLeftTextureTopFirstValue * (1 - interpolationValue)) + (bottomLeftTextureTopSecondValue* interpolationValue));
			}
			if(setBottomLeftTextureWidthFirstValue && setBottomLeftTextureWidthSecondValue)
			{
				BottomLeft.TextureWidth= FlatRedBall.Math.MathFunctions.RoundToInt((bottomLeftTextureWidthFirstValue * (1 - interpolationValue)) + (bottomLeftTextureWidthSecondValue* interpolationValue));
			}
			if(setBottomLeftWidthFirstValue && setBottomLeftWidthSecondValue)
			{
				BottomLeft.Width= (bottomLeftWidthFirstValue * (1 - interpolationValue)) + (bottomLeftWidthSecondValue* interpolationValue);
			}
			if(setLeftTextureLeftFirstValue && setLeftTextureLeftSecondValue)
			{
				Left.TextureLeft= FlatRedBall.Math.MathFunctions.RoundToInt((leftTextureLeftFirstValue * (1 - interpolationValue)) + (leftTextureLeftSecondValue* interpolationValue));
			}
			if(setLeftTextureWidthFirstValue && setLeftTextureWidthSecondValue)
			{
				Left.TextureWidth= FlatRedBall.Math.MathFunctions.RoundToInt((leftTextureWidthFirstValue * (1 - interpolationValue)) + (leftTextureWidthSecondValue* interpolationValue));
			}
			if(setLeftWidthFirstValue && setLeftWidthSecondValue)
			{
				Left.Width= (leftWidthFirstValue * (1 - interpolationValue)) + (leftWidthSecondValue* interpolationValue);
			}
			if(setTopLeftTextureHeightFirstValue && setTopLeftTextureHeightSecondValue)
			{
				TopLeft.TextureHeight= FlatRedBall.Math.MathFunctions.RoundToInt((topLeftTextureHeightFirstValue * (1 - interpolationValue)) + (topLeftTextureHeightSecondValue* interpolationValue));
			}
			if(setTopLeftTextureLeftFirstValue && setTopLeftTextureLeftSecondValue)
			{
				TopLeft.TextureLeft= FlatRedBall.Math.MathFunctions.RoundToInt((topLeftTextureLeftFirstValue * (1 - interpolationValue)) + (topLeftTextureLeftSecondValue* interpolationValue));
			}
			if(setTopLeftTextureTopFirstValue && setTopLeftTextureTopSecondValue)
			{
				TopLeft.TextureTop= FlatRedBall.Math.MathFunctions.RoundToInt((topLeftTextureTopFirstValue * (1 - interpolationValue)) + (topLeftTextureTopSecondValue* interpolationValue));
			}
			if(setTopLeftTextureWidthFirstValue && setTopLeftTextureWidthSecondValue)
			{
				TopLeft.TextureWidth= FlatRedBall.Math.MathFunctions.RoundToInt((topLeftTextureWidthFirstValue * (1 - interpolationValue)) + (topLeftTextureWidthSecondValue* interpolationValue));
			}
			if(setTopLeftWidthFirstValue && setTopLeftWidthSecondValue)
			{
				TopLeft.Width= (topLeftWidthFirstValue * (1 - interpolationValue)) + (topLeftWidthSecondValue* interpolationValue);
			}
			if (interpolationValue < 1)
			{
				mCurrentConnectionsState = firstState;
			}
			else
			{
				mCurrentConnectionsState = secondState;
			}
		}

		public void InterpolateBetween (Color firstState, Color secondState, float interpolationValue)
		{
			#if DEBUG
			if (float.IsNaN(interpolationValue))
			{
				throw new Exception("interpolationValue cannot be NaN");
			}
			#endif

			bool setBottomBlueFirstValue = false;
			bool setBottomBlueSecondValue = false;
			int bottomBlueFirstValue= 0;
			int bottomBlueSecondValue= 0;
			bool setBottomGreenFirstValue = false;
			bool setBottomGreenSecondValue = false;
			int bottomGreenFirstValue= 0;
			int bottomGreenSecondValue= 0;
			bool setBottomRedFirstValue = false;
			bool setBottomRedSecondValue = false;
			int bottomRedFirstValue= 0;
			int bottomRedSecondValue= 0;
			bool setBottomLeftBlueFirstValue = false;
			bool setBottomLeftBlueSecondValue = false;
			int bottomLeftBlueFirstValue= 0;
			int bottomLeftBlueSecondValue= 0;
			bool setBottomLeftGreenFirstValue = false;
			bool setBottomLeftGreenSecondValue = false;
			int bottomLeftGreenFirstValue= 0;
			int bottomLeftGreenSecondValue= 0;
			bool setBottomLeftRedFirstValue = false;
			bool setBottomLeftRedSecondValue = false;
			int bottomLeftRedFirstValue= 0;
			int bottomLeftRedSecondValue= 0;
			bool setBottomRightBlueFirstValue = false;
			bool setBottomRightBlueSecondValue = false;
			int bottomRightBlueFirstValue= 0;
			int bottomRightBlueSecondValue= 0;
			bool setBottomRightGreenFirstValue = false;
			bool setBottomRightGreenSecondValue = false;
			int bottomRightGreenFirstValue= 0;
			int bottomRightGreenSecondValue= 0;
			bool setBottomRightRedFirstValue = false;
			bool setBottomRightRedSecondValue = false;
			int bottomRightRedFirstValue= 0;
			int bottomRightRedSecondValue= 0;
			bool setLeftBlueFirstValue = false;
			bool setLeftBlueSecondValue = false;
			int leftBlueFirstValue= 0;
			int leftBlueSecondValue= 0;
			bool setLeftGreenFirstValue = false;
			bool setLeftGreenSecondValue = false;
			int leftGreenFirstValue= 0;
			int leftGreenSecondValue= 0;
			bool setLeftRedFirstValue = false;
			bool setLeftRedSecondValue = false;
			int leftRedFirstValue= 0;
			int leftRedSecondValue= 0;
			bool setRightBlueFirstValue = false;
			bool setRightBlueSecondValue = false;
			int rightBlueFirstValue= 0;
			int rightBlueSecondValue= 0;
			bool setRightGreenFirstValue = false;
			bool setRightGreenSecondValue = false;
			int rightGreenFirstValue= 0;
			int rightGreenSecondValue= 0;
			bool setRightRedFirstValue = false;
			bool setRightRedSecondValue = false;
			int rightRedFirstValue= 0;
			int rightRedSecondValue= 0;
			bool setTopBlueFirstValue = false;
			bool setTopBlueSecondValue = false;
			int topBlueFirstValue= 0;
			int topBlueSecondValue= 0;
			bool setTopGreenFirstValue = false;
			bool setTopGreenSecondValue = false;
			int topGreenFirstValue= 0;
			int topGreenSecondValue= 0;
			bool setTopRedFirstValue = false;
			bool setTopRedSecondValue = false;
			int topRedFirstValue= 0;
			int topRedSecondValue= 0;
			bool setTopLeftBlueFirstValue = false;
			bool setTopLeftBlueSecondValue = false;
			int topLeftBlueFirstValue= 0;
			int topLeftBlueSecondValue= 0;
			bool setTopLeftGreenFirstValue = false;
			bool setTopLeftGreenSecondValue = false;
			int topLeftGreenFirstValue= 0;
			int topLeftGreenSecondValue= 0;
			bool setTopLeftRedFirstValue = false;
			bool setTopLeftRedSecondValue = false;
			int topLeftRedFirstValue= 0;
			int topLeftRedSecondValue= 0;
			bool setTopRightBlueFirstValue = false;
			bool setTopRightBlueSecondValue = false;
			int topRightBlueFirstValue= 0;
			int topRightBlueSecondValue= 0;
			bool setTopRightGreenFirstValue = false;
			bool setTopRightGreenSecondValue = false;
			int topRightGreenFirstValue= 0;
			int topRightGreenSecondValue= 0;
			bool setTopRightRedFirstValue = false;
			bool setTopRightRedSecondValue = false;
			int topRightRedFirstValue= 0;
			int topRightRedSecondValue= 0;
			switch(firstState)
			{
				case Color.Red:
				{
					setBottomBlueFirstValue = true;
					bottomBlueFirstValue = 0;
					setBottomGreenFirstValue = true;
					bottomGreenFirstValue = 0;
					setBottomRedFirstValue = true;
					bottomRedFirstValue = 255;
					setBottomLeftBlueFirstValue = true;
					bottomLeftBlueFirstValue = 0;
					setBottomLeftGreenFirstValue = true;
					bottomLeftGreenFirstValue = 0;
					setBottomLeftRedFirstValue = true;
					bottomLeftRedFirstValue = 255;
					setBottomRightBlueFirstValue = true;
					bottomRightBlueFirstValue = 0;
					setBottomRightGreenFirstValue = true;
					bottomRightGreenFirstValue = 0;
					setBottomRightRedFirstValue = true;
					bottomRightRedFirstValue = 255;
					setLeftBlueFirstValue = true;
					leftBlueFirstValue = 0;
					setLeftGreenFirstValue = true;
					leftGreenFirstValue = 0;
					setLeftRedFirstValue = true;
					leftRedFirstValue = 255;
					setRightBlueFirstValue = true;
					rightBlueFirstValue = 0;
					setRightGreenFirstValue = true;
					rightGreenFirstValue = 0;
					setRightRedFirstValue = true;
					rightRedFirstValue = 255;
					setTopBlueFirstValue = true;
					topBlueFirstValue = 0;
					setTopGreenFirstValue = true;
					topGreenFirstValue = 0;
					setTopRedFirstValue = true;
					topRedFirstValue = 255;
					setTopLeftBlueFirstValue = true;
					topLeftBlueFirstValue = 0;
					setTopLeftGreenFirstValue = true;
					topLeftGreenFirstValue = 0;
					setTopLeftRedFirstValue = true;
					topLeftRedFirstValue = 255;
					setTopRightBlueFirstValue = true;
					topRightBlueFirstValue = 0;
					setTopRightGreenFirstValue = true;
					topRightGreenFirstValue = 0;
					setTopRightRedFirstValue = true;
					topRightRedFirstValue = 255;
					break;
				}
				case Color.Green:
				{
					setBottomBlueFirstValue = true;
					bottomBlueFirstValue = 0;
					setBottomGreenFirstValue = true;
					bottomGreenFirstValue = 255;
					setBottomRedFirstValue = true;
					bottomRedFirstValue = 0;
					setBottomLeftBlueFirstValue = true;
					bottomLeftBlueFirstValue = 0;
					setBottomLeftGreenFirstValue = true;
					bottomLeftGreenFirstValue = 255;
					setBottomLeftRedFirstValue = true;
					bottomLeftRedFirstValue = 0;
					setBottomRightBlueFirstValue = true;
					bottomRightBlueFirstValue = 0;
					setBottomRightGreenFirstValue = true;
					bottomRightGreenFirstValue = 255;
					setBottomRightRedFirstValue = true;
					bottomRightRedFirstValue = 0;
					setLeftBlueFirstValue = true;
					leftBlueFirstValue = 0;
					setLeftGreenFirstValue = true;
					leftGreenFirstValue = 255;
					setLeftRedFirstValue = true;
					leftRedFirstValue = 0;
					setRightBlueFirstValue = true;
					rightBlueFirstValue = 0;
					setRightGreenFirstValue = true;
					rightGreenFirstValue = 255;
					setRightRedFirstValue = true;
					rightRedFirstValue = 0;
					setTopBlueFirstValue = true;
					topBlueFirstValue = 0;
					setTopGreenFirstValue = true;
					topGreenFirstValue = 255;
					setTopRedFirstValue = true;
					topRedFirstValue = 0;
					setTopLeftBlueFirstValue = true;
					topLeftBlueFirstValue = 0;
					setTopLeftGreenFirstValue = true;
					topLeftGreenFirstValue = 255;
					setTopLeftRedFirstValue = true;
					topLeftRedFirstValue = 0;
					setTopRightBlueFirstValue = true;
					topRightBlueFirstValue = 0;
					setTopRightGreenFirstValue = true;
					topRightGreenFirstValue = 255;
					setTopRightRedFirstValue = true;
					topRightRedFirstValue = 0;
					break;
				}
				case Color.Blue:
				{
					setBottomBlueFirstValue = true;
					bottomBlueFirstValue = 255;
					setBottomGreenFirstValue = true;
					bottomGreenFirstValue = 0;
					setBottomRedFirstValue = true;
					bottomRedFirstValue = 0;
					setBottomLeftBlueFirstValue = true;
					bottomLeftBlueFirstValue = 255;
					setBottomLeftGreenFirstValue = true;
					bottomLeftGreenFirstValue = 0;
					setBottomLeftRedFirstValue = true;
					bottomLeftRedFirstValue = 0;
					setBottomRightBlueFirstValue = true;
					bottomRightBlueFirstValue = 255;
					setBottomRightGreenFirstValue = true;
					bottomRightGreenFirstValue = 0;
					setBottomRightRedFirstValue = true;
					bottomRightRedFirstValue = 0;
					setLeftBlueFirstValue = true;
					leftBlueFirstValue = 255;
					setLeftGreenFirstValue = true;
					leftGreenFirstValue = 0;
					setLeftRedFirstValue = true;
					leftRedFirstValue = 0;
					setRightBlueFirstValue = true;
					rightBlueFirstValue = 255;
					setRightGreenFirstValue = true;
					rightGreenFirstValue = 0;
					setRightRedFirstValue = true;
					rightRedFirstValue = 0;
					setTopBlueFirstValue = true;
					topBlueFirstValue = 255;
					setTopGreenFirstValue = true;
					topGreenFirstValue = 0;
					setTopRedFirstValue = true;
					topRedFirstValue = 0;
					setTopLeftBlueFirstValue = true;
					topLeftBlueFirstValue = 255;
					setTopLeftGreenFirstValue = true;
					topLeftGreenFirstValue = 0;
					setTopLeftRedFirstValue = true;
					topLeftRedFirstValue = 0;
					setTopRightBlueFirstValue = true;
					topRightBlueFirstValue = 255;
					setTopRightGreenFirstValue = true;
					topRightGreenFirstValue = 0;
					setTopRightRedFirstValue = true;
					topRightRedFirstValue = 0;
					break;
				}
				case Color.White:
				{
					setBottomBlueFirstValue = true;
					bottomBlueFirstValue = 255;
					setBottomGreenFirstValue = true;
					bottomGreenFirstValue = 255;
					setBottomRedFirstValue = true;
					bottomRedFirstValue = 255;
					setBottomLeftBlueFirstValue = true;
					bottomLeftBlueFirstValue = 255;
					setBottomLeftGreenFirstValue = true;
					bottomLeftGreenFirstValue = 255;
					setBottomLeftRedFirstValue = true;
					bottomLeftRedFirstValue = 255;
					setBottomRightBlueFirstValue = true;
					bottomRightBlueFirstValue = 255;
					setBottomRightGreenFirstValue = true;
					bottomRightGreenFirstValue = 255;
					setBottomRightRedFirstValue = true;
					bottomRightRedFirstValue = 255;
					setLeftBlueFirstValue = true;
					leftBlueFirstValue = 255;
					setLeftGreenFirstValue = true;
					leftGreenFirstValue = 255;
					setLeftRedFirstValue = true;
					leftRedFirstValue = 255;
					setRightBlueFirstValue = true;
					rightBlueFirstValue = 255;
					setRightGreenFirstValue = true;
					rightGreenFirstValue = 255;
					setRightRedFirstValue = true;
					rightRedFirstValue = 255;
					setTopBlueFirstValue = true;
					topBlueFirstValue = 255;
					setTopGreenFirstValue = true;
					topGreenFirstValue = 255;
					setTopRedFirstValue = true;
					topRedFirstValue = 255;
					setTopLeftBlueFirstValue = true;
					topLeftBlueFirstValue = 255;
					setTopLeftGreenFirstValue = true;
					topLeftGreenFirstValue = 255;
					setTopLeftRedFirstValue = true;
					topLeftRedFirstValue = 255;
					setTopRightBlueFirstValue = true;
					topRightBlueFirstValue = 255;
					setTopRightGreenFirstValue = true;
					topRightGreenFirstValue = 255;
					setTopRightRedFirstValue = true;
					topRightRedFirstValue = 255;
					break;
				}
				case Color.LightBlue:
				{
					setBottomBlueFirstValue = true;
					bottomBlueFirstValue = 255;
					setBottomGreenFirstValue = true;
					bottomGreenFirstValue = 255;
					setBottomRedFirstValue = true;
					bottomRedFirstValue = 0;
					setBottomLeftBlueFirstValue = true;
					bottomLeftBlueFirstValue = 255;
					setBottomLeftGreenFirstValue = true;
					bottomLeftGreenFirstValue = 255;
					setBottomLeftRedFirstValue = true;
					bottomLeftRedFirstValue = 0;
					setBottomRightBlueFirstValue = true;
					bottomRightBlueFirstValue = 255;
					setBottomRightGreenFirstValue = true;
					bottomRightGreenFirstValue = 255;
					setBottomRightRedFirstValue = true;
					bottomRightRedFirstValue = 0;
					setLeftBlueFirstValue = true;
					leftBlueFirstValue = 255;
					setLeftGreenFirstValue = true;
					leftGreenFirstValue = 255;
					setLeftRedFirstValue = true;
					leftRedFirstValue = 0;
					setRightBlueFirstValue = true;
					rightBlueFirstValue = 255;
					setRightGreenFirstValue = true;
					rightGreenFirstValue = 255;
					setRightRedFirstValue = true;
					rightRedFirstValue = 0;
					setTopBlueFirstValue = true;
					topBlueFirstValue = 255;
					setTopGreenFirstValue = true;
					topGreenFirstValue = 255;
					setTopRedFirstValue = true;
					topRedFirstValue = 0;
					setTopLeftBlueFirstValue = true;
					topLeftBlueFirstValue = 255;
					setTopLeftGreenFirstValue = true;
					topLeftGreenFirstValue = 255;
					setTopLeftRedFirstValue = true;
					topLeftRedFirstValue = 0;
					setTopRightBlueFirstValue = true;
					topRightBlueFirstValue = 255;
					setTopRightGreenFirstValue = true;
					topRightGreenFirstValue = 255;
					setTopRightRedFirstValue = true;
					topRightRedFirstValue = 0;
					break;
				}
			}

			switch(secondState)
			{
				case Color.Red:
				{
					setBottomBlueSecondValue = true;
					bottomBlueSecondValue = 0;
					setBottomGreenSecondValue = true;
					bottomGreenSecondValue = 0;
					setBottomRedSecondValue = true;
					bottomRedSecondValue = 255;
					setBottomLeftBlueSecondValue = true;
					bottomLeftBlueSecondValue = 0;
					setBottomLeftGreenSecondValue = true;
					bottomLeftGreenSecondValue = 0;
					setBottomLeftRedSecondValue = true;
					bottomLeftRedSecondValue = 255;
					setBottomRightBlueSecondValue = true;
					bottomRightBlueSecondValue = 0;
					setBottomRightGreenSecondValue = true;
					bottomRightGreenSecondValue = 0;
					setBottomRightRedSecondValue = true;
					bottomRightRedSecondValue = 255;
					setLeftBlueSecondValue = true;
					leftBlueSecondValue = 0;
					setLeftGreenSecondValue = true;
					leftGreenSecondValue = 0;
					setLeftRedSecondValue = true;
					leftRedSecondValue = 255;
					setRightBlueSecondValue = true;
					rightBlueSecondValue = 0;
					setRightGreenSecondValue = true;
					rightGreenSecondValue = 0;
					setRightRedSecondValue = true;
					rightRedSecondValue = 255;
					setTopBlueSecondValue = true;
					topBlueSecondValue = 0;
					setTopGreenSecondValue = true;
					topGreenSecondValue = 0;
					setTopRedSecondValue = true;
					topRedSecondValue = 255;
					setTopLeftBlueSecondValue = true;
					topLeftBlueSecondValue = 0;
					setTopLeftGreenSecondValue = true;
					topLeftGreenSecondValue = 0;
					setTopLeftRedSecondValue = true;
					topLeftRedSecondValue = 255;
					setTopRightBlueSecondValue = true;
					topRightBlueSecondValue = 0;
					setTopRightGreenSecondValue = true;
					topRightGreenSecondValue = 0;
					setTopRightRedSecondValue = true;
					topRightRedSecondValue = 255;
					break;
				}
				case Color.Green:
				{
					setBottomBlueSecondValue = true;
					bottomBlueSecondValue = 0;
					setBottomGreenSecondValue = true;
					bottomGreenSecondValue = 255;
					setBottomRedSecondValue = true;
					bottomRedSecondValue = 0;
					setBottomLeftBlueSecondValue = true;
					bottomLeftBlueSecondValue = 0;
					setBottomLeftGreenSecondValue = true;
					bottomLeftGreenSecondValue = 255;
					setBottomLeftRedSecondValue = true;
					bottomLeftRedSecondValue = 0;
					setBottomRightBlueSecondValue = true;
					bottomRightBlueSecondValue = 0;
					setBottomRightGreenSecondValue = true;
					bottomRightGreenSecondValue = 255;
					setBottomRightRedSecondValue = true;
					bottomRightRedSecondValue = 0;
					setLeftBlueSecondValue = true;
					leftBlueSecondValue = 0;
					setLeftGreenSecondValue = true;
					leftGreenSecondValue = 255;
					setLeftRedSecondValue = true;
					leftRedSecondValue = 0;
					setRightBlueSecondValue = true;
					rightBlueSecondValue = 0;
					setRightGreenSecondValue = true;
					rightGreenSecondValue = 255;
					setRightRedSecondValue = true;
					rightRedSecondValue = 0;
					setTopBlueSecondValue = true;
					topBlueSecondValue = 0;
					setTopGreenSecondValue = true;
					topGreenSecondValue = 255;
					setTopRedSecondValue = true;
					topRedSecondValue = 0;
					setTopLeftBlueSecondValue = true;
					topLeftBlueSecondValue = 0;
					setTopLeftGreenSecondValue = true;
					topLeftGreenSecondValue = 255;
					setTopLeftRedSecondValue = true;
					topLeftRedSecondValue = 0;
					setTopRightBlueSecondValue = true;
					topRightBlueSecondValue = 0;
					setTopRightGreenSecondValue = true;
					topRightGreenSecondValue = 255;
					setTopRightRedSecondValue = true;
					topRightRedSecondValue = 0;
					break;
				}
				case Color.Blue:
				{
					setBottomBlueSecondValue = true;
					bottomBlueSecondValue = 255;
					setBottomGreenSecondValue = true;
					bottomGreenSecondValue = 0;
					setBottomRedSecondValue = true;
					bottomRedSecondValue = 0;
					setBottomLeftBlueSecondValue = true;
					bottomLeftBlueSecondValue = 255;
					setBottomLeftGreenSecondValue = true;
					bottomLeftGreenSecondValue = 0;
					setBottomLeftRedSecondValue = true;
					bottomLeftRedSecondValue = 0;
					setBottomRightBlueSecondValue = true;
					bottomRightBlueSecondValue = 255;
					setBottomRightGreenSecondValue = true;
					bottomRightGreenSecondValue = 0;
					setBottomRightRedSecondValue = true;
					bottomRightRedSecondValue = 0;
					setLeftBlueSecondValue = true;
					leftBlueSecondValue = 255;
					setLeftGreenSecondValue = true;
					leftGreenSecondValue = 0;
					setLeftRedSecondValue = true;
					leftRedSecondValue = 0;
					setRightBlueSecondValue = true;
					rightBlueSecondValue = 255;
					setRightGreenSecondValue = true;
					rightGreenSecondValue = 0;
					setRightRedSecondValue = true;
					rightRedSecondValue = 0;
					setTopBlueSecondValue = true;
					topBlueSecondValue = 255;
					setTopGreenSecondValue = true;
					topGreenSecondValue = 0;
					setTopRedSecondValue = true;
					topRedSecondValue = 0;
					setTopLeftBlueSecondValue = true;
					topLeftBlueSecondValue = 255;
					setTopLeftGreenSecondValue = true;
					topLeftGreenSecondValue = 0;
					setTopLeftRedSecondValue = true;
					topLeftRedSecondValue = 0;
					setTopRightBlueSecondValue = true;
					topRightBlueSecondValue = 255;
					setTopRightGreenSecondValue = true;
					topRightGreenSecondValue = 0;
					setTopRightRedSecondValue = true;
					topRightRedSecondValue = 0;
					break;
				}
				case Color.White:
				{
					setBottomBlueSecondValue = true;
					bottomBlueSecondValue = 255;
					setBottomGreenSecondValue = true;
					bottomGreenSecondValue = 255;
					setBottomRedSecondValue = true;
					bottomRedSecondValue = 255;
					setBottomLeftBlueSecondValue = true;
					bottomLeftBlueSecondValue = 255;
					setBottomLeftGreenSecondValue = true;
					bottomLeftGreenSecondValue = 255;
					setBottomLeftRedSecondValue = true;
					bottomLeftRedSecondValue = 255;
					setBottomRightBlueSecondValue = true;
					bottomRightBlueSecondValue = 255;
					setBottomRightGreenSecondValue = true;
					bottomRightGreenSecondValue = 255;
					setBottomRightRedSecondValue = true;
					bottomRightRedSecondValue = 255;
					setLeftBlueSecondValue = true;
					leftBlueSecondValue = 255;
					setLeftGreenSecondValue = true;
					leftGreenSecondValue = 255;
					setLeftRedSecondValue = true;
					leftRedSecondValue = 255;
					setRightBlueSecondValue = true;
					rightBlueSecondValue = 255;
					setRightGreenSecondValue = true;
					rightGreenSecondValue = 255;
					setRightRedSecondValue = true;
					rightRedSecondValue = 255;
					setTopBlueSecondValue = true;
					topBlueSecondValue = 255;
					setTopGreenSecondValue = true;
					topGreenSecondValue = 255;
					setTopRedSecondValue = true;
					topRedSecondValue = 255;
					setTopLeftBlueSecondValue = true;
					topLeftBlueSecondValue = 255;
					setTopLeftGreenSecondValue = true;
					topLeftGreenSecondValue = 255;
					setTopLeftRedSecondValue = true;
					topLeftRedSecondValue = 255;
					setTopRightBlueSecondValue = true;
					topRightBlueSecondValue = 255;
					setTopRightGreenSecondValue = true;
					topRightGreenSecondValue = 255;
					setTopRightRedSecondValue = true;
					topRightRedSecondValue = 255;
					break;
				}
				case Color.LightBlue:
				{
					setBottomBlueSecondValue = true;
					bottomBlueSecondValue = 255;
					setBottomGreenSecondValue = true;
					bottomGreenSecondValue = 255;
					setBottomRedSecondValue = true;
					bottomRedSecondValue = 0;
					setBottomLeftBlueSecondValue = true;
					bottomLeftBlueSecondValue = 255;
					setBottomLeftGreenSecondValue = true;
					bottomLeftGreenSecondValue = 255;
					setBottomLeftRedSecondValue = true;
					bottomLeftRedSecondValue = 0;
					setBottomRightBlueSecondValue = true;
					bottomRightBlueSecondValue = 255;
					setBottomRightGreenSecondValue = true;
					bottomRightGreenSecondValue = 255;
					setBottomRightRedSecondValue = true;
					bottomRightRedSecondValue = 0;
					setLeftBlueSecondValue = true;
					leftBlueSecondValue = 255;
					setLeftGreenSecondValue = true;
					leftGreenSecondValue = 255;
					setLeftRedSecondValue = true;
					leftRedSecondValue = 0;
					setRightBlueSecondValue = true;
					rightBlueSecondValue = 255;
					setRightGreenSecondValue = true;
					rightGreenSecondValue = 255;
					setRightRedSecondValue = true;
					rightRedSecondValue = 0;
					setTopBlueSecondValue = true;
					topBlueSecondValue = 255;
					setTopGreenSecondValue = true;
					topGreenSecondValue = 255;
					setTopRedSecondValue = true;
					topRedSecondValue = 0;
					setTopLeftBlueSecondValue = true;
					topLeftBlueSecondValue = 255;
					setTopLeftGreenSecondValue = true;
					topLeftGreenSecondValue = 255;
					setTopLeftRedSecondValue = true;
					topLeftRedSecondValue = 0;
					setTopRightBlueSecondValue = true;
					topRightBlueSecondValue = 255;
					setTopRightGreenSecondValue = true;
					topRightGreenSecondValue = 255;
					setTopRightRedSecondValue = true;
					topRightRedSecondValue = 0;
					break;
				}
			}

			if(setBottomBlueFirstValue && setBottomBlueSecondValue)
			{
				Bottom.Blue = FlatRedBall.Math.MathFunctions.RoundToInt((bottomBlueFirstValue * (1 - interpolationValue)) + (bottomBlueSecondValue* interpolationValue));
			}
			if(setBottomGreenFirstValue && setBottomGreenSecondValue)
			{
				Bottom.Green = FlatRedBall.Math.MathFunctions.RoundToInt((bottomGreenFirstValue * (1 - interpolationValue)) + (bottomGreenSecondValue* interpolationValue));
			}
			if(setBottomRedFirstValue && setBottomRedSecondValue)
			{
				Bottom.Red = FlatRedBall.Math.MathFunctions.RoundToInt((bottomRedFirstValue * (1 - interpolationValue)) + (bottomRedSecondValue* interpolationValue));
			}
			if(setBottomLeftBlueFirstValue && setBottomLeftBlueSecondValue)
			{
				BottomLeft.Blue = FlatRedBall.Math.MathFunctions.RoundToInt((bottomLeftBlueFirstValue * (1 - interpolationValue)) + (bottomLeftBlueSecondValue* interpolationValue));
			}
			if(setBottomLeftGreenFirstValue && setBottomLeftGreenSecondValue)
			{
				BottomLeft.Green = FlatRedBall.Math.MathFunctions.RoundToInt((bottomLeftGreenFirstValue * (1 - interpolationValue)) + (bottomLeftGreenSecondValue* interpolationValue));
			}
			if(setBottomLeftRedFirstValue && setBottomLeftRedSecondValue)
			{
				BottomLeft.Red = FlatRedBall.Math.MathFunctions.RoundToInt((bottomLeftRedFirstValue * (1 - interpolationValue)) + (bottomLeftRedSecondValue* interpolationValue));
			}
			if(setBottomRightBlueFirstValue && setBottomRightBlueSecondValue)
			{
				BottomRight.Blue = FlatRedBall.Math.MathFunctions.RoundToInt((bottomRightBlueFirstValue * (1 - interpolationValue)) + (bottomRightBlueSecondValue* interpolationValue));
			}
			if(setBottomRightGreenFirstValue && setBottomRightGreenSecondValue)
			{
				BottomRight.Green = FlatRedBall.Math.MathFunctions.RoundToInt((bottomRightGreenFirstValue * (1 - interpolationValue)) + (bottomRightGreenSecondValue* interpolationValue));
			}
			if(setBottomRightRedFirstValue && setBottomRightRedSecondValue)
			{
				BottomRight.Red = FlatRedBall.Math.MathFunctions.RoundToInt((bottomRightRedFirstValue * (1 - interpolationValue)) + (bottomRightRedSecondValue* interpolationValue));
			}
			if(setLeftBlueFirstValue && setLeftBlueSecondValue)
			{
				Left.Blue = FlatRedBall.Math.MathFunctions.RoundToInt((leftBlueFirstValue * (1 - interpolationValue)) + (leftBlueSecondValue* interpolationValue));
			}
			if(setLeftGreenFirstValue && setLeftGreenSecondValue)
			{
				Left.Green = FlatRedBall.Math.MathFunctions.RoundToInt((leftGreenFirstValue * (1 - interpolationValue)) + (leftGreenSecondValue* interpolationValue));
			}
			if(setLeftRedFirstValue && setLeftRedSecondValue)
			{
				Left.Red = FlatRedBall.Math.MathFunctions.RoundToInt((leftRedFirstValue * (1 - interpolationValue)) + (leftRedSecondValue* interpolationValue));
			}
			if(setRightBlueFirstValue && setRightBlueSecondValue)
			{
				Right.Blue = FlatRedBall.Math.MathFunctions.RoundToInt((rightBlueFirstValue * (1 - interpolationValue)) + (rightBlueSecondValue* interpolationValue));
			}
			if(setRightGreenFirstValue && setRightGreenSecondValue)
			{
				Right.Green = FlatRedBall.Math.MathFunctions.RoundToInt((rightGreenFirstValue * (1 - interpolationValue)) + (rightGreenSecondValue* interpolationValue));
			}
			if(setRightRedFirstValue && setRightRedSecondValue)
			{
				Right.Red = FlatRedBall.Math.MathFunctions.RoundToInt((rightRedFirstValue * (1 - interpolationValue)) + (rightRedSecondValue* interpolationValue));
			}
			if(setTopBlueFirstValue && setTopBlueSecondValue)
			{
				Top.Blue = FlatRedBall.Math.MathFunctions.RoundToInt((topBlueFirstValue * (1 - interpolationValue)) + (topBlueSecondValue* interpolationValue));
			}
			if(setTopGreenFirstValue && setTopGreenSecondValue)
			{
				Top.Green = FlatRedBall.Math.MathFunctions.RoundToInt((topGreenFirstValue * (1 - interpolationValue)) + (topGreenSecondValue* interpolationValue));
			}
			if(setTopRedFirstValue && setTopRedSecondValue)
			{
				Top.Red = FlatRedBall.Math.MathFunctions.RoundToInt((topRedFirstValue * (1 - interpolationValue)) + (topRedSecondValue* interpolationValue));
			}
			if(setTopLeftBlueFirstValue && setTopLeftBlueSecondValue)
			{
				TopLeft.Blue = FlatRedBall.Math.MathFunctions.RoundToInt((topLeftBlueFirstValue * (1 - interpolationValue)) + (topLeftBlueSecondValue* interpolationValue));
			}
			if(setTopLeftGreenFirstValue && setTopLeftGreenSecondValue)
			{
				TopLeft.Green = FlatRedBall.Math.MathFunctions.RoundToInt((topLeftGreenFirstValue * (1 - interpolationValue)) + (topLeftGreenSecondValue* interpolationValue));
			}
			if(setTopLeftRedFirstValue && setTopLeftRedSecondValue)
			{
				TopLeft.Red = FlatRedBall.Math.MathFunctions.RoundToInt((topLeftRedFirstValue * (1 - interpolationValue)) + (topLeftRedSecondValue* interpolationValue));
			}
			if(setTopRightBlueFirstValue && setTopRightBlueSecondValue)
			{
				TopRight.Blue = FlatRedBall.Math.MathFunctions.RoundToInt((topRightBlueFirstValue * (1 - interpolationValue)) + (topRightBlueSecondValue* interpolationValue));
			}
			if(setTopRightGreenFirstValue && setTopRightGreenSecondValue)
			{
				TopRight.Green = FlatRedBall.Math.MathFunctions.RoundToInt((topRightGreenFirstValue * (1 - interpolationValue)) + (topRightGreenSecondValue* interpolationValue));
			}
			if(setTopRightRedFirstValue && setTopRightRedSecondValue)
			{
				TopRight.Red = FlatRedBall.Math.MathFunctions.RoundToInt((topRightRedFirstValue * (1 - interpolationValue)) + (topRightRedSecondValue* interpolationValue));
			}
			if (interpolationValue < 1)
			{
				mCurrentColorState = firstState;
			}
			else
			{
				mCurrentColorState = secondState;
			}
		}

		public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo (VariableState fromState, VariableState toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
		{
			var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
			if (owner == null)
			{
				tweener.Owner = this;
			}
			else
			{
				tweener.Owner = owner;
			}
			tweener.PositionChanged = newPosition => this.InterpolateBetween(fromState, toState, newPosition);
			tweener.Start();
			StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
			return tweener;

		}
		public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo (VariableState toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
		{
			var currentValues = GetCurrentValuesOnState (toState);
		    var toAsStateSave = ElementSave.States.First(item => item.Name == toState.ToString());
		
		
			var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
			if (owner == null)
			{
				tweener.Owner = this;
			}
			else
			{
				tweener.Owner = owner;
			}
			tweener.PositionChanged = newPosition => this.InterpolateBetween(currentValues, toAsStateSave, newPosition);
			tweener.Ended += () => CurrentVariableState = toState;
			tweener.Start();
			StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
			return tweener;

		}
		public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateToRelative (VariableState toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
		{
			var currentValues = GetCurrentValuesOnState(toState);
			var toAsStateSave = AddToCurrentValuesWithState(toState);
			var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
			if (owner == null)
			{
				tweener.Owner = this;
			}
			else
			{
				tweener.Owner = owner;
			}
			tweener.PositionChanged = newPosition => this.InterpolateBetween(currentValues, toAsStateSave, newPosition);
			tweener.Ended += () => CurrentVariableState = toState;
			tweener.Start();
			StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
			return tweener;

		}
	}
}
