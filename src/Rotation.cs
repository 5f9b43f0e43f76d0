/*
 * Keeps a six-entry vector of labels 1 to 6 that is reordered on every roll, alongside the
 * object's visual rotation. The constructor builds four 6x6 matrices, Start sets the vector, and
 * each Rotate call picks a matrix, multiplies the vector by it and turns the transform 90 degrees.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Rotation : UnityEngine.MonoBehaviour {
	/// <summary>
	/// Each matrix has exactly one 1 per row, so multiplying by it reorders the vector without
	/// changing its values.
	/// </summary>
	public UnityScript.Lang.Array rotateUp;
	
	public UnityScript.Lang.Array rotateDown;
	
	public UnityScript.Lang.Array rotateRight;
	
	public UnityScript.Lang.Array rotateLeft;
	
	public UnityScript.Lang.Array currentRotation;
	
	public UnityScript.Lang.Array rotToPerform;
	
	public Rotation() {
		this.rotateUp = new UnityScript.Lang.Array(new object[] { new int[] { 0, 0, 0, 0, 0, 1 }, new int[] { 0, 1, 0, 0, 0, 0 }, new int[] { 1, 0, 0, 0, 0, 0 }, new int[] { 0, 0, 0, 1, 0, 0 }, new int[] { 0, 0, 1, 0, 0, 0 }, new int[] { 0, 0, 0, 0, 1, 0 } });
		this.rotateDown = new UnityScript.Lang.Array(new object[] { new int[] { 0, 0, 1, 0, 0, 0 }, new int[] { 0, 1, 0, 0, 0, 0 }, new int[] { 0, 0, 0, 0, 1, 0 }, new int[] { 0, 0, 0, 1, 0, 0 }, new int[] { 0, 0, 0, 0, 0, 1 }, new int[] { 1, 0, 0, 0, 0, 0 } });
		this.rotateRight = new UnityScript.Lang.Array(new object[] { new int[] { 1, 0, 0, 0, 0, 0 }, new int[] { 0, 0, 1, 0, 0, 0 }, new int[] { 0, 0, 0, 1, 0, 0 }, new int[] { 0, 0, 0, 0, 0, 1 }, new int[] { 0, 0, 0, 0, 1, 0 }, new int[] { 0, 1, 0, 0, 0, 0 } });
		this.rotateLeft = new UnityScript.Lang.Array(new object[] { new int[] { 1, 0, 0, 0, 0, 0 }, new int[] { 0, 0, 0, 0, 0, 1 }, new int[] { 0, 1, 0, 0, 0, 0 }, new int[] { 0, 0, 1, 0, 0, 0 }, new int[] { 0, 0, 0, 0, 1, 0 }, new int[] { 0, 0, 0, 1, 0, 0 } });
	}
	
	public virtual void Start () {
		// Must run before any Rotate call, because the multiplication reads this vector.
		currentRotation = new UnityScript.Lang.Array(new object[] { 1, 2, 3, 4, 5, 6 });
	}
	
	public virtual void Update () {
	}
	
	/// <summary>
	/// Directions other than these four strings do nothing.
	/// </summary>
	public virtual void Rotate (object direction) {
		if (RuntimeServices.EqualityOperator(direction, "right")) {
			rotToPerform = rotateRight;
			VectorMultiplaction();
			transform.Rotate(90, 0, 0);
		}
		else if (RuntimeServices.EqualityOperator(direction, "left")) {
			rotToPerform = rotateLeft;
			VectorMultiplaction();
			transform.Rotate(-90, 0, 0);
		}
		else if (RuntimeServices.EqualityOperator(direction, "up")) {
			rotToPerform = rotateUp;
			VectorMultiplaction();
			transform.Rotate(0, 0, 90);
		}
		else if (RuntimeServices.EqualityOperator(direction, "down")) {
			rotToPerform = rotateDown;
			VectorMultiplaction();
			transform.Rotate(0, 0, -90);
		}
	}
	
	/// <summary>
	/// Sets results[i] to row i of rotToPerform dotted with the vector, which is the entry where
	/// that row has its 1. With rotateRight, {1,2,3,4,5,6} becomes {1,3,4,6,5,2}.
	/// </summary>
	public virtual void VectorMultiplaction () {
		UnityScript.Lang.Array results = new UnityScript.Lang.Array(new object[] { 0, 0, 0, 0, 0, 0 });
		for (int i = 0; i < 6; i++) {
			int value = 0;
			for (int j = 0; j < 6; j++) {
				int[] matrixRow = (int[])rotToPerform[i];
				int vectorItem = RuntimeServices.UnboxInt32(currentRotation[j]);
				int matrixItem = matrixRow[j];
				value += vectorItem * matrixItem;
				// Written on each pass of j; the value left after j = 5 is the full sum.
				results[i] = value;
			}
		}
		// A new array replaces the vector, so the matrices are never modified.
		currentRotation = results;
	}
}
