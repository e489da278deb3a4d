using UnityEngine;

public class CutScene : MonoBehaviour
{

    public float time;
    public GameObject maincamera;
    public GameObject Scene;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

        time += Time.deltaTime;
        // Stays true on every later frame, so these calls repeat each Update.
        if (time >= 10)
        {
            Debug.Log("true");
            maincamera.gameObject.SetActive(false);
            Scene.gameObject.SetActive(true);

        }
    }
}
