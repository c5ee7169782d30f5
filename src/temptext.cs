using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class temptext : MonoBehaviour
{
    public Text Enemy, Coin;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Unset keys read as 0, so the text shows 0 until a total is saved.
        int enemy = PlayerPrefs.GetInt("killednot");
        int coin = PlayerPrefs.GetInt("Coinnot");
        Enemy.text = enemy.ToString();
        Coin.text = coin.ToString();
    }
}
