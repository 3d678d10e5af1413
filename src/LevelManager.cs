/*
 * Declares empty Start and Update callbacks, so attaching it changes nothing.
 */
using UnityEngine;

public class LevelManager : MonoBehaviour
{
	void Start ()
	{
	}

	void Update ()
	{
	}
}
