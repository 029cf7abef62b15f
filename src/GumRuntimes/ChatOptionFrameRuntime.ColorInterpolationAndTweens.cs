/*
 * Animates a chat option frame between saved appearance states by blending values over time. For
 * the four colour states, the red, green and blue channels of nine pieces (Bottom, BottomLeft,
 * BottomRight, Left, Middle, Right, Top, TopLeft and TopRight) are hard-coded, and a rounded
 * linear mix of two states is written onto each piece. The InterpolateTo and InterpolateToRelative
 * methods wrap such a blend in a Tweener running from 0 to 1, and its PositionChanged callback
 * calls an InterpolateBetween overload. Each Tweener is started and handed to the shared
 * TweenerManager before it is returned.
 */
using System.Linq;
using Gum.DataTypes;
using Gum.DataTypes.Variables;
using FlatRedBall.IO;
using RenderingLibrary;
using Gum.Wireframe;
using Gum.Converters;

namespace AbbatoirIntergrade.GumRuntimes
{
    public partial class ChatOptionFrameRuntime : ContainerRuntime
    {

        #region State Interpolation

        /// <summary>
        /// Blends every colour channel of the nine frame pieces between two ColorState values: 0
        /// gives firstState's colours, 1 gives secondState's, and values in between mix them
        /// linearly. The method works in three passes. The first switch records firstState's
        /// channel values. The second switch records secondState's. A final pass writes each mixed
        /// channel onto its piece. It ends by recording the active colour state, so it both
        /// repaints the frame and updates the state bookkeeping.
        /// </summary>
        public void InterpolateBetween (ChatOptionFrameRuntime.ColorState firstState, ChatOptionFrameRuntime.ColorState secondState, float interpolationValue)
        {
            // Each channel of each piece gets four locals: a flag for each side saying that side
            // supplied a value, and the two values. 27 channels in all, from 9 pieces times 3
            // colours. The flags start false, so a side whose state matches no case below
            // contributes nothing and leaves its channels untouched. The zero initialisers satisfy
            // definite assignment; no zero is ever blended, because a channel is written only when
            // both flags are true.
            bool BottomBlueSetOnFirst = false;
            bool BottomBlueSetOnSecond = false;
            int BottomBluefirstValue = 0;
            int BottomBluesecondValue = 0;
            bool BottomGreenSetOnFirst = false;
            bool BottomGreenSetOnSecond = false;
            int BottomGreenfirstValue = 0;
            int BottomGreensecondValue = 0;
            bool BottomRedSetOnFirst = false;
            bool BottomRedSetOnSecond = false;
            int BottomRedfirstValue = 0;
            int BottomRedsecondValue = 0;
            bool BottomLeftBlueSetOnFirst = false;
            bool BottomLeftBlueSetOnSecond = false;
            int BottomLeftBluefirstValue = 0;
            int BottomLeftBluesecondValue = 0;
            bool BottomLeftGreenSetOnFirst = false;
            bool BottomLeftGreenSetOnSecond = false;
            int BottomLeftGreenfirstValue = 0;
            int BottomLeftGreensecondValue = 0;
            bool BottomLeftRedSetOnFirst = false;
            bool BottomLeftRedSetOnSecond = false;
            int BottomLeftRedfirstValue = 0;
            int BottomLeftRedsecondValue = 0;
            bool BottomRightBlueSetOnFirst = false;
            bool BottomRightBlueSetOnSecond = false;
            int BottomRightBluefirstValue = 0;
            int BottomRightBluesecondValue = 0;
            bool BottomRightGreenSetOnFirst = false;
            bool BottomRightGreenSetOnSecond = false;
            int BottomRightGreenfirstValue = 0;
            int BottomRightGreensecondValue = 0;
            bool BottomRightRedSetOnFirst = false;
            bool BottomRightRedSetOnSecond = false;
            int BottomRightRedfirstValue = 0;
            int BottomRightRedsecondValue = 0;
            bool LeftBlueSetOnFirst = false;
            bool LeftBlueSetOnSecond = false;
            int LeftBluefirstValue = 0;
            int LeftBluesecondValue = 0;
            bool LeftGreenSetOnFirst = false;
            bool LeftGreenSetOnSecond = false;
            int LeftGreenfirstValue = 0;
            int LeftGreensecondValue = 0;
            bool LeftRedSetOnFirst = false;
            bool LeftRedSetOnSecond = false;
            int LeftRedfirstValue = 0;
            int LeftRedsecondValue = 0;
            bool MiddleBlueSetOnFirst = false;
            bool MiddleBlueSetOnSecond = false;
            int MiddleBluefirstValue = 0;
            int MiddleBluesecondValue = 0;
            bool MiddleGreenSetOnFirst = false;
            bool MiddleGreenSetOnSecond = false;
            int MiddleGreenfirstValue = 0;
            int MiddleGreensecondValue = 0;
            bool MiddleRedSetOnFirst = false;
            bool MiddleRedSetOnSecond = false;
            int MiddleRedfirstValue = 0;
            int MiddleRedsecondValue = 0;
            bool RightBlueSetOnFirst = false;
            bool RightBlueSetOnSecond = false;
            int RightBluefirstValue = 0;
            int RightBluesecondValue = 0;
            bool RightGreenSetOnFirst = false;
            bool RightGreenSetOnSecond = false;
            int RightGreenfirstValue = 0;
            int RightGreensecondValue = 0;
            bool RightRedSetOnFirst = false;
            bool RightRedSetOnSecond = false;
            int RightRedfirstValue = 0;
            int RightRedsecondValue = 0;
            bool TopBlueSetOnFirst = false;
            bool TopBlueSetOnSecond = false;
            int TopBluefirstValue = 0;
            int TopBluesecondValue = 0;
            bool TopGreenSetOnFirst = false;
            bool TopGreenSetOnSecond = false;
            int TopGreenfirstValue = 0;
            int TopGreensecondValue = 0;
            bool TopRedSetOnFirst = false;
            bool TopRedSetOnSecond = false;
            int TopRedfirstValue = 0;
            int TopRedsecondValue = 0;
            bool TopLeftBlueSetOnFirst = false;
            bool TopLeftBlueSetOnSecond = false;
            int TopLeftBluefirstValue = 0;
            int TopLeftBluesecondValue = 0;
            bool TopLeftGreenSetOnFirst = false;
            bool TopLeftGreenSetOnSecond = false;
            int TopLeftGreenfirstValue = 0;
            int TopLeftGreensecondValue = 0;
            bool TopLeftRedSetOnFirst = false;
            bool TopLeftRedSetOnSecond = false;
            int TopLeftRedfirstValue = 0;
            int TopLeftRedsecondValue = 0;
            bool TopRightBlueSetOnFirst = false;
            bool TopRightBlueSetOnSecond = false;
            int TopRightBluefirstValue = 0;
            int TopRightBluesecondValue = 0;
            bool TopRightGreenSetOnFirst = false;
            bool TopRightGreenSetOnSecond = false;
            int TopRightGreenfirstValue = 0;
            int TopRightGreensecondValue = 0;
            bool TopRightRedSetOnFirst = false;
            bool TopRightRedSetOnSecond = false;
            int TopRightRedfirstValue = 0;
            int TopRightRedsecondValue = 0;
            // Fills the first-side values for firstState. Every case below sets all 27 flags, so
            // any of the four listed states makes every channel eligible for blending. A value
            // that none of the cases match leaves every first-side flag false. In that case no
            // piece is recoloured, whatever secondState is.
            switch(firstState)
            {

                // Red: every edge and corner piece is pure red (255, 0, 0), while Middle uses a
                // much darker red of 36 with no green or blue.
                case  ColorState.Red:
                {
                    BottomBlueSetOnFirst = true;
                    BottomBluefirstValue = 0;
                    BottomGreenSetOnFirst = true;
                    BottomGreenfirstValue = 0;
                    BottomRedSetOnFirst = true;
                    BottomRedfirstValue = 255;
                    BottomLeftBlueSetOnFirst = true;
                    BottomLeftBluefirstValue = 0;
                    BottomLeftGreenSetOnFirst = true;
                    BottomLeftGreenfirstValue = 0;
                    BottomLeftRedSetOnFirst = true;
                    BottomLeftRedfirstValue = 255;
                    BottomRightBlueSetOnFirst = true;
                    BottomRightBluefirstValue = 0;
                    BottomRightGreenSetOnFirst = true;
                    BottomRightGreenfirstValue = 0;
                    BottomRightRedSetOnFirst = true;
                    BottomRightRedfirstValue = 255;
                    LeftBlueSetOnFirst = true;
                    LeftBluefirstValue = 0;
                    LeftGreenSetOnFirst = true;
                    LeftGreenfirstValue = 0;
                    LeftRedSetOnFirst = true;
                    LeftRedfirstValue = 255;
                    MiddleBlueSetOnFirst = true;
                    MiddleBluefirstValue = 0;
                    MiddleGreenSetOnFirst = true;
                    MiddleGreenfirstValue = 0;
                    // The Middle red channel is 36 here, against 255 on the other eight pieces, so
                    // the centre stays darker than its border in the Red state.
                    MiddleRedSetOnFirst = true;
                    MiddleRedfirstValue = 36;
                    RightBlueSetOnFirst = true;
                    RightBluefirstValue = 0;
                    RightGreenSetOnFirst = true;
                    RightGreenfirstValue = 0;
                    RightRedSetOnFirst = true;
                    RightRedfirstValue = 255;
                    TopBlueSetOnFirst = true;
                    TopBluefirstValue = 0;
                    TopGreenSetOnFirst = true;
                    TopGreenfirstValue = 0;
                    TopRedSetOnFirst = true;
                    TopRedfirstValue = 255;
                    TopLeftBlueSetOnFirst = true;
                    TopLeftBluefirstValue = 0;
                    TopLeftGreenSetOnFirst = true;
                    TopLeftGreenfirstValue = 0;
                    TopLeftRedSetOnFirst = true;
                    TopLeftRedfirstValue = 255;
                    TopRightBlueSetOnFirst = true;
                    TopRightBluefirstValue = 0;
                    TopRightGreenSetOnFirst = true;
                    TopRightGreenfirstValue = 0;
                    TopRightRedSetOnFirst = true;
                    TopRightRedfirstValue = 255;
                }
                    break;
                // Green mirrors Red on the green channel: edges and corners are (0, 255, 0) and
                // Middle is (0, 48, 0), again a darker centre than the border.
                case  ColorState.Green:
                {
                    BottomBlueSetOnFirst = true;
                    BottomBluefirstValue = 0;
                    BottomGreenSetOnFirst = true;
                    BottomGreenfirstValue = 255;
                    BottomRedSetOnFirst = true;
                    BottomRedfirstValue = 0;
                    BottomLeftBlueSetOnFirst = true;
                    BottomLeftBluefirstValue = 0;
                    BottomLeftGreenSetOnFirst = true;
                    BottomLeftGreenfirstValue = 255;
                    BottomLeftRedSetOnFirst = true;
                    BottomLeftRedfirstValue = 0;
                    BottomRightBlueSetOnFirst = true;
                    BottomRightBluefirstValue = 0;
                    BottomRightGreenSetOnFirst = true;
                    BottomRightGreenfirstValue = 255;
                    BottomRightRedSetOnFirst = true;
                    BottomRightRedfirstValue = 0;
                    LeftBlueSetOnFirst = true;
                    LeftBluefirstValue = 0;
                    LeftGreenSetOnFirst = true;
                    LeftGreenfirstValue = 255;
                    LeftRedSetOnFirst = true;
                    LeftRedfirstValue = 0;
                    MiddleBlueSetOnFirst = true;
                    MiddleBluefirstValue = 0;
                    MiddleGreenSetOnFirst = true;
                    // Middle's green of 48 is the only channel in this case that differs from the
                    // border pieces' 255.
                    MiddleGreenfirstValue = 48;
                    MiddleRedSetOnFirst = true;
                    MiddleRedfirstValue = 0;
                    RightBlueSetOnFirst = true;
                    RightBluefirstValue = 0;
                    RightGreenSetOnFirst = true;
                    RightGreenfirstValue = 255;
                    RightRedSetOnFirst = true;
                    RightRedfirstValue = 0;
                    TopBlueSetOnFirst = true;
                    TopBluefirstValue = 0;
                    TopGreenSetOnFirst = true;
                    TopGreenfirstValue = 255;
                    TopRedSetOnFirst = true;
                    TopRedfirstValue = 0;
                    TopLeftBlueSetOnFirst = true;
                    TopLeftBluefirstValue = 0;
                    TopLeftGreenSetOnFirst = true;
                    TopLeftGreenfirstValue = 255;
                    TopLeftRedSetOnFirst = true;
                    TopLeftRedfirstValue = 0;
                    TopRightBlueSetOnFirst = true;
                    TopRightBluefirstValue = 0;
                    TopRightGreenSetOnFirst = true;
                    TopRightGreenfirstValue = 255;
                    TopRightRedSetOnFirst = true;
                    TopRightRedfirstValue = 0;
                }
                    break;
                // Black is a dark grey rather than true black: each border piece is 50 on all
                // three channels, and Middle is a slightly lighter 75 grey.
                case  ColorState.Black:
                {
                    BottomBlueSetOnFirst = true;
                    BottomBluefirstValue = 50;
                    BottomGreenSetOnFirst = true;
                    BottomGreenfirstValue = 50;
                    BottomRedSetOnFirst = true;
                    BottomRedfirstValue = 50;
                    BottomLeftBlueSetOnFirst = true;
                    BottomLeftBluefirstValue = 50;
                    BottomLeftGreenSetOnFirst = true;
                    BottomLeftGreenfirstValue = 50;
                    BottomLeftRedSetOnFirst = true;
                    BottomLeftRedfirstValue = 50;
                    BottomRightBlueSetOnFirst = true;
                    BottomRightBluefirstValue = 50;
                    BottomRightGreenSetOnFirst = true;
                    BottomRightGreenfirstValue = 50;
                    BottomRightRedSetOnFirst = true;
                    BottomRightRedfirstValue = 50;
                    LeftBlueSetOnFirst = true;
                    LeftBluefirstValue = 50;
                    LeftGreenSetOnFirst = true;
                    LeftGreenfirstValue = 50;
                    LeftRedSetOnFirst = true;
                    LeftRedfirstValue = 50;
                    // Middle is the one piece at 75 here; every other piece in the Black state
                    // uses 50 for every channel.
                    MiddleBlueSetOnFirst = true;
                    MiddleBluefirstValue = 75;
                    MiddleGreenSetOnFirst = true;
                    MiddleGreenfirstValue = 75;
                    MiddleRedSetOnFirst = true;
                    MiddleRedfirstValue = 75;
                    RightBlueSetOnFirst = true;
                    RightBluefirstValue = 50;
                    RightGreenSetOnFirst = true;
                    RightGreenfirstValue = 50;
                    RightRedSetOnFirst = true;
                    RightRedfirstValue = 50;
                    TopBlueSetOnFirst = true;
                    TopBluefirstValue = 50;
                    TopGreenSetOnFirst = true;
                    TopGreenfirstValue = 50;
                    TopRedSetOnFirst = true;
                    TopRedfirstValue = 50;
                    TopLeftBlueSetOnFirst = true;
                    TopLeftBluefirstValue = 50;
                    TopLeftGreenSetOnFirst = true;
                    TopLeftGreenfirstValue = 50;
                    TopLeftRedSetOnFirst = true;
                    TopLeftRedfirstValue = 50;
                    TopRightBlueSetOnFirst = true;
                    TopRightBluefirstValue = 50;
                    TopRightGreenSetOnFirst = true;
                    TopRightGreenfirstValue = 50;
                    TopRightRedSetOnFirst = true;
                    TopRightRedfirstValue = 50;
                }
                    break;
                // Blue sets the border pieces to red 135, green 206, blue 250, and Middle to the
                // paler 224, 255, 255. TopLeft is the one border piece whose blue differs.
                case  ColorState.Blue:
                {
                    BottomBlueSetOnFirst = true;
                    BottomBluefirstValue = 250;
                    BottomGreenSetOnFirst = true;
                    BottomGreenfirstValue = 206;
                    BottomRedSetOnFirst = true;
                    BottomRedfirstValue = 135;
                    BottomLeftBlueSetOnFirst = true;
                    BottomLeftBluefirstValue = 250;
                    BottomLeftGreenSetOnFirst = true;
                    BottomLeftGreenfirstValue = 206;
                    BottomLeftRedSetOnFirst = true;
                    BottomLeftRedfirstValue = 135;
                    BottomRightBlueSetOnFirst = true;
                    BottomRightBluefirstValue = 250;
                    BottomRightGreenSetOnFirst = true;
                    BottomRightGreenfirstValue = 206;
                    BottomRightRedSetOnFirst = true;
                    BottomRightRedfirstValue = 135;
                    LeftBlueSetOnFirst = true;
                    LeftBluefirstValue = 250;
                    LeftGreenSetOnFirst = true;
                    LeftGreenfirstValue = 206;
                    LeftRedSetOnFirst = true;
                    LeftRedfirstValue = 135;
                    // Middle in the Blue state has green and blue both at 255 and red at 224, so
                    // it is lighter than every border piece.
                    MiddleBlueSetOnFirst = true;
                    MiddleBluefirstValue = 255;
                    MiddleGreenSetOnFirst = true;
                    MiddleGreenfirstValue = 255;
                    MiddleRedSetOnFirst = true;
                    MiddleRedfirstValue = 224;
                    RightBlueSetOnFirst = true;
                    RightBluefirstValue = 250;
                    RightGreenSetOnFirst = true;
                    RightGreenfirstValue = 206;
                    RightRedSetOnFirst = true;
                    RightRedfirstValue = 135;
                    TopBlueSetOnFirst = true;
                    TopBluefirstValue = 250;
                    TopGreenSetOnFirst = true;
                    TopGreenfirstValue = 206;
                    TopRedSetOnFirst = true;
                    TopRedfirstValue = 135;
                    TopLeftBlueSetOnFirst = true;
                    // TopLeft's blue channel is 235 in this state, while the other seven border
                    // pieces use 250. Blending between Blue and another state therefore moves
                    // TopLeft.Blue from or to 235.
                    TopLeftBluefirstValue = 235;
                    TopLeftGreenSetOnFirst = true;
                    TopLeftGreenfirstValue = 206;
                    TopLeftRedSetOnFirst = true;
                    TopLeftRedfirstValue = 135;
                    TopRightBlueSetOnFirst = true;
                    TopRightBluefirstValue = 250;
                    TopRightGreenSetOnFirst = true;
                    TopRightGreenfirstValue = 206;
                    TopRightRedSetOnFirst = true;
                    TopRightRedfirstValue = 135;
                }
                    break;
            }

            // Repeats the first switch for secondState, using the same per-state numbers but
            // filling the second-side flags and values. The colour tables of the two switches must
            // stay identical. If they diverge, the same state would look different depending on
            // which argument it is passed in.
            switch(secondState)
            {

                // Same Red colours as in the first switch, recorded as the blend's end point.
                case  ColorState.Red:
                {
                    BottomBlueSetOnSecond = true;
                    BottomBluesecondValue = 0;
                    BottomGreenSetOnSecond = true;
                    BottomGreensecondValue = 0;
                    BottomRedSetOnSecond = true;
                    BottomRedsecondValue = 255;
                    BottomLeftBlueSetOnSecond = true;
                    BottomLeftBluesecondValue = 0;
                    BottomLeftGreenSetOnSecond = true;
                    BottomLeftGreensecondValue = 0;
                    BottomLeftRedSetOnSecond = true;
                    BottomLeftRedsecondValue = 255;
                    BottomRightBlueSetOnSecond = true;
                    BottomRightBluesecondValue = 0;
                    BottomRightGreenSetOnSecond = true;
                    BottomRightGreensecondValue = 0;
                    BottomRightRedSetOnSecond = true;
                    BottomRightRedsecondValue = 255;
                    LeftBlueSetOnSecond = true;
                    LeftBluesecondValue = 0;
                    LeftGreenSetOnSecond = true;
                    LeftGreensecondValue = 0;
                    LeftRedSetOnSecond = true;
                    LeftRedsecondValue = 255;
                    MiddleBlueSetOnSecond = true;
                    MiddleBluesecondValue = 0;
                    MiddleGreenSetOnSecond = true;
                    MiddleGreensecondValue = 0;
                    MiddleRedSetOnSecond = true;
                    MiddleRedsecondValue = 36;
                    RightBlueSetOnSecond = true;
                    RightBluesecondValue = 0;
                    RightGreenSetOnSecond = true;
                    RightGreensecondValue = 0;
                    RightRedSetOnSecond = true;
                    RightRedsecondValue = 255;
                    TopBlueSetOnSecond = true;
                    TopBluesecondValue = 0;
                    TopGreenSetOnSecond = true;
                    TopGreensecondValue = 0;
                    TopRedSetOnSecond = true;
                    TopRedsecondValue = 255;
                    TopLeftBlueSetOnSecond = true;
                    TopLeftBluesecondValue = 0;
                    TopLeftGreenSetOnSecond = true;
                    TopLeftGreensecondValue = 0;
                    TopLeftRedSetOnSecond = true;
                    TopLeftRedsecondValue = 255;
                    TopRightBlueSetOnSecond = true;
                    TopRightBluesecondValue = 0;
                    TopRightGreenSetOnSecond = true;
                    TopRightGreensecondValue = 0;
                    TopRightRedSetOnSecond = true;
                    TopRightRedsecondValue = 255;
                }
                    break;
                // Same Green colours as the first switch, including Middle's green of 48.
                case  ColorState.Green:
                {
                    BottomBlueSetOnSecond = true;
                    BottomBluesecondValue = 0;
                    BottomGreenSetOnSecond = true;
                    BottomGreensecondValue = 255;
                    BottomRedSetOnSecond = true;
                    BottomRedsecondValue = 0;
                    BottomLeftBlueSetOnSecond = true;
                    BottomLeftBluesecondValue = 0;
                    BottomLeftGreenSetOnSecond = true;
                    BottomLeftGreensecondValue = 255;
                    BottomLeftRedSetOnSecond = true;
                    BottomLeftRedsecondValue = 0;
                    BottomRightBlueSetOnSecond = true;
                    BottomRightBluesecondValue = 0;
                    BottomRightGreenSetOnSecond = true;
                    BottomRightGreensecondValue = 255;
                    BottomRightRedSetOnSecond = true;
                    BottomRightRedsecondValue = 0;
                    LeftBlueSetOnSecond = true;
                    LeftBluesecondValue = 0;
                    LeftGreenSetOnSecond = true;
                    LeftGreensecondValue = 255;
                    LeftRedSetOnSecond = true;
                    LeftRedsecondValue = 0;
                    MiddleBlueSetOnSecond = true;
                    MiddleBluesecondValue = 0;
                    MiddleGreenSetOnSecond = true;
                    MiddleGreensecondValue = 48;
                    MiddleRedSetOnSecond = true;
                    MiddleRedsecondValue = 0;
                    RightBlueSetOnSecond = true;
                    RightBluesecondValue = 0;
                    RightGreenSetOnSecond = true;
                    RightGreensecondValue = 255;
                    RightRedSetOnSecond = true;
                    RightRedsecondValue = 0;
                    TopBlueSetOnSecond = true;
                    TopBluesecondValue = 0;
                    TopGreenSetOnSecond = true;
                    TopGreensecondValue = 255;
                    TopRedSetOnSecond = true;
                    TopRedsecondValue = 0;
                    TopLeftBlueSetOnSecond = true;
                    TopLeftBluesecondValue = 0;
                    TopLeftGreenSetOnSecond = true;
                    TopLeftGreensecondValue = 255;
                    TopLeftRedSetOnSecond = true;
                    TopLeftRedsecondValue = 0;
                    TopRightBlueSetOnSecond = true;
                    TopRightBluesecondValue = 0;
                    TopRightGreenSetOnSecond = true;
                    TopRightGreensecondValue = 255;
                    TopRightRedSetOnSecond = true;
                    TopRightRedsecondValue = 0;
                }
                    break;
                // Same Black greys as the first switch: 50 on the border pieces and 75 on Middle.
                case  ColorState.Black:
                {
                    BottomBlueSetOnSecond = true;
                    BottomBluesecondValue = 50;
                    BottomGreenSetOnSecond = true;
                    BottomGreensecondValue = 50;
                    BottomRedSetOnSecond = true;
                    BottomRedsecondValue = 50;
                    BottomLeftBlueSetOnSecond = true;
                    BottomLeftBluesecondValue = 50;
                    BottomLeftGreenSetOnSecond = true;
                    BottomLeftGreensecondValue = 50;
                    BottomLeftRedSetOnSecond = true;
                    BottomLeftRedsecondValue = 50;
                    BottomRightBlueSetOnSecond = true;
                    BottomRightBluesecondValue = 50;
                    BottomRightGreenSetOnSecond = true;
                    BottomRightGreensecondValue = 50;
                    BottomRightRedSetOnSecond = true;
                    BottomRightRedsecondValue = 50;
                    LeftBlueSetOnSecond = true;
                    LeftBluesecondValue = 50;
                    LeftGreenSetOnSecond = true;
                    LeftGreensecondValue = 50;
                    LeftRedSetOnSecond = true;
                    LeftRedsecondValue = 50;
                    MiddleBlueSetOnSecond = true;
                    MiddleBluesecondValue = 75;
                    MiddleGreenSetOnSecond = true;
                    MiddleGreensecondValue = 75;
                    MiddleRedSetOnSecond = true;
                    MiddleRedsecondValue = 75;
                    RightBlueSetOnSecond = true;
                    RightBluesecondValue = 50;
                    RightGreenSetOnSecond = true;
                    RightGreensecondValue = 50;
                    RightRedSetOnSecond = true;
                    RightRedsecondValue = 50;
                    TopBlueSetOnSecond = true;
                    TopBluesecondValue = 50;
                    TopGreenSetOnSecond = true;
                    TopGreensecondValue = 50;
                    TopRedSetOnSecond = true;
                    TopRedsecondValue = 50;
                    TopLeftBlueSetOnSecond = true;
                    TopLeftBluesecondValue = 50;
                    TopLeftGreenSetOnSecond = true;
                    TopLeftGreensecondValue = 50;
                    TopLeftRedSetOnSecond = true;
                    TopLeftRedsecondValue = 50;
                    TopRightBlueSetOnSecond = true;
                    TopRightBluesecondValue = 50;
                    TopRightGreenSetOnSecond = true;
                    TopRightGreensecondValue = 50;
                    TopRightRedSetOnSecond = true;
                    TopRightRedsecondValue = 50;
                }
                    break;
                // Same Blue colours as the first switch, including TopLeft's blue of 235.
                case  ColorState.Blue:
                {
                    BottomBlueSetOnSecond = true;
                    BottomBluesecondValue = 250;
                    BottomGreenSetOnSecond = true;
                    BottomGreensecondValue = 206;
                    BottomRedSetOnSecond = true;
                    BottomRedsecondValue = 135;
                    BottomLeftBlueSetOnSecond = true;
                    BottomLeftBluesecondValue = 250;
                    BottomLeftGreenSetOnSecond = true;
                    BottomLeftGreensecondValue = 206;
                    BottomLeftRedSetOnSecond = true;
                    BottomLeftRedsecondValue = 135;
                    BottomRightBlueSetOnSecond = true;
                    BottomRightBluesecondValue = 250;
                    BottomRightGreenSetOnSecond = true;
                    BottomRightGreensecondValue = 206;
                    BottomRightRedSetOnSecond = true;
                    BottomRightRedsecondValue = 135;
                    LeftBlueSetOnSecond = true;
                    LeftBluesecondValue = 250;
                    LeftGreenSetOnSecond = true;
                    LeftGreensecondValue = 206;
                    LeftRedSetOnSecond = true;
                    LeftRedsecondValue = 135;
                    MiddleBlueSetOnSecond = true;
                    MiddleBluesecondValue = 255;
                    MiddleGreenSetOnSecond = true;
                    MiddleGreensecondValue = 255;
                    MiddleRedSetOnSecond = true;
                    MiddleRedsecondValue = 224;
                    RightBlueSetOnSecond = true;
                    RightBluesecondValue = 250;
                    RightGreenSetOnSecond = true;
                    RightGreensecondValue = 206;
                    RightRedSetOnSecond = true;
                    RightRedsecondValue = 135;
                    TopBlueSetOnSecond = true;
                    TopBluesecondValue = 250;
                    TopGreenSetOnSecond = true;
                    TopGreensecondValue = 206;
                    TopRedSetOnSecond = true;
                    TopRedsecondValue = 135;
                    TopLeftBlueSetOnSecond = true;
                    // Matches the 235 used for TopLeft.Blue in the first switch, so Blue to Blue
                    // leaves TopLeft.Blue at 235 at every interpolation value.
                    TopLeftBluesecondValue = 235;
                    TopLeftGreenSetOnSecond = true;
                    TopLeftGreensecondValue = 206;
                    TopLeftRedSetOnSecond = true;
                    TopLeftRedsecondValue = 135;
                    TopRightBlueSetOnSecond = true;
                    TopRightBluesecondValue = 250;
                    TopRightGreenSetOnSecond = true;
                    TopRightGreensecondValue = 206;
                    TopRightRedSetOnSecond = true;
                    TopRightRedsecondValue = 135;
                }
                    break;
            }

                     // Each block below writes one channel only when both states supplied it, so
                     // an unmatched state on either side leaves that channel as it was. The mix is
                     // first * (1 - t) + second * t, rounded with RoundToInt. For example,
                     // Bottom.Red from Red (255) to Black (50) at t = 0.25 gives 191.25 + 12.5 =
                     // 203.75, which rounds to 204.
                     if (BottomBlueSetOnFirst && BottomBlueSetOnSecond)
            {
                // No clamping happens here. Values of t outside 0..1 extrapolate: Black to Red at
                // t = 1.5 gives 50 * -0.5 + 255 * 1.5 = 357.5 for a red channel. What happens to
                // such a value is up to the piece's colour setter.
                Bottom.Blue = FlatRedBall.Math.MathFunctions.RoundToInt(  BottomBluefirstValue * (1 - interpolationValue) + BottomBluesecondValue * interpolationValue );
            }
            if (BottomGreenSetOnFirst && BottomGreenSetOnSecond)
            {
                Bottom.Green = FlatRedBall.Math.MathFunctions.RoundToInt(  BottomGreenfirstValue * (1 - interpolationValue) + BottomGreensecondValue * interpolationValue );
            }
            if (BottomRedSetOnFirst && BottomRedSetOnSecond)
            {
                Bottom.Red = FlatRedBall.Math.MathFunctions.RoundToInt(  BottomRedfirstValue * (1 - interpolationValue) + BottomRedsecondValue * interpolationValue );
            }
            // The corner pieces are blended independently of their neighbouring edges. Each uses
            // only its own values from the two switches above.
            if (BottomLeftBlueSetOnFirst && BottomLeftBlueSetOnSecond)
            {
                BottomLeft.Blue = FlatRedBall.Math.MathFunctions.RoundToInt(  BottomLeftBluefirstValue * (1 - interpolationValue) + BottomLeftBluesecondValue * interpolationValue );
            }
            if (BottomLeftGreenSetOnFirst && BottomLeftGreenSetOnSecond)
            {
                BottomLeft.Green = FlatRedBall.Math.MathFunctions.RoundToInt(  BottomLeftGreenfirstValue * (1 - interpolationValue) + BottomLeftGreensecondValue * interpolationValue );
            }
            if (BottomLeftRedSetOnFirst && BottomLeftRedSetOnSecond)
            {
                BottomLeft.Red = FlatRedBall.Math.MathFunctions.RoundToInt(  BottomLeftRedfirstValue * (1 - interpolationValue) + BottomLeftRedsecondValue * interpolationValue );
            }
            if (BottomRightBlueSetOnFirst && BottomRightBlueSetOnSecond)
            {
                BottomRight.Blue = FlatRedBall.Math.MathFunctions.RoundToInt(  BottomRightBluefirstValue * (1 - interpolationValue) + BottomRightBluesecondValue * interpolationValue );
            }
            if (BottomRightGreenSetOnFirst && BottomRightGreenSetOnSecond)
            {
                BottomRight.Green = FlatRedBall.Math.MathFunctions.RoundToInt(  BottomRightGreenfirstValue * (1 - interpolationValue) + BottomRightGreensecondValue * interpolationValue );
            }
            if (BottomRightRedSetOnFirst && BottomRightRedSetOnSecond)
            {
                BottomRight.Red = FlatRedBall.Math.MathFunctions.RoundToInt(  BottomRightRedfirstValue * (1 - interpolationValue) + BottomRightRedsecondValue * interpolationValue );
            }
            if (LeftBlueSetOnFirst && LeftBlueSetOnSecond)
            {
                Left.Blue = FlatRedBall.Math.MathFunctions.RoundToInt(  LeftBluefirstValue * (1 - interpolationValue) + LeftBluesecondValue * interpolationValue );
            }
            if (LeftGreenSetOnFirst && LeftGreenSetOnSecond)
            {
                Left.Green = FlatRedBall.Math.MathFunctions.RoundToInt(  LeftGreenfirstValue * (1 - interpolationValue) + LeftGreensecondValue * interpolationValue );
            }
            if (LeftRedSetOnFirst && LeftRedSetOnSecond)
            {
                Left.Red = FlatRedBall.Math.MathFunctions.RoundToInt(  LeftRedfirstValue * (1 - interpolationValue) + LeftRedsecondValue * interpolationValue );
            }
            // Middle blends from its own darker or lighter values. For example, Middle.Red from
            // Red (36) to Black (75) at t = 0.25 is 27 + 18.75 = 45.75, which rounds to 46.
            // Meanwhile Bottom.Red goes to 204 in the same call.
            if (MiddleBlueSetOnFirst && MiddleBlueSetOnSecond)
            {
                Middle.Blue = FlatRedBall.Math.MathFunctions.RoundToInt(  MiddleBluefirstValue * (1 - interpolationValue) + MiddleBluesecondValue * interpolationValue );
            }
            if (MiddleGreenSetOnFirst && MiddleGreenSetOnSecond)
            {
                Middle.Green = FlatRedBall.Math.MathFunctions.RoundToInt(  MiddleGreenfirstValue * (1 - interpolationValue) + MiddleGreensecondValue * interpolationValue );
            }
            if (MiddleRedSetOnFirst && MiddleRedSetOnSecond)
            {
                Middle.Red = FlatRedBall.Math.MathFunctions.RoundToInt(  MiddleRedfirstValue * (1 - interpolationValue) + MiddleRedsecondValue * interpolationValue );
            }
            if (RightBlueSetOnFirst && RightBlueSetOnSecond)
            {
                Right.Blue = FlatRedBall.Math.MathFunctions.RoundToInt(  RightBluefirstValue * (1 - interpolationValue) + RightBluesecondValue * interpolationValue );
            }
            if (RightGreenSetOnFirst && RightGreenSetOnSecond)
            {
                Right.Green = FlatRedBall.Math.MathFunctions.RoundToInt(  RightGreenfirstValue * (1 - interpolationValue) + RightGreensecondValue * interpolationValue );
            }
            if (RightRedSetOnFirst && RightRedSetOnSecond)
            {
                Right.Red = FlatRedBall.Math.MathFunctions.RoundToInt(  RightRedfirstValue * (1 - interpolationValue) + RightRedsecondValue * interpolationValue );
            }
            if (TopBlueSetOnFirst && TopBlueSetOnSecond)
            {
                Top.Blue = FlatRedBall.Math.MathFunctions.RoundToInt(  TopBluefirstValue * (1 - interpolationValue) + TopBluesecondValue * interpolationValue );
            }
            if (TopGreenSetOnFirst && TopGreenSetOnSecond)
            {
                Top.Green = FlatRedBall.Math.MathFunctions.RoundToInt(  TopGreenfirstValue * (1 - interpolationValue) + TopGreensecondValue * interpolationValue );
            }
            if (TopRedSetOnFirst && TopRedSetOnSecond)
            {
                Top.Red = FlatRedBall.Math.MathFunctions.RoundToInt(  TopRedfirstValue * (1 - interpolationValue) + TopRedsecondValue * interpolationValue );
            }
            // TopLeft is blended like the other pieces. In the Blue state its blue end point is
            // 235 rather than 250, so Blue to Red at t = 0.5 mixes 235 and 0 on this piece but 250
            // and 0 on its neighbours.
            if (TopLeftBlueSetOnFirst && TopLeftBlueSetOnSecond)
            {
                TopLeft.Blue = FlatRedBall.Math.MathFunctions.RoundToInt(  TopLeftBluefirstValue * (1 - interpolationValue) + TopLeftBluesecondValue * interpolationValue );
            }
            if (TopLeftGreenSetOnFirst && TopLeftGreenSetOnSecond)
            {
                TopLeft.Green = FlatRedBall.Math.MathFunctions.RoundToInt(  TopLeftGreenfirstValue * (1 - interpolationValue) + TopLeftGreensecondValue * interpolationValue );
            }
            if (TopLeftRedSetOnFirst && TopLeftRedSetOnSecond)
            {
                TopLeft.Red = FlatRedBall.Math.MathFunctions.RoundToInt(  TopLeftRedfirstValue * (1 - interpolationValue) + TopLeftRedsecondValue * interpolationValue );
            }
            if (TopRightBlueSetOnFirst && TopRightBlueSetOnSecond)
            {
                TopRight.Blue = FlatRedBall.Math.MathFunctions.RoundToInt(  TopRightBluefirstValue * (1 - interpolationValue) + TopRightBluesecondValue * interpolationValue );
            }
            if (TopRightGreenSetOnFirst && TopRightGreenSetOnSecond)
            {
                TopRight.Green = FlatRedBall.Math.MathFunctions.RoundToInt(  TopRightGreenfirstValue * (1 - interpolationValue) + TopRightGreensecondValue * interpolationValue );
            }
            if (TopRightRedSetOnFirst && TopRightRedSetOnSecond)
            {
                TopRight.Red = FlatRedBall.Math.MathFunctions.RoundToInt(  TopRightRedfirstValue * (1 - interpolationValue) + TopRightRedsecondValue * interpolationValue );
            }


            // Records which state the frame counts as being in. Any t below 1, including negative
            // values, keeps the first state. Only t of exactly 1 or more switches to the second. A
            // tween from Red to Green therefore reports Red until its position reaches 1.
            if(interpolationValue < 1)
            {
                // Writes the backing field directly rather than a CurrentColorStateState property,
                // so no state setter runs while the colours are mid-blend.
                this.mCurrentColorStateState = (ColorState)firstState;
            }
            else
            {
                this.mCurrentColorStateState = (ColorState)secondState;
            }
        }

