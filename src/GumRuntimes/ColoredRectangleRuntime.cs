/*
 * Runs Gum's standard ColoredRectangle element. With fullInstantiation, the constructor finds the
 * element among the project's standard elements and builds it with the relative directory pointed
 * at the project folder, then restores the directory. Alpha, Blue, Green and Red are plain
 * auto-properties; setting them only stores the number.
 */
#region Using Statements
using System.Linq;
using GumRuntime;
using RenderingLibrary;
#endregion

namespace AbbatoirIntergrade.GumRuntimes
{
	public class ColoredRectangleRuntime : Gum.Wireframe.GraphicalUiElement
	{
		#region Initialize

		public ColoredRectangleRuntime (bool fullInstantiation = true, bool tryCreateFormsObject = true)
		{
			if (fullInstantiation)
			{
				// First throws InvalidOperationException if the project has no standard element
				// with this name.
				var elementSave = Gum.Managers.ObjectFinder.Self.GumProjectSave.StandardElements.First(item => item.Name == "ColoredRectangle");
				this.ElementSave = elementSave;

				var directory = FlatRedBall.IO.FileManager.RelativeDirectory;
				FlatRedBall.IO.FileManager.RelativeDirectory = FlatRedBall.IO.FileManager.GetDirectory(Gum.Managers.ObjectFinder.Self.GumProjectSave.FullFileName);

				ElementSaveExtensions.SetGraphicalUiElement(elementSave, this, SystemManagers.Default);

				FlatRedBall.IO.FileManager.RelativeDirectory = directory;
			}
		}

		#endregion

		#region Properties

		public int Alpha { get; set; }
		public int Blue { get; set; }
		public int Green { get; set; }
		public int Red { get; set; }

		#endregion
	}
}
