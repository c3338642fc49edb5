// Motorun bu oyundaki isini yapan kisa ornek: sahneyi bos nesnelerle kurar, kareleri dondurur,
// oyuncunun yaptigini betiklere iletir ve gorduklerini yazar. Sahne dosyasi ve cizim yoktur.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;

/// <summary>
/// Kur empties the static scene and pending-Invoke lists, builds the car with its Rigidbody and the
/// scripts of "kontrol" or "kontrol2", and fills the scripts' empty public engine fields by
/// reflection. Kare sends Start once and then Update each frame to enabled scripts on active
/// objects, by method name, and runs due Invoke calls. A LoadScene request is acted on at the start
/// of the next frame. Every call into script code passes through Calistir, which records the
/// script's exception in hatalar and carries on. Commands reach fields and objects by name through
/// AlanBul and Bul, car scripts first and scene objects second.
/// </summary>
public class Sahne
{
    public GameObject araba;
    /// <summary>
    /// Only the car's scripts, taken once in Kur; AlanBul, Cagir, Tetik and both Bak methods search
    /// just these, so the advert objects' scripts are not searched.
    /// </summary>
    public MonoBehaviour[] betikler;
    // Betiklerin hatalari, motorun gunlugune yazdigi gibi.
    public List<string> hatalar = new List<string>();
    /// <summary>
    /// Reset in Kur, so a rebuilt scene gets Start again on its next frame.
    /// </summary>
    bool basladi;

    // Betiklerin GetComponent ile istedigi, alanin nesnesine eklenen bilesenler.
    static readonly Dictionary<string, Type> ekBilesen = new Dictionary<string, Type>
    {
        { "fuel_gosterge", typeof(Image) }, { "arabaMetin", typeof(TextMesh) },
        { "arabaLamba1", typeof(Renderer) }, { "arabaLamba2", typeof(Renderer) },
    };

    public Sahne(string ad)
    {
        Kur(ad);
    }

    public T Betik<T>() where T : MonoBehaviour
    {
        return araba.GetComponent<T>();
    }

    void Kur(string ad)
    {
        // Clearing must come before any new GameObject, whose constructor adds it to the scene
        // list; emptying the pending Invokes keeps the old scripts' delayed calls out of the new
        // scene.
        GameObject.sahnedekiler.Clear();
        MonoBehaviour.bekleyenler.Clear();
        SceneManager.etkinSahne = ad;
        SceneManager.yuklenecekSahne = null;
        basladi = false;

        araba = new GameObject("araba") { tag = "araba" };
        Rigidbody govde = araba.AddComponent<Rigidbody>();
        if (ad == "kontrol")
        {
            // Set before Doldur, which leaves non-null fields alone, so the scripts keep this
            // Rigidbody.
            araba.AddComponent<kontrol>().araba = govde;
            araba.AddComponent<carpma>().araba = govde;
            new GameObject("reklam") { tag = "reklam" }.AddComponent<reklam>();
            new GameObject("reklam1") { tag = "reklam1" }.AddComponent<reklamVideo>();
            new GameObject("reklam2") { tag = "reklam2" }.AddComponent<reklamVideo2>();
            new GameObject("reklam3") { tag = "reklam3" }.AddComponent<reklamVideo3>();
        }
        else if (ad == "kontrol2")
        {
            araba.AddComponent<kontrol2>().araba = govde;
        }
        else
        {
            throw new ArgumentException("Bilinmeyen sahne: " + ad + " (kontrol ya da kontrol2)");
        }

        // Taken after every AddComponent, so for "kontrol" the order is kontrol then carpma, and
        // lookups stop at the first of them that matches.
        betikler = araba.GetComponents<MonoBehaviour>();
        foreach (MonoBehaviour betik in betikler)
            Doldur(betik);

        // Sahnenin verdigi sayilar; kapsul, betiklerin konum dizilerinin ilk yerinde durur.
        if (ad == "kontrol")
        {
            Betik<kontrol>().suref = 60f;
            Betik<carpma>().gucSlider.value = 100f;
            Betik<carpma>().donSlider.value = 10f;
            Betik<kontrol>().kripteks_kapsul.transform.position = new Vector3(276f, 17.25f, 517f);
        }
        else
        {
            kontrol2 k2 = Betik<kontrol2>();
            k2.donmehiz = 30f;
            k2.hiz = 5f;
            k2.kripteks_kapsul.transform.position = new Vector3(276f, 17.25f, 517f);
            // Yuruyen adam kapsulun 17 m onunde, ona bakarak baslar.
            k2.Kapsul.position = new Vector3(276f, 17.25f, 500f);
        }
    }

