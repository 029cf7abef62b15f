// Stand-in for the FlatRedBall engine: Forms controls, each built over the Gum element that shows it.
using Gum.Wireframe;

namespace FlatRedBall.Forms.Controls
{
    public class FrameworkElement
    {
        public FrameworkElement(GraphicalUiElement visual)
        {
            Visual = visual;
        }

        public GraphicalUiElement Visual { get; }
    }

    public class Button : FrameworkElement
    {
        public Button(GraphicalUiElement visual) : base(visual)
        {
        }
    }

    public class ComboBox : FrameworkElement
    {
        public ComboBox(GraphicalUiElement visual) : base(visual)
        {
        }
    }
}
