// Ekrandaki joysticklerin (bir cihaz) yerine gecen sade kod (stand-in): eksen ve dugme
// degerlerini sahne/ ornegi verir, betikler okur.
using System.Collections.Generic;

namespace UnityStandardAssets.CrossPlatformInput
{
    public static class CrossPlatformInputManager
    {
        public static Dictionary<string, float> eksenler = new Dictionary<string, float>();
        public static Dictionary<string, bool> dugmeler = new Dictionary<string, bool>();

        public static float GetAxis(string name) { return eksenler.TryGetValue(name, out float deger) ? deger : 0f; }
        public static bool GetButton(string name) { return dugmeler.TryGetValue(name, out bool basili) && basili; }
    }
}

public static class SimpleInput
{
    public static Dictionary<string, float> eksenler = new Dictionary<string, float>();

    public static float GetAxis(string axis) { return eksenler.TryGetValue(axis, out float deger) ? deger : 0f; }
}
