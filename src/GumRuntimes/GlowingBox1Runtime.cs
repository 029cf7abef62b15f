/*
 * Blends a nine-piece glowing box container and its child sprites between two of its variable
 * states. InterpolateBetween takes a starting value for each blendable property from the first
 * state and an ending value from the second. Each value has its own flag, and the method writes a
 * linear blend only where both flags are set. Units, origins, texture addressing, source file,
 * layout flags and visibility cannot be blended. They are written directly from the first state
 * while the interpolation value is below one, and from the second state once it reaches one. Only
 * the Default state supplies values, and the method ends by recording which of the two states is
 * current.
 */
using Gum.Wireframe;

using System;

namespace AbbatoirIntergrade.GumRuntimes
{
    public partial class GlowingBox1Runtime : ContainerRuntime
    {
        /// <summary>
        /// An interpolationValue of 0 yields the first state's numbers and 1 yields the second's.
        /// The value is never clamped, so anything outside that range extrapolates along the same
        /// straight line. The method returns nothing and works only through side effects on this
        /// container and its Bottom, BottomLeft, BottomRight, Left, Middle, Right, Top, TopLeft and
        /// TopRight children. Those children are dereferenced directly, so each must exist before
        /// the call or a NullReferenceException is thrown.
        /// </summary>
        public void InterpolateBetween (GlowingBox1Runtime.VariableState firstState, GlowingBox1Runtime.VariableState secondState, float interpolationValue)
        {
            // Each blendable property gets four locals. The set flag turns true once the first
            // state supplies a starting value, and the WasSet0 flag turns true once the second
            // state supplies an ending value. The from and to locals hold those two values. The
            // blend at the end requires both flags, so a property missing from either state is
            // left as it was rather than pulled toward the zero these locals start at.
            bool setBottomBlue = false;
            bool bottomBlueWasSet0 = false;
            // Colour channels and texture coordinates are held as int, so their blended result is
            // rounded back to a whole number at the end. Sizes and positions are held as float and
            // are blended without any rounding.
            int fromBottomBlue = 0;
            int toBottomBlue = 0;
            bool setBottomGreen = false;
            bool bottomGreenWasSet0 = false;
            int fromBottomGreen = 0;
            int toBottomGreen = 0;
            // Heights, widths and positions are floats because their meaning depends on unit
            // settings chosen in the state blocks. The same number can be pixels, an amount added
            // to the parent's size, or a percentage.
            bool setBottomHeight = false;
            bool bottomHeightWasSet0 = false;
            float fromBottomHeight = 0;
            float toBottomHeight = 0;
            bool setBottomRed = false;
            bool bottomRedWasSet0 = false;
            int fromBottomRed = 0;
            int toBottomRed = 0;
            // The four texture values for a piece describe the rectangle of the source image that
            // piece draws. Left and top give the rectangle's corner in pixels, and width and
            // height give its extent.
            bool setBottomTextureHeight = false;
            bool bottomTextureHeightWasSet0 = false;
            int fromBottomTextureHeight = 0;
            int toBottomTextureHeight = 0;
            bool setBottomTextureLeft = false;
            bool bottomTextureLeftWasSet0 = false;
            int fromBottomTextureLeft = 0;
            int toBottomTextureLeft = 0;
            bool setBottomTextureTop = false;
            bool bottomTextureTopWasSet0 = false;
            int fromBottomTextureTop = 0;
            int toBottomTextureTop = 0;
            bool setBottomTextureWidth = false;
            bool bottomTextureWidthWasSet0 = false;
            int fromBottomTextureWidth = 0;
            int toBottomTextureWidth = 0;
            // Bottom's width, X and Y are tracked alongside its colour and texture values. All of
            // them are filled in later and written only in the blend section.
            bool setBottomWidth = false;
            bool bottomWidthWasSet0 = false;
            float fromBottomWidth = 0;
            float toBottomWidth = 0;
            bool setBottomX = false;
            bool bottomXWasSet0 = false;
            float fromBottomX = 0;
            float toBottomX = 0;
            bool setBottomY = false;
            bool bottomYWasSet0 = false;
            float fromBottomY = 0;
            float toBottomY = 0;
            // The same four-locals pattern repeats for the BottomLeft piece. Declaration order has
            // no effect, because nothing touches the element until the blend section near the end.
            bool setBottomLeftBlue = false;
            bool bottomLeftBlueWasSet0 = false;
            int fromBottomLeftBlue = 0;
            int toBottomLeftBlue = 0;
            bool setBottomLeftGreen = false;
            bool bottomLeftGreenWasSet0 = false;
            int fromBottomLeftGreen = 0;
            int toBottomLeftGreen = 0;
            bool setBottomLeftHeight = false;
            bool bottomLeftHeightWasSet0 = false;
            float fromBottomLeftHeight = 0;
            float toBottomLeftHeight = 0;
            bool setBottomLeftRed = false;
            bool bottomLeftRedWasSet0 = false;
            int fromBottomLeftRed = 0;
            int toBottomLeftRed = 0;
            bool setBottomLeftTextureHeight = false;
            bool bottomLeftTextureHeightWasSet0 = false;
            int fromBottomLeftTextureHeight = 0;
            int toBottomLeftTextureHeight = 0;
            bool setBottomLeftTextureLeft = false;
            bool bottomLeftTextureLeftWasSet0 = false;
            int fromBottomLeftTextureLeft = 0;
            int toBottomLeftTextureLeft = 0;
            bool setBottomLeftTextureTop = false;
            bool bottomLeftTextureTopWasSet0 = false;
            int fromBottomLeftTextureTop = 0;
            int toBottomLeftTextureTop = 0;
            bool setBottomLeftTextureWidth = false;
            bool bottomLeftTextureWidthWasSet0 = false;
            int fromBottomLeftTextureWidth = 0;
            int toBottomLeftTextureWidth = 0;
            bool setBottomLeftWidth = false;
            bool bottomLeftWidthWasSet0 = false;
            float fromBottomLeftWidth = 0;
            float toBottomLeftWidth = 0;
            bool setBottomLeftX = false;
            bool bottomLeftXWasSet0 = false;
            float fromBottomLeftX = 0;
            float toBottomLeftX = 0;
            bool setBottomLeftY = false;
            bool bottomLeftYWasSet0 = false;
            float fromBottomLeftY = 0;
            float toBottomLeftY = 0;
            // BottomRight uses the same set of tracked properties as the other corners: red, green
            // and blue, the texture rectangle, width, height, X and Y.
            bool setBottomRightBlue = false;
            bool bottomRightBlueWasSet0 = false;
            int fromBottomRightBlue = 0;
            int toBottomRightBlue = 0;
            bool setBottomRightGreen = false;
            bool bottomRightGreenWasSet0 = false;
            int fromBottomRightGreen = 0;
            int toBottomRightGreen = 0;
            bool setBottomRightHeight = false;
            bool bottomRightHeightWasSet0 = false;
            float fromBottomRightHeight = 0;
            float toBottomRightHeight = 0;
            bool setBottomRightRed = false;
            bool bottomRightRedWasSet0 = false;
            int fromBottomRightRed = 0;
            int toBottomRightRed = 0;
            bool setBottomRightTextureHeight = false;
            bool bottomRightTextureHeightWasSet0 = false;
            int fromBottomRightTextureHeight = 0;
            int toBottomRightTextureHeight = 0;
            bool setBottomRightTextureLeft = false;
            bool bottomRightTextureLeftWasSet0 = false;
            int fromBottomRightTextureLeft = 0;
            int toBottomRightTextureLeft = 0;
            bool setBottomRightTextureTop = false;
            bool bottomRightTextureTopWasSet0 = false;
            int fromBottomRightTextureTop = 0;
            int toBottomRightTextureTop = 0;
            bool setBottomRightTextureWidth = false;
            bool bottomRightTextureWidthWasSet0 = false;
            int fromBottomRightTextureWidth = 0;
            int toBottomRightTextureWidth = 0;
            bool setBottomRightWidth = false;
            bool bottomRightWidthWasSet0 = false;
            float fromBottomRightWidth = 0;
            float toBottomRightWidth = 0;
            bool setBottomRightX = false;
            bool bottomRightXWasSet0 = false;
            float fromBottomRightX = 0;
            float toBottomRightX = 0;
            bool setBottomRightY = false;
            bool bottomRightYWasSet0 = false;
            float fromBottomRightY = 0;
            float toBottomRightY = 0;
            // The container's own height is tracked here. Its unit is chosen in the state blocks,
            // so this number is not necessarily pixels.
            bool setHeight = false;
            bool heightWasSet0 = false;
            float fromHeight = 0;
            float toHeight = 0;
            // The Left edge piece follows, with the same colour, texture, size and position
            // properties as the Bottom edge.
            bool setLeftBlue = false;
            bool leftBlueWasSet0 = false;
            int fromLeftBlue = 0;
            int toLeftBlue = 0;
            bool setLeftGreen = false;
            bool leftGreenWasSet0 = false;
            int fromLeftGreen = 0;
            int toLeftGreen = 0;
            bool setLeftHeight = false;
            bool leftHeightWasSet0 = false;
            float fromLeftHeight = 0;
            float toLeftHeight = 0;
            bool setLeftRed = false;
            bool leftRedWasSet0 = false;
            int fromLeftRed = 0;
            int toLeftRed = 0;
            bool setLeftTextureHeight = false;
            bool leftTextureHeightWasSet0 = false;
            int fromLeftTextureHeight = 0;
            int toLeftTextureHeight = 0;
            bool setLeftTextureLeft = false;
            bool leftTextureLeftWasSet0 = false;
            int fromLeftTextureLeft = 0;
            int toLeftTextureLeft = 0;
            bool setLeftTextureTop = false;
            bool leftTextureTopWasSet0 = false;
            int fromLeftTextureTop = 0;
            int toLeftTextureTop = 0;
            bool setLeftTextureWidth = false;
            bool leftTextureWidthWasSet0 = false;
            int fromLeftTextureWidth = 0;
            int toLeftTextureWidth = 0;
            bool setLeftWidth = false;
            bool leftWidthWasSet0 = false;
            float fromLeftWidth = 0;
            float toLeftWidth = 0;
            bool setLeftX = false;
            bool leftXWasSet0 = false;
            float fromLeftX = 0;
            float toLeftX = 0;
            bool setLeftY = false;
            bool leftYWasSet0 = false;
            float fromLeftY = 0;
            float toLeftY = 0;
            // Middle is the only piece whose alpha is tracked. Every other piece carries only red,
            // green and blue, so opacity blending applies to Middle alone.
            bool setMiddleAlpha = false;
            bool middleAlphaWasSet0 = false;
            int fromMiddleAlpha = 0;
            int toMiddleAlpha = 0;
            bool setMiddleBlue = false;
            bool middleBlueWasSet0 = false;
            int fromMiddleBlue = 0;
            int toMiddleBlue = 0;
            bool setMiddleGreen = false;
            bool middleGreenWasSet0 = false;
            int fromMiddleGreen = 0;
            int toMiddleGreen = 0;
            bool setMiddleHeight = false;
            bool middleHeightWasSet0 = false;
            float fromMiddleHeight = 0;
            float toMiddleHeight = 0;
            bool setMiddleRed = false;
            bool middleRedWasSet0 = false;
            int fromMiddleRed = 0;
            int toMiddleRed = 0;
            bool setMiddleTextureHeight = false;
            bool middleTextureHeightWasSet0 = false;
            int fromMiddleTextureHeight = 0;
            int toMiddleTextureHeight = 0;
            bool setMiddleTextureLeft = false;
            bool middleTextureLeftWasSet0 = false;
            int fromMiddleTextureLeft = 0;
            int toMiddleTextureLeft = 0;
            bool setMiddleTextureTop = false;
            bool middleTextureTopWasSet0 = false;
            int fromMiddleTextureTop = 0;
            int toMiddleTextureTop = 0;
            bool setMiddleTextureWidth = false;
            bool middleTextureWidthWasSet0 = false;
            int fromMiddleTextureWidth = 0;
            int toMiddleTextureWidth = 0;
            bool setMiddleWidth = false;
            bool middleWidthWasSet0 = false;
            float fromMiddleWidth = 0;
            float toMiddleWidth = 0;
            bool setMiddleX = false;
            bool middleXWasSet0 = false;
            float fromMiddleX = 0;
            float toMiddleX = 0;
            bool setMiddleY = false;
            bool middleYWasSet0 = false;
            float fromMiddleY = 0;
            float toMiddleY = 0;
            // The Right edge piece has the same property set as Left, and its values mirror Left's
            // across the box.
            bool setRightBlue = false;
            bool rightBlueWasSet0 = false;
            int fromRightBlue = 0;
            int toRightBlue = 0;
            bool setRightGreen = false;
            bool rightGreenWasSet0 = false;
            int fromRightGreen = 0;
            int toRightGreen = 0;
            bool setRightHeight = false;
            bool rightHeightWasSet0 = false;
            float fromRightHeight = 0;
            float toRightHeight = 0;
            bool setRightRed = false;
            bool rightRedWasSet0 = false;
            int fromRightRed = 0;
            int toRightRed = 0;
            bool setRightTextureHeight = false;
            bool rightTextureHeightWasSet0 = false;
            int fromRightTextureHeight = 0;
            int toRightTextureHeight = 0;
            bool setRightTextureLeft = false;
            bool rightTextureLeftWasSet0 = false;
            int fromRightTextureLeft = 0;
            int toRightTextureLeft = 0;
            bool setRightTextureTop = false;
            bool rightTextureTopWasSet0 = false;
            int fromRightTextureTop = 0;
            int toRightTextureTop = 0;
            bool setRightTextureWidth = false;
            bool rightTextureWidthWasSet0 = false;
            int fromRightTextureWidth = 0;
            int toRightTextureWidth = 0;
            bool setRightWidth = false;
            bool rightWidthWasSet0 = false;
            float fromRightWidth = 0;
            float toRightWidth = 0;
            bool setRightX = false;
            bool rightXWasSet0 = false;
            float fromRightX = 0;
            float toRightX = 0;
            bool setRightY = false;
            bool rightYWasSet0 = false;
            float fromRightY = 0;
            float toRightY = 0;
            // The Top edge piece has the same property set as Bottom, and its values mirror
            // Bottom's vertically.
            bool setTopBlue = false;
            bool topBlueWasSet0 = false;
            int fromTopBlue = 0;
            int toTopBlue = 0;
            bool setTopGreen = false;
            bool topGreenWasSet0 = false;
            int fromTopGreen = 0;
            int toTopGreen = 0;
            bool setTopHeight = false;
            bool topHeightWasSet0 = false;
            float fromTopHeight = 0;
            float toTopHeight = 0;
            bool setTopRed = false;
            bool topRedWasSet0 = false;
            int fromTopRed = 0;
            int toTopRed = 0;
            bool setTopTextureHeight = false;
            bool topTextureHeightWasSet0 = false;
            int fromTopTextureHeight = 0;
            int toTopTextureHeight = 0;
            bool setTopTextureLeft = false;
            bool topTextureLeftWasSet0 = false;
            int fromTopTextureLeft = 0;
            int toTopTextureLeft = 0;
            bool setTopTextureTop = false;
            bool topTextureTopWasSet0 = false;
            int fromTopTextureTop = 0;
            int toTopTextureTop = 0;
            bool setTopTextureWidth = false;
            bool topTextureWidthWasSet0 = false;
            int fromTopTextureWidth = 0;
            int toTopTextureWidth = 0;
            bool setTopWidth = false;
            bool topWidthWasSet0 = false;
            float fromTopWidth = 0;
            float toTopWidth = 0;
            bool setTopX = false;
            bool topXWasSet0 = false;
            float fromTopX = 0;
            float toTopX = 0;
            bool setTopY = false;
            bool topYWasSet0 = false;
            float fromTopY = 0;
            float toTopY = 0;
            // TopLeft follows the same corner layout as BottomLeft and BottomRight.
            bool setTopLeftBlue = false;
            bool topLeftBlueWasSet0 = false;
            int fromTopLeftBlue = 0;
            int toTopLeftBlue = 0;
            bool setTopLeftGreen = false;
            bool topLeftGreenWasSet0 = false;
            int fromTopLeftGreen = 0;
            int toTopLeftGreen = 0;
            bool setTopLeftHeight = false;
            bool topLeftHeightWasSet0 = false;
            float fromTopLeftHeight = 0;
            float toTopLeftHeight = 0;
            bool setTopLeftRed = false;
            bool topLeftRedWasSet0 = false;
            int fromTopLeftRed = 0;
            int toTopLeftRed = 0;
            bool setTopLeftTextureHeight = false;
            bool topLeftTextureHeightWasSet0 = false;
            int fromTopLeftTextureHeight = 0;
            int toTopLeftTextureHeight = 0;
            bool setTopLeftTextureLeft = false;
            bool topLeftTextureLeftWasSet0 = false;
            int fromTopLeftTextureLeft = 0;
            int toTopLeftTextureLeft = 0;
            bool setTopLeftTextureTop = false;
            bool topLeftTextureTopWasSet0 = false;
            int fromTopLeftTextureTop = 0;
            int toTopLeftTextureTop = 0;
            bool setTopLeftTextureWidth = false;
            bool topLeftTextureWidthWasSet0 = false;
            int fromTopLeftTextureWidth = 0;
            int toTopLeftTextureWidth = 0;
            bool setTopLeftWidth = false;
            bool topLeftWidthWasSet0 = false;
            float fromTopLeftWidth = 0;
            float toTopLeftWidth = 0;
            bool setTopLeftX = false;
            bool topLeftXWasSet0 = false;
            float fromTopLeftX = 0;
            float toTopLeftX = 0;
            bool setTopLeftY = false;
            bool topLeftYWasSet0 = false;
            float fromTopLeftY = 0;
            float toTopLeftY = 0;
            // TopRight is the fourth and last corner piece to be tracked.
            bool setTopRightBlue = false;
            bool topRightBlueWasSet0 = false;
            int fromTopRightBlue = 0;
            int toTopRightBlue = 0;
            bool setTopRightGreen = false;
            bool topRightGreenWasSet0 = false;
            int fromTopRightGreen = 0;
            int toTopRightGreen = 0;
            bool setTopRightHeight = false;
            bool topRightHeightWasSet0 = false;
            float fromTopRightHeight = 0;
            float toTopRightHeight = 0;
            bool setTopRightRed = false;
            bool topRightRedWasSet0 = false;
            int fromTopRightRed = 0;
            int toTopRightRed = 0;
            bool setTopRightTextureHeight = false;
            bool topRightTextureHeightWasSet0 = false;
            int fromTopRightTextureHeight = 0;
            int toTopRightTextureHeight = 0;
            bool setTopRightTextureLeft = false;
            bool topRightTextureLeftWasSet0 = false;
            int fromTopRightTextureLeft = 0;
            int toTopRightTextureLeft = 0;
            bool setTopRightTextureTop = false;
            bool topRightTextureTopWasSet0 = false;
            int fromTopRightTextureTop = 0;
            int toTopRightTextureTop = 0;
            bool setTopRightTextureWidth = false;
            bool topRightTextureWidthWasSet0 = false;
            int fromTopRightTextureWidth = 0;
            int toTopRightTextureWidth = 0;
            bool setTopRightWidth = false;
            bool topRightWidthWasSet0 = false;
            float fromTopRightWidth = 0;
            float toTopRightWidth = 0;
            bool setTopRightX = false;
            bool topRightXWasSet0 = false;
            float fromTopRightX = 0;
            float toTopRightX = 0;
            bool setTopRightY = false;
            bool topRightYWasSet0 = false;
            float fromTopRightY = 0;
            float toTopRightY = 0;
            // The container's own width, X and Y close the list. Together with height, these place
            // and size the whole box, and every child piece is positioned relative to that box.
            bool setWidth = false;
            bool widthWasSet0 = false;
            float fromWidth = 0;
            float toWidth = 0;
            bool setX = false;
            bool xWasSet0 = false;
            float fromX = 0;
            float toX = 0;
            bool setY = false;
            bool yWasSet0 = false;
            float fromY = 0;
            float toY = 0;

            // Starting values come from the first state, and only Default is recognised. For any
            // other firstState this block is skipped and every set flag stays false. In that case
            // the blend section writes no numeric property, whatever the second state is.
            if (firstState == VariableState.Default)
            {
                // Bottom's colour is red 0, green 175, blue 0. Every edge and corner piece uses
                // this same colour, while Middle uses its own.
                setBottomBlue = true;
                fromBottomBlue = 0;
                setBottomGreen = true;
                fromBottomGreen = 175;
                // Bottom's height of 64 is paired with Absolute height units just below, so the
                // bottom band is 64 pixels tall regardless of the container's size.
                setBottomHeight = true;
                fromBottomHeight = 64f;
                // Units, origins and similar settings have no in-between value, so they are
                // written at once instead of blended. The first state owns them only while
                // interpolationValue is below one. At 1 or above, the second state's block writes
                // them instead, so each call applies them from a single state.
                if (interpolationValue < 1f)
                {
                    this.Bottom.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                }
                setBottomRed = true;
                fromBottomRed = 0;
                if (interpolationValue < 1f)
                {
                    // The source image is set through SetProperty with a dotted child path rather
                    // than through a typed property. The text before the dot names the child
                    // piece, and the text after it names the property to set on that child.
                    this.SetProperty("Bottom.SourceFile", "AllUIAssets.png");
                }
                if (interpolationValue < 1f)
                {
                    // Custom texture addressing makes the piece draw the rectangle given by its
                    // TextureLeft, TextureTop, TextureWidth and TextureHeight instead of the whole
                    // image. The four values set next only take effect because of this setting.
                    this.Bottom.TextureAddress = Gum.Managers.TextureAddress.Custom;
                }
                // Bottom samples the rectangle starting at x 64, y 192, 128 pixels wide and 64
                // high. That covers x 64 to 192 and y 192 to 256 of the source image.
                setBottomTextureHeight = true;
                fromBottomTextureHeight = 64;
                setBottomTextureLeft = true;
                fromBottomTextureLeft = 64;
                setBottomTextureTop = true;
                fromBottomTextureTop = 192;
                setBottomTextureWidth = true;
                fromBottomTextureWidth = 128;
                // With RelativeToContainer units, a width of -128 makes the piece 128 pixels
                // narrower than the container. For example, a box 300 pixels wide gets a 172-pixel
                // bottom band, leaving room for a 64-pixel corner on each side.
                setBottomWidth = true;
                fromBottomWidth = -128f;
                if (interpolationValue < 1f)
                {
                    this.Bottom.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                }
                // X of 0 with a Center origin and PixelsFromMiddle units puts the centre of the
                // Bottom band on the container's horizontal centre.
                setBottomX = true;
                fromBottomX = 0f;
                if (interpolationValue < 1f)
                {
                    this.Bottom.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                }
                if (interpolationValue < 1f)
                {
                    this.Bottom.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                }
                // Y of 0 with a Bottom origin and PixelsFromLarge units puts Bottom's lower edge
                // exactly on the container's lower edge.
                setBottomY = true;
                fromBottomY = 0f;
                if (interpolationValue < 1f)
                {
                    this.Bottom.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Bottom;
                }
                if (interpolationValue < 1f)
                {
                    this.Bottom.YUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
                }
                // BottomLeft is a fixed 64 by 64 square. Both its width and height use Absolute
                // units, so it does not stretch when the container resizes.
                setBottomLeftBlue = true;
                fromBottomLeftBlue = 0;
                setBottomLeftGreen = true;
                fromBottomLeftGreen = 175;
                setBottomLeftHeight = true;
                fromBottomLeftHeight = 64f;
                if (interpolationValue < 1f)
                {
                    this.BottomLeft.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                }
                setBottomLeftRed = true;
                fromBottomLeftRed = 0;
                if (interpolationValue < 1f)
                {
                    this.SetProperty("BottomLeft.SourceFile", "AllUIAssets.png");
                }
                if (interpolationValue < 1f)
                {
                    this.BottomLeft.TextureAddress = Gum.Managers.TextureAddress.Custom;
                }
                // BottomLeft draws the 64 by 64 rectangle at x 0, y 192 of the source image. That
                // is the lower-left corner of the region the nine pieces sample.
                setBottomLeftTextureHeight = true;
                fromBottomLeftTextureHeight = 64;
                setBottomLeftTextureLeft = true;
                fromBottomLeftTextureLeft = 0;
                setBottomLeftTextureTop = true;
                fromBottomLeftTextureTop = 192;
                setBottomLeftTextureWidth = true;
                fromBottomLeftTextureWidth = 64;
                setBottomLeftWidth = true;
                fromBottomLeftWidth = 64f;
                if (interpolationValue < 1f)
                {
                    this.BottomLeft.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                }
                // A Left origin with PixelsFromSmall on X, together with a Bottom origin with
                // PixelsFromLarge on Y, pins BottomLeft into the container's lower-left corner at
                // offset zero.
                setBottomLeftX = true;
                fromBottomLeftX = 0f;
                if (interpolationValue < 1f)
                {
                    this.BottomLeft.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Left;
                }
                if (interpolationValue < 1f)
                {
                    this.BottomLeft.XUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                }
                setBottomLeftY = true;
                fromBottomLeftY = 0f;
                if (interpolationValue < 1f)
                {
                    this.BottomLeft.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Bottom;
                }
                if (interpolationValue < 1f)
                {
                    this.BottomLeft.YUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
                }
                // BottomRight repeats BottomLeft's colour and 64-pixel size. Only its texture
                // rectangle and its anchoring differ.
                setBottomRightBlue = true;
                fromBottomRightBlue = 0;
                setBottomRightGreen = true;
                fromBottomRightGreen = 175;
                setBottomRightHeight = true;
                fromBottomRightHeight = 64f;
                if (interpolationValue < 1f)
                {
                    this.BottomRight.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                }
                setBottomRightRed = true;
                fromBottomRightRed = 0;
                if (interpolationValue < 1f)
                {
                    this.SetProperty("BottomRight.SourceFile", "AllUIAssets.png");
                }
                if (interpolationValue < 1f)
                {
                    this.BottomRight.TextureAddress = Gum.Managers.TextureAddress.Custom;
                }
                // BottomRight samples x 192, y 192, 64 by 64 pixels. That is the lower-right
                // corner of the sampled region.
                setBottomRightTextureHeight = true;
                fromBottomRightTextureHeight = 64;
                setBottomRightTextureLeft = true;
                fromBottomRightTextureLeft = 192;
                setBottomRightTextureTop = true;
                fromBottomRightTextureTop = 192;
                setBottomRightTextureWidth = true;
                fromBottomRightTextureWidth = 64;
                setBottomRightWidth = true;
                fromBottomRightWidth = 64f;
                if (interpolationValue < 1f)
                {
                    this.BottomRight.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                }
                // A Right origin with PixelsFromLarge on X, together with a Bottom origin with
                // PixelsFromLarge on Y, pins BottomRight into the container's lower-right corner.
                setBottomRightX = true;
                fromBottomRightX = 0f;
                if (interpolationValue < 1f)
                {
                    this.BottomRight.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Right;
                }
                if (interpolationValue < 1f)
                {
                    this.BottomRight.XUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
                }
                setBottomRightY = true;
                fromBottomRightY = 0f;
                if (interpolationValue < 1f)
                {
                    this.BottomRight.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Bottom;
                }
                if (interpolationValue < 1f)
                {
                    this.BottomRight.YUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
                }
                // ChildrenLayout Regular and ClipsChildren false are container-level settings.
                // Children keep their own X and Y rather than being stacked, and are drawn even
                // where they extend past the container's bounds.
                if (interpolationValue < 1f)
                {
                    this.ChildrenLayout = Gum.Managers.ChildrenLayout.Regular;
                }
                if (interpolationValue < 1f)
                {
                    this.ClipsChildren = false;
                }
                // The container's height is 12.99866 in Percentage units, a share of its parent's
                // height. For example, a 720-pixel-tall parent gives a box about 93.59 pixels
                // tall.
                setHeight = true;
                fromHeight = 12.99866f;
                if (interpolationValue < 1f)
                {
                    this.HeightUnits = Gum.DataTypes.DimensionUnitType.Percentage;
                }
                // Left's height of -128 in RelativeToContainer units makes it 128 pixels shorter
                // than the container. A 200-pixel-tall box gives a 72-pixel side band that fits
                // between the two 64-pixel corners.
                setLeftBlue = true;
                fromLeftBlue = 0;
                setLeftGreen = true;
                fromLeftGreen = 175;
                setLeftHeight = true;
                fromLeftHeight = -128f;
                if (interpolationValue < 1f)
                {
                    this.Left.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                }
                setLeftRed = true;
                fromLeftRed = 0;
                if (interpolationValue < 1f)
                {
                    this.SetProperty("Left.SourceFile", "AllUIAssets.png");
                }
                if (interpolationValue < 1f)
                {
                    this.Left.TextureAddress = Gum.Managers.TextureAddress.Custom;
                }
                // Left samples x 0, y 64, 64 pixels wide and 128 tall. That is the strip between
                // the top-left and bottom-left corner rectangles.
                setLeftTextureHeight = true;
                fromLeftTextureHeight = 128;
                setLeftTextureLeft = true;
                fromLeftTextureLeft = 0;
                setLeftTextureTop = true;
                fromLeftTextureTop = 64;
                setLeftTextureWidth = true;
                fromLeftTextureWidth = 64;
                setLeftWidth = true;
                fromLeftWidth = 64f;
                if (interpolationValue < 1f)
                {
                    this.Left.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                }
                // Left is pinned to the container's left edge through a Left origin with
                // PixelsFromSmall. It is centred vertically through a Center origin with
                // PixelsFromMiddle, which keeps it between the two left corners.
                setLeftX = true;
                fromLeftX = 0f;
                if (interpolationValue < 1f)
                {
                    this.Left.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Left;
                }
                if (interpolationValue < 1f)
                {
                    this.Left.XUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                }
                setLeftY = true;
                fromLeftY = 0f;
                if (interpolationValue < 1f)
                {
                    this.Left.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Center;
                }
                if (interpolationValue < 1f)
                {
                    this.Left.YUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                }
                // Middle is fully opaque at alpha 255 and tinted red 0, green 30, blue 0. That is
                // a much darker green value than the 175 the edge and corner pieces use.
                setMiddleAlpha = true;
                fromMiddleAlpha = 255;
                setMiddleBlue = true;
                fromMiddleBlue = 0;
                setMiddleGreen = true;
                fromMiddleGreen = 30;
                // Middle's width and height are each -64 in RelativeToContainer units. A 300 by
                // 200 box therefore gets a 236 by 136 middle, inset 32 pixels on every side. That
                // inset reaches halfway under the 64-pixel edge bands.
                setMiddleHeight = true;
                fromMiddleHeight = -64f;
                if (interpolationValue < 1f)
                {
                    this.Middle.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                }
                setMiddleRed = true;
                fromMiddleRed = 0;
                if (interpolationValue < 1f)
                {
                    this.SetProperty("Middle.SourceFile", "AllUIAssets.png");
                }
                if (interpolationValue < 1f)
                {
                    this.Middle.TextureAddress = Gum.Managers.TextureAddress.Custom;
                }
                // Middle samples a single texel at x 36, y 36, one pixel wide and one pixel high.
                // Its entire area is filled by stretching that one source pixel.
                setMiddleTextureHeight = true;
                fromMiddleTextureHeight = 1;
                setMiddleTextureLeft = true;
                fromMiddleTextureLeft = 36;
                setMiddleTextureTop = true;
                fromMiddleTextureTop = 36;
                setMiddleTextureWidth = true;
                fromMiddleTextureWidth = 1;
                setMiddleWidth = true;
                fromMiddleWidth = -64f;
                if (interpolationValue < 1f)
                {
                    this.Middle.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                }
                // Middle is centred on both axes with Center origins and PixelsFromMiddle units.
                // Its equal insets therefore stay symmetric as the container resizes.
                setMiddleX = true;
                fromMiddleX = 0f;
                if (interpolationValue < 1f)
                {
                    this.Middle.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                }
                if (interpolationValue < 1f)
                {
                    this.Middle.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                }
                setMiddleY = true;
                fromMiddleY = 0f;
                if (interpolationValue < 1f)
                {
                    this.Middle.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Center;
                }
                if (interpolationValue < 1f)
                {
                    this.Middle.YUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                }
                // Right mirrors Left. It shares the same colour, the same 64-pixel width and the
                // same container-relative height of -128.
                setRightBlue = true;
                fromRightBlue = 0;
                setRightGreen = true;
                fromRightGreen = 175;
                setRightHeight = true;
                fromRightHeight = -128f;
                if (interpolationValue < 1f)
                {
                    this.Right.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                }
                setRightRed = true;
                fromRightRed = 0;
                if (interpolationValue < 1f)
                {
                    this.SetProperty("Right.SourceFile", "AllUIAssets.png");
                }
                if (interpolationValue < 1f)
                {
                    this.Right.TextureAddress = Gum.Managers.TextureAddress.Custom;
                }
                // Right samples x 192, y 64, 64 by 128 pixels. That is the strip between the
                // top-right and bottom-right corner rectangles.
                setRightTextureHeight = true;
                fromRightTextureHeight = 128;
                setRightTextureLeft = true;
                fromRightTextureLeft = 192;
                setRightTextureTop = true;
                fromRightTextureTop = 64;
                setRightTextureWidth = true;
                fromRightTextureWidth = 64;
                setRightWidth = true;
                fromRightWidth = 64f;
                if (interpolationValue < 1f)
                {
                    this.Right.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                }
                // Right is pinned to the container's right edge through a Right origin with
                // PixelsFromLarge, and centred vertically like Left.
                setRightX = true;
                fromRightX = 0f;
                if (interpolationValue < 1f)
                {
                    this.Right.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Right;
                }
                if (interpolationValue < 1f)
                {
                    this.Right.XUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
                }
                setRightY = true;
                fromRightY = 0f;
                if (interpolationValue < 1f)
                {
                    this.Right.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Center;
                }
                if (interpolationValue < 1f)
                {
                    this.Right.YUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                }
                // Top mirrors Bottom. It is an absolute 64 pixels tall and 128 pixels narrower
                // than the container.
                setTopBlue = true;
                fromTopBlue = 0;
                setTopGreen = true;
                fromTopGreen = 175;
                setTopHeight = true;
                fromTopHeight = 64f;
                if (interpolationValue < 1f)
                {
                    this.Top.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                }
                setTopRed = true;
                fromTopRed = 0;
                if (interpolationValue < 1f)
                {
                    this.SetProperty("Top.SourceFile", "AllUIAssets.png");
                }
                if (interpolationValue < 1f)
                {
                    this.Top.TextureAddress = Gum.Managers.TextureAddress.Custom;
                }
                // Top samples x 64, y 0, 128 by 64 pixels. That is the band between the top-left
                // and top-right corner rectangles.
                setTopTextureHeight = true;
                fromTopTextureHeight = 64;
                setTopTextureLeft = true;
                fromTopTextureLeft = 64;
                setTopTextureTop = true;
                fromTopTextureTop = 0;
                setTopTextureWidth = true;
                fromTopTextureWidth = 128;
                setTopWidth = true;
                fromTopWidth = -128f;
                if (interpolationValue < 1f)
                {
                    this.Top.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                }
                setTopX = true;
                fromTopX = 0f;
                if (interpolationValue < 1f)
                {
                    this.Top.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                }
                if (interpolationValue < 1f)
                {
                    this.Top.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                }
                // Top's Y of 0 with a Top origin and PixelsFromSmall units puts its upper edge on
                // the container's upper edge, and it is centred horizontally like Bottom.
                setTopY = true;
                fromTopY = 0f;
                if (interpolationValue < 1f)
                {
                    this.Top.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
                }
                if (interpolationValue < 1f)
                {
                    this.Top.YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                }
                // TopLeft is another fixed 64 by 64 corner in the shared edge colour.
                setTopLeftBlue = true;
                fromTopLeftBlue = 0;
                setTopLeftGreen = true;
                fromTopLeftGreen = 175;
                setTopLeftHeight = true;
                fromTopLeftHeight = 64f;
                if (interpolationValue < 1f)
                {
                    this.TopLeft.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                }
                setTopLeftRed = true;
                fromTopLeftRed = 0;
                if (interpolationValue < 1f)
                {
                    this.SetProperty("TopLeft.SourceFile", "AllUIAssets.png");
                }
                if (interpolationValue < 1f)
                {
                    this.TopLeft.TextureAddress = Gum.Managers.TextureAddress.Custom;
                }
                // TopLeft samples the 64 by 64 rectangle at the origin of the source image, x 0, y
                // 0.
                setTopLeftTextureHeight = true;
                fromTopLeftTextureHeight = 64;
                setTopLeftTextureLeft = true;
                fromTopLeftTextureLeft = 0;
                setTopLeftTextureTop = true;
                fromTopLeftTextureTop = 0;
                setTopLeftTextureWidth = true;
                fromTopLeftTextureWidth = 64;
                setTopLeftWidth = true;
                fromTopLeftWidth = 64f;
                if (interpolationValue < 1f)
                {
                    this.TopLeft.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                }
                // TopLeft's Left and Top origins with PixelsFromSmall on both axes pin it into the
                // container's upper-left corner.
                setTopLeftX = true;
                fromTopLeftX = 0f;
                if (interpolationValue < 1f)
                {
                    this.TopLeft.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Left;
                }
                if (interpolationValue < 1f)
                {
                    this.TopLeft.XUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                }
                setTopLeftY = true;
                fromTopLeftY = 0f;
                if (interpolationValue < 1f)
                {
                    this.TopLeft.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
                }
                if (interpolationValue < 1f)
                {
                    this.TopLeft.YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                }
                // TopRight completes the four corners with the same colour and size as the others.
                setTopRightBlue = true;
                fromTopRightBlue = 0;
                setTopRightGreen = true;
                fromTopRightGreen = 175;
                setTopRightHeight = true;
                fromTopRightHeight = 64f;
                if (interpolationValue < 1f)
                {
                    this.TopRight.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                }
                setTopRightRed = true;
                fromTopRightRed = 0;
                if (interpolationValue < 1f)
                {
                    this.SetProperty("TopRight.SourceFile", "AllUIAssets.png");
                }
                if (interpolationValue < 1f)
                {
                    this.TopRight.TextureAddress = Gum.Managers.TextureAddress.Custom;
                }
                // TopRight samples x 192, y 0, 64 by 64 pixels. Together, the four corner
                // rectangles bound a 256 by 256 area of the source image.
                setTopRightTextureHeight = true;
                fromTopRightTextureHeight = 64;
                setTopRightTextureLeft = true;
                fromTopRightTextureLeft = 192;
                setTopRightTextureTop = true;
                fromTopRightTextureTop = 0;
                setTopRightTextureWidth = true;
                fromTopRightTextureWidth = 64;
                setTopRightWidth = true;
                fromTopRightWidth = 64f;
                if (interpolationValue < 1f)
                {
                    this.TopRight.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                }
                // TopRight's Right origin with PixelsFromLarge on X, and Top origin with
                // PixelsFromSmall on Y, pin it into the container's upper-right corner.
                setTopRightX = true;
                fromTopRightX = 0f;
                if (interpolationValue < 1f)
                {
                    this.TopRight.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Right;
                }
                if (interpolationValue < 1f)
                {
                    this.TopRight.XUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
                }
                setTopRightY = true;
                fromTopRightY = 0f;
                if (interpolationValue < 1f)
                {
                    this.TopRight.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
                }
                if (interpolationValue < 1f)
                {
                    this.TopRight.YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                }
                // Visible is treated like the unit settings. It is applied directly from whichever
                // state owns the snap, never blended.
                if (interpolationValue < 1f)
                {
                    this.Visible = true;
                }
                // The container's width is 8.223843 in Percentage units. A 1280-pixel-wide parent
                // gives a box about 105.27 pixels wide.
                setWidth = true;
                fromWidth = 8.223843f;
                if (interpolationValue < 1f)
                {
                    this.WidthUnits = Gum.DataTypes.DimensionUnitType.Percentage;
                }
                // With WrapsChildren false, child layout does not wrap children onto new rows or
                // columns.
                if (interpolationValue < 1f)
                {
                    this.WrapsChildren = false;
                }
                // X of -0.1339325 in Percentage units with a Left origin shifts the box slightly
                // left of its parent's left edge. With a 1280-pixel parent, the offset is about
                // 1.71 pixels.
                setX = true;
                fromX = -0.1339325f;
                if (interpolationValue < 1f)
                {
                    this.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Left;
                }
                if (interpolationValue < 1f)
                {
                    this.XUnits = Gum.Converters.GeneralUnitType.Percentage;
                }
                // Y of -0.008815452 in Percentage units with a Top origin is a very small upward
                // offset. With a 720-pixel parent, it is about 0.063 pixels.
                setY = true;
                fromY = -0.008815452f;
                if (interpolationValue < 1f)
                {
                    this.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
                }
                if (interpolationValue < 1f)
                {
                    this.YUnits = Gum.Converters.GeneralUnitType.Percentage;
                }
            }

            // Ending values come from the second state. This block mirrors the first one value for
            // value, so a Default-to-Default call blends equal pairs and lands on the same numbers
            // at every interpolationValue. Any change to a Default value must be made in both
            // blocks, or that blend would move between the two versions of the value.
            if (secondState == VariableState.Default)
            {
                // Only the WasSet0 flags and the to values are filled here. The set flags belong
                // to the first state, and a property needs both to be blended.
                bottomBlueWasSet0 = true;
                toBottomBlue = 0;
                bottomGreenWasSet0 = true;
                toBottomGreen = 175;
                bottomHeightWasSet0 = true;
                toBottomHeight = 64f;
                // The >= 1 test is the exact complement of the first block's < 1 test. From 1
                // upward, the second state's non-blendable settings are written and the first
                // state's are not. A NaN interpolationValue fails both comparisons, so neither
                // block writes these settings.
                if (interpolationValue >= 1f)
                {
                    this.Bottom.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                }
                bottomRedWasSet0 = true;
                toBottomRed = 0;
                if (interpolationValue >= 1f)
                {
                    // The same dotted-path SetProperty call as in the first block assigns Bottom's
                    // source image. This time it applies only once the snap has passed to the
                    // second state.
                    this.SetProperty("Bottom.SourceFile", "AllUIAssets.png");
                }
                if (interpolationValue >= 1f)
                {
                    this.Bottom.TextureAddress = Gum.Managers.TextureAddress.Custom;
                }
                bottomTextureHeightWasSet0 = true;
                toBottomTextureHeight = 64;
                bottomTextureLeftWasSet0 = true;
                toBottomTextureLeft = 64;
                bottomTextureTopWasSet0 = true;
                toBottomTextureTop = 192;
                bottomTextureWidthWasSet0 = true;
                toBottomTextureWidth = 128;
                // The ending width of -128 matches the starting width. Bottom's container-relative
                // width is therefore unchanged by any Default-to-Default blend.
                bottomWidthWasSet0 = true;
                toBottomWidth = -128f;
                if (interpolationValue >= 1f)
                {
                    this.Bottom.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                }
                bottomXWasSet0 = true;
                toBottomX = 0f;
                if (interpolationValue >= 1f)
                {
                    this.Bottom.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                }
                if (interpolationValue >= 1f)
                {
                    this.Bottom.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                }
                bottomYWasSet0 = true;
                toBottomY = 0f;
                if (interpolationValue >= 1f)
                {
                    this.Bottom.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Bottom;
                }
                if (interpolationValue >= 1f)
                {
                    this.Bottom.YUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
                }
                // BottomLeft's ending values repeat its starting ones exactly: colour 0, 175, 0,
                // texture at x 0, y 192, size 64, and position zero.
                bottomLeftBlueWasSet0 = true;
                toBottomLeftBlue = 0;
                bottomLeftGreenWasSet0 = true;
                toBottomLeftGreen = 175;
                bottomLeftHeightWasSet0 = true;
                toBottomLeftHeight = 64f;
                if (interpolationValue >= 1f)
                {
                    this.BottomLeft.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                }
                bottomLeftRedWasSet0 = true;
                toBottomLeftRed = 0;
                if (interpolationValue >= 1f)
                {
                    this.SetProperty("BottomLeft.SourceFile", "AllUIAssets.png");
                }
                if (interpolationValue >= 1f)
                {
                    this.BottomLeft.TextureAddress = Gum.Managers.TextureAddress.Custom;
                }
                // The ending texture rectangle for BottomLeft must match the starting one.
                // Otherwise the rounded blend would slide the sampled rectangle across the source
                // image as interpolationValue moves.
                bottomLeftTextureHeightWasSet0 = true;
                toBottomLeftTextureHeight = 64;
                bottomLeftTextureLeftWasSet0 = true;
                toBottomLeftTextureLeft = 0;
                bottomLeftTextureTopWasSet0 = true;
                toBottomLeftTextureTop = 192;
                bottomLeftTextureWidthWasSet0 = true;
                toBottomLeftTextureWidth = 64;
                bottomLeftWidthWasSet0 = true;
                toBottomLeftWidth = 64f;
                if (interpolationValue >= 1f)
                {
                    this.BottomLeft.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                }
                bottomLeftXWasSet0 = true;
                toBottomLeftX = 0f;
                if (interpolationValue >= 1f)
                {
                    this.BottomLeft.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Left;
                }
                if (interpolationValue >= 1f)
                {
                    this.BottomLeft.XUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                }
                bottomLeftYWasSet0 = true;
                toBottomLeftY = 0f;
                if (interpolationValue >= 1f)
                {
                    this.BottomLeft.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Bottom;
                }
                if (interpolationValue >= 1f)
                {
                    this.BottomLeft.YUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
                }
                // BottomRight's ending values also repeat its starting ones, including the texture
                // corner at x 192, y 192.
                bottomRightBlueWasSet0 = true;
                toBottomRightBlue = 0;
                bottomRightGreenWasSet0 = true;
                toBottomRightGreen = 175;
                bottomRightHeightWasSet0 = true;
                toBottomRightHeight = 64f;
                if (interpolationValue >= 1f)
                {
                    this.BottomRight.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                }
                bottomRightRedWasSet0 = true;
                toBottomRightRed = 0;
                if (interpolationValue >= 1f)
                {
                    this.SetProperty("BottomRight.SourceFile", "AllUIAssets.png");
                }
                if (interpolationValue >= 1f)
                {
                    this.BottomRight.TextureAddress = Gum.Managers.TextureAddress.Custom;
                }
                bottomRightTextureHeightWasSet0 = true;
                toBottomRightTextureHeight = 64;
                bottomRightTextureLeftWasSet0 = true;
                toBottomRightTextureLeft = 192;
                bottomRightTextureTopWasSet0 = true;
                toBottomRightTextureTop = 192;
                bottomRightTextureWidthWasSet0 = true;
                toBottomRightTextureWidth = 64;
                bottomRightWidthWasSet0 = true;
                toBottomRightWidth = 64f;
                if (interpolationValue >= 1f)
                {
                    this.BottomRight.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                }
                bottomRightXWasSet0 = true;
                toBottomRightX = 0f;
                if (interpolationValue >= 1f)
                {
                    this.BottomRight.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Right;
                }
                if (interpolationValue >= 1f)
                {
                    this.BottomRight.XUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
                }
                bottomRightYWasSet0 = true;
                toBottomRightY = 0f;
                if (interpolationValue >= 1f)
                {
                    this.BottomRight.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Bottom;
                }
                if (interpolationValue >= 1f)
                {
                    this.BottomRight.YUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
                }
                // The container-level ChildrenLayout and ClipsChildren settings snap here for the
                // second state, under the same >= 1 rule.
                if (interpolationValue >= 1f)
                {
                    this.ChildrenLayout = Gum.Managers.ChildrenLayout.Regular;
                }
                if (interpolationValue >= 1f)
                {
                    this.ClipsChildren = false;
                }
                // The container's ending height is also 12.99866 percent. Like every other to
                // value in this block, it equals the first state's value.
                heightWasSet0 = true;
                toHeight = 12.99866f;
                if (interpolationValue >= 1f)
                {
                    this.HeightUnits = Gum.DataTypes.DimensionUnitType.Percentage;
                }
                // Left's ending values mirror its starting ones, with height -128 relative to the
                // container and width 64 absolute.
                leftBlueWasSet0 = true;
                toLeftBlue = 0;
                leftGreenWasSet0 = true;
                toLeftGreen = 175;
                leftHeightWasSet0 = true;
                toLeftHeight = -128f;
                if (interpolationValue >= 1f)
                {
                    this.Left.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                }
                leftRedWasSet0 = true;
                toLeftRed = 0;
                if (interpolationValue >= 1f)
                {
                    this.SetProperty("Left.SourceFile", "AllUIAssets.png");
                }
                if (interpolationValue >= 1f)
                {
                    this.Left.TextureAddress = Gum.Managers.TextureAddress.Custom;
                }
                leftTextureHeightWasSet0 = true;
                toLeftTextureHeight = 128;
                leftTextureLeftWasSet0 = true;
                toLeftTextureLeft = 0;
                leftTextureTopWasSet0 = true;
                toLeftTextureTop = 64;
                leftTextureWidthWasSet0 = true;
                toLeftTextureWidth = 64;
                leftWidthWasSet0 = true;
                toLeftWidth = 64f;
                if (interpolationValue >= 1f)
                {
                    this.Left.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                }
                leftXWasSet0 = true;
                toLeftX = 0f;
                if (interpolationValue >= 1f)
                {
                    this.Left.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Left;
                }
                if (interpolationValue >= 1f)
                {
                    this.Left.XUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                }
                leftYWasSet0 = true;
                toLeftY = 0f;
                if (interpolationValue >= 1f)
                {
                    this.Left.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Center;
                }
                if (interpolationValue >= 1f)
                {
                    this.Left.YUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                }
                // Middle's ending alpha of 255 and its colour 0, 30, 0 equal the starting values,
                // so the blend leaves Middle's tint unchanged.
                middleAlphaWasSet0 = true;
                toMiddleAlpha = 255;
                middleBlueWasSet0 = true;
                toMiddleBlue = 0;
                middleGreenWasSet0 = true;
                toMiddleGreen = 30;
                middleHeightWasSet0 = true;
                toMiddleHeight = -64f;
                if (interpolationValue >= 1f)
                {
                    this.Middle.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                }
                middleRedWasSet0 = true;
                toMiddleRed = 0;
                if (interpolationValue >= 1f)
                {
                    this.SetProperty("Middle.SourceFile", "AllUIAssets.png");
                }
                if (interpolationValue >= 1f)
                {
                    this.Middle.TextureAddress = Gum.Managers.TextureAddress.Custom;
                }
                // Middle's ending texture rectangle is the same single texel at x 36, y 36. A 1 by
                // 1 size blended from 1 to 1 rounds back to 1 at every interpolationValue.
                middleTextureHeightWasSet0 = true;
                toMiddleTextureHeight = 1;
                middleTextureLeftWasSet0 = true;
                toMiddleTextureLeft = 36;
                middleTextureTopWasSet0 = true;
                toMiddleTextureTop = 36;
                middleTextureWidthWasSet0 = true;
                toMiddleTextureWidth = 1;
                middleWidthWasSet0 = true;
                toMiddleWidth = -64f;
                if (interpolationValue >= 1f)
                {
                    this.Middle.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                }
                middleXWasSet0 = true;
                toMiddleX = 0f;
                if (interpolationValue >= 1f)
                {
                    this.Middle.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                }
                if (interpolationValue >= 1f)
                {
                    this.Middle.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                }
                middleYWasSet0 = true;
                toMiddleY = 0f;
                if (interpolationValue >= 1f)
                {
                    this.Middle.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Center;
                }
                if (interpolationValue >= 1f)
                {
                    this.Middle.YUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                }
                // Right's ending values mirror its starting ones, including the texture strip at x
                // 192, y 64.
                rightBlueWasSet0 = true;
                toRightBlue = 0;
                rightGreenWasSet0 = true;
                toRightGreen = 175;
                rightHeightWasSet0 = true;
                toRightHeight = -128f;
                if (interpolationValue >= 1f)
                {
                    this.Right.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                }
                rightRedWasSet0 = true;
                toRightRed = 0;
                if (interpolationValue >= 1f)
                {
                    this.SetProperty("Right.SourceFile", "AllUIAssets.png");
                }
                if (interpolationValue >= 1f)
                {
                    this.Right.TextureAddress = Gum.Managers.TextureAddress.Custom;
                }
                rightTextureHeightWasSet0 = true;
                toRightTextureHeight = 128;
                rightTextureLeftWasSet0 = true;
                toRightTextureLeft = 192;
                rightTextureTopWasSet0 = true;
                toRightTextureTop = 64;
                rightTextureWidthWasSet0 = true;
                toRightTextureWidth = 64;
                rightWidthWasSet0 = true;
                toRightWidth = 64f;
                if (interpolationValue >= 1f)
                {
                    this.Right.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                }
                rightXWasSet0 = true;
                toRightX = 0f;
                if (interpolationValue >= 1f)
                {
                    this.Right.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Right;
                }
                if (interpolationValue >= 1f)
                {
                    this.Right.XUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
                }
                rightYWasSet0 = true;
                toRightY = 0f;
                if (interpolationValue >= 1f)
                {
                    this.Right.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Center;
                }
                if (interpolationValue >= 1f)
                {
                    this.Right.YUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                }
                // Top's ending values mirror its starting ones, including the texture band at x
                // 64, y 0.
                topBlueWasSet0 = true;
                toTopBlue = 0;
                topGreenWasSet0 = true;
                toTopGreen = 175;
                topHeightWasSet0 = true;
                toTopHeight = 64f;
                if (interpolationValue >= 1f)
                {
                    this.Top.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                }
                topRedWasSet0 = true;
                toTopRed = 0;
                if (interpolationValue >= 1f)
                {
                    this.SetProperty("Top.SourceFile", "AllUIAssets.png");
                }
                if (interpolationValue >= 1f)
                {
                    this.Top.TextureAddress = Gum.Managers.TextureAddress.Custom;
                }
                topTextureHeightWasSet0 = true;
                toTopTextureHeight = 64;
                topTextureLeftWasSet0 = true;
                toTopTextureLeft = 64;
                topTextureTopWasSet0 = true;
                toTopTextureTop = 0;
                topTextureWidthWasSet0 = true;
                toTopTextureWidth = 128;
                topWidthWasSet0 = true;
                toTopWidth = -128f;
                if (interpolationValue >= 1f)
                {
                    this.Top.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                }
                topXWasSet0 = true;
                toTopX = 0f;
                if (interpolationValue >= 1f)
                {
                    this.Top.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                }
                if (interpolationValue >= 1f)
                {
                    this.Top.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                }
                topYWasSet0 = true;
                toTopY = 0f;
                if (interpolationValue >= 1f)
                {
                    this.Top.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
                }
                if (interpolationValue >= 1f)
                {
                    this.Top.YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                }
                // TopLeft's ending values mirror its starting ones, with the corner texture at x
                // 0, y 0.
                topLeftBlueWasSet0 = true;
                toTopLeftBlue = 0;
                topLeftGreenWasSet0 = true;
                toTopLeftGreen = 175;
                topLeftHeightWasSet0 = true;
                toTopLeftHeight = 64f;
                if (interpolationValue >= 1f)
                {
                    this.TopLeft.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                }
                topLeftRedWasSet0 = true;
                toTopLeftRed = 0;
                if (interpolationValue >= 1f)
                {
                    this.SetProperty("TopLeft.SourceFile", "AllUIAssets.png");
                }
                if (interpolationValue >= 1f)
                {
                    this.TopLeft.TextureAddress = Gum.Managers.TextureAddress.Custom;
                }
                topLeftTextureHeightWasSet0 = true;
                toTopLeftTextureHeight = 64;
                topLeftTextureLeftWasSet0 = true;
                toTopLeftTextureLeft = 0;
                topLeftTextureTopWasSet0 = true;
                toTopLeftTextureTop = 0;
                topLeftTextureWidthWasSet0 = true;
                toTopLeftTextureWidth = 64;
                topLeftWidthWasSet0 = true;
                toTopLeftWidth = 64f;
                if (interpolationValue >= 1f)
                {
                    this.TopLeft.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                }
                topLeftXWasSet0 = true;
                toTopLeftX = 0f;
                if (interpolationValue >= 1f)
                {
                    this.TopLeft.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Left;
                }
                if (interpolationValue >= 1f)
                {
                    this.TopLeft.XUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                }
                topLeftYWasSet0 = true;
                toTopLeftY = 0f;
                if (interpolationValue >= 1f)
                {
                    this.TopLeft.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
                }
                if (interpolationValue >= 1f)
                {
                    this.TopLeft.YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                }
                // TopRight's ending values mirror its starting ones, with the corner texture at x
                // 192, y 0.
                topRightBlueWasSet0 = true;
                toTopRightBlue = 0;
                topRightGreenWasSet0 = true;
                toTopRightGreen = 175;
                topRightHeightWasSet0 = true;
                toTopRightHeight = 64f;
                if (interpolationValue >= 1f)
                {
                    this.TopRight.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                }
                topRightRedWasSet0 = true;
                toTopRightRed = 0;
                if (interpolationValue >= 1f)
                {
                    this.SetProperty("TopRight.SourceFile", "AllUIAssets.png");
                }
                if (interpolationValue >= 1f)
                {
                    this.TopRight.TextureAddress = Gum.Managers.TextureAddress.Custom;
                }
                topRightTextureHeightWasSet0 = true;
                toTopRightTextureHeight = 64;
                topRightTextureLeftWasSet0 = true;
                toTopRightTextureLeft = 192;
                topRightTextureTopWasSet0 = true;
                toTopRightTextureTop = 0;
                topRightTextureWidthWasSet0 = true;
                toTopRightTextureWidth = 64;
                topRightWidthWasSet0 = true;
                toTopRightWidth = 64f;
                if (interpolationValue >= 1f)
                {
                    this.TopRight.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                }
                topRightXWasSet0 = true;
                toTopRightX = 0f;
                if (interpolationValue >= 1f)
                {
                    this.TopRight.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Right;
                }
                if (interpolationValue >= 1f)
                {
                    this.TopRight.XUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
                }
                topRightYWasSet0 = true;
                toTopRightY = 0f;
                if (interpolationValue >= 1f)
                {
                    this.TopRight.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
                }
                if (interpolationValue >= 1f)
                {
                    this.TopRight.YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                }
                // Visible snaps to true here once interpolationValue reaches one, matching the
                // first block's setting.
                if (interpolationValue >= 1f)
                {
                    this.Visible = true;
                }
                // The container's ending width, X and Y repeat the first state's percentages
                // exactly.
                widthWasSet0 = true;
                toWidth = 8.223843f;
                if (interpolationValue >= 1f)
                {
                    this.WidthUnits = Gum.DataTypes.DimensionUnitType.Percentage;
                }
                if (interpolationValue >= 1f)
                {
                    this.WrapsChildren = false;
                }
                xWasSet0 = true;
                toX = -0.1339325f;
                if (interpolationValue >= 1f)
                {
                    this.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Left;
                }
                if (interpolationValue >= 1f)
                {
                    this.XUnits = Gum.Converters.GeneralUnitType.Percentage;
                }
                yWasSet0 = true;
                toY = -0.008815452f;
                if (interpolationValue >= 1f)
                {
                    this.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
                }
                if (interpolationValue >= 1f)
                {
                    this.YUnits = Gum.Converters.GeneralUnitType.Percentage;
                }
            }

            // From here on, each blendable property is written only if both of its flags are set.
            // The formula is from × (1 − t) + to × t. For ints, the float result goes through
            // RoundToInt. With Bottom.Green going from 175 to 175 at t 0.25, this gives 131.25 +
            // 43.75 = 175. Going from 0 to 175 at t 0.4 would give 70.
            if (setBottomBlue && bottomBlueWasSet0)
            {
                // Multiplying an int by the float weight promotes the sum to float before
                // rounding. No precision is lost to integer division, and the result becomes an
                // int only at the assignment.
                this.Bottom.Blue = FlatRedBall.Math.MathFunctions.RoundToInt(fromBottomBlue * (1 - interpolationValue) + toBottomBlue * interpolationValue);
            }
            if (setBottomGreen && bottomGreenWasSet0)
            {
                this.Bottom.Green = FlatRedBall.Math.MathFunctions.RoundToInt(fromBottomGreen * (1 - interpolationValue) + toBottomGreen * interpolationValue);
            }
            if (setBottomHeight && bottomHeightWasSet0)
            {
                // Float properties take the weighted sum directly, and the cast keeps the
                // assignment float-typed. Blending Bottom's height from 64 to 64 gives 64 × (1 −
                // t) + 64 × t, which is 64.
                this.Bottom.Height = (float)(((fromBottomHeight * (1 - interpolationValue)) + (toBottomHeight * interpolationValue)));
            }
            if (setBottomRed && bottomRedWasSet0)
            {
                this.Bottom.Red = FlatRedBall.Math.MathFunctions.RoundToInt(fromBottomRed * (1 - interpolationValue) + toBottomRed * interpolationValue);
            }
            if (setBottomTextureHeight && bottomTextureHeightWasSet0)
            {
                // Texture coordinates are rounded like colours, so the sampled rectangle always
                // lands on whole pixels even partway through a blend.
                this.Bottom.TextureHeight = FlatRedBall.Math.MathFunctions.RoundToInt(fromBottomTextureHeight * (1 - interpolationValue) + toBottomTextureHeight * interpolationValue);
            }
            if (setBottomTextureLeft && bottomTextureLeftWasSet0)
            {
                this.Bottom.TextureLeft = FlatRedBall.Math.MathFunctions.RoundToInt(fromBottomTextureLeft * (1 - interpolationValue) + toBottomTextureLeft * interpolationValue);
            }
            if (setBottomTextureTop && bottomTextureTopWasSet0)
            {
                this.Bottom.TextureTop = FlatRedBall.Math.MathFunctions.RoundToInt(fromBottomTextureTop * (1 - interpolationValue) + toBottomTextureTop * interpolationValue);
            }
            if (setBottomTextureWidth && bottomTextureWidthWasSet0)
            {
                this.Bottom.TextureWidth = FlatRedBall.Math.MathFunctions.RoundToInt(fromBottomTextureWidth * (1 - interpolationValue) + toBottomTextureWidth * interpolationValue);
            }
            // Width keeps whatever units the state blocks chose. Blending -128 to -128 still means
            // 128 pixels narrower than the container under RelativeToContainer units.
            if (setBottomWidth && bottomWidthWasSet0)
            {
                this.Bottom.Width = (float)(((fromBottomWidth * (1 - interpolationValue)) + (toBottomWidth * interpolationValue)));
            }
            if (setBottomX && bottomXWasSet0)
            {
                this.Bottom.X = (float)(((fromBottomX * (1 - interpolationValue)) + (toBottomX * interpolationValue)));
            }
            if (setBottomY && bottomYWasSet0)
            {
                this.Bottom.Y = (float)(((fromBottomY * (1 - interpolationValue)) + (toBottomY * interpolationValue)));
            }
            // The BottomLeft writes follow the same both-flags rule. Because each property is
            // guarded separately, a property supplied by only one state would be skipped while its
            // neighbours are still written.
            if (setBottomLeftBlue && bottomLeftBlueWasSet0)
            {
                this.BottomLeft.Blue = FlatRedBall.Math.MathFunctions.RoundToInt(fromBottomLeftBlue * (1 - interpolationValue) + toBottomLeftBlue * interpolationValue);
            }
            if (setBottomLeftGreen && bottomLeftGreenWasSet0)
            {
                this.BottomLeft.Green = FlatRedBall.Math.MathFunctions.RoundToInt(fromBottomLeftGreen * (1 - interpolationValue) + toBottomLeftGreen * interpolationValue);
            }
            if (setBottomLeftHeight && bottomLeftHeightWasSet0)
            {
                this.BottomLeft.Height = (float)(((fromBottomLeftHeight * (1 - interpolationValue)) + (toBottomLeftHeight * interpolationValue)));
            }
            if (setBottomLeftRed && bottomLeftRedWasSet0)
            {
                this.BottomLeft.Red = FlatRedBall.Math.MathFunctions.RoundToInt(fromBottomLeftRed * (1 - interpolationValue) + toBottomLeftRed * interpolationValue);
            }
            if (setBottomLeftTextureHeight && bottomLeftTextureHeightWasSet0)
            {
                this.BottomLeft.TextureHeight = FlatRedBall.Math.MathFunctions.RoundToInt(fromBottomLeftTextureHeight * (1 - interpolationValue) + toBottomLeftTextureHeight * interpolationValue);
            }
            if (setBottomLeftTextureLeft && bottomLeftTextureLeftWasSet0)
            {
                this.BottomLeft.TextureLeft = FlatRedBall.Math.MathFunctions.RoundToInt(fromBottomLeftTextureLeft * (1 - interpolationValue) + toBottomLeftTextureLeft * interpolationValue);
            }
            if (setBottomLeftTextureTop && bottomLeftTextureTopWasSet0)
            {
                this.BottomLeft.TextureTop = FlatRedBall.Math.MathFunctions.RoundToInt(fromBottomLeftTextureTop * (1 - interpolationValue) + toBottomLeftTextureTop * interpolationValue);
            }
            if (setBottomLeftTextureWidth && bottomLeftTextureWidthWasSet0)
            {
                this.BottomLeft.TextureWidth = FlatRedBall.Math.MathFunctions.RoundToInt(fromBottomLeftTextureWidth * (1 - interpolationValue) + toBottomLeftTextureWidth * interpolationValue);
            }
            if (setBottomLeftWidth && bottomLeftWidthWasSet0)
            {
                this.BottomLeft.Width = (float)(((fromBottomLeftWidth * (1 - interpolationValue)) + (toBottomLeftWidth * interpolationValue)));
            }
            if (setBottomLeftX && bottomLeftXWasSet0)
            {
                this.BottomLeft.X = (float)(((fromBottomLeftX * (1 - interpolationValue)) + (toBottomLeftX * interpolationValue)));
            }
            if (setBottomLeftY && bottomLeftYWasSet0)
            {
                this.BottomLeft.Y = (float)(((fromBottomLeftY * (1 - interpolationValue)) + (toBottomLeftY * interpolationValue)));
            }
            // BottomRight's properties are blended in the same order as the other pieces. Each
            // assignment is independent, so the order does not change any computed value.
            if (setBottomRightBlue && bottomRightBlueWasSet0)
            {
                this.BottomRight.Blue = FlatRedBall.Math.MathFunctions.RoundToInt(fromBottomRightBlue * (1 - interpolationValue) + toBottomRightBlue * interpolationValue);
            }
            if (setBottomRightGreen && bottomRightGreenWasSet0)
            {
                this.BottomRight.Green = FlatRedBall.Math.MathFunctions.RoundToInt(fromBottomRightGreen * (1 - interpolationValue) + toBottomRightGreen * interpolationValue);
            }
            if (setBottomRightHeight && bottomRightHeightWasSet0)
            {
                this.BottomRight.Height = (float)(((fromBottomRightHeight * (1 - interpolationValue)) + (toBottomRightHeight * interpolationValue)));
            }
            if (setBottomRightRed && bottomRightRedWasSet0)
            {
                this.BottomRight.Red = FlatRedBall.Math.MathFunctions.RoundToInt(fromBottomRightRed * (1 - interpolationValue) + toBottomRightRed * interpolationValue);
            }
            if (setBottomRightTextureHeight && bottomRightTextureHeightWasSet0)
            {
                this.BottomRight.TextureHeight = FlatRedBall.Math.MathFunctions.RoundToInt(fromBottomRightTextureHeight * (1 - interpolationValue) + toBottomRightTextureHeight * interpolationValue);
            }
            if (setBottomRightTextureLeft && bottomRightTextureLeftWasSet0)
            {
                this.BottomRight.TextureLeft = FlatRedBall.Math.MathFunctions.RoundToInt(fromBottomRightTextureLeft * (1 - interpolationValue) + toBottomRightTextureLeft * interpolationValue);
            }
            if (setBottomRightTextureTop && bottomRightTextureTopWasSet0)
            {
                this.BottomRight.TextureTop = FlatRedBall.Math.MathFunctions.RoundToInt(fromBottomRightTextureTop * (1 - interpolationValue) + toBottomRightTextureTop * interpolationValue);
            }
            if (setBottomRightTextureWidth && bottomRightTextureWidthWasSet0)
            {
                this.BottomRight.TextureWidth = FlatRedBall.Math.MathFunctions.RoundToInt(fromBottomRightTextureWidth * (1 - interpolationValue) + toBottomRightTextureWidth * interpolationValue);
            }
            if (setBottomRightWidth && bottomRightWidthWasSet0)
            {
                this.BottomRight.Width = (float)(((fromBottomRightWidth * (1 - interpolationValue)) + (toBottomRightWidth * interpolationValue)));
            }
            if (setBottomRightX && bottomRightXWasSet0)
            {
                this.BottomRight.X = (float)(((fromBottomRightX * (1 - interpolationValue)) + (toBottomRightX * interpolationValue)));
            }
            if (setBottomRightY && bottomRightYWasSet0)
            {
                this.BottomRight.Y = (float)(((fromBottomRightY * (1 - interpolationValue)) + (toBottomRightY * interpolationValue)));
            }
            // The container's height blends in whatever units are current. At t below 1, those are
            // the first state's units, and from 1 upward they are the second state's.
            if (setHeight && heightWasSet0)
            {
                this.Height = (float)(((fromHeight * (1 - interpolationValue)) + (toHeight * interpolationValue)));
            }
            if (setLeftBlue && leftBlueWasSet0)
            {
                this.Left.Blue = FlatRedBall.Math.MathFunctions.RoundToInt(fromLeftBlue * (1 - interpolationValue) + toLeftBlue * interpolationValue);
            }
            if (setLeftGreen && leftGreenWasSet0)
            {
                this.Left.Green = FlatRedBall.Math.MathFunctions.RoundToInt(fromLeftGreen * (1 - interpolationValue) + toLeftGreen * interpolationValue);
            }
            if (setLeftHeight && leftHeightWasSet0)
            {
                this.Left.Height = (float)(((fromLeftHeight * (1 - interpolationValue)) + (toLeftHeight * interpolationValue)));
            }
            if (setLeftRed && leftRedWasSet0)
            {
                this.Left.Red = FlatRedBall.Math.MathFunctions.RoundToInt(fromLeftRed * (1 - interpolationValue) + toLeftRed * interpolationValue);
            }
            if (setLeftTextureHeight && leftTextureHeightWasSet0)
            {
                this.Left.TextureHeight = FlatRedBall.Math.MathFunctions.RoundToInt(fromLeftTextureHeight * (1 - interpolationValue) + toLeftTextureHeight * interpolationValue);
            }
            if (setLeftTextureLeft && leftTextureLeftWasSet0)
            {
                this.Left.TextureLeft = FlatRedBall.Math.MathFunctions.RoundToInt(fromLeftTextureLeft * (1 - interpolationValue) + toLeftTextureLeft * interpolationValue);
            }
            if (setLeftTextureTop && leftTextureTopWasSet0)
            {
                this.Left.TextureTop = FlatRedBall.Math.MathFunctions.RoundToInt(fromLeftTextureTop * (1 - interpolationValue) + toLeftTextureTop * interpolationValue);
            }
            if (setLeftTextureWidth && leftTextureWidthWasSet0)
            {
                this.Left.TextureWidth = FlatRedBall.Math.MathFunctions.RoundToInt(fromLeftTextureWidth * (1 - interpolationValue) + toLeftTextureWidth * interpolationValue);
            }
            if (setLeftWidth && leftWidthWasSet0)
            {
                this.Left.Width = (float)(((fromLeftWidth * (1 - interpolationValue)) + (toLeftWidth * interpolationValue)));
            }
            if (setLeftX && leftXWasSet0)
            {
                this.Left.X = (float)(((fromLeftX * (1 - interpolationValue)) + (toLeftX * interpolationValue)));
            }
            if (setLeftY && leftYWasSet0)
            {
                this.Left.Y = (float)(((fromLeftY * (1 - interpolationValue)) + (toLeftY * interpolationValue)));
            }
            // Middle.Alpha uses the same rounded blend as the colour channels. Going from 255 to
            // 255, it stays 255 at every interpolationValue.
            if (setMiddleAlpha && middleAlphaWasSet0)
            {
                this.Middle.Alpha = FlatRedBall.Math.MathFunctions.RoundToInt(fromMiddleAlpha * (1 - interpolationValue) + toMiddleAlpha * interpolationValue);
            }
            if (setMiddleBlue && middleBlueWasSet0)
            {
                this.Middle.Blue = FlatRedBall.Math.MathFunctions.RoundToInt(fromMiddleBlue * (1 - interpolationValue) + toMiddleBlue * interpolationValue);
            }
            if (setMiddleGreen && middleGreenWasSet0)
            {
                this.Middle.Green = FlatRedBall.Math.MathFunctions.RoundToInt(fromMiddleGreen * (1 - interpolationValue) + toMiddleGreen * interpolationValue);
            }
            if (setMiddleHeight && middleHeightWasSet0)
            {
                this.Middle.Height = (float)(((fromMiddleHeight * (1 - interpolationValue)) + (toMiddleHeight * interpolationValue)));
            }
            if (setMiddleRed && middleRedWasSet0)
            {
                this.Middle.Red = FlatRedBall.Math.MathFunctions.RoundToInt(fromMiddleRed * (1 - interpolationValue) + toMiddleRed * interpolationValue);
            }
            if (setMiddleTextureHeight && middleTextureHeightWasSet0)
            {
                // Middle's texture height and width blend from 1 to 1, so they round to 1 and the
                // single sampled texel does not change.
                this.Middle.TextureHeight = FlatRedBall.Math.MathFunctions.RoundToInt(fromMiddleTextureHeight * (1 - interpolationValue) + toMiddleTextureHeight * interpolationValue);
            }
            if (setMiddleTextureLeft && middleTextureLeftWasSet0)
            {
                this.Middle.TextureLeft = FlatRedBall.Math.MathFunctions.RoundToInt(fromMiddleTextureLeft * (1 - interpolationValue) + toMiddleTextureLeft * interpolationValue);
            }
            if (setMiddleTextureTop && middleTextureTopWasSet0)
            {
                this.Middle.TextureTop = FlatRedBall.Math.MathFunctions.RoundToInt(fromMiddleTextureTop * (1 - interpolationValue) + toMiddleTextureTop * interpolationValue);
            }
            if (setMiddleTextureWidth && middleTextureWidthWasSet0)
            {
                this.Middle.TextureWidth = FlatRedBall.Math.MathFunctions.RoundToInt(fromMiddleTextureWidth * (1 - interpolationValue) + toMiddleTextureWidth * interpolationValue);
            }
            if (setMiddleWidth && middleWidthWasSet0)
            {
                this.Middle.Width = (float)(((fromMiddleWidth * (1 - interpolationValue)) + (toMiddleWidth * interpolationValue)));
            }
            if (setMiddleX && middleXWasSet0)
            {
                this.Middle.X = (float)(((fromMiddleX * (1 - interpolationValue)) + (toMiddleX * interpolationValue)));
            }
            if (setMiddleY && middleYWasSet0)
            {
                this.Middle.Y = (float)(((fromMiddleY * (1 - interpolationValue)) + (toMiddleY * interpolationValue)));
            }
            // The Right piece's writes mirror Left's, and the same equal from and to values apply
            // to every property.
            if (setRightBlue && rightBlueWasSet0)
            {
                this.Right.Blue = FlatRedBall.Math.MathFunctions.RoundToInt(fromRightBlue * (1 - interpolationValue) + toRightBlue * interpolationValue);
            }
            if (setRightGreen && rightGreenWasSet0)
            {
                this.Right.Green = FlatRedBall.Math.MathFunctions.RoundToInt(fromRightGreen * (1 - interpolationValue) + toRightGreen * interpolationValue);
            }
            if (setRightHeight && rightHeightWasSet0)
            {
                this.Right.Height = (float)(((fromRightHeight * (1 - interpolationValue)) + (toRightHeight * interpolationValue)));
            }
            if (setRightRed && rightRedWasSet0)
            {
                this.Right.Red = FlatRedBall.Math.MathFunctions.RoundToInt(fromRightRed * (1 - interpolationValue) + toRightRed * interpolationValue);
            }
            if (setRightTextureHeight && rightTextureHeightWasSet0)
            {
                this.Right.TextureHeight = FlatRedBall.Math.MathFunctions.RoundToInt(fromRightTextureHeight * (1 - interpolationValue) + toRightTextureHeight * interpolationValue);
            }
            if (setRightTextureLeft && rightTextureLeftWasSet0)
            {
                this.Right.TextureLeft = FlatRedBall.Math.MathFunctions.RoundToInt(fromRightTextureLeft * (1 - interpolationValue) + toRightTextureLeft * interpolationValue);
            }
            if (setRightTextureTop && rightTextureTopWasSet0)
            {
                this.Right.TextureTop = FlatRedBall.Math.MathFunctions.RoundToInt(fromRightTextureTop * (1 - interpolationValue) + toRightTextureTop * interpolationValue);
            }
            if (setRightTextureWidth && rightTextureWidthWasSet0)
            {
                this.Right.TextureWidth = FlatRedBall.Math.MathFunctions.RoundToInt(fromRightTextureWidth * (1 - interpolationValue) + toRightTextureWidth * interpolationValue);
            }
            if (setRightWidth && rightWidthWasSet0)
            {
                this.Right.Width = (float)(((fromRightWidth * (1 - interpolationValue)) + (toRightWidth * interpolationValue)));
            }
            if (setRightX && rightXWasSet0)
            {
                this.Right.X = (float)(((fromRightX * (1 - interpolationValue)) + (toRightX * interpolationValue)));
            }
            if (setRightY && rightYWasSet0)
            {
                this.Right.Y = (float)(((fromRightY * (1 - interpolationValue)) + (toRightY * interpolationValue)));
            }
            // The Top piece's writes mirror Bottom's.
            if (setTopBlue && topBlueWasSet0)
            {
                this.Top.Blue = FlatRedBall.Math.MathFunctions.RoundToInt(fromTopBlue * (1 - interpolationValue) + toTopBlue * interpolationValue);
            }
            if (setTopGreen && topGreenWasSet0)
            {
                this.Top.Green = FlatRedBall.Math.MathFunctions.RoundToInt(fromTopGreen * (1 - interpolationValue) + toTopGreen * interpolationValue);
            }
            if (setTopHeight && topHeightWasSet0)
            {
                this.Top.Height = (float)(((fromTopHeight * (1 - interpolationValue)) + (toTopHeight * interpolationValue)));
            }
            if (setTopRed && topRedWasSet0)
            {
                this.Top.Red = FlatRedBall.Math.MathFunctions.RoundToInt(fromTopRed * (1 - interpolationValue) + toTopRed * interpolationValue);
            }
            if (setTopTextureHeight && topTextureHeightWasSet0)
            {
                this.Top.TextureHeight = FlatRedBall.Math.MathFunctions.RoundToInt(fromTopTextureHeight * (1 - interpolationValue) + toTopTextureHeight * interpolationValue);
            }
            if (setTopTextureLeft && topTextureLeftWasSet0)
            {
                this.Top.TextureLeft = FlatRedBall.Math.MathFunctions.RoundToInt(fromTopTextureLeft * (1 - interpolationValue) + toTopTextureLeft * interpolationValue);
            }
            if (setTopTextureTop && topTextureTopWasSet0)
            {
                this.Top.TextureTop = FlatRedBall.Math.MathFunctions.RoundToInt(fromTopTextureTop * (1 - interpolationValue) + toTopTextureTop * interpolationValue);
            }
            if (setTopTextureWidth && topTextureWidthWasSet0)
            {
                this.Top.TextureWidth = FlatRedBall.Math.MathFunctions.RoundToInt(fromTopTextureWidth * (1 - interpolationValue) + toTopTextureWidth * interpolationValue);
            }
            if (setTopWidth && topWidthWasSet0)
            {
                this.Top.Width = (float)(((fromTopWidth * (1 - interpolationValue)) + (toTopWidth * interpolationValue)));
            }
            if (setTopX && topXWasSet0)
            {
                this.Top.X = (float)(((fromTopX * (1 - interpolationValue)) + (toTopX * interpolationValue)));
            }
            if (setTopY && topYWasSet0)
            {
                this.Top.Y = (float)(((fromTopY * (1 - interpolationValue)) + (toTopY * interpolationValue)));
            }
            // TopLeft's corner values blend from 64 to 64 and from 0 to 0, so the corner keeps its
            // size and stays pinned.
            if (setTopLeftBlue && topLeftBlueWasSet0)
            {
                this.TopLeft.Blue = FlatRedBall.Math.MathFunctions.RoundToInt(fromTopLeftBlue * (1 - interpolationValue) + toTopLeftBlue * interpolationValue);
            }
            if (setTopLeftGreen && topLeftGreenWasSet0)
            {
                this.TopLeft.Green = FlatRedBall.Math.MathFunctions.RoundToInt(fromTopLeftGreen * (1 - interpolationValue) + toTopLeftGreen * interpolationValue);
            }
            if (setTopLeftHeight && topLeftHeightWasSet0)
            {
                this.TopLeft.Height = (float)(((fromTopLeftHeight * (1 - interpolationValue)) + (toTopLeftHeight * interpolationValue)));
            }
            if (setTopLeftRed && topLeftRedWasSet0)
            {
                this.TopLeft.Red = FlatRedBall.Math.MathFunctions.RoundToInt(fromTopLeftRed * (1 - interpolationValue) + toTopLeftRed * interpolationValue);
            }
            if (setTopLeftTextureHeight && topLeftTextureHeightWasSet0)
            {
                this.TopLeft.TextureHeight = FlatRedBall.Math.MathFunctions.RoundToInt(fromTopLeftTextureHeight * (1 - interpolationValue) + toTopLeftTextureHeight * interpolationValue);
            }
            if (setTopLeftTextureLeft && topLeftTextureLeftWasSet0)
            {
                this.TopLeft.TextureLeft = FlatRedBall.Math.MathFunctions.RoundToInt(fromTopLeftTextureLeft * (1 - interpolationValue) + toTopLeftTextureLeft * interpolationValue);
            }
            if (setTopLeftTextureTop && topLeftTextureTopWasSet0)
            {
                this.TopLeft.TextureTop = FlatRedBall.Math.MathFunctions.RoundToInt(fromTopLeftTextureTop * (1 - interpolationValue) + toTopLeftTextureTop * interpolationValue);
            }
            if (setTopLeftTextureWidth && topLeftTextureWidthWasSet0)
            {
                this.TopLeft.TextureWidth = FlatRedBall.Math.MathFunctions.RoundToInt(fromTopLeftTextureWidth * (1 - interpolationValue) + toTopLeftTextureWidth * interpolationValue);
            }
            if (setTopLeftWidth && topLeftWidthWasSet0)
            {
                this.TopLeft.Width = (float)(((fromTopLeftWidth * (1 - interpolationValue)) + (toTopLeftWidth * interpolationValue)));
            }
            if (setTopLeftX && topLeftXWasSet0)
            {
                this.TopLeft.X = (float)(((fromTopLeftX * (1 - interpolationValue)) + (toTopLeftX * interpolationValue)));
            }
            if (setTopLeftY && topLeftYWasSet0)
            {
                this.TopLeft.Y = (float)(((fromTopLeftY * (1 - interpolationValue)) + (toTopLeftY * interpolationValue)));
            }
            // TopRight is the last child piece to be written, before the container's own size and
            // position.
            if (setTopRightBlue && topRightBlueWasSet0)
            {
                this.TopRight.Blue = FlatRedBall.Math.MathFunctions.RoundToInt(fromTopRightBlue * (1 - interpolationValue) + toTopRightBlue * interpolationValue);
            }
            if (setTopRightGreen && topRightGreenWasSet0)
            {
                this.TopRight.Green = FlatRedBall.Math.MathFunctions.RoundToInt(fromTopRightGreen * (1 - interpolationValue) + toTopRightGreen * interpolationValue);
            }
            if (setTopRightHeight && topRightHeightWasSet0)
            {
                this.TopRight.Height = (float)(((fromTopRightHeight * (1 - interpolationValue)) + (toTopRightHeight * interpolationValue)));
            }
            if (setTopRightRed && topRightRedWasSet0)
            {
                this.TopRight.Red = FlatRedBall.Math.MathFunctions.RoundToInt(fromTopRightRed * (1 - interpolationValue) + toTopRightRed * interpolationValue);
            }
            if (setTopRightTextureHeight && topRightTextureHeightWasSet0)
            {
                this.TopRight.TextureHeight = FlatRedBall.Math.MathFunctions.RoundToInt(fromTopRightTextureHeight * (1 - interpolationValue) + toTopRightTextureHeight * interpolationValue);
            }
            if (setTopRightTextureLeft && topRightTextureLeftWasSet0)
            {
                this.TopRight.TextureLeft = FlatRedBall.Math.MathFunctions.RoundToInt(fromTopRightTextureLeft * (1 - interpolationValue) + toTopRightTextureLeft * interpolationValue);
            }
            if (setTopRightTextureTop && topRightTextureTopWasSet0)
            {
                this.TopRight.TextureTop = FlatRedBall.Math.MathFunctions.RoundToInt(fromTopRightTextureTop * (1 - interpolationValue) + toTopRightTextureTop * interpolationValue);
            }
            if (setTopRightTextureWidth && topRightTextureWidthWasSet0)
            {
                this.TopRight.TextureWidth = FlatRedBall.Math.MathFunctions.RoundToInt(fromTopRightTextureWidth * (1 - interpolationValue) + toTopRightTextureWidth * interpolationValue);
            }
            if (setTopRightWidth && topRightWidthWasSet0)
            {
                this.TopRight.Width = (float)(((fromTopRightWidth * (1 - interpolationValue)) + (toTopRightWidth * interpolationValue)));
            }
            if (setTopRightX && topRightXWasSet0)
            {
                this.TopRight.X = (float)(((fromTopRightX * (1 - interpolationValue)) + (toTopRightX * interpolationValue)));
            }
            if (setTopRightY && topRightYWasSet0)
            {
                this.TopRight.Y = (float)(((fromTopRightY * (1 - interpolationValue)) + (toTopRightY * interpolationValue)));
            }
            // The container's own width, X and Y are written last. Each is blended in the
            // percentage units already applied by whichever state block owned the snap.
            if (setWidth && widthWasSet0)
            {
                this.Width = (float)(((fromWidth * (1 - interpolationValue)) + (toWidth * interpolationValue)));
            }
            if (setX && xWasSet0)
            {
                this.X = (float)(((fromX * (1 - interpolationValue)) + (toX * interpolationValue)));
            }
            if (setY && yWasSet0)
            {
                this.Y = (float)(((fromY * (1 - interpolationValue)) + (toY * interpolationValue)));
            }
            // The recorded state follows the same threshold as the snapped settings. Below 1 it is
            // the first state, and at 1 or above it is the second. A NaN interpolationValue fails
            // the < 1 test and records the second state.
            if (interpolationValue < 1)
            {
                // Below the threshold, the first state counts as current, matching the
                // non-blendable settings applied from it during this call.
                this.mCurrentVariableState = firstState;
            }
            else
            {
                // At 1 or above, the second state counts as current. This agrees with the settings
                // its block applied under the >= 1 guard.
                this.mCurrentVariableState = secondState;
            }
        }
    }
}
