/*
 * Enums for term asset kinds, spreadsheet update modes and auto-translation flags.
 */
using System;
using UnityEngine;

namespace I2.Loc
{
	public enum eTermType
	{
		Text,
		Font,		
		Texture,
		AudioClip,
		GameObject,
		Sprite,
		Material,
		Object
	}

    #region Tools

    public enum eSpreadsheetUpdateMode
	{
		None,
		Replace,
		Merge,
		AddNewTerms
	}

    #endregion

    /// <summary>
    /// Normal 1 and Touch 2 are single bits; All is 255, with every bit set.
    /// </summary>
    public enum TranslationFlag : byte
    {
        AutoTranslated_Normal   = 1,
        AutoTranslated_Touch    = 2,
        AutoTranslated_All      = 255
    };
}
