/*
 * Builds Gum's standard NineSlice element at run time: the constructor finds its saved definition,
 * attaches it and builds it, resolving relative file paths from the Gum project's folder during
 * that step.
 */
#region Using Statements
using System.Linq;
using GumRuntime;
using RenderingLibrary;
#endregion

namespace AbbatoirIntergrade.GumRuntimes
{
	public class NineSliceRuntime : Gum.Wireframe.GraphicalUiElement
	{
		#region Initialize

		public NineSliceRuntime (bool fullInstantiation = true, bool tryCreateFormsObject = true)
		{
			if (fullInstantiation)
			{
				// First throws InvalidOperationException if the project lists no standard element
				// named "NineSlice".
				var elementSave = Gum.Managers.ObjectFinder.Self.GumProjectSave.StandardElements.First(item => item.Name == "NineSlice");
				this.ElementSave = elementSave;

				var directory = FlatRedBall.IO.FileManager.RelativeDirectory;
				FlatRedBall.IO.FileManager.RelativeDirectory = FlatRedBall.IO.FileManager.GetDirectory(Gum.Managers.ObjectFinder.Self.GumProjectSave.FullFileName);

				ElementSaveExtensions.SetGraphicalUiElement(elementSave, this, SystemManagers.Default);

				FlatRedBall.IO.FileManager.RelativeDirectory = directory;
			}
		}

		#endregion
	}
}
