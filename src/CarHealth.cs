using UnityEngine;

public class CarHealth : MonoBehaviour
{
	
	public int startHealth = 100;
	
	/// <summary>
	/// Static, so all instances share one value; each Start resets it.
	/// </summary>
	public static int currentHealth = 100;
	
	void Start ()
	{
		currentHealth = startHealth;
	
	
	
	}
	
	void OnCollisionEnter (Collision collision)
	{
		
		//reduce health upon collision with something like a wall.
		
		if (currentHealth > 0) {
			currentHealth -= 10;
		}
			
	}
	
	
	
}
