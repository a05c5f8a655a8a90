// Stand-in for the engine's UI (Unity is not available here): Text and Image hold what they show.
namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text { get; set; } = "";
    }

    public class Image : MonoBehaviour
    {
        public Color color { get; set; } = Color.white;

        public Sprite sprite { get; set; }
    }
}
