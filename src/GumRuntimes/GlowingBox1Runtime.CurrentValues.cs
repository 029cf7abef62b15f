/*
 * Builds a Gum StateSave that records the current property values of a GlowingBox1Runtime
 * container and of its nine child parts. The single method reads live properties at call time and
 * copies each one into a named, typed VariableSave entry. The container's own layout settings come
 * first, then one block of entries per child in a fixed order: Middle, TopLeft, Top, TopRight,
 * Right, BottomRight, Bottom, BottomLeft, Left. The method keeps no state between calls, and only
 * VariableState.Default produces any entries.
 */
namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class GlowingBox1Runtime : ContainerRuntime
	{
		/// <summary>
		/// Returns a new StateSave on every call, so callers never share or change one another's
		/// results. For VariableState.Default it holds 186 entries: 14 for the container, 20 for
		/// Middle and 19 for each of the other eight children (14 + 20 + 8 × 19 = 186). For any
		/// other state value the result is an empty StateSave rather than null. The method reads
		/// through this.Middle, this.TopLeft and the other child references, so when state is
		/// Default each child must already be set.
		/// </summary>
		private Gum.DataTypes.Variables.StateSave GetCurrentValuesOnState (VariableState state)
		{
			// Created before the state check, so the empty-state path and the Default path return
			// the same kind of object. Only the Variables list is filled. The state's other
			// members are left at whatever the StateSave constructor sets.
			var newState = new Gum.DataTypes.Variables.StateSave ();
			// Only the Default case is handled, with a plain equality test and no else branch.
			// Passing any other enum value, including one cast from an out-of-range integer, skips
			// every Add and returns the empty state built above. A new VariableState value that
			// needs captured values must get its own branch here, or it will quietly return
			// nothing.
			if (state == 	VariableState.Default)
			{
				// Every entry follows one pattern. SetsValue is true, Name is the Gum variable
				// name with spaces (for example "Children Layout" rather than the property name
				// ChildrenLayout), Type is a type name given as a string, and Value is read from
				// the live property. Value-typed properties are boxed when assigned to Value, so a
				// later change to the runtime does not alter an entry already added. The
				// container's fourteen entries are listed in alphabetical order by Name.
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Children Layout", Type = "ChildrenLayout", Value = this.ChildrenLayout});
				// The two bool entries, Clips Children here and Wraps Children further down, are
				// stored under the type string "bool". They keep whatever true or false the
				// container holds at the moment of the call.
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Clips Children", Type = "bool", Value = this.ClipsChildren});
				// Size is saved as a pair: the float Height here and its DimensionUnitType in
				// "Height Units" next. Width and "Width Units" follow the same pattern below. The
				// number only means something together with its unit. For example, a Height of 100
				// means different sizes under different unit types, so anything that applies this
				// state needs both entries of each pair.
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Height", Type = "float", Value = this.Height});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Height Units", Type = "DimensionUnitType", Value = this.HeightUnits});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Visible", Type = "bool", Value = this.Visible});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Width", Type = "float", Value = this.Width});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Width Units", Type = "DimensionUnitType", Value = this.WidthUnits});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Wraps Children", Type = "bool", Value = this.WrapsChildren});
				// Position is saved as three entries per axis: the float value, an alignment
				// origin ("X Origin" as HorizontalAlignment, "Y Origin" as VerticalAlignment) and
				// a PositionUnitType. These are the last container-level entries. Every entry
				// after this one belongs to a child and carries a prefix naming it.
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "X", Type = "float", Value = this.X});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "X Origin", Type = "HorizontalAlignment", Value = this.XOrigin});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "X Units", Type = "PositionUnitType", Value = this.XUnits});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Y", Type = "float", Value = this.Y});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Y Origin", Type = "VerticalAlignment", Value = this.YOrigin});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Y Units", Type = "PositionUnitType", Value = this.YUnits});
				// Child entries use the name "ChildName.Variable", so this entry is
				// "Middle.Alpha". The Middle block is the only one in this method with an Alpha
				// entry, which gives it 20 entries instead of 19. Its colour is saved as four
				// separate int channels (Alpha, Blue, Green, Red) in alphabetical order, not in
				// colour order.
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Middle.Alpha", Type = "int", Value = this.Middle.Alpha});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Middle.Blue", Type = "int", Value = this.Middle.Blue});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Middle.Green", Type = "int", Value = this.Middle.Green});
				// Middle's size is saved with the same value-plus-unit pairs as the container,
				// under the prefixed names "Middle.Height" and "Middle.Height Units". For example,
				// if Middle.Height is 32 the entry holds Name "Middle.Height", Type "float" and
				// Value 32f.
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Middle.Height", Type = "float", Value = this.Middle.Height});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Middle.Height Units", Type = "DimensionUnitType", Value = this.Middle.HeightUnits});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Middle.Red", Type = "int", Value = this.Middle.Red});
				// SourceFile is the only entry in each child block typed "string". Its value is
				// stored exactly as read, so a null or empty SourceFile on the child is saved as
				// null or empty in the entry. No check or substitution happens here.
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Middle.SourceFile", Type = "string", Value = this.Middle.SourceFile});
				// After the texture address mode come four int entries for the texture rectangle:
				// Height, Left, Top and Width, again in alphabetical order. They are stored as
				// plain ints with no check that they fit inside the image named by SourceFile.
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Middle.Texture Address", Type = "TextureAddress", Value = this.Middle.TextureAddress});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Middle.Texture Height", Type = "int", Value = this.Middle.TextureHeight});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Middle.Texture Left", Type = "int", Value = this.Middle.TextureLeft});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Middle.Texture Top", Type = "int", Value = this.Middle.TextureTop});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Middle.Texture Width", Type = "int", Value = this.Middle.TextureWidth});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Middle.Width", Type = "float", Value = this.Middle.Width});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Middle.Width Units", Type = "DimensionUnitType", Value = this.Middle.WidthUnits});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Middle.X", Type = "float", Value = this.Middle.X});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Middle.X Origin", Type = "HorizontalAlignment", Value = this.Middle.XOrigin});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Middle.X Units", Type = "PositionUnitType", Value = this.Middle.XUnits});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Middle.Y", Type = "float", Value = this.Middle.Y});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Middle.Y Origin", Type = "VerticalAlignment", Value = this.Middle.YOrigin});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Middle.Y Units", Type = "PositionUnitType", Value = this.Middle.YUnits});
				// The TopLeft block begins the eight outer children. Each of these has the same 19
				// entries as Middle except Alpha. Blue, Green and Red are saved, but any alpha
				// these children have is not recorded in this state. Each block starts at its own
				// Blue entry.
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "TopLeft.Blue", Type = "int", Value = this.TopLeft.Blue});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "TopLeft.Green", Type = "int", Value = this.TopLeft.Green});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "TopLeft.Height", Type = "float", Value = this.TopLeft.Height});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "TopLeft.Height Units", Type = "DimensionUnitType", Value = this.TopLeft.HeightUnits});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "TopLeft.Red", Type = "int", Value = this.TopLeft.Red});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "TopLeft.SourceFile", Type = "string", Value = this.TopLeft.SourceFile});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "TopLeft.Texture Address", Type = "TextureAddress", Value = this.TopLeft.TextureAddress});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "TopLeft.Texture Height", Type = "int", Value = this.TopLeft.TextureHeight});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "TopLeft.Texture Left", Type = "int", Value = this.TopLeft.TextureLeft});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "TopLeft.Texture Top", Type = "int", Value = this.TopLeft.TextureTop});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "TopLeft.Texture Width", Type = "int", Value = this.TopLeft.TextureWidth});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "TopLeft.Width", Type = "float", Value = this.TopLeft.Width});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "TopLeft.Width Units", Type = "DimensionUnitType", Value = this.TopLeft.WidthUnits});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "TopLeft.X", Type = "float", Value = this.TopLeft.X});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "TopLeft.X Origin", Type = "HorizontalAlignment", Value = this.TopLeft.XOrigin});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "TopLeft.X Units", Type = "PositionUnitType", Value = this.TopLeft.XUnits});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "TopLeft.Y", Type = "float", Value = this.TopLeft.Y});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "TopLeft.Y Origin", Type = "VerticalAlignment", Value = this.TopLeft.YOrigin});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "TopLeft.Y Units", Type = "PositionUnitType", Value = this.TopLeft.YUnits});
				// The Top block uses the same 19 entry names as TopLeft with the prefix "Top.".
				// Only the prefix and the child reference change between these blocks, so adding a
				// variable to one child's block and not to the others makes the blocks differ in
				// length.
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Top.Blue", Type = "int", Value = this.Top.Blue});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Top.Green", Type = "int", Value = this.Top.Green});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Top.Height", Type = "float", Value = this.Top.Height});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Top.Height Units", Type = "DimensionUnitType", Value = this.Top.HeightUnits});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Top.Red", Type = "int", Value = this.Top.Red});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Top.SourceFile", Type = "string", Value = this.Top.SourceFile});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Top.Texture Address", Type = "TextureAddress", Value = this.Top.TextureAddress});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Top.Texture Height", Type = "int", Value = this.Top.TextureHeight});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Top.Texture Left", Type = "int", Value = this.Top.TextureLeft});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Top.Texture Top", Type = "int", Value = this.Top.TextureTop});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Top.Texture Width", Type = "int", Value = this.Top.TextureWidth});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Top.Width", Type = "float", Value = this.Top.Width});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Top.Width Units", Type = "DimensionUnitType", Value = this.Top.WidthUnits});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Top.X", Type = "float", Value = this.Top.X});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Top.X Origin", Type = "HorizontalAlignment", Value = this.Top.XOrigin});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Top.X Units", Type = "PositionUnitType", Value = this.Top.XUnits});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Top.Y", Type = "float", Value = this.Top.Y});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Top.Y Origin", Type = "VerticalAlignment", Value = this.Top.YOrigin});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Top.Y Units", Type = "PositionUnitType", Value = this.Top.YUnits});
				// The TopRight block follows, again 19 entries. Its "TopRight." prefix is spelled
				// the same way as the property it reads, this.TopRight. The same is true for every
				// child, so the Name of each entry matches the child that supplied its value.
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "TopRight.Blue", Type = "int", Value = this.TopRight.Blue});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "TopRight.Green", Type = "int", Value = this.TopRight.Green});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "TopRight.Height", Type = "float", Value = this.TopRight.Height});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "TopRight.Height Units", Type = "DimensionUnitType", Value = this.TopRight.HeightUnits});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "TopRight.Red", Type = "int", Value = this.TopRight.Red});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "TopRight.SourceFile", Type = "string", Value = this.TopRight.SourceFile});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "TopRight.Texture Address", Type = "TextureAddress", Value = this.TopRight.TextureAddress});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "TopRight.Texture Height", Type = "int", Value = this.TopRight.TextureHeight});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "TopRight.Texture Left", Type = "int", Value = this.TopRight.TextureLeft});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "TopRight.Texture Top", Type = "int", Value = this.TopRight.TextureTop});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "TopRight.Texture Width", Type = "int", Value = this.TopRight.TextureWidth});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "TopRight.Width", Type = "float", Value = this.TopRight.Width});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "TopRight.Width Units", Type = "DimensionUnitType", Value = this.TopRight.WidthUnits});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "TopRight.X", Type = "float", Value = this.TopRight.X});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "TopRight.X Origin", Type = "HorizontalAlignment", Value = this.TopRight.XOrigin});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "TopRight.X Units", Type = "PositionUnitType", Value = this.TopRight.XUnits});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "TopRight.Y", Type = "float", Value = this.TopRight.Y});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "TopRight.Y Origin", Type = "VerticalAlignment", Value = this.TopRight.YOrigin});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "TopRight.Y Units", Type = "PositionUnitType", Value = this.TopRight.YUnits});
				// The Right block follows. This block reads this.Right; it does not refer to the
				// "X Origin" alignment, even though both involve horizontal placement.
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Right.Blue", Type = "int", Value = this.Right.Blue});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Right.Green", Type = "int", Value = this.Right.Green});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Right.Height", Type = "float", Value = this.Right.Height});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Right.Height Units", Type = "DimensionUnitType", Value = this.Right.HeightUnits});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Right.Red", Type = "int", Value = this.Right.Red});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Right.SourceFile", Type = "string", Value = this.Right.SourceFile});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Right.Texture Address", Type = "TextureAddress", Value = this.Right.TextureAddress});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Right.Texture Height", Type = "int", Value = this.Right.TextureHeight});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Right.Texture Left", Type = "int", Value = this.Right.TextureLeft});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Right.Texture Top", Type = "int", Value = this.Right.TextureTop});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Right.Texture Width", Type = "int", Value = this.Right.TextureWidth});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Right.Width", Type = "float", Value = this.Right.Width});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Right.Width Units", Type = "DimensionUnitType", Value = this.Right.WidthUnits});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Right.X", Type = "float", Value = this.Right.X});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Right.X Origin", Type = "HorizontalAlignment", Value = this.Right.XOrigin});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Right.X Units", Type = "PositionUnitType", Value = this.Right.XUnits});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Right.Y", Type = "float", Value = this.Right.Y});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Right.Y Origin", Type = "VerticalAlignment", Value = this.Right.YOrigin});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Right.Y Units", Type = "PositionUnitType", Value = this.Right.YUnits});
				// The BottomRight block follows with its 19 entries. Like every child block, it
				// records the child's X and Y with their origins and units as the child currently
				// holds them, not any screen position computed from them.
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "BottomRight.Blue", Type = "int", Value = this.BottomRight.Blue});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "BottomRight.Green", Type = "int", Value = this.BottomRight.Green});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "BottomRight.Height", Type = "float", Value = this.BottomRight.Height});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "BottomRight.Height Units", Type = "DimensionUnitType", Value = this.BottomRight.HeightUnits});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "BottomRight.Red", Type = "int", Value = this.BottomRight.Red});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "BottomRight.SourceFile", Type = "string", Value = this.BottomRight.SourceFile});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "BottomRight.Texture Address", Type = "TextureAddress", Value = this.BottomRight.TextureAddress});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "BottomRight.Texture Height", Type = "int", Value = this.BottomRight.TextureHeight});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "BottomRight.Texture Left", Type = "int", Value = this.BottomRight.TextureLeft});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "BottomRight.Texture Top", Type = "int", Value = this.BottomRight.TextureTop});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "BottomRight.Texture Width", Type = "int", Value = this.BottomRight.TextureWidth});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "BottomRight.Width", Type = "float", Value = this.BottomRight.Width});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "BottomRight.Width Units", Type = "DimensionUnitType", Value = this.BottomRight.WidthUnits});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "BottomRight.X", Type = "float", Value = this.BottomRight.X});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "BottomRight.X Origin", Type = "HorizontalAlignment", Value = this.BottomRight.XOrigin});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "BottomRight.X Units", Type = "PositionUnitType", Value = this.BottomRight.XUnits});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "BottomRight.Y", Type = "float", Value = this.BottomRight.Y});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "BottomRight.Y Origin", Type = "VerticalAlignment", Value = this.BottomRight.YOrigin});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "BottomRight.Y Units", Type = "PositionUnitType", Value = this.BottomRight.YUnits});
				// The Bottom block follows, with the same entry names under the "Bottom." prefix.
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Bottom.Blue", Type = "int", Value = this.Bottom.Blue});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Bottom.Green", Type = "int", Value = this.Bottom.Green});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Bottom.Height", Type = "float", Value = this.Bottom.Height});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Bottom.Height Units", Type = "DimensionUnitType", Value = this.Bottom.HeightUnits});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Bottom.Red", Type = "int", Value = this.Bottom.Red});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Bottom.SourceFile", Type = "string", Value = this.Bottom.SourceFile});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Bottom.Texture Address", Type = "TextureAddress", Value = this.Bottom.TextureAddress});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Bottom.Texture Height", Type = "int", Value = this.Bottom.TextureHeight});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Bottom.Texture Left", Type = "int", Value = this.Bottom.TextureLeft});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Bottom.Texture Top", Type = "int", Value = this.Bottom.TextureTop});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Bottom.Texture Width", Type = "int", Value = this.Bottom.TextureWidth});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Bottom.Width", Type = "float", Value = this.Bottom.Width});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Bottom.Width Units", Type = "DimensionUnitType", Value = this.Bottom.WidthUnits});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Bottom.X", Type = "float", Value = this.Bottom.X});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Bottom.X Origin", Type = "HorizontalAlignment", Value = this.Bottom.XOrigin});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Bottom.X Units", Type = "PositionUnitType", Value = this.Bottom.XUnits});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Bottom.Y", Type = "float", Value = this.Bottom.Y});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Bottom.Y Origin", Type = "VerticalAlignment", Value = this.Bottom.YOrigin});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Bottom.Y Units", Type = "PositionUnitType", Value = this.Bottom.YUnits});
				// The BottomLeft block follows with 19 entries.
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "BottomLeft.Blue", Type = "int", Value = this.BottomLeft.Blue});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "BottomLeft.Green", Type = "int", Value = this.BottomLeft.Green});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "BottomLeft.Height", Type = "float", Value = this.BottomLeft.Height});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "BottomLeft.Height Units", Type = "DimensionUnitType", Value = this.BottomLeft.HeightUnits});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "BottomLeft.Red", Type = "int", Value = this.BottomLeft.Red});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "BottomLeft.SourceFile", Type = "string", Value = this.BottomLeft.SourceFile});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "BottomLeft.Texture Address", Type = "TextureAddress", Value = this.BottomLeft.TextureAddress});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "BottomLeft.Texture Height", Type = "int", Value = this.BottomLeft.TextureHeight});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "BottomLeft.Texture Left", Type = "int", Value = this.BottomLeft.TextureLeft});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "BottomLeft.Texture Top", Type = "int", Value = this.BottomLeft.TextureTop});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "BottomLeft.Texture Width", Type = "int", Value = this.BottomLeft.TextureWidth});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "BottomLeft.Width", Type = "float", Value = this.BottomLeft.Width});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "BottomLeft.Width Units", Type = "DimensionUnitType", Value = this.BottomLeft.WidthUnits});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "BottomLeft.X", Type = "float", Value = this.BottomLeft.X});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "BottomLeft.X Origin", Type = "HorizontalAlignment", Value = this.BottomLeft.XOrigin});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "BottomLeft.X Units", Type = "PositionUnitType", Value = this.BottomLeft.XUnits});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "BottomLeft.Y", Type = "float", Value = this.BottomLeft.Y});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "BottomLeft.Y Origin", Type = "VerticalAlignment", Value = this.BottomLeft.YOrigin});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "BottomLeft.Y Units", Type = "PositionUnitType", Value = this.BottomLeft.YUnits});
				// The Left block is the last child group. It ends the Default branch, with its
				// final entry, "Left.Y Units", being entry 186.
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Left.Blue", Type = "int", Value = this.Left.Blue});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Left.Green", Type = "int", Value = this.Left.Green});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Left.Height", Type = "float", Value = this.Left.Height});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Left.Height Units", Type = "DimensionUnitType", Value = this.Left.HeightUnits});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Left.Red", Type = "int", Value = this.Left.Red});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Left.SourceFile", Type = "string", Value = this.Left.SourceFile});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Left.Texture Address", Type = "TextureAddress", Value = this.Left.TextureAddress});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Left.Texture Height", Type = "int", Value = this.Left.TextureHeight});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Left.Texture Left", Type = "int", Value = this.Left.TextureLeft});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Left.Texture Top", Type = "int", Value = this.Left.TextureTop});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Left.Texture Width", Type = "int", Value = this.Left.TextureWidth});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Left.Width", Type = "float", Value = this.Left.Width});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Left.Width Units", Type = "DimensionUnitType", Value = this.Left.WidthUnits});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Left.X", Type = "float", Value = this.Left.X});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Left.X Origin", Type = "HorizontalAlignment", Value = this.Left.XOrigin});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Left.X Units", Type = "PositionUnitType", Value = this.Left.XUnits});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Left.Y", Type = "float", Value = this.Left.Y});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Left.Y Origin", Type = "VerticalAlignment", Value = this.Left.YOrigin});
				newState.Variables.Add (new Gum.DataTypes.Variables.VariableSave {SetsValue=true, Name = "Left.Y Units", Type = "PositionUnitType", Value = this.Left.YUnits});
			}
			// Returned without further changes. The caller receives the 186-entry state for
			// Default or an empty Variables list for any other state.
			return newState;
		}
	}
}
