// Sahneyi kurar, standart girdiden oyuncunun komutlarini satir satir okur (listesi README'de).
// OYUN_TOHUM ayari verilirse Random hep ayni sirayla gelir.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

// Builds the scene named by the first argument, or "kontrol" when none is given, then treats each
// input line as a command whose first word selects a Sahne call. A failing command, such as one
// missing a word or holding an unreadable number, is printed with its exception message and the
// loop goes on. The loop stops at the end of input or once Application.Quit has been called.
Sahne sahne = new Sahne(args.Length > 0 ? args[0] : "kontrol");
string tohum = Environment.GetEnvironmentVariable("OYUN_TOHUM");
if (!string.IsNullOrEmpty(tohum))
    UnityEngine.Random.InitState(int.Parse(tohum));

string satir;
while (!Application.cikisIstendi && (satir = Console.ReadLine()) != null)
{
    // Empty words are dropped, so a blank line has none and is skipped like a # line.
    string[] p = satir.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    if (p.Length == 0 || p[0].StartsWith("#"))
        continue;
    string ad = p.Length > 2 ? p[2] : null;
    try
    {
        switch (p[0])
        {
            case "kare": sahne.Kare(int.Parse(p[1]), p.Length > 2 ? Sayi(p[2]) : 0.02f); break;
            case "tikla": sahne.Tikla(p[1]); break;
            case "cagir": sahne.Cagir(p[1]); break;
            case "gir": sahne.Tetik("OnTriggerEnter", p[1], ad); break;
            case "cik": sahne.Tetik("OnTriggerExit", p[1], ad); break;
            case "kal": sahne.Tetik("OnTriggerStay", p[1], ad); break;
            case "carp": sahne.Tetik("OnCollisionEnter", p[1], ad); break;
            // All words after the field name are joined back, so the typed text may hold spaces.
            case "yaz": sahne.Yaz(p[1], string.Join(" ", p.Skip(2))); break;
            case "eksen": Sahne.Eksen(p[1], Sayi(p[2])); break;
            case "dugme": Sahne.Dugme(p[1], p[2] == "1"); break;
            case "egim": Sahne.Egim(Sayi(p[1])); break;
            case "konum": sahne.Konum(p[1], new Vector3(Sayi(p[2]), Sayi(p[3]), Sayi(p[4]))); break;
            case "ayarla": sahne.Ayarla(p[1], Sayi(p[2])); break;
            case "bak": Console.WriteLine(p.Length > 1 ? p[1] + ": " + sahne.Bak(p[1]) : sahne.Bak()); break;
            default: Console.WriteLine("Bilinmeyen komut: " + p[0]); break;
        }
    }
    catch (Exception hata)
    {
        Console.WriteLine("Olmadı: " + satir + " (" + hata.Message + ")");
    }
}
if (Application.cikisIstendi)
    Console.WriteLine("Oyundan çıkıldı.");

static float Sayi(string metin)
{
    // Invariant culture, so decimals are always written with a point.
    return float.Parse(metin, CultureInfo.InvariantCulture);
}
