/*
 * Declares the visual state categories for standard UI controls, plus one interface per control
 * whose only member is a write-only property for setting the current state. Callers can push a
 * state into a control through the interface but cannot read it back through it.
 */
namespace AbbatoirIntergrade.GumRuntimes
{
    public enum ButtonBehaviorButtonCategory
    {
        Enabled,
        Disabled,
        Highlighted,
        Pushed
    }

    /// <summary>
    /// Each member pairs an interaction state with the checked value, giving eight combinations
    /// from four states times on and off.
    /// </summary>
    public enum CheckBoxBehaviorCheckBoxCategory
    {
        EnabledOn,
        EnabledOff,
        DisabledOn,
        DisabledOff,
        HighlightedOn,
        HighlightedOff,
        PushedOn,
        PushedOff
    }

    public enum ComboBoxBehaviorComboBoxCategory
    {
        Enabled,
        Disabled,
        Highlighted,
        Pushed
    }

    /// <summary>
    /// Has no Disabled member, unlike the button and text box categories.
    /// </summary>
    public enum ListBoxItemBehaviorListBoxItemCategory
    {
        Enabled,
        Highlighted,
        Selected
    }

    public enum RadioButtonBehaviorRadioButtonCategory
    {
        EnabledOn,
        EnabledOff,
        DisabledOn,
        DisabledOff,
        HighlightedOn,
        HighlightedOff,
        PushedOn,
        PushedOff
    }

    /// <summary>
    /// Declares no members, so the only value this type holds is the default zero, which has no
    /// name.
    /// </summary>
    public enum ScrollBarBehaviorScrollBarCategory
    {
    }

    public enum SliderBehaviorSliderCategory
    {
    }

    /// <summary>
    /// Uses Selected where the button category uses Pushed.
    /// </summary>
    public enum TextBoxBehaviorTextBoxCategory
    {
        Enabled,
        Disabled,
        Highlighted,
        Selected
    }

    public enum ToggleBehaviorToggleCategory
    {
        EnabledOn,
        EnabledOff,
        DisabledOn,
        DisabledOff,
        HighlightedOn,
        HighlightedOff,
        PushedOn,
        PushedOff
    }

    public interface IButtonBehavior
    {
        /// <summary>
        /// Set-only: the interface offers no getter, so code holding only IButtonBehavior cannot
        /// query the current category.
        /// </summary>
        ButtonBehaviorButtonCategory CurrentButtonBehaviorButtonCategoryState { set; }
    }

    public interface ICheckBoxBehavior
    {
        CheckBoxBehaviorCheckBoxCategory CurrentCheckBoxBehaviorCheckBoxCategoryState { set; }
    }

    public interface IComboBoxBehavior
    {
        ComboBoxBehaviorComboBoxCategory CurrentComboBoxBehaviorComboBoxCategoryState { set; }
    }

    public interface IListBoxItemBehavior
    {
        ListBoxItemBehaviorListBoxItemCategory CurrentListBoxItemBehaviorListBoxItemCategoryState { set; }
    }

    public interface IRadioButtonBehavior
    {
        RadioButtonBehaviorRadioButtonCategory CurrentRadioButtonBehaviorRadioButtonCategoryState { set; }
    }

    public interface IScrollBarBehavior
    {
        ScrollBarBehaviorScrollBarCategory CurrentScrollBarBehaviorScrollBarCategoryState { set; }
    }

    public interface ISliderBehavior
    {
        SliderBehaviorSliderCategory CurrentSliderBehaviorSliderCategoryState { set; }
    }

    public interface ITextBoxBehavior
    {
        TextBoxBehaviorTextBoxCategory CurrentTextBoxBehaviorTextBoxCategoryState { set; }
    }

    public interface IToggleBehavior
    {
        ToggleBehaviorToggleCategory CurrentToggleBehaviorToggleCategoryState { set; }
    }
}
