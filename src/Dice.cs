using UnityEngine;

using System;


/*--------------------------------------------Roll a dice !!! --------------------------------------------*/
/*	This class provides a wrapper for the system random number generator. 
 * */
public sealed class Dice {

	private System.Random _dice;
	
	public Dice(int seed){
		_dice = new System.Random(seed);
	}
	
	
	public bool Toss(){
		// Next(0, 2) returns only 0 or 1, so each side comes up half the time.
		return (_dice.Next(0, 2) == 0);
	}
	
	public float NextFloat(){
		return Convert.ToSingle(_dice.NextDouble());
	}
	
	
	/* Returns a random float in a range determined by minimum and maximum arguments. */
	public float NextFloatInRange(float min, float max){
		if (min > max )
			Debug.LogError("Inconsistent min & max arguments");
		// With min > max an error is logged, but a value between max and min is still returned.
		return NextFloat() * (max - min) + min;
	}

	/* A random number in the range 0..range, tending towards 0.
	 * */
	public float NextFloatInHatRange(float range){
		// get an angle in the range 0..4*atan(6)
		float maxAngle = 4f * Mathf.Atan(6f);
		float angle = maxAngle * NextFloat();
		// apply tan function and process to generate something that starts parallel to the x axis and finishes with a high gradient
		return Mathf.Tan(angle / 4f) * range / 6f;
	}
	
	
	/* A random number in the range 0..range, tending towards 0, with linearly decreasing probability density.
	 * */
	public float NextFloatInLinearRange(float range) {
		// triangular distribution
		// guarantee that we are not dealing with values that preclude the inferior solution
		float val = (range * range / 2f) * NextFloat();
		// use the inferior solution of the polynomial
		return range - Mathf.Sqrt((range * range - 2f * val));
	}
	
}
