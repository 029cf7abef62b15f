/*
 * Blends a container and its nine child pieces, named for corners, edges and a middle, between
 * variable states by linear blending. The one method fills paired local slots in two passes: the
 * firstState block sets the Changed flags and first values, and the secondState block sets the
 * BeenSet flags and second values. Each pass also applies the settings that cannot be blended,
 * such as units, origins, texture mode, source file, visibility and layout, but only on its own
 * side of the interpolationValue = 1 threshold. After both passes a property is written only when
 * both of its flags are true: floats are written directly and ints go through RoundToInt. Last,
 * the method records which state now counts as current.
 */
using System;
using Gum.DataTypes;
using Gum.Wireframe;
using GumRuntime;
using RenderingLibrary.Graphics;
using RenderingLibrary;
using Color = Microsoft.Xna.Framework.Color;

namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class WhiteFrameRuntime : ContainerRuntime
	{
		
		/// <summary>
		/// Blends this frame between two of its states. interpolationValue 0 gives firstState and 1
		/// gives secondState. Only VariableState.Default has values here. If either state is something
		/// else, every Changed/BeenSet pair stays half false, no size, position, texture or colour
		/// is written, and only the recorded state changes at the end.
		/// </summary>
		public void InterpolateBetween (VariableState firstState, VariableState secondState, float interpolationValue)
		{
			// Each blended property gets four locals: a Changed flag and first value filled by the
			// firstState block, and a BeenSet flag and second value filled by the secondState
			// block. These unsuffixed slots belong to Bottom. They start false and zero, so a
			// state that names nothing leaves the property as it was rather than blending toward
			// zero.
			bool hasHeightChanged = false;
			bool hasHeightBeenSet = false;
			float HeightFirstValue= 0;
			float HeightSecondValue= 0;
			// Texture coordinate slots are ints, unlike the float size and position slots. Their
			// blend below is done in floating point and rounded back to an int before it is
			// written.
			bool HasTextureHeightChanged = false;
			bool HasTextureHeightBeenSet = false;
			int TextureHeightFirstValue= 0;
			int TextureHeightSecondValue= 0;
			bool HasTextureLeftChanged = false;
			bool HasTextureLeftBeenSet = false;
			int TextureLeftFirstValue= 0;
			int TextureLeftSecondValue= 0;
			bool HasTextureTopChanged = false;
			bool HasTextureTopBeenSet = false;
			int TextureTopFirstValue= 0;
			int TextureTopSecondValue= 0;
			bool HasTextureWidthChanged = false;
			bool HasTextureWidthBeenSet = false;
			int TextureWidthFirstValue= 0;
			int TextureWidthSecondValue= 0;
			// Lowercase haswidth slots belong to Bottom. The container's own width uses
			// hasWidthChanged, with a capital W, declared at the end of this list.
			bool haswidthChanged = false;
			bool haswidthBeenSet = false;
			float widthFirstValue= 0;
			float widthSecondValue= 0;
			bool hasXChanged = false;
			bool hasXBeenSet = false;
			float XFirstValue= 0;
			float XSecondValue= 0;
			bool hasYChanged = false;
			bool hasYBeenSet = false;
			float YFirstValue= 0;
			float YSecondValue= 0;
			// Suffix 1 marks the BottomLeft slots. Going by the writes below, the numbered
			// suffixes run 1 BottomLeft, 2 BottomRight, 3 Left, 4 Middle, 5 Right, 6 Top, 7
			// TopLeft and 8 TopRight.
			bool hasheightChanged1 = false;
			bool hasheightBeenSet1 = false;
			float heightFirstValue1= 0;
			float heightSecondValue1= 0;
			bool HasTextureHeightChanged1 = false;
			bool HasTextureHeightBeenSet1 = false;
			int TextureHeightFirstValue1= 0;
			int TextureHeightSecondValue1= 0;
			bool HasTextureLeftChanged1 = false;
			bool HasTextureLeftBeenSet1 = false;
			int TextureLeftFirstValue1= 0;
			int TextureLeftSecondValue1= 0;
			bool HasTextureTopChanged1 = false;
			bool HasTextureTopBeenSet1 = false;
			int TextureTopFirstValue1= 0;
			int TextureTopSecondValue1= 0;
			bool HasTextureWidthChanged1 = false;
			bool HasTextureWidthBeenSet1 = false;
			int TextureWidthFirstValue1= 0;
			int TextureWidthSecondValue1= 0;
			bool haswidthChanged1 = false;
			bool haswidthBeenSet1 = false;
			float widthFirstValue1= 0;
			float widthSecondValue1= 0;
			bool hasXChanged1 = false;
			bool hasXBeenSet1 = false;
			float XFirstValue1= 0;
			float XSecondValue1= 0;
			bool hasYChanged1 = false;
			bool hasYBeenSet1 = false;
			float YFirstValue1= 0;
			float YSecondValue1= 0;
			// Suffix 2 slots feed BottomRight, in the same eight-property pattern of height, four
			// texture coordinates, width, X and Y.
			bool hasheightChanged2 = false;
			bool hasheightBeenSet2 = false;
			float heightFirstValue2= 0;
			float heightSecondValue2= 0;
			bool HasTextureHeightChanged2 = false;
			bool HasTextureHeightBeenSet2 = false;
			int TextureHeightFirstValue2= 0;
			int TextureHeightSecondValue2= 0;
			bool HasTextureLeftChanged2 = false;
			bool HasTextureLeftBeenSet2 = false;
			int TextureLeftFirstValue2= 0;
			int TextureLeftSecondValue2= 0;
			bool HasTextureTopChanged2 = false;
			bool HasTextureTopBeenSet2 = false;
			int TextureTopFirstValue2= 0;
			int TextureTopSecondValue2= 0;
			bool HasTextureWidthChanged2 = false;
			bool HasTextureWidthBeenSet2 = false;
			int TextureWidthFirstValue2= 0;
			int TextureWidthSecondValue2= 0;
			bool haswidthChanged2 = false;
			bool haswidthBeenSet2 = false;
			float widthFirstValue2= 0;
			float widthSecondValue2= 0;
			bool hasXChanged2 = false;
			bool hasXBeenSet2 = false;
			float XFirstValue2= 0;
			float XSecondValue2= 0;
			bool hasYChanged2 = false;
			bool hasYBeenSet2 = false;
			float YFirstValue2= 0;
			float YSecondValue2= 0;
			// These lowercase, unsuffixed height slots belong to the container itself, while
			// hasHeightChanged near the top, with a capital H, belongs to Bottom. The two names
			// differ only in case, so an edit to one can land on the wrong piece without any
			// compiler error.
			bool hasheightChanged = false;
			bool hasheightBeenSet = false;
			float heightFirstValue= 0;
			float heightSecondValue= 0;
			// Suffix 3 slots feed Left, the piece down the left side.
			bool hasheightChanged3 = false;
			bool hasheightBeenSet3 = false;
			float heightFirstValue3= 0;
			float heightSecondValue3= 0;
			bool HasTextureHeightChanged3 = false;
			bool HasTextureHeightBeenSet3 = false;
			int TextureHeightFirstValue3= 0;
			int TextureHeightSecondValue3= 0;
			bool HasTextureLeftChanged3 = false;
			bool HasTextureLeftBeenSet3 = false;
			int TextureLeftFirstValue3= 0;
			int TextureLeftSecondValue3= 0;
			bool HasTextureTopChanged3 = false;
			bool HasTextureTopBeenSet3 = false;
			int TextureTopFirstValue3= 0;
			int TextureTopSecondValue3= 0;
			bool HasTextureWidthChanged3 = false;
			bool HasTextureWidthBeenSet3 = false;
			int TextureWidthFirstValue3= 0;
			int TextureWidthSecondValue3= 0;
			bool haswidthChanged3 = false;
			bool haswidthBeenSet3 = false;
			float widthFirstValue3= 0;
			float widthSecondValue3= 0;
			bool hasXChanged3 = false;
			bool hasXBeenSet3 = false;
			float XFirstValue3= 0;
			float XSecondValue3= 0;
			bool hasYChanged3 = false;
			bool hasYBeenSet3 = false;
			float YFirstValue3= 0;
			float YSecondValue3= 0;
			// Colour channel slots exist only for Middle, and no other piece gets a colour here.
			// They are ints and are rounded after blending, like the texture coordinates.
			bool HasAlphaChanged = false;
			bool HasAlphaBeenSet = false;
			int AlphaFirstValue= 0;
			int AlphaSecondValue= 0;
			bool HasBlueChanged = false;
			bool HasBlueBeenSet = false;
			int BlueFirstValue= 0;
			int BlueSecondValue= 0;
			bool HasGreenChanged = false;
			bool HasGreenBeenSet = false;
			int GreenFirstValue= 0;
			int GreenSecondValue= 0;
			// Middle's height slots carry suffix 4 but sit among the colour slots. Declaration
			// order has no effect, because each slot is read only by its own write below.
			bool hasheightChanged4 = false;
			bool hasheightBeenSet4 = false;
			float heightFirstValue4= 0;
			float heightSecondValue4= 0;
			bool HasRedChanged = false;
			bool HasRedBeenSet = false;
			int RedFirstValue= 0;
			int RedSecondValue= 0;
			bool HasTextureHeightChanged4 = false;
			bool HasTextureHeightBeenSet4 = false;
			int TextureHeightFirstValue4= 0;
			int TextureHeightSecondValue4= 0;
			bool HasTextureLeftChanged4 = false;
			bool HasTextureLeftBeenSet4 = false;
			int TextureLeftFirstValue4= 0;
			int TextureLeftSecondValue4= 0;
			bool HasTextureTopChanged4 = false;
			bool HasTextureTopBeenSet4 = false;
			int TextureTopFirstValue4= 0;
			int TextureTopSecondValue4= 0;
			bool HasTextureWidthChanged4 = false;
			bool HasTextureWidthBeenSet4 = false;
			int TextureWidthFirstValue4= 0;
			int TextureWidthSecondValue4= 0;
			bool haswidthChanged4 = false;
			bool haswidthBeenSet4 = false;
			float widthFirstValue4= 0;
			float widthSecondValue4= 0;
			bool hasXChanged4 = false;
			bool hasXBeenSet4 = false;
			float XFirstValue4= 0;
			float XSecondValue4= 0;
			bool hasYChanged4 = false;
			bool hasYBeenSet4 = false;
			float YFirstValue4= 0;
			float YSecondValue4= 0;
			// Suffix 5 slots feed Right, the mirror of Left.
			bool hasheightChanged5 = false;
			bool hasheightBeenSet5 = false;
			float heightFirstValue5= 0;
			float heightSecondValue5= 0;
			bool HasTextureHeightChanged5 = false;
			bool HasTextureHeightBeenSet5 = false;
			int TextureHeightFirstValue5= 0;
			int TextureHeightSecondValue5= 0;
			bool HasTextureLeftChanged5 = false;
			bool HasTextureLeftBeenSet5 = false;
			int TextureLeftFirstValue5= 0;
			int TextureLeftSecondValue5= 0;
			bool HasTextureTopChanged5 = false;
			bool HasTextureTopBeenSet5 = false;
			int TextureTopFirstValue5= 0;
			int TextureTopSecondValue5= 0;
			bool HasTextureWidthChanged5 = false;
			bool HasTextureWidthBeenSet5 = false;
			int TextureWidthFirstValue5= 0;
			int TextureWidthSecondValue5= 0;
			bool haswidthChanged5 = false;
			bool haswidthBeenSet5 = false;
			float widthFirstValue5= 0;
			float widthSecondValue5= 0;
			bool hasXChanged5 = false;
			bool hasXBeenSet5 = false;
			float XFirstValue5= 0;
			float XSecondValue5= 0;
			bool hasYChanged5 = false;
			bool hasYBeenSet5 = false;
			float YFirstValue5= 0;
			float YSecondValue5= 0;
			// Suffix 6 slots feed Top, the mirror of Bottom.
			bool hasheightChanged6 = false;
			bool hasheightBeenSet6 = false;
			float heightFirstValue6= 0;
			float heightSecondValue6= 0;
			bool HasTextureHeightChanged6 = false;
			bool HasTextureHeightBeenSet6 = false;
			int TextureHeightFirstValue6= 0;
			int TextureHeightSecondValue6= 0;
			bool HasTextureLeftChanged6 = false;
			bool HasTextureLeftBeenSet6 = false;
			int TextureLeftFirstValue6= 0;
			int TextureLeftSecondValue6= 0;
			bool HasTextureTopChanged6 = false;
			bool HasTextureTopBeenSet6 = false;
			int TextureTopFirstValue6= 0;
			int TextureTopSecondValue6= 0;
			bool HasTextureWidthChanged6 = false;
			bool HasTextureWidthBeenSet6 = false;
			int TextureWidthFirstValue6= 0;
			int TextureWidthSecondValue6= 0;
			bool haswidthChanged6 = false;
			bool haswidthBeenSet6 = false;
			float widthFirstValue6= 0;
			float widthSecondValue6= 0;
			bool hasXChanged6 = false;
			bool hasXBeenSet6 = false;
			float XFirstValue6= 0;
			float XSecondValue6= 0;
			bool hasYChanged6 = false;
			bool hasYBeenSet6 = false;
			float YFirstValue6= 0;
			float YSecondValue6= 0;
			// Suffix 7 slots feed TopLeft.
			bool hasheightChanged7 = false;
			bool hasheightBeenSet7 = false;
			float heightFirstValue7= 0;
			float heightSecondValue7= 0;
			bool HasTextureHeightChanged7 = false;
			bool HasTextureHeightBeenSet7 = false;
			int TextureHeightFirstValue7= 0;
			int TextureHeightSecondValue7= 0;
			bool HasTextureLeftChanged7 = false;
			bool HasTextureLeftBeenSet7 = false;
			int TextureLeftFirstValue7= 0;
			int TextureLeftSecondValue7= 0;
			bool HasTextureTopChanged7 = false;
			bool HasTextureTopBeenSet7 = false;
			int TextureTopFirstValue7= 0;
			int TextureTopSecondValue7= 0;
			bool HasTextureWidthChanged7 = false;
			bool HasTextureWidthBeenSet7 = false;
			int TextureWidthFirstValue7= 0;
			int TextureWidthSecondValue7= 0;
			bool haswidthChanged7 = false;
			bool haswidthBeenSet7 = false;
			float widthFirstValue7= 0;
			float widthSecondValue7= 0;
			bool hasXChanged7 = false;
			bool hasXBeenSet7 = false;
			float XFirstValue7= 0;
			float XSecondValue7= 0;
			bool hasYChanged7 = false;
			bool hasYBeenSet7 = false;
			float YFirstValue7= 0;
			float YSecondValue7= 0;
			// Suffix 8 slots feed TopRight, the last piece.
			bool hasheightChanged8 = false;
			bool hasheightBeenSet8 = false;
			float heightFirstValue8= 0;
			float heightSecondValue8= 0;
			bool HasTextureHeightChanged8 = false;
			bool HasTextureHeightBeenSet8 = false;
			int TextureHeightFirstValue8= 0;
			int TextureHeightSecondValue8= 0;
			bool HasTextureLeftChanged8 = false;
			bool HasTextureLeftBeenSet8 = false;
			int TextureLeftFirstValue8= 0;
			int TextureLeftSecondValue8= 0;
			bool HasTextureTopChanged8 = false;
			bool HasTextureTopBeenSet8 = false;
			int TextureTopFirstValue8= 0;
			int TextureTopSecondValue8= 0;
			bool HasTextureWidthChanged8 = false;
			bool HasTextureWidthBeenSet8 = false;
			int TextureWidthFirstValue8= 0;
			int TextureWidthSecondValue8= 0;
			bool haswidthChanged8 = false;
			bool haswidthBeenSet8 = false;
			float widthFirstValue8= 0;
			float widthSecondValue8= 0;
			bool hasXChanged8 = false;
			bool hasXBeenSet8 = false;
			float XFirstValue8= 0;
			float XSecondValue8= 0;
			bool hasYChanged8 = false;
			bool hasYBeenSet8 = false;
			float YFirstValue8= 0;
			float YSecondValue8= 0;
			// Capital-W slots hold the container's own width, kept apart from Bottom's lowercase
			// haswidth slots.
			bool hasWidthChanged = false;
			bool hasWidthBeenSet = false;
			float WidthFirstValue= 0;
			float WidthSecondValue= 0;



			// Gathers the start-side values. Numeric targets only go into locals here, while the
			// discrete settings are applied at once. Each of those carries an interpolationValue <
			// 1 guard, so firstState owns units, origins and textures for every t short of the end
			// point.
			if (firstState == VariableState.Default)
			{
				// Bottom is a strip 4 high. The value is blended only if secondState also sets it.
				hasHeightChanged = true;
				HeightFirstValue = 4f;

				// Units are applied here, before the blended Height is written further down, so
				// the number is taken in Absolute units when it lands.
				if (interpolationValue < 1) this.Bottom.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
				// The source file is set through SetProperty with a dotted name string, so a
				// misspelt piece or property name is not caught when the code compiles.
				if (interpolationValue < 1) this.SetProperty("Bottom.SourceFile", "AllUIAssets.png");
				// Custom addressing makes the piece use the explicit TextureLeft, TextureTop,
				// TextureWidth and TextureHeight values gathered below.
				if (interpolationValue < 1) this.Bottom.TextureAddress = Gum.Managers.TextureAddress.Custom;
				// Every piece takes a 1 by 1 texture region at the same TextureLeft and
				// TextureTop. All nine therefore sample the same spot of the source image, and
				// only size, position and Middle's colour tell them apart.
				HasTextureHeightChanged = true;
				TextureHeightFirstValue = 1;
				HasTextureLeftChanged = true;
				TextureLeftFirstValue = 3660;
				HasTextureTopChanged = true;
				TextureTopFirstValue = 2300;
				HasTextureWidthChanged = true;
				TextureWidthFirstValue = 1;
				// This -8 pairs with RelativeToContainer just below, which adds the value to the
				// container's width. In a 100-wide frame Bottom is 92 wide, which leaves 4 at each
				// end for the 4-wide corner pieces.
				haswidthChanged = true;
				widthFirstValue = -8f;

				// Width units are set after the width value is stored. Order inside this block
				// does not matter, because the stored number is only written to Bottom after both
				// blocks have run.
				if (interpolationValue < 1) this.Bottom.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
				hasXChanged = true;
				XFirstValue = 0f;

				// A Center origin with PixelsFromMiddle and X 0 centres Bottom horizontally. In a
				// 100-wide frame its 92 width then covers 4 to 96, which falls between the
				// corners.
				if (interpolationValue < 1) this.Bottom.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
				if (interpolationValue < 1) this.Bottom.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
				hasYChanged = true;
				YFirstValue = 0f;

				// A Bottom origin with PixelsFromLarge and Y 0 puts Bottom's lower edge on the
				// container's lower edge.
				if (interpolationValue < 1) this.Bottom.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Bottom;
				if (interpolationValue < 1) this.Bottom.YUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
				// BottomLeft is a fixed 4 by 4 square, since both its sizes use Absolute units.
				hasheightChanged1 = true;
				heightFirstValue1 = 4f;

				if (interpolationValue < 1) this.BottomLeft.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
				if (interpolationValue < 1) this.SetProperty("BottomLeft.SourceFile", "AllUIAssets.png");
				if (interpolationValue < 1) this.BottomLeft.TextureAddress = Gum.Managers.TextureAddress.Custom;
				HasTextureHeightChanged1 = true;
				TextureHeightFirstValue1 = 1;
				HasTextureLeftChanged1 = true;
				TextureLeftFirstValue1 = 3660;
				HasTextureTopChanged1 = true;
				TextureTopFirstValue1 = 2300;
				HasTextureWidthChanged1 = true;
				TextureWidthFirstValue1 = 1;
				haswidthChanged1 = true;
				widthFirstValue1 = 4f;

				// Absolute width means BottomLeft stays 4 wide however the container is sized,
				// unlike Bottom, which stretches.
				if (interpolationValue < 1) this.BottomLeft.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
				hasXChanged1 = true;
				XFirstValue1 = 0f;

				// A Left origin with PixelsFromSmall and X 0 puts BottomLeft against the
				// container's left edge. The Bottom/PixelsFromLarge pair below puts it against the
				// lower edge, which places it in the lower-left corner.
				if (interpolationValue < 1) this.BottomLeft.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Left;
				if (interpolationValue < 1) this.BottomLeft.XUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
				hasYChanged1 = true;
				YFirstValue1 = 0f;

				// The vertical anchoring matches Bottom's, so BottomLeft and Bottom share the same
				// lower edge.
				if (interpolationValue < 1) this.BottomLeft.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Bottom;
				if (interpolationValue < 1) this.BottomLeft.YUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
				// BottomRight is another fixed 4 by 4 square.
				hasheightChanged2 = true;
				heightFirstValue2 = 4f;

				if (interpolationValue < 1) this.BottomRight.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
				if (interpolationValue < 1) this.SetProperty("BottomRight.SourceFile", "AllUIAssets.png");
				if (interpolationValue < 1) this.BottomRight.TextureAddress = Gum.Managers.TextureAddress.Custom;
				HasTextureHeightChanged2 = true;
				TextureHeightFirstValue2 = 1;
				HasTextureLeftChanged2 = true;
				TextureLeftFirstValue2 = 3660;
				HasTextureTopChanged2 = true;
				TextureTopFirstValue2 = 2300;
				HasTextureWidthChanged2 = true;
				TextureWidthFirstValue2 = 1;
				haswidthChanged2 = true;
				widthFirstValue2 = 4f;

				if (interpolationValue < 1) this.BottomRight.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
				hasXChanged2 = true;
				XFirstValue2 = 0f;

				// A Right origin with PixelsFromLarge mirrors BottomLeft, so X 0 puts
				// BottomRight's right edge on the container's right edge.
				if (interpolationValue < 1) this.BottomRight.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Right;
				if (interpolationValue < 1) this.BottomRight.XUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
				hasYChanged2 = true;
				YFirstValue2 = 0f;

				// The vertical anchoring matches Bottom and BottomLeft, which keeps all three
				// bottom pieces on the same lower edge.
				if (interpolationValue < 1) this.BottomRight.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Bottom;
				if (interpolationValue < 1) this.BottomRight.YUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
				// These are settings on the container itself. Regular layout leaves each piece at
				// its own X and Y instead of stacking the pieces, and ClipsChildren false lets
				// pieces draw past the container's bounds.
				if (interpolationValue < 1) this.ChildrenLayout = Gum.Managers.ChildrenLayout.Regular;
				if (interpolationValue < 1) this.ClipsChildren = false;
				// The container's own height is a percentage of its parent. A 600-high parent
				// gives 600 × 0.1066644 ≈ 64. The container's X and Y values are never written
				// here, so its position stays wherever the caller placed it.
				hasheightChanged = true;
				heightFirstValue = 10.66644f;

				// Because Percentage is applied before the blended Height is written below, that
				// write is read as a percentage and not as pixels.
				if (interpolationValue < 1) this.HeightUnits = Gum.DataTypes.DimensionUnitType.Percentage;
				// Left stretches vertically. With RelativeToContainer, -8 takes 8 off the
				// container's height, which is 4 for each of the corner squares above and below
				// it.
				hasheightChanged3 = true;
				heightFirstValue3 = -8f;

				if (interpolationValue < 1) this.Left.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
				if (interpolationValue < 1) this.SetProperty("Left.SourceFile", "AllUIAssets.png");
				if (interpolationValue < 1) this.Left.TextureAddress = Gum.Managers.TextureAddress.Custom;
				HasTextureHeightChanged3 = true;
				TextureHeightFirstValue3 = 1;
				HasTextureLeftChanged3 = true;
				TextureLeftFirstValue3 = 3660;
				HasTextureTopChanged3 = true;
				TextureTopFirstValue3 = 2300;
				HasTextureWidthChanged3 = true;
				TextureWidthFirstValue3 = 1;
				haswidthChanged3 = true;
				widthFirstValue3 = 4f;

				// Left keeps a fixed 4 width, the same as the corner squares it sits between.
				if (interpolationValue < 1) this.Left.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
				hasXChanged3 = true;
				XFirstValue3 = 0f;

				// Left hugs the container's left edge in the same way BottomLeft does.
				if (interpolationValue < 1) this.Left.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Left;
				if (interpolationValue < 1) this.Left.XUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
				hasYChanged3 = true;
				YFirstValue3 = 0f;

				// A Center origin with PixelsFromMiddle and Y 0 centres Left vertically. In a
				// 64-high frame its 56 height spans 4 to 60, just between the top and bottom
				// corners.
				if (interpolationValue < 1) this.Left.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Center;
				if (interpolationValue < 1) this.Left.YUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
				// The colour start values are gathered here, and only Middle has any. Alpha 100 is
				// the only channel that is not zero.
				HasAlphaChanged = true;
				AlphaFirstValue = 100;
				HasBlueChanged = true;
				BlueFirstValue = 0;
				HasGreenChanged = true;
				GreenFirstValue = 0;
				// Middle shrinks by 8 in both directions, so it fills the space inside the 4-wide
				// border pieces.
				hasheightChanged4 = true;
				heightFirstValue4 = -8f;

				// RelativeToContainer here matches the -8 just stored. Without it the -8 would be
				// read in the unit Middle already had.
				if (interpolationValue < 1) this.Middle.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
				// Red sits between Middle's height and texture slots. Only the pairing of these
				// flags below matters, not where they are filled.
				HasRedChanged = true;
				RedFirstValue = 0;
				HasTextureHeightChanged4 = true;
				TextureHeightFirstValue4 = 1;
				// Middle's source file and texture mode come after its TextureHeight slot, unlike
				// the other pieces. This is harmless, because the slot is only a local until the
				// blend section.
				if (interpolationValue < 1) this.SetProperty("Middle.SourceFile", "AllUIAssets.png");
				if (interpolationValue < 1) this.Middle.TextureAddress = Gum.Managers.TextureAddress.Custom;
				HasTextureLeftChanged4 = true;
				TextureLeftFirstValue4 = 3660;
				HasTextureTopChanged4 = true;
				TextureTopFirstValue4 = 2300;
				HasTextureWidthChanged4 = true;
				TextureWidthFirstValue4 = 1;
				haswidthChanged4 = true;
				// Middle's width takes the same -8 as its height, which centres an inset fill.
				widthFirstValue4 = -8f;

				if (interpolationValue < 1) this.Middle.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
				hasXChanged4 = true;
				XFirstValue4 = 0f;

				// Middle is centred on both axes, with X and Y 0 measured from the middle.
				if (interpolationValue < 1) this.Middle.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
				if (interpolationValue < 1) this.Middle.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
				hasYChanged4 = true;
				YFirstValue4 = 0f;

				if (interpolationValue < 1) this.Middle.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Center;
				if (interpolationValue < 1) this.Middle.YUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
				// Right mirrors Left: 4 wide, stretched to the container height less 8, and
				// centred vertically.
				hasheightChanged5 = true;
				heightFirstValue5 = -8f;

				if (interpolationValue < 1) this.Right.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
				if (interpolationValue < 1) this.SetProperty("Right.SourceFile", "AllUIAssets.png");
				if (interpolationValue < 1) this.Right.TextureAddress = Gum.Managers.TextureAddress.Custom;
				HasTextureHeightChanged5 = true;
				TextureHeightFirstValue5 = 1;
				HasTextureLeftChanged5 = true;
				TextureLeftFirstValue5 = 3660;
				HasTextureTopChanged5 = true;
				TextureTopFirstValue5 = 2300;
				HasTextureWidthChanged5 = true;
				TextureWidthFirstValue5 = 1;
				haswidthChanged5 = true;
				widthFirstValue5 = 4f;

				if (interpolationValue < 1) this.Right.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
				hasXChanged5 = true;
				XFirstValue5 = 0f;

				// A Right origin with PixelsFromLarge places Right against the container's right
				// edge.
				if (interpolationValue < 1) this.Right.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Right;
				if (interpolationValue < 1) this.Right.XUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
				hasYChanged5 = true;
				YFirstValue5 = 0f;

				if (interpolationValue < 1) this.Right.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Center;
				if (interpolationValue < 1) this.Right.YUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
				// Top mirrors Bottom: 4 high, stretched to the container width less 8.
				hasheightChanged6 = true;
				heightFirstValue6 = 4f;

				if (interpolationValue < 1) this.Top.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
				if (interpolationValue < 1) this.SetProperty("Top.SourceFile", "AllUIAssets.png");
				if (interpolationValue < 1) this.Top.TextureAddress = Gum.Managers.TextureAddress.Custom;
				HasTextureHeightChanged6 = true;
				TextureHeightFirstValue6 = 1;
				HasTextureLeftChanged6 = true;
				TextureLeftFirstValue6 = 3660;
				HasTextureTopChanged6 = true;
				TextureTopFirstValue6 = 2300;
				HasTextureWidthChanged6 = true;
				TextureWidthFirstValue6 = 1;
				haswidthChanged6 = true;
				// -8 with RelativeToContainer, set below, gives the same span as Bottom. A
				// 100-wide frame makes Top 92 wide and centres it between 4 and 96.
				widthFirstValue6 = -8f;

				if (interpolationValue < 1) this.Top.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
				hasXChanged6 = true;
				XFirstValue6 = 0f;

				if (interpolationValue < 1) this.Top.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
				if (interpolationValue < 1) this.Top.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
				hasYChanged6 = true;
				YFirstValue6 = 0f;

				// A Top origin with PixelsFromSmall and Y 0 puts Top's upper edge on the
				// container's upper edge.
				if (interpolationValue < 1) this.Top.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
				if (interpolationValue < 1) this.Top.YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
				// TopLeft is a fixed 4 by 4 square.
				hasheightChanged7 = true;
				heightFirstValue7 = 4f;

				if (interpolationValue < 1) this.TopLeft.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
				if (interpolationValue < 1) this.SetProperty("TopLeft.SourceFile", "AllUIAssets.png");
				if (interpolationValue < 1) this.TopLeft.TextureAddress = Gum.Managers.TextureAddress.Custom;
				HasTextureHeightChanged7 = true;
				TextureHeightFirstValue7 = 1;
				HasTextureLeftChanged7 = true;
				TextureLeftFirstValue7 = 3660;
				HasTextureTopChanged7 = true;
				TextureTopFirstValue7 = 2300;
				HasTextureWidthChanged7 = true;
				TextureWidthFirstValue7 = 1;
				haswidthChanged7 = true;
				widthFirstValue7 = 4f;

				if (interpolationValue < 1) this.TopLeft.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
				hasXChanged7 = true;
				XFirstValue7 = 0f;

				// TopLeft is anchored left and top, both measured from the small side, which
				// places it in the upper-left corner.
				if (interpolationValue < 1) this.TopLeft.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Left;
				if (interpolationValue < 1) this.TopLeft.XUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
				hasYChanged7 = true;
				YFirstValue7 = 0f;

				if (interpolationValue < 1) this.TopLeft.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
				if (interpolationValue < 1) this.TopLeft.YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
				// TopRight is the last fixed 4 by 4 square.
				hasheightChanged8 = true;
				heightFirstValue8 = 4f;

				if (interpolationValue < 1) this.TopRight.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
				if (interpolationValue < 1) this.SetProperty("TopRight.SourceFile", "AllUIAssets.png");
				if (interpolationValue < 1) this.TopRight.TextureAddress = Gum.Managers.TextureAddress.Custom;
				HasTextureHeightChanged8 = true;
				TextureHeightFirstValue8 = 1;
				HasTextureLeftChanged8 = true;
				TextureLeftFirstValue8 = 3660;
				HasTextureTopChanged8 = true;
				TextureTopFirstValue8 = 2300;
				HasTextureWidthChanged8 = true;
				TextureWidthFirstValue8 = 1;
				haswidthChanged8 = true;
				widthFirstValue8 = 4f;

				if (interpolationValue < 1) this.TopRight.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
				hasXChanged8 = true;
				XFirstValue8 = 0f;

				// TopRight takes the right and top anchoring, mirroring TopLeft across the
				// container.
				if (interpolationValue < 1) this.TopRight.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Right;
				if (interpolationValue < 1) this.TopRight.XUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
				hasYChanged8 = true;
				YFirstValue8 = 0f;

				// TopRight's vertical anchoring matches Top and TopLeft, so all three top pieces
				// share the upper edge.
				if (interpolationValue < 1) this.TopRight.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
				if (interpolationValue < 1) this.TopRight.YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
				// Default forces the frame visible whenever its settings are applied.
				if (interpolationValue < 1) this.Visible = true;
				// The container's width is also a percentage of its parent. An 800-wide parent
				// gives 800 × 0.1002586 ≈ 80.2.
				hasWidthChanged = true;
				WidthFirstValue = 10.02586f;

				// This sets the unit before the Width write near the end, as with HeightUnits
				// above.
				if (interpolationValue < 1) this.WidthUnits = Gum.DataTypes.DimensionUnitType.Percentage;
				// With wrapping off, the pieces are never wrapped onto new rows, which leaves the
				// anchoring above fully in charge.
				if (interpolationValue < 1) this.WrapsChildren = false;
				// Origins and units for the container's own position are set, but no X or Y value
				// is written for it, so only the way its existing position is read changes.
				if (interpolationValue < 1) this.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Left;
				if (interpolationValue < 1) this.XUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
				if (interpolationValue < 1) this.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
				if (interpolationValue < 1) this.YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
			}
			// This mirrors the firstState block with identical values. Because both blocks agree,
			// Default-to-Default produces no visible motion: blending two equal values returns the same
			// value.
			if (secondState == VariableState.Default)
			{
				// Gathers the end-side values into the BeenSet flags and second slots. Its
				// discrete setters test interpolationValue >= 1, the exact complement of the < 1
				// guard in the first block. For any ordinary t, only one of the two blocks applies
				// units, origins and textures. A NaN t fails both tests, so neither block applies
				// them.
				hasHeightBeenSet = true;
				HeightSecondValue = 4f;

				// When t reaches 1, this end-side copy takes over the unit setting. A one-step
				// call with t = 1 therefore applies only secondState's discrete settings.
				if (interpolationValue >= 1) this.Bottom.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
				if (interpolationValue >= 1) this.SetProperty("Bottom.SourceFile", "AllUIAssets.png");
				if (interpolationValue >= 1) this.Bottom.TextureAddress = Gum.Managers.TextureAddress.Custom;
				// Only BeenSet flags are raised here. A property is blended only when the first
				// block also raised its matching Changed flag.
				HasTextureHeightBeenSet = true;
				TextureHeightSecondValue = 1;
				HasTextureLeftBeenSet = true;
				TextureLeftSecondValue = 3660;
				HasTextureTopBeenSet = true;
				TextureTopSecondValue = 2300;
				HasTextureWidthBeenSet = true;
				TextureWidthSecondValue = 1;
				// Bottom's end width matches its start width, so the blend result is -8 for any t.
				haswidthBeenSet = true;
				widthSecondValue = -8f;

				if (interpolationValue >= 1) this.Bottom.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
				hasXBeenSet = true;
				XSecondValue = 0f;

				if (interpolationValue >= 1) this.Bottom.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
				if (interpolationValue >= 1) this.Bottom.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
				hasYBeenSet = true;
				YSecondValue = 0f;

				if (interpolationValue >= 1) this.Bottom.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Bottom;
				if (interpolationValue >= 1) this.Bottom.YUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
				hasheightBeenSet1 = true;
				heightSecondValue1 = 4f;

				// The BottomLeft end settings repeat the start settings and apply only from t = 1
				// on.
				if (interpolationValue >= 1) this.BottomLeft.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
				if (interpolationValue >= 1) this.SetProperty("BottomLeft.SourceFile", "AllUIAssets.png");
				if (interpolationValue >= 1) this.BottomLeft.TextureAddress = Gum.Managers.TextureAddress.Custom;
				HasTextureHeightBeenSet1 = true;
				TextureHeightSecondValue1 = 1;
				HasTextureLeftBeenSet1 = true;
				TextureLeftSecondValue1 = 3660;
				HasTextureTopBeenSet1 = true;
				TextureTopSecondValue1 = 2300;
				HasTextureWidthBeenSet1 = true;
				TextureWidthSecondValue1 = 1;
				haswidthBeenSet1 = true;
				widthSecondValue1 = 4f;

				if (interpolationValue >= 1) this.BottomLeft.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
				hasXBeenSet1 = true;
				XSecondValue1 = 0f;

				if (interpolationValue >= 1) this.BottomLeft.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Left;
				if (interpolationValue >= 1) this.BottomLeft.XUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
				hasYBeenSet1 = true;
				YSecondValue1 = 0f;

				if (interpolationValue >= 1) this.BottomLeft.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Bottom;
				if (interpolationValue >= 1) this.BottomLeft.YUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
				// BottomRight's end values mirror its start values.
				hasheightBeenSet2 = true;
				heightSecondValue2 = 4f;

				if (interpolationValue >= 1) this.BottomRight.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
				if (interpolationValue >= 1) this.SetProperty("BottomRight.SourceFile", "AllUIAssets.png");
				if (interpolationValue >= 1) this.BottomRight.TextureAddress = Gum.Managers.TextureAddress.Custom;
				HasTextureHeightBeenSet2 = true;
				TextureHeightSecondValue2 = 1;
				HasTextureLeftBeenSet2 = true;
				TextureLeftSecondValue2 = 3660;
				HasTextureTopBeenSet2 = true;
				TextureTopSecondValue2 = 2300;
				HasTextureWidthBeenSet2 = true;
				TextureWidthSecondValue2 = 1;
				haswidthBeenSet2 = true;
				widthSecondValue2 = 4f;

				if (interpolationValue >= 1) this.BottomRight.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
				hasXBeenSet2 = true;
				XSecondValue2 = 0f;

				if (interpolationValue >= 1) this.BottomRight.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Right;
				if (interpolationValue >= 1) this.BottomRight.XUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
				hasYBeenSet2 = true;
				YSecondValue2 = 0f;

				if (interpolationValue >= 1) this.BottomRight.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Bottom;
				if (interpolationValue >= 1) this.BottomRight.YUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
				// The container layout and clipping flags take effect from the end state only once
				// t reaches 1.
				if (interpolationValue >= 1) this.ChildrenLayout = Gum.Managers.ChildrenLayout.Regular;
				if (interpolationValue >= 1) this.ClipsChildren = false;
				// The container's end height matches its start height, so it keeps the same
				// percentage throughout a Default-to-Default run.
				hasheightBeenSet = true;
				heightSecondValue = 10.66644f;

				// Percentage is re-applied from the end side. This keeps the unit for the Height
				// write below correct even when the first block skipped its own setter because t
				// was 1 or more.
				if (interpolationValue >= 1) this.HeightUnits = Gum.DataTypes.DimensionUnitType.Percentage;
				hasheightBeenSet3 = true;
				heightSecondValue3 = -8f;

				if (interpolationValue >= 1) this.Left.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
				if (interpolationValue >= 1) this.SetProperty("Left.SourceFile", "AllUIAssets.png");
				if (interpolationValue >= 1) this.Left.TextureAddress = Gum.Managers.TextureAddress.Custom;
				HasTextureHeightBeenSet3 = true;
				TextureHeightSecondValue3 = 1;
				HasTextureLeftBeenSet3 = true;
				TextureLeftSecondValue3 = 3660;
				HasTextureTopBeenSet3 = true;
				TextureTopSecondValue3 = 2300;
				HasTextureWidthBeenSet3 = true;
				TextureWidthSecondValue3 = 1;
				haswidthBeenSet3 = true;
				widthSecondValue3 = 4f;

				if (interpolationValue >= 1) this.Left.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
				hasXBeenSet3 = true;
				XSecondValue3 = 0f;

				if (interpolationValue >= 1) this.Left.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Left;
				if (interpolationValue >= 1) this.Left.XUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
				hasYBeenSet3 = true;
				YSecondValue3 = 0f;

				if (interpolationValue >= 1) this.Left.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Center;
				if (interpolationValue >= 1) this.Left.YUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
				// End-side colour values match the start values, so Middle's colour stays fixed
				// across a Default-to-Default blend.
				HasAlphaBeenSet = true;
				AlphaSecondValue = 100;
				HasBlueBeenSet = true;
				BlueSecondValue = 0;
				HasGreenBeenSet = true;
				GreenSecondValue = 0;
				hasheightBeenSet4 = true;
				heightSecondValue4 = -8f;

				// Middle's height units come from the end state once t reaches 1.
				if (interpolationValue >= 1) this.Middle.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
				HasRedBeenSet = true;
				RedSecondValue = 0;
				HasTextureHeightBeenSet4 = true;
				TextureHeightSecondValue4 = 1;
				// As in the first block, Middle's source file comes after its TextureHeight slot,
				// and this order has no effect.
				if (interpolationValue >= 1) this.SetProperty("Middle.SourceFile", "AllUIAssets.png");
				if (interpolationValue >= 1) this.Middle.TextureAddress = Gum.Managers.TextureAddress.Custom;
				HasTextureLeftBeenSet4 = true;
				TextureLeftSecondValue4 = 3660;
				HasTextureTopBeenSet4 = true;
				TextureTopSecondValue4 = 2300;
				HasTextureWidthBeenSet4 = true;
				TextureWidthSecondValue4 = 1;
				haswidthBeenSet4 = true;
				widthSecondValue4 = -8f;

				if (interpolationValue >= 1) this.Middle.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
				hasXBeenSet4 = true;
				XSecondValue4 = 0f;

				if (interpolationValue >= 1) this.Middle.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
				if (interpolationValue >= 1) this.Middle.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
				hasYBeenSet4 = true;
				YSecondValue4 = 0f;

				if (interpolationValue >= 1) this.Middle.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Center;
				if (interpolationValue >= 1) this.Middle.YUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
				hasheightBeenSet5 = true;
				heightSecondValue5 = -8f;

				// Right's end settings mirror its start settings.
				if (interpolationValue >= 1) this.Right.HeightUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
				if (interpolationValue >= 1) this.SetProperty("Right.SourceFile", "AllUIAssets.png");
				if (interpolationValue >= 1) this.Right.TextureAddress = Gum.Managers.TextureAddress.Custom;
				HasTextureHeightBeenSet5 = true;
				TextureHeightSecondValue5 = 1;
				HasTextureLeftBeenSet5 = true;
				TextureLeftSecondValue5 = 3660;
				HasTextureTopBeenSet5 = true;
				TextureTopSecondValue5 = 2300;
				HasTextureWidthBeenSet5 = true;
				TextureWidthSecondValue5 = 1;
				haswidthBeenSet5 = true;
				widthSecondValue5 = 4f;

				if (interpolationValue >= 1) this.Right.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
				hasXBeenSet5 = true;
				XSecondValue5 = 0f;

				if (interpolationValue >= 1) this.Right.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Right;
				if (interpolationValue >= 1) this.Right.XUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
				hasYBeenSet5 = true;
				YSecondValue5 = 0f;

				if (interpolationValue >= 1) this.Right.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Center;
				if (interpolationValue >= 1) this.Right.YUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
				// Top's end settings mirror its start settings.
				hasheightBeenSet6 = true;
				heightSecondValue6 = 4f;

				if (interpolationValue >= 1) this.Top.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
				if (interpolationValue >= 1) this.SetProperty("Top.SourceFile", "AllUIAssets.png");
				if (interpolationValue >= 1) this.Top.TextureAddress = Gum.Managers.TextureAddress.Custom;
				HasTextureHeightBeenSet6 = true;
				TextureHeightSecondValue6 = 1;
				HasTextureLeftBeenSet6 = true;
				TextureLeftSecondValue6 = 3660;
				HasTextureTopBeenSet6 = true;
				TextureTopSecondValue6 = 2300;
				HasTextureWidthBeenSet6 = true;
				TextureWidthSecondValue6 = 1;
				haswidthBeenSet6 = true;
				widthSecondValue6 = -8f;

				if (interpolationValue >= 1) this.Top.WidthUnits = Gum.DataTypes.DimensionUnitType.RelativeToContainer;
				hasXBeenSet6 = true;
				XSecondValue6 = 0f;

				if (interpolationValue >= 1) this.Top.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Center;
				if (interpolationValue >= 1) this.Top.XUnits = Gum.Converters.GeneralUnitType.PixelsFromMiddle;
				hasYBeenSet6 = true;
				YSecondValue6 = 0f;

				if (interpolationValue >= 1) this.Top.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
				if (interpolationValue >= 1) this.Top.YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
				// TopLeft's end settings mirror its start settings.
				hasheightBeenSet7 = true;
				heightSecondValue7 = 4f;

				if (interpolationValue >= 1) this.TopLeft.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
				if (interpolationValue >= 1) this.SetProperty("TopLeft.SourceFile", "AllUIAssets.png");
				if (interpolationValue >= 1) this.TopLeft.TextureAddress = Gum.Managers.TextureAddress.Custom;
				HasTextureHeightBeenSet7 = true;
				TextureHeightSecondValue7 = 1;
				HasTextureLeftBeenSet7 = true;
				TextureLeftSecondValue7 = 3660;
				HasTextureTopBeenSet7 = true;
				TextureTopSecondValue7 = 2300;
				HasTextureWidthBeenSet7 = true;
				TextureWidthSecondValue7 = 1;
				haswidthBeenSet7 = true;
				widthSecondValue7 = 4f;

				if (interpolationValue >= 1) this.TopLeft.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
				hasXBeenSet7 = true;
				XSecondValue7 = 0f;

				if (interpolationValue >= 1) this.TopLeft.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Left;
				if (interpolationValue >= 1) this.TopLeft.XUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
				hasYBeenSet7 = true;
				YSecondValue7 = 0f;

				if (interpolationValue >= 1) this.TopLeft.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
				if (interpolationValue >= 1) this.TopLeft.YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
				// TopRight's end settings mirror its start settings.
				hasheightBeenSet8 = true;
				heightSecondValue8 = 4f;

				if (interpolationValue >= 1) this.TopRight.HeightUnits = Gum.DataTypes.DimensionUnitType.Absolute;
				if (interpolationValue >= 1) this.SetProperty("TopRight.SourceFile", "AllUIAssets.png");
				if (interpolationValue >= 1) this.TopRight.TextureAddress = Gum.Managers.TextureAddress.Custom;
				HasTextureHeightBeenSet8 = true;
				TextureHeightSecondValue8 = 1;
				HasTextureLeftBeenSet8 = true;
				TextureLeftSecondValue8 = 3660;
				HasTextureTopBeenSet8 = true;
				TextureTopSecondValue8 = 2300;
				HasTextureWidthBeenSet8 = true;
				TextureWidthSecondValue8 = 1;
				haswidthBeenSet8 = true;
				widthSecondValue8 = 4f;

				if (interpolationValue >= 1) this.TopRight.WidthUnits = Gum.DataTypes.DimensionUnitType.Absolute;
				hasXBeenSet8 = true;
				XSecondValue8 = 0f;

				if (interpolationValue >= 1) this.TopRight.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Right;
				if (interpolationValue >= 1) this.TopRight.XUnits = Gum.Converters.GeneralUnitType.PixelsFromLarge;
				hasYBeenSet8 = true;
				YSecondValue8 = 0f;

				if (interpolationValue >= 1) this.TopRight.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
				if (interpolationValue >= 1) this.TopRight.YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
				// Visibility is forced on from the end side as well, so reaching t = 1 leaves the
				// frame shown.
				if (interpolationValue >= 1) this.Visible = true;
				// The container's end width matches its start width.
				hasWidthBeenSet = true;
				WidthSecondValue = 10.02586f;

				// The container's width unit is re-applied before the Width write below.
				if (interpolationValue >= 1) this.WidthUnits = Gum.DataTypes.DimensionUnitType.Percentage;
				if (interpolationValue >= 1) this.WrapsChildren = false;
				// The end-side origins and units for the container's position match the start
				// side, and again no X or Y value is written.
				if (interpolationValue >= 1) this.XOrigin = RenderingLibrary.Graphics.HorizontalAlignment.Left;
				if (interpolationValue >= 1) this.XUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
				if (interpolationValue >= 1) this.YOrigin = RenderingLibrary.Graphics.VerticalAlignment.Top;
				if (interpolationValue >= 1) this.YUnits = Gum.Converters.GeneralUnitType.PixelsFromSmall;
			}

			// Both flags must be true before anything is written. A slot filled by only one state
			// has nothing to blend with, so the property keeps its current value instead of being
			// pulled toward the zero its other slot starts at.
			if (hasHeightChanged && hasHeightBeenSet)
			{
				// Linear blend: first * (1 - t) + second * t. With both states Default, 4 and 4 give
				// 4 for any t. If the second value were 8, t = 0.25 would give 4 * 0.75 + 8 * 0.25
				// = 5. t is not clamped, so values above 1 or below 0 extrapolate past either end.
				this.Bottom.Height = (HeightFirstValue * (1 - interpolationValue)) + (HeightSecondValue * interpolationValue);
			}
			// Ints are blended in float and rounded by RoundToInt. As a worked case, a first value
			// of 1 and a second of 4 at t = 0.4 give 0.6 + 1.6 = 2.2, which becomes 2.
			if (HasTextureHeightChanged && HasTextureHeightBeenSet)
			{
				this.Bottom.TextureHeight = FlatRedBall.Math.MathFunctions.RoundToInt((TextureHeightFirstValue * (1 - interpolationValue)) + (TextureHeightSecondValue * interpolationValue));
			}
			// Even with equal ends, 3660 × (1 - t) + 3660 × t may come out a hair off 3660 in
			// float, and rounding brings it back to the exact int.
			if (HasTextureLeftChanged && HasTextureLeftBeenSet)
			{
				this.Bottom.TextureLeft = FlatRedBall.Math.MathFunctions.RoundToInt((TextureLeftFirstValue * (1 - interpolationValue)) + (TextureLeftSecondValue * interpolationValue));
			}
			if (HasTextureTopChanged && HasTextureTopBeenSet)
			{
				this.Bottom.TextureTop = FlatRedBall.Math.MathFunctions.RoundToInt((TextureTopFirstValue * (1 - interpolationValue)) + (TextureTopSecondValue * interpolationValue));
			}
			if (HasTextureWidthChanged && HasTextureWidthBeenSet)
			{
				this.Bottom.TextureWidth = FlatRedBall.Math.MathFunctions.RoundToInt((TextureWidthFirstValue * (1 - interpolationValue)) + (TextureWidthSecondValue * interpolationValue));
			}
			// Bottom's width is written in the RelativeToContainer units applied earlier, so -8
			// stays relative to the container.
			if (haswidthChanged && haswidthBeenSet)
			{
				this.Bottom.Width = (widthFirstValue * (1 - interpolationValue)) + (widthSecondValue * interpolationValue);
			}
			// Position values are written after the origins and units were applied in the state
			// blocks, so X 0 is read from the middle, as set there.
			if (hasXChanged && hasXBeenSet)
			{
				this.Bottom.X = (XFirstValue * (1 - interpolationValue)) + (XSecondValue * interpolationValue);
			}
			if (hasYChanged && hasYBeenSet)
			{
				this.Bottom.Y = (YFirstValue * (1 - interpolationValue)) + (YSecondValue * interpolationValue);
			}
			// From here the same eight-write pattern repeats for BottomLeft with the suffix 1
			// slots.
			if (hasheightChanged1 && hasheightBeenSet1)
			{
				this.BottomLeft.Height = (heightFirstValue1 * (1 - interpolationValue)) + (heightSecondValue1 * interpolationValue);
			}
			if (HasTextureHeightChanged1 && HasTextureHeightBeenSet1)
			{
				this.BottomLeft.TextureHeight = FlatRedBall.Math.MathFunctions.RoundToInt((TextureHeightFirstValue1 * (1 - interpolationValue)) + (TextureHeightSecondValue1 * interpolationValue));
			}
			if (HasTextureLeftChanged1 && HasTextureLeftBeenSet1)
			{
				this.BottomLeft.TextureLeft = FlatRedBall.Math.MathFunctions.RoundToInt((TextureLeftFirstValue1 * (1 - interpolationValue)) + (TextureLeftSecondValue1 * interpolationValue));
			}
			if (HasTextureTopChanged1 && HasTextureTopBeenSet1)
			{
				this.BottomLeft.TextureTop = FlatRedBall.Math.MathFunctions.RoundToInt((TextureTopFirstValue1 * (1 - interpolationValue)) + (TextureTopSecondValue1 * interpolationValue));
			}
			if (HasTextureWidthChanged1 && HasTextureWidthBeenSet1)
			{
				this.BottomLeft.TextureWidth = FlatRedBall.Math.MathFunctions.RoundToInt((TextureWidthFirstValue1 * (1 - interpolationValue)) + (TextureWidthSecondValue1 * interpolationValue));
			}
			if (haswidthChanged1 && haswidthBeenSet1)
			{
				this.BottomLeft.Width = (widthFirstValue1 * (1 - interpolationValue)) + (widthSecondValue1 * interpolationValue);
			}
			if (hasXChanged1 && hasXBeenSet1)
			{
				this.BottomLeft.X = (XFirstValue1 * (1 - interpolationValue)) + (XSecondValue1 * interpolationValue);
			}
			if (hasYChanged1 && hasYBeenSet1)
			{
				this.BottomLeft.Y = (YFirstValue1 * (1 - interpolationValue)) + (YSecondValue1 * interpolationValue);
			}
			// The suffix 2 slots are written to BottomRight.
			if (hasheightChanged2 && hasheightBeenSet2)
			{
				this.BottomRight.Height = (heightFirstValue2 * (1 - interpolationValue)) + (heightSecondValue2 * interpolationValue);
			}
			if (HasTextureHeightChanged2 && HasTextureHeightBeenSet2)
			{
				this.BottomRight.TextureHeight = FlatRedBall.Math.MathFunctions.RoundToInt((TextureHeightFirstValue2 * (1 - interpolationValue)) + (TextureHeightSecondValue2 * interpolationValue));
			}
			if (HasTextureLeftChanged2 && HasTextureLeftBeenSet2)
			{
				this.BottomRight.TextureLeft = FlatRedBall.Math.MathFunctions.RoundToInt((TextureLeftFirstValue2 * (1 - interpolationValue)) + (TextureLeftSecondValue2 * interpolationValue));
			}
			if (HasTextureTopChanged2 && HasTextureTopBeenSet2)
			{
				this.BottomRight.TextureTop = FlatRedBall.Math.MathFunctions.RoundToInt((TextureTopFirstValue2 * (1 - interpolationValue)) + (TextureTopSecondValue2 * interpolationValue));
			}
			if (HasTextureWidthChanged2 && HasTextureWidthBeenSet2)
			{
				this.BottomRight.TextureWidth = FlatRedBall.Math.MathFunctions.RoundToInt((TextureWidthFirstValue2 * (1 - interpolationValue)) + (TextureWidthSecondValue2 * interpolationValue));
			}
			if (haswidthChanged2 && haswidthBeenSet2)
			{
				this.BottomRight.Width = (widthFirstValue2 * (1 - interpolationValue)) + (widthSecondValue2 * interpolationValue);
			}
			if (hasXChanged2 && hasXBeenSet2)
			{
				this.BottomRight.X = (XFirstValue2 * (1 - interpolationValue)) + (XSecondValue2 * interpolationValue);
			}
			if (hasYChanged2 && hasYBeenSet2)
			{
				this.BottomRight.Y = (YFirstValue2 * (1 - interpolationValue)) + (YSecondValue2 * interpolationValue);
			}
			// This writes the container's own height, taken as a percentage because of the
			// HeightUnits set earlier.
			if (hasheightChanged && hasheightBeenSet)
			{
				this.Height = (heightFirstValue * (1 - interpolationValue)) + (heightSecondValue * interpolationValue);
			}
			// The suffix 3 slots are written to Left, starting with its relative height.
			if (hasheightChanged3 && hasheightBeenSet3)
			{
				this.Left.Height = (heightFirstValue3 * (1 - interpolationValue)) + (heightSecondValue3 * interpolationValue);
			}
			if (HasTextureHeightChanged3 && HasTextureHeightBeenSet3)
			{
				this.Left.TextureHeight = FlatRedBall.Math.MathFunctions.RoundToInt((TextureHeightFirstValue3 * (1 - interpolationValue)) + (TextureHeightSecondValue3 * interpolationValue));
			}
			if (HasTextureLeftChanged3 && HasTextureLeftBeenSet3)
			{
				this.Left.TextureLeft = FlatRedBall.Math.MathFunctions.RoundToInt((TextureLeftFirstValue3 * (1 - interpolationValue)) + (TextureLeftSecondValue3 * interpolationValue));
			}
			if (HasTextureTopChanged3 && HasTextureTopBeenSet3)
			{
				this.Left.TextureTop = FlatRedBall.Math.MathFunctions.RoundToInt((TextureTopFirstValue3 * (1 - interpolationValue)) + (TextureTopSecondValue3 * interpolationValue));
			}
			if (HasTextureWidthChanged3 && HasTextureWidthBeenSet3)
			{
				this.Left.TextureWidth = FlatRedBall.Math.MathFunctions.RoundToInt((TextureWidthFirstValue3 * (1 - interpolationValue)) + (TextureWidthSecondValue3 * interpolationValue));
			}
			if (haswidthChanged3 && haswidthBeenSet3)
			{
				this.Left.Width = (widthFirstValue3 * (1 - interpolationValue)) + (widthSecondValue3 * interpolationValue);
			}
			if (hasXChanged3 && hasXBeenSet3)
			{
				this.Left.X = (XFirstValue3 * (1 - interpolationValue)) + (XSecondValue3 * interpolationValue);
			}
			if (hasYChanged3 && hasYBeenSet3)
			{
				this.Left.Y = (YFirstValue3 * (1 - interpolationValue)) + (YSecondValue3 * interpolationValue);
			}
			if (HasAlphaChanged && HasAlphaBeenSet)
			{
				// Colour channels are ints and are rounded the same way. Default gives Middle alpha
				// 100 with red, green and blue 0, so the centre is drawn as a partly transparent
				// black fill.
				this.Middle.Alpha = FlatRedBall.Math.MathFunctions.RoundToInt((AlphaFirstValue * (1 - interpolationValue)) + (AlphaSecondValue * interpolationValue));
			}
			// Blue, green and red are blended the same way as alpha, each rounded to an int on its
			// own.
			if (HasBlueChanged && HasBlueBeenSet)
			{
				this.Middle.Blue = FlatRedBall.Math.MathFunctions.RoundToInt((BlueFirstValue * (1 - interpolationValue)) + (BlueSecondValue * interpolationValue));
			}
			if (HasGreenChanged && HasGreenBeenSet)
			{
				this.Middle.Green = FlatRedBall.Math.MathFunctions.RoundToInt((GreenFirstValue * (1 - interpolationValue)) + (GreenSecondValue * interpolationValue));
			}
			// Middle's height uses suffix 4 and is written between the colour channels. The write
			// order among these independent properties has no effect.
			if (hasheightChanged4 && hasheightBeenSet4)
			{
				this.Middle.Height = (heightFirstValue4 * (1 - interpolationValue)) + (heightSecondValue4 * interpolationValue);
			}
			// Red is written after Middle's height, and its blend works the same way as the other
			// channels'.
			if (HasRedChanged && HasRedBeenSet)
			{
				this.Middle.Red = FlatRedBall.Math.MathFunctions.RoundToInt((RedFirstValue * (1 - interpolationValue)) + (RedSecondValue * interpolationValue));
			}
			// Middle's texture region is written after its colour, using the same shared
			// coordinates as the other pieces.
			if (HasTextureHeightChanged4 && HasTextureHeightBeenSet4)
			{
				this.Middle.TextureHeight = FlatRedBall.Math.MathFunctions.RoundToInt((TextureHeightFirstValue4 * (1 - interpolationValue)) + (TextureHeightSecondValue4 * interpolationValue));
			}
			if (HasTextureLeftChanged4 && HasTextureLeftBeenSet4)
			{
				this.Middle.TextureLeft = FlatRedBall.Math.MathFunctions.RoundToInt((TextureLeftFirstValue4 * (1 - interpolationValue)) + (TextureLeftSecondValue4 * interpolationValue));
			}
			if (HasTextureTopChanged4 && HasTextureTopBeenSet4)
			{
				this.Middle.TextureTop = FlatRedBall.Math.MathFunctions.RoundToInt((TextureTopFirstValue4 * (1 - interpolationValue)) + (TextureTopSecondValue4 * interpolationValue));
			}
			if (HasTextureWidthChanged4 && HasTextureWidthBeenSet4)
			{
				this.Middle.TextureWidth = FlatRedBall.Math.MathFunctions.RoundToInt((TextureWidthFirstValue4 * (1 - interpolationValue)) + (TextureWidthSecondValue4 * interpolationValue));
			}
			if (haswidthChanged4 && haswidthBeenSet4)
			{
				this.Middle.Width = (widthFirstValue4 * (1 - interpolationValue)) + (widthSecondValue4 * interpolationValue);
			}
			if (hasXChanged4 && hasXBeenSet4)
			{
				this.Middle.X = (XFirstValue4 * (1 - interpolationValue)) + (XSecondValue4 * interpolationValue);
			}
			if (hasYChanged4 && hasYBeenSet4)
			{
				this.Middle.Y = (YFirstValue4 * (1 - interpolationValue)) + (YSecondValue4 * interpolationValue);
			}
			// The suffix 5 slots are written to Right.
			if (hasheightChanged5 && hasheightBeenSet5)
			{
				this.Right.Height = (heightFirstValue5 * (1 - interpolationValue)) + (heightSecondValue5 * interpolationValue);
			}
			if (HasTextureHeightChanged5 && HasTextureHeightBeenSet5)
			{
				this.Right.TextureHeight = FlatRedBall.Math.MathFunctions.RoundToInt((TextureHeightFirstValue5 * (1 - interpolationValue)) + (TextureHeightSecondValue5 * interpolationValue));
			}
			if (HasTextureLeftChanged5 && HasTextureLeftBeenSet5)
			{
				this.Right.TextureLeft = FlatRedBall.Math.MathFunctions.RoundToInt((TextureLeftFirstValue5 * (1 - interpolationValue)) + (TextureLeftSecondValue5 * interpolationValue));
			}
			if (HasTextureTopChanged5 && HasTextureTopBeenSet5)
			{
				this.Right.TextureTop = FlatRedBall.Math.MathFunctions.RoundToInt((TextureTopFirstValue5 * (1 - interpolationValue)) + (TextureTopSecondValue5 * interpolationValue));
			}
			if (HasTextureWidthChanged5 && HasTextureWidthBeenSet5)
			{
				this.Right.TextureWidth = FlatRedBall.Math.MathFunctions.RoundToInt((TextureWidthFirstValue5 * (1 - interpolationValue)) + (TextureWidthSecondValue5 * interpolationValue));
			}
			if (haswidthChanged5 && haswidthBeenSet5)
			{
				this.Right.Width = (widthFirstValue5 * (1 - interpolationValue)) + (widthSecondValue5 * interpolationValue);
			}
			if (hasXChanged5 && hasXBeenSet5)
			{
				this.Right.X = (XFirstValue5 * (1 - interpolationValue)) + (XSecondValue5 * interpolationValue);
			}
			if (hasYChanged5 && hasYBeenSet5)
			{
				this.Right.Y = (YFirstValue5 * (1 - interpolationValue)) + (YSecondValue5 * interpolationValue);
			}
			// The suffix 6 slots are written to Top.
			if (hasheightChanged6 && hasheightBeenSet6)
			{
				this.Top.Height = (heightFirstValue6 * (1 - interpolationValue)) + (heightSecondValue6 * interpolationValue);
			}
			if (HasTextureHeightChanged6 && HasTextureHeightBeenSet6)
			{
				this.Top.TextureHeight = FlatRedBall.Math.MathFunctions.RoundToInt((TextureHeightFirstValue6 * (1 - interpolationValue)) + (TextureHeightSecondValue6 * interpolationValue));
			}
			if (HasTextureLeftChanged6 && HasTextureLeftBeenSet6)
			{
				this.Top.TextureLeft = FlatRedBall.Math.MathFunctions.RoundToInt((TextureLeftFirstValue6 * (1 - interpolationValue)) + (TextureLeftSecondValue6 * interpolationValue));
			}
			if (HasTextureTopChanged6 && HasTextureTopBeenSet6)
			{
				this.Top.TextureTop = FlatRedBall.Math.MathFunctions.RoundToInt((TextureTopFirstValue6 * (1 - interpolationValue)) + (TextureTopSecondValue6 * interpolationValue));
			}
			if (HasTextureWidthChanged6 && HasTextureWidthBeenSet6)
			{
				this.Top.TextureWidth = FlatRedBall.Math.MathFunctions.RoundToInt((TextureWidthFirstValue6 * (1 - interpolationValue)) + (TextureWidthSecondValue6 * interpolationValue));
			}
			if (haswidthChanged6 && haswidthBeenSet6)
			{
				this.Top.Width = (widthFirstValue6 * (1 - interpolationValue)) + (widthSecondValue6 * interpolationValue);
			}
			if (hasXChanged6 && hasXBeenSet6)
			{
				this.Top.X = (XFirstValue6 * (1 - interpolationValue)) + (XSecondValue6 * interpolationValue);
			}
			if (hasYChanged6 && hasYBeenSet6)
			{
				this.Top.Y = (YFirstValue6 * (1 - interpolationValue)) + (YSecondValue6 * interpolationValue);
			}
			// The suffix 7 slots are written to TopLeft.
			if (hasheightChanged7 && hasheightBeenSet7)
			{
				this.TopLeft.Height = (heightFirstValue7 * (1 - interpolationValue)) + (heightSecondValue7 * interpolationValue);
			}
			if (HasTextureHeightChanged7 && HasTextureHeightBeenSet7)
			{
				this.TopLeft.TextureHeight = FlatRedBall.Math.MathFunctions.RoundToInt((TextureHeightFirstValue7 * (1 - interpolationValue)) + (TextureHeightSecondValue7 * interpolationValue));
			}
			if (HasTextureLeftChanged7 && HasTextureLeftBeenSet7)
			{
				this.TopLeft.TextureLeft = FlatRedBall.Math.MathFunctions.RoundToInt((TextureLeftFirstValue7 * (1 - interpolationValue)) + (TextureLeftSecondValue7 * interpolationValue));
			}
			if (HasTextureTopChanged7 && HasTextureTopBeenSet7)
			{
				this.TopLeft.TextureTop = FlatRedBall.Math.MathFunctions.RoundToInt((TextureTopFirstValue7 * (1 - interpolationValue)) + (TextureTopSecondValue7 * interpolationValue));
			}
			if (HasTextureWidthChanged7 && HasTextureWidthBeenSet7)
			{
				this.TopLeft.TextureWidth = FlatRedBall.Math.MathFunctions.RoundToInt((TextureWidthFirstValue7 * (1 - interpolationValue)) + (TextureWidthSecondValue7 * interpolationValue));
			}
			if (haswidthChanged7 && haswidthBeenSet7)
			{
				this.TopLeft.Width = (widthFirstValue7 * (1 - interpolationValue)) + (widthSecondValue7 * interpolationValue);
			}
			if (hasXChanged7 && hasXBeenSet7)
			{
				this.TopLeft.X = (XFirstValue7 * (1 - interpolationValue)) + (XSecondValue7 * interpolationValue);
			}
			if (hasYChanged7 && hasYBeenSet7)
			{
				this.TopLeft.Y = (YFirstValue7 * (1 - interpolationValue)) + (YSecondValue7 * interpolationValue);
			}
			// The suffix 8 slots are written to TopRight.
			if (hasheightChanged8 && hasheightBeenSet8)
			{
				this.TopRight.Height = (heightFirstValue8 * (1 - interpolationValue)) + (heightSecondValue8 * interpolationValue);
			}
			if (HasTextureHeightChanged8 && HasTextureHeightBeenSet8)
			{
				this.TopRight.TextureHeight = FlatRedBall.Math.MathFunctions.RoundToInt((TextureHeightFirstValue8 * (1 - interpolationValue)) + (TextureHeightSecondValue8 * interpolationValue));
			}
			if (HasTextureLeftChanged8 && HasTextureLeftBeenSet8)
			{
				this.TopRight.TextureLeft = FlatRedBall.Math.MathFunctions.RoundToInt((TextureLeftFirstValue8 * (1 - interpolationValue)) + (TextureLeftSecondValue8 * interpolationValue));
			}
			if (HasTextureTopChanged8 && HasTextureTopBeenSet8)
			{
				this.TopRight.TextureTop = FlatRedBall.Math.MathFunctions.RoundToInt((TextureTopFirstValue8 * (1 - interpolationValue)) + (TextureTopSecondValue8 * interpolationValue));
			}
			if (HasTextureWidthChanged8 && HasTextureWidthBeenSet8)
			{
				this.TopRight.TextureWidth = FlatRedBall.Math.MathFunctions.RoundToInt((TextureWidthFirstValue8 * (1 - interpolationValue)) + (TextureWidthSecondValue8 * interpolationValue));
			}
			if (haswidthChanged8 && haswidthBeenSet8)
			{
				this.TopRight.Width = (widthFirstValue8 * (1 - interpolationValue)) + (widthSecondValue8 * interpolationValue);
			}
			if (hasXChanged8 && hasXBeenSet8)
			{
				this.TopRight.X = (XFirstValue8 * (1 - interpolationValue)) + (XSecondValue8 * interpolationValue);
			}
			if (hasYChanged8 && hasYBeenSet8)
			{
				this.TopRight.Y = (YFirstValue8 * (1 - interpolationValue)) + (YSecondValue8 * interpolationValue);
			}
			// The container's width is the last numeric write, taken as a percentage because of
			// the earlier WidthUnits.
			if (hasWidthChanged && hasWidthBeenSet)
			{
				this.Width = (WidthFirstValue * (1 - interpolationValue)) + (WidthSecondValue * interpolationValue);
			}
			// The recorded state follows the same threshold as the discrete setters. With t =
			// 0.999 the method records firstState, and with t = 1 or more it records secondState.
			// A NaN t fails the < 1 test and falls into the else branch.
			if (interpolationValue < 1)
			{
				// Below 1, firstState's discrete settings were the ones applied, so recording it
				// keeps the field in step with them.
				this.mCurrentVariableState = firstState;
			}
			else
			{
				// This branch also records secondState when neither state block ran. In that case
				// the method changes nothing except this field.
				this.mCurrentVariableState = secondState;
			}
		}
	}
}
