using AbbatoirIntergrade.Entities;
using AbbatoirIntergrade.Factories;
using AbbatoirIntergrade.Screens;
using Gum.Converters;
using Gum.DataTypes;
using Gum.DataTypes.Variables;
using Gum.Managers;
using Gum.Wireframe;
using GumRuntime;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using RenderingLibrary;
using RenderingLibrary.Graphics;
using System;
using System.Linq;

using FlatRedBall;
using FlatRedBall.Input;
using FlatRedBall.Instructions;
using FlatRedBall.Glue.StateInterpolation;
using FlatRedBall.Glue.Instructions;
using FlatRedBall.Gui;
using FlatRedBall.Gui.Layout;

namespace AbbatoirIntergrade.GumRuntimes
{
	public class StartGameButtonRuntime : ContainerRuntime
	{
		
	
		
        private SpriteRuntime SpriteInstance { get; set; }
		
		public enum VariableState
		{
			Default
		}
		private VariableState mCurrentVariableState;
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
					case  VariableState.Default:
						this.Height = 100f;
						this.HeightUnits = global::Gum.DataTypes.DimensionUnitType.Percentage;
						this.Width = 412.285f;
						this.WidthUnits = global::Gum.DataTypes.DimensionUnitType.PercentageOfOtherDimension;
						this.SpriteInstance.HeightUnits = global::Gum.DataTypes.DimensionUnitType.Percentage;
						this.SetProperty("SpriteInstance.SourceFile", "../Screens/GameScreen/start_button.png");
						this.SpriteInstance.Width = 412.285f;
						this.SpriteInstance.WidthUnits = global::Gum.DataTypes.DimensionUnitType.PercentageOfOtherDimension;
						break;
				}
			}
		}
		public void InterpolateBetween(VariableState firstState, VariableState secondState, float interpolationValue)
		{
			#if DEBUG
			if (float.IsNaN(interpolationValue))
			{
				throw new Exception("interpolationValue cannot be NaN");
			}
			#endif


			bool setHeightFirstValue = false;
			bool setHeightSecondValue = false;
			float HeightFirstValue = 0;
			float HeightSecondValue = 0;
			bool setSpriteInstanceWidthFirstValue = false;
			bool setSpriteInstanceWidthSecondValue = false;
			float SpriteInstanceWidthFirstValue = 0;
			float SpriteInstanceWidthSecondValue = 0;
			bool setWidthFirstValue = false;
			bool setWidthSecondValue = false;
			float WidthFirstValue = 0;
			float WidthSecondValue = 0;

            if(firstState == VariableState.Default)
			{
				setHeightFirstValue = true;
				HeightFirstValue = 100f;
                if(interpolationValue < 1)
                {
				    this.HeightUnits = global::Gum.DataTypes.DimensionUnitType.Percentage;
                }
                if(interpolationValue < 1)
                {
				    this.SpriteInstance.HeightUnits = global::Gum.DataTypes.DimensionUnitType.Percentage;
                }
                if(interpolationValue < 1)
                {
				    this.SetProperty("SpriteInstance.SourceFile", "../Screens/GameScreen/start_button.png");
                }
				setSpriteInstanceWidthFirstValue = true;
				SpriteInstanceWidthFirstValue = 412.285f;
                if(interpolationValue < 1)
                {
				    this.SpriteInstance.WidthUnits = global::Gum.DataTypes.DimensionUnitType.PercentageOfOtherDimension;
                }
				setWidthFirstValue = true;
				WidthFirstValue = 412.285f;
                if(interpolationValue < 1)
                {
				    this.WidthUnits = global::Gum.DataTypes.DimensionUnitType.PercentageOfOtherDimension;
                }
			}
            if(secondState == VariableState.Default)
			{
				setHeightSecondValue = true;
				HeightSecondValue = 100f;
                if(interpolationValue >= 1)
                {
				    this.HeightUnits = global::Gum.DataTypes.DimensionUnitType.Percentage;
                }
                if(interpolationValue >= 1)
                {
				    this.SpriteInstance.HeightUnits = global::Gum.DataTypes.DimensionUnitType.Percentage;
                }
                if(interpolationValue >= 1)
                {
				    this.SetProperty("SpriteInstance.SourceFile", "../Screens/GameScreen/start_button.png");
                }
				setSpriteInstanceWidthSecondValue = true;
				SpriteInstanceWidthSecondValue = 412.285f;
                if(interpolationValue >= 1)
                {
				    this.SpriteInstance.WidthUnits = global::Gum.DataTypes.DimensionUnitType.PercentageOfOtherDimension;
                }
				setWidthSecondValue = true;
				WidthSecondValue = 412.285f;
                if(interpolationValue >= 1)
                {
				    this.WidthUnits = global::Gum.DataTypes.DimensionUnitType.PercentageOfOtherDimension;
                }
			}


			if(setHeightFirstValue && setHeightSecondValue)
			{
				this.Height = (HeightFirstValue * (1 - interpolationValue)) + (HeightSecondValue * interpolationValue);
			}
			if(setSpriteInstanceWidthFirstValue && setSpriteInstanceWidthSecondValue)
			{
				this.SpriteInstance.Width = (SpriteInstanceWidthFirstValue * (1 - interpolationValue)) + (SpriteInstanceWidthSecondValue * interpolationValue);
			}
			if(setWidthFirstValue && setWidthSecondValue)
			{
				this.Width = (WidthFirstValue * (1 - interpolationValue)) + (WidthSecondValue * interpolationValue);
			}

			if (interpolationValue < 1)
			{
				this.mCurrentVariableState = firstState;
			}
			else
			{
				this.mCurrentVariableState = secondState;
			}
		}
		public global::FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo (VariableState fromState, VariableState toState, double secondsToTake, InterpolationType interpolationType, Easing easing, object owner = null) 
		{
			var tweener = new global::FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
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
		public global::FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo (VariableState toState, double secondsToTake, InterpolationType interpolationType, Easing easing, object owner = null) 
		{
			var fromState = this.GetCurrentValuesOnState(toState);
			var toAsStateSave = this.ElementSave.States.First(item => item.Name == toState.ToString());
			var tweener = new global::FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
			if (owner == null)
			{
				tweener.Owner = this;
			}
			else
			{
				tweener.Owner = owner;
			}
			tweener.PositionChanged = (newPosition) => ((Gum.Wireframe.GraphicalUiElement)this).InterpolateBetween(fromState, toAsStateSave, newPosition);
			tweener.Ended += () => this.CurrentVariableState = toState;
			tweener.Start();
			
			StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
			return tweener;
			
		}
		public global::FlatRedBall.Glue.StateInterpolation.Tweener InterpolateToRelative (VariableState toState, double secondsToTake, InterpolationType interpolationType, Easing easing, object owner = null) 
		{
			var fromState = this.GetCurrentValuesOnState(toState);

			var toAsStateSave = this.AddToCurrentValuesWithState(toState);

			var tweener = new global::FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
			if (owner == null)
			{
				tweener.Owner = this;
			}
			else
			{
				tweener.Owner = owner;
			}
			tweener.PositionChanged = (newPosition) => ((Gum.Wireframe.GraphicalUiElement)this).InterpolateBetween(fromState, toAsStateSave, newPosition);
			tweener.Ended += () => this.CurrentVariableState = toState;
			tweener.Start();
			
			global::StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
	
			return tweener;
			
		}
		public override void StopAnimations()
		{
			base.StopAnimations();

		}
	

		
		private StateSave GetCurrentValuesOnState (VariableState state)
		{
			var newState = new StateSave();
			
			switch (state)
			{
				case  VariableState.Default:
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Height", 	Type = "float", Value = this.Height});
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Height Units", 	Type = "DimensionUnitType", Value =   this.HeightUnits});
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Width", 	Type = "float", Value = this.Width});
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Width Units", 	Type = "DimensionUnitType", Value =   this.WidthUnits});
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "SpriteInstance.Height Units", 	Type = "DimensionUnitType", Value =   this.SpriteInstance.HeightUnits});
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "SpriteInstance.SourceFile", 	Type = "string", Value = this.SpriteInstance.SourceFile});
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "SpriteInstance.Width", 	Type = "float", Value = this.SpriteInstance.Width});
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "SpriteInstance.Width Units", 	Type = "DimensionUnitType", Value =   this.SpriteInstance.WidthUnits});
					break;
			}
			
			return newState;
		}
		
		private StateSave AddToCurrentValuesWithState(VariableState state)
		{
			var newState = new StateSave();
			
			switch (state)
			{
				case  VariableState.Default:
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Height", 	Type = "float", Value = this.Height + 100f});
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Height Units", 	Type = "DimensionUnitType", Value =   this.HeightUnits});
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Width", 	Type = "float", Value = this.Width + 412.285f});
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Width Units", 	Type = "DimensionUnitType", Value =   this.WidthUnits});
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "SpriteInstance.Height Units", 	Type = "DimensionUnitType", Value =   this.SpriteInstance.HeightUnits});
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "SpriteInstance.SourceFile", 	Type = "string", Value = this.SpriteInstance.SourceFile});
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "SpriteInstance.Width", 	Type = "float", Value = this.SpriteInstance.Width + 412.285f});
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "SpriteInstance.Width Units", 	Type = "DimensionUnitType", Value =   this.SpriteInstance.WidthUnits});
					break;
			}
			
			return newState;
		}
		public override void ApplyState(Gum.DataTypes.Variables.StateSave state)
		{
			var hasState = this.ElementSave.AllStates.Contains(state);

			var categories = this.ElementSave.Categories.FirstOrDefault(item => item.States.Contains(state));
			
			if (hasState && categories == null)
			{
				if (state.Name == "Default")
				{
					this.mCurrentVariableState = VariableState.Default;
				}
			}
			
			base.ApplyState (state);
		}
		
		public StartGameButtonRuntime (bool fullInstantiation = true)
			: base(false, true)
		{
			HasEvents = true;ExposeChildrenEvents = false;
			if (fullInstantiation)
			{
				Gum.DataTypes.ElementSave elementSave = ObjectFinder.Self.GumProjectSave.Components.First(item => item.Name == "specificbuttons/StartGameButton");
				this.ElementSave = elementSave;
				
				var oldDirectory = FlatRedBall.IO.FileManager.RelativeDirectory;
				FlatRedBall.IO.FileManager.RelativeDirectory = FlatRedBall.IO.FileManager.GetDirectory(ObjectFinder.Self.GumProjectSave.FullFileName);
				elementSave.SetGraphicalUiElement(this, RenderingLibrary.SystemManagers.Default);
				FlatRedBall.IO.FileManager.RelativeDirectory = oldDirectory;
			}
			
		}
		
		public override void SetInitialState () 
		{
			base.SetInitialState();
			this.CurrentVariableState = GumRuntimes.StartGameButtonRuntime.VariableState.Default;
			CallCustomInitialize();
		}
		
		
		
		public override void CreateChildrenRecursively (Gum.DataTypes.ElementSave elementSave, RenderingLibrary.SystemManagers systemManagers)
		{
			base.CreateChildrenRecursively (elementSave, systemManagers);
			AssignReferences();
		}
		
		private void AssignReferences ()
		{
			this.SpriteInstance = this.GetGraphicalUiElementByName("SpriteInstance") as SpriteRuntime;
		}
		
		
		public override void AddToManagers (RenderingLibrary.SystemManagers managers, RenderingLibrary.Graphics.Layer layer)
		{
			base.AddToManagers (managers, layer);
		}
		
		private void CallCustomInitialize()
		{
		}
	}
}
