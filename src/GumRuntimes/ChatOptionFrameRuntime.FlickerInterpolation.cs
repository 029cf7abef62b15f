/*
 * Blends the texture source coordinates of nine frame pieces between two flicker states, then
 * records which state counts as current. One method turns each state into a set of local first and
 * second values for eighteen integer properties, each guarded by a flag. It then writes a rounded
 * linear mix of every property whose two flags are both raised. Last, it stores one of the two
 * states in mCurrentFlickerStateState, chosen by whether the blend amount has reached one. A call
 * keeps no state of its own beyond the properties it writes and that field, so repeated calls with
 * a changing blend amount are independent of each other.
 */
#region Using Statements

  
using Gum.DataTypes;
using Gum.Wireframe; 
 
using FlatRedBall.Graphics;
using Microsoft.Xna.Framework.Graphics;
  
using ToolsUtilities;
  
using FlatRedBall;
using FlatRedBall.Math;
using FlatRedBall.TileGraphics;
using FlatRedBall.Graphics.Animation;
using FlatRedBall.Math.Geometry;
using FlatRedBall.Localization;
using FlatRedBall.Content;
using FlatRedBall.Input;
using FlatRedBall.IO;
using FlatRedBall.Instructions;
using FlatRedBall.Audio;

#endregion
  
