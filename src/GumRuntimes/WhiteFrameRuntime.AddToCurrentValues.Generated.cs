/*
 * Builds a Gum StateSave from the current values of a WhiteFrameRuntime container and its nine
 * children: some numeric properties are shifted by fixed constants and the rest are copied as they
 * are. The single private method reads the container's own layout properties first. It then walks
 * Middle, TopLeft, Top, TopRight, Right, BottomRight, Bottom, BottomLeft and Left in that order,
 * appending one VariableSave per property under a "Child.Property" name. Entries are produced only
 * when the state's integer value is 0; for any other state this code adds nothing. The method only
 * reads properties and builds a new object, assigning nothing on the runtime itself.
 */
namespace AbbatoirIntergrade.GumRuntimes
{
    public partial class WhiteFrameRuntime : ContainerRuntime
    {
        /// <summary>
        /// Returns a new StateSave that, for state 0, holds 160 entries: 12 for the container, 20
        /// for Middle and 16 for each of the other eight children. The state argument is examined
        /// only through its integer value, so every other VariableState member falls through to the
        /// return with no entries added here. Each child reference is dereferenced without a null
        /// check. Middle and the eight other children must therefore already be assigned before
        /// this runs, or the first property read on a missing one throws a NullReferenceException.
        /// </summary>
        private Gum.DataTypes.Variables.StateSave AddToCurrentValuesWithState(
            VariableState state)
        {
            // A fresh StateSave is created on every call, so the returned object is never shared
            // between two calls, and the caller owns it. Variables is appended to directly, and
            // nothing is cleared or replaced beforehand.
            Gum.DataTypes.Variables.StateSave newState = new Gum.DataTypes.Variables.StateSave();
            // The enum is cast to int before comparing, so the choice depends on the numeric value
            // of the state and not on its member name. Renumbering VariableState would change
            // which state produces the entries. For example, a member whose value is 1 skips this
            // whole block and gets back newState exactly as its constructor produced it.
            if ((int)state == 0)
            {
                // Every entry sets SetsValue to true and uses the property's spaced display name,
                // such as Children Layout, while Value is read from the matching runtime property.
                // ChildrenLayout is stored as read, with no cast, and the Type string names that
                // same type.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Children Layout",
                    Type = "ChildrenLayout",
                    Value = this.ChildrenLayout
                });
                // Boolean flags are copied unchanged, and the bool Type string matches the boxed
                // value. The same holds for Visible and Wraps Children below.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Clips Children",
                    Type = "bool",
                    Value = this.ClipsChildren
                });
                // Height is not copied as it stands: 10.66644 is added before the result is stored
                // as a float. With a Height of 50, the stored value is about 60.66644. The offset
                // is added the same way whatever HeightUnits holds, because the units entry that
                // follows is copied separately and unchanged.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Height",
                    Type = "float",
                    Value = (float)(this.Height + 10.66644f)
                });
                // Height Units is stored without a cast and without any conversion of the Height
                // value into other units. Only the Type string DimensionUnitType describes the
                // boxed enum.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Height Units",
                    Type = "DimensionUnitType",
                    Value = this.HeightUnits
                });
                // Visible is recorded as it stands, so a frame that is hidden when this runs
                // produces a state whose Visible entry is false.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Visible",
                    Type = "bool",
                    Value = this.Visible
                });
                // Width gets its own constant, 10.02586, which differs from the Height offset, so
                // merging the two into one constant would change one axis's result. A Width of 200
                // is stored as about 210.02586. The float cast keeps the sum a float to match the
                // Type string.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Width",
                    Type = "float",
                    Value = (float)(this.Width + 10.02586f)
                });
                // Width Units mirrors Height Units: it is stored unchanged and uncast, and the
                // Width offset above is applied regardless of its value.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Width Units",
                    Type = "DimensionUnitType",
                    Value = this.WidthUnits
                });
                // Wraps Children is stored next to Children Layout and Clips Children, and all
                // three are copied unchanged. The container's own entries carry no offsets other
                // than those on Height and Width.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Wraps Children",
                    Type = "bool",
                    Value = this.WrapsChildren
                });
                // Origins are cast to the RenderingLibrary.Graphics alignment enums so the stored
                // object has the type named in Type. An enum cast changes only the static type and
                // keeps the underlying numeric value.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "X Origin",
                    Type = "HorizontalAlignment",
                    Value = (RenderingLibrary.Graphics.HorizontalAlignment)this.XOrigin
                });
                // Position units are cast to Gum.Converters.PositionUnitType in the same way. The
                // container's own X and Y are not recorded at all, only their origins and units,
                // so this state leaves the container's position out.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "X Units",
                    Type = "PositionUnitType",
                    Value = (Gum.Converters.PositionUnitType)this.XUnits
                });
                // Y Origin is cast to RenderingLibrary.Graphics.VerticalAlignment, matching the
                // VerticalAlignment Type string, just as X Origin uses HorizontalAlignment.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Y Origin",
                    Type = "VerticalAlignment",
                    Value = (RenderingLibrary.Graphics.VerticalAlignment)this.YOrigin
                });
                // This is the twelfth and last container entry; everything after it is prefixed
                // with a child name so each name stays distinct within the one Variables list.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Y Units",
                    Type = "PositionUnitType",
                    Value = (Gum.Converters.PositionUnitType)this.YUnits
                });
                // Middle is the only child whose colour is recorded. Alpha has 100 added before
                // the int cast, so an Alpha of 50 is stored as 150.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Middle.Alpha",
                    Type = "int",
                    Value = (int)(Middle.Alpha + 100)
                });
                // Blue, Green and Red are cast to int with no offset, so their stored values equal
                // the current channel values, unlike Alpha.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Middle.Blue",
                    Type = "int",
                    Value = (int)(Middle.Blue)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Middle.Green",
                    Type = "int",
                    Value = (int)(Middle.Green)
                });
                // Middle's Height and Width each have 8 subtracted. A Middle.Height of 64 is
                // stored as 56. Writing the offset as adding -8f keeps the sum a float, which is
                // boxed to match the float Type string.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Middle.Height",
                    Type = "float",
                    Value = (float)(Middle.Height + -8f)
                });
                // Middle's size units are copied unchanged, so the -8 offset applies in whatever
                // units Middle already uses.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Middle.Height Units",
                    Type = "DimensionUnitType",
                    Value = Middle.HeightUnits
                });
                // Red sits between Height Units and SourceFile because the list runs
                // alphabetically by display name, not grouped by colour; keeping that pattern
                // makes it easier to find entries when editing.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Middle.Red",
                    Type = "int",
                    Value = (int)(Middle.Red)
                });
                // SourceFile is cast to string and stored by reference; no path handling or
                // loading happens here. A null SourceFile would be stored as a null Value, because
                // casting null to string yields null.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Middle.SourceFile",
                    Type = "string",
                    Value = (string)(Middle.SourceFile)
                });
                // Texture Address is cast to Gum.Managers.TextureAddress so its stored type
                // matches the Type string; its value is not changed.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Middle.Texture Address",
                    Type = "TextureAddress",
                    Value = (Gum.Managers.TextureAddress)(Middle.TextureAddress)
                });
                // Texture Height gains 1 before the int cast. A Middle whose TextureHeight is 16
                // is stored as 17. Every child in this method gets the same +1.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Middle.Texture Height",
                    Type = "int",
                    Value = (int)(Middle.TextureHeight + 1)
                });
                // Texture Left gains 3660, and the sum is formed before the int cast. A
                // TextureLeft of 12 is stored as 3672. All nine children use this same constant.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Middle.Texture Left",
                    Type = "int",
                    Value = (int)(Middle.TextureLeft + 3660)
                });
                // Texture Top gains 2300, so a TextureTop of 8 is stored as 2308. The horizontal
                // and vertical texture offsets differ and are not interchangeable.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Middle.Texture Top",
                    Type = "int",
                    Value = (int)(Middle.TextureTop + 2300)
                });
                // Texture Width gets the same +1 as Texture Height, so a TextureWidth of 16 is
                // stored as 17.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Middle.Texture Width",
                    Type = "int",
                    Value = (int)(Middle.TextureWidth + 1)
                });
                // Middle.Width loses 8 just as Middle.Height does. A 100-wide Middle is stored as
                // 92.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Middle.Width",
                    Type = "float",
                    Value = (float)(Middle.Width + -8f)
                });
                // Width Units is copied unchanged for Middle, as for every child here.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Middle.Width Units",
                    Type = "DimensionUnitType",
                    Value = Middle.WidthUnits
                });
                // X and Y add 0f, so the value is unchanged but is converted to float and boxed as
                // float. This holds for every child in the method, so no piece's position is
                // shifted.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Middle.X",
                    Type = "float",
                    Value = (float)(Middle.X + 0f)
                });
                // Middle's origins are cast to the alignment enums named in Type, as with the
                // container's origins.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Middle.X Origin",
                    Type = "HorizontalAlignment",
                    Value = (RenderingLibrary.Graphics.HorizontalAlignment)(Middle.XOrigin)
                });
                // Middle.X Units is cast to PositionUnitType and keeps its numeric value.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Middle.X Units",
                    Type = "PositionUnitType",
                    Value = (Gum.Converters.PositionUnitType)Middle.XUnits
                });
                // Middle.Y, like Middle.X, is recorded with a zero offset.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Middle.Y",
                    Type = "float",
                    Value = (float)(Middle.Y + 0f)
                });
                // Middle.Y Origin is cast to VerticalAlignment to match its Type string.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Middle.Y Origin",
                    Type = "VerticalAlignment",
                    Value = (RenderingLibrary.Graphics.VerticalAlignment)(Middle.YOrigin)
                });
                // Middle.Y Units closes Middle's 20 entries. The children after it have no colour
                // entries and produce 16 entries each.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Middle.Y Units",
                    Type = "PositionUnitType",
                    Value = (Gum.Converters.PositionUnitType)Middle.YUnits
                });
                // TopLeft opens the eight children that share one 16-entry layout: size and size
                // units, SourceFile, Texture Address, the Texture Height, Left, Top and Width
                // values, position, origins and position units. For TopLeft, both Height and Width
                // gain 4, so a 12 by 12 piece is recorded as 16 by 16.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopLeft.Height",
                    Type = "float",
                    Value = (float)(TopLeft.Height + 4f)
                });
                // Units for TopLeft are copied unchanged; the +4 size offsets do not depend on
                // them.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopLeft.Height Units",
                    Type = "DimensionUnitType",
                    Value = TopLeft.HeightUnits
                });
                // TopLeft.SourceFile is stored by reference like Middle's, and a null value would
                // be kept as null.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopLeft.SourceFile",
                    Type = "string",
                    Value = (string)(TopLeft.SourceFile)
                });
                // The texture address cast matches the TextureAddress Type string, as it does for
                // every child.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopLeft.Texture Address",
                    Type = "TextureAddress",
                    Value = (Gum.Managers.TextureAddress)(TopLeft.TextureAddress)
                });
                // TopLeft uses the same texture offsets as Middle: +1 on Texture Height, +3660 on
                // Left, +2300 on Top and +1 on Width. A TextureHeight of 4 is stored as 5.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopLeft.Texture Height",
                    Type = "int",
                    Value = (int)(TopLeft.TextureHeight + 1)
                });
                // With a TopLeft.TextureLeft of 0, the stored value is 3660.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopLeft.Texture Left",
                    Type = "int",
                    Value = (int)(TopLeft.TextureLeft + 3660)
                });
                // With a TopLeft.TextureTop of 0, the stored value is 2300.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopLeft.Texture Top",
                    Type = "int",
                    Value = (int)(TopLeft.TextureTop + 2300)
                });
                // A TopLeft.TextureWidth of 4 is stored as 5, mirroring the Texture Height entry.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopLeft.Texture Width",
                    Type = "int",
                    Value = (int)(TopLeft.TextureWidth + 1)
                });
                // TopLeft.Width gains 4, matching its Height. TopRight, BottomRight and BottomLeft
                // repeat this +4 on both axes.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopLeft.Width",
                    Type = "float",
                    Value = (float)(TopLeft.Width + 4f)
                });
                // Width Units is copied as read for TopLeft.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopLeft.Width Units",
                    Type = "DimensionUnitType",
                    Value = TopLeft.WidthUnits
                });
                // TopLeft.X is recorded with a zero offset and boxed as float.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopLeft.X",
                    Type = "float",
                    Value = (float)(TopLeft.X + 0f)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopLeft.X Origin",
                    Type = "HorizontalAlignment",
                    Value = (RenderingLibrary.Graphics.HorizontalAlignment)(TopLeft.XOrigin)
                });
                // Position units for TopLeft are cast to PositionUnitType, keeping the numeric
                // value.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopLeft.X Units",
                    Type = "PositionUnitType",
                    Value = (Gum.Converters.PositionUnitType)TopLeft.XUnits
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopLeft.Y",
                    Type = "float",
                    Value = (float)(TopLeft.Y + 0f)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopLeft.Y Origin",
                    Type = "VerticalAlignment",
                    Value = (RenderingLibrary.Graphics.VerticalAlignment)(TopLeft.YOrigin)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopLeft.Y Units",
                    Type = "PositionUnitType",
                    Value = (Gum.Converters.PositionUnitType)TopLeft.YUnits
                });
                // Top gains 4 in Height but loses 8 in Width, while Left and Right do the reverse:
                // they lose 8 in Height and gain 4 in Width. A Top that is 12 high and 100 wide is
                // stored as 16 and 92.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Top.Height",
                    Type = "float",
                    Value = (float)(Top.Height + 4f)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Top.Height Units",
                    Type = "DimensionUnitType",
                    Value = Top.HeightUnits
                });
                // Top.SourceFile is stored by reference without any transformation.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Top.SourceFile",
                    Type = "string",
                    Value = (string)(Top.SourceFile)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Top.Texture Address",
                    Type = "TextureAddress",
                    Value = (Gum.Managers.TextureAddress)(Top.TextureAddress)
                });
                // Top's texture values get the same +1, +3660, +2300 and +1 offsets as every other
                // piece.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Top.Texture Height",
                    Type = "int",
                    Value = (int)(Top.TextureHeight + 1)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Top.Texture Left",
                    Type = "int",
                    Value = (int)(Top.TextureLeft + 3660)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Top.Texture Top",
                    Type = "int",
                    Value = (int)(Top.TextureTop + 2300)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Top.Texture Width",
                    Type = "int",
                    Value = (int)(Top.TextureWidth + 1)
                });
                // This is Top's -8 Width offset; Bottom uses the same pair of size offsets as Top.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Top.Width",
                    Type = "float",
                    Value = (float)(Top.Width + -8f)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Top.Width Units",
                    Type = "DimensionUnitType",
                    Value = Top.WidthUnits
                });
                // Top.X and Top.Y carry zero offsets, so Top's recorded position equals its
                // current one.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Top.X",
                    Type = "float",
                    Value = (float)(Top.X + 0f)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Top.X Origin",
                    Type = "HorizontalAlignment",
                    Value = (RenderingLibrary.Graphics.HorizontalAlignment)(Top.XOrigin)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Top.X Units",
                    Type = "PositionUnitType",
                    Value = (Gum.Converters.PositionUnitType)Top.XUnits
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Top.Y",
                    Type = "float",
                    Value = (float)(Top.Y + 0f)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Top.Y Origin",
                    Type = "VerticalAlignment",
                    Value = (RenderingLibrary.Graphics.VerticalAlignment)(Top.YOrigin)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Top.Y Units",
                    Type = "PositionUnitType",
                    Value = (Gum.Converters.PositionUnitType)Top.YUnits
                });
                // TopRight uses the same size offsets as TopLeft, +4 on both Height and Width. Its
                // texture offsets and zero position offsets are the same as every other piece.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopRight.Height",
                    Type = "float",
                    Value = (float)(TopRight.Height + 4f)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopRight.Height Units",
                    Type = "DimensionUnitType",
                    Value = TopRight.HeightUnits
                });
                // TopRight.SourceFile is copied by reference like the others.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopRight.SourceFile",
                    Type = "string",
                    Value = (string)(TopRight.SourceFile)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopRight.Texture Address",
                    Type = "TextureAddress",
                    Value = (Gum.Managers.TextureAddress)(TopRight.TextureAddress)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopRight.Texture Height",
                    Type = "int",
                    Value = (int)(TopRight.TextureHeight + 1)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopRight.Texture Left",
                    Type = "int",
                    Value = (int)(TopRight.TextureLeft + 3660)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopRight.Texture Top",
                    Type = "int",
                    Value = (int)(TopRight.TextureTop + 2300)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopRight.Texture Width",
                    Type = "int",
                    Value = (int)(TopRight.TextureWidth + 1)
                });
                // TopRight.Width gains 4, so a Width of 12 is stored as 16.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopRight.Width",
                    Type = "float",
                    Value = (float)(TopRight.Width + 4f)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopRight.Width Units",
                    Type = "DimensionUnitType",
                    Value = TopRight.WidthUnits
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopRight.X",
                    Type = "float",
                    Value = (float)(TopRight.X + 0f)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopRight.X Origin",
                    Type = "HorizontalAlignment",
                    Value = (RenderingLibrary.Graphics.HorizontalAlignment)(TopRight.XOrigin)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopRight.X Units",
                    Type = "PositionUnitType",
                    Value = (Gum.Converters.PositionUnitType)TopRight.XUnits
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopRight.Y",
                    Type = "float",
                    Value = (float)(TopRight.Y + 0f)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopRight.Y Origin",
                    Type = "VerticalAlignment",
                    Value = (RenderingLibrary.Graphics.VerticalAlignment)(TopRight.YOrigin)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TopRight.Y Units",
                    Type = "PositionUnitType",
                    Value = (Gum.Converters.PositionUnitType)TopRight.YUnits
                });
                // Right reverses Top's size offsets: Height has 8 subtracted and Width has 4
                // added. With a Height of 80 and a Width of 12, the entries read 72 and 16.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Right.Height",
                    Type = "float",
                    Value = (float)(Right.Height + -8f)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Right.Height Units",
                    Type = "DimensionUnitType",
                    Value = Right.HeightUnits
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Right.SourceFile",
                    Type = "string",
                    Value = (string)(Right.SourceFile)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Right.Texture Address",
                    Type = "TextureAddress",
                    Value = (Gum.Managers.TextureAddress)(Right.TextureAddress)
                });
                // Right's texture entries follow the shared pattern; a TextureHeight of 4 is
                // stored as 5.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Right.Texture Height",
                    Type = "int",
                    Value = (int)(Right.TextureHeight + 1)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Right.Texture Left",
                    Type = "int",
                    Value = (int)(Right.TextureLeft + 3660)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Right.Texture Top",
                    Type = "int",
                    Value = (int)(Right.TextureTop + 2300)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Right.Texture Width",
                    Type = "int",
                    Value = (int)(Right.TextureWidth + 1)
                });
                // Right.Width gains 4, the same amount Left.Width gains.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Right.Width",
                    Type = "float",
                    Value = (float)(Right.Width + 4f)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Right.Width Units",
                    Type = "DimensionUnitType",
                    Value = Right.WidthUnits
                });
                // Right.X is recorded with a zero offset, like every position entry.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Right.X",
                    Type = "float",
                    Value = (float)(Right.X + 0f)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Right.X Origin",
                    Type = "HorizontalAlignment",
                    Value = (RenderingLibrary.Graphics.HorizontalAlignment)(Right.XOrigin)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Right.X Units",
                    Type = "PositionUnitType",
                    Value = (Gum.Converters.PositionUnitType)Right.XUnits
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Right.Y",
                    Type = "float",
                    Value = (float)(Right.Y + 0f)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Right.Y Origin",
                    Type = "VerticalAlignment",
                    Value = (RenderingLibrary.Graphics.VerticalAlignment)(Right.YOrigin)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Right.Y Units",
                    Type = "PositionUnitType",
                    Value = (Gum.Converters.PositionUnitType)Right.YUnits
                });
                // BottomRight repeats the +4 on both axes used by TopLeft and TopRight. A 12 by 12
                // piece is stored as 16 by 16.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomRight.Height",
                    Type = "float",
                    Value = (float)(BottomRight.Height + 4f)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomRight.Height Units",
                    Type = "DimensionUnitType",
                    Value = BottomRight.HeightUnits
                });
                // BottomRight.SourceFile is stored by reference without any transformation.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomRight.SourceFile",
                    Type = "string",
                    Value = (string)(BottomRight.SourceFile)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomRight.Texture Address",
                    Type = "TextureAddress",
                    Value = (Gum.Managers.TextureAddress)(BottomRight.TextureAddress)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomRight.Texture Height",
                    Type = "int",
                    Value = (int)(BottomRight.TextureHeight + 1)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomRight.Texture Left",
                    Type = "int",
                    Value = (int)(BottomRight.TextureLeft + 3660)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomRight.Texture Top",
                    Type = "int",
                    Value = (int)(BottomRight.TextureTop + 2300)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomRight.Texture Width",
                    Type = "int",
                    Value = (int)(BottomRight.TextureWidth + 1)
                });
                // BottomRight.Width gains 4, matching BottomRight.Height.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomRight.Width",
                    Type = "float",
                    Value = (float)(BottomRight.Width + 4f)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomRight.Width Units",
                    Type = "DimensionUnitType",
                    Value = BottomRight.WidthUnits
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomRight.X",
                    Type = "float",
                    Value = (float)(BottomRight.X + 0f)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomRight.X Origin",
                    Type = "HorizontalAlignment",
                    Value = (RenderingLibrary.Graphics.HorizontalAlignment)(BottomRight.XOrigin)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomRight.X Units",
                    Type = "PositionUnitType",
                    Value = (Gum.Converters.PositionUnitType)BottomRight.XUnits
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomRight.Y",
                    Type = "float",
                    Value = (float)(BottomRight.Y + 0f)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomRight.Y Origin",
                    Type = "VerticalAlignment",
                    Value = (RenderingLibrary.Graphics.VerticalAlignment)(BottomRight.YOrigin)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomRight.Y Units",
                    Type = "PositionUnitType",
                    Value = (Gum.Converters.PositionUnitType)BottomRight.YUnits
                });
                // Bottom mirrors Top: Height gains 4 and Width loses 8.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Bottom.Height",
                    Type = "float",
                    Value = (float)(Bottom.Height + 4f)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Bottom.Height Units",
                    Type = "DimensionUnitType",
                    Value = Bottom.HeightUnits
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Bottom.SourceFile",
                    Type = "string",
                    Value = (string)(Bottom.SourceFile)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Bottom.Texture Address",
                    Type = "TextureAddress",
                    Value = (Gum.Managers.TextureAddress)(Bottom.TextureAddress)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Bottom.Texture Height",
                    Type = "int",
                    Value = (int)(Bottom.TextureHeight + 1)
                });
                // Bottom.Texture Left gains 3660 like every piece, so 0 is stored as 3660.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Bottom.Texture Left",
                    Type = "int",
                    Value = (int)(Bottom.TextureLeft + 3660)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Bottom.Texture Top",
                    Type = "int",
                    Value = (int)(Bottom.TextureTop + 2300)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Bottom.Texture Width",
                    Type = "int",
                    Value = (int)(Bottom.TextureWidth + 1)
                });
                // A Bottom.Width of 100 is stored as 92, the same result Top gives for that width.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Bottom.Width",
                    Type = "float",
                    Value = (float)(Bottom.Width + -8f)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Bottom.Width Units",
                    Type = "DimensionUnitType",
                    Value = Bottom.WidthUnits
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Bottom.X",
                    Type = "float",
                    Value = (float)(Bottom.X + 0f)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Bottom.X Origin",
                    Type = "HorizontalAlignment",
                    Value = (RenderingLibrary.Graphics.HorizontalAlignment)(Bottom.XOrigin)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Bottom.X Units",
                    Type = "PositionUnitType",
                    Value = (Gum.Converters.PositionUnitType)Bottom.XUnits
                });
                // Bottom.Y is recorded with a zero offset and boxed as float.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Bottom.Y",
                    Type = "float",
                    Value = (float)(Bottom.Y + 0f)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Bottom.Y Origin",
                    Type = "VerticalAlignment",
                    Value = (RenderingLibrary.Graphics.VerticalAlignment)(Bottom.YOrigin)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Bottom.Y Units",
                    Type = "PositionUnitType",
                    Value = (Gum.Converters.PositionUnitType)Bottom.YUnits
                });
                // BottomLeft is the last piece with +4 on both sizes. A Height of 12 is stored as
                // 16.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomLeft.Height",
                    Type = "float",
                    Value = (float)(BottomLeft.Height + 4f)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomLeft.Height Units",
                    Type = "DimensionUnitType",
                    Value = BottomLeft.HeightUnits
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomLeft.SourceFile",
                    Type = "string",
                    Value = (string)(BottomLeft.SourceFile)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomLeft.Texture Address",
                    Type = "TextureAddress",
                    Value = (Gum.Managers.TextureAddress)(BottomLeft.TextureAddress)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomLeft.Texture Height",
                    Type = "int",
                    Value = (int)(BottomLeft.TextureHeight + 1)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomLeft.Texture Left",
                    Type = "int",
                    Value = (int)(BottomLeft.TextureLeft + 3660)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomLeft.Texture Top",
                    Type = "int",
                    Value = (int)(BottomLeft.TextureTop + 2300)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomLeft.Texture Width",
                    Type = "int",
                    Value = (int)(BottomLeft.TextureWidth + 1)
                });
                // BottomLeft.Width gains 4, matching its Height.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomLeft.Width",
                    Type = "float",
                    Value = (float)(BottomLeft.Width + 4f)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomLeft.Width Units",
                    Type = "DimensionUnitType",
                    Value = BottomLeft.WidthUnits
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomLeft.X",
                    Type = "float",
                    Value = (float)(BottomLeft.X + 0f)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomLeft.X Origin",
                    Type = "HorizontalAlignment",
                    Value = (RenderingLibrary.Graphics.HorizontalAlignment)(BottomLeft.XOrigin)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomLeft.X Units",
                    Type = "PositionUnitType",
                    Value = (Gum.Converters.PositionUnitType)BottomLeft.XUnits
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomLeft.Y",
                    Type = "float",
                    Value = (float)(BottomLeft.Y + 0f)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomLeft.Y Origin",
                    Type = "VerticalAlignment",
                    Value = (RenderingLibrary.Graphics.VerticalAlignment)(BottomLeft.YOrigin)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "BottomLeft.Y Units",
                    Type = "PositionUnitType",
                    Value = (Gum.Converters.PositionUnitType)BottomLeft.YUnits
                });
                // Left mirrors Right: Height loses 8 and Width gains 4, so a Height of 80 is
                // stored as 72.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Left.Height",
                    Type = "float",
                    Value = (float)(Left.Height + -8f)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Left.Height Units",
                    Type = "DimensionUnitType",
                    Value = Left.HeightUnits
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Left.SourceFile",
                    Type = "string",
                    Value = (string)(Left.SourceFile)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Left.Texture Address",
                    Type = "TextureAddress",
                    Value = (Gum.Managers.TextureAddress)(Left.TextureAddress)
                });
                // Left's texture values take the same four offsets as the other eight pieces.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Left.Texture Height",
                    Type = "int",
                    Value = (int)(Left.TextureHeight + 1)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Left.Texture Left",
                    Type = "int",
                    Value = (int)(Left.TextureLeft + 3660)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Left.Texture Top",
                    Type = "int",
                    Value = (int)(Left.TextureTop + 2300)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Left.Texture Width",
                    Type = "int",
                    Value = (int)(Left.TextureWidth + 1)
                });
                // Left.Width gains 4, so a Width of 12 is stored as 16.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Left.Width",
                    Type = "float",
                    Value = (float)(Left.Width + 4f)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Left.Width Units",
                    Type = "DimensionUnitType",
                    Value = Left.WidthUnits
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Left.X",
                    Type = "float",
                    Value = (float)(Left.X + 0f)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Left.X Origin",
                    Type = "HorizontalAlignment",
                    Value = (RenderingLibrary.Graphics.HorizontalAlignment)(Left.XOrigin)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Left.X Units",
                    Type = "PositionUnitType",
                    Value = (Gum.Converters.PositionUnitType)Left.XUnits
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Left.Y",
                    Type = "float",
                    Value = (float)(Left.Y + 0f)
                });
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Left.Y Origin",
                    Type = "VerticalAlignment",
                    Value = (RenderingLibrary.Graphics.VerticalAlignment)(Left.YOrigin)
                });
                // Left.Y Units is the final entry, bringing the total to 160. Adding or removing a
                // property anywhere changes both that count and the positions of the entries after
                // it.
                newState.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Left.Y Units",
                    Type = "PositionUnitType",
                    Value = (Gum.Converters.PositionUnitType)Left.YUnits
                });
            }
            // The same object is returned on both paths. For any state other than 0, it comes back
            // with no entries added by this method.
            return newState;
        }
    }
}
