/*
 * Reacts to the player's car entering trigger colliders. One OnTriggerEnter compares the other
 * object's tag and runs only the first matching branch of a single if/else-if chain. Pickups
 * change the shared score puan, the time suref and a fuel gauge, and most prices and rewards scale
 * with (sayac+1) and level. Obstacle triggers swap which of two scene groups is active. Capsule
 * contacts raise sayac, freeze the car through araba, fill the quiz panel and its four buttons,
 * wire click handlers and move kripteks_kapsul on. Most branches also need sureacik, which the
 * start trigger sets.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class kontrol : MonoBehaviour
{
	/// <summary>
	/// Unity calls this each time another collider enters a trigger on this object, and staying
	/// inside does not call it again. The branches are tested from the top and at most one runs, so
	/// their order matters. A fuel can or clock the player cannot afford fails its own branch and
	/// falls through to the shared shortage branch further down. A tag that matches no branch does
	/// nothing. So does a gated branch reached while sureacik is false, because the shortage branch
	/// needs sureacik as well.
	/// </summary>
	public void OnTriggerEnter(Collider temas)
    {
        // The can price grows with both counters. At sayac 2 and level 1 it is (2+1)*1500*1 =
        // 4500, and at level 2 it is 9000. The score is compared before it is reduced, so this
        // branch can bring puan to exactly 0 but never below it. With puan 4499 in the first case
        // the branch is skipped and the shortage branch below takes the contact.
        if (temas.gameObject.CompareTag("bidon") && sureacik && puan >=(sayac+1)* 1500 * level)
        {
            // The same product is computed again rather than stored. A change to the price formula
            // has to be made here, in the condition above, in the shortage test and in the
            // floating text, or the charge, the check and the message will disagree.
            puan = puan - (sayac + 1) * 1500 * level;
            // The label is rewritten straight from puan, so it always shows the value after the
            // charge.
            puanmetin.text = puan.ToString();
            // Every score update in this method also sets the label's font size to 100, so a size
            // set anywhere else is replaced on the next pickup.
            puanmetin.fontSize = 100;
            // Each can adds 0.5 to the gauge's x scale and leaves y and z alone. Starting from 0.3
            // the gauge grows to 0.8. A second can would reach 1.3, which the cap below brings
            // back to 1.
            fuel_gosterge.transform.localScale += new Vector3(0.5f, 0, 0);
            // The tint goes through the Image component's material, so the material's color is
            // what changes, not the Image's own color property.
            fuel_gosterge.GetComponent<Image>().material.color = Color.cyan;
            // The x scale is capped at 1 and y and z are reset to the gauge's base proportions.
            // The collected can is hidden below whether or not the gauge was capped.
            if (fuel_gosterge.transform.localScale.x >= 1)
            {
                // A new vector is assigned, so all three axes are replaced at once. y and z go
                // back to 0.43 and 1.16 even if something else had changed them.
                fuel_gosterge.transform.localScale = new Vector3(1f, 0.43f, 1.16f);
            }
            // The can is matched by its exact object name against the fields b1 to b30, and only
            // that object is deactivated. A can with the bidon tag but a name outside this list is
            // still charged for and still refuels, and it stays active, so entering it again
            // repeats the purchase. C# string equality is ordinal and case-sensitive, so a name
            // such as "B1" matches none of these.
            if (temas.gameObject.name == "b1")
            {
                // Deactivating the can also disables its collider, so this trigger cannot fire
                // again for the same can while it stays inactive.
                b1.SetActive(false);
            }
            else if (temas.gameObject.name == "b2")
            {
                b2.SetActive(false);
            }
            else if (temas.gameObject.name == "b3")
            {
                b3.SetActive(false);
            }
            else if (temas.gameObject.name == "b4")
            {
                b4.SetActive(false);
            }
            else if (temas.gameObject.name == "b5")
            {
                b5.SetActive(false);
            }
            else if (temas.gameObject.name == "b6")
            {
                b6.SetActive(false);
            }
            else if (temas.gameObject.name == "b7")
            {
                b7.SetActive(false);
            }
            else if (temas.gameObject.name == "b8")
            {
                b8.SetActive(false);
            }
            else if (temas.gameObject.name == "b9")
            {
                b9.SetActive(false);
            }
            else if (temas.gameObject.name == "b10")
            {
                b10.SetActive(false);
            }
            else if (temas.gameObject.name == "b11")
            {
                b11.SetActive(false);
            }
            else if (temas.gameObject.name == "b12")
            {
                b12.SetActive(false);
            }
            else if (temas.gameObject.name == "b13")
            {
                b13.SetActive(false);
            }
            else if (temas.gameObject.name == "b14")
            {
                b14.SetActive(false);
            }
            else if (temas.gameObject.name == "b15")
            {
                b15.SetActive(false);
            }
            else if (temas.gameObject.name == "b16")
            {
                b16.SetActive(false);
            }
            else if (temas.gameObject.name == "b17")
            {
                b17.SetActive(false);
            }
            else if (temas.gameObject.name == "b18")
            {
                b18.SetActive(false);
            }
            else if (temas.gameObject.name == "b19")
            {
                b19.SetActive(false);
            }
            else if (temas.gameObject.name == "b20")
            {
                b20.SetActive(false);
            }
            else if (temas.gameObject.name == "b21")
            {
                b21.SetActive(false);
            }
            else if (temas.gameObject.name == "b22")
            {
                b22.SetActive(false);
            }
            else if (temas.gameObject.name == "b23")
            {
                b23.SetActive(false);
            }
            else if (temas.gameObject.name == "b24")
            {
                b24.SetActive(false);
            }
            else if (temas.gameObject.name == "b25")
            {
                b25.SetActive(false);
            }
            else if (temas.gameObject.name == "b26")
            {
                b26.SetActive(false);
            }
            else if (temas.gameObject.name == "b27")
            {
                b27.SetActive(false);
            }
            else if (temas.gameObject.name == "b28")
            {
                b28.SetActive(false);
            }
            else if (temas.gameObject.name == "b29")
            {
                b29.SetActive(false);
            }
            else if (temas.gameObject.name == "b30")
            {
                b30.SetActive(false);
            }
            // Both fields are set on every purchase. The flag is raised and sureBidon is reset to
            // 0 rather than added to, so a second can bought while the first is still being
            // counted starts the count over.
            sureBidonAcik = true;
            sureBidon = 0;
            // PlayClipAtPoint makes a temporary audio source at the car's position at this moment.
            // It does not follow the car, so the sound stays where the can was taken. The volume
            // is five times the shared volume field.
            AudioSource.PlayClipAtPoint(fuelSes, transform.position, volume * 5f);
            // The floating text object is switched on here and is not switched off anywhere in
            // this method.
            arabaMetin.SetActive(true);
            // The floating text repeats the price formula, so the player sees the amount just
            // charged. At sayac 2 and level 1 the text reads "+ Yakıt ve -4500 Puan". The second
            // semicolon is an empty statement.
            arabaMetin.GetComponent<TextMesh>().text = "+ Yakıt ve -"+ ((sayac + 1) * 1500 * level).ToString() + " Puan"; ;
            // Invoke finds DisableText by its name on this component and calls it after 3 seconds
            // of scaled game time. Because the name is a string, renaming that method breaks the
            // call without a compile error. Each pickup queues its own call, so two pickups within
            // 3 seconds lead to two calls.
            Invoke("DisableText", 3);
        }else if (temas.gameObject.CompareTag("engelBas") || temas.gameObject.tag=="engelSon")
        {
            // The start and end markers both enable both crossing triggers, engel2 and engel3.
            // Each of those hides the other when it is entered, so the one the car reaches first
            // decides which scene group is shown, until a marker turns both on again.
            engel3.SetActive(true);
            engel2.SetActive(true);
        }else if (temas.gameObject.CompareTag("engel2"))
        {
            // Entering engel2 shows the first surface and its contents, hides the second surface,
            // its contents and the barrier, and then hides engel3. Driving on therefore cannot
            // flip the scenery back until a start or end marker enables engel3 again.
            yuzey2.SetActive(false);
            bariyer.SetActive(false);
            sahne2dekiler.SetActive(false);
            yuzey1.SetActive(true);
            sahne1dekiler.SetActive(true);
            engel3.SetActive(false);

        }else if (temas.gameObject.CompareTag("engel3"))
        {
            // The mirror of the engel2 case. The second surface and its contents come back, the
            // first set and the barrier are hidden, and engel2 is hidden so that only a marker can
            // re-arm it.
            yuzey2.SetActive(true);
            bariyer.SetActive(false);
            sahne2dekiler.SetActive(true);
            yuzey1.SetActive(false);
            sahne1dekiler.SetActive(false);
            engel2.SetActive(false);
        }
        else if (temas.gameObject.CompareTag("buyukAltin") && sureacik)
        {
            // The big gold first asks the platform, through Application.OpenURL, to open a fixed
            // external address, and then grants its reward in the same call. This branch needs
            // sureacik but, unlike the gold pieces, has no name check and deactivates nothing.
            Application.OpenURL("https://files.example/open?id=PLACEHOLDER");
            // The reward sound uses three times the shared volume, the same as ordinary gold
            // pieces.
            AudioSource.PlayClipAtPoint(puanSes, transform.position, volume * 3f);
            // A flat 100000 is added whatever sayac and level are. This differs from the gold
            // pieces below, whose reward is scaled.
            puan = puan + 100000;
            puanmetin.text = puan.ToString();
            puanmetin.fontSize = 100;
            // Making the rigidbody kinematic stops physics from moving the car while the result
            // panel is open. Nothing in this method makes it dynamic again.
            araba.isKinematic = true;
            gitPanel.SetActive(true);
            // The panel's text is set after the panel is activated, in the same frame, so the
            // player never sees the old text.
            gitMetin.text = "KAZANDINIZ!!!";
            // The handler is removed before it is added, so gitFonk stays registered once on the
            // button however often this trigger is entered. RemoveListener on a handler that is
            // not registered does nothing.
            git.onClick.RemoveListener(gitFonk);
            git.onClick.AddListener(gitFonk);
            // kazanKontrol and son are set to true here, and this method never sets either of them
            // back to false.
            kazanKontrol = true;
            son = true;
        }
        else if (temas.gameObject.CompareTag("kopru"))
        {
            // The bridge plays the obstacle sound whether or not the player may cross. The test on
            // sayac only decides which message, and whether the capsule appears.
            AudioSource.PlayClipAtPoint(engelSes, transform.position, volume);
            // sayac counts capsules taken at the current level, because the capsule branch resets
            // it to 0 when level goes from 1 to 2. 15 is also the count at which the capsule
            // branch shows its own completion panel instead of a question.
            if (sayac >= 15)
            {
                // Both outcomes freeze the car and open gitPanel. They differ in the message and
                // in whether the capsule is shown.
                araba.isKinematic = true;
                gitPanel.SetActive(true);
                gitMetin.text = "Tebrikler tüm kapsülleri buldunuz. ADA 2'ye gitmek için tıklayınız.";
                // The capsule may have been hidden by the completion case of the capsule branch,
                // so it is turned on again before it is moved.
                kripteks_kapsul.SetActive(true);
                // The capsule is put at a fixed point for this case. That replaces the position
                // the last capsule pickup gave it.
                kripteks_kapsul.transform.position = new Vector3(571.267f, 18.35f, 258.95f);
                // The same remove-then-add step as in the big gold branch keeps one gitFonk
                // registration on the shared button.
                git.onClick.RemoveListener(gitFonk);
                git.onClick.AddListener(gitFonk);
            }
            else
            {
                // When fewer than 15 capsules have been taken, the car is still frozen and the
                // same gitFonk handler is wired. This branch passes nothing to gitFonk about which
                // message was shown.
                araba.isKinematic = true;
                gitPanel.SetActive(true);
                gitMetin.text = "15 kapsulü bulduktan sonra ADA 2'ye gidebilirsiniz.";
                git.onClick.RemoveListener(gitFonk);
                git.onClick.AddListener(gitFonk);
            }

        }
        else if (temas.gameObject.CompareTag("altin") && sureacik)
        {

            // Gold pieces use the same exact-name matching as cans, with a1 to a60. A piece whose
            // name is not listed still pays out and stays active, so it can be collected again on
            // the next entry.
            if (temas.gameObject.name == "a1")
            {
                a1.SetActive(false);
            }
            else if (temas.gameObject.name == "a2")
            {
                a2.SetActive(false);
            }
            else if (temas.gameObject.name == "a3")
            {
                a3.SetActive(false);
            }
            else if (temas.gameObject.name == "a4")
            {
                a4.SetActive(false);
            }
            else if (temas.gameObject.name == "a5")
            {
                a5.SetActive(false);
            }
            else if (temas.gameObject.name == "a6")
            {
                a6.SetActive(false);
            }
            else if (temas.gameObject.name == "a7")
            {
                a7.SetActive(false);
            }
            else if (temas.gameObject.name == "a8")
            {
                a8.SetActive(false);
            }
            else if (temas.gameObject.name == "a9")
            {
                a9.SetActive(false);
            }
            else if (temas.gameObject.name == "a10")
            {
                a10.SetActive(false);
            }
            else if (temas.gameObject.name == "a11")
            {
                a11.SetActive(false);
            }
            else if (temas.gameObject.name == "a12")
            {
                a12.SetActive(false);
            }
            else if (temas.gameObject.name == "a13")
            {
                a13.SetActive(false);
            }
            else if (temas.gameObject.name == "a14")
            {
                a14.SetActive(false);
            }
            else if (temas.gameObject.name == "a15")
            {
                a15.SetActive(false);
            }
            else if (temas.gameObject.name == "a16")
            {
                a16.SetActive(false);
            }
            else if (temas.gameObject.name == "a17")
            {
                a17.SetActive(false);
            }
            else if (temas.gameObject.name == "a18")
            {
                a18.SetActive(false);
            }
            else if (temas.gameObject.name == "a19")
            {
                a19.SetActive(false);
            }
            else if (temas.gameObject.name == "a20")
            {
                a20.SetActive(false);
            }
            else if (temas.gameObject.name == "a21")
            {
                a21.SetActive(false);
            }
            else if (temas.gameObject.name == "a22")
            {
                a22.SetActive(false);
            }
            else if (temas.gameObject.name == "a23")
            {
                a23.SetActive(false);
            }
            else if (temas.gameObject.name == "a24")
            {
                a24.SetActive(false);
            }
            else if (temas.gameObject.name == "a25")
            {
                a25.SetActive(false);
            }
            else if (temas.gameObject.name == "a26")
            {
                a26.SetActive(false);
            }
            else if (temas.gameObject.name == "a27")
            {
                a27.SetActive(false);
            }
            else if (temas.gameObject.name == "a28")
            {
                a28.SetActive(false);
            }
            else if (temas.gameObject.name == "a29")
            {
                a29.SetActive(false);
            }
            else if (temas.gameObject.name == "a30")
            {
                a30.SetActive(false);
            }
            else if (temas.gameObject.name == "a31")
            {
                a31.SetActive(false);
            }
            else if (temas.gameObject.name == "a32")
            {
                a32.SetActive(false);
            }
            else if (temas.gameObject.name == "a33")
            {
                a33.SetActive(false);
            }
            else if (temas.gameObject.name == "a34")
            {
                a34.SetActive(false);
            }
            else if (temas.gameObject.name == "a35")
            {
                a35.SetActive(false);
            }
            else if (temas.gameObject.name == "a36")
            {
                a36.SetActive(false);
            }
            else if (temas.gameObject.name == "a37")
            {
                a37.SetActive(false);
            }
            else if (temas.gameObject.name == "a38")
            {
                a38.SetActive(false);
            }
            else if (temas.gameObject.name == "a39")
            {
                a39.SetActive(false);
            }
            else if (temas.gameObject.name == "a40")
            {
                a40.SetActive(false);
            }
            else if (temas.gameObject.name == "a41")
            {
                a41.SetActive(false);
            }
            else if (temas.gameObject.name == "a42")
            {
                a42.SetActive(false);
            }
            else if (temas.gameObject.name == "a43")
            {
                a43.SetActive(false);
            }
            else if (temas.gameObject.name == "a44")
            {
                a44.SetActive(false);
            }
            else if (temas.gameObject.name == "a45")
            {
                a45.SetActive(false);
            }
            else if (temas.gameObject.name == "a46")
            {
                a46.SetActive(false);
            }
            else if (temas.gameObject.name == "a47")
            {
                a47.SetActive(false);
            }
            else if (temas.gameObject.name == "a48")
            {
                a48.SetActive(false);
            }
            else if (temas.gameObject.name == "a49")
            {
                a49.SetActive(false);
            }
            else if (temas.gameObject.name == "a50")
            {
                a50.SetActive(false);
            }
            else if (temas.gameObject.name == "a51")
            {
                a51.SetActive(false);
            }
            else if (temas.gameObject.name == "a52")
            {
                a52.SetActive(false);
            }
            else if (temas.gameObject.name == "a53")
            {
                a53.SetActive(false);
            }
            else if (temas.gameObject.name == "a54")
            {
                a54.SetActive(false);
            }
            else if (temas.gameObject.name == "a55")
            {
                a55.SetActive(false);
            }
            else if (temas.gameObject.name == "a56")
            {
                a56.SetActive(false);
            }
            else if (temas.gameObject.name == "a57")
            {
                a57.SetActive(false);
            }
            else if (temas.gameObject.name == "a58")
            {
                a58.SetActive(false);
            }
            else if (temas.gameObject.name == "a59")
            {
                a59.SetActive(false);
            }
            else if (temas.gameObject.name == "a60")
            {
                a60.SetActive(false);
            }
            // Every gold piece raises sureAltinAcik and restarts sureAltin at 0 rather than adding
            // to it.
            sureAltinAcik = true;
            sureAltin = 0;
            // The sound plays at the car's position with three times the shared volume, the same
            // as the big gold.
            AudioSource.PlayClipAtPoint(puanSes, transform.position, volume * 3f);
            // The reward uses the same factors as the can price, but with 1000. At sayac 3 and
            // level 2 it is (3+1)*1000*2 = 8000, and at sayac 0 and level 1 it is 1000.
            puan = puan + ((sayac + 1) * 1000 * level);
            puanmetin.text = puan.ToString();
            puanmetin.fontSize = 100;
            arabaMetin.SetActive(true);
            // The floating text shows the amount just added, for example "+8000 Puan" in the case
            // above.
            arabaMetin.GetComponent<TextMesh>().text = "+" + ((sayac + 1) * 1000 * level).ToString() + " Puan";
            // As with cans, DisableText is looked up by name and called 3 seconds later.
            Invoke("DisableText", 3);
        }
        else if (temas.gameObject.CompareTag("saat") && sureacik && puan >= 1000 * level * (sayac+1))
        {
            // A clock is taken only when the player can pay 1000*level*(sayac+1), which uses the
            // same factors as the gold reward. At sayac 0 and level 1 a clock costs 1000, and at
            // sayac 4 and level 2 it costs 10000. Clocks s1 to s30 are matched by exact name, and
            // an unlisted name still charges and adds time.
            if (temas.gameObject.name == "s1")
            {
                s1.SetActive(false);
            }
            else if (temas.gameObject.name == "s2")
            {
                s2.SetActive(false);
            }
            else if (temas.gameObject.name == "s3")
            {
                s3.SetActive(false);
            }
            else if (temas.gameObject.name == "s4")
            {
                s4.SetActive(false);
            }
            else if (temas.gameObject.name == "s5")
            {
                s5.SetActive(false);
            }
            else if (temas.gameObject.name == "s6")
            {
                s6.SetActive(false);
            }
            else if (temas.gameObject.name == "s7")
            {
                s7.SetActive(false);
            }
            else if (temas.gameObject.name == "s8")
            {
                s8.SetActive(false);
            }
            else if (temas.gameObject.name == "s9")
            {
                s9.SetActive(false);
            }
            else if (temas.gameObject.name == "s10")
            {
                s10.SetActive(false);
            }
            else if (temas.gameObject.name == "s11")
            {
                s11.SetActive(false);
            }
            else if (temas.gameObject.name == "s12")
            {
                s12.SetActive(false);
            }
            else if (temas.gameObject.name == "s13")
            {
                s13.SetActive(false);
            }
            else if (temas.gameObject.name == "s14")
            {
                s14.SetActive(false);
            }
            else if (temas.gameObject.name == "s15")
            {
                s15.SetActive(false);
            }
            else if (temas.gameObject.name == "s16")
            {
                s16.SetActive(false);
            }
            else if (temas.gameObject.name == "s17")
            {
                s17.SetActive(false);
            }
            else if (temas.gameObject.name == "s18")
            {
                s18.SetActive(false);
            }
            else if (temas.gameObject.name == "s19")
            {
                s19.SetActive(false);
            }
            else if (temas.gameObject.name == "s20")
            {
                s20.SetActive(false);
            }
            else if (temas.gameObject.name == "s21")
            {
                s21.SetActive(false);
            }
            else if (temas.gameObject.name == "s22")
            {
                s22.SetActive(false);
            }
            else if (temas.gameObject.name == "s23")
            {
                s23.SetActive(false);
            }
            else if (temas.gameObject.name == "s24")
            {
                s24.SetActive(false);
            }
            else if (temas.gameObject.name == "s25")
            {
                s25.SetActive(false);
            }
            else if (temas.gameObject.name == "s26")
            {
                s26.SetActive(false);
            }
            else if (temas.gameObject.name == "s27")
            {
                s27.SetActive(false);
            }
            else if (temas.gameObject.name == "s28")
            {
                s28.SetActive(false);
            }
            else if (temas.gameObject.name == "s29")
            {
                s29.SetActive(false);
            }
            else if (temas.gameObject.name == "s30")
            {
                s30.SetActive(false);
            }
            // Clocks set sureAltinAcik and sureAltin, the same pair the gold branch sets, so
            // taking a clock and taking a gold piece restart the same counter.
            sureAltinAcik = true;
            sureAltin = 0;
            // Clocks have their own sound, sureSes, played at three times the shared volume.
            AudioSource.PlayClipAtPoint(sureSes, transform.position, volume * 3f);
            // The deduction matches the affordability test above. With puan 3500, sayac 1 and
            // level 1 the cost is 2000, and puan becomes 1500.
            puan = puan - (level * 1000 * (sayac+1)) ;
            puanmetin.text = puan.ToString();
            puanmetin.fontSize = 100;
            // Each clock adds a flat 60 to suref at any level. The time label is rewritten from
            // suref right after, so the label and the value agree.
            suref = suref + 60;
            suremetin.text = suref.ToString();
            suremetin.fontSize = 100;
            arabaMetin.SetActive(true);
            // The message shows the 60 seconds gained and the price, for example "+60 sn ve -2000
            // Puan" in the case above.
            arabaMetin.GetComponent<TextMesh>().text = "+60 sn ve -" + (level * 1000 * (sayac + 1)).ToString() + " Puan";
            Invoke("DisableText", 3);
        }
        else if ((temas.gameObject.CompareTag("saat") && sureacik && puan < 1000 *level * (sayac+1)) || (temas.gameObject.CompareTag("bidon") && sureacik && puan < (sayac + 1) * 1500 * level))
        {
            // Reached only when a clock or can is touched while sureacik is true and the score is
            // below its price. Nothing is charged and nothing is hidden, so the object stays and
            // the message appears again each time the car re-enters it.
            arabaMetin.SetActive(true);
            arabaMetin.GetComponent<TextMesh>().text = "Yetersiz Para Puan";
            // The shortage message is cleared the same way as the pickup messages, by the
            // DisableText call 3 seconds later.
            Invoke("DisableText", 3);
        }
        else if (temas.gameObject.CompareTag("bilgi"))
        {
            // The information post freezes the car and opens its panel. It does not need sureacik,
            // so it works before the start trigger too.
            AudioSource.PlayClipAtPoint(bilgiSes, transform.position, volume*2);
            araba.isKinematic = true;
            bilgiPanel.SetActive(true);
            // kapatBilgiFonk is removed and then added, so repeated visits leave one handler on
            // bilgiTamam.
            bilgiTamam.onClick.RemoveListener(kapatBilgiFonk);
            bilgiTamam.onClick.AddListener(kapatBilgiFonk);
        }else if (temas.gameObject.CompareTag("basla"))
        {
            // Entering the start trigger is the only place in this method that sets sureacik. That
            // flag unlocks cans, gold, clocks, the big gold and capsules.
            sureacik = true;
            AudioSource.PlayClipAtPoint(baslaSes, transform.position, volume * 2);
            // The car is frozen while the start panel is shown, in the same way as for capsules
            // and information posts.
            araba.isKinematic = true;
            tamamPanel.SetActive(true);
            // metin2 is the text on tamamPanel, the same label the level 1 capsules later use for
            // their clues.
            metin2.text = "İlerideki mavi ışık saçan kapsulü alınız, soruyu çözdükten sonra kapsülden çıkan ipucuyu takip ediniz.";
            soruTamam.onClick.RemoveListener(kapatFonk);
            // soruTamam gets kapatFonk here, and the level 1 capsule clues register the same
            // handler with the same remove-then-add step.
            soruTamam.onClick.AddListener(kapatFonk);
            // Destroy removes the object held in basla at the end of the current frame. If basla
            // is the start trigger itself, this branch can run only once.
            Destroy(basla);
        }else if (temas.gameObject.CompareTag("su"))
        {
            // The water trigger only switches the two blur objects on. No branch in this method
            // switches them off.
            bulanikSu.SetActive(true);
            bulanikSu2.SetActive(true);
            // Unlike most branches, the underwater sound plays whether or not sureacik is set.
            AudioSource.PlayClipAtPoint(suAlti, transform.position, volume * 2);
        }
        else if (temas.gameObject.CompareTag("kap") && sureacik)
        {
            // sayac is raised before anything else, so every test below sees the new count. The
            // first capsule at a level gives sayac 1.
            sayac++;
            AudioSource.PlayClipAtPoint(kapsulSes, transform.position, volume*2);
            // Every capsule adds 60 to suref at any level, including the completion case at 15.
            suref += 60;
            // hakKontrol is set to true on every capsule, before any question or clue is chosen.
            hakKontrol = true;
            // The car is frozen for every capsule, including the level 1 clue panels and the
            // completion panel.
            araba.isKinematic = true;
            // The question panel opens for every count except 15. At level 1 the cases below hide
            // it again in the same frame, and at 15 the level 2 path shows tamamPanel with the
            // completion message instead.
            if (sayac != 15)
            {
                sorupanel.SetActive(true);
            }

            // At level 1 the first eight capsules ask no question. Each case hides the question
            // panel, shows tamamPanel with a clue in metin2, disables all four answer buttons,
            // pays a flat 1000 and moves the capsule to a fixed point. Each test includes level ==
            // 1, so these cases never run at level 2.
            if (sayac == 1 && level==1)
            {
                sorupanel.SetActive(false);
                tamamPanel.SetActive(true);
                // Turning off the button components stops them from taking clicks while only the
                // clue panel is up. The level 2 path turns them back on for every capsule.
                dugme1.enabled = false;
                dugme2.enabled = false;
                dugme3.enabled = false;
                dugme4.enabled = false;
                // The level 1 reward is a flat 1000, not scaled by sayac the way gold is.
                puan = puan + 1000;
                puanmetin.text = puan.ToString();
                puanmetin.fontSize = 100;
                metin2.text = "Kripteks köyünü bulunuz.";
                // kapatFonk is removed before it is added, so the handler stays single across all
                // eight level 1 capsules and the start panel.
                soruTamam.onClick.RemoveListener(kapatFonk);
                soruTamam.onClick.AddListener(kapatFonk);
                // Each level 1 case puts kripteks_kapsul at its own hard-coded point. This gives a
                // fixed route of eight positions, unlike the indexed arrays used at level 2.
                kripteks_kapsul.transform.position = new Vector3(467f, 20.5f, 159f);
            }else if (sayac == 2 && level == 1)
            {
                // The second level 1 capsule follows the same steps as the first, with its own
                // clue and position.
                sorupanel.SetActive(false);
                tamamPanel.SetActive(true);
                dugme1.enabled = false;
                dugme2.enabled = false;
                dugme3.enabled = false;
                dugme4.enabled = false;
                puan = puan + 1000;
                puanmetin.text = puan.ToString();
                puanmetin.fontSize = 100;
                metin2.text = "Kripteks köy sahilini bulunuz.";
                soruTamam.onClick.RemoveListener(kapatFonk);
                soruTamam.onClick.AddListener(kapatFonk);
               // A new vector is assigned, so x, y and z of the capsule are all replaced.
               kripteks_kapsul.transform.position = new Vector3(515f, 17.3f, 159f);
            }else if (sayac == 3 && level == 1)
            {
                // The third level 1 capsule: same steps, with the next clue and point on the fixed
                // route.
                sorupanel.SetActive(false);
                tamamPanel.SetActive(true);
                dugme1.enabled = false;
                dugme2.enabled = false;
                dugme3.enabled = false;
                dugme4.enabled = false;
                puan = puan + 1000;
                puanmetin.text = puan.ToString();
                puanmetin.fontSize = 100;
                metin2.text = "Büyük gölü bulunuz.";
                soruTamam.onClick.RemoveListener(kapatFonk);
                soruTamam.onClick.AddListener(kapatFonk);
                // As in every level 1 case, the move happens after the clue is written and the
                // handler is wired, all within the same call.
                kripteks_kapsul.transform.position = new Vector3(467.5f, 20f, 122.7f);
            }
            else if (sayac == 4 && level == 1)
            {
                // The fourth level 1 capsule: same pattern, with a flat 1000 added to puan and the
                // label refreshed.
                sorupanel.SetActive(false);
                tamamPanel.SetActive(true);
                dugme1.enabled = false;
                dugme2.enabled = false;
                dugme3.enabled = false;
                dugme4.enabled = false;
                puan = puan + 1000;
                puanmetin.text = puan.ToString();
                puanmetin.fontSize = 100;
                metin2.text = "Küçük gölü bulunuz.";
                soruTamam.onClick.RemoveListener(kapatFonk);
                soruTamam.onClick.AddListener(kapatFonk);
                // This point is the fourth stop on the fixed level 1 route.
                kripteks_kapsul.transform.position = new Vector3(484.6f, 17.15f, 91.63f);
            }
            else if (sayac == 5  && level == 1)
            {
                // The fifth level 1 capsule: same pattern, with the answer buttons disabled again
                // in case anything enabled them.
                sorupanel.SetActive(false);
                tamamPanel.SetActive(true);
                dugme1.enabled = false;
                dugme2.enabled = false;
                dugme3.enabled = false;
                dugme4.enabled = false;
                puan = puan + 1000;
                puanmetin.text = puan.ToString();
                puanmetin.fontSize = 100;
                metin2.text = "En yüksek tepeye çıkınız.";
                soruTamam.onClick.RemoveListener(kapatFonk);
                soruTamam.onClick.AddListener(kapatFonk);
                // The y value here, 32.252, is the highest of the level 1 points, which matches
                // the clue text above about climbing.
                kripteks_kapsul.transform.position = new Vector3(438.43f, 32.252f, 73.54f);
            }
            else if (sayac == 6  && level == 1)
            {
                // The sixth level 1 capsule: same pattern.
                sorupanel.SetActive(false);
                tamamPanel.SetActive(true);
                dugme1.enabled = false;
                dugme2.enabled = false;
                dugme3.enabled = false;
                dugme4.enabled = false;
                puan = puan + 1000;
                puanmetin.text = puan.ToString();
                puanmetin.fontSize = 100;
                metin2.text = "Kripteks Köyü'nün arkasındaki sıradağlara çıkınız.";
                soruTamam.onClick.RemoveListener(kapatFonk);
                soruTamam.onClick.AddListener(kapatFonk);
                // The sixth point on the level 1 route.
                kripteks_kapsul.transform.position = new Vector3(493f, 23.44f, 197f);
            }
            else if (sayac == 7  && level == 1)
            {
                // The seventh level 1 capsule: same pattern.
                sorupanel.SetActive(false);
                tamamPanel.SetActive(true);
                dugme1.enabled = false;
                dugme2.enabled = false;
                dugme3.enabled = false;
                dugme4.enabled = false;
                puan = puan + 1000;
                puanmetin.text = puan.ToString();
                puanmetin.fontSize = 100;
                metin2.text = "Rampayı bularak üzerine çıkınız.";
                soruTamam.onClick.RemoveListener(kapatFonk);
                soruTamam.onClick.AddListener(kapatFonk);
                // The seventh point on the level 1 route.
                kripteks_kapsul.transform.position = new Vector3(420f, 18.5f, 32.46f);
            }
            else if (sayac == 8 && level == 1)
            {
                // The eighth level 1 capsule ends the level 1 stage. After its clue and position
                // are set, level becomes 2 and sayac returns to 0, so the next capsule gives sayac
                // 1 at level 2 and goes down the question path.
                sorupanel.SetActive(false);
                tamamPanel.SetActive(true);
                dugme1.enabled = false;
                dugme2.enabled = false;
                dugme3.enabled = false;
                dugme4.enabled = false;
                puan = puan + 1000;
                puanmetin.text = puan.ToString();
                puanmetin.fontSize = 100;
                metin2.text = "Denizdeki batığı bulunuz.";
                soruTamam.onClick.RemoveListener(kapatFonk);
                soruTamam.onClick.AddListener(kapatFonk);
                // This last fixed point is set before the level changes, so the capsule is already
                // in place when level 2 starts.
                kripteks_kapsul.transform.position = new Vector3(355f, 16.319f, 155.33f);
                // Raising level doubles every price and reward that uses it. A can at sayac 0
                // costs 1500 at level 1 and 3000 at level 2, and a gold piece pays 1000 and then
                // 2000.
                level = 2;
                // sayac is reset after level changes, so the bridge's test of sayac >= 15 and the
                // completion case at 15 count only capsules taken at level 2.
                sayac = 0;
            }
            else if (level == 2 || level==3)
            {
                // Both level 2 cases turn the capsule light on and level 3 turns it off, so in
                // practice only level decides it, not sayac.
                if (level==2 && sayac <= 5)
                {
                    kapsulIsik.SetActive(true);
                }else if (level==2)
                {
                    kapsulIsik.SetActive(true);
                }else if(level == 3)
                {
                    kapsulIsik.SetActive(false);
                }
                // dizisayi chooses one of 30 question-and-position slots. Counts 4 to 14 draw a
                // random slot, and counts 16 to 22 draw from a second range. Counts 23 to 30 use
                // their own number. Counts 1 to 3 are set inside the question blocks further down.
                // Count 15 leaves dizisayi as it was.
                if (sayac > 3 && sayac<15)
                {
                    // Random.Range with floats can return both ends, and Ceil maps 3.1..13.9 to
                    // the slots 4..14. Slots 4 and 14 each cover 0.9 of the 10.8-wide range, about
                    // 8.3%, and slots 5 to 13 about 9.3% each. Two capsules can draw the same
                    // slot.
                    dizisayi = (int)(Mathf.Ceil(Random.Range(3.1f, 13.9f)));
                    // soruFonk is called after dizisayi is set and before the question texts below
                    // are written.
                    soruFonk();
                }
                else if (sayac > 15 && sayac<=22)
                {
                    // Ceil maps 15.9..21.9 to the slots 16..22. Slot 16 only comes from the
                    // 0.1-wide piece up to 16.0, about 1.7% of draws. Slots 17 to 21 get about
                    // 16.7% each and slot 22 gets 15%.
                    dizisayi = (int)(Mathf.Ceil(Random.Range(15.9f, 21.9f)));
                    // soruFonk runs here too for the second random range. It is not called for the
                    // fixed slots 23 to 30.
                    soruFonk();
                }
                else if (sayac == 23)
                {
                    // From 23 on, the slot equals the count, so those capsules always come in the
                    // same order. These slots also switch on labyrinth lights in the blocks below.
                    dizisayi = 23;
                }
                else if (sayac == 24)
                {
                    dizisayi = 24;
                }
                else if (sayac == 25)
                {
                    dizisayi = 25;
                }
                else if (sayac == 26)
                {
                    dizisayi = 26;
                }
                else if (sayac == 27)
                {
                    dizisayi = 27;
                }
                else if (sayac == 28)
                {
                    dizisayi = 28;
                }
                else if (sayac == 29)
                {
                    dizisayi = 29;
                }
                else if (sayac == 30)
                {
                    dizisayi = 30;
                }else if (sayac == 15)
                {
                    // At 15 the completion panel replaces the question. The capsule object is
                    // hidden, and soruTamam gets kapatMesajFonk, with the usual remove-then-add to
                    // keep one registration.
                    tamamPanel.SetActive(true);
                    metin2.text = "Tebrikler tüm kapsülleri buldunuz. ADA 2'ye geçebilirsiniz.";
                    // Hiding kripteks_kapsul keeps it hidden until the bridge branch turns it on
                    // again and places it.
                    kripteks_kapsul.SetActive(false);
                    soruTamam.onClick.RemoveListener(kapatMesajFonk);
                    soruTamam.onClick.AddListener(kapatMesajFonk);
                }

                // All four answer buttons are enabled on every level 2 or 3 capsule. This undoes
                // the disabling done by the level 1 clue panels.
                dugme1.enabled = true;
                dugme2.enabled = true;
                dugme3.enabled = true;
                dugme4.enabled = true;
                // The question blocks come in pairs per slot, one for girisSecim "buyuk" and one
                // for "cocuk", and the strings must match exactly. Slots 1 to 3 test sayac and set
                // dizisayi themselves, and the later slots test dizisayi. In each block icDizisayi
                // picks one of five questions: the prompt goes to metin and four options to
                // dugmemetin1..4. Which option is correct is not recorded here.
                if (sayac == 1 && girisSecim== "buyuk")
                {
                    dizisayi = 1;
                    // Ceil of a float from 0.1 to 4.9 gives 1 to 5, so 2.3 gives 3 and 4.05 gives
                    // 5. Values 1 and 5 each cover 0.9 of the 4.8-wide range, about 18.75%, and 2
                    // to 4 about 20.8% each. Every block below that draws uses this same formula.
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    if (icDizisayi == 1)
                    {
                        // In the adult blocks the five cases form an else-if chain, so once
                        // icDizisayi matches, the later tests are skipped.
                        metin.text = "Hangi ilimiz en kalabalıktır?";
                        dugmemetin1.text = "Ankara";
                        dugmemetin2.text = "Bursa";
                        dugmemetin3.text = "İstanbul";
                        dugmemetin4.text = "İzmir";

                    }else if (icDizisayi == 2)
                    {
                        metin.text = "Satrançta en fazla bulunan taş hangisidir?";
                        dugmemetin1.text = "Kale";
                        dugmemetin2.text = "Vezir";
                        dugmemetin3.text = "Piyon";
                        dugmemetin4.text = "Şah";
                    }else if (icDizisayi == 3)
                    {
                        metin.text = "Bir futbol takımı sahada kaç kişidir?";
                        dugmemetin1.text = "9";
                        dugmemetin2.text = "10";
                        dugmemetin3.text = "11";
                        dugmemetin4.text = "12";
                    }
                    else if (icDizisayi == 4)
                    {
                        metin.text = "Hangi ilimizin denize kıyısı yoktur?";
                        dugmemetin1.text = "İzmir";
                        dugmemetin2.text = "Trabzon";
                        dugmemetin3.text = "Afyon";
                        dugmemetin4.text = "Bursa";
                    }
                    else if (icDizisayi == 5)
                    {
                        metin.text = "Klavyede hangi tuş yoktur?";
                        dugmemetin1.text = "Insert";
                        dugmemetin2.text = "End";
                        dugmemetin3.text = "F13";
                        dugmemetin4.text = "Tab";
                    }
                }
                // The child block for slot 1. Its inner tests are separate ifs rather than
                // else-ifs. This behaves the same, because icDizisayi holds one value and only one
                // test can match.
                if (sayac == 1 && girisSecim=="cocuk")
                {
                    dizisayi = 1;
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    // The child block draws its own icDizisayi. The adult block for the same slot
                    // needs girisSecim "buyuk", so the two never both run in one call.
                    if (icDizisayi == 1)
                    {
                        metin.text = "Türkiye'nin başkenti neresidir?";
                        dugmemetin1.text = "İzmir";
                        dugmemetin2.text = "Van";
                        dugmemetin3.text = "Ankara";
                        dugmemetin4.text = "Bursa";
                    } if (icDizisayi == 2)
                    {
                        metin.text = "Van gölü hangi ilimizdedir?";
                        dugmemetin1.text = "İzmir";
                        dugmemetin2.text = "Ankara";
                        dugmemetin3.text = "Van";
                        dugmemetin4.text = "Bursa";
                    }
                    if (icDizisayi == 3)
                    {
                        metin.text = "TBMM hangi ilimizdedir?";
                        dugmemetin1.text = "İzmir";
                        dugmemetin2.text = "Van";
                        dugmemetin3.text = "Ankara";
                        dugmemetin4.text = "Bursa";
                    }
                    if (icDizisayi == 4)
                    {
                        metin.text = "Hangi ilimiz akdeniz bölgesindedir?";
                        dugmemetin1.text = "Çankırı";
                        dugmemetin2.text = "Ankara";
                        dugmemetin3.text = "Antalya";
                        dugmemetin4.text = "Yozgat";
                    }
                    if (icDizisayi == 5)
                    {
                        metin.text = "Hangi ilimizde yaz ayları daha sıcak ve kuraktır?";
                        dugmemetin1.text = "İzmir";
                        dugmemetin2.text = "Trabzon";
                        dugmemetin3.text = "Konya";
                        dugmemetin4.text = "Rize";
                    }

                }
                else if (sayac == 2  && girisSecim == "buyuk")
                {
                    // The adult slot 2 block is an else-if on the child slot 1 test, so it is
                    // skipped whenever that block ran. Both can never hold anyway, because they
                    // need different sayac values.
                    dizisayi = 2;
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    // The same draw gives the question index 1 to 5 for the adult slot 2 set.
                    if (icDizisayi == 1)
                    {
                        metin.text = "Üç Büyük Dince Kutsal Sayılan Şehir Hangisidir?";
                        dugmemetin1.text = "Mekke";
                        dugmemetin2.text = "Kudüs";
                        dugmemetin3.text = "Roma";
                        dugmemetin4.text = "İstanbul";
                    }else if (icDizisayi == 2)
                    {
                        metin.text = "Kızıl gezegen neresidir?";
                        dugmemetin1.text = "Güneş";
                        dugmemetin2.text = "Mars";
                        dugmemetin3.text = "Uranüs";
                        dugmemetin4.text = "Dünya";
                    }else if (icDizisayi == 3)
                    {
                        metin.text = "Hz Muhammed kaç yılında doğmuştur?";
                        dugmemetin1.text = "0";
                        dugmemetin2.text = "571";
                        dugmemetin3.text = "622";
                        dugmemetin4.text = "632";
                    }else if (icDizisayi == 4)
                    {
                        metin.text = "Kabe nerededir?";
                        dugmemetin1.text = "Şam";
                        dugmemetin2.text = "Mekke";
                        dugmemetin3.text = "Medine";
                        dugmemetin4.text = "Roma";
                    }else if (icDizisayi == 5)
                    {
                        metin.text = "Baklavası ile ünlü ilimiz neresidir?";
                        dugmemetin1.text = "Urfa";
                        dugmemetin2.text = "Antep";
                        dugmemetin3.text = "Ankara";
                        dugmemetin4.text = "İstanbul";
                    }            
                }
                // The child slot 2 block starts a new if, so it is tested even when an earlier
                // block in the sequence ran.
                if (sayac == 2  && girisSecim == "cocuk")
                {
                    dizisayi = 2;
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    // Separate ifs again, with one icDizisayi value, so exactly one of the five
                    // prompts is written.
                    if (icDizisayi == 1)
                    {
                        metin.text = "'Bilgisayar' kelimesinde kaç tane sesli harf vardır?";
                        dugmemetin1.text = "3";
                        dugmemetin2.text = "4";
                        dugmemetin3.text = "5";
                        dugmemetin4.text = "6";
                    }
                    if (icDizisayi == 2)
                    {
                        metin.text = "'Kalem' kelimesinde kaç tane sesli harf vardır?";
                        dugmemetin1.text = "1";
                        dugmemetin2.text = "2";
                        dugmemetin3.text = "3";
                        dugmemetin4.text = "4";
                    }
                    if (icDizisayi == 3)
                    {
                        metin.text = "'Gökyüzü' kelimesinde kaç tane sesli harf vardır?";
                        dugmemetin1.text = "2";
                        dugmemetin2.text = "3";
                        dugmemetin3.text = "4";
                        dugmemetin4.text = "5";
                    }
                    if (icDizisayi == 4)
                    {
                        metin.text = "'Güneş' kelimesinde kaç tane sessiz harf vardır?";
                        dugmemetin1.text = "2";
                        dugmemetin2.text = "3";
                        dugmemetin3.text = "4";
                        dugmemetin4.text = "5";
                    }
                    if (icDizisayi == 5)
                    {
                        metin.text = "'Tevazu' kelimesinde kaç tane sessiz harf vardır?";
                        dugmemetin1.text = "2";
                        dugmemetin2.text = "3";
                        dugmemetin3.text = "4";
                        dugmemetin4.text = "5";
                    }
                }
                else if (sayac == 3  && girisSecim == "buyuk")
                {
                    // The adult slot 3 block also sets dizisayi from sayac. It is the last slot
                    // chosen this way. From slot 4 on, the tests use the dizisayi chosen above.
                    dizisayi = 3;
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    // As elsewhere, the options are written in a fixed order, so each option
                    // always appears on the same button for a given question.
                    if (icDizisayi == 1)
                    {
                        metin.text = "Aşağıdaki Ülkelerden hangisinin nüfusu daha fazladır?";
                        dugmemetin1.text = "İspanya ";
                        dugmemetin2.text = "Fransa ";
                        dugmemetin3.text = "Almanya  ";
                        dugmemetin4.text = "Çin";

                    } else if (icDizisayi == 2)
                    {
                        metin.text = "Aşağıdaki ülkelerden hangisi komşumuzdur?";
                        dugmemetin1.text = "İspanya ";
                        dugmemetin2.text = "Fransa ";
                        dugmemetin3.text = "Çin  ";
                        dugmemetin4.text = "İran";
                    }else if (icDizisayi == 3)
                    {
                        metin.text = "Aşağıdaki ülkelerden hangisinin başkenti Atina'dır?";
                        dugmemetin1.text = "İspanya ";
                        dugmemetin2.text = "Fransa ";
                        dugmemetin3.text = "Almanya  ";
                        dugmemetin4.text = "Yunanistan";
                    }else if (icDizisayi == 4)
                    {
                        metin.text = "Aşağıdakilerden hangisi İsrail ürünü değildir?";
                        dugmemetin1.text = "Nestle ";
                        dugmemetin2.text = "Ariel ";
                        dugmemetin3.text = "Coca cola";
                        dugmemetin4.text = "Torku";
                    }else if (icDizisayi == 5)
                    {
                        metin.text = "Aşağıdaki bayramlardan hangisi dinidir?";
                        dugmemetin1.text = "29 Ekim ";
                        dugmemetin2.text = "19 Mayıs ";
                        dugmemetin3.text = "30 Ağustos";
                        dugmemetin4.text = "Ramazan";
                    }                  
                }
                // The child slot 3 block. It closes the sayac-based blocks and is followed by an
                // else-if on dizisayi 4.
                if (sayac == 3   && girisSecim == "cocuk")
                {
                    dizisayi = 3;
                    // The draw again gives 1 to 5. A draw of 0.1 to 1.0 selects the first prompt.
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    if (icDizisayi == 1)
                    {
                        metin.text = "Hangi hayvan diğerlerinden küçüktür?";
                        dugmemetin1.text = "İnek";
                        dugmemetin2.text = "Kedi";
                        dugmemetin3.text = "Köpek";
                        dugmemetin4.text = "Fare";

                    }
                    if (icDizisayi == 2)
                    {
                        metin.text = "Hangi hayvan diğerlerinden büyüktür?";
                        dugmemetin1.text = "Fare";
                        dugmemetin2.text = "Kedi";
                        dugmemetin3.text = "Köpek";
                        dugmemetin4.text = "İnek";
                    }
                    if (icDizisayi == 3)
                    {
                        metin.text = "Hangi hayvan en uzundur?";
                        dugmemetin1.text = "Zebra";
                        dugmemetin2.text = "Aslan";
                        dugmemetin3.text = "Kaplan";
                        dugmemetin4.text = "Zürefa";
                    }
                    if (icDizisayi == 4)
                    {
                        metin.text = "Hangi hayvan sürügendir?";
                        dugmemetin1.text = "Kaplumbağau";
                        dugmemetin2.text = "Kelebek";
                        dugmemetin3.text = "Balık";
                        dugmemetin4.text = "Yılan";
                    }
                    if (icDizisayi == 5)
                    {
                        metin.text = "Hangi hayvan uçamaz?";
                        dugmemetin1.text = "Kaz";
                        dugmemetin2.text = "Yarasa";
                        dugmemetin3.text = "Şahin";
                        dugmemetin4.text = "Deve kuşu";
                    }

                }else if (dizisayi == 4   && girisSecim == "buyuk")
                {
                    // From slot 4 on, the blocks test dizisayi, which the random draw or the fixed
                    // assignment above has set, and they do not set it again. The adult slot 4
                    // block follows the child slot 3 test as an else-if, and that test needs sayac
                    // 3, while slot 4 only comes from counts 4 and up.
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    if (icDizisayi == 1)
                    {
                        metin.text = "Türkiye'de kaç tane deniz vardır?";
                        dugmemetin1.text = "1";
                        dugmemetin2.text = "2";
                        dugmemetin3.text = "3";
                        dugmemetin4.text = "4";

                    }else if (icDizisayi == 2)
                    {
                        metin.text = "Yeni dünya kimi coğrafyacıların hangi kıta için dile getirdikleri kavramın adıdır?";
                        dugmemetin1.text = "Avrupa";
                        dugmemetin2.text = "Antartika";
                        dugmemetin3.text = "Asya";
                        dugmemetin4.text = "Amerika";
                    }else if (icDizisayi == 3)
                    {
                        metin.text = "Adıyaman'da bulunan tarihi ve turistik dağ merkezinin adı nedir?";
                        dugmemetin1.text = "Ilgaz";
                        dugmemetin2.text = "Ağrı";
                        dugmemetin3.text = "Süphan";
                        dugmemetin4.text = "Nemrut";
                    }else if (icDizisayi == 4)
                    {
                        metin.text = "Akdeniz'in en büyük adasının adı nedir?";
                        dugmemetin1.text = "Midilli";
                        dugmemetin2.text = "Gökçeada";
                        dugmemetin3.text = "Bozcaada";
                        dugmemetin4.text = "Girit";
                    }else if (icDizisayi == 5)
                    {
                        metin.text = "Aliağa rafinerisi hangi ilimiz sınırları içerisindedir?";
                        dugmemetin1.text = "Kırıkkale";
                        dugmemetin2.text = "İzmit";
                        dugmemetin3.text = "Batman";
                        dugmemetin4.text = "İzmir";
                    }                   
                }if (dizisayi == 4  && girisSecim == "cocuk")
                {
                    // The child slot 4 block starts a fresh if, so it does not depend on whether
                    // the adult block above was tested.
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    // The first child slot 4 prompt is the same as the first adult slot 4 prompt,
                    // with the same options in the same order.
                    if (icDizisayi == 1)
                    {
                        metin.text = "Türkiye'de kaç tane deniz vardır?";
                        dugmemetin1.text = "1";
                        dugmemetin2.text = "2";
                        dugmemetin3.text = "3";
                        dugmemetin4.text = "4";

                    } if (icDizisayi == 2)
                    {
                        metin.text = "Türkiye'de kaç tane aktif yanardağ vardır?";
                        dugmemetin1.text = "3";
                        dugmemetin2.text = "2";
                        dugmemetin3.text = "1";
                        dugmemetin4.text = "0";
                    }
                    if (icDizisayi == 3)
                    {
                        metin.text = "Türkiye'de kaç tane bölge vardır?";
                        dugmemetin1.text = "4";
                        dugmemetin2.text = "5";
                        dugmemetin3.text = "6";
                        dugmemetin4.text = "7";
                    }
                    if (icDizisayi == 4)
                    {
                        metin.text = "Türkiye'de kaç tane il vardır?";
                        dugmemetin1.text = "78";
                        dugmemetin2.text = "79";
                        dugmemetin3.text = "80";
                        dugmemetin4.text = "81";
                    }
                    if (icDizisayi == 5)
                    {
                        metin.text = "Çukurova nerededir?";
                        dugmemetin1.text = "Ankara";
                        dugmemetin2.text = "İzmir";
                        dugmemetin3.text = "İstanbul";
                        dugmemetin4.text = "Adana";
                    }

                }
                else if (dizisayi == 5   && girisSecim == "buyuk")
                {
                    // The adult slot 5 block. It is an else-if on the child slot 4 test, and only
                    // one slot value holds at a time, so the chaining does not change which block
                    // runs.
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    if (icDizisayi == 1)
                    {
                        metin.text = "İslam'ın şartı kaçtır?";
                        dugmemetin1.text = "2";
                        dugmemetin2.text = "3";
                        dugmemetin3.text = "4";
                        dugmemetin4.text = "5";

                    }else if (icDizisayi == 2)
                    {
                        metin.text = "Bir kimsenin arkasından işittiği zaman hoşlanmayacağı şekilde konuşmaya ne denir?";
                        dugmemetin1.text = "Yalan";
                        dugmemetin2.text = "Zan";
                        dugmemetin3.text = "İftira";
                        dugmemetin4.text = "Gıybet";
                    }else if (icDizisayi == 3)
                    {
                        metin.text = "İman'ın şartı kaçtır?";
                        dugmemetin1.text = "2";
                        dugmemetin2.text = "4";
                        dugmemetin3.text = "5";
                        dugmemetin4.text = "6";
                    }else if (icDizisayi == 4)
                    {
                        metin.text = "Hz.Muhammed (sav)’in kabr-i nerededir?";
                        dugmemetin1.text = "Mescid-i Aksa";
                        dugmemetin2.text = "Kabe";
                        dugmemetin3.text = "Mescid-i Haram";
                        dugmemetin4.text = "Medine-i Münevvere";
                    }else if (icDizisayi == 5)
                    {
                        metin.text = "Peygamber Efendi'mizin (S.A.V) kaç yaşında vefat etmiştir?";
                        dugmemetin1.text = "60";
                        dugmemetin2.text = "61";
                        dugmemetin3.text = "62";
                        dugmemetin4.text = "63";
                    }

                }else if (dizisayi == 5   && girisSecim == "cocuk")
                {
                    // The child slot 5 block is an else-if on the adult slot 5 test. girisSecim
                    // cannot equal both strings at once, so at most one of them runs.
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    // Its first prompt and options are the same as the adult first prompt for this
                    // slot.
                    if (icDizisayi == 1)
                    {
                        metin.text = "İslam'ın şartı kaçtır?";
                        dugmemetin1.text = "2";
                        dugmemetin2.text = "3";
                        dugmemetin3.text = "4";
                        dugmemetin4.text = "5";

                    }if (icDizisayi == 2)
                    {
                        metin.text = "İman'ın şartı kaçtır?";
                        dugmemetin1.text = "3";
                        dugmemetin2.text = "4";
                        dugmemetin3.text = "5";
                        dugmemetin4.text = "6";
                    }
                    if (icDizisayi == 3)
                    {
                        metin.text = "Peygamberimiz Hz. Muhammed'in kaç çocuğu vardı?";
                        dugmemetin1.text = "4";
                        dugmemetin2.text = "5";
                        dugmemetin3.text = "6";
                        dugmemetin4.text = "7";
                    }
                    if (icDizisayi == 4)
                    {
                        metin.text = "Peygamberimiz Hz. Muhammed kaç yaşında annesini kaybetmiştir?";
                        dugmemetin1.text = "9";
                        dugmemetin2.text = "8";
                        dugmemetin3.text = "7";
                        dugmemetin4.text = "6";
                    }
                    if (icDizisayi == 5)
                    {
                        metin.text = "Ülkemizde kutlu doğum haftası nisanın kaçıncı haftası kutlanır?";
                        dugmemetin1.text = "4";
                        dugmemetin2.text = "3";
                        dugmemetin3.text = "2";
                        dugmemetin4.text = "1";
                    }

                }else if (dizisayi == 6   && girisSecim == "buyuk")
                {
                    // The adult slot 6 block. Each adult block keeps its five cases in an else-if
                    // chain.
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    if (icDizisayi == 1)
                    {
                        metin.text = "Anadolu Hisarını Hangi Padişah Yaptırmıştır?";
                        dugmemetin1.text = "Yavuz Sultan Selim";
                        dugmemetin2.text = "III. Selim";
                        dugmemetin3.text = "Yıldırım Beyazıd";
                        dugmemetin4.text = "II.Bayezıd";

                    }else if (icDizisayi == 2)
                    {
                        metin.text = "İlk Kağıt Fabrikası Lale Devrinde Nerede Kuruldu?";
                        dugmemetin1.text = "Konya";
                        dugmemetin2.text = "İstanbul";
                        dugmemetin3.text = "Yalova";
                        dugmemetin4.text = "Bursa";
                    }else if (icDizisayi == 3)
                    {
                        metin.text = "Osmanlı Devletinde Kaç Padişah Hüküm Sürmüştür?";
                        dugmemetin1.text = "30";
                        dugmemetin2.text = "34";
                        dugmemetin3.text = "36";
                        dugmemetin4.text = "38";
                    }else if (icDizisayi == 4)
                    {
                        metin.text = "Osmanlı Tarihinde İlk Denizaltı Filosu Kim Zamanında Oluşturuldu?";
                        dugmemetin1.text = "Yavuz Sultan Selim";
                        dugmemetin2.text = "III. Selim";
                        dugmemetin3.text = "2. Abdülhamit";
                        dugmemetin4.text = "II.Bayezıd";
                    }else if (icDizisayi == 5)
                    {
                        metin.text = "Osmanlılarda İlk Devamlı Elçilik Nereye Açıldı?";
                        dugmemetin1.text = "Roma";
                        dugmemetin2.text = "Berlin";
                        dugmemetin3.text = "Londra";
                        dugmemetin4.text = "Paris";
                    }           
                }if (dizisayi == 6   && girisSecim == "cocuk")
                {
                    // The child slot 6 block starts a fresh if, and its cases are plain ifs keyed
                    // on the same icDizisayi.
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    if (icDizisayi == 1)
                    {
                        metin.text = "Bir gün kaç saattir?";
                        dugmemetin1.text = "8";
                        dugmemetin2.text = "20";
                        dugmemetin3.text = "24";
                        dugmemetin4.text = "60";

                    }if (icDizisayi == 2)
                    {
                        metin.text = "Bir ay kaç gündür?";
                        dugmemetin1.text = "12";
                        dugmemetin2.text = "24";
                        dugmemetin3.text = "30";
                        dugmemetin4.text = "60";
                    }
                    if (icDizisayi == 3)
                    {
                        metin.text = "Bir yıl kaç gündür?";
                        dugmemetin1.text = "7";
                        dugmemetin2.text = "12";
                        dugmemetin3.text = "365";
                        dugmemetin4.text = "1000";
                    }
                    if (icDizisayi == 4)
                    {
                        metin.text = "Bir yıl kaç haftadır?";
                        dugmemetin1.text = "12";
                        dugmemetin2.text = "24";
                        dugmemetin3.text = "52";
                        dugmemetin4.text = "365";
                    }
                    if (icDizisayi == 5)
                    {
                        metin.text = "120 saniye kaç dakikadır?";
                        dugmemetin1.text = "4";
                        dugmemetin2.text = "3";
                        dugmemetin3.text = "2";
                        dugmemetin4.text = "1";
                    }

                } else if (dizisayi == 7   && girisSecim == "buyuk")
                {
                    // The adult slot 7 block is chained as an else-if after the child slot 6 test.
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    if (icDizisayi == 1)
                    {
                        metin.text = "Dünyanın güneşe uzaklığı kaç milyon km'dir?";
                        dugmemetin1.text = "150";
                        // Some option strings carry trailing spaces, and these are shown on the
                        // buttons exactly as written.
                        dugmemetin2.text = "200  ";
                        dugmemetin3.text = "250";
                        dugmemetin4.text = "300";

                    }else if (icDizisayi == 2)
                    {
                        metin.text = "Ses hızı 0 derecede kaç m/sn'dir?";
                        dugmemetin1.text = "330";
                        dugmemetin2.text = "400";
                        dugmemetin3.text = "530";
                        dugmemetin4.text = "600";
                    }else if (icDizisayi == 3)
                    {
                        metin.text = "Işık hızı kaç bin km/sn'dir";
                        dugmemetin1.text = "300";
                        dugmemetin2.text = "400";
                        dugmemetin3.text = "500";
                        dugmemetin4.text = "600";
                    }else if (icDizisayi == 4)
                    {
                        metin.text = "Güneş sistemindeki en büyük gezegen hangisidir?";
                        dugmemetin1.text = "Jüpiter";
                        dugmemetin2.text = "Uranüs  ";
                        dugmemetin3.text = "Dünya";
                        dugmemetin4.text = "Mars";
                    }else if (icDizisayi == 5)
                    {
                        metin.text = "Halk Arasında Çobanyıldızı Olarak Bilinen Gezegen Hangisidir?";
                        dugmemetin1.text = "Venüs";
                        dugmemetin2.text = "Neptün";
                        dugmemetin3.text = "Pluton";
                        dugmemetin4.text = "Mars";
                    }
                }
                // The child slot 7 block is tested on its own, separate from the adult chain
                // above.
                if (dizisayi == 7 && girisSecim == "cocuk")
                {
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    if (icDizisayi == 1)
                    {
                        metin.text = "Dünyanın uydusu nedir?";
                        dugmemetin1.text = "Ay";
                        dugmemetin2.text = "Venüs";
                        dugmemetin3.text = "Güneş";
                        dugmemetin4.text = "Türksat";
                    }
                    if (icDizisayi == 2)
                    {
                        metin.text = "Gökyüzünde görülen uzun yıldız kümelerine ne denir?";
                        dugmemetin1.text = "Samanyolu";
                        dugmemetin2.text = "Venüs";
                        dugmemetin3.text = "Büyük ayı";
                        dugmemetin4.text = "Meteor";
                    }
                    if (icDizisayi == 3)
                    {
                        metin.text = "Yeryüzü ve bulutlar arasındaki elektrik boşalmasına ne denir?";
                        dugmemetin1.text = "Yıldırım";
                        dugmemetin2.text = "Yağmur";
                        dugmemetin3.text = "Deprem";
                        dugmemetin4.text = "Gök gürültüsü";
                    }
                    if (icDizisayi == 4)
                    {
                        metin.text = "Güneşte en çok hangi gaz bulunur?";
                        dugmemetin1.text = "Hidrojen";
                        dugmemetin2.text = "Oksijen";
                        dugmemetin3.text = "Azot";
                        dugmemetin4.text = "Nitrojen";
                    }
                    if (icDizisayi == 5)
                    {
                        metin.text = "Güneşe en uzak gezegen hangisidir?";
                        dugmemetin1.text = "Pluton";
                        dugmemetin2.text = "Dünya";
                        dugmemetin3.text = "Uranüs";
                        dugmemetin4.text = "Venüs";
                    }

                }else if (dizisayi == 8   && girisSecim == "buyuk")
                {
                    // The adult slot 8 block. The girisSecim test makes it exclusive with the
                    // child block that follows.
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    if (icDizisayi == 1)
                    {
                        metin.text = "Atın yavrusuna ne denir?";
                        dugmemetin1.text = "Sıpa";
                        dugmemetin2.text = "Enik";
                        dugmemetin3.text = "Buzağı";
                        dugmemetin4.text = "Tay";

                    }else if (icDizisayi == 2)
                    {
                        metin.text = "Keçi yavrusuna ne denir?";
                        dugmemetin1.text = "Kuzu";
                        dugmemetin2.text = "Enik";
                        dugmemetin3.text = "Buzağı";
                        dugmemetin4.text = "Oğlak";
                    }else if (icDizisayi == 3)
                    {
                        metin.text = "Hindi yavrusuna ne denir?";
                        dugmemetin1.text = "Piliç";
                        dugmemetin2.text = "Horoz";
                        dugmemetin3.text = "Civciv";
                        dugmemetin4.text = "Feriz";
                    }else if (icDizisayi == 4)
                    {
                        metin.text = "Eşek yavrusuna ne denir?";
                        dugmemetin1.text = "Palaz";
                        dugmemetin2.text = "Enik";
                        dugmemetin3.text = "Buzağı";
                        dugmemetin4.text = "Sıpa";
                    }else if (icDizisayi == 5)
                    {
                        metin.text = "Koyun yavrusuna ne denir?";
                        dugmemetin1.text = "Oğlak";
                        dugmemetin2.text = "Enik";
                        dugmemetin3.text = "Buzağı";
                        dugmemetin4.text = "Kuzu";
                    }

                }
                if (dizisayi == 8   && girisSecim == "cocuk")
                {
                    // The child slot 8 block draws again. A draw of 3.4 becomes 4 and selects the
                    // fourth prompt.
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    if (icDizisayi == 1)
                    {
                        metin.text = "Koyunun yavrusuna ne denir?";
                        dugmemetin1.text = "Sıpa";
                        dugmemetin2.text = "Enik";
                        dugmemetin3.text = "Buzağı";
                        dugmemetin4.text = "Kuzu";

                    }
                    if (icDizisayi == 2)
                    {
                        metin.text = "Keçinin yavrusuna ne denir?";
                        dugmemetin1.text = "Sıpa";
                        dugmemetin2.text = "Enik";
                        dugmemetin3.text = "Kuzu";
                        dugmemetin4.text = "Oğlak";
                    }
                    if (icDizisayi == 3)
                    {
                        metin.text = "Köpek yavrusuna ne denir?";
                        dugmemetin1.text = "Sıpa";
                        dugmemetin2.text = "Kuzu";
                        dugmemetin3.text = "Buzağı";
                        dugmemetin4.text = "Enik";
                    }
                    if (icDizisayi == 4)
                    {
                        metin.text = "Atın yavrusuna ne denir?";
                        dugmemetin1.text = "Sıpa";
                        dugmemetin2.text = "Oğlak";
                        dugmemetin3.text = "Palaz";
                        dugmemetin4.text = "Tay";
                    }
                    if (icDizisayi == 5)
                    {
                        metin.text = "Kelebek yavrusuna ne denir?";
                        dugmemetin1.text = "Böcek";
                        dugmemetin2.text = "Sinek";
                        dugmemetin3.text = "Solucan";
                        dugmemetin4.text = "Tırtıl";
                    }
                }else if (dizisayi == 9   && girisSecim == "buyuk")
                {
                    // The adult slot 9 block is chained after the child slot 8 test.
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    if (icDizisayi == 1)
                    {
                        metin.text = "Roma rakamı ile XIV hangi sayıyı ifade eder?";
                        dugmemetin1.text = "13";
                        dugmemetin2.text = "14";
                        dugmemetin3.text = "15";
                        dugmemetin4.text = "19";

                    }else if (icDizisayi == 2)
                    {
                        metin.text = "Müzik çalgılarını inceleyen bilim dalına ne ad verilir?";
                        dugmemetin1.text = "Müzikoloji";
                        dugmemetin2.text = "Organoloji";
                        dugmemetin3.text = "Etnomüzikoloji";
                        dugmemetin4.text = "Perküsyon";
                    }else if (icDizisayi == 3)
                    {
                        metin.text = "Hasandağı ve Erciyes volkanından püsküren lavların Melendiz Çayı'yla aşınması sonucu oluşan kanyon vadinin adı nedir?";
                        dugmemetin1.text = "Fergana Vadisi";
                        dugmemetin2.text = "Ihlara Vadisi";
                        dugmemetin3.text = "Kelebekler Vadisi";
                        dugmemetin4.text = "Krallar Vadisi";
                    }else if (icDizisayi == 4)
                    {
                        // Case 4 writes the same prompt and options as case 1. When this slot
                        // comes up, that prompt therefore appears for draws 0.1 to 1.0 and 3.0 to
                        // 4.0, about 39.6% of the range.
                        metin.text = "Roma rakamı ile XIV hangi sayıyı ifade eder?";
                        dugmemetin1.text = "13";
                        dugmemetin2.text = "14";
                        dugmemetin3.text = "15";
                        dugmemetin4.text = "19";
                    }else if (icDizisayi == 5)
                    {
                        metin.text = "FIFA'nın merkezi hangi kenttedir?";
                        dugmemetin1.text = "Paris";
                        dugmemetin2.text = "Zürih";
                        dugmemetin3.text = "Cenevre";
                        dugmemetin4.text = "Lahey";
                    }                    
                }if (dizisayi == 9  && girisSecim == "cocuk")
                {
                    // The child slot 9 block. It starts a fresh if and has five independent inner
                    // ifs.
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    if (icDizisayi == 1)
                    {
                        metin.text = "Roma rakamı ile III hangi sayıyı ifade eder?";
                        dugmemetin1.text = "2";
                        dugmemetin2.text = "3";
                        dugmemetin3.text = "4";
                        dugmemetin4.text = "5";

                    }
                    if (icDizisayi == 2)
                    {
                        metin.text = "Roma rakamı ile V hangi sayıyı ifade eder?";
                        dugmemetin1.text = "4";
                        dugmemetin2.text = "5";
                        dugmemetin3.text = "6";
                        dugmemetin4.text = "10";
                    }
                    if (icDizisayi == 3)
                    {
                        metin.text = "Roma rakamı ile II hangi sayıyı ifade eder?";
                        dugmemetin1.text = "1";
                        dugmemetin2.text = "2";
                        dugmemetin3.text = "3";
                        dugmemetin4.text = "4";
                    }
                    if (icDizisayi == 4)
                    {
                        metin.text = "Roma rakamı ile X hangi sayıyı ifade eder?";
                        dugmemetin1.text = "5";
                        dugmemetin2.text = "10";
                        dugmemetin3.text = "50";
                        dugmemetin4.text = "100";
                    }
                    if (icDizisayi == 5)
                    {
                        metin.text = "Roma rakamı ile XV hangi sayıyı ifade eder?";
                        dugmemetin1.text = "10";
                        dugmemetin2.text = "15";
                        dugmemetin3.text = "20";
                        dugmemetin4.text = "25";
                    }

                }else if (dizisayi == 10   && girisSecim == "buyuk")
                {
                    // The adult slot 10 block follows as an else-if on the child slot 9 test.
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    if (icDizisayi == 1)
                    {
                        metin.text = "Bir basket maçında peryotlar kaçar dakikadır?";
                        dugmemetin1.text = "3";
                        dugmemetin2.text = "5";
                        dugmemetin3.text = "7";
                        dugmemetin4.text = "10";

                    }else if (icDizisayi == 2)
                    {
                        metin.text = "Hangi yıldaki şampiyonlar ligi finali İstanbul'daydı?";
                        dugmemetin1.text = "2008";
                        dugmemetin2.text = "2007";
                        dugmemetin3.text = "2006";
                        dugmemetin4.text = "2005";
                    }else if (icDizisayi == 3)
                    {
                        metin.text = " 2011 Dünya Üniversitelerarası Kış Olimpiyatları hangi ilimizde yapılmıştır?";
                        dugmemetin1.text = "Bursa";
                        dugmemetin2.text = "Sivas";
                        dugmemetin3.text = "Kars";
                        dugmemetin4.text = "Erzurum";
                    }else if (icDizisayi == 4)
                    {
                        metin.text = " 2012 Yaz Olimpiyat Oyunları nerede yapıldı?";
                        dugmemetin1.text = "Paris";
                        dugmemetin2.text = "Londra";
                        dugmemetin3.text = "Tokyo";
                        dugmemetin4.text = "Pekin";
                    }
                    else if (icDizisayi == 5)
                    {
                        metin.text = "Avrupa Futbol Birliklerinin kısa adı nedir?";
                        dugmemetin1.text = "FIVB";
                        dugmemetin2.text = "FIBA";
                        dugmemetin3.text = "FIFA";
                        dugmemetin4.text = "UEFA";
                    }

                }if (dizisayi == 10   && girisSecim == "cocuk")
                {
                    // The child slot 10 block is tested separately. Only one of its inner ifs can
                    // match the single drawn value.
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    if (icDizisayi == 1)
                    {
                        metin.text = "1 dakika kaç saniyedir?";
                        dugmemetin1.text = "30";
                        dugmemetin2.text = "45";
                        dugmemetin3.text = "50";
                        dugmemetin4.text = "60";

                    }
                    if (icDizisayi == 2)
                    {
                        metin.text = "Hangi ölçüt diğerlerinden küçüktür?";
                        dugmemetin1.text = "km";
                        dugmemetin2.text = "cm";
                        dugmemetin3.text = "m";
                        dugmemetin4.text = "mm";
                    }
                    if (icDizisayi == 3)
                    {
                        metin.text = "1 metre kaç santimetredir?";
                        dugmemetin1.text = "1";
                        dugmemetin2.text = "5";
                        dugmemetin3.text = "10";
                        dugmemetin4.text = "100";
                    }
                    if (icDizisayi == 4)
                    {
                        metin.text = "1 saniye kaç salisedir?";
                        dugmemetin1.text = "30";
                        dugmemetin2.text = "45";
                        dugmemetin3.text = "50";
                        dugmemetin4.text = "60";
                    }
                    if (icDizisayi == 5)
                    {
                        metin.text = "Bir kenarı 5cm diğer kenarı 3cm olan dikdörtgenin çevresi kaç cm'dir?";
                        dugmemetin1.text = "5";
                        dugmemetin2.text = "8";
                        dugmemetin3.text = "15";
                        dugmemetin4.text = "16";
                    }


                }else if (dizisayi == 11   && girisSecim == "buyuk")
                {
                    // The adult slot 11 block. Here the five cases are again an else-if chain.
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    if (icDizisayi == 1)
                    {
                        metin.text = "Televizyonu kim icat etmiştir?";
                        dugmemetin1.text = "John Logie Baird ";
                        dugmemetin2.text = "Alexander Graham Bell";
                        dugmemetin3.text = "Edison";
                        dugmemetin4.text = "Leeuwenhoek"; 

                    }
                    else if (icDizisayi == 2)
                    {
                        metin.text = "Kağıdı kim icat etmiştir?";
                        dugmemetin1.text = "Cai Lun";
                        dugmemetin2.text = "Alexander Graham Bell";
                        dugmemetin3.text = "Galileo";
                        dugmemetin4.text = "Newton";
                    }
                    else if (icDizisayi == 3)
                    {
                        metin.text = "Amerika'ya ilk ayak basan kimdir?";
                        dugmemetin1.text = "Kristof Kolomb";
                        dugmemetin2.text = "Amerigo Vespuci";
                        dugmemetin3.text = "John Napier";
                        dugmemetin4.text = "Rene Laennec";
                    }
                    else if (icDizisayi == 4)
                    {
                        metin.text = "Telefonu kim icat etmiştir?";
                        dugmemetin1.text = "Alexander Graham Bell";
                        dugmemetin2.text = "John Logie Baird";
                        dugmemetin3.text = "Edison";
                        dugmemetin4.text = "Leeuwenhoek";
                    }
                    else if (icDizisayi == 5)
                    {
                        metin.text = "Facebook kurucusu kimdir?";
                        dugmemetin1.text = "Mark Zuckerberg";
                        dugmemetin2.text = "Chad Hurley";
                        dugmemetin3.text = "Jack Dorsey";
                        dugmemetin4.text = "Larry Page";

                    }
                }if (dizisayi == 11  && girisSecim == "cocuk")
                {
                    // The child slot 11 block starts a fresh if and is exclusive with the adult
                    // block through girisSecim.
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    if (icDizisayi == 1)
                    {
                        metin.text = "Hangisi motorsuz bir araçtır?";
                        dugmemetin1.text = "Bisiklet";
                        dugmemetin2.text = "Otomobil";
                        dugmemetin3.text = "Kamyon";
                        dugmemetin4.text = "Tır";

                    }
                    if (icDizisayi == 2)
                    {
                        metin.text = "Hangisi hava aracı değildir?";
                        dugmemetin1.text = "Greyder";
                        dugmemetin2.text = "Uçak";
                        dugmemetin3.text = "Helikopter";
                        dugmemetin4.text = "Zeplin";
                    }
                    if (icDizisayi == 3)
                    {
                        metin.text = "Hangisi deniz aracıdır?";
                        dugmemetin1.text = "Feribot";
                        dugmemetin2.text = "Traktör";
                        dugmemetin3.text = "Tır";
                        dugmemetin4.text = "Döverbiçer";
                    }
                    if (icDizisayi == 4)
                    {
                        metin.text = "Hangisi en uzundur?";
                        dugmemetin1.text = "Tır";
                        dugmemetin2.text = "Otomobil";
                        dugmemetin3.text = "Kamyon";
                        dugmemetin4.text = "Bisiklet";
                    }
                    if (icDizisayi == 5)
                    {
                        metin.text = "Trafikte sarı ışık ne anlama gelir?";
                        dugmemetin1.text = "Hazır ol";
                        dugmemetin2.text = "Geç";
                        dugmemetin3.text = "Dur";
                        dugmemetin4.text = "Koş";
                    }

                }else if (dizisayi == 12   && girisSecim == "buyuk")
                {
                    // The adult slot 12 block. Unlike the other adult blocks, only its first two
                    // cases are chained. The rest are separate ifs, which gives the same result
                    // for a single icDizisayi value.
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    if (icDizisayi == 1)
                    {
                        metin.text = "Kaç yıl ezan Türkçe okunmuştur?";
                        dugmemetin1.text = "12";
                        dugmemetin2.text = "15";
                        dugmemetin3.text = "18";
                        dugmemetin4.text = "20";

                    }if (icDizisayi == 2)
                    {
                        metin.text = "'Suç ve Ceza' kitabının yazarı kimdir?";
                        dugmemetin1.text = "Balzac";
                        dugmemetin2.text = "gorki";
                        dugmemetin3.text = "Dostoyevski";
                        dugmemetin4.text = "Kafka";
                    }
                    if (icDizisayi == 3)
                    {
                        metin.text = "Su dolu donanımı dondan korumak için ne kullanılır?";
                        dugmemetin1.text = "Mazot";
                        dugmemetin2.text = "Biodizel";
                        dugmemetin3.text = "Antifiriz";
                        dugmemetin4.text = "Benzin";
                    }
                    if (icDizisayi == 4)
                    {
                        metin.text = "Normal bir erişkin insanda kaç diş bulunur?";
                        dugmemetin1.text = "28";
                        dugmemetin2.text = "30";
                        dugmemetin3.text = "32";
                        dugmemetin4.text = "34";
                    }
                    if (icDizisayi == 5)
                    {
                        metin.text = "Halk ağzında sodyum Klorür nedir?";
                        dugmemetin1.text = "Asit";
                        dugmemetin2.text = "Şeker";
                        dugmemetin3.text = "Tuz";
                        dugmemetin4.text = "Soda";
                    }               
                }if (dizisayi == 12  && girisSecim == "cocuk")
                {
                    // The child slot 12 block. Its prompts are arithmetic expressions with four
                    // numeric options each.
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    if (icDizisayi == 1)
                    {
                        metin.text = "14+5-1 işlem sunucu kaçtır?";
                        dugmemetin1.text = "12";
                        dugmemetin2.text = "15";
                        dugmemetin3.text = "18";
                        dugmemetin4.text = "20";

                    }
                    if (icDizisayi == 2)
                    {
                        metin.text = "12+3-5 işlem sunucu kaçtır?";
                        dugmemetin1.text = "25";
                        dugmemetin2.text = "20";
                        dugmemetin3.text = "10";
                        dugmemetin4.text = "4";
                    }
                    if (icDizisayi == 3)
                    {
                        metin.text = "10-1-1 işlem sunucu kaçtır?";
                        dugmemetin1.text = "18";
                        dugmemetin2.text = "7";
                        dugmemetin3.text = "8";
                        dugmemetin4.text = "10";
                    }
                    if (icDizisayi == 4)
                    {
                        metin.text = "4x2-5 işlem sunucu kaçtır?";
                        dugmemetin1.text = "1";
                        dugmemetin2.text = "2";
                        dugmemetin3.text = "3";
                        dugmemetin4.text = "4";
                    }
                    if (icDizisayi == 5)
                    {
                        metin.text = "10/2-1 işlem sunucu kaçtır?";
                        dugmemetin1.text = "2";
                        dugmemetin2.text = "3";
                        dugmemetin3.text = "4";
                        dugmemetin4.text = "10";
                    }

                }else if (dizisayi == 13   && girisSecim == "buyuk")
                {
                    // The adult slot 13 block is chained as an else-if on the child slot 12 test.
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    if (icDizisayi == 1)
                    {
                        metin.text = "Elektrik devrelerinde direnç hangi harf ile gösterilir?";
                        dugmemetin1.text = "D";
                        dugmemetin2.text = "R";
                        dugmemetin3.text = "A";
                        dugmemetin4.text = "V";

                    }else if (icDizisayi == 2)
                    {
                        metin.text = "Hangisi elektrik devresi ile ilgili terimlerden değildir?";
                        dugmemetin1.text = "Watt";
                        dugmemetin2.text = "Bar";
                        dugmemetin3.text = "Amper";
                        dugmemetin4.text = "Volt";
                    }else if (icDizisayi == 3)
                    {
                        metin.text = "Hangisi ışıktaki ana renklerden değildir?";
                        dugmemetin1.text = "Kırmızı";
                        dugmemetin2.text = "Beyaz";
                        dugmemetin3.text = "Yeşil";
                        dugmemetin4.text = "Mavi";
                    }else if (icDizisayi == 4)
                    {
                        metin.text = "Şili nerededir?";
                        dugmemetin1.text = "Kuzey Amerika";
                        dugmemetin2.text = "Güney Amerika";
                        dugmemetin3.text = "Asya";
                        dugmemetin4.text = "Afrika";
                    }
                    else if (icDizisayi == 5)
                    {
                        metin.text = "Elma hangi ilimizde meşhurdur?";
                        dugmemetin1.text = "Çankırı";
                        dugmemetin2.text = "Amasya";
                        dugmemetin3.text = "Ankara";
                        dugmemetin4.text = "Kars";
                    }

                }if (dizisayi == 13   && girisSecim == "cocuk")
                {
                    // The child slot 13 block is tested on its own.
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    if (icDizisayi == 1)
                    {
                        metin.text = "Canlıların en küçük yapı birimi nedir?";
                        dugmemetin1.text = "Atom";
                        dugmemetin2.text = "Hücre";
                        dugmemetin3.text = "Molekül";
                        dugmemetin4.text = "Organ";

                    }
                    if (icDizisayi == 2)
                    {
                        metin.text = "Kaç duyu organımız vardır?";
                        dugmemetin1.text = "6";
                        dugmemetin2.text = "5";
                        dugmemetin3.text = "4";
                        dugmemetin4.text = "3";
                    }
                    if (icDizisayi == 3)
                    {
                        metin.text = "Sıcaklık ölçmek için hangisi kullanılır?";
                        dugmemetin1.text = "Barometre";
                        dugmemetin2.text = "Termometre";
                        dugmemetin3.text = "Kronemetre";
                        dugmemetin4.text = "Multimetre";
                    }
                    if (icDizisayi == 4)
                    {
                        metin.text = "Göğüs kafesi hangi organımızı korur?";
                        dugmemetin1.text = "KAraciğer";
                        dugmemetin2.text = "Akciğer";
                        dugmemetin3.text = "Mide";
                        dugmemetin4.text = "Böbrek";
                    }
                    if (icDizisayi == 5)
                    {
                        metin.text = "Hangisi doğal ışık kaynağı değildir?";
                        dugmemetin1.text = "Güneş";
                        dugmemetin2.text = "Meşale";
                        dugmemetin3.text = "Yıldırım";
                        dugmemetin4.text = "Ateş Böceği";
                    }

                }else if (dizisayi == 14   && girisSecim == "buyuk")
                {
                    // The adult slot 14 block. It is the last slot the first random range (4 to
                    // 14) can produce.
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    if (icDizisayi == 1)
                    {
                        metin.text = "1'in türevi kaçtır?";
                        dugmemetin1.text = "2";
                        dugmemetin2.text = "1";
                        dugmemetin3.text = "0";
                        dugmemetin4.text = "-1";

                    }else if (icDizisayi == 2)
                    {
                        metin.text = "Bugün pazar ise bundan sonraki 50. gün nedir?";
                        dugmemetin1.text = "Cumartesi";
                        dugmemetin2.text = "Pazar";
                        dugmemetin3.text = "Pazartesi";
                        dugmemetin4.text = "Salı";
                    }else if (icDizisayi == 3)
                    {
                        metin.text = "Tütün ne renktir?";
                        dugmemetin1.text = "Haki";
                        dugmemetin2.text = "Lila";
                        dugmemetin3.text = "Taba";
                        dugmemetin4.text = "Boz";
                    }
                    else if (icDizisayi == 4)
                    {
                        metin.text = "Türkiye Cumhutiyeti'nin ilk başbakanı kimdir?";
                        dugmemetin1.text = "M.Kemal";
                        dugmemetin2.text = "Fevzi ÇAkmak";
                        dugmemetin3.text = "İsmet İnönü";
                        dugmemetin4.text = "Celal Bayar";
                    }
                    else if (icDizisayi == 5)
                    {
                        metin.text = "Hangisi arama motoru değildir?";
                        dugmemetin1.text = "Altavista";
                        dugmemetin2.text = "Google";
                        dugmemetin3.text = "Microsoft";
                        dugmemetin4.text = "Yahoo";
                    }
                }if (dizisayi == 14  && girisSecim== "cocuk")
                {
                    // The child slot 14 block. Its first two inner tests are written on one line
                    // as if followed by if, which is still two independent tests.
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    if (icDizisayi == 1)
                    {
                        metin.text = "'Ben giderim o gider arkamda tin tin eder.' bilmecesinin cevabı nedir?";
                        dugmemetin1.text = "Saat";
                        dugmemetin2.text = "Ayakkabı";
                        dugmemetin3.text = "Gölge";
                        dugmemetin4.text = "Ağaç";

                    }if (icDizisayi == 2)
                    {
                        metin.text = "'Karşıdan baktım al,ağzıma aldım bal.' bilmecesinin cevabı nedir?";
                        dugmemetin1.text = "Salatalık";
                        dugmemetin2.text = "Vişne";
                        dugmemetin3.text = "Kiraz";
                        dugmemetin4.text = "Üzüm";
                    }
                    if (icDizisayi == 3)
                    {
                        metin.text = "'Gökte gördüm bir köprü, rengi var yedi türlü.' bilmecesinin cevabı nedir?";
                        dugmemetin1.text = "Kuş";
                        dugmemetin2.text = "Güneş";
                        dugmemetin3.text = "Gökkuşağı";
                        dugmemetin4.text = "Yıldız";
                    }
                    if (icDizisayi == 4)
                    {
                        metin.text = "'Çarşıdan aldım bir tane, eve geldim bin tane.' bilmecesinin cevabı nedir?";
                        dugmemetin1.text = "Karpuz";
                        dugmemetin2.text = "Dut";
                        dugmemetin3.text = "Nar";
                        dugmemetin4.text = "Üzüm";
                    }
                    if (icDizisayi == 5)
                    {
                        metin.text = "'Gökte açık pencere, Kalaylı bir tencere.' bilmecesinin cevabı nedir?";
                        dugmemetin1.text = "Bulut";
                        dugmemetin2.text = "Yıldız";
                        dugmemetin3.text = "Ay";
                        dugmemetin4.text = "Güneş";
                    }

                } else if (dizisayi == 15   && girisSecim == "buyuk")
                {
                    // The adult slot 15 block follows the same pattern: one draw of 1 to 5 and an
                    // else-if chain.
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    if (icDizisayi == 1)
                    {
                        metin.text = "İnsan iskeleti yaklaşık kaç kemikten meydana gelir?";
                        dugmemetin1.text = "125";
                        dugmemetin2.text = "156";
                        dugmemetin3.text = "180";
                        dugmemetin4.text = "206";

                    }else if (icDizisayi == 2)
                    {
                        metin.text = "Tiroid bezi hangi elementle yakından ilgilidir?";
                        dugmemetin1.text = "Demir";
                        dugmemetin2.text = "Kalsiyum";
                        dugmemetin3.text = "Potasyum";
                        dugmemetin4.text = "İyot";
                    }else if (icDizisayi == 3)
                    {
                        metin.text = "Hemoglobini oluşturan hangi madde kanda oksijeni taşır?";
                        dugmemetin1.text = "Potasyum";
                        dugmemetin2.text = "Kalsiyum";
                        dugmemetin3.text = "Magnezyum";
                        dugmemetin4.text = "Demir";
                    }else if (icDizisayi == 4)
                    {
                        metin.text = "Alkolün En Fazla Zarar Verdiği Organ Hangisidir?";
                        dugmemetin1.text = "Mide";
                        dugmemetin2.text = "Böbrek";
                        dugmemetin3.text = "Kalp";
                        dugmemetin4.text = "Karaciğer";
                    }else if (icDizisayi == 5)
                    {
                        metin.text = "Hangisi C vitamininden yoksundur?";
                        dugmemetin1.text = "Kivi";
                        dugmemetin2.text = "Maydonoz";
                        dugmemetin3.text = "Portakal";
                        dugmemetin4.text = "Ceviz";
                    }                   
                }
                // The child slot 15 block is tested separately from the adult chain.
                if (dizisayi == 15   && girisSecim == "cocuk")
                {
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    if (icDizisayi == 1)
                    {
                        metin.text = "Hangisi bir organ değildir?";
                        dugmemetin1.text = "Kalp";
                        dugmemetin2.text = "Akçiğer";
                        dugmemetin3.text = "Mide";
                        dugmemetin4.text = "Saç";

                    }
                    if (icDizisayi == 2)
                    {
                        metin.text = "Hangisi bir duyu organı değildir?";
                        dugmemetin1.text = "Dil";
                        dugmemetin2.text = "Göz";
                        dugmemetin3.text = "Burun";
                        dugmemetin4.text = "Saç";
                    }
                    if (icDizisayi == 3)
                    {
                        metin.text = "Mıknatıs hangisini çeker?";
                        dugmemetin1.text = "Plastik";
                        dugmemetin2.text = "Cam";
                        dugmemetin3.text = "Silgi";
                        dugmemetin4.text = "Toplu iğne";
                    }
                    if (icDizisayi == 4)
                    {
                        metin.text = " Kütle ölçümü için hangisi kullanılır?";
                        dugmemetin1.text = "Byte";
                        dugmemetin2.text = "Litre";
                        dugmemetin3.text = "Metre";
                        dugmemetin4.text = "Gram";
                    }
                    if (icDizisayi == 5)
                    {
                        metin.text = "Hangisi saf maddedir?";
                        dugmemetin1.text = "Kola";
                        dugmemetin2.text = "Limonata";
                        dugmemetin3.text = "Ayran";
                        dugmemetin4.text = "Su";
                    }

                }else if (dizisayi == 16   && girisSecim == "buyuk")
                {
                    // The adult slot 16 block. Slot 16 comes from the second random range only for
                    // draws up to 16.0, as worked out above.
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    if (icDizisayi == 1)
                    {
                        metin.text = " “Sinekli Bakkal” Romanının Yazarı Aşağıdakilerden Hangisidir?";
                        dugmemetin1.text = "Reşat Nuri Güntekin";
                        dugmemetin2.text = "Halide Edip Adıvar";
                        dugmemetin3.text = "Ziya Gökalp";
                        dugmemetin4.text = "Ömer Seyfettin";

                    }
                    else if (icDizisayi == 2)
                    {
                        metin.text = "Aşk-ı Memnu” Romanının Yazarı Aşağıdakilerden Hangisidir?";
                        dugmemetin1.text = "Yaşar Kemal";
                        dugmemetin2.text = "Halid Ziya Uşaklıgil";
                        dugmemetin3.text = "Ziya Gökalp";
                        dugmemetin4.text = "Ahmet Hamdi Tanpınar";
                    }
                    else if (icDizisayi == 3)
                    {
                        metin.text = "Dokuzuncu Hariciye Koğuşu” Romanının Yazarı Aşağıdakilerden Hangisidir?";
                        dugmemetin1.text = "Reşat Nuri Güntekin";
                        dugmemetin2.text = "Peyami Safa";
                        dugmemetin3.text = "Ziya Gökalp";
                        dugmemetin4.text = "Halid Ziya Uşaklıgil";
                    }
                    else if (icDizisayi == 4)
                    {
                        metin.text = "İnce Memed” Romanının Yazarı Aşağıdakilerden Hangisidir?";
                        dugmemetin1.text = "Ahmet Hamdi Tanpınar";
                        dugmemetin2.text = "Yaşar Kemal";
                        dugmemetin3.text = "Ziya Gökalp";
                        dugmemetin4.text = "Orhan Pamuk";
                    }
                    else if (icDizisayi == 5)
                    {
                        metin.text = "Çalıkuşu” Romanının Yazarı Aşağıdakilerden Hangisidir?";
                        dugmemetin1.text = "Halide Edip Adıvar";
                        dugmemetin2.text = "Reşat Nuri Güntekin";
                        dugmemetin3.text = "Kemal Tahir";
                        dugmemetin4.text = "Peyami Safa";
                    }

                }
                // The child slot 16 block. Several options here are zero-padded strings such as
                // "06", and they are shown exactly as written.
                if (dizisayi == 16   && girisSecim == "cocuk")
                {
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    if (icDizisayi == 1)
                    {
                        metin.text = "Ankara'nın plaka kodu kaçtır?";
                        dugmemetin1.text = "05";
                        dugmemetin2.text = "06";
                        dugmemetin3.text = "07";
                        dugmemetin4.text = "08";

                    }
                    if (icDizisayi == 2)
                    {
                        metin.text = "Çankırı'nın plaka kodu kaçtır?";
                        dugmemetin1.text = "17";
                        dugmemetin2.text = "18";
                        dugmemetin3.text = "19";
                        dugmemetin4.text = "20";
                    }
                    if (icDizisayi == 3)
                    {
                        metin.text = "İstanbul'un plaka kodu kaçtır?";
                        dugmemetin1.text = "33";
                        dugmemetin2.text = "34";
                        dugmemetin3.text = "35";
                        dugmemetin4.text = "36";
                    }
                    if (icDizisayi == 4)
                    {
                        metin.text = "İzmir'in plaka kodu kaçtır?";
                        dugmemetin1.text = "33";
                        dugmemetin2.text = "34";
                        dugmemetin3.text = "35";
                        dugmemetin4.text = "36";
                    }
                    if (icDizisayi == 5)
                    {
                        metin.text = "Hangisi bir il değildir?";
                        dugmemetin1.text = "Rize";
                        dugmemetin2.text = "Çankaya";
                        dugmemetin3.text = "Çorum";
                        dugmemetin4.text = "Bursa";
                    }

                }   else if (dizisayi == 17   && girisSecim == "buyuk")
                {
                    // The adult slot 17 block is chained after the child slot 16 test.
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    if (icDizisayi == 1)
                    {
                        metin.text = "Bakü nerenin başkentidir?";
                        dugmemetin1.text = "Özbekistan";
                        dugmemetin2.text = "Kırgızistanr";
                        dugmemetin3.text = "Kazakistan";
                        dugmemetin4.text = "Azerbaycan";

                    }else if (icDizisayi == 2)
                    {
                        metin.text = "Brüksel nerenin başkentidir?";
                        dugmemetin1.text = "Macaristan";
                        dugmemetin2.text = "İrlanda";
                        dugmemetin3.text = "Almanya";
                        dugmemetin4.text = "Belçika";
                    }else if (icDizisayi == 3)
                    {
                        metin.text = "Budapeşte nerenin başkentidir?";
                        dugmemetin1.text = "Romanya";
                        dugmemetin2.text = "Polonya";
                        dugmemetin3.text = "Belçika";
                        dugmemetin4.text = "Macaristan";
                    }else if (icDizisayi == 4)
                    {
                        metin.text = "Tahran nerenin başkentidir?";
                        dugmemetin1.text = "Tunus";
                        dugmemetin2.text = "Suriye";
                        dugmemetin3.text = "Irak";
                        dugmemetin4.text = "İran";
                    }else if (icDizisayi == 5)
                    {
                        metin.text = "Bişkek nerenin başkentidir?";
                        dugmemetin1.text = "Özbekistan";
                        dugmemetin2.text = "Moğolistan";
                        dugmemetin3.text = "Kazakistan";
                        dugmemetin4.text = "Kırgızistan";
                    }                   
                }  if (dizisayi == 17  && girisSecim == "cocuk")
                {
                    // The child slot 17 block starts a fresh if.
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    if (icDizisayi == 1)
                    {
                        metin.text = "Türkiye'nin en büyük gölü neresidir?";
                        dugmemetin1.text = "Eğirdir";
                        dugmemetin2.text = "Beyşehir";
                        dugmemetin3.text = "Tuz";
                        dugmemetin4.text = "Van";

                    }
                    if (icDizisayi == 2)
                    {
                        metin.text = "Türkiye'nin en yüksek dağı neresidir?";
                        dugmemetin1.text = "Kaçkar";
                        dugmemetin2.text = "Erciyes";
                        dugmemetin3.text = "Süphan";
                        dugmemetin4.text = "Ağrı";
                    }
                    if (icDizisayi == 3)
                    {
                        metin.text = "Türkiye'nin sınırları içinde kalan en uzun nehri hangisidir?";
                        dugmemetin1.text = "Fırat";
                        dugmemetin2.text = "Sakarya";
                        dugmemetin3.text = "Yeşilırmak";
                        dugmemetin4.text = "Kızılırmak";
                    }
                    if (icDizisayi == 4)
                    {
                        metin.text = "Çevresi sularla çevrili ada parçasına ne denir?";
                        dugmemetin1.text = "Körfez";
                        dugmemetin2.text = "Mağara";
                        dugmemetin3.text = "Koy";
                        dugmemetin4.text = "Ada";
                    }
                    if (icDizisayi == 5)
                    {
                        metin.text = "Toprağın akarsular, sel suları ve rüzgarlar gibi dış kuvvetlerin etkisiyle aşındırılıp taşınması ve sürüklenmesi olayına ne denir?";
                        dugmemetin1.text = "Çığ";
                        dugmemetin2.text = "Sel";
                        dugmemetin3.text = "Deprem";
                        dugmemetin4.text = "Erezyon";
                    }

                } else if (dizisayi == 18   && girisSecim == "buyuk")
                {
                    // The adult slot 18 block. Several prompts start with a space, which is kept
                    // in the displayed text.
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    if (icDizisayi == 1)
                    {
                        metin.text = " Türkiye'nin yüzölçümü hangisine en yakındır?";
                        dugmemetin1.text = "600 bin";
                        dugmemetin2.text = "650 bin";
                        dugmemetin3.text = "780 bin";
                        dugmemetin4.text = "920 bin";
                        
                    }
                    else if (icDizisayi == 2)
                    {
                        metin.text = " Türkiye'nin kaç kara sınır komşusu vardır?";
                        dugmemetin1.text = "6";
                        dugmemetin2.text = "7";
                        dugmemetin3.text = "8";
                        dugmemetin4.text = "9";
                    }
                    else if (icDizisayi == 3)
                    {
                        metin.text = " Türkiye'de iç anadolu bölgesi en çok yağışı hangi mevsimde alır?";
                        dugmemetin1.text = "Kış";
                        dugmemetin2.text = "Sonbahar";
                        dugmemetin3.text = "İlkbahar";
                        dugmemetin4.text = "Yaz";
                    }
                    else if (icDizisayi == 4)
                    {
                        metin.text = " Türkiye'de en fazla göl hangi bölgededir?";
                        dugmemetin1.text = "Marmara";
                        dugmemetin2.text = "İç Anadolu";
                        dugmemetin3.text = "Akdeniz";
                        dugmemetin4.text = "Ege";
                    }
                    else if (icDizisayi == 5)
                    {
                        metin.text = " Türkiye'nin en büyük tatlı su gölü neresidir";
                        dugmemetin1.text = "Eğirdir";
                        dugmemetin2.text = "İznik";
                        dugmemetin3.text = "Beyşehir";
                        dugmemetin4.text = "Van";
                    }

                }if (dizisayi == 18  && girisSecim == "cocuk")
                {
                    // The child slot 18 block is tested independently.
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    if (icDizisayi == 1)
                    {
                        metin.text = "Yaşadığımız yerdeki iklim aşağıdakilerden hangisini etkilemez?";
                        dugmemetin1.text = "Yağış";
                        dugmemetin2.text = "Bitki örtüsü";
                        dugmemetin3.text = "Eğitim";
                        dugmemetin4.text = "Tarım";
                    }
                    if (icDizisayi == 2)
                    {
                        metin.text = "Aşağıdakilerden hangisi en çok Karadeniz Bölgesi' nde yetişir?";
                        dugmemetin1.text = "Ceviz";
                        dugmemetin2.text = "Karpuz";
                        dugmemetin3.text = "Fındık";
                        dugmemetin4.text = "Elma";
                    }
                    if (icDizisayi == 3)
                    {
                        metin.text = "Aşağıdakilerden hangisi bir bilim adamının kullandığı yaklaşımlardan değildir?";
                        dugmemetin1.text = "Deneyci";
                        dugmemetin2.text = "Akılcı";
                        dugmemetin3.text = "Sabırsız";
                        dugmemetin4.text = "Gözlemci";
                    }
                    if (icDizisayi == 4)
                    {
                        metin.text = "Aşağıdakilerden hangisi iletişim alanında kullanılan bir teknolojik alettir?";
                        dugmemetin1.text = "Fırın";
                        dugmemetin2.text = "Buzdolabı";
                        dugmemetin3.text = "Telefon";
                        dugmemetin4.text = "Uçak";
                    }
                    if (icDizisayi == 5)
                    {
                        metin.text = "Aşağıdakilerden hangisi bilim adamı değildir?";
                        dugmemetin1.text = "Einstein";
                        dugmemetin2.text = "Marconi";
                        dugmemetin3.text = "Mozart";
                        dugmemetin4.text = "Pasteur";
                    }
                }else if (dizisayi == 19   && girisSecim == "buyuk")
                {
                    // The adult slot 19 block is chained after the child slot 18 test.
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    if (icDizisayi == 1)
                    {
                        metin.text = "Hangi İlimizde Demiryolu Yoktur?";
                        dugmemetin1.text = "Muğla";
                        dugmemetin2.text = "Aydın";
                        dugmemetin3.text = "Kütahya";
                        dugmemetin4.text = "Batman";

                    }
                    else if (icDizisayi == 2)
                    {
                        metin.text = "Akkuyu Santrali nerededir?";
                        dugmemetin1.text = "Mersin";
                        dugmemetin2.text = "Adana";
                        dugmemetin3.text = "Sinop";
                        dugmemetin4.text = "Hatay";
                    }
                    else if (icDizisayi == 3)
                    {
                        metin.text = "Muhsin YAZICIOĞLU nerelidir?";
                        dugmemetin1.text = "Sivas";
                        dugmemetin2.text = "Erzurum";
                        dugmemetin3.text = "Amasya";
                        dugmemetin4.text = "Tokat";
                    }
                    else if (icDizisayi == 4)
                    {
                        metin.text = "Süleyman Demirel nerelidir?";
                        dugmemetin1.text = "Isparta";
                        dugmemetin2.text = "Kocaeli";
                        dugmemetin3.text = "Antalya";
                        dugmemetin4.text = "Denizli";
                    }
                    else if (icDizisayi == 5)
                    {
                        metin.text = "Hangi ilimiz lületaşı ile ünlüdür";
                        dugmemetin1.text = "Eskişehir";
                        dugmemetin2.text = "Erzurum";
                        dugmemetin3.text = "Kars";
                        dugmemetin4.text = "Bursa";
                    }

                }if (dizisayi == 19  && girisSecim == "cocuk")
                {
                    // The child slot 19 block starts a fresh if.
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    if (icDizisayi == 1)
                    {
                        metin.text = "Futbol toplam kaç Kişi ile oynanır?";
                        dugmemetin1.text = "11";
                        dugmemetin2.text = "18";
                        dugmemetin3.text = "22";
                        dugmemetin4.text = "24";

                    }
                    if (icDizisayi == 2)
                    {
                        metin.text = " Hangisi daha geniş alanda oynanır?";
                        dugmemetin1.text = "Golf";
                        dugmemetin2.text = "Futbol";
                        dugmemetin3.text = "Basketbol";
                        dugmemetin4.text = "Tenis";
                    }
                    if (icDizisayi == 3)
                    {
                        metin.text = "Tenis en az kaç kişi ile oynanır?";
                        dugmemetin1.text = "2";
                        dugmemetin2.text = "4";
                        dugmemetin3.text = "6";
                        dugmemetin4.text = "8";
                    }
                    if (icDizisayi == 4)
                    {
                        metin.text = "Bilardo kaç kişi ile oynanır?";
                        dugmemetin1.text = "2";
                        dugmemetin2.text = "4";
                        dugmemetin3.text = "6";
                        dugmemetin4.text = "8";
                    }
                    if (icDizisayi == 5)
                    {
                        metin.text = "Aşağıdakilerden hangisi tüm dünya için ortaktır?";
                        dugmemetin1.text = "Güneş";
                        dugmemetin2.text = "Dil";
                        dugmemetin3.text = "Din";
                        dugmemetin4.text = "Bayrak";
                    }

                }else if (dizisayi == 20   && girisSecim == "buyuk")
                {
                    // The adult slot 20 block. Its prompts end in a doubled question mark, shown
                    // as written.
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    if (icDizisayi == 1)
                    {
                        metin.text = " İstiklal Marşımızın Bestecisi Kimdir? ?";
                        dugmemetin1.text = "Zeki ÜNGÖR";
                        dugmemetin2.text = "M.Akif ERSOY";
                        dugmemetin3.text = "Nazım HİKMET";
                        dugmemetin4.text = "N.Fazıl KISAKÜREK";

                    }
                    else if (icDizisayi == 2)
                    {
                        metin.text = " İstiklal Marşımızın yazarı Kimdir? ?";
                        dugmemetin1.text = "M.Akif ERSOY";
                        dugmemetin2.text = "Zeki ÜNGÖR";
                        dugmemetin3.text = "Nazım HİKMET";
                        dugmemetin4.text = "N.Fazıl KISAKÜREK";
                    }
                    else if (icDizisayi == 3)
                    {
                        metin.text = " İstiklal Marşımız ilk hangi anayasada yer almıştır?";
                        dugmemetin1.text = "1982";
                        dugmemetin2.text = "1961";
                        dugmemetin3.text = "1924";
                        dugmemetin4.text = "1921";
                    }
                    else if (icDizisayi == 4)
                    {
                        metin.text = "M. Akif ERSOY'un okulunu okuduğu meslek hangisidir?";
                        dugmemetin1.text = "Baytarlık";
                        dugmemetin2.text = "Katiplik";
                        dugmemetin3.text = "Doktorluk";
                        dugmemetin4.text = "Öğretmenlik";
                    }
                    else if (icDizisayi == 5)
                    {
                        metin.text = "M. Akif ERSOY'un mezarı nerededir?";
                        dugmemetin1.text = "İstanbul";
                        dugmemetin2.text = "Ankara";
                        dugmemetin3.text = "Çanakkale";
                        dugmemetin4.text = "Burdur";
                    }
                }
                // The child slot 20 block is tested separately.
                if (dizisayi == 20  && girisSecim == "cocuk")
                {
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    if (icDizisayi == 1)
                    {
                        metin.text = "Aşağıdakilerden hangisi ulaşımın en kısa sürede yapılmasını sağlayan ulaşım aracıdır?";
                        dugmemetin1.text = "Uçak";
                        dugmemetin2.text = "Gemi";
                        dugmemetin3.text = "Tren";
                        dugmemetin4.text = "Kamyon";

                    }
                    if (icDizisayi == 2)
                    {
                        metin.text = "Aşağıdaki ülkelerden hangisiyle kültür farkımız daha azdır?";
                        dugmemetin1.text = "Azerbaycan";
                        dugmemetin2.text = "Çin";
                        dugmemetin3.text = "Mısır";
                        dugmemetin4.text = "Almanya";
                    }
                    if (icDizisayi == 3)
                    {
                        metin.text = "Ampulü kim bulmuştur?";
                        dugmemetin1.text = "Edison";
                        dugmemetin2.text = "Pastör";
                        dugmemetin3.text = "Newton";
                        dugmemetin4.text = "Bell";
                    }
                    if (icDizisayi == 4)
                    {
                        metin.text = "Akarsuların yatağını aşındırarak oluşturduğu yüzey şekline ne denir ? ";
                        dugmemetin1.text = "Vadi";
                        dugmemetin2.text = "Göl";
                        dugmemetin3.text = "Dağ";
                        dugmemetin4.text = "Plato";
                    }
                    if (icDizisayi == 5)
                    {
                        metin.text = "Karalar üzerindeki çukur alanlarda birikmiş ve belirli bir akıntısı olmayan durgun su kütlelerine ne ad verilir?";
                        dugmemetin1.text = "Göl";
                        dugmemetin2.text = "Deniz";
                        dugmemetin3.text = "Okyanus";
                        dugmemetin4.text = "Çay";
                    }

                }else if (dizisayi == 21   && girisSecim == "buyuk")
                {
                    // The adult slot 21 block is chained as an else-if on the child slot 20 test.
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    if (icDizisayi == 1)
                    {
                        metin.text = "2003 Yılında Euro Vizyon Şarkı Yarışmasında Ülkemizi Temsil Eden Ve Yarışmada Birinci Gelen Sanatçımız Kimdir?";
                        dugmemetin1.text = "Grup Athena";
                        dugmemetin2.text = "Sertap Erener";
                        dugmemetin3.text = "Şebnem Paker";
                        dugmemetin4.text = "Ajda Pekkan ";

                    }
                    else if (icDizisayi == 2)
                    {
                        metin.text = "2017 Euro Vizyon Yarışmasını hangi ülke kazanmıştır?";
                        dugmemetin1.text = "Belarus";
                        dugmemetin2.text = "Portekiz";
                        dugmemetin3.text = "Bulgaristan";
                        dugmemetin4.text = "Belçika";
                    }
                    else if (icDizisayi == 3)
                    {
                        metin.text = "1980 Yılında Euro Vizyon Şarkı Yarışmasında 'Aman Petrol' şarkısıyla ülkemizi temsil eden sanatçımız kimdir?";
                        dugmemetin1.text = "Nilüfer";
                        dugmemetin2.text = "Ajda Pekkan";
                        dugmemetin3.text = "Şebnem Paker";
                        dugmemetin4.text = "MFÖ";
                    }
                    else if (icDizisayi == 4)
                    {
                        metin.text = "2004 Eurovision Şarkı Yarışması'nda Athena kaçıncı olmuştur?";
                        dugmemetin1.text = "5";
                        dugmemetin2.text = "4";
                        dugmemetin3.text = "3";
                        dugmemetin4.text = "2";
                    }
                    else if (icDizisayi == 5)
                    {
                        metin.text = "1985 Eurovision Şarkı Yarışması'nda MFÖ kaçıncı olmuştur?";
                        dugmemetin1.text = "24";
                        dugmemetin2.text = "14";
                        dugmemetin3.text = "8";
                        dugmemetin4.text = "4";
                    }
                }if (dizisayi == 21  && girisSecim == "cocuk")
                {
                    // The child slot 21 block starts a fresh if.
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    if (icDizisayi == 1)
                    {
                        metin.text = "Ülkemizin en büyük ovası hangisidir?";
                        dugmemetin1.text = "Çukurova";
                        dugmemetin2.text = "Konya";
                        dugmemetin3.text = "Gediz";
                        dugmemetin4.text = "Iğdır";

                    }
                    if (icDizisayi == 2)
                    {
                        metin.text = "Aşağıdakilerden hangisi kültürel değerlerden birisi değildir?";
                        dugmemetin1.text = "Giysiler";
                        dugmemetin2.text = "Yaylalar";
                        dugmemetin3.text = "Müzik";
                        dugmemetin4.text = "Çalgılar";
                    }
                    if (icDizisayi == 3)
                    {
                        metin.text = "Mantı, baklava, içli tava, pastırma vb. hangi kültürümüz içerisinde yer alır?";
                        dugmemetin1.text = "Müzik";
                        dugmemetin2.text = "Yemek";
                        dugmemetin3.text = "Sanat";
                        dugmemetin4.text = "Giyim";
                    }
                    if (icDizisayi == 4)
                    {
                        metin.text = "Aşağıdakilerden hangisi geleneklerimizden biri değildir?";
                        dugmemetin1.text = "Düğün";
                        dugmemetin2.text = "Doğum günü";
                        dugmemetin3.text = "Nişan";
                        dugmemetin4.text = "Kına";
                    }
                    if (icDizisayi == 5)
                    {
                        metin.text = "Nemrut Dağı hangi ilimizdedir ?";
                        dugmemetin1.text = "Ankara";
                        dugmemetin2.text = "Adıyaman";
                        dugmemetin3.text = "İstanbul";
                        dugmemetin4.text = "İzmir";
                    }

                }else if (dizisayi == 22 && girisSecim == "buyuk")
                {
                    // The adult slot 22 block writes a single fixed question and draws no
                    // icDizisayi. icDizisayi therefore keeps the value from whichever earlier
                    // block last drew it. Slot 22 is the top of the second random range, reached
                    // by about 15% of draws for counts 16 to 22.
                    metin.text = "Aşağıdakilerden Hangisi Dünya Sağlık Örgütünün Kısaltılmış İsmidir? ";
                    dugmemetin1.text = "Uhw ";
                    dugmemetin2.text = "Unıcef";
                    dugmemetin3.text = "Who";
                    dugmemetin4.text = "Nato";
                }
                if (dizisayi == 22 && girisSecim == "cocuk")
                {
                    // The child slot 22 block does draw, as usual, so for the child set this slot
                    // has five prompts.
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    if (icDizisayi == 1)
                    {
                        metin.text = "Göz kusurlarında uzağı görememe hangisidir?";
                        dugmemetin1.text = "Katarakt";
                        dugmemetin2.text = "Astigmat";
                        dugmemetin3.text = "Miyop";
                        dugmemetin4.text = "Hipermetrop";

                    }
                    if (icDizisayi == 2)
                    {
                        metin.text = "Göz kusurlarında yakını görememe hangisidir?";
                        dugmemetin1.text = "Katarakt";
                        dugmemetin2.text = "Astigmat";
                        dugmemetin3.text = "Hipermetrop";
                        dugmemetin4.text = "Miyop";
                    }
                    if (icDizisayi == 3)
                    {
                        metin.text = "Kur'an-ı Kerim kaç sureden oluşmaktadır ?";
                        dugmemetin1.text = "6666";
                        dugmemetin2.text = "120";
                        dugmemetin3.text = "114";
                        dugmemetin4.text = "30";
                    }
                    if (icDizisayi == 4)
                    {
                        metin.text = "Kur'an-ı Kerim'i baştan sona ezberleyen kişiye ne denilmektedir ?";
                        dugmemetin1.text = "Müezzin";
                        dugmemetin2.text = "Hacı";
                        dugmemetin3.text = "Hafız";
                        dugmemetin4.text = "İmam";
                    }
                    if (icDizisayi == 5)
                    {
                        metin.text = "Aşağıda verilen kitaplardan hangisi günümüze kadar değişmeden ilahi kitaptır ?";
                        dugmemetin1.text = "Tevrat";
                        dugmemetin2.text = "Zebur";
                        dugmemetin3.text = "Kur'an-ı Kerim";
                        dugmemetin4.text = "İncil";
                    }

                }else if (dizisayi == 23   && girisSecim == "buyuk")
                {
                    // The adult slot 23 block. From slot 23 on, the slot equals the capsule count,
                    // so this is always the 23rd capsule of the level.
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    if (icDizisayi == 1)
                    {
                        metin.text = "Ahtapotlarda kaç tane kalp vardır?";
                        dugmemetin1.text = "3";
                        dugmemetin2.text = "2";
                        dugmemetin3.text = "1";
                        dugmemetin4.text = "0";

                    }else if (icDizisayi == 2)
                    {
                        metin.text = "Karbon elementinin simgesi nedir?";
                        dugmemetin1.text = "C";
                        dugmemetin2.text = "K";
                        dugmemetin3.text = "Ca";
                        dugmemetin4.text = "Ka";
                    }else if (icDizisayi == 3)
                    {
                        metin.text = "Gözün renkli tabakasına ne denir?";
                        dugmemetin1.text = "İris";
                        dugmemetin2.text = "Kornea";
                        dugmemetin3.text = "Retina";
                        dugmemetin4.text = "Sert Tabaka";
                    }
                    else if (icDizisayi == 4)
                    {
                        metin.text = "Sarmal biçimde olana ne denir?";
                        dugmemetin1.text = "Sarmal";
                        dugmemetin2.text = "Konik";
                        dugmemetin3.text = "Koniks";
                        dugmemetin4.text = "Silindir";
                    }
                    else if (icDizisayi == 5)
                    {
                        metin.text = "Hangisi kadınlık hormonudur?";
                        dugmemetin1.text = "Östrojen";
                        dugmemetin2.text = "Dopajen";
                        dugmemetin3.text = "Testesteron";
                        dugmemetin4.text = "Androjen";
                    }

                }if (dizisayi == 23  && girisSecim == "cocuk")
                {
                    // The child slot 23 block is tested on its own. Its prompts are
                    // word-translation questions with four options.
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    if (icDizisayi == 1)
                    {
                        metin.text = "İngilizcede 'göz' kelimesinin karşılığı nedir?";
                        dugmemetin1.text = "Eye";
                        dugmemetin2.text = "Ear";
                        dugmemetin3.text = "Teeth";
                        dugmemetin4.text = "Hand";

                    }
                    if (icDizisayi == 2)
                    {
                        metin.text = "İngilizcede 'el' kelimesinin karşılığı nedir?";
                        dugmemetin1.text = "Hand";
                        dugmemetin2.text = "Ear";
                        dugmemetin3.text = "Teeth";
                        dugmemetin4.text = "Eye";
                    }
                    if (icDizisayi == 3)
                    {
                        metin.text = "İngilizcede 'wall' ne anlama gelir?";
                        dugmemetin1.text = "Duvar";
                        dugmemetin2.text = "Taş";
                        dugmemetin3.text = "Kar";
                        dugmemetin4.text = "Su";
                    }
                    if (icDizisayi == 4)
                    {
                        metin.text = "İngilizcede 'book' ne anlama gelir?";
                        dugmemetin1.text = "Kitap";
                        dugmemetin2.text = "Silgi";
                        dugmemetin3.text = "Masa";
                        dugmemetin4.text = "Kalem";
                    }
                    if (icDizisayi == 5)
                    {
                        metin.text = "İngilizcede 'Kalem' kelimesinin karşılığı nedir?";
                        dugmemetin1.text = "Pencil";
                        dugmemetin2.text = "Duster";
                        dugmemetin3.text = "Line";
                        dugmemetin4.text = "Paper";
                    }
                }else if (dizisayi == 24   && girisSecim == "buyuk")
                {
                    // The adult slot 24 block, reached only at count 24.
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    if (icDizisayi == 1)
                    {
                        metin.text = "Abdestin farzı kaçtır?";
                        dugmemetin1.text = "3";
                        dugmemetin2.text = "4";
                        dugmemetin3.text = "5";
                        dugmemetin4.text = "6";

                    }
                    else if (icDizisayi == 2)
                    {
                        metin.text = "Hz Ali'nin eşi ve aynı zamanda Perygamberimizin kızı aşağıdakilerden hangisidir?";
                        dugmemetin1.text = "Zeynep";
                        dugmemetin2.text = "Fatıma";
                        dugmemetin3.text = "Ümmü Gülsüm";
                        dugmemetin4.text = "Rukiye";
                    }
                    else if (icDizisayi == 3)
                    {
                        metin.text = "Gusülün farzı kaçtır?";
                        dugmemetin1.text = "2";
                        dugmemetin2.text = "3";
                        dugmemetin3.text = "4";
                        dugmemetin4.text = "5";
                    }
                    else if (icDizisayi == 4)
                    {
                        metin.text = "Ahiretteki ilahi adalet terazisine ne denir?";
                        dugmemetin1.text = "Mahşer";
                        dugmemetin2.text = "Mizan";
                        dugmemetin3.text = "Sırat";
                        dugmemetin4.text = "Amel";
                    }
                    else if (icDizisayi == 5)
                    {
                        metin.text = "Hz. Hüseyin'in soyundan gelenlere ne denir?";
                        dugmemetin1.text = "Şerif";
                        dugmemetin2.text = "Seyyid";
                        dugmemetin3.text = "Rubai";
                        dugmemetin4.text = "Veli";
                    }

                }if (dizisayi == 24  && girisSecim == "cocuk")
                {
                    // The child slot 24 block starts a fresh if.
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    if (icDizisayi == 1)
                    {
                        metin.text = "Hangisi vücudumuzun dik durmasını sağlar?";
                        dugmemetin1.text = "Kas";
                        dugmemetin2.text = "İskelet";
                        dugmemetin3.text = "Kan";
                        dugmemetin4.text = "Eklem";

                    }
                    if (icDizisayi == 2)
                    {
                        metin.text = "Aşağıdakilerden hangisi solunumda görevli değildir ?";
                        dugmemetin1.text = "Akciğer";
                        dugmemetin2.text = "Mide";
                        dugmemetin3.text = "Gırtlak";
                        dugmemetin4.text = "Ağız";
                    }
                    if (icDizisayi == 3)
                    {
                        metin.text = "Gökyüzünden yere düşen yağmur, suyun hangi hâlinde bulunur ?";
                        dugmemetin1.text = "Gaz";
                        dugmemetin2.text = "Sıvı";
                        dugmemetin3.text = "Buhar";
                        dugmemetin4.text = "Katı";
                    }
                    if (icDizisayi == 4)
                    {
                        metin.text = "12 ton kaç kg'dır? ";
                        dugmemetin1.text = "120000";
                        dugmemetin2.text = "12000";
                        dugmemetin3.text = "1200";
                        dugmemetin4.text = "120";
                    }
                    if (icDizisayi == 5)
                    {
                        metin.text = "125 g çekirdek 5 TL' dir. 5 kg çekirdek kaç TL ' dir ?";
                        dugmemetin1.text = "100";
                        dugmemetin2.text = "200";
                        dugmemetin3.text = "250";
                        dugmemetin4.text = "300";
                    }

                }else if (dizisayi == 25   && girisSecim == "buyuk")
                {
                    // The adult slot 25 block, reached at count 25. After its question it also
                    // switches on the first labyrinth light.
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    if (icDizisayi == 1)
                    {
                        metin.text = "Aşağıdakilerden hangisi birim olarak diğerlerinden küçüktür?";
                        dugmemetin1.text = "Byte";
                        dugmemetin2.text = "KB";
                        dugmemetin3.text = "Bit";
                        dugmemetin4.text = "GB";

                    }
                    else if (icDizisayi == 2)
                    {
                        metin.text = "1 inç kaç cm'dir?";
                        dugmemetin1.text = "1,58";
                        dugmemetin2.text = "2";
                        dugmemetin3.text = "2,54";
                        dugmemetin4.text = "3";
                    }
                    else if (icDizisayi == 3)
                    {
                        metin.text = "Hangisi bilgisayarda giriş birimi değildir?";
                        dugmemetin1.text = "Fare";
                        dugmemetin2.text = "Klavye";
                        dugmemetin3.text = "Monitör";
                        dugmemetin4.text = "Webcam";
                    }
                    else if (icDizisayi == 4)
                    {
                        metin.text = "Makine dili kaçlık sayı sisteminden oluşur?";
                        dugmemetin1.text = "16";
                        dugmemetin2.text = "10";
                        dugmemetin3.text = "2";
                        dugmemetin4.text = "1";
                    }
                    else if (icDizisayi == 5)
                    {
                        metin.text = "Bilgisayar uygulamalarında arama yapmak için CTRL tuşu ile aşağıdakilerden hangisi kullanılır?";
                        dugmemetin1.text = "A";
                        dugmemetin2.text = "C";
                        dugmemetin3.text = "F";
                        dugmemetin4.text = "X";
                    }
                    // Slots 25 to 30 switch on labyrinth lights after writing the question. Slot
                    // 25 turns on light 1, 26 light 2, 27 light 3, 28 light 4 and 29 light 5,
                    // while 30 turns on lights 6, 8 and 9. This method only turns them on, never
                    // off.
                    labirentIsik1.SetActive(true);
                }
                // The child slot 25 block is tested separately, and it switches on the same first
                // light.
                if (dizisayi == 25  && girisSecim == "cocuk")
                {
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    if (icDizisayi == 1)
                    {
                        metin.text = "Cümleleri, ögeleri, eş görevli sözleri bağlayan, tek başına anlamı olmayan sözcüklere ne denir ?";
                        dugmemetin1.text = "Zamir";
                        dugmemetin2.text = "Ünlem";
                        dugmemetin3.text = "Bağlaç";
                        dugmemetin4.text = "Edat";
                    }
                    if (icDizisayi == 2)
                    {
                        metin.text = "' Bu çocuk karınca gibi çalışkandır. 'Cümlesindeki edat cümleye hangi anlamı katmıştır ?";
                        dugmemetin1.text = "Birliktelik";
                        dugmemetin2.text = "Karşılaştırma";
                        dugmemetin3.text = "Benzerlik";
                        dugmemetin4.text = "Yön";
                    }
                    if (icDizisayi == 3)
                    {
                        metin.text = "'Sabahtan beri ondan bir haber alamadık' Cümlesindeki edat cümleye hangi anlamı katmıştır ?";
                        dugmemetin1.text = "Karşılaştırma";
                        dugmemetin2.text = "Yön";
                        dugmemetin3.text = "Zaman";
                        dugmemetin4.text = "Amaç";
                    }
                    if (icDizisayi == 4)
                    {
                        metin.text = "Mustafa Kemal'in nüfusa kayıtlı olduğu il?";
                        dugmemetin1.text = "Konya";
                        dugmemetin2.text = "İstanbul";
                        dugmemetin3.text = "Antep";
                        dugmemetin4.text = "Ankara";
                    }
                    if (icDizisayi == 5)
                    {
                        metin.text = "Roma rakamlarında hangi sayı yoktur?";
                        dugmemetin1.text = "10";
                        dugmemetin2.text = "100";
                        dugmemetin3.text = "0";
                        dugmemetin4.text = "1000";
                    }

                    // The light is switched on whichever of the five questions was drawn, because
                    // the call sits outside the inner ifs.
                    labirentIsik1.SetActive(true);
                }else if (dizisayi == 26   && girisSecim == "buyuk")
                {
                    // The adult slot 26 block, reached at count 26, followed by labyrinth light 2.
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    if (icDizisayi == 1)
                    {
                        metin.text = "Gece gündüz eşitliği (ekinoks) bir yılda kaç kez gerçekleşir? ";
                        dugmemetin1.text = "1";
                        dugmemetin2.text = "2";
                        dugmemetin3.text = "3";
                        dugmemetin4.text = "4";

                    }
                    else if (icDizisayi == 2)
                    {
                        metin.text = "Aşağıdakilerden hangisi güneş ve dünya arasında yer alır?";
                        dugmemetin1.text = "Neptün";
                        dugmemetin2.text = "Merkür";
                        dugmemetin3.text = "Mars";
                        dugmemetin4.text = "Uranüs";
                    }
                    else if (icDizisayi == 3)
                    {
                        metin.text = "Görünür ışık için dalga boyu en büyük olan renk aşağıdakilerden hangisidir?";
                        dugmemetin1.text = "Turuncu";
                        dugmemetin2.text = "Kırmızı";
                        dugmemetin3.text = "Mavi";
                        dugmemetin4.text = "Sarı";
                    }
                    else if (icDizisayi == 4)
                    {
                        metin.text = "Cüce gezegen olarak tanımlanan gezegen hsngisidir? ";
                        dugmemetin1.text = "Neptün";
                        dugmemetin2.text = "Plüton";
                        dugmemetin3.text = "Mars";
                        dugmemetin4.text = "Uranüs";
                    }
                    else if (icDizisayi == 5)
                    {
                        metin.text = "Güneş sisteminde saat yönünde dönen tek gezegen hangisidir? ";
                        dugmemetin1.text = "Neptün";
                        dugmemetin2.text = "Venüs";
                        dugmemetin3.text = "Mars";
                        dugmemetin4.text = "Uranüs";
                    }
                    // The light goes on for any icDizisayi, because it sits after the inner chain.
                    labirentIsik2.SetActive(true);

                }if (dizisayi == 26  && girisSecim == "cocuk")
                {
                    // The child slot 26 block draws its own index and also ends by switching on
                    // light 2.
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    if (icDizisayi == 1)
                    {
                        metin.text = "Omega3 hangisinde yoğun şekilde bulunur?";
                        dugmemetin1.text = "Tavuk";
                        dugmemetin2.text = "Balık";
                        dugmemetin3.text = "Elma";
                        dugmemetin4.text = "Havuç";

                    }
                    if (icDizisayi == 2)
                    {
                        metin.text = "Hangisinde C vitamini yoğun olarak bulunmaz?";
                        dugmemetin1.text = "Kivi";
                        dugmemetin2.text = "Patates";
                        dugmemetin3.text = "Maydanoz";
                        dugmemetin4.text = "Çilek";
                    }
                    if (icDizisayi == 3)
                    {
                        metin.text = "Hangisinde A vitamini yoğun bulunur?";
                        dugmemetin1.text = "Brokoli";
                        dugmemetin2.text = "Havuç";
                        dugmemetin3.text = "Yumurta";
                        dugmemetin4.text = "Süt";
                    }
                    if (icDizisayi == 4)
                    {
                        metin.text = "Hangisi D vinamini bakımından yoğundur?";
                        dugmemetin1.text = "Kayısı";
                        dugmemetin2.text = "Balık";
                        dugmemetin3.text = "Biber";
                        dugmemetin4.text = "Ispanak";
                    }
                    if (icDizisayi == 5)
                    {
                        metin.text = "Hangisi B vinamini bakımından yoğundur?";
                        dugmemetin1.text = "Kayısı";
                        dugmemetin2.text = "Yumurta";
                        dugmemetin3.text = "Biber";
                        dugmemetin4.text = "Ispanak";
                    }
                    labirentIsik2.SetActive(true);

                }else if (dizisayi == 27   && girisSecim == "buyuk")
                {
                    // The adult slot 27 block, reached at count 27, followed by labyrinth light 3.
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    if (icDizisayi == 1)
                    {
                        metin.text = "Nobel ödülleri hangi ülkede verilmektedir? ";
                        dugmemetin1.text = "Fransa";
                        dugmemetin2.text = "İsviçre";
                        dugmemetin3.text = "Amerika";
                        dugmemetin4.text = "İsveç";

                    }
                    else if (icDizisayi == 2)
                    {
                        metin.text = "Yüzüklerin Efendisi ve Hobbitfilm serilerinin müziklerini yapan Oscar ödüllübesteci kimdir? ";
                        dugmemetin1.text = "John Williams";
                        dugmemetin2.text = "Hans Zimmer";
                        dugmemetin3.text = "Ennio Marricone";
                        dugmemetin4.text = "Howard Shore";
                    }
                    else if (icDizisayi == 3)
                    {
                        metin.text = "Kaptan Kanca hangi çizgi film karakterinin düşmanıdır? ";
                        dugmemetin1.text = "Ten Ten";
                        dugmemetin2.text = "Sinbad";
                        dugmemetin3.text = "Robin Hood";
                        dugmemetin4.text = "Peter Pan";
                    }
                    else if (icDizisayi == 4)
                    {
                        metin.text = "Amerika keşfedildiği sırada Osmanlı PAdişahı kimdi? ";
                        dugmemetin1.text = "IV. Murat";
                        dugmemetin2.text = "Kanuni Sultal Süleyman";
                        dugmemetin3.text = "Fatih Sultan Mehmet";
                        dugmemetin4.text = "II.Beyazıt";
                    }
                    else if (icDizisayi == 5)
                    {
                        metin.text = "Mars atmoferinin %95'i hangisinden oluşur? ";
                        dugmemetin1.text = "Hidrojen";
                        dugmemetin2.text = "Azot";
                        dugmemetin3.text = "Oksijen";
                        dugmemetin4.text = "Karbondioksit";
                    }
                    // The light goes on after the question is written, within the same adult
                    // block.
                    labirentIsik3.SetActive(true);
                }if (dizisayi == 27  && girisSecim == "cocuk")
                {
                    // The child slot 27 block is tested on its own and also switches on light 3.
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    if (icDizisayi == 1)
                    {
                        metin.text = "Uludağ hangi ilimizdedir";
                        dugmemetin1.text = "Ağrı";
                        dugmemetin2.text = "Bolu";
                        dugmemetin3.text = "Kayseri";
                        dugmemetin4.text = "Bursa";

                    }
                    if (icDizisayi == 2)
                    {
                        metin.text = "Beyşehir Gölü hangi ilimizdedir";
                        dugmemetin1.text = "Van";
                        dugmemetin2.text = "Bolu";
                        dugmemetin3.text = "Burdur";
                        dugmemetin4.text = "Konya";
                    }
                    if (icDizisayi == 3)
                    {
                        metin.text = "Eğirdir Gölü hangi ilimizdedir";
                        dugmemetin1.text = "Sakarya";
                        dugmemetin2.text = "Burdur";
                        dugmemetin3.text = "Konya";
                        dugmemetin4.text = "Isparta";
                    }
                    if (icDizisayi == 4)
                    {
                        metin.text = "Kaçkar Dağı hangi ilimizdedir";
                        dugmemetin1.text = "Adıyaman";
                        dugmemetin2.text = "Kars";
                        dugmemetin3.text = "Trabzon";
                        dugmemetin4.text = "Rize";
                    }
                    if (icDizisayi == 5)
                    {
                        metin.text = "Düden Şelalesi hangi ilimizdedir";
                        dugmemetin1.text = "Hatay";
                        dugmemetin2.text = "Mersin";
                        dugmemetin3.text = "İzmir";
                        dugmemetin4.text = "Antalya";
                    }
                    labirentIsik3.SetActive(true);

                }else if (dizisayi == 28   && girisSecim == "buyuk")
                {
                    // The adult slot 28 block, reached at count 28, followed by labyrinth light 4.
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    if (icDizisayi == 1)
                    {
                        metin.text = "Operada solistlerden birinin orkestra eşliğinde söylediği parçaya ne denir?";
                        dugmemetin1.text = "Arya";
                        dugmemetin2.text = "Konçerto";
                        dugmemetin3.text = "Kuartet";
                        dugmemetin4.text = "Alto";

                    }
                    else if (icDizisayi == 2)
                    {
                        metin.text = "Tarihteki ilk film festivali 1932 yılında hangi şehirde düzenlenmiştir?";
                        dugmemetin1.text = "Venedik";
                        dugmemetin2.text = "İstanbul";
                        dugmemetin3.text = "Paris";
                        dugmemetin4.text = "Berlin";
                    }
                    else if (icDizisayi == 3)
                    {
                        metin.text = "'Kel başa şimşir tarak' sözüündeki şimşir hangisinin bir türüdür?";
                        dugmemetin1.text = "Ağaç";
                        dugmemetin2.text = "Gümüş";
                        dugmemetin3.text = "Kemik";
                        dugmemetin4.text = "Deri";
                    }
                    else if (icDizisayi == 4)
                    {
                        metin.text = "Kuyudan kova çekmek için kullanılan alet hangisidir?";
                        dugmemetin1.text = "Çıkrık";
                        dugmemetin2.text = "Dipçik";
                        dugmemetin3.text = "Burgu";
                        dugmemetin4.text = "Orak";
                    }
                    else if (icDizisayi == 5)
                    {
                        metin.text = "Yolcu uçaklarında kara kutuyu zorunlu kılan ilk ülke hangisidir?";
                        dugmemetin1.text = "Avustralya";
                        dugmemetin2.text = "ABD";
                        dugmemetin3.text = "Fransa";
                        dugmemetin4.text = "Almanya";
                    }
                    // Light 4 goes on for every draw in the adult slot 28 block.
                    labirentIsik4.SetActive(true);
                }  if (dizisayi == 28  && girisSecim == "cocuk")
                {
                    // The child slot 28 block. Some of its prompts begin with a tab character,
                    // which is part of the displayed text.
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    if (icDizisayi == 1)
                    {
                        metin.text = "\tAşağıdakilerden hangisi orucu bozan durumlardan biri değildir?";
                        dugmemetin1.text = "Kan vermek";
                        dugmemetin2.text = "İlaç yutmak";
                        dugmemetin3.text = "Su içmek";
                        dugmemetin4.text = "Sigara içmek";

                    }
                    if (icDizisayi == 2)
                    {
                        metin.text = "Tan yerinin ağarmasıyla oruç yasaklarının başladığı vakte ne ad verilir? ";
                        dugmemetin1.text = "İmsak";
                        dugmemetin2.text = "Sahur";
                        dugmemetin3.text = "İftar";
                        dugmemetin4.text = "Mukabele";
                    }
                    if (icDizisayi == 3)
                    {
                        metin.text = "\t“Min şerril vesvâsil hannas” ayeti aşağıdaki surelerden hangisinde geçmektedir? ";
                        dugmemetin1.text = "Nas";
                        dugmemetin2.text = "Felak";
                        dugmemetin3.text = "İhlas";
                        dugmemetin4.text = "Kureyş";
                    }
                    if (icDizisayi == 4)
                    {
                        metin.text = "\tAşağıdakilerden hangisi vahiy meleğidir?";
                        dugmemetin1.text = "Cebrail";
                        dugmemetin2.text = "Azrail";
                        dugmemetin3.text = "Mikail";
                        dugmemetin4.text = "Malik";
                    }
                    if (icDizisayi == 5)
                    {
                        metin.text = "\tAşağıdakilerden hangisi ilk halifedir?";
                        dugmemetin1.text = "Hz Ebu Bekir";
                        dugmemetin2.text = "Hz Ömer";
                        dugmemetin3.text = "Hz Osman";
                        dugmemetin4.text = "Hz Ali";
                    }

                    // Light 4 is switched on from the child block as well, so both sets light the
                    // same path.
                    labirentIsik4.SetActive(true);
                }else if (dizisayi == 29   && girisSecim == "buyuk")
                {
                    // The adult slot 29 block, reached at count 29, followed by labyrinth light 5.
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    if (icDizisayi == 1)
                    {
                        metin.text = " Mustafa Kemal Atatürk’ün Nüfusa Kayıtlı Olduğu İl Hangisidir?";
                        dugmemetin1.text = "Bursa ";
                        dugmemetin2.text = "Ankara ";
                        dugmemetin3.text = "İstanbul ";
                        dugmemetin4.text = "Gaziantep ";

                    }
                    else if (icDizisayi == 2)
                    {
                        metin.text = "El Hamra Sarayı nederedir?";
                        dugmemetin1.text = "Lübnan ";
                        dugmemetin2.text = "Hindistan ";
                        dugmemetin3.text = "Mısır ";
                        dugmemetin4.text = "İspanya ";
                    }
                    else if (icDizisayi == 3)
                    {
                        metin.text = "TDK'nın 'türbülans' için önerdiği kelime hangisidir?";
                        dugmemetin1.text = "Kırgaç";
                        dugmemetin2.text = "Esengeç ";
                        dugmemetin3.text = "Dönengeç ";
                        dugmemetin4.text = "Burgaç ";
                    }
                    else if (icDizisayi == 4)
                    {
                        metin.text = "Osmanlı padişahlarından hangisi en kısa süre tahtta kalmıştır?";
                        dugmemetin1.text = "III.Selim";
                        dugmemetin2.text = "II.Mahmut";
                        dugmemetin3.text = "IV.Mehmed";
                        dugmemetin4.text = "V.Murad ";
                    }
                    else if (icDizisayi == 5)
                    {
                        metin.text = "Madeni paralarda Atatürk'ün hangi yönden resmi bulunur?";
                        dugmemetin1.text = "Arka ";
                        dugmemetin2.text = "Ön";
                        dugmemetin3.text = "Sağ ";
                        dugmemetin4.text = "Sol ";
                    }
                    // Light 5 goes on after the adult slot 29 question.
                    labirentIsik5.SetActive(true);
                }if (dizisayi == 29  && girisSecim == "cocuk")
                {
                    // The child slot 29 block starts a fresh if and also ends by switching on
                    // light 5.
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    if (icDizisayi == 1)
                    {
                        metin.text = "Hangisi çok fazla istek duymak anlamına gelir?";
                        dugmemetin1.text = "İçi geçmek";
                        dugmemetin2.text = "İçini çekmek";
                        dugmemetin3.text = "İçini dökmek";
                        dugmemetin4.text = "İçi gitmek";
                    }
                    if (icDizisayi == 2)
                    {
                        metin.text = "Var olan ancak bilinmeyen bir şeyi bulup ortaya çıkarana ne denir?";
                        dugmemetin1.text = "Dahi";
                        dugmemetin2.text = "Mucit";
                        dugmemetin3.text = "Gezgin";
                        dugmemetin4.text = "Kaşif";
                    }
                    if (icDizisayi == 3)
                    {
                        metin.text = "Kanalizasyon kapaklarının şekli genellikle hangi şekildedir?";
                        dugmemetin1.text = "Üçgen";
                        dugmemetin2.text = "Dikdörtgen";
                        dugmemetin3.text = "Kare";
                        dugmemetin4.text = "Daire";
                    }
                    if (icDizisayi == 4)
                    {
                        metin.text = "Halhal nereye takılır?";
                        dugmemetin1.text = "Bel";
                        dugmemetin2.text = "Boyun";
                        dugmemetin3.text = "El";
                        dugmemetin4.text = "Ayak";
                    }
                    if (icDizisayi == 5)
                    {
                        metin.text = "Hangisi ayrıcalık anlamına gelir?";
                        dugmemetin1.text = "İntiba";
                        dugmemetin2.text = "İntial";
                        dugmemetin3.text = "İnisiyatif";
                        dugmemetin4.text = "İmtiyaz";
                    }


                    labirentIsik5.SetActive(true);
                } else if (dizisayi == 30 && girisSecim == "buyuk")
                {
                    // The adult slot 30 block, reached at count 30, the highest slot and the last
                    // element the position arrays must hold.
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    if (icDizisayi == 1)
                    {
                        metin.text = " Aspirinin Hammaddesi Nedir?";
                        dugmemetin1.text = "Söğüt";
                        dugmemetin2.text = "Köknar";
                        dugmemetin3.text = "Kavak";
                        dugmemetin4.text = "Meşe";
                    }
                    else if (icDizisayi == 2)
                    {
                        metin.text = "Hangisi Benelüks ülkelerinden değildir?";
                        dugmemetin1.text = "Danimarka";
                        dugmemetin2.text = "Belçika";
                        dugmemetin3.text = "Hollanda";
                        dugmemetin4.text = "Lüksemburg";
                    }
                    else if (icDizisayi == 3)
                    {
                        metin.text = " Türk Milli Takımı formasını hem futbol hem de basketbol dallarında giyen sporcu kimdir?";
                        dugmemetin1.text = "Can Bartu";
                        dugmemetin2.text = "Turgay Şeren";
                        dugmemetin3.text = "Efe Aydan";
                        dugmemetin4.text = "Selvi Hangür";
                    }
                    else if (icDizisayi == 4)
                    {
                        metin.text = "Müzikte üzerine notaların yazıldığı porte kaç çizgiden oluşur?";
                        dugmemetin1.text = "5";
                        dugmemetin2.text = "6";
                        dugmemetin3.text = "7";
                        dugmemetin4.text = "8";
                    }
                    else if (icDizisayi == 5)
                    {
                        metin.text = "Osmanlıların ilk yemek kitabı olan 'Melceü't-Tabbahin'ne anlama gelir?";
                        dugmemetin1.text = "Aşçıların Sığınağı";
                        dugmemetin2.text = "Lezzetlerin Sırrı";
                        dugmemetin3.text = "Mutfakların Anahtarı";
                        dugmemetin4.text = "Lezzet Kitabı";
                    }

                    // Slot 30 switches on three lights together, 6, 8 and 9, rather than one.
                    labirentIsik6.SetActive(true);
                    labirentIsik8.SetActive(true);
                    labirentIsik9.SetActive(true);

                }if (dizisayi == 30  && girisSecim == "cocuk")
                {
                    // The child slot 30 block is tested separately and switches on the same three
                    // lights.
                    icDizisayi = (int)(Mathf.Ceil(Random.Range(0.1f, 4.9f)));
                    if (icDizisayi == 1)
                    {
                        metin.text = "İslam dininde yerine getirilmesi vacip olup Allah’a yaklaşmak amacıyla yapılan ibadet aşağıdakilerden hangisidir?";
                        dugmemetin1.text = "Kurban";
                        dugmemetin2.text = "Hac";
                        dugmemetin3.text = "Namaz";
                        dugmemetin4.text = "Sadaka";
                    }
                    if (icDizisayi == 2)
                    {
                        metin.text = "Zengin Müslümanların yılda bir kez mallarının ya da paralarının belli bir miktarını ihtiyaç sahibi kişilere vermelerinin farz olduğu ibadet hangisidir?";
                        dugmemetin1.text = "Zekat";
                        dugmemetin2.text = "Fitre";
                        dugmemetin3.text = "Sadaka";
                        dugmemetin4.text = "Fidye";
                    }
                    if (icDizisayi == 3)
                    {
                        metin.text = "Aşağıdakilerden hangisine zekât verilebilir?";
                        dugmemetin1.text = "Kardeşlere";
                        dugmemetin2.text = "Evlat - torunlara";
                        dugmemetin3.text = "Dedeye";
                        dugmemetin4.text = "Anne - babaya";
                    }
                    if (icDizisayi == 4)
                    {
                        metin.text = "Ramazan bayramından önce fakirlere verilen sadakaya ne denir? ";
                        dugmemetin1.text = "Fitre";
                        dugmemetin2.text = "Sadaka";
                        dugmemetin3.text = "Zekat";
                        dugmemetin4.text = "Haraç";
                    }
                    if (icDizisayi == 5)
                    {
                        metin.text = "Haccın gereklerinden biri olan “Şeytan Taşlama” nerede yapılır? ";
                        dugmemetin1.text = "Mina";
                        dugmemetin2.text = "Müzdelife";
                        dugmemetin3.text = "Arafat";
                        dugmemetin4.text = "Medine";
                    }

                    // The same three lights as in the adult block, switched on after the child
                    // question is written.
                    labirentIsik6.SetActive(true);
                    labirentIsik8.SetActive(true);
                    labirentIsik9.SetActive(true);
                }
                // AddListener is called again on every capsule, after the earlier handler is
                // removed, so each button keeps one handler.
                dugme1.onClick.RemoveListener(dugme1fonk);
                dugme1.onClick.AddListener(dugme1fonk);
                dugme2.onClick.RemoveListener(dugme2fonk);
                dugme2.onClick.AddListener(dugme2fonk);
                dugme3.onClick.RemoveListener(dugme3fonk);
                dugme3.onClick.AddListener(dugme3fonk);
                dugme4.onClick.RemoveListener(dugme4fonk);
                dugme4.onClick.AddListener(dugme4fonk);
                // The capsule moves to the slot's coordinates, read from three parallel arrays
                // indexed by dizisayi. Each array therefore needs at least 31 elements so that
                // slot 30 is in range. At slot 7 the capsule goes to (dizikonumx[7],
                // dizikonumy[7], dizikonumz[7]). This also runs at count 15, with the slot left
                // over from the previous capsule.
                kripteks_kapsul.transform.position = new Vector3(dizikonumx[dizisayi], dizikonumy[dizisayi], dizikonumz[dizisayi]);
            } 
        }
    }
}
