using UnityEngine;

/// <summary>
/// Holds no logic; attaching it to a scene object has no effect.
/// </summary>
public class Evaluacion : MonoBehaviour
{

	// Use this for initialization
	void Start ()
    {
	
	}
	
	// Update is called once per frame
	void Update ()
    {
	
	}
}
