using UnityEngine;

//this script is used for the same track option after a crash in endless mode..
[System.Serializable]
public class sametrack : MonoBehaviour
{
    void OnMouseDown()
    {
        // coincouter and tracksselector keep the coins and the track while buycoin is true, and
        // replaycoins reloads the level once restartgame is 1.
        gameovercoins.buycoin = true;
        PlayerPrefs.SetFloat("restartgame", 1);
        PlayerPrefs.Save();
    }
}
