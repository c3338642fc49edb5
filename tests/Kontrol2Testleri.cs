// kontrol2: yuruyen adam, kapsul sorusu, arabaya binmek ve sure.
using UnityEngine;
using Xunit;

public class Kontrol2Testleri : OyunTesti
{
    [Fact]
    public void Yurume_KapsulSorusuVeCevap()
    {
        sahne = new Sahne("kontrol2");
        kontrol2 k2 = sahne.Betik<kontrol2>();
        sahne.Kare(1);
        // After the first Kare, control is expected to sit with the walking figure, and its camera
        // is on.
        Assert.True(k2.kontrolkimde && k2.kameraAdam.enabled);

        Sahne.Eksen("Vertical", 1f);
        sahne.Kare(30);
        Sahne.Eksen("Vertical", 0f);
        // Thirty Kare calls of forward input bring the figure onto the capsule: a question from
        // slots 1 to 3 opens, and the timer has dropped only into the 29.5–30 range.
        Assert.InRange(k2.dizisayi, 1, 3);
        Assert.True(k2.sorupanel.activeSelf);
        Assert.NotEqual("", k2.metin.text);
        Assert.InRange(k2.suref, 29.5f, 30f);
        // The capsule has to stand at the slot of the three position arrays that dizisayi indexes.
        Assert.Equal(new Vector3(k2.dizikonumx[k2.dizisayi], k2.dizikonumy[k2.dizisayi], k2.dizikonumz[k2.dizisayi]), k2.kripteks_kapsul.transform.position);

        sahne.Tikla("dugme1");
        // A wrong answer on dugme1 still gives 100 points but takes one of three rights, and the
        // dugme2 click after it must leave the 100 unchanged.
        Assert.Equal(100, k2.puan);
        Assert.Equal(2, k2.hak);
        Assert.StartsWith("2 hakkınız kalmıştır.", k2.metin.text);
        sahne.Tikla("dugme2");
        Assert.Equal(100, k2.puan);

        Sahne.Eksen("Horizontal", 1f);
        sahne.Kare(18);
        Sahne.Eksen("Horizontal", 0f);
        // Eighteen Kare calls of right input turn the figure to a yaw of exactly 90 degrees, so
        // forward now points along +x.
        Assert.Equal(90f, k2.Kapsul.localEulerAngles.y);
        Vector3 once = k2.Kapsul.position;
        Sahne.Eksen("Vertical", 1f);
        sahne.Kare(10);
        // At that heading, ten forward steps move it 7 units along x and none along z, checked to
        // three decimals.
        Assert.Equal(7f, k2.Kapsul.position.x - once.x, 3);
        Assert.Equal(0f, k2.Kapsul.position.z - once.z, 3);
        Sahne.Eksen("Vertical", 0f);

        // Kapsul her bulunusta dizilerdeki bir yere gider; dugmelerde tek isleyici kalir.
        for (int i = 0; i < 20; i++)
        {
            // Each pass drops the figure onto the capsule's current spot, which must send the
            // capsule to a slot from 1 to 3 again.
            sahne.Konum("Kapsul", k2.kripteks_kapsul.transform.position);
            sahne.Kare(1);
            Assert.InRange(k2.dizisayi, 1, 3);
        }
        Assert.Empty(sahne.hatalar);
        int soru = k2.dizisayi;
        (k2.hak, k2.puan) = (3, 0);
        sahne.Tikla("dugme3");
        // Only question 1 takes dugme3 as correct, so rights stay at 3 there and fall to 2
        // otherwise. The score is 100 either way, and each question has its own closing line.
        Assert.Equal((100, soru == 1 ? 3 : 2), (k2.puan, k2.hak));
        Assert.EndsWith(soru == 1 ? "Don Kişot'a saldırır." : soru == 2 ? "agaç diplerinde." : "aradığın şifre.", k2.metin.text);
    }

    [Fact]
    public void Araba_YakinindaBinilirSurulurSureBitince()
    {
        sahne = new Sahne("kontrol2");
        kontrol2 k2 = sahne.Betik<kontrol2>();
        sahne.Kare(1);
        // Placing the figure at (1,0,1), next to the car, hands control to the car within two Kare
        // calls. The car stops being kinematic and the figure is parked at (0,5,0).
        sahne.Konum("Kapsul", new Vector3(1f, 0f, 1f));
        sahne.Kare(2);
        Assert.False(k2.kontrolkimde || k2.araba.isKinematic);
        Assert.Equal(new Vector3(0f, 5f, 0f), k2.Kapsul.position);

        Sahne.Eksen("Vertical", 1f);
        sahne.Kare(1);
        // Forward input drives both rear wheels at torque 25, and with no input the torque goes
        // back to 0.
        Assert.Equal((25f, 25f), (k2.arkasol.motorTorque, k2.arkasag.motorTorque));
        Sahne.Eksen("Vertical", -1f);
        sahne.Kare(1);
        Assert.Equal(25f, k2.arkasol.motorTorque);
        Sahne.Eksen("Vertical", 0f);
        sahne.Kare(1);
        Assert.Equal(0f, k2.arkasol.motorTorque);

        // Menu dugmesi arabadan indirir; adam arabanin yaninda kalir.
        Sahne.Dugme("menubutton", true);
        sahne.Kare(1);
        Sahne.Dugme("menubutton", false);
        sahne.Kare(1);
        // After a press frame and a release frame of the menu button, control is back with the
        // figure and the car is kinematic again.
        Assert.True(k2.kontrolkimde && k2.araba.isKinematic);
        sahne.Konum("Kapsul", new Vector3(1f, 0f, 1f));
        sahne.Kare(1);
        Assert.False(k2.kontrolkimde);
        Sahne.Eksen("Vertical", -1f);
        Sahne.Eksen("Horizontal", 1f);
        sahne.Kare(1);
        // Back in the car, reverse gives the right rear wheel -25, and right steering sets the
        // front left wheel to 30 degrees.
        Assert.Equal((-25f, 30f), (k2.arkasag.motorTorque, k2.onsol.steerAngle));

        k2.suref = 0.01f;
        sahne.Kare(1);
        // With 0.01 seconds left, one Kare ends the run: time is frozen and the menu opens.
        Assert.Equal(0f, Time.timeScale);
        Assert.True(k2.menupanel.activeSelf);
        sahne.Tikla("yeni");
        // yeni restarts the round with 30 seconds, normal time and zero points, and closes the
        // menu.
        Assert.Equal((30f, 1f, 0), (k2.suref, Time.timeScale, k2.puan));
        Assert.False(k2.menupanel.activeSelf);

        sahne.Tetik("OnTriggerEnter", "kap");
        // Touching "kap" in this scene sets the timer to 100.
        Assert.Equal(100f, k2.suref);
    }
}
