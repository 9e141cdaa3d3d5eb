/*
 * Forwards the Escape key to the Android activity as a back press, and spawns textured prefab
 * copies at screen points parsed from a message string. Each entry is parsed, placed and textured
 * inside one try block.
 */
using UnityEngine;
using System;

public class Scripts : MonoBehaviour {
    GameObject instance;
    // Use this for initialization
    void Start ()
    {
    }
	
	// Update is called once per frame
	void Update () {
        if (Input.GetKeyUp(KeyCode.Escape)) {
            var player = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            var activity = player.GetStatic<AndroidJavaObject>("currentActivity");
            activity.Call("onBackPressed");
        }
    }
    
    public void CreateAGameobjByScrenPoint( string msgs )
    {
        // A bad entry throws and skips the entries after it, while objects already spawned remain.
        try {
            foreach (var PosTexStr in msgs.Split(','))
            {
                var nPositionTex = PosTexStr.Split('#');
                var  pos_x = System.Convert.ToSingle(nPositionTex[0]) ;
                var  pos_y = System.Convert.ToSingle(nPositionTex[1]) ;
                var  pos_z = System.Convert.ToSingle(nPositionTex[2]) ; 
                var texturePath = nPositionTex[3] ;

                Vector3 screenpoint = new Vector3(pos_x, pos_y, pos_z) ;
                // The z value is the distance in front of the camera, so 5 places the object five
                // units out.
                Vector3 worldpoint = Camera.main.ScreenToWorldPoint(screenpoint) ;
                
                var prefab = Resources.Load("Cube") ;  //Replace input materia name your own.
                var instance = (GameObject)Instantiate(prefab, worldpoint, transform.rotation) ;
                instance.transform.Rotate(Vector3.forward, 180);
                SetTexture2DFromPath( texturePath, instance );
            }
        }
        catch (System.Exception e)
        {
            Console.WriteLine(e) ;
        }
    }

    public void SetTexture2DFromPath(string imgPath, GameObject gameObj) 
    {
        gameObj.GetComponent<MeshRenderer>().material.mainTexture = new WWW(imgPath).texture ;
    }
}
