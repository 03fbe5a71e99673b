using System;
using System.Collections;
using System.IO;
using UnityEngine;
using Xunit;

// The stand-in's state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class JobTests {
	/// <summary>
	/// Collects every line that Gunluk.Yaz and Console print during this test; tests clear its
	/// builder to look at one step alone.
	/// </summary>
	private readonly StringWriter cikti = new StringWriter();

	public JobTests(){
		// Console.SetOut is process-wide, one more reason the tests must not run in parallel.
		Console.SetOut(cikti);
		PlayerPrefs.DeleteAll();
	}

	[Fact]
	public void PaylasimButonlariKendiAdresleriniAcar(){
		FaceTwit paylas = new GameObject("Paylas").AddComponent<FaceTwit>();
		paylas.FaceAc();
		paylas.TwitAc();
		string magaza = "play.google.com/store/apps/details?id=com.syviLio.zombieisland";
		// The first printed line comes from FaceAc and the second from TwitAc.
		string[] satirlar = cikti.ToString().Split(Environment.NewLine);
		Assert.StartsWith("OpenURL https://www.facebook.com/sharer/sharer.php?u=", satirlar[0]);
		Assert.StartsWith("OpenURL http://twitter.com/home?status=", satirlar[1]);
		Assert.EndsWith(magaza, satirlar[0]);
		Assert.EndsWith(magaza, satirlar[1]);
	}

	private SahneAc SahneSecimi(){
		SahneAc sahneAc = new GameObject("SahneSecimi").AddComponent<SahneAc>();
		sahneAc.settingIcon = new GameObject("SettingIcon");
		// Start is called by name, as the engine would; the theory below expects it to hide the
		// setting icon.
		sahneAc.SendMessage("Start");
		return sahneAc;
	}

	private static GameObject Buton(int no){
		GameObject buton = new GameObject("Buton" + no);
		buton.AddComponent<ButonNo>().ButonNokac = no;
		return buton;
	}

	// -1 stands for no saved value.
	[Theory]
	[InlineData(3, 4, "Seh_04")]
	[InlineData(3, 5, null)]
	[InlineData(12, 13, "Seh_03")]
	[InlineData(-1, 1, "Seh_01")]
	[InlineData(-1, 2, null)]
	[InlineData(50, 0, null)]
	[InlineData(50, 51, null)]
	public void SeviyeYalnizcaAcildiysaYuklenir(int enSonAcilan, int no, string sahne){
		// Worked case: saved 12 and button 13 expect Seh_03 and acilanSahne 12. Where no load is
		// expected, nothing is printed, the 99 sentinel stays and the icon stays hidden.
		if(enSonAcilan >= 0) PlayerPrefs.SetInt("enSonAcilan", enSonAcilan);
		PlayerPrefs.SetInt("acilanSahne", 99);
		SahneAc sahneAc = SahneSecimi();
		Assert.False(sahneAc.settingIcon.activeSelf);
		sahneAc.SahneyiAc(Buton(no));
		Assert.Equal(sahne == null ? "" : "LoadLevelAsync " + sahne + Environment.NewLine, cikti.ToString());
		Assert.Equal(sahne == null ? 99 : no - 1, PlayerPrefs.GetInt("acilanSahne"));
		Assert.Equal(sahne != null, sahneAc.settingIcon.activeSelf);
	}

	[Fact]
	public void HerButonKendiSahnesiniYukler(){
		PlayerPrefs.SetInt("enSonAcilan", 50);
		SahneAc sahneAc = SahneSecimi();
		for(int no = 1; no <= 50; no++){
			cikti.GetStringBuilder().Clear();
			sahneAc.SahneyiAc(Buton(no));
			// Scene names cycle every ten buttons: 1 gives Seh_01, 10 gives Seh_10, 11 gives
			// Seh_01 again, 23 gives Seh_03.
			Assert.Equal($"LoadLevelAsync Seh_{(no - 1) % 10 + 1:00}" + Environment.NewLine, cikti.ToString());
			Assert.Equal(no - 1, PlayerPrefs.GetInt("acilanSahne"));
		}
	}

	[Fact]
	public void AyarIkonuHerKareDoner(){
		GameObject ikon = new GameObject("SettingIcon");
		ikon.AddComponent<settinDondur>();
		ikon.transform.SendMessage("Update");
		// Each Update turns half a degree about z in the negative sense, so two calls make -1
		// degree.
		Assert.Equal("-0.5 degrees about (0, 0, 1)", ikon.transform.rotation.ToString());
		ikon.transform.SendMessage("Update");
		Assert.Equal("-1 degrees about (0, 0, 1)", ikon.transform.rotation.ToString());
	}

	[Fact]
	public void ZombiIlkDonusYalnizcaYEkseninde(){
		GameObject zombi = new GameObject("Zombi");
		zombi.AddComponent<ZombiIlkDonus>().SendMessage("Start");
		Quaternion donus = zombi.transform.rotation;
		Assert.Equal(0, donus.x);
		Assert.Equal(0, donus.z);
		// Zero x and z mean a turn about y only; y squared plus w squared near 1 shows the
		// quaternion stays unit length.
		Assert.Equal(1, donus.y * donus.y + donus.w * donus.w, 4);
	}

	private GameObject oyuncu;

	private ZombiNav Zombi(){
		// FindGameObjectWithTag returns the newest tagged object, so target is this player and not
		// one left by an earlier test.
		oyuncu = new GameObject("Player");
		oyuncu.tag = "Player";
		oyuncu.transform.position = new Vector3(5, 0, 0);
		GameObject zombi = new GameObject("Zombi");
		ZombiNav zombiNav = zombi.AddComponent<ZombiNav>();
		zombiNav.nav = zombi.AddComponent<NavMeshAgent>();
		zombi.AddComponent<AudioSource>();
		GameObject model = new GameObject("ZombiM");
		model.AddComponent<Animation>();
		zombiNav.ZombiM = model.transform;
		zombiNav.zombiOl = new AudioClip { name = "zombiOl" };
		zombiNav.SendMessage("Start");
		return zombiNav;
	}

	private string[] Adim(ZombiNav zombiNav){
		cikti.GetStringBuilder().Clear();
		zombiNav.SendMessage("FixedUpdate");
		// RemoveEmptyEntries drops the empty string after the final newline, so a silent step
		// gives an empty array.
		return cikti.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
	}

	[Fact]
	public void ZombiBeklerKovalarSaldirir(){
		ZombiNav zombiNav = Zombi();
		Assert.Equal("ZombiM: Play idle" + Environment.NewLine, cikti.ToString());
		Assert.Same(oyuncu.transform, zombiNav.target);
		Assert.Equal(1.1f, zombiNav.nav.stoppingDistance);
		Assert.Equal(1.2f, zombiNav.nav.speed);

		Assert.Equal(new[]{"ZombiM: Play idle"}, Adim(zombiNav));
		Assert.Equal(0, zombiNav.nav.destination.x);

		zombiNav.OyuncuYakinBL = true;
		string[] kovala = Adim(zombiNav);
		Assert.Single(kovala);
		Assert.Matches("^ZombiM: CrossFade walk[123] 0.5$", kovala[0]);
		Assert.Equal(5, zombiNav.nav.destination.x);

		// Distance 1 is inside the 1.1 stopping distance; the Player has no Damage receiver, so
		// SendMessage logs that instead.
		oyuncu.transform.position = new Vector3(1, 0, 0);
		string[] saldir = Adim(zombiNav);
		Assert.Equal(2, saldir.Length);
		Assert.Matches("^ZombiM: CrossFade attack[12] 0.5$", saldir[0]);
		Assert.Equal("Player: SendMessage Damage 0.005 has no receiver", saldir[1]);
	}

	[Fact]
	public void ZombiOlur(){
		ZombiNav zombiNav = Zombi();
		zombiNav.OyuncuYakinBL = true;
		oyuncu.transform.position = new Vector3(1, 0, 0);
		cikti.GetStringBuilder().Clear();
		IEnumerator olum = zombiNav.OlumOyna();
		// The first MoveNext runs up to the first yield: animation, sound and olduMu come before
		// the two-second wait.
		Assert.True(olum.MoveNext());
		Assert.True(zombiNav.olduMu);
		Assert.Matches("^ZombiM: Play (die|falldown)\r?\nZombi: PlayOneShot zombiOl\r?\n$", cikti.ToString());
		Assert.Equal(2, Assert.IsType<WaitForSeconds>(olum.Current).seconds);
		// Resuming ends the coroutine and sends Die; afterwards a FixedUpdate only stops the
		// agent.
		Assert.False(olum.MoveNext());
		Assert.EndsWith("Zombi: SendMessage Die has no receiver" + Environment.NewLine, cikti.ToString());
		Assert.Equal(new[]{"Zombi: NavMeshAgent Stop"}, Adim(zombiNav));
	}
}
