/*
 * Handles the map toggle, the closing of message panels and the car's collision and trigger
 * reactions for kontrol. haritaFonk flips haritaAcik; an opening it allows switches from the
 * driving cameras to an island overview camera, hides the driving controls and, once sayac exceeds
 * 1, charges 10000 times haritaSayac points. Closing the map, or a refused opening, restores fog,
 * kamera2 and the control set chosen by kontrolYonetim. Trigger exits show tamamPanel with a
 * message, freeze the car by making its rigidbody kinematic and route the OK button to kapatFonk,
 * which releases the car again.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class kontrol : MonoBehaviour {

    public void haritaFonk () {
        haritaAcik = !haritaAcik;
        // Warning for an opening that can't be paid for: with haritaSayac 2 and puan 15000, the
        // cost is 20000, so the text appears and Invoke schedules DisableText after 3 seconds.
        if ((haritaAcik == true) && (sayac > 1) && (puan < 10000 * haritaSayac)) {
            arabaMetin.SetActive(true);
            arabaMetin.GetComponent<TextMesh>().text = "Yetersiz Para Puan";
            Invoke("DisableText", 3);
        }
        // The sound plays on every press, refused openings included.
        AudioSource.PlayClipAtPoint(bilgiSes, transform.position, volume * 2);
        if (haritaAcik == true) {
            // While sayac is at most 1 the map opens whatever puan holds, and nothing is charged.
            if ((puan >= 10000 * haritaSayac) || (sayac <= 1)) {
                kameraSec.SetActive(false);
                direksiyon.SetActive(false);
                gazPedalObj.SetActive(false);
                frenPedalObj.SetActive(false);
                gorevButonObj.SetActive(false);
                ayarlarObj.SetActive(false);
                vitesHepsi.SetActive(false);
                bilgiObj.SetActive(false);
                fren2.SetActive(false);
                RenderSettings.fog = false;
                haritaKontrol = true;
                // yuzey1 being active selects the island-1 camera; either overview camera is moved
                // to kamera1's current position, with the coordinates also kept in the kameraADA
                // fields.
                if (yuzey1.activeSelf) {
                    kameraADA1X = kamera1.transform.position.x;
                    kameraADA1Y = kamera1.transform.position.y;
                    kameraADA1Z = kamera1.transform.position.z;
                    kameraADA1.enabled = true;
                    kameraADA1.transform.position = new Vector3(kameraADA1X, kameraADA1Y, kameraADA1Z);
                }
                else {
                    kameraADA2X = kamera1.transform.position.x;
                    kameraADA2Y = kamera1.transform.position.y;
                    kameraADA2Z = kamera1.transform.position.z;
                    kameraADA2.enabled = true;
                    kameraADA2.transform.position = new Vector3(kameraADA2X, kameraADA2Y, kameraADA2Z);
                }
                kamera1.enabled = false;
                kamera2.enabled = false;
                isaret.SetActive(true);
                isaret2.SetActive(true);
                // haritaSayac grows on every allowed opening, free ones too, so the price keeps
                // rising: if it reaches 3, the next paid opening costs 30000.
                if (sayac > 1) {
                    puan -= (10000 * haritaSayac);
                    puanmetin.text = puan.ToString();
                }
                haritaSayac++;
            }
            else {
                // Refused opening: haritaAcik goes back to false, so the next press tries to open
                // the map again.
                haritaAcik = false;
                // Same restore as the closing branch below: both overview cameras off, kamera2 on,
                // markers hidden, fog back on.
                haritaKontrol = false;
                kameraADA1.enabled = false;
                kameraADA2.enabled = false;
                kamera1.enabled = false;
                kamera2.enabled = true;
                isaret.SetActive(false);
                isaret2.SetActive(false);
                RenderSettings.fog = true;
                joysticPanel.SetActive(false);
                // The sensor layout shows fren2 and hides the steering wheel and brake pedal; any
                // other value shows both and hides fren2.
                if (kontrolYonetim == "sensor") {
                    kameraSec.SetActive(true);
                    fren2.SetActive(true);
                    direksiyon.SetActive(false);
                    gazPedalObj.SetActive(true);
                    frenPedalObj.SetActive(false);
                    gorevButonObj.SetActive(true);
                    ayarlarObj.SetActive(true);
                    vitesHepsi.SetActive(true);
                    bilgiObj.SetActive(true);
                }
                else {
                    kameraSec.SetActive(true);
                    fren2.SetActive(false);
                    direksiyon.SetActive(true);
                    gazPedalObj.SetActive(true);
                    frenPedalObj.SetActive(true);
                    gorevButonObj.SetActive(true);
                    ayarlarObj.SetActive(true);
                    vitesHepsi.SetActive(true);
                    bilgiObj.SetActive(true);
                }
                // Releases the car in case a message panel had frozen it.
                araba.isKinematic = false;

            }
        }
        else {
            // Closing returns to kamera2, not kamera1, whichever camera was in use before the map
            // opened.
            haritaKontrol = false;
            kameraADA1.enabled = false;
            kameraADA2.enabled = false;
            kamera1.enabled = false;
            kamera2.enabled = true;
            isaret.SetActive(false);
            isaret2.SetActive(false);
            RenderSettings.fog = true;
            joysticPanel.SetActive(false);
            araba.isKinematic = false;
            if (kontrolYonetim == "sensor") {
                kameraSec.SetActive(true);
                fren2.SetActive(true);
                direksiyon.SetActive(false);
                gazPedalObj.SetActive(true);
                frenPedalObj.SetActive(false);
                gorevButonObj.SetActive(true);
                ayarlarObj.SetActive(true);
                vitesHepsi.SetActive(true);
                bilgiObj.SetActive(true);
            }
            else {
                kameraSec.SetActive(true);
                fren2.SetActive(false);
                direksiyon.SetActive(true);
                gazPedalObj.SetActive(true);
                frenPedalObj.SetActive(true);
                gorevButonObj.SetActive(true);
                ayarlarObj.SetActive(true);
                vitesHepsi.SetActive(true);
                bilgiObj.SetActive(true);
            }
        }
    }

    public void cikisyap () {
        // An ad is requested from the reklam component on the object tagged "reklam" before the
        // application quits.
        GameObject.FindGameObjectWithTag("reklam").GetComponent<reklam>().reklamGoster();
        Application.Quit();
    }

    public void kapatFonk () {
        // Zero time, zero tries or an empty fuel gauge (its x scale at or below 0) mark the run as
        // over, so the menu flag is set and an ad is shown.
        if ((sure == 0) || (hak == 0) || (fuel_gosterge.transform.localScale.x <= 0)) {
            menuPanelKontrol = true;
            GameObject.FindGameObjectWithTag("reklam").GetComponent<reklam>().reklamGoster();
        }

        // The panel is hidden first and reopened only for the completion message.
        tamamPanel.SetActive(false);
        // With all 15 capsules found, the message shows until kapatMesajFonk sets puanYeterli,
        // after which this branch no longer runs.
        if ((sayac == 15) && (puanYeterli == false)) {
            tamamPanel.SetActive(true);
            metin2.text = "Tebrikler tüm kapsülleri buldunuz. ADA 2'ye geçebilirsiniz.";
            // The earlier listener is removed first, so one click runs kapatMesajFonk once.
            soruTamam.onClick.RemoveListener(kapatMesajFonk);
            soruTamam.onClick.AddListener(kapatMesajFonk);
        }
        araba.isKinematic = false;
    }

    public void kapatMesajFonk () {
        tamamPanel.SetActive(false);
        araba.isKinematic = false;
        // Keeps the completion message from reappearing on later kapatFonk calls.
        puanYeterli = true;
    }

    /// <summary>
    /// Closes the info panel and lets the car move again.
    /// </summary>
    public void kapatBilgiFonk () {
        bilgiPanel.SetActive(false);
        araba.isKinematic = false;
    }

    public void OnCollisionEnter (Collision carp) {
        // Only objects tagged "engel" make a sound, at a quarter of the base volume.
        if (carp.gameObject.CompareTag("engel")) {
            AudioSource.PlayClipAtPoint(engelSes, transform.position, volume / 4);
        }
    }

    public void OnTriggerExit (Collider col) {
        
        // Leaving water hides both blur overlays.
        if (col.gameObject.CompareTag("su")) {
            bulanikSu.SetActive(false);
            bulanikSu2.SetActive(false);
        }

        // The intro message freezes the car until OK is pressed; the bilgi object is deactivated,
        // so this message shows once.
        if (col.gameObject.CompareTag("bilgi")) {
            araba.isKinematic = true;
            tamamPanel.SetActive(true);
            metin2.text = "Yarışmaya başlamak için 'BAŞLA' yazısından geçiniz ya da serbest gezi yapabilirsiniz.";
            soruTamam.onClick.RemoveListener(kapatFonk);
            soruTamam.onClick.AddListener(kapatFonk);
            bilgi.SetActive(false);
        }

        // Same pattern for the first-capsule hint, shown once because ilkKapsulEngel is
        // deactivated.
        if (col.gameObject.CompareTag("ilkKapsulEngel")) {
            araba.isKinematic = true;
            tamamPanel.SetActive(true);
            metin2.text = "İpucuyu tekrar görmek için sağdaki 'GÖREV' düğmesini, haritada kapsulü görmek için soldaki 'KONUM' düğmesini kullanabilirsiniz." +
                          "Haritadaki sürelerin,yakıtın ve 'KONUM' düğmesinin para puanınızı düşürdüğü unutmayınız. BAŞARILAR...";
            soruTamam.onClick.RemoveListener(kapatFonk);
            soruTamam.onClick.AddListener(kapatFonk);
            ilkKapsulEngel.SetActive(false);
        }
    }

    /// <summary>
    /// OnTriggerStay runs on each physics step while the car is inside the water, so the clip
    /// starts again each step at ten times the base volume.
    /// </summary>
    public void OnTriggerStay (Collider col) {
        if (col.gameObject.CompareTag("su")) {
            AudioSource.PlayClipAtPoint(suAlti, transform.position, volume * 10);
        }
    }
}
