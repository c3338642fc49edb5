/*
 * Resets the whole game when the scene starts, using this MonoBehaviour's Start callback and a
 * large set of scene objects, UI texts, buttons, cameras, sounds and flags that are assigned in
 * the Unity Inspector. Start grows the fuel gauge and caps its scale, hides every panel and maze
 * light, and shows the player name saved in a file under the persistent data path. It then clears
 * the mission flags, sets lives, score, counters and the time limit, leaves only one camera
 * enabled, and fills three parallel arrays with 31 world coordinates. The time value is rounded
 * from suref before suref is overwritten, so the order of those steps decides the result.
 */
using UnityEngine;
using UnityEngine.UI;
using System.IO;


public partial class kontrol : MonoBehaviour
{
//**************************PUBLIC ELEMANLAR************************************
    public Light gunes;
    /// <summary>
    /// Public fields are serialized by Unity and assigned in the Inspector. Start dereferences most
    /// of the GameObject, Text, Camera and Rigidbody references directly, so an unassigned one
    /// throws a NullReferenceException there and every later step of Start is skipped.
    /// </summary>
    public InputField isimKutu;
    public GameObject menupanel;
    public GameObject kripteks_kapsul;
    public GameObject sorupanel;
    public GameObject tamamPanel;
    public GameObject bilgiPanel;
    public GameObject altin;
    public GameObject bulanikSu;
    public GameObject bulanikSu2;
    public GameObject kapsulIsik;
    public GameObject haritaPanel;
    public GameObject levelPanel;
    public GameObject girisPanel;
    public GameObject basla;
    public GameObject gitPanel;
    public GameObject yuzey1;
    public GameObject yuzey2;
    public GameObject bariyer;
    public GameObject sahne2dekiler;
    public GameObject sahne1dekiler;
    public GameObject kalp1;
    public GameObject kalp2;
    public GameObject kalp3;
    public GameObject isaret;
    public GameObject isaret2;
    public GameObject engel2;
    public GameObject engel3;
    public GameObject fuel_gosterge;
    public GameObject labirentIsik1;
    public GameObject labirentIsik2;
    public GameObject labirentIsik3;
    public GameObject labirentIsik4;
    public GameObject labirentIsik5;
    public GameObject labirentIsik6;
    public GameObject labirentIsik7;
    public GameObject labirentIsik8;
    public GameObject labirentIsik9;
    public GameObject arkaplanSes;
    public GameObject arkaplanSes2;
    public GameObject ilkKapsulEngel;
    public GameObject bilgi;
    public GameObject ilkGirisPanel;
    public GameObject joysticPanel;
    public GameObject kopru;
    public GameObject arabaMetin;
    public GameObject vitesHepsi;
    public GameObject gazPedalObj;
    public GameObject frenPedalObj;
    public GameObject gorevButonObj;
    public GameObject ayarlarObj;
    public GameObject bilgiObj;
    public GameObject onFar;
    public GameObject direksiyon;
    public GameObject fren1;
    public GameObject fren2;
    public GameObject kameraSec;
    public GameObject animasyonPanel;
    /// <summary>
    /// Start never touches the b, a and s object groups, so they keep whatever active state the
    /// scene gives them.
    /// </summary>
    public GameObject b1;
    public GameObject b2;
    public GameObject b3;
    public GameObject b4;
    public GameObject b5;
    public GameObject b6;
    public GameObject b7;
    public GameObject b8;
    public GameObject b9;
    public GameObject b10;
    public GameObject b11;
    public GameObject b12;
    public GameObject b13;
    public GameObject b14;
    public GameObject b15;
    public GameObject b16;
    public GameObject b17;
    public GameObject b18;
    public GameObject b19;
    public GameObject b20;
    public GameObject b21;
    public GameObject b22;
    public GameObject b23;
    public GameObject b24;
    public GameObject b25;
    public GameObject b26;
    public GameObject b27;
    public GameObject b28;
    public GameObject b29;
    public GameObject b30;

