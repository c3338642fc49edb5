// Unity'nin arayuz, olay ve sahne yonetimi parcalarinin yerine gecen sade kod (stand-in).
// Cizim yok: degerler tutulur, dugmenin dinleyicilerini sahne/ ornegi cagirir.
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        List<UnityAction> dinleyiciler = new List<UnityAction>();

        public void AddListener(UnityAction call) { dinleyiciler.Add(call); }

        // Ayni isleyicinin butun kayitlarini cikarir.
        public void RemoveListener(UnityAction call) { dinleyiciler.RemoveAll(d => d == call); }

        // Her dinleyiciyi eklendigi sirayla bir kez cagirir; cagri sirasinda eklenenler sonraki sefere kalir.
        public void Invoke()
        {
            foreach (UnityAction dinleyici in dinleyiciler.ToArray())
                dinleyici();
        }
    }
}

namespace UnityEngine.UI
{
    using UnityEngine.Events;

    public class Text : Behaviour
    {
        public string text = "";
        public int fontSize = 14;
        public Color color = Color.black;
    }

    public class Button : Behaviour
    {
        public UnityEvent onClick = new UnityEvent();
    }

    public class InputField : Behaviour
    {
        public string text = "";
    }

    public class Slider : Behaviour
    {
        public float value;
    }

    public class Image : Behaviour
    {
        public Material material = new Material();
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name;
    }

    public static class SceneManager
    {
        // Etkin sahnenin adi ve yuklenmesi istenen sahne; sahne/ ornegi sonraki karede yeniden kurar.
        public static string etkinSahne = "";
        public static string yuklenecekSahne;

        public static Scene GetActiveScene() { return new Scene { name = etkinSahne }; }
        public static void LoadScene(string sceneName) { yuklenecekSahne = sceneName; }
    }
}

namespace UnityEngine.Networking
{
    // Betikler bu ad alanini yalnizca "using" ile anar.
    class Bos { }
}
