// A stand-in for the Unity engine: the UI components that the scripts read and write; nothing is drawn.
namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
        public int fontSize;
        public Color color;
    }

    public class Image : Component
    {
        public Color color;
    }

    public class Button : Component
    {
        public Image image;
    }

    public class Dropdown : Component
    {
        public int value;
    }
}
