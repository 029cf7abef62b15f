// Stand-in for the FlatRedBall engine: Forms controls, each built over the Gum element that shows it, whose category state follows the cursor.
using FlatRedBall.Gui;
using Gum.Wireframe;

namespace FlatRedBall.Forms.Controls
{
    public class FrameworkElement
    {
        readonly string mCategoryName;

        /// <summary>Builds the control over the visual, whose category of that name holds Enabled, Highlighted and Pushed.</summary>
        public FrameworkElement(GraphicalUiElement visual, string categoryName)
        {
            Visual = visual;
            mCategoryName = categoryName;
            Subscribe(visual);
            UpdateState(visual);
        }

        public GraphicalUiElement Visual { get; }

        void Subscribe(GraphicalUiElement element)
        {
            element.RollOn += UpdateState;
            element.RollOff += UpdateState;
            element.Push += UpdateState;
            element.Click += UpdateState;
            element.Children.ForEach(Subscribe);
        }

        /// <summary>Highlighted while the cursor is over the visual or one of its children, Pushed while the primary button is down there, else Enabled.</summary>
        void UpdateState(IWindow window)
        {
            var cursor = GuiManager.Cursor;
            var isOver = false;
            for (var element = cursor.WindowOver as GraphicalUiElement; element != null; element = element.Parent)
            {
                isOver |= element == Visual;
            }
            Visual.SetProperty(mCategoryName + "State", !isOver ? "Enabled" : cursor.PrimaryDown ? "Pushed" : "Highlighted");
        }
    }

    public class Button : FrameworkElement
    {
        public Button(GraphicalUiElement visual) : base(visual, "ButtonCategory")
        {
        }
    }

    public class ComboBox : FrameworkElement
    {
        public ComboBox(GraphicalUiElement visual) : base(visual, "ComboBoxCategory")
        {
        }
    }
}
