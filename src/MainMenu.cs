/*
 * Holds the menu button handlers. Each plays a named sound through AudioManager, then uses Invoke
 * to call a loader method by its name string after a short delay, and that method loads a scene by
 * name. Because Invoke matches the method name as text, renaming PG1, M2 or the other loaders
 * breaks the call that schedules them. Select actions wait 0.2 seconds and back actions wait 0.4.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MainMenu : MonoBehaviour
{
    #region LV1
    public void PlayGame1()
    {
        FindObjectOfType<AudioManager>().Play("SelectNormal");
        // Starting the sound first and loading 0.2 seconds later lets the sound begin before the
        // scene is replaced.
        Invoke("PG1", 0.2f);
    }

    public void PG1()
    { SceneManager.LoadScene("1Perception"); }
    #endregion

    #region LV2
    public void PlayGame2()
    {
        FindObjectOfType<AudioManager>().Play("SelectNormal");
        Invoke("PG2", 0.2f);
    }

    public void PG2()
    { SceneManager.LoadScene("2Connection"); }
    #endregion

    #region LV3
    public void PlayGame3()
    {
        FindObjectOfType<AudioManager>().Play("SelectNormal");
        Invoke("PG3", 0.2f);
    }

    public void PG3()
    { SceneManager.LoadScene("3Reflection"); }
    #endregion

    #region WILDCARDS
    public void WildCards()
    {
        FindObjectOfType<AudioManager>().Play("SelectNormal");
        Invoke("WG", 0.2f);
    }

    public void WG()
    { SceneManager.LoadScene("WildCards"); }
    #endregion


    //Movimiento menú: Segundo menú a primero
    #region RETURNMENU1
    public void ReturnToMenu1()
    {
        FindObjectOfType<AudioManager>().Play("Back");
        // Back actions use the Back sound and a 0.4 second delay instead of 0.2.
        Invoke("M1", 0.4f);
    }

    public void M1 ()
    { SceneManager.LoadScene("Menu"); }
    #endregion


    //Movimiento menú y juego: Se va de número en número

    #region Volver al número de juego
    public void ReturnOfGame()
    {
        FindObjectOfType<AudioManager>().Play("Back");
        Invoke("M2", 0.4f);
    }

    /// <summary>
    /// GoToMenu2 and ReturnOfGame both end in M2 and load Menu2; they differ only in the sound and
    /// the delay.
    /// </summary>
    public void GoToMenu2()
    {
        FindObjectOfType<AudioManager>().Play("SelectNormal");
        Invoke("M2", 0.2f);
    }

    public void M2()
    { SceneManager.LoadScene("Menu2"); }
    #endregion


    //Sobre el juego

    public void AboutTheGame()
    {
        FindObjectOfType<AudioManager>().Play("SelectNormal");
        Invoke("ATG", 0.2f);
    }

    public void ATG()
    {
        SceneManager.LoadScene("AboutTheGame");
    }

    #region Saldor
    public void QuitGame()
    {
        Debug.Log("QUIT");
        // Application.Quit does nothing in the editor, so there the log line is the only sign this
        // handler ran.
        Application.Quit();
    }
    #endregion

    #region Sonidos Left/Right botones
    /// <summary>
    /// Plays a sound only; it loads no scene and changes no state.
    /// </summary>
    public void RightSelection()
    {
        FindObjectOfType<AudioManager>().Play("SelectRight");
    }

    public void LeftSelection()
    {
        FindObjectOfType<AudioManager>().Play("SelectLeft");
    }
    #endregion
}
