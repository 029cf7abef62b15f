/*
 * Drives a Gum container that holds one sprite, SpriteInstance, through three independent groups
 * of states: the uncategorized VariableState, PointDirection and Flashing. Each state property's
 * setter writes fixed values straight onto the container or the sprite. The InterpolateBetween
 * overloads blend two states' numeric values linearly and switch non-numeric ones once the blend
 * reaches 1, and the InterpolateTo methods hand that blending to a Tweener registered with the
 * shared TweenerManager. Two self-repeating instruction sequences swing the sprite between the
 * flashing states every half second. SpriteInstance is looked up only after the base class builds
 * the children, so the setters, tweens and snapshots need CreateChildrenRecursively to have run
 * first, and ApplyState keeps the three tracking fields in step when a StateSave is applied
 * directly.
 */
using System.Linq;
using Gum.Managers;
using Gum.DataTypes;
using Gum.DataTypes.Variables;
using Gum.Wireframe;
using GumRuntime;
using RenderingLibrary.Graphics;
using FlatRedBall.Glue.StateInterpolation;
using Microsoft.Xna.Framework.Graphics;

namespace AbbatoirIntergrade.GumRuntimes
{
	public class PointingArrowRuntime : ContainerRuntime
	{
		#region State Enums
	
		/// <summary>
		/// Default is its only member, and it matches the uncategorized Gum state named "Default".
		/// ApplyState compares against that literal name, and InterpolateTo finds the state through
		/// ToString.
		/// </summary>
		public enum VariableState
		{
			Default
		}
		/// <summary>
		/// Each member name must equal a state name inside the Gum category "PointDirection".
		/// InterpolateTo finds the StateSave through ToString and ApplyState compares the names as
		/// plain strings, so renaming a member without renaming the Gum state breaks both lookups,
		/// and First then throws InvalidOperationException.
		/// </summary>
		public enum PointDirection
		{
			Left,
			Right,
			Up,
			Down
		}
		/// <summary>
		/// Member names must match the states of the Gum category "Flashing". The relative flash
		/// loop also looks them up by the qualified names "Flashing/StartFlash" and
		/// "Flashing/EndFlash".
		/// </summary>
		public enum Flashing
		{
			StartFlash,
			EndFlash
		}
	
		#endregion
	
		#region State Fields
	
		/// <summary>
		/// Backing fields for the three state groups. Until a setter, InterpolateBetween or
		/// ApplyState writes them, they hold each enum's first member (Default, Left, StartFlash),
		/// even though nothing from those states has been applied to the sprite. InterpolateBetween
		/// and ApplyState write these fields directly, so the setters' switches do not run a second
		/// time.
		/// </summary>
		VariableState mCurrentVariableState;
		PointDirection mCurrentPointDirectionState;
		Flashing mCurrentFlashingState;
	
		#endregion
	
		#region State Properties
	
		/// <summary>
		/// The getter returns only the recorded value, nothing read back from the layout. If Width
		/// is later changed by hand, this still reports Default. The setter records the value first
		/// and then pushes that state's values onto the container and the sprite.
		/// </summary>
		public VariableState CurrentVariableState
		{
			get
			{
				return mCurrentVariableState;
			}
			set
			{
				mCurrentVariableState = value;
				switch(mCurrentVariableState)
				{
					case VariableState.Default:
						// With zero width and height in RelativeToChildren units, the container's
						// size follows its children. The centered origins put the container's
						// position at its middle.
						Height = 0f;
						HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
						Width = 0f;
						WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
						XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
						YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Center;
						// The source file is set through SetProperty with the dotted child name,
						// not through a typed property. With TextureAddress.Custom, the four
						// Texture values below select a region of that texture 161 wide and 118
						// high at left 3833 and top 1477, instead of the whole image.
						SetProperty("SpriteInstance.SourceFile", "AllUIAssets.png");
						SpriteInstance.TextureAddress = TextureAddress.Custom;
						SpriteInstance.TextureHeight = 118;
						SpriteInstance.TextureLeft = 3833;
						SpriteInstance.TextureTop = 1477;
						SpriteInstance.TextureWidth = 161;
					break;
	
				}
			}
		}
	
		/// <summary>
		/// Every case sets all five sprite values (Rotation, X, XOrigin, Y, YOrigin), so switching
		/// directions leaves nothing behind from the previous one. Right is the unrotated layout
		/// with the sprite anchored at its top-left. The other three cases rotate by 180, 90 or -90
		/// and use centered origins.
		/// </summary>
		public PointDirection CurrentPointDirectionState
		{
			get
			{
				return mCurrentPointDirectionState;
			}
			set
			{
				mCurrentPointDirectionState = value;
				switch(mCurrentPointDirectionState)
				{
					case PointDirection.Left:
						SpriteInstance.Rotation = 180f;
						SpriteInstance.X = 0f;
						SpriteInstance.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
						SpriteInstance.Y = 58f;
						SpriteInstance.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Center;
						break;
					case PointDirection.Right:
						SpriteInstance.Rotation = 0f;
						SpriteInstance.X = 0f;
						SpriteInstance.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Left;
						SpriteInstance.Y = 0f;
						SpriteInstance.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
						break;
					case PointDirection.Up:
						SpriteInstance.Rotation = 90f;
						SpriteInstance.X = 0f;
						SpriteInstance.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
						SpriteInstance.Y = 58f;
						SpriteInstance.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Center;
						break;
					case PointDirection.Down:
						// Down is the only direction with a non-zero X (-58) and a Bottom Y
						// origin. Left and Up share X 0, Y 58 and centered origins, and they
						// differ only in rotation.
						SpriteInstance.Rotation = -90f;
						SpriteInstance.X = -58f;
						SpriteInstance.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
						SpriteInstance.Y = 0f;
						SpriteInstance.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Bottom;
						break;
	
				}
			}
		}
	
		/// <summary>
		/// Both cases set Blue, Green, Height and Width and nothing else, so Red keeps whatever
		/// value the sprite already has. Going from StartFlash to EndFlash drops Blue and Green
		/// from 255 to 0 and grows the sprite from 90 to 100 on both axes.
		/// </summary>
		public Flashing CurrentFlashingState
		{
			get
			{
				return mCurrentFlashingState;
			}
			set
			{
				mCurrentFlashingState = value;
				switch(mCurrentFlashingState)
				{
					case Flashing.StartFlash:
						SpriteInstance.Blue = 255;
						SpriteInstance.Green = 255;
						SpriteInstance.Height = 90f;
						SpriteInstance.Width = 90f;
						break;
					case Flashing.EndFlash:
						SpriteInstance.Blue = 0;
						SpriteInstance.Green = 0;
						SpriteInstance.Height = 100f;
						SpriteInstance.Width = 100f;
						break;
	
				}
			}
		}
	
		#endregion
	
		#region State Interpolation
	
