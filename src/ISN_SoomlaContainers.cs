/*
 * Explicitly numbered enums: actions 0 to 4, events 1 to 4, providers 0 to 11.
 */
using UnityEngine;


public enum ISN_SoomlaAction {
	
	UPDATE_STATUS 	= 0,
	UPDATE_STORY 	= 1,
	UPLOAD_IMAGE	= 2,
	GET_CONTACTS 	= 3,
	GET_FEED		= 4
} 

/// <summary>
/// No member is 0, so an unset value names none of them.
/// </summary>
public enum ISN_SoomlaEvent {
	
	STARTED 	= 1,
	FINISHED 	= 2,
	CANCELLED 	= 3,
	FAILED 		= 4
} 

public enum ISN_SoomlaProvider {
	FACEBOOK 	= 0,
	FOURSQUARE 	= 1,
	GOOGLE 		= 2,
	LINKEDIN 	= 3,
	MYSPACE 	= 4,
	TWITTER 	= 5,
	YAHOO 		= 6,
	SALESFORCE 	= 7,
	YAMMER 		= 8,
	RUNKEEPER	= 9,
	INSTAGRAM 	= 10,
	FLICKR 		= 11
} 
