using System.Linq;
using Gum.DataTypes.Variables;

namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class WhiteFrameRuntime : ContainerRuntime
	{
		private VariableState mCurrentVariableState;
		private Connections mCurrentConnectionsState;
		private Color mCurrentColorState;
		public VariableState CurrentVariableState
		{
			get
			{
				return mCurrentVariableState;
			}
			set
			{
				// Blending a state with itself at 1 applies all of its values.
				InterpolateBetween(value, value, 1);
			}
		}
		public Connections CurrentConnectionsState
		{
			get
			{
				return mCurrentConnectionsState;
			}
			set
			{
				InterpolateBetween(value, value, 1);
			}
		}
		public Color CurrentColorState
		{
			get
			{
				return mCurrentColorState;
			}
			set
			{
				InterpolateBetween(value, value, 1);
			}
		}
		public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo (Connections fromState, Connections toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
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
		public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo (Connections toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
		{
			var currentValues = GetCurrentValuesOnState(toState);
			var toAsStateSave = ElementSave.Categories.First(item => item.Name == "Connections").States.First(item => item.Name == toState.ToString());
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
			tweener.Ended += () => CurrentConnectionsState = toState;
			tweener.Start();
			StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
			return tweener;
		}
		public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateToRelative (Connections toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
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
			tweener.Ended += () => CurrentConnectionsState = toState;
			tweener.Start();
			StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
			return tweener;
		}
		public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo (Color fromState, Color toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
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
		public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo (Color toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
		{
			var currentValues = GetCurrentValuesOnState(toState);
			var toAsStateSave = ElementSave.Categories.First(item => item.Name == "Color").States.First(item => item.Name == toState.ToString());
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
			tweener.Ended += () => CurrentColorState = toState;
			tweener.Start();
			StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
			return tweener;
		}
		public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateToRelative (Color toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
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
			tweener.Ended += () => CurrentColorState = toState;
			tweener.Start();
			StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
			return tweener;
		}
		private StateSave GetCurrentValuesOnState (Connections state)
		{
			var newState = new StateSave();
			switch (state)
			{
				case Connections.RightConnect:
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Bottom.Width", Type = "float", Value = this.Bottom.Width });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Bottom.X", Type = "float", Value = this.Bottom.X });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomRight.Texture Left", Type = "int", Value = this.BottomRight.TextureLeft });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomRight.Texture Top", Type = "int", Value = this.BottomRight.TextureTop });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomRight.Texture Width", Type = "int", Value = this.BottomRight.TextureWidth });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomRight.Width", Type = "float", Value = this.BottomRight.Width });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Height", Type = "float", Value = this.Height });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Middle.Width", Type = "float", Value = this.Middle.Width });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Middle.X", Type = "float", Value = this.Middle.X });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Right.Texture Width", Type = "int", Value = this.Right.TextureWidth });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Right.Width", Type = "float", Value = this.Right.Width });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Top.Width", Type = "float", Value = this.Top.Width });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Top.X", Type = "float", Value = this.Top.X });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopRight.Height", Type = "float", Value = this.TopRight.Height });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopRight.Texture Left", Type = "int", Value = this.TopRight.TextureLeft });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopRight.Texture Top", Type = "int", Value = this.TopRight.TextureTop });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopRight.Texture Width", Type = "int", Value = this.TopRight.TextureWidth });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopRight.Width", Type = "float", Value = this.TopRight.Width });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Width", Type = "float", Value = this.Width });
					break;
				case Connections.LeftConnect:
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Bottom.Texture Width", Type = "int", Value = this.Bottom.TextureWidth });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Bottom.Width", Type = "float", Value = this.Bottom.Width });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Bottom.X", Type = "float", Value = this.Bottom.X });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomLeft.Texture Left", Type = "int", Value = this.BottomLeft.TextureLeft });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomLeft.Texture Top", Type = "int", Value = this.BottomLeft.TextureTop });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomLeft.Texture Width", Type = "int", Value = this.BottomLeft.TextureWidth });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomLeft.Width", Type = "float", Value = this.BottomLeft.Width });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Left.FlipHorizontal", Type = "bool", Value = this.Left.FlipHorizontal });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Left.Texture Left", Type = "int", Value = this.Left.TextureLeft });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Left.Texture Width", Type = "int", Value = this.Left.TextureWidth });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Left.Width", Type = "float", Value = this.Left.Width });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Middle.Width", Type = "float", Value = this.Middle.Width });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Middle.X", Type = "float", Value = this.Middle.X });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Top.Width", Type = "float", Value = this.Top.Width });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Top.X", Type = "float", Value = this.Top.X });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopLeft.Texture Height", Type = "int", Value = this.TopLeft.TextureHeight });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopLeft.Texture Left", Type = "int", Value = this.TopLeft.TextureLeft });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopLeft.Texture Top", Type = "int", Value = this.TopLeft.TextureTop });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopLeft.Texture Width", Type = "int", Value = this.TopLeft.TextureWidth });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopLeft.Width", Type = "float", Value = this.TopLeft.Width });
					break;
			}
			return newState;
		}
		private StateSave GetCurrentValuesOnState (Color state)
		{
			var newState = new StateSave();
			// Every Color state sets the same 24 variables: red, green and blue of the eight border pieces.
			switch (state)
			{
				case Color.Red:
				case Color.Green:
				case Color.Blue:
				case Color.White:
				case Color.LightBlue:
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Bottom.Blue", Type = "int", Value = this.Bottom.Blue });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Bottom.Green", Type = "int", Value = this.Bottom.Green });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Bottom.Red", Type = "int", Value = this.Bottom.Red });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomLeft.Blue", Type = "int", Value = this.BottomLeft.Blue });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomLeft.Green", Type = "int", Value = this.BottomLeft.Green });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomLeft.Red", Type = "int", Value = this.BottomLeft.Red });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomRight.Blue", Type = "int", Value = this.BottomRight.Blue });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomRight.Green", Type = "int", Value = this.BottomRight.Green });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomRight.Red", Type = "int", Value = this.BottomRight.Red });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Left.Blue", Type = "int", Value = this.Left.Blue });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Left.Green", Type = "int", Value = this.Left.Green });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Left.Red", Type = "int", Value = this.Left.Red });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Right.Blue", Type = "int", Value = this.Right.Blue });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Right.Green", Type = "int", Value = this.Right.Green });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Right.Red", Type = "int", Value = this.Right.Red });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Top.Blue", Type = "int", Value = this.Top.Blue });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Top.Green", Type = "int", Value = this.Top.Green });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Top.Red", Type = "int", Value = this.Top.Red });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopLeft.Blue", Type = "int", Value = this.TopLeft.Blue });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopLeft.Green", Type = "int", Value = this.TopLeft.Green });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopLeft.Red", Type = "int", Value = this.TopLeft.Red });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopRight.Blue", Type = "int", Value = this.TopRight.Blue });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopRight.Green", Type = "int", Value = this.TopRight.Green });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopRight.Red", Type = "int", Value = this.TopRight.Red });
					break;
			}
			return newState;
		}
		/// <summary>
		/// The current values plus the state's own: each number the Connections state sets in the Gum project is
		/// added to the current one; any other value stays as it is.
		/// </summary>
		private StateSave AddToCurrentValuesWithState (Connections state)
		{
			var newState = GetCurrentValuesOnState(state);
			newState.AddIntoThis(ElementSave.Categories.First(item => item.Name == "Connections").States.First(item => item.Name == state.ToString()));
			return newState;
		}
		/// <summary>
		/// The current values plus the state's own: each number the Color state sets in the Gum project is
		/// added to the current one; any other value stays as it is.
		/// </summary>
		private StateSave AddToCurrentValuesWithState (Color state)
		{
			var newState = GetCurrentValuesOnState(state);
			newState.AddIntoThis(ElementSave.Categories.First(item => item.Name == "Color").States.First(item => item.Name == state.ToString()));
			return newState;
		}
		/// <summary>
		/// First step of ChangeColorToDefaultCoroutine. The Color category has no state named Default; its
		/// default is the state the next step, AnimateColorToGreenRelative, counts from: LightBlue.
		/// </summary>
		private void AnimateColorCategoryToDefault()
		{
			CurrentColorState = Color.LightBlue;
		}
		private FlatRedBall.Gum.Animation.GumAnimation changeColorToDefaultAnimation;
		public FlatRedBall.Gum.Animation.GumAnimation ChangeColorToDefaultAnimation
		{
			get
			{
				if (changeColorToDefaultAnimation == null)
				{
					changeColorToDefaultAnimation = new FlatRedBall.Gum.Animation.GumAnimation(1, ChangeColorToDefaultCoroutine);
				}
				return changeColorToDefaultAnimation;
			}
		}
		public override void StopAnimations()
		{
			base.StopAnimations();
			ChangeColorToDefaultAnimation.Stop();
		}
		/// <summary>Keeps the state fields in step with a state of this element applied by its data.</summary>
		public override void ApplyState(StateSave state)
		{
			if (ElementSave.AllStates.Contains(state))
			{
				var category = ElementSave.Categories.FirstOrDefault(item => item.States.Contains(state));
				if (category == null)
				{
					if (state.Name == "Default")
					{
						mCurrentVariableState = VariableState.Default;
					}
				}
				else if (category.Name == "Connections")
				{
					mCurrentConnectionsState = (Connections)System.Enum.Parse(typeof(Connections), state.Name);
				}
				else if (category.Name == "Color")
				{
					mCurrentColorState = (Color)System.Enum.Parse(typeof(Color), state.Name);
				}
			}
			base.ApplyState(state);
		}
		private SpriteRuntime Bottom { get; set; }
		private SpriteRuntime BottomLeft { get; set; }
		private SpriteRuntime BottomRight { get; set; }
		private SpriteRuntime Left { get; set; }
		private SpriteRuntime Middle { get; set; }
		private SpriteRuntime Right { get; set; }
		private SpriteRuntime Top { get; set; }
		private SpriteRuntime TopLeft { get; set; }
		private SpriteRuntime TopRight { get; set; }
		public WhiteFrameRuntime (bool fullInstantiation = true, bool tryCreateFormsObject = true)
			: base(false, tryCreateFormsObject)
		{
			if (fullInstantiation)
			{
				Gum.DataTypes.ElementSave elementSave = Gum.Managers.ObjectFinder.Self.GumProjectSave.Components.First(item => item.Name == "frames/WhiteFrame");
				this.ElementSave = elementSave;
				string oldDirectory = FlatRedBall.IO.FileManager.RelativeDirectory;
				FlatRedBall.IO.FileManager.RelativeDirectory = FlatRedBall.IO.FileManager.GetDirectory(Gum.Managers.ObjectFinder.Self.GumProjectSave.FullFileName);
				GumRuntime.ElementSaveExtensions.SetGraphicalUiElement(elementSave, this, RenderingLibrary.SystemManagers.Default);
				FlatRedBall.IO.FileManager.RelativeDirectory = oldDirectory;
			}
		}
		public override void SetInitialState()
		{
			base.SetInitialState();
			this.CurrentVariableState = VariableState.Default;
		}
		public override void CreateChildrenRecursively (Gum.DataTypes.ElementSave elementSave, RenderingLibrary.SystemManagers systemManagers)
		{
			base.CreateChildrenRecursively(elementSave, systemManagers);
			AssignReferences();
		}
		private void AssignReferences ()
		{
			Bottom = this.GetGraphicalUiElementByName("Bottom") as SpriteRuntime;
			BottomLeft = this.GetGraphicalUiElementByName("BottomLeft") as SpriteRuntime;
			BottomRight = this.GetGraphicalUiElementByName("BottomRight") as SpriteRuntime;
			Left = this.GetGraphicalUiElementByName("Left") as SpriteRuntime;
			Middle = this.GetGraphicalUiElementByName("Middle") as SpriteRuntime;
			Right = this.GetGraphicalUiElementByName("Right") as SpriteRuntime;
			Top = this.GetGraphicalUiElementByName("Top") as SpriteRuntime;
			TopLeft = this.GetGraphicalUiElementByName("TopLeft") as SpriteRuntime;
			TopRight = this.GetGraphicalUiElementByName("TopRight") as SpriteRuntime;
		}
	}
}
