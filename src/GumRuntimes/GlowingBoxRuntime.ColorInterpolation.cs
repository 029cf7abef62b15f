/*
 * Animates a GlowingBoxRuntime between its saved states. InterpolateBetween for ColorState takes
 * two color states and a blend factor. For each of nine child pieces (Bottom, BottomLeft,
 * BottomRight, Left, Middle, Right, Top, TopLeft, TopRight) it looks up the Red, Green and Blue
 * values each state gives that piece, mixes them linearly, rounds the result and writes it back,
 * then records which color state is current. Each InterpolateTo and InterpolateToRelative overload
 * builds a Tweener that runs from 0 to 1 over the given seconds, passes every new position to an
 * InterpolateBetween overload, starts it and registers it with the TweenerManager singleton. The
 * overloads that take only a target first capture the current values and set the matching
 * Current...State property when the tweener ends.
 */
using System.Linq;

namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class GlowingBoxRuntime
	{
		#region State Interpolation


		/// <summary>
		/// Blends two ColorState values by interpolationValue, where 0 means all firstState and 1
		/// means all secondState, and applies the result to 27 color channels: Red, Green and Blue
		/// on each of nine child pieces. Every channel is handled by the same three steps. A switch
		/// maps firstState to that channel's value, a second switch maps secondState, and the two
		/// are mixed as first*(1-t)+second*t and rounded. Channels are written one after another,
		/// so a caller never sees a single atomic color change.
		/// </summary>
		public void InterpolateBetween(ColorState firstState, ColorState secondState, float interpolationValue)
		{
			#region Interpolate Bottom.Blue

			// The two flags record whether each switch recognised its state. A state that none of
			// the four cases match leaves its flag false, and the channel keeps whatever value it
			// already had.
			bool firstValueAssigned = false;
			bool secondValueAssigned = false;
			// firstValue and secondValue are declared once and reused by every later channel
			// block. Each block overwrites them only when a case matches, which is why every block
			// resets the flags first.
			int firstValue=0;
			int secondValue=0;

			// Bottom.Blue per state: Red 0, Green 0, Black 50, Blue 250. These same four numbers
			// recur for the Blue channel of every piece except Middle and TopLeft.
			switch(firstState)
			{
				case ColorState.Red:
					firstValue = 0;
					firstValueAssigned = true;
					break;
				case ColorState.Green:
					firstValue = 0;
					firstValueAssigned = true;
					break;
				case ColorState.Black:
					firstValue = 50;
					firstValueAssigned = true;
					break;
				case ColorState.Blue:
					firstValue = 250;
					firstValueAssigned = true;
					break;
			}
			switch(secondState)
			{
				case ColorState.Red:
					secondValue = 0;
					secondValueAssigned = true;
					break;
				case ColorState.Green:
					secondValue = 0;
					secondValueAssigned = true;
					break;
				case ColorState.Black:
					secondValue = 50;
					secondValueAssigned = true;
					break;
				case ColorState.Blue:
					secondValue = 250;
					secondValueAssigned = true;
					break;
			}


			// A channel is written only when both states matched a case, so an unmatched state
			// cannot mix with a value left over from another block. Worked example, Black to Blue
			// at 0.25: 50*0.75 + 250*0.25 = 37.5 + 62.5 = 100. Bottom.Blue becomes 100.
			if(firstValueAssigned && secondValueAssigned)
			{
				// The int values multiply a float factor, so the sum is computed as a float and
				// RoundToInt turns it back into a whole channel value. Nothing here clamps the
				// factor. A factor outside 0..1 therefore gives a result outside the two endpoint
				// values, for example Black to Blue at 1.5 gives -25 + 375 = 350.
				int interpolatedValue = FlatRedBall.Math.MathFunctions.RoundToInt(
					firstValue * (1 - interpolationValue) + secondValue * interpolationValue);
				Bottom.Blue = (int)interpolatedValue;
			}
			#endregion
			#region Interpolate Bottom.Green

			// Without this reset the flags would still be true from the Bottom.Blue block. An
			// unmatched state would then pass the check and reuse the stale firstValue or
			// secondValue.
			firstValueAssigned = false;
			secondValueAssigned = false;

			// Bottom.Green per state: Red 0, Green 255, Black 50, Blue 206. The Green channel of
			// every piece except Middle uses these same numbers.
			switch(firstState)
			{
				case ColorState.Red:
					firstValue = 0;
					firstValueAssigned = true;
					break;
				case ColorState.Green:
					firstValue = 255;
					firstValueAssigned = true;
					break;
				case ColorState.Black:
					firstValue = 50;
					firstValueAssigned = true;
					break;
				case ColorState.Blue:
					firstValue = 206;
					firstValueAssigned = true;
					break;
			}
			switch(secondState)
			{
				case ColorState.Red:
					secondValue = 0;
					secondValueAssigned = true;
					break;
				case ColorState.Green:
					secondValue = 255;
					secondValueAssigned = true;
					break;
				case ColorState.Black:
					secondValue = 50;
					secondValueAssigned = true;
					break;
				case ColorState.Blue:
					secondValue = 206;
					secondValueAssigned = true;
					break;
			}


			// Worked example, Green to Blue at 0.4: 255*0.6 + 206*0.4 = 153 + 82.4 = 235.4, which
			// rounds to 235. When both states are the same the factor cancels out, so Blue to Blue
			// gives 206 at any factor.
			if(firstValueAssigned && secondValueAssigned)
			{
				int interpolatedValue = FlatRedBall.Math.MathFunctions.RoundToInt(
					firstValue * (1 - interpolationValue) + secondValue * interpolationValue);
				Bottom.Green = (int)interpolatedValue;
			}
			#endregion
			#region Interpolate Bottom.Red

			// Resets the flags for the Red channel of Bottom, which completes the three channels
			// of this piece.
			firstValueAssigned = false;
			secondValueAssigned = false;

			// Bottom.Red per state: Red 255, Green 0, Black 50, Blue 135. The Red channel of every
			// piece except Middle uses these same numbers.
			switch(firstState)
			{
				case ColorState.Red:
					firstValue = 255;
					firstValueAssigned = true;
					break;
				case ColorState.Green:
					firstValue = 0;
					firstValueAssigned = true;
					break;
				case ColorState.Black:
					firstValue = 50;
					firstValueAssigned = true;
					break;
				case ColorState.Blue:
					firstValue = 135;
					firstValueAssigned = true;
					break;
			}
			switch(secondState)
			{
				case ColorState.Red:
					secondValue = 255;
					secondValueAssigned = true;
					break;
				case ColorState.Green:
					secondValue = 0;
					secondValueAssigned = true;
					break;
				case ColorState.Black:
					secondValue = 50;
					secondValueAssigned = true;
					break;
				case ColorState.Blue:
					secondValue = 135;
					secondValueAssigned = true;
					break;
			}


			// Worked example, Red to Blue at 0.5: 255*0.5 + 135*0.5 = 127.5 + 67.5 = 195.
			// Bottom.Red becomes 195.
			if(firstValueAssigned && secondValueAssigned)
			{
				int interpolatedValue = FlatRedBall.Math.MathFunctions.RoundToInt(
					firstValue * (1 - interpolationValue) + secondValue * interpolationValue);
				Bottom.Red = (int)interpolatedValue;
			}
			#endregion

			#region Interpolate BottomLeft.Blue

			// BottomLeft starts here. Its three channels repeat Bottom's tables exactly, so for
			// any pair of states and any factor BottomLeft ends with the same color as Bottom.
			firstValueAssigned = false;
			secondValueAssigned = false;

			// BottomLeft.Blue per state: Red 0, Green 0, Black 50, Blue 250.
			switch(firstState)
			{
				case ColorState.Red:
					firstValue = 0;
					firstValueAssigned = true;
					break;
				case ColorState.Green:
					firstValue = 0;
					firstValueAssigned = true;
					break;
				case ColorState.Black:
					firstValue = 50;
					firstValueAssigned = true;
					break;
				case ColorState.Blue:
					firstValue = 250;
					firstValueAssigned = true;
					break;
			}
			switch(secondState)
			{
				case ColorState.Red:
					secondValue = 0;
					secondValueAssigned = true;
					break;
				case ColorState.Green:
					secondValue = 0;
					secondValueAssigned = true;
					break;
				case ColorState.Black:
					secondValue = 50;
					secondValueAssigned = true;
					break;
				case ColorState.Blue:
					secondValue = 250;
					secondValueAssigned = true;
					break;
			}


			// Writes BottomLeft.Blue only when both states matched. The same mix formula gives,
			// for example, 100 for Black to Blue at 0.25.
			if(firstValueAssigned && secondValueAssigned)
			{
				int interpolatedValue = FlatRedBall.Math.MathFunctions.RoundToInt(
					firstValue * (1 - interpolationValue) + secondValue * interpolationValue);
				BottomLeft.Blue = (int)interpolatedValue;
			}
			#endregion
			#region Interpolate BottomLeft.Green

			// Resets the flags for BottomLeft.Green so values from the Blue block cannot leak in.
			firstValueAssigned = false;
			secondValueAssigned = false;

			// BottomLeft.Green per state: Red 0, Green 255, Black 50, Blue 206.
			switch(firstState)
			{
				case ColorState.Red:
					firstValue = 0;
					firstValueAssigned = true;
					break;
				case ColorState.Green:
					firstValue = 255;
					firstValueAssigned = true;
					break;
				case ColorState.Black:
					firstValue = 50;
					firstValueAssigned = true;
					break;
				case ColorState.Blue:
					firstValue = 206;
					firstValueAssigned = true;
					break;
			}
			switch(secondState)
			{
				case ColorState.Red:
					secondValue = 0;
					secondValueAssigned = true;
					break;
				case ColorState.Green:
					secondValue = 255;
					secondValueAssigned = true;
					break;
				case ColorState.Black:
					secondValue = 50;
					secondValueAssigned = true;
					break;
				case ColorState.Blue:
					secondValue = 206;
					secondValueAssigned = true;
					break;
			}


			// Example, Black to Green at 0.5: 25 + 127.5 = 152.5. This sits exactly on a half, so
			// the final integer depends on how RoundToInt rounds halves.
			if(firstValueAssigned && secondValueAssigned)
			{
				int interpolatedValue = FlatRedBall.Math.MathFunctions.RoundToInt(
					firstValue * (1 - interpolationValue) + secondValue * interpolationValue);
				BottomLeft.Green = (int)interpolatedValue;
			}
			#endregion
			#region Interpolate BottomLeft.Red

			// Resets the flags for BottomLeft.Red.
			firstValueAssigned = false;
			secondValueAssigned = false;

			// BottomLeft.Red per state: Red 255, Green 0, Black 50, Blue 135.
			switch(firstState)
			{
				case ColorState.Red:
					firstValue = 255;
					firstValueAssigned = true;
					break;
				case ColorState.Green:
					firstValue = 0;
					firstValueAssigned = true;
					break;
				case ColorState.Black:
					firstValue = 50;
					firstValueAssigned = true;
					break;
				case ColorState.Blue:
					firstValue = 135;
					firstValueAssigned = true;
					break;
			}
			switch(secondState)
			{
				case ColorState.Red:
					secondValue = 255;
					secondValueAssigned = true;
					break;
				case ColorState.Green:
					secondValue = 0;
					secondValueAssigned = true;
					break;
				case ColorState.Black:
					secondValue = 50;
					secondValueAssigned = true;
					break;
				case ColorState.Blue:
					secondValue = 135;
					secondValueAssigned = true;
					break;
			}


			// Example, Red to Black at 0.2: 255*0.8 + 50*0.2 = 204 + 10 = 214.
			if(firstValueAssigned && secondValueAssigned)
			{
				int interpolatedValue = FlatRedBall.Math.MathFunctions.RoundToInt(
					firstValue * (1 - interpolationValue) + secondValue * interpolationValue);
				BottomLeft.Red = (int)interpolatedValue;
			}
			#endregion

			#region Interpolate BottomRight.Blue

			// BottomRight starts here and uses the same channel tables as Bottom and BottomLeft.
			firstValueAssigned = false;
			secondValueAssigned = false;

			// BottomRight.Blue per state: Red 0, Green 0, Black 50, Blue 250.
			switch(firstState)
			{
				case ColorState.Red:
					firstValue = 0;
					firstValueAssigned = true;
					break;
				case ColorState.Green:
					firstValue = 0;
					firstValueAssigned = true;
					break;
				case ColorState.Black:
					firstValue = 50;
					firstValueAssigned = true;
					break;
				case ColorState.Blue:
					firstValue = 250;
					firstValueAssigned = true;
					break;
			}
			switch(secondState)
			{
				case ColorState.Red:
					secondValue = 0;
					secondValueAssigned = true;
					break;
				case ColorState.Green:
					secondValue = 0;
					secondValueAssigned = true;
					break;
				case ColorState.Black:
					secondValue = 50;
					secondValueAssigned = true;
					break;
				case ColorState.Blue:
					secondValue = 250;
					secondValueAssigned = true;
					break;
			}


			// Example, Green to Blue at 0.5: 0*0.5 + 250*0.5 = 125.
			if(firstValueAssigned && secondValueAssigned)
			{
				int interpolatedValue = FlatRedBall.Math.MathFunctions.RoundToInt(
					firstValue * (1 - interpolationValue) + secondValue * interpolationValue);
				BottomRight.Blue = (int)interpolatedValue;
			}
			#endregion
			#region Interpolate BottomRight.Green

			// Resets the flags for BottomRight.Green.
			firstValueAssigned = false;
			secondValueAssigned = false;

			// BottomRight.Green per state: Red 0, Green 255, Black 50, Blue 206.
			switch(firstState)
			{
				case ColorState.Red:
					firstValue = 0;
					firstValueAssigned = true;
					break;
				case ColorState.Green:
					firstValue = 255;
					firstValueAssigned = true;
					break;
				case ColorState.Black:
					firstValue = 50;
					firstValueAssigned = true;
					break;
				case ColorState.Blue:
					firstValue = 206;
					firstValueAssigned = true;
					break;
			}
			switch(secondState)
			{
				case ColorState.Red:
					secondValue = 0;
					secondValueAssigned = true;
					break;
				case ColorState.Green:
					secondValue = 255;
					secondValueAssigned = true;
					break;
				case ColorState.Black:
					secondValue = 50;
					secondValueAssigned = true;
					break;
				case ColorState.Blue:
					secondValue = 206;
					secondValueAssigned = true;
					break;
			}


			// Example, Red to Green at 0.3: 0 + 255*0.3 = 76.5. As with any half, the result
			// depends on RoundToInt's rounding of halves.
			if(firstValueAssigned && secondValueAssigned)
			{
				int interpolatedValue = FlatRedBall.Math.MathFunctions.RoundToInt(
					firstValue * (1 - interpolationValue) + secondValue * interpolationValue);
				BottomRight.Green = (int)interpolatedValue;
			}
			#endregion
			#region Interpolate BottomRight.Red

			// Resets the flags for BottomRight.Red.
			firstValueAssigned = false;
			secondValueAssigned = false;

			// BottomRight.Red per state: Red 255, Green 0, Black 50, Blue 135.
			switch(firstState)
			{
				case ColorState.Red:
					firstValue = 255;
					firstValueAssigned = true;
					break;
				case ColorState.Green:
					firstValue = 0;
					firstValueAssigned = true;
					break;
				case ColorState.Black:
					firstValue = 50;
					firstValueAssigned = true;
					break;
				case ColorState.Blue:
					firstValue = 135;
					firstValueAssigned = true;
					break;
			}
			switch(secondState)
			{
				case ColorState.Red:
					secondValue = 255;
					secondValueAssigned = true;
					break;
				case ColorState.Green:
					secondValue = 0;
					secondValueAssigned = true;
					break;
				case ColorState.Black:
					secondValue = 50;
					secondValueAssigned = true;
					break;
				case ColorState.Blue:
					secondValue = 135;
					secondValueAssigned = true;
					break;
			}


			// Example, Blue to Red at 0.1: 135*0.9 + 255*0.1 = 121.5 + 25.5 = 147.
			if(firstValueAssigned && secondValueAssigned)
			{
				int interpolatedValue = FlatRedBall.Math.MathFunctions.RoundToInt(
					firstValue * (1 - interpolationValue) + secondValue * interpolationValue);
				BottomRight.Red = (int)interpolatedValue;
			}
			#endregion

			#region Interpolate Left.Blue

			// Left starts here, again with the shared edge tables.
			firstValueAssigned = false;
			secondValueAssigned = false;

			// Left.Blue per state: Red 0, Green 0, Black 50, Blue 250.
			switch(firstState)
			{
				case ColorState.Red:
					firstValue = 0;
					firstValueAssigned = true;
					break;
				case ColorState.Green:
					firstValue = 0;
					firstValueAssigned = true;
					break;
				case ColorState.Black:
					firstValue = 50;
					firstValueAssigned = true;
					break;
				case ColorState.Blue:
					firstValue = 250;
					firstValueAssigned = true;
					break;
			}
			switch(secondState)
			{
				case ColorState.Red:
					secondValue = 0;
					secondValueAssigned = true;
					break;
				case ColorState.Green:
					secondValue = 0;
					secondValueAssigned = true;
					break;
				case ColorState.Black:
					secondValue = 50;
					secondValueAssigned = true;
					break;
				case ColorState.Blue:
					secondValue = 250;
					secondValueAssigned = true;
					break;
			}


			// At a factor of exactly 0 the result is firstValue unchanged, so Left.Blue takes the
			// firstState value.
			if(firstValueAssigned && secondValueAssigned)
			{
				int interpolatedValue = FlatRedBall.Math.MathFunctions.RoundToInt(
					firstValue * (1 - interpolationValue) + secondValue * interpolationValue);
				Left.Blue = (int)interpolatedValue;
			}
			#endregion
			#region Interpolate Left.Green

			// Resets the flags for Left.Green.
			firstValueAssigned = false;
			secondValueAssigned = false;

			// Left.Green per state: Red 0, Green 255, Black 50, Blue 206.
			switch(firstState)
			{
				case ColorState.Red:
					firstValue = 0;
					firstValueAssigned = true;
					break;
				case ColorState.Green:
					firstValue = 255;
					firstValueAssigned = true;
					break;
				case ColorState.Black:
					firstValue = 50;
					firstValueAssigned = true;
					break;
				case ColorState.Blue:
					firstValue = 206;
					firstValueAssigned = true;
					break;
			}
			switch(secondState)
			{
				case ColorState.Red:
					secondValue = 0;
					secondValueAssigned = true;
					break;
				case ColorState.Green:
					secondValue = 255;
					secondValueAssigned = true;
					break;
				case ColorState.Black:
					secondValue = 50;
					secondValueAssigned = true;
					break;
				case ColorState.Blue:
					secondValue = 206;
					secondValueAssigned = true;
					break;
			}


			// At a factor of exactly 1 the result is secondValue unchanged, so Left.Green takes
			// the secondState value.
			if(firstValueAssigned && secondValueAssigned)
			{
				int interpolatedValue = FlatRedBall.Math.MathFunctions.RoundToInt(
					firstValue * (1 - interpolationValue) + secondValue * interpolationValue);
				Left.Green = (int)interpolatedValue;
			}
			#endregion
			#region Interpolate Left.Red

			// Resets the flags for Left.Red.
			firstValueAssigned = false;
			secondValueAssigned = false;

			// Left.Red per state: Red 255, Green 0, Black 50, Blue 135.
			switch(firstState)
			{
				case ColorState.Red:
					firstValue = 255;
					firstValueAssigned = true;
					break;
				case ColorState.Green:
					firstValue = 0;
					firstValueAssigned = true;
					break;
				case ColorState.Black:
					firstValue = 50;
					firstValueAssigned = true;
					break;
				case ColorState.Blue:
					firstValue = 135;
					firstValueAssigned = true;
					break;
			}
			switch(secondState)
			{
				case ColorState.Red:
					secondValue = 255;
					secondValueAssigned = true;
					break;
				case ColorState.Green:
					secondValue = 0;
					secondValueAssigned = true;
					break;
				case ColorState.Black:
					secondValue = 50;
					secondValueAssigned = true;
					break;
				case ColorState.Blue:
					secondValue = 135;
					secondValueAssigned = true;
					break;
			}


			// Example, Black to Red at 0.6: 50*0.4 + 255*0.6 = 20 + 153 = 173.
			if(firstValueAssigned && secondValueAssigned)
			{
				int interpolatedValue = FlatRedBall.Math.MathFunctions.RoundToInt(
					firstValue * (1 - interpolationValue) + secondValue * interpolationValue);
				Left.Red = (int)interpolatedValue;
			}
			#endregion

			#region Interpolate Middle.Blue

			// Middle starts here. It is the only piece whose tables differ from the edge pieces in
			// all three channels.
			firstValueAssigned = false;
			secondValueAssigned = false;

			// Middle.Blue per state: Red 0, Green 0, Black 75, Blue 255. The Black and Blue values
			// differ from the edge pieces' 50 and 250.
			switch(firstState)
			{
				case ColorState.Red:
					firstValue = 0;
					firstValueAssigned = true;
					break;
				case ColorState.Green:
					firstValue = 0;
					firstValueAssigned = true;
					break;
				case ColorState.Black:
					firstValue = 75;
					firstValueAssigned = true;
					break;
				case ColorState.Blue:
					firstValue = 255;
					firstValueAssigned = true;
					break;
			}
			switch(secondState)
			{
				case ColorState.Red:
					secondValue = 0;
					secondValueAssigned = true;
					break;
				case ColorState.Green:
					secondValue = 0;
					secondValueAssigned = true;
					break;
				case ColorState.Black:
					secondValue = 75;
					secondValueAssigned = true;
					break;
				case ColorState.Blue:
					secondValue = 255;
					secondValueAssigned = true;
					break;
			}


			// Example, Black to Blue at 0.4: 75*0.6 + 255*0.4 = 45 + 102 = 147.
			if(firstValueAssigned && secondValueAssigned)
			{
				int interpolatedValue = FlatRedBall.Math.MathFunctions.RoundToInt(
					firstValue * (1 - interpolationValue) + secondValue * interpolationValue);
				Middle.Blue = (int)interpolatedValue;
			}
			#endregion
			#region Interpolate Middle.Green

			// Resets the flags for Middle.Green.
			firstValueAssigned = false;
			secondValueAssigned = false;

			// Middle.Green per state: Red 0, Green 48, Black 75, Blue 255. Green gives 48 here,
			// where the edge pieces use 255.
			switch(firstState)
			{
				case ColorState.Red:
					firstValue = 0;
					firstValueAssigned = true;
					break;
				case ColorState.Green:
					firstValue = 48;
					firstValueAssigned = true;
					break;
				case ColorState.Black:
					firstValue = 75;
					firstValueAssigned = true;
					break;
				case ColorState.Blue:
					firstValue = 255;
					firstValueAssigned = true;
					break;
			}
			switch(secondState)
			{
				case ColorState.Red:
					secondValue = 0;
					secondValueAssigned = true;
					break;
				case ColorState.Green:
					secondValue = 48;
					secondValueAssigned = true;
					break;
				case ColorState.Black:
					secondValue = 75;
					secondValueAssigned = true;
					break;
				case ColorState.Blue:
					secondValue = 255;
					secondValueAssigned = true;
					break;
			}


			// Example, Green to Blue at 0.25: 48*0.75 + 255*0.25 = 36 + 63.75 = 99.75, which
			// rounds to 100.
			if(firstValueAssigned && secondValueAssigned)
			{
				int interpolatedValue = FlatRedBall.Math.MathFunctions.RoundToInt(
					firstValue * (1 - interpolationValue) + secondValue * interpolationValue);
				Middle.Green = (int)interpolatedValue;
			}
			#endregion
			#region Interpolate Middle.Red

			// Resets the flags for Middle.Red.
			firstValueAssigned = false;
			secondValueAssigned = false;

			// Middle.Red per state: Red 36, Green 0, Black 75, Blue 224.
			switch(firstState)
			{
				case ColorState.Red:
					firstValue = 36;
					firstValueAssigned = true;
					break;
				case ColorState.Green:
					firstValue = 0;
					firstValueAssigned = true;
					break;
				case ColorState.Black:
					firstValue = 75;
					firstValueAssigned = true;
					break;
				case ColorState.Blue:
					firstValue = 224;
					firstValueAssigned = true;
					break;
			}
			switch(secondState)
			{
				case ColorState.Red:
					secondValue = 36;
					secondValueAssigned = true;
					break;
				case ColorState.Green:
					secondValue = 0;
					secondValueAssigned = true;
					break;
				case ColorState.Black:
					secondValue = 75;
					secondValueAssigned = true;
					break;
				case ColorState.Blue:
					secondValue = 224;
					secondValueAssigned = true;
					break;
			}


			// Example, Red to Black at 0.2: 36*0.8 + 75*0.2 = 28.8 + 15 = 43.8, which rounds to
			// 44.
			if(firstValueAssigned && secondValueAssigned)
			{
				int interpolatedValue = FlatRedBall.Math.MathFunctions.RoundToInt(
					firstValue * (1 - interpolationValue) + secondValue * interpolationValue);
				Middle.Red = (int)interpolatedValue;
			}
			#endregion

			#region Interpolate Right.Blue

			// Right starts here and uses the shared edge tables.
			firstValueAssigned = false;
			secondValueAssigned = false;

			// Right.Blue per state: Red 0, Green 0, Black 50, Blue 250.
			switch(firstState)
			{
				case ColorState.Red:
					firstValue = 0;
					firstValueAssigned = true;
					break;
				case ColorState.Green:
					firstValue = 0;
					firstValueAssigned = true;
					break;
				case ColorState.Black:
					firstValue = 50;
					firstValueAssigned = true;
					break;
				case ColorState.Blue:
					firstValue = 250;
					firstValueAssigned = true;
					break;
			}
			switch(secondState)
			{
				case ColorState.Red:
					secondValue = 0;
					secondValueAssigned = true;
					break;
				case ColorState.Green:
					secondValue = 0;
					secondValueAssigned = true;
					break;
				case ColorState.Black:
					secondValue = 50;
					secondValueAssigned = true;
					break;
				case ColorState.Blue:
					secondValue = 250;
					secondValueAssigned = true;
					break;
			}


			// Example, Blue to Black at 0.75: 250*0.25 + 50*0.75 = 62.5 + 37.5 = 100.
			if(firstValueAssigned && secondValueAssigned)
			{
				int interpolatedValue = FlatRedBall.Math.MathFunctions.RoundToInt(
					firstValue * (1 - interpolationValue) + secondValue * interpolationValue);
				Right.Blue = (int)interpolatedValue;
			}
			#endregion
			#region Interpolate Right.Green

			// Resets the flags for Right.Green.
			firstValueAssigned = false;
			secondValueAssigned = false;

			// Right.Green per state: Red 0, Green 255, Black 50, Blue 206.
			switch(firstState)
			{
				case ColorState.Red:
					firstValue = 0;
					firstValueAssigned = true;
					break;
				case ColorState.Green:
					firstValue = 255;
					firstValueAssigned = true;
					break;
				case ColorState.Black:
					firstValue = 50;
					firstValueAssigned = true;
					break;
				case ColorState.Blue:
					firstValue = 206;
					firstValueAssigned = true;
					break;
			}
			switch(secondState)
			{
				case ColorState.Red:
					secondValue = 0;
					secondValueAssigned = true;
					break;
				case ColorState.Green:
					secondValue = 255;
					secondValueAssigned = true;
					break;
				case ColorState.Black:
					secondValue = 50;
					secondValueAssigned = true;
					break;
				case ColorState.Blue:
					secondValue = 206;
					secondValueAssigned = true;
					break;
			}


			// Example, Blue to Green at 0.5: 103 + 127.5 = 230.5. As with any half, the result
			// depends on RoundToInt.
			if(firstValueAssigned && secondValueAssigned)
			{
				int interpolatedValue = FlatRedBall.Math.MathFunctions.RoundToInt(
					firstValue * (1 - interpolationValue) + secondValue * interpolationValue);
				Right.Green = (int)interpolatedValue;
			}
			#endregion
			#region Interpolate Right.Red

			// Resets the flags for Right.Red.
			firstValueAssigned = false;
			secondValueAssigned = false;

			// Right.Red per state: Red 255, Green 0, Black 50, Blue 135.
			switch(firstState)
			{
				case ColorState.Red:
					firstValue = 255;
					firstValueAssigned = true;
					break;
				case ColorState.Green:
					firstValue = 0;
					firstValueAssigned = true;
					break;
				case ColorState.Black:
					firstValue = 50;
					firstValueAssigned = true;
					break;
				case ColorState.Blue:
					firstValue = 135;
					firstValueAssigned = true;
					break;
			}
			switch(secondState)
			{
				case ColorState.Red:
					secondValue = 255;
					secondValueAssigned = true;
					break;
				case ColorState.Green:
					secondValue = 0;
					secondValueAssigned = true;
					break;
				case ColorState.Black:
					secondValue = 50;
					secondValueAssigned = true;
					break;
				case ColorState.Blue:
					secondValue = 135;
					secondValueAssigned = true;
					break;
			}


			// Example, Green to Red at 0.8: 0 + 255*0.8 = 204.
			if(firstValueAssigned && secondValueAssigned)
			{
				int interpolatedValue = FlatRedBall.Math.MathFunctions.RoundToInt(
					firstValue * (1 - interpolationValue) + secondValue * interpolationValue);
				Right.Red = (int)interpolatedValue;
			}
			#endregion

			#region Interpolate Top.Blue

			// Top starts here and uses the shared edge tables.
			firstValueAssigned = false;
			secondValueAssigned = false;

			// Top.Blue per state: Red 0, Green 0, Black 50, Blue 250.
			switch(firstState)
			{
				case ColorState.Red:
					firstValue = 0;
					firstValueAssigned = true;
					break;
				case ColorState.Green:
					firstValue = 0;
					firstValueAssigned = true;
					break;
				case ColorState.Black:
					firstValue = 50;
					firstValueAssigned = true;
					break;
				case ColorState.Blue:
					firstValue = 250;
					firstValueAssigned = true;
					break;
			}
			switch(secondState)
			{
				case ColorState.Red:
					secondValue = 0;
					secondValueAssigned = true;
					break;
				case ColorState.Green:
					secondValue = 0;
					secondValueAssigned = true;
					break;
				case ColorState.Black:
					secondValue = 50;
					secondValueAssigned = true;
					break;
				case ColorState.Blue:
					secondValue = 250;
					secondValueAssigned = true;
					break;
			}


			// Example, Red to Blue at 0.2: 0 + 250*0.2 = 50, which matches the Black value for
			// this channel.
			if(firstValueAssigned && secondValueAssigned)
			{
				int interpolatedValue = FlatRedBall.Math.MathFunctions.RoundToInt(
					firstValue * (1 - interpolationValue) + secondValue * interpolationValue);
				Top.Blue = (int)interpolatedValue;
			}
			#endregion
			#region Interpolate Top.Green

			// Resets the flags for Top.Green.
			firstValueAssigned = false;
			secondValueAssigned = false;

			// Top.Green per state: Red 0, Green 255, Black 50, Blue 206.
			switch(firstState)
			{
				case ColorState.Red:
					firstValue = 0;
					firstValueAssigned = true;
					break;
				case ColorState.Green:
					firstValue = 255;
					firstValueAssigned = true;
					break;
				case ColorState.Black:
					firstValue = 50;
					firstValueAssigned = true;
					break;
				case ColorState.Blue:
					firstValue = 206;
					firstValueAssigned = true;
					break;
			}
			switch(secondState)
			{
				case ColorState.Red:
					secondValue = 0;
					secondValueAssigned = true;
					break;
				case ColorState.Green:
					secondValue = 255;
					secondValueAssigned = true;
					break;
				case ColorState.Black:
					secondValue = 50;
					secondValueAssigned = true;
					break;
				case ColorState.Blue:
					secondValue = 206;
					secondValueAssigned = true;
					break;
			}


			// Example, Green to Black at 0.6: 255*0.4 + 50*0.6 = 102 + 30 = 132.
			if(firstValueAssigned && secondValueAssigned)
			{
				int interpolatedValue = FlatRedBall.Math.MathFunctions.RoundToInt(
					firstValue * (1 - interpolationValue) + secondValue * interpolationValue);
				Top.Green = (int)interpolatedValue;
			}
			#endregion
			#region Interpolate Top.Red

			// Resets the flags for Top.Red.
			firstValueAssigned = false;
			secondValueAssigned = false;

			// Top.Red per state: Red 255, Green 0, Black 50, Blue 135.
			switch(firstState)
			{
				case ColorState.Red:
					firstValue = 255;
					firstValueAssigned = true;
					break;
				case ColorState.Green:
					firstValue = 0;
					firstValueAssigned = true;
					break;
				case ColorState.Black:
					firstValue = 50;
					firstValueAssigned = true;
					break;
				case ColorState.Blue:
					firstValue = 135;
					firstValueAssigned = true;
					break;
			}
			switch(secondState)
			{
				case ColorState.Red:
					secondValue = 255;
					secondValueAssigned = true;
					break;
				case ColorState.Green:
					secondValue = 0;
					secondValueAssigned = true;
					break;
				case ColorState.Black:
					secondValue = 50;
					secondValueAssigned = true;
					break;
				case ColorState.Blue:
					secondValue = 135;
					secondValueAssigned = true;
					break;
			}


			// Example, Black to Blue at 0.5: 25 + 67.5 = 92.5. As with any half, the result
			// depends on RoundToInt.
			if(firstValueAssigned && secondValueAssigned)
			{
				int interpolatedValue = FlatRedBall.Math.MathFunctions.RoundToInt(
					firstValue * (1 - interpolationValue) + secondValue * interpolationValue);
				Top.Red = (int)interpolatedValue;
			}
			#endregion

			#region Interpolate TopLeft.Blue

			// TopLeft starts here. Only its Blue channel differs from the edge tables, with 235
			// for Blue instead of 250.
			firstValueAssigned = false;
			secondValueAssigned = false;

			// TopLeft.Blue per state: Red 0, Green 0, Black 50, Blue 235.
			switch(firstState)
			{
				case ColorState.Red:
					firstValue = 0;
					firstValueAssigned = true;
					break;
				case ColorState.Green:
					firstValue = 0;
					firstValueAssigned = true;
					break;
				case ColorState.Black:
					firstValue = 50;
					firstValueAssigned = true;
					break;
				case ColorState.Blue:
					firstValue = 235;
					firstValueAssigned = true;
					break;
			}
			switch(secondState)
			{
				case ColorState.Red:
					secondValue = 0;
					secondValueAssigned = true;
					break;
				case ColorState.Green:
					secondValue = 0;
					secondValueAssigned = true;
					break;
				case ColorState.Black:
					secondValue = 50;
					secondValueAssigned = true;
					break;
				case ColorState.Blue:
					secondValue = 235;
					secondValueAssigned = true;
					break;
			}


			// Example, Black to Blue at 0.2: 50*0.8 + 235*0.2 = 40 + 47 = 87. The edge value of
			// 250 would give 90 here.
			if(firstValueAssigned && secondValueAssigned)
			{
				int interpolatedValue = FlatRedBall.Math.MathFunctions.RoundToInt(
					firstValue * (1 - interpolationValue) + secondValue * interpolationValue);
				TopLeft.Blue = (int)interpolatedValue;
			}
			#endregion
			#region Interpolate TopLeft.Green

			// Resets the flags for TopLeft.Green.
			firstValueAssigned = false;
			secondValueAssigned = false;

			// TopLeft.Green per state: Red 0, Green 255, Black 50, Blue 206.
			switch(firstState)
			{
				case ColorState.Red:
					firstValue = 0;
					firstValueAssigned = true;
					break;
				case ColorState.Green:
					firstValue = 255;
					firstValueAssigned = true;
					break;
				case ColorState.Black:
					firstValue = 50;
					firstValueAssigned = true;
					break;
				case ColorState.Blue:
					firstValue = 206;
					firstValueAssigned = true;
					break;
			}
			switch(secondState)
			{
				case ColorState.Red:
					secondValue = 0;
					secondValueAssigned = true;
					break;
				case ColorState.Green:
					secondValue = 255;
					secondValueAssigned = true;
					break;
				case ColorState.Black:
					secondValue = 50;
					secondValueAssigned = true;
					break;
				case ColorState.Blue:
					secondValue = 206;
					secondValueAssigned = true;
					break;
			}


			// Writes TopLeft.Green with the shared mix and rounding when both states matched.
			if(firstValueAssigned && secondValueAssigned)
			{
				int interpolatedValue = FlatRedBall.Math.MathFunctions.RoundToInt(
					firstValue * (1 - interpolationValue) + secondValue * interpolationValue);
				TopLeft.Green = (int)interpolatedValue;
			}
			#endregion
			#region Interpolate TopLeft.Red

			// Resets the flags for TopLeft.Red.
			firstValueAssigned = false;
			secondValueAssigned = false;

			// TopLeft.Red per state: Red 255, Green 0, Black 50, Blue 135.
			switch(firstState)
			{
				case ColorState.Red:
					firstValue = 255;
					firstValueAssigned = true;
					break;
				case ColorState.Green:
					firstValue = 0;
					firstValueAssigned = true;
					break;
				case ColorState.Black:
					firstValue = 50;
					firstValueAssigned = true;
					break;
				case ColorState.Blue:
					firstValue = 135;
					firstValueAssigned = true;
					break;
			}
			switch(secondState)
			{
				case ColorState.Red:
					secondValue = 255;
					secondValueAssigned = true;
					break;
				case ColorState.Green:
					secondValue = 0;
					secondValueAssigned = true;
					break;
				case ColorState.Black:
					secondValue = 50;
					secondValueAssigned = true;
					break;
				case ColorState.Blue:
					secondValue = 135;
					secondValueAssigned = true;
					break;
			}


			// Writes TopLeft.Red. Red to Blue at 0.5 gives 195, the same as Bottom.Red.
			if(firstValueAssigned && secondValueAssigned)
			{
				int interpolatedValue = FlatRedBall.Math.MathFunctions.RoundToInt(
					firstValue * (1 - interpolationValue) + secondValue * interpolationValue);
				TopLeft.Red = (int)interpolatedValue;
			}
			#endregion

			#region Interpolate TopRight.Blue

			// TopRight starts here and uses the shared edge tables for all three channels.
			firstValueAssigned = false;
			secondValueAssigned = false;

			// TopRight.Blue per state: Red 0, Green 0, Black 50, Blue 250.
			switch(firstState)
			{
				case ColorState.Red:
					firstValue = 0;
					firstValueAssigned = true;
					break;
				case ColorState.Green:
					firstValue = 0;
					firstValueAssigned = true;
					break;
				case ColorState.Black:
					firstValue = 50;
					firstValueAssigned = true;
					break;
				case ColorState.Blue:
					firstValue = 250;
					firstValueAssigned = true;
					break;
			}
			switch(secondState)
			{
				case ColorState.Red:
					secondValue = 0;
					secondValueAssigned = true;
					break;
				case ColorState.Green:
					secondValue = 0;
					secondValueAssigned = true;
					break;
				case ColorState.Black:
					secondValue = 50;
					secondValueAssigned = true;
					break;
				case ColorState.Blue:
					secondValue = 250;
					secondValueAssigned = true;
					break;
			}


			// Writes TopRight.Blue with the shared formula when both states matched.
			if(firstValueAssigned && secondValueAssigned)
			{
				int interpolatedValue = FlatRedBall.Math.MathFunctions.RoundToInt(
					firstValue * (1 - interpolationValue) + secondValue * interpolationValue);
				TopRight.Blue = (int)interpolatedValue;
			}
			#endregion
			#region Interpolate TopRight.Green

			// Resets the flags for TopRight.Green.
			firstValueAssigned = false;
			secondValueAssigned = false;

			// TopRight.Green per state: Red 0, Green 255, Black 50, Blue 206.
			switch(firstState)
			{
				case ColorState.Red:
					firstValue = 0;
					firstValueAssigned = true;
					break;
				case ColorState.Green:
					firstValue = 255;
					firstValueAssigned = true;
					break;
				case ColorState.Black:
					firstValue = 50;
					firstValueAssigned = true;
					break;
				case ColorState.Blue:
					firstValue = 206;
					firstValueAssigned = true;
					break;
			}
			switch(secondState)
			{
				case ColorState.Red:
					secondValue = 0;
					secondValueAssigned = true;
					break;
				case ColorState.Green:
					secondValue = 255;
					secondValueAssigned = true;
					break;
				case ColorState.Black:
					secondValue = 50;
					secondValueAssigned = true;
					break;
				case ColorState.Blue:
					secondValue = 206;
					secondValueAssigned = true;
					break;
			}


			// Writes TopRight.Green with the shared formula when both states matched.
			if(firstValueAssigned && secondValueAssigned)
			{
				int interpolatedValue = FlatRedBall.Math.MathFunctions.RoundToInt(
					firstValue * (1 - interpolationValue) + secondValue * interpolationValue);
				TopRight.Green = (int)interpolatedValue;
			}
			#endregion
			#region Interpolate TopRight.Red

			// Resets the flags for the last channel, TopRight.Red.
			firstValueAssigned = false;
			secondValueAssigned = false;

			// TopRight.Red per state: Red 255, Green 0, Black 50, Blue 135.
			switch(firstState)
			{
				case ColorState.Red:
					firstValue = 255;
					firstValueAssigned = true;
					break;
				case ColorState.Green:
					firstValue = 0;
					firstValueAssigned = true;
					break;
				case ColorState.Black:
					firstValue = 50;
					firstValueAssigned = true;
					break;
				case ColorState.Blue:
					firstValue = 135;
					firstValueAssigned = true;
					break;
			}
			switch(secondState)
			{
				case ColorState.Red:
					secondValue = 255;
					secondValueAssigned = true;
					break;
				case ColorState.Green:
					secondValue = 0;
					secondValueAssigned = true;
					break;
				case ColorState.Black:
					secondValue = 50;
					secondValueAssigned = true;
					break;
				case ColorState.Blue:
					secondValue = 135;
					secondValueAssigned = true;
					break;
			}


			// Writes TopRight.Red, the last of the 27 channels.
			if(firstValueAssigned && secondValueAssigned)
			{
				int interpolatedValue = FlatRedBall.Math.MathFunctions.RoundToInt(
					firstValue * (1 - interpolationValue) + secondValue * interpolationValue);
				TopRight.Red = (int)interpolatedValue;
			}
			#endregion

			// Any factor below 1 records firstState, so 0.99 still reports firstState. Only 1 or
			// more records secondState. This assignment goes to the backing field directly, so no
			// logic in the CurrentColorStateState setter runs here. The field is written even when
			// a state matched no case.
			if(interpolationValue < 1)
			{
				this.mCurrentColorStateState = firstState;
			}
			else
			{
				this.mCurrentColorStateState = secondState;
			}
		}


		/// <summary>
		/// Tweens between two given VariableState values. The Tweener runs its position from 0 to 1
		/// over secondsToTake, narrowed to float. Each position is passed to the VariableState
		/// InterpolateBetween overload with the two states captured by the lambda. No Ended handler
		/// is attached, so this overload does not itself set CurrentVariableState when the tween
		/// ends.
		/// </summary>
		public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo(VariableState fromState, VariableState toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner=null)
		{
			var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
			// A null owner makes this runtime the tweener's owner. Otherwise the caller's object
			// is used.
			if(owner == null)
			{
				tweener.Owner = this;
			}
			else
			{
				tweener.Owner = owner;
			}
			tweener.PositionChanged = (float newPosition) => this.InterpolateBetween(fromState, toState, newPosition);
			// Starts the tweener and then registers it with the TweenerManager singleton. The
			// returned tweener lets the caller keep a reference to the running animation.
			tweener.Start();
			StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
			return tweener;
		}
		/// <summary>
		/// Tweens from whatever values the runtime has now toward a named VariableState.
		/// GetCurrentValuesOnState(toState) takes a snapshot before the tween starts, so later
		/// changes to the runtime do not move the start point. The target is the saved state on
		/// ElementSave.States whose Name equals toState.ToString(). First throws
		/// InvalidOperationException when no state has that name.
		/// </summary>
		public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo(VariableState toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner=null)
		{
			var current = GetCurrentValuesOnState(toState);
			var toAsStateSave = this.ElementSave.States.First(item => item.Name == toState.ToString());
            
            
            var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
			if(owner == null)
			{
				tweener.Owner = this;
			}
			else
			{
				tweener.Owner = owner;
			}
			// Each position blends the snapshot toward the saved target state.
			tweener.PositionChanged = (float newPosition) => this.InterpolateBetween(current, toAsStateSave, newPosition);
			// When the tween ends, CurrentVariableState is set to toState, so the property reports
			// the target only after the animation completes.
			tweener.Ended += () => CurrentVariableState = toState;
			tweener.Start();
			StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
			return tweener;
		}

		/// <summary>
		/// Works like the absolute VariableState overload, but the target comes from
		/// AddToCurrentValuesWithState(toState) instead of the saved state itself. The end values
		/// are therefore derived from the current values combined with toState, not copied from the
		/// saved state. The start is still the snapshot from GetCurrentValuesOnState.
		/// </summary>
		public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateToRelative(VariableState toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner=null)
		{
			var current = GetCurrentValuesOnState(toState);
			var toAsStateSave = this.AddToCurrentValuesWithState(toState);
            
            
            var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
			if(owner == null)
			{
				tweener.Owner = this;
			}
			else
			{
				tweener.Owner = owner;
			}
			tweener.PositionChanged = (float newPosition) => this.InterpolateBetween(current, toAsStateSave, newPosition);
			// At the end, CurrentVariableState is set to toState, the same as in the absolute
			// overload.
			tweener.Ended += () => CurrentVariableState = toState;
			tweener.Start();
			StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
			return tweener;
		}
		/// <summary>
		/// Tweens between two given FlickerState values using the FlickerState InterpolateBetween
		/// overload. Like the other from/to overloads, it attaches no Ended handler.
		/// </summary>
		public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo(FlickerState fromState, FlickerState toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner=null)
		{
			var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
			if(owner == null)
			{
				tweener.Owner = this;
			}
			else
			{
				tweener.Owner = owner;
			}
			// The lambda captures fromState and toState, so every frame blends the same pair of
			// states.
			tweener.PositionChanged = (float newPosition) => this.InterpolateBetween(fromState, toState, newPosition);
			tweener.Start();
			StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
			return tweener;
		}
		/// <summary>
		/// Tweens from the current values toward a FlickerState. The target is looked up inside the
		/// category named "FlickerState" by matching the state's name to toState.ToString(). If
		/// either the category or the state is missing, First throws InvalidOperationException.
		/// </summary>
		public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo(FlickerState toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner=null)
		{
			var current = GetCurrentValuesOnState(toState);
			var toAsStateSave = this.ElementSave.Categories.First(item => item.Name == "FlickerState").States.First(item => item.Name == toState.ToString());
            
            
            var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
			if(owner == null)
			{
				tweener.Owner = this;
			}
			else
			{
				tweener.Owner = owner;
			}
			tweener.PositionChanged = (float newPosition) => this.InterpolateBetween(current, toAsStateSave, newPosition);
			// When the tween ends, CurrentFlickerStateState is set to toState.
			tweener.Ended += () => CurrentFlickerStateState = toState;
			tweener.Start();
			StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
			return tweener;
		}

		/// <summary>
		/// Relative FlickerState tween. The target is built by AddToCurrentValuesWithState from the
		/// current values and toState, and the start is the snapshot from GetCurrentValuesOnState.
		/// </summary>
		public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateToRelative(FlickerState toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner=null)
		{
			var current = GetCurrentValuesOnState(toState);
			var toAsStateSave = this.AddToCurrentValuesWithState(toState);
            
            
            var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
			if(owner == null)
			{
				tweener.Owner = this;
			}
			else
			{
				tweener.Owner = owner;
			}
			tweener.PositionChanged = (float newPosition) => this.InterpolateBetween(current, toAsStateSave, newPosition);
			// When the tween ends, CurrentFlickerStateState is set to toState.
			tweener.Ended += () => CurrentFlickerStateState = toState;
			tweener.Start();
			StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
			return tweener;
		}
		/// <summary>
		/// Tweens between two given ColorState values by driving the ColorState InterpolateBetween
		/// in this file. That method already sets mCurrentColorStateState to toState once the
		/// position reaches 1, which is why the current color state is updated even though no Ended
		/// handler is attached here.
		/// </summary>
		public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo(ColorState fromState, ColorState toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner=null)
		{
			var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
			if(owner == null)
			{
				tweener.Owner = this;
			}
			else
			{
				tweener.Owner = owner;
			}
			// Each position change rewrites all 27 color channels through the ColorState
			// InterpolateBetween.
			tweener.PositionChanged = (float newPosition) => this.InterpolateBetween(fromState, toState, newPosition);
			tweener.Start();
			StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
			return tweener;
		}
		/// <summary>
		/// Tweens from the current values toward a ColorState. The target is the state named
		/// toState.ToString() inside the category named "ColorState". First throws
		/// InvalidOperationException if either is missing.
		/// </summary>
		public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateTo(ColorState toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner=null)
		{
			var current = GetCurrentValuesOnState(toState);
			var toAsStateSave = this.ElementSave.Categories.First(item => item.Name == "ColorState").States.First(item => item.Name == toState.ToString());
            
            
            var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
			if(owner == null)
			{
				tweener.Owner = this;
			}
			else
			{
				tweener.Owner = owner;
			}
			// This lambda passes the snapshot and a saved state, not two ColorState values, so it
			// calls a different InterpolateBetween overload than the one above.
			tweener.PositionChanged = (float newPosition) => this.InterpolateBetween(current, toAsStateSave, newPosition);
			// When the tween ends, the CurrentColorStateState property is assigned, unlike the
			// field write inside InterpolateBetween.
			tweener.Ended += () => CurrentColorStateState = toState;
			tweener.Start();
			StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
			return tweener;
		}

		/// <summary>
		/// Relative ColorState tween. The target comes from AddToCurrentValuesWithState(toState),
		/// and the start is the snapshot from GetCurrentValuesOnState.
		/// </summary>
		public FlatRedBall.Glue.StateInterpolation.Tweener InterpolateToRelative(ColorState toState, double secondsToTake, FlatRedBall.Glue.StateInterpolation.InterpolationType interpolationType, FlatRedBall.Glue.StateInterpolation.Easing easing, object owner=null)
		{
			var current = GetCurrentValuesOnState(toState);
			var toAsStateSave = this.AddToCurrentValuesWithState(toState);
            
            
            var tweener = new FlatRedBall.Glue.StateInterpolation.Tweener(0, 1, (float)secondsToTake, interpolationType, easing);
			if(owner == null)
			{
				tweener.Owner = this;
			}
			else
			{
				tweener.Owner = owner;
			}
			tweener.PositionChanged = (float newPosition) => this.InterpolateBetween(current, toAsStateSave, newPosition);
			// When the tween ends, CurrentColorStateState is set to toState.
			tweener.Ended += () => CurrentColorStateState = toState;
			tweener.Start();
			// Registers the tweener with the TweenerManager singleton after starting it, as every
			// overload in this file does.
			StateInterpolationPlugin.TweenerManager.Self.Add(tweener);
			return tweener;
		}


		
		#endregion
	}
}
