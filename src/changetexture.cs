using UnityEngine;

public class changetexture : MonoBehaviour {

	public Texture[] textures;
	public int CurrentTexture;
	float RandomNumbers;

	void Start () {

	
	
	
	
	
	
	
	
	}
	
	// Update is called once per frame
	void Update () {
		
		
		// While RandomNumbers is 1 from the last tap, this adds one every frame, wrapped as a tap wraps it.
		if (Input.GetMouseButtonDown(0))
		{
			
			
			CurrentTexture ++;
			// Wraps the index: with 3 textures, 3 becomes 0.
			CurrentTexture = CurrentTexture % textures.Length;
			
			// The int overload excludes 2, so this is 0 or 1.
			RandomNumbers = Random.Range(0,2);
		}
		
		if(RandomNumbers == 1)
		{
			Debug.Log ("CurrentTexture");
			
			CurrentTexture ++;
			CurrentTexture = CurrentTexture % textures.Length;
		}
	}
}