    // Sahnenin dolduracagi her bos alana, alanin adiyla bos bir nesne.
    static void Doldur(MonoBehaviour betik)
    {
        foreach (FieldInfo alan in betik.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            Type tur = alan.FieldType;
            // Fields already set, and types that are not engine objects such as numbers, strings
            // and arrays, are left as they are.
            if (alan.GetValue(betik) != null || !typeof(UnityEngine.Object).IsAssignableFrom(tur))
                continue;
            UnityEngine.Object deger;
            if (tur == typeof(GameObject))
            {
                GameObject nesne = new GameObject(alan.Name);
                if (ekBilesen.TryGetValue(alan.Name, out Type ek))
                    nesne.AddComponent(ek);
                deger = nesne;
            }
            else if (tur == typeof(Transform))
            {
                deger = new GameObject(alan.Name).transform;
            }
            else if (typeof(Component).IsAssignableFrom(tur))
            {
                // Any other component gets its own object named after the field, e.g. a Slider
                // field gucSlider becomes a Slider on an object "gucSlider".
                deger = new GameObject(alan.Name).AddComponent(tur);
            }
            else
            {
                deger = (UnityEngine.Object)Activator.CreateInstance(tur);
                deger.name = alan.Name;
            }
            alan.SetValue(betik, deger);
        }
    }

    // Her karede: istenmisse sahnenin yeniden kurulmasi, ilk karede Start, sonra etkin
    // betiklerin Update'i ve vakti gelen Invoke'lar.
    public void Kare(int adet, float adim = 0.02f)
    {
        Time.kareAdimi = adim;
        for (int i = 0; i < adet && !Application.cikisIstendi; i++)
        {
            // A scene requested in an earlier frame is built here, and any frames left in this
            // call run in the new scene.
            if (SceneManager.yuklenecekSahne != null)
                Kur(SceneManager.yuklenecekSahne);
            if (!basladi)
            {
                basladi = true;
                foreach (MonoBehaviour betik in Etkinler())
                    Mesaj(betik, "Start");
            }
            // With the default 0.02 step and timeScale 1, Time.time grows by 0.02 before the first
            // Update; Kur never resets it, so it keeps counting across reloads.
            Time.time += Time.deltaTime;
            foreach (MonoBehaviour betik in Etkinler())
                Mesaj(betik, "Update");
            // Due entries are copied before running, so an Invoke made during these calls waits at
            // least until the next frame; each entry is removed before its call, so a method that
            // invokes itself again keeps its new entry.
            foreach (var bekleyen in MonoBehaviour.bekleyenler.Where(b => b.vakit <= Time.time).ToList())
            {
                MonoBehaviour.bekleyenler.Remove(bekleyen);
                Mesaj(bekleyen.betik, bekleyen.metot);
            }
        }
    }

    static List<MonoBehaviour> Etkinler()
    {
        return GameObject.sahnedekiler.Where(n => n.activeSelf).SelectMany(n => n.GetComponents<MonoBehaviour>()).Where(b => b.enabled).ToList();
    }

