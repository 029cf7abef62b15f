/*
 * A Gum container component that lays a colored rectangle over its area, with a single Default
 * state that makes both 100 by 100 absolute units and the rectangle black at alpha 150. Assigning
 * CurrentVariableState writes those values at once. InterpolateBetween blends them between two
 * states, and the InterpolateTo and InterpolateToRelative methods drive that blend over time
 * through a Tweener registered with the shared TweenerManager. The constructor looks up the
 * "unique/Dimming" component in the loaded Gum project and builds the visual tree.
 * CreateChildrenRecursively then resolves ColoredRectangleInstance, which the state setter, the
 * interpolation code and DimmingAlpha all dereference, so they must run only after the children
 * exist. ApplyState keeps the enum field in step when a raw StateSave is applied from outside.
 */
using Gum.Wireframe;//GraphicalUiElement
using RenderingLibrary.Graphics;
using RenderingLibrary;
using Gum.Converters;
using System;
using System.Linq;
using FlatRedBall.Glue.StateInterpolation;
using FlatRedBall.Math;
using GumRuntime;
using Microsoft.Xna.Framework.Graphics;
namespace AbbatoirIntergrade.GumRuntimes
{
	public class DimmingRuntime : ContainerRuntime
	{
		#region State Enums
		/// <summary>
		/// Default is the only member, and every switch and if in this class tests only for it; a
		/// new member with no matching branch would leave all properties untouched when chosen.
		/// </summary>
		public enum VariableState
		{
			Default,
		}
		#endregion
		/// <summary>
		/// Backing field, also written directly by InterpolateBetween and ApplyState; those writes
		/// change only the reported state and do not run the setter below.
		/// </summary>
		private VariableState mCurrentVariableState;
		public VariableState CurrentVariableState
		{
			get
			{
				return mCurrentVariableState;
			}
			// Every assignment rewrites all the state's properties, even when the value equals the
			// current state, so reassigning Default undoes changes made through DimmingAlpha or
			// direct property edits.
			set
			{
				mCurrentVariableState = value;
				switch(mCurrentVariableState)
				{
					// Dereferences ColoredRectangleInstance, which stays null until
					// AssignReferences has run; setting a state before the children are created
					// throws a NullReferenceException.
					case  VariableState.Default:
						Height = 100f;
						HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
						Width = 100f;
						WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
						// Red, green and blue are 0 below, so the rectangle is black with partial
						// alpha.
						ColoredRectangleInstance.Alpha = (int)(150);
						ColoredRectangleInstance.Blue = (int)(0);
						ColoredRectangleInstance.Green = (int)(0);
						ColoredRectangleInstance.Height = 100f;
						ColoredRectangleInstance.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
						ColoredRectangleInstance.Red = (int)(0);
						ColoredRectangleInstance.Width = 100f;
						ColoredRectangleInstance.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
						break;
				}
			}
		}
		/// <summary>
		/// Each numeric property is blended as first*(1-t)+second*t, but only when both states
		/// supply a value. Unit properties cannot be blended, so they snap: the first state's units
		/// while t is below 1 and the second's once t reaches 1. Nothing clamps t, so easings that
		/// overshoot extrapolate. Because both states can only be Default, every blend currently
		/// yields the Default values.
		/// </summary>
		public void InterpolateBetween(VariableState firstState, VariableState secondState, float interpolationValue)
		{
			#region Interpolate Height
			
			// These flags record whether each state supplies a value; the property is written only
			// when both do, so a state lacking the property leaves it unchanged.
			bool HeightWillBeSetFirstState = false;
			bool HeightWillBeSetSecondState = false;
			float HeightFirstValue=0;
			float HeightSecondValue=0;

			if (firstState == VariableState.Default)
			{
				HeightWillBeSetFirstState = true;
				HeightFirstValue = 100f;
				// The units come from the first state for any t below 1, including negative
				// overshoot.
				if (interpolationValue < 1)
				{
					HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
				}
			}
			if (secondState == VariableState.Default)
			{
				HeightWillBeSetSecondState = true;
				HeightSecondValue = 100f;
				// The second state's units apply from t equal to 1 onward, matching the switch of
				// the reported state below.
				if (interpolationValue >= 1)
				{
					HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
				}
			}

			// Example with endpoints 100 and 200 at t = 0.25: 100*0.75 + 200*0.25 = 125.
			if (HeightWillBeSetFirstState && HeightWillBeSetSecondState)
			{
				Height = HeightFirstValue * (1 - interpolationValue) +
					HeightSecondValue* interpolationValue;
			}
			
			#endregion

			
			#region Interpolate HeightUnits
			
			// This region only updates the state field and is repeated after each later unit
			// property; the last repeat decides the value, which reports firstState until t
			// reaches 1.
			if (interpolationValue < 1)
			{
				mCurrentVariableState = firstState;
			}
			else
			{
				mCurrentVariableState = secondState;
			}
			
			#endregion

			
			#region Interpolate Width
			
			bool WidthWillBeSetFirstState = false;
			bool WidthWillBeSetSecondState = false;
			float WidthFirstValue=0;
			float WidthSecondValue=0;

			if (firstState == VariableState.Default)
			{
				WidthWillBeSetFirstState = true;
				WidthFirstValue = 100f;
				if (interpolationValue < 1)
				{
					WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
				}
			}
			if (secondState == VariableState.Default)
			{
				WidthWillBeSetSecondState = true;
				WidthSecondValue = 100f;
				if (interpolationValue >= 1)
				{
					WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
				}
			}

			if (WidthWillBeSetFirstState && WidthWillBeSetSecondState)
			{
				Width = WidthFirstValue * (1 - interpolationValue) +
					WidthSecondValue* interpolationValue;
			}
			
			#endregion

			
			#region Interpolate WidthUnits
			
			if (interpolationValue < 1)
			{
				mCurrentVariableState = firstState;
			}
			else
			{
				mCurrentVariableState = secondState;
			}
			
			#endregion

			
			#region Interpolate ColoredRectangleInstance.Alpha
			
			// Integer properties are blended in float, because interpolationValue is float, and
			// then rounded back.
			bool ColoredRectangleInstance_AlphaWillBeSetFirstState = false;
			bool ColoredRectangleInstance_AlphaWillBeSetSecondState = false;
			int ColoredRectangleInstance_AlphaFirstValue=0;
			int ColoredRectangleInstance_AlphaSecondValue=0;

			if (firstState == VariableState.Default)
			{
				ColoredRectangleInstance_AlphaWillBeSetFirstState = true;
				ColoredRectangleInstance_AlphaFirstValue = 150;
			}
			if (secondState == VariableState.Default)
			{
				ColoredRectangleInstance_AlphaWillBeSetSecondState = true;
				ColoredRectangleInstance_AlphaSecondValue = 150;
			}

			if (ColoredRectangleInstance_AlphaWillBeSetFirstState && ColoredRectangleInstance_AlphaWillBeSetSecondState)
			{
				// Example with endpoints 100 and 150 at t = 0.3: 100*0.7 + 150*0.3 = 115, which
				// RoundToInt returns as 115.
				ColoredRectangleInstance.Alpha = (int)MathFunctions.RoundToInt(ColoredRectangleInstance_AlphaFirstValue * (1 - interpolationValue) +
					ColoredRectangleInstance_AlphaSecondValue* interpolationValue);
			}
			
			#endregion

			
			#region Interpolate ColoredRectangleInstance.Blue
			
			bool ColoredRectangleInstance_BlueWillBeSetFirstState = false;
			bool ColoredRectangleInstance_BlueWillBeSetSecondState = false;
			int ColoredRectangleInstance_BlueFirstValue=0;
			int ColoredRectangleInstance_BlueSecondValue=0;

			if (firstState == VariableState.Default)
			{
				ColoredRectangleInstance_BlueWillBeSetFirstState = true;
				ColoredRectangleInstance_BlueFirstValue = 0;
			}
			if (secondState == VariableState.Default)
			{
				ColoredRectangleInstance_BlueWillBeSetSecondState = true;
				ColoredRectangleInstance_BlueSecondValue = 0;
			}

			if (ColoredRectangleInstance_BlueWillBeSetFirstState && ColoredRectangleInstance_BlueWillBeSetSecondState)
			{
				ColoredRectangleInstance.Blue = (int)MathFunctions.RoundToInt(ColoredRectangleInstance_BlueFirstValue * (1 - interpolationValue) +
					ColoredRectangleInstance_BlueSecondValue* interpolationValue);
			}
			
			#endregion

			
			#region Interpolate ColoredRectangleInstance.Green
			
			bool ColoredRectangleInstance_GreenWillBeSetFirstState = false;
			bool ColoredRectangleInstance_GreenWillBeSetSecondState = false;
			int ColoredRectangleInstance_GreenFirstValue=0;
			int ColoredRectangleInstance_GreenSecondValue=0;

			if (firstState == VariableState.Default)
			{
				ColoredRectangleInstance_GreenWillBeSetFirstState = true;
				ColoredRectangleInstance_GreenFirstValue = 0;
			}
			if (secondState == VariableState.Default)
			{
				ColoredRectangleInstance_GreenWillBeSetSecondState = true;
				ColoredRectangleInstance_GreenSecondValue = 0;
			}

			if (ColoredRectangleInstance_GreenWillBeSetFirstState && ColoredRectangleInstance_GreenWillBeSetSecondState)
			{
				ColoredRectangleInstance.Green = (int)MathFunctions.RoundToInt(ColoredRectangleInstance_GreenFirstValue * (1 - interpolationValue) +
					ColoredRectangleInstance_GreenSecondValue* interpolationValue);
			}
			
			#endregion

			
			#region Interpolate ColoredRectangleInstance.Height
			
			// The rectangle's own size is blended separately from the container's size, with the
			// same snapping of its units.
			bool ColoredRectangleInstance_HeightWillBeSetFirstState = false;
			bool ColoredRectangleInstance_HeightWillBeSetSecondState = false;
			float ColoredRectangleInstance_HeightFirstValue=0;
			float ColoredRectangleInstance_HeightSecondValue=0;

			if (firstState == VariableState.Default)
			{
				ColoredRectangleInstance_HeightWillBeSetFirstState = true;
				ColoredRectangleInstance_HeightFirstValue = 100f;
				if (interpolationValue < 1)
				{
					ColoredRectangleInstance.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
				}
			}
			if (secondState == VariableState.Default)
			{
				ColoredRectangleInstance_HeightWillBeSetSecondState = true;
				ColoredRectangleInstance_HeightSecondValue = 100f;
				if (interpolationValue >= 1)
				{
					ColoredRectangleInstance.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
				}
			}

			if (ColoredRectangleInstance_HeightWillBeSetFirstState && ColoredRectangleInstance_HeightWillBeSetSecondState)
			{
				ColoredRectangleInstance.Height = ColoredRectangleInstance_HeightFirstValue * (1 - interpolationValue) +
					ColoredRectangleInstance_HeightSecondValue* interpolationValue;
			}
			
			#endregion

			
			#region Interpolate ColoredRectangleInstance.HeightUnits
			
			// Same state-field update as the earlier units regions; it has no effect on the
			// rectangle's units themselves.
			if (interpolationValue < 1)
			{
				mCurrentVariableState = firstState;
			}
			else
			{
				mCurrentVariableState = secondState;
			}
			
			#endregion

			
			#region Interpolate ColoredRectangleInstance.Red
			
			bool ColoredRectangleInstance_RedWillBeSetFirstState = false;
			bool ColoredRectangleInstance_RedWillBeSetSecondState = false;
			int ColoredRectangleInstance_RedFirstValue=0;
			int ColoredRectangleInstance_RedSecondValue=0;

			if (firstState == VariableState.Default)
			{
				ColoredRectangleInstance_RedWillBeSetFirstState = true;
				ColoredRectangleInstance_RedFirstValue = 0;
			}
			if (secondState == VariableState.Default)
			{
				ColoredRectangleInstance_RedWillBeSetSecondState = true;
				ColoredRectangleInstance_RedSecondValue = 0;
			}

			if (ColoredRectangleInstance_RedWillBeSetFirstState && ColoredRectangleInstance_RedWillBeSetSecondState)
			{
				ColoredRectangleInstance.Red = (int)MathFunctions.RoundToInt(ColoredRectangleInstance_RedFirstValue * (1 - interpolationValue) +
					ColoredRectangleInstance_RedSecondValue* interpolationValue);
			}
			
			#endregion

			
			#region Interpolate ColoredRectangleInstance.Width
			
			bool ColoredRectangleInstance_WidthWillBeSetFirstState = false;
			bool ColoredRectangleInstance_WidthWillBeSetSecondState = false;
			float ColoredRectangleInstance_WidthFirstValue=0;
			float ColoredRectangleInstance_WidthSecondValue=0;

			if (firstState == VariableState.Default)
			{
				ColoredRectangleInstance_WidthWillBeSetFirstState = true;
				ColoredRectangleInstance_WidthFirstValue = 100f;
				if (interpolationValue < 1)
				{
					ColoredRectangleInstance.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
				}
			}
			if (secondState == VariableState.Default)
			{
				ColoredRectangleInstance_WidthWillBeSetSecondState = true;
				ColoredRectangleInstance_WidthSecondValue = 100f;
				if (interpolationValue >= 1)
				{
					ColoredRectangleInstance.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
				}
			}

			if (ColoredRectangleInstance_WidthWillBeSetFirstState && ColoredRectangleInstance_WidthWillBeSetSecondState)
			{
				ColoredRectangleInstance.Width = ColoredRectangleInstance_WidthFirstValue * (1 - interpolationValue) +
					ColoredRectangleInstance_WidthSecondValue* interpolationValue;
			}
			
			#endregion

			
			#region Interpolate ColoredRectangleInstance.WidthUnits
			
			if (interpolationValue < 1)
			{
				mCurrentVariableState = firstState;
			}
			else
			{
				mCurrentVariableState = secondState;
			}
			
			#endregion

		}
		/// <summary>
		/// The tweener runs its position from 0 to 1 over secondsToTake with the given curve, and
		/// each position change calls InterpolateBetween. The tween's owner defaults to this
		/// component when owner is null. Unlike the overloads below, no Ended handler is attached,
		/// so the values are not reapplied exactly at the end.
		/// </summary>
		public Tweener InterpolateTo(VariableState fromState, VariableState toState, double secondsToTake, InterpolationType interpolationType, Easing easing, object owner = null)
		{
			Tweener tweener = new Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
			if(owner == null)
			{
				tweener.Owner = this;
			}
			else
			{
				tweener.Owner = owner;
			}
			// The lambda captures both states, so every position change re-blends from the same
			// two endpoints.
			tweener.PositionChanged = newPosition => this.InterpolateBetween(fromState, toState, newPosition);
			tweener.Start();
			// Registered after Start, and the caller keeps the returned tweener for stopping or
			// chaining.
			StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
			return tweener;
		}
		/// <summary>
		/// Blends from a snapshot of the current values to the element's saved state whose name
		/// matches the enum name. The snapshot is taken once here, so changes made to the
		/// properties during the tween are overwritten. First throws InvalidOperationException if
		/// the element has no state with that name.
		/// </summary>
		public Tweener InterpolateTo(VariableState toState, double secondsToTake, InterpolationType interpolationType, Easing easing, object owner = null)
		{
			var fromCurrent = this.GetCurrentValuesOnState(toState);
			var toAsStateSave = this.ElementSave.States.First(item=>item.Name == toState.ToString());
			Tweener tweener = new Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
			if(owner == null)
			{
				tweener.Owner = this;
			}
			else
			{
				tweener.Owner = owner;
			}
			// This uses the StateSave overload of InterpolateBetween, not the enum version defined
			// above.
			tweener.PositionChanged = newPosition => this.InterpolateBetween(fromCurrent, toAsStateSave, newPosition);
			// At the end the setter rewrites the state's exact values, removing any rounding or
			// easing leftovers from the last tween step.
			tweener.Ended += ()=>CurrentVariableState = toState;
			tweener.Start();
			StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
			return tweener;
		}
		/// <summary>
		/// The target is the current values plus the state's values, so the motion is relative to
		/// where the component is now; the start is the same snapshot as in InterpolateTo.
		/// </summary>
		public Tweener InterpolateToRelative(VariableState toState, double secondsToTake, InterpolationType interpolationType, Easing easing, object owner = null)
		{
			var fromCurrent = this.GetCurrentValuesOnState(toState);
			// Example: with Height at 40, the target Height becomes 140 and the target alpha
			// becomes the current alpha plus 150.
			var toAsStateSave = this.AddToCurrentValuesWithState(toState);
			Tweener tweener = new Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
			if(owner == null)
			{
				tweener.Owner = this;
			}
			else
			{
				tweener.Owner = owner;
			}
			tweener.PositionChanged = newPosition => this.InterpolateBetween(fromCurrent, toAsStateSave, newPosition);
			// The Ended handler assigns the state through the setter, which writes the state's
			// absolute values rather than the relative target.
			tweener.Ended += ()=>CurrentVariableState = toState;
			tweener.Start();
			StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
			return tweener;
		}
		/// <summary>
		/// Adds nothing to the base behavior.
		/// </summary>
		public override void StopAnimations()
		{
			base.StopAnimations();
		}
		/// <summary>
		/// Builds a StateSave holding the current values of exactly the properties the given state
		/// sets, using Gum variable names, with spaces in the unit names and child variables
		/// prefixed by the instance name. For a state with no branch here the returned StateSave
		/// has no variables.
		/// </summary>
		private Gum.DataTypes.Variables.StateSave GetCurrentValuesOnState(VariableState state)
		{
			var newState = new Gum.DataTypes.Variables.StateSave();
			if (state == VariableState.Default)
			{
				newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
				{
					SetsValue = true,
					Name = "Height",
					Type = "float",
					Value = Height
				});
				// The enum value is stored boxed, tagged with its Gum type name.
				newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
				{
					SetsValue = true,
					Name = "Height Units",
					Type = "DimensionUnitType",
					Value = HeightUnits
				});
				newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
				{
					SetsValue = true,
					Name = "Width",
					Type = "float",
					Value = Width
				});
				newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
				{
					SetsValue = true,
					Name = "Width Units",
					Type = "DimensionUnitType",
					Value = WidthUnits
				});
				newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
				{
					SetsValue = true,
					Name = "ColoredRectangleInstance.Alpha",
					Type = "int",
					Value = ColoredRectangleInstance.Alpha
				});
				newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
				{
					SetsValue = true,
					Name = "ColoredRectangleInstance.Blue",
					Type = "int",
					Value = ColoredRectangleInstance.Blue
				});
				newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
				{
					SetsValue = true,
					Name = "ColoredRectangleInstance.Green",
					Type = "int",
					Value = ColoredRectangleInstance.Green
				});
				newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
				{
					SetsValue = true,
					Name = "ColoredRectangleInstance.Height",
					Type = "float",
					Value = ColoredRectangleInstance.Height
				});
				newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
				{
					SetsValue = true,
					Name = "ColoredRectangleInstance.Height Units",
					Type = "DimensionUnitType",
					Value = ColoredRectangleInstance.HeightUnits
				});
				newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
				{
					SetsValue = true,
					Name = "ColoredRectangleInstance.Red",
					Type = "int",
					Value = ColoredRectangleInstance.Red
				});
				newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
				{
					SetsValue = true,
					Name = "ColoredRectangleInstance.Width",
					Type = "float",
					Value = ColoredRectangleInstance.Width
				});
				newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
				{
					SetsValue = true,
					Name = "ColoredRectangleInstance.Width Units",
					Type = "DimensionUnitType",
					Value = ColoredRectangleInstance.WidthUnits
				});
			}
			return newState;
		}
		/// <summary>
		/// Builds a target StateSave where each numeric variable is its current value plus the
		/// state's value and each unit variable keeps its current units. As in the method above,
		/// only Default adds variables.
		/// </summary>
		private Gum.DataTypes.Variables.StateSave AddToCurrentValuesWithState(VariableState state)
		{
			var newState = new Gum.DataTypes.Variables.StateSave();
			if (state == VariableState.Default)
			{
				newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
				{
					SetsValue = true,
					Name = "Height",
					Type = "float",
					Value = Height + (float)100f
				});
				newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
				{
					SetsValue = true,
					Name = "Height Units",
					Type = "DimensionUnitType",
					Value = HeightUnits
				});
				newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
				{
					SetsValue = true,
					Name = "Width",
					Type = "float",
					Value = Width + (float)100f
				});
				newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
				{
					SetsValue = true,
					Name = "Width Units",
					Type = "DimensionUnitType",
					Value = WidthUnits
				});
				// Example: a current alpha of 50 gives a target of 200.
				newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
				{
					SetsValue = true,
					Name = "ColoredRectangleInstance.Alpha",
					Type = "int",
					Value = ColoredRectangleInstance.Alpha + (int)150
				});
				// Adding zero keeps the current color channel, so only alpha and size move in a
				// relative tween.
				newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
				{
					SetsValue = true,
					Name = "ColoredRectangleInstance.Blue",
					Type = "int",
					Value = ColoredRectangleInstance.Blue + (int)0
				});
				newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
				{
					SetsValue = true,
					Name = "ColoredRectangleInstance.Green",
					Type = "int",
					Value = ColoredRectangleInstance.Green + (int)0
				});
				newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
				{
					SetsValue = true,
					Name = "ColoredRectangleInstance.Height",
					Type = "float",
					Value = ColoredRectangleInstance.Height + (float)100f
				});
				newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
				{
					SetsValue = true,
					Name = "ColoredRectangleInstance.Height Units",
					Type = "DimensionUnitType",
					Value = ColoredRectangleInstance.HeightUnits
				});
				newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
				{
					SetsValue = true,
					Name = "ColoredRectangleInstance.Red",
					Type = "int",
					Value = ColoredRectangleInstance.Red + (int)0
				});
				newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
				{
					SetsValue = true,
					Name = "ColoredRectangleInstance.Width",
					Type = "float",
					Value = ColoredRectangleInstance.Width + (float)100f
				});
				newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
				{
					SetsValue = true,
					Name = "ColoredRectangleInstance.Width Units",
					Type = "DimensionUnitType",
					Value = ColoredRectangleInstance.WidthUnits
				});
			}
			return newState;
		}
		/// <summary>
		/// Lets a StateSave applied from outside update the enum field before the base applies its
		/// variables. The field is only set when the state belongs to this element and sits in no
		/// category, and only a state named "Default" is recognized.
		/// </summary>
		public override void ApplyState(Gum.DataTypes.Variables.StateSave state)
		{
			// FirstOrDefault yields null when no category of the element holds this state, which
			// marks it as an uncategorized state.
			var categoryContainingStateByVariables = ElementSave
				.Categories
				.FirstOrDefault(item => item.States.Contains(state));

			var isThisStateInCategoryContainingSetVarStates = categoryContainingStateByVariables != null;

			if (ElementSave.AllStates.Contains(state) && !isThisStateInCategoryContainingSetVarStates)
			{
				if (state.Name == "Default")
				{
					// The field is set directly rather than through the setter, because
					// base.ApplyState writes the values from the StateSave itself.
					mCurrentVariableState = VariableState.Default;
				}
			}
			base.ApplyState(state);
		}
		/// <summary>
		/// Filled in by AssignReferences; null until CreateChildrenRecursively has run.
		/// </summary>
		private ColoredRectangleRuntime ColoredRectangleInstance{ get; set; }
		/// <summary>
		/// Exposes the rectangle's alpha. The change event fires only when the new value differs
		/// from the current one. Changes made through CurrentVariableState or the interpolation
		/// methods write the alpha directly and never raise it.
		/// </summary>
		public int DimmingAlpha
		{
			get
			{
				return ColoredRectangleInstance.Alpha;
			}
			set
			{
				if(ColoredRectangleInstance.Alpha != value)
				{
					ColoredRectangleInstance.Alpha = value;
					// Null when no handler is subscribed; the sender is this component and the
					// event args are null.
					if(this.DimmingAlphaChanged != null)
					{
						DimmingAlphaChanged(this, null);
					}
				}
			}
		}
		public event EventHandler DimmingAlphaChanged;
		/// <summary>
		/// The base receives false as its first argument, and the element lookup and build run here
		/// only when fullInstantiation is true. First throws if the loaded Gum project has no
		/// component named "unique/Dimming", so the project must be loaded before construction.
		/// </summary>
		public DimmingRuntime (bool fullInstantiation= true, bool tryCreateFormsObject= true) 
			 : base(false, tryCreateFormsObject)
		{
			if (fullInstantiation)
			{
				Gum.DataTypes.ElementSave element = Gum.Managers.ObjectFinder.Self.GumProjectSave.Components.First(item => item.Name == "unique/Dimming");
				this.ElementSave = element;
				// The relative directory is switched to the Gum project's folder while the element
				// builds, so relative paths inside it resolve against the project, and is then
				// restored for other code.
				string oldDirectory = FlatRedBall.IO.FileManager.RelativeDirectory;
				FlatRedBall.IO.FileManager.RelativeDirectory = FlatRedBall.IO.FileManager.GetDirectory(Gum.Managers.ObjectFinder.Self.GumProjectSave.FullFileName);
				// Building the element creates the children, which through the override below
				// resolves ColoredRectangleInstance.
				element.SetGraphicalUiElement(this, RenderingLibrary.SystemManagers.Default);
				FlatRedBall.IO.FileManager.RelativeDirectory = oldDirectory;
				
			}
			
			
		}
		/// <summary>
		/// The base setup runs first, then the Default values are written over it, and finally the
		/// custom hook runs so it sees the fully initialized state.
		/// </summary>
		public override void SetInitialState()
		{
			
			base.SetInitialState();
			
			this.CurrentVariableState = VariableState.Default;
			
			
			CallCustomInitialize();
		}
		/// <summary>
		/// The base must create the children before AssignReferences can find the rectangle by
		/// name.
		/// </summary>
		public override void CreateChildrenRecursively (Gum.DataTypes.ElementSave elementSave, RenderingLibrary.SystemManagers systemManagers)
		{
			base.CreateChildrenRecursively (elementSave, systemManagers);
			AssignReferences();
		}
		private void AssignReferences () 
		{
			// The as cast yields null when no child has that name or the child is of another type,
			// which leaves every later use of the rectangle to throw.
			ColoredRectangleInstance = this.GetGraphicalUiElementByName("ColoredRectangleInstance") as ColoredRectangleRuntime;
		}
		/// <summary>
		/// Adds nothing to the base behavior; this component registers no extra renderables of its
		/// own.
		/// </summary>
		public override void AddToManagers (RenderingLibrary.SystemManagers managers, RenderingLibrary.Graphics.Layer layer)
		{
			base.AddToManagers (managers, layer);
		}
		/// <summary>
		/// Empty hook, called at the end of SetInitialState.
		/// </summary>
		private void CallCustomInitialize () 
		{
		}
	}
}
