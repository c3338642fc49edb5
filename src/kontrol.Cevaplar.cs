/*
 * Three public methods, dugme1fonk, dugme2fonk and dugme3fonk, score one answer to the current
 * question, and each is built the same way. Each hides sorupanel, shows tamamPanel, switches off
 * the four dugme components and adds points to puan. It then either takes one hak or gives a
 * 1000-point bonus, depending on whether dizisayi is in that method's own list of correct question
 * numbers. Last, it sets a result-and-hint text in metin2, copies it into gorev and leaves
 * soruTamam with a single kapatFonk listener. They share the class state puan, hak, hakKontrol,
 * level, sayac and dizisayi, which must already hold the current question's values when one of
 * them runs.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class kontrol : MonoBehaviour
{
	/// <summary>
	/// Scores the first choice, which counts as correct only for dizisayi 7, 11, 19, 20, 23, 28 and
	/// 30; the other two methods differ only in their lists and texts.
	/// </summary>
	public void dugme1fonk()
	{
		// Swapping the panels first means the result text written below appears on tamamPanel, not
		// on the question panel.
		sorupanel.SetActive(false);

		tamamPanel.SetActive(true);

		// All four answer components are switched off, not just the one chosen, so a second choice
		// cannot be scored for the same question.
		dugme1.enabled = false;
		dugme2.enabled = false;
		dugme3.enabled = false;
		dugme4.enabled = false;

		// This base award is given on every call, right or wrong, before correctness is checked;
		// with level 2 a click adds 2000.
		puan = puan + (1000 * level); 
		puanmetin.text = puan.ToString();
		puanmetin.fontSize = 100;

		// Without a negated list, this branch is the wrong-answer case. It also needs hakKontrol
		// to be true, so a second wrong answer while it stays false goes to the else branch and
		// earns the bonus.
		if (hakKontrol == true && dizisayi != 7 && dizisayi != 11 && dizisayi != 19 && dizisayi != 20 && dizisayi != 23 && dizisayi != 28 && dizisayi != 30)
		{
			// hak is lowered here, before the message is built, so the "hakkınız kalmıştır" texts
			// below show the count after this answer: hak 3 becomes 2 and the text reads 2.
			hak--;
			// Clearing the flag limits the loss to one hak while hakKontrol stays false.
			hakKontrol = false;
		}
		else
		{
			// Correct-answer bonus. With level 2, puan 5000 and dizisayi 7, the base step gives
			// 7000 and this gives 8000.
			puan += 1000;
			puanmetin.text = puan.ToString();
			puanmetin.fontSize = 100;
		}

		// The first three cases depend on sayac and level, not dizisayi, and apply only at level 2
		// or 3. At level 1 they are skipped, and because the dizisayi branches start at 4, a
		// dizisayi under 4 matches nothing.
		if (sayac == 1 && (level == 2 || level == 3))
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Rüzgar eser döndürür, Don Kişot'a saldırır.(İlk soru için cevap bizden olsun'Köydeki değirmeinin arkasında!')";
		}
		else if (sayac == 2 && (level == 2 || level == 3))
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Köy arkasında, sıradağlar eteklerinde aradığın agaç diplerinde.";
		}
		else if (sayac == 3 && (level == 2 || level == 3))
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Köy yolunda bir tepe, eteklerinde aradığın şifre.";
		}
		else if (dizisayi == 4 && sayac < 15)
		{	
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:İki göl yanında haritanın en yüksek noktasında.";
			
		}
		else if (dizisayi == 5 && sayac < 15)
		{	
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Küçük gölün çevresinde, belkide tam dibinde.";
		}
		else if (dizisayi == 6 && sayac < 15)
		{ 
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Köy içinde meyve sebze satılır,'Gel müşteri gel' diye bağrılır.";
		}
		else if (dizisayi == 7 && sayac < 15)
		{ 
			// The texts chosen by dizisayi say "Tebrikler doğru cevap" for exactly the numbers in
			// this method's list and "Cevap yanlış" with the hak count for the rest.
			metin2.text = "Tebrikler doğru cevap!\n Diğer kapsülün yeri için ipucu:Köy içinde bir kulübe, odunlar var içinde.";
		}
		else if (dizisayi == 8 && sayac < 15)
		{ 
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Aradığın şifre sahil kıyılarında.";
		}
		else if (dizisayi == 9 && sayac < 15)
		{ 
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Büyük gölüniçinde belkide tam dibinde.";
		}
		else if (dizisayi == 10 && sayac < 15)
		{ 
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Haritada bir rampa şifreyi bulmak için oradan zıpla...";
		}
		else if (dizisayi == 11 && sayac < 15)
		{ 
			metin2.text = "Tebrikler doğru cevap!\n Diğer kapsülün yeri için ipucu:Adanın karaya birleştiği yerde aradığın şifre..";
		}
		else if (dizisayi == 12 && sayac < 15)
		{ 
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Denizlerde bir batık uçak, şifreyi bulmak için çevresine bak..";
		}
		else if (dizisayi == 13 && sayac < 15)
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Köyden uzak göl evi.";
		}
		else if (dizisayi == 14 && sayac < 15)
		{ 
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Köy arkasında, sıradağların tepelerinde.";
		}
		else if (dizisayi == 15 && sayac < 15)
		{ 
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Köy ortasında bir küçük tepe, eteğinde aradığın şifre. .";
		}
		else if (dizisayi == 16 && sayac >= 15)
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Aradığın şifre köprünün sonunda.";
		}
		else if (dizisayi == 17 && sayac >= 15)
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu: Dağlara giren yolların birinin başında aradığın şifre.";
		}
		else if (dizisayi == 18 && sayac >= 15)
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu: Dağ eteklerinde bir maden ocağı.";
		}
		else if (dizisayi == 19 && sayac >= 15)
		{
			metin2.text = "Tebrikler doğru cevap!\n Diğer kapsülün yeri için ipucu:Çevresinde çitler, içinde hayvanlar var.";
		}
		else if (dizisayi == 20 && sayac >= 15)
		{
			metin2.text = "Tebrikler doğru cevap!\n Diğer kapsülün yeri için ipucu:Dağların içinde kocaman bir ağaç";
		}
		else if (dizisayi == 21 && sayac >= 15)
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Dağların içinde bir göl.Kıyısında aradığın şifre...";
		}
		else if (dizisayi == 22 && sayac >= 15)
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Dağların en tepesinde bir kale...";
		}
		else if (dizisayi == 23 && sayac >= 15)
		{
			metin2.text = "Tebrikler doğru cevap!\n  Diğer kapsülün yeri için ipucu:Kale kapısını bul...";
		}
		else if (dizisayi == 24 && sayac >= 15)
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Işıkları takip et...";
		}
		else if (dizisayi == 25 && sayac >= 15)
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Işıkları takip et...";
		}
		else if (dizisayi == 26 && sayac >= 15)
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Işıkları takip et...";
		}
		else if (dizisayi == 27 && sayac >= 15)
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Işıkları takip et...";
		}
		else if (dizisayi == 28 && sayac >= 15)
		{
			metin2.text = "Tebrikler doğru cevap!\n  Diğer kapsülün yeri için ipucu:Işıkları takip et...";
		}
		else if (dizisayi == 29 && sayac >= 15)
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Işıkları takip et...";
		}
		else if (dizisayi == 30 && sayac >= 15)
		{
			// For dizisayi 30, this method shows the end-of-game text instead of a hint; the other
			// two show a wrong-answer text there.
			metin2.text = "Tebrikler oyunu bitirdiniz.\n Skor listesine kendinizi eklemek için sandığı alınız.";
		}

		// When no branch matched, metin2.text still holds its earlier contents, and gorev copies
		// those.
		gorev = metin2.text;


		// The listener added by an earlier call is taken off first, so kapatFonk runs once per
		// click.
		soruTamam.onClick.RemoveListener(kapatFonk);
		soruTamam.onClick.AddListener(kapatFonk);
	}

	/// <summary>
	/// Scores the second choice, which counts as correct only for dizisayi 2, 9, 13, 16, 21, 24 and
	/// 26; the steps are the same as in dugme1fonk.
	/// </summary>
	public void dugme2fonk()
	{
		sorupanel.SetActive(false);

		tamamPanel.SetActive(true);

		dugme1.enabled = false;
		dugme2.enabled = false;
		dugme3.enabled = false;
		dugme4.enabled = false;

		// The level-scaled base award comes before the correctness check, as in dugme1fonk.
		puan = puan + (1000 * level);
		puanmetin.text = puan.ToString();
		puanmetin.fontSize = 100;

		// This list is the second choice's correct set. A number outside it costs one hak while
		// hakKontrol is true; a number in it, or any call with hakKontrol already false, adds the
		// 1000 bonus.
		if (hakKontrol == true && dizisayi != 2 && dizisayi != 9 && dizisayi != 13 && dizisayi != 16 && dizisayi != 21 && dizisayi != 24 && dizisayi != 26)
		{
			hak--;
			hakKontrol = false;
		}
		else
		{
			puan += 1000;
			puanmetin.text = puan.ToString();
			puanmetin.fontSize = 100;
		}

		// At level 2 or 3 the text is chosen by sayac. Here the second choice is reported correct
		// for sayac 2 and wrong for sayac 1 and 3.
		if (sayac == 1 && (level == 2 || level == 3))
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Rüzgar eser döndürür, Don Kişot'a saldırır.(İlk soru için cevap bizden olsun'Köydeki değirmeinin arkasında!')";
		}
		else if (sayac == 2 && (level == 2 || level == 3))
		{
			// The hint after "ipucu:" is the same for each sayac or dizisayi in all three methods;
			// only the correct or wrong opening changes.
			metin2.text = " Tebrikler doğru cevap!\n Diğer kapsülün yeri için ipucu:Köy arkasında, sıradağlar eteklerinde aradığın agaç diplerinde.";
		}
		else if (sayac == 3 && (level == 2 || level == 3))
		{	
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır.\n Diğer kapsülün yeri için ipucu:Köy yolunda bir tepe, eteklerinde aradığın şifre.";
		}
		else if (dizisayi == 4 && sayac < 15)
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:İki göl yanında haritanın en yüksek noktasında.";
		}
		else if (dizisayi == 5 && sayac < 15)
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Küçük gölün çevresinde, belkide tam dibinde.";
		}
		else if (dizisayi == 6 && sayac < 15)
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Köy içinde meyve sebze satılır, 'Gel müşteri gel' diye bağrılır.";
		}
		else if (dizisayi == 7 && sayac < 15)
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Köy içinde bir kulübe, odunlar var içinde.";
		}
		else if (dizisayi == 8 && sayac < 15)
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Aradığın şifre sahil kıyılarında.";
		}
		else if (dizisayi == 9 && sayac < 15)
		{
			metin2.text = "Tebrikler doğru cevap!\n Diğer kapsülün yeri için ipucu:Büyük gölüniçinde belkide tam dibinde.";
		}
		else if (dizisayi == 10 && sayac < 15)
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Haritada bir rampa şifreyi bulmak için oradan zıpla...";
		}
		else if (dizisayi == 11 && sayac < 15)
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Adanın karaya birleştiği yerde aradığın şifre..";
		}
		else if (dizisayi == 12 && sayac < 15)
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Denizlerde bir batık uçak, şifreyi bulmak için çevresine bak..";
		}
		else if (dizisayi == 13 && sayac < 15)
		{
			metin2.text = "Tebrikler doğru cevap!\n Diğer kapsülün yeri için ipucu:Köyden uzak göl evi.";
		}
		else if (dizisayi == 14 && sayac < 15)
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Köy arkasında, sıradağların tepelerinde.";
		}
		else if (dizisayi == 15 && sayac < 15)
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Köy ortasında bir küçük tepe, eteğinde aradığın şifre. .";
		}
		else if (dizisayi == 16 && sayac >= 15)
		{
			metin2.text = "Tebrikler doğru cevap!\n Diğer kapsülün yeri için ipucu:Aradığın şifre köprünün sonunda.";
		}
		else if (dizisayi == 17 && sayac >= 15)
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu: Dağlara giren yolların birinin başında aradığın şifre.";
		}
		else if (dizisayi == 18 && sayac >= 15)
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu: Dağ eteklerinde bir maden ocağı.";
		}
		else if (dizisayi == 19 && sayac >= 15)
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \nDiğer kapsülün yeri için ipucu:Çevresinde çitler, içinde hayvanlar var.";
		}
		else if (dizisayi == 20 && sayac >= 15)
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Dağların içinde kocaman bir ağaç";
		}
		else if (dizisayi == 21 && sayac >= 15)
		{
			metin2.text = "Tebrikler doğru cevap!\n Diğer kapsülün yeri için ipucu:Dağların içinde bir göl.Kıyısında aradığın şifre...";
		}
		else if (dizisayi == 22 && sayac >= 15)
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Dağların en tepesinde bir kale...";
		}
		else if (dizisayi == 23 && sayac >= 15)
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n  Diğer kapsülün yeri için ipucu:Kale kapısını bul...";
		}
		else if (dizisayi == 24 && sayac >= 15)
		{
			metin2.text = "Tebrikler doğru cevap!\n Diğer kapsülün yeri için ipucu:Işıkları takip et...";
		}
		else if (dizisayi == 25 && sayac >= 15)
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Işıkları takip et...";
		}
		else if (dizisayi == 26 && sayac >= 15)
		{
			metin2.text = "Tebrikler doğru cevap!\n Diğer kapsülün yeri için ipucu:Işıkları takip et...";
		}
		else if (dizisayi == 27 && sayac >= 15)
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Işıkları takip et...";
		}
		else if (dizisayi == 28 && sayac >= 15)
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n  Diğer kapsülün yeri için ipucu:Işıkları takip et...";
		}
		else if (dizisayi == 29 && sayac >= 15)
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Işıkları takip et...";
		}
		else if (dizisayi == 30 && sayac >= 15)
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n  Diğer kapsülün yeri için ipucu:Işıkları takip et...";
		}

		// gorev keeps the text now shown; when no branch matched it keeps the previous text.
		gorev = metin2.text;

		// The earlier kapatFonk listener is taken off first, so it is not stacked on soruTamam.
		soruTamam.onClick.RemoveListener(kapatFonk);
		soruTamam.onClick.AddListener(kapatFonk);
	}

	/// <summary>
	/// Scores the third choice, which counts as correct only for dizisayi 1, 6, 12, 14, 18, 22 and
	/// 25; the steps are the same as in the two methods above.
	/// </summary>
	public void dugme3fonk()
	{
		sorupanel.SetActive(false);

		tamamPanel.SetActive(true);

		dugme1.enabled = false;
		dugme2.enabled = false;
		dugme3.enabled = false;
		dugme4.enabled = false;

		// The base award is 1000 times level on each call, added before the hak check.
		puan = puan + (1000 * level); 
		puanmetin.text = puan.ToString();
		puanmetin.fontSize = 100;

		// This list holds the third choice's correct question numbers. As in the other methods,
		// the else branch also runs whenever hakKontrol is already false.
		if (hakKontrol == true && dizisayi != 1 && dizisayi != 6 && dizisayi != 12 && dizisayi != 14 && dizisayi != 18 && dizisayi != 22 && dizisayi != 25)
		{
			hak--;
			hakKontrol = false;
		}
		else
		{
			puan += 1000;
			puanmetin.text = puan.ToString();
			puanmetin.fontSize = 100;
		}

		// The third choice is the one reported correct when sayac is 1 at level 2 or 3; sayac 2
		// and 3 give wrong-answer texts here.
		if (sayac == 1 && (level == 2 || level == 3))
		{
			metin2.text = " Tebrikler doğru cevap!\n Diğer kapsülün yeri için ipucu:Rüzgar eser döndürür, Don Kişot'a saldırır.(İlk soru için cevap bizden olsun'Köydeki değirmeinin arkasında!')";
		}
		else if (sayac == 2 && (level == 2 || level == 3))
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Köy arkasında, sıradağlar eteklerinde aradığın agaç diplerinde.";
		}
		else if (sayac == 3 && (level == 2 || level == 3))
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Köy yolunda bir tepe, eteklerinde aradığın şifre.";
		}
		else if (dizisayi == 4 && sayac < 15)
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:İki göl yanında haritanın en yüksek noktasında.";

		}
		else if (dizisayi == 5 && sayac < 15)
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Küçük gölün çevresinde, belkide tam dibinde.";
		}
		else if (dizisayi == 6 && sayac < 15)
		{
			// dizisayi 6 is in this method's list, so the text says correct and no hak was taken
			// above.
			metin2.text = "Tebrikler doğru cevap!\n Diğer kapsülün yeri için ipucu:Köy içinde meyve sebze satılır, 'Gel müşteri gel' diye bağrılır.";
		}
		else if (dizisayi == 7 && sayac < 15)
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Köy içinde bir kulübe, odunlar var içinde.";
		}
		else if (dizisayi == 8 && sayac < 15)
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Aradığın şifre sahil kıyılarında.";
		}
		else if (dizisayi == 9 && sayac < 15)
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Büyük gölüniçinde belkide tam dibinde.";
		}
		else if (dizisayi == 10 && sayac < 15)
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Haritada bir rampa şifreyi bulmak için oradan zıpla...";
		}
		else if (dizisayi == 11 && sayac < 15)
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Adanın karaya birleştiği yerde aradığın şifre..";
		}
		else if (dizisayi == 12 && sayac < 15)
		{
			metin2.text = "Tebrikler doğru cevap!\n Diğer kapsülün yeri için ipucu:Denizlerde bir batık uçak, şifreyi bulmak için çevresine bak..";
		}
		else if (dizisayi == 13 && sayac < 15)
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Köyden uzak göl evi.";
		}
		else if (dizisayi == 14 && sayac < 15)
		{
			metin2.text = "Tebrikler doğru cevap!\n Diğer kapsülün yeri için ipucu:Köy arkasında, sıradağların tepelerinde.";
		}
		else if (dizisayi == 15 && sayac < 15)
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Köy ortasında bir küçük tepe, eteğinde aradığın şifre. .";
		}
		else if (dizisayi == 16 && sayac >= 15)
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Aradığın şifre köprünün sonunda.";
		}
		else if (dizisayi == 17 && sayac >= 15)
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu: Dağlara giren yolların birinin başında aradığın şifre.";
		}
		else if (dizisayi == 18 && sayac >= 15)
		{
			// In the sayac-at-least-15 group, this method reports correct only for dizisayi 18, 22
			// and 25, the same numbers as its list.
			metin2.text = "Tebrikler doğru cevap!\n Diğer kapsülün yeri için ipucu: Dağ eteklerinde bir maden ocağı.";
		}
		else if (dizisayi == 19 && sayac >= 15)
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \nDiğer kapsülün yeri için ipucu:Çevresinde çitler, içinde hayvanlar var.";
		}
		else if (dizisayi == 20 && sayac >= 15)
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Dağların içinde kocaman bir ağaç";
		}
		else if (dizisayi == 21 && sayac >= 15)
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Dağların içinde bir göl.Kıyısında aradığın şifre...";
		}
		else if (dizisayi == 22 && sayac >= 15)
		{
			metin2.text = "Tebrikler doğru cevap!\n Diğer kapsülün yeri için ipucu:Dağların en tepesinde bir kale...";
		}
		else if (dizisayi == 23 && sayac >= 15)
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n  Diğer kapsülün yeri için ipucu:Kale kapısını bul...";
		}
		else if (dizisayi == 24 && sayac >= 15)
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Işıkları takip et...";
		}
		else if (dizisayi == 25 && sayac >= 15)
		{
			// Unlike the neighbouring texts, this one has no "Diğer kapsülün yeri için ipucu:"
			// prefix; the same is true for dizisayi 25 in the other two methods.
			metin2.text = "Tebrikler doğru cevap!\n Işıkları takip et...";
		}
		else if (dizisayi == 26 && sayac >= 15)
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Işıkları takip et...";
		}
		else if (dizisayi == 27 && sayac >= 15)
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Işıkları takip et...";
		}
		else if (dizisayi == 28 && sayac >= 15)
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n  Diğer kapsülün yeri için ipucu:Işıkları takip et...";
		}
		else if (dizisayi == 29 && sayac >= 15)
		{
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n Diğer kapsülün yeri için ipucu:Işıkları takip et...";
		}
		else if (dizisayi == 30 && sayac >= 15)
		{
			// For dizisayi 30, this method shows a wrong-answer text, and the hak count in it is
			// the value after the decrement above.
			metin2.text = "Cevap yanlış " + hak + " hakkınız kalmıştır. \n  Diğer kapsülün yeri için ipucu:Işıkları takip et...";
		}

		// Copying the final text into gorev happens after the whole branch chain, so it gets
		// whichever text was set last.
		gorev = metin2.text;

		// The earlier kapatFonk listener is taken off first, so kapatFonk runs once per click.
		soruTamam.onClick.RemoveListener(kapatFonk);
		soruTamam.onClick.AddListener(kapatFonk);

	}
}
