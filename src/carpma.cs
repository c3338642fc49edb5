using UnityEngine;
using UnityEngine.UI;

public class carpma : MonoBehaviour {

    public GameObject hizSecici1,hizSecici2;
    public GameObject arabaLamba2,arabaLamba1;
    public GameObject Isik1, Isik2;
    public bool gazKontrol, frenKontrol, sesBasla;
    public bool frenSesKontrol;
    public WheelCollider onsag,arkasag,onsol,arkasol;
    public float donAci,hiz,TekerAcisi,sureVites;
    public float donmehiz;
    public float volume = 0.3f;
    public float gazVolume = 0.3f;
    public int vites;
    public AudioClip gaz,fren,rolanti;
    public Rigidbody arabaHiz,araba;
    public Transform merkez,onsagtrans,onsoltrans,arkasagtrans,arkasoltrans;
    public Slider donSlider, gucSlider;

    public AudioSource rolantiSes,gazSes;
   
    void Start ()
    {
        // Idle volume starts silent and only rises once the throttle is pressed.
        rolantiSes.volume = 0.0f; //Feldeki sesler aynı anda olmamasından dolayı rolanti 0 başlatıldı.
        arabaLamba1.GetComponent<Renderer>().material.color = Color.white; //Sonradan eklenen arabanın işıkları için gerekli.
        arabaLamba2.GetComponent<Renderer>().material.color = Color.white; //Sonradan eklenen arabanın işıkları için gerekli.
        Isik1.SetActive(false);
        Isik2.SetActive(false);
        sesBasla = false;
        // centerOfMass is in this body's local space, and merkez's localPosition is used as that
        // offset.
        GetComponent<Rigidbody>().centerOfMass = merkez.transform.localPosition;//Arabanın merkeze göre pozisyonu ayarlandı.
        arabaHiz = GetComponent<Rigidbody>();
        gazKontrol = false; //Gaza basılı mı? Hayır false.
        frenKontrol = false; //Frene basılı mı? Hayır false
        // The car starts in gear 3 with the forward selector shown.
        vites = 3;
        sureVites = 0;
        hizSecici2.SetActive(true);
        hizSecici1.SetActive(false);
       
    }

