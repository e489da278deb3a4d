/*
 * Destroys Rooster's object and activates Rooster2 when an object named kachujin_g_rosales
 * collides; other collisions do nothing.
 */
using UnityEngine;

public class murga : MonoBehaviour {

	public GameObject Rooster;
	
	public GameObject girl;
	
	public GameObject Rooster2;
	
	
	public void OnCollisionEnter(Collision col){
		
		
		if(col.gameObject.name == "kachujin_g_rosales")
		{
			
			
			
			
			Destroy(Rooster.gameObject);
			
			
			
			Rooster2.SetActive (true);
			
			
			
			Debug.Log ("destroy");
		}
		
	}
}
