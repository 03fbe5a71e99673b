/*
 * Drives one zombie. Start finds the object tagged Player and sets the agent's stopping distance
 * and speed. FixedUpdate idles while OyuncuYakinBL is false; otherwise it steers the NavMeshAgent
 * to the player, walking beyond 1.2 units and attacking within that distance. OlumOyna sets
 * olduMu, which stops the agent and blocks every animation and damage branch, then sends Die two
 * seconds later.
 */
using UnityEngine;
using System.Collections;

public class ZombiNav : MonoBehaviour {

	public NavMeshAgent nav;
	public Transform target;
	public Transform ZombiM;
	private int saldiriInt;
	private int yuruInt;
	private int olInt;
	private string[] saldiriListe = {"attack1", "attack2"};
	private string[] yuruListe = {"walk1","walk2","walk3"};
	private string[] olListe = {"die","falldown"};
	public bool olduMu;
	public bool OyuncuYakinBL;
	public AudioClip zombiOl;



	
	void Start () {
		// Integer Random.Range excludes its upper bound, so these pick valid indices into the two-
		// and three-entry lists.
		saldiriInt= Random.Range(0,2);
		yuruInt= Random.RandomRange(0,3);
		ZombiM.animation.Play("idle");
		target = GameObject.FindGameObjectWithTag("Player").transform;
		GetComponent<NavMeshAgent>().stoppingDistance=1.1F;
		GetComponent<NavMeshAgent>().speed=1.2F;
	}
	private float mesafe;
	
	
	
	void FixedUpdate () {
		mesafe=Vector3.Distance(transform.position, target.position);
		
		
		
		if(!olduMu && !OyuncuYakinBL){
			ZombiM.animation.Play("idle");
		}

		if(!olduMu && OyuncuYakinBL){
			nav.destination= target.position;
		}

		
		if(olduMu){
			nav.Stop();
		}
		
		
		


		if(mesafe< 1.2f && OyuncuYakinBL && !olduMu ){
			ZombiM.animation.CrossFade(saldiriListe[saldiriInt],0.5f);
			if(!olduMu){
				// Sent on every physics step while in range, so the damage per second scales with
				// the fixed-step rate.
				target.SendMessage("Damage",0.005f);
			}
			
		}
		
		else if(!olduMu && mesafe> 1.2f && OyuncuYakinBL ) {
			ZombiM.animation.CrossFade(yuruListe[yuruInt],0.5f);
			
		}

	}
	public IEnumerator OlumOyna(){
		olInt=Random.Range(0,2);
		GetComponent<ZombiNav>().olduMu=true;
		ZombiM.animation.Play(olListe[olInt]);
		audio.PlayOneShot(zombiOl);
		olduMu=true;
		yield return new WaitForSeconds(2);
		SendMessage("Die");



		
	}
	private void OyuncuyaZararVer(){
		

	}

	private IEnumerator OyuncuyaZarar(){
		
		yield return new WaitForSeconds(1);

	}
}