    public GameObject a1;
    public GameObject a2;
    public GameObject a3;
    public GameObject a4;
    public GameObject a5;
    public GameObject a6;
    public GameObject a7;
    public GameObject a8;
    public GameObject a9;
    public GameObject a10;
    public GameObject a11;
    public GameObject a12;
    public GameObject a13;
    public GameObject a14;
    public GameObject a15;
    public GameObject a16;
    public GameObject a17;
    public GameObject a18;
    public GameObject a19;
    public GameObject a20;
    public GameObject a21;
    public GameObject a22;
    public GameObject a23;
    public GameObject a24;
    public GameObject a25;
    public GameObject a26;
    public GameObject a27;
    public GameObject a28;
    public GameObject a29;
    public GameObject a30;
    public GameObject a31;
    public GameObject a32;
    public GameObject a33;
    public GameObject a34;
    public GameObject a35;
    public GameObject a36;
    public GameObject a37;
    public GameObject a38;
    public GameObject a39;
    public GameObject a40;
    public GameObject a41;
    public GameObject a42;
    public GameObject a43;
    public GameObject a44;
    public GameObject a45;
    public GameObject a46;
    public GameObject a47;
    public GameObject a48;
    public GameObject a49;
    public GameObject a50;
    public GameObject a51;
    public GameObject a52;
    public GameObject a53;
    public GameObject a54;
    public GameObject a55;
    public GameObject a56;
    public GameObject a57;
    public GameObject a58;
    public GameObject a59;
    public GameObject a60;

    /// <summary>
    /// These s-numbered GameObjects are separate from the s-numbered onay booleans further down.
    /// Start does not change them.
    /// </summary>
    public GameObject s1;
    public GameObject s2;
    public GameObject s3;
    public GameObject s4;
    public GameObject s5;
    public GameObject s6;
    public GameObject s7;
    public GameObject s8;
    public GameObject s9;
    public GameObject s10;
    public GameObject s11;
    public GameObject s12;
    public GameObject s13;
    public GameObject s14;
    public GameObject s15;
    public GameObject s16;
    public GameObject s17;
    public GameObject s18;
    public GameObject s19;
    public GameObject s20;
    public GameObject s21;
    public GameObject s22;
    public GameObject s23;
    public GameObject s24;
    public GameObject s25;
    public GameObject s26;
    public GameObject s27;
    public GameObject s28;
    public GameObject s29;
    public GameObject s30;


    /// <summary>
    /// Start gives each of these flags a fixed value except paused, haritaKontrol,
    /// yakitUyariKontrol and sureUyariKontrol, which keep their serialized values.
    /// </summary>
    public bool menuacik;
    public bool kontrolkimde;
    public bool sureacik;
    public bool hakKontrol;
    public bool diziKontrol;
    public bool paused;
    public bool haritaAcik;
    public bool sureAltinAcik;
    public bool sureBidonAcik;
    public bool devamOyunKontrol;
    public bool puanYazKontrol;
    public bool sureTamamKontrol;
    public bool menuPanelKontrol;
    public bool kazanKontrol;
    public bool videoKontrol;
    public bool oyunKontrol;
    public bool kameraAcik;
    public bool animasyonKontrol;

    /// <summary>
    /// Start resets only s1onay through s15onay to false. s16onay through s22onay keep whatever
    /// value was serialized in the Inspector.
    /// </summary>
    public bool s1onay;
    public bool s2onay;
    public bool s3onay;
    public bool s4onay;
    public bool s5onay;
    public bool s6onay;
    public bool s7onay;
    public bool s8onay;
    public bool s9onay;
    public bool s10onay;
    public bool s11onay;
    public bool s12onay;
    public bool s13onay;
    public bool s14onay;
    public bool s15onay;
    public bool s16onay;
    public bool s17onay;
    public bool s18onay;
    public bool s19onay;
    public bool s20onay;
    public bool s21onay;
    public bool s22onay;

