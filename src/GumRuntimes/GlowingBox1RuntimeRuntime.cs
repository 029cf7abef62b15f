/*
 * Drives the colour animation of a nine-part glowing box: the parts Bottom, BottomLeft,
 * BottomRight, Left, Middle, Right, Top, TopLeft and TopRight each have Red, Green and Blue
 * channels. InterpolateBetween blends all 27 channels between two ColorState presets by linear
 * interpolation. The InterpolateTo and InterpolateToRelative overloads wrap such a blend in a
 * Tweener whose position runs from 0 to 1 over a given number of seconds, and every position
 * change calls back into an InterpolateBetween overload. The one-state overloads read the current
 * values once, when called, and set the matching current-state property from an Ended handler when
 * the tween finishes.
 */
using System.Linq;
using Gum.DataTypes;
using Gum.DataTypes.Behaviors;
using Gum.DataTypes.Variables;
using Gum.Wireframe;
using GumRuntime;
using RenderingLibrary.Graphics;
using RenderingLibrary;
namespace AbbatoirIntergrade.GumRuntimes
{
    public partial class GlowingBox1Runtime : ContainerRuntime
    {
        /// <summary>
        /// Blends the colours of two ColorState presets into the nine parts. interpolationValue is
        /// the weight of secondState, so 0 yields firstState's colours and 1 yields secondState's.
        /// The work happens in three passes: two switches fill a set flag and a value for every
        /// channel from each preset, then each channel filled by both switches is written as the
        /// rounded weighted sum, and last the current colour state field is updated. Nothing clamps
        /// interpolationValue, so values outside 0 to 1 extrapolate past either preset.
        /// </summary>
        public void InterpolateBetween (ColorState firstState, ColorState secondState, float interpolationValue) 
        {
            // Every channel has a pair of set flags and a pair of values. The 0 given to each
            // value is only a placeholder: the flags decide whether a channel is written. A
            // channel whose preset matched no case therefore keeps its existing colour instead of
            // being blended toward 0.
            bool setBottomBlueFirstValue = false;
            bool setBottomBlueSecondValue = false;
            int bottomBlueFirstValue= 0;
            int bottomBlueSecondValue= 0;
            bool setBottomGreenFirstValue = false;
            bool setBottomGreenSecondValue = false;
            int bottomGreenFirstValue= 0;
            int bottomGreenSecondValue= 0;
            bool setBottomRedFirstValue = false;
            bool setBottomRedSecondValue = false;
            int bottomRedFirstValue= 0;
            int bottomRedSecondValue= 0;
            bool setBottomLeftBlueFirstValue = false;
            bool setBottomLeftBlueSecondValue = false;
            int bottomLeftBlueFirstValue= 0;
            int bottomLeftBlueSecondValue= 0;
            bool setBottomLeftGreenFirstValue = false;
            bool setBottomLeftGreenSecondValue = false;
            int bottomLeftGreenFirstValue= 0;
            int bottomLeftGreenSecondValue= 0;
            bool setBottomLeftRedFirstValue = false;
            bool setBottomLeftRedSecondValue = false;
            int bottomLeftRedFirstValue= 0;
            int bottomLeftRedSecondValue= 0;
            bool setBottomRightBlueFirstValue = false;
            bool setBottomRightBlueSecondValue = false;
            int bottomRightBlueFirstValue= 0;
            int bottomRightBlueSecondValue= 0;
            bool setBottomRightGreenFirstValue = false;
            bool setBottomRightGreenSecondValue = false;
            int bottomRightGreenFirstValue= 0;
            int bottomRightGreenSecondValue= 0;
            bool setBottomRightRedFirstValue = false;
            bool setBottomRightRedSecondValue = false;
            int bottomRightRedFirstValue= 0;
            int bottomRightRedSecondValue= 0;
            bool setLeftBlueFirstValue = false;
            bool setLeftBlueSecondValue = false;
            int leftBlueFirstValue= 0;
            int leftBlueSecondValue= 0;
            bool setLeftGreenFirstValue = false;
            bool setLeftGreenSecondValue = false;
            int leftGreenFirstValue= 0;
            int leftGreenSecondValue= 0;
            bool setLeftRedFirstValue = false;
            bool setLeftRedSecondValue = false;
            int leftRedFirstValue= 0;
            int leftRedSecondValue= 0;
            // In all four presets the eight outer parts share one colour, apart from TopLeft's
            // blue channel in Blue (235 rather than 250). Middle is the only part whose colour
            // differs from its neighbours in every preset.
            bool setMiddleBlueFirstValue = false;
            bool setMiddleBlueSecondValue = false;
            int middleBlueFirstValue= 0;
            int middleBlueSecondValue= 0;
            bool setMiddleGreenFirstValue = false;
            bool setMiddleGreenSecondValue = false;
            int middleGreenFirstValue= 0;
            int middleGreenSecondValue= 0;
            bool setMiddleRedFirstValue = false;
            bool setMiddleRedSecondValue = false;
            int middleRedFirstValue= 0;
            int middleRedSecondValue= 0;
            bool setRightBlueFirstValue = false;
            bool setRightBlueSecondValue = false;
            int rightBlueFirstValue= 0;
            int rightBlueSecondValue= 0;
            bool setRightGreenFirstValue = false;
            bool setRightGreenSecondValue = false;
            int rightGreenFirstValue= 0;
            int rightGreenSecondValue= 0;
            bool setRightRedFirstValue = false;
            bool setRightRedSecondValue = false;
            int rightRedFirstValue= 0;
            int rightRedSecondValue= 0;
            bool setTopBlueFirstValue = false;
            bool setTopBlueSecondValue = false;
            int topBlueFirstValue= 0;
            int topBlueSecondValue= 0;
            bool setTopGreenFirstValue = false;
            bool setTopGreenSecondValue = false;
            int topGreenFirstValue= 0;
            int topGreenSecondValue= 0;
            bool setTopRedFirstValue = false;
            bool setTopRedSecondValue = false;
            int topRedFirstValue= 0;
            int topRedSecondValue= 0;
            bool setTopLeftBlueFirstValue = false;
            bool setTopLeftBlueSecondValue = false;
            int topLeftBlueFirstValue= 0;
            int topLeftBlueSecondValue= 0;
            bool setTopLeftGreenFirstValue = false;
            bool setTopLeftGreenSecondValue = false;
            int topLeftGreenFirstValue= 0;
            int topLeftGreenSecondValue= 0;
            bool setTopLeftRedFirstValue = false;
            bool setTopLeftRedSecondValue = false;
            int topLeftRedFirstValue= 0;
            int topLeftRedSecondValue= 0;
            bool setTopRightBlueFirstValue = false;
            bool setTopRightBlueSecondValue = false;
            int topRightBlueFirstValue= 0;
            int topRightBlueSecondValue= 0;
            bool setTopRightGreenFirstValue = false;
            bool setTopRightGreenSecondValue = false;
            int topRightGreenFirstValue= 0;
            int topRightGreenSecondValue= 0;
            bool setTopRightRedFirstValue = false;
            bool setTopRightRedSecondValue = false;
            int topRightRedFirstValue= 0;
            int topRightRedSecondValue= 0;
            // Fills the First flags and values from firstState. Each of the four cases sets all 27
            // flags, so after a matched case every channel has a start value. A ColorState value
            // that matches no case leaves the switch with every First flag still false, and the
            // blend below then writes nothing.
            switch (firstState)
            {
                // Red preset: the eight outer parts are pure red (255, 0, 0) and Middle is a much
                // dimmer red (36, 0, 0).
                case  ColorState.Red:
                {
                    setBottomBlueFirstValue = true;
                    bottomBlueFirstValue = 0;
                    setBottomGreenFirstValue = true;
                    bottomGreenFirstValue = 0;
                    setBottomRedFirstValue = true;
                    bottomRedFirstValue = 255;
                    setBottomLeftBlueFirstValue = true;
                    bottomLeftBlueFirstValue = 0;
                    setBottomLeftGreenFirstValue = true;
                    bottomLeftGreenFirstValue = 0;
                    setBottomLeftRedFirstValue = true;
                    bottomLeftRedFirstValue = 255;
                    setBottomRightBlueFirstValue = true;
                    bottomRightBlueFirstValue = 0;
                    setBottomRightGreenFirstValue = true;
                    bottomRightGreenFirstValue = 0;
                    setBottomRightRedFirstValue = true;
                    bottomRightRedFirstValue = 255;
                    setLeftBlueFirstValue = true;
                    leftBlueFirstValue = 0;
                    setLeftGreenFirstValue = true;
                    leftGreenFirstValue = 0;
                    setLeftRedFirstValue = true;
                    leftRedFirstValue = 255;
                    setMiddleBlueFirstValue = true;
                    middleBlueFirstValue = 0;
                    setMiddleGreenFirstValue = true;
                    middleGreenFirstValue = 0;
                    setMiddleRedFirstValue = true;
                    middleRedFirstValue = 36;
                    setRightBlueFirstValue = true;
                    rightBlueFirstValue = 0;
                    setRightGreenFirstValue = true;
                    rightGreenFirstValue = 0;
                    setRightRedFirstValue = true;
                    rightRedFirstValue = 255;
                    setTopBlueFirstValue = true;
                    topBlueFirstValue = 0;
                    setTopGreenFirstValue = true;
                    topGreenFirstValue = 0;
                    setTopRedFirstValue = true;
                    topRedFirstValue = 255;
                    setTopLeftBlueFirstValue = true;
                    topLeftBlueFirstValue = 0;
                    setTopLeftGreenFirstValue = true;
                    topLeftGreenFirstValue = 0;
                    setTopLeftRedFirstValue = true;
                    topLeftRedFirstValue = 255;
                    setTopRightBlueFirstValue = true;
                    topRightBlueFirstValue = 0;
                    setTopRightGreenFirstValue = true;
                    topRightGreenFirstValue = 0;
                    setTopRightRedFirstValue = true;
                    topRightRedFirstValue = 255;
                }
                break;
                // Green preset mirrors Red on the green channel: the outer parts are (0, 255, 0)
                // and Middle is (0, 48, 0).
                case  ColorState.Green:
                {
                    setBottomBlueFirstValue = true;
                    bottomBlueFirstValue = 0;
                    setBottomGreenFirstValue = true;
                    bottomGreenFirstValue = 255;
                    setBottomRedFirstValue = true;
                    bottomRedFirstValue = 0;
                    setBottomLeftBlueFirstValue = true;
                    bottomLeftBlueFirstValue = 0;
                    setBottomLeftGreenFirstValue = true;
                    bottomLeftGreenFirstValue = 255;
                    setBottomLeftRedFirstValue = true;
                    bottomLeftRedFirstValue = 0;
                    setBottomRightBlueFirstValue = true;
                    bottomRightBlueFirstValue = 0;
                    setBottomRightGreenFirstValue = true;
                    bottomRightGreenFirstValue = 255;
                    setBottomRightRedFirstValue = true;
                    bottomRightRedFirstValue = 0;
                    setLeftBlueFirstValue = true;
                    leftBlueFirstValue = 0;
                    setLeftGreenFirstValue = true;
                    leftGreenFirstValue = 255;
                    setLeftRedFirstValue = true;
                    leftRedFirstValue = 0;
                    setMiddleBlueFirstValue = true;
                    middleBlueFirstValue = 0;
                    setMiddleGreenFirstValue = true;
                    middleGreenFirstValue = 48;
                    setMiddleRedFirstValue = true;
                    middleRedFirstValue = 0;
                    setRightBlueFirstValue = true;
                    rightBlueFirstValue = 0;
                    setRightGreenFirstValue = true;
                    rightGreenFirstValue = 255;
                    setRightRedFirstValue = true;
                    rightRedFirstValue = 0;
                    setTopBlueFirstValue = true;
                    topBlueFirstValue = 0;
                    setTopGreenFirstValue = true;
                    topGreenFirstValue = 255;
                    setTopRedFirstValue = true;
                    topRedFirstValue = 0;
                    setTopLeftBlueFirstValue = true;
                    topLeftBlueFirstValue = 0;
                    setTopLeftGreenFirstValue = true;
                    topLeftGreenFirstValue = 255;
                    setTopLeftRedFirstValue = true;
                    topLeftRedFirstValue = 0;
                    setTopRightBlueFirstValue = true;
                    topRightBlueFirstValue = 0;
                    setTopRightGreenFirstValue = true;
                    topRightGreenFirstValue = 255;
                    setTopRightRedFirstValue = true;
                    topRightRedFirstValue = 0;
                }
                break;
                // Black preset is a dark grey rather than zero. The outer parts are 50 on every
                // channel, and Middle is slightly lighter at 75.
                case  ColorState.Black:
                {
                    setBottomBlueFirstValue = true;
                    bottomBlueFirstValue = 50;
                    setBottomGreenFirstValue = true;
                    bottomGreenFirstValue = 50;
                    setBottomRedFirstValue = true;
                    bottomRedFirstValue = 50;
                    setBottomLeftBlueFirstValue = true;
                    bottomLeftBlueFirstValue = 50;
                    setBottomLeftGreenFirstValue = true;
                    bottomLeftGreenFirstValue = 50;
                    setBottomLeftRedFirstValue = true;
                    bottomLeftRedFirstValue = 50;
                    setBottomRightBlueFirstValue = true;
                    bottomRightBlueFirstValue = 50;
                    setBottomRightGreenFirstValue = true;
                    bottomRightGreenFirstValue = 50;
                    setBottomRightRedFirstValue = true;
                    bottomRightRedFirstValue = 50;
                    setLeftBlueFirstValue = true;
                    leftBlueFirstValue = 50;
                    setLeftGreenFirstValue = true;
                    leftGreenFirstValue = 50;
                    setLeftRedFirstValue = true;
                    leftRedFirstValue = 50;
                    setMiddleBlueFirstValue = true;
                    middleBlueFirstValue = 75;
                    setMiddleGreenFirstValue = true;
                    middleGreenFirstValue = 75;
                    setMiddleRedFirstValue = true;
                    middleRedFirstValue = 75;
                    setRightBlueFirstValue = true;
                    rightBlueFirstValue = 50;
                    setRightGreenFirstValue = true;
                    rightGreenFirstValue = 50;
                    setRightRedFirstValue = true;
                    rightRedFirstValue = 50;
                    setTopBlueFirstValue = true;
                    topBlueFirstValue = 50;
                    setTopGreenFirstValue = true;
                    topGreenFirstValue = 50;
                    setTopRedFirstValue = true;
                    topRedFirstValue = 50;
                    setTopLeftBlueFirstValue = true;
                    topLeftBlueFirstValue = 50;
                    setTopLeftGreenFirstValue = true;
                    topLeftGreenFirstValue = 50;
                    setTopLeftRedFirstValue = true;
                    topLeftRedFirstValue = 50;
                    setTopRightBlueFirstValue = true;
                    topRightBlueFirstValue = 50;
                    setTopRightGreenFirstValue = true;
                    topRightGreenFirstValue = 50;
                    setTopRightRedFirstValue = true;
                    topRightRedFirstValue = 50;
                }
                break;
                // Blue preset, in red-green-blue order, is (135, 206, 250) on the outer parts and
                // (224, 255, 255) on Middle. The one exception is TopLeft, whose blue channel is
                // 235 in this case.
                case  ColorState.Blue:
                {
                    setBottomBlueFirstValue = true;
                    bottomBlueFirstValue = 250;
                    setBottomGreenFirstValue = true;
                    bottomGreenFirstValue = 206;
                    setBottomRedFirstValue = true;
                    bottomRedFirstValue = 135;
                    setBottomLeftBlueFirstValue = true;
                    bottomLeftBlueFirstValue = 250;
                    setBottomLeftGreenFirstValue = true;
                    bottomLeftGreenFirstValue = 206;
                    setBottomLeftRedFirstValue = true;
                    bottomLeftRedFirstValue = 135;
                    setBottomRightBlueFirstValue = true;
                    bottomRightBlueFirstValue = 250;
                    setBottomRightGreenFirstValue = true;
                    bottomRightGreenFirstValue = 206;
                    setBottomRightRedFirstValue = true;
                    bottomRightRedFirstValue = 135;
                    setLeftBlueFirstValue = true;
                    leftBlueFirstValue = 250;
                    setLeftGreenFirstValue = true;
                    leftGreenFirstValue = 206;
                    setLeftRedFirstValue = true;
                    leftRedFirstValue = 135;
                    setMiddleBlueFirstValue = true;
                    middleBlueFirstValue = 255;
                    setMiddleGreenFirstValue = true;
                    middleGreenFirstValue = 255;
                    setMiddleRedFirstValue = true;
                    middleRedFirstValue = 224;
                    setRightBlueFirstValue = true;
                    rightBlueFirstValue = 250;
                    setRightGreenFirstValue = true;
                    rightGreenFirstValue = 206;
                    setRightRedFirstValue = true;
                    rightRedFirstValue = 135;
                    setTopBlueFirstValue = true;
                    topBlueFirstValue = 250;
                    setTopGreenFirstValue = true;
                    topGreenFirstValue = 206;
                    setTopRedFirstValue = true;
                    topRedFirstValue = 135;
                    setTopLeftBlueFirstValue = true;
                    topLeftBlueFirstValue = 235;
                    setTopLeftGreenFirstValue = true;
                    topLeftGreenFirstValue = 206;
                    setTopLeftRedFirstValue = true;
                    topLeftRedFirstValue = 135;
                    setTopRightBlueFirstValue = true;
                    topRightBlueFirstValue = 250;
                    setTopRightGreenFirstValue = true;
                    topRightGreenFirstValue = 206;
                    setTopRightRedFirstValue = true;
                    topRightRedFirstValue = 135;
                }
                break;
            }

            // Fills the Second flags and values from secondState using the same four preset tables
            // as the first switch. The two tables are separate copies, so a colour changed in one
            // switch must be changed in the other too. Otherwise blending from a state and
            // blending to that state would use different colours for it.
            switch (secondState)
            {
                case  ColorState.Red:
                {
                    setBottomBlueSecondValue = true;
                    bottomBlueSecondValue = 0;
                    setBottomGreenSecondValue = true;
                    bottomGreenSecondValue = 0;
                    setBottomRedSecondValue = true;
                    bottomRedSecondValue = 255;
                    setBottomLeftBlueSecondValue = true;
                    bottomLeftBlueSecondValue = 0;
                    setBottomLeftGreenSecondValue = true;
                    bottomLeftGreenSecondValue = 0;
                    setBottomLeftRedSecondValue = true;
                    bottomLeftRedSecondValue = 255;
                    setBottomRightBlueSecondValue = true;
                    bottomRightBlueSecondValue = 0;
                    setBottomRightGreenSecondValue = true;
                    bottomRightGreenSecondValue = 0;
                    setBottomRightRedSecondValue = true;
                    bottomRightRedSecondValue = 255;
                    setLeftBlueSecondValue = true;
                    leftBlueSecondValue = 0;
                    setLeftGreenSecondValue = true;
                    leftGreenSecondValue = 0;
                    setLeftRedSecondValue = true;
                    leftRedSecondValue = 255;
                    setMiddleBlueSecondValue = true;
                    middleBlueSecondValue = 0;
                    setMiddleGreenSecondValue = true;
                    middleGreenSecondValue = 0;
                    setMiddleRedSecondValue = true;
                    middleRedSecondValue = 36;
                    setRightBlueSecondValue = true;
                    rightBlueSecondValue = 0;
                    setRightGreenSecondValue = true;
                    rightGreenSecondValue = 0;
                    setRightRedSecondValue = true;
                    rightRedSecondValue = 255;
                    setTopBlueSecondValue = true;
                    topBlueSecondValue = 0;
                    setTopGreenSecondValue = true;
                    topGreenSecondValue = 0;
                    setTopRedSecondValue = true;
                    topRedSecondValue = 255;
                    setTopLeftBlueSecondValue = true;
                    topLeftBlueSecondValue = 0;
                    setTopLeftGreenSecondValue = true;
                    topLeftGreenSecondValue = 0;
                    setTopLeftRedSecondValue = true;
                    topLeftRedSecondValue = 255;
                    setTopRightBlueSecondValue = true;
                    topRightBlueSecondValue = 0;
                    setTopRightGreenSecondValue = true;
                    topRightGreenSecondValue = 0;
                    setTopRightRedSecondValue = true;
                    topRightRedSecondValue = 255;
                }
                break;
                // With a Red first state and this Green second state, every outer part trades red
                // for green. At interpolationValue 0.25 an outer part becomes (191, 64, 0), as
                // traced in the Bottom blend below.
                case  ColorState.Green:
                {
                    setBottomBlueSecondValue = true;
                    bottomBlueSecondValue = 0;
                    setBottomGreenSecondValue = true;
                    bottomGreenSecondValue = 255;
                    setBottomRedSecondValue = true;
                    bottomRedSecondValue = 0;
                    setBottomLeftBlueSecondValue = true;
                    bottomLeftBlueSecondValue = 0;
                    setBottomLeftGreenSecondValue = true;
                    bottomLeftGreenSecondValue = 255;
                    setBottomLeftRedSecondValue = true;
                    bottomLeftRedSecondValue = 0;
                    setBottomRightBlueSecondValue = true;
                    bottomRightBlueSecondValue = 0;
                    setBottomRightGreenSecondValue = true;
                    bottomRightGreenSecondValue = 255;
                    setBottomRightRedSecondValue = true;
                    bottomRightRedSecondValue = 0;
                    setLeftBlueSecondValue = true;
                    leftBlueSecondValue = 0;
                    setLeftGreenSecondValue = true;
                    leftGreenSecondValue = 255;
                    setLeftRedSecondValue = true;
                    leftRedSecondValue = 0;
                    setMiddleBlueSecondValue = true;
                    middleBlueSecondValue = 0;
                    setMiddleGreenSecondValue = true;
                    middleGreenSecondValue = 48;
                    setMiddleRedSecondValue = true;
                    middleRedSecondValue = 0;
                    setRightBlueSecondValue = true;
                    rightBlueSecondValue = 0;
                    setRightGreenSecondValue = true;
                    rightGreenSecondValue = 255;
                    setRightRedSecondValue = true;
                    rightRedSecondValue = 0;
                    setTopBlueSecondValue = true;
                    topBlueSecondValue = 0;
                    setTopGreenSecondValue = true;
                    topGreenSecondValue = 255;
                    setTopRedSecondValue = true;
                    topRedSecondValue = 0;
                    setTopLeftBlueSecondValue = true;
                    topLeftBlueSecondValue = 0;
                    setTopLeftGreenSecondValue = true;
                    topLeftGreenSecondValue = 255;
                    setTopLeftRedSecondValue = true;
                    topLeftRedSecondValue = 0;
                    setTopRightBlueSecondValue = true;
                    topRightBlueSecondValue = 0;
                    setTopRightGreenSecondValue = true;
                    topRightGreenSecondValue = 255;
                    setTopRightRedSecondValue = true;
                    topRightRedSecondValue = 0;
                }
                break;
                // Black, like Blue, has no channel at 0. Blending Black to Red therefore lowers
                // green and blue from 50 toward 0 while red rises from 50 to 255.
                case  ColorState.Black:
                {
                    setBottomBlueSecondValue = true;
                    bottomBlueSecondValue = 50;
                    setBottomGreenSecondValue = true;
                    bottomGreenSecondValue = 50;
                    setBottomRedSecondValue = true;
                    bottomRedSecondValue = 50;
                    setBottomLeftBlueSecondValue = true;
                    bottomLeftBlueSecondValue = 50;
                    setBottomLeftGreenSecondValue = true;
                    bottomLeftGreenSecondValue = 50;
                    setBottomLeftRedSecondValue = true;
                    bottomLeftRedSecondValue = 50;
                    setBottomRightBlueSecondValue = true;
                    bottomRightBlueSecondValue = 50;
                    setBottomRightGreenSecondValue = true;
                    bottomRightGreenSecondValue = 50;
                    setBottomRightRedSecondValue = true;
                    bottomRightRedSecondValue = 50;
                    setLeftBlueSecondValue = true;
                    leftBlueSecondValue = 50;
                    setLeftGreenSecondValue = true;
                    leftGreenSecondValue = 50;
                    setLeftRedSecondValue = true;
                    leftRedSecondValue = 50;
                    setMiddleBlueSecondValue = true;
                    middleBlueSecondValue = 75;
                    setMiddleGreenSecondValue = true;
                    middleGreenSecondValue = 75;
                    setMiddleRedSecondValue = true;
                    middleRedSecondValue = 75;
                    setRightBlueSecondValue = true;
                    rightBlueSecondValue = 50;
                    setRightGreenSecondValue = true;
                    rightGreenSecondValue = 50;
                    setRightRedSecondValue = true;
                    rightRedSecondValue = 50;
                    setTopBlueSecondValue = true;
                    topBlueSecondValue = 50;
                    setTopGreenSecondValue = true;
                    topGreenSecondValue = 50;
                    setTopRedSecondValue = true;
                    topRedSecondValue = 50;
                    setTopLeftBlueSecondValue = true;
                    topLeftBlueSecondValue = 50;
                    setTopLeftGreenSecondValue = true;
                    topLeftGreenSecondValue = 50;
                    setTopLeftRedSecondValue = true;
                    topLeftRedSecondValue = 50;
                    setTopRightBlueSecondValue = true;
                    topRightBlueSecondValue = 50;
                    setTopRightGreenSecondValue = true;
                    topRightGreenSecondValue = 50;
                    setTopRightRedSecondValue = true;
                    topRightRedSecondValue = 50;
                }
                break;
                // Keeps TopLeft blue at 235, as the first switch's Blue case does. A Blue to Blue
                // blend then sets every channel to the preset value at any interpolationValue.
                case  ColorState.Blue:
                {
                    setBottomBlueSecondValue = true;
                    bottomBlueSecondValue = 250;
                    setBottomGreenSecondValue = true;
                    bottomGreenSecondValue = 206;
                    setBottomRedSecondValue = true;
                    bottomRedSecondValue = 135;
                    setBottomLeftBlueSecondValue = true;
                    bottomLeftBlueSecondValue = 250;
                    setBottomLeftGreenSecondValue = true;
                    bottomLeftGreenSecondValue = 206;
                    setBottomLeftRedSecondValue = true;
                    bottomLeftRedSecondValue = 135;
                    setBottomRightBlueSecondValue = true;
                    bottomRightBlueSecondValue = 250;
                    setBottomRightGreenSecondValue = true;
                    bottomRightGreenSecondValue = 206;
                    setBottomRightRedSecondValue = true;
                    bottomRightRedSecondValue = 135;
                    setLeftBlueSecondValue = true;
                    leftBlueSecondValue = 250;
                    setLeftGreenSecondValue = true;
                    leftGreenSecondValue = 206;
                    setLeftRedSecondValue = true;
                    leftRedSecondValue = 135;
                    setMiddleBlueSecondValue = true;
                    middleBlueSecondValue = 255;
                    setMiddleGreenSecondValue = true;
                    middleGreenSecondValue = 255;
                    setMiddleRedSecondValue = true;
                    middleRedSecondValue = 224;
                    setRightBlueSecondValue = true;
                    rightBlueSecondValue = 250;
                    setRightGreenSecondValue = true;
                    rightGreenSecondValue = 206;
                    setRightRedSecondValue = true;
                    rightRedSecondValue = 135;
                    setTopBlueSecondValue = true;
                    topBlueSecondValue = 250;
                    setTopGreenSecondValue = true;
                    topGreenSecondValue = 206;
                    setTopRedSecondValue = true;
                    topRedSecondValue = 135;
                    setTopLeftBlueSecondValue = true;
                    topLeftBlueSecondValue = 235;
                    setTopLeftGreenSecondValue = true;
                    topLeftGreenSecondValue = 206;
                    setTopLeftRedSecondValue = true;
                    topLeftRedSecondValue = 135;
                    setTopRightBlueSecondValue = true;
                    topRightBlueSecondValue = 250;
                    setTopRightGreenSecondValue = true;
                    topRightGreenSecondValue = 206;
                    setTopRightRedSecondValue = true;
                    topRightRedSecondValue = 135;
                }
                break;
            }

            // Each channel is written only when both presets supplied it. The formula is first *
            // (1 - t) + second * t with t = interpolationValue, rounded with FlatRedBall's
            // RoundToInt. For example, Red to Green at t = 0.25 gives bottom blue 0 * 0.75 + 0 *
            // 0.25 = 0.
            if (setBottomBlueFirstValue && setBottomBlueSecondValue)
            {
                this.Bottom.Blue = FlatRedBall.Math.MathFunctions.RoundToInt (bottomBlueFirstValue * (1-interpolationValue) + bottomBlueSecondValue * interpolationValue);
            }
            if (setBottomGreenFirstValue && setBottomGreenSecondValue)
            {
                // Bottom green, Red to Green at t = 0.25: 0 * 0.75 + 255 * 0.25 = 63.75, which
                // rounds to 64.
                this.Bottom.Green = FlatRedBall.Math.MathFunctions.RoundToInt (bottomGreenFirstValue * (1-interpolationValue) + bottomGreenSecondValue * interpolationValue);
            }
            if (setBottomRedFirstValue && setBottomRedSecondValue)
            {
                // Bottom red for the same blend: 255 * 0.75 + 0 * 0.25 = 191.25, which rounds to
                // 191. The part therefore reads (191, 64, 0).
                this.Bottom.Red = FlatRedBall.Math.MathFunctions.RoundToInt (bottomRedFirstValue * (1-interpolationValue) + bottomRedSecondValue * interpolationValue);
            }
            // BottomLeft, Black to Red at t = 0.2: blue is 50 * 0.8 + 0 * 0.2 = 40 and green is
            // also 40. Red is 50 * 0.8 + 255 * 0.2 = 91.
            if (setBottomLeftBlueFirstValue && setBottomLeftBlueSecondValue)
            {
                this.BottomLeft.Blue = FlatRedBall.Math.MathFunctions.RoundToInt (bottomLeftBlueFirstValue * (1-interpolationValue) + bottomLeftBlueSecondValue * interpolationValue);
            }
            if (setBottomLeftGreenFirstValue && setBottomLeftGreenSecondValue)
            {
                this.BottomLeft.Green = FlatRedBall.Math.MathFunctions.RoundToInt (bottomLeftGreenFirstValue * (1-interpolationValue) + bottomLeftGreenSecondValue * interpolationValue);
            }
            if (setBottomLeftRedFirstValue && setBottomLeftRedSecondValue)
            {
                this.BottomLeft.Red = FlatRedBall.Math.MathFunctions.RoundToInt (bottomLeftRedFirstValue * (1-interpolationValue) + bottomLeftRedSecondValue * interpolationValue);
            }
            // BottomRight, Green to Blue at t = 0.4: blue is 0 * 0.6 + 250 * 0.4 = 100. Green is
            // 255 * 0.6 + 206 * 0.4 = 235.4, rounding to 235, and red is 0 * 0.6 + 135 * 0.4 = 54.
            if (setBottomRightBlueFirstValue && setBottomRightBlueSecondValue)
            {
                this.BottomRight.Blue = FlatRedBall.Math.MathFunctions.RoundToInt (bottomRightBlueFirstValue * (1-interpolationValue) + bottomRightBlueSecondValue * interpolationValue);
            }
            if (setBottomRightGreenFirstValue && setBottomRightGreenSecondValue)
            {
                this.BottomRight.Green = FlatRedBall.Math.MathFunctions.RoundToInt (bottomRightGreenFirstValue * (1-interpolationValue) + bottomRightGreenSecondValue * interpolationValue);
            }
            if (setBottomRightRedFirstValue && setBottomRightRedSecondValue)
            {
                this.BottomRight.Red = FlatRedBall.Math.MathFunctions.RoundToInt (bottomRightRedFirstValue * (1-interpolationValue) + bottomRightRedSecondValue * interpolationValue);
            }
            // At the endpoints the blend reproduces a preset exactly. Red to Blue at t = 1 gives
            // Left (135, 206, 250), and at t = 0 it gives Left (255, 0, 0).
            if (setLeftBlueFirstValue && setLeftBlueSecondValue)
            {
                this.Left.Blue = FlatRedBall.Math.MathFunctions.RoundToInt (leftBlueFirstValue * (1-interpolationValue) + leftBlueSecondValue * interpolationValue);
            }
            if (setLeftGreenFirstValue && setLeftGreenSecondValue)
            {
                this.Left.Green = FlatRedBall.Math.MathFunctions.RoundToInt (leftGreenFirstValue * (1-interpolationValue) + leftGreenSecondValue * interpolationValue);
            }
            if (setLeftRedFirstValue && setLeftRedSecondValue)
            {
                this.Left.Red = FlatRedBall.Math.MathFunctions.RoundToInt (leftRedFirstValue * (1-interpolationValue) + leftRedSecondValue * interpolationValue);
            }
            // Middle, Black to Blue at t = 0.4: blue is 75 * 0.6 + 255 * 0.4 = 147 and green is
            // also 147. Red is 75 * 0.6 + 224 * 0.4 = 134.6, rounding to 135.
            if (setMiddleBlueFirstValue && setMiddleBlueSecondValue)
            {
                this.Middle.Blue = FlatRedBall.Math.MathFunctions.RoundToInt (middleBlueFirstValue * (1-interpolationValue) + middleBlueSecondValue * interpolationValue);
            }
            if (setMiddleGreenFirstValue && setMiddleGreenSecondValue)
            {
                this.Middle.Green = FlatRedBall.Math.MathFunctions.RoundToInt (middleGreenFirstValue * (1-interpolationValue) + middleGreenSecondValue * interpolationValue);
            }
            if (setMiddleRedFirstValue && setMiddleRedSecondValue)
            {
                this.Middle.Red = FlatRedBall.Math.MathFunctions.RoundToInt (middleRedFirstValue * (1-interpolationValue) + middleRedSecondValue * interpolationValue);
            }
            // Nothing here clamps the result. Red to Green at t = 1.2 gives Right red 255 * -0.2 +
            // 0 = -51 and Right green 255 * 1.2 = 306, and those integers are passed to the
            // channel setters as they are.
            if (setRightBlueFirstValue && setRightBlueSecondValue)
            {
                this.Right.Blue = FlatRedBall.Math.MathFunctions.RoundToInt (rightBlueFirstValue * (1-interpolationValue) + rightBlueSecondValue * interpolationValue);
            }
            if (setRightGreenFirstValue && setRightGreenSecondValue)
            {
                this.Right.Green = FlatRedBall.Math.MathFunctions.RoundToInt (rightGreenFirstValue * (1-interpolationValue) + rightGreenSecondValue * interpolationValue);
            }
            if (setRightRedFirstValue && setRightRedSecondValue)
            {
                this.Right.Red = FlatRedBall.Math.MathFunctions.RoundToInt (rightRedFirstValue * (1-interpolationValue) + rightRedSecondValue * interpolationValue);
            }
            // When both states are the same preset, the two terms sum to that preset value for any
            // t. For example, Red to Red sets Top red to 255 * (1 - t) + 255 * t = 255, so such a
            // call just reapplies the preset.
            if (setTopBlueFirstValue && setTopBlueSecondValue)
            {
                this.Top.Blue = FlatRedBall.Math.MathFunctions.RoundToInt (topBlueFirstValue * (1-interpolationValue) + topBlueSecondValue * interpolationValue);
            }
            if (setTopGreenFirstValue && setTopGreenSecondValue)
            {
                this.Top.Green = FlatRedBall.Math.MathFunctions.RoundToInt (topGreenFirstValue * (1-interpolationValue) + topGreenSecondValue * interpolationValue);
            }
            if (setTopRedFirstValue && setTopRedSecondValue)
            {
                this.Top.Red = FlatRedBall.Math.MathFunctions.RoundToInt (topRedFirstValue * (1-interpolationValue) + topRedSecondValue * interpolationValue);
            }
            // TopLeft, Blue to Black at t = 0.2: blue is 235 * 0.8 + 50 * 0.2 = 198. Green is 206
            // * 0.8 + 10 = 174.8, rounding to 175, and red is 135 * 0.8 + 10 = 118.
            if (setTopLeftBlueFirstValue && setTopLeftBlueSecondValue)
            {
                this.TopLeft.Blue = FlatRedBall.Math.MathFunctions.RoundToInt (topLeftBlueFirstValue * (1-interpolationValue) + topLeftBlueSecondValue * interpolationValue);
            }
            if (setTopLeftGreenFirstValue && setTopLeftGreenSecondValue)
            {
                this.TopLeft.Green = FlatRedBall.Math.MathFunctions.RoundToInt (topLeftGreenFirstValue * (1-interpolationValue) + topLeftGreenSecondValue * interpolationValue);
            }
            if (setTopLeftRedFirstValue && setTopLeftRedSecondValue)
            {
                this.TopLeft.Red = FlatRedBall.Math.MathFunctions.RoundToInt (topLeftRedFirstValue * (1-interpolationValue) + topLeftRedSecondValue * interpolationValue);
            }
            // TopRight, Green to Red at t = 0.75: red is 0 * 0.25 + 255 * 0.75 = 191.25, rounding
            // to 191. Green is 255 * 0.25 = 63.75, rounding to 64.
            if (setTopRightBlueFirstValue && setTopRightBlueSecondValue)
            {
                this.TopRight.Blue = FlatRedBall.Math.MathFunctions.RoundToInt (topRightBlueFirstValue * (1-interpolationValue) + topRightBlueSecondValue * interpolationValue);
            }
            if (setTopRightGreenFirstValue && setTopRightGreenSecondValue)
            {
                this.TopRight.Green = FlatRedBall.Math.MathFunctions.RoundToInt (topRightGreenFirstValue * (1-interpolationValue) + topRightGreenSecondValue * interpolationValue);
            }
            if (setTopRightRedFirstValue && setTopRightRedSecondValue)
            {
                this.TopRight.Red = FlatRedBall.Math.MathFunctions.RoundToInt (topRightRedFirstValue * (1-interpolationValue) + topRightRedSecondValue * interpolationValue);
            }
            // The state field switches to secondState only once interpolationValue reaches 1;
            // anything below 1, negative values included, reports firstState. At t = 0.99 the
            // colours are almost secondState's, but the field still holds firstState. The field is
            // assigned even when no channel was written because a state matched no case.
            if (interpolationValue < 1)
            {
                // Writes the backing field mCurrentColorStateState directly, not the
                // CurrentColorStateState property that the Ended handlers below assign.
                this.mCurrentColorStateState = firstState;
            }
            else
            {
                this.mCurrentColorStateState = secondState;
            }
        }
        /// <summary>
        /// Tweens between two VariableState values by passing each tweener position to the
        /// InterpolateBetween overload for VariableState. Neither state is looked up here and no
        /// Ended handler is attached, so this method does not set CurrentVariableState when the
        /// tween ends.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo (VariableState fromState, VariableState toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            // The tweener runs from 0 to 1 over secondsToTake, narrowed from double to float. Its
            // position is used directly as the blend weight, so the interpolation type and easing
            // shape how fast the colours move between the two ends.
            FlatRedBall.Glue.StateInterpolation.Tweener tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            // Owner defaults to this instance when the caller passes none.
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            // PositionChanged is assigned with =, so it replaces any earlier handler rather than
            // adding to it. The lambda captures fromState and toState as they were at call time.
            tweener.PositionChanged = newPosition => this.InterpolateBetween(fromState, toState, newPosition);
            // Start is called before the tweener is added to the TweenerManager singleton.
            tweener.Start();
            // Adds the started tweener to the shared TweenerManager. Without this call the
            // returned tweener would be started but not registered with it.
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            // The same tweener is returned, so the caller keeps a handle on the running tween, for
            // example to attach further Ended handlers.
            return tweener;
        }
        /// <summary>
        /// Tweens from the present values to a VariableState stored in the element data. fromState
        /// is computed once, when this method runs, and the closure reuses that same object on
        /// every position change.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo (VariableState toState, double secondsToTake, 
            FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            var fromState = this.GetCurrentValuesOnState(toState);
            // Finds the target by matching toState.ToString() against the names in
            // ElementSave.States. First throws InvalidOperationException if no state has that
            // name, and this happens before any tweener is created.
            var toAsStateSave = this.ElementSave.States.First(item => item.Name == toState.ToString());
            FlatRedBall.Glue.StateInterpolation.Tweener tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }

            // Unlike the two-state overload, this passes the looked-up object rather than the enum
            // value.
            tweener.PositionChanged = newPosition => this.InterpolateBetween(fromState, toAsStateSave, newPosition);
            // Ended uses +=, so callers can add their own handlers to the returned tweener. When
            // the tween ends, CurrentVariableState is set to toState.
            tweener.Ended += () => this.CurrentVariableState = toState;
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);

            return tweener;
        }
        /// <summary>
        /// Relative variant: the target comes from AddToCurrentValuesWithState(toState), built at
        /// call time, instead of the stored state looked up by name. The start values, the Ended
        /// handler that sets CurrentVariableState to toState, and the start-and-register steps
        /// match the absolute form.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateToRelative (VariableState toState, double secondsToTake, 
            FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            var fromState = this.GetCurrentValuesOnState(toState);
            // No First lookup by name is made on this path.
            var toAsStateSave = AddToCurrentValuesWithState(toState);
            FlatRedBall.Glue.StateInterpolation.Tweener tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }

            tweener.PositionChanged = newPosition => this.InterpolateBetween(fromState, toAsStateSave, newPosition);
            tweener.Ended += () => this.CurrentVariableState = toState;
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);

            return tweener;
        }
        /// <summary>
        /// FlickerState counterpart of the two-state VariableState overload. Both enum values go to
        /// the FlickerState InterpolateBetween overload, and no Ended handler sets
        /// CurrentFlickerStateState.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo (FlickerState fromState, FlickerState toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            FlatRedBall.Glue.StateInterpolation.Tweener tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            // The lambda captures fromState and toState, so each position change recomputes the
            // blend between the same two presets.
            tweener.PositionChanged = newPosition => this.InterpolateBetween(fromState, toState, newPosition);
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }
        /// <summary>
        /// Tweens from the present values to a FlickerState preset stored in the element data, then
        /// sets CurrentFlickerStateState when the tween ends.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo (FlickerState toState, double secondsToTake, 
            FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            var fromState = this.GetCurrentValuesOnState(toState);
            // The target is found in two steps: first the category whose name is the literal
            // "FlickerState", then the state in it named toState.ToString(). Either First call
            // throws InvalidOperationException if nothing matches, so renaming the category or a
            // state in the element data breaks this lookup.
            var toAsStateSave = this.ElementSave.Categories.First(item => item.Name == "FlickerState").States.First(item => item.Name == toState.ToString());
            FlatRedBall.Glue.StateInterpolation.Tweener tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }

            tweener.PositionChanged = newPosition => this.InterpolateBetween(fromState, toAsStateSave, newPosition);
            // This handler is the only place in this method that sets CurrentFlickerStateState.
            tweener.Ended += () => this.CurrentFlickerStateState = toState;
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);

            return tweener;
        }
        /// <summary>
        /// Relative FlickerState variant: the target comes from
        /// AddToCurrentValuesWithState(toState) instead of the FlickerState category, and no
        /// category or state is looked up by name.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateToRelative (FlickerState toState, double secondsToTake, 
            FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            var fromState = this.GetCurrentValuesOnState(toState);
            var toAsStateSave = AddToCurrentValuesWithState(toState);
            FlatRedBall.Glue.StateInterpolation.Tweener tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }

            tweener.PositionChanged = newPosition => this.InterpolateBetween(fromState, toAsStateSave, newPosition);
            // As in the absolute form, CurrentFlickerStateState is set to toState when the tween
            // ends.
            tweener.Ended += () => this.CurrentFlickerStateState = toState;
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);

            return tweener;
        }
        /// <summary>
        /// Tweens between two ColorState presets using the switch-based InterpolateBetween at the
        /// top of this class. No Ended handler is attached. Instead, InterpolateBetween updates the
        /// colour state field itself: to toState when a position of 1 or more is passed, and to
        /// fromState otherwise.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo (ColorState fromState, ColorState toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            FlatRedBall.Glue.StateInterpolation.Tweener tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            // When both states are among the four handled presets, every position change rewrites
            // all 27 channels. For example, position 0.25 from Red to Green gives outer parts
            // (191, 64, 0) and Middle (27, 12, 0).
            tweener.PositionChanged = newPosition => this.InterpolateBetween(fromState, toState, newPosition);
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }
        /// <summary>
        /// Tweens from the present values to the ColorState preset stored in the element data, not
        /// to the tables written into InterpolateBetween. If the stored data and those tables
        /// disagree, this overload and the two-state overload animate to different colours.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo (ColorState toState, double secondsToTake, 
            FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            var fromState = this.GetCurrentValuesOnState(toState);
            // Looks up the category named "ColorState" and then the state named
            // toState.ToString(). Either First call throws InvalidOperationException when nothing
            // matches, before any tweener exists.
            var toAsStateSave = this.ElementSave.Categories.First(item => item.Name == "ColorState").States.First(item => item.Name == toState.ToString());
            FlatRedBall.Glue.StateInterpolation.Tweener tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }

            // Passes the looked-up state rather than the enum, so the switch-based
            // InterpolateBetween above is not used on this path and does not update
            // mCurrentColorStateState here.
            tweener.PositionChanged = newPosition => this.InterpolateBetween(fromState, toAsStateSave, newPosition);
            // The colour state is set through the CurrentColorStateState property only when the
            // tween ends.
            tweener.Ended += () => this.CurrentColorStateState = toState;
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);

            return tweener;
        }
        /// <summary>
        /// Relative ColorState variant: the target is built by AddToCurrentValuesWithState(toState)
        /// at call time. The rest matches the absolute ColorState overload, including setting
        /// CurrentColorStateState to toState on Ended.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateToRelative (ColorState toState, double secondsToTake, 
            FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            var fromState = this.GetCurrentValuesOnState(toState);
            var toAsStateSave = AddToCurrentValuesWithState(toState);
            FlatRedBall.Glue.StateInterpolation.Tweener tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }

            tweener.PositionChanged = newPosition => this.InterpolateBetween(fromState, toAsStateSave, newPosition);
            tweener.Ended += () => this.CurrentColorStateState = toState;
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);

            return tweener;
        }
        /// <summary>
        /// Adds nothing to the base behaviour; it only forwards to base.StopAnimations.
        /// </summary>
        public override void StopAnimations()
        {
            base.StopAnimations();
            
        }
    }
}
