/*
 * Runs the Gum component Frames/ChatOptionFrame, a frame drawn from nine sprite pieces. It carries
 * three separate state groups: VariableState, FlickerState and ColorState. Setting any of them
 * goes through InterpolateBetween. For the FlickerState and ColorState groups,
 * GetCurrentValuesOnState snapshots, from the pieces as they are now, just the variables a state
 * of that group sets. AddToCurrentValuesWithState merges a stored state from the element data into
 * that snapshot. The constructor loads the component, CreateChildrenRecursively binds the nine
 * pieces by name, and SetInitialState applies VariableState.Default.
 */
using System.Linq;
using Gum.DataTypes.Variables;

namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class ChatOptionFrameRuntime : ContainerRuntime
	{
		/// <summary>
		/// The nine pieces are null until AssignReferences runs. The snapshot methods read them
		/// directly, so calling those methods earlier throws NullReferenceException.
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
		/// These fields hold the enum's zero value until a state of their group is applied.
		/// </summary>
		private VariableState mCurrentVariableState;
		private FlickerState mCurrentFlickerStateState;
		private ColorState mCurrentColorStateState;
		// Each setter applies its state through the interpolation at its end, which also records the state.
		public VariableState CurrentVariableState
		{
			get
			{
				return mCurrentVariableState;
			}
			set
			{
				InterpolateBetween(value, value, 1);
			}
		}
		public FlickerState CurrentFlickerStateState
		{
			get
			{
				return mCurrentFlickerStateState;
			}
			set
			{
				InterpolateBetween(value, value, 1);
			}
		}
		public ColorState CurrentColorStateState
		{
			get
			{
				return mCurrentColorStateState;
			}
			set
			{
				InterpolateBetween(value, value, 1);
			}
		}
		/// <summary>
		/// The state argument only selects this overload; the returned values are read from the
		/// pieces as they are at the call.
		/// </summary>
		private StateSave GetCurrentValuesOnState(FlickerState state)
		{
			// Every flicker state sets the same variables: the texture offsets of the eight border pieces.
			var newState = new StateSave();
			// Middle has no texture offsets here, so a flicker snapshot leaves the centre out.
			// Each entry boxes its int at the time of the call, so later changes to a piece don't
			// alter the returned StateSave.
			newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Bottom.Texture Left", Type = "int", Value = Bottom.TextureLeft });
			newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Bottom.Texture Top", Type = "int", Value = Bottom.TextureTop });
			newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomLeft.Texture Left", Type = "int", Value = BottomLeft.TextureLeft });
			newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomLeft.Texture Top", Type = "int", Value = BottomLeft.TextureTop });
			newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomRight.Texture Left", Type = "int", Value = BottomRight.TextureLeft });
			newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomRight.Texture Top", Type = "int", Value = BottomRight.TextureTop });
			newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Left.Texture Left", Type = "int", Value = Left.TextureLeft });
			newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Left.Texture Top", Type = "int", Value = Left.TextureTop });
			newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Right.Texture Left", Type = "int", Value = Right.TextureLeft });
			newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Right.Texture Top", Type = "int", Value = Right.TextureTop });
			newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Top.Texture Left", Type = "int", Value = Top.TextureLeft });
			newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Top.Texture Top", Type = "int", Value = Top.TextureTop });
			newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopLeft.Texture Left", Type = "int", Value = TopLeft.TextureLeft });
			newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopLeft.Texture Top", Type = "int", Value = TopLeft.TextureTop });
			newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopRight.Texture Left", Type = "int", Value = TopRight.TextureLeft });
			newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopRight.Texture Top", Type = "int", Value = TopRight.TextureTop });
			return newState;
		}
		/// <summary>
		/// As with flicker, the argument only picks the overload, and the values come from the
		/// pieces at the call.
		/// </summary>
		private StateSave GetCurrentValuesOnState(ColorState state)
		{
			// Every colour state sets the same variables: the tint of the nine pieces.
			var newState = new StateSave();
			// Only Red, Green and Blue are captured for each piece. Alpha is not among them, and
			// the snapshot has 27 entries, three for each of the nine pieces.
			newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Bottom.Blue", Type = "int", Value = Bottom.Blue });
			newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Bottom.Green", Type = "int", Value = Bottom.Green });
			newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Bottom.Red", Type = "int", Value = Bottom.Red });
			newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomLeft.Blue", Type = "int", Value = BottomLeft.Blue });
			newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomLeft.Green", Type = "int", Value = BottomLeft.Green });
			newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomLeft.Red", Type = "int", Value = BottomLeft.Red });
			newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomRight.Blue", Type = "int", Value = BottomRight.Blue });
			newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomRight.Green", Type = "int", Value = BottomRight.Green });
			newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomRight.Red", Type = "int", Value = BottomRight.Red });
			newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Left.Blue", Type = "int", Value = Left.Blue });
			newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Left.Green", Type = "int", Value = Left.Green });
			newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Left.Red", Type = "int", Value = Left.Red });
			newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Middle.Blue", Type = "int", Value = Middle.Blue });
			newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Middle.Green", Type = "int", Value = Middle.Green });
			newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Middle.Red", Type = "int", Value = Middle.Red });
			newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Right.Blue", Type = "int", Value = Right.Blue });
			newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Right.Green", Type = "int", Value = Right.Green });
			newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Right.Red", Type = "int", Value = Right.Red });
			newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Top.Blue", Type = "int", Value = Top.Blue });
			newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Top.Green", Type = "int", Value = Top.Green });
			newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Top.Red", Type = "int", Value = Top.Red });
			newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopLeft.Blue", Type = "int", Value = TopLeft.Blue });
			newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopLeft.Green", Type = "int", Value = TopLeft.Green });
			newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopLeft.Red", Type = "int", Value = TopLeft.Red });
			newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopRight.Blue", Type = "int", Value = TopRight.Blue });
			newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopRight.Green", Type = "int", Value = TopRight.Green });
			newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopRight.Red", Type = "int", Value = TopRight.Red });
			return newState;
		}
		/// <summary>
		/// VariableState states are looked up among the element's top-level states, not in a
		/// category. First throws if none is named state.ToString(), so the enum member names must
		/// match the state names in the data.
		/// </summary>
		private StateSave AddToCurrentValuesWithState(VariableState state)
		{
			var newState = GetCurrentValuesOnState(state);
			// The snapshot is taken first and the stored state is merged into it. Variables that
			// the stored state does not set keep their current values.
			newState.AddIntoThis(this.ElementSave.States.First(item => item.Name == state.ToString()));
			return newState;
		}
		/// <summary>
		/// Looks up the category named FlickerState and then the state inside it with the enum
		/// member's name. Either First throws if the name is missing.
		/// </summary>
		private StateSave AddToCurrentValuesWithState(FlickerState state)
		{
			var newState = GetCurrentValuesOnState(state);
			newState.AddIntoThis(this.ElementSave.Categories.First(item => item.Name == "FlickerState").States.First(item => item.Name == state.ToString()));
			return newState;
		}
		/// <summary>
		/// Same lookup as for flicker, in the ColorState category.
		/// </summary>
		private StateSave AddToCurrentValuesWithState(ColorState state)
		{
			var newState = GetCurrentValuesOnState(state);
			newState.AddIntoThis(this.ElementSave.Categories.First(item => item.Name == "ColorState").States.First(item => item.Name == state.ToString()));
			return newState;
		}
		/// <summary>
		/// Passes false to the base so the Container element is not loaded. With fullInstantiation
		/// false, no element is loaded and the pieces stay unbound.
		/// </summary>
		public ChatOptionFrameRuntime (bool fullInstantiation = true, bool tryCreateFormsObject = true)
			: base(false, tryCreateFormsObject)
		{
			if (fullInstantiation)
			{
				// First throws InvalidOperationException if the project has no component with this
				// name.
				Gum.DataTypes.ElementSave elementSave = Gum.Managers.ObjectFinder.Self.GumProjectSave.Components.First(item => item.Name == "Frames/ChatOptionFrame");
				this.ElementSave = elementSave;
				string oldDirectory = FlatRedBall.IO.FileManager.RelativeDirectory;
				// Paths inside the element resolve against the Gum project's folder. The caller's
				// directory is restored right after the element is built.
				FlatRedBall.IO.FileManager.RelativeDirectory = FlatRedBall.IO.FileManager.GetDirectory(Gum.Managers.ObjectFinder.Self.GumProjectSave.FullFileName);
				GumRuntime.ElementSaveExtensions.SetGraphicalUiElement(elementSave, this, RenderingLibrary.SystemManagers.Default);
				FlatRedBall.IO.FileManager.RelativeDirectory = oldDirectory;
			}
		}
		/// <summary>
		/// The base runs first. Then Default is applied through the property setter, which also
		/// records it as the current VariableState.
		/// </summary>
		public override void SetInitialState()
		{
			base.SetInitialState();
			this.CurrentVariableState = VariableState.Default;
		}
		public override void CreateChildrenRecursively(Gum.DataTypes.ElementSave elementSave, RenderingLibrary.SystemManagers systemManagers)
		{
			base.CreateChildrenRecursively(elementSave, systemManagers);
			// Runs after the base has built the children, because the name lookups below need
			// them.
			AssignReferences();
		}
		private void AssignReferences()
		{
			// Each piece is found by its instance name. The as-cast yields null if a child has
			// that name but is not a SpriteRuntime.
			this.Bottom = this.GetGraphicalUiElementByName("Bottom") as SpriteRuntime;
			this.BottomLeft = this.GetGraphicalUiElementByName("BottomLeft") as SpriteRuntime;
			this.BottomRight = this.GetGraphicalUiElementByName("BottomRight") as SpriteRuntime;
			this.Left = this.GetGraphicalUiElementByName("Left") as SpriteRuntime;
			this.Middle = this.GetGraphicalUiElementByName("Middle") as SpriteRuntime;
			this.Right = this.GetGraphicalUiElementByName("Right") as SpriteRuntime;
			this.Top = this.GetGraphicalUiElementByName("Top") as SpriteRuntime;
			this.TopLeft = this.GetGraphicalUiElementByName("TopLeft") as SpriteRuntime;
			this.TopRight = this.GetGraphicalUiElementByName("TopRight") as SpriteRuntime;
		}
	}
}
