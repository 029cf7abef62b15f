/*
 * Wraps the Gum component "frames/WhiteFrame", a frame drawn by nine child sprites. Setting a
 * state property applies that state by blending it with itself at full weight, and ApplyState
 * parses the names of this element's own states into the fields the getters return.
 * GetCurrentValuesOnState snapshots the border colors, and ChangeColorToDefaultAnimation wraps
 * ChangeColorToDefaultCoroutine in an animation that is created on first use and stopped along
 * with the base animations.
 */
using System.Linq;
using Gum.DataTypes.Variables;

namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class WhiteFrameRuntime : ContainerRuntime
	{
		/// <summary>
		/// Each field holds the last state ApplyState recorded for its category.
		/// </summary>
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
		/// <summary>
		/// Returns the field ApplyState sets whenever one of this element's Color states is
		/// applied.
		/// </summary>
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
		/// <summary>
		/// A snapshot of the eight border sprites' current colors; the Middle sprite's color is not
		/// included.
		/// </summary>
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
					// Reads the child sprites, so it throws NullReferenceException if it is called
					// before AssignReferences has run or if a child was not found.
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
		/// First step of ChangeColorToDefaultCoroutine. The Color category has no state named Default; its
		/// default is the state the next step, AnimateColorToGreenRelative, counts from: LightBlue.
		/// </summary>
		private void AnimateColorCategoryToDefault()
		{
			// Goes through the same blend-at-1 setter that every state property uses.
			CurrentColorState = Color.LightBlue;
		}
		/// <summary>
		/// Created lazily by the property below, so every read returns the same instance.
		/// </summary>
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
		/// <summary>
		/// Reading ChangeColorToDefaultAnimation here creates it if needed, so Stop always has an
		/// instance to act on.
		/// </summary>
		public override void StopAnimations()
		{
			base.StopAnimations();
			ChangeColorToDefaultAnimation.Stop();
		}
		/// <summary>Keeps the state fields in step with a state of this element applied by its data.</summary>
		public override void ApplyState(StateSave state)
		{
			// States of other elements skip the bookkeeping but are still passed to the base
			// below.
			if (ElementSave.AllStates.Contains(state))
			{
				// An uncategorized state has no category, so only the name Default is matched
				// there; other uncategorized names leave the fields untouched.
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
					// Enum.Parse throws ArgumentException when the state's name has no member in
					// Connections, so project state names and enum members must match.
					mCurrentConnectionsState = (Connections)System.Enum.Parse(typeof(Connections), state.Name);
				}
				else if (category.Name == "Color")
				{
					// The same rule holds for Color: a state named LightBlue sets
					// mCurrentColorState to Color.LightBlue.
					mCurrentColorState = (Color)System.Enum.Parse(typeof(Color), state.Name);
				}
			}
			// Always runs after the fields are updated, so the state's values are applied whatever
			// the state is.
			base.ApplyState(state);
		}
		/// <summary>
		/// Child sprites found by name in AssignReferences; any one is null if the child is missing
		/// or is not a SpriteRuntime.
		/// </summary>
		private SpriteRuntime Bottom { get; set; }
		private SpriteRuntime BottomLeft { get; set; }
		private SpriteRuntime BottomRight { get; set; }
		private SpriteRuntime Left { get; set; }
		private SpriteRuntime Middle { get; set; }
		private SpriteRuntime Right { get; set; }
		private SpriteRuntime Top { get; set; }
		private SpriteRuntime TopLeft { get; set; }
		private SpriteRuntime TopRight { get; set; }
		/// <summary>
		/// Passing false to the base keeps it from building itself; this constructor builds the
		/// WhiteFrame component instead, and First throws if the project has no component of that
		/// name.
		/// </summary>
		public WhiteFrameRuntime (bool fullInstantiation = true, bool tryCreateFormsObject = true)
			: base(false, tryCreateFormsObject)
		{
			if (fullInstantiation)
			{
				Gum.DataTypes.ElementSave elementSave = Gum.Managers.ObjectFinder.Self.GumProjectSave.Components.First(item => item.Name == "frames/WhiteFrame");
				this.ElementSave = elementSave;
				// Restored after the build so later loads resolve paths as before.
				string oldDirectory = FlatRedBall.IO.FileManager.RelativeDirectory;
				FlatRedBall.IO.FileManager.RelativeDirectory = FlatRedBall.IO.FileManager.GetDirectory(Gum.Managers.ObjectFinder.Self.GumProjectSave.FullFileName);
				GumRuntime.ElementSaveExtensions.SetGraphicalUiElement(elementSave, this, RenderingLibrary.SystemManagers.Default);
				FlatRedBall.IO.FileManager.RelativeDirectory = oldDirectory;
			}
		}
		public override void SetInitialState()
		{
			// The base runs first, then Default goes through its property, so
			// mCurrentVariableState reads Default.
			base.SetInitialState();
			this.CurrentVariableState = VariableState.Default;
		}
		public override void CreateChildrenRecursively (Gum.DataTypes.ElementSave elementSave, RenderingLibrary.SystemManagers systemManagers)
		{
			// AssignReferences needs the children that the base call has just created.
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
