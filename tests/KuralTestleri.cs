// Islerin dayandigi kurallar: dogru cevaplar ve hak, skor tablosunun dallari, alisveris ve
// harita sinirlari, kayitsiz devam.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class KuralTestleri : OyunTesti
{
    [Fact]
    public void Cevaplar_HerDugmeninDogruSorulariVeHakDenetimi()
    {
        YeniOyun();
        var dogrular = new Dictionary<int, int[]>
        {
            { 1, new[] { 7, 11, 19, 20, 23, 28, 30 } }, { 2, new[] { 2, 9, 13, 16, 21, 24, 26 } },
            { 3, new[] { 1, 6, 12, 14, 18, 22, 25 } }, { 4, new[] { 3, 4, 5, 8, 10, 15, 17, 27, 29 } },
        };
        // Every button is tried on all 30 questions. A question listed under that button must keep
        // the rights at 3 and give 3000 points; any other costs one right and gives 2000.
        foreach (var (dugme, sorular) in dogrular)
        {
            for (int d = 1; d <= 30; d++)
            {
                k.dizisayi = d;
                // The counter is set to the band each question belongs to: questions 1–3 use their
                // own number, 4–15 use 4, and 16–30 use 16.
                k.sayac = d <= 3 ? d : d <= 15 ? 4 : 16;
                (k.hak, k.puan, k.hakKontrol) = (3, 0, true);
                sahne.Cagir("dugme" + dugme + "fonk");
                bool dogru = sorular.Contains(d);
                Assert.Equal((dogru ? 3 : 2, dogru ? 3000 : 2000), (k.hak, k.puan));
                Assert.Equal(dogru, k.metin2.text.Contains("Tebrikler"));
            }
        }

        // Hak, soru basina bir kez gider.
        (k.dizisayi, k.sayac, k.hak, k.puan, k.hakKontrol) = (4, 4, 3, 0, true);
        sahne.Cagir("dugme1fonk");
        sahne.Cagir("dugme1fonk");
        // Question 4 is not dugme1's, so the rights fall once, 3 → 2. The two calls together still
        // bring the points to 5000.
        Assert.Equal((2, 5000), (k.hak, k.puan));
    }

    [Theory]
    [InlineData(300, "300 Ali 300 A 200 B")]
    [InlineData(200, "300 A 200 Ali 200 B")]
    [InlineData(100, "300 A 200 B 100 Ali")]
    [InlineData(50, "300 A 200 B 100 C")]
    public void SkorTablosu_YeniPuanYerineGirerGerisiKayar(int puan, string beklenen)
    {
        Directory.CreateDirectory(klasor);
        string[] eski = { "300", "A", "200", "B", "100", "C" };
        for (int i = 0; i < 3; i++)
        {
            // A three-row score table is written beforehand: puanN.txt holds the score and adN.txt
            // the name, with N from 1 to 3.
            File.WriteAllText(Path.Combine(klasor, "puan" + (i + 1) + ".txt"), eski[2 * i]);
            File.WriteAllText(Path.Combine(klasor, "ad" + (i + 1) + ".txt"), eski[2 * i + 1]);
        }
        Yaris();
        k.puan = puan;
        k.hak = 0;
        // Zero rights end the game on the next Kare, which writes the score table.
        sahne.Kare(1);
        string[] s = Enumerable.Range(1, 3).SelectMany(i => new[] { Dosya("puan" + i + ".txt"), Dosya("ad" + i + ".txt") }).ToArray();
        // A new score goes above an equal one: 300 goes to the top, and 200 goes second with the
        // old 200 pushed down. A score of 50 is lower than all three, so the table stays as it
        // was.
        Assert.Equal(beklenen, string.Join(" ", s));
        for (int i = 0; i < 3; i++)
            Assert.Contains("\n " + (i + 1) + "-" + s[2 * i + 1] + "=" + s[2 * i], k.metin2.text);
    }

    [Fact]
    public void Alisveris_PuanTamYeterseAlinirEksikseAlinmaz()
    {
        Yaris();
        k.fuel_gosterge.transform.localScale = new Vector3(0.2f, 0.43f, 1.16f);
        k.puan = 2999;
        sahne.Tetik("OnTriggerEnter", "bidon", "b1");
        Assert.Equal("açık: Yetersiz Para Puan", sahne.Bak("arabaMetin"));
        // Points one short of the 3000 price buy nothing: the points, the gauge and the pickup are
        // all left as they were.
        Assert.Equal((2999, 0.2f, true), (k.puan, k.fuel_gosterge.transform.localScale.x, k.b1.activeSelf));
        k.puan = 3000;
        sahne.Tetik("OnTriggerEnter", "bidon", "b1");
        Assert.Equal((0, false), (k.puan, k.b1.activeSelf));
        // Exactly 3000 buys it: the points go to 0 and the gauge goes from 0.2 to 0.7.
        Assert.Equal(0.7f, k.fuel_gosterge.transform.localScale.x, 4);
        k.puan = 3000;
        sahne.Tetik("OnTriggerEnter", "bidon", "b2");
        // A second can from 0.7 stops at 1 instead of 1.2.
        Assert.Equal(new Vector3(1f, 0.43f, 1.16f), k.fuel_gosterge.transform.localScale);
        Assert.False(k.b2.activeSelf);

        float sure = k.suref;
        k.sayac = 2;
        k.puan = 5999;
        sahne.Tetik("OnTriggerEnter", "saat", "s1");
        Assert.Equal((5999, sure, true), (k.puan, k.suref, k.s1.activeSelf));
        k.puan = 6000;
        sahne.Tetik("OnTriggerEnter", "saat", "s1");
        // With the counter at 2, the clock costs 6000. 5999 buys nothing, and 6000 adds 60 seconds
        // and empties the points.
        Assert.Equal((0, sure + 60f, false), (k.puan, k.suref, k.s1.activeSelf));
    }

    [Fact]
    public void Harita_UcretiYoksaAcilmazTamYeterseAlinir()
    {
        Yaris();
        (k.sayac, k.puan) = (2, 9999);
        sahne.Cagir("haritaFonk");
        Assert.Equal("açık: Yetersiz Para Puan", sahne.Bak("arabaMetin"));
        Assert.True(k.kamera2.enabled && !k.kameraADA1.enabled);
        // At 9999 the paid map does not open. The car camera stays on and the counter stays at 1.
        Assert.Equal((9999, 1), (k.puan, k.haritaSayac));

        sahne.Cagir("haritaFonk");
        k.puan = 10000;
        sahne.Cagir("haritaFonk");
        Assert.True(k.kameraADA1.enabled);
        // With exactly 10000 the map opens, the points fall to 0, and the counter reaches 2.
        Assert.Equal((0, 2), (k.puan, k.haritaSayac));
    }

    [Fact]
    public void Devam_KayitYoksaHicbirSeyDegismez()
    {
        sahne = new Sahne("kontrol");
        sahne.Kare(1);
        sahne.Cagir("kayitOyunDevamFonk");
        // With no save file, continuing records a FileNotFoundException and changes nothing. The
        // opening panel stays, time stays frozen, the timer stays off, and the name, points and
        // rights keep their defaults.
        Assert.Contains(sahne.hatalar, h => h.StartsWith("FileNotFoundException"));
        Assert.True(k.ilkGirisPanel.activeSelf);
        Assert.Equal(0f, Time.timeScale);
        Assert.False(k.sureacik);
        Assert.Equal((null, 0, 3), (k.isim, k.puan, k.hak));
    }
}
