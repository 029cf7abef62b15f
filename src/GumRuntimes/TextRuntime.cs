/*
 * Builds Gum's standard Text element at run time from the project's saved definition and exposes
 * text settings as plain auto-properties. Building resolves relative paths from the Gum project's
 * folder and then restores the previous directory.
 */
#region Using Statements
using System.Linq;
using GumRuntime;
using RenderingLibrary;
using RenderingLibrary.Graphics;
#endregion

namespace AbbatoirIntergrade.GumRuntimes
{
	public class TextRuntime : Gum.Wireframe.GraphicalUiElement
	{
		#region Initialize

		public TextRuntime (bool fullInstantiation = true, bool tryCreateFormsObject = true)
		{
			// With fullInstantiation false the element gets no ElementSave or children, and the
			// properties below keep their type defaults, such as FontScale 0 and Text null.
			if (fullInstantiation)
			{
				var elementSave = Gum.Managers.ObjectFinder.Self.GumProjectSave.StandardElements.First(item => item.Name == "Text");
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
		public string CustomFontFile { get; set; }
		public string Font { get; set; }
		public float FontScale { get; set; }
		public int FontSize { get; set; }
		public int Green { get; set; }
		public HorizontalAlignment HorizontalAlignment { get; set; }
		public int OutlineThickness { get; set; }
		public int Red { get; set; }
		public string Text { get; set; }
		public bool UseCustomFont { get; set; }
		public VerticalAlignment VerticalAlignment { get; set; }

		#endregion
	}
}
