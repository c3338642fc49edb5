// kontrol sahnesinin isleri: her is icin bir test, oyuncunun yaptigi ve gordugu uzerinden.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class KontrolTestleri : OyunTesti
{
    [Fact]
    public void Acilis_ReklamlarYuklenincePanelAcilirOyunDurur()
    {
        sahne = new Sahne("kontrol");
        sahne.Kare(1);
        // On the first Kare the opening panel shows and time is frozen at 0. With no kayitAd.txt
        // in the save folder, the name field reads "Kayıt yok!".
        Assert.False(k.animasyonPanel.activeSelf);
        Assert.True(k.ilkGirisPanel.activeSelf);
        Assert.Equal(0f, Time.timeScale);
        Assert.Equal("Kayıt yok!", k.kullaniciMetin.text);

        // The name is written straight into this test's save folder, and a fresh scene must show
        // it, so the name is read when the scene starts.
        File.WriteAllText(Path.Combine(klasor, "kayitAd.txt"), "Ayşe");
        sahne = new Sahne("kontrol");
        sahne.Kare(1);
        Assert.Equal("Ayşe", k.kullaniciMetin.text);
    }

    [Fact]
    public void YeniOyun_AdsizIlerlemezAdlaSeviyeSecilir()
    {
        sahne = new Sahne("kontrol");
        sahne.Kare(1);
        // A new game opens the entry panel and sets time back to normal speed.
        sahne.Cagir("girisYeniOyunFonk");
        Assert.True(k.girisPanel.activeSelf);
        Assert.False(k.ilkGirisPanel.activeSelf);
        Assert.Equal(1f, Time.timeScale);

        // With the name box still empty, picking a question set leaves the entry panel open and
        // the level panel shut.
        sahne.Tikla("cocuk");
        Assert.True(k.girisPanel.activeSelf);
        Assert.False(k.levelPanel.activeSelf);

        sahne.Yaz("isimKutu", "Ali");
        sahne.Tikla("buyuk");
        Assert.False(k.girisPanel.activeSelf);
        Assert.True(k.levelPanel.activeSelf);
        // Once a name is typed, the choice and the name are both stored, and the flow moves on to
        // level selection.
        Assert.Equal(("buyuk", "Ali"), (k.girisSecim, k.isim));

        // Dugmeler her karede yeniden baglanir; bir tiklama isleyiciyi bir kez calistirir.
        sahne.Kare(5);
        // The sound count is taken after five extra Kare calls, so a handler bound more than once
        // would show up as more than one sound.
        int ses = AudioSource.calinanSes;
        sahne.Tikla("level3");
        Assert.Equal(ses + 1, AudioSource.calinanSes);
        Assert.Equal(3, k.level);
        Assert.False(k.levelPanel.activeSelf);
        // Level 3 hides the distance text, and level 2 shows it again.
        Assert.False(k.mesafeMetin.enabled);
        sahne.Tikla("level2");
        Assert.Equal(2, k.level);
        Assert.True(k.mesafeMetin.enabled);
        sahne.Tikla("level1");
        Assert.Equal(1, k.level);
    }

    [Fact]
    public void BilgiVeBasla_IpucuPanelleriVeGeriSayim()
    {
        YeniOyun();
        // Entering the info zone opens its panel and makes the car kinematic. Closing the panel
        // frees the car again.
        sahne.Tetik("OnTriggerEnter", "bilgi", "bilgi");
        Assert.True(k.bilgiPanel.activeSelf);
        Assert.True(k.araba.isKinematic);
        sahne.Tikla("bilgiTamam");
        Assert.False(k.bilgiPanel.activeSelf);
        Assert.False(k.araba.isKinematic);

        sahne.Tetik("OnTriggerExit", "bilgi", "bilgi");
        // Leaving the info zone shows the prompt to drive to BAŞLA and hides the info object.
        Assert.True(k.tamamPanel.activeSelf);
        Assert.StartsWith("Yarışmaya başlamak için 'BAŞLA'", k.metin2.text);
        Assert.False(k.bilgi.activeSelf);
        sahne.Tikla("soruTamam");
        Assert.False(k.tamamPanel.activeSelf);
        sahne.Tetik("OnTriggerExit", "ilkKapsulEngel", "ilkKapsulEngel");
        // Leaving the first capsule barrier gives a different hint in the same shared text and
        // panel, closed again by soruTamam.
        Assert.StartsWith("İpucuyu tekrar görmek için", k.metin2.text);
        sahne.Tikla("soruTamam");

        sahne.Kare(60);
        // Before BAŞLA is crossed, sixty Kare calls leave the timer text empty, so the countdown
        // has not started.
        Assert.Equal("", k.suremetin.text);
        sahne.Tetik("OnTriggerEnter", "basla", "basla");
        Assert.True(k.sureacik);
        Assert.StartsWith("İlerideki mavi ışık saçan kapsulü alınız", k.metin2.text);
        // Crossing BAŞLA starts the timer, shows the first capsule task, and removes the start
        // object from the scene.
        Assert.DoesNotContain(k.basla, GameObject.sahnedekiler);
        sahne.Tikla("soruTamam");
        sahne.Kare(60);
        Assert.Equal("59", k.suremetin.text);
        sahne.Kare(100);
        // The displayed second drops from 59 to 57 over the next hundred Kare calls.
        Assert.Equal("57", k.suremetin.text);

        // Sure uyarisi 29. saniyenin basinda bir kez calar.
        k.suref = 28.9f;
        int ses = AudioSource.calinanSes;
        sahne.Kare(20);
        // Starting at 28.9, twenty Kare calls must show "29" and play the warning sound exactly
        // once.
        Assert.Equal(("29", ses + 1), (k.suremetin.text, AudioSource.calinanSes));
    }

    [Fact]
    public void BirinciSeviye_SekizKapsullukGeziSonraIkinciSeviye()
    {
        Yaris(seviye: 1);
        string[] ipuclari =
        {
            "Kripteks köyünü bulunuz.", "Kripteks köy sahilini bulunuz.", "Büyük gölü bulunuz.", "Küçük gölü bulunuz.",
            "En yüksek tepeye çıkınız.", "Kripteks Köyü'nün arkasındaki sıradağlara çıkınız.", "Rampayı bularak üzerine çıkınız.", "Denizdeki batığı bulunuz.",
        };
        for (int i = 0; i < 8; i++)
        {
            Vector3 onceki = k.kripteks_kapsul.transform.position;
            sahne.Tetik("OnTriggerEnter", "kap", "kripteks_kapsul");
            // On level 1 each capsule adds 1000 points, so the i-th one (counting from 0) leaves
            // 1000 × (i + 1). The eighth gives 8000.
            Assert.Equal(1000 * (i + 1), k.puan);
            Assert.Equal(ipuclari[i], k.metin2.text);
            // Level 1 asks no question: each capsule only shows the next hint from the list above
            // and moves somewhere new.
            Assert.False(k.sorupanel.activeSelf);
            Assert.NotEqual(onceki, k.kripteks_kapsul.transform.position);
            sahne.Tikla("soruTamam");
        }
        // After the eighth capsule the game moves to level 2 and resets the capsule counter to 0.
        Assert.Equal((2, 0), (k.level, k.sayac));

        sahne.Tetik("OnTriggerEnter", "kap", "kripteks_kapsul");
        Assert.Equal(1, k.sayac);
        // On level 2 the next capsule counts as 1 and opens a question instead of a hint.
        Assert.True(k.sorupanel.activeSelf);
    }

    [Fact]
    public void Soru_SecilenSettenSoruCevapIpucuVeOnBesinciKapsul()
    {
        Yaris("cocuk");
        sahne.Tetik("OnTriggerEnter", "kap", "kripteks_kapsul");
        // The "cocuk" set puts one of these four answers on the third button of its first
        // question.
        Assert.Contains(k.dugmemetin3.text, new[] { "Ankara", "Van", "Antalya", "Konya" });

        Yaris("buyuk");
        sahne.Tetik("OnTriggerEnter", "kap", "kripteks_kapsul");
        Assert.True(k.sorupanel.activeSelf);
        Assert.Contains(k.dugmemetin3.text, new[] { "İstanbul", "Piyon", "11", "Afyon", "F13" });
        // The "buyuk" set's first question uses a different answer list, and the capsule moves to
        // slot 1 of the position arrays.
        Assert.Equal(new Vector3(k.dizikonumx[1], k.dizikonumy[1], k.dizikonumz[1]), k.kripteks_kapsul.transform.position);

        sahne.Tikla("dugme1");
        Assert.Equal((2, 2000), (k.hak, k.puan));
        Assert.False(k.sorupanel.activeSelf);
        // A wrong answer costs one right and leaves 2000 points. The panel closes, and the message
        // gives the remaining rights plus the hint for the next capsule.
        Assert.StartsWith("Cevap yanlış 2 hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Rüzgar eser", k.metin2.text);
        sahne.Tikla("dugme2");
        // A second button on the same question adds nothing.
        Assert.Equal(2000, k.puan);
        sahne.Tikla("soruTamam");
        Assert.False(k.tamamPanel.activeSelf);
        sahne.Cagir("gorevFonk");
        Assert.True(k.tamamPanel.activeSelf);
        // gorevFonk reopens the last hint, which is kept in gorev.
        Assert.Equal(k.gorev, k.metin2.text);
        Assert.Contains("Don Kişot", k.metin2.text);

        // 2. ve 3. kapsulun sorusu sirayla gelir; sonrakiler soruFonk'tan, her biri bir kez.
        var cikanlar = new List<int>();
        // This loop runs capsules 2 to 14, thirteen finds, and records the question each one
        // draws.
        for (int sayac = 2; sayac <= 14; sayac++)
        {
            sahne.Tetik("OnTriggerEnter", "kap", "kripteks_kapsul");
            cikanlar.Add(k.dizisayi);
            Assert.NotEqual("", k.metin.text);
        }
        Assert.Equal(new[] { 2, 3 }, cikanlar.Take(2));
        // Capsules 4 to 14 draw questions 4 to 14 in any order, and each appears once. Sorting the
        // eleven drawn numbers must give exactly 4..14.
        Assert.Equal(Enumerable.Range(4, 11), cikanlar.Skip(2).OrderBy(d => d));
        // Kapsul basina dugmede tek isleyici: bir cevap puani bir kez ekler.
        int puan = k.puan;
        sahne.Tikla("dugme1");
        // The answer adds 2000 or 3000 depending on whether it is right, never a doubled sum.
        Assert.InRange(k.puan - puan, 2000, 3000);

        sahne.Tetik("OnTriggerEnter", "kap", "kripteks_kapsul");
        Assert.Equal(15, k.sayac);
        Assert.True(k.tamamPanel.activeSelf);
        Assert.False(k.kripteks_kapsul.activeSelf);
        // The fifteenth capsule ends the island: the counter reads 15, the capsule is hidden, and
        // the closing message shows.
        Assert.Equal("Tebrikler tüm kapsülleri buldunuz. ADA 2'ye geçebilirsiniz.", k.metin2.text);
    }

    [Fact]
    public void Toplananlar_YakitAltinSaatVeOtuzSaniyeSonraGeriGelir()
    {
        Yaris();
        k.puan = 10000;
        k.fuel_gosterge.transform.localScale = new Vector3(0.3f, 0.43f, 1.16f);
        sahne.Tetik("OnTriggerEnter", "bidon", "b5");
        // A fuel can costs 3000 (10000 → 7000) and adds 0.5 to the gauge's x scale (0.3 → 0.8).
        Assert.Equal(7000, k.puan);
        Assert.Equal(0.8f, k.fuel_gosterge.transform.localScale.x, 4);
        Assert.False(k.b5.activeSelf);
        Assert.Equal("açık: + Yakıt ve -3000 Puan", sahne.Bak("arabaMetin"));

        sahne.Tetik("OnTriggerEnter", "altin", "a12");
        // Gold adds 2000 points, 7000 → 9000.
        Assert.Equal(9000, k.puan);
        Assert.False(k.a12.activeSelf);

        float sure = k.suref;
        sahne.Tetik("OnTriggerEnter", "saat", "s3");
        Assert.Equal(7000, k.puan);
        // With the counter at its default, a clock costs 2000 points and adds 60 seconds.
        Assert.Equal(sure + 60f, k.suref);
        Assert.False(k.s3.activeSelf);

        k.puan = 1000;
        sahne.Tetik("OnTriggerEnter", "saat", "s4");
        Assert.Equal("açık: Yetersiz Para Puan", sahne.Bak("arabaMetin"));
        // At 1000 points the clock is too dear: the "Yetersiz Para Puan" message shows and the
        // pickup stays in place.
        Assert.True(k.s4.activeSelf);

        // Yakit uyarisi gosterge bir pencereye girince bir kez calar.
        k.fuel_gosterge.transform.localScale = new Vector3(0.1999f, 0.43f, 1.16f);
        int ses = AudioSource.calinanSes;
        sahne.Kare(20);
        // A gauge set just under 0.2 must play the low-fuel warning once within twenty Kare calls.
        Assert.Equal(ses + 1, AudioSource.calinanSes);

        sahne.Kare(140);
        // After 160 Kare calls in all, the message box has closed, but the fuel can is still gone.
        Assert.False(k.arabaMetin.activeSelf);
        Assert.False(k.b5.activeSelf);
        sahne.Kare(1400);
        // After 1400 more Kare calls, the fuel can, the gold and the clock all reappear.
        Assert.True(k.b5.activeSelf && k.a12.activeSelf && k.s3.activeSelf);
    }

    [Fact]
    public void OyunSonu_SkorTablosuMenuDevamCikisVeYeniOyun()
    {
        Yaris();
        k.puan = 500;
        k.suref = 0.01f;
        // Running out of time with 500 points ends the game: time is frozen, son is set, and the
        // result panel is open.
        sahne.Kare(1);
        Assert.Equal(0f, Time.timeScale);
        Assert.True(k.son && k.tamamPanel.activeSelf);
        // With an empty save folder, the 500 goes to first place, and the two rows below hold 3
        // and 2 with the placeholder name "...".
        Assert.Equal(("500", "Ali", "3", "...", "2", "..."), (Dosya("puan1.txt"), Dosya("ad1.txt"), Dosya("puan2.txt"), Dosya("ad2.txt"), Dosya("puan3.txt"), Dosya("ad3.txt")));
        Assert.StartsWith("--- EN YÜKSEK 3 SKOR --- \n 1-Ali=500\n 2-...=3\n 3-...=2", k.metin2.text);

        sahne.Tikla("soruTamam");
        sahne.Kare(1);
        Assert.True(k.menupanel.activeSelf);
        // Closing the result panel opens the menu, which shows the final score.
        Assert.Equal("PUANINIZ=500", k.sonucpuan.text);

        float yakit = k.fuel_gosterge.transform.localScale.x;
        k.hak = 2;
        sahne.Cagir("devamOyun");
        // devamOyun unfreezes time, grants 150 seconds, adds one right (2 → 3) and adds 0.3 to the
        // fuel gauge.
        Assert.Equal((1f, 150f, 3), (Time.timeScale, k.suref, k.hak));
        Assert.Equal(yakit + 0.3f, k.fuel_gosterge.transform.localScale.x, 4);
        sahne.Kare(1);
        Assert.False(k.menupanel.activeSelf);
        Assert.Equal(1f, Time.timeScale);

        // Haklar ya da yakit biterse de oyun durur.
        k.hak = 0;
        sahne.Kare(1);
        Assert.Equal(0f, Time.timeScale);
        sahne.Cagir("devamOyun");
        // Continuing from zero rights brings the count back to 1.
        Assert.Equal(1, k.hak);
        k.fuel_gosterge.transform.localScale = new Vector3(0f, 0.43f, 1.16f);
        sahne.Kare(1);
        Assert.Equal(0f, Time.timeScale);

        sahne.Tikla("soruTamam");
        sahne.Kare(5);
        reklam reklam = GameObject.FindGameObjectWithTag("reklam").GetComponent<reklam>();
        int istek = reklam.gosterimIstegi;
        sahne.Tikla("cikis");
        Assert.True(Application.cikisIstendi);
        // cikis asks the application to quit and also adds one display request to the ad object
        // tagged "reklam".
        Assert.Equal(istek + 1, reklam.gosterimIstegi);

        Application.cikisIstendi = false;
        kontrol eski = k;
        sahne.Tikla("yeni");
        sahne.Kare(1);
        // yeni builds a fresh kontrol instance with zero points and the opening panel, which is
        // why k is looked up again.
        Assert.NotSame(eski, k);
        Assert.Equal(0, k.puan);
        Assert.True(k.ilkGirisPanel.activeSelf);
    }

    [Fact]
    public void Harita_IlkiBedavaKaydirilirKapanincaKontrollerDoner()
    {
        Yaris();
        k.kamera1.transform.position = new Vector3(10f, 50f, 20f);
        sahne.Cagir("haritaFonk");
        Assert.True(k.kameraADA1.enabled && k.isaret.activeSelf);
        Assert.False(k.kamera2.enabled || k.direksiyon.activeSelf);
        // With the car camera placed at (10,50,20), the first map opening is free. Points stay at
        // 0, the map counter goes to 2, and the driving camera and wheel are hidden.
        Assert.Equal((0, 2), (k.puan, k.haritaSayac));

        Sahne.Eksen("Vertical", 1f);
        sahne.Kare(2);
        Assert.Equal(22.6f, k.kameraADA1.transform.position.z, 3);
        // Forward input pans the map camera along z, from 20 to 22.6 after two Kare calls. The car
        // stays kinematic while the map is open.
        Assert.True(k.araba.isKinematic);
        Sahne.Eksen("Vertical", 0f);
        sahne.Kare(1);
        // With the input released, the map camera returns to z = 20.
        Assert.Equal(20f, k.kameraADA1.transform.position.z);

        sahne.Cagir("haritaFonk");
        Assert.False(k.kameraADA1.enabled || k.fren2.activeSelf);
        // Closing the map brings back the driving camera, the wheel and the brake pedal, and keeps
        // fren2 hidden.
        Assert.True(k.kamera2.enabled && k.direksiyon.activeSelf && k.frenPedalObj.activeSelf);

        sahne.Cagir("oyunKontrolSensor");
        k.sayac = 2;
        k.puan = 25000;
        sahne.Cagir("haritaFonk");
        Assert.True(k.kameraADA1.enabled);
        // With the map counter at 2, opening costs 20000 points (25000 → 5000) and raises the
        // counter to 3.
        Assert.Equal((5000, 3), (k.puan, k.haritaSayac));
        sahne.Cagir("haritaFonk");
        Assert.False(k.direksiyon.activeSelf || k.frenPedalObj.activeSelf);
        // With sensor control chosen, closing the map shows fren2 and the gas pedal in place of
        // the wheel and brake pedal.
        Assert.True(k.fren2.activeSelf && k.gazPedalObj.activeSelf);
    }

    [Fact]
    public void Kayit_KaydedilenOyunYeniSahnedeSurdurulur()
    {
        Yaris("buyuk", 3);
        sahne.Cagir("oyunKontrolSensor");
        k.sayac = 7;
        k.puan = 12345;
        k.hak = 2;
        k.gorev = "ipucu";
        k.suref = 42.3f;
        sahne.Kare(1);
        k.fuel_gosterge.transform.localScale = new Vector3(0.7f, 0.43f, 1.16f);
        // engel3 moves play to island 2 before saving, so the surfaces and the barrier can be
        // checked after loading.
        sahne.Tetik("OnTriggerEnter", "engel3", "engel3");
        sahne.Konum("araba", new Vector3(600f, 18f, 300f));
        k.kripteks_kapsul.transform.position = new Vector3(610.5f, 19.25f, 320.75f);
        sahne.Cagir("kaydetOyunFonk");
        // After a save, the save button's text is shown.
        Assert.True(k.kaydetDugmeMetin.enabled);

        sahne = new Sahne("kontrol");
        sahne.Kare(1);
        Assert.Equal("Ali", k.kullaniciMetin.text);
        sahne.Cagir("kayitOyunDevamFonk");
        // The reload restores every field, but a timer of 42.3 comes back as 43.
        Assert.Equal(("Ali", "buyuk", 3, 12345, 43f, 2, 7, "ipucu"), (k.isim, k.girisSecim, k.level, k.puan, k.suref, k.hak, k.sayac, k.gorev));
        // The sensor control choice survives the reload, so the wheel stays hidden.
        Assert.Equal(("sensor", false), (k.kontrolYonetim, k.direksiyon.activeSelf));
        Assert.Equal(0.7f, k.fuel_gosterge.transform.localScale.x, 4);
        Assert.True(k.yuzey2.activeSelf && !k.yuzey1.activeSelf && !k.bariyer.activeSelf);
        Assert.Equal(new Vector3(600f, 18f, 300f), k.araba.transform.position);
        Assert.Equal(new Vector3(610.5f, 19.25f, 320.75f), k.kripteks_kapsul.transform.position);
        // Continuing a save starts the timer, hides the opening panel and runs time at normal
        // speed.
        Assert.True(k.sureacik && !k.ilkGirisPanel.activeSelf);
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void Ayarlar_MenuOyunuDurdururKameraSecilir()
    {
        Yaris();
        sahne.Cagir("ayarlarFonk");
        Assert.True(k.menupanel.activeSelf);
        Assert.Equal(0f, Time.timeScale);
        sahne.Cagir("ayarlarFonk");
        // ayarlarFonk toggles the menu: the first call freezes time, and the second closes the
        // menu and restores normal speed.
        Assert.False(k.menupanel.activeSelf);
        Assert.Equal(1f, Time.timeScale);

        sahne.Cagir("kameraSecimFonk");
        Assert.True(k.kameraIc.enabled && !k.kamera2.enabled);
        sahne.Cagir("kameraSecimFonk");
        // kameraSecimFonk alternates between the inside camera and kamera2, with only one of them
        // on at a time.
        Assert.True(!k.kameraIc.enabled && k.kamera2.enabled);
    }

    [Fact]
    public void KopruVeAdalar_OnBesKapsuldenSonraGecilir()
    {
        Yaris();
        k.sayac = 3;
        sahne.Tetik("OnTriggerEnter", "kopru", "kopru");
        // Below 15 capsules the bridge refuses: git raises the barrier and closes the panel.
        Assert.Equal("15 kapsulü bulduktan sonra ADA 2'ye gidebilirsiniz.", k.gitMetin.text);
        sahne.Tikla("git");
        Assert.True(k.bariyer.activeSelf);
        Assert.False(k.gitPanel.activeSelf);

        k.sayac = 15;
        k.kripteks_kapsul.SetActive(false);
        sahne.Tetik("OnTriggerEnter", "kopru", "kopru");
        Assert.Equal("Tebrikler tüm kapsülleri buldunuz. ADA 2'ye gitmek için tıklayınız.", k.gitMetin.text);
        Assert.True(k.kripteks_kapsul.activeSelf);
        // At 15 capsules the hidden capsule comes back, at this fixed spot, and git lowers the
        // barrier.
        Assert.Equal(new Vector3(571.267f, 18.35f, 258.95f), k.kripteks_kapsul.transform.position);
        sahne.Tikla("git");
        Assert.False(k.bariyer.activeSelf);

        sahne.Tetik("OnTriggerEnter", "engel3", "engel3");
        Assert.True(k.yuzey2.activeSelf && k.sahne2dekiler.activeSelf);
        // engel3 switches to island 2's surface and objects and hides island 1 and its barrier
        // engel2.
        Assert.False(k.yuzey1.activeSelf || k.engel2.activeSelf);
        sahne.Tetik("OnTriggerEnter", "engelBas");
        sahne.Tetik("OnTriggerEnter", "engel2", "engel2");
        Assert.True(k.yuzey1.activeSelf && k.sahne1dekiler.activeSelf);
        // engelBas and then engel2 switch back to island 1 and hide engel3.
        Assert.False(k.yuzey2.activeSelf || k.engel3.activeSelf);
    }

    [Fact]
    public void HazineVeBitis_KazanmaVeSureOdulu()
    {
        Yaris();
        k.puan = 1000;
        sahne.Tetik("OnTriggerEnter", "buyukAltin");
        // The big gold adds 100000 points, opens an external address and shows the win text.
        Assert.Equal(101000, k.puan);
        Assert.NotNull(Application.acilanAdres);
        Assert.Equal("KAZANDINIZ!!!", k.gitMetin.text);
        sahne.Kare(1);
        Assert.Equal(0f, Time.timeScale);
        // One Kare later time is frozen, and the win score is stored as the top entry.
        Assert.Equal("101000", Dosya("puan1.txt"));

        Yaris();
        k.sayac = 30;
        k.suref = 42.3f;
        k.puan = 5000;
        sahne.Cagir("gitFonk");
        // gitFonk with 42.3 seconds left adds 43000 to the 5000 held. The same 42.3 appears as 43
        // after a reload in the save test.
        Assert.Equal(48000, k.puan);
        Assert.Equal("Ali OYUNU BİTİRDİNİZ TEBRİKLER.PUANINIZ=48000", k.sonucpuan.text);
        Assert.True(k.menupanel.activeSelf && k.finishKontrol);
        Assert.Equal(0f, Time.timeScale);
    }

    [Fact]
    public void GeceGunduz_SureIlerleyinceIsikVeGokDegisir()
    {
        Yaris();
        k.suref = 1000f;
        sahne.Kare(15, 10f);
        Assert.Equal(Color.white, k.gunes.color);
        Assert.Equal(1f, RenderSettings.skybox.sayilar["_Exposure"]);
        sahne.Kare(2, 10f);
        Assert.InRange(k.step, 0.4f, 0.7f);
        // Once step reaches 0.4–0.7, the sun moves from white toward red by step − 0.3. For
        // example, step 0.5 gives 20% red and a sky exposure of 0.8.
        Assert.Equal(Color.Lerp(Color.white, Color.red, k.step - 0.3f), k.gunes.color);
        Assert.Equal(k.gunes.color, RenderSettings.ambientLight);
        Assert.Equal(1.3f - k.step, RenderSettings.skybox.sayilar["_Exposure"], 4);
    }

    [Fact]
    public void Guncelleme_SuKalplerVeArkaplanSesi()
    {
        Yaris();
        sahne.Tetik("OnTriggerEnter", "su");
        Assert.True(k.bulanikSu.activeSelf && k.bulanikSu2.activeSelf);
        sahne.Tetik("OnTriggerExit", "su");
        // Entering the water shows both blur objects, and leaving it hides them.
        Assert.False(k.bulanikSu.activeSelf || k.bulanikSu2.activeSelf);

        k.hak = 1;
        sahne.Kare(1);
        Assert.Equal((true, false, false), (k.kalp1.activeSelf, k.kalp2.activeSelf, k.kalp3.activeSelf));
        k.hak = 3;
        sahne.Kare(1);
        // The three hearts follow the rights count: 1 right shows only kalp1, and 3 rights show
        // all three.
        Assert.Equal((true, true, true), (k.kalp1.activeSelf, k.kalp2.activeSelf, k.kalp3.activeSelf));

        Assert.True(k.arkaplanSes.activeSelf && !k.arkaplanSes2.activeSelf);
        sahne.Tetik("OnTriggerEnter", "engel3", "engel3");
        sahne.Kare(1);
        // On island 2 the background sound switches from arkaplanSes to arkaplanSes2.
        Assert.True(!k.arkaplanSes.activeSelf && k.arkaplanSes2.activeSelf);
    }
}
