/*
 * Builds a Gum StateSave whose entries pair a variable name with the current value of a property
 * on this container or on one of its nine members Middle, TopLeft, Top, TopRight, Right,
 * BottomRight, Bottom, BottomLeft and Left, with a fixed constant added to many of the numeric
 * ones. The single method reads the live properties, wraps each result in a VariableSave and
 * returns the collection; it writes nothing back to the runtime. The result therefore reflects the
 * properties at the moment of the call and goes stale if they change later. Only the Default state
 * produces entries; any other state yields an empty StateSave.
 */
namespace AbbatoirIntergrade.GumRuntimes;

using System;
using Gum.DataTypes.Variables;
using Gum.DataTypes;
using Gum.ForwardDeclarations;
using Gum.Wireframe;
using GumRuntime;
using RenderingLibrary.Graphics;

public partial class GlowingBoxRuntime : ContainerRuntime
{
	#region State Interpolation

    /// <summary>
    /// Returns a new StateSave for the given state without touching any property. For Default,
    /// every numeric entry is the current property value plus a constant written inline, and every
    /// non-numeric entry (units, origins, layout flags, source file, texture address, visibility)
    /// is the current value stored unchanged. The constants belong only to this method: editing one
    /// changes just that entry in the returned state. A caller that wants current values for any
    /// other state gets an empty Variables list rather than an exception.
    /// </summary>
    StateSave AddToCurrentValuesWithState(VariableState state)
    {
        // A fresh StateSave each call, so callers never share or mutate a previous result; its
        // Variables list starts empty and is returned unfilled when the state is not Default.
        var variablesToReturn = new StateSave();
        // Only Default is handled; every other VariableState value skips the whole block and falls
        // through to the return with zero variables.
        if (state == VariableState.Default)
        {
            // Root entries use bare names such as "Height" or "X", while child entries further
            // down are prefixed with the member name and a dot, as in "Middle.Alpha". Each entry
            // sets SetsValue to true, and its Type string names the kind of value placed in Value.
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Children Layout", Type = "ChildrenLayout", Value = ChildrenLayout });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Clips Children", Type = "bool", Value = ClipsChildren });
            // The float cast fixes the runtime type held in Value to match the "float" Type
            // string. Worked example: a current Height of 100 gives 100 + 12.998657, stored as
            // about 112.99866.
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Height", Type = "float", Value = ((float)(Height + 12.998657f)) });
            // Unit and origin entries carry no offset, so the number in "Height" and the unit in
            // "Height Units" both come from the current state of the same instance.
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Height Units", Type = "DimensionUnitType", Value = HeightUnits });
            // Visible is read as is; root "Clips Children", "Wraps Children" and "Visible" are the
            // only bool entries for the container itself.
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Visible", Type = "bool", Value = Visible });
            // Worked example: a current Width of 50 gives 50 + 8.223843, stored as 58.223843 as a
            // float.
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Width", Type = "float", Value = ((float)(Width + 8.223843f)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Width Units", Type = "DimensionUnitType", Value = WidthUnits });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Wraps Children", Type = "bool", Value = WrapsChildren });
            // The offset is negative, so X moves down. Worked example: a current X of 10 gives 10
            // + -0.13393249, about 9.8660675; an X of 0 gives -0.13393249.
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "X", Type = "float", Value = ((float)(X + -0.13393249f)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "X Origin", Type = "HorizontalAlignment", Value = XOrigin });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "X Units", Type = "PositionUnitType", Value = XUnits });
            // Worked example: a current Y of 0 gives -0.008815452; a Y of 5 gives about 4.9911845.
            // As with X, the result goes through the float cast before being stored.
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Y", Type = "float", Value = ((float)(Y + -0.008815452f)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Y Origin", Type = "VerticalAlignment", Value = YOrigin });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Y Units", Type = "PositionUnitType", Value = YUnits });
            // Start of the Middle block, which has 21 entries and is the only block here with an
            // Alpha entry. Worked example: a current Middle.Alpha of 0 gives 255 and is stored as
            // an int; the sum is not clamped by this method.
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Middle.Alpha", Type = "int", Value = ((int)(Middle.Alpha + 255)) });
            // Red and Blue get no offset; the int cast alone decides the stored type. With a Blue
            // of 40, the entry holds 40.
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Middle.Blue", Type = "int", Value = ((int)(Middle.Blue)) });
            // Green is the one colour channel offset in the Middle block, by 30. Worked example: a
            // current Middle.Green of 100 gives 130.
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Middle.Green", Type = "int", Value = ((int)(Middle.Green + 30)) });
            // Middle's size offsets are negative. Worked example: a current Middle.Height of 0
            // gives -64, and 200 gives 136; nothing here keeps the result non-negative.
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Middle.Height", Type = "float", Value = ((float)(Middle.Height + -64)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Middle.Height Units", Type = "DimensionUnitType", Value = Middle.HeightUnits });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Middle.Red", Type = "int", Value = ((int)(Middle.Red)) });
            // The string is stored as read; if SourceFile is null, the entry's Value is null while
            // Type still says "string".
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Middle.SourceFile", Type = "string", Value = Middle.SourceFile });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Middle.Texture Address", Type = "TextureAddress", Value = Middle.TextureAddress });
            // Texture Height and Texture Width for Middle are offset by 1. Worked example: a
            // current TextureHeight of 10 gives 11.
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Middle.Texture Height", Type = "int", Value = ((int)(Middle.TextureHeight + 1)) });
            // Texture Left and Texture Top for Middle are both offset by 36. Worked example: a
            // current TextureLeft of 0 gives 36.
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Middle.Texture Left", Type = "int", Value = ((int)(Middle.TextureLeft + 36)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Middle.Texture Top", Type = "int", Value = ((int)(Middle.TextureTop + 36)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Middle.Texture Width", Type = "int", Value = ((int)(Middle.TextureWidth + 1)) });
            // Among the nine members, only Middle and Left contribute a Visible entry; the others
            // have none in the returned state.
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Middle.Visible", Type = "bool", Value = Middle.Visible });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Middle.Width", Type = "float", Value = ((float)(Middle.Width + -64)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Middle.Width Units", Type = "DimensionUnitType", Value = Middle.WidthUnits });
            // Adding 0 leaves the number unchanged, but the float cast still runs, so the entry
            // always holds a float even if X were read as another numeric type. The same holds for
            // every "+ 0" position below.
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Middle.X", Type = "float", Value = ((float)(Middle.X + 0)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Middle.X Origin", Type = "HorizontalAlignment", Value = Middle.XOrigin });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Middle.X Units", Type = "PositionUnitType", Value = Middle.XUnits });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Middle.Y", Type = "float", Value = ((float)(Middle.Y + 0)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Middle.Y Origin", Type = "VerticalAlignment", Value = Middle.YOrigin });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Middle.Y Units", Type = "PositionUnitType", Value = Middle.YUnits });
            // Start of the TopLeft block. It and the next six blocks (Top, TopRight, Right,
            // BottomRight, Bottom, BottomLeft) each add the same 19 entries in the same order;
            // Left adds the same 19 plus Visible. None of these eight carries an Alpha entry.
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "TopLeft.Blue", Type = "int", Value = ((int)(TopLeft.Blue)) });
            // All eight non-Middle members offset Green by 175 and leave Red and Blue unchanged.
            // Worked example: a current TopLeft.Green of 0 gives 175, and 80 gives 255.
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "TopLeft.Green", Type = "int", Value = ((int)(TopLeft.Green + 175)) });
            // The four corner members offset both Height and Width by 64. Worked example: a
            // current TopLeft.Height of 0 gives 64.
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "TopLeft.Height", Type = "float", Value = ((float)(TopLeft.Height + 64)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "TopLeft.Height Units", Type = "DimensionUnitType", Value = TopLeft.HeightUnits });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "TopLeft.Red", Type = "int", Value = ((int)(TopLeft.Red)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "TopLeft.SourceFile", Type = "string", Value = TopLeft.SourceFile });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "TopLeft.Texture Address", Type = "TextureAddress", Value = TopLeft.TextureAddress });
            // TopLeft offsets Texture Height and Texture Width by 64 while Texture Left and
            // Texture Top are taken with no offset, as the next lines show.
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "TopLeft.Texture Height", Type = "int", Value = ((int)(TopLeft.TextureHeight + 64)) });
            // No offset here: a current TopLeft.TextureLeft of 12 is stored as 12.
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "TopLeft.Texture Left", Type = "int", Value = ((int)(TopLeft.TextureLeft)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "TopLeft.Texture Top", Type = "int", Value = ((int)(TopLeft.TextureTop)) });
            // Worked example: a current TextureWidth of 0 gives 64, the same offset as Texture
            // Height two lines above.
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "TopLeft.Texture Width", Type = "int", Value = ((int)(TopLeft.TextureWidth + 64)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "TopLeft.Width", Type = "float", Value = ((float)(TopLeft.Width + 64)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "TopLeft.Width Units", Type = "DimensionUnitType", Value = TopLeft.WidthUnits });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "TopLeft.X", Type = "float", Value = ((float)(TopLeft.X + 0)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "TopLeft.X Origin", Type = "HorizontalAlignment", Value = TopLeft.XOrigin });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "TopLeft.X Units", Type = "PositionUnitType", Value = TopLeft.XUnits });
            // TopLeft ends with Y, Y Origin and Y Units, the same closing order every block below
            // follows.
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "TopLeft.Y", Type = "float", Value = ((float)(TopLeft.Y + 0)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "TopLeft.Y Origin", Type = "VerticalAlignment", Value = TopLeft.YOrigin });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "TopLeft.Y Units", Type = "PositionUnitType", Value = TopLeft.YUnits });
            // Start of the Top block; its offsets match the Bottom block except for Texture Top.
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Top.Blue", Type = "int", Value = ((int)(Top.Blue)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Top.Green", Type = "int", Value = ((int)(Top.Green + 175)) });
            // Top keeps the +64 Height offset of the corners but has a negative Width offset two
            // entries below.
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Top.Height", Type = "float", Value = ((float)(Top.Height + 64)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Top.Height Units", Type = "DimensionUnitType", Value = Top.HeightUnits });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Top.Red", Type = "int", Value = ((int)(Top.Red)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Top.SourceFile", Type = "string", Value = Top.SourceFile });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Top.Texture Address", Type = "TextureAddress", Value = Top.TextureAddress });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Top.Texture Height", Type = "int", Value = ((int)(Top.TextureHeight + 64)) });
            // Top offsets Texture Left by 64 and leaves Texture Top unchanged. Worked example: a
            // current TextureLeft of 0 gives 64, TextureTop of 0 stays 0.
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Top.Texture Left", Type = "int", Value = ((int)(Top.TextureLeft + 64)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Top.Texture Top", Type = "int", Value = ((int)(Top.TextureTop)) });
            // Texture Width for Top and Bottom is offset by 128, twice the corner offset. Worked
            // example: 0 becomes 128.
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Top.Texture Width", Type = "int", Value = ((int)(Top.TextureWidth + 128)) });
            // Width here is offset by -128. Worked example: a current Top.Width of 0 gives -128,
            // and 300 gives 172.
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Top.Width", Type = "float", Value = ((float)(Top.Width + -128)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Top.Width Units", Type = "DimensionUnitType", Value = Top.WidthUnits });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Top.X", Type = "float", Value = ((float)(Top.X + 0)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Top.X Origin", Type = "HorizontalAlignment", Value = Top.XOrigin });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Top.X Units", Type = "PositionUnitType", Value = Top.XUnits });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Top.Y", Type = "float", Value = ((float)(Top.Y + 0)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Top.Y Origin", Type = "VerticalAlignment", Value = Top.YOrigin });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Top.Y Units", Type = "PositionUnitType", Value = Top.YUnits });
            // Start of the TopRight block; it matches TopLeft except for the Texture Left offset.
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "TopRight.Blue", Type = "int", Value = ((int)(TopRight.Blue)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "TopRight.Green", Type = "int", Value = ((int)(TopRight.Green + 175)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "TopRight.Height", Type = "float", Value = ((float)(TopRight.Height + 64)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "TopRight.Height Units", Type = "DimensionUnitType", Value = TopRight.HeightUnits });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "TopRight.Red", Type = "int", Value = ((int)(TopRight.Red)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "TopRight.SourceFile", Type = "string", Value = TopRight.SourceFile });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "TopRight.Texture Address", Type = "TextureAddress", Value = TopRight.TextureAddress });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "TopRight.Texture Height", Type = "int", Value = ((int)(TopRight.TextureHeight + 64)) });
            // Texture Left offset 192 is shared by TopRight, Right and BottomRight. Worked
            // example: a current TextureLeft of 0 gives 192.
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "TopRight.Texture Left", Type = "int", Value = ((int)(TopRight.TextureLeft + 192)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "TopRight.Texture Top", Type = "int", Value = ((int)(TopRight.TextureTop)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "TopRight.Texture Width", Type = "int", Value = ((int)(TopRight.TextureWidth + 64)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "TopRight.Width", Type = "float", Value = ((float)(TopRight.Width + 64)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "TopRight.Width Units", Type = "DimensionUnitType", Value = TopRight.WidthUnits });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "TopRight.X", Type = "float", Value = ((float)(TopRight.X + 0)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "TopRight.X Origin", Type = "HorizontalAlignment", Value = TopRight.XOrigin });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "TopRight.X Units", Type = "PositionUnitType", Value = TopRight.XUnits });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "TopRight.Y", Type = "float", Value = ((float)(TopRight.Y + 0)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "TopRight.Y Origin", Type = "VerticalAlignment", Value = TopRight.YOrigin });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "TopRight.Y Units", Type = "PositionUnitType", Value = TopRight.YUnits });
            // Start of the Right block; its offsets match the Left block except for Texture Left.
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Right.Blue", Type = "int", Value = ((int)(Right.Blue)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Right.Green", Type = "int", Value = ((int)(Right.Green + 175)) });
            // Right and Left take the negative offset on Height instead of Width. Worked example:
            // a current Right.Height of 0 gives -128, while Right.Width further down gets +64.
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Right.Height", Type = "float", Value = ((float)(Right.Height + -128)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Right.Height Units", Type = "DimensionUnitType", Value = Right.HeightUnits });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Right.Red", Type = "int", Value = ((int)(Right.Red)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Right.SourceFile", Type = "string", Value = Right.SourceFile });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Right.Texture Address", Type = "TextureAddress", Value = Right.TextureAddress });
            // Right offsets Texture Height by 128 and Texture Top by 64. Worked example: current
            // values of 0 give 128 and 64.
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Right.Texture Height", Type = "int", Value = ((int)(Right.TextureHeight + 128)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Right.Texture Left", Type = "int", Value = ((int)(Right.TextureLeft + 192)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Right.Texture Top", Type = "int", Value = ((int)(Right.TextureTop + 64)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Right.Texture Width", Type = "int", Value = ((int)(Right.TextureWidth + 64)) });
            // Width for Right takes the +64 offset of the corners, not the -128 used for Top and
            // Bottom.
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Right.Width", Type = "float", Value = ((float)(Right.Width + 64)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Right.Width Units", Type = "DimensionUnitType", Value = Right.WidthUnits });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Right.X", Type = "float", Value = ((float)(Right.X + 0)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Right.X Origin", Type = "HorizontalAlignment", Value = Right.XOrigin });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Right.X Units", Type = "PositionUnitType", Value = Right.XUnits });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Right.Y", Type = "float", Value = ((float)(Right.Y + 0)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Right.Y Origin", Type = "VerticalAlignment", Value = Right.YOrigin });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Right.Y Units", Type = "PositionUnitType", Value = Right.YUnits });
            // Start of the BottomRight block; it shares Texture Left +192 with TopRight and
            // Texture Top +192 with Bottom and BottomLeft.
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomRight.Blue", Type = "int", Value = ((int)(BottomRight.Blue)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomRight.Green", Type = "int", Value = ((int)(BottomRight.Green + 175)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomRight.Height", Type = "float", Value = ((float)(BottomRight.Height + 64)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomRight.Height Units", Type = "DimensionUnitType", Value = BottomRight.HeightUnits });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomRight.Red", Type = "int", Value = ((int)(BottomRight.Red)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomRight.SourceFile", Type = "string", Value = BottomRight.SourceFile });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomRight.Texture Address", Type = "TextureAddress", Value = BottomRight.TextureAddress });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomRight.Texture Height", Type = "int", Value = ((int)(BottomRight.TextureHeight + 64)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomRight.Texture Left", Type = "int", Value = ((int)(BottomRight.TextureLeft + 192)) });
            // Worked example: a current BottomRight.TextureTop of 0 gives 192, and TextureLeft of
            // 0 on the line above gives 192 as well.
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomRight.Texture Top", Type = "int", Value = ((int)(BottomRight.TextureTop + 192)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomRight.Texture Width", Type = "int", Value = ((int)(BottomRight.TextureWidth + 64)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomRight.Width", Type = "float", Value = ((float)(BottomRight.Width + 64)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomRight.Width Units", Type = "DimensionUnitType", Value = BottomRight.WidthUnits });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomRight.X", Type = "float", Value = ((float)(BottomRight.X + 0)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomRight.X Origin", Type = "HorizontalAlignment", Value = BottomRight.XOrigin });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomRight.X Units", Type = "PositionUnitType", Value = BottomRight.XUnits });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomRight.Y", Type = "float", Value = ((float)(BottomRight.Y + 0)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomRight.Y Origin", Type = "VerticalAlignment", Value = BottomRight.YOrigin });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomRight.Y Units", Type = "PositionUnitType", Value = BottomRight.YUnits });
            // Start of the Bottom block; every offset equals Top's except Texture Top, which is
            // +192 here instead of none.
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Bottom.Blue", Type = "int", Value = ((int)(Bottom.Blue)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Bottom.Green", Type = "int", Value = ((int)(Bottom.Green + 175)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Bottom.Height", Type = "float", Value = ((float)(Bottom.Height + 64)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Bottom.Height Units", Type = "DimensionUnitType", Value = Bottom.HeightUnits });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Bottom.Red", Type = "int", Value = ((int)(Bottom.Red)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Bottom.SourceFile", Type = "string", Value = Bottom.SourceFile });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Bottom.Texture Address", Type = "TextureAddress", Value = Bottom.TextureAddress });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Bottom.Texture Height", Type = "int", Value = ((int)(Bottom.TextureHeight + 64)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Bottom.Texture Left", Type = "int", Value = ((int)(Bottom.TextureLeft + 64)) });
            // Worked example: a current Bottom.TextureTop of 0 gives 192, while the matching Top
            // entry would stay 0.
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Bottom.Texture Top", Type = "int", Value = ((int)(Bottom.TextureTop + 192)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Bottom.Texture Width", Type = "int", Value = ((int)(Bottom.TextureWidth + 128)) });
            // As with Top, Width is offset by -128. Worked example: a current Bottom.Width of 128
            // gives 0.
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Bottom.Width", Type = "float", Value = ((float)(Bottom.Width + -128)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Bottom.Width Units", Type = "DimensionUnitType", Value = Bottom.WidthUnits });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Bottom.X", Type = "float", Value = ((float)(Bottom.X + 0)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Bottom.X Origin", Type = "HorizontalAlignment", Value = Bottom.XOrigin });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Bottom.X Units", Type = "PositionUnitType", Value = Bottom.XUnits });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Bottom.Y", Type = "float", Value = ((float)(Bottom.Y + 0)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Bottom.Y Origin", Type = "VerticalAlignment", Value = Bottom.YOrigin });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Bottom.Y Units", Type = "PositionUnitType", Value = Bottom.YUnits });
            // Start of the BottomLeft block; it matches TopLeft except that Texture Top is offset
            // by 192.
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomLeft.Blue", Type = "int", Value = ((int)(BottomLeft.Blue)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomLeft.Green", Type = "int", Value = ((int)(BottomLeft.Green + 175)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomLeft.Height", Type = "float", Value = ((float)(BottomLeft.Height + 64)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomLeft.Height Units", Type = "DimensionUnitType", Value = BottomLeft.HeightUnits });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomLeft.Red", Type = "int", Value = ((int)(BottomLeft.Red)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomLeft.SourceFile", Type = "string", Value = BottomLeft.SourceFile });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomLeft.Texture Address", Type = "TextureAddress", Value = BottomLeft.TextureAddress });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomLeft.Texture Height", Type = "int", Value = ((int)(BottomLeft.TextureHeight + 64)) });
            // Texture Left for BottomLeft has no offset, like TopLeft and Left.
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomLeft.Texture Left", Type = "int", Value = ((int)(BottomLeft.TextureLeft)) });
            // Worked example: a current BottomLeft.TextureTop of 0 gives 192.
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomLeft.Texture Top", Type = "int", Value = ((int)(BottomLeft.TextureTop + 192)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomLeft.Texture Width", Type = "int", Value = ((int)(BottomLeft.TextureWidth + 64)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomLeft.Width", Type = "float", Value = ((float)(BottomLeft.Width + 64)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomLeft.Width Units", Type = "DimensionUnitType", Value = BottomLeft.WidthUnits });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomLeft.X", Type = "float", Value = ((float)(BottomLeft.X + 0)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomLeft.X Origin", Type = "HorizontalAlignment", Value = BottomLeft.XOrigin });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomLeft.X Units", Type = "PositionUnitType", Value = BottomLeft.XUnits });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomLeft.Y", Type = "float", Value = ((float)(BottomLeft.Y + 0)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomLeft.Y Origin", Type = "VerticalAlignment", Value = BottomLeft.YOrigin });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "BottomLeft.Y Units", Type = "PositionUnitType", Value = BottomLeft.YUnits });
            // Start of the Left block, the last one added, so its entries end the Variables list.
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Left.Blue", Type = "int", Value = ((int)(Left.Blue)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Left.Green", Type = "int", Value = ((int)(Left.Green + 175)) });
            // Worked example: a current Left.Height of 0 gives -128; Left.Width two entries later
            // gets +64.
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Left.Height", Type = "float", Value = ((float)(Left.Height + -128)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Left.Height Units", Type = "DimensionUnitType", Value = Left.HeightUnits });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Left.Red", Type = "int", Value = ((int)(Left.Red)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Left.SourceFile", Type = "string", Value = Left.SourceFile });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Left.Texture Address", Type = "TextureAddress", Value = Left.TextureAddress });
            // Left offsets Texture Height by 128 and Texture Top by 64 but leaves Texture Left
            // unchanged.
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Left.Texture Height", Type = "int", Value = ((int)(Left.TextureHeight + 128)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Left.Texture Left", Type = "int", Value = ((int)(Left.TextureLeft)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Left.Texture Top", Type = "int", Value = ((int)(Left.TextureTop + 64)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Left.Texture Width", Type = "int", Value = ((int)(Left.TextureWidth + 64)) });
            // Visible appears in this block between Texture Width and Width, so Left has 20
            // entries while the other border members have 19.
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Left.Visible", Type = "bool", Value = Left.Visible });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Left.Width", Type = "float", Value = ((float)(Left.Width + 64)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Left.Width Units", Type = "DimensionUnitType", Value = Left.WidthUnits });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Left.X", Type = "float", Value = ((float)(Left.X + 0)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Left.X Origin", Type = "HorizontalAlignment", Value = Left.XOrigin });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Left.X Units", Type = "PositionUnitType", Value = Left.XUnits });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Left.Y", Type = "float", Value = ((float)(Left.Y + 0)) });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Left.Y Origin", Type = "VerticalAlignment", Value = Left.YOrigin });
            variablesToReturn.Variables.Add(new VariableSave { SetsValue = true, Name = "Left.Y Units", Type = "PositionUnitType", Value = Left.YUnits });
        }
        // For Default the list holds 188 entries: 14 for the container, 21 for Middle, 19 for each
        // of seven members and 20 for Left, in the order added, with no name repeated. For any
        // other state it holds none.
        return variablesToReturn;
    }
	#endregion
}
