/*
 * On enable, deactivates its game object unless the stored "genuine" and "enableCloudSave" flags
 * are both true.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine;

public class DisableIfNoCloud : MonoBehaviour {

    private void OnEnable()
    {
        if(!ObscuredPrefs.GetBool("genuine") || !ObscuredPrefs.GetBool("enableCloudSave"))
        {
            gameObject.SetActive(false);
        }
    }
    
    
}