        /// <summary>
        /// Tweens between two explicit VariableState values. The Tweener only supplies positions;
        /// each position change is forwarded to the InterpolateBetween overload that takes two
        /// VariableState values. No Ended handler is attached, so this overload sets no
        /// current-state property itself when the tween finishes.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo (VariableState fromState, VariableState toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            // The tween always runs over positions 0 to 1, matching the interpolation range that
            // InterpolateBetween expects. secondsToTake is narrowed from double to float for the
            // Tweener constructor.
            FlatRedBall.Glue.StateInterpolation.Tweener tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            // The owner defaults to this frame when the caller passes none; a caller-supplied
            // owner replaces it.
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            // The lambda captures fromState and toState, so every position change blends the same
            // two states, whatever happens to the frame in between. Assigning with = is fine here
            // because the Tweener has just been created and has no earlier handler.
            tweener.PositionChanged = newPosition => InterpolateBetween(fromState, toState, newPosition);
            // The position handler is attached before Start, so the Tweener already has its
            // callback when it begins running.
            tweener.Start();
            // Registering with the shared TweenerManager instance is what lets the tween advance;
            // a Tweener that was created and started but never added here receives no updates from
            // that manager.
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            // The started, registered Tweener is returned so the caller can attach further
            // handlers such as Ended or keep a reference to it.
            return tweener;
        }