    void Mesaj(object betik, string metot, params object[] degerler)
    {
        // Private methods are found as well; when there is none by that name nothing happens, and
        // a mismatched argument list throws inside Calistir, where it is recorded.
        MethodInfo yontem = betik.GetType().GetMethod(metot, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        if (yontem != null)
            Calistir(() => yontem.Invoke(betik, degerler));
    }

    // Betigin hatasi yazilir ve oyun surer.
    void Calistir(Action yap)
    {
        try
        {
            yap();
        }
        catch (Exception hata)
        {
            // Reflection wraps the script's exception, so it is unwrapped to record the script's
            // own type and message.
            if (hata is TargetInvocationException sarili)
                hata = sarili.InnerException;
            string satir = hata.GetType().Name + ": " + hata.Message;
            hatalar.Add(satir);
            Console.WriteLine("Hata: " + satir);
        }
    }

    // Adi verilen acik alan ve onu tasiyan betik; yoksa ikisi de bos.
    (MonoBehaviour betik, FieldInfo alan) AlanBul(string ad)
    {
        foreach (MonoBehaviour betik in betikler)
        {
            FieldInfo alan = betik.GetType().GetField(ad);
            if (alan != null)
                return (betik, alan);
        }
        return (null, null);
    }

    // Betiklerin alanlarindan ya da sahnedeki nesnelerden, adiyla.
    public object Bul(string ad, bool sart = true)
    {
        var (betik, alan) = AlanBul(ad);
        // A field beats a scene object of the same name, and its value is returned even when null;
        // the scene is searched, in creation order, only when no field matches.
        if (alan != null)
            return alan.GetValue(betik);
        GameObject nesne = GameObject.sahnedekiler.FirstOrDefault(n => n.name == ad);
        if (nesne == null && sart)
            throw new ArgumentException("Böyle bir alan ya da nesne yok: " + ad);
        return nesne;
    }

    GameObject Nesne(string ad)
    {
        object bulunan = Bul(ad);
        return bulunan as GameObject ?? ((Component)bulunan).gameObject;
    }

    public void Tikla(string alan)
    {
        Button dugme = (Button)Bul(alan);
        // Only the button's own enabled flag and its object's activeSelf are checked; the
        // listeners run inside Calistir, so if one throws, the ones after it are not called.
        if (dugme.enabled && dugme.gameObject.activeSelf)
            Calistir(dugme.onClick.Invoke);
        else
            Console.WriteLine(alan + " basılamıyor.");
    }

    // Sahnedeki bir dugmenin ya da pedalin cagirdigi acik isleyici.
    public void Cagir(string metot)
    {
        foreach (MonoBehaviour betik in betikler)
        {
            // Public parameterless instance methods only; the search stops at the first script
            // having one, so a same-named method on a later script is not called.
            MethodInfo yontem = betik.GetType().GetMethod(metot, BindingFlags.Instance | BindingFlags.Public, Type.EmptyTypes);
            if (yontem != null)
            {
                Calistir(() => yontem.Invoke(betik, null));
                return;
            }
        }
        throw new ArgumentException("Böyle bir işleyici yok: " + metot);
    }

    // Araba, etiketli bir nesnenin tetigine girer, cikar, icinde kalir ya da ona carpar
    // (OnTriggerEnter, OnTriggerExit, OnTriggerStay, OnCollisionEnter).
    public void Tetik(string mesaj, string etiket, string ad = null)
    {
        GameObject nesne = ad == null ? null : Bul(ad, false) as GameObject;
        // A temporary object is made when no name was given, when nothing has that name, or when
        // the name holds something other than a GameObject; an existing object that is inactive or
        // already destroyed gets no message.
        bool gecici = nesne == null;
        if (gecici)
            nesne = new GameObject(ad ?? etiket);
        else if (!nesne.activeSelf || !GameObject.sahnedekiler.Contains(nesne))
        {
            Console.WriteLine(ad + " sahnede görünmüyor.");
            return;
        }
        nesne.tag = etiket;
        // A collision gets a new Collision naming the object; a trigger gets the object's
        // Collider, adding one if missing, and that added Collider stays on an existing object.
        object deger = mesaj == "OnCollisionEnter" ? new Collision { gameObject = nesne } : (object)(nesne.GetComponent<Collider>() ?? nesne.AddComponent<Collider>());
        foreach (MonoBehaviour betik in betikler)
            Mesaj(betik, mesaj, deger);
        // Destroy switches it off and drops it from the scene list.
        if (gecici)
            UnityEngine.Object.Destroy(nesne);
    }

    public void Yaz(string alan, string metin)
    {
        ((InputField)Bul(alan)).text = metin;
    }

    public static void Eksen(string ad, float deger)
    {
        // Both input classes get the value, so scripts reading either see the same axis until it
        // is set again.
        CrossPlatformInputManager.eksenler[ad] = deger;
        SimpleInput.eksenler[ad] = deger;
    }

    public static void Dugme(string ad, bool basili)
    {
        CrossPlatformInputManager.dugmeler[ad] = basili;
    }

    public static void Egim(float x)
    {
        Input.acceleration = new Vector3(x, Input.acceleration.y, Input.acceleration.z);
    }

    public void Konum(string alan, Vector3 konum)
    {
        Nesne(alan).transform.position = konum;
    }

    // Ayarlarin yaptigi gibi bir sayi alani ya da kaydirici.
    public void Ayarla(string alan, float deger)
    {
        var (betik, bilgi) = AlanBul(alan);
        if (bilgi == null)
            throw new ArgumentException("Böyle bir alan yok: " + alan);
        // A Slider field takes the value on its slider; any other field gets the float converted
        // to its own type, e.g. 3.7 becomes 4 and 2.5 becomes 2 in an int field, and a type
        // Convert cannot reach throws.
        if (bilgi.GetValue(betik) is Slider kaydirici)
            kaydirici.value = deger;
        else
            bilgi.SetValue(betik, Convert.ChangeType(deger, bilgi.FieldType));
    }

    // Oyuncunun o alanda gordugu. Noktali yolda ilk parca bir alan, nesne ya da betigin sinif adidir
    // (carpma.vites); sonraki her parca oncekinin acik alani ya da ozelligidir.
    public string Bak(string yol)
    {
        string[] parcalar = yol.Split('.');
        // A script's class name is tried first, so "carpma.vites" starts from the script itself
        // rather than from a field or object named carpma.
        object bulunan = betikler.FirstOrDefault(b => b.GetType().Name == parcalar[0]) ?? Bul(parcalar[0]);
        foreach (string ad in parcalar.Skip(1))
        {
            Type tur = bulunan.GetType();
            MemberInfo uye = (MemberInfo)tur.GetField(ad) ?? tur.GetProperty(ad) ?? throw new ArgumentException("Böyle bir alan yok: " + ad);
            bulunan = uye is FieldInfo alan ? alan.GetValue(bulunan) : ((PropertyInfo)uye).GetValue(bulunan);
        }
        // Text, Slider and InputField derive from Behaviour, so they are handled before or inside
        // its case; numbers use a point, e.g. a Transform at (1.5, 0, 2) gives "1.5 0 2".
        switch (bulunan)
        {
            case Text metin:
                return metin.enabled ? metin.text : "(gizli) " + metin.text;
            case GameObject nesne:
                TextMesh yazi = nesne.GetComponent<TextMesh>();
                return !nesne.activeSelf ? "kapalı" : yazi != null ? "açık: " + yazi.text : "açık";
            case WheelCollider teker:
                return "motor=" + Yazi(teker.motorTorque) + " fren=" + Yazi(teker.brakeTorque) + " açı=" + Yazi(teker.steerAngle);
            case Behaviour bilesen:
                return bilesen is Slider kaydirici ? Yazi(kaydirici.value) : bilesen is InputField kutu ? kutu.text : bilesen.enabled ? "açık" : "kapalı";
            case Transform yer:
                return Yazi(yer.position);
            case Vector3 v:
                return Yazi(v);
            case Color renk:
                return Yazi(renk.r) + " " + Yazi(renk.g) + " " + Yazi(renk.b) + " " + Yazi(renk.a);
            case null:
                return "(yok)";
            case object deger:
                return Convert.ToString(deger, CultureInfo.InvariantCulture);
        }
    }

    // Ekranda olanlar: puan, sure, haklar, kapsul sayisi, gorunen yazilar ve acik paneller.
    public string Bak()
    {
        var adlar = new (string alan, string ad)[] { ("puan", "puan"), ("sure", "süre"), ("hak", "hak"), ("sayac", "kapsül") };
        // A label is shown only when its name gives a non-null value, so with just puan and hak
        // found as 3 and 2 the first line reads "puan=3 hak=2".
        var satirlar = new List<string> { string.Join(" ", adlar.Where(a => Bul(a.alan, false) != null).Select(a => a.ad + "=" + Bak(a.alan))) };
        var alanlar = betikler.SelectMany(b => b.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance).Select(a => (a.Name, deger: a.GetValue(b)))).ToList();
        foreach (var (ad, deger) in alanlar)
        {
            // Enabled, non-empty Text fields and active objects with a TextMesh each add a "name:
            // text" line.
            if (deger is Text metin && metin.enabled && metin.text != "")
                satirlar.Add(ad + ": " + metin.text);
            else if (deger is GameObject nesne && nesne.activeSelf && nesne.GetComponent<TextMesh>() is TextMesh yazi)
                satirlar.Add(ad + ": " + yazi.text);
        }
        // Names containing "panel" in any case whose value is an active GameObject; with none open
        // the line ends after the colon.
        satirlar.Add("açık paneller: " + string.Join(", ", alanlar.Where(a => a.Name.ToLowerInvariant().Contains("panel") && a.deger is GameObject n && n.activeSelf).Select(a => a.Name)));
        return string.Join("\n", satirlar);
    }

    static string Yazi(float sayi)
    {
        return sayi.ToString(CultureInfo.InvariantCulture);
    }

    static string Yazi(Vector3 v)
    {
        return Yazi(v.x) + " " + Yazi(v.y) + " " + Yazi(v.z);
    }
}
