// A plain stand-in for the Unity engine, which can't be had here: only the members that the
// game's scripts, the example and the tests call. What the engine would show on screen or in its
// log is printed as one line on standard output. There is no frame loop, physics or path-finding.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;

		public Vector3(float x, float y, float z){ this.x=x; this.y=y; this.z=z; }

		public static float Distance(Vector3 a, Vector3 b){
			return (float)Math.Sqrt((a.x-b.x)*(a.x-b.x) + (a.y-b.y)*(a.y-b.y) + (a.z-b.z)*(a.z-b.z));
		}

		public override string ToString(){ return FormattableString.Invariant($"({x}, {y}, {z})"); }
	}

	public struct Quaternion {
		public float x, y, z, w;

		public Quaternion(float x, float y, float z, float w){ this.x=x; this.y=y; this.z=z; this.w=w; }

		/// <summary>Angles in degrees, turned about z, then x, then y, as the engine does.</summary>
		public static Quaternion Euler(Vector3 e){
			// Half of each angle, in radians.
			const double k = Math.PI/360;
			Quaternion qx = new Quaternion((float)Math.Sin(e.x*k),0,0,(float)Math.Cos(e.x*k));
			Quaternion qy = new Quaternion(0,(float)Math.Sin(e.y*k),0,(float)Math.Cos(e.y*k));
			Quaternion qz = new Quaternion(0,0,(float)Math.Sin(e.z*k),(float)Math.Cos(e.z*k));
			return qy*qx*qz;
		}

		public static Quaternion operator *(Quaternion a, Quaternion b){
			return new Quaternion(a.w*b.x + a.x*b.w + a.y*b.z - a.z*b.y,
				a.w*b.y - a.x*b.z + a.y*b.w + a.z*b.x,
				a.w*b.z + a.x*b.y - a.y*b.x + a.z*b.w,
				a.w*b.w - a.x*b.x - a.y*b.y - a.z*b.z);
		}

		/// <summary>The angle in degrees about the axis, signed so that the axis's largest part is positive.</summary>
		public override string ToString(){
			float s = (float)Math.Sqrt(x*x + y*y + z*z);
			if(s < 1e-6f) return "0 degrees";
			float aci = (float)(2*Math.Atan2(s,w)*180/Math.PI);
			Vector3 eksen = new Vector3(x/s,y/s,z/s);
			float enBuyuk = Math.Abs(eksen.x)>=Math.Abs(eksen.y) && Math.Abs(eksen.x)>=Math.Abs(eksen.z) ? eksen.x : Math.Abs(eksen.y)>=Math.Abs(eksen.z) ? eksen.y : eksen.z;
			// 0-x rather than -x, so that a zero part prints as 0 and not -0.
			if(enBuyuk < 0){ aci=-aci; eksen=new Vector3(0-eksen.x,0-eksen.y,0-eksen.z); }
			return FormattableString.Invariant($"{Math.Round(aci,2)} degrees about ({Math.Round(eksen.x,2)}, {Math.Round(eksen.y,2)}, {Math.Round(eksen.z,2)})");
		}
	}

	public class GameObject {
		private static readonly List<GameObject> tumu = new List<GameObject>();
		private readonly List<Component> bilesenler = new List<Component>();
		public string name;
		public string tag;
		public bool activeSelf = true;
		public readonly Transform transform;

		public GameObject(string name){
			this.name=name;
			transform=AddComponent<Transform>();
			tumu.Add(this);
		}

		public void SetActive(bool value){ activeSelf=value; }

		public T AddComponent<T>() where T : Component, new() {
			T bilesen = new T();
			bilesen.gameObject=this;
			bilesenler.Add(bilesen);
			return bilesen;
		}

		public T GetComponent<T>() where T : class {
			foreach(Component bilesen in bilesenler) if(bilesen is T t) return t;
			return null;
		}

		/// <summary>The object given this tag last.</summary>
		public static GameObject FindGameObjectWithTag(string tag){
			return tumu.FindLast(o => o.tag==tag);
		}

		internal void SendMessage(string methodName, object value){
			bool alindi = false;
			foreach(Component bilesen in bilesenler.ToArray()){
				MethodInfo metot = bilesen.GetType().GetMethod(methodName, BindingFlags.Instance|BindingFlags.Public|BindingFlags.NonPublic);
				if(metot==null) continue;
				metot.Invoke(bilesen, metot.GetParameters().Length==0 ? null : new[]{value});
				alindi=true;
			}
			if(!alindi) Gunluk.Yaz($"{name}: SendMessage {methodName}{(value==null ? "" : " ")}{value} has no receiver");
		}
	}

	public class Component {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public Animation animation { get { return GetComponent<Animation>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }

		public T GetComponent<T>() where T : class { return gameObject.GetComponent<T>(); }

		public void SendMessage(string methodName, object value = null){ gameObject.SendMessage(methodName, value); }
	}

	public class MonoBehaviour : Component {}

	public class Transform : Component {
		public Vector3 position;
		public Quaternion rotation = new Quaternion(0,0,0,1);

		/// <summary>Turns about its own axes by the angles in degrees.</summary>
		public void Rotate(Vector3 e){
			rotation = rotation*Quaternion.Euler(e);
		}
	}

	public class Animation : Component {
		public void Play(string animation){ Gunluk.Yaz($"{gameObject.name}: Play {animation}"); }

		public void CrossFade(string animation, float fadeLength){ Gunluk.Yaz($"{gameObject.name}: CrossFade {animation} {fadeLength}"); }
	}

	public class AudioClip {
		public string name;
	}

	public class AudioSource : Component {
		public void PlayOneShot(AudioClip clip){ Gunluk.Yaz($"{gameObject.name}: PlayOneShot {clip.name}"); }
	}

	public class NavMeshAgent : Component {
		public Vector3 destination;
		public float stoppingDistance;
		public float speed;

		public void Stop(){ Gunluk.Yaz($"{gameObject.name}: NavMeshAgent Stop"); }
	}

	public static class PlayerPrefs {
		private static readonly Dictionary<string,int> degerler = new Dictionary<string,int>();

		public static int GetInt(string key){ return degerler.TryGetValue(key, out int deger) ? deger : 0; }

		public static void SetInt(string key, int value){ degerler[key]=value; }

		public static void DeleteAll(){ degerler.Clear(); }
	}

	public static class Application {
		public static void OpenURL(string url){ Gunluk.Yaz($"OpenURL {url}"); }

		public static void LoadLevelAsync(string name){ Gunluk.Yaz($"LoadLevelAsync {name}"); }
	}

	public static class Random {
		private static readonly System.Random uretec = new System.Random();

		/// <summary>The upper bound is excluded.</summary>
		public static int Range(int min, int max){ return uretec.Next(min, max); }

		public static int RandomRange(int min, int max){ return Range(min, max); }
	}

	public class WaitForSeconds {
		public readonly float seconds;

		public WaitForSeconds(float seconds){ this.seconds=seconds; }
	}

	internal static class Gunluk {
		internal static void Yaz(FormattableString satir){ Console.WriteLine(FormattableString.Invariant(satir)); }
	}
}
