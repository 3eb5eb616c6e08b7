/*
 * Hides all three bottle groups at start, then shows one group at a time in a repeating one-second
 * rotation: group 1, group 2, group 3, then back to 1. Each coroutine starts the next one, so one
 * chain runs per component.
 */
using UnityEngine;
using System.Collections;

public class ActiveTeruFalse : MonoBehaviour {
	public GameObject[] bottleGroup1, bottleGroup2, bottleGroup3;
	/// <summary>
	/// When false, the rotation keeps running but stops changing which groups are visible.
	/// </summary>
	public static bool Active = true;

	// Use this for initialization
	void Start () {
		Group1False ();
		Group2False ();
		Group3False ();
		StartCoroutine(Active1( 1F ));
	}
	
	// Update is called once per frame
	void Update () {
		
		
	}
	public void Group1False()
	{
		// Each group array needs at least six objects, and only the first six are touched.
		for(int i = 0; i < 6; i++)
		{
			bottleGroup1[i].SetActive(false);
		}
	}
	public void Group2False()
	{
		for(int i = 0; i < 6; i++)
		{
			bottleGroup2[i].SetActive(false);
		}
	}
	public void Group3False()
	{
		for(int i = 0; i < 6; i++)
		{
			bottleGroup3[i].SetActive(false);
		}
	}
	public void Group1True()
	{
		for(int i = 0; i < 6; i++)
		{
			bottleGroup1[i].SetActive(true);
		}
	}
	public void Group2True()
	{
		for(int i = 0; i < 6; i++)
		{
			bottleGroup2[i].SetActive(true);
		}
	}
	public void Group3True()
	{
		for(int i = 0; i < 6; i++)
		{
			bottleGroup3[i].SetActive(true);
		}
	}
	
	IEnumerator Active1( float WaitTime )
	{
		yield return new WaitForSeconds(WaitTime);
		if (Active) {
			Group1True();
			Group2False ();
			Group3False ();
		}
		// The next step starts even when Active is false, so the cycle stays in step and takes
		// effect again once Active is true.
		StartCoroutine(Active2( 1F ));
		Debug.Log("Active1");
	}
	IEnumerator Active2( float WaitTime )
	{
		yield return new WaitForSeconds(WaitTime);
		if (Active) {
			Group2True();
			Group1False ();
			Group3False ();
		}
		StartCoroutine(Active3( 1F ));
		
		Debug.Log("Active2");
	}
	IEnumerator Active3( float WaitTime )
	{
		yield return new WaitForSeconds(WaitTime);
		if (Active) {
			Group3True();
			Group1False ();
			Group2False ();
		}
		StartCoroutine(Active1( 1F ));
		
	}
	}