        /// <summary>
        /// Tweens from whatever the frame shows right now to a named VariableState. A snapshot of
        /// the current values is blended towards the saved state, and the current-state property is
        /// set only once the tween ends.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo (VariableState toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            // The starting values are captured once, at call time, for the variables that toState
            // involves. Later changes to the frame during the tween do not move the starting point
            // of the blend.
            StateSave current = this.GetCurrentValuesOnState(toState);
            // Finds the saved state whose Name equals toState.ToString() among the element's
            // uncategorised States. First throws InvalidOperationException if no state has that
            // name, so the enum member names and the saved state names must match exactly.
            StateSave toAsStateSave = this.ElementSave.States.First(item => item.Name == toState.ToString());
            FlatRedBall.Glue.StateInterpolation.Tweener tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            // This overload blends two StateSave objects rather than two enum values, so it goes
            // through a different InterpolateBetween overload from the one above.
            tweener.PositionChanged = newPosition => this.InterpolateBetween(current, toAsStateSave, newPosition);
            // When the tween finishes, the property is set to toState, so its setter can apply the
            // exact saved values and mark the state as current. Until then the property keeps its
            // previous value while the frame shows blended values.
            tweener.Ended += () => 
            {
                CurrentVariableState = toState;
                            };
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }        

        /// <summary>
        /// Same flow as InterpolateTo with a single target. The only difference is the end point:
        /// it comes from AddToCurrentValuesWithState applied to toState instead of from the saved
        /// state looked up by name.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateToRelative (VariableState toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            StateSave current = this.GetCurrentValuesOnState(toState);
            // Built at call time, immediately after the snapshot above, so both ends of the blend
            // are fixed before the tween starts.
            StateSave toAsStateSave = this.AddToCurrentValuesWithState(toState);
            FlatRedBall.Glue.StateInterpolation.Tweener tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            tweener.PositionChanged = newPosition => this.InterpolateBetween(current, toAsStateSave, newPosition);
            tweener.Ended += () => 
            {
                // As in the absolute version, the state property is set to toState after the tween
                // ends.
                CurrentVariableState = toState;
                            };
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }

        /// <summary>
        /// FlickerState counterpart of the two-state VariableState tween. It forwards every
        /// position change to the InterpolateBetween overload for two FlickerState values and
        /// attaches no Ended handler.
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
            tweener.PositionChanged = newPosition => InterpolateBetween(fromState, toState, newPosition);
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }

        /// <summary>
        /// Tweens from the frame's current values to a saved FlickerState. It follows the same
        /// snapshot, lookup, blend and final-assignment steps as the VariableState version, but
        /// looks the state up inside a category.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo (FlickerState toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            StateSave current = this.GetCurrentValuesOnState(toState);
            // Looks up the category named "FlickerState" and then the state within it whose name
            // matches toState.ToString(). Either First call throws InvalidOperationException when
            // nothing matches, before any Tweener is created.
            StateSave toAsStateSave = this.ElementSave.Categories.First(item => item.Name == "FlickerState").States.First(item => item.Name == toState.ToString());
            FlatRedBall.Glue.StateInterpolation.Tweener tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            tweener.PositionChanged = newPosition => this.InterpolateBetween(current, toAsStateSave, newPosition);
            tweener.Ended += () => 
            {
                // CurrentFlickerStateState is assigned only after the blend ends, so during the
                // tween the frame shows blended values while the property still reports the
                // previous flicker state.
                CurrentFlickerStateState = toState;
                            };
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }        

        /// <summary>
        /// Relative FlickerState tween. The end point comes from AddToCurrentValuesWithState rather
        /// than the "FlickerState" category lookup, and every other step matches the absolute
        /// FlickerState overload.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateToRelative (FlickerState toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            StateSave current = this.GetCurrentValuesOnState(toState);
            StateSave toAsStateSave = this.AddToCurrentValuesWithState(toState);
            FlatRedBall.Glue.StateInterpolation.Tweener tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            tweener.PositionChanged = newPosition => this.InterpolateBetween(current, toAsStateSave, newPosition);
            tweener.Ended += () => 
            {
                CurrentFlickerStateState = toState;
                            };
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }

        /// <summary>
        /// Tweens between two explicit ColorState values using the hard-coded InterpolateBetween
        /// above. No Ended handler is attached. That method still updates mCurrentColorStateState
        /// on every call, switching it to toState once a position of 1 or more arrives.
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
            // Both states are captured once here, so every position change recolours all 27
            // channels from the same pair of colour tables.
            tweener.PositionChanged = newPosition => InterpolateBetween(fromState, toState, newPosition);
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }

        /// <summary>
        /// Tweens from the frame's current values to a saved ColorState. Unlike the two-state
        /// ColorState overload, it blends StateSave objects, so the hard-coded colour tables above
        /// are not used. The saved state's own values decide the end colours.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo (ColorState toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            StateSave current = this.GetCurrentValuesOnState(toState);
            // The target comes from the category named "ColorState". A missing category, or a
            // missing state named toState.ToString() within it, makes First throw before the tween
            // starts.
            StateSave toAsStateSave = this.ElementSave.Categories.First(item => item.Name == "ColorState").States.First(item => item.Name == toState.ToString());
            FlatRedBall.Glue.StateInterpolation.Tweener tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            // Goes through the StateSave overload, so mCurrentColorStateState is not touched while
            // the tween runs. The state only changes through the Ended handler below.
            tweener.PositionChanged = newPosition => this.InterpolateBetween(current, toAsStateSave, newPosition);
            tweener.Ended += () => 
            {
                // Setting CurrentColorStateState at the end lets the property apply the saved
                // colours exactly, so the frame does not keep whatever rounded values the last
                // position produced.
                CurrentColorStateState = toState;
                            };
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }        

        /// <summary>
        /// Relative ColorState tween. The snapshot and AddToCurrentValuesWithState fix both end
        /// points at call time, and CurrentColorStateState becomes toState when the tween ends.
        /// </summary>
        public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateToRelative (ColorState toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner = null)
        {
            StateSave current = this.GetCurrentValuesOnState(toState);
            StateSave toAsStateSave = this.AddToCurrentValuesWithState(toState);
            FlatRedBall.Glue.StateInterpolation.Tweener tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
            if (owner == null)
            {
                tweener.Owner = this;
            }
            else
            {
                tweener.Owner = owner;
            }
            tweener.PositionChanged = newPosition => this.InterpolateBetween(current, toAsStateSave, newPosition);
            tweener.Ended += () => 
            {
                // Assigned only from Ended, so a tween that never ends leaves
                // CurrentColorStateState at its earlier value.
                CurrentColorStateState = toState;
                            };
            tweener.Start();
            StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
            return tweener;
        }

        /// <summary>
        /// Only defers to the base implementation; it adds no stopping behaviour of its own for the
        /// tweens created above.
        /// </summary>
        public override void StopAnimations()
        {
            base.StopAnimations();
        }
        #endregion
    }
}
