using UnityEngine;

public class LevelManager : MonoBehaviour
{
	public LevelManager ()
	{
	}

	void Start ()
	{
	}

	void Update ()
	{
	}
}
