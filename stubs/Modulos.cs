// Stand-in for Unity's SceneManagement, UI and TMPro: only the members the game calls.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static System.Action cargar;
        /// <summary>
        /// Index ignored, unlike Unity.
        /// </summary>
        public static void LoadScene(int indice) => cargar();
    }
}

namespace UnityEngine.UI
{
}

namespace TMPro
{
    public class TextMeshProUGUI : UnityEngine.Component
    {
        public string text;
    }
}
