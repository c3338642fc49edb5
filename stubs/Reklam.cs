// Reklam servisinin bilesenlerinin yerine gecen sade kod (stand-in): reklam gosterilmez,
// videolar acilista yuklendi der.
using UnityEngine;

public class reklam : MonoBehaviour
{
    public int gosterimIstegi;

    public void reklamGoster()
    {
        gosterimIstegi++;
        Debug.Log("Reklam istendi (gösterilmez).");
    }
}

public class reklamVideo : MonoBehaviour
{
    public bool reklam1Yuklendi;

    void Start() { reklam1Yuklendi = true; }
}

public class reklamVideo2 : MonoBehaviour
{
    public bool reklam2Yuklendi;

    void Start() { reklam2Yuklendi = true; }
}

public class reklamVideo3 : MonoBehaviour
{
    public bool reklam3Yuklendi;

    void Start() { reklam3Yuklendi = true; }
}
