/*
 * Keeps the chosen language in a static field, shared by every instance and scene. Each frame it
 * syncs that field with the dropdown and posts ChangeLenguage_ with the language when index 1 or 2
 * is selected.
 */
using UnityEngine;
using UnityEngine.UI;

public class GlobalLenguage : MonoBehaviour
{
    public static string ActualLenguage = "English";
    public bool isMainMenu;

    public Dropdown lenguagesList;

    public string ReturnLenguage()
    {
        return ActualLenguage;
    }

    // Update is called once per frame
    void Update()
    {
        switch (lenguagesList.value)
        {
            case 1:
                ActualLenguage = "English";
                NotificationCenter.DefaultCenter().PostNotification(this, "ChangeLenguage_", ActualLenguage);
                break;
            case 2:
                ActualLenguage = "Spanish";
                NotificationCenter.DefaultCenter().PostNotification(this, "ChangeLenguage_", ActualLenguage);
                break;
        }

        // Index 0 sets nothing, so the dropdown is pushed back to the current language. For
        // example, choosing 0 while Spanish is active snaps it back to 2.
        if (ActualLenguage == "English")
        {
            lenguagesList.value = 1;
        }
        if (ActualLenguage == "Spanish")
        {
            lenguagesList.value = 2;
        }
    }
}
