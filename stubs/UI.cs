// Stand-in for Unity's UI components: UnityEngine.UI.Image and TMPro.TextMeshProUGUI, and the
// UnityEngine.SceneManagement namespace, which Office.cs imports and never calls.
namespace UnityEngine.UI
{
    public class Image : Component
    {
        public Sprite sprite;
    }
}

namespace TMPro
{
    public class TextMeshProUGUI : UnityEngine.Component
    {
        public string text = "";
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
    }
}
