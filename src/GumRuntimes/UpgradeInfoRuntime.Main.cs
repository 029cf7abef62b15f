/*
 * Wraps the Gum component "infodisplays/UpgradeInfo" and tracks which state of each category it
 * shows. Setting a Current...State property applies that state through InterpolateBetween, which
 * also records it in the matching field. GetCurrentValuesOnState snapshots the values a category's
 * states change, and AddToCurrentValuesWithState adds the project's state on top of that snapshot.
 * Child references are found by name once the children exist, and the snapshot methods read them,
 * so those methods need a built element.
 */
using System.Linq;
using Gum.DataTypes.Variables;

namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class UpgradeInfoRuntime : ContainerRuntime
	{
		public enum VariableState
		{
			Default,
		}
		/// <summary>
		/// Member names must match state names in the Gum project, because the lookups below find
		/// states by the member's ToString(); renaming one side alone makes First throw.
		/// </summary>
		public enum OptionsAvailability
		{
			OneOption,
			TwoOptions,
		}
		public enum OptionOneChoice
		{
			UpgradeRange,
			UpgradeSpeed,
			UpgradeDamage,
		}
		public enum OptionTwoChoice
		{
			UpgradeRange,
			UpgradeSpeed,
			UpgradeDamage,
		}
		public enum Affordability
		{
			CanAfford,
			CantAfford,
		}
		/// <summary>
		/// Set only by InterpolateBetween, so it changes only when a state is applied through that
		/// method.
		/// </summary>
		private VariableState mCurrentVariableState;
		private OptionsAvailability mCurrentOptionsAvailabilityState;
		private OptionOneChoice mCurrentOptionOneChoiceState;
		private OptionTwoChoice mCurrentOptionTwoChoiceState;
		private Affordability mCurrentAffordabilityState;
		/// <summary>
		/// The getter returns the recorded field and does not read the element back.
		/// </summary>
		public VariableState CurrentVariableState
		{
			get
			{
				return mCurrentVariableState;
			}
			set
			{
				// Blending a state with itself at 1 applies all of its values.
				InterpolateBetween(value, value, 1);
			}
		}
		public OptionsAvailability CurrentOptionsAvailabilityState
		{
			get
			{
				return mCurrentOptionsAvailabilityState;
			}
			set
			{
				InterpolateBetween(value, value, 1);
			}
		}
		public OptionOneChoice CurrentOptionOneChoiceState
		{
			get
			{
				return mCurrentOptionOneChoiceState;
			}
			set
			{
				InterpolateBetween(value, value, 1);
			}
		}
		public OptionTwoChoice CurrentOptionTwoChoiceState
		{
			get
			{
				return mCurrentOptionTwoChoiceState;
			}
			set
			{
				InterpolateBetween(value, value, 1);
			}
		}
		/// <summary>
		/// Blends between two uncategorized states with the values the Gum project holds for them (only
		/// Default sets values): numbers move from the first to the second, the rest switch at 1.
		/// </summary>
		public void InterpolateBetween (VariableState firstState, VariableState secondState, float interpolationValue)
		{
			// First throws InvalidOperationException when the project has no state with the
			// member's name.
			var first = ElementSave.States.First(item => item.Name == firstState.ToString());
			var second = ElementSave.States.First(item => item.Name == secondState.ToString());
			// The StateSave overload does the blending on the element itself.
			this.InterpolateBetween(first, second, interpolationValue);
			// Below 1 the element is still part way from the first state, so the first is
			// recorded: 0.4 records firstState, while 1 records secondState.
			if (interpolationValue < 1)
			{
				this.mCurrentVariableState = firstState;
			}
			else
			{
				this.mCurrentVariableState = secondState;
			}
		}
		private StateSave GetCurrentValuesOnState (OptionsAvailability state)
		{
			// A fresh StateSave holding the current values of the five variables the
			// OptionsAvailability states change, which AddToCurrentValuesWithState starts from.
			var newState = new StateSave();
			// Both members capture the same variables; a value outside the enum matches no case
			// and yields an empty state.
			switch (state)
			{
				case OptionsAvailability.OneOption:
				case OptionsAvailability.TwoOptions:
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "OrTextInstance.Visible", Type = "bool", Value = OrTextInstance.Visible });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Upgrade1Text.X", Type = "float", Value = Upgrade1Text.X });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Upgrade1Type.X", Type = "float", Value = Upgrade1Type.X });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Upgrade2Text.Visible", Type = "bool", Value = Upgrade2Text.Visible });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Upgrade2Type.Visible", Type = "bool", Value = Upgrade2Type.Visible });
					break;
			}
			return newState;
		}
		private StateSave GetCurrentValuesOnState (OptionOneChoice state)
		{
			var newState = new StateSave();
			switch (state)
			{
				case OptionOneChoice.UpgradeRange:
				case OptionOneChoice.UpgradeSpeed:
				case OptionOneChoice.UpgradeDamage:
					// Reads Upgrade1Text and Upgrade1Type, which are null before AssignReferences
					// runs, so an earlier call throws NullReferenceException.
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Upgrade1Text.Text", Type = "string", Value = Upgrade1Text.Text });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Upgrade1Type.AttributeTypeState", Type = "AttributeType", Value = Upgrade1Type.CurrentAttributeTypeState });
					break;
			}
			return newState;
		}
		private StateSave GetCurrentValuesOnState (OptionTwoChoice state)
		{
			var newState = new StateSave();
			switch (state)
			{
				case OptionTwoChoice.UpgradeRange:
				case OptionTwoChoice.UpgradeSpeed:
				case OptionTwoChoice.UpgradeDamage:
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Upgrade2Text.Text", Type = "string", Value = Upgrade2Text.Text });
					newState.Variables.Add(new VariableSave { SetsValue = true, Name = "Upgrade2Type.AttributeTypeState", Type = "AttributeType", Value = Upgrade2Type.CurrentAttributeTypeState });
					break;
			}
			return newState;
		}
		/// <summary>
		/// The current values plus the state's own: each number the state sets in the Gum project is added
		/// to the current one; any other value stays as it is.
		/// </summary>
		private StateSave AddToCurrentValuesWithState (VariableState state)
		{
			var newState = GetCurrentValuesOnState(state);
			newState.AddIntoThis(ElementSave.States.First(item => item.Name == state.ToString()));
			return newState;
		}
		private StateSave AddToCurrentValuesWithState (OptionsAvailability state)
		{
			var newState = GetCurrentValuesOnState(state);
			// Finds the category by name, then the state inside it; either one missing makes First
			// throw. Example: if Upgrade1Text.X is now 10 and the chosen state sets it to 5, the
			// returned state holds 15.
			newState.AddIntoThis(ElementSave.Categories.First(item => item.Name == "OptionsAvailability").States.First(item => item.Name == state.ToString()));
			return newState;
		}
		private StateSave AddToCurrentValuesWithState (OptionOneChoice state)
		{
			var newState = GetCurrentValuesOnState(state);
			newState.AddIntoThis(ElementSave.Categories.First(item => item.Name == "OptionOneChoice").States.First(item => item.Name == state.ToString()));
			return newState;
		}
		private StateSave AddToCurrentValuesWithState (OptionTwoChoice state)
		{
			var newState = GetCurrentValuesOnState(state);
			newState.AddIntoThis(ElementSave.Categories.First(item => item.Name == "OptionTwoChoice").States.First(item => item.Name == state.ToString()));
			return newState;
		}
		/// <summary>
		/// Child elements found by name in AssignReferences; each is null if no child has that name
		/// or the child is of another type.
		/// </summary>
		private WhiteFrameRuntime WhiteFrameInstance { get; set; }
		private TextRuntime UpgradeText { get; set; }
		private TextRuntime Upgrade1Text { get; set; }
		private AttributeIconRuntime Upgrade1Type { get; set; }
		private TextRuntime OrTextInstance { get; set; }
		private TextRuntime Upgrade2Text { get; set; }
		private AttributeIconRuntime Upgrade2Type { get; set; }
		private ContainerRuntime TitleContainer { get; set; }
		private ContainerRuntime UpgradeContainer { get; set; }
		private TextRuntime CostText { get; set; }
		private SpriteRuntime PointsSprite { get; set; }
		private ContainerRuntime ContainerInstance { get; set; }
		/// <summary>
		/// Passing false to the base keeps it from building itself; this constructor builds from
		/// the UpgradeInfo component instead, and First throws if the project has no such
		/// component.
		/// </summary>
		public UpgradeInfoRuntime (bool fullInstantiation = true, bool tryCreateFormsObject = true)
			: base(false, tryCreateFormsObject)
		{
			if (fullInstantiation)
			{
				Gum.DataTypes.ElementSave elementSave = Gum.Managers.ObjectFinder.Self.GumProjectSave.Components.First(item => item.Name == "infodisplays/UpgradeInfo");
				this.ElementSave = elementSave;
				// Gum resolves relative file names against the global RelativeDirectory, so it
				// points at the project folder during the build and is put back after.
				string oldDirectory = FlatRedBall.IO.FileManager.RelativeDirectory;
				FlatRedBall.IO.FileManager.RelativeDirectory = FlatRedBall.IO.FileManager.GetDirectory(Gum.Managers.ObjectFinder.Self.GumProjectSave.FullFileName);
				GumRuntime.ElementSaveExtensions.SetGraphicalUiElement(elementSave, this, RenderingLibrary.SystemManagers.Default);
				FlatRedBall.IO.FileManager.RelativeDirectory = oldDirectory;
			}
		}
		public override void SetInitialState()
		{
			// The base runs first, then Default is applied through its property, so
			// mCurrentVariableState reads Default afterwards.
			base.SetInitialState();
			this.CurrentVariableState = VariableState.Default;
		}
		public override void CreateChildrenRecursively (Gum.DataTypes.ElementSave elementSave, RenderingLibrary.SystemManagers systemManagers)
		{
			// References can be found only after the base has created the children, so
			// AssignReferences must come after it.
			base.CreateChildrenRecursively(elementSave, systemManagers);
			AssignReferences();
		}
		private void AssignReferences ()
		{
			WhiteFrameInstance = this.GetGraphicalUiElementByName("WhiteFrameInstance") as WhiteFrameRuntime;
			UpgradeText = this.GetGraphicalUiElementByName("UpgradeText") as TextRuntime;
			Upgrade1Text = this.GetGraphicalUiElementByName("Upgrade1Text") as TextRuntime;
			Upgrade1Type = this.GetGraphicalUiElementByName("Upgrade1Type") as AttributeIconRuntime;
			OrTextInstance = this.GetGraphicalUiElementByName("OrTextInstance") as TextRuntime;
			Upgrade2Text = this.GetGraphicalUiElementByName("Upgrade2Text") as TextRuntime;
			Upgrade2Type = this.GetGraphicalUiElementByName("Upgrade2Type") as AttributeIconRuntime;
			TitleContainer = this.GetGraphicalUiElementByName("TitleContainer") as ContainerRuntime;
			UpgradeContainer = this.GetGraphicalUiElementByName("UpgradeContainer") as ContainerRuntime;
			CostText = this.GetGraphicalUiElementByName("CostText") as TextRuntime;
			PointsSprite = this.GetGraphicalUiElementByName("PointsSprite") as SpriteRuntime;
			ContainerInstance = this.GetGraphicalUiElementByName("ContainerInstance") as ContainerRuntime;
		}
	}
}
