/*
 * A Unity component on the car's Rigidbody that switches player input between walking a figure
 * (Kapsul) and driving the car through four WheelColliders, and runs a countdown that freezes the
 * game and opens a menu when it reaches zero. kontrolkimde picks the mode each frame: the walk
 * branch hands control to the car when the figure comes within 2 units of it, and the menu button
 * hands it back. When the figure reaches kripteks_kapsul, the timer is reset and a random dizisayi
 * chooses the question text. The same dizisayi then moves that object to one of four preset
 * places. The four button handlers read dizisayi to add score, lower hak and show a follow-up
 * line, and suref is shared by the countdown, the question trigger, the new-game button and the
 * collision trigger.
 */
using System;
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;
using UnityEngine.UI;

/// <summary>
/// Expects its own GameObject to carry a Rigidbody, and every public reference here to be set in
/// the Inspector, because none is checked for null.
/// </summary>
public class kontrol2 : MonoBehaviour {
    public GameObject menupanel;
    public GameObject kripteks_kapsul;
    public GameObject sorupanel;
    /// <summary>
    /// konumx and konumz store where kripteks_kapsul stood just before it was moved, and are the
    /// origin for the 15-unit checks that hide the question panel.
    /// </summary>
    public float konumx, konumy, konumz;
    public bool menuacik;
    /// <summary>
    /// True while the figure is walked with kameraAdam shown; false while the car is driven with
    /// kamera1.
    /// </summary>
    public bool kontrolkimde;
    public Text metin;
    public Text dugmemetin1;
    public Text dugmemetin2;
    public Text dugmemetin3;
    public Text dugmemetin4;
    public Text suremetin;
    public Text puanmetin;
    /// <summary>
    /// The answer handlers only ever subtract from hak, and yenioyun leaves it unchanged.
    /// </summary>
    public int hak = 3;
    /// <summary>
    /// Filled in Start with four places, and indexed by dizisayi when kripteks_kapsul is moved.
    /// </summary>
    public float[] dizikonumx;
    public float[] dizikonumy;
    public float[] dizikonumz;
    public int dizisayi;
    public int sure;
    public int puan;
    public Rigidbody araba;
    public Button dugme1, dugme2, dugme3, dugme4;
    public Button yeni, cikis;
    public Camera kamera1, kamera2, kameraAdam;
    public AudioClip gaz, fren, rolanti;
    /// <summary>
    /// Countdown in seconds, which Update lowers by Time.deltaTime. It is set to 10 at start, 30 on
    /// a question or a new game, and 100 on touching a "kap" trigger.
    /// </summary>
    public float suref;
    private AudioClip yuru;
    public AudioSource yurume;
    /// <summary>
    /// Update resets this to 0.35 every frame, so the small increase on throttle never builds up
    /// across frames.
    /// </summary>
    public float volume = 0.35f;

    public WheelCollider onsag, arkasag, onsol, arkasol;
    public Transform Kapsul ;
    public Transform merkez ;
    public Transform onsagtrans, onsoltrans, arkasagtrans, arkasoltrans, direksiyon;
    /// <summary>
    /// Drive torque is hiz * 5 on the rear wheels only, and the steer angle is donmehiz times the
    /// Horizontal axis.
    /// </summary>
    public float hiz, donmehiz, TekerAcisi;


    void Start() {

        // The first round gets 10 seconds before the menu appears.
        suref = 10f;
        puan = 0;
        sorupanel.SetActive(false);
        menupanel.SetActive(false);


        araba = GetComponent<Rigidbody>();
        // The game starts on foot, so the first Update turns kamera1 back off and enables
        // kameraAdam, overriding the camera choice made just below.
        kontrolkimde = true;
        // centerOfMass is in the Rigidbody's local space, so merkez's localPosition matches it
        // only when merkez is a direct child of this object.
        gameObject.GetComponent<Rigidbody>().centerOfMass = merkez.transform.localPosition;
        kamera1.enabled = true;
        kamera2.enabled = false;



        // Four places, indexes 0 to 3, with matching x, y and z kept at the same index in the
        // three arrays.
        dizikonumx = new float[] { 276, 470, 565, 513 };
        dizikonumy = new float[] { 17.25f, 17.25f, 17.95f, 17.95f };
        dizikonumz = new float[] { 517, 650.5f, 600, 519 };


    }