	/// <summary>
	/// Blends two VariableState values at interpolationValue, normally a tween position from 0 to
	/// 1. Each switch marks which variables its state sets and records their values. A numeric
	/// variable is blended only when both states set it, as first*(1-t)+second*t. Units, origins,
	/// source file and texture address cannot be blended, so the first state's values are written
	/// while t is below 1 and the second state's once t reaches 1.
	/// </summary>
	public void InterpolateBetween (VariableState firstState, VariableState secondState, float interpolationValue)
	{
		// Flags come in pairs. The plain flag means the first state sets the variable, and the one
		// ending in 1 means the second state does.
		bool setHeight = false;
		bool setHeight1 = false;
		float heightFirstValue = 0f;
		float heightSecondValue = 0f;
		bool setSpriteInstanceTextureHeight = false;
		bool setSpriteInstanceTextureHeight1 = false;
		int spriteInstanceTextureHeightFirstValue = 0;
		int spriteInstanceTextureHeightSecondValue = 0;
		bool setSpriteInstanceTextureLeft = false;
		bool setSpriteInstanceTextureLeft1 = false;
		int spriteInstanceTextureLeftFirstValue = 0;
		int spriteInstanceTextureLeftSecondValue = 0;
		bool setSpriteInstanceTextureTop = false;
		bool setSpriteInstanceTextureTop1 = false;
		int spriteInstanceTextureTopFirstValue = 0;
		int spriteInstanceTextureTopSecondValue = 0;
		bool setSpriteInstanceTextureWidth = false;
		bool setSpriteInstanceTextureWidth1 = false;
		int spriteInstanceTextureWidthFirstValue = 0;
		int spriteInstanceTextureWidthSecondValue = 0;
		bool setWidth = false;
		bool setWidth1 = false;
		float widthFirstValue = 0f;
		float widthSecondValue = 0f;
		switch(firstState)
		{
			case VariableState.Default:
				setHeight = true;
				heightFirstValue = 0f;
				// These discrete writes happen on every call with t below 1, not once, so during a
				// tween the units, source file and texture address are set again each time the
				// position changes.
				if (interpolationValue < 1)
				{
					HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
				}
				if (interpolationValue < 1)
				{
					SetProperty("SpriteInstance.SourceFile", "AllUIAssets.png");
				}
				if (interpolationValue < 1)
				{
					SpriteInstance.TextureAddress = TextureAddress.Custom;
				}
				setSpriteInstanceTextureHeight = true;
				spriteInstanceTextureHeightFirstValue = 118;
				setSpriteInstanceTextureLeft = true;
				spriteInstanceTextureLeftFirstValue = 3833;
				setSpriteInstanceTextureTop = true;
				spriteInstanceTextureTopFirstValue = 1477;
				setSpriteInstanceTextureWidth = true;
				spriteInstanceTextureWidthFirstValue = 161;
				setWidth = true;
				widthFirstValue = 0f;
				if (interpolationValue < 1)
				{
					WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
				}
				if (interpolationValue < 1)
				{
					XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
				}
				if (interpolationValue < 1)
				{
					YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Center;
				}
				break;
		}
		switch(secondState)
		{
			case VariableState.Default:
				setHeight1 = true;
				heightSecondValue = 0f;
				// The >= 1 test is the exact complement of the < 1 tests above, so for any t the
				// discrete values of exactly one state are written. A t above 1 also takes the
				// second state's values.
				if (interpolationValue >= 1)
				{
					HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
				}
				if (interpolationValue >= 1)
				{
					SetProperty("SpriteInstance.SourceFile", "AllUIAssets.png");
				}
				if (interpolationValue >= 1)
				{
					SpriteInstance.TextureAddress = TextureAddress.Custom;
				}
				setSpriteInstanceTextureHeight1 = true;
				spriteInstanceTextureHeightSecondValue = 118;
				setSpriteInstanceTextureLeft1 = true;
				spriteInstanceTextureLeftSecondValue = 3833;
				setSpriteInstanceTextureTop1 = true;
				spriteInstanceTextureTopSecondValue = 1477;
				setSpriteInstanceTextureWidth1 = true;
				spriteInstanceTextureWidthSecondValue = 161;
				setWidth1 = true;
				widthSecondValue = 0f;
				if (interpolationValue >= 1)
				{
					WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToChildren;
				}
				if (interpolationValue >= 1)
				{
					XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
				}
				if (interpolationValue >= 1)
				{
					YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Center;
				}
				break;
		}
		// With Default as the only state, both sides carry the same numbers, so every blend here
		// returns its input. For example, at t=0.3 Height = 0*0.7 + 0*0.3 = 0.
		if (setHeight && setHeight1)
		{
		    this.Height = (((float)(((float)(heightFirstValue * (1 - interpolationValue)) + (float)(heightSecondValue * interpolationValue)))));
		}
		if (setSpriteInstanceTextureHeight && setSpriteInstanceTextureHeight1)
		{
		    // Integer texture values are blended as floats and rounded back with RoundToInt.
		    // TextureLeft from 3833 to 3833 gives 3833*(1-t)+3833*t, which rounds to 3833 for any
		    // t from 0 to 1.
		    this.SpriteInstance.TextureHeight = FlatRedBall.Math.MathFunctions.RoundToInt(((float)(((float)(spriteInstanceTextureHeightFirstValue * (1 - interpolationValue)) + (float)(spriteInstanceTextureHeightSecondValue * interpolationValue)))));
		}
		if (setSpriteInstanceTextureLeft && setSpriteInstanceTextureLeft1)
		{
		    this.SpriteInstance.TextureLeft = FlatRedBall.Math.MathFunctions.RoundToInt(((float)(((float)(spriteInstanceTextureLeftFirstValue * (1 - interpolationValue)) + (float)(spriteInstanceTextureLeftSecondValue * interpolationValue)))));
		}
		if (setSpriteInstanceTextureTop && setSpriteInstanceTextureTop1)
		{
		    this.SpriteInstance.TextureTop = FlatRedBall.Math.MathFunctions.RoundToInt(((float)(((float)(spriteInstanceTextureTopFirstValue * (1 - interpolationValue)) + (float)(spriteInstanceTextureTopSecondValue * interpolationValue)))));
		}
		if (setSpriteInstanceTextureWidth && setSpriteInstanceTextureWidth1)
		{
		    this.SpriteInstance.TextureWidth = FlatRedBall.Math.MathFunctions.RoundToInt(((float)(((float)(spriteInstanceTextureWidthFirstValue * (1 - interpolationValue)) + (float)(spriteInstanceTextureWidthSecondValue * interpolationValue)))));
		}
		if (setWidth && setWidth1)
		{
		    this.Width = (((float)(((float)(widthFirstValue * (1 - interpolationValue)) + (float)(widthSecondValue * interpolationValue)))));
		}
		// Only the backing field changes, so the state is recorded without its setter writing
		// absolute values over the blended ones. At t=0.5 the field still names firstState.
		if (interpolationValue < 1)
		{
			this.mCurrentVariableState = firstState;
		}
		else
		{
			this.mCurrentVariableState = secondState;
		}
	}
	/// <summary>
	/// Uses the same scheme as the VariableState overload, applied to the sprite's Rotation, X and
	/// Y, while its X and Y origins switch at t=1. Rotation is blended as a plain number. Left
	/// (180) to Up (90) at t=0.5 gives 135, and Down (-90) to Left (180) at t=0.5 gives 45, so the
	/// sprite turns through 0 instead of the other way round.
	/// </summary>
	public void InterpolateBetween (PointDirection firstState, PointDirection secondState, float interpolationValue)
	{
		bool setRotation = false;
		bool setRotation1 = false;
		float rotationFirstValue = 0f;
		float rotationSecondValue = 0f;
		bool setSpriteInstanceX = false;
		bool setSpriteInstanceX1 = false;
		float spriteInstanceXFirstValue = 0f;
		float spriteInstanceXSecondValue = 0f;
		bool setSpriteInstanceY = false;
		bool setSpriteInstanceY1 = false;
		float spriteInstanceYFirstValue = 0f;
		float spriteInstanceYSecondValue = 0f;
		// All four directions set the same three numeric variables, so every pair of directions
		// blends Rotation, X and Y. Only the origin writes depend on the case.
		switch(firstState)
		{
			case PointDirection.Left:
				setRotation = true;
				rotationFirstValue = 180f;
				setSpriteInstanceX = true;
				spriteInstanceXFirstValue = 0f;
				if (interpolationValue < 1)
				{
					this.SpriteInstance.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
				}
				setSpriteInstanceY = true;
				spriteInstanceYFirstValue = 58f;
				if (interpolationValue < 1)
				{
					this.SpriteInstance.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Center;
				}
				break;
			case PointDirection.Right:
				setRotation = true;
				rotationFirstValue = 0f;
				setSpriteInstanceX = true;
				spriteInstanceXFirstValue = 0f;
				if (interpolationValue < 1)
				{
					this.SpriteInstance.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Left;
				}
				setSpriteInstanceY = true;
				spriteInstanceYFirstValue = 0f;
				if (interpolationValue < 1)
				{
					this.SpriteInstance.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
				}
				break;
			case PointDirection.Up:
				setRotation = true;
				rotationFirstValue = 90f;
				setSpriteInstanceX = true;
				spriteInstanceXFirstValue = 0f;
				if (interpolationValue < 1)
				{
					this.SpriteInstance.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
				}
				setSpriteInstanceY = true;
				spriteInstanceYFirstValue = 58f;
				if (interpolationValue < 1)
				{
					this.SpriteInstance.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Center;
				}
				break;
			case PointDirection.Down:
				setRotation = true;
				rotationFirstValue = -90f;
				setSpriteInstanceX = true;
				spriteInstanceXFirstValue = -58f;
				if (interpolationValue < 1)
				{
					this.SpriteInstance.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
				}
				setSpriteInstanceY = true;
				spriteInstanceYFirstValue = 0f;
				if (interpolationValue < 1)
				{
					this.SpriteInstance.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Bottom;
				}
				break;
		}
		switch(secondState)
		{
			case PointDirection.Left:
				setRotation1 = true;
				rotationSecondValue = 180f;
				setSpriteInstanceX1 = true;
				spriteInstanceXSecondValue = 0f;
				if (interpolationValue >= 1)
				{
					this.SpriteInstance.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
				}
				setSpriteInstanceY1 = true;
				spriteInstanceYSecondValue = 58f;
				if (interpolationValue >= 1)
				{
					this.SpriteInstance.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Center;
				}
				break;
			case PointDirection.Right:
				setRotation1 = true;
				rotationSecondValue = 0f;
				setSpriteInstanceX1 = true;
				spriteInstanceXSecondValue = 0f;
				if (interpolationValue >= 1)
				{
					this.SpriteInstance.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Left;
				}
				setSpriteInstanceY1 = true;
				spriteInstanceYSecondValue = 0f;
				if (interpolationValue >= 1)
				{
					this.SpriteInstance.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
				}
				break;
			case PointDirection.Up:
				setRotation1 = true;
				rotationSecondValue = 90f;
				setSpriteInstanceX1 = true;
				spriteInstanceXSecondValue = 0f;
				if (interpolationValue >= 1)
				{
					this.SpriteInstance.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
				}
				setSpriteInstanceY1 = true;
				spriteInstanceYSecondValue = 58f;
				if (interpolationValue >= 1)
				{
					this.SpriteInstance.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Center;
				}
				break;
			case PointDirection.Down:
				setRotation1 = true;
				rotationSecondValue = -90f;
				setSpriteInstanceX1 = true;
				spriteInstanceXSecondValue = -58f;
				if (interpolationValue >= 1)
				{
					this.SpriteInstance.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
				}
				setSpriteInstanceY1 = true;
				spriteInstanceYSecondValue = 0f;
				if (interpolationValue >= 1)
				{
					this.SpriteInstance.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Bottom;
				}
				break;
		}
		// Nothing is clamped. If a caller passes 1.2 for Right to Down, X becomes 0*(-0.2) +
		// (-58)*1.2 = -69.6 and Rotation becomes -108.
		if (setRotation && setRotation1)
		{
		    this.SpriteInstance.Rotation = (((float)(((float)(rotationFirstValue * (1 - interpolationValue)) + (float)(rotationSecondValue * interpolationValue)))));
		}
		if (setSpriteInstanceX && setSpriteInstanceX1)
		{
		    this.SpriteInstance.X = (((float)(((float)(spriteInstanceXFirstValue * (1 - interpolationValue)) + (float)(spriteInstanceXSecondValue * interpolationValue)))));
		}
		if (setSpriteInstanceY && setSpriteInstanceY1)
		{
		    this.SpriteInstance.Y = (((float)(((float)(spriteInstanceYFirstValue * (1 - interpolationValue)) + (float)(spriteInstanceYSecondValue * interpolationValue)))));
		}
		if (interpolationValue < 1)
		{
			this.mCurrentPointDirectionState = firstState;
		}
		else
		{
			this.mCurrentPointDirectionState = secondState;
		}
	}
	/// <summary>
	/// Blends the sprite's Blue, Green, Height and Width. Flashing sets no discrete variables, so
	/// only the tracked field switches at t=1. For StartFlash to EndFlash at t=0.25, Blue =
	/// 255*0.75 + 0*0.25 = 191.25, which rounds to 191, and Height = 90*0.75 + 100*0.25 = 92.5.
	/// </summary>
	public void InterpolateBetween (Flashing firstState, Flashing secondState, float interpolationValue)
	{
		bool setSpriteInstanceBlue = false;
		bool setSpriteInstanceBlue1 = false;
		int spriteInstanceBlueFirstValue = 0;
		int spriteInstanceBlueSecondValue = 0;
		bool setSpriteInstanceGreen = false;
		bool setSpriteInstanceGreen1 = false;
		int spriteInstanceGreenFirstValue = 0;
		int spriteInstanceGreenSecondValue = 0;
		bool setSpriteInstanceHeight = false;
		bool setSpriteInstanceHeight1 = false;
		float spriteInstanceHeightFirstValue = 0f;
		float spriteInstanceHeightSecondValue = 0f;
		bool setSpriteInstanceWidth = false;
		bool setSpriteInstanceWidth1 = false;
		float spriteInstanceWidthFirstValue = 0f;
		float spriteInstanceWidthSecondValue = 0f;
		// Both states set all four variables, so any pair of Flashing states, including a state
		// paired with itself, blends every one of them.
		switch(firstState)
		{
			case Flashing.StartFlash:
				setSpriteInstanceBlue = true;
				spriteInstanceBlueFirstValue = 255;
				setSpriteInstanceGreen = true;
				spriteInstanceGreenFirstValue = 255;
				setSpriteInstanceHeight = true;
				spriteInstanceHeightFirstValue = 90f;
				setSpriteInstanceWidth = true;
				spriteInstanceWidthFirstValue = 90f;
				break;
			case Flashing.EndFlash:
				setSpriteInstanceBlue = true;
				spriteInstanceBlueFirstValue = 0;
				setSpriteInstanceGreen = true;
				spriteInstanceGreenFirstValue = 0;
				setSpriteInstanceHeight = true;
				spriteInstanceHeightFirstValue = 100f;
				setSpriteInstanceWidth = true;
				spriteInstanceWidthFirstValue = 100f;
				break;
		}
		switch(secondState)
		{
			case Flashing.StartFlash:
				setSpriteInstanceBlue1 = true;
				spriteInstanceBlueSecondValue = 255;
				setSpriteInstanceGreen1 = true;
				spriteInstanceGreenSecondValue = 255;
				setSpriteInstanceHeight1 = true;
				spriteInstanceHeightSecondValue = 90f;
				setSpriteInstanceWidth1 = true;
				spriteInstanceWidthSecondValue = 90f;
				break;
			case Flashing.EndFlash:
				setSpriteInstanceBlue1 = true;
				spriteInstanceBlueSecondValue = 0;
				setSpriteInstanceGreen1 = true;
				spriteInstanceGreenSecondValue = 0;
				setSpriteInstanceHeight1 = true;
				spriteInstanceHeightSecondValue = 100f;
				setSpriteInstanceWidth1 = true;
				spriteInstanceWidthSecondValue = 100f;
				break;
		}
		if (setSpriteInstanceBlue && setSpriteInstanceBlue1)
		{
		    this.SpriteInstance.Blue = FlatRedBall.Math.MathFunctions.RoundToInt(((float)(((float)(spriteInstanceBlueFirstValue * (1 - interpolationValue)) + (float)(spriteInstanceBlueSecondValue * interpolationValue)))));
		}
		if (setSpriteInstanceGreen && setSpriteInstanceGreen1)
		{
		    this.SpriteInstance.Green = FlatRedBall.Math.MathFunctions.RoundToInt(((float)(((float)(spriteInstanceGreenFirstValue * (1 - interpolationValue)) + (float)(spriteInstanceGreenSecondValue * interpolationValue)))));
		}
		if (setSpriteInstanceHeight && setSpriteInstanceHeight1)
		{
		    this.SpriteInstance.Height = (((float)(((float)(spriteInstanceHeightFirstValue * (1 - interpolationValue)) + (float)(spriteInstanceHeightSecondValue * interpolationValue)))));
		}
		if (setSpriteInstanceWidth && setSpriteInstanceWidth1)
		{
		    this.SpriteInstance.Width = (((float)(((float)(spriteInstanceWidthFirstValue * (1 - interpolationValue)) + (float)(spriteInstanceWidthSecondValue * interpolationValue)))));
		}
		// The field follows t, so a tween stopped partway leaves it naming firstState while the
		// sprite shows blended values.
		if (interpolationValue < 1)
		{
			this.mCurrentFlashingState = firstState;
		}
		else
		{
			this.mCurrentFlashingState = secondState;
		}
	}
	
