using System.Linq;

namespace AbbatoirIntergrade.GumRuntimes
{
	public partial class EndingScreenGumRuntime : Gum.Wireframe.GraphicalUiElement
	{
		public EndingScreenGumRuntime (bool fullInstantiation = true, bool tryCreateFormsObject = true)
		{
			if (fullInstantiation)
			{
				Gum.DataTypes.ElementSave elementSave = Gum.Managers.ObjectFinder.Self.GumProjectSave.Screens.First(item => item.Name == "EndingScreenGum");
				this.ElementSave = elementSave;
				string oldDirectory = FlatRedBall.IO.FileManager.RelativeDirectory;
				FlatRedBall.IO.FileManager.RelativeDirectory = FlatRedBall.IO.FileManager.GetDirectory(Gum.Managers.ObjectFinder.Self.GumProjectSave.FullFileName);
				GumRuntime.ElementSaveExtensions.SetGraphicalUiElement(elementSave, this, RenderingLibrary.SystemManagers.Default);
				FlatRedBall.IO.FileManager.RelativeDirectory = oldDirectory;
			}
		}
	}
}
