/*
 * Runs the Gum component infodisplays/AttributeIcon, whose single sprite shows one row of an icon
 * sheet chosen by AttributeType. InterpolateBetween maps each attribute to a texture top of 0, 73
 * or 146 and blends between two of them. Both InterpolateBetween and ApplyState keep the
 * current-state field in step. The constructor loads the component from the Gum project.
 * CreateChildrenRecursively then binds SpriteInstance, which IconAlpha reads and writes.
 */
using System.Linq;

namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class AttributeIconRuntime : ContainerRuntime
	{
		public enum AttributeType
		{
			Health,
			MaxRange,
			AttackSpeed,
		}
		/// <summary>
		/// Changed only by InterpolateBetween and ApplyState; the public property has no setter.
		/// </summary>
		private AttributeType mCurrentAttributeTypeState;
		public AttributeType CurrentAttributeTypeState
		{
			get
			{
				return mCurrentAttributeTypeState;
			}
		}
		/// <summary>Each attribute shows its own row of the icon column on the sheet.</summary>
		public void InterpolateBetween (AttributeType firstState, AttributeType secondState, float interpolationValue)
		{
			// Each flag stays false only for a value outside the three enum members. If either
			// flag is false, TextureTop is left as it was.
			bool setSpriteInstanceTextureTopFirstValue = false;
			bool setSpriteInstanceTextureTopSecondValue = false;
			int SpriteInstanceTextureTopFirstValue = 0;
			int SpriteInstanceTextureTopSecondValue = 0;
			switch(firstState)
			{
				case AttributeType.Health:
					setSpriteInstanceTextureTopFirstValue = true;
					SpriteInstanceTextureTopFirstValue = 0;
					break;
				case AttributeType.MaxRange:
					setSpriteInstanceTextureTopFirstValue = true;
					SpriteInstanceTextureTopFirstValue = 73;
					break;
				case AttributeType.AttackSpeed:
					setSpriteInstanceTextureTopFirstValue = true;
					SpriteInstanceTextureTopFirstValue = 146;
					break;
			}
			switch(secondState)
			{
				case AttributeType.Health:
					setSpriteInstanceTextureTopSecondValue = true;
					SpriteInstanceTextureTopSecondValue = 0;
					break;
				case AttributeType.MaxRange:
					setSpriteInstanceTextureTopSecondValue = true;
					SpriteInstanceTextureTopSecondValue = 73;
					break;
				case AttributeType.AttackSpeed:
					setSpriteInstanceTextureTopSecondValue = true;
					SpriteInstanceTextureTopSecondValue = 146;
					break;
			}
			if (setSpriteInstanceTextureTopFirstValue && setSpriteInstanceTextureTopSecondValue)
			{
				// Blends linearly and rounds. For example, Health (0) to AttackSpeed (146) at 0.5
				// gives 73, the MaxRange row, and Health to MaxRange at 0.4 gives 29.2, which
				// rounds to 29.
				SpriteInstance.TextureTop = FlatRedBall.Math.MathFunctions.RoundToInt(SpriteInstanceTextureTopFirstValue * (1 - interpolationValue) + SpriteInstanceTextureTopSecondValue * interpolationValue);
			}
			// The recorded state switches to secondState only once interpolationValue reaches 1;
			// at 0.99 it is still firstState.
			if (interpolationValue < 1)
			{
				mCurrentAttributeTypeState = firstState;
			}
			else
			{
				mCurrentAttributeTypeState = secondState;
			}
		}
		/// <summary>Keeps the state field in step with an AttributeType state applied by the data.</summary>
		public override void ApplyState(Gum.DataTypes.Variables.StateSave state)
		{
			// A state that belongs to no category, or to another category, is still applied below
			// but leaves the field unchanged.
			var category = ElementSave.Categories.FirstOrDefault(item => item.States.Contains(state));
			if (category != null && category.Name == "AttributeType")
			{
				// Enum.Parse throws ArgumentException unless the state's name matches an
				// AttributeType member exactly.
				mCurrentAttributeTypeState = (AttributeType)System.Enum.Parse(typeof(AttributeType), state.Name);
			}
			base.ApplyState(state);
		}
		/// <summary>The icon's alpha, exposed so that the panels holding the icon can fade it.</summary>
		public int IconAlpha
		{
			get
			{
				// Reads straight from the sprite, so it throws while SpriteInstance is still null.
				return SpriteInstance.Alpha;
			}
			set
			{
				SpriteInstance.Alpha = value;
			}
		}
		/// <summary>
		/// Null until CreateChildrenRecursively has run. It is also null if the child named
		/// SpriteInstance is not a SpriteRuntime.
		/// </summary>
		private SpriteRuntime SpriteInstance { get; set; }
		/// <summary>
		/// Passes false to the base so it does not load the Container element; this constructor
		/// loads its own component instead. With fullInstantiation false, no element is loaded and
		/// SpriteInstance stays null.
		/// </summary>
		public AttributeIconRuntime (bool fullInstantiation = true, bool tryCreateFormsObject = true)
			: base(false, tryCreateFormsObject)
		{
			if (fullInstantiation)
			{
				// First throws InvalidOperationException if the project has no component with this
				// name.
				Gum.DataTypes.ElementSave elementSave = Gum.Managers.ObjectFinder.Self.GumProjectSave.Components.First(item => item.Name == "infodisplays/AttributeIcon");
				this.ElementSave = elementSave;
				string oldDirectory = FlatRedBall.IO.FileManager.RelativeDirectory;
				// File paths inside the element resolve against the Gum project's folder. The
				// previous directory is restored right after the element is built.
				FlatRedBall.IO.FileManager.RelativeDirectory = FlatRedBall.IO.FileManager.GetDirectory(Gum.Managers.ObjectFinder.Self.GumProjectSave.FullFileName);
				GumRuntime.ElementSaveExtensions.SetGraphicalUiElement(elementSave, this, RenderingLibrary.SystemManagers.Default);
				FlatRedBall.IO.FileManager.RelativeDirectory = oldDirectory;
			}
		}
		public override void CreateChildrenRecursively (Gum.DataTypes.ElementSave elementSave, RenderingLibrary.SystemManagers systemManagers)
		{
			base.CreateChildrenRecursively(elementSave, systemManagers);
			// Runs after the base has created the children, because the lookup needs them to
			// exist.
			AssignReferences();
		}
		private void AssignReferences ()
		{
			SpriteInstance = this.GetGraphicalUiElementByName("SpriteInstance") as SpriteRuntime;
		}
	}
}
