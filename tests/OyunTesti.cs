// Testlerin ortak hazirligi: temiz motor durumu, teste ait kayit klasoru, sabit tohum.
using System;
using System.IO;
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class OyunTesti : IDisposable
{
    /// <summary>
    /// Each test instance gets its own temporary save folder under a new GUID, so save files from
    /// one test never reach another.
    /// </summary>
    protected readonly string klasor = Path.Combine(Path.GetTempPath(), "oyun-test-" + Guid.NewGuid().ToString("N"));
    protected Sahne sahne;

    /// <summary>
    /// xUnit builds a new instance for each test, so this constructor resets the shared static
    /// state of time, quit, address, input and random before every test.
    /// </summary>
    protected OyunTesti()
    {
        // The save folder is set through this variable, and tests read and write save files under
        // klasor.
        Environment.SetEnvironmentVariable("OYUN_KAYIT_KLASORU", klasor);
        Time.timeScale = 1f;
        Time.time = 0f;
        Application.cikisIstendi = false;
        Application.acilanAdres = null;
        CrossPlatformInputManager.eksenler.Clear();
        CrossPlatformInputManager.dugmeler.Clear();
        SimpleInput.eksenler.Clear();
        Input.acceleration = new Vector3(0f, 0f, 0f);
        // A fixed seed of 1 makes the random draws repeat on every run.
        UnityEngine.Random.InitState(1);
    }

    public void Dispose()
    {
        // The folder is only created once a file is written, so it is deleted only if it exists,
        // recursively.
        if (Directory.Exists(klasor))
            Directory.Delete(klasor, true);
    }

    /// <summary>
    /// This is looked up from the current sahne on every access, so it follows the new scene after
    /// sahne is replaced.
    /// </summary>
    protected kontrol k { get { return sahne.Betik<kontrol>(); } }

    // Reklamlar yuklenir, yeni oyun, ad, soru seti ve seviye secilir.
    protected void YeniOyun(string secim = "cocuk", int seviye = 2)
    {
        sahne = new Sahne("kontrol");
        sahne.Kare(1);
        sahne.Cagir("girisYeniOyunFonk");
        sahne.Yaz("isimKutu", "Ali");
        sahne.Tikla(secim);
        sahne.Tikla("level" + seviye);
    }

    // Yeni oyun, sonra BASLA'dan gecilir ve mesaj kapatilir: sure akar.
    protected void Yaris(string secim = "cocuk", int seviye = 2)
    {
        YeniOyun(secim, seviye);
        sahne.Tetik("OnTriggerEnter", "basla", "basla");
        sahne.Tikla("soruTamam");
    }

    protected string Dosya(string ad)
    {
        // File.ReadAllText throws FileNotFoundException if the game has not written the file.
        return File.ReadAllText(Path.Combine(klasor, ad));
    }
}
