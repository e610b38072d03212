/*
 * Ends the level once the player's health drops below one or no Enemy-tagged object is found,
 * checked every half second. Either outcome slows time, switches to the WinCam camera, hides the
 * player UI, and later shows the matching dialog.
 */
using UnityEngine;
using Invector.CharacterController;

public class GameControl : MonoBehaviour {

    GameObject enemies;
    /// <summary>
    /// Starts at zero, so the first frame searches at once.
    /// </summary>
    float timer;
    vThirdPersonController player;
    bool check, check2;

    // Use this for initialization
    void Start()
    {
        player = GameObject.FindGameObjectWithTag("Player").GetComponent<vThirdPersonController>();
        check = check2 = false;
    }
	
	// Update is called once per frame
	void Update () {
        timer -= Time.deltaTime;
        if (timer <= 0f) {
            // Null once no Enemy-tagged object remains, which counts as a pass.
            enemies = GameObject.FindGameObjectWithTag("Enemy");
            timer = 0.5f;
        }
        // The first outcome sets both flags, so the other never fires.
        if(player.currentHealth < 1f && !check)
        {
            check = check2 = true;
            CamState();
            // Invoke uses scaled time, so at 0.4 timeScale this waits about ten real seconds.
            Invoke("LevelFaile", 4.0f);
        }
        if (enemies == null && !check2)
        {
            check = check2 = true;
            CamState();
            Invoke("LevelPass", 4.0f);
        }
    }

    void CamState()
    {
        Time.timeScale = 0.4f;
        Camera.main.GetComponent<Camera>().enabled = false;
        GameObject.FindGameObjectWithTag("PlayerUI").GetComponent<Canvas>().enabled = false;
        GameObject.FindGameObjectWithTag("WinCam").GetComponent<Camera>().enabled = true;
    }

    void LevelPass()
    {
        GameObject.FindGameObjectWithTag("Canvas").GetComponent<UIScript>().Dia_Success();
    }
    void LevelFaile()
    {
        GameObject.FindGameObjectWithTag("Canvas").GetComponent<UIScript>().Dia_Failed();
    }
}