    public bool puanYeterli;
    public bool haritaKontrol;
    public bool finishKontrol;
    public bool son;
    public bool yakitUyariKontrol;
    public bool sureUyariKontrol;

    public Text metin;
    public Text dugmemetin1;
    public Text dugmemetin2;
    public Text dugmemetin3;
    public Text dugmemetin4;
    public Text suremetin;
    public Text puanmetin;
    public Text metin2;
    public Text metinBilgi;
    public Text sonucpuan;
    public Text gitMetin;
    public Text kapSayacMetin;
    public Text kaydetDugmeMetin;
    public Text kullaniciMetin;
    public Text mesafeMetin;

    /// <summary>
    /// Start replaces all three arrays with new 31-element arrays, so any values typed into the
    /// Inspector for them are discarded at runtime.
    /// </summary>
    public float[] dizikonumx;
    public float[] dizikonumy;
    public float[] dizikonumz;
    /// <summary>
    /// Start does not touch sureVites, dizisayiKayit or vites, so their contents come only from
    /// serialization.
    /// </summary>
    public float[] sureVites;

    public int dizisayi;
    public int hak;
    public int sure;
    public int puan;
    public int diziSayac;
    public int i;
    public int sayac;
    public int level;
    public int sahne;
    public int icDizisayi;
    public int devamSayac;
    public int haritaSayac;
    public int[] dizisayiKayit;
    public int[] vites;

    public string girisSecim;
    public string gorev;
    public string isim;
    public string kontrolYonetim;

    public Button dugme1;
    public Button dugme2;
    public Button dugme3;
    public Button dugme4;
    public Button yeni;
    public Button cikis;
    public Button hizli;
    public Button yavas;
    public Button cok_hizli;
    public Button soruTamam;
    public Button bilgiTamam;
    public Button ayarlar;
    public Button gazPedal;
    public Button frenPedal;
    public Button level1;
    public Button level2;
    public Button level3;
    public Button vitesGecis;
    public Button cocuk; 
    public Button buyuk;
    public Button git;
    public Button devamButon;
    public Button gorevButon;

    public Camera kamera2;
    public Camera kamera1;
    public Camera kameraADA2;
    public Camera kameraADA1;
    public Camera kameraIc;
    
    public AudioClip sureSes;
    public AudioClip puanSes;
    public AudioClip suAlti;
    public AudioClip engelSes;
    public AudioClip baslaSes;
    public AudioClip kapsulSes;
    public AudioClip bilgiSes;
    public AudioClip menuSes;
    public AudioClip vitesSes;
    public AudioClip topSes;
    public AudioClip fuelSes;
    public AudioClip fuelUyari;
    public AudioClip sureUyari;

    /// <summary>
    /// Start reads suref to compute sure and only afterwards sets it to 60. The first rounding
    /// therefore uses the serialized value.
    /// </summary>
    public float suref;
    public float sureAltin;
    public float sureBidon;
    
    public float kameraADA1X;
    public float kameraADA1Y;
    public float kameraADA1Z;
    public float kameraADA2X;
    public float kameraADA2Y;
    public float kameraADA2Z;

    public float step;
    public float step2;
    public float duration;
    public float sureİlkGirisPanel;

    public Rigidbody araba;
    /// <summary>
    /// The three-argument Color constructor sets alpha to 1, so the implicit conversion to Color32
    /// gives a fully opaque color.
    /// </summary>
    private Color32 renk = new Color(0.8f, 0.55f, 0.55f); 
    /// <summary>
    /// Because the field is public and serialized, a value saved in the Inspector overrides this
    /// 0.3 initializer.
    /// </summary>
    public float volume = 0.3f;


//***********************START(OYUN BAŞLANGICI)***************************************