		/// <summary>
		/// Tweens between two fixed states. The Tweener runs its position from 0 to 1 over
		/// secondsToTake with the given curve and easing, and each position change calls the
		/// matching InterpolateBetween, which also updates the tracked field. Owner defaults to
		/// this runtime when none is given. The tweener is started, then added to the shared
		/// TweenerManager so it gets updated, and returned so the caller can keep hold of it.
		/// </summary>
		public Tweener InterpolateTo (VariableState fromState, VariableState toState, double secondsToTake, InterpolationType interpolationType, Easing easing, object owner = null)
		{
			var tweener = new Tweener(0f, 1, (float)secondsToTake, interpolationType, easing);
			if (owner == null)
			{
			    tweener.Owner = this;
			}
			else
			{
			    tweener.Owner = owner;
			}
			// No Ended handler is attached. When the position reaches 1, InterpolateBetween writes
			// toState's values and records toState in the backing field.
			tweener.PositionChanged = newPosition => this.InterpolateBetween(fromState, toState, newPosition);
			tweener.Start();
			StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
			return tweener;
		}
	
		/// <summary>
		/// Tweens from whatever the control shows now instead of from a named state.
		/// GetCurrentValuesOnState snapshots the live values of each variable that toState sets,
		/// and the target is the uncategorized StateSave whose name equals toState.ToString().
		/// First throws InvalidOperationException if ElementSave.States has no such state. Each
		/// position change passes both StateSave objects to the StateSave overload of
		/// InterpolateBetween.
		/// </summary>
		public Tweener InterpolateTo (VariableState toState, double secondsToTake, InterpolationType interpolationType, Easing easing, object owner = null)
		{
			var fromValues = GetCurrentValuesOnState(toState);
			var toAsStateSave = this.ElementSave.States.First(item => item.Name == toState.ToString());
			var tweener = new Tweener(0f, 1, (float)secondsToTake, interpolationType, easing);
			if (owner == null)
			{
			    tweener.Owner = this;
			}
			else
			{
			    tweener.Owner = owner;
			}
			tweener.PositionChanged = newPosition => this.InterpolateBetween(fromValues, toAsStateSave, newPosition);
			// When the tween ends, the property setter applies toState's absolute values and
			// records it, so the control finishes on the state's exact numbers.
			tweener.Ended += () => {CurrentVariableState = toState;};
			tweener.Start();
			StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
			return tweener;
		}
	
