/*
 * Shows a count of ammo icons by reading the saved integer "shummo" from PlayerPrefs every frame
 * and activating that many of eight objects, filled in order from Shuriken up to Shuriken7 and
 * hiding the rest. Any other script that changes "shummo" is reflected on the next frame. Values
 * outside 0 to 8 match no branch, so the objects keep whatever state they last had.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class shurikenAmmo : MonoBehaviour
{
    /// <summary>
    /// All eight must be assigned, because every matching branch calls SetActive on each one.
    /// </summary>
    public GameObject Shuriken, Shuriken1, Shuriken2, Shuriken3, Shuriken4, Shuriken5, Shuriken6, Shuriken7;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    
    // Update is called once per frame
    void Update()
    {
        // The value is read again for each comparison, and 8 is the full count, with every object
        // shown.
        if (PlayerPrefs.GetInt("shummo") == 8)
        {
            Shuriken.SetActive(true);
            Shuriken1.SetActive(true);
            Shuriken2.SetActive(true);
            Shuriken3.SetActive(true);
            Shuriken4.SetActive(true);
            Shuriken5.SetActive(true);
            Shuriken6.SetActive(true);
            Shuriken7.SetActive(true);
            
        }
        else if (PlayerPrefs.GetInt("shummo") == 7)
        {
            Shuriken.SetActive(true);
            Shuriken1.SetActive(true);
            Shuriken2.SetActive(true);
            Shuriken3.SetActive(true);
            Shuriken4.SetActive(true);
            Shuriken5.SetActive(true);
            Shuriken6.SetActive(true);
            Shuriken7.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("shummo") == 6)
        {
            Shuriken.SetActive(true);
            Shuriken1.SetActive(true);
            Shuriken2.SetActive(true);
            Shuriken3.SetActive(true);
            Shuriken4.SetActive(true);
            Shuriken5.SetActive(true);
            Shuriken6.SetActive(false);
            Shuriken7.SetActive(false);
        }

        // This starts a second chain for 5 down to 0, but the values it tests never overlap the 8,
        // 7 and 6 above, so at most one branch runs per frame.
        if (PlayerPrefs.GetInt("shummo") == 5)
        {
            Shuriken.SetActive(true);
            Shuriken1.SetActive(true);
            Shuriken2.SetActive(true);
            Shuriken3.SetActive(true);
            Shuriken4.SetActive(true);
            Shuriken5.SetActive(false);
            Shuriken6.SetActive(false);
            Shuriken7.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("shummo") == 4)
        {
            Shuriken.SetActive(true);
            Shuriken1.SetActive(true);
            Shuriken2.SetActive(true);
            Shuriken3.SetActive(true);
            Shuriken4.SetActive(false);
            Shuriken5.SetActive(false);
            Shuriken6.SetActive(false);
            Shuriken7.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("shummo") == 3)
        {
            // For example, with "shummo" at 3, Shuriken, Shuriken1 and Shuriken2 are shown and
            // Shuriken3 through Shuriken7 are hidden.
            Shuriken.SetActive(true);
            Shuriken1.SetActive(true);
            Shuriken2.SetActive(true);
            Shuriken3.SetActive(false);
            Shuriken4.SetActive(false);
            Shuriken5.SetActive(false);
            Shuriken6.SetActive(false);
            Shuriken7.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("shummo") == 2)
        {
            Shuriken.SetActive(true);
            Shuriken1.SetActive(true);
            Shuriken2.SetActive(false);
            Shuriken3.SetActive(false);
            Shuriken4.SetActive(false);
            Shuriken5.SetActive(false);
            Shuriken6.SetActive(false);
            Shuriken7.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("shummo") == 1)
        {
            Shuriken.SetActive(true);
            Shuriken1.SetActive(false);
            Shuriken2.SetActive(false);
            Shuriken3.SetActive(false);
            Shuriken4.SetActive(false);
            Shuriken5.SetActive(false);
            Shuriken6.SetActive(false);
            Shuriken7.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("shummo") == 0)
        {
            // PlayerPrefs.GetInt returns 0 for a key that was never saved, so a fresh save reaches
            // this branch and hides every icon.
            Shuriken.SetActive(false);
            Shuriken1.SetActive(false);
            Shuriken2.SetActive(false);
            Shuriken3.SetActive(false);
            Shuriken4.SetActive(false);
            Shuriken5.SetActive(false);
            Shuriken6.SetActive(false);
            Shuriken7.SetActive(false);
        }
    }
}