namespace AbbatoirIntergrade.GumRuntimes
{
    public partial class ChatOptionFrameRuntime : ContainerRuntime
    {
        /// <summary>
        /// For each of the eighteen TextureLeft and TextureTop values, computes first * (1 - t) +
        /// second * t and rounds it to an int. At t = 0 the pieces land exactly on firstState's
        /// coordinates, and at t = 1 on secondState's. The value of t is not clamped: 1.5 from
        /// Flicker1 to Flicker2 gives Bottom.TextureLeft 64 * -0.5 + 320 * 1.5 = 448, past both
        /// states. Passing the same state twice writes that state's coordinates for any t, because
        /// v * (1 - t) + v * t equals v.
        /// </summary>
        public void InterpolateBetween (FlickerState firstState, FlickerState secondState, float interpolationValue)
        {
            #region Interpolate floats

            // Each property gets four locals: a flag and a value filled from firstState, and a
            // flag and a value filled from secondState. The flags start false, so a state outside
            // the nine handled cases leaves its side unset. The later guards then skip that
            // property instead of blending against the default 0.
            bool BottomTextureLeftSet = false;
            bool BottomTextureLeftSecondSet = false;
            int BottomTextureLeftFirstValue = 0;
            int BottomTextureLeftSecondValue = 0;
            // Bottom, BottomLeft and BottomRight share one TextureTop in every handled state, 192
            // past that state's row origin.
            bool BottomTextureTopSet = false;
            bool BottomTextureTopSecondSet = false;
            int BottomTextureTopFirstValue = 0;
            int BottomTextureTopSecondValue = 0;
            // BottomLeft's TextureLeft is always the bare column origin of the state's cell, the
            // same value TopLeft and Left use.
            bool BottomLeftTextureLeftSet = false;
            bool BottomLeftTextureLeftSecondSet = false;
            int BottomLeftTextureLeftFirstValue = 0;
            int BottomLeftTextureLeftSecondValue = 0;
            bool BottomLeftTextureTopSet = false;
            bool BottomLeftTextureTopSecondSet = false;
            int BottomLeftTextureTopFirstValue = 0;
            int BottomLeftTextureTopSecondValue = 0;
            // BottomRight's TextureLeft is always the column origin plus 192, matching Right and
            // TopRight in the same state.
            bool BottomRightTextureLeftSet = false;
            bool BottomRightTextureLeftSecondSet = false;
            int BottomRightTextureLeftFirstValue = 0;
            int BottomRightTextureLeftSecondValue = 0;
            bool BottomRightTextureTopSet = false;
            bool BottomRightTextureTopSecondSet = false;
            int BottomRightTextureTopFirstValue = 0;
            int BottomRightTextureTopSecondValue = 0;
            // Left and Right share a TextureTop in every state, the row origin plus 64; only their
            // TextureLeft differs, by 192.
            bool LeftTextureLeftSet = false;
            bool LeftTextureLeftSecondSet = false;
            int LeftTextureLeftFirstValue = 0;
            int LeftTextureLeftSecondValue = 0;
            bool LeftTextureTopSet = false;
            bool LeftTextureTopSecondSet = false;
            int LeftTextureTopFirstValue = 0;
            int LeftTextureTopSecondValue = 0;
            // Right's pair mirrors Left's: same TextureTop, TextureLeft 192 further along.
            bool RightTextureLeftSet = false;
            bool RightTextureLeftSecondSet = false;
            int RightTextureLeftFirstValue = 0;
            int RightTextureLeftSecondValue = 0;
            bool RightTextureTopSet = false;
            bool RightTextureTopSecondSet = false;
            int RightTextureTopFirstValue = 0;
            int RightTextureTopSecondValue = 0;
            // Top, TopLeft and TopRight all share a TextureTop in each state, equal to that
            // state's row origin.
            bool TopTextureLeftSet = false;
            bool TopTextureLeftSecondSet = false;
            int TopTextureLeftFirstValue = 0;
            int TopTextureLeftSecondValue = 0;
            bool TopTextureTopSet = false;
            bool TopTextureTopSecondSet = false;
            int TopTextureTopFirstValue = 0;
            int TopTextureTopSecondValue = 0;
            // TopLeft's two values together equal the origin of the state's cell, for example
            // (256, 256) for Flicker5.
            bool TopLeftTextureLeftSet = false;
            bool TopLeftTextureLeftSecondSet = false;
            int TopLeftTextureLeftFirstValue = 0;
            int TopLeftTextureLeftSecondValue = 0;
            bool TopLeftTextureTopSet = false;
            bool TopLeftTextureTopSecondSet = false;
            int TopLeftTextureTopFirstValue = 0;
            int TopLeftTextureTopSecondValue = 0;
            // TopRight sits at the column origin plus 192 and the bare row origin, so its pair is
            // (192, 0) for Flicker1.
            bool TopRightTextureLeftSet = false;
            bool TopRightTextureLeftSecondSet = false;
            int TopRightTextureLeftFirstValue = 0;
            int TopRightTextureLeftSecondValue = 0;
            bool TopRightTextureTopSet = false;
            bool TopRightTextureTopSecondSet = false;
            int TopRightTextureTopFirstValue = 0;
            int TopRightTextureTopSecondValue = 0;

            // The first pass fills the FirstValue locals and raises the Set flags from firstState.
            // The switch has no default branch, so an enum value other than Flicker1 to Flicker9
            // leaves every Set flag false.
            switch(firstState)
            {
                // Flicker1 uses the cell whose origin is (0, 0). Within any cell the corners sit
                // at offsets 0 and 192 on each axis and the edges at 64. That places TopLeft at
                // (0, 0), Top at (64, 0), TopRight at (192, 0), Left at (0, 64), Right at (192,
                // 64), BottomLeft at (0, 192), Bottom at (64, 192) and BottomRight at (192, 192).
                // Every other state repeats these offsets from its own origin.
                case  FlickerState.Flicker1:
                {
                    BottomTextureLeftSet = true;
                    BottomTextureLeftFirstValue = 64;
                    BottomTextureTopSet = true;
                    BottomTextureTopFirstValue = 192;
                    BottomLeftTextureLeftSet = true;
                    BottomLeftTextureLeftFirstValue = 0;
                    BottomLeftTextureTopSet = true;
                    BottomLeftTextureTopFirstValue = 192;
                    BottomRightTextureLeftSet = true;
                    BottomRightTextureLeftFirstValue = 192;
                    BottomRightTextureTopSet = true;
                    BottomRightTextureTopFirstValue = 192;
                    LeftTextureLeftSet = true;
                    LeftTextureLeftFirstValue = 0;
                    LeftTextureTopSet = true;
                    LeftTextureTopFirstValue = 64;
                    RightTextureLeftSet = true;
                    RightTextureLeftFirstValue = 192;
                    RightTextureTopSet = true;
                    RightTextureTopFirstValue = 64;
                    TopTextureLeftSet = true;
                    TopTextureLeftFirstValue = 64;
                    TopTextureTopSet = true;
                    TopTextureTopFirstValue = 0;
                    TopLeftTextureLeftSet = true;
                    TopLeftTextureLeftFirstValue = 0;
                    TopLeftTextureTopSet = true;
                    TopLeftTextureTopFirstValue = 0;
                    TopRightTextureLeftSet = true;
                    TopRightTextureLeftFirstValue = 192;
                    TopRightTextureTopSet = true;
                    TopRightTextureTopFirstValue = 0;
                    
                }
                break;

                // Flicker2 shifts the Flicker1 layout 256 to the right. Every TextureLeft is
                // Flicker1's plus 256 (Bottom 64 + 256 = 320, BottomRight 192 + 256 = 448), and
                // every TextureTop is unchanged.
                case  FlickerState.Flicker2:
                {
                    BottomTextureLeftSet = true;
                    BottomTextureLeftFirstValue = 320;
                    BottomTextureTopSet = true;
                    BottomTextureTopFirstValue = 192;
                    BottomLeftTextureLeftSet = true;
                    BottomLeftTextureLeftFirstValue = 256;
                    BottomLeftTextureTopSet = true;
                    BottomLeftTextureTopFirstValue = 192;
                    BottomRightTextureLeftSet = true;
                    BottomRightTextureLeftFirstValue = 448;
                    BottomRightTextureTopSet = true;
                    BottomRightTextureTopFirstValue = 192;
                    LeftTextureLeftSet = true;
                    LeftTextureLeftFirstValue = 256;
                    LeftTextureTopSet = true;
                    LeftTextureTopFirstValue = 64;
                    RightTextureLeftSet = true;
                    RightTextureLeftFirstValue = 448;
                    RightTextureTopSet = true;
                    RightTextureTopFirstValue = 64;
                    TopTextureLeftSet = true;
                    TopTextureLeftFirstValue = 320;
                    TopTextureTopSet = true;
                    TopTextureTopFirstValue = 0;
                    TopLeftTextureLeftSet = true;
                    TopLeftTextureLeftFirstValue = 256;
                    TopLeftTextureTopSet = true;
                    TopLeftTextureTopFirstValue = 0;
                    TopRightTextureLeftSet = true;
                    TopRightTextureLeftFirstValue = 448;
                    TopRightTextureTopSet = true;
                    TopRightTextureTopFirstValue = 0;
                    
                }
                break;

                // Flicker3 moves one more column of 256, giving origin (512, 0).
                // Bottom.TextureLeft is 512 + 64 = 576, and the right-hand pieces sit at 512 + 192
                // = 704. TextureTop values stay those of the first row: 0, 64 and 192.
                case  FlickerState.Flicker3:
                {
                    BottomTextureLeftSet = true;
                    BottomTextureLeftFirstValue = 576;
                    BottomTextureTopSet = true;
                    BottomTextureTopFirstValue = 192;
                    BottomLeftTextureLeftSet = true;
                    BottomLeftTextureLeftFirstValue = 512;
                    BottomLeftTextureTopSet = true;
                    BottomLeftTextureTopFirstValue = 192;
                    BottomRightTextureLeftSet = true;
                    BottomRightTextureLeftFirstValue = 704;
                    BottomRightTextureTopSet = true;
                    BottomRightTextureTopFirstValue = 192;
                    LeftTextureLeftSet = true;
                    LeftTextureLeftFirstValue = 512;
                    LeftTextureTopSet = true;
                    LeftTextureTopFirstValue = 64;
                    RightTextureLeftSet = true;
                    RightTextureLeftFirstValue = 704;
                    RightTextureTopSet = true;
                    RightTextureTopFirstValue = 64;
                    TopTextureLeftSet = true;
                    TopTextureLeftFirstValue = 576;
                    TopTextureTopSet = true;
                    TopTextureTopFirstValue = 0;
                    TopLeftTextureLeftSet = true;
                    TopLeftTextureLeftFirstValue = 512;
                    TopLeftTextureTopSet = true;
                    TopLeftTextureTopFirstValue = 0;
                    TopRightTextureLeftSet = true;
                    TopRightTextureLeftFirstValue = 704;
                    TopRightTextureTopSet = true;
                    TopRightTextureTopFirstValue = 0;
                    
                }
                break;

                // Flicker4 starts a second row. Its TextureLeft values repeat Flicker1's, and
                // every TextureTop gains 256, so the top pieces read 256, Left and Right read 256
                // + 64 = 320, and the bottom pieces read 256 + 192 = 448.
                case  FlickerState.Flicker4:
                {
                    BottomTextureLeftSet = true;
                    BottomTextureLeftFirstValue = 64;
                    BottomTextureTopSet = true;
                    BottomTextureTopFirstValue = 448;
                    BottomLeftTextureLeftSet = true;
                    BottomLeftTextureLeftFirstValue = 0;
                    BottomLeftTextureTopSet = true;
                    BottomLeftTextureTopFirstValue = 448;
                    BottomRightTextureLeftSet = true;
                    BottomRightTextureLeftFirstValue = 192;
                    BottomRightTextureTopSet = true;
                    BottomRightTextureTopFirstValue = 448;
                    LeftTextureLeftSet = true;
                    LeftTextureLeftFirstValue = 0;
                    LeftTextureTopSet = true;
                    LeftTextureTopFirstValue = 320;
                    RightTextureLeftSet = true;
                    RightTextureLeftFirstValue = 192;
                    RightTextureTopSet = true;
                    RightTextureTopFirstValue = 320;
                    TopTextureLeftSet = true;
                    TopTextureLeftFirstValue = 64;
                    TopTextureTopSet = true;
                    TopTextureTopFirstValue = 256;
                    TopLeftTextureLeftSet = true;
                    TopLeftTextureLeftFirstValue = 0;
                    TopLeftTextureTopSet = true;
                    TopLeftTextureTopFirstValue = 256;
                    TopRightTextureLeftSet = true;
                    TopRightTextureLeftFirstValue = 192;
                    TopRightTextureTopSet = true;
                    TopRightTextureTopFirstValue = 256;
                    
                }
                break;

                // Flicker5 combines both shifts, with origin (256, 256). TopLeft is (256, 256) and
                // BottomRight (448, 448), matching Flicker2's columns and Flicker4's rows.
                case  FlickerState.Flicker5:
                {
                    BottomTextureLeftSet = true;
                    BottomTextureLeftFirstValue = 320;
                    BottomTextureTopSet = true;
                    BottomTextureTopFirstValue = 448;
                    BottomLeftTextureLeftSet = true;
                    BottomLeftTextureLeftFirstValue = 256;
                    BottomLeftTextureTopSet = true;
                    BottomLeftTextureTopFirstValue = 448;
                    BottomRightTextureLeftSet = true;
                    BottomRightTextureLeftFirstValue = 448;
                    BottomRightTextureTopSet = true;
                    BottomRightTextureTopFirstValue = 448;
                    LeftTextureLeftSet = true;
                    LeftTextureLeftFirstValue = 256;
                    LeftTextureTopSet = true;
                    LeftTextureTopFirstValue = 320;
                    RightTextureLeftSet = true;
                    RightTextureLeftFirstValue = 448;
                    RightTextureTopSet = true;
                    RightTextureTopFirstValue = 320;
                    TopTextureLeftSet = true;
                    TopTextureLeftFirstValue = 320;
                    TopTextureTopSet = true;
                    TopTextureTopFirstValue = 256;
                    TopLeftTextureLeftSet = true;
                    TopLeftTextureLeftFirstValue = 256;
                    TopLeftTextureTopSet = true;
                    TopLeftTextureTopFirstValue = 256;
                    TopRightTextureLeftSet = true;
                    TopRightTextureLeftFirstValue = 448;
                    TopRightTextureTopSet = true;
                    TopRightTextureTopFirstValue = 256;
                    
                }
                break;

                // Flicker6 takes Flicker3's columns (512, 576, 704) and Flicker4's rows (256, 320,
                // 448), making it the last cell of the second row.
                case  FlickerState.Flicker6:
                {
                    BottomTextureLeftSet = true;
                    BottomTextureLeftFirstValue = 576;
                    BottomTextureTopSet = true;
                    BottomTextureTopFirstValue = 448;
                    BottomLeftTextureLeftSet = true;
                    BottomLeftTextureLeftFirstValue = 512;
                    BottomLeftTextureTopSet = true;
                    BottomLeftTextureTopFirstValue = 448;
                    BottomRightTextureLeftSet = true;
                    BottomRightTextureLeftFirstValue = 704;
                    BottomRightTextureTopSet = true;
                    BottomRightTextureTopFirstValue = 448;
                    LeftTextureLeftSet = true;
                    LeftTextureLeftFirstValue = 512;
                    LeftTextureTopSet = true;
                    LeftTextureTopFirstValue = 320;
                    RightTextureLeftSet = true;
                    RightTextureLeftFirstValue = 704;
                    RightTextureTopSet = true;
                    RightTextureTopFirstValue = 320;
                    TopTextureLeftSet = true;
                    TopTextureLeftFirstValue = 576;
                    TopTextureTopSet = true;
                    TopTextureTopFirstValue = 256;
                    TopLeftTextureLeftSet = true;
                    TopLeftTextureLeftFirstValue = 512;
                    TopLeftTextureTopSet = true;
                    TopLeftTextureTopFirstValue = 256;
                    TopRightTextureLeftSet = true;
                    TopRightTextureLeftFirstValue = 704;
                    TopRightTextureTopSet = true;
                    TopRightTextureTopFirstValue = 256;
                    
                }
                break;

                // Flicker7 begins the third row at origin (0, 512). TextureTop becomes 512 for the
                // top pieces, 576 for Left and Right, and 704 for the bottom pieces, with
                // Flicker1's columns.
                case  FlickerState.Flicker7:
                {
                    BottomTextureLeftSet = true;
                    BottomTextureLeftFirstValue = 64;
                    BottomTextureTopSet = true;
                    BottomTextureTopFirstValue = 704;
                    BottomLeftTextureLeftSet = true;
                    BottomLeftTextureLeftFirstValue = 0;
                    BottomLeftTextureTopSet = true;
                    BottomLeftTextureTopFirstValue = 704;
                    BottomRightTextureLeftSet = true;
                    BottomRightTextureLeftFirstValue = 192;
                    BottomRightTextureTopSet = true;
                    BottomRightTextureTopFirstValue = 704;
                    LeftTextureLeftSet = true;
                    LeftTextureLeftFirstValue = 0;
                    LeftTextureTopSet = true;
                    LeftTextureTopFirstValue = 576;
                    RightTextureLeftSet = true;
                    RightTextureLeftFirstValue = 192;
                    RightTextureTopSet = true;
                    RightTextureTopFirstValue = 576;
                    TopTextureLeftSet = true;
                    TopTextureLeftFirstValue = 64;
                    TopTextureTopSet = true;
                    TopTextureTopFirstValue = 512;
                    TopLeftTextureLeftSet = true;
                    TopLeftTextureLeftFirstValue = 0;
                    TopLeftTextureTopSet = true;
                    TopLeftTextureTopFirstValue = 512;
                    TopRightTextureLeftSet = true;
                    TopRightTextureLeftFirstValue = 192;
                    TopRightTextureTopSet = true;
                    TopRightTextureTopFirstValue = 512;
                    
                }
                break;

                // Flicker8 uses origin (256, 512), the middle column of the third row, so its
                // TextureLeft values equal those of Flicker2 and Flicker5.
                case  FlickerState.Flicker8:
                {
                    BottomTextureLeftSet = true;
                    BottomTextureLeftFirstValue = 320;
                    BottomTextureTopSet = true;
                    BottomTextureTopFirstValue = 704;
                    BottomLeftTextureLeftSet = true;
                    BottomLeftTextureLeftFirstValue = 256;
                    BottomLeftTextureTopSet = true;
                    BottomLeftTextureTopFirstValue = 704;
                    BottomRightTextureLeftSet = true;
                    BottomRightTextureLeftFirstValue = 448;
                    BottomRightTextureTopSet = true;
                    BottomRightTextureTopFirstValue = 704;
                    LeftTextureLeftSet = true;
                    LeftTextureLeftFirstValue = 256;
                    LeftTextureTopSet = true;
                    LeftTextureTopFirstValue = 576;
                    RightTextureLeftSet = true;
                    RightTextureLeftFirstValue = 448;
                    RightTextureTopSet = true;
                    RightTextureTopFirstValue = 576;
                    TopTextureLeftSet = true;
                    TopTextureLeftFirstValue = 320;
                    TopTextureTopSet = true;
                    TopTextureTopFirstValue = 512;
                    TopLeftTextureLeftSet = true;
                    TopLeftTextureLeftFirstValue = 256;
                    TopLeftTextureTopSet = true;
                    TopLeftTextureTopFirstValue = 512;
                    TopRightTextureLeftSet = true;
                    TopRightTextureLeftFirstValue = 448;
                    TopRightTextureTopSet = true;
                    TopRightTextureTopFirstValue = 512;
                    
                }
                break;

                // Flicker9 is the cell at (512, 512) and holds the largest coordinates in the
                // table, with BottomRight reaching (704, 704). Across all nine cases, state n maps
                // to column (n - 1) % 3 and row (n - 1) / 3, each multiplied by 256.
                case  FlickerState.Flicker9:
                {
                    BottomTextureLeftSet = true;
                    BottomTextureLeftFirstValue = 576;
                    BottomTextureTopSet = true;
                    BottomTextureTopFirstValue = 704;
                    BottomLeftTextureLeftSet = true;
                    BottomLeftTextureLeftFirstValue = 512;
                    BottomLeftTextureTopSet = true;
                    BottomLeftTextureTopFirstValue = 704;
                    BottomRightTextureLeftSet = true;
                    BottomRightTextureLeftFirstValue = 704;
                    BottomRightTextureTopSet = true;
                    BottomRightTextureTopFirstValue = 704;
                    LeftTextureLeftSet = true;
                    LeftTextureLeftFirstValue = 512;
                    LeftTextureTopSet = true;
                    LeftTextureTopFirstValue = 576;
                    RightTextureLeftSet = true;
                    RightTextureLeftFirstValue = 704;
                    RightTextureTopSet = true;
                    RightTextureTopFirstValue = 576;
                    TopTextureLeftSet = true;
                    TopTextureLeftFirstValue = 576;
                    TopTextureTopSet = true;
                    TopTextureTopFirstValue = 512;
                    TopLeftTextureLeftSet = true;
                    TopLeftTextureLeftFirstValue = 512;
                    TopLeftTextureTopSet = true;
                    TopLeftTextureTopFirstValue = 512;
                    TopRightTextureLeftSet = true;
                    TopRightTextureLeftFirstValue = 704;
                    TopRightTextureTopSet = true;
                    TopRightTextureTopFirstValue = 512;
                    
                }
                break;

            }
            // The second pass repeats the same table for secondState, writing only the SecondSet
            // flags and SecondValue locals. The two passes therefore never overwrite each other,
            // even when both arguments name the same state. A coordinate edited in only one switch
            // makes t = 0 and t = 1 land on different values for the same state.
            switch(secondState)
            {
                // Flicker1 as a blend target, origin (0, 0), reached fully when interpolationValue
                // is 1.
                case  FlickerState.Flicker1:
                {
                    BottomTextureLeftSecondSet = true;
                    BottomTextureLeftSecondValue = 64;
                    BottomTextureTopSecondSet = true;
                    BottomTextureTopSecondValue = 192;
                    BottomLeftTextureLeftSecondSet = true;
                    BottomLeftTextureLeftSecondValue = 0;
                    BottomLeftTextureTopSecondSet = true;
                    BottomLeftTextureTopSecondValue = 192;
                    BottomRightTextureLeftSecondSet = true;
                    BottomRightTextureLeftSecondValue = 192;
                    BottomRightTextureTopSecondSet = true;
                    BottomRightTextureTopSecondValue = 192;
                    LeftTextureLeftSecondSet = true;
                    LeftTextureLeftSecondValue = 0;
                    LeftTextureTopSecondSet = true;
                    LeftTextureTopSecondValue = 64;
                    RightTextureLeftSecondSet = true;
                    RightTextureLeftSecondValue = 192;
                    RightTextureTopSecondSet = true;
                    RightTextureTopSecondValue = 64;
                    TopTextureLeftSecondSet = true;
                    TopTextureLeftSecondValue = 64;
                    TopTextureTopSecondSet = true;
                    TopTextureTopSecondValue = 0;
                    TopLeftTextureLeftSecondSet = true;
                    TopLeftTextureLeftSecondValue = 0;
                    TopLeftTextureTopSecondSet = true;
                    TopLeftTextureTopSecondValue = 0;
                    TopRightTextureLeftSecondSet = true;
                    TopRightTextureLeftSecondValue = 192;
                    TopRightTextureTopSecondSet = true;
                    TopRightTextureTopSecondValue = 0;
                    
                }
                break;

                // Flicker2 target, origin (256, 0). Blending from Flicker1 at t = 0.25 moves
                // Bottom.TextureLeft to 64 * 0.75 + 320 * 0.25 = 128.
                case  FlickerState.Flicker2:
                {
                    BottomTextureLeftSecondSet = true;
                    BottomTextureLeftSecondValue = 320;
                    BottomTextureTopSecondSet = true;
                    BottomTextureTopSecondValue = 192;
                    BottomLeftTextureLeftSecondSet = true;
                    BottomLeftTextureLeftSecondValue = 256;
                    BottomLeftTextureTopSecondSet = true;
                    BottomLeftTextureTopSecondValue = 192;
                    BottomRightTextureLeftSecondSet = true;
                    BottomRightTextureLeftSecondValue = 448;
                    BottomRightTextureTopSecondSet = true;
                    BottomRightTextureTopSecondValue = 192;
                    LeftTextureLeftSecondSet = true;
                    LeftTextureLeftSecondValue = 256;
                    LeftTextureTopSecondSet = true;
                    LeftTextureTopSecondValue = 64;
                    RightTextureLeftSecondSet = true;
                    RightTextureLeftSecondValue = 448;
                    RightTextureTopSecondSet = true;
                    RightTextureTopSecondValue = 64;
                    TopTextureLeftSecondSet = true;
                    TopTextureLeftSecondValue = 320;
                    TopTextureTopSecondSet = true;
                    TopTextureTopSecondValue = 0;
                    TopLeftTextureLeftSecondSet = true;
                    TopLeftTextureLeftSecondValue = 256;
                    TopLeftTextureTopSecondSet = true;
                    TopLeftTextureTopSecondValue = 0;
                    TopRightTextureLeftSecondSet = true;
                    TopRightTextureLeftSecondValue = 448;
                    TopRightTextureTopSecondSet = true;
                    TopRightTextureTopSecondValue = 0;
                    
                }
                break;

                // Flicker3 target, origin (512, 0). From Flicker1, every TextureLeft travels 512
                // while every TextureTop stays fixed, since both cells lie in the first row.
                case  FlickerState.Flicker3:
                {
                    BottomTextureLeftSecondSet = true;
                    BottomTextureLeftSecondValue = 576;
                    BottomTextureTopSecondSet = true;
                    BottomTextureTopSecondValue = 192;
                    BottomLeftTextureLeftSecondSet = true;
                    BottomLeftTextureLeftSecondValue = 512;
                    BottomLeftTextureTopSecondSet = true;
                    BottomLeftTextureTopSecondValue = 192;
                    BottomRightTextureLeftSecondSet = true;
                    BottomRightTextureLeftSecondValue = 704;
                    BottomRightTextureTopSecondSet = true;
                    BottomRightTextureTopSecondValue = 192;
                    LeftTextureLeftSecondSet = true;
                    LeftTextureLeftSecondValue = 512;
                    LeftTextureTopSecondSet = true;
                    LeftTextureTopSecondValue = 64;
                    RightTextureLeftSecondSet = true;
                    RightTextureLeftSecondValue = 704;
                    RightTextureTopSecondSet = true;
                    RightTextureTopSecondValue = 64;
                    TopTextureLeftSecondSet = true;
                    TopTextureLeftSecondValue = 576;
                    TopTextureTopSecondSet = true;
                    TopTextureTopSecondValue = 0;
                    TopLeftTextureLeftSecondSet = true;
                    TopLeftTextureLeftSecondValue = 512;
                    TopLeftTextureTopSecondSet = true;
                    TopLeftTextureTopSecondValue = 0;
                    TopRightTextureLeftSecondSet = true;
                    TopRightTextureLeftSecondValue = 704;
                    TopRightTextureTopSecondSet = true;
                    TopRightTextureTopSecondValue = 0;
                    
                }
                break;

                // Flicker4 target, origin (0, 256). From Flicker1 only the TextureTop values
                // change; Top.TextureTop goes from 0 to 256 and reads 128 at t = 0.5.
                case  FlickerState.Flicker4:
                {
                    BottomTextureLeftSecondSet = true;
                    BottomTextureLeftSecondValue = 64;
                    BottomTextureTopSecondSet = true;
                    BottomTextureTopSecondValue = 448;
                    BottomLeftTextureLeftSecondSet = true;
                    BottomLeftTextureLeftSecondValue = 0;
                    BottomLeftTextureTopSecondSet = true;
                    BottomLeftTextureTopSecondValue = 448;
                    BottomRightTextureLeftSecondSet = true;
                    BottomRightTextureLeftSecondValue = 192;
                    BottomRightTextureTopSecondSet = true;
                    BottomRightTextureTopSecondValue = 448;
                    LeftTextureLeftSecondSet = true;
                    LeftTextureLeftSecondValue = 0;
                    LeftTextureTopSecondSet = true;
                    LeftTextureTopSecondValue = 320;
                    RightTextureLeftSecondSet = true;
                    RightTextureLeftSecondValue = 192;
                    RightTextureTopSecondSet = true;
                    RightTextureTopSecondValue = 320;
                    TopTextureLeftSecondSet = true;
                    TopTextureLeftSecondValue = 64;
                    TopTextureTopSecondSet = true;
                    TopTextureTopSecondValue = 256;
                    TopLeftTextureLeftSecondSet = true;
                    TopLeftTextureLeftSecondValue = 0;
                    TopLeftTextureTopSecondSet = true;
                    TopLeftTextureTopSecondValue = 256;
                    TopRightTextureLeftSecondSet = true;
                    TopRightTextureLeftSecondValue = 192;
                    TopRightTextureTopSecondSet = true;
                    TopRightTextureTopSecondValue = 256;
                    
                }
                break;

                // Flicker5 target, origin (256, 256). From Flicker1 both axes move by 256, so at t
                // = 0.5 TopLeft reads (128, 128).
                case  FlickerState.Flicker5:
                {
                    BottomTextureLeftSecondSet = true;
                    BottomTextureLeftSecondValue = 320;
                    BottomTextureTopSecondSet = true;
                    BottomTextureTopSecondValue = 448;
                    BottomLeftTextureLeftSecondSet = true;
                    BottomLeftTextureLeftSecondValue = 256;
                    BottomLeftTextureTopSecondSet = true;
                    BottomLeftTextureTopSecondValue = 448;
                    BottomRightTextureLeftSecondSet = true;
                    BottomRightTextureLeftSecondValue = 448;
                    BottomRightTextureTopSecondSet = true;
                    BottomRightTextureTopSecondValue = 448;
                    LeftTextureLeftSecondSet = true;
                    LeftTextureLeftSecondValue = 256;
                    LeftTextureTopSecondSet = true;
                    LeftTextureTopSecondValue = 320;
                    RightTextureLeftSecondSet = true;
                    RightTextureLeftSecondValue = 448;
                    RightTextureTopSecondSet = true;
                    RightTextureTopSecondValue = 320;
                    TopTextureLeftSecondSet = true;
                    TopTextureLeftSecondValue = 320;
                    TopTextureTopSecondSet = true;
                    TopTextureTopSecondValue = 256;
                    TopLeftTextureLeftSecondSet = true;
                    TopLeftTextureLeftSecondValue = 256;
                    TopLeftTextureTopSecondSet = true;
                    TopLeftTextureTopSecondValue = 256;
                    TopRightTextureLeftSecondSet = true;
                    TopRightTextureLeftSecondValue = 448;
                    TopRightTextureTopSecondSet = true;
                    TopRightTextureTopSecondValue = 256;
                    
                }
                break;

                // Flicker6 target, origin (512, 256). From Flicker9 at (512, 512) only the
                // TextureTop values change, each dropping by 256.
                case  FlickerState.Flicker6:
                {
                    BottomTextureLeftSecondSet = true;
                    BottomTextureLeftSecondValue = 576;
                    BottomTextureTopSecondSet = true;
                    BottomTextureTopSecondValue = 448;
                    BottomLeftTextureLeftSecondSet = true;
                    BottomLeftTextureLeftSecondValue = 512;
                    BottomLeftTextureTopSecondSet = true;
                    BottomLeftTextureTopSecondValue = 448;
                    BottomRightTextureLeftSecondSet = true;
                    BottomRightTextureLeftSecondValue = 704;
                    BottomRightTextureTopSecondSet = true;
                    BottomRightTextureTopSecondValue = 448;
                    LeftTextureLeftSecondSet = true;
                    LeftTextureLeftSecondValue = 512;
                    LeftTextureTopSecondSet = true;
                    LeftTextureTopSecondValue = 320;
                    RightTextureLeftSecondSet = true;
                    RightTextureLeftSecondValue = 704;
                    RightTextureTopSecondSet = true;
                    RightTextureTopSecondValue = 320;
                    TopTextureLeftSecondSet = true;
                    TopTextureLeftSecondValue = 576;
                    TopTextureTopSecondSet = true;
                    TopTextureTopSecondValue = 256;
                    TopLeftTextureLeftSecondSet = true;
                    TopLeftTextureLeftSecondValue = 512;
                    TopLeftTextureTopSecondSet = true;
                    TopLeftTextureTopSecondValue = 256;
                    TopRightTextureLeftSecondSet = true;
                    TopRightTextureLeftSecondValue = 704;
                    TopRightTextureTopSecondSet = true;
                    TopRightTextureTopSecondValue = 256;
                    
                }
                break;

                // Flicker7 target, origin (0, 512). From Flicker3 at (512, 0), TextureLeft falls
                // by 512 while TextureTop rises by 512.
                case  FlickerState.Flicker7:
                {
                    BottomTextureLeftSecondSet = true;
                    BottomTextureLeftSecondValue = 64;
                    BottomTextureTopSecondSet = true;
                    BottomTextureTopSecondValue = 704;
                    BottomLeftTextureLeftSecondSet = true;
                    BottomLeftTextureLeftSecondValue = 0;
                    BottomLeftTextureTopSecondSet = true;
                    BottomLeftTextureTopSecondValue = 704;
                    BottomRightTextureLeftSecondSet = true;
                    BottomRightTextureLeftSecondValue = 192;
                    BottomRightTextureTopSecondSet = true;
                    BottomRightTextureTopSecondValue = 704;
                    LeftTextureLeftSecondSet = true;
                    LeftTextureLeftSecondValue = 0;
                    LeftTextureTopSecondSet = true;
                    LeftTextureTopSecondValue = 576;
                    RightTextureLeftSecondSet = true;
                    RightTextureLeftSecondValue = 192;
                    RightTextureTopSecondSet = true;
                    RightTextureTopSecondValue = 576;
                    TopTextureLeftSecondSet = true;
                    TopTextureLeftSecondValue = 64;
                    TopTextureTopSecondSet = true;
                    TopTextureTopSecondValue = 512;
                    TopLeftTextureLeftSecondSet = true;
                    TopLeftTextureLeftSecondValue = 0;
                    TopLeftTextureTopSecondSet = true;
                    TopLeftTextureTopSecondValue = 512;
                    TopRightTextureLeftSecondSet = true;
                    TopRightTextureLeftSecondValue = 192;
                    TopRightTextureTopSecondSet = true;
                    TopRightTextureTopSecondValue = 512;
                    
                }
                break;

                // Flicker8 target, origin (256, 512). From Flicker2 every TextureTop rises by 512
                // while TextureLeft is unchanged.
                case  FlickerState.Flicker8:
                {
                    BottomTextureLeftSecondSet = true;
                    BottomTextureLeftSecondValue = 320;
                    BottomTextureTopSecondSet = true;
                    BottomTextureTopSecondValue = 704;
                    BottomLeftTextureLeftSecondSet = true;
                    BottomLeftTextureLeftSecondValue = 256;
                    BottomLeftTextureTopSecondSet = true;
                    BottomLeftTextureTopSecondValue = 704;
                    BottomRightTextureLeftSecondSet = true;
                    BottomRightTextureLeftSecondValue = 448;
                    BottomRightTextureTopSecondSet = true;
                    BottomRightTextureTopSecondValue = 704;
                    LeftTextureLeftSecondSet = true;
                    LeftTextureLeftSecondValue = 256;
                    LeftTextureTopSecondSet = true;
                    LeftTextureTopSecondValue = 576;
                    RightTextureLeftSecondSet = true;
                    RightTextureLeftSecondValue = 448;
                    RightTextureTopSecondSet = true;
                    RightTextureTopSecondValue = 576;
                    TopTextureLeftSecondSet = true;
                    TopTextureLeftSecondValue = 320;
                    TopTextureTopSecondSet = true;
                    TopTextureTopSecondValue = 512;
                    TopLeftTextureLeftSecondSet = true;
                    TopLeftTextureLeftSecondValue = 256;
                    TopLeftTextureTopSecondSet = true;
                    TopLeftTextureTopSecondValue = 512;
                    TopRightTextureLeftSecondSet = true;
                    TopRightTextureLeftSecondValue = 448;
                    TopRightTextureTopSecondSet = true;
                    TopRightTextureTopSecondValue = 512;
                    
                }
                break;

                // Flicker9 target, origin (512, 512). As in the first pass there is no default
                // branch, so an unhandled secondState leaves every SecondSet flag false and no
                // property is written, even when firstState was handled.
                case  FlickerState.Flicker9:
                {
                    BottomTextureLeftSecondSet = true;
                    BottomTextureLeftSecondValue = 576;
                    BottomTextureTopSecondSet = true;
                    BottomTextureTopSecondValue = 704;
                    BottomLeftTextureLeftSecondSet = true;
                    BottomLeftTextureLeftSecondValue = 512;
                    BottomLeftTextureTopSecondSet = true;
                    BottomLeftTextureTopSecondValue = 704;
                    BottomRightTextureLeftSecondSet = true;
                    BottomRightTextureLeftSecondValue = 704;
                    BottomRightTextureTopSecondSet = true;
                    BottomRightTextureTopSecondValue = 704;
                    LeftTextureLeftSecondSet = true;
                    LeftTextureLeftSecondValue = 512;
                    LeftTextureTopSecondSet = true;
                    LeftTextureTopSecondValue = 576;
                    RightTextureLeftSecondSet = true;
                    RightTextureLeftSecondValue = 704;
                    RightTextureTopSecondSet = true;
                    RightTextureTopSecondValue = 576;
                    TopTextureLeftSecondSet = true;
                    TopTextureLeftSecondValue = 576;
                    TopTextureTopSecondSet = true;
                    TopTextureTopSecondValue = 512;
                    TopLeftTextureLeftSecondSet = true;
                    TopLeftTextureLeftSecondValue = 512;
                    TopLeftTextureTopSecondSet = true;
                    TopLeftTextureTopSecondValue = 512;
                    TopRightTextureLeftSecondSet = true;
                    TopRightTextureLeftSecondValue = 704;
                    TopRightTextureTopSecondSet = true;
                    TopRightTextureTopSecondValue = 512;
                    
                }
                break;

            }
            // Writes Bottom.TextureLeft only when both states supplied a value; otherwise the
            // property keeps whatever it held before the call. All nine handled states raise every
            // flag, so this guard skips only when a state outside them is passed.
            if(BottomTextureLeftSet && BottomTextureLeftSecondSet)
            {
                // RoundToInt turns the float mix back into a whole pixel coordinate. Flicker1 to
                // Flicker2 at t = 0.3 gives 64 * 0.7 + 320 * 0.3 = 140.8, which rounds to 141.
                Bottom.TextureLeft = MathFunctions.RoundToInt(
                    (BottomTextureLeftFirstValue) * (1 - interpolationValue) +
                    (BottomTextureLeftSecondValue) * interpolationValue);
            }
            // Bottom.TextureTop uses the same guard and mix. Between two states of one row, such
            // as Flicker4 and Flicker6, both endpoints are 448, so the result stays 448 for any t.
            if(BottomTextureTopSet && BottomTextureTopSecondSet)
            {
                Bottom.TextureTop = MathFunctions.RoundToInt(
                    (BottomTextureTopFirstValue) * (1 - interpolationValue) +
                    (BottomTextureTopSecondValue) * interpolationValue);
            }
            // BottomLeft.TextureLeft is the cell's column origin, so its blend tracks the column
            // change directly; Flicker1 to Flicker3 at t = 0.5 yields 256.
            if(BottomLeftTextureLeftSet && BottomLeftTextureLeftSecondSet)
            {
                BottomLeft.TextureLeft = MathFunctions.RoundToInt(
                    (BottomLeftTextureLeftFirstValue) * (1 - interpolationValue) +
                    (BottomLeftTextureLeftSecondValue) * interpolationValue);
            }
            // BottomLeft.TextureTop matches Bottom.TextureTop in every state, so these two always
            // receive the same rounded result.
            if(BottomLeftTextureTopSet && BottomLeftTextureTopSecondSet)
            {
                BottomLeft.TextureTop = MathFunctions.RoundToInt(
                    (BottomLeftTextureTopFirstValue) * (1 - interpolationValue) +
                    (BottomLeftTextureTopSecondValue) * interpolationValue);
            }
            // BottomRight.TextureLeft is 192 past the column origin. Flicker2 (448) to Flicker3
            // (704) at t = 0.75 gives 448 * 0.25 + 704 * 0.75 = 640.
            if(BottomRightTextureLeftSet && BottomRightTextureLeftSecondSet)
            {
                BottomRight.TextureLeft = MathFunctions.RoundToInt(
                    (BottomRightTextureLeftFirstValue) * (1 - interpolationValue) +
                    (BottomRightTextureLeftSecondValue) * interpolationValue);
            }
            // BottomRight.TextureTop equals the other bottom pieces' TextureTop in each state, so
            // the whole bottom row moves vertically together.
            if(BottomRightTextureTopSet && BottomRightTextureTopSecondSet)
            {
                BottomRight.TextureTop = MathFunctions.RoundToInt(
                    (BottomRightTextureTopFirstValue) * (1 - interpolationValue) +
                    (BottomRightTextureTopSecondValue) * interpolationValue);
            }
            // Left.TextureLeft equals BottomLeft.TextureLeft and TopLeft.TextureLeft in each
            // state, keeping the left column of pieces aligned at any t.
            if(LeftTextureLeftSet && LeftTextureLeftSecondSet)
            {
                Left.TextureLeft = MathFunctions.RoundToInt(
                    (LeftTextureLeftFirstValue) * (1 - interpolationValue) +
                    (LeftTextureLeftSecondValue) * interpolationValue);
            }
            // Left.TextureTop is the row origin plus 64. Flicker1 (64) to Flicker7 (576) at t =
            // 0.5 gives 320, the value Flicker4 uses.
            if(LeftTextureTopSet && LeftTextureTopSecondSet)
            {
                Left.TextureTop = MathFunctions.RoundToInt(
                    (LeftTextureTopFirstValue) * (1 - interpolationValue) +
                    (LeftTextureTopSecondValue) * interpolationValue);
            }
            // Right.TextureLeft is the column origin plus 192, the value shared with TopRight and
            // BottomRight.
            if(RightTextureLeftSet && RightTextureLeftSecondSet)
            {
                Right.TextureLeft = MathFunctions.RoundToInt(
                    (RightTextureLeftFirstValue) * (1 - interpolationValue) +
                    (RightTextureLeftSecondValue) * interpolationValue);
            }
            // Right.TextureTop equals Left.TextureTop within every state, so both side pieces stay
            // level during a blend.
            if(RightTextureTopSet && RightTextureTopSecondSet)
            {
                Right.TextureTop = MathFunctions.RoundToInt(
                    (RightTextureTopFirstValue) * (1 - interpolationValue) +
                    (RightTextureTopSecondValue) * interpolationValue);
            }
            // Top.TextureLeft mirrors Bottom.TextureLeft, the column origin plus 64. A negative t
            // extrapolates the other way: t = -0.5 from Flicker2 to Flicker3 gives 320 * 1.5 + 576
            // * -0.5 = 192.
            if(TopTextureLeftSet && TopTextureLeftSecondSet)
            {
                Top.TextureLeft = MathFunctions.RoundToInt(
                    (TopTextureLeftFirstValue) * (1 - interpolationValue) +
                    (TopTextureLeftSecondValue) * interpolationValue);
            }
            // Top.TextureTop is the bare row origin, so at either endpoint between handled states
            // it reads 0, 256 or 512.
            if(TopTextureTopSet && TopTextureTopSecondSet)
            {
                Top.TextureTop = MathFunctions.RoundToInt(
                    (TopTextureTopFirstValue) * (1 - interpolationValue) +
                    (TopTextureTopSecondValue) * interpolationValue);
            }
            // TopLeft.TextureLeft is the column origin itself. At t = 0 it equals firstState's
            // value exactly, because the second term vanishes.
            if(TopLeftTextureLeftSet && TopLeftTextureLeftSecondSet)
            {
                TopLeft.TextureLeft = MathFunctions.RoundToInt(
                    (TopLeftTextureLeftFirstValue) * (1 - interpolationValue) +
                    (TopLeftTextureLeftSecondValue) * interpolationValue);
            }
            // TopLeft.TextureTop shares its row origin with Top and TopRight, so the three top
            // pieces get identical results.
            if(TopLeftTextureTopSet && TopLeftTextureTopSecondSet)
            {
                TopLeft.TextureTop = MathFunctions.RoundToInt(
                    (TopLeftTextureTopFirstValue) * (1 - interpolationValue) +
                    (TopLeftTextureTopSecondValue) * interpolationValue);
            }
            // TopRight.TextureLeft repeats the 192 column offset used by Right and BottomRight.
            if(TopRightTextureLeftSet && TopRightTextureLeftSecondSet)
            {
                TopRight.TextureLeft = MathFunctions.RoundToInt(
                    (TopRightTextureLeftFirstValue) * (1 - interpolationValue) +
                    (TopRightTextureLeftSecondValue) * interpolationValue);
            }
            // TopRight.TextureTop is the last property. None of the written properties is read
            // back by this method, so the order of these eighteen writes does not change the
            // values written.
            if(TopRightTextureTopSet && TopRightTextureTopSecondSet)
            {
                TopRight.TextureTop = MathFunctions.RoundToInt(
                    (TopRightTextureTopFirstValue) * (1 - interpolationValue) +
                    (TopRightTextureTopSecondValue) * interpolationValue);
            }
            #endregion

            // Records the state only after the property writes. Any t below 1, including 0 and
            // negative values, counts as still in firstState; at t = 0.99 the pieces sit nearly on
            // secondState's coordinates, yet firstState is stored.
            if(interpolationValue < 1)
            {
                // Stored even when firstState is unhandled and no property was written.
                mCurrentFlickerStateState = firstState;
            }
            else
            {
                // Reached for t of 1 or more, and also when interpolationValue is NaN, since NaN <
                // 1 is false.
                mCurrentFlickerStateState = secondState;
            }
        }
    }
}
