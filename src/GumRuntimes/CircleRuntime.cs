#region Using Statements
using System;
using GumRuntime;
using Microsoft.Xna.Framework;
using System.Linq;
using Color = Microsoft.Xna.Framework.Color;
using Gum;
using Gum.DataTypes.Variables;
using Gum.DataTypes;
using Gum.Wireframe;
using RenderingLibrary.Graphics;
using RenderingLibrary.Math.Geometry;
using FlatRedBall;
using FlatRedBall.IO;
using ToolsUtilities;
using RenderingLibrary;
#endregion

namespace AbbatoirIntergrade.GumRuntimes
{
	public class CircleRuntime : Gum.Wireframe.GraphicalUiElement
	{
	    private LineCircle mContainedCircle;

        #region State Enums

		public enum VariableState
		{
			Default
		}

		#endregion

		#region State Fields

		VariableState mCurrentVariableState;

		#endregion

		#region Initialize

		public CircleRuntime (bool fullInstantiation = true, bool tryCreateFormsObject = true) 
		{
			this.HasEvents = false;
			this.ExposeChildrenEvents = false;
			if (fullInstantiation)
			{
				var elementSave = Gum.Managers.ObjectFinder.Self.GumProjectSave.StandardElements.First(item => item.Name == "Circle");
				this.ElementSave = elementSave;

				var directory = FlatRedBall.IO.FileManager.RelativeDirectory;
				FlatRedBall.IO.FileManager.RelativeDirectory = FlatRedBall.IO.FileManager.GetDirectory(Gum.Managers.ObjectFinder.Self.GumProjectSave.FullFileName);

				ElementSaveExtensions.SetGraphicalUiElement(elementSave, this, SystemManagers.Default);

				FlatRedBall.IO.FileManager.RelativeDirectory = directory;

			}
		}

        private LineCircle ContainedCircle
        {
            get
            {
                if (mContainedCircle == null)
                {
                    mContainedCircle = RenderableComponent as LineCircle;
                }

                return mContainedCircle;
            }
        }

        #endregion


