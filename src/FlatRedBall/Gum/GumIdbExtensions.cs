namespace FlatRedBall.Gum
{
    /// <summary>
    /// The class holds one static method and no state, so callers use it through the class name
    /// without creating an instance. The registrations it makes are kept by
    /// GumRuntime.ElementSaveExtensions, not by this class.
    /// </summary>
    public class GumIdbExtensions
    {
        /// <summary>
        /// Links each element name, given as a string key, to the runtime class to use for it, with
        /// one RegisterGueInstantiationType call per element: 75 calls and no other work. The
        /// mapping only matters to code that later creates elements by name, so this method has to
        /// run before those elements are built; an element created earlier keeps whatever type it
        /// was created as. Each typeof is resolved at compile time, so removing or renaming a
        /// runtime class breaks the build rather than failing here.
        /// </summary>
        public static void RegisterTypes()
        {
			// The first seven keys, Circle through Text, are bare names with no folder part. Each
			// points at a runtime class in the project's own GumRuntimes namespace, named after
			// the key.
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("Circle", typeof(AbbatoirIntergrade.GumRuntimes.CircleRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("ColoredRectangle", typeof(AbbatoirIntergrade.GumRuntimes.ColoredRectangleRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("Container", typeof(AbbatoirIntergrade.GumRuntimes.ContainerRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("NineSlice", typeof(AbbatoirIntergrade.GumRuntimes.NineSliceRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("Rectangle", typeof(AbbatoirIntergrade.GumRuntimes.RectangleRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("Sprite", typeof(AbbatoirIntergrade.GumRuntimes.SpriteRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("Text", typeof(AbbatoirIntergrade.GumRuntimes.TextRuntime));
			// From here the keys name project elements. A key without a slash stands for an
			// element at the top level, and its runtime class is the key with "Runtime" added; for
			// example "BuildMenu" becomes BuildMenuRuntime.
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("BuildMenu", typeof(AbbatoirIntergrade.GumRuntimes.BuildMenuRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("ChatBox", typeof(AbbatoirIntergrade.GumRuntimes.ChatBoxRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("ChatHistory", typeof(AbbatoirIntergrade.GumRuntimes.ChatHistoryRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("CheckBox", typeof(AbbatoirIntergrade.GumRuntimes.CheckBoxRuntime));
			// A key inside a folder keeps the whole path, here "coloredbars/ResourceBar", while
			// the class name uses only the part after the last slash, giving ResourceBarRuntime.
			// All these classes share one namespace, so two elements with the same last segment in
			// different folders would need different class names.
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("coloredbars/ResourceBar", typeof(AbbatoirIntergrade.GumRuntimes.ResourceBarRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("ConfirmationWindow", typeof(AbbatoirIntergrade.GumRuntimes.ConfirmationWindowRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("CreditDisplay", typeof(AbbatoirIntergrade.GumRuntimes.CreditDisplayRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("DropDown", typeof(AbbatoirIntergrade.GumRuntimes.DropDownRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("frames/ButtonFrame", typeof(AbbatoirIntergrade.GumRuntimes.ButtonFrameRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("frames/ChatFrame", typeof(AbbatoirIntergrade.GumRuntimes.ChatFrameRuntime));
			// The folder prefix is written "frames/" on most lines but "Frames/" on this line and
			// the GlowingBox line. The strings are passed as they stand, so each one must be
			// spelled and cased exactly like the element name it is meant to match.
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("Frames/ChatOptionFrame", typeof(AbbatoirIntergrade.GumRuntimes.ChatOptionFrameRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("frames/FourButtonFrame", typeof(AbbatoirIntergrade.GumRuntimes.FourButtonFrameRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("Frames/GlowingBox", typeof(AbbatoirIntergrade.GumRuntimes.GlowingBoxRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("frames/LargeInfoFrame", typeof(AbbatoirIntergrade.GumRuntimes.LargeInfoFrameRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("frames/LevelFrame", typeof(AbbatoirIntergrade.GumRuntimes.LevelFrameRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("frames/MenuFrame", typeof(AbbatoirIntergrade.GumRuntimes.MenuFrameRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("frames/MessageFrame", typeof(AbbatoirIntergrade.GumRuntimes.MessageFrameRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("frames/SevenButtonFrame", typeof(AbbatoirIntergrade.GumRuntimes.SevenButtonFrameRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("frames/StyleBar", typeof(AbbatoirIntergrade.GumRuntimes.StyleBarRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("frames/TallestInfoFrame", typeof(AbbatoirIntergrade.GumRuntimes.TallestInfoFrameRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("frames/TallInfoFrame", typeof(AbbatoirIntergrade.GumRuntimes.TallInfoFrameRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("frames/WhiteFrame", typeof(AbbatoirIntergrade.GumRuntimes.WhiteFrameRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("HorizonBox", typeof(AbbatoirIntergrade.GumRuntimes.HorizonBoxRuntime));
			// The infodisplays group runs through UpgradeInfo. As with the frames group, each key
			// is the folder path plus the element name, and the class drops the folder; for
			// instance "infodisplays/EnemyInfo" maps to EnemyInfoRuntime.
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("infodisplays/AttributeDisplay", typeof(AbbatoirIntergrade.GumRuntimes.AttributeDisplayRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("infodisplays/AttributeIcon", typeof(AbbatoirIntergrade.GumRuntimes.AttributeIconRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("infodisplays/ChatOption", typeof(AbbatoirIntergrade.GumRuntimes.ChatOptionRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("infodisplays/CurrentMusicDisplay", typeof(AbbatoirIntergrade.GumRuntimes.CurrentMusicDisplayRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("infodisplays/DamageTypeIcon", typeof(AbbatoirIntergrade.GumRuntimes.DamageTypeIconRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("infodisplays/EnemyInfo", typeof(AbbatoirIntergrade.GumRuntimes.EnemyInfoRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("infodisplays/LocationTimeAnnouncement", typeof(AbbatoirIntergrade.GumRuntimes.LocationTimeAnnouncementRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("infodisplays/OkMessage", typeof(AbbatoirIntergrade.GumRuntimes.OkMessageRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("infodisplays/ResistanceDisplay", typeof(AbbatoirIntergrade.GumRuntimes.ResistanceDisplayRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("infodisplays/ResourceIncreaseNotification", typeof(AbbatoirIntergrade.GumRuntimes.ResourceIncreaseNotificationRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("infodisplays/StructureInfo", typeof(AbbatoirIntergrade.GumRuntimes.StructureInfoRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("infodisplays/StructureUpgradeStatus", typeof(AbbatoirIntergrade.GumRuntimes.StructureUpgradeStatusRuntime));
			// This key starts with "InfoDisplays/" in capitalised form, unlike its neighbours. It
			// is kept exactly as given, because changing the case of a key changes the name it is
			// registered under.
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("InfoDisplays/TopStatusBar", typeof(AbbatoirIntergrade.GumRuntimes.TopStatusBarRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("infodisplays/TutorialText", typeof(AbbatoirIntergrade.GumRuntimes.TutorialTextRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("infodisplays/UpgradeInfo", typeof(AbbatoirIntergrade.GumRuntimes.UpgradeInfoRuntime));
			// The keys return to top-level names here. ListBox and ListBoxItem are separate keys,
			// so each of the two elements gets its own class, and registering one does not cover
			// the other.
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("ListBox", typeof(AbbatoirIntergrade.GumRuntimes.ListBoxRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("ListBoxItem", typeof(AbbatoirIntergrade.GumRuntimes.ListBoxItemRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("LivesPointsDisplay", typeof(AbbatoirIntergrade.GumRuntimes.LivesPointsDisplayRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("MenuWindow", typeof(AbbatoirIntergrade.GumRuntimes.MenuWindowRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("MessageBox", typeof(AbbatoirIntergrade.GumRuntimes.MessageBoxRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("OptionsControls", typeof(AbbatoirIntergrade.GumRuntimes.OptionsControlsRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("RadioButton", typeof(AbbatoirIntergrade.GumRuntimes.RadioButtonRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("ScreenShade", typeof(AbbatoirIntergrade.GumRuntimes.ScreenShadeRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("ScrollThumb", typeof(AbbatoirIntergrade.GumRuntimes.ScrollThumbRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("SliderBar", typeof(AbbatoirIntergrade.GumRuntimes.SliderBarRuntime));
			// The button elements use "SpecificButtons/" on this line and "specificbuttons/" on
			// the lines that follow. The same rule holds: each key must match its element name as
			// written.
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("SpecificButtons/BuildButton", typeof(AbbatoirIntergrade.GumRuntimes.BuildButtonRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("specificbuttons/CloseChatButton", typeof(AbbatoirIntergrade.GumRuntimes.CloseChatButtonRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("specificbuttons/LevelButton", typeof(AbbatoirIntergrade.GumRuntimes.LevelButtonRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("specificbuttons/OptionsButton", typeof(AbbatoirIntergrade.GumRuntimes.OptionsButtonRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("specificbuttons/ReadyButton", typeof(AbbatoirIntergrade.GumRuntimes.ReadyButtonRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("specificbuttons/StartGameButton", typeof(AbbatoirIntergrade.GumRuntimes.StartGameButtonRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("specificbuttons/UpDownButton", typeof(AbbatoirIntergrade.GumRuntimes.UpDownButtonRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("TechnologyTree", typeof(AbbatoirIntergrade.GumRuntimes.TechnologyTreeRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("Thumb", typeof(AbbatoirIntergrade.GumRuntimes.ThumbRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("TowerSelectionBox", typeof(AbbatoirIntergrade.GumRuntimes.TowerSelectionBoxRuntime));
			// Elements under "unique/" follow the same pattern. Dimming, MainMenuEye and
			// PointingArrow each map to the class named after the last path segment.
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("unique/Dimming", typeof(AbbatoirIntergrade.GumRuntimes.DimmingRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("unique/MainMenuEye", typeof(AbbatoirIntergrade.GumRuntimes.MainMenuEyeRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("unique/PointingArrow", typeof(AbbatoirIntergrade.GumRuntimes.PointingArrowRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("VerticalScrollBar", typeof(AbbatoirIntergrade.GumRuntimes.VerticalScrollBarRuntime));
			// The last six keys all end in "Gum" and map to classes named the same way, plus
			// "Runtime". They go into the same registry as the components above, and each key
			// appears only once in this method.
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("EndingScreenGum", typeof(AbbatoirIntergrade.GumRuntimes.EndingScreenGumRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("FlatRedBallSplashGum", typeof(AbbatoirIntergrade.GumRuntimes.FlatRedBallSplashGumRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("GameScreenGum", typeof(AbbatoirIntergrade.GumRuntimes.GameScreenGumRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("LoadingScreenGum", typeof(AbbatoirIntergrade.GumRuntimes.LoadingScreenGumRuntime));
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("MainMenuGum", typeof(AbbatoirIntergrade.GumRuntimes.MainMenuGumRuntime));
			// To add a new element, add one more line in the same form: set the key to the
			// element's path and name, and let typeof name its runtime class. An element with no
			// line here gets no entry from this method.
			GumRuntime.ElementSaveExtensions.RegisterGueInstantiationType("MapScreenGum", typeof(AbbatoirIntergrade.GumRuntimes.MapScreenGumRuntime));

        }
    }
}
