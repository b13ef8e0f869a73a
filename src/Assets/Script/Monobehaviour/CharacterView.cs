/*
 * A MonoBehaviour whose Start and Update hooks do nothing.
 */
using UnityEngine;

public class CharacterView : MonoBehaviour {

	void Start () {
        
	}
	
	void Update () {
		
	}
}
