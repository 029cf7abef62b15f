/*
 * Blends this frame container and its nine child pieces between two VariableState values.
 * InterpolateBetween first collects, for each numeric property, whether each state defines it and
 * with what value. It then writes a linear mix wherever both states define that property, rounding
 * colour and texture-rectangle values to ints. Units, origins, texture source and layout flags are
 * not blended: they come from the first state while interpolationValue is below 1 and from the
 * second once it reaches 1. Only VariableState.Default contributes values here, and the last step
 * records the state whose discrete settings were chosen in mCurrentVariableState.
 */
#region using

using Gum.Wireframe;
using Gum.DataTypes;

using RenderingLibrary;
using RenderingLibrary.Graphics;

using System;

#endregion

namespace AbbatoirIntergrade.GumRuntimes
{
    public partial class ChatOptionFrameRuntime : ContainerRuntime
    {
        /// <summary>
        /// interpolationValue is the weight of secondState: 0 reproduces firstState, 1 reproduces
        /// secondState, and 0.5 is the midpoint. Nothing clamps it, so values outside 0..1
        /// extrapolate whenever the two states differ. With first 10 and second 20, a weight of 1.5
        /// gives 10*(-0.5)+20*1.5 = 25. Values below 0 take discrete settings from firstState, and
        /// values of 1 or more take them from secondState. The call writes straight into the
        /// children and this container, so it can be repeated each frame with a rising weight.
        /// </summary>
        public void InterpolateBetween(ChatOptionFrameRuntime.VariableState firstState, ChatOptionFrameRuntime.VariableState secondState, float interpolationValue)
        {
            #region State Interpolate

            // Each numeric property gets four locals: a flag and a value for firstState, and a
            // flag and a value for secondState. The flags start false, so a property is written at
            // the end only when both states define it. A property defined by one state only is
            // left as it is and is never mixed against the zero placeholder. The Bottom piece's
            // eleven properties come first: Blue, Green, Height, Red, four texture-rectangle
            // values, Width, X and Y.
            bool setBottomBlueFirstValue = false;
            bool setBottomBlueSecondValue = false;
            // Colour channels and texture-rectangle values are held as int because the properties
            // they end up in take ints. Heights, widths and positions are held as float. The type
            // of each local pair must match its target, or the blend at the end would need a
            // different rounding step.
            int bottomBlueFirstValue = 0;
            int bottomBlueSecondValue = 0;
            bool setBottomGreenFirstValue = false;
            bool setBottomGreenSecondValue = false;
            int bottomGreenFirstValue = 0;
            int bottomGreenSecondValue = 0;
            // Height, Width, X and Y placeholders are float and are later written without
            // rounding. This keeps sub-pixel sizes from the container's percentage layout intact.
            // The four Texture* locals just below are ints, like the colour channels above.
            bool setBottomHeightFirstValue = false;
            bool setBottomHeightSecondValue = false;
            float bottomHeightFirstValue = 0f;
            float bottomHeightSecondValue = 0f;
            bool setBottomRedFirstValue = false;
            bool setBottomRedSecondValue = false;
            int bottomRedFirstValue = 0;
            int bottomRedSecondValue = 0;
            bool setBottomTextureHeightFirstValue = false;
            bool setBottomTextureHeightSecondValue = false;
            int bottomTextureHeightFirstValue = 0;
            int bottomTextureHeightSecondValue = 0;
            bool setBottomTextureLeftFirstValue = false;
            bool setBottomTextureLeftSecondValue = false;
            int bottomTextureLeftFirstValue = 0;
            int bottomTextureLeftSecondValue = 0;
            bool setBottomTextureTopFirstValue = false;
            bool setBottomTextureTopSecondValue = false;
            int bottomTextureTopFirstValue = 0;
            int bottomTextureTopSecondValue = 0;
            bool setBottomTextureWidthFirstValue = false;
            bool setBottomTextureWidthSecondValue = false;
            int bottomTextureWidthFirstValue = 0;
            int bottomTextureWidthSecondValue = 0;
            bool setBottomWidthFirstValue = false;
            bool setBottomWidthSecondValue = false;
            float bottomWidthFirstValue = 0f;
            float bottomWidthSecondValue = 0f;
            bool setBottomXFirstValue = false;
            bool setBottomXSecondValue = false;
            float bottomXFirstValue = 0f;
            float bottomXSecondValue = 0f;
            bool setBottomYFirstValue = false;
            bool setBottomYSecondValue = false;
            float bottomYFirstValue = 0f;
            float bottomYSecondValue = 0f;
            // BottomLeft uses the same eleven-property layout as Bottom. Declarations run
            // alphabetically by piece name, then by property name. The two state blocks and the
            // apply section use that same order. When a property is added, it needs matching
            // entries in all four places, or its flags will never both become true.
            bool setBottomLeftBlueFirstValue = false;
            bool setBottomLeftBlueSecondValue = false;
            int bottomLeftBlueFirstValue = 0;
            int bottomLeftBlueSecondValue = 0;
            bool setBottomLeftGreenFirstValue = false;
            bool setBottomLeftGreenSecondValue = false;
            int bottomLeftGreenFirstValue = 0;
            int bottomLeftGreenSecondValue = 0;
            bool setBottomLeftHeightFirstValue = false;
            bool setBottomLeftHeightSecondValue = false;
            float bottomLeftHeightFirstValue = 0f;
            float bottomLeftHeightSecondValue = 0f;
            bool setBottomLeftRedFirstValue = false;
            bool setBottomLeftRedSecondValue = false;
            int bottomLeftRedFirstValue = 0;
            int bottomLeftRedSecondValue = 0;
            bool setBottomLeftTextureHeightFirstValue = false;
            bool setBottomLeftTextureHeightSecondValue = false;
            int bottomLeftTextureHeightFirstValue = 0;
            int bottomLeftTextureHeightSecondValue = 0;
            bool setBottomLeftTextureLeftFirstValue = false;
            bool setBottomLeftTextureLeftSecondValue = false;
            int bottomLeftTextureLeftFirstValue = 0;
            int bottomLeftTextureLeftSecondValue = 0;
            bool setBottomLeftTextureTopFirstValue = false;
            bool setBottomLeftTextureTopSecondValue = false;
            int bottomLeftTextureTopFirstValue = 0;
            int bottomLeftTextureTopSecondValue = 0;
            bool setBottomLeftTextureWidthFirstValue = false;
            bool setBottomLeftTextureWidthSecondValue = false;
            int bottomLeftTextureWidthFirstValue = 0;
            int bottomLeftTextureWidthSecondValue = 0;
            bool setBottomLeftWidthFirstValue = false;
            bool setBottomLeftWidthSecondValue = false;
            float bottomLeftWidthFirstValue = 0f;
            float bottomLeftWidthSecondValue = 0f;
            bool setBottomLeftXFirstValue = false;
            bool setBottomLeftXSecondValue = false;
            float bottomLeftXFirstValue = 0f;
            float bottomLeftXSecondValue = 0f;
            bool setBottomLeftYFirstValue = false;
            bool setBottomLeftYSecondValue = false;
            float bottomLeftYFirstValue = 0f;
            float bottomLeftYSecondValue = 0f;
            // BottomRight locals follow the same pattern. Like every other piece, it keeps its own
            // flags, so the pieces are tracked independently even though the Default state gives
            // the three bottom pieces matching heights.
            bool setBottomRightBlueFirstValue = false;
            bool setBottomRightBlueSecondValue = false;
            int bottomRightBlueFirstValue = 0;
            int bottomRightBlueSecondValue = 0;
            bool setBottomRightGreenFirstValue = false;
            bool setBottomRightGreenSecondValue = false;
            int bottomRightGreenFirstValue = 0;
            int bottomRightGreenSecondValue = 0;
            bool setBottomRightHeightFirstValue = false;
            bool setBottomRightHeightSecondValue = false;
            float bottomRightHeightFirstValue = 0f;
            float bottomRightHeightSecondValue = 0f;
            bool setBottomRightRedFirstValue = false;
            bool setBottomRightRedSecondValue = false;
            int bottomRightRedFirstValue = 0;
            int bottomRightRedSecondValue = 0;
            bool setBottomRightTextureHeightFirstValue = false;
            bool setBottomRightTextureHeightSecondValue = false;
            int bottomRightTextureHeightFirstValue = 0;
            int bottomRightTextureHeightSecondValue = 0;
            bool setBottomRightTextureLeftFirstValue = false;
            bool setBottomRightTextureLeftSecondValue = false;
            int bottomRightTextureLeftFirstValue = 0;
            int bottomRightTextureLeftSecondValue = 0;
            bool setBottomRightTextureTopFirstValue = false;
            bool setBottomRightTextureTopSecondValue = false;
            int bottomRightTextureTopFirstValue = 0;
            int bottomRightTextureTopSecondValue = 0;
            bool setBottomRightTextureWidthFirstValue = false;
            bool setBottomRightTextureWidthSecondValue = false;
            int bottomRightTextureWidthFirstValue = 0;
            int bottomRightTextureWidthSecondValue = 0;
            bool setBottomRightWidthFirstValue = false;
            bool setBottomRightWidthSecondValue = false;
            float bottomRightWidthFirstValue = 0f;
            float bottomRightWidthSecondValue = 0f;
            bool setBottomRightXFirstValue = false;
            bool setBottomRightXSecondValue = false;
            float bottomRightXFirstValue = 0f;
            float bottomRightXSecondValue = 0f;
            bool setBottomRightYFirstValue = false;
            bool setBottomRightYSecondValue = false;
            float bottomRightYFirstValue = 0f;
            float bottomRightYSecondValue = 0f;
            // Height belongs to this container, not to a child. It sits between the Bottom* and
            // Left* groups only because of the alphabetical ordering. It is blended like any child
            // float and is later read as a percentage of the parent.
            bool setHeightFirstValue = false;
            bool setHeightSecondValue = false;
            float heightFirstValue = 0f;
            float heightSecondValue = 0f;
            // The Left edge piece has the same eleven properties. Its height, unlike the corners',
            // is relative to the container, but that difference lies only in the units set below,
            // not in these locals.
            bool setLeftBlueFirstValue = false;
            bool setLeftBlueSecondValue = false;
            int leftBlueFirstValue = 0;
            int leftBlueSecondValue = 0;
            bool setLeftGreenFirstValue = false;
            bool setLeftGreenSecondValue = false;
            int leftGreenFirstValue = 0;
            int leftGreenSecondValue = 0;
            bool setLeftHeightFirstValue = false;
            bool setLeftHeightSecondValue = false;
            float leftHeightFirstValue = 0f;
            float leftHeightSecondValue = 0f;
            bool setLeftRedFirstValue = false;
            bool setLeftRedSecondValue = false;
            int leftRedFirstValue = 0;
            int leftRedSecondValue = 0;
            bool setLeftTextureHeightFirstValue = false;
            bool setLeftTextureHeightSecondValue = false;
            int leftTextureHeightFirstValue = 0;
            int leftTextureHeightSecondValue = 0;
            bool setLeftTextureLeftFirstValue = false;
            bool setLeftTextureLeftSecondValue = false;
            int leftTextureLeftFirstValue = 0;
            int leftTextureLeftSecondValue = 0;
            bool setLeftTextureTopFirstValue = false;
            bool setLeftTextureTopSecondValue = false;
            int leftTextureTopFirstValue = 0;
            int leftTextureTopSecondValue = 0;
            bool setLeftTextureWidthFirstValue = false;
            bool setLeftTextureWidthSecondValue = false;
            int leftTextureWidthFirstValue = 0;
            int leftTextureWidthSecondValue = 0;
            bool setLeftWidthFirstValue = false;
            bool setLeftWidthSecondValue = false;
            float leftWidthFirstValue = 0f;
            float leftWidthSecondValue = 0f;
            bool setLeftXFirstValue = false;
            bool setLeftXSecondValue = false;
            float leftXFirstValue = 0f;
            float leftXSecondValue = 0f;
            bool setLeftYFirstValue = false;
            bool setLeftYSecondValue = false;
            float leftYFirstValue = 0f;
            float leftYSecondValue = 0f;
            // Middle is the only piece with an Alpha pair. Alpha is blended and rounded like the
            // colour channels. The other eight pieces have no Alpha locals, so this method never
            // touches their opacity.
            bool setMiddleAlphaFirstValue = false;
            bool setMiddleAlphaSecondValue = false;
            int middleAlphaFirstValue = 0;
            int middleAlphaSecondValue = 0;
            bool setMiddleBlueFirstValue = false;
            bool setMiddleBlueSecondValue = false;
            int middleBlueFirstValue = 0;
            int middleBlueSecondValue = 0;
            bool setMiddleGreenFirstValue = false;
            bool setMiddleGreenSecondValue = false;
            int middleGreenFirstValue = 0;
            int middleGreenSecondValue = 0;
            bool setMiddleHeightFirstValue = false;
            bool setMiddleHeightSecondValue = false;
            float middleHeightFirstValue = 0f;
            float middleHeightSecondValue = 0f;
            bool setMiddleRedFirstValue = false;
            bool setMiddleRedSecondValue = false;
            int middleRedFirstValue = 0;
            int middleRedSecondValue = 0;
            bool setMiddleTextureHeightFirstValue = false;
            bool setMiddleTextureHeightSecondValue = false;
            int middleTextureHeightFirstValue = 0;
            int middleTextureHeightSecondValue = 0;
            bool setMiddleTextureLeftFirstValue = false;
            bool setMiddleTextureLeftSecondValue = false;
            int middleTextureLeftFirstValue = 0;
            int middleTextureLeftSecondValue = 0;
            bool setMiddleTextureTopFirstValue = false;
            bool setMiddleTextureTopSecondValue = false;
            int middleTextureTopFirstValue = 0;
            int middleTextureTopSecondValue = 0;
            bool setMiddleTextureWidthFirstValue = false;
            bool setMiddleTextureWidthSecondValue = false;
            int middleTextureWidthFirstValue = 0;
            int middleTextureWidthSecondValue = 0;
            bool setMiddleWidthFirstValue = false;
            bool setMiddleWidthSecondValue = false;
            float middleWidthFirstValue = 0f;
            float middleWidthSecondValue = 0f;
            bool setMiddleXFirstValue = false;
            bool setMiddleXSecondValue = false;
            float middleXFirstValue = 0f;
            float middleXSecondValue = 0f;
            bool setMiddleYFirstValue = false;
            bool setMiddleYSecondValue = false;
            float middleYFirstValue = 0f;
            float middleYSecondValue = 0f;
            // The Right edge mirrors Left. It has the same properties, and its values below differ
            // only in horizontal anchoring and texture-rectangle position.
            bool setRightBlueFirstValue = false;
            bool setRightBlueSecondValue = false;
            int rightBlueFirstValue = 0;
            int rightBlueSecondValue = 0;
            bool setRightGreenFirstValue = false;
            bool setRightGreenSecondValue = false;
            int rightGreenFirstValue = 0;
            int rightGreenSecondValue = 0;
            bool setRightHeightFirstValue = false;
            bool setRightHeightSecondValue = false;
            float rightHeightFirstValue = 0f;
            float rightHeightSecondValue = 0f;
            bool setRightRedFirstValue = false;
            bool setRightRedSecondValue = false;
            int rightRedFirstValue = 0;
            int rightRedSecondValue = 0;
            bool setRightTextureHeightFirstValue = false;
            bool setRightTextureHeightSecondValue = false;
            int rightTextureHeightFirstValue = 0;
            int rightTextureHeightSecondValue = 0;
            bool setRightTextureLeftFirstValue = false;
            bool setRightTextureLeftSecondValue = false;
            int rightTextureLeftFirstValue = 0;
            int rightTextureLeftSecondValue = 0;
            bool setRightTextureTopFirstValue = false;
            bool setRightTextureTopSecondValue = false;
            int rightTextureTopFirstValue = 0;
            int rightTextureTopSecondValue = 0;
            bool setRightTextureWidthFirstValue = false;
            bool setRightTextureWidthSecondValue = false;
            int rightTextureWidthFirstValue = 0;
            int rightTextureWidthSecondValue = 0;
            bool setRightWidthFirstValue = false;
            bool setRightWidthSecondValue = false;
            float rightWidthFirstValue = 0f;
            float rightWidthSecondValue = 0f;
            bool setRightXFirstValue = false;
            bool setRightXSecondValue = false;
            float rightXFirstValue = 0f;
            float rightXSecondValue = 0f;
            bool setRightYFirstValue = false;
            bool setRightYSecondValue = false;
            float rightYFirstValue = 0f;
            float rightYSecondValue = 0f;
            // The Top edge mirrors Bottom. It spans the container width minus the corners and is
            // anchored to the top instead of the bottom.
            bool setTopBlueFirstValue = false;
            bool setTopBlueSecondValue = false;
            int topBlueFirstValue = 0;
            int topBlueSecondValue = 0;
            bool setTopGreenFirstValue = false;
            bool setTopGreenSecondValue = false;
            int topGreenFirstValue = 0;
            int topGreenSecondValue = 0;
            bool setTopHeightFirstValue = false;
            bool setTopHeightSecondValue = false;
            float topHeightFirstValue = 0f;
            float topHeightSecondValue = 0f;
            bool setTopRedFirstValue = false;
            bool setTopRedSecondValue = false;
            int topRedFirstValue = 0;
            int topRedSecondValue = 0;
            bool setTopTextureHeightFirstValue = false;
            bool setTopTextureHeightSecondValue = false;
            int topTextureHeightFirstValue = 0;
            int topTextureHeightSecondValue = 0;
            bool setTopTextureLeftFirstValue = false;
            bool setTopTextureLeftSecondValue = false;
            int topTextureLeftFirstValue = 0;
            int topTextureLeftSecondValue = 0;
            bool setTopTextureTopFirstValue = false;
            bool setTopTextureTopSecondValue = false;
            int topTextureTopFirstValue = 0;
            int topTextureTopSecondValue = 0;
            bool setTopTextureWidthFirstValue = false;
            bool setTopTextureWidthSecondValue = false;
            int topTextureWidthFirstValue = 0;
            int topTextureWidthSecondValue = 0;
            bool setTopWidthFirstValue = false;
            bool setTopWidthSecondValue = false;
            float topWidthFirstValue = 0f;
            float topWidthSecondValue = 0f;
            bool setTopXFirstValue = false;
            bool setTopXSecondValue = false;
            float topXFirstValue = 0f;
            float topXSecondValue = 0f;
            bool setTopYFirstValue = false;
            bool setTopYSecondValue = false;
            float topYFirstValue = 0f;
            float topYSecondValue = 0f;
            // TopLeft corner locals. With TopRight and the two bottom corners, this makes four
            // fixed-size corner groups, all later set to 32 by 32 absolute pixels.
            bool setTopLeftBlueFirstValue = false;
            bool setTopLeftBlueSecondValue = false;
            int topLeftBlueFirstValue = 0;
            int topLeftBlueSecondValue = 0;
            bool setTopLeftGreenFirstValue = false;
            bool setTopLeftGreenSecondValue = false;
            int topLeftGreenFirstValue = 0;
            int topLeftGreenSecondValue = 0;
            bool setTopLeftHeightFirstValue = false;
            bool setTopLeftHeightSecondValue = false;
            float topLeftHeightFirstValue = 0f;
            float topLeftHeightSecondValue = 0f;
            bool setTopLeftRedFirstValue = false;
            bool setTopLeftRedSecondValue = false;
            int topLeftRedFirstValue = 0;
            int topLeftRedSecondValue = 0;
            bool setTopLeftTextureHeightFirstValue = false;
            bool setTopLeftTextureHeightSecondValue = false;
            int topLeftTextureHeightFirstValue = 0;
            int topLeftTextureHeightSecondValue = 0;
            bool setTopLeftTextureLeftFirstValue = false;
            bool setTopLeftTextureLeftSecondValue = false;
            int topLeftTextureLeftFirstValue = 0;
            int topLeftTextureLeftSecondValue = 0;
            bool setTopLeftTextureTopFirstValue = false;
            bool setTopLeftTextureTopSecondValue = false;
            int topLeftTextureTopFirstValue = 0;
            int topLeftTextureTopSecondValue = 0;
            bool setTopLeftTextureWidthFirstValue = false;
            bool setTopLeftTextureWidthSecondValue = false;
            int topLeftTextureWidthFirstValue = 0;
            int topLeftTextureWidthSecondValue = 0;
            bool setTopLeftWidthFirstValue = false;
            bool setTopLeftWidthSecondValue = false;
            float topLeftWidthFirstValue = 0f;
            float topLeftWidthSecondValue = 0f;
            bool setTopLeftXFirstValue = false;
            bool setTopLeftXSecondValue = false;
            float topLeftXFirstValue = 0f;
            float topLeftXSecondValue = 0f;
            bool setTopLeftYFirstValue = false;
            bool setTopLeftYSecondValue = false;
            float topLeftYFirstValue = 0f;
            float topLeftYSecondValue = 0f;
            // TopRight corner locals, the last of the child-piece groups. What follows are the
            // container's own Width, X and Y.
            bool setTopRightBlueFirstValue = false;
            bool setTopRightBlueSecondValue = false;
            int topRightBlueFirstValue = 0;
            int topRightBlueSecondValue = 0;
            bool setTopRightGreenFirstValue = false;
            bool setTopRightGreenSecondValue = false;
            int topRightGreenFirstValue = 0;
            int topRightGreenSecondValue = 0;
            bool setTopRightHeightFirstValue = false;
            bool setTopRightHeightSecondValue = false;
            float topRightHeightFirstValue = 0f;
            float topRightHeightSecondValue = 0f;
            bool setTopRightRedFirstValue = false;
            bool setTopRightRedSecondValue = false;
            int topRightRedFirstValue = 0;
            int topRightRedSecondValue = 0;
            bool setTopRightTextureHeightFirstValue = false;
            bool setTopRightTextureHeightSecondValue = false;
            int topRightTextureHeightFirstValue = 0;
            int topRightTextureHeightSecondValue = 0;
            bool setTopRightTextureLeftFirstValue = false;
            bool setTopRightTextureLeftSecondValue = false;
            int topRightTextureLeftFirstValue = 0;
            int topRightTextureLeftSecondValue = 0;
            bool setTopRightTextureTopFirstValue = false;
            bool setTopRightTextureTopSecondValue = false;
            int topRightTextureTopFirstValue = 0;
            int topRightTextureTopSecondValue = 0;
            bool setTopRightTextureWidthFirstValue = false;
            bool setTopRightTextureWidthSecondValue = false;
            int topRightTextureWidthFirstValue = 0;
            int topRightTextureWidthSecondValue = 0;
            bool setTopRightWidthFirstValue = false;
            bool setTopRightWidthSecondValue = false;
            float topRightWidthFirstValue = 0f;
            float topRightWidthSecondValue = 0f;
            bool setTopRightXFirstValue = false;
            bool setTopRightXSecondValue = false;
            float topRightXFirstValue = 0f;
            float topRightXSecondValue = 0f;
            bool setTopRightYFirstValue = false;
            bool setTopRightYSecondValue = false;
            float topRightYFirstValue = 0f;
            float topRightYSecondValue = 0f;
            // The container's own Width pair. Like Height, it is later interpreted as a percentage
            // of the parent.
            bool setWidthFirstValue = false;
            bool setWidthSecondValue = false;
            float widthFirstValue = 0f;
            float widthSecondValue = 0f;
            // The container's own X pair. In the Default state it pairs with a left origin, so it
            // is a pixel offset from the parent's left edge.
            bool setXFirstValue = false;
            bool setXSecondValue = false;
            float xFirstValue = 0f;
            float xSecondValue = 0f;
            // The container's own Y pair. In the Default state it is a pixel offset from the
            // parent's top edge.
            bool setYFirstValue = false;
            bool setYSecondValue = false;
            float yFirstValue = 0f;
            float ySecondValue = 0f;
            // Default is the only state this block recognises. For any other firstState, every
            // First flag stays false, so no numeric property is blended, and no discrete setting
            // is taken from the first side either. The block both fills the first-side locals and,
            // while interpolationValue is below 1, applies the discrete settings at once. Those
            // settings land before the numeric values are written at the end of the method.
            if (firstState == VariableState.Default)
            {
                // The Default state tints each of the eight border pieces with Red 0, Green 175
                // and Blue 0. Middle gets Red 0, Green 30 and Blue 0. Each value is stored
                // together with its flag, so the flag alone decides whether the value is ever
                // used.
                setBottomBlueFirstValue = true;
                bottomBlueFirstValue = 0;
                setBottomGreenFirstValue = true;
                bottomGreenFirstValue = 175;
                // Bottom's height of 32 is paired with Absolute units on the next line, so it
                // means 32 pixels regardless of the container size. The unit is applied here,
                // before the numeric write at the end, so the value lands under the intended unit.
                setBottomHeightFirstValue = true;
                bottomHeightFirstValue = 32f;
                // Discrete properties use a threshold instead of a blend. Any interpolationValue
                // below 1, including 0.999 or a negative value, takes the first state's unit. The
                // same property in the second-state block uses the opposite test, so one call
                // never applies both.
                if(interpolationValue < 1) Bottom.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                setBottomRedFirstValue = true;
                bottomRedFirstValue = 0;
                // The texture file is assigned through SetProperty with a "Piece.SourceFile" path
                // string rather than a typed member. All nine pieces point at the same file. The
                // path must match the child's name, so renaming a piece means updating this string
                // as well.
                if(interpolationValue < 1) this.SetProperty("Bottom.SourceFile", "AllUIAssets.png");
                // TextureAddress.Custom makes the four Texture* values below select a source
                // rectangle within the file. For Bottom that rectangle starts at x 64, y 192 and
                // measures 128 wide by 64 high. The region is drawn into whatever size Width and
                // Height give the piece, so it is stretched or squeezed to fit.
                if(interpolationValue < 1) Bottom.TextureAddress = Gum.Managers.TextureAddress.Custom;
                setBottomTextureHeightFirstValue = true;
                bottomTextureHeightFirstValue = 64;
                setBottomTextureLeftFirstValue = true;
                bottomTextureLeftFirstValue = 64;
                setBottomTextureTopFirstValue = true;
                bottomTextureTopFirstValue = 192;
                setBottomTextureWidthFirstValue = true;
                bottomTextureWidthFirstValue = 128;
                // Bottom's width of -64 is read under RelativeToContainer, which in Gum adds the
                // value to the parent's size. In a 200-pixel-wide container, Bottom is 136 wide.
                // That is exactly the gap between two 32-pixel corners, so the bottom row fills
                // the width with no overlap.
                setBottomWidthFirstValue = true;
                bottomWidthFirstValue = -64f;
                if(interpolationValue < 1) Bottom.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                setBottomXFirstValue = true;
                bottomXFirstValue = 0f;
                // A centre origin with PixelsFromMiddle units and X 0 puts Bottom's centre on the
                // container's centre. With the 136-wide example, it spans x 32 to 168 of 200,
                // starting where BottomLeft ends and ending where BottomRight begins.
                if(interpolationValue < 1) Bottom.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                if(interpolationValue < 1) Bottom.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                setBottomYFirstValue = true;
                bottomYFirstValue = 0f;
                // A bottom origin with PixelsFromLarge units and Y 0 puts Bottom's lower edge on
                // the container's lower edge. A positive Y here would push it further down, past
                // that edge.
                if(interpolationValue < 1) Bottom.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Bottom;
                if(interpolationValue < 1) Bottom.YUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
                // BottomLeft shares the border tint. It is sized 32 by 32 absolute, but its source
                // rectangle below is 64 by 64 at x 0, y 192. The texture region is therefore drawn
                // at half its pixel size in each direction.
                setBottomLeftBlueFirstValue = true;
                bottomLeftBlueFirstValue = 0;
                setBottomLeftGreenFirstValue = true;
                bottomLeftGreenFirstValue = 175;
                setBottomLeftHeightFirstValue = true;
                bottomLeftHeightFirstValue = 32f;
                // The corners use Absolute height and width so they keep a fixed 32-pixel size
                // while the container's percentage size changes. Only the edges and Middle
                // stretch.
                if(interpolationValue < 1) BottomLeft.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                setBottomLeftRedFirstValue = true;
                bottomLeftRedFirstValue = 0;
                if(interpolationValue < 1) this.SetProperty("BottomLeft.SourceFile", "AllUIAssets.png");
                if(interpolationValue < 1) BottomLeft.TextureAddress = Gum.Managers.TextureAddress.Custom;
                setBottomLeftTextureHeightFirstValue = true;
                bottomLeftTextureHeightFirstValue = 64;
                // The four corner rectangles differ only in their left and top coordinates: 0 or
                // 192 across, and 0 or 192 down. The two edge strips take the 64..192 band between
                // them on each axis. Changing one corner's rectangle without the matching edge can
                // leave seams.
                setBottomLeftTextureLeftFirstValue = true;
                bottomLeftTextureLeftFirstValue = 0;
                setBottomLeftTextureTopFirstValue = true;
                bottomLeftTextureTopFirstValue = 192;
                setBottomLeftTextureWidthFirstValue = true;
                bottomLeftTextureWidthFirstValue = 64;
                setBottomLeftWidthFirstValue = true;
                bottomLeftWidthFirstValue = 32f;
                if(interpolationValue < 1) BottomLeft.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                setBottomLeftXFirstValue = true;
                bottomLeftXFirstValue = 0f;
                // A left origin with PixelsFromSmall units and X 0 pins BottomLeft to the
                // container's left edge. The bottom anchoring a few lines down puts it in the
                // bottom-left corner.
                if(interpolationValue < 1) BottomLeft.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Left;
                if(interpolationValue < 1) BottomLeft.XUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                setBottomLeftYFirstValue = true;
                bottomLeftYFirstValue = 0f;
                if(interpolationValue < 1) BottomLeft.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Bottom;
                if(interpolationValue < 1) BottomLeft.YUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
                // BottomRight uses the same tint and 32 by 32 size as the other corners. Its
                // source rectangle starts at x 192, y 192.
                setBottomRightBlueFirstValue = true;
                bottomRightBlueFirstValue = 0;
                setBottomRightGreenFirstValue = true;
                bottomRightGreenFirstValue = 175;
                setBottomRightHeightFirstValue = true;
                bottomRightHeightFirstValue = 32f;
                if(interpolationValue < 1) BottomRight.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                setBottomRightRedFirstValue = true;
                bottomRightRedFirstValue = 0;
                if(interpolationValue < 1) this.SetProperty("BottomRight.SourceFile", "AllUIAssets.png");
                if(interpolationValue < 1) BottomRight.TextureAddress = Gum.Managers.TextureAddress.Custom;
                setBottomRightTextureHeightFirstValue = true;
                bottomRightTextureHeightFirstValue = 64;
                // BottomRight's texture left of 192 with width 64 covers source columns 192 to
                // 255. Bottom's strip ends at column 191 (64 + 128 - 1), so the two regions sit
                // side by side in the file.
                setBottomRightTextureLeftFirstValue = true;
                bottomRightTextureLeftFirstValue = 192;
                setBottomRightTextureTopFirstValue = true;
                bottomRightTextureTopFirstValue = 192;
                setBottomRightTextureWidthFirstValue = true;
                bottomRightTextureWidthFirstValue = 64;
                setBottomRightWidthFirstValue = true;
                bottomRightWidthFirstValue = 32f;
                if(interpolationValue < 1) BottomRight.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                setBottomRightXFirstValue = true;
                bottomRightXFirstValue = 0f;
                // A right origin with PixelsFromLarge units and X 0 pins BottomRight's right edge
                // to the container's right edge. Keeping the origin and units on the same side is
                // what makes X 0 mean flush.
                if(interpolationValue < 1) BottomRight.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Right;
                if(interpolationValue < 1) BottomRight.XUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
                setBottomRightYFirstValue = true;
                bottomRightYFirstValue = 0f;
                if(interpolationValue < 1) BottomRight.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Bottom;
                if(interpolationValue < 1) BottomRight.YUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
                // These container flags come only from the discrete path. ChildrenLayout.Regular
                // leaves each piece at the position its own X, Y and units give it. ClipsChildren
                // false means pieces that reach past the container's bounds are not cut off.
                if(interpolationValue < 1) this.ChildrenLayout = Gum.Managers.ChildrenLayout.Regular;
                if(interpolationValue < 1) this.ClipsChildren = false;
                // The container's height of 12.99866 is read under the Percentage unit on the next
                // line, so it scales with the parent. In a 720-pixel-tall parent it is about 93.59
                // pixels (720 × 0.1299866). The edges then stretch to fit, as set out below.
                setHeightFirstValue = true;
                heightFirstValue = 12.99866f;
                if(interpolationValue < 1) this.HeightUnits = Gum.DataTypes.DimensionUnitType.Percentage;
                setLeftBlueFirstValue = true;
                leftBlueFirstValue = 0;
                setLeftGreenFirstValue = true;
                leftGreenFirstValue = 175;
                setLeftHeightFirstValue = true;
                // Left's height of -64, relative to the container, leaves room for a 32-pixel
                // corner above and below. With the 93.59-pixel container from the Height example,
                // Left is about 29.59 tall. It is centred vertically a few lines down, so it fills
                // the band between TopLeft and BottomLeft.
                leftHeightFirstValue = -64f;
                if(interpolationValue < 1) Left.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                setLeftRedFirstValue = true;
                leftRedFirstValue = 0;
                if(interpolationValue < 1) this.SetProperty("Left.SourceFile", "AllUIAssets.png");
                // Left's source rectangle is 64 wide by 128 tall at x 0, y 64. It is drawn into a
                // 32-pixel width and a height that follows the container. The vertical scale
                // therefore changes with the container, while the horizontal scale stays at one
                // half.
                if(interpolationValue < 1) Left.TextureAddress = Gum.Managers.TextureAddress.Custom;
                setLeftTextureHeightFirstValue = true;
                leftTextureHeightFirstValue = 128;
                setLeftTextureLeftFirstValue = true;
                leftTextureLeftFirstValue = 0;
                setLeftTextureTopFirstValue = true;
                leftTextureTopFirstValue = 64;
                setLeftTextureWidthFirstValue = true;
                leftTextureWidthFirstValue = 64;
                setLeftWidthFirstValue = true;
                leftWidthFirstValue = 32f;
                if(interpolationValue < 1) Left.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                setLeftXFirstValue = true;
                leftXFirstValue = 0f;
                if(interpolationValue < 1) Left.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Left;
                if(interpolationValue < 1) Left.XUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                setLeftYFirstValue = true;
                leftYFirstValue = 0f;
                // A centre origin with PixelsFromMiddle units and Y 0 centres Left vertically.
                // Horizontally it uses the left anchor, like BottomLeft, so it sits flush against
                // the left edge between the two left corners.
                if(interpolationValue < 1) Left.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Center;
                if(interpolationValue < 1) Left.YUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                // Middle's alpha is set to 255 only in this state. No border piece has an alpha
                // written by this method, so any fading through these two methods reaches only the
                // middle fill.
                setMiddleAlphaFirstValue = true;
                middleAlphaFirstValue = 255;
                setMiddleBlueFirstValue = true;
                middleBlueFirstValue = 0;
                setMiddleGreenFirstValue = true;
                // Middle's tint is Red 0, Green 30, Blue 0. This differs from the Green 175 used
                // on all eight border pieces, so the fill and the border can be tinted
                // independently.
                middleGreenFirstValue = 30;
                setMiddleHeightFirstValue = true;
                // Middle is 32 smaller than the container in both directions and centred on both
                // axes, so it is inset 16 pixels on every side. In a 200-pixel-wide container it
                // spans x 16 to 184. It therefore runs halfway under each 32-pixel border piece,
                // leaving no gap between fill and frame.
                middleHeightFirstValue = -32f;
                if(interpolationValue < 1) Middle.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                setMiddleRedFirstValue = true;
                middleRedFirstValue = 0;
                if(interpolationValue < 1) this.SetProperty("Middle.SourceFile", "AllUIAssets.png");
                if(interpolationValue < 1) Middle.TextureAddress = Gum.Managers.TextureAddress.Custom;
                // Middle's source rectangle is 1 by 1 at x 36, y 36, so a single texel is
                // stretched over the whole interior and tinted by the colour above. Widening this
                // rectangle would draw a scaled image instead of a flat fill.
                setMiddleTextureHeightFirstValue = true;
                middleTextureHeightFirstValue = 1;
                setMiddleTextureLeftFirstValue = true;
                middleTextureLeftFirstValue = 36;
                setMiddleTextureTopFirstValue = true;
                middleTextureTopFirstValue = 36;
                setMiddleTextureWidthFirstValue = true;
                middleTextureWidthFirstValue = 1;
                setMiddleWidthFirstValue = true;
                middleWidthFirstValue = -32f;
                if(interpolationValue < 1) Middle.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                setMiddleXFirstValue = true;
                middleXFirstValue = 0f;
                if(interpolationValue < 1) Middle.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                if(interpolationValue < 1) Middle.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                setMiddleYFirstValue = true;
                middleYFirstValue = 0f;
                // Middle is centred on both axes with PixelsFromMiddle units. X and Y of 0 keep it
                // exactly centred, which keeps the 16-pixel inset equal on opposite sides.
                if(interpolationValue < 1) Middle.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Center;
                if(interpolationValue < 1) Middle.YUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                setRightBlueFirstValue = true;
                rightBlueFirstValue = 0;
                setRightGreenFirstValue = true;
                rightGreenFirstValue = 175;
                setRightHeightFirstValue = true;
                // Right's height mirrors Left's: container height minus 64, centred vertically,
                // leaving space for TopRight and BottomRight. The two side edges must keep the
                // same offset, or one side would overlap its corners.
                rightHeightFirstValue = -64f;
                if(interpolationValue < 1) Right.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                setRightRedFirstValue = true;
                rightRedFirstValue = 0;
                if(interpolationValue < 1) this.SetProperty("Right.SourceFile", "AllUIAssets.png");
                if(interpolationValue < 1) Right.TextureAddress = Gum.Managers.TextureAddress.Custom;
                setRightTextureHeightFirstValue = true;
                rightTextureHeightFirstValue = 128;
                setRightTextureLeftFirstValue = true;
                // Right's source rectangle is 64 by 128 at x 192, y 64, in the same column as the
                // two right corners. The value differs from Left's only in the left coordinate.
                rightTextureLeftFirstValue = 192;
                setRightTextureTopFirstValue = true;
                rightTextureTopFirstValue = 64;
                setRightTextureWidthFirstValue = true;
                rightTextureWidthFirstValue = 64;
                setRightWidthFirstValue = true;
                // Right's width is 32 absolute pixels, like Left's. This matches the corner width,
                // so the corner column and the edge line up on the container's right side.
                rightWidthFirstValue = 32f;
                if(interpolationValue < 1) Right.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                setRightXFirstValue = true;
                rightXFirstValue = 0f;
                if(interpolationValue < 1) Right.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Right;
                if(interpolationValue < 1) Right.XUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
                setRightYFirstValue = true;
                rightYFirstValue = 0f;
                if(interpolationValue < 1) Right.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Center;
                if(interpolationValue < 1) Right.YUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                // Top carries the same tint as the other border pieces. Its size, texture width
                // and horizontal centring mirror Bottom's. Only its texture top (0 rather than
                // 192) and its vertical anchor differ.
                setTopBlueFirstValue = true;
                topBlueFirstValue = 0;
                setTopGreenFirstValue = true;
                topGreenFirstValue = 175;
                setTopHeightFirstValue = true;
                topHeightFirstValue = 32f;
                if(interpolationValue < 1) Top.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                setTopRedFirstValue = true;
                topRedFirstValue = 0;
                if(interpolationValue < 1) this.SetProperty("Top.SourceFile", "AllUIAssets.png");
                if(interpolationValue < 1) Top.TextureAddress = Gum.Managers.TextureAddress.Custom;
                setTopTextureHeightFirstValue = true;
                topTextureHeightFirstValue = 64;
                setTopTextureLeftFirstValue = true;
                topTextureLeftFirstValue = 64;
                setTopTextureTopFirstValue = true;
                topTextureTopFirstValue = 0;
                setTopTextureWidthFirstValue = true;
                topTextureWidthFirstValue = 128;
                setTopWidthFirstValue = true;
                // Top's width of -64, relative to the container, matches Bottom's. In a
                // 105.27-pixel container, Top is about 41.27 wide, centred between two 32-pixel
                // corners.
                topWidthFirstValue = -64f;
                if(interpolationValue < 1) Top.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                setTopXFirstValue = true;
                topXFirstValue = 0f;
                if(interpolationValue < 1) Top.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                if(interpolationValue < 1) Top.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                setTopYFirstValue = true;
                topYFirstValue = 0f;
                // A top origin with PixelsFromSmall units and Y 0 puts Top's upper edge on the
                // container's upper edge. This mirrors the bottom-origin and PixelsFromLarge pair
                // that Bottom uses.
                if(interpolationValue < 1) Top.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
                if(interpolationValue < 1) Top.YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                // TopLeft's source rectangle is the 64 by 64 region at x 0, y 0. Like the other
                // corners, it is drawn at 32 by 32, so it is halved in each direction.
                setTopLeftBlueFirstValue = true;
                topLeftBlueFirstValue = 0;
                setTopLeftGreenFirstValue = true;
                topLeftGreenFirstValue = 175;
                setTopLeftHeightFirstValue = true;
                topLeftHeightFirstValue = 32f;
                if(interpolationValue < 1) TopLeft.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                setTopLeftRedFirstValue = true;
                topLeftRedFirstValue = 0;
                if(interpolationValue < 1) this.SetProperty("TopLeft.SourceFile", "AllUIAssets.png");
                if(interpolationValue < 1) TopLeft.TextureAddress = Gum.Managers.TextureAddress.Custom;
                setTopLeftTextureHeightFirstValue = true;
                topLeftTextureHeightFirstValue = 64;
                setTopLeftTextureLeftFirstValue = true;
                topLeftTextureLeftFirstValue = 0;
                setTopLeftTextureTopFirstValue = true;
                topLeftTextureTopFirstValue = 0;
                setTopLeftTextureWidthFirstValue = true;
                topLeftTextureWidthFirstValue = 64;
                setTopLeftWidthFirstValue = true;
                topLeftWidthFirstValue = 32f;
                // TopLeft's width and height are both Absolute. With the left and top anchors
                // below, it occupies container pixels 0 to 31 on both axes.
                if(interpolationValue < 1) TopLeft.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                setTopLeftXFirstValue = true;
                topLeftXFirstValue = 0f;
                if(interpolationValue < 1) TopLeft.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Left;
                if(interpolationValue < 1) TopLeft.XUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                setTopLeftYFirstValue = true;
                topLeftYFirstValue = 0f;
                if(interpolationValue < 1) TopLeft.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
                if(interpolationValue < 1) TopLeft.YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                // TopRight completes the four corners, with its source rectangle at x 192, y 0. It
                // uses a right anchor and a top anchor.
                setTopRightBlueFirstValue = true;
                topRightBlueFirstValue = 0;
                setTopRightGreenFirstValue = true;
                topRightGreenFirstValue = 175;
                setTopRightHeightFirstValue = true;
                topRightHeightFirstValue = 32f;
                if(interpolationValue < 1) TopRight.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                setTopRightRedFirstValue = true;
                topRightRedFirstValue = 0;
                if(interpolationValue < 1) this.SetProperty("TopRight.SourceFile", "AllUIAssets.png");
                if(interpolationValue < 1) TopRight.TextureAddress = Gum.Managers.TextureAddress.Custom;
                setTopRightTextureHeightFirstValue = true;
                topRightTextureHeightFirstValue = 64;
                setTopRightTextureLeftFirstValue = true;
                topRightTextureLeftFirstValue = 192;
                setTopRightTextureTopFirstValue = true;
                topRightTextureTopFirstValue = 0;
                setTopRightTextureWidthFirstValue = true;
                topRightTextureWidthFirstValue = 64;
                setTopRightWidthFirstValue = true;
                topRightWidthFirstValue = 32f;
                if(interpolationValue < 1) TopRight.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                setTopRightXFirstValue = true;
                topRightXFirstValue = 0f;
                // TopRight's right origin with PixelsFromLarge units pins it to the container's
                // right edge, just as BottomRight is pinned to it at the bottom.
                if(interpolationValue < 1) TopRight.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Right;
                if(interpolationValue < 1) TopRight.XUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
                setTopRightYFirstValue = true;
                topRightYFirstValue = 0f;
                if(interpolationValue < 1) TopRight.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
                if(interpolationValue < 1) TopRight.YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                // Visible is only switched as a discrete setting, so it changes at the threshold
                // instead of fading. While interpolationValue is below 1, Default makes the
                // container visible.
                if(interpolationValue < 1) this.Visible = true;
                setWidthFirstValue = true;
                // The container's width of 8.223843 is a percentage of the parent, given the unit
                // on the next line. In a 1280-pixel-wide parent it is about 105.27 pixels (1280 ×
                // 0.08223843). Every relative-width piece is sized from that figure.
                widthFirstValue = 8.223843f;
                if(interpolationValue < 1) this.WidthUnits = Gum.DataTypes.DimensionUnitType.Percentage;
                // WrapsChildren false is the last of the container-level flags. Like
                // ChildrenLayout and ClipsChildren, it is applied only on the discrete path.
                if(interpolationValue < 1) this.WrapsChildren = false;
                setXFirstValue = true;
                xFirstValue = 0f;
                // The container uses a left origin with PixelsFromSmall units and X 0. Its top
                // origin with PixelsFromSmall units and Y 5 below places it 5 pixels down from the
                // parent's top edge, flush with the left edge.
                if(interpolationValue < 1) this.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Left;
                if(interpolationValue < 1) this.XUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                setYFirstValue = true;
                yFirstValue = 5f;
                if(interpolationValue < 1) this.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
                if(interpolationValue < 1) this.YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
            }
            // This block mirrors the first one for secondState, using the same Default values, but
            // its discrete settings apply only when interpolationValue is 1 or more. The guards
            // are complementary. For a call where both states are Default, exactly one of the two
            // blocks applies units, origins, texture file and flags, while both blocks fill their
            // numeric locals.
            if (secondState == VariableState.Default)
            {
                // These are the second-side counterparts of the first block's values. Because both
                // sides use the same Default numbers, a blend between Default and Default gives
                // back the same number for every property at any weight.
                setBottomBlueSecondValue = true;
                bottomBlueSecondValue = 0;
                setBottomGreenSecondValue = true;
                bottomGreenSecondValue = 175;
                setBottomHeightSecondValue = true;
                bottomHeightSecondValue = 32f;
                // The mirrored guard means a weight of exactly 1.0 takes discrete settings from
                // here, while 0.999 takes them from the first block. If secondState is not Default
                // and the weight is 1 or more, neither block applies any discrete setting.
                if(interpolationValue >= 1) Bottom.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                setBottomRedSecondValue = true;
                bottomRedSecondValue = 0;
                // The second side sets the same texture path string as the first. Whichever block
                // passes its guard writes the same SourceFile, so the piece draws from that file
                // either way.
                if(interpolationValue >= 1) this.SetProperty("Bottom.SourceFile", "AllUIAssets.png");
                if(interpolationValue >= 1) Bottom.TextureAddress = Gum.Managers.TextureAddress.Custom;
                setBottomTextureHeightSecondValue = true;
                bottomTextureHeightSecondValue = 64;
                setBottomTextureLeftSecondValue = true;
                bottomTextureLeftSecondValue = 64;
                setBottomTextureTopSecondValue = true;
                bottomTextureTopSecondValue = 192;
                setBottomTextureWidthSecondValue = true;
                bottomTextureWidthSecondValue = 128;
                setBottomWidthSecondValue = true;
                bottomWidthSecondValue = -64f;
                if(interpolationValue >= 1) Bottom.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                setBottomXSecondValue = true;
                bottomXSecondValue = 0f;
                if(interpolationValue >= 1) Bottom.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                if(interpolationValue >= 1) Bottom.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                setBottomYSecondValue = true;
                bottomYSecondValue = 0f;
                if(interpolationValue >= 1) Bottom.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Bottom;
                if(interpolationValue >= 1) Bottom.YUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
                setBottomLeftBlueSecondValue = true;
                bottomLeftBlueSecondValue = 0;
                setBottomLeftGreenSecondValue = true;
                bottomLeftGreenSecondValue = 175;
                setBottomLeftHeightSecondValue = true;
                bottomLeftHeightSecondValue = 32f;
                if(interpolationValue >= 1) BottomLeft.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                setBottomLeftRedSecondValue = true;
                bottomLeftRedSecondValue = 0;
                if(interpolationValue >= 1) this.SetProperty("BottomLeft.SourceFile", "AllUIAssets.png");
                if(interpolationValue >= 1) BottomLeft.TextureAddress = Gum.Managers.TextureAddress.Custom;
                setBottomLeftTextureHeightSecondValue = true;
                bottomLeftTextureHeightSecondValue = 64;
                setBottomLeftTextureLeftSecondValue = true;
                bottomLeftTextureLeftSecondValue = 0;
                setBottomLeftTextureTopSecondValue = true;
                bottomLeftTextureTopSecondValue = 192;
                setBottomLeftTextureWidthSecondValue = true;
                bottomLeftTextureWidthSecondValue = 64;
                setBottomLeftWidthSecondValue = true;
                bottomLeftWidthSecondValue = 32f;
                if(interpolationValue >= 1) BottomLeft.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                setBottomLeftXSecondValue = true;
                bottomLeftXSecondValue = 0f;
                if(interpolationValue >= 1) BottomLeft.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Left;
                if(interpolationValue >= 1) BottomLeft.XUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                setBottomLeftYSecondValue = true;
                bottomLeftYSecondValue = 0f;
                if(interpolationValue >= 1) BottomLeft.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Bottom;
                if(interpolationValue >= 1) BottomLeft.YUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
                setBottomRightBlueSecondValue = true;
                bottomRightBlueSecondValue = 0;
                setBottomRightGreenSecondValue = true;
                bottomRightGreenSecondValue = 175;
                setBottomRightHeightSecondValue = true;
                bottomRightHeightSecondValue = 32f;
                if(interpolationValue >= 1) BottomRight.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                setBottomRightRedSecondValue = true;
                bottomRightRedSecondValue = 0;
                if(interpolationValue >= 1) this.SetProperty("BottomRight.SourceFile", "AllUIAssets.png");
                if(interpolationValue >= 1) BottomRight.TextureAddress = Gum.Managers.TextureAddress.Custom;
                setBottomRightTextureHeightSecondValue = true;
                bottomRightTextureHeightSecondValue = 64;
                setBottomRightTextureLeftSecondValue = true;
                bottomRightTextureLeftSecondValue = 192;
                setBottomRightTextureTopSecondValue = true;
                bottomRightTextureTopSecondValue = 192;
                setBottomRightTextureWidthSecondValue = true;
                bottomRightTextureWidthSecondValue = 64;
                setBottomRightWidthSecondValue = true;
                bottomRightWidthSecondValue = 32f;
                if(interpolationValue >= 1) BottomRight.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                setBottomRightXSecondValue = true;
                bottomRightXSecondValue = 0f;
                if(interpolationValue >= 1) BottomRight.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Right;
                if(interpolationValue >= 1) BottomRight.XUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
                setBottomRightYSecondValue = true;
                bottomRightYSecondValue = 0f;
                if(interpolationValue >= 1) BottomRight.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Bottom;
                if(interpolationValue >= 1) BottomRight.YUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
                // The container's layout flags are repeated here with the same values as in the
                // first block. A weight at or above 1 therefore leaves the container with Regular
                // layout and no clipping, as a weight below 1 does.
                if(interpolationValue >= 1) this.ChildrenLayout = Gum.Managers.ChildrenLayout.Regular;
                if(interpolationValue >= 1) this.ClipsChildren = false;
                setHeightSecondValue = true;
                // The second-side container height is the same 12.99866 percent, so the blended
                // height equals the first-state value at every weight, apart from possible float
                // rounding in the last bits.
                heightSecondValue = 12.99866f;
                if(interpolationValue >= 1) this.HeightUnits = Gum.DataTypes.DimensionUnitType.Percentage;
                setLeftBlueSecondValue = true;
                leftBlueSecondValue = 0;
                setLeftGreenSecondValue = true;
                leftGreenSecondValue = 175;
                setLeftHeightSecondValue = true;
                leftHeightSecondValue = -64f;
                if(interpolationValue >= 1) Left.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                setLeftRedSecondValue = true;
                leftRedSecondValue = 0;
                if(interpolationValue >= 1) this.SetProperty("Left.SourceFile", "AllUIAssets.png");
                if(interpolationValue >= 1) Left.TextureAddress = Gum.Managers.TextureAddress.Custom;
                setLeftTextureHeightSecondValue = true;
                leftTextureHeightSecondValue = 128;
                setLeftTextureLeftSecondValue = true;
                leftTextureLeftSecondValue = 0;
                setLeftTextureTopSecondValue = true;
                leftTextureTopSecondValue = 64;
                setLeftTextureWidthSecondValue = true;
                leftTextureWidthSecondValue = 64;
                setLeftWidthSecondValue = true;
                leftWidthSecondValue = 32f;
                if(interpolationValue >= 1) Left.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                setLeftXSecondValue = true;
                leftXSecondValue = 0f;
                if(interpolationValue >= 1) Left.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Left;
                if(interpolationValue >= 1) Left.XUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                setLeftYSecondValue = true;
                leftYSecondValue = 0f;
                if(interpolationValue >= 1) Left.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Center;
                if(interpolationValue >= 1) Left.YUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                setMiddleAlphaSecondValue = true;
                middleAlphaSecondValue = 255;
                setMiddleBlueSecondValue = true;
                middleBlueSecondValue = 0;
                setMiddleGreenSecondValue = true;
                middleGreenSecondValue = 30;
                setMiddleHeightSecondValue = true;
                middleHeightSecondValue = -32f;
                if(interpolationValue >= 1) Middle.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                setMiddleRedSecondValue = true;
                middleRedSecondValue = 0;
                if(interpolationValue >= 1) this.SetProperty("Middle.SourceFile", "AllUIAssets.png");
                if(interpolationValue >= 1) Middle.TextureAddress = Gum.Managers.TextureAddress.Custom;
                setMiddleTextureHeightSecondValue = true;
                middleTextureHeightSecondValue = 1;
                setMiddleTextureLeftSecondValue = true;
                middleTextureLeftSecondValue = 36;
                setMiddleTextureTopSecondValue = true;
                middleTextureTopSecondValue = 36;
                setMiddleTextureWidthSecondValue = true;
                middleTextureWidthSecondValue = 1;
                setMiddleWidthSecondValue = true;
                middleWidthSecondValue = -32f;
                if(interpolationValue >= 1) Middle.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                setMiddleXSecondValue = true;
                middleXSecondValue = 0f;
                if(interpolationValue >= 1) Middle.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                if(interpolationValue >= 1) Middle.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                setMiddleYSecondValue = true;
                middleYSecondValue = 0f;
                if(interpolationValue >= 1) Middle.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Center;
                if(interpolationValue >= 1) Middle.YUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                setRightBlueSecondValue = true;
                rightBlueSecondValue = 0;
                setRightGreenSecondValue = true;
                rightGreenSecondValue = 175;
                setRightHeightSecondValue = true;
                rightHeightSecondValue = -64f;
                if(interpolationValue >= 1) Right.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                setRightRedSecondValue = true;
                rightRedSecondValue = 0;
                if(interpolationValue >= 1) this.SetProperty("Right.SourceFile", "AllUIAssets.png");
                if(interpolationValue >= 1) Right.TextureAddress = Gum.Managers.TextureAddress.Custom;
                setRightTextureHeightSecondValue = true;
                rightTextureHeightSecondValue = 128;
                setRightTextureLeftSecondValue = true;
                rightTextureLeftSecondValue = 192;
                setRightTextureTopSecondValue = true;
                rightTextureTopSecondValue = 64;
                setRightTextureWidthSecondValue = true;
                rightTextureWidthSecondValue = 64;
                setRightWidthSecondValue = true;
                rightWidthSecondValue = 32f;
                if(interpolationValue >= 1) Right.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                setRightXSecondValue = true;
                rightXSecondValue = 0f;
                if(interpolationValue >= 1) Right.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Right;
                if(interpolationValue >= 1) Right.XUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
                setRightYSecondValue = true;
                rightYSecondValue = 0f;
                if(interpolationValue >= 1) Right.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Center;
                if(interpolationValue >= 1) Right.YUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                setTopBlueSecondValue = true;
                topBlueSecondValue = 0;
                setTopGreenSecondValue = true;
                topGreenSecondValue = 175;
                setTopHeightSecondValue = true;
                topHeightSecondValue = 32f;
                if(interpolationValue >= 1) Top.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                setTopRedSecondValue = true;
                topRedSecondValue = 0;
                if(interpolationValue >= 1) this.SetProperty("Top.SourceFile", "AllUIAssets.png");
                if(interpolationValue >= 1) Top.TextureAddress = Gum.Managers.TextureAddress.Custom;
                setTopTextureHeightSecondValue = true;
                topTextureHeightSecondValue = 64;
                setTopTextureLeftSecondValue = true;
                topTextureLeftSecondValue = 64;
                setTopTextureTopSecondValue = true;
                topTextureTopSecondValue = 0;
                setTopTextureWidthSecondValue = true;
                topTextureWidthSecondValue = 128;
                setTopWidthSecondValue = true;
                topWidthSecondValue = -64f;
                if(interpolationValue >= 1) Top.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
                setTopXSecondValue = true;
                topXSecondValue = 0f;
                if(interpolationValue >= 1) Top.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
                if(interpolationValue >= 1) Top.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
                setTopYSecondValue = true;
                topYSecondValue = 0f;
                if(interpolationValue >= 1) Top.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
                if(interpolationValue >= 1) Top.YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                setTopLeftBlueSecondValue = true;
                topLeftBlueSecondValue = 0;
                setTopLeftGreenSecondValue = true;
                topLeftGreenSecondValue = 175;
                setTopLeftHeightSecondValue = true;
                topLeftHeightSecondValue = 32f;
                if(interpolationValue >= 1) TopLeft.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                setTopLeftRedSecondValue = true;
                topLeftRedSecondValue = 0;
                if(interpolationValue >= 1) this.SetProperty("TopLeft.SourceFile", "AllUIAssets.png");
                if(interpolationValue >= 1) TopLeft.TextureAddress = Gum.Managers.TextureAddress.Custom;
                setTopLeftTextureHeightSecondValue = true;
                topLeftTextureHeightSecondValue = 64;
                setTopLeftTextureLeftSecondValue = true;
                topLeftTextureLeftSecondValue = 0;
                setTopLeftTextureTopSecondValue = true;
                topLeftTextureTopSecondValue = 0;
                setTopLeftTextureWidthSecondValue = true;
                topLeftTextureWidthSecondValue = 64;
                setTopLeftWidthSecondValue = true;
                topLeftWidthSecondValue = 32f;
                if(interpolationValue >= 1) TopLeft.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                setTopLeftXSecondValue = true;
                topLeftXSecondValue = 0f;
                if(interpolationValue >= 1) TopLeft.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Left;
                if(interpolationValue >= 1) TopLeft.XUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                setTopLeftYSecondValue = true;
                topLeftYSecondValue = 0f;
                if(interpolationValue >= 1) TopLeft.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
                if(interpolationValue >= 1) TopLeft.YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                setTopRightBlueSecondValue = true;
                topRightBlueSecondValue = 0;
                setTopRightGreenSecondValue = true;
                topRightGreenSecondValue = 175;
                setTopRightHeightSecondValue = true;
                topRightHeightSecondValue = 32f;
                if(interpolationValue >= 1) TopRight.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                setTopRightRedSecondValue = true;
                topRightRedSecondValue = 0;
                if(interpolationValue >= 1) this.SetProperty("TopRight.SourceFile", "AllUIAssets.png");
                if(interpolationValue >= 1) TopRight.TextureAddress = Gum.Managers.TextureAddress.Custom;
                setTopRightTextureHeightSecondValue = true;
                topRightTextureHeightSecondValue = 64;
                setTopRightTextureLeftSecondValue = true;
                topRightTextureLeftSecondValue = 192;
                setTopRightTextureTopSecondValue = true;
                topRightTextureTopSecondValue = 0;
                setTopRightTextureWidthSecondValue = true;
                topRightTextureWidthSecondValue = 64;
                setTopRightWidthSecondValue = true;
                topRightWidthSecondValue = 32f;
                if(interpolationValue >= 1) TopRight.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
                setTopRightXSecondValue = true;
                topRightXSecondValue = 0f;
                if(interpolationValue >= 1) TopRight.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Right;
                if(interpolationValue >= 1) TopRight.XUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
                setTopRightYSecondValue = true;
                topRightYSecondValue = 0f;
                if(interpolationValue >= 1) TopRight.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
                if(interpolationValue >= 1) TopRight.YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                // Visible is switched on for weights at or above 1 only. In a call where
                // firstState is not Default and the weight is below 1, neither block touches
                // Visible.
                if(interpolationValue >= 1) this.Visible = true;
                setWidthSecondValue = true;
                widthSecondValue = 8.223843f;
                if(interpolationValue >= 1) this.WidthUnits = Gum.DataTypes.DimensionUnitType.Percentage;
                if(interpolationValue >= 1) this.WrapsChildren = false;
                setXSecondValue = true;
                xSecondValue = 0f;
                if(interpolationValue >= 1) this.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Left;
                if(interpolationValue >= 1) this.XUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
                setYSecondValue = true;
                // The second-side Y is also 5 pixels. Combined with the first side, the blended Y
                // is 5 × (1 - t) + 5 × t, which is 5 for every weight t.
                ySecondValue = 5f;
                if(interpolationValue >= 1) this.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
                if(interpolationValue >= 1) this.YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
            }
            // The apply section writes each property only when both flags are true, using first ×
            // (1 - t) + second × t. For Bottom.Green with t = 0.25, that is 175 × 0.75 + 175 ×
            // 0.25 = 131.25 + 43.75 = 175. The int locals are promoted to float for the
            // arithmetic, and RoundToInt brings the result back to an int.
            if (setBottomBlueFirstValue && setBottomBlueSecondValue)
                Bottom.Blue = FlatRedBall.Math.MathFunctions.RoundToInt(bottomBlueFirstValue * (1 - interpolationValue) + bottomBlueSecondValue * interpolationValue);
            // Rounding rather than truncating matters because float arithmetic can land just under
            // a whole number. A sum such as 174.99998 becomes 175, where a cast would give 174 and
            // shift the tint by one step.
            if (setBottomGreenFirstValue && setBottomGreenSecondValue)
                Bottom.Green = FlatRedBall.Math.MathFunctions.RoundToInt(bottomGreenFirstValue * (1 - interpolationValue) + bottomGreenSecondValue * interpolationValue);
            // Float properties like Height skip rounding and are written as computed. With 32 on
            // both sides and t = 0.3, the terms are 22.4 and 9.6, giving 32 up to float precision.
            if (setBottomHeightFirstValue && setBottomHeightSecondValue)
                Bottom.Height = bottomHeightFirstValue * (1 - interpolationValue) + bottomHeightSecondValue * interpolationValue;
            if (setBottomRedFirstValue && setBottomRedSecondValue)
                Bottom.Red = FlatRedBall.Math.MathFunctions.RoundToInt(bottomRedFirstValue * (1 - interpolationValue) + bottomRedSecondValue * interpolationValue);
            // Texture-rectangle values are rounded because they are whole texel coordinates. If
            // two states ever used different rectangles, the coordinates would move through
            // intermediate positions. A blend of 64 and 192 at t = 0.5 would give 128.
            if (setBottomTextureHeightFirstValue && setBottomTextureHeightSecondValue)
                Bottom.TextureHeight = FlatRedBall.Math.MathFunctions.RoundToInt(bottomTextureHeightFirstValue * (1 - interpolationValue) + bottomTextureHeightSecondValue * interpolationValue);
            if (setBottomTextureLeftFirstValue && setBottomTextureLeftSecondValue)
                Bottom.TextureLeft = FlatRedBall.Math.MathFunctions.RoundToInt(bottomTextureLeftFirstValue * (1 - interpolationValue) + bottomTextureLeftSecondValue * interpolationValue);
            if (setBottomTextureTopFirstValue && setBottomTextureTopSecondValue)
                Bottom.TextureTop = FlatRedBall.Math.MathFunctions.RoundToInt(bottomTextureTopFirstValue * (1 - interpolationValue) + bottomTextureTopSecondValue * interpolationValue);
            if (setBottomTextureWidthFirstValue && setBottomTextureWidthSecondValue)
                Bottom.TextureWidth = FlatRedBall.Math.MathFunctions.RoundToInt(bottomTextureWidthFirstValue * (1 - interpolationValue) + bottomTextureWidthSecondValue * interpolationValue);
            // Width is written after its unit was set in one of the state blocks. The -64 is
            // therefore interpreted as relative to the container at the moment it is written.
            if (setBottomWidthFirstValue && setBottomWidthSecondValue)
                Bottom.Width = bottomWidthFirstValue * (1 - interpolationValue) + bottomWidthSecondValue * interpolationValue;
            if (setBottomXFirstValue && setBottomXSecondValue)
                Bottom.X = bottomXFirstValue * (1 - interpolationValue) + bottomXSecondValue * interpolationValue;
            if (setBottomYFirstValue && setBottomYSecondValue)
                Bottom.Y = bottomYFirstValue * (1 - interpolationValue) + bottomYSecondValue * interpolationValue;
            // BottomLeft's writes follow the same flag-gated pattern. Each property is checked
            // separately, so a state that defines only some of a piece's properties still blends
            // those and leaves the rest alone.
            if (setBottomLeftBlueFirstValue && setBottomLeftBlueSecondValue)
                BottomLeft.Blue = FlatRedBall.Math.MathFunctions.RoundToInt(bottomLeftBlueFirstValue * (1 - interpolationValue) + bottomLeftBlueSecondValue * interpolationValue);
            if (setBottomLeftGreenFirstValue && setBottomLeftGreenSecondValue)
                BottomLeft.Green = FlatRedBall.Math.MathFunctions.RoundToInt(bottomLeftGreenFirstValue * (1 - interpolationValue) + bottomLeftGreenSecondValue * interpolationValue);
            if (setBottomLeftHeightFirstValue && setBottomLeftHeightSecondValue)
                BottomLeft.Height = bottomLeftHeightFirstValue * (1 - interpolationValue) + bottomLeftHeightSecondValue * interpolationValue;
            if (setBottomLeftRedFirstValue && setBottomLeftRedSecondValue)
                BottomLeft.Red = FlatRedBall.Math.MathFunctions.RoundToInt(bottomLeftRedFirstValue * (1 - interpolationValue) + bottomLeftRedSecondValue * interpolationValue);
            if (setBottomLeftTextureHeightFirstValue && setBottomLeftTextureHeightSecondValue)
                BottomLeft.TextureHeight = FlatRedBall.Math.MathFunctions.RoundToInt(bottomLeftTextureHeightFirstValue * (1 - interpolationValue) + bottomLeftTextureHeightSecondValue * interpolationValue);
            if (setBottomLeftTextureLeftFirstValue && setBottomLeftTextureLeftSecondValue)
                BottomLeft.TextureLeft = FlatRedBall.Math.MathFunctions.RoundToInt(bottomLeftTextureLeftFirstValue * (1 - interpolationValue) + bottomLeftTextureLeftSecondValue * interpolationValue);
            if (setBottomLeftTextureTopFirstValue && setBottomLeftTextureTopSecondValue)
                BottomLeft.TextureTop = FlatRedBall.Math.MathFunctions.RoundToInt(bottomLeftTextureTopFirstValue * (1 - interpolationValue) + bottomLeftTextureTopSecondValue * interpolationValue);
            if (setBottomLeftTextureWidthFirstValue && setBottomLeftTextureWidthSecondValue)
                BottomLeft.TextureWidth = FlatRedBall.Math.MathFunctions.RoundToInt(bottomLeftTextureWidthFirstValue * (1 - interpolationValue) + bottomLeftTextureWidthSecondValue * interpolationValue);
            if (setBottomLeftWidthFirstValue && setBottomLeftWidthSecondValue)
                BottomLeft.Width = bottomLeftWidthFirstValue * (1 - interpolationValue) + bottomLeftWidthSecondValue * interpolationValue;
            if (setBottomLeftXFirstValue && setBottomLeftXSecondValue)
                BottomLeft.X = bottomLeftXFirstValue * (1 - interpolationValue) + bottomLeftXSecondValue * interpolationValue;
            if (setBottomLeftYFirstValue && setBottomLeftYSecondValue)
                BottomLeft.Y = bottomLeftYFirstValue * (1 - interpolationValue) + bottomLeftYSecondValue * interpolationValue;
            // BottomRight's properties blend like those of the other corners. Its X stays 0 on
            // both sides, so the corner stays flush right at any weight.
            if (setBottomRightBlueFirstValue && setBottomRightBlueSecondValue)
                BottomRight.Blue = FlatRedBall.Math.MathFunctions.RoundToInt(bottomRightBlueFirstValue * (1 - interpolationValue) + bottomRightBlueSecondValue * interpolationValue);
            if (setBottomRightGreenFirstValue && setBottomRightGreenSecondValue)
                BottomRight.Green = FlatRedBall.Math.MathFunctions.RoundToInt(bottomRightGreenFirstValue * (1 - interpolationValue) + bottomRightGreenSecondValue * interpolationValue);
            if (setBottomRightHeightFirstValue && setBottomRightHeightSecondValue)
                BottomRight.Height = bottomRightHeightFirstValue * (1 - interpolationValue) + bottomRightHeightSecondValue * interpolationValue;
            if (setBottomRightRedFirstValue && setBottomRightRedSecondValue)
                BottomRight.Red = FlatRedBall.Math.MathFunctions.RoundToInt(bottomRightRedFirstValue * (1 - interpolationValue) + bottomRightRedSecondValue * interpolationValue);
            if (setBottomRightTextureHeightFirstValue && setBottomRightTextureHeightSecondValue)
                BottomRight.TextureHeight = FlatRedBall.Math.MathFunctions.RoundToInt(bottomRightTextureHeightFirstValue * (1 - interpolationValue) + bottomRightTextureHeightSecondValue * interpolationValue);
            if (setBottomRightTextureLeftFirstValue && setBottomRightTextureLeftSecondValue)
                BottomRight.TextureLeft = FlatRedBall.Math.MathFunctions.RoundToInt(bottomRightTextureLeftFirstValue * (1 - interpolationValue) + bottomRightTextureLeftSecondValue * interpolationValue);
            if (setBottomRightTextureTopFirstValue && setBottomRightTextureTopSecondValue)
                BottomRight.TextureTop = FlatRedBall.Math.MathFunctions.RoundToInt(bottomRightTextureTopFirstValue * (1 - interpolationValue) + bottomRightTextureTopSecondValue * interpolationValue);
            if (setBottomRightTextureWidthFirstValue && setBottomRightTextureWidthSecondValue)
                BottomRight.TextureWidth = FlatRedBall.Math.MathFunctions.RoundToInt(bottomRightTextureWidthFirstValue * (1 - interpolationValue) + bottomRightTextureWidthSecondValue * interpolationValue);
            if (setBottomRightWidthFirstValue && setBottomRightWidthSecondValue)
                BottomRight.Width = bottomRightWidthFirstValue * (1 - interpolationValue) + bottomRightWidthSecondValue * interpolationValue;
            if (setBottomRightXFirstValue && setBottomRightXSecondValue)
                BottomRight.X = bottomRightXFirstValue * (1 - interpolationValue) + bottomRightXSecondValue * interpolationValue;
            if (setBottomRightYFirstValue && setBottomRightYSecondValue)
                BottomRight.Y = bottomRightYFirstValue * (1 - interpolationValue) + bottomRightYSecondValue * interpolationValue;
            // The container's own Height is written here, in alphabetical position among the child
            // groups. It is a percentage of the parent, and changing it resizes every
            // relative-height piece on the next layout.
            if (setHeightFirstValue && setHeightSecondValue)
                this.Height = heightFirstValue * (1 - interpolationValue) + heightSecondValue * interpolationValue;
            // Left's colour channels are each rounded separately. Blending between two different
            // tints moves red, green and blue independently along straight lines rather than
            // through any other colour path.
            if (setLeftBlueFirstValue && setLeftBlueSecondValue)
                Left.Blue = FlatRedBall.Math.MathFunctions.RoundToInt(leftBlueFirstValue * (1 - interpolationValue) + leftBlueSecondValue * interpolationValue);
            if (setLeftGreenFirstValue && setLeftGreenSecondValue)
                Left.Green = FlatRedBall.Math.MathFunctions.RoundToInt(leftGreenFirstValue * (1 - interpolationValue) + leftGreenSecondValue * interpolationValue);
            if (setLeftHeightFirstValue && setLeftHeightSecondValue)
                Left.Height = leftHeightFirstValue * (1 - interpolationValue) + leftHeightSecondValue * interpolationValue;
            if (setLeftRedFirstValue && setLeftRedSecondValue)
                Left.Red = FlatRedBall.Math.MathFunctions.RoundToInt(leftRedFirstValue * (1 - interpolationValue) + leftRedSecondValue * interpolationValue);
            if (setLeftTextureHeightFirstValue && setLeftTextureHeightSecondValue)
                Left.TextureHeight = FlatRedBall.Math.MathFunctions.RoundToInt(leftTextureHeightFirstValue * (1 - interpolationValue) + leftTextureHeightSecondValue * interpolationValue);
            if (setLeftTextureLeftFirstValue && setLeftTextureLeftSecondValue)
                Left.TextureLeft = FlatRedBall.Math.MathFunctions.RoundToInt(leftTextureLeftFirstValue * (1 - interpolationValue) + leftTextureLeftSecondValue * interpolationValue);
            if (setLeftTextureTopFirstValue && setLeftTextureTopSecondValue)
                Left.TextureTop = FlatRedBall.Math.MathFunctions.RoundToInt(leftTextureTopFirstValue * (1 - interpolationValue) + leftTextureTopSecondValue * interpolationValue);
            if (setLeftTextureWidthFirstValue && setLeftTextureWidthSecondValue)
                Left.TextureWidth = FlatRedBall.Math.MathFunctions.RoundToInt(leftTextureWidthFirstValue * (1 - interpolationValue) + leftTextureWidthSecondValue * interpolationValue);
            if (setLeftWidthFirstValue && setLeftWidthSecondValue)
                Left.Width = leftWidthFirstValue * (1 - interpolationValue) + leftWidthSecondValue * interpolationValue;
            if (setLeftXFirstValue && setLeftXSecondValue)
                Left.X = leftXFirstValue * (1 - interpolationValue) + leftXSecondValue * interpolationValue;
            if (setLeftYFirstValue && setLeftYSecondValue)
                Left.Y = leftYFirstValue * (1 - interpolationValue) + leftYSecondValue * interpolationValue;
            // Middle.Alpha is blended and rounded like a colour channel. With 255 on both sides it
            // stays 255. A state with a different alpha would fade the fill alone, since no other
            // piece is given an alpha here.
            if (setMiddleAlphaFirstValue && setMiddleAlphaSecondValue)
                Middle.Alpha = FlatRedBall.Math.MathFunctions.RoundToInt(middleAlphaFirstValue * (1 - interpolationValue) + middleAlphaSecondValue * interpolationValue);
            if (setMiddleBlueFirstValue && setMiddleBlueSecondValue)
                Middle.Blue = FlatRedBall.Math.MathFunctions.RoundToInt(middleBlueFirstValue * (1 - interpolationValue) + middleBlueSecondValue * interpolationValue);
            if (setMiddleGreenFirstValue && setMiddleGreenSecondValue)
                Middle.Green = FlatRedBall.Math.MathFunctions.RoundToInt(middleGreenFirstValue * (1 - interpolationValue) + middleGreenSecondValue * interpolationValue);
            if (setMiddleHeightFirstValue && setMiddleHeightSecondValue)
                Middle.Height = middleHeightFirstValue * (1 - interpolationValue) + middleHeightSecondValue * interpolationValue;
            if (setMiddleRedFirstValue && setMiddleRedSecondValue)
                Middle.Red = FlatRedBall.Math.MathFunctions.RoundToInt(middleRedFirstValue * (1 - interpolationValue) + middleRedSecondValue * interpolationValue);
            // Middle's 1 by 1 texture size is kept by the rounding. With the same value on both
            // sides it cannot drift to 0, which would leave the fill with no source region.
            if (setMiddleTextureHeightFirstValue && setMiddleTextureHeightSecondValue)
                Middle.TextureHeight = FlatRedBall.Math.MathFunctions.RoundToInt(middleTextureHeightFirstValue * (1 - interpolationValue) + middleTextureHeightSecondValue * interpolationValue);
            if (setMiddleTextureLeftFirstValue && setMiddleTextureLeftSecondValue)
                Middle.TextureLeft = FlatRedBall.Math.MathFunctions.RoundToInt(middleTextureLeftFirstValue * (1 - interpolationValue) + middleTextureLeftSecondValue * interpolationValue);
            if (setMiddleTextureTopFirstValue && setMiddleTextureTopSecondValue)
                Middle.TextureTop = FlatRedBall.Math.MathFunctions.RoundToInt(middleTextureTopFirstValue * (1 - interpolationValue) + middleTextureTopSecondValue * interpolationValue);
            if (setMiddleTextureWidthFirstValue && setMiddleTextureWidthSecondValue)
                Middle.TextureWidth = FlatRedBall.Math.MathFunctions.RoundToInt(middleTextureWidthFirstValue * (1 - interpolationValue) + middleTextureWidthSecondValue * interpolationValue);
            if (setMiddleWidthFirstValue && setMiddleWidthSecondValue)
                Middle.Width = middleWidthFirstValue * (1 - interpolationValue) + middleWidthSecondValue * interpolationValue;
            if (setMiddleXFirstValue && setMiddleXSecondValue)
                Middle.X = middleXFirstValue * (1 - interpolationValue) + middleXSecondValue * interpolationValue;
            if (setMiddleYFirstValue && setMiddleYSecondValue)
                Middle.Y = middleYFirstValue * (1 - interpolationValue) + middleYSecondValue * interpolationValue;
            // Right's writes match Left's. Width and height blends on the two sides are
            // independent, so keeping the frame symmetric depends on both states giving them equal
            // values.
            if (setRightBlueFirstValue && setRightBlueSecondValue)
                Right.Blue = FlatRedBall.Math.MathFunctions.RoundToInt(rightBlueFirstValue * (1 - interpolationValue) + rightBlueSecondValue * interpolationValue);
            if (setRightGreenFirstValue && setRightGreenSecondValue)
                Right.Green = FlatRedBall.Math.MathFunctions.RoundToInt(rightGreenFirstValue * (1 - interpolationValue) + rightGreenSecondValue * interpolationValue);
            if (setRightHeightFirstValue && setRightHeightSecondValue)
                Right.Height = rightHeightFirstValue * (1 - interpolationValue) + rightHeightSecondValue * interpolationValue;
            if (setRightRedFirstValue && setRightRedSecondValue)
                Right.Red = FlatRedBall.Math.MathFunctions.RoundToInt(rightRedFirstValue * (1 - interpolationValue) + rightRedSecondValue * interpolationValue);
            if (setRightTextureHeightFirstValue && setRightTextureHeightSecondValue)
                Right.TextureHeight = FlatRedBall.Math.MathFunctions.RoundToInt(rightTextureHeightFirstValue * (1 - interpolationValue) + rightTextureHeightSecondValue * interpolationValue);
            if (setRightTextureLeftFirstValue && setRightTextureLeftSecondValue)
                Right.TextureLeft = FlatRedBall.Math.MathFunctions.RoundToInt(rightTextureLeftFirstValue * (1 - interpolationValue) + rightTextureLeftSecondValue * interpolationValue);
            if (setRightTextureTopFirstValue && setRightTextureTopSecondValue)
                Right.TextureTop = FlatRedBall.Math.MathFunctions.RoundToInt(rightTextureTopFirstValue * (1 - interpolationValue) + rightTextureTopSecondValue * interpolationValue);
            if (setRightTextureWidthFirstValue && setRightTextureWidthSecondValue)
                Right.TextureWidth = FlatRedBall.Math.MathFunctions.RoundToInt(rightTextureWidthFirstValue * (1 - interpolationValue) + rightTextureWidthSecondValue * interpolationValue);
            if (setRightWidthFirstValue && setRightWidthSecondValue)
                Right.Width = rightWidthFirstValue * (1 - interpolationValue) + rightWidthSecondValue * interpolationValue;
            if (setRightXFirstValue && setRightXSecondValue)
                Right.X = rightXFirstValue * (1 - interpolationValue) + rightXSecondValue * interpolationValue;
            if (setRightYFirstValue && setRightYSecondValue)
                Right.Y = rightYFirstValue * (1 - interpolationValue) + rightYSecondValue * interpolationValue;
            // Top's writes match Bottom's. Its Y stays 0 on both sides, so the top strip never
            // leaves the container's upper edge.
            if (setTopBlueFirstValue && setTopBlueSecondValue)
                Top.Blue = FlatRedBall.Math.MathFunctions.RoundToInt(topBlueFirstValue * (1 - interpolationValue) + topBlueSecondValue * interpolationValue);
            if (setTopGreenFirstValue && setTopGreenSecondValue)
                Top.Green = FlatRedBall.Math.MathFunctions.RoundToInt(topGreenFirstValue * (1 - interpolationValue) + topGreenSecondValue * interpolationValue);
            if (setTopHeightFirstValue && setTopHeightSecondValue)
                Top.Height = topHeightFirstValue * (1 - interpolationValue) + topHeightSecondValue * interpolationValue;
            if (setTopRedFirstValue && setTopRedSecondValue)
                Top.Red = FlatRedBall.Math.MathFunctions.RoundToInt(topRedFirstValue * (1 - interpolationValue) + topRedSecondValue * interpolationValue);
            if (setTopTextureHeightFirstValue && setTopTextureHeightSecondValue)
                Top.TextureHeight = FlatRedBall.Math.MathFunctions.RoundToInt(topTextureHeightFirstValue * (1 - interpolationValue) + topTextureHeightSecondValue * interpolationValue);
            if (setTopTextureLeftFirstValue && setTopTextureLeftSecondValue)
                Top.TextureLeft = FlatRedBall.Math.MathFunctions.RoundToInt(topTextureLeftFirstValue * (1 - interpolationValue) + topTextureLeftSecondValue * interpolationValue);
            if (setTopTextureTopFirstValue && setTopTextureTopSecondValue)
                Top.TextureTop = FlatRedBall.Math.MathFunctions.RoundToInt(topTextureTopFirstValue * (1 - interpolationValue) + topTextureTopSecondValue * interpolationValue);
            if (setTopTextureWidthFirstValue && setTopTextureWidthSecondValue)
                Top.TextureWidth = FlatRedBall.Math.MathFunctions.RoundToInt(topTextureWidthFirstValue * (1 - interpolationValue) + topTextureWidthSecondValue * interpolationValue);
            if (setTopWidthFirstValue && setTopWidthSecondValue)
                Top.Width = topWidthFirstValue * (1 - interpolationValue) + topWidthSecondValue * interpolationValue;
            if (setTopXFirstValue && setTopXSecondValue)
                Top.X = topXFirstValue * (1 - interpolationValue) + topXSecondValue * interpolationValue;
            if (setTopYFirstValue && setTopYSecondValue)
                Top.Y = topYFirstValue * (1 - interpolationValue) + topYSecondValue * interpolationValue;
            // TopLeft is written with the same gating. Its X and Y of 0 on both sides keep it at
            // the origin corner throughout.
            if (setTopLeftBlueFirstValue && setTopLeftBlueSecondValue)
                TopLeft.Blue = FlatRedBall.Math.MathFunctions.RoundToInt(topLeftBlueFirstValue * (1 - interpolationValue) + topLeftBlueSecondValue * interpolationValue);
            if (setTopLeftGreenFirstValue && setTopLeftGreenSecondValue)
                TopLeft.Green = FlatRedBall.Math.MathFunctions.RoundToInt(topLeftGreenFirstValue * (1 - interpolationValue) + topLeftGreenSecondValue * interpolationValue);
            if (setTopLeftHeightFirstValue && setTopLeftHeightSecondValue)
                TopLeft.Height = topLeftHeightFirstValue * (1 - interpolationValue) + topLeftHeightSecondValue * interpolationValue;
            if (setTopLeftRedFirstValue && setTopLeftRedSecondValue)
                TopLeft.Red = FlatRedBall.Math.MathFunctions.RoundToInt(topLeftRedFirstValue * (1 - interpolationValue) + topLeftRedSecondValue * interpolationValue);
            if (setTopLeftTextureHeightFirstValue && setTopLeftTextureHeightSecondValue)
                TopLeft.TextureHeight = FlatRedBall.Math.MathFunctions.RoundToInt(topLeftTextureHeightFirstValue * (1 - interpolationValue) + topLeftTextureHeightSecondValue * interpolationValue);
            if (setTopLeftTextureLeftFirstValue && setTopLeftTextureLeftSecondValue)
                TopLeft.TextureLeft = FlatRedBall.Math.MathFunctions.RoundToInt(topLeftTextureLeftFirstValue * (1 - interpolationValue) + topLeftTextureLeftSecondValue * interpolationValue);
            if (setTopLeftTextureTopFirstValue && setTopLeftTextureTopSecondValue)
                TopLeft.TextureTop = FlatRedBall.Math.MathFunctions.RoundToInt(topLeftTextureTopFirstValue * (1 - interpolationValue) + topLeftTextureTopSecondValue * interpolationValue);
            if (setTopLeftTextureWidthFirstValue && setTopLeftTextureWidthSecondValue)
                TopLeft.TextureWidth = FlatRedBall.Math.MathFunctions.RoundToInt(topLeftTextureWidthFirstValue * (1 - interpolationValue) + topLeftTextureWidthSecondValue * interpolationValue);
            if (setTopLeftWidthFirstValue && setTopLeftWidthSecondValue)
                TopLeft.Width = topLeftWidthFirstValue * (1 - interpolationValue) + topLeftWidthSecondValue * interpolationValue;
            if (setTopLeftXFirstValue && setTopLeftXSecondValue)
                TopLeft.X = topLeftXFirstValue * (1 - interpolationValue) + topLeftXSecondValue * interpolationValue;
            if (setTopLeftYFirstValue && setTopLeftYSecondValue)
                TopLeft.Y = topLeftYFirstValue * (1 - interpolationValue) + topLeftYSecondValue * interpolationValue;
            // TopRight is the last child group written. The container's own Width, X and Y follow,
            // still in alphabetical order.
            if (setTopRightBlueFirstValue && setTopRightBlueSecondValue)
                TopRight.Blue = FlatRedBall.Math.MathFunctions.RoundToInt(topRightBlueFirstValue * (1 - interpolationValue) + topRightBlueSecondValue * interpolationValue);
            if (setTopRightGreenFirstValue && setTopRightGreenSecondValue)
                TopRight.Green = FlatRedBall.Math.MathFunctions.RoundToInt(topRightGreenFirstValue * (1 - interpolationValue) + topRightGreenSecondValue * interpolationValue);
            if (setTopRightHeightFirstValue && setTopRightHeightSecondValue)
                TopRight.Height = topRightHeightFirstValue * (1 - interpolationValue) + topRightHeightSecondValue * interpolationValue;
            if (setTopRightRedFirstValue && setTopRightRedSecondValue)
                TopRight.Red = FlatRedBall.Math.MathFunctions.RoundToInt(topRightRedFirstValue * (1 - interpolationValue) + topRightRedSecondValue * interpolationValue);
            if (setTopRightTextureHeightFirstValue && setTopRightTextureHeightSecondValue)
                TopRight.TextureHeight = FlatRedBall.Math.MathFunctions.RoundToInt(topRightTextureHeightFirstValue * (1 - interpolationValue) + topRightTextureHeightSecondValue * interpolationValue);
            if (setTopRightTextureLeftFirstValue && setTopRightTextureLeftSecondValue)
                TopRight.TextureLeft = FlatRedBall.Math.MathFunctions.RoundToInt(topRightTextureLeftFirstValue * (1 - interpolationValue) + topRightTextureLeftSecondValue * interpolationValue);
            if (setTopRightTextureTopFirstValue && setTopRightTextureTopSecondValue)
                TopRight.TextureTop = FlatRedBall.Math.MathFunctions.RoundToInt(topRightTextureTopFirstValue * (1 - interpolationValue) + topRightTextureTopSecondValue * interpolationValue);
            if (setTopRightTextureWidthFirstValue && setTopRightTextureWidthSecondValue)
                TopRight.TextureWidth = FlatRedBall.Math.MathFunctions.RoundToInt(topRightTextureWidthFirstValue * (1 - interpolationValue) + topRightTextureWidthSecondValue * interpolationValue);
            if (setTopRightWidthFirstValue && setTopRightWidthSecondValue)
                TopRight.Width = topRightWidthFirstValue * (1 - interpolationValue) + topRightWidthSecondValue * interpolationValue;
            if (setTopRightXFirstValue && setTopRightXSecondValue)
                TopRight.X = topRightXFirstValue * (1 - interpolationValue) + topRightXSecondValue * interpolationValue;
            if (setTopRightYFirstValue && setTopRightYSecondValue)
                TopRight.Y = topRightYFirstValue * (1 - interpolationValue) + topRightYSecondValue * interpolationValue;
            // The container's own Width is written near the end. Its percentage unit was set
            // earlier in this call, when a state block passed its guard.
            if (setWidthFirstValue && setWidthSecondValue)
                this.Width = widthFirstValue * (1 - interpolationValue) + widthSecondValue * interpolationValue;
            // The container's X blends between the two X values, both 0 here. The left origin set
            // earlier keeps it measured from the parent's left edge.
            if (setXFirstValue && setXSecondValue)
                this.X = xFirstValue * (1 - interpolationValue) + xSecondValue * interpolationValue;
            // The container's Y blends between 5 and 5, so it stays 5 pixels below the parent's
            // top edge.
            if (setYFirstValue && setYSecondValue)
                this.Y = yFirstValue * (1 - interpolationValue) + ySecondValue * interpolationValue;


            // The recorded state uses the same threshold as the discrete settings, so
            // mCurrentVariableState names the side whose units and flags a matching Default block
            // would have applied. The assignment happens even when neither state is Default and
            // nothing was written. With t = 1 and any secondState, that state is recorded.
            if(interpolationValue < 1)
            {
                // A weight below 1, including negative weights used for extrapolation, records
                // firstState. A tween that stops at 0.999 therefore still reports the starting
                // state.
                mCurrentVariableState = firstState;
            }
            else
            {
                // A weight of 1 or more records secondState, matching the second block's discrete
                // guard. A tween must reach exactly 1 or beyond for the recorded state to switch.
                mCurrentVariableState = secondState;
            }

            #endregion
        }
    }
}