		#region State Properties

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
						Alpha = 255;
						Blue = 255;
						Green = 255;
						Height = 16f;
						Radius = 16f;
						Red = 255;
						Visible = true;
						Width = 16f;
						X = 0f;
						XOrigin = HorizontalAlignment.Left;
						XUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
						Y = 0f;
						YOrigin = VerticalAlignment.Top;
						YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
						break;
				}
			}
		}


		#endregion


		#region State Interpolation

		public void InterpolateBetween (VariableState firstState, VariableState secondState, float interpolationValue)
		{
			#if DEBUG
			if (float.IsNaN(interpolationValue))
			{
				throw new System.Exception("interpolationValue cannot be NaN");
			}
			#endif
			bool setAlphaFirstValue = false;
			bool setAlphaSecondValue = false;
			int AlphaFirstValue = 0;
			int AlphaSecondValue = 0;
			bool setBlueFirstValue = false;
			bool setBlueSecondValue = false;
			int BlueFirstValue = 0;
			int BlueSecondValue = 0;
			bool setGreenFirstValue = false;
			bool setGreenSecondValue = false;
			int GreenFirstValue = 0;
			int GreenSecondValue = 0;
			bool setHeightFirstValue = false;
			bool setHeightSecondValue = false;
			float HeightFirstValue = 0;
			float HeightSecondValue = 0;
			bool setRadiusFirstValue = false;
			bool setRadiusSecondValue = false;
			float RadiusFirstValue = 0;
			float RadiusSecondValue = 0;
			bool setRedFirstValue = false;
			bool setRedSecondValue = false;
			int RedFirstValue = 0;
			int RedSecondValue = 0;
			bool setWidthFirstValue = false;
			bool setWidthSecondValue = false;
			float WidthFirstValue = 0;
			float WidthSecondValue = 0;
			bool setXFirstValue = false;
			bool setXSecondValue = false;
			float XFirstValue = 0;
			float XSecondValue = 0;
			bool setYFirstValue = false;
			bool setYSecondValue = false;
			float YFirstValue = 0;
			float YSecondValue = 0;
			if (firstState == VariableState.Default)
			{
				setAlphaFirstValue = true;
				AlphaFirstValue = 255;
				setBlueFirstValue = true;
				BlueFirstValue = 255;
				setGreenFirstValue = true;
				GreenFirstValue = 255;
				setHeightFirstValue = true;
				HeightFirstValue = 16f;
				setRadiusFirstValue = true;
				RadiusFirstValue = 16f;
				setRedFirstValue = true;
				RedFirstValue = 255;
				if(interpolationValue < 1)
				{
					this.Visible = true;
				}
				setWidthFirstValue = true;
				WidthFirstValue = 16f;
				setXFirstValue = true;
				XFirstValue = 0f;
				if(interpolationValue < 1)
				{
					this.XOrigin = HorizontalAlignment.Left;
				}
				if(interpolationValue < 1)
				{
					this.XUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
				}
				setYFirstValue = true;
				YFirstValue = 0f;
				if(interpolationValue < 1)
				{
					this.YOrigin = VerticalAlignment.Top;
				}
				if(interpolationValue < 1)
				{
					this.YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
				}
			}
			if (secondState == VariableState.Default)
			{
				setAlphaSecondValue = true;
				AlphaSecondValue = 255;
				setBlueSecondValue = true;
				BlueSecondValue = 255;
				setGreenSecondValue = true;
				GreenSecondValue = 255;
				setHeightSecondValue = true;
				HeightSecondValue = 16f;
				setRadiusSecondValue = true;
				RadiusSecondValue = 16f;
				setRedSecondValue = true;
				RedSecondValue = 255;
				if(interpolationValue >= 1)
				{
					this.Visible = true;
				}
				setWidthSecondValue = true;
				WidthSecondValue = 16f;
				setXSecondValue = true;
				XSecondValue = 0f;
				if(interpolationValue >= 1)
				{
					this.XOrigin = HorizontalAlignment.Left;
				}
				if(interpolationValue >= 1)
				{
					this.XUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
				}
				setYSecondValue = true;
				YSecondValue = 0f;
				if(interpolationValue >= 1)
				{
					this.YOrigin = VerticalAlignment.Top;
				}
				if(interpolationValue >= 1)
				{
					this.YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
				}
			}
			if (setAlphaFirstValue && setAlphaSecondValue)
				Alpha = FlatRedBall.Math.MathFunctions.RoundToInt(AlphaFirstValue * (1-interpolationValue) + AlphaSecondValue * interpolationValue);
			if (setBlueFirstValue && setBlueSecondValue)
				Blue = FlatRedBall.Math.MathFunctions.RoundToInt(BlueFirstValue * (1-interpolationValue) + BlueSecondValue * interpolationValue);
			if (setGreenFirstValue && setGreenSecondValue)
				Green = FlatRedBall.Math.MathFunctions.RoundToInt(GreenFirstValue * (1-interpolationValue) + GreenSecondValue * interpolationValue);
			if (setHeightFirstValue && setHeightSecondValue)
				Height = (HeightFirstValue * (1-interpolationValue) + HeightSecondValue * interpolationValue);
			if (setRadiusFirstValue && setRadiusSecondValue)
				Radius = (RadiusFirstValue * (1-interpolationValue) + RadiusSecondValue * interpolationValue);
			if (setRedFirstValue && setRedSecondValue)
				Red = FlatRedBall.Math.MathFunctions.RoundToInt(RedFirstValue * (1-interpolationValue) + RedSecondValue * interpolationValue);
			if (setWidthFirstValue && setWidthSecondValue)
				Width = (WidthFirstValue * (1-interpolationValue) + WidthSecondValue * interpolationValue);
			if (setXFirstValue && setXSecondValue)
				X = (XFirstValue * (1-interpolationValue) + XSecondValue * interpolationValue);
			if (setYFirstValue && setYSecondValue)
				Y = (YFirstValue * (1-interpolationValue) + YSecondValue * interpolationValue);
			if (interpolationValue < 1)
			{
				this.mCurrentVariableState = firstState;
			}
			else
			{
				this.mCurrentVariableState = secondState;
			}
		}

		public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo (VariableState fromState, VariableState toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null) 
		{
			FlatRedBall.Glue.StateInterpolation.Tweener tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
			if(owner == null)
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

		public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo (
				VariableState toState, 
				double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null) 
		{
			var fromValues = GetCurrentValuesOnState(toState);
			var toAsStateSave = this.ElementSave.States.First(item => item.Name == toState.ToString());
			var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
			if(owner == null)
			{
				tweener.Owner = this;
			}
			else
			{
				tweener.Owner = owner;
			}
			tweener.PositionChanged = (newPosition) => this.InterpolateBetween(fromValues, toAsStateSave, newPosition);
			tweener.Ended += () => this.CurrentVariableState = toState;
			tweener.Start();
			StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
			return tweener;
		}

		public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateToRelative (
				VariableState toState, 
				double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null) 
		{
			var fromValues = GetCurrentValuesOnState(toState);
			var toAsStateSave = AddToCurrentValuesWithState(toState);
			var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
			if(owner == null)
			{
				tweener.Owner = this;
			}
			else
			{
				tweener.Owner = owner;
			}
			tweener.PositionChanged = (newPosition) => this.InterpolateBetween(fromValues, toAsStateSave, newPosition);
			tweener.Ended += () => this.CurrentVariableState = toState;
			tweener.Start();
			StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
			return tweener;

		}

		public override void StopAnimations () 
		{
			base.StopAnimations();
		}


		#endregion




		#region Get Current Values On State

		StateSave GetCurrentValuesOnState (VariableState state)
		{
			var StateSave = new StateSave();
			if (state == VariableState.Default)
			{
				StateSave.Variables.Add(new VariableSave
				{
					SetsValue = true,
					Name = "Alpha",
					Type = "int",
					Value = this.Alpha
				});
				StateSave.Variables.Add(new VariableSave
				{
					SetsValue = true,
					Name = "Blue",
					Type = "int",
					Value = this.Blue
				});
				StateSave.Variables.Add(new VariableSave
				{
					SetsValue = true,
					Name = "Green",
					Type = "int",
					Value = this.Green
				});
				StateSave.Variables.Add(new VariableSave
				{
					SetsValue = true,
					Name = "Height",
					Type = "float",
					Value = this.Height
				});
				StateSave.Variables.Add(new VariableSave
				{
					SetsValue = true,
					Name = "Radius",
					Type = "float",
					Value = this.Radius
				});
				StateSave.Variables.Add(new VariableSave
				{
					SetsValue = true,
					Name = "Red",
					Type = "int",
					Value = this.Red
				});
				StateSave.Variables.Add(new VariableSave
				{
					SetsValue = true,
					Name = "Visible",
					Type = "bool",
					Value = this.Visible
				});
				StateSave.Variables.Add(new VariableSave
				{
					SetsValue = true,
					Name = "Width",
					Type = "float",
					Value = this.Width
				});
				StateSave.Variables.Add(new VariableSave
				{
					SetsValue = true,
					Name = "X",
					Type = "float",
					Value = this.X
				});
				StateSave.Variables.Add(new VariableSave
				{
					SetsValue = true,
					Name = "X Origin",
					Type = "HorizontalAlignment",
					Value = this.XOrigin
				});
				StateSave.Variables.Add(new VariableSave
				{
					SetsValue = true,
					Name = "X Units",
					Type = "PositionUnitType",
					Value = this.XUnits
				});
				StateSave.Variables.Add(new VariableSave
				{
					SetsValue = true,
					Name = "Y",
					Type = "float",
					Value = this.Y
				});
				StateSave.Variables.Add(new VariableSave
				{
					SetsValue = true,
					Name = "Y Origin",
					Type = "VerticalAlignment",
					Value = this.YOrigin
				});
				StateSave.Variables.Add(new VariableSave
				{
					SetsValue = true,
					Name = "Y Units",
					Type = "PositionUnitType",
					Value = this.YUnits
				});
			}
			return StateSave;
		}

		StateSave AddToCurrentValuesWithState (VariableState state)
		{
			var StateSave = new StateSave();
			if (state == VariableState.Default)
			{
				StateSave.Variables.Add(new VariableSave
				{
					SetsValue = true,
					Name = "Alpha",
					Type = "int",
					Value = this.Alpha + 255
				});
				StateSave.Variables.Add(new VariableSave
				{
					SetsValue = true,
					Name = "Blue",
					Type = "int",
					Value = this.Blue + 255
				});
				StateSave.Variables.Add(new VariableSave
				{
					SetsValue = true,
					Name = "Green",
					Type = "int",
					Value = this.Green + 255
				});
				StateSave.Variables.Add(new VariableSave
				{
					SetsValue = true,
					Name = "Height",
					Type = "float",
					Value = this.Height + 16f
				});
				StateSave.Variables.Add(new VariableSave
				{
					SetsValue = true,
					Name = "Radius",
					Type = "float",
					Value = this.Radius + 16f
				});
				StateSave.Variables.Add(new VariableSave
				{
					SetsValue = true,
					Name = "Red",
					Type = "int",
					Value = this.Red + 255
				});
				StateSave.Variables.Add(new VariableSave
				{
					SetsValue = true,
					Name = "Visible",
					Type = "bool",
					Value = this.Visible
				});
				StateSave.Variables.Add(new VariableSave
				{
					SetsValue = true,
					Name = "Width",
					Type = "float",
					Value = this.Width + 16f
				});
				StateSave.Variables.Add(new VariableSave
				{
					SetsValue = true,
					Name = "X",
					Type = "float",
					Value = this.X + 0f
				});
				StateSave.Variables.Add(new VariableSave
				{
					SetsValue = true,
					Name = "X Origin",
					Type = "HorizontalAlignment",
					Value = this.XOrigin
				});
				StateSave.Variables.Add(new VariableSave
				{
					SetsValue = true,
					Name = "X Units",
					Type = "PositionUnitType",
					Value = this.XUnits
				});
				StateSave.Variables.Add(new VariableSave
				{
					SetsValue = true,
					Name = "Y",
					Type = "float",
					Value = this.Y + 0f
				});
				StateSave.Variables.Add(new VariableSave
				{
					SetsValue = true,
					Name = "Y Origin",
					Type = "VerticalAlignment",
					Value = this.YOrigin
				});
				StateSave.Variables.Add(new VariableSave
				{
					SetsValue = true,
					Name = "Y Units",
					Type = "PositionUnitType",
					Value = this.YUnits
				});
			}
			return StateSave;
		}

		#endregion


        public override void ApplyState(Gum.DataTypes.Variables.StateSave state)
        {
            if(this.ElementSave.AllStates.Contains(state) && this.ElementSave.Categories.FirstOrDefault(item => item.States.Contains(state)) == null)
            {
                // This may be the case of trying to reuse runtime objects, so let's verify that the state is the same by
                // verifying it's the default state:
                if (state.Name == "Default")
                {
                    mCurrentVariableState = VariableState.Default;
                }
            }
            base.ApplyState(state);            
        }

        #region Properties

        public int Alpha
        {
            get
            {
                return ContainedCircle.Color.A;
            }
            set
            {
                var color = ContainedCircle.Color;
                color.A = (byte)value;
                ContainedCircle.Color = color;
            }
        }
        public int Blue
        {
            get
            {
                return ContainedCircle.Color.B;
            }
            set
            {
                var color = ContainedCircle.Color;
                color.B = (byte)value;
                ContainedCircle.Color = color;
            }
        }
        public int Green
        {
            get
            {
                return ContainedCircle.Color.G;
            }
            set
            {
                var color = ContainedCircle.Color;
                color.G = (byte)value;
                ContainedCircle.Color = color;
            }
        }

        public float Radius
        {
            get
            {
                return ContainedCircle.Radius;
            }
            set
            {
                mWidth = value * 2.0f;
                mHeight = value * 2.0f;
                ContainedCircle.Radius = value;
            }
        }
        public int Red
        {
            get
            {
                return ContainedCircle.Color.R;
            }
            set
            {
                var color = ContainedCircle.Color;
                color.R = (byte)value;
                ContainedCircle.Color = color;
            }
        }

        #endregion

        public override void SetInitialState()
		{
			
			CurrentVariableState = VariableState.Default;
		}
	}
}