    void Start () {
       

   
        // Adds 0.5 to the gauge's x scale every time Start runs. Example: x = 0.3 becomes 0.8 and
        // keeps its y and z. x = 0.6 becomes 1.1, which the next check replaces.
        fuel_gosterge.transform.localScale += new Vector3(0.5f, 0f, 0f);
        // This tints the Image's material, not Image.color. The same cyan is set again later in
        // Start.
        fuel_gosterge.GetComponent<Image>().material.color = Color.cyan;

        // When x reaches 1 or more, the whole scale is overwritten, y and z included. For example,
        // 1.1 becomes (1, 0.43, 1.16).
        if (fuel_gosterge.transform.localScale.x >= 1f)
        {
            fuel_gosterge.transform.localScale= new Vector3(1f, 0.43f, 1.16f);
        }

        // Hides the first-entry panel and zeroes the float that goes with it, so that panel starts
        // from zero each time the scene loads.
        ilkGirisPanel.SetActive(false);
        sureİlkGirisPanel = 0;

        // A kinematic Rigidbody is not moved by forces, gravity or collisions, so the car stays
        // still until other code clears this flag.
        araba.isKinematic=true;

        // Turns off the interior camera and turns on kamera2. The camera block near the end of
        // Start also switches off kamera1 and both ADA cameras, leaving kamera2 as the only one
        // enabled.
        kameraAcik=false;
        kameraIc.enabled=false;
        kamera2.enabled=true;

        oyunKontrol = true;

        direksiyon.SetActive(true);
        fren1.SetActive(true);
        fren2.SetActive(false);
        
        videoKontrol = false;
        son = false;

        // The path is built from Application.persistentDataPath plus a fixed file name, which
        // gives a writable per-user location on each platform.
        if(System.IO.File.Exists(Application.persistentDataPath+"/kayitAd.txt"))
        {
            // The true argument turns on byte-order-mark detection for the encoding.
            StreamReader reader = new StreamReader(Application.persistentDataPath+"/kayitAd.txt", true);
            // Only the first line is read. If the file is empty, ReadLine returns null and "" +
            // null gives an empty string, so the label shows nothing rather than the fallback
            // text.
            kullaniciMetin.text = "" + reader.ReadLine();
            reader.Close();
        }

        else
        {

            // This fallback text is shown only when the file does not exist. An existing but empty
            // file takes the branch above.
            kullaniciMetin.text = "Kayıt yok!";

        }//if else sonu


        // Turns on the first background sound object; arkaplanSes2 is left as it is.
        arkaplanSes.SetActive(true);

        // RenderSettings.skybox is the material set in the lighting settings. If none is assigned
        // it is null, and these calls throw.
        RenderSettings.skybox.SetFloat("_Exposure",1f);
        RenderSettings.skybox.SetColor("_SkyTint",Color.gray);
        
        // These three floats get fixed starting values here: step 0, duration 1, step2 1.
        step =0f;
        duration = 1f;
        step2 =1f;
        finishKontrol=false;


        arabaMetin.SetActive(false);
        // Disabling the Text component hides the label but leaves its GameObject active.
        kaydetDugmeMetin.enabled = false;

        kazanKontrol = false;

        // Setting antiAliasing to 0 turns off multisample anti-aliasing for the current quality
        // level at runtime.
        QualitySettings.antiAliasing = 0;

        // Mathf.Ceil rounds up before the cast. Example: a serialized suref of 59.2 gives sure =
        // 60. If suref was left at 0 in the Inspector, sure is 0 even though suref becomes 60 a
        // few steps later.
        sure = (int)Mathf.Ceil(suref);

        // Hides the entry panel; the other panels are hidden one by one further down.
        girisPanel.SetActive(false);

        menuPanelKontrol = false;
        sureTamamKontrol = false;
        puanYazKontrol = false;

        // Both of these counters start at 1, not 0.
        haritaSayac = 1;
        devamSayac = 1;
        devamOyunKontrol = false;

        // All nine maze lights start switched off.
        labirentIsik1.SetActive(false);
        labirentIsik2.SetActive(false);
        labirentIsik3.SetActive(false);
        labirentIsik4.SetActive(false);
        labirentIsik5.SetActive(false);
        labirentIsik6.SetActive(false);
        labirentIsik7.SetActive(false);
        labirentIsik8.SetActive(false);
        labirentIsik9.SetActive(false);

        // Sets the gauge material to the same cyan as at the top of Start.
        fuel_gosterge.GetComponent<Image>().material.color = Color.cyan;


        // Both markers start hidden.
        isaret.SetActive(false);
        isaret2.SetActive(false);

        puanYeterli = false;

        // Only sahne2dekiler is hidden; sahne1dekiler keeps its scene state. The first surface is
        // shown and the second is hidden.
        sahne2dekiler.SetActive(false);

        gitPanel.SetActive (false);
        yuzey1.SetActive (true);
        yuzey2.SetActive (false);

        s1onay = false;
        s2onay = false;
        s3onay = false;
        s4onay = false;
        s5onay = false;
        s6onay = false;
        s7onay = false;
        s8onay = false;
        s9onay = false;
        s10onay = false;
        s11onay = false;
        s12onay = false;
        s13onay = false;
        s14onay = false;
        s15onay = false;

        // The gold timer flag and its float are both cleared. The barrel timer fields,
        // sureBidonAcik and sureBidon, keep their serialized values.
        sureAltinAcik = false;

        sureAltin = 0;

        levelPanel.SetActive (false);

        haritaAcik = false;

        haritaPanel.SetActive (false);

        sayac = 0;

        // The capsule light is the one light object Start turns on.
        kapsulIsik.SetActive (true);

        // The array counter and both check flags are cleared before lives are set.
        diziKontrol = false;
        hakKontrol = false;
        diziSayac = 0;

        // The player starts with three lives, which matches the three heart objects kalp1 to
        // kalp3.
        hak = 3;

        bulanikSu.SetActive (false);
        bulanikSu2.SetActive (false);

        tamamPanel.SetActive (false);
        bilgiPanel.SetActive (false);


        // This is the only place in Start that suref gets its 60-second value, after sure has
        // already been derived from the old value.
        suref = 60f;
        puan = 0;

        sureacik = false;

        menuacik = false;

        sorupanel.SetActive (false);

        menupanel.SetActive (false);


        kontrolkimde = true;


        // Leaves kamera2 as the only enabled camera among kamera1, kamera2, both ADA cameras and
        // the interior camera.
        kamera1.enabled = false;
        kameraADA1.enabled = false;
        kameraADA2.enabled = false;
        kamera2.enabled = true;



        // The three arrays run in parallel: for each index k from 0 to 30, dizikonumx[k],
        // dizikonumy[k] and dizikonumz[k] form one world point. Index 0 is (276, 17.25, 517), and
        // index 31 or higher throws IndexOutOfRangeException.
        dizikonumx = new float[31];
        dizikonumy = new float[31];
        dizikonumz = new float[31];
        
                // X coordinates for indexes 0 to 30. A changed entry moves only that one point,
                // and its Y and Z entries must be changed at the same index.
                dizikonumx[ 0] = 276f;
                dizikonumx[ 1] = 474f;
                dizikonumx[ 2] = 501.77f; 
                dizikonumx[ 3] = 470.49f;
                dizikonumx[ 4] = 438.43f;
                dizikonumx[ 5] = 473.43f; 
                dizikonumx[ 6] = 464.5f; 
                dizikonumx[ 7] = 462.3f; 
                dizikonumx[ 8] = 510.61f; 
                dizikonumx[ 9] = 433.86f; 
                dizikonumx[10] = 424.03f; 
                dizikonumx[11] = 513.19f;
                dizikonumx[12] = 352.843f;
                dizikonumx[13] = 485.29f;
                dizikonumx[14] = 510.96f;
                dizikonumx[15] = 477.82f;
                dizikonumx[16] = 571.267f;
                dizikonumx[17] = 589.05f;
                dizikonumx[18] = 683.71f;
                dizikonumx[19] = 764.45f;
                dizikonumx[20] = 608.42f;
                dizikonumx[21] = 655.97f;
                dizikonumx[22] = 737.19f;
                dizikonumx[23] = 615.6f;
                dizikonumx[24] = 630.49f;
                dizikonumx[25] = 650.19f;
                dizikonumx[26] = 666.65f;
                dizikonumx[27] = 682.35f;
                dizikonumx[28] = 713.88f;
                dizikonumx[29] = 727.14f;
                dizikonumx[30] = 744.22f;

                // Y coordinates for the same indexes. Indexes 23 to 30 all use 17.2, while a few
                // points, such as index 22 at 36.7, sit much higher.
                dizikonumy[ 0] = 17.25f;
                dizikonumy[ 1] = 20.6f; 
                dizikonumy[ 2] = 21.5f; 
                dizikonumy[ 3] = 20.579f;
                dizikonumy[ 4] = 32.252f;
                dizikonumy[ 5] = 17.28f; 
                dizikonumy[ 6] = 20.521f; 
                dizikonumy[ 7] = 20.503f;
                dizikonumy[ 8] = 17.686f;
                dizikonumy[ 9] = 14f; 
                dizikonumy[10] = 19.458f;
                dizikonumy[11] =16.125f;
                dizikonumy[12] = 16.226f;
                dizikonumy[13] =17.125f;
                dizikonumy[14] = 28.45f;
                dizikonumy[15] = 20.72f;
                dizikonumy[16] = 18.35f;
                dizikonumy[17] = 17.2f;
                dizikonumy[18] = 17f;
                dizikonumy[19] = 17.2f;
                dizikonumy[20] = 17.2f;
                dizikonumy[21] = 20f;
                dizikonumy[22] = 36.7f;
                dizikonumy[23] = 17.2f;
                dizikonumy[24] = 17.2f;
                dizikonumy[25] = 17.2f;
                dizikonumy[26] = 17.2f;
                dizikonumy[27] = 17.2f;
                dizikonumy[28] = 17.2f;
                dizikonumy[29] = 17.2f;
                dizikonumy[30] = 17.2f;

                // Z coordinates for the same indexes; these entries complete each point begun in
                // the X and Y lists above.
                dizikonumz[ 0] = 517f;
                dizikonumz[ 1] = 186f; 
                dizikonumz[ 2] = 187.89f;
                dizikonumz[ 3] = 140.47f;
                dizikonumz[ 4] = 73.54f;
                dizikonumz[ 5] = 82.873f;
                dizikonumz[ 6] = 184.209f;
                dizikonumz[ 7] = 181.55f;
                dizikonumz[ 8] = 157.96f;
                dizikonumz[ 9] = 138.54f;
                dizikonumz[10] = 32.38f;
                dizikonumz[11] = 75.5f;
                dizikonumz[12] = 160.2f;
                dizikonumz[13] = 83.65f;
                dizikonumz[14] = 197f;
                dizikonumz[15] = 173.12f;
                dizikonumz[16] = 258.95f;
                dizikonumz[17] = 368.49f;
                dizikonumz[18] = 393.52f;
                dizikonumz[19] = 511.99f;
                dizikonumz[20] = 457f;
                dizikonumz[21] = 491.36f;
                dizikonumz[22] = 407.443f;
                dizikonumz[23] = 339.45f;
                dizikonumz[24] = 327.33f;
                dizikonumz[25] = 329.43f;
                dizikonumz[26] = 344.43f;
                dizikonumz[27] = 318.88f;
                dizikonumz[28] = 339.77f;
                dizikonumz[29] = 314.15f;
                dizikonumz[30] = 305.52f;



    }//START SONU

}
