using UnityEngine;

public class ColliderDetect : MonoBehaviour
{

	// Use this for initialization
	void Start ()
    {
	}
	
	// Update is called once per frame
	void Update ()
    {
	
	}

    /// <summary>
    /// Only objects tagged "BtnNum0T" get the message; any receiver without an ApplyDamage method
    /// makes SendMessage log an error.
    /// </summary>
    void OnCollisionEnter2D(Collision2D coll)
    {
        if (coll.gameObject.tag == "BtnNum0T")
        {
            coll.gameObject.SendMessage("ApplyDamage", 10);
        }
    }

    void OnTriggerEnter2D(Collider2D col)
    {
        // The trigger path only logs; it changes no game state.
        if (col.gameObject.tag == "BtnNum0T")
        {
            Debug.Log("Hay Colicion");
        }
    }


}
