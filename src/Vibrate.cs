/*
 * Vibration strength: Small 0 is the default, then Medium, Strong and Random 3.
 */
using UnityEngine;

public enum Vibrate 
{
	Small,Medium,Strong, Random
}
