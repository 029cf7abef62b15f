using Gum.Converters;
using Gum.DataTypes;
using RenderingLibrary;
using RenderingLibrary.Graphics;
using FlatRedBall.Glue.StateInterpolation;
using System;
using System.Linq;
using Color = Microsoft.Xna.Framework.Color;
using FlatRedBall.Graphics;
using Gum.Wireframe;
using GumRuntime;

namespace AbbatoirIntergrade.GumRuntimes
{
	public class StyleBarRuntime : ContainerRuntime
	{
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
					case VariableState.Default:
						this.Height = 50f;
						this.HeightUnits = Gum.DataTypes.DimensionUnitType.Percentage;
						this.Width = 50f;
						this.WidthUnits = Gum.DataTypes.DimensionUnitType.Percentage;
						this.XUnits = Gum.Converters.GeneralUnitType.Percentage;
						this.YUnits = Gum.Converters.GeneralUnitType.Percentage;
						this.BackgroundSprite.HeightUnits = Gum.DataTypes.DimensionUnitType.Percentage;
						this.SetProperty("BackgroundSprite.SourceFile", "AllUIAssets.png");
						this.BackgroundSprite.TextureAddress = Gum.Managers.TextureAddress.Custom;
						this.BackgroundSprite.TextureHeight = 118;
						this.BackgroundSprite.TextureLeft = 1248;
						this.BackgroundSprite.TextureTop = 3968;
						this.BackgroundSprite.TextureWidth = 1476;
						this.BackgroundSprite.WidthUnits = Gum.DataTypes.DimensionUnitType.Percentage;
						break;
				}
			}
		}

		SpriteRuntime BackgroundSprite { get; set; }
		public StyleBarRuntime (bool fullInstantiation = true, bool tryCreateFormsObject = true)
			: base(false, tryCreateFormsObject)
		{
			if (fullInstantiation)
			{
				Gum.DataTypes.ElementSave elementSave = Gum.Managers.ObjectFinder.Self.GumProjectSave.Components.First(item => item.Name == "frames/StyleBar");

				this.ElementSave = elementSave;


				var oldDirectory = FlatRedBall.IO.FileManager.RelativeDirectory;
				FlatRedBall.IO.FileManager.RelativeDirectory =
					FlatRedBall.IO.FileManager.GetDirectory(Gum.Managers.ObjectFinder.Self.GumProjectSave.FullFileName);

				elementSave.SetGraphicalUiElement(this, RenderingLibrary.SystemManagers.Default);

				FlatRedBall.IO.FileManager.RelativeDirectory = oldDirectory;
			}
		}
		public override void SetInitialState ()
		{
			base.SetInitialState();
			CurrentVariableState = VariableState.Default;
			this.CallCustomInitialize();
		}

		public override void CreateChildrenRecursively (Gum.DataTypes.ElementSave elementSave, RenderingLibrary.SystemManagers systemManagers)
		{
			base.CreateChildrenRecursively (elementSave, systemManagers);
			this.AssignReferences();
		}

		private void AssignReferences()
		{
			BackgroundSprite = this.GetGraphicalUiElementByName("BackgroundSprite") as SpriteRuntime;
		}

		public override void AddToManagers (RenderingLibrary.SystemManagers managers, RenderingLibrary.Graphics.Layer layerToAddTo)
		{
			base.AddToManagers (managers, layerToAddTo);
		}
		private void CallCustomInitialize ()
		{
		}
		public override void ApplyState (Gum.DataTypes.Variables.StateSave state)
		{
			var elementSave = this.ElementSave;
			if (elementSave.AllStates.Contains(state) && elementSave.Categories.FirstOrDefault(item => item.States.Contains(state)) == null && state.Name == "Default")
			{
				this.mCurrentVariableState = VariableState.Default;
			}
			base.ApplyState (state);
		}
		public void InterpolateBetween (VariableState firstState, VariableState secondState, float interpolationValue)
		{
			#if DEBUG
			if (float.IsNaN(interpolationValue))
			{
				throw new Exception("interpolationValue cannot be NaN");
			}
			#endif

			bool heightSet = false;
			bool heightSecondSet = false;
			float HeightFirstValue= 0;
			float HeightSecondValue= 0;
			bool widthSet = false;
			bool widthSecondSet = false;
			float WidthFirstValue= 0;
			float WidthSecondValue= 0;
			bool texturetextureHeightSet = false;
			bool texturetextureHeightSecondSet = false;
			int texturetextureHeightFirstValue = 0;
			int texturetextureHeightSecondValue = 0;
			bool textureLeftSet = false;
			bool textureLeftSecondSet = false;
			int textureLeftFirstValue = 0;
			int textureLeftSecondValue = 0;
			bool textureTopSet = false;
			bool textureTopSecondSet = false;
			int textureTopFirstValue = 0;
			int textureTopSecondValue = 0;
			bool textureWidthSet = false;
			bool textureWidthSecondSet = false;
			int textureWidthFirstValue = 0;
			int textureWidthSecondValue = 0;
			if (firstState == VariableState.Default)
			{
				if (interpolationValue < 1) this.BackgroundSprite.HeightUnits = Gum.DataTypes.DimensionUnitType.Percentage;
				if (interpolationValue < 1) this.SetProperty("BackgroundSprite.SourceFile", "AllUIAssets.png");
				if (interpolationValue < 1) this.BackgroundSprite.TextureAddress = Gum.Managers.TextureAddress.Custom;
				texturetextureHeightSet = true;
				texturetextureHeightFirstValue = 118;
				textureLeftSet = true;
				textureLeftFirstValue = 1248;
				textureTopSet = true;
				textureTopFirstValue = 3968;
				textureWidthSet = true;
				textureWidthFirstValue = 1476;
				if (interpolationValue < 1) this.BackgroundSprite.WidthUnits = Gum.DataTypes.DimensionUnitType.Percentage;
				heightSet = true;
				HeightFirstValue = 50f;
				if (interpolationValue < 1) this.HeightUnits = Gum.DataTypes.DimensionUnitType.Percentage;
				widthSet = true;
				WidthFirstValue = 50f;
				if (interpolationValue < 1) this.WidthUnits = Gum.DataTypes.DimensionUnitType.Percentage;
				if (interpolationValue < 1) this.XUnits = Gum.Converters.GeneralUnitType.Percentage;
				if (interpolationValue < 1) this.YUnits = Gum.Converters.GeneralUnitType.Percentage;
			}
			if (secondState == VariableState.Default)
			{
				if (interpolationValue >= 1) this.BackgroundSprite.HeightUnits = Gum.DataTypes.DimensionUnitType.Percentage;
				if (interpolationValue >= 1) this.SetProperty("BackgroundSprite.SourceFile", "AllUIAssets.png");
				if (interpolationValue >= 1) this.BackgroundSprite.TextureAddress = Gum.Managers.TextureAddress.Custom;
				texturetextureHeightSecondSet = true;
				texturetextureHeightSecondValue = 118;
				textureLeftSecondSet = true;
				textureLeftSecondValue = 1248;
				textureTopSecondSet = true;
				textureTopSecondValue = 3968;
				textureWidthSecondSet = true;
				textureWidthSecondValue = 1476;
				if (interpolationValue >= 1) this.BackgroundSprite.WidthUnits = Gum.DataTypes.DimensionUnitType.Percentage;
				heightSecondSet = true;
				HeightSecondValue = 50f;
				if (interpolationValue >= 1) this.HeightUnits = Gum.DataTypes.DimensionUnitType.Percentage;
				widthSecondSet = true;
				WidthSecondValue = 50f;
				if (interpolationValue >= 1) this.WidthUnits = Gum.DataTypes.DimensionUnitType.Percentage;
				if (interpolationValue >= 1) this.XUnits = Gum.Converters.GeneralUnitType.Percentage;
				if (interpolationValue >= 1) this.YUnits = Gum.Converters.GeneralUnitType.Percentage;
			}
			if (texturetextureHeightSet && texturetextureHeightSecondSet) this.BackgroundSprite.TextureHeight = FlatRedBall.Math.MathFunctions.RoundToInt(texturetextureHeightFirstValue * (1-interpolationValue) + texturetextureHeightSecondValue * interpolationValue);
			if (textureLeftSet && textureLeftSecondSet) this.BackgroundSprite.TextureLeft = FlatRedBall.Math.MathFunctions.RoundToInt(textureLeftFirstValue * (1-interpolationValue) + textureLeftSecondValue * interpolationValue);
			if (textureTopSet && textureTopSecondSet) this.BackgroundSprite.TextureTop = FlatRedBall.Math.MathFunctions.RoundToInt(textureTopFirstValue * (1-interpolationValue) + textureTopSecondValue * interpolationValue);
			if (textureWidthSet && textureWidthSecondSet) this.BackgroundSprite.TextureWidth = FlatRedBall.Math.MathFunctions.RoundToInt(textureWidthFirstValue * (1-interpolationValue) + textureWidthSecondValue * interpolationValue);
			if (heightSet && heightSecondSet) this.Height = HeightFirstValue * (1-interpolationValue) + HeightSecondValue * interpolationValue;
			if (widthSet && widthSecondSet) this.Width = WidthFirstValue * (1-interpolationValue) + WidthSecondValue * interpolationValue;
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

			var current = this.GetCurrentValuesOnState(toState);
			var toAsStateSave = this.ElementSave.States.First(item => item.Name == toState.ToString());

			var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
			if (owner == null)
			{
				tweener.Owner = this;
			}
			else
			{
				tweener.Owner = owner;
			}
			tweener.PositionChanged = newPosition => this.InterpolateBetween(current, toAsStateSave, newPosition);
			tweener.Ended += () => this.CurrentVariableState = toState;
			tweener.Start();
			StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
			return tweener;
		}

		public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateToRelative (VariableState toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
		{

			var current = this.GetCurrentValuesOnState(toState);
			var toAsStateSave = this.AddToCurrentValuesWithState(toState);

			var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
			if (owner == null)
			{
				tweener.Owner = this;
			}
			else
			{
				tweener.Owner = owner;
			}
			tweener.PositionChanged = newPosition => this.InterpolateBetween(current, toAsStateSave, newPosition);
			tweener.Ended += () => this.CurrentVariableState = toState;
			tweener.Start();
			StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
			return tweener;
		}

		public override void StopAnimations ()
		{
			base.StopAnimations ();

		}
		private Gum.DataTypes.Variables.StateSave GetCurrentValuesOnState(VariableState state)
		{
			var newState = new Gum.DataTypes.Variables.StateSave();
			switch(state)
			{
				case VariableState.Default:
					newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name="Height", Type="float", Value=this.Height});
					newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name="Height Units", Type="DimensionUnitType", Value=this.HeightUnits});
					newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name="Width", Type="float", Value=this.Width});
					newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name="Width Units", Type="DimensionUnitType", Value=this.WidthUnits});
					newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name="X Units", Type="PositionUnitType", Value=this.XUnits});
					newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name="Y Units", Type="PositionUnitType", Value=this.YUnits});
					newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name="BackgroundSprite.Height Units", Type="DimensionUnitType", Value=this.BackgroundSprite.HeightUnits});
					newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name="BackgroundSprite.SourceFile", Type="string", Value=this.BackgroundSprite.SourceFile});
					newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name="BackgroundSprite.Texture Address", Type="TextureAddress", Value=this.BackgroundSprite.TextureAddress});
					newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name="BackgroundSprite.Texture Height", Type="int", Value=this.BackgroundSprite.TextureHeight});
					newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name="BackgroundSprite.Texture Left", Type="int", Value=this.BackgroundSprite.TextureLeft});
					newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name="BackgroundSprite.Texture Top", Type="int", Value=this.BackgroundSprite.TextureTop});
					newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name="BackgroundSprite.Texture Width", Type="int", Value=this.BackgroundSprite.TextureWidth});
					newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name="BackgroundSprite.Width Units", Type="DimensionUnitType", Value=this.BackgroundSprite.WidthUnits});
					break;
			}
			return newState;
		}
		private Gum.DataTypes.Variables.StateSave AddToCurrentValuesWithState(VariableState state)
		{
			var newState = new Gum.DataTypes.Variables.StateSave();
			switch(state)
			{
				case VariableState.Default:
					newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name="Height", Type="float", Value=(this.Height + 50f)});
					newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name="Height Units", Type="DimensionUnitType", Value=this.HeightUnits});
					newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name="Width", Type="float", Value=(this.Width + 50f)});
					newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name="Width Units", Type="DimensionUnitType", Value=this.WidthUnits});
					newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name="X Units", Type="PositionUnitType", Value=this.XUnits});
					newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name="Y Units", Type="PositionUnitType", Value=this.YUnits});
					newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name="BackgroundSprite.Height Units", Type="DimensionUnitType", Value=this.BackgroundSprite.HeightUnits});
					newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name="BackgroundSprite.SourceFile", Type="string", Value=this.BackgroundSprite.SourceFile});
					newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name="BackgroundSprite.Texture Address", Type="TextureAddress", Value=this.BackgroundSprite.TextureAddress});
					newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name="BackgroundSprite.Texture Height", Type="int", Value=(this.BackgroundSprite.TextureHeight + 118)});
					newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name="BackgroundSprite.Texture Left", Type="int", Value=(this.BackgroundSprite.TextureLeft + 1248)});
					newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name="BackgroundSprite.Texture Top", Type="int", Value=(this.BackgroundSprite.TextureTop + 3968)});
					newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name="BackgroundSprite.Texture Width", Type="int", Value=(this.BackgroundSprite.TextureWidth + 1476)});
					newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name="BackgroundSprite.Width Units", Type="DimensionUnitType", Value=this.BackgroundSprite.WidthUnits});
					break;
			}
			return newState;
		}
	}
}
