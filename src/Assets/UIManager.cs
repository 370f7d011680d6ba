/*
 * Switches the game between its screens by hiding all six panel objects and then showing one.
 * Time.timeScale freezes play while the main menu or pause screen is up and restores it when play
 * starts or resumes. Restarting reloads the active scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class UIManager : MonoBehaviour
{

    public GameObject mainMenu;
    public GameObject HowToPlay;
    public GameObject Credits;
    public GameObject PauseScreen;
    public GameObject GameUI;
    public GameObject GameOver;

    /// <summary>
    /// Awake runs before Start, so the game opens on the main menu with time already stopped.
    /// </summary>
    void Awake()
    {
        LaunchMainMenu();
        Time.timeScale = 0f; //Freeze game on start
    }

    #region Start Function

    public void LaunchGame()
    {
        SetAllCanvasToInactive();
        GameUI.SetActive(true);

        Time.timeScale = 1.0f; //Unfreeze game according to start button clicked
    }
    #endregion

    #region Menu Functions

    public void LaunchMainMenu()
    {
        Time.timeScale = 0; //Freeze main background
        SetAllCanvasToInactive();
        mainMenu.SetActive(true);
        // This needs an object named "Main Camera" that carries a MultiplierScript, or the call
        // throws.
        GameObject.Find("Main Camera").GetComponent<MultiplierScript>().enabled = true;
        // Find returns only the first active match, so just one splash clone is removed.
        Destroy(GameObject.Find("RockSplash(Clone)")); //destroy rocksplash clone effect to avoid obstruction of mainmenu
    }

    public void LaunchCredits()
    {
        SetAllCanvasToInactive();
        Credits.SetActive(true);
    }

    public void LaunchHowToPlay()
    {
        SetAllCanvasToInactive();
        HowToPlay.SetActive(true);
    }

    public void Quit()
    {
        Application.Quit(); //Quit game, window close application
        Debug.Log("quit");
    }
    #endregion

    #region Game Functions

    /// <summary>
    /// ResumeGame restores time to 1.
    /// </summary>
    public void LaunchPause()
    {
        Time.timeScale = 0;
        SetAllCanvasToInactive();
        PauseScreen.SetActive(true);
    }

    public void LaunchGameOver()
    {
        Debug.Log("launching game over");
        SetAllCanvasToInactive();
        GameOver.SetActive(true);
    }

    public void ResumeGame()
    {
        Time.timeScale = 1;
        SetAllCanvasToInactive();
        GameUI.SetActive(true);
    }

    public void ResetGame()
    {
        // Reloading rebuilds this manager, whose Awake returns to the main menu.
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);
    }
    #endregion

    // Update is called once per frame
    #region Update Functions
    void Update()
    {

    }

    

    #endregion


    #region Utilities functions

    /// <summary>
    /// Each Launch and Resume method calls this first, so only the panel it enables stays visible.
    /// </summary>
    void SetAllCanvasToInactive()
    {
        HowToPlay.SetActive(false);
        Credits.SetActive(false);
        mainMenu.SetActive(false);
        PauseScreen.SetActive(false);
        GameUI.SetActive(false);
        GameOver.SetActive(false);
    }

    #endregion
}
