/*
 * Declares Start, Update and BallImpulseController with empty bodies.
 */
using UnityEngine;

public class PlayerInputs_Duel : MonoBehaviour 
{
	void Start()
	{
	}
	
	void Update()
	{
	}
	
	void BallImpulseController()
	{
	}
}
