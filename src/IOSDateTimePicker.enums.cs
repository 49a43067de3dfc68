/*
 * Picker modes numbered 1 to 4; the default value 0 matches no member.
 */
using UnityEngine;

public enum IOSDateTimePickerMode {
	Time			= 1,
	Date			= 2,
	DateAndTime		= 3,
	CountdownTimer	= 4,
}
