/*
 * Handles answer scoring, question selection, menus and save/load for the partial kontrol
 * controller. dugme4fonk adds score, may spend a life, and builds the hint text, which it also
 * stores in gorev. kaydetOyunFonk writes gorev to disk and kayitOyunDevamFonk reads it back.
 * soruFonk uses sayac to choose a pool, picks an unasked question index into dizisayi and marks it
 * through the s1onay–s22onay flags. Save and load share seventeen single-value text files under
 * Application.persistentDataPath, so both methods must agree on the paths and value formats. Menu
 * handlers pause and resume through Time.timeScale and re-register button listeners with a
 * remove-then-add pattern.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.IO;

public partial class kontrol : MonoBehaviour {
	
	/// <summary>
	/// Handles the fourth answer button. It hides the question, shows the result panel and disables
	/// all four answer buttons so the question cannot be answered again. Score and lives change
	/// before the text is built, so the message shows the updated hak.
	/// </summary>
	public void dugme4fonk() 
	{
		
		sorupanel.SetActive (false);
		tamamPanel.SetActive (true);
		
		dugme1.enabled = false;
		dugme2.enabled = false;
		dugme3.enabled = false;
		dugme4.enabled = false;

		// Every press earns 1000 per level. For example, at level 2 with puan 500 this gives 2500,
		// before any bonus below.
		puan = puan + 1000*level;
		puanmetin.text = puan.ToString();
		puanmetin.fontSize = 100;
		
		// While hakKontrol is true, indices 3, 4, 5, 8, 10, 15, 17, 27 and 29 add 1000 more (2500
		// becomes 3500 in the example). These are the indices whose texts below are the
		// congratulation messages. Any other index costs one life and clears hakKontrol. Once
		// hakKontrol is false, every press takes the else branch and gets the 1000 whatever the
		// index.
		if (hakKontrol)
		{
			if(dizisayi==3 || dizisayi==4 || dizisayi==5 ||dizisayi==8 ||dizisayi==10 ||dizisayi==15 
			|| dizisayi==17 ||dizisayi==27 ||dizisayi==29)
			{
				puan = puan + 1000;
				puanmetin.text = puan.ToString();
				puanmetin.fontSize = 100;
			}
			else
			{
				hak = hak -1;
				hakKontrol = false;
			}
		}

		else 
		{
			puan = puan + 1000;
			puanmetin.text = puan.ToString();
			puanmetin.fontSize = 100;
		}
		
		// Only the first matching branch sets metin2. At level 2 or 3, sayac 1 to 3 get fixed
		// texts regardless of dizisayi. Otherwise dizisayi picks the text: 4 to 15 only while
		// sayac is below 15, and 16 to 30 only from 15 on. If nothing matches, metin2 keeps the
		// text it already had.
		if(sayac == 1 && (level==2 || level==3))
		{
			// Wrong-answer texts concatenate the current hak, which was already decremented above
			// if a life was spent.
			metin2.text = "Cevap yanlış "+ hak+" hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Rüzgar eser döndürür, "+
			"Don Kişot'a saldırır.(İlk soru için cevap bizden olsun'Köydeki değirmeinin arkasında!')";
		}
		
		else if(sayac == 2 && (level==2 || level==3))
		{
			metin2.text = "Cevap yanlış "+ hak+" hakkınız kalmıştır.\n Diğer kapsülün yeri için ipucu: Köy arkasında,"+
			" sıradağlar eteklerinde aradığın agaç diplerinde.";
		}
		
		else if (sayac == 3 && (level==2||level==3))
		{
			metin2.text = "Tebrikler doğru cevap!\n Diğer kapsülün yeri için ipucu:Köy yolunda bir tepe, eteklerinde aradığın şifre.";
		}
		
		else if(dizisayi == 4 && sayac < 15)
		{
			metin2.text ="Tebrikler doğru cevap!\n Diğer kapsülün yeri için ipucu:İki göl yanında haritanın en yüksek noktasında.";
		}
		
		else if(dizisayi == 5 && sayac < 15)
		{
			metin2.text ="Tebrikler doğru cevap!\n Diğer kapsülün yeri için ipucu:Küçük gölün çevresinde, belkide tam dibinde.";
		}
		
		else if(dizisayi == 6 && sayac < 15)
		{
			metin2.text = "Cevap yanlış "+hak+" hakkınız kalmıştır. \n Diğer kapsülün yeri"+
			" için ipucu:Köy içinde meyve sebze satılır, 'Gel müşteri gel' diye bağrılır.";
		}
		
		else if(dizisayi == 7 && sayac < 15)
		{
			metin2.text = "Cevap yanlış "+hak+" hakkınız kalmıştır. \n Diğer kapsülün yeri"+
			" için ipucu:Köy içinde bir kulübe, odunlar var içinde.";
		}
		
		else if(dizisayi == 8 && sayac < 15)
		{
			metin2.text = "Tebrikler doğru cevap!\n Diğer kapsülün yeri için ipucu:Aradığın şifre sahil kıyılarında.";
		}
		
		else if(dizisayi == 9 && sayac < 15)
		{
			metin2.text = "Cevap yanlış "+ hak+" hakkınız kalmıştır. \n Diğer kapsülün yeri için"+
			" ipucu:Büyük gölüniçinde belkide tam dibinde.";
		}
		
		else if(dizisayi == 10 && sayac < 15)
		{
			metin2.text = "Tebrikler doğru cevap!\n Diğer kapsülün yeri için ipucu:Haritada bir rampa şifreyi bulmak için oradan zıpla...";
		}

		else if(dizisayi == 11 && sayac < 15)
		{
			metin2.text = "Cevap yanlış "+ hak+" hakkınız kalmıştır. \n Diğer kapsülün yeri için"+
			" ipucu:Adanın karaya birleştiği yerde aradığın şifre..";
		}

		else if(dizisayi == 12 && sayac < 15)
		{
			metin2.text = "Cevap yanlış "+hak+" hakkınız kalmıştır. \n Diğer kapsülün yeri "+
			"için ipucu:Denizlerde bir batık uçak, şifreyi bulmak için çevresine bak..";
		}

		else if(dizisayi == 13 && sayac < 15)
		{
			metin2.text = "Cevap yanlış "+ hak+" hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Köyden uzak göl evi.";
		}

		else if(dizisayi == 14 && sayac < 15)
		{
			metin2.text = "Cevap yanlış " + hak +" hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Köy arkasında, sıradağların tepelerinde.";
		}

		else if(dizisayi == 15 && sayac < 15)
		{
			metin2.text = "Tebrikler doğru cevap!\n Diğer kapsülün yeri için ipucu:Köy ortasında bir küçük tepe, eteğinde aradığın şifre. .";
		}
		
		else if(dizisayi == 16 && sayac >= 15)
		{
			metin2.text = "Cevap yanlış "+hak+" hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Aradığın şifre köprünün sonunda.";
		}
		else if(dizisayi == 17 && sayac >= 15)
		{
			metin2.text = "Tebrikler doğru cevap!\n Diğer kapsülün yeri için ipucu: Dağlara giren yolların birinin başında aradığın şifre.";
		}
		else if(dizisayi == 18 && sayac >= 15)
		{
			metin2.text = "Cevap yanlış "+ hak+" hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu: Dağ eteklerinde bir maden ocağı.";
		}
		else if(dizisayi == 19 && sayac >= 15)
		{
			metin2.text = "Cevap yanlış "+ hak +" hakkınız kalmıştır. \nDiğer kapsülün yeri için ipucu:Çevresinde çitler, içinde hayvanlar var.";
		}
		else if(dizisayi == 20 && sayac >= 15)
		{
			metin2.text = "Cevap yanlış "+hak+" hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Dağların içinde kocaman bir ağaç";
		}
		else if(dizisayi == 21 && sayac >= 15)
		{
			metin2.text = "Cevap yanlış "+ hak +" hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Dağların içinde bir göl.Kıyısında aradığın şifre...";
		}
		else if(dizisayi == 22 && sayac >= 15)
		{
			metin2.text = "Cevap yanlış "+ hak +" hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Dağların en tepesinde bir kale...";
		}
		else if(dizisayi == 23 && sayac >= 15)
		{
			metin2.text = "Cevap yanlış "+ hak+" hakkınız kalmıştır. \n  Diğer kapsülün yeri için ipucu:Kale kapısını bul...";
		}
		else if(dizisayi == 24 && sayac >= 15)
		{
			metin2.text = "Cevap yanlış "+ hak+" hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Işıkları takip et...";
		}
		else if(dizisayi == 25 && sayac >= 15)
		{
			metin2.text = "Cevap yanlış "+hak+" hakkınız kalmıştır. \n Işıkları takip et...";
		}
		else if(dizisayi == 26 && sayac >= 15)
		{
			metin2.text = "Cevap yanlış "+hak+" hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Işıkları takip et...";
		}
		else if(dizisayi == 27 && sayac >= 15)
		{
			metin2.text = "Tebrikler doğru cevap!\n Diğer kapsülün yeri için ipucu:Işıkları takip et...";
		}
		else if(dizisayi == 28 && sayac >= 15)
		{
			metin2.text = "Cevap yanlış "+hak+" hakkınız kalmıştır. \n  Diğer kapsülün yeri için ipucu:Işıkları takip et...";
		}
		else if(dizisayi == 29 && sayac >= 15)
		{
			metin2.text = "Tebrikler doğru cevap!\n Diğer kapsülün yeri için ipucu:Işıkları takip et...";
		}
		else if(dizisayi == 30 && sayac >= 15)
		{
			metin2.text = "Cevap yanlış "+hak+" hakkınız kalmıştır. \n  Diğer kapsülün yeri için ipucu:Işıkları takip et...";
		}
		
		// The shown text is kept in gorev so gorevFonk can redisplay it and kaydetOyunFonk can
		// save it.
		gorev = metin2.text;

		// The previous kapatFonk handler is removed before it is added again, so handlers do not
		// accumulate on soruTamam.
		soruTamam.onClick.RemoveListener(kapatFonk);
		soruTamam.onClick.AddListener(kapatFonk);
	}
	
	/// <summary>
	/// Sets the question index in dizisayi and marks it asked. An index that is already set and
	/// whose flag is still false is kept. Otherwise a random index is drawn from the pool for the
	/// current stage, and the method calls itself to check the new index.
	/// </summary>
	public void soruFonk() 
	{	
		// The question stage runs while sayac is at most 22. Beyond that, the else branch refills
		// lives instead of choosing a question.
		if(sayac <= 22)
		{
			if (dizisayi == 1 && s1onay==false)
			dizisayi = 1;
			
			else if(dizisayi == 2 && s2onay==false)
			dizisayi = 2;
			
			else if (dizisayi == 3 && s3onay==false)
			dizisayi = 3;
			
			else if (dizisayi == 4&& s4onay==false)
			dizisayi = 4;
			
			else if (dizisayi == 5 && s5onay==false)
			dizisayi = 5;
			
			else if (dizisayi == 6 && s6onay==false)
			dizisayi = 6;
			
			else if (dizisayi == 7 && s7onay==false)
			dizisayi = 7;
			
			else if (dizisayi == 8 && s8onay==false)
			dizisayi = 8;
			
			else if (dizisayi == 9 && s9onay==false)
			dizisayi = 9;
			
			else if (dizisayi == 10 && s10onay==false)
			dizisayi = 10;
			
			else if (dizisayi == 11 && s11onay==false)
			dizisayi = 11;
			
			else if (dizisayi == 12 && s12onay==false)
			dizisayi = 12;
			
			else if (dizisayi == 13 && s13onay==false)
			dizisayi = 13;
			
			else if (dizisayi == 14 && s14onay==false)
			dizisayi = 14;
			
			else if (dizisayi == 15 && s15onay==false)
			dizisayi = 15;
			
			else if (dizisayi == 16 && s16onay==false)
			dizisayi = 16;
			
			else if (dizisayi == 17 && s17onay==false)
			dizisayi = 17;
			
			else if (dizisayi == 18 && s18onay==false)
			dizisayi = 18;
			
			else if (dizisayi == 19 && s19onay==false)
			dizisayi = 19;
			
			else if (dizisayi == 20 && s20onay==false)
			dizisayi = 20;
			
			else if (dizisayi == 21 && s21onay==false)
			dizisayi = 21;
			
			else if (dizisayi == 22 && s22onay==false)
			dizisayi = 22;
			
			else if(sayac < 15)
			{
				// Random.Range with floats can return either end, so Ceil maps 3.1..13.9 to an
				// integer from 4 to 14; for example 7.3 becomes 8. Indices 1 to 3 and 15 are never
				// drawn from either pool and are used only when dizisayi already holds them.
				dizisayi = (int)Mathf.Ceil(Random.Range(3.1f,13.9f)); 
				// The recursive call repeats the checks with the new index and draws again if that
				// index is already asked. After it returns, the marking block below runs once more
				// on the final index, which only sets a flag that is already true.
				soruFonk();
			}
			
			else if(sayac >= 15 && sayac <= 22)
			{
				// From sayac 15 the pool is 16 to 22 after Ceil; for example 18.05 becomes 19.
				dizisayi = (int)Mathf.Ceil(Random.Range(15.9f,21.9f));
				soruFonk();
			}
			
			// Marks the chosen index as asked so the checks above skip it next time. An index
			// outside 1 to 22 sets no flag.
			if (dizisayi == 1)
			s1onay=true;
			
			else if(dizisayi == 2)
			s2onay=true;
			
			else if (dizisayi == 3 )
			s3onay=true;
			
			else if (dizisayi == 4)
			s4onay=true;
			
			else if (dizisayi == 5)
			s5onay=true;
			
			else if (dizisayi == 6)
			s6onay=true;

			else if (dizisayi == 7)
			s7onay=true;

			else if (dizisayi == 8)
			s8onay=true;

			else if (dizisayi == 9)
			s9onay=true;

			else if (dizisayi == 10 )
			s10onay=true;
			
			else if (dizisayi == 11)
			s11onay=true;
			
			else if (dizisayi == 12)
			s12onay=true;
			
			else if (dizisayi == 13)
			s13onay=true;
			
			else if (dizisayi == 14)
			s14onay=true;
			
			else if (dizisayi == 15 )
			s15onay=true;
			
			else if (dizisayi == 16)
			s16onay=true;
			
			else if (dizisayi == 17)
			s17onay=true;
			
			else if (dizisayi == 18)
			s18onay=true;
			
			else if (dizisayi == 19)
			s19onay=true;
			
			else if (dizisayi == 20 )
			s20onay=true;
			
			else if (dizisayi == 21)
			s21onay=true;
			
			else if (dizisayi == 22)
			s22onay=true;
		}
		
		else
		{
			// Past the question stage, lives go back to 3, all three heart icons are shown and the
			// capsule object is hidden.
			hak = 3;
			kalp3.SetActive(true);
			kalp2.SetActive(true);
			kalp1.SetActive(true);
			kripteks_kapsul.SetActive(false);
		}
	}
	
	/// <summary>
	/// Hides the car text object and changes no other state.
	/// </summary>
	public void DisableText ()
	{
		arabaMetin.SetActive(false);
	}
	
	/// <summary>
	/// Moves from the first screen to the entry panel. It restores the game clock, because
	/// Time.timeScale is a global setting that other handlers set to 0.
	/// </summary>
	public void girisYeniOyunFonk()
	{
		AudioSource.PlayClipAtPoint(menuSes, transform.position,volume/5f);
		ilkGirisPanel.SetActive(false);
		girisPanel.SetActive(true);
		Time.timeScale = 1f;
	}
	
	/// <summary>
	/// Restores a game from the files written by kaydetOyunFonk, then closes the menu and first
	/// screen and unpauses. Every reader is opened before any value is read. If a file is missing,
	/// the StreamReader constructor throws FileNotFoundException before any saved value is applied.
	/// </summary>
	public void kayitOyunDevamFonk()
	{
		AudioSource.PlayClipAtPoint(menuSes, transform.position,volume/5f);
		
		string kontrolYol = Application.persistentDataPath+"/kontrol.txt";
		string yuzeyYol = Application.persistentDataPath+"/yuzey.txt";
		string gorevYol = Application.persistentDataPath+"/kayitGorev.txt";
		string sayacYol = Application.persistentDataPath+"/kayitSayac.txt";
		string adYol = Application.persistentDataPath+"/kayitAd.txt";
		string secimYol = Application.persistentDataPath+"/kayitSecim.txt";
        string levelYol = Application.persistentDataPath+"/kayitLevel.txt";
        string puanYol = Application.persistentDataPath+"/kayitPuan.txt";
        string sureYol = Application.persistentDataPath+"/kayitSure.txt";
        string yakitYol = Application.persistentDataPath+"/kayitYakit.txt";
        string hakYol = Application.persistentDataPath+"/kayitHak.txt";
        string arabaKonumXYol = Application.persistentDataPath + "/kayitKonumX.txt";
        string arabaKonumYYol = Application.persistentDataPath + "/kayitKonumY.txt";
        string arabaKonumZYol = Application.persistentDataPath + "/kayitKonumZ.txt";
		string kapsulKonumXYol = Application.persistentDataPath + "/kayitKonumKapsulX.txt";
        string kapsulKonumYYol = Application.persistentDataPath + "/kayitKonuKapsulmY.txt";
        string kapsulKonumZYol = Application.persistentDataPath + "/kayitKonumKapsulZ.txt";

		// The second argument lets each reader detect the text encoding from a byte order mark.
		StreamReader strReader1 = new StreamReader(kontrolYol,true);
		StreamReader strReader2 = new StreamReader(yuzeyYol,true);
		StreamReader strReader3 = new StreamReader(gorevYol,true);
		// Readers 4-6 take the capsule files and 15-17 the car files; this pairing must match the
		// writer order in kaydetOyunFonk.
		StreamReader strReader4 = new StreamReader(kapsulKonumXYol,true);
        StreamReader strReader5 = new StreamReader(kapsulKonumYYol,true);
        StreamReader strReader6 = new StreamReader(kapsulKonumZYol,true);
        StreamReader strReader7 = new StreamReader(sayacYol,true);
		StreamReader strReader8 = new StreamReader(adYol,true);
		StreamReader strReader9 = new StreamReader(secimYol,true);
        StreamReader strReader10 = new StreamReader(levelYol,true);
        StreamReader strReader11 = new StreamReader(puanYol,true);
        StreamReader strReader12 = new StreamReader(sureYol,true);
        StreamReader strReader13 = new StreamReader(yakitYol,true);
        StreamReader strReader14 = new StreamReader(hakYol,true);
        StreamReader strReader15 = new StreamReader(arabaKonumXYol,true);
        StreamReader strReader16 = new StreamReader(arabaKonumYYol,true);
        StreamReader strReader17 = new StreamReader(arabaKonumZYol,true);
		
		// Most files hold one value written with no line break, so ReadLine returns it whole. The
		// task text uses ReadToEnd because the hint messages contain line breaks. An empty file
		// gives null from ReadLine, and int.Parse or float.Parse then throws, as they do for
		// non-numeric text.
		string kontrol = strReader1.ReadLine();
		string yuzey = strReader2.ReadLine();
		string gorevDizi = strReader3.ReadToEnd();
		float kapsulKonumX = float.Parse(strReader4.ReadLine());
		float kapsulKonumY = float.Parse(strReader5.ReadLine());
		float kapsulKonumZ = float.Parse(strReader6.ReadLine());
		int sayacKontrolDizi = int.Parse(strReader7.ReadLine());
		string adDizi = strReader8.ReadLine();
		string secimDizi  = strReader9.ReadLine();
        int levelDizi = int.Parse(strReader10.ReadLine());
        int puanDizi = int.Parse(strReader11.ReadLine());
        int sureDizi = int.Parse(strReader12.ReadLine());
        float yakitDizi = float.Parse(strReader13.ReadLine());
        int hakDizi = int.Parse(strReader14.ReadLine());
        float arabaKonumX = float.Parse(strReader15.ReadLine());
        float arabaKonumY = float.Parse(strReader16.ReadLine());
        float arabaKonumZ = float.Parse(strReader17.ReadLine());
		
		
		// Any value other than "direksiyon" falls back to sensor control. The branches mirror
		// oyunKontrolDireksiyon and oyunKontrolSensor, except that the steering case leaves fren1
		// as it is.
		if(kontrol == "direksiyon")
		{
			kontrolYonetim = "direksiyon";
			oyunKontrol = true;
			direksiyon.SetActive(true);
			fren2.SetActive(false);
		}
		
		else
		{
			kontrolYonetim = "sensor";
			oyunKontrol = false;
			direksiyon.SetActive(false);
			fren2.SetActive(true);
			fren1.SetActive(false);
		}
		
		// Only "2" selects the second surface with the barrier off. Any other value restores
		// surface 1 with its barrier, matching the "1" or "2" that kaydetOyunFonk writes.
		if(yuzey == "2")
		{
			yuzey2.SetActive(true);
			bariyer.SetActive(false);
			sahne2dekiler.SetActive(true);
			yuzey1.SetActive(false);
			sahne1dekiler.SetActive(false);
		}
		
		else
		{
			yuzey1.SetActive(true);
			bariyer.SetActive(true);
			sahne1dekiler.SetActive(true);
			yuzey2.SetActive(false);
			sahne2dekiler.SetActive(false);
		}
		
		gorev = gorevDizi;

		kripteks_kapsul.transform.position = new Vector3(kapsulKonumX,kapsulKonumY,kapsulKonumZ);
		sayac = sayacKontrolDizi;
		sureacik = true;
		isim = adDizi;
		girisSecim = secimDizi;
        level = levelDizi;
        puan = puanDizi;
        // The saved time is parsed as an integer and placed in suref.
        suref = sureDizi;
        // Only the gauge's x scale is saved, so y and z are set back to fixed values and the
        // colour to cyan.
        fuel_gosterge.transform.localScale = new Vector3(yakitDizi, 0.43f, 1.16f);
        fuel_gosterge.GetComponent<Image>().material.color = Color.cyan;
        hak = hakDizi;
        araba.transform.position = new Vector3(arabaKonumX, arabaKonumY, arabaKonumZ);
        menupanel.SetActive(false);
        puanmetin.text = puan.ToString();
		
		strReader1.Close();
		strReader2.Close();
		strReader3.Close();
	    strReader4.Close();
	    strReader5.Close();
        strReader6.Close();
        strReader7.Close();
        strReader8.Close();
        strReader9.Close();
        strReader10.Close();
        strReader11.Close();
        strReader12.Close();
        strReader13.Close();
        strReader14.Close();
        strReader15.Close();
        strReader16.Close();
        strReader17.Close();

		ilkGirisPanel.SetActive(false);
		Time.timeScale = 1f;
	}

	/// <summary>
	/// Saves the game as one text file per value under Application.persistentDataPath.
	/// File.CreateText replaces an existing file, so each save overwrites the last one. The file
	/// names must match those in kayitOyunDevamFonk character for character.
	/// </summary>
	public void kaydetOyunFonk()
	{
		string kontrolYol = Application.persistentDataPath+"/kontrol.txt";
		string yuzeyYol = Application.persistentDataPath+"/yuzey.txt";
		string gorevYol = Application.persistentDataPath+"/kayitGorev.txt";
		string sayacYol = Application.persistentDataPath+"/kayitSayac.txt";
		string adYol = Application.persistentDataPath+"/kayitAd.txt";
		string secimYol = Application.persistentDataPath+"/kayitSecim.txt";
        string levelYol = Application.persistentDataPath+"/kayitLevel.txt";
        string puanYol = Application.persistentDataPath+"/kayitPuan.txt";
        string sureYol = Application.persistentDataPath+"/kayitSure.txt";
        string yakitYol = Application.persistentDataPath+"/kayitYakit.txt";
        string hakYol = Application.persistentDataPath+"/kayitHak.txt";
        string arabaKonumXYol = Application.persistentDataPath + "/kayitKonumX.txt";
        string arabaKonumYYol = Application.persistentDataPath + "/kayitKonumY.txt";
        string arabaKonumZYol = Application.persistentDataPath + "/kayitKonumZ.txt";
		string kapsulKonumXYol = Application.persistentDataPath + "/kayitKonumKapsulX.txt";
        string kapsulKonumYYol = Application.persistentDataPath + "/kayitKonuKapsulmY.txt";
        string kapsulKonumZYol = Application.persistentDataPath + "/kayitKonumKapsulZ.txt";
		string yuzeykaydet;

		// The surface is saved as "1" when yuzey1 is active and "2" otherwise, the values the
		// loader compares with.
		if(yuzey1.activeSelf==true)
		yuzeykaydet = "1";
		
		else
		yuzeykaydet = "2";

		string kontrolkaydet;
		
		// Control mode is taken from whether the steering object is active, not from
		// kontrolYonetim.
		if(direksiyon.activeSelf==true)
		kontrolkaydet = "direksiyon";
		
		else
		kontrolkaydet = "sensor";
		
		// Write adds no line break, so each value file holds one token that the loader's ReadLine
		// gets back whole.
		StreamWriter strWriter1 =  File.CreateText(kontrolYol);
		strWriter1.Write(kontrolkaydet);
		strWriter1.Close();
		
		StreamWriter strWriter2 =  File.CreateText(yuzeyYol);
		strWriter2.Write(yuzeykaydet);
		strWriter2.Close();

		StreamWriter strWriter3 = File.CreateText(gorevYol);
		strWriter3.Write(gorev);
		strWriter3.Close();

        // Writers 4-6 take the capsule coordinates and 15-17 the car coordinates, mirroring the
        // reader assignment in kayitOyunDevamFonk.
        StreamWriter strWriter4 = File.CreateText(kapsulKonumXYol);
		strWriter4.Write(kripteks_kapsul.transform.position.x);
		strWriter4.Close();

		StreamWriter strWriter5 = File.CreateText(kapsulKonumYYol);
		strWriter5.Write(kripteks_kapsul.transform.position.y);
		strWriter5.Close();

        StreamWriter strWriter6 = File.CreateText(kapsulKonumZYol);
		strWriter6.Write(kripteks_kapsul.transform.position.z);
		strWriter6.Close();

		StreamWriter strWriter7 = File.CreateText(sayacYol);
		strWriter7.Write(sayac);
		strWriter7.Close();
		
		StreamWriter strWriter8 = File.CreateText(adYol);
		strWriter8.Write(isim);
		strWriter8.Close();
		
		StreamWriter strWriter9 = File.CreateText(secimYol);
		strWriter9.Write(girisSecim);
		strWriter9.Close();

        StreamWriter strWriter10 = File.CreateText(levelYol);
        strWriter10.Write(level);
        strWriter10.Close();
		
        StreamWriter strWriter11 = File.CreateText(puanYol);
        strWriter11.Write(puan);
        strWriter11.Close();

        StreamWriter strWriter12 = File.CreateText(sureYol);
        strWriter12.Write(sure);
        strWriter12.Close();

        StreamWriter strWriter13 = File.CreateText(yakitYol);
        // Fuel is stored as the gauge's x scale, from which the loader rebuilds the gauge.
        strWriter13.Write(fuel_gosterge.transform.localScale.x);
        strWriter13.Close();

        StreamWriter strWriter14 = File.CreateText(hakYol);
        strWriter14.Write(hak);
        strWriter14.Close();

        StreamWriter strWriter15 = File.CreateText(arabaKonumXYol);
        strWriter15.Write(araba.transform.position.x);
        strWriter15.Close();

        StreamWriter strWriter16 = File.CreateText(arabaKonumYYol);
        strWriter16.Write(araba.transform.position.y);
        strWriter16.Close();

        StreamWriter strWriter17 = File.CreateText(arabaKonumZYol);
        strWriter17.Write(araba.transform.position.z);
        strWriter17.Close();

        // kaydetDugmeMetin is shown to signal that saving finished; ayarlarFonk hides it again on
        // the next menu toggle.
        kaydetDugmeMetin.enabled = true;
	}

	/// <summary>
	/// Resumes play from the menu: unpauses, lets physics move the car again and resets the timer
	/// to 150.
	/// </summary>
	public void devamOyun () 
	{	
		Time.timeScale = 1f;
		araba.isKinematic = false;
		menupanel.SetActive (false);
		suref = 150.0f;
		menuPanelKontrol = false;
		puanmetin.text = puan.ToString();
		
		// The increment is added, not assigned: an x scale of 0.2 becomes 0.5, and the z scale
		// also rises by 1.160198 on each call.
		fuel_gosterge.transform.localScale += new Vector3 (0.3f,0,1.160198f);
		fuel_gosterge.GetComponent<Image> ().material.color = Color.cyan;

		// A life is given back only below 3, so 2 becomes 3 and 3 stays 3.
		if (hak < 3) 
		{
		hak = hak + 1;
		}
		
		// devamSayac counts how often play was resumed this way, and the four flags below are
		// cleared.
		devamSayac = devamSayac + 1;
		devamOyunKontrol = false;
		sureTamamKontrol = false;
		puanYazKontrol = false;
		videoKontrol = false;
	}

	/// <summary>
	/// Toggles between two cameras. Starting from kameraAcik false, the first call enables kameraIc
	/// and disables kamera2, and the next call swaps back.
	/// </summary>
	public void kameraSecimFonk()
	{
		kameraAcik = !kameraAcik;
		
		if(kameraAcik==false)
		{
			kamera2.enabled = true;
			kameraIc.enabled = false;
		}
		
		else
		{
			kamera2.enabled = false;
			kameraIc.enabled = true;
		}
	}
	/// <summary>
	/// Switches to on-screen steering by showing the steering object and fren1 and hiding fren2.
	/// kontrolYonetim gets the same string the loader compares with.
	/// </summary>
	public void oyunKontrolDireksiyon()
	{
		oyunKontrol = true;
		direksiyon.SetActive(true);
		fren1.SetActive(true);
		fren2.SetActive(false);
		kontrolYonetim = "direksiyon";
	}

    /// <summary>
    /// Sensor mode is the reverse: steering and fren1 are hidden and fren2 is shown.
    /// </summary>
    public void oyunKontrolSensor()
    {
        oyunKontrol = false;
        direksiyon.SetActive(false);
        fren1.SetActive(false);
        fren2.SetActive(true);
        kontrolYonetim = "sensor";
    }

    /// <summary>
    /// Shows the info panel and makes the car's Rigidbody kinematic, so physics stops moving it
    /// until isKinematic is cleared again, as gitFonk does.
    /// </summary>
    public void bilgiFonk()
    {
		AudioSource.PlayClipAtPoint(bilgiSes, transform.position,volume*2);
        araba.isKinematic = true;
        bilgiPanel.SetActive(true);
        bilgiTamam.onClick.RemoveListener(kapatBilgiFonk);
        bilgiTamam.onClick.AddListener(kapatBilgiFonk);
    }

	/// <summary>
	/// Releases the car. From sayac 15 the barrier is removed, and from sayac 30 the game ends.
	/// </summary>
	public void gitFonk()
	{
		araba.isKinematic = false;
		
		if(sayac >= 15)
		bariyer.SetActive(false);
		
		if(sayac >= 30)
		{
			// The end pauses the game and adds 1000 per unit of suref, rounded up. With suref 42.3
			// and puan 5000 the final score is 43*1000 + 5000 = 48000.
			Time.timeScale = 0f;
			menupanel.SetActive(true);
			sonucpuan.fontSize = 500;
			puan = (int)Mathf.Ceil(suref)*1000 + puan;
			puanmetin.text = puan.ToString();
			puanmetin.fontSize = 100;
			sonucpuan.text = isim+" OYUNU BİTİRDİNİZ TEBRİKLER.PUANINIZ=" + puan.ToString();
			finishKontrol = true; 
			// Exit and new-game listeners are re-registered because the end screen uses the same
			// menu panel buttons.
			cikis.onClick.RemoveListener(cikisyap);
			cikis.onClick.AddListener(cikisyap);
			yeni.onClick.RemoveListener(yenioyun);
			yeni.onClick.AddListener(yenioyun);
		}

		gitPanel.SetActive(false);
	}

	/// <summary>
	/// Shows the last hint saved in gorev again; after a load this is the text read from the save
	/// file.
	/// </summary>
	public void gorevFonk()
	{
		tamamPanel.SetActive(true);
		metin2.text = gorev;
		soruTamam.onClick.RemoveListener(kapatFonk);
		soruTamam.onClick.AddListener(kapatFonk);
	}

	/// <summary>
	/// Shows a fixed instruction text that does not depend on or change gorev.
	/// </summary>
	public void gorevFonk2()
	{
		tamamPanel.SetActive(true);
		metin2.text = "Labirentin sonunda bulunan hazineyi bulmak ve diğer adaya geçmek için ışıkları takip et.";
		soruTamam.onClick.RemoveListener(kapatFonk);
		soruTamam.onClick.AddListener(kapatFonk);
	}

	/// <summary>
	/// Records the "cocuk" choice and the typed name. The choice is stored even when the name box
	/// is empty, but the level panel opens only once a name is entered.
	/// </summary>
	public void cocukFonk()
	{
		AudioSource.PlayClipAtPoint(menuSes, transform.position,volume/35f);
		girisSecim = "cocuk";
		isim = isimKutu.text;
		
		if (isim != string.Empty) 
		{
			girisPanel.SetActive(false);
			levelPanel.SetActive(true);
		}
	}

	/// <summary>
	/// Same as cocukFonk, recording "buyuk" instead.
	/// </summary>
	public void buyukFonk()
	{
		AudioSource.PlayClipAtPoint(menuSes, transform.position,volume/35f);
		girisSecim = "buyuk";
		isim = isimKutu.text;

		if (isim != string.Empty) 
		{
			girisPanel.SetActive(false);
			levelPanel.SetActive(true);
		}
	}

    /// <summary>
    /// level multiplies the per-answer score in dugme4fonk, so level 1 gives 1000 per answer;
    /// mesafeMetin is left as it is.
    /// </summary>
    public void level1Fonk()
    {
		AudioSource.PlayClipAtPoint(menuSes, transform.position,volume/35f);
        level = 1;
        levelPanel.SetActive(false);
    }
    /// <summary>
    /// Level 2 gives 2000 per answer, shows mesafeMetin and enables the fixed texts for sayac 1 to
    /// 3 in dugme4fonk.
    /// </summary>
    public void level2Fonk()
    {
		AudioSource.PlayClipAtPoint(menuSes, transform.position,volume/35f);
        level = 2;
        levelPanel.SetActive(false);
        mesafeMetin.enabled = true;
    }
    /// <summary>
    /// Level 3 gives 3000 per answer and hides mesafeMetin; the fixed texts for sayac 1 to 3 apply
    /// here too.
    /// </summary>
    public void level3Fonk()
    {
		AudioSource.PlayClipAtPoint(menuSes, transform.position,volume/35f);
        level = 3;
        levelPanel.SetActive(false);
        mesafeMetin.enabled = false;
    }

	/// <summary>
	/// SceneManager.LoadScene replaces the scene only after the current frame, so the lines below
	/// still act on the current objects. Time.timeScale is global and would otherwise stay at 0 in
	/// the reloaded scene.
	/// </summary>
	public void yenioyun()
	{
		SceneManager.LoadScene(SceneManager.GetActiveScene().name);
		Time.timeScale = 1f;
		suref = 100.0f;
		menupanel.SetActive (false);
		puan = 0;
		puanmetin.text = puan.ToString();
	}

	/// <summary>
	/// Toggles the settings menu on each call. Opening pauses the game; closing resumes it only
	/// while son is false, so with son true the game stays paused.
	/// </summary>
	public void ayarlarFonk () 
	{
		kaydetDugmeMetin.enabled = false;
		menuacik = !menuacik;
		// Clearing sonucpuan removes any result text that gitFonk left on the panel.
		sonucpuan.text = "";
		AudioSource.PlayClipAtPoint(menuSes, transform.position,volume/2000f);
			
			// Listeners are removed before they are added, so repeated opens register cikisyap and
			// yenioyun once.
			if (menuacik == true) 
			{
				menupanel.SetActive (true);
			cikis.onClick.RemoveListener(cikisyap);
			cikis.onClick.AddListener(cikisyap);	
			yeni.onClick.RemoveListener(yenioyun);
			yeni.onClick.AddListener(yenioyun);	

			Time.timeScale = 0f;
			} 
			else 
			{
				menupanel.SetActive (false);

				if(son == false)
				Time.timeScale = 1f;
			}
	}
}
