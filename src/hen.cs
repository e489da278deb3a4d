/*
 * Destroys girlhen's object and activates hen1 when an object named kachujin_g_rosales2 collides;
 * other collisions are ignored.
 */
using UnityEngine;

public class hen : MonoBehaviour {
	
	public GameObject girlhen;
	public GameObject hen1;
	public void OnCollisionEnter(Collision col){
		
		
		
		if(col.gameObject.name == "kachujin_g_rosales2"	)
		{
			
			
			Debug.Log ("destroy2");
			
			
			Destroy(girlhen.gameObject);
			
			
			hen1.SetActive (true);
			
			
			
			Debug.Log ("destroy2");
		}
		
		
	}
}
