/*
 * Builds Gum's standard Sprite element at run time and holds its sprite settings as plain
 * properties, of which only SourceFile does work, loading a texture when set. Construction
 * attaches the project's saved Sprite definition, then builds it with paths resolved from the Gum
 * project's folder and restores the previous directory.
 */
#region Using Statements
using System.Linq;
using GumRuntime;
using RenderingLibrary;
using Microsoft.Xna.Framework.Graphics;
#endregion

namespace AbbatoirIntergrade.GumRuntimes
{
	public class SpriteRuntime : Gum.Wireframe.GraphicalUiElement
	{
		/// <summary>
		/// Backing value for SourceFile, kept as given and not as the full path built for loading.
		/// </summary>
		private string mSourceFile;

		#region Initialize

		public SpriteRuntime (bool fullInstantiation = true, bool tryCreateFormsObject = true)
		{
			if (fullInstantiation)
			{
				var elementSave = Gum.Managers.ObjectFinder.Self.GumProjectSave.StandardElements.First(item => item.Name == "Sprite");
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
		public bool FlipHorizontal { get; set; }
		public int Green { get; set; }
		public int Red { get; set; }

		/// <summary>
		/// The image, named relative to the Gum project's folder as Gum names files. Setting it loads the
		/// texture through the content loader, so a missing file throws.
		/// </summary>
		public string SourceFile
		{
			get
			{
				return mSourceFile;
			}
			set
			{
				mSourceFile = value;
				// The texture is loaded and assigned again on every set, even when the same name
				// is given twice.
				Texture = RenderingLibrary.Content.LoaderManager.Self.ContentLoader.LoadContent<Texture2D>(
					FlatRedBall.IO.FileManager.GetDirectory(Gum.Managers.ObjectFinder.Self.GumProjectSave.FullFileName) + value);
			}
		}
		/// <summary>
		/// Within this class, only the SourceFile setter assigns it.
		/// </summary>
		public Texture2D Texture { get; private set; }
		public Gum.Managers.TextureAddress TextureAddress { get; set; }
		public int TextureHeight { get; set; }
		public int TextureLeft { get; set; }
		public int TextureTop { get; set; }
		public int TextureWidth { get; set; }

		#endregion
	}
}
