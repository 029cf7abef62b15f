/*
 * Lays out a frame as a percentage of its parent, with a background sprite that shows a
 * rectangular region of AllUIAssets.png stretched over the whole frame. Its one variable state,
 * Default, holds the size, unit and texture values. Setting CurrentVariableState writes those
 * values at once. InterpolateBetween blends the numeric values between two states and switches the
 * unit and file values at the end point. The InterpolateTo methods drive that blending from a
 * tweener, and the two private helpers build StateSave snapshots so a tween can start from the
 * frame's current values. The setter and the blending code both use BackgroundSprite, so
 * AssignReferences must have resolved it before any state is applied; otherwise they throw a
 * NullReferenceException.
 */
using System.Linq;

namespace AbbatoirIntergrade.GumRuntimes
{
	public class ChatFrameRuntime : ContainerRuntime
	{
		#region State Enums
		/// <summary>
		/// States this frame can be put in; Default is the only member, so every switch below has a
		/// single case and does nothing for any other value.
		/// </summary>
		public enum VariableState
		{
			Default
		}
		#endregion
		#region State Fields

		/// <summary>
		/// Backing field for CurrentVariableState. ApplyState and InterpolateBetween write it
		/// directly, so they record the state without writing its values a second time.
		/// </summary>
		VariableState mCurrentVariableState;

		#endregion
		#region State Properties
	
