using UnityEngine;

// only includes the particle behaviour enums, excludes the MonoBehaviour class for these two scripts

/// <summary>
/// Only needed if using eMoveMethod
/// 
/// This enum pertains to how to program will move the particles along the path
/// </summary>
public enum eMoveMethod {
	/// <summary>
	/// LeftRight is 0 and therefore the default method.
	/// </summary>
	LeftRight,
	UpDown,
	CircularXY_Clockwise,
	CircularXY_CounterClockwise,
	CircularXZ_Clockwise,
	CircularXZ_CounterClockwise,
	CircularYZ_Clockwise,
	CircularYZ_CounterClockwise
}

/// <summary>
/// Only needed if using eCloudFlowBehavior
/// 
/// This enum pertains to how the particles flow into and out of the given cloud
/// </summary>
public enum eCloudFlowBehavior {
	/// <summary>
	/// SwitchLeftRight is 0 and therefore the default behaviour.
	/// </summary>
	SwitchLeftRight,
	FlowTheSameWay
}
