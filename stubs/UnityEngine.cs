// Unity motorunun yerine gecen sade kod (stand-in). Betiklerin cagirdigi uyeler, ayni adlarla;
// fizik, cizim ve ses yok. Sahneyi kurup kareleri donduren ve girdiyi veren, sahne/ ornegidir.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    /// <summary>
    /// Engine types kept as plain state: objects, components and settings hold their values, a
    /// static list stands for the scene and a static list of pending calls stands for Invoke.
    /// </summary>
    public class Object
    {
        public virtual string name { get; set; }

        // Nesneyi sahneden cikarir.
        public static void Destroy(Object obj)
        {
            // Unity removes the object at the end of the frame and also destroys a component
            // passed to it; here a GameObject is switched off and dropped from the list at once,
            // and anything else is ignored.
            if (obj is GameObject nesne)
            {
                nesne.SetActive(false);
                GameObject.sahnedekiler.Remove(nesne);
            }
        }
    }

    public class GameObject : Object
    {
        // Etkin sahnedeki nesneler; sahne yeniden kurulurken bosaltilir.
        public static List<GameObject> sahnedekiler = new List<GameObject>();

        public string tag = "Untagged";
        public Transform transform;
        List<Component> bilesenler = new List<Component>();
        bool etkin = true;

        public GameObject(string ad)
        {
            name = ad;
            transform = AddComponent<Transform>();
            sahnedekiler.Add(this);
        }

        public bool activeSelf { get { return etkin; } }
        /// <summary>
        /// Only the flag changes; Unity would also send OnEnable or OnDisable to the object's
        /// scripts.
        /// </summary>
        public void SetActive(bool deger) { etkin = deger; }
        public bool CompareTag(string etiket) { return tag == etiket; }
        public T GetComponent<T>() { return bilesenler.OfType<T>().FirstOrDefault(); }
        public T[] GetComponents<T>() { return bilesenler.OfType<T>().ToArray(); }
        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        /// <summary>
        /// The component is only created and attached; Unity would also call Awake and OnEnable on
        /// a new script.
        /// </summary>
        public Component AddComponent(Type tur)
        {
            Component bilesen = (Component)Activator.CreateInstance(tur);
            bilesen.gameObject = this;
            bilesenler.Add(bilesen);
            return bilesen;
        }

        public static GameObject FindGameObjectWithTag(string tag)
        {
            return sahnedekiler.FirstOrDefault(n => n.etkin && n.tag == tag);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform { get { return gameObject.transform; } }
        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
        public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
        public bool CompareTag(string tag) { return gameObject.CompareTag(tag); }
        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        // Invoke ile ertelenen cagrilar: betik, metot adi ve oyun saatine gore vakti.
        public static List<(MonoBehaviour betik, string metot, float vakit)> bekleyenler = new List<(MonoBehaviour, string, float)>();

        public void Invoke(string methodName, float time)
        {
            bekleyenler.Add((this, methodName, Time.time + time));
        }
    }

    public class Transform : Component
    {
        // Ebeveyn yok: yerel konum dunya konumuyla ayni.
        public Vector3 position;
        public Vector3 localPosition { get { return position; } set { position = value; } }
        public Vector3 localScale = new Vector3(1f, 1f, 1f);
        public Vector3 localEulerAngles;

        /// <summary>
        /// Angles are added and never wrapped, so a -10 turn reads back as -10 where Unity gives
        /// 350, and turns about several axes simply add up, unlike Unity's composed rotations.
        /// </summary>
        public void Rotate(Vector3 eulers) { localEulerAngles += eulers; }
        public void Rotate(float xAngle, float yAngle, float zAngle) { Rotate(new Vector3(xAngle, yAngle, zAngle)); }

        // Nesnenin kendi yonunde yurur: once z, sonra x, sonra y acisi (Unity'nin sirasi).
        public void Translate(float x, float y, float z)
        {
            double ax = localEulerAngles.x * Math.PI / 180, ay = localEulerAngles.y * Math.PI / 180, az = localEulerAngles.z * Math.PI / 180;
            double x1 = x * Math.Cos(az) - y * Math.Sin(az), y1 = x * Math.Sin(az) + y * Math.Cos(az);
            double y2 = y1 * Math.Cos(ax) - z * Math.Sin(ax), z2 = y1 * Math.Sin(ax) + z * Math.Cos(ax);
            double x3 = x1 * Math.Cos(ay) + z2 * Math.Sin(ay), z3 = -x1 * Math.Sin(ay) + z2 * Math.Cos(ay);
            position += new Vector3((float)x3, (float)y2, (float)z3);
        }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
        public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b) : this(r, g, b, 1f) { }
        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }

        public static Color white { get { return new Color(1f, 1f, 1f); } }
        public static Color red { get { return new Color(1f, 0f, 0f); } }
        public static Color cyan { get { return new Color(0f, 1f, 1f); } }
        public static Color gray { get { return new Color(0.5f, 0.5f, 0.5f); } }
        public static Color black { get { return new Color(0f, 0f, 0f); } }

        public static Color Lerp(Color a, Color b, float t)
        {
            t = Math.Clamp(t, 0f, 1f);
            return new Color(a.r + (b.r - a.r) * t, a.g + (b.g - a.g) * t, a.b + (b.b - a.b) * t, a.a + (b.a - a.a) * t);
        }
    }

    public struct Color32
    {
        public byte r, g, b, a;

        public Color32(byte r, byte g, byte b, byte a) { this.r = r; this.g = g; this.b = b; this.a = a; }

        static byte Bayt(float deger) { return (byte)Math.Round(Math.Clamp(deger, 0f, 1f) * 255f); }
        public static implicit operator Color32(Color c) { return new Color32(Bayt(c.r), Bayt(c.g), Bayt(c.b), Bayt(c.a)); }
        public static implicit operator Color(Color32 c) { return new Color(c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f); }
    }

    public static class Time
    {
        public static float timeScale = 1f;
        // Bir karenin suresi (saniye), sahne/ ornegi verir; deltaTime bunun timeScale kati.
        public static float kareAdimi = 0.02f;
        public static float deltaTime { get { return kareAdimi * timeScale; } }
        // Oyun saati: her karede deltaTime kadar ilerler; Invoke buna gore bekler.
        public static float time;
    }

    public static class Mathf
    {
        public static float Ceil(float f) { return (float)Math.Ceiling(f); }
        public static float Abs(float f) { return Math.Abs(f); }
        public static float Sqrt(float f) { return (float)Math.Sqrt(f); }
        public static float Pow(float f, float p) { return (float)Math.Pow(f, p); }
    }

    public static class Random
    {
        static System.Random uretec = new System.Random();

        public static void InitState(int seed) { uretec = new System.Random(seed); }

        // Iki uc da cikabilir.
        public static float Range(float minInclusive, float maxInclusive)
        {
            return minInclusive + (maxInclusive - minInclusive) * (uretec.Next(0, (1 << 24) + 1) / (float)(1 << 24));
        }
    }

    public static class Application
    {
        // Ne istendigi yazilir; cikisi ve adresi sahne/ ornegi karsilar (adres acilmaz).
        public static bool cikisIstendi;
        public static string acilanAdres;

        // OYUN_KAYIT_KLASORU ayarindaki klasor; ayar yoksa kullanicinin veri klasorunde "oyun".
        public static string persistentDataPath
        {
            get
            {
                string yol = Environment.GetEnvironmentVariable("OYUN_KAYIT_KLASORU");
                if (string.IsNullOrEmpty(yol))
                    yol = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "oyun");
                Directory.CreateDirectory(yol);
                return yol;
            }
        }

        /// <summary>
        /// Unity ends the running player here; this only sets the flag.
        /// </summary>
        public static void Quit() { cikisIstendi = true; }

        public static void OpenURL(string url)
        {
            acilanAdres = url;
            Console.WriteLine("Açılması istenen adres: " + url);
        }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
    }

    public static class Input
    {
        // Cihazin egimi; sahne/ ornegi verir.
        public static Vector3 acceleration;
    }

    public static class QualitySettings
    {
        public static int antiAliasing;
    }

    public static class RenderSettings
    {
        public static bool fog;
        public static Color ambientLight;
        public static Material skybox = new Material();
    }

    public class Material : Object
    {
        public Color color = Color.white;
        // SetFloat ve SetColor ile verilen degerler, adlariyla.
        public Dictionary<string, float> sayilar = new Dictionary<string, float>();
        public Dictionary<string, Color> renkler = new Dictionary<string, Color>();

        public void SetFloat(string name, float value) { sayilar[name] = value; }
        public void SetColor(string name, Color value) { renkler[name] = value; }
    }

    public class Renderer : Component
    {
        public Material material = new Material();
    }

    public class Light : Behaviour
    {
        public Color color = Color.white;
    }

    public class Camera : Behaviour
    {
        public float far = 1000f;
    }

    public class TextMesh : Component
    {
        public string text = "";
    }

    public class Rigidbody : Component
    {
        public bool isKinematic;
        public Vector3 centerOfMass;
        public float drag;
    }

    public class Collider : Component
    {
    }

    // Fizik benzetimi yok: tekerin degerleri yalnizca tutulur.
    public class WheelCollider : Collider
    {
        public float motorTorque, brakeTorque, steerAngle, rpm;
    }

    public class Collision
    {
        public GameObject gameObject;
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Behaviour
    {
        public float volume = 1f;
        public bool mute;

        // Ses calinmaz; baslatilan klipler sayilir.
        public static int calinanSes;

        public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume) { calinanSes++; }
    }
}
