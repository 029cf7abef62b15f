/*
 * Blends a bordered box, made of nine child pieces inside this container, between two visual
 * states according to a fraction. InterpolateBetween first fills paired locals for each state
 * argument that equals Default: one value and one "was supplied" flag per numeric property. In the
 * same pass it writes every non-numeric setting (units, origins, texture file, texture addressing,
 * visibility, layout flags) straight onto the objects. It then writes a weighted blend of each
 * numeric property that both states supplied, rounding the integer ones. Finally it stores which
 * of the two states the control now counts as being in, using the same below-1 versus
 * at-or-above-1 threshold that chose which state's non-numeric settings were applied.
 */
using Gum.Managers;

namespace AbbatoirIntergrade.GumRuntimes 
{
    public partial class GlowingBoxRuntime : ContainerRuntime 
    {
        /// <summary>
        /// Moves this container and its children Bottom, BottomLeft, BottomRight, Left, Middle,
        /// Right, Top, TopLeft and TopRight toward secondState as interpolationValue goes from 0 to
        /// 1. A value of 0 reproduces firstState and 1 reproduces secondState. Values outside that
        /// range are not clamped, so the numeric properties extrapolate linearly. Nothing is
        /// returned: every result is a side effect on the objects and on mCurrentVariableState.
        /// Each call rewrites the same properties from the two states alone, so stepping the
        /// fraction over several calls gives the same picture at a given fraction whatever came
        /// before.
        /// </summary>
        public void InterpolateBetween(VariableState firstState, VariableState secondState, float interpolationValue)
        {
            #region State Interpolate

            // Each numeric property gets four locals: a Set flag and a value for the first state
            // (suffix 0), and the same pair for the second state (suffix 1). The flags start
            // false, so a property is written later only when both states supplied it. The default
            // values, 0 or 0f, are read only when the matching flag is true, so they carry no
            // meaning of their own.
            bool BottomBlueSet0 = false;
            bool BottomBlueSet1 = false;
            // Colour channels are int because the target properties are integers. The blend
            // further down multiplies them by a float fraction and rounds the float result back to
            // an int.
            int BottomBlue0 = default; 
            int BottomBlue1 = default; 
            bool BottomGreenSet0 = false;
            bool BottomGreenSet1 = false;
            int BottomGreen0 = default; 
            int BottomGreen1 = default; 
            // Sizes and positions are float and are blended without rounding, unlike the int
            // colour and texture slots around them.
            bool BottomHeightSet0 = false;
            bool BottomHeightSet1 = false;
            float BottomHeight0 = default; 
            float BottomHeight1 = default; 
            bool BottomRedSet0 = false;
            bool BottomRedSet1 = false;
            int BottomRed0 = default; 
            int BottomRed1 = default; 
            // The four texture slots per piece (height, left, top, width) describe a source
            // rectangle in texel units. They are int and are rounded after blending, so a changing
            // rectangle moves in whole texels.
            bool BottomTextureHeightSet0 = false;
            bool BottomTextureHeightSet1 = false;
            int BottomTextureHeight0 = default; 
            int BottomTextureHeight1 = default; 
            bool BottomTextureLeftSet0 = false;
            bool BottomTextureLeftSet1 = false;
            int BottomTextureLeft0 = default; 
            int BottomTextureLeft1 = default; 
            bool BottomTextureTopSet0 = false;
            bool BottomTextureTopSet1 = false;
            int BottomTextureTop0 = default; 
            int BottomTextureTop1 = default; 
            bool BottomTextureWidthSet0 = false;
            bool BottomTextureWidthSet1 = false;
            int BottomTextureWidth0 = default; 
            int BottomTextureWidth1 = default; 
            bool BottomWidthSet0 = false;
            bool BottomWidthSet1 = false;
            float BottomWidth0 = default; 
            float BottomWidth1 = default; 
            bool BottomXSet0 = false;
            bool BottomXSet1 = false;
            float BottomX0 = default; 
            float BottomX1 = default; 
            bool BottomYSet0 = false;
            bool BottomYSet1 = false;
            float BottomY0 = default; 
            float BottomY1 = default; 
            // BottomLeft, BottomRight, TopLeft and TopRight repeat the same eleven-property
            // pattern as Bottom: three colour channels, four texture edges, height, width, X and
            // Y. Each slot pair is read only by the assignment for the child of the same name
            // further down, so the names must stay matched to the children.
            bool BottomLeftBlueSet0 = false;
            bool BottomLeftBlueSet1 = false;
            int BottomLeftBlue0 = default; 
            int BottomLeftBlue1 = default; 
            bool BottomLeftGreenSet0 = false;
            bool BottomLeftGreenSet1 = false;
            int BottomLeftGreen0 = default; 
            int BottomLeftGreen1 = default; 
            bool BottomLeftHeightSet0 = false;
            bool BottomLeftHeightSet1 = false;
            float BottomLeftHeight0 = default; 
            float BottomLeftHeight1 = default; 
            bool BottomLeftRedSet0 = false;
            bool BottomLeftRedSet1 = false;
            int BottomLeftRed0 = default; 
            int BottomLeftRed1 = default; 
            bool BottomLeftTextureHeightSet0 = false;
            bool BottomLeftTextureHeightSet1 = false;
            int BottomLeftTextureHeight0 = default; 
            int BottomLeftTextureHeight1 = default; 
            bool BottomLeftTextureLeftSet0 = false;
            bool BottomLeftTextureLeftSet1 = false;
            int BottomLeftTextureLeft0 = default; 
            int BottomLeftTextureLeft1 = default; 
            bool BottomLeftTextureTopSet0 = false;
            bool BottomLeftTextureTopSet1 = false;
            int BottomLeftTextureTop0 = default; 
            int BottomLeftTextureTop1 = default; 
            bool BottomLeftTextureWidthSet0 = false;
            bool BottomLeftTextureWidthSet1 = false;
            int BottomLeftTextureWidth0 = default; 
            int BottomLeftTextureWidth1 = default; 
            bool BottomLeftWidthSet0 = false;
            bool BottomLeftWidthSet1 = false;
            float BottomLeftWidth0 = default; 
            float BottomLeftWidth1 = default; 
            bool BottomLeftXSet0 = false;
            bool BottomLeftXSet1 = false;
            float BottomLeftX0 = default; 
            float BottomLeftX1 = default; 
            bool BottomLeftYSet0 = false;
            bool BottomLeftYSet1 = false;
            float BottomLeftY0 = default; 
            float BottomLeftY1 = default; 
            bool BottomRightBlueSet0 = false;
            bool BottomRightBlueSet1 = false;
            int BottomRightBlue0 = default; 
            int BottomRightBlue1 = default; 
            bool BottomRightGreenSet0 = false;
            bool BottomRightGreenSet1 = false;
            int BottomRightGreen0 = default; 
            int BottomRightGreen1 = default; 
            bool BottomRightHeightSet0 = false;
            bool BottomRightHeightSet1 = false;
            float BottomRightHeight0 = default; 
            float BottomRightHeight1 = default; 
            bool BottomRightRedSet0 = false;
            bool BottomRightRedSet1 = false;
            int BottomRightRed0 = default; 
            int BottomRightRed1 = default; 
            bool BottomRightTextureHeightSet0 = false;
            bool BottomRightTextureHeightSet1 = false;
            int BottomRightTextureHeight0 = default; 
            int BottomRightTextureHeight1 = default; 
            bool BottomRightTextureLeftSet0 = false;
            bool BottomRightTextureLeftSet1 = false;
            int BottomRightTextureLeft0 = default; 
            int BottomRightTextureLeft1 = default; 
            bool BottomRightTextureTopSet0 = false;
            bool BottomRightTextureTopSet1 = false;
            int BottomRightTextureTop0 = default; 
            int BottomRightTextureTop1 = default; 
            bool BottomRightTextureWidthSet0 = false;
            bool BottomRightTextureWidthSet1 = false;
            int BottomRightTextureWidth0 = default; 
            int BottomRightTextureWidth1 = default; 
            bool BottomRightWidthSet0 = false;
            bool BottomRightWidthSet1 = false;
            float BottomRightWidth0 = default; 
            float BottomRightWidth1 = default; 
            bool BottomRightXSet0 = false;
            bool BottomRightXSet1 = false;
            float BottomRightX0 = default; 
            float BottomRightX1 = default; 
            bool BottomRightYSet0 = false;
            bool BottomRightYSet1 = false;
            float BottomRightY0 = default; 
            float BottomRightY1 = default; 
            // Height, Width, X and Y with no piece prefix belong to this container itself, not to
            // a child. They sit in name order among the child groups rather than together.
            bool HeightSet0 = false;
            bool HeightSet1 = false;
            float Height0 = default; 
            float Height1 = default; 
            bool LeftBlueSet0 = false;
            bool LeftBlueSet1 = false;
            int LeftBlue0 = default; 
            int LeftBlue1 = default; 
            bool LeftGreenSet0 = false;
            bool LeftGreenSet1 = false;
            int LeftGreen0 = default; 
            int LeftGreen1 = default; 
            bool LeftHeightSet0 = false;
            bool LeftHeightSet1 = false;
            float LeftHeight0 = default; 
            float LeftHeight1 = default; 
            bool LeftRedSet0 = false;
            bool LeftRedSet1 = false;
            int LeftRed0 = default; 
            int LeftRed1 = default; 
            bool LeftTextureHeightSet0 = false;
            bool LeftTextureHeightSet1 = false;
            int LeftTextureHeight0 = default; 
            int LeftTextureHeight1 = default; 
            bool LeftTextureLeftSet0 = false;
            bool LeftTextureLeftSet1 = false;
            int LeftTextureLeft0 = default; 
            int LeftTextureLeft1 = default; 
            bool LeftTextureTopSet0 = false;
            bool LeftTextureTopSet1 = false;
            int LeftTextureTop0 = default; 
            int LeftTextureTop1 = default; 
            bool LeftTextureWidthSet0 = false;
            bool LeftTextureWidthSet1 = false;
            int LeftTextureWidth0 = default; 
            int LeftTextureWidth1 = default; 
            bool LeftWidthSet0 = false;
            bool LeftWidthSet1 = false;
            float LeftWidth0 = default; 
            float LeftWidth1 = default; 
            bool LeftXSet0 = false;
            bool LeftXSet1 = false;
            float LeftX0 = default; 
            float LeftX1 = default; 
            bool LeftYSet0 = false;
            bool LeftYSet1 = false;
            float LeftY0 = default; 
            float LeftY1 = default; 
            // Middle is the only piece with an Alpha slot, so it is the only child whose opacity
            // this method can blend. Every other piece blends red, green and blue only.
            bool MiddleAlphaSet0 = false;
            bool MiddleAlphaSet1 = false;
            int MiddleAlpha0 = default; 
            int MiddleAlpha1 = default; 
            bool MiddleBlueSet0 = false;
            bool MiddleBlueSet1 = false;
            int MiddleBlue0 = default; 
            int MiddleBlue1 = default; 
            bool MiddleGreenSet0 = false;
            bool MiddleGreenSet1 = false;
            int MiddleGreen0 = default; 
            int MiddleGreen1 = default; 
            bool MiddleHeightSet0 = false;
            bool MiddleHeightSet1 = false;
            float MiddleHeight0 = default; 
            float MiddleHeight1 = default; 
            bool MiddleRedSet0 = false;
            bool MiddleRedSet1 = false;
            int MiddleRed0 = default; 
            int MiddleRed1 = default; 
            bool MiddleTextureHeightSet0 = false;
            bool MiddleTextureHeightSet1 = false;
            int MiddleTextureHeight0 = default; 
            int MiddleTextureHeight1 = default; 
            bool MiddleTextureLeftSet0 = false;
            bool MiddleTextureLeftSet1 = false;
            int MiddleTextureLeft0 = default; 
            int MiddleTextureLeft1 = default; 
            bool MiddleTextureTopSet0 = false;
            bool MiddleTextureTopSet1 = false;
            int MiddleTextureTop0 = default; 
            int MiddleTextureTop1 = default; 
            bool MiddleTextureWidthSet0 = false;
            bool MiddleTextureWidthSet1 = false;
            int MiddleTextureWidth0 = default; 
            int MiddleTextureWidth1 = default; 
            bool MiddleWidthSet0 = false;
            bool MiddleWidthSet1 = false;
            float MiddleWidth0 = default; 
            float MiddleWidth1 = default; 
            bool MiddleXSet0 = false;
            bool MiddleXSet1 = false;
            float MiddleX0 = default; 
            float MiddleX1 = default; 
            bool MiddleYSet0 = false;
            bool MiddleYSet1 = false;
            float MiddleY0 = default; 
            float MiddleY1 = default; 
            bool RightBlueSet0 = false;
            bool RightBlueSet1 = false;
            int RightBlue0 = default; 
            int RightBlue1 = default; 
            bool RightGreenSet0 = false;
            bool RightGreenSet1 = false;
            int RightGreen0 = default; 
            int RightGreen1 = default; 
            bool RightHeightSet0 = false;
            bool RightHeightSet1 = false;
            float RightHeight0 = default; 
            float RightHeight1 = default; 
            bool RightRedSet0 = false;
            bool RightRedSet1 = false;
            int RightRed0 = default; 
            int RightRed1 = default; 
            bool RightTextureHeightSet0 = false;
            bool RightTextureHeightSet1 = false;
            int RightTextureHeight0 = default; 
            int RightTextureHeight1 = default; 
            bool RightTextureLeftSet0 = false;
            bool RightTextureLeftSet1 = false;
            int RightTextureLeft0 = default; 
            int RightTextureLeft1 = default; 
            bool RightTextureTopSet0 = false;
            bool RightTextureTopSet1 = false;
            int RightTextureTop0 = default; 
            int RightTextureTop1 = default; 
            bool RightTextureWidthSet0 = false;
            bool RightTextureWidthSet1 = false;
            int RightTextureWidth0 = default; 
            int RightTextureWidth1 = default; 
            bool RightWidthSet0 = false;
            bool RightWidthSet1 = false;
            float RightWidth0 = default; 
            float RightWidth1 = default; 
            bool RightXSet0 = false;
            bool RightXSet1 = false;
            float RightX0 = default; 
            float RightX1 = default; 
            bool RightYSet0 = false;
            bool RightYSet1 = false;
            float RightY0 = default; 
            float RightY1 = default; 
            bool TopBlueSet0 = false;
            bool TopBlueSet1 = false;
            int TopBlue0 = default; 
            int TopBlue1 = default; 
            bool TopGreenSet0 = false;
            bool TopGreenSet1 = false;
            int TopGreen0 = default; 
            int TopGreen1 = default; 
            bool TopHeightSet0 = false;
            bool TopHeightSet1 = false;
            float TopHeight0 = default; 
            float TopHeight1 = default; 
            bool TopRedSet0 = false;
            bool TopRedSet1 = false;
            int TopRed0 = default; 
            int TopRed1 = default; 
            bool TopTextureHeightSet0 = false;
            bool TopTextureHeightSet1 = false;
            int TopTextureHeight0 = default; 
            int TopTextureHeight1 = default; 
            bool TopTextureLeftSet0 = false;
            bool TopTextureLeftSet1 = false;
            int TopTextureLeft0 = default; 
            int TopTextureLeft1 = default; 
            bool TopTextureTopSet0 = false;
            bool TopTextureTopSet1 = false;
            int TopTextureTop0 = default; 
            int TopTextureTop1 = default; 
            bool TopTextureWidthSet0 = false;
            bool TopTextureWidthSet1 = false;
            int TopTextureWidth0 = default; 
            int TopTextureWidth1 = default; 
            bool TopWidthSet0 = false;
            bool TopWidthSet1 = false;
            float TopWidth0 = default; 
            float TopWidth1 = default; 
            bool TopXSet0 = false;
            bool TopXSet1 = false;
            float TopX0 = default; 
            float TopX1 = default; 
            bool TopYSet0 = false;
            bool TopYSet1 = false;
            float TopY0 = default; 
            float TopY1 = default; 
            bool TopLeftBlueSet0 = false;
            bool TopLeftBlueSet1 = false;
            int TopLeftBlue0 = default; 
            int TopLeftBlue1 = default; 
            bool TopLeftGreenSet0 = false;
            bool TopLeftGreenSet1 = false;
            int TopLeftGreen0 = default; 
            int TopLeftGreen1 = default; 
            bool TopLeftHeightSet0 = false;
            bool TopLeftHeightSet1 = false;
            float TopLeftHeight0 = default; 
            float TopLeftHeight1 = default; 
            bool TopLeftRedSet0 = false;
            bool TopLeftRedSet1 = false;
            int TopLeftRed0 = default; 
            int TopLeftRed1 = default; 
            bool TopLeftTextureHeightSet0 = false;
            bool TopLeftTextureHeightSet1 = false;
            int TopLeftTextureHeight0 = default; 
            int TopLeftTextureHeight1 = default; 
            bool TopLeftTextureLeftSet0 = false;
            bool TopLeftTextureLeftSet1 = false;
            int TopLeftTextureLeft0 = default; 
            int TopLeftTextureLeft1 = default; 
            bool TopLeftTextureTopSet0 = false;
            bool TopLeftTextureTopSet1 = false;
            int TopLeftTextureTop0 = default; 
            int TopLeftTextureTop1 = default; 
            bool TopLeftTextureWidthSet0 = false;
            bool TopLeftTextureWidthSet1 = false;
            int TopLeftTextureWidth0 = default; 
            int TopLeftTextureWidth1 = default; 
            bool TopLeftWidthSet0 = false;
            bool TopLeftWidthSet1 = false;
            float TopLeftWidth0 = default; 
            float TopLeftWidth1 = default; 
            bool TopLeftXSet0 = false;
            bool TopLeftXSet1 = false;
            float TopLeftX0 = default; 
            float TopLeftX1 = default; 
            bool TopLeftYSet0 = false;
            bool TopLeftYSet1 = false;
            float TopLeftY0 = default; 
            float TopLeftY1 = default; 
            bool TopRightBlueSet0 = false;
            bool TopRightBlueSet1 = false;
            int TopRightBlue0 = default; 
            int TopRightBlue1 = default; 
            bool TopRightGreenSet0 = false;
            bool TopRightGreenSet1 = false;
            int TopRightGreen0 = default; 
            int TopRightGreen1 = default; 
            bool TopRightHeightSet0 = false;
            bool TopRightHeightSet1 = false;
            float TopRightHeight0 = default; 
            float TopRightHeight1 = default; 
            bool TopRightRedSet0 = false;
            bool TopRightRedSet1 = false;
            int TopRightRed0 = default; 
            int TopRightRed1 = default; 
            bool TopRightTextureHeightSet0 = false;
            bool TopRightTextureHeightSet1 = false;
            int TopRightTextureHeight0 = default; 
            int TopRightTextureHeight1 = default; 
            bool TopRightTextureLeftSet0 = false;
            bool TopRightTextureLeftSet1 = false;
            int TopRightTextureLeft0 = default; 
            int TopRightTextureLeft1 = default; 
            bool TopRightTextureTopSet0 = false;
            bool TopRightTextureTopSet1 = false;
            int TopRightTextureTop0 = default; 
            int TopRightTextureTop1 = default; 
            bool TopRightTextureWidthSet0 = false;
            bool TopRightTextureWidthSet1 = false;
            int TopRightTextureWidth0 = default; 
            int TopRightTextureWidth1 = default; 
            bool TopRightWidthSet0 = false;
            bool TopRightWidthSet1 = false;
            float TopRightWidth0 = default; 
            float TopRightWidth1 = default; 
            bool TopRightXSet0 = false;
            bool TopRightXSet1 = false;
            float TopRightX0 = default; 
            float TopRightX1 = default; 
            bool TopRightYSet0 = false;
            bool TopRightYSet1 = false;
            float TopRightY0 = default; 
            float TopRightY1 = default; 
            // The container's Width, X and Y slots close the list. Together with Height they are
            // the only values here that the Default state expresses in Percentage units of the
            // parent.
            bool WidthSet0 = false;
            bool WidthSet1 = false;
            float Width0 = default; 
            float Width1 = default; 
            bool XSet0 = false;
            bool XSet1 = false;
            float X0 = default; 
            float X1 = default; 
            bool YSet0 = false;
            bool YSet1 = false;
            float Y0 = default; 
            float Y1 = default; 
            // Only VariableState.Default is recognised. For any other firstState this block is
            // skipped and every Set0 flag stays false. Because blending needs both flags, no
            // numeric property then changes on this call, although the second block may still
            // apply its non-numeric settings.
            if (firstState == VariableState.@Default)
            {
                // In Default the edge and corner pieces are tinted red 0, green 175, blue 0.
                // Middle uses a darker green, set further down.
                BottomBlueSet0 = true;
                BottomBlue0 = (int)(0);
                BottomGreenSet0 = true;
                BottomGreen0 = (int)(175);
                BottomHeightSet0 = true;
                BottomHeight0 = (float)(64);
                // Units, origins, file names and addressing modes are enums, strings or bools that
                // cannot be averaged, so they are written immediately instead of being stored in
                // slots. The gate interpolationValue < 1 means the first state's choice holds
                // until the fraction reaches 1. From 1 on, the matching line in the second block
                // writes instead. With both states Default, exactly one of the two blocks writes
                // each such setting on any call.
                if (interpolationValue < 1) this.Bottom.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                BottomRedSet0 = true;
                BottomRed0 = (int)(0);
                // The source file is set through SetProperty with a dotted "Child.Property" name
                // rather than by direct assignment. In Default all nine pieces point at the same
                // file, AllUIAssets.png, and differ only in the sub-rectangle they take from it.
                if (interpolationValue < 1) this.SetProperty("Bottom.SourceFile", "AllUIAssets.png");
                // Custom addressing makes the piece draw only the rectangle given by TextureLeft,
                // TextureTop, TextureWidth and TextureHeight. That is what gives the blended
                // texture values further down a visible effect.
                if (interpolationValue < 1) this.Bottom.TextureAddress = Gum.Managers.TextureAddress.Custom;
                BottomTextureHeightSet0 = true;
                // Bottom's source rectangle starts at texel (64, 192) and is 128 wide by 64 high.
                // That is the strip between the two bottom corner squares, which start at x 0 and
                // x 192.
                BottomTextureHeight0 = (int)(64);
                BottomTextureLeftSet0 = true;
                BottomTextureLeft0 = (int)(64);
                BottomTextureTopSet0 = true;
                BottomTextureTop0 = (int)(192);
                BottomTextureWidthSet0 = true;
                BottomTextureWidth0 = (int)(128);
                BottomWidthSet0 = true;
                // With RelativeToContainer, the width is the container's width plus this value, so
                // -128 leaves 64 px on each side for the corner pieces. Worked example: a
                // container 300 px wide gives Bottom 300 - 128 = 172 px, centred, spanning x 64 to
                // 236.
                BottomWidth0 = (float)(-128);
                if (interpolationValue < 1) this.Bottom.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                BottomXSet0 = true;
                BottomX0 = (float)(0);
                // A Center origin with PixelsFromMiddle and X 0 centres Bottom horizontally. The
                // Bottom origin with PixelsFromLarge and Y 0 that follow put its lower edge on the
                // container's lower edge.
                if (interpolationValue < 1) this.Bottom.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                if (interpolationValue < 1) this.Bottom.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                BottomYSet0 = true;
                BottomY0 = (float)(0);
                if (interpolationValue < 1) this.Bottom.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Bottom;
                if (interpolationValue < 1) this.Bottom.YUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
                // BottomLeft is a fixed 64 by 64 px piece (Absolute units) whose source is the 64
                // by 64 texel square at (0, 192). A Left origin with PixelsFromSmall and a Bottom
                // origin with PixelsFromLarge, both at offset 0, pin it into the container's
                // lower-left corner.
                BottomLeftBlueSet0 = true;
                BottomLeftBlue0 = (int)(0);
                BottomLeftGreenSet0 = true;
                BottomLeftGreen0 = (int)(175);
                BottomLeftHeightSet0 = true;
                BottomLeftHeight0 = (float)(64);
                if (interpolationValue < 1) this.BottomLeft.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                BottomLeftRedSet0 = true;
                BottomLeftRed0 = (int)(0);
                if (interpolationValue < 1) this.SetProperty("BottomLeft.SourceFile", "AllUIAssets.png");
                if (interpolationValue < 1) this.BottomLeft.TextureAddress = Gum.Managers.TextureAddress.Custom;
                BottomLeftTextureHeightSet0 = true;
                BottomLeftTextureHeight0 = (int)(64);
                BottomLeftTextureLeftSet0 = true;
                // Taken together, the Default texture rectangles of the eight outer pieces split a
                // 256 by 256 texel area at columns 0, 64, 192 and rows 0, 64, 192. The corners are
                // 64 by 64, the top and bottom strips 128 by 64, and the left and right strips 64
                // by 128.
                BottomLeftTextureLeft0 = (int)(0);
                BottomLeftTextureTopSet0 = true;
                BottomLeftTextureTop0 = (int)(192);
                BottomLeftTextureWidthSet0 = true;
                BottomLeftTextureWidth0 = (int)(64);
                BottomLeftWidthSet0 = true;
                BottomLeftWidth0 = (float)(64);
                if (interpolationValue < 1) this.BottomLeft.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                BottomLeftXSet0 = true;
                BottomLeftX0 = (float)(0);
                if (interpolationValue < 1) this.BottomLeft.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Left;
                if (interpolationValue < 1) this.BottomLeft.XUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                BottomLeftYSet0 = true;
                BottomLeftY0 = (float)(0);
                if (interpolationValue < 1) this.BottomLeft.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Bottom;
                if (interpolationValue < 1) this.BottomLeft.YUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
                // BottomRight mirrors BottomLeft. Its source square is at (192, 192), and a Right
                // origin with PixelsFromLarge keeps its right edge on the container's right edge
                // whatever the container's width.
                BottomRightBlueSet0 = true;
                BottomRightBlue0 = (int)(0);
                BottomRightGreenSet0 = true;
                BottomRightGreen0 = (int)(175);
                BottomRightHeightSet0 = true;
                BottomRightHeight0 = (float)(64);
                if (interpolationValue < 1) this.BottomRight.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                BottomRightRedSet0 = true;
                BottomRightRed0 = (int)(0);
                if (interpolationValue < 1) this.SetProperty("BottomRight.SourceFile", "AllUIAssets.png");
                if (interpolationValue < 1) this.BottomRight.TextureAddress = Gum.Managers.TextureAddress.Custom;
                BottomRightTextureHeightSet0 = true;
                BottomRightTextureHeight0 = (int)(64);
                BottomRightTextureLeftSet0 = true;
                BottomRightTextureLeft0 = (int)(192);
                BottomRightTextureTopSet0 = true;
                BottomRightTextureTop0 = (int)(192);
                BottomRightTextureWidthSet0 = true;
                BottomRightTextureWidth0 = (int)(64);
                BottomRightWidthSet0 = true;
                BottomRightWidth0 = (float)(64);
                if (interpolationValue < 1) this.BottomRight.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                BottomRightXSet0 = true;
                BottomRightX0 = (float)(0);
                if (interpolationValue < 1) this.BottomRight.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Right;
                if (interpolationValue < 1) this.BottomRight.XUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
                BottomRightYSet0 = true;
                BottomRightY0 = (float)(0);
                if (interpolationValue < 1) this.BottomRight.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Bottom;
                if (interpolationValue < 1) this.BottomRight.YUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
                // Regular children layout and no clipping mean each child is placed purely by its
                // own X/Y units and origins. Any part of a piece that reaches outside the
                // container is not cut off by the container.
                if (interpolationValue < 1) this.ChildrenLayout = Gum.Managers.ChildrenLayout.Regular;
                if (interpolationValue < 1) this.ClipsChildren = false;
                HeightSet0 = true;
                // The container's height is 12.99866 in Percentage units, that is, that percent of
                // the parent's height. Worked example: a parent 720 px tall gives 720 × 0.1299866
                // ≈ 93.6 px.
                Height0 = (float)(12.99866f);
                if (interpolationValue < 1) this.HeightUnits = Gum.DataTypes.DimensionUnitType.Percentage;
                LeftBlueSet0 = true;
                LeftBlue0 = (int)(0);
                LeftGreenSet0 = true;
                LeftGreen0 = (int)(175);
                // Left's height uses RelativeToContainer with -128, leaving room for the 64 px
                // corners above and below. Worked example: a container 300 px tall gives 172 px,
                // centred vertically and spanning y 64 to 236.
                LeftHeightSet0 = true;
                LeftHeight0 = (float)(-128);
                if (interpolationValue < 1) this.Left.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                LeftRedSet0 = true;
                LeftRed0 = (int)(0);
                if (interpolationValue < 1) this.SetProperty("Left.SourceFile", "AllUIAssets.png");
                if (interpolationValue < 1) this.Left.TextureAddress = Gum.Managers.TextureAddress.Custom;
                // Left's source rectangle is 64 wide by 128 high at texel (0, 64). It lies
                // directly below the top-left corner square and above the bottom-left one.
                LeftTextureHeightSet0 = true;
                LeftTextureHeight0 = (int)(128);
                LeftTextureLeftSet0 = true;
                LeftTextureLeft0 = (int)(0);
                LeftTextureTopSet0 = true;
                LeftTextureTop0 = (int)(64);
                LeftTextureWidthSet0 = true;
                LeftTextureWidth0 = (int)(64);
                // Among the children, only Left and Middle have Visible set in this state. The
                // corners, Top, Bottom and Right keep whatever visibility they already had.
                if (interpolationValue < 1) this.Left.Visible = true;
                LeftWidthSet0 = true;
                LeftWidth0 = (float)(64);
                if (interpolationValue < 1) this.Left.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                LeftXSet0 = true;
                LeftX0 = (float)(0);
                // A Left origin with PixelsFromSmall keeps Left against the container's left edge.
                // The Center origin with PixelsFromMiddle just below centres it vertically,
                // matching the centred Right strip on the other side.
                if (interpolationValue < 1) this.Left.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Left;
                if (interpolationValue < 1) this.Left.XUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                LeftYSet0 = true;
                LeftY0 = (float)(0);
                if (interpolationValue < 1) this.Left.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Center;
                if (interpolationValue < 1) this.Left.YUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                // Middle is tinted red 0, green 30, blue 0 at alpha 255, which is fully opaque on
                // the 0–255 scale. That is a darker green than the 175 used on the border pieces.
                MiddleAlphaSet0 = true;
                MiddleAlpha0 = (int)(255);
                MiddleBlueSet0 = true;
                MiddleBlue0 = (int)(0);
                MiddleGreenSet0 = true;
                MiddleGreen0 = (int)(30);
                MiddleHeightSet0 = true;
                // Middle is the container's size minus 64 in each direction and is centred, so it
                // reaches 32 px into each 64 px border strip. Worked example: a 300 by 300
                // container gives a 236 by 236 Middle, spanning 32 to 268 on both axes.
                MiddleHeight0 = (float)(-64);
                if (interpolationValue < 1) this.Middle.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                MiddleRedSet0 = true;
                MiddleRed0 = (int)(0);
                if (interpolationValue < 1) this.SetProperty("Middle.SourceFile", "AllUIAssets.png");
                if (interpolationValue < 1) this.Middle.TextureAddress = Gum.Managers.TextureAddress.Custom;
                MiddleTextureHeightSet0 = true;
                // Middle's source rectangle is a single texel at (36, 36), 1 by 1. The whole
                // centre is that one texel stretched over Middle's size and combined with the tint
                // above.
                MiddleTextureHeight0 = (int)(1);
                MiddleTextureLeftSet0 = true;
                MiddleTextureLeft0 = (int)(36);
                MiddleTextureTopSet0 = true;
                MiddleTextureTop0 = (int)(36);
                MiddleTextureWidthSet0 = true;
                MiddleTextureWidth0 = (int)(1);
                if (interpolationValue < 1) this.Middle.Visible = true;
                MiddleWidthSet0 = true;
                MiddleWidth0 = (float)(-64);
                if (interpolationValue < 1) this.Middle.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                MiddleXSet0 = true;
                MiddleX0 = (float)(0);
                if (interpolationValue < 1) this.Middle.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                if (interpolationValue < 1) this.Middle.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                MiddleYSet0 = true;
                MiddleY0 = (float)(0);
                if (interpolationValue < 1) this.Middle.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Center;
                if (interpolationValue < 1) this.Middle.YUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                // Right mirrors Left: the same 64 px width, height equal to the container's height
                // minus 128, and a 64 by 128 source rectangle at texel (192, 64). A Right origin
                // with PixelsFromLarge keeps its right edge on the container's right edge.
                RightBlueSet0 = true;
                RightBlue0 = (int)(0);
                RightGreenSet0 = true;
                RightGreen0 = (int)(175);
                RightHeightSet0 = true;
                RightHeight0 = (float)(-128);
                if (interpolationValue < 1) this.Right.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                RightRedSet0 = true;
                RightRed0 = (int)(0);
                if (interpolationValue < 1) this.SetProperty("Right.SourceFile", "AllUIAssets.png");
                if (interpolationValue < 1) this.Right.TextureAddress = Gum.Managers.TextureAddress.Custom;
                RightTextureHeightSet0 = true;
                RightTextureHeight0 = (int)(128);
                RightTextureLeftSet0 = true;
                RightTextureLeft0 = (int)(192);
                RightTextureTopSet0 = true;
                RightTextureTop0 = (int)(64);
                RightTextureWidthSet0 = true;
                RightTextureWidth0 = (int)(64);
                RightWidthSet0 = true;
                RightWidth0 = (float)(64);
                if (interpolationValue < 1) this.Right.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                RightXSet0 = true;
                RightX0 = (float)(0);
                if (interpolationValue < 1) this.Right.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Right;
                if (interpolationValue < 1) this.Right.XUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
                RightYSet0 = true;
                RightY0 = (float)(0);
                if (interpolationValue < 1) this.Right.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Center;
                if (interpolationValue < 1) this.Right.YUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                // Top mirrors Bottom. Its source is 128 by 64 at texel (64, 0) and its width is
                // the container's width minus 128, centred horizontally. A Top origin with
                // PixelsFromSmall puts its upper edge on the container's top.
                TopBlueSet0 = true;
                TopBlue0 = (int)(0);
                TopGreenSet0 = true;
                TopGreen0 = (int)(175);
                TopHeightSet0 = true;
                TopHeight0 = (float)(64);
                if (interpolationValue < 1) this.Top.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                TopRedSet0 = true;
                TopRed0 = (int)(0);
                if (interpolationValue < 1) this.SetProperty("Top.SourceFile", "AllUIAssets.png");
                if (interpolationValue < 1) this.Top.TextureAddress = Gum.Managers.TextureAddress.Custom;
                TopTextureHeightSet0 = true;
                TopTextureHeight0 = (int)(64);
                TopTextureLeftSet0 = true;
                TopTextureLeft0 = (int)(64);
                TopTextureTopSet0 = true;
                TopTextureTop0 = (int)(0);
                TopTextureWidthSet0 = true;
                TopTextureWidth0 = (int)(128);
                TopWidthSet0 = true;
                TopWidth0 = (float)(-128);
                if (interpolationValue < 1) this.Top.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                TopXSet0 = true;
                TopX0 = (float)(0);
                if (interpolationValue < 1) this.Top.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                if (interpolationValue < 1) this.Top.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                TopYSet0 = true;
                TopY0 = (float)(0);
                if (interpolationValue < 1) this.Top.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
                if (interpolationValue < 1) this.Top.YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                // TopLeft takes the 64 by 64 square at texel (0, 0). Left and Top origins with
                // PixelsFromSmall on both axes pin it to the upper-left corner.
                TopLeftBlueSet0 = true;
                TopLeftBlue0 = (int)(0);
                TopLeftGreenSet0 = true;
                TopLeftGreen0 = (int)(175);
                TopLeftHeightSet0 = true;
                TopLeftHeight0 = (float)(64);
                if (interpolationValue < 1) this.TopLeft.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                TopLeftRedSet0 = true;
                TopLeftRed0 = (int)(0);
                if (interpolationValue < 1) this.SetProperty("TopLeft.SourceFile", "AllUIAssets.png");
                if (interpolationValue < 1) this.TopLeft.TextureAddress = Gum.Managers.TextureAddress.Custom;
                TopLeftTextureHeightSet0 = true;
                TopLeftTextureHeight0 = (int)(64);
                TopLeftTextureLeftSet0 = true;
                TopLeftTextureLeft0 = (int)(0);
                TopLeftTextureTopSet0 = true;
                TopLeftTextureTop0 = (int)(0);
                TopLeftTextureWidthSet0 = true;
                TopLeftTextureWidth0 = (int)(64);
                TopLeftWidthSet0 = true;
                TopLeftWidth0 = (float)(64);
                if (interpolationValue < 1) this.TopLeft.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                TopLeftXSet0 = true;
                TopLeftX0 = (float)(0);
                if (interpolationValue < 1) this.TopLeft.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Left;
                if (interpolationValue < 1) this.TopLeft.XUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                TopLeftYSet0 = true;
                TopLeftY0 = (float)(0);
                if (interpolationValue < 1) this.TopLeft.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
                if (interpolationValue < 1) this.TopLeft.YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                // TopRight takes the square at texel (192, 0). A Right origin with PixelsFromLarge
                // horizontally and a Top origin with PixelsFromSmall vertically put it in the
                // upper-right corner.
                TopRightBlueSet0 = true;
                TopRightBlue0 = (int)(0);
                TopRightGreenSet0 = true;
                TopRightGreen0 = (int)(175);
                TopRightHeightSet0 = true;
                TopRightHeight0 = (float)(64);
                if (interpolationValue < 1) this.TopRight.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                TopRightRedSet0 = true;
                TopRightRed0 = (int)(0);
                if (interpolationValue < 1) this.SetProperty("TopRight.SourceFile", "AllUIAssets.png");
                if (interpolationValue < 1) this.TopRight.TextureAddress = Gum.Managers.TextureAddress.Custom;
                TopRightTextureHeightSet0 = true;
                TopRightTextureHeight0 = (int)(64);
                TopRightTextureLeftSet0 = true;
                TopRightTextureLeft0 = (int)(192);
                TopRightTextureTopSet0 = true;
                TopRightTextureTop0 = (int)(0);
                TopRightTextureWidthSet0 = true;
                TopRightTextureWidth0 = (int)(64);
                TopRightWidthSet0 = true;
                TopRightWidth0 = (float)(64);
                if (interpolationValue < 1) this.TopRight.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                TopRightXSet0 = true;
                TopRightX0 = (float)(0);
                if (interpolationValue < 1) this.TopRight.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Right;
                if (interpolationValue < 1) this.TopRight.XUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
                TopRightYSet0 = true;
                TopRightY0 = (float)(0);
                if (interpolationValue < 1) this.TopRight.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
                if (interpolationValue < 1) this.TopRight.YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                // The container's own visibility is switched on here, alongside Left and Middle.
                if (interpolationValue < 1) this.Visible = true;
                WidthSet0 = true;
                // The container's width is 8.223843 percent of the parent's width. Worked example:
                // a parent 1280 px wide gives 1280 × 0.08223843 ≈ 105.3 px.
                Width0 = (float)(8.223843f);
                if (interpolationValue < 1) this.WidthUnits = Gum.DataTypes.DimensionUnitType.Percentage;
                if (interpolationValue < 1) this.WrapsChildren = false;
                XSet0 = true;
                // X and Y are small negative percentages of the parent with Left and Top origins,
                // so the container's top-left corner sits just left of and above the parent's.
                // Worked example: a 1280 by 720 parent gives X ≈ 1280 × -0.001339325 ≈ -1.71 px
                // and Y ≈ 720 × -0.00008815452 ≈ -0.063 px.
                X0 = (float)(-0.1339325f);
                if (interpolationValue < 1) this.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Left;
                if (interpolationValue < 1) this.XUnits = Gum.Converters.GeneralUnitType.Percentage;
                YSet0 = true;
                Y0 = (float)(-0.008815452f);
                if (interpolationValue < 1) this.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
                if (interpolationValue < 1) this.YUnits = Gum.Converters.GeneralUnitType.Percentage;
            }
            // The second block repeats the first with the Set1 and …1 slots and the opposite gate,
            // interpolationValue >= 1. Its numbers equal the first block's, so from Default to
            // Default every blended numeric property comes out the same at any fraction, apart
            // from float rounding. For example, Bottom.Green = 175 × (1 - 0.3) + 175 × 0.3 = 175.
            if (secondState == VariableState.@Default)
            {
                // A Default second state supplies every numeric property, so every Set1 flag
                // becomes true here. With any other secondState every Set1 flag stays false, and
                // no blend is written on this call even if firstState was Default.
                BottomBlueSet1 = true;
                BottomBlue1 = (int)(0);
                BottomGreenSet1 = true;
                BottomGreen1 = (int)(175);
                BottomHeightSet1 = true;
                BottomHeight1 = (float)(64);
                // This line is gated on >= 1. When the fraction reaches 1, the second state's
                // units are written here. At any smaller fraction, the first block's write stands
                // for this call.
                if (interpolationValue >= 1) this.Bottom.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                BottomRedSet1 = true;
                BottomRed1 = (int)(0);
                // The texture file is set again by name at the end of a transition, even though in
                // Default it is the same file the first state set.
                if (interpolationValue >= 1) this.SetProperty("Bottom.SourceFile", "AllUIAssets.png");
                if (interpolationValue >= 1) this.Bottom.TextureAddress = Gum.Managers.TextureAddress.Custom;
                BottomTextureHeightSet1 = true;
                BottomTextureHeight1 = (int)(64);
                BottomTextureLeftSet1 = true;
                BottomTextureLeft1 = (int)(64);
                BottomTextureTopSet1 = true;
                BottomTextureTop1 = (int)(192);
                BottomTextureWidthSet1 = true;
                BottomTextureWidth1 = (int)(128);
                BottomWidthSet1 = true;
                BottomWidth1 = (float)(-128);
                if (interpolationValue >= 1) this.Bottom.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                BottomXSet1 = true;
                BottomX1 = (float)(0);
                if (interpolationValue >= 1) this.Bottom.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                if (interpolationValue >= 1) this.Bottom.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                BottomYSet1 = true;
                BottomY1 = (float)(0);
                if (interpolationValue >= 1) this.Bottom.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Bottom;
                if (interpolationValue >= 1) this.Bottom.YUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
                BottomLeftBlueSet1 = true;
                BottomLeftBlue1 = (int)(0);
                BottomLeftGreenSet1 = true;
                BottomLeftGreen1 = (int)(175);
                BottomLeftHeightSet1 = true;
                BottomLeftHeight1 = (float)(64);
                if (interpolationValue >= 1) this.BottomLeft.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                BottomLeftRedSet1 = true;
                BottomLeftRed1 = (int)(0);
                if (interpolationValue >= 1) this.SetProperty("BottomLeft.SourceFile", "AllUIAssets.png");
                if (interpolationValue >= 1) this.BottomLeft.TextureAddress = Gum.Managers.TextureAddress.Custom;
                BottomLeftTextureHeightSet1 = true;
                BottomLeftTextureHeight1 = (int)(64);
                BottomLeftTextureLeftSet1 = true;
                BottomLeftTextureLeft1 = (int)(0);
                BottomLeftTextureTopSet1 = true;
                BottomLeftTextureTop1 = (int)(192);
                BottomLeftTextureWidthSet1 = true;
                BottomLeftTextureWidth1 = (int)(64);
                BottomLeftWidthSet1 = true;
                BottomLeftWidth1 = (float)(64);
                if (interpolationValue >= 1) this.BottomLeft.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                BottomLeftXSet1 = true;
                BottomLeftX1 = (float)(0);
                if (interpolationValue >= 1) this.BottomLeft.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Left;
                if (interpolationValue >= 1) this.BottomLeft.XUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                BottomLeftYSet1 = true;
                BottomLeftY1 = (float)(0);
                if (interpolationValue >= 1) this.BottomLeft.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Bottom;
                if (interpolationValue >= 1) this.BottomLeft.YUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
                BottomRightBlueSet1 = true;
                BottomRightBlue1 = (int)(0);
                BottomRightGreenSet1 = true;
                BottomRightGreen1 = (int)(175);
                BottomRightHeightSet1 = true;
                BottomRightHeight1 = (float)(64);
                if (interpolationValue >= 1) this.BottomRight.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                BottomRightRedSet1 = true;
                BottomRightRed1 = (int)(0);
                if (interpolationValue >= 1) this.SetProperty("BottomRight.SourceFile", "AllUIAssets.png");
                if (interpolationValue >= 1) this.BottomRight.TextureAddress = Gum.Managers.TextureAddress.Custom;
                BottomRightTextureHeightSet1 = true;
                BottomRightTextureHeight1 = (int)(64);
                BottomRightTextureLeftSet1 = true;
                BottomRightTextureLeft1 = (int)(192);
                BottomRightTextureTopSet1 = true;
                BottomRightTextureTop1 = (int)(192);
                BottomRightTextureWidthSet1 = true;
                BottomRightTextureWidth1 = (int)(64);
                BottomRightWidthSet1 = true;
                BottomRightWidth1 = (float)(64);
                if (interpolationValue >= 1) this.BottomRight.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                BottomRightXSet1 = true;
                BottomRightX1 = (float)(0);
                if (interpolationValue >= 1) this.BottomRight.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Right;
                if (interpolationValue >= 1) this.BottomRight.XUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
                BottomRightYSet1 = true;
                BottomRightY1 = (float)(0);
                if (interpolationValue >= 1) this.BottomRight.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Bottom;
                if (interpolationValue >= 1) this.BottomRight.YUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
                // Container layout and clipping switch to the second state's values only at a
                // fraction of 1 or more, like every other setting that is not blended.
                if (interpolationValue >= 1) this.ChildrenLayout = Gum.Managers.ChildrenLayout.Regular;
                if (interpolationValue >= 1) this.ClipsChildren = false;
                HeightSet1 = true;
                Height1 = (float)(12.99866f);
                if (interpolationValue >= 1) this.HeightUnits = Gum.DataTypes.DimensionUnitType.Percentage;
                LeftBlueSet1 = true;
                LeftBlue1 = (int)(0);
                LeftGreenSet1 = true;
                LeftGreen1 = (int)(175);
                LeftHeightSet1 = true;
                LeftHeight1 = (float)(-128);
                if (interpolationValue >= 1) this.Left.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                LeftRedSet1 = true;
                LeftRed1 = (int)(0);
                if (interpolationValue >= 1) this.SetProperty("Left.SourceFile", "AllUIAssets.png");
                if (interpolationValue >= 1) this.Left.TextureAddress = Gum.Managers.TextureAddress.Custom;
                LeftTextureHeightSet1 = true;
                LeftTextureHeight1 = (int)(128);
                LeftTextureLeftSet1 = true;
                LeftTextureLeft1 = (int)(0);
                LeftTextureTopSet1 = true;
                LeftTextureTop1 = (int)(64);
                LeftTextureWidthSet1 = true;
                LeftTextureWidth1 = (int)(64);
                // Left and Middle visibility switch at the same threshold. Visibility is a bool
                // and is snapped, not blended; only Middle's Alpha can fade gradually.
                if (interpolationValue >= 1) this.Left.Visible = true;
                LeftWidthSet1 = true;
                LeftWidth1 = (float)(64);
                if (interpolationValue >= 1) this.Left.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                LeftXSet1 = true;
                LeftX1 = (float)(0);
                if (interpolationValue >= 1) this.Left.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Left;
                if (interpolationValue >= 1) this.Left.XUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                LeftYSet1 = true;
                LeftY1 = (float)(0);
                if (interpolationValue >= 1) this.Left.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Center;
                if (interpolationValue >= 1) this.Left.YUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                MiddleAlphaSet1 = true;
                MiddleAlpha1 = (int)(255);
                MiddleBlueSet1 = true;
                MiddleBlue1 = (int)(0);
                MiddleGreenSet1 = true;
                MiddleGreen1 = (int)(30);
                MiddleHeightSet1 = true;
                MiddleHeight1 = (float)(-64);
                if (interpolationValue >= 1) this.Middle.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                MiddleRedSet1 = true;
                MiddleRed1 = (int)(0);
                if (interpolationValue >= 1) this.SetProperty("Middle.SourceFile", "AllUIAssets.png");
                if (interpolationValue >= 1) this.Middle.TextureAddress = Gum.Managers.TextureAddress.Custom;
                MiddleTextureHeightSet1 = true;
                MiddleTextureHeight1 = (int)(1);
                MiddleTextureLeftSet1 = true;
                MiddleTextureLeft1 = (int)(36);
                MiddleTextureTopSet1 = true;
                MiddleTextureTop1 = (int)(36);
                MiddleTextureWidthSet1 = true;
                MiddleTextureWidth1 = (int)(1);
                if (interpolationValue >= 1) this.Middle.Visible = true;
                MiddleWidthSet1 = true;
                MiddleWidth1 = (float)(-64);
                if (interpolationValue >= 1) this.Middle.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                MiddleXSet1 = true;
                MiddleX1 = (float)(0);
                if (interpolationValue >= 1) this.Middle.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                if (interpolationValue >= 1) this.Middle.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                MiddleYSet1 = true;
                MiddleY1 = (float)(0);
                if (interpolationValue >= 1) this.Middle.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Center;
                if (interpolationValue >= 1) this.Middle.YUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                RightBlueSet1 = true;
                RightBlue1 = (int)(0);
                RightGreenSet1 = true;
                RightGreen1 = (int)(175);
                RightHeightSet1 = true;
                RightHeight1 = (float)(-128);
                if (interpolationValue >= 1) this.Right.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                RightRedSet1 = true;
                RightRed1 = (int)(0);
                if (interpolationValue >= 1) this.SetProperty("Right.SourceFile", "AllUIAssets.png");
                if (interpolationValue >= 1) this.Right.TextureAddress = Gum.Managers.TextureAddress.Custom;
                RightTextureHeightSet1 = true;
                RightTextureHeight1 = (int)(128);
                RightTextureLeftSet1 = true;
                RightTextureLeft1 = (int)(192);
                RightTextureTopSet1 = true;
                RightTextureTop1 = (int)(64);
                RightTextureWidthSet1 = true;
                RightTextureWidth1 = (int)(64);
                RightWidthSet1 = true;
                RightWidth1 = (float)(64);
                if (interpolationValue >= 1) this.Right.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                RightXSet1 = true;
                RightX1 = (float)(0);
                if (interpolationValue >= 1) this.Right.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Right;
                if (interpolationValue >= 1) this.Right.XUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
                RightYSet1 = true;
                RightY1 = (float)(0);
                if (interpolationValue >= 1) this.Right.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Center;
                if (interpolationValue >= 1) this.Right.YUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                TopBlueSet1 = true;
                TopBlue1 = (int)(0);
                TopGreenSet1 = true;
                TopGreen1 = (int)(175);
                TopHeightSet1 = true;
                TopHeight1 = (float)(64);
                if (interpolationValue >= 1) this.Top.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                TopRedSet1 = true;
                TopRed1 = (int)(0);
                if (interpolationValue >= 1) this.SetProperty("Top.SourceFile", "AllUIAssets.png");
                if (interpolationValue >= 1) this.Top.TextureAddress = Gum.Managers.TextureAddress.Custom;
                TopTextureHeightSet1 = true;
                TopTextureHeight1 = (int)(64);
                TopTextureLeftSet1 = true;
                TopTextureLeft1 = (int)(64);
                TopTextureTopSet1 = true;
                TopTextureTop1 = (int)(0);
                TopTextureWidthSet1 = true;
                TopTextureWidth1 = (int)(128);
                TopWidthSet1 = true;
                TopWidth1 = (float)(-128);
                if (interpolationValue >= 1) this.Top.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                TopXSet1 = true;
                TopX1 = (float)(0);
                if (interpolationValue >= 1) this.Top.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                if (interpolationValue >= 1) this.Top.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                TopYSet1 = true;
                TopY1 = (float)(0);
                if (interpolationValue >= 1) this.Top.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
                if (interpolationValue >= 1) this.Top.YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                TopLeftBlueSet1 = true;
                TopLeftBlue1 = (int)(0);
                TopLeftGreenSet1 = true;
                TopLeftGreen1 = (int)(175);
                TopLeftHeightSet1 = true;
                TopLeftHeight1 = (float)(64);
                if (interpolationValue >= 1) this.TopLeft.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                TopLeftRedSet1 = true;
                TopLeftRed1 = (int)(0);
                if (interpolationValue >= 1) this.SetProperty("TopLeft.SourceFile", "AllUIAssets.png");
                if (interpolationValue >= 1) this.TopLeft.TextureAddress = Gum.Managers.TextureAddress.Custom;
                TopLeftTextureHeightSet1 = true;
                TopLeftTextureHeight1 = (int)(64);
                TopLeftTextureLeftSet1 = true;
                TopLeftTextureLeft1 = (int)(0);
                TopLeftTextureTopSet1 = true;
                TopLeftTextureTop1 = (int)(0);
                TopLeftTextureWidthSet1 = true;
                TopLeftTextureWidth1 = (int)(64);
                TopLeftWidthSet1 = true;
                TopLeftWidth1 = (float)(64);
                if (interpolationValue >= 1) this.TopLeft.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                TopLeftXSet1 = true;
                TopLeftX1 = (float)(0);
                if (interpolationValue >= 1) this.TopLeft.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Left;
                if (interpolationValue >= 1) this.TopLeft.XUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                TopLeftYSet1 = true;
                TopLeftY1 = (float)(0);
                if (interpolationValue >= 1) this.TopLeft.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
                if (interpolationValue >= 1) this.TopLeft.YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                TopRightBlueSet1 = true;
                TopRightBlue1 = (int)(0);
                TopRightGreenSet1 = true;
                TopRightGreen1 = (int)(175);
                TopRightHeightSet1 = true;
                TopRightHeight1 = (float)(64);
                if (interpolationValue >= 1) this.TopRight.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                TopRightRedSet1 = true;
                TopRightRed1 = (int)(0);
                if (interpolationValue >= 1) this.SetProperty("TopRight.SourceFile", "AllUIAssets.png");
                if (interpolationValue >= 1) this.TopRight.TextureAddress = Gum.Managers.TextureAddress.Custom;
                TopRightTextureHeightSet1 = true;
                TopRightTextureHeight1 = (int)(64);
                TopRightTextureLeftSet1 = true;
                TopRightTextureLeft1 = (int)(192);
                TopRightTextureTopSet1 = true;
                TopRightTextureTop1 = (int)(0);
                TopRightTextureWidthSet1 = true;
                TopRightTextureWidth1 = (int)(64);
                TopRightWidthSet1 = true;
                TopRightWidth1 = (float)(64);
                if (interpolationValue >= 1) this.TopRight.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                TopRightXSet1 = true;
                TopRightX1 = (float)(0);
                if (interpolationValue >= 1) this.TopRight.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Right;
                if (interpolationValue >= 1) this.TopRight.XUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
                TopRightYSet1 = true;
                TopRightY1 = (float)(0);
                if (interpolationValue >= 1) this.TopRight.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
                if (interpolationValue >= 1) this.TopRight.YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                // Container visibility, width units and wrapping follow the same >= 1 rule as the
                // children's settings.
                if (interpolationValue >= 1) this.Visible = true;
                WidthSet1 = true;
                Width1 = (float)(8.223843f);
                if (interpolationValue >= 1) this.WidthUnits = Gum.DataTypes.DimensionUnitType.Percentage;
                if (interpolationValue >= 1) this.WrapsChildren = false;
                XSet1 = true;
                X1 = (float)(-0.1339325f);
                // The container's origins and Percentage units for X and Y are applied here at the
                // end of a transition. The blended X and Y written further down are interpreted in
                // whichever units were applied last.
                if (interpolationValue >= 1) this.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Left;
                if (interpolationValue >= 1) this.XUnits = Gum.Converters.GeneralUnitType.Percentage;
                YSet1 = true;
                Y1 = (float)(-0.008815452f);
                if (interpolationValue >= 1) this.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
                if (interpolationValue >= 1) this.YUnits = Gum.Converters.GeneralUnitType.Percentage;
            }
            // From here on, each property is written only if both states supplied it, using value0
            // × (1 - t) + value1 × t with t = interpolationValue. At t = 0 this gives value0, and
            // at t = 1 it gives value1. Nothing clamps t, so t = 1.2 with 0 and 175 would give
            // 210. A property supplied by only one state is left untouched rather than blended
            // against a 0 default.
            if (BottomBlueSet0 && BottomBlueSet1)
            {
                // Integer properties are computed in float and rounded with FlatRedBall's
                // RoundToInt. Worked example: going from 0 to 175 at t = 0.25 gives 0 × 0.75 + 175
                // × 0.25 = 43.75, written as 44.
                this.Bottom.Blue = global::FlatRedBall.Math.MathFunctions.RoundToInt(BottomBlue0 * (1 - interpolationValue) + BottomBlue1 * (interpolationValue));
            }
            if (BottomGreenSet0 && BottomGreenSet1)
            {
                this.Bottom.Green = global::FlatRedBall.Math.MathFunctions.RoundToInt(BottomGreen0 * (1 - interpolationValue) + BottomGreen1 * (interpolationValue));
            }
            if (BottomHeightSet0 && BottomHeightSet1)
            {
                // Float sizes and positions are assigned as computed, without rounding, so a
                // blended height can be fractional.
                this.Bottom.Height = BottomHeight0 * (1 - interpolationValue) + BottomHeight1 * (interpolationValue);
            }
            if (BottomRedSet0 && BottomRedSet1)
            {
                // Red is 0 for every piece in Default, Middle included, so this blend and every
                // other red blend give 0 at any t.
                this.Bottom.Red = global::FlatRedBall.Math.MathFunctions.RoundToInt(BottomRed0 * (1 - interpolationValue) + BottomRed1 * (interpolationValue));
            }
            if (BottomTextureHeightSet0 && BottomTextureHeightSet1)
            {
                // Texture rectangle edges are rounded like the colours, so a rectangle that moves
                // between two states steps texel by texel rather than sliding smoothly.
                this.Bottom.TextureHeight = global::FlatRedBall.Math.MathFunctions.RoundToInt(BottomTextureHeight0 * (1 - interpolationValue) + BottomTextureHeight1 * (interpolationValue));
            }
            if (BottomTextureLeftSet0 && BottomTextureLeftSet1)
            {
                this.Bottom.TextureLeft = global::FlatRedBall.Math.MathFunctions.RoundToInt(BottomTextureLeft0 * (1 - interpolationValue) + BottomTextureLeft1 * (interpolationValue));
            }
            if (BottomTextureTopSet0 && BottomTextureTopSet1)
            {
                // A TextureTop of 192 puts Bottom's source strip in the bottom row of the 256 by
                // 256 texel grid. Blending Default with Default keeps it there.
                this.Bottom.TextureTop = global::FlatRedBall.Math.MathFunctions.RoundToInt(BottomTextureTop0 * (1 - interpolationValue) + BottomTextureTop1 * (interpolationValue));
            }
            if (BottomTextureWidthSet0 && BottomTextureWidthSet1)
            {
                this.Bottom.TextureWidth = global::FlatRedBall.Math.MathFunctions.RoundToInt(BottomTextureWidth0 * (1 - interpolationValue) + BottomTextureWidth1 * (interpolationValue));
            }
            if (BottomWidthSet0 && BottomWidthSet1)
            {
                // Bottom.Width blends the offset (-128), not a pixel size. The container-relative
                // units applied earlier turn the blended offset into pixels.
                this.Bottom.Width = BottomWidth0 * (1 - interpolationValue) + BottomWidth1 * (interpolationValue);
            }
            if (BottomXSet0 && BottomXSet1)
            {
                // X and Y offsets are measured from whatever origin and unit type the snap step
                // set. In Default both are 0, so placement comes from the anchoring alone.
                this.Bottom.X = BottomX0 * (1 - interpolationValue) + BottomX1 * (interpolationValue);
            }
            if (BottomYSet0 && BottomYSet1)
            {
                this.Bottom.Y = BottomY0 * (1 - interpolationValue) + BottomY1 * (interpolationValue);
            }
            // BottomLeft's blends follow the same pattern as Bottom's. Each assignment reads only
            // the slot pair named after its own child, so a mistyped slot would blend the wrong
            // piece.
            if (BottomLeftBlueSet0 && BottomLeftBlueSet1)
            {
                this.BottomLeft.Blue = global::FlatRedBall.Math.MathFunctions.RoundToInt(BottomLeftBlue0 * (1 - interpolationValue) + BottomLeftBlue1 * (interpolationValue));
            }
            if (BottomLeftGreenSet0 && BottomLeftGreenSet1)
            {
                this.BottomLeft.Green = global::FlatRedBall.Math.MathFunctions.RoundToInt(BottomLeftGreen0 * (1 - interpolationValue) + BottomLeftGreen1 * (interpolationValue));
            }
            if (BottomLeftHeightSet0 && BottomLeftHeightSet1)
            {
                // BottomLeft.Height is blended in Absolute units, so the blended number is the
                // corner's height in pixels, 64 in Default.
                this.BottomLeft.Height = BottomLeftHeight0 * (1 - interpolationValue) + BottomLeftHeight1 * (interpolationValue);
            }
            if (BottomLeftRedSet0 && BottomLeftRedSet1)
            {
                this.BottomLeft.Red = global::FlatRedBall.Math.MathFunctions.RoundToInt(BottomLeftRed0 * (1 - interpolationValue) + BottomLeftRed1 * (interpolationValue));
            }
            if (BottomLeftTextureHeightSet0 && BottomLeftTextureHeightSet1)
            {
                this.BottomLeft.TextureHeight = global::FlatRedBall.Math.MathFunctions.RoundToInt(BottomLeftTextureHeight0 * (1 - interpolationValue) + BottomLeftTextureHeight1 * (interpolationValue));
            }
            if (BottomLeftTextureLeftSet0 && BottomLeftTextureLeftSet1)
            {
                this.BottomLeft.TextureLeft = global::FlatRedBall.Math.MathFunctions.RoundToInt(BottomLeftTextureLeft0 * (1 - interpolationValue) + BottomLeftTextureLeft1 * (interpolationValue));
            }
            if (BottomLeftTextureTopSet0 && BottomLeftTextureTopSet1)
            {
                this.BottomLeft.TextureTop = global::FlatRedBall.Math.MathFunctions.RoundToInt(BottomLeftTextureTop0 * (1 - interpolationValue) + BottomLeftTextureTop1 * (interpolationValue));
            }
            if (BottomLeftTextureWidthSet0 && BottomLeftTextureWidthSet1)
            {
                this.BottomLeft.TextureWidth = global::FlatRedBall.Math.MathFunctions.RoundToInt(BottomLeftTextureWidth0 * (1 - interpolationValue) + BottomLeftTextureWidth1 * (interpolationValue));
            }
            if (BottomLeftWidthSet0 && BottomLeftWidthSet1)
            {
                this.BottomLeft.Width = BottomLeftWidth0 * (1 - interpolationValue) + BottomLeftWidth1 * (interpolationValue);
            }
            if (BottomLeftXSet0 && BottomLeftXSet1)
            {
                // Corner X and Y stay 0 in Default. A corner's placement comes entirely from its
                // origins and units, not from offsets.
                this.BottomLeft.X = BottomLeftX0 * (1 - interpolationValue) + BottomLeftX1 * (interpolationValue);
            }
            if (BottomLeftYSet0 && BottomLeftYSet1)
            {
                this.BottomLeft.Y = BottomLeftY0 * (1 - interpolationValue) + BottomLeftY1 * (interpolationValue);
            }
            if (BottomRightBlueSet0 && BottomRightBlueSet1)
            {
                this.BottomRight.Blue = global::FlatRedBall.Math.MathFunctions.RoundToInt(BottomRightBlue0 * (1 - interpolationValue) + BottomRightBlue1 * (interpolationValue));
            }
            if (BottomRightGreenSet0 && BottomRightGreenSet1)
            {
                this.BottomRight.Green = global::FlatRedBall.Math.MathFunctions.RoundToInt(BottomRightGreen0 * (1 - interpolationValue) + BottomRightGreen1 * (interpolationValue));
            }
            if (BottomRightHeightSet0 && BottomRightHeightSet1)
            {
                // BottomRight's blended sizes are absolute pixels, like BottomLeft's. Its position
                // comes from right and bottom anchoring, so a change in the container's size moves
                // it without any blend here.
                this.BottomRight.Height = BottomRightHeight0 * (1 - interpolationValue) + BottomRightHeight1 * (interpolationValue);
            }
            if (BottomRightRedSet0 && BottomRightRedSet1)
            {
                this.BottomRight.Red = global::FlatRedBall.Math.MathFunctions.RoundToInt(BottomRightRed0 * (1 - interpolationValue) + BottomRightRed1 * (interpolationValue));
            }
            if (BottomRightTextureHeightSet0 && BottomRightTextureHeightSet1)
            {
                this.BottomRight.TextureHeight = global::FlatRedBall.Math.MathFunctions.RoundToInt(BottomRightTextureHeight0 * (1 - interpolationValue) + BottomRightTextureHeight1 * (interpolationValue));
            }
            if (BottomRightTextureLeftSet0 && BottomRightTextureLeftSet1)
            {
                this.BottomRight.TextureLeft = global::FlatRedBall.Math.MathFunctions.RoundToInt(BottomRightTextureLeft0 * (1 - interpolationValue) + BottomRightTextureLeft1 * (interpolationValue));
            }
            if (BottomRightTextureTopSet0 && BottomRightTextureTopSet1)
            {
                this.BottomRight.TextureTop = global::FlatRedBall.Math.MathFunctions.RoundToInt(BottomRightTextureTop0 * (1 - interpolationValue) + BottomRightTextureTop1 * (interpolationValue));
            }
            if (BottomRightTextureWidthSet0 && BottomRightTextureWidthSet1)
            {
                this.BottomRight.TextureWidth = global::FlatRedBall.Math.MathFunctions.RoundToInt(BottomRightTextureWidth0 * (1 - interpolationValue) + BottomRightTextureWidth1 * (interpolationValue));
            }
            if (BottomRightWidthSet0 && BottomRightWidthSet1)
            {
                this.BottomRight.Width = BottomRightWidth0 * (1 - interpolationValue) + BottomRightWidth1 * (interpolationValue);
            }
            if (BottomRightXSet0 && BottomRightXSet1)
            {
                this.BottomRight.X = BottomRightX0 * (1 - interpolationValue) + BottomRightX1 * (interpolationValue);
            }
            if (BottomRightYSet0 && BottomRightYSet1)
            {
                this.BottomRight.Y = BottomRightY0 * (1 - interpolationValue) + BottomRightY1 * (interpolationValue);
            }
            // The container's own Height is blended here. With Percentage units in Default, the
            // blended number is a percent of the parent's height, not pixels.
            if (HeightSet0 && HeightSet1)
            {
                this.Height = Height0 * (1 - interpolationValue) + Height1 * (interpolationValue);
            }
            // Left's colour and rectangle blends follow Bottom's. Its Height is the
            // container-relative offset (-128), while its Width is absolute pixels (64).
            if (LeftBlueSet0 && LeftBlueSet1)
            {
                this.Left.Blue = global::FlatRedBall.Math.MathFunctions.RoundToInt(LeftBlue0 * (1 - interpolationValue) + LeftBlue1 * (interpolationValue));
            }
            if (LeftGreenSet0 && LeftGreenSet1)
            {
                this.Left.Green = global::FlatRedBall.Math.MathFunctions.RoundToInt(LeftGreen0 * (1 - interpolationValue) + LeftGreen1 * (interpolationValue));
            }
            if (LeftHeightSet0 && LeftHeightSet1)
            {
                this.Left.Height = LeftHeight0 * (1 - interpolationValue) + LeftHeight1 * (interpolationValue);
            }
            if (LeftRedSet0 && LeftRedSet1)
            {
                this.Left.Red = global::FlatRedBall.Math.MathFunctions.RoundToInt(LeftRed0 * (1 - interpolationValue) + LeftRed1 * (interpolationValue));
            }
            if (LeftTextureHeightSet0 && LeftTextureHeightSet1)
            {
                this.Left.TextureHeight = global::FlatRedBall.Math.MathFunctions.RoundToInt(LeftTextureHeight0 * (1 - interpolationValue) + LeftTextureHeight1 * (interpolationValue));
            }
            if (LeftTextureLeftSet0 && LeftTextureLeftSet1)
            {
                // In Default, Left's TextureLeft of 0 and Right's of 192 are the only texture
                // values that differ between the two side strips.
                this.Left.TextureLeft = global::FlatRedBall.Math.MathFunctions.RoundToInt(LeftTextureLeft0 * (1 - interpolationValue) + LeftTextureLeft1 * (interpolationValue));
            }
            if (LeftTextureTopSet0 && LeftTextureTopSet1)
            {
                this.Left.TextureTop = global::FlatRedBall.Math.MathFunctions.RoundToInt(LeftTextureTop0 * (1 - interpolationValue) + LeftTextureTop1 * (interpolationValue));
            }
            if (LeftTextureWidthSet0 && LeftTextureWidthSet1)
            {
                this.Left.TextureWidth = global::FlatRedBall.Math.MathFunctions.RoundToInt(LeftTextureWidth0 * (1 - interpolationValue) + LeftTextureWidth1 * (interpolationValue));
            }
            if (LeftWidthSet0 && LeftWidthSet1)
            {
                this.Left.Width = LeftWidth0 * (1 - interpolationValue) + LeftWidth1 * (interpolationValue);
            }
            if (LeftXSet0 && LeftXSet1)
            {
                this.Left.X = LeftX0 * (1 - interpolationValue) + LeftX1 * (interpolationValue);
            }
            if (LeftYSet0 && LeftYSet1)
            {
                this.Left.Y = LeftY0 * (1 - interpolationValue) + LeftY1 * (interpolationValue);
            }
            // Middle is the only piece whose Alpha is blended. At 255 in both Default slots it
            // stays fully opaque.
            if (MiddleAlphaSet0 && MiddleAlphaSet1)
            {
                this.Middle.Alpha = global::FlatRedBall.Math.MathFunctions.RoundToInt(MiddleAlpha0 * (1 - interpolationValue) + MiddleAlpha1 * (interpolationValue));
            }
            if (MiddleBlueSet0 && MiddleBlueSet1)
            {
                this.Middle.Blue = global::FlatRedBall.Math.MathFunctions.RoundToInt(MiddleBlue0 * (1 - interpolationValue) + MiddleBlue1 * (interpolationValue));
            }
            if (MiddleGreenSet0 && MiddleGreenSet1)
            {
                this.Middle.Green = global::FlatRedBall.Math.MathFunctions.RoundToInt(MiddleGreen0 * (1 - interpolationValue) + MiddleGreen1 * (interpolationValue));
            }
            if (MiddleHeightSet0 && MiddleHeightSet1)
            {
                // Middle's Height and Width blends are container-relative offsets (-64), like the
                // long sides of the edge strips.
                this.Middle.Height = MiddleHeight0 * (1 - interpolationValue) + MiddleHeight1 * (interpolationValue);
            }
            if (MiddleRedSet0 && MiddleRedSet1)
            {
                this.Middle.Red = global::FlatRedBall.Math.MathFunctions.RoundToInt(MiddleRed0 * (1 - interpolationValue) + MiddleRed1 * (interpolationValue));
            }
            if (MiddleTextureHeightSet0 && MiddleTextureHeightSet1)
            {
                // Middle's texture rectangle stays 1 by 1 in Default. Blending toward a larger
                // rectangle would widen the sampled area in whole texels, because of the rounding.
                this.Middle.TextureHeight = global::FlatRedBall.Math.MathFunctions.RoundToInt(MiddleTextureHeight0 * (1 - interpolationValue) + MiddleTextureHeight1 * (interpolationValue));
            }
            if (MiddleTextureLeftSet0 && MiddleTextureLeftSet1)
            {
                this.Middle.TextureLeft = global::FlatRedBall.Math.MathFunctions.RoundToInt(MiddleTextureLeft0 * (1 - interpolationValue) + MiddleTextureLeft1 * (interpolationValue));
            }
            if (MiddleTextureTopSet0 && MiddleTextureTopSet1)
            {
                this.Middle.TextureTop = global::FlatRedBall.Math.MathFunctions.RoundToInt(MiddleTextureTop0 * (1 - interpolationValue) + MiddleTextureTop1 * (interpolationValue));
            }
            if (MiddleTextureWidthSet0 && MiddleTextureWidthSet1)
            {
                this.Middle.TextureWidth = global::FlatRedBall.Math.MathFunctions.RoundToInt(MiddleTextureWidth0 * (1 - interpolationValue) + MiddleTextureWidth1 * (interpolationValue));
            }
            if (MiddleWidthSet0 && MiddleWidthSet1)
            {
                this.Middle.Width = MiddleWidth0 * (1 - interpolationValue) + MiddleWidth1 * (interpolationValue);
            }
            if (MiddleXSet0 && MiddleXSet1)
            {
                this.Middle.X = MiddleX0 * (1 - interpolationValue) + MiddleX1 * (interpolationValue);
            }
            if (MiddleYSet0 && MiddleYSet1)
            {
                this.Middle.Y = MiddleY0 * (1 - interpolationValue) + MiddleY1 * (interpolationValue);
            }
            // Right's blends mirror Left's. X 0 with PixelsFromLarge keeps it flush with the right
            // edge whatever the container's width.
            if (RightBlueSet0 && RightBlueSet1)
            {
                this.Right.Blue = global::FlatRedBall.Math.MathFunctions.RoundToInt(RightBlue0 * (1 - interpolationValue) + RightBlue1 * (interpolationValue));
            }
            if (RightGreenSet0 && RightGreenSet1)
            {
                this.Right.Green = global::FlatRedBall.Math.MathFunctions.RoundToInt(RightGreen0 * (1 - interpolationValue) + RightGreen1 * (interpolationValue));
            }
            if (RightHeightSet0 && RightHeightSet1)
            {
                this.Right.Height = RightHeight0 * (1 - interpolationValue) + RightHeight1 * (interpolationValue);
            }
            if (RightRedSet0 && RightRedSet1)
            {
                this.Right.Red = global::FlatRedBall.Math.MathFunctions.RoundToInt(RightRed0 * (1 - interpolationValue) + RightRed1 * (interpolationValue));
            }
            if (RightTextureHeightSet0 && RightTextureHeightSet1)
            {
                this.Right.TextureHeight = global::FlatRedBall.Math.MathFunctions.RoundToInt(RightTextureHeight0 * (1 - interpolationValue) + RightTextureHeight1 * (interpolationValue));
            }
            if (RightTextureLeftSet0 && RightTextureLeftSet1)
            {
                this.Right.TextureLeft = global::FlatRedBall.Math.MathFunctions.RoundToInt(RightTextureLeft0 * (1 - interpolationValue) + RightTextureLeft1 * (interpolationValue));
            }
            if (RightTextureTopSet0 && RightTextureTopSet1)
            {
                this.Right.TextureTop = global::FlatRedBall.Math.MathFunctions.RoundToInt(RightTextureTop0 * (1 - interpolationValue) + RightTextureTop1 * (interpolationValue));
            }
            if (RightTextureWidthSet0 && RightTextureWidthSet1)
            {
                this.Right.TextureWidth = global::FlatRedBall.Math.MathFunctions.RoundToInt(RightTextureWidth0 * (1 - interpolationValue) + RightTextureWidth1 * (interpolationValue));
            }
            if (RightWidthSet0 && RightWidthSet1)
            {
                this.Right.Width = RightWidth0 * (1 - interpolationValue) + RightWidth1 * (interpolationValue);
            }
            if (RightXSet0 && RightXSet1)
            {
                this.Right.X = RightX0 * (1 - interpolationValue) + RightX1 * (interpolationValue);
            }
            if (RightYSet0 && RightYSet1)
            {
                this.Right.Y = RightY0 * (1 - interpolationValue) + RightY1 * (interpolationValue);
            }
            // Top's blends mirror Bottom's. Its Width offset of -128 is blended, but its centred
            // horizontal placement is a snapped setting and is not.
            if (TopBlueSet0 && TopBlueSet1)
            {
                this.Top.Blue = global::FlatRedBall.Math.MathFunctions.RoundToInt(TopBlue0 * (1 - interpolationValue) + TopBlue1 * (interpolationValue));
            }
            if (TopGreenSet0 && TopGreenSet1)
            {
                this.Top.Green = global::FlatRedBall.Math.MathFunctions.RoundToInt(TopGreen0 * (1 - interpolationValue) + TopGreen1 * (interpolationValue));
            }
            if (TopHeightSet0 && TopHeightSet1)
            {
                this.Top.Height = TopHeight0 * (1 - interpolationValue) + TopHeight1 * (interpolationValue);
            }
            if (TopRedSet0 && TopRedSet1)
            {
                this.Top.Red = global::FlatRedBall.Math.MathFunctions.RoundToInt(TopRed0 * (1 - interpolationValue) + TopRed1 * (interpolationValue));
            }
            if (TopTextureHeightSet0 && TopTextureHeightSet1)
            {
                this.Top.TextureHeight = global::FlatRedBall.Math.MathFunctions.RoundToInt(TopTextureHeight0 * (1 - interpolationValue) + TopTextureHeight1 * (interpolationValue));
            }
            if (TopTextureLeftSet0 && TopTextureLeftSet1)
            {
                this.Top.TextureLeft = global::FlatRedBall.Math.MathFunctions.RoundToInt(TopTextureLeft0 * (1 - interpolationValue) + TopTextureLeft1 * (interpolationValue));
            }
            if (TopTextureTopSet0 && TopTextureTopSet1)
            {
                this.Top.TextureTop = global::FlatRedBall.Math.MathFunctions.RoundToInt(TopTextureTop0 * (1 - interpolationValue) + TopTextureTop1 * (interpolationValue));
            }
            if (TopTextureWidthSet0 && TopTextureWidthSet1)
            {
                this.Top.TextureWidth = global::FlatRedBall.Math.MathFunctions.RoundToInt(TopTextureWidth0 * (1 - interpolationValue) + TopTextureWidth1 * (interpolationValue));
            }
            if (TopWidthSet0 && TopWidthSet1)
            {
                this.Top.Width = TopWidth0 * (1 - interpolationValue) + TopWidth1 * (interpolationValue);
            }
            if (TopXSet0 && TopXSet1)
            {
                // Top.X 0 with PixelsFromMiddle centres Top, so a change in the container's width
                // keeps it evenly placed between the two top corners.
                this.Top.X = TopX0 * (1 - interpolationValue) + TopX1 * (interpolationValue);
            }
            if (TopYSet0 && TopYSet1)
            {
                this.Top.Y = TopY0 * (1 - interpolationValue) + TopY1 * (interpolationValue);
            }
            // TopLeft and TopRight blend like the bottom corners. In Default all four corners
            // share the same 64 px size and tint, and differ only in source square and anchoring.
            if (TopLeftBlueSet0 && TopLeftBlueSet1)
            {
                this.TopLeft.Blue = global::FlatRedBall.Math.MathFunctions.RoundToInt(TopLeftBlue0 * (1 - interpolationValue) + TopLeftBlue1 * (interpolationValue));
            }
            if (TopLeftGreenSet0 && TopLeftGreenSet1)
            {
                this.TopLeft.Green = global::FlatRedBall.Math.MathFunctions.RoundToInt(TopLeftGreen0 * (1 - interpolationValue) + TopLeftGreen1 * (interpolationValue));
            }
            if (TopLeftHeightSet0 && TopLeftHeightSet1)
            {
                this.TopLeft.Height = TopLeftHeight0 * (1 - interpolationValue) + TopLeftHeight1 * (interpolationValue);
            }
            if (TopLeftRedSet0 && TopLeftRedSet1)
            {
                this.TopLeft.Red = global::FlatRedBall.Math.MathFunctions.RoundToInt(TopLeftRed0 * (1 - interpolationValue) + TopLeftRed1 * (interpolationValue));
            }
            if (TopLeftTextureHeightSet0 && TopLeftTextureHeightSet1)
            {
                this.TopLeft.TextureHeight = global::FlatRedBall.Math.MathFunctions.RoundToInt(TopLeftTextureHeight0 * (1 - interpolationValue) + TopLeftTextureHeight1 * (interpolationValue));
            }
            if (TopLeftTextureLeftSet0 && TopLeftTextureLeftSet1)
            {
                this.TopLeft.TextureLeft = global::FlatRedBall.Math.MathFunctions.RoundToInt(TopLeftTextureLeft0 * (1 - interpolationValue) + TopLeftTextureLeft1 * (interpolationValue));
            }
            if (TopLeftTextureTopSet0 && TopLeftTextureTopSet1)
            {
                this.TopLeft.TextureTop = global::FlatRedBall.Math.MathFunctions.RoundToInt(TopLeftTextureTop0 * (1 - interpolationValue) + TopLeftTextureTop1 * (interpolationValue));
            }
            if (TopLeftTextureWidthSet0 && TopLeftTextureWidthSet1)
            {
                this.TopLeft.TextureWidth = global::FlatRedBall.Math.MathFunctions.RoundToInt(TopLeftTextureWidth0 * (1 - interpolationValue) + TopLeftTextureWidth1 * (interpolationValue));
            }
            if (TopLeftWidthSet0 && TopLeftWidthSet1)
            {
                this.TopLeft.Width = TopLeftWidth0 * (1 - interpolationValue) + TopLeftWidth1 * (interpolationValue);
            }
            if (TopLeftXSet0 && TopLeftXSet1)
            {
                this.TopLeft.X = TopLeftX0 * (1 - interpolationValue) + TopLeftX1 * (interpolationValue);
            }
            if (TopLeftYSet0 && TopLeftYSet1)
            {
                this.TopLeft.Y = TopLeftY0 * (1 - interpolationValue) + TopLeftY1 * (interpolationValue);
            }
            if (TopRightBlueSet0 && TopRightBlueSet1)
            {
                // Between the two top corners, TopRight's TextureLeft of 192 against TopLeft's 0
                // is the only blended value that differs in Default.
                this.TopRight.Blue = global::FlatRedBall.Math.MathFunctions.RoundToInt(TopRightBlue0 * (1 - interpolationValue) + TopRightBlue1 * (interpolationValue));
            }
            if (TopRightGreenSet0 && TopRightGreenSet1)
            {
                this.TopRight.Green = global::FlatRedBall.Math.MathFunctions.RoundToInt(TopRightGreen0 * (1 - interpolationValue) + TopRightGreen1 * (interpolationValue));
            }
            if (TopRightHeightSet0 && TopRightHeightSet1)
            {
                this.TopRight.Height = TopRightHeight0 * (1 - interpolationValue) + TopRightHeight1 * (interpolationValue);
            }
            if (TopRightRedSet0 && TopRightRedSet1)
            {
                this.TopRight.Red = global::FlatRedBall.Math.MathFunctions.RoundToInt(TopRightRed0 * (1 - interpolationValue) + TopRightRed1 * (interpolationValue));
            }
            if (TopRightTextureHeightSet0 && TopRightTextureHeightSet1)
            {
                this.TopRight.TextureHeight = global::FlatRedBall.Math.MathFunctions.RoundToInt(TopRightTextureHeight0 * (1 - interpolationValue) + TopRightTextureHeight1 * (interpolationValue));
            }
            if (TopRightTextureLeftSet0 && TopRightTextureLeftSet1)
            {
                this.TopRight.TextureLeft = global::FlatRedBall.Math.MathFunctions.RoundToInt(TopRightTextureLeft0 * (1 - interpolationValue) + TopRightTextureLeft1 * (interpolationValue));
            }
            if (TopRightTextureTopSet0 && TopRightTextureTopSet1)
            {
                this.TopRight.TextureTop = global::FlatRedBall.Math.MathFunctions.RoundToInt(TopRightTextureTop0 * (1 - interpolationValue) + TopRightTextureTop1 * (interpolationValue));
            }
            if (TopRightTextureWidthSet0 && TopRightTextureWidthSet1)
            {
                this.TopRight.TextureWidth = global::FlatRedBall.Math.MathFunctions.RoundToInt(TopRightTextureWidth0 * (1 - interpolationValue) + TopRightTextureWidth1 * (interpolationValue));
            }
            if (TopRightWidthSet0 && TopRightWidthSet1)
            {
                this.TopRight.Width = TopRightWidth0 * (1 - interpolationValue) + TopRightWidth1 * (interpolationValue);
            }
            if (TopRightXSet0 && TopRightXSet1)
            {
                this.TopRight.X = TopRightX0 * (1 - interpolationValue) + TopRightX1 * (interpolationValue);
            }
            if (TopRightYSet0 && TopRightYSet1)
            {
                this.TopRight.Y = TopRightY0 * (1 - interpolationValue) + TopRightY1 * (interpolationValue);
            }
            // The container's Width, X and Y are blended last. Like Height, they are percentages
            // of the parent in Default, so their pixel result depends on the parent's size.
            if (WidthSet0 && WidthSet1)
            {
                this.Width = Width0 * (1 - interpolationValue) + Width1 * (interpolationValue);
            }
            if (XSet0 && XSet1)
            {
                this.X = X0 * (1 - interpolationValue) + X1 * (interpolationValue);
            }
            if (YSet0 && YSet1)
            {
                this.Y = Y0 * (1 - interpolationValue) + Y1 * (interpolationValue);
            }
            // The recorded state uses the same threshold as the snapping of non-numeric settings.
            // Below 1 the control reports firstState, and at 1 or above it reports secondState,
            // matching the units and origins actually applied. It is recorded even when a state
            // was not Default and nothing else changed on this call.
            if (interpolationValue < 1)
            {
                // Mid-transition, the control still counts as being in firstState.
                mCurrentVariableState = firstState;
            }
            else
            {
                // At exactly 1, or beyond 1 when extrapolating, the control counts as having
                // reached secondState.
                mCurrentVariableState = secondState;
            }

            #endregion
        }    
    }
}