    // Update is called once per frame
    void Update ()
    {
        donmehiz = donSlider.value;
        // The slider value is divided by 20 before use. A slider at 100 gives hiz 5, which means
        // 125 forward torque per wheel, -500 in reverse and 25000 rear brake torque.
        hiz = gucSlider.value/20;
        tekerDondur();
        //Formulleri daha okunaklı yapmak için olabildiğince fazla aynı işlevlere sahip değişken kullanıldı.
        //Gaza bastıysak buna bağlı olarak kodlarımız çalışır.
        if (gazKontrol == true)
        {
            arabaLamba1.GetComponent<Renderer>().material.color = Color.white; //Sonradan eklenen arabanın işıkları için gerekli.
            arabaLamba2.GetComponent<Renderer>().material.color = Color.white; //Sonradan eklenen arabanın işıkları için gerekli.
            Isik1.SetActive(false); //Sonradan eklenen arabanın işıkları için gerekli.
            Isik2.SetActive(false); //Sonradan eklenen arabanın işıkları için gerekli.
            sesBasla = true; //Gaz sesi çalmaya başlar
            // The idle volume rises each frame by a fifth of the elapsed throttle time until 0.15
            // s, and after that it is held at 0.15.
            sureVites += Time.deltaTime; //Gaza bastığımız zamanı hazır at sesi ile biraz daha bekledikten sonra arttırıp rölenti sesi ile geçiyoruz
            if (sureVites < 0.15f) //At sesimizi 0.15 volume daha düzgün çalması için 5 e böldük. 0.13f e geçtiğinde hazır at sesi boza kaçıyor. Bu yüzden rölenti sesimize geçiş yapıyoruz.
            {
                rolantiSes.volume += sureVites / 5; //Başlangıçta araba açıkken ve düzgün çalmayacağı için buna bağlı olarak arttırıyoruz.
            }
            else
            {
                rolantiSes.volume = 0.15f;
            }
            // Reverse drives all four wheels at four times the forward torque and releases every
            // brake.
            if (vites == -1) //Geri vitesteyken araba geriye doğru gider.
            {
                arkasol.motorTorque = -hiz * 100;
                arkasag.motorTorque = -hiz * 100;
                onsol.motorTorque = -hiz * 100;
                onsag.motorTorque = -hiz * 100;
                arkasol.brakeTorque = 0f;
                arkasag.brakeTorque = 0f;
                onsol.brakeTorque = 0f;
                onsag.brakeTorque = 0f;
            }
            else
            {
                // Only the rear brakes are cleared here. The front brakes are cleared in the
                // no-brake branch.
                arkasol.brakeTorque = 0f; // Araba gaza bastığımızda geri geri gidiyordu nedeni ise frene basılırken arkası frenlendiği için bu sorun çözüldü.
                arkasag.brakeTorque = 0f; // Araba gaza bastığımızda geri geri gidiyordu nedeni ise frene basılırken arkası frenlendiği için bu sorun çözüldü.
                arkasol.motorTorque = hiz * 25; //Arabanın yerle paralel ilerlemesi için 25 ile kuvvet verdik.
                arkasag.motorTorque = hiz * 25; //Arabanın yerle paralel ilerlemesi için 25 ile kuvvet verdik.
                onsol.motorTorque = hiz * 25;   //Arabanın yerle paralel ilerlemesi için 25 ile kuvvet verdik.
                onsag.motorTorque = hiz * 25;   //Arabanın yerle paralel ilerlemesi için 25 ile kuvvet verdik.

                // Gear follows how long the throttle has been held: under 0.5 s it is gear 4 with
                // drag 1.2, 0.5 to 2 s it is gear 3 with drag 0.8, and from 2 s on it is gear 1
                // with drag 0.5. The timer only resets in the released-throttle branch.
                if(sureVites>=0f && sureVites<0.5) //3. viteste fakat belli bir süre geçtikten sonra 4. vitese geçiyoruz. 
                {
                    vites = 4; //4. vitesimiz
                    arabaHiz.drag = 1.2f; //4. vitese geçtiğimiz zamanda daha hızlı ilerlemesi için drag etkisini arttırıyoruz.
                }
                else if(sureVites >= 0.5 && sureVites < 2f) //Belli bir süre geçmeden frene bastığımızda geri gitmemesi için tanımlıyoruz. Bu sorun düzeltmek için geri geri gitmesini engelledik
                {
                    vites = 3; //Araba belli bir hıza ulaştıktan yüksek devir çıkmaması için 3. vitese geçtik.
                    arabaHiz.drag = 0.8f; //Daha hızlı ilerlemesi için drag etkisi düşürüldü.
                }
                else if (sureVites >= 2f) //Belli bir mesafe gittiği takdirde vites şimdilik rölente aaynı sebepten dolayı atıyor. Bu sorun çözüldü.
                {
                    vites = 1; //10 birimden fazla mesafe gitmesi halinde araba rölente moduna geçer. Normal seste çocuklar rahatsız oluyor. 
                    arabaHiz.drag = 0.5f; //Before devam ederse hızlanır bu yüzden drag etkisi yükseltildi.
                }
            }
            //1., 4. ve -1. viteslerimizden 1. vitesin gaz verimliliğini arttırmak için 25 ile çarpılıyor diğer vitesler ile aynı verimlilikten olduğu için hiz*25 motorTorque değerlerine atandı.     
        }
        else if (sesBasla == true) //Sesin hemen çalmaması için burada bu kodu kullandık.
        {
            arabaLamba1.GetComponent<Renderer>().material.color = Color.white; //Sonradan eklenen arabanın işıkları için gerekli.
            arabaLamba2.GetComponent<Renderer>().material.color = Color.white; //Sonradan eklenen arabanın işıkları için gerekli.
            sureVites = 0f;
            rolantiSes.volume = 0.03f;
            arkasol.motorTorque = 0; //Araba durduktan sonra biraz daha gitmemesi için süreksiz fren yaparak verdiğimiz hızları azalttık.
            arkasag.motorTorque = 0; //Araba durduktan sonra biraz daha gitmemesi için süreksiz fren yaparak verdiğimiz hızları azalttık.
            onsol.motorTorque = 0; //Araba durduktan sonra biraz daha gitmemesi için süreksiz fren yaparak verdiğimiz hızları azalttık.
            onsag.motorTorque = 0; //Araba durduktan sonra biraz daha gitmemesi için süreksiz fren yaparak verdiğimiz hızları azalttık.
            onsol.steerAngle = 0f;// bu şekilde diğer viteslere geçemiyoruz bu sorun düzelsin diye yazıldı
            onsag.steerAngle = 0f;// bu şekilde diğer viteslere geçemiyoruz bu sorun düzelsin diye yazıldı
        }
        //Freni kullandığımızda kodlarımız çalışır.
        if (frenKontrol == true)
        {       
            if ((vites == 1 || vites == 3) && !frenSesKontrol)
            {
                AudioSource.PlayClipAtPoint(fren, transform.position, volume / 2); //Frende 1 ve 3. vitese diğer viteslerden daha yüksek verim girdiği için direk olarak sesi düşürüyoruz
                frenSesKontrol = true;
            }
            // Braking forces gear 4. The brake clip plays once per press: frenSesKontrol holds
            // until the brake is released, even when the throttle block sets gear 3 or 1 again.
            if (vites != -1)
            {
                vites = 4;
                arabaHiz.drag = 0.9f;
            }
            arkasol.brakeTorque = hiz * 5000; //Frene bastığımızda arabayı durdurmak için orta değeri 5000 olarak verdik.
            arkasag.brakeTorque = hiz * 5000; //Frene bastığımızda arabayı durdurmak için orta değeri 5000 olarak verdik.
            
            arabaLamba1.GetComponent<Renderer>().material.color = Color.red; //Sonradan eklenen arabanın işıkları için gerekli.
            arabaLamba2.GetComponent<Renderer>().material.color = Color.red; //Sonradan eklenen arabanın işıkları için gerekli.
            Isik1.SetActive(true);
            Isik2.SetActive(true);
        }
        else if(frenKontrol == false)
        {
            frenSesKontrol = false;
            arkasol.brakeTorque = 0; //Araba durduktan sonra biraz daha gitmemesi için süreksiz fren yaparak verdiğimiz hızları azalttık.
            arkasag.brakeTorque = 0; //Araba durduktan sonra biraz daha gitmemesi için süreksiz fren yaparak verdiğimiz hızları azalttık.
            Isik1.SetActive(false);
            Isik2.SetActive(false);
            onsol.brakeTorque = 0; //Araba ön frenlerini uyguluyordu. Sebebini bilmiyorum onun düzelmesi içindir.
            onsag.brakeTorque = 0; //Araba ön frenlerini uyguluyordu. Sebebini bilmiyorum onun düzelmesi içindir.
        }

        // Steering is written last and runs every frame, so it replaces the zero steering set in
        // the released-throttle branch. When oyunKontrol is true the stick is used, otherwise
        // device tilt. A donSlider of 10 with an axis of 0.5 gives 20 degrees.
        if (GameObject.FindGameObjectWithTag("araba").GetComponent<kontrol>().oyunKontrol)
        {
            donAci = SimpleInput.GetAxis("Horizontal"); 
            onsol.steerAngle = (4 * donmehiz) * donAci;
            onsag.steerAngle = (4 * donmehiz) * donAci;
        }
        else if (!GameObject.FindGameObjectWithTag("araba").GetComponent<kontrol>().oyunKontrol)
        {
            donAci = (Input.acceleration.x);
            onsol.steerAngle = (4*donmehiz)*donAci;
            onsag.steerAngle = (4*donmehiz) * donAci;
        }
    }

