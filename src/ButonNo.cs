using UnityEngine;

/// <summary>
/// Sits on each level button; its number is read by SahneAc.SahneyiAc.
/// </summary>
public class ButonNo : MonoBehaviour {
	public int ButonNokac;
}
