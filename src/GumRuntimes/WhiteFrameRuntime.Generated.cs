/*
 * Builds a snapshot of this object's current layout and texture settings as a Gum StateSave, which
 * is a list of named, typed values. The single method takes a VariableState. When that state is
 * Default, it reads twelve properties of the object itself and then the properties of nine child
 * members (Middle, TopLeft, Top, TopRight, Right, BottomRight, Bottom, BottomLeft and Left),
 * adding one VariableSave for each value. For any other VariableState it returns a StateSave with
 * no variables. Nothing is cached between calls: each call allocates a new StateSave and reads the
 * properties at that moment. The method has no access modifier, so it is private and only this
 * class's own code, including its other partial parts, can call it.
 */
using Gum.DataTypes;
using Gum.Wireframe;

namespace AbbatoirIntergrade.GumRuntimes
{
    partial class WhiteFrameRuntime
    {
        /// <summary>
        /// Returns a new StateSave whose Variables list mirrors the current values of this object
        /// and its children. The state parameter only decides whether the list is filled. Default
        /// yields 160 entries and every other value yields none. The method assigns no property
        /// itself; it only reads them. Two calls made on either side of a property change therefore
        /// return two different snapshots. Each value is stored next to a textual name and a
        /// textual type, so the result describes itself without reference to this class's property
        /// types.
        /// </summary>
        Gum.DataTypes.Variables.StateSave GetCurrentValuesOnState(VariableState state)
        {
            // A new StateSave is made on every call, so the caller owns the returned object and
            // can change or keep it without affecting later results. The Add calls below rely on
            // its Variables list already existing once the object is constructed. If state is not
            // Default, this object is returned exactly as constructed.
            var stateSave = new Gum.DataTypes.Variables.StateSave();

            // This is an exact equality test against one enum member, and there is no else branch.
            // For any other state, control goes straight to the return and the caller gets a
            // StateSave with zero variables, not an exception or null. For example, passing
            // Default gives Variables.Count == 160 (12 root entries, 20 for Middle and 16 for each
            // of the other eight children). Passing any other member gives Count == 0. A state
            // that should capture values needs its own branch here; otherwise it produces an empty
            // snapshot.
            if (state == VariableState.Default)
            {
                // Every entry has the same shape. SetsValue is true. Name is a display-style
                // string with spaces, such as "Children Layout" for the ChildrenLayout property.
                // Type is the short type name written as text. Value is whatever the property
                // returns right now. The Name and Type strings are literals, not derived from the
                // property, so renaming a property or changing its type leaves them as they are.
                // They must be edited along with the property to stay consistent. Entries for the
                // object itself carry no prefix.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Children Layout",
                    Type = "ChildrenLayout",
                    Value = this.ChildrenLayout
                });
                // Stored with Type "bool". The Type text uses C# keyword spellings for primitives
                // (bool, float, int, string) and bare enum names without namespaces for everything
                // else, as in "ChildrenLayout" above.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Clips Children",
                    Type = "bool",
                    Value = this.ClipsChildren
                });
                // The float on its own does not say what it measures. The "Height Units" entry
                // that follows holds the unit enum, so the two must be read together. Taking the
                // number without its unit entry would leave the value uninterpretable.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Height",
                    Type = "float",
                    Value = this.Height
                });
                // "DimensionUnitType" is the Type text for the HeightUnits enum. The same string
                // appears on every Width Units and Height Units entry in the list, for the root
                // and for every child.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Height Units",
                    Type = "DimensionUnitType",
                    Value = this.HeightUnits
                });
                // Visible is captured as a plain bool. Its place in the list follows the
                // alphabetical order of the Name strings, which holds for all root entries from
                // "Children Layout" through "Y Units".
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Visible",
                    Type = "bool",
                    Value = this.Visible
                });
                // Width and the next "Width Units" entry form the horizontal counterpart of the
                // Height pair. A captured width of, say, 200 only has meaning together with the
                // unit enum stored beside it.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Width",
                    Type = "float",
                    Value = this.Width
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Width Units",
                    Type = "DimensionUnitType",
                    Value = this.WidthUnits
                });
                // "Wraps Children" and "Children Layout" are both recorded as separate entries,
                // one bool and one ChildrenLayout enum. A snapshot therefore keeps both settings
                // even though only one of them names a layout.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Wraps Children",
                    Type = "bool",
                    Value = this.WrapsChildren
                });
                // The root records origin and unit types for X and Y but has no "X" or "Y" entry
                // of its own. The root's position numbers are therefore not part of this snapshot;
                // only the nine child blocks below include X and Y values.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "X Origin",
                    Type = "HorizontalAlignment",
                    Value = this.XOrigin
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "X Units",
                    Type = "PositionUnitType",
                    Value = this.XUnits
                });
                // The vertical origin uses the VerticalAlignment enum, while "X Origin" uses
                // HorizontalAlignment. The Type strings differ to match, and each must name the
                // enum of its own axis.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Y Origin",
                    Type = "VerticalAlignment",
                    Value = this.YOrigin
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Y Units",
                    Type = "PositionUnitType",
                    Value = this.YUnits
                });
                // Child entries begin here. Each Name is the child member's name, a dot, and then
                // the display-style variable name, so "Middle.Alpha" carries the Alpha property of
                // the Middle member. Middle must be non-null when state is Default, or this
                // property access throws a NullReferenceException before any StateSave is
                // returned. The same holds for every child read below. Middle's block has 20
                // entries, four more than each other child, because it alone also records Alpha,
                // Red, Green and Blue.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Middle.Alpha",
                    Type = "int",
                    Value = Middle.Alpha
                });
                // The color channels are typed "int", not byte or a color struct. They are listed
                // alphabetically (Alpha, Blue, Green, and later Red after Height Units) rather
                // than in channel order, so code reading them should look them up by Name.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Middle.Blue",
                    Type = "int",
                    Value = Middle.Blue
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Middle.Green",
                    Type = "int",
                    Value = Middle.Green
                });
                // Middle.Height sits between Green and Red because the Middle block, like the root
                // block, is sorted by Name text. A new Middle entry placed by the same rule keeps
                // the block in order.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Middle.Height",
                    Type = "float",
                    Value = Middle.Height
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Middle.Height Units",
                    Type = "DimensionUnitType",
                    Value = Middle.HeightUnits
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Middle.Red",
                    Type = "int",
                    Value = Middle.Red
                });
                // SourceFile is the only string-typed entry in each child block. Whatever string
                // the property returns, including null, goes into Value unchanged, and the Type
                // stays "string" in either case.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Middle.SourceFile",
                    Type = "string",
                    Value = Middle.SourceFile
                });
                // Texture Address is stored as its enum with Type "TextureAddress". The four
                // integer texture entries that follow are captured no matter what value this enum
                // holds, so every Default snapshot carries all four numbers for each child.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Middle.Texture Address",
                    Type = "TextureAddress",
                    Value = Middle.TextureAddress
                });
                // Texture Height, Left, Top and Width are four ints in alphabetical name order,
                // not in left, top, width, height order. Code that builds a rectangle from them
                // has to match by Name rather than assume positions.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Middle.Texture Height",
                    Type = "int",
                    Value = Middle.TextureHeight
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Middle.Texture Left",
                    Type = "int",
                    Value = Middle.TextureLeft
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Middle.Texture Top",
                    Type = "int",
                    Value = Middle.TextureTop
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Middle.Texture Width",
                    Type = "int",
                    Value = Middle.TextureWidth
                });
                // Middle.Width pairs with "Middle.Width Units" just as the root's Width pairs with
                // its units. Child sizes and root sizes are separate entries with separate names,
                // so each is read from its own property.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Middle.Width",
                    Type = "float",
                    Value = Middle.Width
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Middle.Width Units",
                    Type = "DimensionUnitType",
                    Value = Middle.WidthUnits
                });
                // Unlike the root, each child records its own X and Y floats next to its X Origin,
                // X Units, Y Origin and Y Units entries. A child's captured position therefore
                // comes with the alignment and unit needed to read it.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Middle.X",
                    Type = "float",
                    Value = Middle.X
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Middle.X Origin",
                    Type = "HorizontalAlignment",
                    Value = Middle.XOrigin
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Middle.X Units",
                    Type = "PositionUnitType",
                    Value = Middle.XUnits
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Middle.Y",
                    Type = "float",
                    Value = Middle.Y
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Middle.Y Origin",
                    Type = "VerticalAlignment",
                    Value = Middle.YOrigin
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Middle.Y Units",
                    Type = "PositionUnitType",
                    Value = Middle.YUnits
                });
                // TopLeft starts the first of eight 16-entry blocks. Each follows the Middle
                // block's order without the four color channels: Height, Height Units, SourceFile,
                // Texture Address, the four texture ints, Width, Width Units, X, X Origin, X
                // Units, Y, Y Origin, Y Units. The blocks visit the children in the order TopLeft,
                // Top, TopRight, Right, BottomRight, Bottom, BottomLeft, Left, which runs
                // clockwise by name.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopLeft.Height",
                    Type = "float",
                    Value = TopLeft.Height
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopLeft.Height Units",
                    Type = "DimensionUnitType",
                    Value = TopLeft.HeightUnits
                });
                // TopLeft has its own SourceFile entry. The snapshot reads each child's string
                // separately and does not assume the children share one file.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopLeft.SourceFile",
                    Type = "string",
                    Value = TopLeft.SourceFile
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopLeft.Texture Address",
                    Type = "TextureAddress",
                    Value = TopLeft.TextureAddress
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopLeft.Texture Height",
                    Type = "int",
                    Value = TopLeft.TextureHeight
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopLeft.Texture Left",
                    Type = "int",
                    Value = TopLeft.TextureLeft
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopLeft.Texture Top",
                    Type = "int",
                    Value = TopLeft.TextureTop
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopLeft.Texture Width",
                    Type = "int",
                    Value = TopLeft.TextureWidth
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopLeft.Width",
                    Type = "float",
                    Value = TopLeft.Width
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopLeft.Width Units",
                    Type = "DimensionUnitType",
                    Value = TopLeft.WidthUnits
                });
                // If TopLeft.X is 0 when this runs, the entry "TopLeft.X" holds the float 0 with
                // Type "float". Because a float is copied when it is read, later moves of TopLeft
                // do not change the stored value.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopLeft.X",
                    Type = "float",
                    Value = TopLeft.X
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopLeft.X Origin",
                    Type = "HorizontalAlignment",
                    Value = TopLeft.XOrigin
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopLeft.X Units",
                    Type = "PositionUnitType",
                    Value = TopLeft.XUnits
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopLeft.Y",
                    Type = "float",
                    Value = TopLeft.Y
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopLeft.Y Origin",
                    Type = "VerticalAlignment",
                    Value = TopLeft.YOrigin
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopLeft.Y Units",
                    Type = "PositionUnitType",
                    Value = TopLeft.YUnits
                });
                // Top's block repeats TopLeft's sixteen variable names with the prefix "Top.".
                // Because "Top" is also how "TopLeft" and "TopRight" begin, a prefix test on "Top"
                // alone would also match those blocks. A test on "Top." with the dot matches only
                // these sixteen.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Top.Height",
                    Type = "float",
                    Value = Top.Height
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Top.Height Units",
                    Type = "DimensionUnitType",
                    Value = Top.HeightUnits
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Top.SourceFile",
                    Type = "string",
                    Value = Top.SourceFile
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Top.Texture Address",
                    Type = "TextureAddress",
                    Value = Top.TextureAddress
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Top.Texture Height",
                    Type = "int",
                    Value = Top.TextureHeight
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Top.Texture Left",
                    Type = "int",
                    Value = Top.TextureLeft
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Top.Texture Top",
                    Type = "int",
                    Value = Top.TextureTop
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Top.Texture Width",
                    Type = "int",
                    Value = Top.TextureWidth
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Top.Width",
                    Type = "float",
                    Value = Top.Width
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Top.Width Units",
                    Type = "DimensionUnitType",
                    Value = Top.WidthUnits
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Top.X",
                    Type = "float",
                    Value = Top.X
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Top.X Origin",
                    Type = "HorizontalAlignment",
                    Value = Top.XOrigin
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Top.X Units",
                    Type = "PositionUnitType",
                    Value = Top.XUnits
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Top.Y",
                    Type = "float",
                    Value = Top.Y
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Top.Y Origin",
                    Type = "VerticalAlignment",
                    Value = Top.YOrigin
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Top.Y Units",
                    Type = "PositionUnitType",
                    Value = Top.YUnits
                });
                // TopRight's block has the same sixteen names and order. It is the third block
                // whose names begin with the text "Top", so any lookup must match the full prefix
                // up to the dot.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopRight.Height",
                    Type = "float",
                    Value = TopRight.Height
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopRight.Height Units",
                    Type = "DimensionUnitType",
                    Value = TopRight.HeightUnits
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopRight.SourceFile",
                    Type = "string",
                    Value = TopRight.SourceFile
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopRight.Texture Address",
                    Type = "TextureAddress",
                    Value = TopRight.TextureAddress
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopRight.Texture Height",
                    Type = "int",
                    Value = TopRight.TextureHeight
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopRight.Texture Left",
                    Type = "int",
                    Value = TopRight.TextureLeft
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopRight.Texture Top",
                    Type = "int",
                    Value = TopRight.TextureTop
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopRight.Texture Width",
                    Type = "int",
                    Value = TopRight.TextureWidth
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopRight.Width",
                    Type = "float",
                    Value = TopRight.Width
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopRight.Width Units",
                    Type = "DimensionUnitType",
                    Value = TopRight.WidthUnits
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopRight.X",
                    Type = "float",
                    Value = TopRight.X
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopRight.X Origin",
                    Type = "HorizontalAlignment",
                    Value = TopRight.XOrigin
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopRight.X Units",
                    Type = "PositionUnitType",
                    Value = TopRight.XUnits
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopRight.Y",
                    Type = "float",
                    Value = TopRight.Y
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopRight.Y Origin",
                    Type = "VerticalAlignment",
                    Value = TopRight.YOrigin
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopRight.Y Units",
                    Type = "PositionUnitType",
                    Value = TopRight.YUnits
                });
                // No other child's names begin with "Right.". TopRight and BottomRight contain
                // "Right" but start with other text, so a prefix scan on "Right." finds exactly
                // these sixteen entries.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Right.Height",
                    Type = "float",
                    Value = Right.Height
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Right.Height Units",
                    Type = "DimensionUnitType",
                    Value = Right.HeightUnits
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Right.SourceFile",
                    Type = "string",
                    Value = Right.SourceFile
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Right.Texture Address",
                    Type = "TextureAddress",
                    Value = Right.TextureAddress
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Right.Texture Height",
                    Type = "int",
                    Value = Right.TextureHeight
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Right.Texture Left",
                    Type = "int",
                    Value = Right.TextureLeft
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Right.Texture Top",
                    Type = "int",
                    Value = Right.TextureTop
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Right.Texture Width",
                    Type = "int",
                    Value = Right.TextureWidth
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Right.Width",
                    Type = "float",
                    Value = Right.Width
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Right.Width Units",
                    Type = "DimensionUnitType",
                    Value = Right.WidthUnits
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Right.X",
                    Type = "float",
                    Value = Right.X
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Right.X Origin",
                    Type = "HorizontalAlignment",
                    Value = Right.XOrigin
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Right.X Units",
                    Type = "PositionUnitType",
                    Value = Right.XUnits
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Right.Y",
                    Type = "float",
                    Value = Right.Y
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Right.Y Origin",
                    Type = "VerticalAlignment",
                    Value = Right.YOrigin
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Right.Y Units",
                    Type = "PositionUnitType",
                    Value = Right.YUnits
                });
                // BottomRight's block follows Right's. Once it is added, the list holds 112
                // entries: 12 root, 20 Middle and 16 each for TopLeft, Top, TopRight, Right and
                // BottomRight.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomRight.Height",
                    Type = "float",
                    Value = BottomRight.Height
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomRight.Height Units",
                    Type = "DimensionUnitType",
                    Value = BottomRight.HeightUnits
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomRight.SourceFile",
                    Type = "string",
                    Value = BottomRight.SourceFile
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomRight.Texture Address",
                    Type = "TextureAddress",
                    Value = BottomRight.TextureAddress
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomRight.Texture Height",
                    Type = "int",
                    Value = BottomRight.TextureHeight
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomRight.Texture Left",
                    Type = "int",
                    Value = BottomRight.TextureLeft
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomRight.Texture Top",
                    Type = "int",
                    Value = BottomRight.TextureTop
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomRight.Texture Width",
                    Type = "int",
                    Value = BottomRight.TextureWidth
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomRight.Width",
                    Type = "float",
                    Value = BottomRight.Width
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomRight.Width Units",
                    Type = "DimensionUnitType",
                    Value = BottomRight.WidthUnits
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomRight.X",
                    Type = "float",
                    Value = BottomRight.X
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomRight.X Origin",
                    Type = "HorizontalAlignment",
                    Value = BottomRight.XOrigin
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomRight.X Units",
                    Type = "PositionUnitType",
                    Value = BottomRight.XUnits
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomRight.Y",
                    Type = "float",
                    Value = BottomRight.Y
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomRight.Y Origin",
                    Type = "VerticalAlignment",
                    Value = BottomRight.YOrigin
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomRight.Y Units",
                    Type = "PositionUnitType",
                    Value = BottomRight.YUnits
                });
                // Bottom shares its opening text with BottomRight and BottomLeft, just as Top does
                // with its neighbours. Only the full "Bottom." prefix, including the dot,
                // separates its sixteen entries from theirs.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Bottom.Height",
                    Type = "float",
                    Value = Bottom.Height
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Bottom.Height Units",
                    Type = "DimensionUnitType",
                    Value = Bottom.HeightUnits
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Bottom.SourceFile",
                    Type = "string",
                    Value = Bottom.SourceFile
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Bottom.Texture Address",
                    Type = "TextureAddress",
                    Value = Bottom.TextureAddress
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Bottom.Texture Height",
                    Type = "int",
                    Value = Bottom.TextureHeight
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Bottom.Texture Left",
                    Type = "int",
                    Value = Bottom.TextureLeft
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Bottom.Texture Top",
                    Type = "int",
                    Value = Bottom.TextureTop
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Bottom.Texture Width",
                    Type = "int",
                    Value = Bottom.TextureWidth
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Bottom.Width",
                    Type = "float",
                    Value = Bottom.Width
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Bottom.Width Units",
                    Type = "DimensionUnitType",
                    Value = Bottom.WidthUnits
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Bottom.X",
                    Type = "float",
                    Value = Bottom.X
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Bottom.X Origin",
                    Type = "HorizontalAlignment",
                    Value = Bottom.XOrigin
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Bottom.X Units",
                    Type = "PositionUnitType",
                    Value = Bottom.XUnits
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Bottom.Y",
                    Type = "float",
                    Value = Bottom.Y
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Bottom.Y Origin",
                    Type = "VerticalAlignment",
                    Value = Bottom.YOrigin
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Bottom.Y Units",
                    Type = "PositionUnitType",
                    Value = Bottom.YUnits
                });
                // BottomLeft's block is the second to last. Like every other non-Middle child it
                // has no color entries, so reading "BottomLeft.Alpha" from the result would find
                // no entry.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomLeft.Height",
                    Type = "float",
                    Value = BottomLeft.Height
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomLeft.Height Units",
                    Type = "DimensionUnitType",
                    Value = BottomLeft.HeightUnits
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomLeft.SourceFile",
                    Type = "string",
                    Value = BottomLeft.SourceFile
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomLeft.Texture Address",
                    Type = "TextureAddress",
                    Value = BottomLeft.TextureAddress
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomLeft.Texture Height",
                    Type = "int",
                    Value = BottomLeft.TextureHeight
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomLeft.Texture Left",
                    Type = "int",
                    Value = BottomLeft.TextureLeft
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomLeft.Texture Top",
                    Type = "int",
                    Value = BottomLeft.TextureTop
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomLeft.Texture Width",
                    Type = "int",
                    Value = BottomLeft.TextureWidth
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomLeft.Width",
                    Type = "float",
                    Value = BottomLeft.Width
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomLeft.Width Units",
                    Type = "DimensionUnitType",
                    Value = BottomLeft.WidthUnits
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomLeft.X",
                    Type = "float",
                    Value = BottomLeft.X
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomLeft.X Origin",
                    Type = "HorizontalAlignment",
                    Value = BottomLeft.XOrigin
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomLeft.X Units",
                    Type = "PositionUnitType",
                    Value = BottomLeft.XUnits
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomLeft.Y",
                    Type = "float",
                    Value = BottomLeft.Y
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomLeft.Y Origin",
                    Type = "VerticalAlignment",
                    Value = BottomLeft.YOrigin
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomLeft.Y Units",
                    Type = "PositionUnitType",
                    Value = BottomLeft.YUnits
                });
                // Left is the last child block. After its sixteen entries the list reaches the
                // full count of 160, and the order matches the clockwise sequence that started
                // with TopLeft.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Left.Height",
                    Type = "float",
                    Value = Left.Height
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Left.Height Units",
                    Type = "DimensionUnitType",
                    Value = Left.HeightUnits
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Left.SourceFile",
                    Type = "string",
                    Value = Left.SourceFile
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Left.Texture Address",
                    Type = "TextureAddress",
                    Value = Left.TextureAddress
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Left.Texture Height",
                    Type = "int",
                    Value = Left.TextureHeight
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Left.Texture Left",
                    Type = "int",
                    Value = Left.TextureLeft
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Left.Texture Top",
                    Type = "int",
                    Value = Left.TextureTop
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Left.Texture Width",
                    Type = "int",
                    Value = Left.TextureWidth
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Left.Width",
                    Type = "float",
                    Value = Left.Width
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Left.Width Units",
                    Type = "DimensionUnitType",
                    Value = Left.WidthUnits
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Left.X",
                    Type = "float",
                    Value = Left.X
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Left.X Origin",
                    Type = "HorizontalAlignment",
                    Value = Left.XOrigin
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Left.X Units",
                    Type = "PositionUnitType",
                    Value = Left.XUnits
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Left.Y",
                    Type = "float",
                    Value = Left.Y
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Left.Y Origin",
                    Type = "VerticalAlignment",
                    Value = Left.YOrigin
                });
                // This final Add closes the Default branch. Any entry added after it would come
                // after all nine child blocks and break the per-child grouping.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Left.Y Units",
                    Type = "PositionUnitType",
                    Value = Left.YUnits
                });
            }
            // The same StateSave created at the start is returned on both paths. It holds 160
            // entries for Default and none otherwise, and it is never null.
            return stateSave;
        }
    }
}
