/*
 * Sets a fullscreen resolution at startup that keeps the current screen's aspect ratio and is at
 * most 1280 pixels wide, then shows a scene object one second later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ChangeResolution : MonoBehaviour
{
    public GameObject activateScene;
    private void Awake()
    {
        float aspectRation = (float)Screen.width / Screen.height;
        Resolution[] resolutions = Screen.resolutions;
        Vector2 bestResolution = Vector2.zero;
        int max16By9 = 1280;
        // Keeps the widest match, comparing ratios by exact float equality: on a 1920x1080 screen,
        // 1280x720 qualifies and beats 1024x576.
        foreach (Resolution res in resolutions)
            if (res.width <= max16By9 && aspectRation == (float)res.width / res.height && bestResolution.x < res.width)
            {
                bestResolution.x = res.width;
                bestResolution.y = res.height;
            }
        if (bestResolution != Vector2.zero)
        { Screen.SetResolution((int)bestResolution.x, (int)bestResolution.y, true); }
        else if (Screen.width > max16By9)
        { Screen.SetResolution(max16By9, 720, true); }
        StartCoroutine(ActivateSceene());

    }
    private IEnumerator ActivateSceene()
    {
        yield return new WaitForSeconds(1f);
        activateScene.SetActive(true);
    }

}