    void Update() {
        // Handlers enlarge the score to size 100 when an answer is clicked, and this puts it back
        // to 30 at the next frame.
        puanmetin.fontSize = 30;

        suref -= Time.deltaTime;
        // Rounding up keeps the shown number at its start value through its first second: for
        // example, 9.2 seconds left shows 10. A remainder of -0.01 rounds to 0 and triggers the
        // pause, and with timeScale 0 deltaTime is 0, so suref then stops changing.
        sure = (int)Mathf.Ceil(suref);
        suremetin.text = "" + sure;
       
        if (sure == 0 ) {
            Time.timeScale = 0;
            menupanel.SetActive(true);
        
        }

        // Removing before adding keeps exactly one listener on each menu button even though this
        // runs every frame. RemoveListener does nothing when the listener is absent.
        cikis.onClick.RemoveListener(cikisyap);
        cikis.onClick.AddListener(cikisyap);
        yeni.onClick.RemoveListener(yenioyun);
        yeni.onClick.AddListener(yenioyun);

        // Wheel meshes are updated every frame, in both modes.
        tekerDondur();
        volume = 0.35f;
        // These camera picks can be overridden later in the same frame: the walk branch enables
        // kameraAdam and disables kamera1, and the drive branch re-enables kamera1.
        if (CrossPlatformInputManager.GetButton("kamera1")) {
            kamera1.enabled = true;
            kamera2.enabled = false;
        }
        if (CrossPlatformInputManager.GetButton("kamera2")) {
            kamera2.enabled = true;
            kamera1.enabled = false;
        }
        if (CrossPlatformInputManager.GetButton("menubutton")) {
            // Kinematic mode takes the car out of the physics simulation, so it stays parked while
            // the figure walks. Leaving the car puts the figure 3 units beside it, out of the 2-unit
            // reach that hands control back to the car.
            if (kontrolkimde == false)
                Kapsul.position = new Vector3(transform.position.x + 3, transform.position.y, transform.position.z);
            araba.isKinematic = true;
            kontrolkimde = true;

        }
        // Drives only while the figure is within 2 units of the car on x and z. Because the figure
        // is placed straight above the car below, and y is not compared, the check keeps passing
        // until the menu button moves it away.
        if (kontrolkimde == false) {
            if (Mathf.Abs(Kapsul.transform.position.x - transform.position.x) <= 2) {
                if (Mathf.Abs(Kapsul.transform.position.z - transform.position.z) <= 2) {
                    konumx = kripteks_kapsul.transform.position.x;
                    konumz = kripteks_kapsul.transform.position.z;
                    // Hides the question once the car is 15 or more units from kripteks_kapsul on
                    // either the x or the z axis.
                    if (Mathf.Abs(this.transform.position.x - konumx) >= 15||(Mathf.Abs((this.transform.position.z) - konumz) >= 15)) {
                        metin.text = string.Empty;
                        sorupanel.SetActive(false);
                    }
                    // Clearing isKinematic hands the car back to physics so wheel torque can move
                    // it.
                    araba.isKinematic = false;
                    yurume.mute = true;

                kameraAdam.enabled = false;
                kamera1.enabled = true;

                // The figure rides above the car, so walking resumes beside the car when the menu
                // button is pressed.
                Kapsul.position = new Vector3(transform.position.x, transform.position.y + 5, transform.position.z );

                // Beyond 0.8, full throttle is applied to the rear wheels and their brakes are
                // released. PlayClipAtPoint creates a new one-shot source on every such frame.
                if (CrossPlatformInputManager.GetAxis("Vertical") > 0.8) {
                        volume += 0.0001f;
                        arkasol.motorTorque = hiz * 5f;
                        arkasag.motorTorque = hiz * 5f;
                        AudioSource.PlayClipAtPoint(gaz, this.transform.position, volume);
                        arkasol.brakeTorque = 0;
                        arkasag.brakeTorque = 0;

                }
                // Reverse torque is applied only when the rear-left torque is not positive, so
                // forward torque must first be cleared, for example by the neutral band below.
                if (CrossPlatformInputManager.GetAxis("Vertical") < -0.8 && arkasol.motorTorque <= 0) {
                        AudioSource.PlayClipAtPoint(gaz, this.transform.position, volume);
                        arkasol.motorTorque = -hiz * 5f;
                    arkasag.motorTorque = -hiz * 5f;

                }

                    // Inside the neutral band, torque and steering are zeroed and the idle clip
                    // plays at volume * 5, which is 1.75 at the default 0.35.
                    if (CrossPlatformInputManager.GetAxis("Vertical") > -0.8 && CrossPlatformInputManager.GetAxis("Vertical") < 0.8) {
                        
                        AudioSource.PlayClipAtPoint(rolanti, this.transform.position, volume*5);
                        arkasol.motorTorque = 0;
                        arkasag.motorTorque = 0;
                        onsol.steerAngle = 0;
                        onsag.steerAngle = 0;
                    
                }

                // Steering responds only past 0.9. For example, an axis of 0.95 with donmehiz 30
                // gives 28.5 degrees, and anything between -0.9 and 0.9 gives 0.
                if (CrossPlatformInputManager.GetAxis("Horizontal") < -0.9 || CrossPlatformInputManager.GetAxis("Horizontal") > 0.9) {
                    
                    onsol.steerAngle = donmehiz * CrossPlatformInputManager.GetAxis("Horizontal");
                    onsag.steerAngle = donmehiz * CrossPlatformInputManager.GetAxis("Horizontal");

                } else {
                    onsol.steerAngle = 0;
                    onsag.steerAngle = 0;
                }
                }
            }
        }
        // Walking moves the figure a fixed distance per frame, not scaled by Time.deltaTime, so
        // walking speed follows the frame rate.
        if (kontrolkimde) {
                kameraAdam.enabled = true;
                kamera1.enabled = false;
                if (CrossPlatformInputManager.GetAxis("Vertical") < 0.8 || CrossPlatformInputManager.GetAxis("Vertical") > -0.8) {
                    yurume.mute = true;
                }
                if (CrossPlatformInputManager.GetAxis("Vertical") > 0.8) {
                    // Translate uses the figure's own axes, so each step follows the way it faces:
                    // 0.7 units per frame.
                    Kapsul.transform.Translate(0, 0, 0.7f);
                    yurume.mute = false;
                }
                if (CrossPlatformInputManager.GetAxis("Vertical") < -0.8) {
                    Kapsul.transform.Translate(0, 0, -0.7f);
                    yurume.mute = false;
                }


                // Each frame of turning rotates the figure 5 degrees and shifts it 0.05 units
                // sideways.
                if (CrossPlatformInputManager.GetAxis("Horizontal") > 0.8) {
                    Kapsul.transform.Translate(-0.05f, 0, 0);
                    Kapsul.transform.Rotate(0, 5, 0);

                }
                if (CrossPlatformInputManager.GetAxis("Horizontal") < -0.8) {
                    Kapsul.transform.Translate(0.05f, 0, 0);
                    Kapsul.transform.Rotate(0, -5, 0);

                }
                // Entering the 2-unit square around the car switches to driving, and the drive
                // branch runs from the next frame.
                if (Mathf.Abs(Kapsul.transform.position.x - transform.position.x) <= 2) {
                    if (Mathf.Abs(Kapsul.transform.position.z - transform.position.z) <= 2) {
                        kontrolkimde = false;
                    }
                }
                // Touching kripteks_kapsul (within 2 units on x and z) resets the timer to 30
                // seconds and opens the question panel.
                if (Mathf.Abs(Kapsul.transform.position.x - kripteks_kapsul.transform.position.x) <= 2) {
                    if (Mathf.Abs(Kapsul.transform.position.z - kripteks_kapsul.transform.position.z) <= 2) {
                        suref = 30;
                        sorupanel.SetActive(true);
                        // Ceil of a float in [0,3] gives 1 to 3, and 0 only when the roll is
                        // exactly 0. For example, 2.3 gives 3. The place arrays hold indexes 0 to 3.
                        dizisayi = (int)Mathf.Ceil(UnityEngine.Random.Range(0f, 3f));
                        // The handlers disable all four buttons on a click, so they are re-enabled
                        // for each new question.
                        dugme1.enabled=true;
                        dugme2.enabled = true;
                        dugme3.enabled = true;
                        dugme4.enabled = true;
                        // The listeners of the last question are taken off, so each button keeps one.
                        dugme1.onClick.RemoveListener(dugme1fonk);
                        dugme2.onClick.RemoveListener(dugme2fonk);
                        dugme3.onClick.RemoveListener(dugme3fonk);
                        dugme4.onClick.RemoveListener(dugme4fonk);
                        // dizisayi selects both the question shown here and the answer branch each
                        // handler takes later.
                        if (dizisayi == 1) {
                            metin.text = "Ahtapotlarda kaç tane kalp vardır?";
                            dugmemetin1.text = "1";
                            dugmemetin2.text = "2";
                            dugmemetin3.text = "3";
                            dugmemetin4.text = "4";
                            // Every question binds each button to its own handler, and the handler
                            // decides the outcome from dizisayi.
                            dugme1.onClick.AddListener(dugme1fonk);
                            dugme2.onClick.AddListener(dugme2fonk);
                            dugme3.onClick.AddListener(dugme3fonk);
                            dugme4.onClick.AddListener(dugme4fonk);

                        }
                        if (dizisayi == 2) {
                            metin.text = "Abdestin farzı kaçtır?";
                            dugmemetin1.text = "3";
                            dugmemetin2.text = "4";
                            dugmemetin3.text = "5";
                            dugmemetin4.text = "6";
                            dugme1.onClick.AddListener(dugme1fonk);
                            dugme2.onClick.AddListener(dugme2fonk);
                            dugme3.onClick.AddListener(dugme3fonk);
                            dugme4.onClick.AddListener(dugme4fonk);

                        };
                        if (dizisayi == 3) {
                            metin.text = "AŞağıdakilerden hangisi birim olarak diğerlerinden küçüktür.?";
                            dugmemetin1.text = "Byte";
                            dugmemetin2.text = "KB";
                            dugmemetin3.text = "GB";
                            dugmemetin4.text = "Bit";
                            dugme1.onClick.AddListener(dugme1fonk);
                            dugme2.onClick.AddListener(dugme2fonk);
                            dugme3.onClick.AddListener(dugme3fonk);
                            dugme4.onClick.AddListener(dugme4fonk);
                        };
                        if (dizisayi == 4) {
                            metin.text = "Ahtapotlarda kaç tane kalp vardır?";
                            dugmemetin1.text = "1";
                            dugmemetin2.text = "2";
                            dugmemetin3.text = "3";
                            dugmemetin4.text = "4";
                            dugme1.onClick.AddListener(dugme1fonk);
                            dugme2.onClick.AddListener(dugme2fonk);
                            dugme3.onClick.AddListener(dugme3fonk);
                            dugme4.onClick.AddListener(dugme4fonk);

                        };
                        if (dizisayi == 5) {
                            metin.text = "Ahtapotlarda kaç tane kalp vardır?";
                            dugmemetin1.text = "1";
                            dugmemetin2.text = "2";
                            dugmemetin3.text = "3";
                            dugmemetin4.text = "4";
                            dugme1.onClick.AddListener(dugme1fonk);
                            dugme2.onClick.AddListener(dugme2fonk);
                            dugme3.onClick.AddListener(dugme3fonk);
                            dugme4.onClick.AddListener(dugme4fonk);
                        };
                        // The position is saved before the move, so the later distance checks
                        // measure from where the question was picked up.
                        konumx = kripteks_kapsul.transform.position.x;
                        konumz = kripteks_kapsul.transform.position.z;
                        // For example, dizisayi 2 moves the object to (470, 17.25, 650.5).
                        kripteks_kapsul.transform.position = new Vector3(dizikonumx[dizisayi], dizikonumy[dizisayi], dizikonumz[dizisayi]);
                    }
                }
                

                if (Mathf.Abs(Kapsul.transform.position.x - konumx) >= 15 || Mathf.Abs((Kapsul.transform.position.z) - konumz) >= 15&& dugme1.enabled==false) {
                    metin.text = string.Empty;
                    sorupanel.SetActive(false);

                }
        }
       
    }
    /// <summary>
    /// Spins and steers the four wheel meshes to match their colliders.
    /// </summary>
    void tekerDondur()
    {
        // rpm / 60 * 360 * deltaTime gives the degrees turned this frame: 120 rpm over 0.02
        // seconds gives 14.4 degrees.
        onsagtrans.Rotate(onsag.rpm / 60 * 360 * Time.deltaTime, 0, 0);

       // The yaw is the collider's steer angle minus the mesh's current z Euler angle, with x and
       // z kept as they are.
       onsagtrans.localEulerAngles = new Vector3( onsagtrans.localEulerAngles.x, onsag.steerAngle - onsagtrans.localEulerAngles.z, onsagtrans.localEulerAngles.z);

       onsoltrans.Rotate(onsol.rpm / 60 * 360 * Time.deltaTime, 0, 0);

        onsoltrans.localEulerAngles = new Vector3(onsoltrans.localEulerAngles.x, onsol.steerAngle - onsoltrans.localEulerAngles.z, onsoltrans.localEulerAngles.z);

        arkasagtrans.Rotate(arkasag.rpm / 60 * 360 * Time.deltaTime, 0, 0);

        arkasagtrans.localEulerAngles = new Vector3(arkasagtrans.localEulerAngles.x, arkasag.steerAngle - arkasagtrans.localEulerAngles.z, arkasagtrans.localEulerAngles.z);

        arkasoltrans.Rotate(arkasol.rpm / 60 * 360 * Time.deltaTime, 0, 0);

        arkasoltrans.localEulerAngles = new Vector3(arkasoltrans.localEulerAngles.x, arkasol.steerAngle - arkasoltrans.localEulerAngles.z, arkasoltrans.localEulerAngles.z);

    }
    /// <summary>
    /// Every handler adds 100 points whatever the answer, and disables all four buttons so a
    /// question can be answered only once. Here every question branch lowers hak.
    /// </summary>
    void dugme1fonk() {
        dugme1.enabled = false;
        dugme2.enabled = false;
        dugme3.enabled = false;
        dugme4.enabled = false;
        puan += 100;
        puanmetin.text = "" + puan;
        puanmetin.fontSize = 100;

        if (dizisayi == 1) {
            hak--;
            metin.text =hak+ " hakkınız kalmıştır. Rüzgar eser döndürür, Don Kişot'a saldırır.";
        };
        if (dizisayi == 2) {
            hak--;
            metin.text = hak + " hakkınız kalmıştır. Sıradağlar eteklerinde aradığın agaç diplerinde.";

        };
        if (dizisayi == 3) {
            hak--;
            metin.text = hak + " hakkınız kalmıştır. Köy yolunda bir tepe, eteklerinde aradığın şifre.";
        };
        if (dizisayi == 4) {
            hak--;
            metin.text = hak + " hakkınız kalmıştır. Rüzgar eser döndürür, Don Kişot'a saldırır.";

        };
        if (dizisayi == 5) {
            hak--;
            metin.text = hak + " hakkınız kalmıştır. Rüzgar eser döndürür, Don Kişot'a saldırır.";
        };
    }
    /// <summary>
    /// For question 2, this handler leaves hak unchanged and shows the hint with no count.
    /// </summary>
    void dugme2fonk() {
        dugme1.enabled = false;
        dugme2.enabled = false;
        dugme3.enabled = false;
        dugme4.enabled = false;
        puan += 100;
        puanmetin.text = "" + puan;
        puanmetin.fontSize = 100;
        if (dizisayi == 1) {
            hak--;
            metin.text = hak + " hakkınız kalmıştır. Rüzgar eser döndürür, Don Kişot'a saldırır.";
        }
        if (dizisayi == 2) {
            metin.text = " Sıradağlar eteklerinde aradığın agaç diplerinde.";

        }
        if (dizisayi == 3) {
            hak--;
            metin.text = hak + " hakkınız kalmıştır.Köy yolunda bir tepe, eteklerinde aradığın şifre.";
        }
        if (dizisayi == 4) {
            hak--;
            metin.text = hak + " hakkınız kalmıştır. Rüzgar eser döndürür, Don Kişot'a saldırır.";

        }
        if (dizisayi == 5) {
            hak--;
            metin.text = hak + " hakkınız kalmıştır. Rüzgar eser döndürür, Don Kişot'a saldırır.";
        }
    }
    /// <summary>
    /// For question 1, this handler leaves hak unchanged. At the end it moves dizisayi outside the
    /// 1 to 5 question values.
    /// </summary>
    void dugme3fonk() {
        dugme1.enabled = false;
        dugme2.enabled = false;
        dugme3.enabled = false;
        dugme4.enabled = false;
        puan += 100;
        puanmetin.text = "" + puan;
        puanmetin.fontSize = 100;
        if (dizisayi == 1) {
            metin.text = " Rüzgar eser döndürür, Don Kişot'a saldırır.";
        }
        if (dizisayi == 2) {
            hak--;
            metin.text = hak + " hakkınız kalmıştır. Sıradağlar eteklerinde aradığın agaç diplerinde." ;

        }
        if (dizisayi == 3) {
            hak--;
            metin.text = hak + " hakkınız kalmıştır. Köy yolunda bir tepe, eteklerinde aradığın şifre." ;
        }
        if (dizisayi == 4) {
            hak--;
            metin.text = hak + " hakkınız kalmıştır. Rüzgar eser döndürür, Don Kişot'a saldırır.";

        }
        if (dizisayi == 5) {
            hak--;
            metin.text = hak + " hakkınız kalmıştır. Rüzgar eser döndürür, Don Kişot'a saldırır.";
        }
        dizisayi = 100;
    }
    /// <summary>
    /// For question 3, this handler leaves hak unchanged and shows the hint with no count.
    /// </summary>
    void dugme4fonk() {
        dugme1.enabled = false;
        dugme2.enabled = false;
        dugme3.enabled = false;
        dugme4.enabled = false;
        puan += 100;
        puanmetin.text = "" + puan;
        puanmetin.fontSize = 100;
        if (dizisayi == 1) {
            hak--;
            metin.text = hak + " hakkınız kalmıştır. Rüzgar eser döndürür, Don Kişot'a saldırır.";
        }
        if (dizisayi == 2) {
            hak--;
            metin.text = hak + " hakkınız kalmıştır. Sıradağlar eteklerinde aradığın agaç diplerinde." ;

        }
        if (dizisayi == 3) {
            metin.text = " Köy yolunda bir tepe, eteklerinde aradığın şifre." ;
        }
        if (dizisayi == 4) {
            hak--;
            metin.text = hak + " hakkınız kalmıştır. Rüzgar eser döndürür, Don Kişot'a saldırır.";

        }
        if (dizisayi == 5) {
            hak--;
            metin.text = hak + " hakkınız kalmıştır. Rüzgar eser döndürür, Don Kişot'a saldırır.";
        }
    }
    /// <summary>
    /// Resumes time at normal speed and gives 30 seconds. It resets puan but not hak or dizisayi.
    /// </summary>
    void yenioyun() {
        Time.timeScale = 1;
        suref = 30;
        menupanel.SetActive(false);
        puan = 0;
        puanmetin.text = "" + puan;
    }
    void cikisyap() {
        // Application.Quit has no effect while running inside the Unity editor.
        Application.Quit();
    }
    void OnTriggerEnter(Collider temas) {
        // Entering a trigger tagged "kap" raises the remaining time to 100 seconds.
        if (temas.gameObject.tag == "kap") {
            Debug.Log("çarptı");
            suref = 100;
        }
    }



}
