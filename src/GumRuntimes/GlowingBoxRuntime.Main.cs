/*
 * Runs the Gum component Frames/GlowingBox, a box drawn from nine sprite pieces, with three
 * separate state groups: VariableState, FlickerState and ColorState. Setting any group goes
 * through InterpolateBetween. GetCurrentValuesOnState snapshots the current values of exactly the
 * variables a state of that group sets. AddToCurrentValuesWithState merges a stored FlickerState
 * or ColorState from the element data into such a snapshot. The constructor loads the component,
 * CreateChildrenRecursively binds the nine pieces, and SetInitialState applies
 * VariableState.Default.
 */
using System.Linq;
using Gum.DataTypes.Variables;

namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class GlowingBoxRuntime : ContainerRuntime
	{
		/// <summary>
		/// The pieces are null until AssignReferences runs. Every snapshot reads them directly, so
		/// calling one earlier throws NullReferenceException.
		/// </summary>
		private SpriteRuntime Bottom { get; set; }
		private SpriteRuntime BottomLeft { get; set; }
		private SpriteRuntime BottomRight { get; set; }
		private SpriteRuntime Left { get; set; }
		private SpriteRuntime Middle { get; set; }
		/// <summary>
		/// Middle is the only piece whose Alpha the Default snapshot records.
		/// </summary>
		private SpriteRuntime Right { get; set; }
		private SpriteRuntime Top { get; set; }
		private SpriteRuntime TopLeft { get; set; }
		private SpriteRuntime TopRight { get; set; }

		/// <summary>
		/// Each field holds its enum's zero value until a state of its group is applied.
		/// </summary>
		private VariableState mCurrentVariableState;
		/// <summary>
		/// The flicker and colour state fields are kept apart from the VariableState field, so
		/// applying one group leaves the others' recorded states untouched.
		/// </summary>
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
				// Both ends are the same state at weight 1, so the property setter never blends;
				// it only applies the given state.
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
				// Same pattern as the VariableState setter, for the flicker group.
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
				// Same pattern again, for the colour group.
				InterpolateBetween(value, value, 1);
			}
		}
		/// <summary>
		/// Only Default yields entries. Any other VariableState returns a StateSave with no
		/// variables, so merging into it keeps only what the stored state itself sets.
		/// </summary>
		private StateSave GetCurrentValuesOnState(VariableState state)
		{
			var newState = new StateSave();
			// When the state is Default, the snapshot has 188 entries: 14 for the box itself, 21
			// for Middle, 20 for Left and 19 for each of the other seven pieces.
			if (state == VariableState.Default)
			{
				// The box's own layout, size, visibility and position come first, before any
				// piece.
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Children Layout", Type = "ChildrenLayout", Value = ChildrenLayout });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Clips Children", Type = "bool", Value = ClipsChildren });
				// Each size is recorded together with its units, because the number alone does not
				// say how it is measured.
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Height", Type = "float", Value = Height });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Height Units", Type = "DimensionUnitType", Value = HeightUnits });
				// The box's own Visible is recorded. Among the pieces, only Middle and Left record
				// theirs as well.
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Visible", Type = "bool", Value = Visible });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Width", Type = "float", Value = Width });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Width Units", Type = "DimensionUnitType", Value = WidthUnits });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Wraps Children", Type = "bool", Value = WrapsChildren });
				// The position entries come in threes: the value, the origin it is measured from,
				// and its units. Every piece follows the same pattern.
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "X", Type = "float", Value = X });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "X Origin", Type = "HorizontalAlignment", Value = XOrigin });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "X Units", Type = "PositionUnitType", Value = XUnits });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Y", Type = "float", Value = Y });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Y Origin", Type = "VerticalAlignment", Value = YOrigin });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Y Units", Type = "PositionUnitType", Value = YUnits });
				// Middle's block has the 19 variables every piece records, plus Alpha and Visible.
				// Each value is boxed at the call, so later changes to the box don't alter the
				// snapshot.
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Middle.Alpha", Type = "int", Value = Middle.Alpha });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Middle.Blue", Type = "int", Value = Middle.Blue });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Middle.Green", Type = "int", Value = Middle.Green });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Middle.Height", Type = "float", Value = Middle.Height });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Middle.Height Units", Type = "DimensionUnitType", Value = Middle.HeightUnits });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Middle.Red", Type = "int", Value = Middle.Red });
				// SourceFile is captured as a string, so the snapshot keeps whichever file name
				// the piece had at the call.
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Middle.SourceFile", Type = "string", Value = Middle.SourceFile });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Middle.Texture Address", Type = "TextureAddress", Value = Middle.TextureAddress });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Middle.Texture Height", Type = "int", Value = Middle.TextureHeight });
				// The texture rectangle is recorded as Left, Top, Width and Height in ints, along
				// with Texture Address.
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Middle.Texture Left", Type = "int", Value = Middle.TextureLeft });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Middle.Texture Top", Type = "int", Value = Middle.TextureTop });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Middle.Texture Width", Type = "int", Value = Middle.TextureWidth });
				// This Visible entry, and Left's further down, are the only per-piece visibility
				// entries.
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Middle.Visible", Type = "bool", Value = Middle.Visible });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Middle.Width", Type = "float", Value = Middle.Width });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Middle.Width Units", Type = "DimensionUnitType", Value = Middle.WidthUnits });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Middle.X", Type = "float", Value = Middle.X });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Middle.X Origin", Type = "HorizontalAlignment", Value = Middle.XOrigin });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Middle.X Units", Type = "PositionUnitType", Value = Middle.XUnits });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Middle.Y", Type = "float", Value = Middle.Y });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Middle.Y Origin", Type = "VerticalAlignment", Value = Middle.YOrigin });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Middle.Y Units", Type = "PositionUnitType", Value = Middle.YUnits });
				// The border pieces follow clockwise from TopLeft: Top, TopRight, Right,
				// BottomRight, Bottom, BottomLeft and Left. Each records the same 19 variables.
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopLeft.Blue", Type = "int", Value = TopLeft.Blue });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopLeft.Green", Type = "int", Value = TopLeft.Green });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopLeft.Height", Type = "float", Value = TopLeft.Height });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopLeft.Height Units", Type = "DimensionUnitType", Value = TopLeft.HeightUnits });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopLeft.Red", Type = "int", Value = TopLeft.Red });
				// As with Middle, each border piece records its source file, so the snapshot
				// covers the texture as well as the region used from it.
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopLeft.SourceFile", Type = "string", Value = TopLeft.SourceFile });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopLeft.Texture Address", Type = "TextureAddress", Value = TopLeft.TextureAddress });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopLeft.Texture Height", Type = "int", Value = TopLeft.TextureHeight });
				// These Texture Left and Texture Top entries are also part of the flicker snapshot
				// further down.
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopLeft.Texture Left", Type = "int", Value = TopLeft.TextureLeft });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopLeft.Texture Top", Type = "int", Value = TopLeft.TextureTop });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopLeft.Texture Width", Type = "int", Value = TopLeft.TextureWidth });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopLeft.Width", Type = "float", Value = TopLeft.Width });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopLeft.Width Units", Type = "DimensionUnitType", Value = TopLeft.WidthUnits });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopLeft.X", Type = "float", Value = TopLeft.X });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopLeft.X Origin", Type = "HorizontalAlignment", Value = TopLeft.XOrigin });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopLeft.X Units", Type = "PositionUnitType", Value = TopLeft.XUnits });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopLeft.Y", Type = "float", Value = TopLeft.Y });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopLeft.Y Origin", Type = "VerticalAlignment", Value = TopLeft.YOrigin });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopLeft.Y Units", Type = "PositionUnitType", Value = TopLeft.YUnits });
				// Top's block matches TopLeft's entry for entry, with only the piece name in front
				// changing.
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Top.Blue", Type = "int", Value = Top.Blue });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Top.Green", Type = "int", Value = Top.Green });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Top.Height", Type = "float", Value = Top.Height });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Top.Height Units", Type = "DimensionUnitType", Value = Top.HeightUnits });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Top.Red", Type = "int", Value = Top.Red });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Top.SourceFile", Type = "string", Value = Top.SourceFile });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Top.Texture Address", Type = "TextureAddress", Value = Top.TextureAddress });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Top.Texture Height", Type = "int", Value = Top.TextureHeight });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Top.Texture Left", Type = "int", Value = Top.TextureLeft });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Top.Texture Top", Type = "int", Value = Top.TextureTop });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Top.Texture Width", Type = "int", Value = Top.TextureWidth });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Top.Width", Type = "float", Value = Top.Width });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Top.Width Units", Type = "DimensionUnitType", Value = Top.WidthUnits });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Top.X", Type = "float", Value = Top.X });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Top.X Origin", Type = "HorizontalAlignment", Value = Top.XOrigin });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Top.X Units", Type = "PositionUnitType", Value = Top.XUnits });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Top.Y", Type = "float", Value = Top.Y });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Top.Y Origin", Type = "VerticalAlignment", Value = Top.YOrigin });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Top.Y Units", Type = "PositionUnitType", Value = Top.YUnits });
				// TopRight's block has the same 19 entries as the other border pieces.
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopRight.Blue", Type = "int", Value = TopRight.Blue });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopRight.Green", Type = "int", Value = TopRight.Green });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopRight.Height", Type = "float", Value = TopRight.Height });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopRight.Height Units", Type = "DimensionUnitType", Value = TopRight.HeightUnits });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopRight.Red", Type = "int", Value = TopRight.Red });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopRight.SourceFile", Type = "string", Value = TopRight.SourceFile });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopRight.Texture Address", Type = "TextureAddress", Value = TopRight.TextureAddress });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopRight.Texture Height", Type = "int", Value = TopRight.TextureHeight });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopRight.Texture Left", Type = "int", Value = TopRight.TextureLeft });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopRight.Texture Top", Type = "int", Value = TopRight.TextureTop });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopRight.Texture Width", Type = "int", Value = TopRight.TextureWidth });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopRight.Width", Type = "float", Value = TopRight.Width });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopRight.Width Units", Type = "DimensionUnitType", Value = TopRight.WidthUnits });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopRight.X", Type = "float", Value = TopRight.X });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopRight.X Origin", Type = "HorizontalAlignment", Value = TopRight.XOrigin });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopRight.X Units", Type = "PositionUnitType", Value = TopRight.XUnits });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopRight.Y", Type = "float", Value = TopRight.Y });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopRight.Y Origin", Type = "VerticalAlignment", Value = TopRight.YOrigin });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopRight.Y Units", Type = "PositionUnitType", Value = TopRight.YUnits });
				// Right's block has the same 19 entries, in the same order.
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Right.Blue", Type = "int", Value = Right.Blue });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Right.Green", Type = "int", Value = Right.Green });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Right.Height", Type = "float", Value = Right.Height });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Right.Height Units", Type = "DimensionUnitType", Value = Right.HeightUnits });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Right.Red", Type = "int", Value = Right.Red });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Right.SourceFile", Type = "string", Value = Right.SourceFile });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Right.Texture Address", Type = "TextureAddress", Value = Right.TextureAddress });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Right.Texture Height", Type = "int", Value = Right.TextureHeight });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Right.Texture Left", Type = "int", Value = Right.TextureLeft });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Right.Texture Top", Type = "int", Value = Right.TextureTop });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Right.Texture Width", Type = "int", Value = Right.TextureWidth });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Right.Width", Type = "float", Value = Right.Width });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Right.Width Units", Type = "DimensionUnitType", Value = Right.WidthUnits });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Right.X", Type = "float", Value = Right.X });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Right.X Origin", Type = "HorizontalAlignment", Value = Right.XOrigin });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Right.X Units", Type = "PositionUnitType", Value = Right.XUnits });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Right.Y", Type = "float", Value = Right.Y });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Right.Y Origin", Type = "VerticalAlignment", Value = Right.YOrigin });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Right.Y Units", Type = "PositionUnitType", Value = Right.YUnits });
				// BottomRight's block: the same 19 variables, with no Alpha or Visible.
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomRight.Blue", Type = "int", Value = BottomRight.Blue });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomRight.Green", Type = "int", Value = BottomRight.Green });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomRight.Height", Type = "float", Value = BottomRight.Height });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomRight.Height Units", Type = "DimensionUnitType", Value = BottomRight.HeightUnits });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomRight.Red", Type = "int", Value = BottomRight.Red });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomRight.SourceFile", Type = "string", Value = BottomRight.SourceFile });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomRight.Texture Address", Type = "TextureAddress", Value = BottomRight.TextureAddress });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomRight.Texture Height", Type = "int", Value = BottomRight.TextureHeight });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomRight.Texture Left", Type = "int", Value = BottomRight.TextureLeft });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomRight.Texture Top", Type = "int", Value = BottomRight.TextureTop });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomRight.Texture Width", Type = "int", Value = BottomRight.TextureWidth });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomRight.Width", Type = "float", Value = BottomRight.Width });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomRight.Width Units", Type = "DimensionUnitType", Value = BottomRight.WidthUnits });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomRight.X", Type = "float", Value = BottomRight.X });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomRight.X Origin", Type = "HorizontalAlignment", Value = BottomRight.XOrigin });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomRight.X Units", Type = "PositionUnitType", Value = BottomRight.XUnits });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomRight.Y", Type = "float", Value = BottomRight.Y });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomRight.Y Origin", Type = "VerticalAlignment", Value = BottomRight.YOrigin });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomRight.Y Units", Type = "PositionUnitType", Value = BottomRight.YUnits });
				// Bottom's block: the same 19 variables.
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Bottom.Blue", Type = "int", Value = Bottom.Blue });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Bottom.Green", Type = "int", Value = Bottom.Green });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Bottom.Height", Type = "float", Value = Bottom.Height });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Bottom.Height Units", Type = "DimensionUnitType", Value = Bottom.HeightUnits });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Bottom.Red", Type = "int", Value = Bottom.Red });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Bottom.SourceFile", Type = "string", Value = Bottom.SourceFile });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Bottom.Texture Address", Type = "TextureAddress", Value = Bottom.TextureAddress });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Bottom.Texture Height", Type = "int", Value = Bottom.TextureHeight });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Bottom.Texture Left", Type = "int", Value = Bottom.TextureLeft });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Bottom.Texture Top", Type = "int", Value = Bottom.TextureTop });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Bottom.Texture Width", Type = "int", Value = Bottom.TextureWidth });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Bottom.Width", Type = "float", Value = Bottom.Width });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Bottom.Width Units", Type = "DimensionUnitType", Value = Bottom.WidthUnits });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Bottom.X", Type = "float", Value = Bottom.X });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Bottom.X Origin", Type = "HorizontalAlignment", Value = Bottom.XOrigin });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Bottom.X Units", Type = "PositionUnitType", Value = Bottom.XUnits });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Bottom.Y", Type = "float", Value = Bottom.Y });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Bottom.Y Origin", Type = "VerticalAlignment", Value = Bottom.YOrigin });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Bottom.Y Units", Type = "PositionUnitType", Value = Bottom.YUnits });
				// BottomLeft's block: the same 19 variables.
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomLeft.Blue", Type = "int", Value = BottomLeft.Blue });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomLeft.Green", Type = "int", Value = BottomLeft.Green });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomLeft.Height", Type = "float", Value = BottomLeft.Height });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomLeft.Height Units", Type = "DimensionUnitType", Value = BottomLeft.HeightUnits });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomLeft.Red", Type = "int", Value = BottomLeft.Red });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomLeft.SourceFile", Type = "string", Value = BottomLeft.SourceFile });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomLeft.Texture Address", Type = "TextureAddress", Value = BottomLeft.TextureAddress });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomLeft.Texture Height", Type = "int", Value = BottomLeft.TextureHeight });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomLeft.Texture Left", Type = "int", Value = BottomLeft.TextureLeft });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomLeft.Texture Top", Type = "int", Value = BottomLeft.TextureTop });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomLeft.Texture Width", Type = "int", Value = BottomLeft.TextureWidth });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomLeft.Width", Type = "float", Value = BottomLeft.Width });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomLeft.Width Units", Type = "DimensionUnitType", Value = BottomLeft.WidthUnits });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomLeft.X", Type = "float", Value = BottomLeft.X });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomLeft.X Origin", Type = "HorizontalAlignment", Value = BottomLeft.XOrigin });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomLeft.X Units", Type = "PositionUnitType", Value = BottomLeft.XUnits });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomLeft.Y", Type = "float", Value = BottomLeft.Y });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomLeft.Y Origin", Type = "VerticalAlignment", Value = BottomLeft.YOrigin });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomLeft.Y Units", Type = "PositionUnitType", Value = BottomLeft.YUnits });
				// Left's block is the last. It adds Visible to the common 19, for 20 entries.
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Left.Blue", Type = "int", Value = Left.Blue });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Left.Green", Type = "int", Value = Left.Green });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Left.Height", Type = "float", Value = Left.Height });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Left.Height Units", Type = "DimensionUnitType", Value = Left.HeightUnits });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Left.Red", Type = "int", Value = Left.Red });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Left.SourceFile", Type = "string", Value = Left.SourceFile });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Left.Texture Address", Type = "TextureAddress", Value = Left.TextureAddress });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Left.Texture Height", Type = "int", Value = Left.TextureHeight });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Left.Texture Left", Type = "int", Value = Left.TextureLeft });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Left.Texture Top", Type = "int", Value = Left.TextureTop });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Left.Texture Width", Type = "int", Value = Left.TextureWidth });
				// Besides the box's own Visible, Left and Middle are the only parts that record
				// visibility. The remaining seven pieces' Visible values are not captured.
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Left.Visible", Type = "bool", Value = Left.Visible });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Left.Width", Type = "float", Value = Left.Width });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Left.Width Units", Type = "DimensionUnitType", Value = Left.WidthUnits });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Left.X", Type = "float", Value = Left.X });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Left.X Origin", Type = "HorizontalAlignment", Value = Left.XOrigin });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Left.X Units", Type = "PositionUnitType", Value = Left.XUnits });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Left.Y", Type = "float", Value = Left.Y });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Left.Y Origin", Type = "VerticalAlignment", Value = Left.YOrigin });
				newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Left.Y Units", Type = "PositionUnitType", Value = Left.YUnits });
			}
			// Falls through with an empty StateSave for every VariableState other than Default.
			return newState;
		}
		/// <summary>
		/// The argument only selects this overload; the values come from the pieces as they are at
		/// the call.
		/// </summary>
		private StateSave GetCurrentValuesOnState(FlickerState state)
		{
			// Every flicker state sets the same variables: the texture offsets of the eight border pieces.
			var newState = new StateSave();
			// The flicker snapshot has 16 entries: Texture Left and Texture Top for each of the
			// eight border pieces. Middle is not included, so its texture region is outside this
			// group.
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
			// Every entry here also appears in the Default snapshot under the same name.
			newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopRight.Texture Left", Type = "int", Value = TopRight.TextureLeft });
			newState.Variables.Add(new VariableSave { SetsValue = true, Name = "TopRight.Texture Top", Type = "int", Value = TopRight.TextureTop });
			return newState;
		}
		/// <summary>
		/// The argument only selects this overload; the tints are read from the pieces at the call.
		/// </summary>
		private StateSave GetCurrentValuesOnState(ColorState state)
		{
			// Every colour state sets the same variables: the tint of the nine pieces.
			var newState = new StateSave();
			// The colour snapshot has 27 entries: Red, Green and Blue for each of the nine pieces.
			// Alpha is not included, not even Middle's, which the Default snapshot records.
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
			// Middle is included here, unlike in the flicker snapshot, so a colour state can tint
			// the centre as well as the border.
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
			// Every entry returned here also appears in the Default snapshot under the same name.
			return newState;
		}
		/// <summary>
		/// Looks up the category named FlickerState and then the state inside it named after the
		/// enum member. Either First throws InvalidOperationException if the name is missing, so
		/// the enum member names must match the data.
		/// </summary>
		private StateSave AddToCurrentValuesWithState(FlickerState state)
		{
			var newState = GetCurrentValuesOnState(state);
			// The snapshot is taken first and the stored state is merged into it. Anything the
			// stored state does not set keeps the value read from the pieces.
			newState.AddIntoThis(this.ElementSave.Categories.First(item => item.Name == "FlickerState").States.First(item => item.Name == state.ToString()));
			return newState;
		}
		/// <summary>
		/// Same lookup, in the ColorState category.
		/// </summary>
		private StateSave AddToCurrentValuesWithState(ColorState state)
		{
			var newState = GetCurrentValuesOnState(state);
			// The merge order matches the flicker overload: current tints first, then the stored
			// colour state on top.
			newState.AddIntoThis(this.ElementSave.Categories.First(item => item.Name == "ColorState").States.First(item => item.Name == state.ToString()));
			return newState;
		}
		/// <summary>
		/// Passes false to the base so the Container element is not loaded. With fullInstantiation
		/// false, no element is loaded and the nine pieces stay null.
		/// </summary>
		public GlowingBoxRuntime (bool fullInstantiation = true, bool tryCreateFormsObject = true)
			: base(false, tryCreateFormsObject)
		{
			if (fullInstantiation)
			{
				// First throws InvalidOperationException if the project has no component with this
				// name.
				Gum.DataTypes.ElementSave elementSave = Gum.Managers.ObjectFinder.Self.GumProjectSave.Components.First(item => item.Name == "Frames/GlowingBox");
				this.ElementSave = elementSave;
				string oldDirectory = FlatRedBall.IO.FileManager.RelativeDirectory;
				// File paths inside the element, such as the pieces' source files, resolve against
				// the Gum project's folder while it is built.
				FlatRedBall.IO.FileManager.RelativeDirectory = FlatRedBall.IO.FileManager.GetDirectory(Gum.Managers.ObjectFinder.Self.GumProjectSave.FullFileName);
				GumRuntime.ElementSaveExtensions.SetGraphicalUiElement(elementSave, this, RenderingLibrary.SystemManagers.Default);
				// Restores the caller's directory so that later relative loads are not affected.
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
			// Default is the only VariableState with a non-empty snapshot, so it is the one that
			// carries layout, textures and tints.
			this.CurrentVariableState = VariableState.Default;
		}
		/// <summary>
		/// The override exists so that the pieces are bound as soon as the base has built the
		/// children.
		/// </summary>
		public override void CreateChildrenRecursively(Gum.DataTypes.ElementSave elementSave, RenderingLibrary.SystemManagers systemManagers)
		{
			base.CreateChildrenRecursively(elementSave, systemManagers);
			// Must follow the base call, because the name lookups need the children to exist.
			AssignReferences();
		}
		private void AssignReferences()
		{
			// Each piece is found by its instance name. The as-cast yields null if a child has
			// that name but is not a SpriteRuntime, and any later snapshot would then throw.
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
