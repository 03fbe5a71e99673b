// Does the engine's part: builds the objects, sets the fields that a scene's inspector would,
// and calls Start, Update and FixedUpdate by name, as the engine does.
using System;
using System.Collections;
using UnityEngine;

// Share buttons.
FaceTwit paylas = new GameObject("PaylasButonlari").AddComponent<FaceTwit>();
paylas.FaceAc();
paylas.TwitAc();

// Level select: the saved game has opened twelve levels.
GameObject ikon = new GameObject("SettingIcon");
ikon.AddComponent<settinDondur>();
SahneAc sahneAc = new GameObject("SahneSecimi").AddComponent<SahneAc>();
sahneAc.settingIcon = ikon;
PlayerPrefs.SetInt("enSonAcilan", 12);
sahneAc.SendMessage("Start");
foreach(int no in new[]{14, 13, 51}){
	GameObject buton = new GameObject("Buton" + no);
	buton.AddComponent<ButonNo>().ButonNokac = no;
	Console.WriteLine($"button {no}");
	sahneAc.SahneyiAc(buton);
	Console.WriteLine($"acilanSahne {PlayerPrefs.GetInt("acilanSahne")}, icon active {ikon.activeSelf}");
}
for(int kare = 0; kare < 10; kare++) ikon.transform.SendMessage("Update");
Console.WriteLine($"icon rotation {ikon.transform.rotation}");

// A zombie and the player.
GameObject oyuncu = new GameObject("Player");
oyuncu.tag = "Player";
oyuncu.transform.position = new Vector3(5, 0, 0);
GameObject zombi = new GameObject("Zombi");
ZombiNav zombiNav = zombi.AddComponent<ZombiNav>();
zombiNav.nav = zombi.AddComponent<NavMeshAgent>();
zombi.AddComponent<AudioSource>();
zombi.AddComponent<ZombiIlkDonus>();
GameObject model = new GameObject("ZombiM");
model.AddComponent<Animation>();
zombiNav.ZombiM = model.transform;
zombiNav.zombiOl = new AudioClip { name = "zombiOl" };
zombiNav.SendMessage("Start");
Console.WriteLine($"zombie rotation {zombi.transform.rotation}");
zombiNav.SendMessage("FixedUpdate");
zombiNav.OyuncuYakinBL = true;
zombiNav.SendMessage("FixedUpdate");
Console.WriteLine($"destination {zombiNav.nav.destination}");
oyuncu.transform.position = new Vector3(1, 0, 0);
zombiNav.SendMessage("FixedUpdate");
IEnumerator olum = zombiNav.OlumOyna();
while(olum.MoveNext()){
	if(olum.Current is WaitForSeconds bekle) Console.WriteLine($"waits {bekle.seconds} s");
}
zombiNav.SendMessage("FixedUpdate");
