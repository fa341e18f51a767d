/*
 * Removes some instances at start at random. The rest flip their material's x texture offset
 * between 0 and 0.2 every 0.2 seconds, which gives a two-frame blink.
 */
using UnityEngine;
using System.Collections;

public class Neon : MonoBehaviour {

	public float scrollSpeed = 0.5f;
	public float offset;
	public float rotate;
	public int position = 1;

	void Start () {
	
		// Integer Random.Range excludes 10, so it yields 1 to 9, and 1 to 4 of those destroy the
		// object: a 4 in 9 chance.
		if (Random.Range(1, 10) < 5) { Destroy (gameObject); }

		StartCoroutine(Scroll());
 
	}

	IEnumerator Scroll () {

		while (true) {

			if (position == 1) {

				position = 2;
				GetComponent <Renderer>().material.SetTextureOffset("_MainTex", new Vector2(0, 0));

			}else{

			position = 1;
			GetComponent <Renderer>().material.SetTextureOffset("_MainTex", new Vector2(0.2f, 0));

			}

			yield return new WaitForSeconds (0.2f);//tempo de cada frame do neon

		}

	}

}
