using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class shurikendirection : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }


    /// <summary>
    /// Saves +1 for right and -1 for left, so the sign holds the direction.
    /// </summary>
    public void right()
    {
        PlayerPrefs.SetFloat("shuriken", 1);
        
    }

    public void left()
    {
        PlayerPrefs.SetFloat("shuriken", -1);
       
    }
}
