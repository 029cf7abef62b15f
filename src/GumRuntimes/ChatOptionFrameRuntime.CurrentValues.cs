/*
 * Captures the current layout and appearance values of a nine-part frame container as a Gum
 * StateSave, so the values at this moment can be held as plain data. The single method first reads
 * the container's own properties. It then reads those of its Middle child and its eight edge and
 * corner children, wrapping each value in a VariableSave whose Name and Type are given as text.
 * Only the Default state produces entries; any other VariableState gets back an empty StateSave.
 * Nothing is cached: every call builds a new object from whatever the properties hold at that
 * moment, so call it after any change you want recorded.
 */
using System;
using RenderingLibrary.Graphics;
using Gum.Wireframe;
using Gum.DataTypes.Variables;

namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class ChatOptionFrameRuntime : ContainerRuntime
	{
        
        
		/// <summary>
		/// Returns a new StateSave on every call; the state argument only decides whether entries
		/// are added. For VariableState.Default the method adds 186 entries: 14 for the container,
		/// 20 for Middle and 19 for each of the other eight children. For example, if Width is 300
		/// when Default is passed, the result holds an entry named "Width" with Type "float" and
		/// Value 300 boxed as object. Passing any other member adds nothing.
		/// </summary>
		private Gum.DataTypes.Variables.StateSave GetCurrentValuesOnState (VariableState state)
{
// Because the StateSave is created here, the caller owns the result outright. Editing its entries
// changes only the boxed copies, never this runtime's properties.
StateSave newState = new StateSave();
// Exact equality with Default is the only test, with no else branch or switch. Every other
// VariableState value goes straight to the return with no entries added.
if (state == VariableState.Default) {
// Container entries come first, sorted alphabetically by their spaced names from Children Layout
// to Y Units. The names use spaces ("Children Layout") even though the properties they read do not
// (ChildrenLayout), so any lookup by name must use the spaced form. The @ before each property is
// C#'s verbatim-identifier marker and reads the same property. The @ before each string makes a
// verbatim literal, which changes nothing here because none of the names contain escapes.
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Children Layout", Type = @"ChildrenLayout", Value = @ChildrenLayout });
// The Type strings are C# keyword aliases or short, unqualified enum names such as "bool" or
// "ChildrenLayout". They are text labels only, while Value carries the real boxed object.
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Clips Children", Type = @"bool", Value = @ClipsChildren });
// Height here is a float whose meaning depends on the Height Units entry on the next line. The two
// belong together: a Height of 100 means something different under each DimensionUnitType, so a
// reader that takes one without the other misreads the size.
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Height", Type = @"float", Value = @Height });
// Enum values such as HeightUnits are boxed with their own enum type. A consumer unboxing Value
// gets a DimensionUnitType back, while the Type field holds only that name as a string.
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Height Units", Type = @"DimensionUnitType", Value = @HeightUnits });
// Visible is stored as its current bool. A snapshot taken while the frame is hidden therefore
// holds false.
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Visible", Type = @"bool", Value = @Visible });
// Width mirrors Height: the float is read as is, and Width Units, recorded next, gives its scale.
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Width", Type = @"float", Value = @Width });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Width Units", Type = @"DimensionUnitType", Value = @WidthUnits });
// Wraps Children follows Width Units only because the entries are sorted alphabetically. It sits
// apart from Children Layout, the value it is most closely read with.
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Wraps Children", Type = @"bool", Value = @WrapsChildren });
// A horizontal position is complete only as the three entries X, X Origin and X Units taken
// together. Y works the same way in the three entries after them.
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"X", Type = @"float", Value = @X });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"X Origin", Type = @"HorizontalAlignment", Value = @XOrigin });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"X Units", Type = @"PositionUnitType", Value = @XUnits });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Y", Type = @"float", Value = @Y });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Y Origin", Type = @"VerticalAlignment", Value = @YOrigin });
// Y Units is entry 14, the last container entry when counting from 1. Everything after it belongs
// to a named child.
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Y Units", Type = @"PositionUnitType", Value = @YUnits });
// Child entries are named with the child's name, a dot, then the variable name, as in
// "Middle.Alpha". That prefix is what separates a child's values from the container's in one flat
// list. Middle is the only child whose Alpha is read, which gives it 20 entries against 19 for
// each of the other eight. Those eight record Red, Green and Blue but no Alpha.
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Middle.Alpha", Type = @"int", Value = @Middle.Alpha });
// Colour is read one channel at a time as ints rather than as a single colour value. Each channel
// therefore becomes its own entry with Type "int".
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Middle.Blue", Type = @"int", Value = @Middle.Blue });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Middle.Green", Type = @"int", Value = @Middle.Green });
// Each child line reads the child property directly. If Middle were null, its first line would
// throw NullReferenceException and the method would return nothing; the entries added so far would
// be lost along with the unreturned object.
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Middle.Height", Type = @"float", Value = @Middle.Height });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Middle.Height Units", Type = @"DimensionUnitType", Value = @Middle.HeightUnits });
// Red lands after Height Units because the sort is by name, not by channel. The three colour
// channels of one child are therefore not next to each other in the list.
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Middle.Red", Type = @"int", Value = @Middle.Red });
// SourceFile is recorded with Type "string", and whatever the property returns, including null, is
// stored as is, since nothing here checks it.
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Middle.SourceFile", Type = @"string", Value = @Middle.SourceFile });
// Texture Address is followed by four int entries: Texture Height, Left, Top and Width. All four
// are recorded whatever the TextureAddress value is, so they appear in every Default snapshot.
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Middle.Texture Address", Type = @"TextureAddress", Value = @Middle.TextureAddress });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Middle.Texture Height", Type = @"int", Value = @Middle.TextureHeight });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Middle.Texture Left", Type = @"int", Value = @Middle.TextureLeft });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Middle.Texture Top", Type = @"int", Value = @Middle.TextureTop });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Middle.Texture Width", Type = @"int", Value = @Middle.TextureWidth });
// Middle's Width and Height are read like the container's: a float paired with its
// DimensionUnitType. That pair is relative to whatever the units say, not an absolute pixel size.
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Middle.Width", Type = @"float", Value = @Middle.Width });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Middle.Width Units", Type = @"DimensionUnitType", Value = @Middle.WidthUnits });
// Middle's X, X Origin and X Units, then Y, Y Origin and Y Units, close its block, mirroring the
// order used for the container. Middle's block runs from entry 15 to entry 34.
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Middle.X", Type = @"float", Value = @Middle.X });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Middle.X Origin", Type = @"HorizontalAlignment", Value = @Middle.XOrigin });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Middle.X Units", Type = @"PositionUnitType", Value = @Middle.XUnits });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Middle.Y", Type = @"float", Value = @Middle.Y });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Middle.Y Origin", Type = @"VerticalAlignment", Value = @Middle.YOrigin });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Middle.Y Units", Type = @"PositionUnitType", Value = @Middle.YUnits });
// TopLeft starts the eight edge and corner children, listed clockwise from the top-left corner:
// TopLeft, Top, TopRight, Right, BottomRight, Bottom, BottomLeft, Left. Each block holds the same
// 19 names in the same alphabetical order, starting at Blue. A variable added for these parts must
// go in at the same position in every block to keep them parallel. TopLeft occupies entries 35 to
// 53.
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"TopLeft.Blue", Type = @"int", Value = @TopLeft.Blue });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"TopLeft.Green", Type = @"int", Value = @TopLeft.Green });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"TopLeft.Height", Type = @"float", Value = @TopLeft.Height });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"TopLeft.Height Units", Type = @"DimensionUnitType", Value = @TopLeft.HeightUnits });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"TopLeft.Red", Type = @"int", Value = @TopLeft.Red });
// Each child's SourceFile is read separately. Nine children can therefore record nine different
// strings, or the same string repeated.
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"TopLeft.SourceFile", Type = @"string", Value = @TopLeft.SourceFile });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"TopLeft.Texture Address", Type = @"TextureAddress", Value = @TopLeft.TextureAddress });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"TopLeft.Texture Height", Type = @"int", Value = @TopLeft.TextureHeight });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"TopLeft.Texture Left", Type = @"int", Value = @TopLeft.TextureLeft });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"TopLeft.Texture Top", Type = @"int", Value = @TopLeft.TextureTop });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"TopLeft.Texture Width", Type = @"int", Value = @TopLeft.TextureWidth });
// TopLeft's Width and Height are recorded with their units like every other child. A corner's size
// is kept even if it matches its neighbours.
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"TopLeft.Width", Type = @"float", Value = @TopLeft.Width });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"TopLeft.Width Units", Type = @"DimensionUnitType", Value = @TopLeft.WidthUnits });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"TopLeft.X", Type = @"float", Value = @TopLeft.X });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"TopLeft.X Origin", Type = @"HorizontalAlignment", Value = @TopLeft.XOrigin });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"TopLeft.X Units", Type = @"PositionUnitType", Value = @TopLeft.XUnits });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"TopLeft.Y", Type = @"float", Value = @TopLeft.Y });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"TopLeft.Y Origin", Type = @"VerticalAlignment", Value = @TopLeft.YOrigin });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"TopLeft.Y Units", Type = @"PositionUnitType", Value = @TopLeft.YUnits });
// Top's block holds entries 54 to 72. It follows 14 container entries, 20 for Middle and 19 for
// TopLeft (14 + 20 + 19 = 53).
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Top.Blue", Type = @"int", Value = @Top.Blue });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Top.Green", Type = @"int", Value = @Top.Green });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Top.Height", Type = @"float", Value = @Top.Height });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Top.Height Units", Type = @"DimensionUnitType", Value = @Top.HeightUnits });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Top.Red", Type = @"int", Value = @Top.Red });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Top.SourceFile", Type = @"string", Value = @Top.SourceFile });
// As with every child, Top records Texture Address and its four texture ints unconditionally.
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Top.Texture Address", Type = @"TextureAddress", Value = @Top.TextureAddress });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Top.Texture Height", Type = @"int", Value = @Top.TextureHeight });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Top.Texture Left", Type = @"int", Value = @Top.TextureLeft });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Top.Texture Top", Type = @"int", Value = @Top.TextureTop });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Top.Texture Width", Type = @"int", Value = @Top.TextureWidth });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Top.Width", Type = @"float", Value = @Top.Width });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Top.Width Units", Type = @"DimensionUnitType", Value = @Top.WidthUnits });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Top.X", Type = @"float", Value = @Top.X });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Top.X Origin", Type = @"HorizontalAlignment", Value = @Top.XOrigin });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Top.X Units", Type = @"PositionUnitType", Value = @Top.XUnits });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Top.Y", Type = @"float", Value = @Top.Y });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Top.Y Origin", Type = @"VerticalAlignment", Value = @Top.YOrigin });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Top.Y Units", Type = @"PositionUnitType", Value = @Top.YUnits });
// TopRight's block holds entries 73 to 91. It is the third of the eight 19-entry blocks and the
// last of the top row.
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"TopRight.Blue", Type = @"int", Value = @TopRight.Blue });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"TopRight.Green", Type = @"int", Value = @TopRight.Green });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"TopRight.Height", Type = @"float", Value = @TopRight.Height });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"TopRight.Height Units", Type = @"DimensionUnitType", Value = @TopRight.HeightUnits });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"TopRight.Red", Type = @"int", Value = @TopRight.Red });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"TopRight.SourceFile", Type = @"string", Value = @TopRight.SourceFile });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"TopRight.Texture Address", Type = @"TextureAddress", Value = @TopRight.TextureAddress });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"TopRight.Texture Height", Type = @"int", Value = @TopRight.TextureHeight });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"TopRight.Texture Left", Type = @"int", Value = @TopRight.TextureLeft });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"TopRight.Texture Top", Type = @"int", Value = @TopRight.TextureTop });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"TopRight.Texture Width", Type = @"int", Value = @TopRight.TextureWidth });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"TopRight.Width", Type = @"float", Value = @TopRight.Width });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"TopRight.Width Units", Type = @"DimensionUnitType", Value = @TopRight.WidthUnits });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"TopRight.X", Type = @"float", Value = @TopRight.X });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"TopRight.X Origin", Type = @"HorizontalAlignment", Value = @TopRight.XOrigin });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"TopRight.X Units", Type = @"PositionUnitType", Value = @TopRight.XUnits });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"TopRight.Y", Type = @"float", Value = @TopRight.Y });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"TopRight.Y Origin", Type = @"VerticalAlignment", Value = @TopRight.YOrigin });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"TopRight.Y Units", Type = @"PositionUnitType", Value = @TopRight.YUnits });
// Right's block holds entries 92 to 110. It starts the right edge and bottom part of the clockwise
// order.
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Right.Blue", Type = @"int", Value = @Right.Blue });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Right.Green", Type = @"int", Value = @Right.Green });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Right.Height", Type = @"float", Value = @Right.Height });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Right.Height Units", Type = @"DimensionUnitType", Value = @Right.HeightUnits });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Right.Red", Type = @"int", Value = @Right.Red });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Right.SourceFile", Type = @"string", Value = @Right.SourceFile });
// Right's texture entries have the same names and types as every other child's. Only the prefix
// tells them apart.
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Right.Texture Address", Type = @"TextureAddress", Value = @Right.TextureAddress });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Right.Texture Height", Type = @"int", Value = @Right.TextureHeight });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Right.Texture Left", Type = @"int", Value = @Right.TextureLeft });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Right.Texture Top", Type = @"int", Value = @Right.TextureTop });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Right.Texture Width", Type = @"int", Value = @Right.TextureWidth });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Right.Width", Type = @"float", Value = @Right.Width });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Right.Width Units", Type = @"DimensionUnitType", Value = @Right.WidthUnits });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Right.X", Type = @"float", Value = @Right.X });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Right.X Origin", Type = @"HorizontalAlignment", Value = @Right.XOrigin });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Right.X Units", Type = @"PositionUnitType", Value = @Right.XUnits });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Right.Y", Type = @"float", Value = @Right.Y });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Right.Y Origin", Type = @"VerticalAlignment", Value = @Right.YOrigin });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Right.Y Units", Type = @"PositionUnitType", Value = @Right.YUnits });
// BottomRight's block holds entries 111 to 129, the corner where the clockwise order turns from
// the right edge to the bottom row.
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"BottomRight.Blue", Type = @"int", Value = @BottomRight.Blue });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"BottomRight.Green", Type = @"int", Value = @BottomRight.Green });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"BottomRight.Height", Type = @"float", Value = @BottomRight.Height });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"BottomRight.Height Units", Type = @"DimensionUnitType", Value = @BottomRight.HeightUnits });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"BottomRight.Red", Type = @"int", Value = @BottomRight.Red });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"BottomRight.SourceFile", Type = @"string", Value = @BottomRight.SourceFile });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"BottomRight.Texture Address", Type = @"TextureAddress", Value = @BottomRight.TextureAddress });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"BottomRight.Texture Height", Type = @"int", Value = @BottomRight.TextureHeight });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"BottomRight.Texture Left", Type = @"int", Value = @BottomRight.TextureLeft });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"BottomRight.Texture Top", Type = @"int", Value = @BottomRight.TextureTop });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"BottomRight.Texture Width", Type = @"int", Value = @BottomRight.TextureWidth });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"BottomRight.Width", Type = @"float", Value = @BottomRight.Width });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"BottomRight.Width Units", Type = @"DimensionUnitType", Value = @BottomRight.WidthUnits });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"BottomRight.X", Type = @"float", Value = @BottomRight.X });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"BottomRight.X Origin", Type = @"HorizontalAlignment", Value = @BottomRight.XOrigin });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"BottomRight.X Units", Type = @"PositionUnitType", Value = @BottomRight.XUnits });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"BottomRight.Y", Type = @"float", Value = @BottomRight.Y });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"BottomRight.Y Origin", Type = @"VerticalAlignment", Value = @BottomRight.YOrigin });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"BottomRight.Y Units", Type = @"PositionUnitType", Value = @BottomRight.YUnits });
// Bottom's block holds entries 130 to 148. Its names differ from Top's only in the prefix, so code
// matching by name must include the full "Bottom." prefix, or "Top." entries could match too.
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Bottom.Blue", Type = @"int", Value = @Bottom.Blue });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Bottom.Green", Type = @"int", Value = @Bottom.Green });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Bottom.Height", Type = @"float", Value = @Bottom.Height });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Bottom.Height Units", Type = @"DimensionUnitType", Value = @Bottom.HeightUnits });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Bottom.Red", Type = @"int", Value = @Bottom.Red });
// Like every other child, Bottom's SourceFile is recorded without checks, whatever value it holds.
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Bottom.SourceFile", Type = @"string", Value = @Bottom.SourceFile });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Bottom.Texture Address", Type = @"TextureAddress", Value = @Bottom.TextureAddress });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Bottom.Texture Height", Type = @"int", Value = @Bottom.TextureHeight });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Bottom.Texture Left", Type = @"int", Value = @Bottom.TextureLeft });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Bottom.Texture Top", Type = @"int", Value = @Bottom.TextureTop });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Bottom.Texture Width", Type = @"int", Value = @Bottom.TextureWidth });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Bottom.Width", Type = @"float", Value = @Bottom.Width });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Bottom.Width Units", Type = @"DimensionUnitType", Value = @Bottom.WidthUnits });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Bottom.X", Type = @"float", Value = @Bottom.X });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Bottom.X Origin", Type = @"HorizontalAlignment", Value = @Bottom.XOrigin });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Bottom.X Units", Type = @"PositionUnitType", Value = @Bottom.XUnits });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Bottom.Y", Type = @"float", Value = @Bottom.Y });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Bottom.Y Origin", Type = @"VerticalAlignment", Value = @Bottom.YOrigin });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Bottom.Y Units", Type = @"PositionUnitType", Value = @Bottom.YUnits });
// BottomLeft's block holds entries 149 to 167, the last corner before the left edge.
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"BottomLeft.Blue", Type = @"int", Value = @BottomLeft.Blue });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"BottomLeft.Green", Type = @"int", Value = @BottomLeft.Green });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"BottomLeft.Height", Type = @"float", Value = @BottomLeft.Height });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"BottomLeft.Height Units", Type = @"DimensionUnitType", Value = @BottomLeft.HeightUnits });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"BottomLeft.Red", Type = @"int", Value = @BottomLeft.Red });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"BottomLeft.SourceFile", Type = @"string", Value = @BottomLeft.SourceFile });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"BottomLeft.Texture Address", Type = @"TextureAddress", Value = @BottomLeft.TextureAddress });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"BottomLeft.Texture Height", Type = @"int", Value = @BottomLeft.TextureHeight });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"BottomLeft.Texture Left", Type = @"int", Value = @BottomLeft.TextureLeft });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"BottomLeft.Texture Top", Type = @"int", Value = @BottomLeft.TextureTop });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"BottomLeft.Texture Width", Type = @"int", Value = @BottomLeft.TextureWidth });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"BottomLeft.Width", Type = @"float", Value = @BottomLeft.Width });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"BottomLeft.Width Units", Type = @"DimensionUnitType", Value = @BottomLeft.WidthUnits });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"BottomLeft.X", Type = @"float", Value = @BottomLeft.X });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"BottomLeft.X Origin", Type = @"HorizontalAlignment", Value = @BottomLeft.XOrigin });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"BottomLeft.X Units", Type = @"PositionUnitType", Value = @BottomLeft.XUnits });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"BottomLeft.Y", Type = @"float", Value = @BottomLeft.Y });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"BottomLeft.Y Origin", Type = @"VerticalAlignment", Value = @BottomLeft.YOrigin });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"BottomLeft.Y Units", Type = @"PositionUnitType", Value = @BottomLeft.YUnits });
// Left's block holds entries 168 to 186 and is the last child read. Together with the eight blocks
// before it and Middle, it accounts for 172 of the 186 entries.
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Left.Blue", Type = @"int", Value = @Left.Blue });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Left.Green", Type = @"int", Value = @Left.Green });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Left.Height", Type = @"float", Value = @Left.Height });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Left.Height Units", Type = @"DimensionUnitType", Value = @Left.HeightUnits });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Left.Red", Type = @"int", Value = @Left.Red });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Left.SourceFile", Type = @"string", Value = @Left.SourceFile });
// Left's Texture Address and the four texture ints that follow are the last texture entries in the
// list.
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Left.Texture Address", Type = @"TextureAddress", Value = @Left.TextureAddress });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Left.Texture Height", Type = @"int", Value = @Left.TextureHeight });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Left.Texture Left", Type = @"int", Value = @Left.TextureLeft });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Left.Texture Top", Type = @"int", Value = @Left.TextureTop });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Left.Texture Width", Type = @"int", Value = @Left.TextureWidth });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Left.Width", Type = @"float", Value = @Left.Width });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Left.Width Units", Type = @"DimensionUnitType", Value = @Left.WidthUnits });
// Left's X and Y triples end the list in the same order used by every block before them.
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Left.X", Type = @"float", Value = @Left.X });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Left.X Origin", Type = @"HorizontalAlignment", Value = @Left.XOrigin });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Left.X Units", Type = @"PositionUnitType", Value = @Left.XUnits });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Left.Y", Type = @"float", Value = @Left.Y });
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Left.Y Origin", Type = @"VerticalAlignment", Value = @Left.YOrigin });
// Left.Y Units is entry 186 counting from 1. A Default snapshot that completes without an
// exception therefore has exactly 186 entries.
newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave() { SetsValue = true, Name = @"Left.Y Units", Type = @"PositionUnitType", Value = @Left.YUnits });
}
// Both paths return the same object. For a non-Default state it is the StateSave created at the
// top with no entries added.
return newState;
}
	}
}
