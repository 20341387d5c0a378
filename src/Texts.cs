/*
 * Shows one of two inspector-set strings in this object's UI Text, picked by the language
 * GlobalLenguage reports, and refreshes at start and on each "ChangeLenguage_" notification.
 */
using UnityEngine;
using UnityEngine.UI;

public class Texts : MonoBehaviour
{
    public string english;
    public string spansih;

    GlobalLenguage GL;


    void Start()
    {

        NotificationCenter.DefaultCenter().AddObserver(this, "ChangeLenguage_");

        ChangeLenguage_();
    }

    /// <summary>
    /// Awake runs before Start, so GL is set before Start's first refresh uses it.
    /// </summary>
    void Awake()
    {
        GL = FindObjectOfType<GlobalLenguage>();
    }

    public void ChangeLenguage_()
    {
        // Any language other than these two leaves the text unchanged.
        if (GL.ReturnLenguage() == "Spanish")
        {
            GetComponent<Text>().text = spansih;
        }
        if (GL.ReturnLenguage() == "English")
        {
            GetComponent<Text>().text = english;

        }


    }


}