		/// <summary>
		/// Reading returns the last recorded state. Setting it stores the state first and then
		/// writes every value that state defines, so assigning the same state again restores any
		/// values changed since.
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
						// Frame size is 25 by 30 in Percentage units, which here is a share of the
						// parent rather than pixels.
						Height = 25f;
						HeightUnits = Gum.DataTypes.DimensionUnitType.Percentage;
						Width = 30f;
						WidthUnits = Gum.DataTypes.DimensionUnitType.Percentage;
						XUnits = Gum.Converters.GeneralUnitType.Percentage;
						YUnits = Gum.Converters.GeneralUnitType.Percentage;
						// The sprite fills 100 percent of the frame in both directions.
						BackgroundSprite.Height = 100f;
						BackgroundSprite.HeightUnits = Gum.DataTypes.DimensionUnitType.Percentage;
						// The source file goes through SetProperty with a dotted child path
						// instead of a direct assignment.
						SetProperty("BackgroundSprite.SourceFile", "AllUIAssets.png");
						// Custom addressing makes the sprite draw only the texture rectangle given
						// by the four Texture values, measured in texture pixels.
						BackgroundSprite.TextureAddress = Gum.Managers.TextureAddress.Custom;
						BackgroundSprite.TextureHeight = 825;
						BackgroundSprite.TextureLeft = 512;
						BackgroundSprite.TextureTop = 2720;
						BackgroundSprite.TextureWidth = 2008;
						BackgroundSprite.Width = 100f;
						BackgroundSprite.WidthUnits = Gum.DataTypes.DimensionUnitType.Percentage;
						break;
				}
			}
		}
		#endregion
		#region State Interpolation
	
		/// <summary>
		/// Blends two states at interpolationValue, where 0 gives firstState and 1 gives
		/// secondState. Each state branch records its numeric values and a flag saying it set them.
		/// A value is blended only when both states set it. Values that cannot be blended (units,
		/// source file, texture address) are written straight from firstState while
		/// interpolationValue is below 1, and from secondState once it reaches 1.
		/// </summary>
		public void InterpolateBetween(VariableState firstState, VariableState secondState, float interpolationValue)
		{
		    #region Interpolate floats, int, and enums
	
		    // Each blendable value has a pair of flags and a pair of values, one for each state. A
		    // state that does not define the value leaves its flag false, and the value is then
		    // left untouched.
		    bool BackgroundSpriteHeightSet = false;
		    bool BackgroundSpriteHeightSet2 = false;
		    float BackgroundSpriteHeightFirst = 0;
		    float BackgroundSpriteHeightSecond = 0;
		    bool BackgroundSpriteTextureHeightSet = false;
		    bool BackgroundSpriteTextureHeightSet2 = false;
		    int BackgroundSpriteTextureHeightFirst = 0;
		    int BackgroundSpriteTextureHeightSecond = 0;
		    bool BackgroundSpriteTextureLeftSet = false;
		    bool BackgroundSpriteTextureLeftSet2 = false;
		    int BackgroundSpriteTextureLeftFirst = 0;
		    int BackgroundSpriteTextureLeftSecond = 0;
		    bool BackgroundSpriteTextureTopSet = false;
		    bool BackgroundSpriteTextureTopSet2 = false;
		    int BackgroundSpriteTextureTopFirst = 0;
		    int BackgroundSpriteTextureTopSecond = 0;
		    bool BackgroundSpriteTextureWidthSet = false;
		    bool BackgroundSpriteTextureWidthSet2 = false;
		    int BackgroundSpriteTextureWidthFirst = 0;
		    int BackgroundSpriteTextureWidthSecond = 0;
		    bool BackgroundSpriteWidthSet = false;
		    bool BackgroundSpriteWidthSet2 = false;
		    float BackgroundSpriteWidthFirst = 0;
		    float BackgroundSpriteWidthSecond = 0;
		    bool HeightSet = false;
		    bool HeightSet2 = false;
		    float HeightFirst = 0;
		    float HeightSecond = 0;
		    bool WidthSet = false;
		    bool WidthSet2 = false;
		    float WidthFirst = 0;
		    float WidthSecond = 0;
		    if (firstState == VariableState.Default)
		    {
		        BackgroundSpriteHeightSet = true;
		        BackgroundSpriteHeightFirst = 100f;
		        // Non-numeric values take the first state's setting for the whole tween until the
		        // last step, so the frame keeps its starting units and texture mode while sizes
		        // move.
		        if(interpolationValue < 1)
		        {
		            this.BackgroundSprite.HeightUnits = Gum.DataTypes.DimensionUnitType.Percentage;
		        }
		        if(interpolationValue < 1)
		        {
		            SetProperty("BackgroundSprite.SourceFile", "AllUIAssets.png");
		        }
		        if(interpolationValue < 1)
		        {
		            this.BackgroundSprite.TextureAddress = Gum.Managers.TextureAddress.Custom;
		        }
		        // Texture rectangle values are recorded as ints and blended as floats below, then
		        // rounded back to ints.
		        BackgroundSpriteTextureHeightSet = true;
		        BackgroundSpriteTextureHeightFirst = 825;
		        BackgroundSpriteTextureLeftSet = true;
		        BackgroundSpriteTextureLeftFirst = 512;
		        BackgroundSpriteTextureTopSet = true;
		        BackgroundSpriteTextureTopFirst = 2720;
		        BackgroundSpriteTextureWidthSet = true;
		        BackgroundSpriteTextureWidthFirst = 2008;
		        BackgroundSpriteWidthSet = true;
		        BackgroundSpriteWidthFirst = 100f;
		        if(interpolationValue < 1)
		        {
		            this.BackgroundSprite.WidthUnits = Gum.DataTypes.DimensionUnitType.Percentage;
		        }
		        HeightSet = true;
		        HeightFirst = 25f;
		        if(interpolationValue < 1)
		        {
		            this.HeightUnits = Gum.DataTypes.DimensionUnitType.Percentage;
		        }
		        WidthSet = true;
		        WidthFirst = 30f;
		        if(interpolationValue < 1)
		        {
		            this.WidthUnits = Gum.DataTypes.DimensionUnitType.Percentage;
		        }
		        if(interpolationValue < 1)
		        {
		            this.XUnits = Gum.Converters.GeneralUnitType.Percentage;
		        }
		        if(interpolationValue < 1)
		        {
		            this.YUnits = Gum.Converters.GeneralUnitType.Percentage;
		        }
		    }
		    if (secondState == VariableState.Default)
		    {
		        BackgroundSpriteHeightSet2 = true;
		        BackgroundSpriteHeightSecond = 100f;
		        // At 1 or above, the second state's non-numeric values win; the first branch's
		        // checks are below 1, so for any one call only one branch writes these values.
		        if(interpolationValue >= 1)
		        {
		            this.BackgroundSprite.HeightUnits = Gum.DataTypes.DimensionUnitType.Percentage;
		        }
		        if(interpolationValue >= 1)
		        {
		            SetProperty("BackgroundSprite.SourceFile", "AllUIAssets.png");
		        }
		        if(interpolationValue >= 1)
		        {
		            this.BackgroundSprite.TextureAddress = Gum.Managers.TextureAddress.Custom;
		        }
		        BackgroundSpriteTextureHeightSet2 = true;
		        BackgroundSpriteTextureHeightSecond = 825;
		        BackgroundSpriteTextureLeftSet2 = true;
		        BackgroundSpriteTextureLeftSecond = 512;
		        BackgroundSpriteTextureTopSet2 = true;
		        BackgroundSpriteTextureTopSecond = 2720;
		        BackgroundSpriteTextureWidthSet2 = true;
		        BackgroundSpriteTextureWidthSecond = 2008;
		        BackgroundSpriteWidthSet2 = true;
		        BackgroundSpriteWidthSecond = 100f;
		        if(interpolationValue >= 1)
		        {
		            this.BackgroundSprite.WidthUnits = Gum.DataTypes.DimensionUnitType.Percentage;
		        }
		        HeightSet2 = true;
		        HeightSecond = 25f;
		        if(interpolationValue >= 1)
		        {
		            this.HeightUnits = Gum.DataTypes.DimensionUnitType.Percentage;
		        }
		        WidthSet2 = true;
		        WidthSecond = 30f;
		        if(interpolationValue >= 1)
		        {
		            this.WidthUnits = Gum.DataTypes.DimensionUnitType.Percentage;
		        }
		        if(interpolationValue >= 1)
		        {
		            this.XUnits = Gum.Converters.GeneralUnitType.Percentage;
		        }
		        if(interpolationValue >= 1)
		        {
		            this.YUnits = Gum.Converters.GeneralUnitType.Percentage;
		        }
		    }
		    // Linear blend, first*(1-t)+second*t. For example, blending 20 to 30 at t=0.25 gives
		    // 20*0.75+30*0.25 = 22.5. With both states Default the two ends are equal, so Height
		    // stays 25 at any t.
		    if (BackgroundSpriteHeightSet && BackgroundSpriteHeightSet2)
		    {
		        this.BackgroundSprite.Height = (float)BackgroundSpriteHeightFirst * (1 - interpolationValue) + (float)BackgroundSpriteHeightSecond * interpolationValue;
		    }
		    if (BackgroundSpriteTextureHeightSet && BackgroundSpriteTextureHeightSet2)
		    {
		        // Rounded to the nearest int because texture coordinates are whole pixels. For
		        // example, 825*(1-0.4)+825*0.4 gives 825.0, which rounds to 825.
		        this.BackgroundSprite.TextureHeight = (int)FlatRedBall.Math.MathFunctions.RoundToInt(BackgroundSpriteTextureHeightFirst * (1 - interpolationValue) + BackgroundSpriteTextureHeightSecond * interpolationValue);
		    }
		    if (BackgroundSpriteTextureLeftSet && BackgroundSpriteTextureLeftSet2)
		    {
		        this.BackgroundSprite.TextureLeft = (int)FlatRedBall.Math.MathFunctions.RoundToInt(BackgroundSpriteTextureLeftFirst * (1 - interpolationValue) + BackgroundSpriteTextureLeftSecond * interpolationValue);
		    }
		    if (BackgroundSpriteTextureTopSet && BackgroundSpriteTextureTopSet2)
		    {
		        this.BackgroundSprite.TextureTop = (int)FlatRedBall.Math.MathFunctions.RoundToInt(BackgroundSpriteTextureTopFirst * (1 - interpolationValue) + BackgroundSpriteTextureTopSecond * interpolationValue);
		    }
		    if (BackgroundSpriteTextureWidthSet && BackgroundSpriteTextureWidthSet2)
		    {
		        this.BackgroundSprite.TextureWidth = (int)FlatRedBall.Math.MathFunctions.RoundToInt(BackgroundSpriteTextureWidthFirst * (1 - interpolationValue) + BackgroundSpriteTextureWidthSecond * interpolationValue);
		    }
		    if (BackgroundSpriteWidthSet && BackgroundSpriteWidthSet2)
		    {
		        this.BackgroundSprite.Width = (float)BackgroundSpriteWidthFirst * (1 - interpolationValue) + (float)BackgroundSpriteWidthSecond * interpolationValue;
		    }
		    if (HeightSet && HeightSet2)
		    {
		        this.Height = (float)HeightFirst * (1 - interpolationValue) + (float)HeightSecond * interpolationValue;
		    }
		    if (WidthSet && WidthSet2)
		    {
		        this.Width = (float)WidthFirst * (1 - interpolationValue) + (float)WidthSecond * interpolationValue;
		    }
		    #endregion
			
			// Records the state whose non-numeric values were just applied. The field is set
			// instead of the property, so the values blended above are not overwritten by the
			// state's own values.
			if (interpolationValue < 1)
			{
				mCurrentVariableState = firstState;
			}
			else
			{
				mCurrentVariableState = secondState;
			}
	
		}

		/// <summary>
		/// Tweens from one enum state to another. The tweener runs a position from 0 to 1 over
		/// secondsToTake, shaped by interpolationType and easing, and InterpolateBetween is called
		/// with each new position. Owner falls back to this frame when none is given. The tweener
		/// is started, handed to the shared TweenerManager, and returned so the caller can watch or
		/// stop it.
		/// </summary>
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
			// The lambda captures both states, so every update blends the same pair no matter what
			// state is set during the tween.
			tweener.PositionChanged = (newPosition) => this.InterpolateBetween(fromState, toState, newPosition);
			tweener.Start();
			StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
			return tweener;
		}
	
	    /// <summary>
	    /// Tweens from the frame's current values to the named saved state, instead of from a fixed
	    /// starting state. The snapshot is taken once, when the call is made. First throws
	    /// InvalidOperationException if ElementSave.States has no entry named after toState.
	    /// </summary>
	    public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo (VariableState toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
		{
			Gum.DataTypes.Variables.StateSave current = GetCurrentValuesOnState(toState);
			Gum.DataTypes.Variables.StateSave toAsStateSave = (from item in ElementSave.States where item.Name == toState.ToString() select item).First();
			var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
			if (owner == null)
			{
			    tweener.Owner = this;
			}
	        else
		    {
		        tweener.Owner = owner;
		    }
	        // Passes the two StateSave objects to the InterpolateBetween overload that takes
	        // saves; the enum overload above is not used here.
	        tweener.PositionChanged = (newPosition) => this.InterpolateBetween(current, toAsStateSave, newPosition);
			// When the tween ends, the property setter writes the exact target values and records
			// the state, so rounding or easing during the tween leaves no lasting error.
			tweener.Ended += () => CurrentVariableState = toState;
			tweener.Start();
			StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
			return tweener;
		}
	
		/// <summary>
		/// Tweens by a relative amount: the target is the current values plus the state's values,
		/// built by AddToCurrentValuesWithState. For example, a frame at Height 25 tweens toward
		/// 50, and calling it again from 50 tweens toward 75.
		/// </summary>
		public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateToRelative (VariableState toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
		{
			Gum.DataTypes.Variables.StateSave current = GetCurrentValuesOnState(toState);
			Gum.DataTypes.Variables.StateSave toAsStateSave = AddToCurrentValuesWithState(toState);
			var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
			if (owner == null)
			{
			    tweener.Owner = this;
			}
	        else
		    {
		        tweener.Owner = owner;
		    }
	        tweener.PositionChanged = (newPosition) => this.InterpolateBetween(current, toAsStateSave, newPosition);
			// Once the tween ends, the setter writes Default's absolute values, so the frame jumps
			// from the relative target back to Default's numbers.
			tweener.Ended += () => CurrentVariableState = toState;
			tweener.Start();
			StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
			return tweener;
		}
		#endregion
		#region State Interpolation Helper Methods
	
		/// <summary>
		/// Adds nothing to the base behavior; the call is only passed on.
		/// </summary>
		public override void StopAnimations()
		{
		    base.StopAnimations();
		}
	
		/// <summary>
		/// Builds a StateSave that holds the frame's current value for every variable the given
		/// state sets. The names use the spaced form seen in saved states, such as
		/// "BackgroundSprite.Texture Left", and each Type string names the value's kind. Any state
		/// without a case returns an empty StateSave.
		/// </summary>
		private Gum.DataTypes.Variables.StateSave GetCurrentValuesOnState(VariableState state)
		{
		    Gum.DataTypes.Variables.StateSave newStateSave = new Gum.DataTypes.Variables.StateSave();
		    switch(state)
		    {
		        case  VariableState.Default:
		                // Values are read at call time, so the snapshot does not follow later
		                // changes to the frame.
		                newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
		        {
		            SetsValue = true,
		            Name = "Height",
		            Type = "float",
		            Value = Height
		        });
		        newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
		        {
		            SetsValue = true,
		            Name = "Height Units",
		            Type = "DimensionUnitType",
		            Value = HeightUnits
		        });
		        newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
		        {
		            SetsValue = true,
		            Name = "Width",
		            Type = "float",
		            Value = Width
		        });
		        newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
		        {
		            SetsValue = true,
		            Name = "Width Units",
		            Type = "DimensionUnitType",
		            Value = WidthUnits
		        });
		        newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
		        {
		            SetsValue = true,
		            Name = "X Units",
		            Type = "PositionUnitType",
		            Value = XUnits
		        });
		        newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
		        {
		            SetsValue = true,
		            Name = "Y Units",
		            Type = "PositionUnitType",
		            Value = YUnits
		        });
		        newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
		        {
		            SetsValue = true,
		            Name = "BackgroundSprite.Height",
		            Type = "float",
		            Value = BackgroundSprite.Height
		        });
		        newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
		        {
		            SetsValue = true,
		            Name = "BackgroundSprite.Height Units",
		            Type = "DimensionUnitType",
		            Value = BackgroundSprite.HeightUnits
		        });
		        // Non-numeric values are copied as they stand, so a tween between two snapshots
		        // keeps them unchanged.
		        newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
		        {
		            SetsValue = true,
		            Name = "BackgroundSprite.SourceFile",
		            Type = "string",
		            Value = BackgroundSprite.SourceFile
		        });
		        newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
		        {
		            SetsValue = true,
		            Name = "BackgroundSprite.Texture Address",
		            Type = "TextureAddress",
		            Value = BackgroundSprite.TextureAddress
		        });
		        newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
		        {
		            SetsValue = true,
		            Name = "BackgroundSprite.Texture Height",
		            Type = "int",
		            Value = BackgroundSprite.TextureHeight
		        });
		        newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
		        {
		            SetsValue = true,
		            Name = "BackgroundSprite.Texture Left",
		            Type = "int",
		            Value = BackgroundSprite.TextureLeft
		        });
		        newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
		        {
		            SetsValue = true,
		            Name = "BackgroundSprite.Texture Top",
		            Type = "int",
		            Value = BackgroundSprite.TextureTop
		        });
		        newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
		        {
		            SetsValue = true,
		            Name = "BackgroundSprite.Texture Width",
		            Type = "int",
		            Value = BackgroundSprite.TextureWidth
		        });
		        newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
		        {
		            SetsValue = true,
		            Name = "BackgroundSprite.Width",
		            Type = "float",
		            Value = BackgroundSprite.Width
		        });
		        newStateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
		        {
		            SetsValue = true,
		            Name = "BackgroundSprite.Width Units",
		            Type = "DimensionUnitType",
		            Value = BackgroundSprite.WidthUnits
		        });
		            break;
		    }
		
		    return newStateSave;
		}
	
		/// <summary>
		/// Builds the target for a relative tween. Each numeric variable is the current value plus
		/// the value the state sets, while units, file and texture address are copied unchanged.
		/// For example, BackgroundSprite.Width 100 becomes 200, and Texture Left 512 becomes 1024.
		/// </summary>
		private Gum.DataTypes.Variables.StateSave AddToCurrentValuesWithState(VariableState state)
		{
		    Gum.DataTypes.Variables.StateSave categoryState = new Gum.DataTypes.Variables.StateSave();
		
		    switch(state)
		    {
		        case  VariableState.Default:
		                // Height is the current height plus Default's 25.
		                categoryState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
		        {
		            SetsValue = true,
		            Name = "Height",
		            Type = "float",
		            Value = this.Height + 25f
		        });
		        categoryState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
		        {
		            SetsValue = true,
		            Name = "Height Units",
		            Type = "DimensionUnitType",
		            Value = this.HeightUnits
		        });
		        categoryState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
		        {
		            SetsValue = true,
		            Name = "Width",
		            Type = "float",
		            Value = this.Width + 30f
		        });
		        categoryState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
		        {
		            SetsValue = true,
		            Name = "Width Units",
		            Type = "DimensionUnitType",
		            Value = this.WidthUnits
		        });
		        categoryState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
		        {
		            SetsValue = true,
		            Name = "X Units",
		            Type = "PositionUnitType",
		            Value = this.XUnits
		        });
		        categoryState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
		        {
		            SetsValue = true,
		            Name = "Y Units",
		            Type = "PositionUnitType",
		            Value = this.YUnits
		        });
		        categoryState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
		        {
		            SetsValue = true,
		            Name = "BackgroundSprite.Height",
		            Type = "float",
		            Value = this.BackgroundSprite.Height + 100f
		        });
		        categoryState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
		        {
		            SetsValue = true,
		            Name = "BackgroundSprite.Height Units",
		            Type = "DimensionUnitType",
		            Value = this.BackgroundSprite.HeightUnits
		        });
		        categoryState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
		        {
		            SetsValue = true,
		            Name = "BackgroundSprite.SourceFile",
		            Type = "string",
		            Value = this.BackgroundSprite.SourceFile
		        });
		        categoryState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
		        {
		            SetsValue = true,
		            Name = "BackgroundSprite.Texture Address",
		            Type = "TextureAddress",
		            Value = this.BackgroundSprite.TextureAddress
		        });
		        // The texture rectangle values are offset as well, so the relative target moves
		        // the source region too.
		        categoryState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
		        {
		            SetsValue = true,
		            Name = "BackgroundSprite.Texture Height",
		            Type = "int",
		            Value = this.BackgroundSprite.TextureHeight + 825
		        });
		        categoryState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
		        {
		            SetsValue = true,
		            Name = "BackgroundSprite.Texture Left",
		            Type = "int",
		            Value = this.BackgroundSprite.TextureLeft + 512
		        });
		        categoryState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
		        {
		            SetsValue = true,
		            Name = "BackgroundSprite.Texture Top",
		            Type = "int",
		            Value = this.BackgroundSprite.TextureTop + 2720
		        });
		        categoryState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
		        {
		            SetsValue = true,
		            Name = "BackgroundSprite.Texture Width",
		            Type = "int",
		            Value = this.BackgroundSprite.TextureWidth + 2008
		        });
		        categoryState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
		        {
		            SetsValue = true,
		            Name = "BackgroundSprite.Width",
		            Type = "float",
		            Value = this.BackgroundSprite.Width + 100f
		        });
		        categoryState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
		        {
		            SetsValue = true,
		            Name = "BackgroundSprite.Width Units",
		            Type = "DimensionUnitType",
		            Value = this.BackgroundSprite.WidthUnits
		        });
		            break;
		
		    }
		    return categoryState;
		}

		/// <summary>
		/// Keeps the enum field in step when a saved state is applied by object. The field is
		/// updated only when the state belongs to this element, is outside every category, and is
		/// named "Default". The base then applies the state's values either way.
		/// </summary>
		public override void ApplyState(Gum.DataTypes.Variables.StateSave state) 
		{ 
			// Contains is a membership check on the saved state object; a StateSave built
			// elsewhere with the same name fails it and leaves the field as it was.
			if (ElementSave.AllStates.Contains(state) && ElementSave.Categories.FirstOrDefault(item => item.States.Contains(state)) == null)
			{
				if (state.Name == "Default")
				{
					// The field is set instead of the property, so the hard-coded Default values
					// are not written on top of the ones the base applies next.
					mCurrentVariableState = VariableState.Default;
				}
			}
			base.ApplyState(state); 
			
		}
		#endregion
		#region Instance Properties

		/// <summary>
		/// Child sprite resolved by name in AssignReferences. The as cast leaves it null if the
		/// child is missing or is not a SpriteRuntime.
		/// </summary>
		private SpriteRuntime BackgroundSprite { get; set; }

		#endregion
		#region Initialization

		/// <summary>
		/// The base is always built with false for full instantiation, and this constructor
		/// performs the full load itself when fullInstantiation is true. Passing false leaves
		/// ElementSave unset and skips child creation.
		/// </summary>
		public ChatFrameRuntime(bool fullInstantiation = true, bool tryCreateFormsObject = true)
			: base(false, tryCreateFormsObject)
		{
			// Event handling is turned off for this frame and for its children.
			this.HasEvents = false;
			this.ExposeChildrenEvents = false;
			if (fullInstantiation)
			{
				// First throws InvalidOperationException if the loaded Gum project has no
				// component named "frames/ChatFrame".
				Gum.DataTypes.ElementSave elementSave = Gum.Managers.ObjectFinder.Self.GumProjectSave.Components.First(item => item.Name == "frames/ChatFrame");
				this.ElementSave = elementSave;
				// The relative directory is pointed at the Gum project's folder while the layout
				// loads, so relative file names such as AllUIAssets.png are looked up from there.
				// The previous directory is restored afterward so the rest of the program keeps
				// its own base path.
				string oldDirectory = FlatRedBall.IO.FileManager.RelativeDirectory;
				FlatRedBall.IO.FileManager.RelativeDirectory = FlatRedBall.IO.FileManager.GetDirectory(Gum.Managers.ObjectFinder.Self.GumProjectSave.FullFileName);
				GumRuntime.ElementSaveExtensions.SetGraphicalUiElement(elementSave, this, RenderingLibrary.SystemManagers.Default);
				FlatRedBall.IO.FileManager.RelativeDirectory = oldDirectory;
			}
		}

		/// <summary>
		/// Order matters: the base sets its own initial state first, then Default is applied on
		/// top, and the empty custom hook runs last.
		/// </summary>
		public override void SetInitialState()
		{
			base.SetInitialState();
			this.CurrentVariableState = VariableState.Default;
			CallCustomInitialize();
		}

		/// <summary>
		/// References are assigned only after the base has created the children, so the name lookup
		/// can find BackgroundSprite.
		/// </summary>
		public override void CreateChildrenRecursively(Gum.DataTypes.ElementSave elementSave, RenderingLibrary.SystemManagers systemManagers)
		{
			base.CreateChildrenRecursively(elementSave, systemManagers);
			this.AssignReferences();
		}

		private void AssignReferences()
		{
			// Looks up the child by the name it has in the layout; renaming the child without
			// changing this string leaves the property null.
			BackgroundSprite = this.GetGraphicalUiElementByName("BackgroundSprite") as SpriteRuntime;
		}

		/// <summary>
		/// Only passes the call to the base; this frame adds nothing when it joins the managers.
		/// </summary>
		public override void AddToManagers(RenderingLibrary.SystemManagers managers, RenderingLibrary.Graphics.Layer layer)
		{
			base.AddToManagers(managers, layer);
		}

		/// <summary>
		/// Empty hook called at the end of SetInitialState, after Default has been applied.
		/// </summary>
		private void CallCustomInitialize()
		{
		}

		#endregion
	}
}
