// carpma: arabayi surmek (gaz, vites, fren, geri vites, direksiyon ve egim).
using UnityEngine;
using Xunit;

/// <summary>
/// A single test drives the car's carpma script through its public handlers with Cagir, runs frames
/// with Kare at the default 0.02 s step, and checks gear, drag, wheel torques, brake lights, sound
/// count and steering after each stage. Each stage starts from the state the one before left.
/// </summary>
public class CarpmaTestleri : OyunTesti
{
    [Fact]
    public void Surus_VitesFrenGeriVitesVeDireksiyon()
    {
        YeniOyun();
        carpma c = sahne.Betik<carpma>();
        sahne.Cagir("gazBasFonk");
        sahne.Kare(1);
        Assert.Equal((4, 1.2f, 125f), (c.vites, c.arabaHiz.drag, c.arkasol.motorTorque));
        // 25 more frames, 26 in all or about 0.52 s of held gas, must bring gear 3; 75 more, about
        // 2.02 s, gear 1.
        sahne.Kare(25);
        Assert.Equal((3, 0.8f), (c.vites, c.arabaHiz.drag));
        sahne.Kare(75);
        Assert.Equal((1, 0.5f), (c.vites, c.arabaHiz.drag));
        sahne.Cagir("gazCekFonk");
        sahne.Kare(1);
        Assert.Equal(0f, c.arkasag.motorTorque);

        sahne.Cagir("frenBasFonk");
        sahne.Kare(1);
        Assert.Equal((25000f, 25000f, 0f), (c.arkasol.brakeTorque, c.arkasag.brakeTorque, c.onsol.brakeTorque));
        Assert.Equal(Color.red, c.arabaLamba1.GetComponent<Renderer>().material.color);
        Assert.True(c.Isik1.activeSelf && c.Isik2.activeSelf);
        sahne.Cagir("frenCekFonk");
        sahne.Kare(1);
        Assert.Equal(0f, c.arkasol.brakeTorque);
        Assert.False(c.Isik1.activeSelf);

        // Gazla birlikte basili tutulan fren, sesini basista bir kez calar.
        sahne.Cagir("gazBasFonk");
        sahne.Kare(30);
        sahne.Cagir("frenBasFonk");
        // The sound counter is static and not reset by Sahne, so it is read after pressing the
        // brake and exactly one more is expected over the 10 frames.
        int ses = AudioSource.calinanSes;
        sahne.Kare(10);
        Assert.Equal(ses + 1, AudioSource.calinanSes);
        sahne.Cagir("frenCekFonk");
        sahne.Cagir("gazCekFonk");
        sahne.Kare(1);

        sahne.Cagir("vitesGecisFonk");
        // Checked with no frame run, so the handler itself switches to reverse and toggles the two
        // hizSecici objects.
        Assert.Equal(-1, c.vites);
        Assert.True(c.hizSecici1.activeSelf && !c.hizSecici2.activeSelf);
        sahne.Cagir("gazBasFonk");
        sahne.Kare(1);
        Assert.Equal((-500f, -500f, -500f, -500f), (c.onsag.motorTorque, c.onsol.motorTorque, c.arkasag.motorTorque, c.arkasol.motorTorque));
        sahne.Cagir("gazCekFonk");
        sahne.Cagir("vitesGecisFonk");
        Assert.Equal(4, c.vites);
        Assert.True(c.hizSecici2.activeSelf && !c.hizSecici1.activeSelf);

        sahne.Cagir("oyunKontrolDireksiyon");
        Sahne.Eksen("Horizontal", 0.5f);
        sahne.Kare(1);
        Assert.Equal((20f, 20f), (c.onsol.steerAngle, c.onsag.steerAngle));
        sahne.Cagir("oyunKontrolSensor");
        Sahne.Egim(-0.25f);
        sahne.Kare(1);
        Assert.Equal((-10f, -10f), (c.onsol.steerAngle, c.onsag.steerAngle));
    }
}
