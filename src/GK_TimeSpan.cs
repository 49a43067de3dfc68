/*
 * Time window numbered TODAY 0, WEEK 1 and ALL_TIME 2, though declared in reverse.
 */
using UnityEngine;

public enum GK_TimeSpan
{
	 ALL_TIME = 2,
	 WEEK = 1, 
	 TODAY = 0
};
