/*
 * Builds a Gum StateSave that snapshots the live property values of this container and its named
 * child elements, so the current look and layout can be handled as data. GetCurrentValuesOnState
 * takes a VariableState, allocates a fresh StateSave, and, for the Default state only, appends one
 * VariableSave per captured property in a fixed order. Each entry reads a property at call time,
 * so the result reflects whatever the children hold at that moment and does not track later
 * changes. Nothing is stored on the instance; the only requirement is that every child read in the
 * Default branch is already assigned when the method runs.
 */
using System;
using Gum.DataTypes;
using Gum.Wireframe;
using Gum.Managers;
using Microsoft.Xna.Framework.Graphics;

namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class UpgradeInfoRuntime : ContainerRuntime
	{
        /// <summary>
        /// Returns a new StateSave on every call, so two calls never share a Variables list and a
        /// caller may modify the result freely. The method has no access modifier, which in C#
        /// makes it private to UpgradeInfoRuntime and callable only from its partial class parts.
        /// Its cost scales with the number of entries written: 156 VariableSave objects for
        /// Default, none for any other state.
        /// </summary>
        Gum.DataTypes.Variables.StateSave GetCurrentValuesOnState(VariableState state)
        {
            // The StateSave is a local, so if any property read below throws (for example, a child
            // reference that is still null), the partially filled object is discarded with the
            // exception and the caller receives nothing.
            Gum.DataTypes.Variables.StateSave stateSave = new Gum.DataTypes.Variables.StateSave();
            // Only VariableState.Default gets entries; every other value skips the whole block and
            // falls straight through to the return. For example, passing a non-Default state
            // yields a StateSave to which this method added no variables, and a caller cannot tell
            // it apart from a snapshot of a state that sets nothing, except by checking that the
            // state passed was Default.
            if(state == VariableState.Default)
            {
                // The root's own entries use bare names with no dot prefix, while every child
                // entry is written as "ChildName.Property". Only three root values are recorded
                // here: Children Layout, Width and Wraps Children. The root's height and position
                // are not part of the snapshot. Each entry the method adds sets SetsValue to true,
                // so all of them present themselves as values that are actively set rather than
                // left to defaults.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Children Layout",
                    Type = "ChildrenLayout",
                    Value = this.ChildrenLayout
                });
                // Width is a float, so assigning it to the object-typed Value boxes a copy. If
                // this.Width later changes from 200 to 250, the saved entry still holds 200, which
                // is what makes the result a point-in-time snapshot rather than a live view.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Width",
                    Type = "float",
                    Value = this.Width
                });
                // The key is "Wraps Children" with a space while the C# property is WrapsChildren.
                // The Name strings are written out by hand and are not derived from the property
                // names, so renaming a property does not change its key, and any code that looks
                // entries up by name must use the spaced form exactly as written here.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Wraps Children",
                    Type = "bool",
                    Value = this.WrapsChildren
                });
                // The key says ColorState, but the value comes from CurrentColorState, and the
                // Type text names the enum type "ColorState". WhiteFrameInstance contributes only
                // three entries (color state, height and width), with no position, units or parent
                // recorded for it.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "WhiteFrameInstance.ColorState",
                    Type = "ColorState",
                    Value = WhiteFrameInstance.CurrentColorState
                });
                // No Height Units or Width Units entries are written for WhiteFrameInstance,
                // unlike UpgradeText or TitleContainer, so the snapshot alone does not record
                // which units these two numbers are measured in.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "WhiteFrameInstance.Height",
                    Type = "float",
                    Value = WhiteFrameInstance.Height
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "WhiteFrameInstance.Width",
                    Type = "float",
                    Value = WhiteFrameInstance.Width
                });
                // UpgradeText's group has 18 entries. Within each element's group, entries run in
                // ordinal name order; for example "Font" comes before "Font Scale", which comes
                // before "FontSize", because the space character sorts before "S". The order in
                // which child groups appear does not follow that rule. A new entry can be placed
                // to keep the ordering within its group.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "UpgradeText.Blue",
                    Type = "int",
                    Value = UpgradeText.Blue
                });
                // String-valued properties such as CustomFontFile store the reference held at call
                // time. C# strings are immutable, so later assignments to the property do not
                // alter the saved value. A null property is stored as a null Value, while Type
                // stays "string".
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "UpgradeText.CustomFontFile",
                    Type = "string",
                    Value = UpgradeText.CustomFontFile
                });
                // Both the Font name and the CustomFontFile path are captured, together with
                // UseCustomFont below. The snapshot therefore holds both font sources, and code
                // that uses it must consult UseCustomFont to know which of the two applies.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "UpgradeText.Font",
                    Type = "string",
                    Value = UpgradeText.Font
                });
                // Key spacing is not uniform: FontScale is saved under "UpgradeText.Font Scale",
                // but FontSize is saved under "UpgradeText.FontSize" with no space. Each key must
                // be matched exactly as written, not normalized.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "UpgradeText.Font Scale",
                    Type = "float",
                    Value = UpgradeText.FontScale
                });
                // FontSize is typed "int" here while Font Scale is "float". The Type text for each
                // entry is hand-written next to the value, so it must be kept consistent with the
                // property's actual C# type when editing.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "UpgradeText.FontSize",
                    Type = "int",
                    Value = UpgradeText.FontSize
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "UpgradeText.Green",
                    Type = "int",
                    Value = UpgradeText.Green
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "UpgradeText.Height",
                    Type = "float",
                    Value = UpgradeText.Height
                });
                // DimensionUnitType is an enum, so the value is boxed in the same way as the
                // floats. Height, recorded just above, and its Height Units entry together
                // describe the child's vertical size, and both are captured so they can be read
                // back as a pair.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "UpgradeText.Height Units",
                    Type = "DimensionUnitType",
                    Value = UpgradeText.HeightUnits
                });
                // The text's HorizontalAlignment and the X Origin entries of other children share
                // the enum type HorizontalAlignment but mean different things. Only the Name
                // separates them, so code reading the snapshot must dispatch on the Name, not on
                // the Type text.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "UpgradeText.HorizontalAlignment",
                    Type = "HorizontalAlignment",
                    Value = UpgradeText.HorizontalAlignment
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "UpgradeText.OutlineThickness",
                    Type = "int",
                    Value = UpgradeText.OutlineThickness
                });
                // Parent entries appear for every child except WhiteFrameInstance and
                // ContainerInstance. The Value is whatever the child's Parent property returns at
                // call time, recorded under the Type text "string".
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "UpgradeText.Parent",
                    Type = "string",
                    Value = UpgradeText.Parent
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "UpgradeText.Red",
                    Type = "int",
                    Value = UpgradeText.Red
                });
                // Text is captured as it stands at call time, so the snapshot records the message
                // shown at that moment rather than any default text for the component.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "UpgradeText.Text",
                    Type = "string",
                    Value = UpgradeText.Text
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "UpgradeText.UseCustomFont",
                    Type = "bool",
                    Value = UpgradeText.UseCustomFont
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "UpgradeText.VerticalAlignment",
                    Type = "VerticalAlignment",
                    Value = UpgradeText.VerticalAlignment
                });
                // Visible is recorded for only three elements: UpgradeText, UpgradeContainer and
                // CostText. For every other element, visibility is not part of the snapshot.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "UpgradeText.Visible",
                    Type = "bool",
                    Value = UpgradeText.Visible
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "UpgradeText.Width",
                    Type = "float",
                    Value = UpgradeText.Width
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "UpgradeText.Width Units",
                    Type = "DimensionUnitType",
                    Value = UpgradeText.WidthUnits
                });
                // Upgrade1Text has 17 entries. Compared with UpgradeText it omits Font, FontSize,
                // OutlineThickness, VerticalAlignment, Visible and both unit entries for size, but
                // it adds its full position: X, Y and their origins and units.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Upgrade1Text.Blue",
                    Type = "int",
                    Value = Upgrade1Text.Blue
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Upgrade1Text.CustomFontFile",
                    Type = "string",
                    Value = Upgrade1Text.CustomFontFile
                });
                // Upgrade1Text keeps Font Scale and CustomFontFile but has no Font or FontSize
                // entry, so this snapshot does not record which built-in font or size that text
                // uses.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Upgrade1Text.Font Scale",
                    Type = "float",
                    Value = Upgrade1Text.FontScale
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Upgrade1Text.Green",
                    Type = "int",
                    Value = Upgrade1Text.Green
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Upgrade1Text.Height",
                    Type = "float",
                    Value = Upgrade1Text.Height
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Upgrade1Text.HorizontalAlignment",
                    Type = "HorizontalAlignment",
                    Value = Upgrade1Text.HorizontalAlignment
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Upgrade1Text.Parent",
                    Type = "string",
                    Value = Upgrade1Text.Parent
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Upgrade1Text.Red",
                    Type = "int",
                    Value = Upgrade1Text.Red
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Upgrade1Text.Text",
                    Type = "string",
                    Value = Upgrade1Text.Text
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Upgrade1Text.UseCustomFont",
                    Type = "bool",
                    Value = Upgrade1Text.UseCustomFont
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Upgrade1Text.Width",
                    Type = "float",
                    Value = Upgrade1Text.Width
                });
                // Position is captured as a triple per axis: the number, its origin and its units.
                // For example, Upgrade1Text.X, Upgrade1Text.X Origin and Upgrade1Text.X Units are
                // all needed to place the element horizontally, and the Y axis follows the same
                // three-entry pattern.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Upgrade1Text.X",
                    Type = "float",
                    Value = Upgrade1Text.X
                });
                // Origins are typed by axis: X Origin uses the HorizontalAlignment enum and Y
                // Origin uses VerticalAlignment. The Type strings reflect this split, and swapping
                // them would describe the wrong enum.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Upgrade1Text.X Origin",
                    Type = "HorizontalAlignment",
                    Value = Upgrade1Text.XOrigin
                });
                // Position units use PositionUnitType, while size units elsewhere use
                // DimensionUnitType. Both are enums, and the Type text is what tells a reader of
                // the StateSave which one a boxed value belongs to.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Upgrade1Text.X Units",
                    Type = "PositionUnitType",
                    Value = Upgrade1Text.XUnits
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Upgrade1Text.Y",
                    Type = "float",
                    Value = Upgrade1Text.Y
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Upgrade1Text.Y Origin",
                    Type = "VerticalAlignment",
                    Value = Upgrade1Text.YOrigin
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Upgrade1Text.Y Units",
                    Type = "PositionUnitType",
                    Value = Upgrade1Text.YUnits
                });
                // Upgrade1Type has 11 entries and records layout only: size, size units, parent
                // and the X/Y position triples. There are no color, text or visibility entries for
                // it.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Upgrade1Type.Height",
                    Type = "float",
                    Value = Upgrade1Type.Height
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Upgrade1Type.Height Units",
                    Type = "DimensionUnitType",
                    Value = Upgrade1Type.HeightUnits
                });
                // Upgrade1Type's Parent is captured alongside its layout, so the snapshot keeps
                // both where the element is placed and what it is attached to.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Upgrade1Type.Parent",
                    Type = "string",
                    Value = Upgrade1Type.Parent
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Upgrade1Type.Width",
                    Type = "float",
                    Value = Upgrade1Type.Width
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Upgrade1Type.Width Units",
                    Type = "DimensionUnitType",
                    Value = Upgrade1Type.WidthUnits
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Upgrade1Type.X",
                    Type = "float",
                    Value = Upgrade1Type.X
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Upgrade1Type.X Origin",
                    Type = "HorizontalAlignment",
                    Value = Upgrade1Type.XOrigin
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Upgrade1Type.X Units",
                    Type = "PositionUnitType",
                    Value = Upgrade1Type.XUnits
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Upgrade1Type.Y",
                    Type = "float",
                    Value = Upgrade1Type.Y
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Upgrade1Type.Y Origin",
                    Type = "VerticalAlignment",
                    Value = Upgrade1Type.YOrigin
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Upgrade1Type.Y Units",
                    Type = "PositionUnitType",
                    Value = Upgrade1Type.YUnits
                });
                // OrTextInstance has 16 entries: the same set as Upgrade1Text except that it has
                // no HorizontalAlignment entry.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "OrTextInstance.Blue",
                    Type = "int",
                    Value = OrTextInstance.Blue
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "OrTextInstance.CustomFontFile",
                    Type = "string",
                    Value = OrTextInstance.CustomFontFile
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "OrTextInstance.Font Scale",
                    Type = "float",
                    Value = OrTextInstance.FontScale
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "OrTextInstance.Green",
                    Type = "int",
                    Value = OrTextInstance.Green
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "OrTextInstance.Height",
                    Type = "float",
                    Value = OrTextInstance.Height
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "OrTextInstance.Parent",
                    Type = "string",
                    Value = OrTextInstance.Parent
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "OrTextInstance.Red",
                    Type = "int",
                    Value = OrTextInstance.Red
                });
                // OrTextInstance.Text is snapshotted like the other text children, so any runtime
                // change to the separator text before the call shows up in the result.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "OrTextInstance.Text",
                    Type = "string",
                    Value = OrTextInstance.Text
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "OrTextInstance.UseCustomFont",
                    Type = "bool",
                    Value = OrTextInstance.UseCustomFont
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "OrTextInstance.Width",
                    Type = "float",
                    Value = OrTextInstance.Width
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "OrTextInstance.X",
                    Type = "float",
                    Value = OrTextInstance.X
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "OrTextInstance.X Origin",
                    Type = "HorizontalAlignment",
                    Value = OrTextInstance.XOrigin
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "OrTextInstance.X Units",
                    Type = "PositionUnitType",
                    Value = OrTextInstance.XUnits
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "OrTextInstance.Y",
                    Type = "float",
                    Value = OrTextInstance.Y
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "OrTextInstance.Y Origin",
                    Type = "VerticalAlignment",
                    Value = OrTextInstance.YOrigin
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "OrTextInstance.Y Units",
                    Type = "PositionUnitType",
                    Value = OrTextInstance.YUnits
                });
                // Upgrade2Text captures the same 17 keys, in the same order, as Upgrade1Text,
                // differing only in the prefix. A property added to one of the two groups is not
                // picked up by the other unless it is added there too.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Upgrade2Text.Blue",
                    Type = "int",
                    Value = Upgrade2Text.Blue
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Upgrade2Text.CustomFontFile",
                    Type = "string",
                    Value = Upgrade2Text.CustomFontFile
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Upgrade2Text.Font Scale",
                    Type = "float",
                    Value = Upgrade2Text.FontScale
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Upgrade2Text.Green",
                    Type = "int",
                    Value = Upgrade2Text.Green
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Upgrade2Text.Height",
                    Type = "float",
                    Value = Upgrade2Text.Height
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Upgrade2Text.HorizontalAlignment",
                    Type = "HorizontalAlignment",
                    Value = Upgrade2Text.HorizontalAlignment
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Upgrade2Text.Parent",
                    Type = "string",
                    Value = Upgrade2Text.Parent
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Upgrade2Text.Red",
                    Type = "int",
                    Value = Upgrade2Text.Red
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Upgrade2Text.Text",
                    Type = "string",
                    Value = Upgrade2Text.Text
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Upgrade2Text.UseCustomFont",
                    Type = "bool",
                    Value = Upgrade2Text.UseCustomFont
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Upgrade2Text.Width",
                    Type = "float",
                    Value = Upgrade2Text.Width
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Upgrade2Text.X",
                    Type = "float",
                    Value = Upgrade2Text.X
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Upgrade2Text.X Origin",
                    Type = "HorizontalAlignment",
                    Value = Upgrade2Text.XOrigin
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Upgrade2Text.X Units",
                    Type = "PositionUnitType",
                    Value = Upgrade2Text.XUnits
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Upgrade2Text.Y",
                    Type = "float",
                    Value = Upgrade2Text.Y
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Upgrade2Text.Y Origin",
                    Type = "VerticalAlignment",
                    Value = Upgrade2Text.YOrigin
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Upgrade2Text.Y Units",
                    Type = "PositionUnitType",
                    Value = Upgrade2Text.YUnits
                });
                // Upgrade2Type captures the same 11 layout keys as Upgrade1Type, in the same
                // order, with only the prefix changed.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Upgrade2Type.Height",
                    Type = "float",
                    Value = Upgrade2Type.Height
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Upgrade2Type.Height Units",
                    Type = "DimensionUnitType",
                    Value = Upgrade2Type.HeightUnits
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Upgrade2Type.Parent",
                    Type = "string",
                    Value = Upgrade2Type.Parent
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Upgrade2Type.Width",
                    Type = "float",
                    Value = Upgrade2Type.Width
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Upgrade2Type.Width Units",
                    Type = "DimensionUnitType",
                    Value = Upgrade2Type.WidthUnits
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Upgrade2Type.X",
                    Type = "float",
                    Value = Upgrade2Type.X
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Upgrade2Type.X Origin",
                    Type = "HorizontalAlignment",
                    Value = Upgrade2Type.XOrigin
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Upgrade2Type.X Units",
                    Type = "PositionUnitType",
                    Value = Upgrade2Type.XUnits
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Upgrade2Type.Y",
                    Type = "float",
                    Value = Upgrade2Type.Y
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Upgrade2Type.Y Origin",
                    Type = "VerticalAlignment",
                    Value = Upgrade2Type.YOrigin
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "Upgrade2Type.Y Units",
                    Type = "PositionUnitType",
                    Value = Upgrade2Type.YUnits
                });
                // TitleContainer is the only child besides the root and ContainerInstance whose
                // Children Layout is recorded. It has seven entries and no position values.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TitleContainer.Children Layout",
                    Type = "ChildrenLayout",
                    Value = TitleContainer.ChildrenLayout
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TitleContainer.Height",
                    Type = "float",
                    Value = TitleContainer.Height
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TitleContainer.Height Units",
                    Type = "DimensionUnitType",
                    Value = TitleContainer.HeightUnits
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TitleContainer.Parent",
                    Type = "string",
                    Value = TitleContainer.Parent
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TitleContainer.Width",
                    Type = "float",
                    Value = TitleContainer.Width
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TitleContainer.Width Units",
                    Type = "DimensionUnitType",
                    Value = TitleContainer.WidthUnits
                });
                // Wraps Children is recorded for the root and TitleContainer only;
                // ContainerInstance has a Children Layout entry but no wrap setting.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "TitleContainer.Wraps Children",
                    Type = "bool",
                    Value = TitleContainer.WrapsChildren
                });
                // UpgradeContainer has 10 entries. It records X as a bare number with no X Origin
                // or X Units, while Y has its full triple, so the snapshot carries more detail for
                // its vertical placement than for its horizontal one.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "UpgradeContainer.Height",
                    Type = "float",
                    Value = UpgradeContainer.Height
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "UpgradeContainer.Height Units",
                    Type = "DimensionUnitType",
                    Value = UpgradeContainer.HeightUnits
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "UpgradeContainer.Parent",
                    Type = "string",
                    Value = UpgradeContainer.Parent
                });
                // UpgradeContainer.Visible is captured. Because it is a container, its value
                // affects whether the children it holds are shown when this snapshot is used.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "UpgradeContainer.Visible",
                    Type = "bool",
                    Value = UpgradeContainer.Visible
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "UpgradeContainer.Width",
                    Type = "float",
                    Value = UpgradeContainer.Width
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "UpgradeContainer.Width Units",
                    Type = "DimensionUnitType",
                    Value = UpgradeContainer.WidthUnits
                });
                // Only the raw X value is recorded for UpgradeContainer. Its horizontal origin and
                // units are absent from the snapshot.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "UpgradeContainer.X",
                    Type = "float",
                    Value = UpgradeContainer.X
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "UpgradeContainer.Y",
                    Type = "float",
                    Value = UpgradeContainer.Y
                });
                // Y Origin and Y Units, which follow, complete UpgradeContainer's vertical triple
                // together with Y.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "UpgradeContainer.Y Origin",
                    Type = "VerticalAlignment",
                    Value = UpgradeContainer.YOrigin
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "UpgradeContainer.Y Units",
                    Type = "PositionUnitType",
                    Value = UpgradeContainer.YUnits
                });
                // CostText has the largest group, at 21 entries: the same 18 keys as UpgradeText,
                // plus X, X Origin and X Units.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "CostText.Blue",
                    Type = "int",
                    Value = CostText.Blue
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "CostText.CustomFontFile",
                    Type = "string",
                    Value = CostText.CustomFontFile
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "CostText.Font",
                    Type = "string",
                    Value = CostText.Font
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "CostText.Font Scale",
                    Type = "float",
                    Value = CostText.FontScale
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "CostText.FontSize",
                    Type = "int",
                    Value = CostText.FontSize
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "CostText.Green",
                    Type = "int",
                    Value = CostText.Green
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "CostText.Height",
                    Type = "float",
                    Value = CostText.Height
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "CostText.Height Units",
                    Type = "DimensionUnitType",
                    Value = CostText.HeightUnits
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "CostText.HorizontalAlignment",
                    Type = "HorizontalAlignment",
                    Value = CostText.HorizontalAlignment
                });
                // OutlineThickness is captured for only two elements, UpgradeText and CostText;
                // the other text children carry no outline entry.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "CostText.OutlineThickness",
                    Type = "int",
                    Value = CostText.OutlineThickness
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "CostText.Parent",
                    Type = "string",
                    Value = CostText.Parent
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "CostText.Red",
                    Type = "int",
                    Value = CostText.Red
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "CostText.Text",
                    Type = "string",
                    Value = CostText.Text
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "CostText.UseCustomFont",
                    Type = "bool",
                    Value = CostText.UseCustomFont
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "CostText.VerticalAlignment",
                    Type = "VerticalAlignment",
                    Value = CostText.VerticalAlignment
                });
                // CostText.Visible is recorded, so hiding the cost before the call shows up as
                // false in the snapshot.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "CostText.Visible",
                    Type = "bool",
                    Value = CostText.Visible
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "CostText.Width",
                    Type = "float",
                    Value = CostText.Width
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "CostText.Width Units",
                    Type = "DimensionUnitType",
                    Value = CostText.WidthUnits
                });
                // CostText records its horizontal position triple but no Y entries, so only its
                // horizontal placement is part of the snapshot.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "CostText.X",
                    Type = "float",
                    Value = CostText.X
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "CostText.X Origin",
                    Type = "HorizontalAlignment",
                    Value = CostText.XOrigin
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "CostText.X Units",
                    Type = "PositionUnitType",
                    Value = CostText.XUnits
                });
                // PointsSprite has 15 entries. It records Height but not Width, and Y Origin and Y
                // Units but not Y, so for those two values the snapshot carries the units and
                // origin without the number itself.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "PointsSprite.Height",
                    Type = "float",
                    Value = PointsSprite.Height
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "PointsSprite.Height Units",
                    Type = "DimensionUnitType",
                    Value = PointsSprite.HeightUnits
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "PointsSprite.Parent",
                    Type = "string",
                    Value = PointsSprite.Parent
                });
                // SourceFile is saved as a string at call time. Any texture loaded from it is not
                // captured; only the text value is.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "PointsSprite.SourceFile",
                    Type = "string",
                    Value = PointsSprite.SourceFile
                });
                // The Texture Address enum is boxed like the other enums, and its Type text
                // "TextureAddress" identifies which enum the value belongs to.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "PointsSprite.Texture Address",
                    Type = "TextureAddress",
                    Value = PointsSprite.TextureAddress
                });
                // The four texture coordinates (Height, Left, Top and Width) are stored as
                // separate int entries. Code rebuilding the sprite's texture settings must read
                // all four, since no combined value is saved.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "PointsSprite.Texture Height",
                    Type = "int",
                    Value = PointsSprite.TextureHeight
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "PointsSprite.Texture Left",
                    Type = "int",
                    Value = PointsSprite.TextureLeft
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "PointsSprite.Texture Top",
                    Type = "int",
                    Value = PointsSprite.TextureTop
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "PointsSprite.Texture Width",
                    Type = "int",
                    Value = PointsSprite.TextureWidth
                });
                // Width Units is recorded for PointsSprite even though no Width entry exists for
                // it in this snapshot.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "PointsSprite.Width Units",
                    Type = "DimensionUnitType",
                    Value = PointsSprite.WidthUnits
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "PointsSprite.X",
                    Type = "float",
                    Value = PointsSprite.X
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "PointsSprite.X Origin",
                    Type = "HorizontalAlignment",
                    Value = PointsSprite.XOrigin
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "PointsSprite.X Units",
                    Type = "PositionUnitType",
                    Value = PointsSprite.XUnits
                });
                // PointsSprite's vertical entries are Y Origin and Y Units only, so its Y number
                // is not saved.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "PointsSprite.Y Origin",
                    Type = "VerticalAlignment",
                    Value = PointsSprite.YOrigin
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "PointsSprite.Y Units",
                    Type = "PositionUnitType",
                    Value = PointsSprite.YUnits
                });
                // ContainerInstance has seven entries (children layout, size with units, and X and
                // Y), with no Parent, origin or position units recorded.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "ContainerInstance.Children Layout",
                    Type = "ChildrenLayout",
                    Value = ContainerInstance.ChildrenLayout
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "ContainerInstance.Height",
                    Type = "float",
                    Value = ContainerInstance.Height
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "ContainerInstance.Height Units",
                    Type = "DimensionUnitType",
                    Value = ContainerInstance.HeightUnits
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "ContainerInstance.Width",
                    Type = "float",
                    Value = ContainerInstance.Width
                });
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "ContainerInstance.Width Units",
                    Type = "DimensionUnitType",
                    Value = ContainerInstance.WidthUnits
                });
                // X and Y are saved as bare floats with no origin or units entries, so only the
                // numbers are kept for ContainerInstance's position.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "ContainerInstance.X",
                    Type = "float",
                    Value = ContainerInstance.X
                });
                // This is the last entry written for Default. A new entry must go inside the if
                // block, before its closing brace, so that it is added only for the Default state
                // like the others.
                stateSave.Variables.Add(new Gum.DataTypes.Variables.VariableSave
                {
                    SetsValue = true,
                    Name = "ContainerInstance.Y",
                    Type = "float",
                    Value = ContainerInstance.Y
                });
            }
            // Returns the same object created at the start: filled with 156 entries for Default,
            // or with nothing added by this method for any other state.
            return stateSave;
        }
        
    }
}