    public void tekerDondur() //Tekerleri dondürmeye yarayan fonksiyon
    {
        // Converts rpm to degrees for this frame. At 120 rpm and 0.02 s that is 2 rev/s, 720
        // deg/s, so 14.4 degrees.
        onsagtrans.Rotate(onsag.rpm / 60 * 360 * Time.deltaTime,0, 0); //TransFormların tekerlerimizi dönmesi için frekans ve periyotu 4 parça verilmiştir.
        // Yaw is taken from steerAngle minus the current z, while x and z are kept.
        onsagtrans.localEulerAngles = new Vector3(onsagtrans.localEulerAngles.x, onsag.steerAngle - onsagtrans.localEulerAngles.z, onsagtrans.localEulerAngles.z);

        onsoltrans.Rotate(onsol.rpm / 60 * 360 * Time.deltaTime,0, 0); //TransFormların tekerlerimizi dönmesi için frekans ve periyotu 4 parça verilmiştir.
        onsoltrans.localEulerAngles = new Vector3(onsoltrans.localEulerAngles.x, onsol.steerAngle - onsoltrans.localEulerAngles.z, onsoltrans.localEulerAngles.z);

        arkasagtrans.Rotate(arkasag.rpm / 60 * 360 * Time.deltaTime,0, 0); //TransFormların tekerlerimizi dönmesi için frekans ve periyotu 4 parça verilmiştir.
        arkasagtrans.localEulerAngles = new Vector3(arkasagtrans.localEulerAngles.x, arkasag.steerAngle - arkasagtrans.localEulerAngles.z, arkasagtrans.localEulerAngles.z);

        arkasoltrans.Rotate(arkasol.rpm / 60 * 360 * Time.deltaTime,0, 0); //TransFormların tekerlerimizi dönmesi için frekans ve periyotu 4 parça verilmiştir.
        arkasoltrans.localEulerAngles = new Vector3(arkasoltrans.localEulerAngles.x, arkasol.steerAngle - arkasoltrans.localEulerAngles.z, arkasoltrans.localEulerAngles.z);
    }

    /// <summary>
    /// Button handlers only set flags. Update reads them each frame until the matching release
    /// handler clears them.
    /// </summary>
    public void gazBasFonk() //Gaza bastığımızı gösteren ve geri çektiğimizi gösteren fonksiyon
    {
        gazKontrol = true;
    }
    public void gazCekFonk() //GaZ CeK
    {
        gazKontrol = false;
    }
    public void frenBasFonk() 
    {
        frenKontrol = true;
    }
    public void frenCekFonk()
    {
        frenKontrol = false;
    }
    /// <summary>
    /// Toggles reverse. Leaving reverse always returns to gear 4 and swaps the two selector
    /// objects.
    /// </summary>
    public void vitesGecisFonk() //Geri vitesi
    {
        if (vites != -1)
        {
            hizSecici1.SetActive(true);
            hizSecici2.SetActive(false);
            vites = -1;
        }
        else if(vites == -1)
        {
            hizSecici2.SetActive(true);
            hizSecici1.SetActive(false);
            vites = 4;
        }
    }
}
