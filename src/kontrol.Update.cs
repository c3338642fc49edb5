/*
 * Runs the per-frame game loop for a partial MonoBehaviour. It waits until three tagged components
 * report loaded, then swaps the animation panel for the first-entry panel and pauses time. It also
 * updates HUD text, pans a map camera from the joystick, spins the b, a and s objects and
 * reactivates them on 30-second timers, and drives a lighting cycle from the step and step2
 * fields. While sureacik is set it counts down the timer and the fuel_gosterge bar and plays
 * warnings. When an end condition is met, it freezes time once and merges the score into a
 * three-rank table kept in six text files. Fields of the class carry state across frames, and
 * one-shot flags such as animasyonKontrol, sureTamamKontrol and puanYazKontrol stop work from
 * repeating every frame.
 */
using System;
using System.IO;
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;
using UnityEngine.UI;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;
using UnityEngine.Events;
public partial class kontrol : MonoBehaviour {
	/// <summary>
	/// Unity calls this once per frame. The blocks run in order, so a later SetActive on the same
	/// object, such as arkaplanSes in the timing block, overrides an earlier one for that frame.
	/// </summary>
	void Update () {
        // Runs once, because animasyonKontrol is set inside it. Setting Time.timeScale to 0 pauses
        // physics and makes Time.deltaTime 0, so every timer in this method stands still until
        // something else restores the scale.
        if (GameObject.FindGameObjectWithTag("reklam1").GetComponent<reklamVideo>().reklam1Yuklendi && GameObject.FindGameObjectWithTag("reklam2").GetComponent<reklamVideo2>().reklam2Yuklendi && GameObject.FindGameObjectWithTag("reklam3").GetComponent<reklamVideo3>().reklam3Yuklendi && !animasyonKontrol) {
            animasyonPanel.SetActive(false);
            ilkGirisPanel.SetActive(true);
            Time.timeScale = 0;
            araba.isKinematic = false;
            animasyonKontrol = true;
        }
        // Measures distance on the horizontal plane only (x and z; height is ignored) and rounds
        // it up to a whole number. Example: dx = 3 and dz = 4 give 5, shown as "5 m"; dx = dz = 1
        // gives 1.414, shown as "2 m".
        mesafeMetin.text = (Mathf.Ceil(Mathf.Sqrt(Mathf.Pow(kripteks_kapsul.transform.position.x - araba.transform.position.x, 2) + Mathf.Pow(kripteks_kapsul.transform.position.z - araba.transform.position.z, 2)))).ToString()+" m";
        // While both map flags are set, the car is held kinematic so physics does not move it. The
        // stick pans the camera for the active surface: kameraADA1 when yuzey1 is active,
        // otherwise kameraADA2.
        if (haritaAcik && haritaKontrol)
        {
            joysticPanel.SetActive(true);
            araba.isKinematic = true;
            // Each axis past ±0.7 shifts the camera 1.3 units per frame, with no deltaTime factor:
            // along z for Vertical, along x for Horizontal. Diagonal input passes two of these
            // checks and moves the camera on both axes in the same frame.
            if (CrossPlatformInputManager.GetAxis("Vertical") > 0.7)
            {
				if (yuzey1.activeSelf) {
					kameraADA1.transform.position += new Vector3 (0f, 0f, 1.3f);
				} else {
					kameraADA2.transform.position += new Vector3 (0f, 0f, 1.3f);
				}
			}
			if (CrossPlatformInputManager.GetAxis ("Vertical") < -0.7) {
				if (yuzey1.activeSelf) {
					kameraADA1.transform.position -= new Vector3 (0f, 0f, 1.3f);
				} else {
					kameraADA2.transform.position -= new Vector3 (0f, 0f, 1.3f);
				}
			}
				
			if (CrossPlatformInputManager.GetAxis ("Horizontal") > 0.7) {
				if (yuzey1.activeSelf) {
					kameraADA1.transform.position += new Vector3 (1.3f, 0f, 0f);
				} else {
					kameraADA2.transform.position += new Vector3 (1.3f, 0f, 0f);
				}
			}

			if (CrossPlatformInputManager.GetAxis ("Horizontal") < -0.7) {
				if (yuzey1.activeSelf) {
					kameraADA1.transform.position -= new Vector3 (1.3f, 0f, 0f);
				} else {
					kameraADA2.transform.position -= new Vector3 (1.3f, 0f, 0f);
				}
			} else if (CrossPlatformInputManager.GetAxis ("Vertical") == 0 && CrossPlatformInputManager.GetAxis ("Horizontal") == 0) {
				// Reached only when Horizontal is not below -0.7 and both axes read exactly 0,
				// meaning the stick is released. The camera then snaps back to its stored X/Y/Z
				// fields instead of staying where it was panned.
				if (yuzey1.activeSelf) {
					kameraADA1.transform.position = new Vector3 (kameraADA1X, kameraADA1Y, kameraADA1Z);
				} else {
					kameraADA2.transform.position=new Vector3(kameraADA2X,kameraADA2Y,kameraADA2Z);
				}
			}

		}    
        // Keeps exactly one of the two background sound objects active, matching the active
        // surface. The timing block further down may switch arkaplanSes again in the same frame.
        if (yuzey1.activeSelf)
        {
            arkaplanSes.SetActive(true);
            arkaplanSes2.SetActive(false);
        }
        else
        {
            arkaplanSes.SetActive(false);
            arkaplanSes2.SetActive(true);
        }

        // b1–b30 spin about Y at 50 degrees per second. The angle is scaled by Time.deltaTime, so
        // the speed does not depend on frame rate, and the objects stop while timeScale is 0.
        b1.transform.Rotate(new Vector3(0, Time.deltaTime * 50, 0));
        b2.transform.Rotate(new Vector3(0, Time.deltaTime * 50, 0));
        b3.transform.Rotate(new Vector3(0, Time.deltaTime * 50, 0));
        b4.transform.Rotate(new Vector3(0, Time.deltaTime * 50, 0));
        b5.transform.Rotate(new Vector3(0, Time.deltaTime * 50, 0));
        b6.transform.Rotate(new Vector3(0, Time.deltaTime * 50, 0));
        b7.transform.Rotate(new Vector3(0, Time.deltaTime * 50, 0));
        b8.transform.Rotate(new Vector3(0, Time.deltaTime * 50, 0));
        b9.transform.Rotate(new Vector3(0, Time.deltaTime * 50, 0));
        b10.transform.Rotate(new Vector3(0, Time.deltaTime * 50, 0));
        b11.transform.Rotate(new Vector3(0, Time.deltaTime * 50, 0));
        b12.transform.Rotate(new Vector3(0, Time.deltaTime * 50, 0));
        b13.transform.Rotate(new Vector3(0, Time.deltaTime * 50, 0));
        b14.transform.Rotate(new Vector3(0, Time.deltaTime * 50, 0));
        b15.transform.Rotate(new Vector3(0, Time.deltaTime * 50, 0));
        b16.transform.Rotate(new Vector3(0, Time.deltaTime * 50, 0));
        b17.transform.Rotate(new Vector3(0, Time.deltaTime * 50, 0));
        b18.transform.Rotate(new Vector3(0, Time.deltaTime * 50, 0));
        b19.transform.Rotate(new Vector3(0, Time.deltaTime * 50, 0));
        b20.transform.Rotate(new Vector3(0, Time.deltaTime * 50, 0));
        b21.transform.Rotate(new Vector3(0, Time.deltaTime * 50, 0));
        b22.transform.Rotate(new Vector3(0, Time.deltaTime * 50, 0));
        b23.transform.Rotate(new Vector3(0, Time.deltaTime * 50, 0));
        b24.transform.Rotate(new Vector3(0, Time.deltaTime * 50, 0));
        b25.transform.Rotate(new Vector3(0, Time.deltaTime * 50, 0));
        b26.transform.Rotate(new Vector3(0, Time.deltaTime * 50, 0));
        b27.transform.Rotate(new Vector3(0, Time.deltaTime * 50, 0));
        b28.transform.Rotate(new Vector3(0, Time.deltaTime * 50, 0));
        b29.transform.Rotate(new Vector3(0, Time.deltaTime * 50, 0));
        b30.transform.Rotate(new Vector3(0, Time.deltaTime * 50, 0));
        // a1–a30 and s1–s15 spin about X at the same 50 degrees per second. a31–a60, which the
        // timer below reactivates, are not rotated here.
        a1.transform.Rotate(new Vector3(Time.deltaTime * 50,0, 0));
        a2.transform.Rotate(new Vector3(Time.deltaTime * 50, 0, 0));
        a3.transform.Rotate(new Vector3(Time.deltaTime * 50,0, 0));
        a4.transform.Rotate(new Vector3(Time.deltaTime * 50,0, 0));
        a5.transform.Rotate(new Vector3(Time.deltaTime * 50,0, 0));
        a6.transform.Rotate(new Vector3(Time.deltaTime * 50, 0, 0));
        a7.transform.Rotate(new Vector3(Time.deltaTime * 50,0, 0));
        a8.transform.Rotate(new Vector3(Time.deltaTime * 50, 0, 0));
        a9.transform.Rotate(new Vector3(Time.deltaTime * 50,0, 0));
        a10.transform.Rotate(new Vector3( Time.deltaTime *50,0, 0));
        a11.transform.Rotate(new Vector3(Time.deltaTime * 50,0, 0));
        a12.transform.Rotate(new Vector3(Time.deltaTime * 50,0, 0));
        a13.transform.Rotate(new Vector3(Time.deltaTime * 50,0, 0));
        a14.transform.Rotate(new Vector3(Time.deltaTime * 50,0, 0));
        a15.transform.Rotate(new Vector3(Time.deltaTime * 50,0, 0));
        a16.transform.Rotate(new Vector3(Time.deltaTime * 50,0, 0));
        a17.transform.Rotate(new Vector3(Time.deltaTime * 50,0, 0));
        a18.transform.Rotate(new Vector3(Time.deltaTime * 50,0, 0));
        a19.transform.Rotate(new Vector3(Time.deltaTime * 50, 0, 0));
        a20.transform.Rotate(new Vector3(Time.deltaTime * 50, 0, 0));
        a21.transform.Rotate(new Vector3(Time.deltaTime * 50,0, 0));
        a22.transform.Rotate(new Vector3(Time.deltaTime * 50,0, 0));
        a23.transform.Rotate(new Vector3(Time.deltaTime * 50,0, 0));
        a24.transform.Rotate(new Vector3(Time.deltaTime * 50,0, 0));
        a25.transform.Rotate(new Vector3(Time.deltaTime * 50,0, 0));
        a26.transform.Rotate(new Vector3(Time.deltaTime * 50, 0, 0));
        a27.transform.Rotate(new Vector3(Time.deltaTime * 50, 0, 0));
        a28.transform.Rotate(new Vector3(Time.deltaTime * 50, 0, 0));
        a29.transform.Rotate(new Vector3(Time.deltaTime * 50, 0, 0));
        a30.transform.Rotate(new Vector3(Time.deltaTime * 50, 0, 0));
        s1.transform.Rotate(new Vector3(Time.deltaTime * 50, 0, 0));
        s2.transform.Rotate(new Vector3(Time.deltaTime * 50, 0, 0));
        s3.transform.Rotate(new Vector3(Time.deltaTime * 50, 0, 0));
        s4.transform.Rotate(new Vector3(Time.deltaTime * 50, 0, 0));
        s5.transform.Rotate(new Vector3(Time.deltaTime * 50, 0, 0));
        s6.transform.Rotate(new Vector3(Time.deltaTime * 50, 0, 0));
        s7.transform.Rotate(new Vector3(Time.deltaTime * 50, 0, 0));
        s8.transform.Rotate(new Vector3(Time.deltaTime * 50, 0, 0));
        s9.transform.Rotate(new Vector3(Time.deltaTime * 50, 0, 0));
        s10.transform.Rotate(new Vector3(Time.deltaTime * 50, 0, 0));
        s11.transform.Rotate(new Vector3(Time.deltaTime * 50, 0, 0));
        s12.transform.Rotate(new Vector3(Time.deltaTime * 50, 0, 0));
        s13.transform.Rotate(new Vector3(Time.deltaTime * 50, 0, 0));
        s14.transform.Rotate(new Vector3(Time.deltaTime * 50, 0, 0));
        s15.transform.Rotate(new Vector3(Time.deltaTime * 50, 0, 0));
        kapSayacMetin.text = sayac.ToString();
        // Shows hak hearts out of three. A value outside 0–3 matches no branch and leaves the
        // hearts as they were last set.
        if (hak == 2)
        {
            kalp3.SetActive(false);
            kalp2.SetActive(true);
            kalp1.SetActive(true);
        }
        else if (hak == 1)
        {
            kalp3.SetActive(false);
            kalp2.SetActive(false);
            kalp1.SetActive(true);
        }
        else if (hak == 0)
        {
            kalp3.SetActive(false);
            kalp2.SetActive(false);
            kalp1.SetActive(false);
        }
        else if (hak == 3)
        {
            kalp3.SetActive(true);
            kalp2.SetActive(true);
            kalp1.SetActive(true);
        }
        // Removing each handler before adding it keeps one registration per handler, so a click
        // calls it once and not once per elapsed frame.
        cocuk.onClick.RemoveListener(cocukFonk);
        cocuk.onClick.AddListener(cocukFonk);
        buyuk.onClick.RemoveListener(buyukFonk);
        buyuk.onClick.AddListener(buyukFonk);
        level1.onClick.RemoveListener(level1Fonk);
        level1.onClick.AddListener(level1Fonk);
        level2.onClick.RemoveListener(level2Fonk);
        level2.onClick.AddListener(level2Fonk);
        level3.onClick.RemoveListener(level3Fonk);
        level3.onClick.AddListener(level3Fonk);
        // sureBidon accumulates scaled seconds while the flag is set, and this method never resets
        // it. After 30 seconds, b1–b30 are therefore set active on every following frame while
        // sureBidonAcik stays true, which restores any that were hidden in the meantime.
        if (sureBidonAcik)
        {
            sureBidon = sureBidon + Time.deltaTime;
            if (sureBidon >= 30f)
            {
                b1.SetActive(true);
                b2.SetActive(true);
                b3.SetActive(true);
                b4.SetActive(true);
                b5.SetActive(true);
                b6.SetActive(true);
                b7.SetActive(true);
                b8.SetActive(true);
                b9.SetActive(true);
                b10.SetActive(true);
                b11.SetActive(true);
                b12.SetActive(true);
                b13.SetActive(true);
                b14.SetActive(true);
                b15.SetActive(true);
                b16.SetActive(true);
                b17.SetActive(true);
                b18.SetActive(true);
                b19.SetActive(true);
                b20.SetActive(true);
                b21.SetActive(true);
                b22.SetActive(true);
                b23.SetActive(true);
                b24.SetActive(true);
                b25.SetActive(true);
                b26.SetActive(true);
                b27.SetActive(true);
                b28.SetActive(true);
                b29.SetActive(true);
                b30.SetActive(true);

            }
        }
        // Uses the same 30-second pattern with its own timer, restoring a1–a60 and s1–s15.
        if (sureAltinAcik)
        {
            sureAltin = sureAltin + Time.deltaTime;
            if (sureAltin >= 30f)
            {
                a1.SetActive(true);
                a2.SetActive(true);
                a3.SetActive(true);
                a4.SetActive(true);
                a5.SetActive(true);
                a6.SetActive(true);
                a7.SetActive(true);
                a8.SetActive(true);
                a9.SetActive(true);
                a10.SetActive(true);
                a11.SetActive(true);
                a12.SetActive(true);
                a13.SetActive(true);
                a14.SetActive(true);
                a15.SetActive(true);
                a16.SetActive(true);
                a17.SetActive(true);
                a18.SetActive(true);
                a19.SetActive(true);
                a20.SetActive(true);
                a21.SetActive(true);
                a22.SetActive(true);
                a23.SetActive(true);
                a24.SetActive(true);
                a25.SetActive(true);
                a26.SetActive(true);
                a27.SetActive(true);
                a28.SetActive(true);
                a29.SetActive(true);
                a30.SetActive(true);
                s1.SetActive(true);
                s2.SetActive(true);
                s3.SetActive(true);
                s4.SetActive(true);
                s5.SetActive(true);
                s6.SetActive(true);
                s7.SetActive(true);
                s8.SetActive(true);
                s9.SetActive(true);
                s10.SetActive(true);
                s11.SetActive(true);
                s12.SetActive(true);
                s13.SetActive(true);
                s14.SetActive(true);
                s15.SetActive(true);
				a31.SetActive(true);
				a32.SetActive(true);
				a33.SetActive(true);
				a34.SetActive(true);
				a35.SetActive(true);
				a36.SetActive(true);
				a37.SetActive(true);
				a38.SetActive(true);
				a39.SetActive(true);
				a40.SetActive(true);
				a41.SetActive(true);
				a42.SetActive(true);
				a43.SetActive(true);
				a44.SetActive(true);
				a45.SetActive(true);
				a46.SetActive(true);
				a47.SetActive(true);
				a48.SetActive(true);
				a49.SetActive(true);
				a50.SetActive(true);
				a51.SetActive(true);
				a52.SetActive(true);
				a53.SetActive(true);
				a54.SetActive(true);
				a55.SetActive(true);
				a56.SetActive(true);
				a57.SetActive(true);
				a58.SetActive(true);
				a59.SetActive(true);
				a60.SetActive(true);

            }
        }
        // step drives the lighting in phases. Below 0.4 nothing changes; 0.4–0.7 tints red;
        // 0.7–1.3 darkens; above 1.3, step2 runs from 1 down to 0 to bring the light back, and
        // then both reset.
        if (sureacik)
        {
            // step rises by 1/(400·duration) per second. With duration = 1, it reaches 0.4 after
            // 160 s and 1.3 after 520 s.
            step = step + (Time.deltaTime / duration)/400;
            // Ambient and sun colour go from white toward red with t = step - 0.3, which is 0.1 to
            // 0.4 across this range. Exposure falls from 0.9 to 0.6.
            if (step >= 0.4 && step <= 0.7) {
                RenderSettings.ambientLight = Color.Lerp (Color.white, Color.red, step-0.3f);
                gunes.color = Color.Lerp (Color.white, Color.red, step - 0.3f);
                RenderSettings.skybox.SetColor ("_SkyTint", Color.Lerp (Color.gray, Color.white, step));
                RenderSettings.skybox.SetFloat ("_Exposure", 1.3f - step);
				

            } else if (step > 0.7 && step <= 1.3) {
                // Here t = step - 0.3 runs from 0.4 to 1.0. Color.Lerp clamps t to [0, 1], so the
                // text is fully red at step 1.3.
                mesafeMetin.color = Color.Lerp (Color.white, Color.red, step-0.3f);
				onFar.SetActive (true);
				// The far plane shrinks linearly, from 53 at step 0.7 to 47 at step 1.3.
				kamera2.far = 60f - step*10;
				// Inside this branch step is already above 0.7, so the first test holds only for
				// 0.7 < step ≤ 0.75. The sound is on for that slice and off after it.
				if (step >= 0.65 && step <= 0.75) {
					arkaplanSes.SetActive (true);
				} else if (step > 0.75) {
					arkaplanSes.SetActive (false);

				}
                // Fades from the colour in renk to black over t = 0.4 to 1.0. The skybox exposure,
                // 1.3 - step, reaches 0 at step 1.3.
                RenderSettings.ambientLight = Color.Lerp (renk, Color.black, step - 0.3f);
				gunes.color = Color.Lerp (renk, Color.black, step-0.3f);
				// The tint reaches black at step 1 (t = 1). Beyond that the update is skipped and
				// the last black value stays.
				if (step <= 1f) {
					RenderSettings.skybox.SetColor ("_SkyTint", Color.Lerp (Color.white, Color.black, step));
				} 
				RenderSettings.skybox.SetFloat ("_Exposure",1.3f-step);
			} else if (step > 1.3) {
				// Far plane and sound are chosen from step2 before it is decremented this frame,
				// and the step >= 1.3 tests are always true in this branch. Example: step2 0.65
				// gives far 65 with sound on; 0.5 gives far 85 with onFar off. Exactly 0.6 matches
				// no case and keeps the previous settings.
				if (step2 < 0.6) {
					onFar.SetActive (false);
					arkaplanSes.SetActive (true);
					kamera2.far = 85f;
				} else if (step >= 1.3 && step2 >= 0.7) {
					arkaplanSes.SetActive (false);
					kamera2.far = 47f;
				} else if (step >= 1.3 && step2 > 0.6 && step2 < 0.7) {
					arkaplanSes.SetActive (true);
					kamera2.far = 65f;
				}


				// step2 falls by 1/(50·duration) per second, eight times faster than step rises.
				// With duration = 1, this recovery phase lasts 50 s.
				step2 = step2 - (Time.deltaTime / duration)/50;
                // As t = step2 falls from 1 to 0, the light goes from black back to white, and
                // exposure 1 - step2 rises from 0 to 1.
                RenderSettings.ambientLight = Color.Lerp (Color.white, Color.black, step2);
				gunes.color = Color.Lerp (Color.white, Color.black, step2);
				RenderSettings.skybox.SetColor ("_SkyTint", Color.Lerp (Color.gray,Color.black, step2));
				RenderSettings.skybox.SetFloat ("_Exposure",  1f-step2);
				// Resetting step2 to 1 makes the next pass through the recovery phase start again
				// from full black.
				if (step2 <= 0f) {
                    step = 0f;
                    step2 = 1f;
                }
            }
            puanmetin.text = puan.ToString();
            puanmetin.fontSize = 100;
            suremetin.fontSize = 100;
            // suref counts down in scaled seconds and sure is its ceiling. So 9.2 shows 10, and
            // sure becomes 0 once suref is in (-1, 0].
            suref = suref - Time.deltaTime;
            sure = (int)(Mathf.Ceil(suref));
            suremetin.text = sure.ToString();
            // Shrinks the x scale by 0.003 per scaled second, so a bar starting at scale 1 would
            // reach 0 after about 333 s.
            fuel_gosterge.transform.localScale = fuel_gosterge.transform.localScale - new Vector3(Time.deltaTime * 0.003f, 0f, 0f);
            // These are the warning windows just below 0.2, 0.1, 0.05 and 0.02. The sound plays
            // once as the bar enters one. At 0.003 per second, the 0.005-wide windows last about
            // 1.7 seconds, and the 0.0005-wide window about 0.17 seconds.
            if ((fuel_gosterge.transform.localScale.x <= 0.2 && fuel_gosterge.transform.localScale.x >= 0.195) || (fuel_gosterge.transform.localScale.x <= 0.1 && fuel_gosterge.transform.localScale.x >= 0.095) || (fuel_gosterge.transform.localScale.x <= 0.05 && fuel_gosterge.transform.localScale.x >= 0.0495) || (fuel_gosterge.transform.localScale.x <= 0.02 && fuel_gosterge.transform.localScale.x >= 0.0195))
            {
                // Only the warning windows set the colour to red; nothing in this method sets it
                // back.
                fuel_gosterge.GetComponent<Image>().material.color=Color.red;
                if (!yakitUyariKontrol)
                    AudioSource.PlayClipAtPoint(fuelUyari, this.transform.position, volume*3);
                yakitUyariKontrol = true;
            }
            else
            {
                // Clearing the flag between windows is what lets the next window play its sound
                // again.
                yakitUyariKontrol = false;
            }
            // sure is an integer, so each condition matches only 29, 19 or 9. The warning plays
            // once as each of those seconds starts.
            if ((sure < 30 && sure > 28) || (sure < 20 && sure > 18) || (sure < 10 && sure > 8))
            {
                if (!sureUyariKontrol)
                    AudioSource.PlayClipAtPoint(sureUyari, this.transform.position, volume*2);
                sureUyariKontrol = true;
            }
            else
            {
                sureUyariKontrol = false;
            }
            // Runs every frame while menuPanelKontrol is set. It re-shows the menu with the score
            // text and re-registers its two buttons with the same remove-then-add pattern.
            if (menuPanelKontrol)
            {
                menupanel.SetActive(true);
                sonucpuan.fontSize = 500;
                sonucpuan.text = "PUANINIZ="+puan.ToString();
                cikis.onClick.RemoveListener(cikisyap);
                cikis.onClick.AddListener(cikisyap);
                yeni.onClick.RemoveListener(yenioyun);
                yeni.onClick.AddListener(yenioyun);
                devamOyunKontrol = true;
            }
            // Any single condition ends the game: time up, no hak left, the fuel bar at or below
            // 0, or either finish flag. The block keeps being entered on later frames, so
            // sureTamamKontrol guards the one-time work.
            if ((sure == 0 || hak == 0 || fuel_gosterge.transform.localScale.x <= 0f || kazanKontrol || finishKontrol))
            {
                if (!sureTamamKontrol)
                {
                    sureTamamKontrol = true;
                    // With timeScale 0, deltaTime is 0, so the countdown, fuel bar and lighting
                    // above stop changing while the result is shown.
                    Time.timeScale = 0;
                    son = true;
                    // The table is six files: puanN.txt holds the score and adN.txt the name for
                    // rank N, each written as a single line with no newline.
                    string yol1 = Application.persistentDataPath + "/puan1.txt";
                    string isimYol1 = Application.persistentDataPath + "/ad1.txt";
                    string yol2 = Application.persistentDataPath + "/puan2.txt";
                    string isimYol2=Application.persistentDataPath + "/ad2.txt";
                    string yol3 = Application.persistentDataPath + "/puan3.txt";
                    string isimYol3 = Application.persistentDataPath + "/ad3.txt";
                    // If either file of a rank is missing, both are recreated with the name "..."
                    // and a default score (3, 2 and 1 for ranks 1–3), so the reads below find a
                    // parseable line on first run. File.CreateText overwrites the surviving file
                    // of the pair.
                    if (!File.Exists(yol1) || !File.Exists(isimYol1))
                    {
                        StreamWriter isimyaz = File.CreateText(isimYol1);
                        StreamWriter puanyaz = File.CreateText(yol1);
                        isimyaz.Write("...");
                        puanyaz.Write("3");
                        puanyaz.Close();
                        isimyaz.Close();
                    }
                    if (!File.Exists(yol2) || !File.Exists(isimYol2))
                    {
                        StreamWriter isimyaz2 = File.CreateText(isimYol2);
                        StreamWriter puanyaz2 = File.CreateText(yol2);
                        isimyaz2.Write("...");
                        puanyaz2.Write("2");
                        puanyaz2.Close();
                        isimyaz2.Close();
                    }
                    if (!File.Exists(yol3) || !File.Exists(isimYol3))
                    {
                        StreamWriter isimyaz3 = File.CreateText(isimYol3);
                        StreamWriter puanyaz3 = File.CreateText(yol3);
                        isimyaz3.Write("...");
                        puanyaz3.Write("1");
                        puanyaz3.Close();
                        isimyaz3.Close();
                    }
                    // The second argument only turns on byte order mark detection. Int32.Parse
                    // throws if a score file does not hold an integer, and the end screen would
                    // then not be built.
                    StreamReader streamReader = new StreamReader(yol1, true);
                    StreamReader streamReader2 = new StreamReader(yol2, true);
                    StreamReader streamReader3 = new StreamReader(yol3, true);
                    StreamReader isimReader = new StreamReader(isimYol1, true);
                    StreamReader isimReader2 = new StreamReader(isimYol2, true);
                    StreamReader isimReader3 = new StreamReader(isimYol3, true);
                    int eskiPuan = Int32.Parse(streamReader.ReadLine());
                    int eskiPuan2 = Int32.Parse(streamReader2.ReadLine());
                    int eskiPuan3 = Int32.Parse(streamReader3.ReadLine());
                    string eskiIsim = isimReader.ReadLine();
                    string eskiIsim2 = isimReader2.ReadLine();
                    string eskiIsim3 = isimReader3.ReadLine();
                    streamReader.Close();
                    streamReader2.Close();
                    streamReader3.Close();
                    isimReader.Close();
                    isimReader2.Close();
                    isimReader3.Close();
                    // All six files are deleted and reopened with append writers, so they start
                    // empty. Each branch below must write and close all six; otherwise a rank
                    // would be left empty and fail to parse the next time.
                    File.Delete(yol1);
                    File.Delete(isimYol1);
                    File.Delete(yol2);
                    File.Delete(isimYol2);
                    File.Delete(yol3);
                    File.Delete(isimYol3);
                    TextWriter yaz = new StreamWriter(yol1,true);
                    TextWriter yazisim = new StreamWriter(isimYol1,true);
                    TextWriter yaz2 = new StreamWriter(yol2,true);
                    TextWriter yazisim2 = new StreamWriter(isimYol2,true);
                    TextWriter yaz3 = new StreamWriter(yol3,true);
                    TextWriter yazisim3 = new StreamWriter(isimYol3,true);
                    // Each branch places the new score at one rank. Ties go to the higher rank:
                    // the test is >= against that rank and > against the lower ones. Example with
                    // table 50/40/30: 60 gives 60/50/40, 45 gives 50/45/40, and 35 gives 50/40/35.
                    // A score of 20, or a score already written (puanYazKontrol), leaves the table
                    // unchanged.
                    if (!puanYazKontrol && puan >= eskiPuan && puan>eskiPuan2 && puan>eskiPuan3)
                    {
                        yazisim.Write(isim);
                        yazisim.Close();
                        yaz.Write(puan);
                        puanYazKontrol = true;
                        yaz.Close();
                        // Rank 3 is filled from the old rank 2 before rank 2 is overwritten from
                        // rank 1. Doing it the other way round would copy the old first score into
                        // both lower ranks.
                        eskiPuan3 = eskiPuan2;
                        yaz3.Write(eskiPuan3);
                        yaz3.Close();
                        eskiIsim3 = eskiIsim2;
                        yazisim3.Write(eskiIsim3);
                        yazisim3.Close();
                        eskiPuan2 = eskiPuan;
                        yaz2.Write(eskiPuan2);
                        yaz2.Close();
                        eskiIsim2 = eskiIsim;
                        yazisim2.Write(eskiIsim2);
                        yazisim2.Close();
                        tamamPanel.SetActive(true);
                        metin2.text = "--- EN YÜKSEK 3 SKOR --- \n 1-" + isim + "=" + puan.ToString() + "\n 2-" +eskiIsim2+"="+ eskiPuan2.ToString() + "\n 3-" +eskiIsim3+"="+ eskiPuan3.ToString();

                    }
                    else if (!puanYazKontrol && puan < eskiPuan && puan >= eskiPuan2 && puan>eskiPuan3)
                    {
                        // The new score takes rank 2: the old rank 2 moves to 3, the old rank 3 is
                        // dropped, and rank 1 is rewritten unchanged.
                        yaz2.Write(puan);
                        puanYazKontrol = true;
                        yaz2.Close();
                        yazisim2.Write(isim);
                        yazisim2.Close();
                        eskiPuan3 = eskiPuan2;
                        yaz3.Write(eskiPuan3);
                        yaz3.Close();
                        eskiIsim3 = eskiIsim2;
                        yazisim3.Write(eskiIsim3);
                        yazisim3.Close();
                        yaz.Write(eskiPuan);
                        puanYazKontrol = true;
                        yaz.Close();
                        yazisim.Write(eskiIsim);
                        yazisim.Close();
                        tamamPanel.SetActive(true);
                        metin2.text = "--- EN YÜKSEK 3 SKOR ---  \n 1-" + eskiIsim + "=" + eskiPuan.ToString() + "\n 2-" + isim + "=" + puan.ToString() + "\n 3-" + eskiIsim3 + "=" + eskiPuan3.ToString();

                    }
                    else if (!puanYazKontrol && puan < eskiPuan && puan < eskiPuan2 && puan >= eskiPuan3)
                    {
                        // The new score replaces rank 3; ranks 1 and 2 are rewritten as read.
                        yaz3.Write(puan);
                        puanYazKontrol = true;
                        yaz3.Close();
                        yazisim3.Write(isim);
                        yazisim3.Close();
                        yaz.Write(eskiPuan);
                        puanYazKontrol = true;
                        yaz.Close();
                        yazisim.Write(eskiIsim);
                        yazisim.Close();
                        yaz2.Write(eskiPuan2);
                        puanYazKontrol = true;
                        yaz2.Close();
                        yazisim2.Write(eskiIsim2);
                        yazisim2.Close();
                        tamamPanel.SetActive(true);
                        metin2.text = "--- EN YÜKSEK 3 SKOR ---  \n 1-" + eskiIsim + "=" + eskiPuan.ToString() +"\n 2-"+eskiIsim2+"="+eskiPuan2.ToString()+ "\n 3-" + isim + "=" + puan.ToString();
                    }
                    else
                    {
                        // No rank changes, but the files were deleted above, so all six values are
                        // written back as read.
                        yaz.Write(eskiPuan);
                        puanYazKontrol = true;
                        yaz.Close();
                        yazisim.Write(eskiIsim);
                        yazisim.Close();
                        yaz2.Write(eskiPuan2);
                        puanYazKontrol = true;
                        yaz2.Close();
                        yazisim2.Write(eskiIsim2);
                        yazisim2.Close();
                        yaz3.Write(eskiPuan3);
                        puanYazKontrol = true;
                        yaz3.Close();
                        yazisim3.Write(eskiIsim3);
                        yazisim3.Close();
                        tamamPanel.SetActive(true);
                        metin2.text = "--- EN YÜKSEK 3 SKOR --- \n 1-" + eskiIsim + "=" + eskiPuan+"\n 2-"+eskiIsim2+"="+eskiPuan2+ "\n 3-" +eskiIsim3+"="+ eskiPuan3;
                    }
                    // Registers kapatFonk on soruTamam once, as part of the one-time end-screen
                    // setup.
                    soruTamam.onClick.RemoveListener(kapatFonk);
                    soruTamam.onClick.AddListener(kapatFonk);

                }
            }
        }

    }
}