		/// <summary>
		/// The target is the current values plus the values toState assigns, built by
		/// AddToCurrentValuesWithState, not the state itself. For Default, a current TextureLeft of
		/// 3833 gives a target of 7666. Both snapshots are taken when this method is called.
		/// </summary>
		public Tweener InterpolateToRelative (VariableState toState, double secondsToTake, InterpolationType interpolationType, Easing easing, object owner = null)
		{
			var fromValues = GetCurrentValuesOnState(toState);
			var toAsStateSave = AddToCurrentValuesWithState(toState);
	
			var tweener = new Tweener(0f, 1, (float)secondsToTake, interpolationType, easing);
			if (owner == null)
			{
			    tweener.Owner = this;
			}
			else
			{
			    tweener.Owner = owner;
			}
			tweener.PositionChanged = newPosition => this.InterpolateBetween(fromValues, toAsStateSave, newPosition);
			// On end, the setter still applies toState's absolute values over whatever the
			// relative tween reached.
			tweener.Ended += () => {CurrentVariableState = toState;};
			tweener.Start();
			StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
			return tweener;
		}
		/// <summary>
		/// Same flow as the VariableState pair overload, with each update running the
		/// PointDirection InterpolateBetween.
		/// </summary>
		public Tweener InterpolateTo (PointDirection fromState, PointDirection toState, double secondsToTake, InterpolationType interpolationType, Easing easing, object owner = null)
		{
			var tweener = new Tweener(0f, 1, (float)secondsToTake, interpolationType, easing);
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
	
		/// <summary>
		/// The target is looked up first as the category named "PointDirection" and then as the
		/// state by name. Both must exist under those names, or First throws.
		/// </summary>
		public Tweener InterpolateTo (PointDirection toState, double secondsToTake, InterpolationType interpolationType, Easing easing, object owner = null)
		{
			var fromValues = GetCurrentValuesOnState(toState);
			var toAsStateSave = this.ElementSave.Categories.First(item => item.Name == "PointDirection").States.First(item => item.Name == toState.ToString());
			var tweener = new Tweener(0f, 1, (float)secondsToTake, interpolationType, easing);
			if (owner == null)
			{
			    tweener.Owner = this;
			}
			else
			{
			    tweener.Owner = owner;
			}
			tweener.PositionChanged = newPosition => this.InterpolateBetween(fromValues, toAsStateSave, newPosition);
			tweener.Ended += () => {CurrentPointDirectionState = toState;};
			tweener.Start();
			StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
			return tweener;
		}
	
		/// <summary>
		/// For Up, a sprite at Rotation 90 and Y 58 gets a target of Rotation 180 and Y 116. The
		/// origins keep their current values, because AddToCurrentValuesWithState copies
		/// non-numeric variables unchanged.
		/// </summary>
		public Tweener InterpolateToRelative (PointDirection toState, double secondsToTake, InterpolationType interpolationType, Easing easing, object owner = null)
		{
			var fromValues = GetCurrentValuesOnState(toState);
			var toAsStateSave = AddToCurrentValuesWithState(toState);
	
			var tweener = new Tweener(0f, 1, (float)secondsToTake, interpolationType, easing);
			if (owner == null)
			{
			    tweener.Owner = this;
			}
			else
			{
			    tweener.Owner = owner;
			}
			tweener.PositionChanged = newPosition => this.InterpolateBetween(fromValues, toAsStateSave, newPosition);
			tweener.Ended += () => {CurrentPointDirectionState = toState;};
			tweener.Start();
			StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
			return tweener;
		}
		public Tweener InterpolateTo (Flashing fromState, Flashing toState, double secondsToTake, InterpolationType interpolationType, Easing easing, object owner = null)
		{
			var tweener = new Tweener(0f, 1, (float)secondsToTake, interpolationType, easing);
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
	
		/// <summary>
		/// FlashAnimationInstructions calls this overload with FlashAnimation as owner. The target
		/// is found in the "Flashing" category by state name, and the Ended handler records and
		/// re-applies that state through the setter.
		/// </summary>
		public Tweener InterpolateTo (Flashing toState, double secondsToTake, InterpolationType interpolationType, Easing easing, object owner = null)
		{
			var fromValues = GetCurrentValuesOnState(toState);
			var toAsStateSave = this.ElementSave.Categories.First(item => item.Name == "Flashing").States.First(item => item.Name == toState.ToString());
			var tweener = new Tweener(0f, 1, (float)secondsToTake, interpolationType, easing);
			if (owner == null)
			{
			    tweener.Owner = this;
			}
			else
			{
			    tweener.Owner = owner;
			}
			tweener.PositionChanged = newPosition => this.InterpolateBetween(fromValues, toAsStateSave, newPosition);
			tweener.Ended += () => {CurrentFlashingState = toState;};
			tweener.Start();
			StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
			return tweener;
		}
	
		/// <summary>
		/// With StartFlash, a current Blue of 255 gives a target of 510, because
		/// AddToCurrentValuesWithState adds without any clamping.
		/// </summary>
		public Tweener InterpolateToRelative (Flashing toState, double secondsToTake, InterpolationType interpolationType, Easing easing, object owner = null)
		{
			var fromValues = GetCurrentValuesOnState(toState);
			var toAsStateSave = AddToCurrentValuesWithState(toState);
	
			var tweener = new Tweener(0f, 1, (float)secondsToTake, interpolationType, easing);
			if (owner == null)
			{
			    tweener.Owner = this;
			}
			else
			{
			    tweener.Owner = owner;
			}
			tweener.PositionChanged = newPosition => this.InterpolateBetween(fromValues, toAsStateSave, newPosition);
			tweener.Ended += () => {CurrentFlashingState = toState;};
			tweener.Start();
			StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
			return tweener;
		}
		#endregion
		#region Break Down To Values
	
		/// <summary>
		/// Builds one cycle of the flash loop as timed instructions for target. Because this is an
		/// iterator, TimeManager.CurrentTime is read as each instruction is produced, so the times
		/// are relative to when the sequence is enumerated. At +0 it snaps to StartFlash and starts
		/// a 0.5 s quadratic ease-out to EndFlash. At +0.5 it starts a 0.5 s tween back to
		/// StartFlash. At +1 it re-adds a fresh copy of itself, so the cycle repeats every second.
		/// </summary>
		private System.Collections.Generic.IEnumerable<FlatRedBall.Instructions.Instruction> FlashAnimationInstructions (object target)
		{
			var instruction = new FlatRedBall.Instructions.DelegateInstruction(delegate{CurrentFlashingState = Flashing.StartFlash;});
			
			instruction.TimeToExecute = FlatRedBall.TimeManager.CurrentTime +0;
			instruction.Target = target;
			yield return instruction;
			// Both this instruction and the snap before it are timed +0, and the snap is listed
			// first. The single-state InterpolateTo captures the sprite's values when this
			// instruction runs, and it passes FlashAnimation as the tweener's owner.
			var instruction1 = new FlatRedBall.Instructions.DelegateInstruction(delegate { this.InterpolateTo(Flashing.EndFlash, .5, InterpolationType.Quadratic, Easing.Out, this.FlashAnimation); });
			
			instruction1.Target = target;
			instruction1.TimeToExecute = FlatRedBall.TimeManager.CurrentTime + 0;
			yield return instruction1;
			var instruction2 = new FlatRedBall.Instructions.DelegateInstruction(delegate { this.InterpolateTo(Flashing.StartFlash, .5, InterpolationType.Quadratic, Easing.Out, this.FlashAnimation); });
			
			instruction2.Target = target;
			instruction2.TimeToExecute = FlatRedBall.TimeManager.CurrentTime + .5;
			yield return instruction2;
			// AddRange enumerates the new sequence at once, so its times count from the moment
			// this instruction runs, which is one second after the current cycle was scheduled.
			var instruction3 = new FlatRedBall.Instructions.DelegateInstruction(delegate{FlatRedBall.Instructions.InstructionManager.Instructions.AddRange(this.FlashAnimationInstructions(target));});
			
			instruction3.TimeToExecute = FlatRedBall.TimeManager.CurrentTime + 1;
			instruction3.Target = target;
			yield return instruction3;
		}
	
		/// <summary>
		/// Relative form of the flash loop. Each half-second step adds the difference between the
		/// two Flashing states to the sprite's current values, instead of moving to fixed values,
		/// and the sequence re-adds itself after one second.
		/// </summary>
		private System.Collections.Generic.IEnumerable<FlatRedBall.Instructions.Instruction> FlashAnimationRelativeInstructions (object target)
		{
			var instruction = new FlatRedBall.Instructions.DelegateInstruction(delegate
			{
				// The difference is EndFlash minus StartFlash, worked out on clones of the two
				// states found by their qualified names. For Height that is 100 - 90 = 10, and for
				// Blue it is 0 - 255 = -255.
				var flashControllerRelativeStateAbsoluteValues = this.ElementSave.AllStates.FirstOrDefault(item => item.Name == "Flashing/StartFlash").Clone();
				var diff = this.ElementSave.AllStates.FirstOrDefault(item => item.Name == "Flashing/EndFlash").Clone();
				diff.SubtractFromThis(flashControllerRelativeStateAbsoluteValues);
				var relativeDifference = diff;
				
				// EndFlash sets the same four variables as StartFlash, so the snapshot covers all
				// of them. The target is that snapshot plus the difference: a sprite at Height 90
				// tweens to 100, and one already at 100 tweens to 110.
				var fromValues = this.GetCurrentValuesOnState(Flashing.EndFlash);
				var toAsStateSave = fromValues.Clone();
				toAsStateSave.AddIntoThis(relativeDifference);
	
				// Here the tweener's owner is this runtime, not FlashAnimationRelative, and no
				// Ended handler sets CurrentFlashingState.
				var tweener = new Tweener(0f, 1, .5f, InterpolationType.Quadratic, Easing.Out);
				tweener.Owner = this;
				tweener.PositionChanged = newPosition => this.InterpolateBetween(fromValues, toAsStateSave, newPosition);
				tweener.Start();
				StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
			});
			
			instruction.TimeToExecute = FlatRedBall.TimeManager.CurrentTime +0;
			instruction.Target = target;
			yield return instruction;
			var instruction1 = new FlatRedBall.Instructions.DelegateInstruction(delegate
			{
				// The second step reverses the difference (StartFlash minus EndFlash, so Height
				// -10 and Blue +255) and runs half a second after the first.
				var flashControllerRelativeStateAbsoluteValues = this.ElementSave.AllStates.FirstOrDefault(item => item.Name == "Flashing/EndFlash").Clone();
				var diff = this.ElementSave.AllStates.FirstOrDefault(item => item.Name == "Flashing/StartFlash").Clone();
				diff.SubtractFromThis(flashControllerRelativeStateAbsoluteValues);
				var relativeDifference = diff;
				
				var fromValues = this.GetCurrentValuesOnState(Flashing.StartFlash);
				var toAsStateSave = fromValues.Clone();
				toAsStateSave.AddIntoThis(relativeDifference);
	
				var tweener = new Tweener(0f, 1, .5f, InterpolationType.Quadratic, Easing.Out);
				tweener.Owner = this;
				tweener.PositionChanged = newPosition => this.InterpolateBetween(fromValues, toAsStateSave, newPosition);
				tweener.Start();
				StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
			});
			
			instruction1.TimeToExecute = FlatRedBall.TimeManager.CurrentTime + .5;
			instruction1.Target = target;
			yield return instruction1;
			// Re-enumerates this same method at +1, so the relative steps keep stacking on
			// whatever values the sprite has at that time.
			var instruction2 = new FlatRedBall.Instructions.DelegateInstruction(delegate{FlatRedBall.Instructions.InstructionManager.Instructions.AddRange(this.FlashAnimationRelativeInstructions(target));});
			
			instruction2.TimeToExecute = FlatRedBall.TimeManager.CurrentTime + 1;
			instruction2.Target = target;
			yield return instruction2;
		}
		/// <summary>
		/// Lazily created backing field for FlashAnimation.
		/// </summary>
		FlatRedBall.Gum.Animation.GumAnimation flashAnimation;
		public FlatRedBall.Gum.Animation.GumAnimation FlashAnimation
		{
			get
			{
				// Created on first access and reused after that, so every caller shares one
				// animation object. FlashAnimationInstructions also reads this property to set the
				// tweener owner.
				if(flashAnimation == null)
				{
					flashAnimation = new FlatRedBall.Gum.Animation.GumAnimation(1, FlashAnimationInstructions);
				}
				return flashAnimation;
			}
		}
		FlatRedBall.Gum.Animation.GumAnimation flashAnimationRelative;
		public FlatRedBall.Gum.Animation.GumAnimation FlashAnimationRelative
		{
			get
			{
				// Built once from FlashAnimationRelativeInstructions in the same lazy way as
				// FlashAnimation.
				if(flashAnimationRelative == null)
				{
					flashAnimationRelative = new FlatRedBall.Gum.Animation.GumAnimation(1, FlashAnimationRelativeInstructions);
				}
				return flashAnimationRelative;
			}
		}
		/// <summary>
		/// Stops the base class's animations first and then FlashAnimation. Reading the property
		/// creates the animation if it was never used, so the call also works before any flash has
		/// started.
		/// </summary>
		public override void StopAnimations()
		{
			base.StopAnimations();
			FlashAnimation.Stop();
		}
	
		/// <summary>
		/// Snapshots the live values of every variable the Default state sets into a new StateSave.
		/// Each entry has SetsValue true, a Gum-style variable name (with spaces, such as "Height
		/// Units" and "SpriteInstance.Texture Left") and a type name. An enum value outside the
		/// switch returns an empty StateSave.
		/// </summary>
		StateSave GetCurrentValuesOnState(VariableState state)
		{
			var variableValues = new StateSave();
			switch(state)
			{
				case VariableState.Default:
					{
					var Height =  new VariableSave();
					Height.SetsValue = true;
					Height.Name = "Height";
					Height.Type = "float";
					Height.Value = this.Height;
					variableValues.Variables.Add(Height);
					}
					{
					var HeightUnits =  new VariableSave();
					HeightUnits.SetsValue = true;
					HeightUnits.Name = "Height Units";
					HeightUnits.Type = "DimensionUnitType";
					HeightUnits.Value = this.HeightUnits;
					variableValues.Variables.Add(HeightUnits);
					}
					{
					var Width =  new VariableSave();
					Width.SetsValue = true;
					Width.Name = "Width";
					Width.Type = "float";
					Width.Value = this.Width;
					variableValues.Variables.Add(Width);
					}
					{
					var WidthUnits =  new VariableSave();
					WidthUnits.SetsValue = true;
					WidthUnits.Name = "Width Units";
					WidthUnits.Type = "DimensionUnitType";
					WidthUnits.Value = this.WidthUnits;
					variableValues.Variables.Add(WidthUnits);
					}
					{
					var XOrigin =  new VariableSave();
					XOrigin.SetsValue = true;
					XOrigin.Name = "X Origin";
					XOrigin.Type = "HorizontalAlignment";
					XOrigin.Value = this.XOrigin;
					variableValues.Variables.Add(XOrigin);
					}
					{
					var YOrigin =  new VariableSave();
					YOrigin.SetsValue = true;
					YOrigin.Name = "Y Origin";
					YOrigin.Type = "VerticalAlignment";
					YOrigin.Value = this.YOrigin;
					variableValues.Variables.Add(YOrigin);
					}
					{
					var SpriteInstanceSourceFile =  new VariableSave();
					SpriteInstanceSourceFile.SetsValue = true;
					SpriteInstanceSourceFile.Name = "SpriteInstance.SourceFile";
					SpriteInstanceSourceFile.Type = "string";
					SpriteInstanceSourceFile.Value = this.SpriteInstance.SourceFile;
					variableValues.Variables.Add(SpriteInstanceSourceFile);
					}
					{
					var SpriteInstanceTextureAddress =  new VariableSave();
					SpriteInstanceTextureAddress.SetsValue = true;
					SpriteInstanceTextureAddress.Name = "SpriteInstance.Texture Address";
					SpriteInstanceTextureAddress.Type = "TextureAddress";
					SpriteInstanceTextureAddress.Value = this.SpriteInstance.TextureAddress;
					variableValues.Variables.Add(SpriteInstanceTextureAddress);
					}
					{
					var SpriteInstanceTextureHeight =  new VariableSave();
					SpriteInstanceTextureHeight.SetsValue = true;
					SpriteInstanceTextureHeight.Name = "SpriteInstance.Texture Height";
					SpriteInstanceTextureHeight.Type = "int";
					SpriteInstanceTextureHeight.Value = this.SpriteInstance.TextureHeight;
					variableValues.Variables.Add(SpriteInstanceTextureHeight);
					}
					{
					var SpriteInstanceTextureLeft =  new VariableSave();
					SpriteInstanceTextureLeft.SetsValue = true;
					SpriteInstanceTextureLeft.Name = "SpriteInstance.Texture Left";
					SpriteInstanceTextureLeft.Type = "int";
					SpriteInstanceTextureLeft.Value = this.SpriteInstance.TextureLeft;
					variableValues.Variables.Add(SpriteInstanceTextureLeft);
					}
					{
					var SpriteInstanceTextureTop =  new VariableSave();
					SpriteInstanceTextureTop.SetsValue = true;
					SpriteInstanceTextureTop.Name = "SpriteInstance.Texture Top";
					SpriteInstanceTextureTop.Type = "int";
					SpriteInstanceTextureTop.Value = this.SpriteInstance.TextureTop;
					variableValues.Variables.Add(SpriteInstanceTextureTop);
					}
					{
					var SpriteInstanceTextureWidth =  new VariableSave();
					SpriteInstanceTextureWidth.SetsValue = true;
					SpriteInstanceTextureWidth.Name = "SpriteInstance.Texture Width";
					SpriteInstanceTextureWidth.Type = "int";
					SpriteInstanceTextureWidth.Value = this.SpriteInstance.TextureWidth;
					variableValues.Variables.Add(SpriteInstanceTextureWidth);
					}
					break;
				}
			
			return variableValues;
		}
		/// <summary>
		/// Builds the target for InterpolateToRelative. Each numeric variable is the current value
		/// plus the value Default assigns: Height and Width +0, TextureHeight +118, TextureLeft
		/// +3833, TextureTop +1477 and TextureWidth +161. Units, origins, source file and texture
		/// address copy the current value unchanged.
		/// </summary>
		StateSave AddToCurrentValuesWithState(VariableState state)
		{
			var variableValues = new StateSave();
			switch(state)
			{
				case VariableState.Default:
					{
					var Height =  new VariableSave();
					Height.SetsValue = true;
					Height.Name = "Height";
					Height.Type = "float";
					Height.Value = this.Height + 0f;
					variableValues.Variables.Add(Height);
					}
					{
					var HeightUnits =  new VariableSave();
					HeightUnits.SetsValue = true;
					HeightUnits.Name = "Height Units";
					HeightUnits.Type = "DimensionUnitType";
					HeightUnits.Value = this.HeightUnits;
					variableValues.Variables.Add(HeightUnits);
					}
					{
					var Width =  new VariableSave();
					Width.SetsValue = true;
					Width.Name = "Width";
					Width.Type = "float";
					Width.Value = this.Width + 0f;
					variableValues.Variables.Add(Width);
					}
					{
					var WidthUnits =  new VariableSave();
					WidthUnits.SetsValue = true;
					WidthUnits.Name = "Width Units";
					WidthUnits.Type = "DimensionUnitType";
					WidthUnits.Value = this.WidthUnits;
					variableValues.Variables.Add(WidthUnits);
					}
					{
					var XOrigin =  new VariableSave();
					XOrigin.SetsValue = true;
					XOrigin.Name = "X Origin";
					XOrigin.Type = "HorizontalAlignment";
					XOrigin.Value = this.XOrigin;
					variableValues.Variables.Add(XOrigin);
					}
					{
					var YOrigin =  new VariableSave();
					YOrigin.SetsValue = true;
					YOrigin.Name = "Y Origin";
					YOrigin.Type = "VerticalAlignment";
					YOrigin.Value = this.YOrigin;
					variableValues.Variables.Add(YOrigin);
					}
					{
					var SpriteInstanceSourceFile =  new VariableSave();
					SpriteInstanceSourceFile.SetsValue = true;
					SpriteInstanceSourceFile.Name = "SpriteInstance.SourceFile";
					SpriteInstanceSourceFile.Type = "string";
					SpriteInstanceSourceFile.Value = this.SpriteInstance.SourceFile;
					variableValues.Variables.Add(SpriteInstanceSourceFile);
					}
					{
					var SpriteInstanceTextureAddress =  new VariableSave();
					SpriteInstanceTextureAddress.SetsValue = true;
					SpriteInstanceTextureAddress.Name = "SpriteInstance.Texture Address";
					SpriteInstanceTextureAddress.Type = "TextureAddress";
					SpriteInstanceTextureAddress.Value = this.SpriteInstance.TextureAddress;
					variableValues.Variables.Add(SpriteInstanceTextureAddress);
					}
					{
					var SpriteInstanceTextureHeight =  new VariableSave();
					SpriteInstanceTextureHeight.SetsValue = true;
					SpriteInstanceTextureHeight.Name = "SpriteInstance.Texture Height";
					SpriteInstanceTextureHeight.Type = "int";
					SpriteInstanceTextureHeight.Value = this.SpriteInstance.TextureHeight + 118;
					variableValues.Variables.Add(SpriteInstanceTextureHeight);
					}
					{
					var SpriteInstanceTextureLeft =  new VariableSave();
					SpriteInstanceTextureLeft.SetsValue = true;
					SpriteInstanceTextureLeft.Name = "SpriteInstance.Texture Left";
					SpriteInstanceTextureLeft.Type = "int";
					SpriteInstanceTextureLeft.Value = this.SpriteInstance.TextureLeft + 3833;
					variableValues.Variables.Add(SpriteInstanceTextureLeft);
					}
					{
					var SpriteInstanceTextureTop =  new VariableSave();
					SpriteInstanceTextureTop.SetsValue = true;
					SpriteInstanceTextureTop.Name = "SpriteInstance.Texture Top";
					SpriteInstanceTextureTop.Type = "int";
					SpriteInstanceTextureTop.Value = this.SpriteInstance.TextureTop + 1477;
					variableValues.Variables.Add(SpriteInstanceTextureTop);
					}
					{
					var SpriteInstanceTextureWidth =  new VariableSave();
					SpriteInstanceTextureWidth.SetsValue = true;
					SpriteInstanceTextureWidth.Name = "SpriteInstance.Texture Width";
					SpriteInstanceTextureWidth.Type = "int";
					SpriteInstanceTextureWidth.Value = this.SpriteInstance.TextureWidth + 161;
					variableValues.Variables.Add(SpriteInstanceTextureWidth);
					}
					break;
				}
			
			return variableValues;
		}
		/// <summary>
		/// All four cases capture the same five sprite variables with the same names. The switch
		/// only picks which case runs, so the snapshot's contents do not depend on the direction
		/// passed in.
		/// </summary>
		StateSave GetCurrentValuesOnState(PointDirection state)
		{
			var variableValues = new StateSave();
			switch(state)
			{
				case PointDirection.Left:
					{
					var SpriteInstanceRotation =  new VariableSave();
					SpriteInstanceRotation.SetsValue = true;
					SpriteInstanceRotation.Name = "SpriteInstance.Rotation";
					SpriteInstanceRotation.Type = "float";
					SpriteInstanceRotation.Value = this.SpriteInstance.Rotation;
					variableValues.Variables.Add(SpriteInstanceRotation);
					}
					{
					var SpriteInstanceX =  new VariableSave();
					SpriteInstanceX.SetsValue = true;
					SpriteInstanceX.Name = "SpriteInstance.X";
					SpriteInstanceX.Type = "float";
					SpriteInstanceX.Value = this.SpriteInstance.X;
					variableValues.Variables.Add(SpriteInstanceX);
					}
					{
					var SpriteInstanceXOrigin =  new VariableSave();
					SpriteInstanceXOrigin.SetsValue = true;
					SpriteInstanceXOrigin.Name = "SpriteInstance.X Origin";
					SpriteInstanceXOrigin.Type = "HorizontalAlignment";
					SpriteInstanceXOrigin.Value = this.SpriteInstance.XOrigin;
					variableValues.Variables.Add(SpriteInstanceXOrigin);
					}
					{
					var SpriteInstanceY =  new VariableSave();
					SpriteInstanceY.SetsValue = true;
					SpriteInstanceY.Name = "SpriteInstance.Y";
					SpriteInstanceY.Type = "float";
					SpriteInstanceY.Value = this.SpriteInstance.Y;
					variableValues.Variables.Add(SpriteInstanceY);
					}
					{
					var SpriteInstanceYOrigin =  new VariableSave();
					SpriteInstanceYOrigin.SetsValue = true;
					SpriteInstanceYOrigin.Name = "SpriteInstance.Y Origin";
					SpriteInstanceYOrigin.Type = "VerticalAlignment";
					SpriteInstanceYOrigin.Value = this.SpriteInstance.YOrigin;
					variableValues.Variables.Add(SpriteInstanceYOrigin);
					}
					break;
				case PointDirection.Right:
					{
					var SpriteInstanceRotation =  new VariableSave();
					SpriteInstanceRotation.SetsValue = true;
					SpriteInstanceRotation.Name = "SpriteInstance.Rotation";
					SpriteInstanceRotation.Type = "float";
					SpriteInstanceRotation.Value = this.SpriteInstance.Rotation;
					variableValues.Variables.Add(SpriteInstanceRotation);
					}
					{
					var SpriteInstanceX =  new VariableSave();
					SpriteInstanceX.SetsValue = true;
					SpriteInstanceX.Name = "SpriteInstance.X";
					SpriteInstanceX.Type = "float";
					SpriteInstanceX.Value = this.SpriteInstance.X;
					variableValues.Variables.Add(SpriteInstanceX);
					}
					{
					var SpriteInstanceXOrigin =  new VariableSave();
					SpriteInstanceXOrigin.SetsValue = true;
					SpriteInstanceXOrigin.Name = "SpriteInstance.X Origin";
					SpriteInstanceXOrigin.Type = "HorizontalAlignment";
					SpriteInstanceXOrigin.Value = this.SpriteInstance.XOrigin;
					variableValues.Variables.Add(SpriteInstanceXOrigin);
					}
					{
					var SpriteInstanceY =  new VariableSave();
					SpriteInstanceY.SetsValue = true;
					SpriteInstanceY.Name = "SpriteInstance.Y";
					SpriteInstanceY.Type = "float";
					SpriteInstanceY.Value = this.SpriteInstance.Y;
					variableValues.Variables.Add(SpriteInstanceY);
					}
					{
					var SpriteInstanceYOrigin =  new VariableSave();
					SpriteInstanceYOrigin.SetsValue = true;
					SpriteInstanceYOrigin.Name = "SpriteInstance.Y Origin";
					SpriteInstanceYOrigin.Type = "VerticalAlignment";
					SpriteInstanceYOrigin.Value = this.SpriteInstance.YOrigin;
					variableValues.Variables.Add(SpriteInstanceYOrigin);
					}
					break;
				case PointDirection.Up:
					{
					var SpriteInstanceRotation =  new VariableSave();
					SpriteInstanceRotation.SetsValue = true;
					SpriteInstanceRotation.Name = "SpriteInstance.Rotation";
					SpriteInstanceRotation.Type = "float";
					SpriteInstanceRotation.Value = this.SpriteInstance.Rotation;
					variableValues.Variables.Add(SpriteInstanceRotation);
					}
					{
					var SpriteInstanceX =  new VariableSave();
					SpriteInstanceX.SetsValue = true;
					SpriteInstanceX.Name = "SpriteInstance.X";
					SpriteInstanceX.Type = "float";
					SpriteInstanceX.Value = this.SpriteInstance.X;
					variableValues.Variables.Add(SpriteInstanceX);
					}
					{
					var SpriteInstanceXOrigin =  new VariableSave();
					SpriteInstanceXOrigin.SetsValue = true;
					SpriteInstanceXOrigin.Name = "SpriteInstance.X Origin";
					SpriteInstanceXOrigin.Type = "HorizontalAlignment";
					SpriteInstanceXOrigin.Value = this.SpriteInstance.XOrigin;
					variableValues.Variables.Add(SpriteInstanceXOrigin);
					}
					{
					var SpriteInstanceY =  new VariableSave();
					SpriteInstanceY.SetsValue = true;
					SpriteInstanceY.Name = "SpriteInstance.Y";
					SpriteInstanceY.Type = "float";
					SpriteInstanceY.Value = this.SpriteInstance.Y;
					variableValues.Variables.Add(SpriteInstanceY);
					}
					{
					var SpriteInstanceYOrigin =  new VariableSave();
					SpriteInstanceYOrigin.SetsValue = true;
					SpriteInstanceYOrigin.Name = "SpriteInstance.Y Origin";
					SpriteInstanceYOrigin.Type = "VerticalAlignment";
					SpriteInstanceYOrigin.Value = this.SpriteInstance.YOrigin;
					variableValues.Variables.Add(SpriteInstanceYOrigin);
					}
					break;
				case PointDirection.Down:
					{
					var SpriteInstanceRotation =  new VariableSave();
					SpriteInstanceRotation.SetsValue = true;
					SpriteInstanceRotation.Name = "SpriteInstance.Rotation";
					SpriteInstanceRotation.Type = "float";
					SpriteInstanceRotation.Value = this.SpriteInstance.Rotation;
					variableValues.Variables.Add(SpriteInstanceRotation);
					}
					{
					var SpriteInstanceX =  new VariableSave();
					SpriteInstanceX.SetsValue = true;
					SpriteInstanceX.Name = "SpriteInstance.X";
					SpriteInstanceX.Type = "float";
					SpriteInstanceX.Value = this.SpriteInstance.X;
					variableValues.Variables.Add(SpriteInstanceX);
					}
					{
					var SpriteInstanceXOrigin =  new VariableSave();
					SpriteInstanceXOrigin.SetsValue = true;
					SpriteInstanceXOrigin.Name = "SpriteInstance.X Origin";
					SpriteInstanceXOrigin.Type = "HorizontalAlignment";
					SpriteInstanceXOrigin.Value = this.SpriteInstance.XOrigin;
					variableValues.Variables.Add(SpriteInstanceXOrigin);
					}
					{
					var SpriteInstanceY =  new VariableSave();
					SpriteInstanceY.SetsValue = true;
					SpriteInstanceY.Name = "SpriteInstance.Y";
					SpriteInstanceY.Type = "float";
					SpriteInstanceY.Value = this.SpriteInstance.Y;
					variableValues.Variables.Add(SpriteInstanceY);
					}
					{
					var SpriteInstanceYOrigin =  new VariableSave();
					SpriteInstanceYOrigin.SetsValue = true;
					SpriteInstanceYOrigin.Name = "SpriteInstance.Y Origin";
					SpriteInstanceYOrigin.Type = "VerticalAlignment";
					SpriteInstanceYOrigin.Value = this.SpriteInstance.YOrigin;
					variableValues.Variables.Add(SpriteInstanceYOrigin);
					}
					break;
				}
			
			return variableValues;
		}
		/// <summary>
		/// The offsets per direction match the setter's numbers. Left adds 180 to Rotation and 58
		/// to Y, Right adds nothing, Up adds 90 and 58, and Down adds -90 to Rotation and -58 to X.
		/// The origins are copied from the current sprite, not taken from the state.
		/// </summary>
		StateSave AddToCurrentValuesWithState(PointDirection state)
		{
			var variableValues = new StateSave();
			switch(state)
			{
				case PointDirection.Left:
					{
					var SpriteInstanceRotation =  new VariableSave();
					SpriteInstanceRotation.SetsValue = true;
					SpriteInstanceRotation.Name = "SpriteInstance.Rotation";
					SpriteInstanceRotation.Type = "float";
					SpriteInstanceRotation.Value = this.SpriteInstance.Rotation + 180f;
					variableValues.Variables.Add(SpriteInstanceRotation);
					}
					{
					var SpriteInstanceX =  new VariableSave();
					SpriteInstanceX.SetsValue = true;
					SpriteInstanceX.Name = "SpriteInstance.X";
					SpriteInstanceX.Type = "float";
					SpriteInstanceX.Value = this.SpriteInstance.X + 0f;
					variableValues.Variables.Add(SpriteInstanceX);
					}
					{
					var SpriteInstanceXOrigin =  new VariableSave();
					SpriteInstanceXOrigin.SetsValue = true;
					SpriteInstanceXOrigin.Name = "SpriteInstance.X Origin";
					SpriteInstanceXOrigin.Type = "HorizontalAlignment";
					SpriteInstanceXOrigin.Value = this.SpriteInstance.XOrigin;
					variableValues.Variables.Add(SpriteInstanceXOrigin);
					}
					{
					var SpriteInstanceY =  new VariableSave();
					SpriteInstanceY.SetsValue = true;
					SpriteInstanceY.Name = "SpriteInstance.Y";
					SpriteInstanceY.Type = "float";
					SpriteInstanceY.Value = this.SpriteInstance.Y + 58f;
					variableValues.Variables.Add(SpriteInstanceY);
					}
					{
					var SpriteInstanceYOrigin =  new VariableSave();
					SpriteInstanceYOrigin.SetsValue = true;
					SpriteInstanceYOrigin.Name = "SpriteInstance.Y Origin";
					SpriteInstanceYOrigin.Type = "VerticalAlignment";
					SpriteInstanceYOrigin.Value = this.SpriteInstance.YOrigin;
					variableValues.Variables.Add(SpriteInstanceYOrigin);
					}
					break;
				case PointDirection.Right:
					{
					var SpriteInstanceRotation =  new VariableSave();
					SpriteInstanceRotation.SetsValue = true;
					SpriteInstanceRotation.Name = "SpriteInstance.Rotation";
					SpriteInstanceRotation.Type = "float";
					SpriteInstanceRotation.Value = this.SpriteInstance.Rotation + 0f;
					variableValues.Variables.Add(SpriteInstanceRotation);
					}
					{
					var SpriteInstanceX =  new VariableSave();
					SpriteInstanceX.SetsValue = true;
					SpriteInstanceX.Name = "SpriteInstance.X";
					SpriteInstanceX.Type = "float";
					SpriteInstanceX.Value = this.SpriteInstance.X + 0f;
					variableValues.Variables.Add(SpriteInstanceX);
					}
					{
					var SpriteInstanceXOrigin =  new VariableSave();
					SpriteInstanceXOrigin.SetsValue = true;
					SpriteInstanceXOrigin.Name = "SpriteInstance.X Origin";
					SpriteInstanceXOrigin.Type = "HorizontalAlignment";
					SpriteInstanceXOrigin.Value = this.SpriteInstance.XOrigin;
					variableValues.Variables.Add(SpriteInstanceXOrigin);
					}
					{
					var SpriteInstanceY =  new VariableSave();
					SpriteInstanceY.SetsValue = true;
					SpriteInstanceY.Name = "SpriteInstance.Y";
					SpriteInstanceY.Type = "float";
					SpriteInstanceY.Value = this.SpriteInstance.Y + 0f;
					variableValues.Variables.Add(SpriteInstanceY);
					}
					{
					var SpriteInstanceYOrigin =  new VariableSave();
					SpriteInstanceYOrigin.SetsValue = true;
					SpriteInstanceYOrigin.Name = "SpriteInstance.Y Origin";
					SpriteInstanceYOrigin.Type = "VerticalAlignment";
					SpriteInstanceYOrigin.Value = this.SpriteInstance.YOrigin;
					variableValues.Variables.Add(SpriteInstanceYOrigin);
					}
					break;
				case PointDirection.Up:
					{
					var SpriteInstanceRotation =  new VariableSave();
					SpriteInstanceRotation.SetsValue = true;
					SpriteInstanceRotation.Name = "SpriteInstance.Rotation";
					SpriteInstanceRotation.Type = "float";
					SpriteInstanceRotation.Value = this.SpriteInstance.Rotation + 90f;
					variableValues.Variables.Add(SpriteInstanceRotation);
					}
					{
					var SpriteInstanceX =  new VariableSave();
					SpriteInstanceX.SetsValue = true;
					SpriteInstanceX.Name = "SpriteInstance.X";
					SpriteInstanceX.Type = "float";
					SpriteInstanceX.Value = this.SpriteInstance.X + 0f;
					variableValues.Variables.Add(SpriteInstanceX);
					}
					{
					var SpriteInstanceXOrigin =  new VariableSave();
					SpriteInstanceXOrigin.SetsValue = true;
					SpriteInstanceXOrigin.Name = "SpriteInstance.X Origin";
					SpriteInstanceXOrigin.Type = "HorizontalAlignment";
					SpriteInstanceXOrigin.Value = this.SpriteInstance.XOrigin;
					variableValues.Variables.Add(SpriteInstanceXOrigin);
					}
					{
					var SpriteInstanceY =  new VariableSave();
					SpriteInstanceY.SetsValue = true;
					SpriteInstanceY.Name = "SpriteInstance.Y";
					SpriteInstanceY.Type = "float";
					SpriteInstanceY.Value = this.SpriteInstance.Y + 58f;
					variableValues.Variables.Add(SpriteInstanceY);
					}
					{
					var SpriteInstanceYOrigin =  new VariableSave();
					SpriteInstanceYOrigin.SetsValue = true;
					SpriteInstanceYOrigin.Name = "SpriteInstance.Y Origin";
					SpriteInstanceYOrigin.Type = "VerticalAlignment";
					SpriteInstanceYOrigin.Value = this.SpriteInstance.YOrigin;
					variableValues.Variables.Add(SpriteInstanceYOrigin);
					}
					break;
				case PointDirection.Down:
					{
					var SpriteInstanceRotation =  new VariableSave();
					SpriteInstanceRotation.SetsValue = true;
					SpriteInstanceRotation.Name = "SpriteInstance.Rotation";
					SpriteInstanceRotation.Type = "float";
					SpriteInstanceRotation.Value = this.SpriteInstance.Rotation + -90f;
					variableValues.Variables.Add(SpriteInstanceRotation);
					}
					{
					var SpriteInstanceX =  new VariableSave();
					SpriteInstanceX.SetsValue = true;
					SpriteInstanceX.Name = "SpriteInstance.X";
					SpriteInstanceX.Type = "float";
					SpriteInstanceX.Value = this.SpriteInstance.X + -58f;
					variableValues.Variables.Add(SpriteInstanceX);
					}
					{
					var SpriteInstanceXOrigin =  new VariableSave();
					SpriteInstanceXOrigin.SetsValue = true;
					SpriteInstanceXOrigin.Name = "SpriteInstance.X Origin";
					SpriteInstanceXOrigin.Type = "HorizontalAlignment";
					SpriteInstanceXOrigin.Value = this.SpriteInstance.XOrigin;
					variableValues.Variables.Add(SpriteInstanceXOrigin);
					}
					{
					var SpriteInstanceY =  new VariableSave();
					SpriteInstanceY.SetsValue = true;
					SpriteInstanceY.Name = "SpriteInstance.Y";
					SpriteInstanceY.Type = "float";
					SpriteInstanceY.Value = this.SpriteInstance.Y + 0f;
					variableValues.Variables.Add(SpriteInstanceY);
					}
					{
					var SpriteInstanceYOrigin =  new VariableSave();
					SpriteInstanceYOrigin.SetsValue = true;
					SpriteInstanceYOrigin.Name = "SpriteInstance.Y Origin";
					SpriteInstanceYOrigin.Type = "VerticalAlignment";
					SpriteInstanceYOrigin.Value = this.SpriteInstance.YOrigin;
					variableValues.Variables.Add(SpriteInstanceYOrigin);
					}
					break;
				}
			
			return variableValues;
		}
		/// <summary>
		/// Both Flashing cases capture the same four variables (Blue, Green, Height, Width) as they
		/// are now.
		/// </summary>
		StateSave GetCurrentValuesOnState(Flashing state)
		{
			var variableValues =  new StateSave();
			switch(state)
			{
				case Flashing.StartFlash:
					{
					var SpriteInstanceBlue =  new VariableSave();
					SpriteInstanceBlue.SetsValue = true;
					SpriteInstanceBlue.Name = "SpriteInstance.Blue";
					SpriteInstanceBlue.Type = "int";
					SpriteInstanceBlue.Value = this.SpriteInstance.Blue;
					variableValues.Variables.Add(SpriteInstanceBlue);
					}
					{
					var SpriteInstanceGreen =  new VariableSave();
					SpriteInstanceGreen.SetsValue = true;
					SpriteInstanceGreen.Name = "SpriteInstance.Green";
					SpriteInstanceGreen.Type = "int";
					SpriteInstanceGreen.Value = this.SpriteInstance.Green;
					variableValues.Variables.Add(SpriteInstanceGreen);
					}
					{
					var SpriteInstanceHeight =  new VariableSave();
					SpriteInstanceHeight.SetsValue = true;
					SpriteInstanceHeight.Name = "SpriteInstance.Height";
					SpriteInstanceHeight.Type = "float";
					SpriteInstanceHeight.Value = this.SpriteInstance.Height;
					variableValues.Variables.Add(SpriteInstanceHeight);
					}
					{
					var SpriteInstanceWidth =  new VariableSave();
					SpriteInstanceWidth.SetsValue = true;
					SpriteInstanceWidth.Name = "SpriteInstance.Width";
					SpriteInstanceWidth.Type = "float";
					SpriteInstanceWidth.Value = this.SpriteInstance.Width;
					variableValues.Variables.Add(SpriteInstanceWidth);
					}
					break;
				case Flashing.EndFlash:
					{
					var SpriteInstanceBlue =  new VariableSave();
					SpriteInstanceBlue.SetsValue = true;
					SpriteInstanceBlue.Name = "SpriteInstance.Blue";
					SpriteInstanceBlue.Type = "int";
					SpriteInstanceBlue.Value = this.SpriteInstance.Blue;
					variableValues.Variables.Add(SpriteInstanceBlue);
					}
					{
					var SpriteInstanceGreen =  new VariableSave();
					SpriteInstanceGreen.SetsValue = true;
					SpriteInstanceGreen.Name = "SpriteInstance.Green";
					SpriteInstanceGreen.Type = "int";
					SpriteInstanceGreen.Value = this.SpriteInstance.Green;
					variableValues.Variables.Add(SpriteInstanceGreen);
					}
					{
					var SpriteInstanceHeight =  new VariableSave();
					SpriteInstanceHeight.SetsValue = true;
					SpriteInstanceHeight.Name = "SpriteInstance.Height";
					SpriteInstanceHeight.Type = "float";
					SpriteInstanceHeight.Value = this.SpriteInstance.Height;
					variableValues.Variables.Add(SpriteInstanceHeight);
					}
					{
					var SpriteInstanceWidth =  new VariableSave();
					SpriteInstanceWidth.SetsValue = true;
					SpriteInstanceWidth.Name = "SpriteInstance.Width";
					SpriteInstanceWidth.Type = "float";
					SpriteInstanceWidth.Value = this.SpriteInstance.Width;
					variableValues.Variables.Add(SpriteInstanceWidth);
					}
					break;
				}
			
			return variableValues;
		}
		/// <summary>
		/// StartFlash adds 255 to Blue and Green and 90 to Height and Width. EndFlash adds 0 to the
		/// colours and 100 to the size, so a sprite at Width 100 gets a target Width of 200.
		/// </summary>
		StateSave AddToCurrentValuesWithState(Flashing state)
		{
			var variableValues = new StateSave();
			switch(state)
			{
				case Flashing.StartFlash:
					{
					var SpriteInstanceBlue =  new VariableSave();
					SpriteInstanceBlue.SetsValue = true;
					SpriteInstanceBlue.Name = "SpriteInstance.Blue";
					SpriteInstanceBlue.Type = "int";
					SpriteInstanceBlue.Value = this.SpriteInstance.Blue + 255;
					variableValues.Variables.Add(SpriteInstanceBlue);
					}
					{
					var SpriteInstanceGreen =  new VariableSave();
					SpriteInstanceGreen.SetsValue = true;
					SpriteInstanceGreen.Name = "SpriteInstance.Green";
					SpriteInstanceGreen.Type = "int";
					SpriteInstanceGreen.Value = this.SpriteInstance.Green + 255;
					variableValues.Variables.Add(SpriteInstanceGreen);
					}
					{
					var SpriteInstanceHeight =  new VariableSave();
					SpriteInstanceHeight.SetsValue = true;
					SpriteInstanceHeight.Name = "SpriteInstance.Height";
					SpriteInstanceHeight.Type = "float";
					SpriteInstanceHeight.Value = this.SpriteInstance.Height + 90f;
					variableValues.Variables.Add(SpriteInstanceHeight);
					}
					{
					var SpriteInstanceWidth =  new VariableSave();
					SpriteInstanceWidth.SetsValue = true;
					SpriteInstanceWidth.Name = "SpriteInstance.Width";
					SpriteInstanceWidth.Type = "float";
					SpriteInstanceWidth.Value = this.SpriteInstance.Width + 90f;
					variableValues.Variables.Add(SpriteInstanceWidth);
					}
					break;
				case Flashing.EndFlash:
					{
					var SpriteInstanceBlue =  new VariableSave();
					SpriteInstanceBlue.SetsValue = true;
					SpriteInstanceBlue.Name = "SpriteInstance.Blue";
					SpriteInstanceBlue.Type = "int";
					SpriteInstanceBlue.Value = this.SpriteInstance.Blue + 0;
					variableValues.Variables.Add(SpriteInstanceBlue);
					}
					{
					var SpriteInstanceGreen =  new VariableSave();
					SpriteInstanceGreen.SetsValue = true;
					SpriteInstanceGreen.Name = "SpriteInstance.Green";
					SpriteInstanceGreen.Type = "int";
					SpriteInstanceGreen.Value = this.SpriteInstance.Green + 0;
					variableValues.Variables.Add(SpriteInstanceGreen);
					}
					{
					var SpriteInstanceHeight =  new VariableSave();
					SpriteInstanceHeight.SetsValue = true;
					SpriteInstanceHeight.Name = "SpriteInstance.Height";
					SpriteInstanceHeight.Type = "float";
					SpriteInstanceHeight.Value = this.SpriteInstance.Height + 100f;
					variableValues.Variables.Add(SpriteInstanceHeight);
					}
					{
					var SpriteInstanceWidth =  new VariableSave();
					SpriteInstanceWidth.SetsValue = true;
					SpriteInstanceWidth.Name = "SpriteInstance.Width";
					SpriteInstanceWidth.Type = "float";
					SpriteInstanceWidth.Value = this.SpriteInstance.Width + 100f;
					variableValues.Variables.Add(SpriteInstanceWidth);
					}
					break;
				}
			
			return variableValues;
		}
		#endregion
	
		#region State Applying
	
		/// <summary>
		/// Keeps the tracked fields in step when a StateSave is applied directly. The state's group
		/// is found by looking for the category whose States contain it. No category means the
		/// uncategorized Default; otherwise the category name picks PointDirection or Flashing, and
		/// the state name picks the member. The fields are written directly, not through the
		/// properties, so the setters' fixed values are not applied on top. base.ApplyState then
		/// applies the StateSave's own variables.
		/// </summary>
		public override void ApplyState(Gum.DataTypes.Variables.StateSave state)
		{
			// A state missing from ElementSave.AllStates leaves every field as it was, but it is
			// still passed to the base below.
			if (this.ElementSave.AllStates.Contains(state))
			{
				var category = this.ElementSave.Categories.FirstOrDefault(item => item.States.Contains(state));
				if (category == null)
				{
					// Only a state named "Default" counts here. Any other uncategorized name
					// leaves mCurrentVariableState unchanged.
					if(state.Name == "Default")
					{
						this.mCurrentVariableState = VariableState.Default;
					}
				}
				else if (category.Name == "PointDirection")
				{
					if(state.Name == "Left")
					{
						this.mCurrentPointDirectionState = PointDirection.Left;
					}
					if(state.Name == "Right")
					{
						this.mCurrentPointDirectionState = PointDirection.Right;
					}
					if(state.Name == "Up")
					{
						this.mCurrentPointDirectionState = PointDirection.Up;
					}
					if(state.Name == "Down")
					{
						this.mCurrentPointDirectionState = PointDirection.Down;
					}
				}
				else if (category.Name == "Flashing")
				{
					if(state.Name == "StartFlash")
					{
						this.mCurrentFlashingState = Flashing.StartFlash;
					}
					if(state.Name == "EndFlash")
					{
						this.mCurrentFlashingState = Flashing.EndFlash;
					}
				}
			}
			base.ApplyState(state);
		}
		
		#endregion
	
		#region State Animations
	
	
		#endregion
	
		#region Instances
	
		/// <summary>
		/// The one child this runtime drives. It is null until AssignReferences runs from
		/// CreateChildrenRecursively. The state setters, interpolation and snapshot methods
		/// dereference it without a null check, so calling them before then throws
		/// NullReferenceException.
		/// </summary>
		private GumRuntimes.SpriteRuntime SpriteInstance { get; set; }
	
		#endregion
	
		/// <summary>
		/// Passes false as the base's first argument and does the full setup itself when
		/// fullInstantiation is true. It takes the component named "unique/PointingArrow" from the
		/// loaded Gum project (First throws if it is absent), assigns it as ElementSave and builds
		/// the visuals through SetGraphicalUiElement. Events are turned off for the container and
		/// for its children. With fullInstantiation false, this constructor skips the lookup and
		/// the build.
		/// </summary>
		public PointingArrowRuntime (bool fullInstantiation = true, bool tryCreateFormsObject = true)
			: base(false, tryCreateFormsObject)
		{
			this.HasEvents = false;
			this.ExposeChildrenEvents = false;
			if (fullInstantiation)
			{
				var elementSave = Gum.Managers.ObjectFinder.Self.GumProjectSave.Components
					.First(item => item.Name == "unique/PointingArrow");
				this.ElementSave = elementSave;
				// RelativeDirectory points at the Gum project's folder while the element is built,
				// so relative file names used during the build resolve against that folder. The
				// previous value is put back afterwards.
				string oldDirectory = FlatRedBall.IO.FileManager.RelativeDirectory;
				FlatRedBall.IO.FileManager.RelativeDirectory = 
					FlatRedBall.IO.FileManager.GetDirectory(Gum.Managers.ObjectFinder.Self.GumProjectSave.FullFileName);
				ElementSaveExtensions.SetGraphicalUiElement(elementSave, this, RenderingLibrary.SystemManagers.Default) ;
				FlatRedBall.IO.FileManager.RelativeDirectory = oldDirectory;
				
			}
		}
	
		/// <summary>
		/// Runs the base initial state, then applies Default through its setter, which needs
		/// SpriteInstance to be assigned already. PointDirection and Flashing are not applied here,
		/// so their fields read Left and StartFlash while the sprite keeps its values from the base
		/// setup. CallCustomInitialize runs last.
		/// </summary>
		public override void SetInitialState ()
		{
			base.SetInitialState();
			this.CurrentVariableState = GumRuntimes.PointingArrowRuntime.VariableState.Default;
			
			
			this.CallCustomInitialize();
		}
	
		/// <summary>
		/// The base creates the children first. AssignReferences has to come after it, because it
		/// looks SpriteInstance up by name among those children.
		/// </summary>
		public override void CreateChildrenRecursively (Gum.DataTypes.ElementSave elementSave, RenderingLibrary.SystemManagers systemManagers)
		{
			base.CreateChildrenRecursively (elementSave, systemManagers);
			AssignReferences();
		}
	
		private void AssignReferences()
		{
			// The as cast yields null, not an exception, when the child found under that name is
			// not a SpriteRuntime.
			SpriteInstance = this.GetGraphicalUiElementByName("SpriteInstance") as GumRuntimes.SpriteRuntime;
		}


		/// <summary>
		/// Only forwards to the base class; the sprite child gets no separate registration here.
		/// </summary>
		public override void AddToManagers (RenderingLibrary.SystemManagers managers, RenderingLibrary.Graphics.Layer layer)
		{
			base.AddToManagers (managers, layer);
		}

		void CallCustomInitialize()
		{
		}
	}
}
