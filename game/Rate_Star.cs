using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// star is this button's 1-based position. Rate_Check.stars starts at 4, so four stars show lit
/// before any choice.
/// </summary>
public class Rate_Star : MonoBehaviour {
	
	public int star = 1;
	public Sprite star_yellow;
	public Sprite star_grey;
	
	void Star () {//funcao de avaliar
		
		Rate_Check.stars = star;

		// Any choice sets rated to 1 for good, but only 4 or more stars opens the store page.
		if (star >= 4) {//avaliacao boa ele perde a chance de ofecer o produto de novo

			Application.OpenURL("market://details?id=com.example.racegame");
			Rate_Check.rated = 1;
			PlayerPrefs.SetInt ("rated", Rate_Check.rated);
			
		} else {

			Rate_Check.rated = 1;
			PlayerPrefs.SetInt ("rated", Rate_Check.rated);

		}
		
	}
	
	void Update () {
			
			// Every star button reads the same static stars, so one tap recolors all of them on
			// the next frame.
			if (star <= Rate_Check.stars) {//Dependendo do numero ele vai mudando a cor da estrela
				GetComponent<Image> ().sprite = star_yellow;
			}
			if (star > Rate_Check.stars) {
				GetComponent<Image> ().sprite = star_grey;
			}

	}

}
