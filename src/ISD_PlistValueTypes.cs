/*
 * Plist value kinds, numbered in declared order from String 0 to Dictionary 5.
 */
using UnityEngine;
using System;
using System.Collections.Generic;


public enum ISD_PlistValueTypes {
	String,
	Integer,
	Float,
	Boolean,
	Array,
	Dictionary
};
