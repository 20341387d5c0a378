/*
 * Fills in the about screen's descriptions. Each of the four handlers plays the select sound,
 * turns its button white and its label red, then writes that section's text in the current
 * language. The language comes from a GlobalLenguage found once in Awake. The handlers share no
 * state, so they can run in any order or more than once.
 */
using UnityEngine;
using UnityEngine.UI;

public class AboutTheGame : MonoBehaviour
{
    public Text lv1;
    public Text lv2;
    public Text lv3;
    public Text wild;
    public Button LV1;
    public Button LV2;
    public Button LV3;
    public Button Wild;

    GlobalLenguage GL;

    void Awake()
    {
        // Cached once and read by every handler, so a GlobalLenguage must already be in the scene
        // when this Awake runs.
        GL = FindObjectOfType<GlobalLenguage>();
    }

    public void AboutLv1()
    {
        // AudioManager is looked up on every click rather than cached, and the sound starts before
        // any text is written.
        FindObjectOfType<AudioManager>().Play("SelectNormal");
        LV1.image.color = Color.white;
        // Only the level 1 and wildcard handlers set a font size, 12 here and 10 below; the level
        // 2 and 3 labels keep the size set on their Text in the scene.
        lv1.fontSize = 12;
        lv1.color = Color.red;
        // These are two separate ifs, not an if-else. If the language is neither string, the label
        // keeps its previous text, but the sound and colour changes above still apply.
        if (GL.ReturnLenguage() == "English")
        { lv1.text = "We all make assumptions about each other but how often do we ever put them to the test? Level 1 allows you to see what first impression you give off and how well you read others."; }
        if (GL.ReturnLenguage() == "Spanish")
        { lv1.text = "Todos asumimos cosas sobre los otros, pero ¿cuántas veces les ponemos a prueba? El nivel 1 te permite ver las primeras impresiones que das y cómo se te da leer a los demás."; }
    }

    public void AboutLv2()
    {
        FindObjectOfType<AudioManager>().Play("SelectNormal");
        LV2.image.color = Color.white;
        lv2.color = Color.red;
        if (GL.ReturnLenguage() == "English")
        { lv2.text = "This level digs a bit deeper. 50 rarely asked questions, but warning emotions may arise."; }
        if (GL.ReturnLenguage() == "Spanish")
        { lv2.text = "Profundizamos un poco. 50 preguntas extrañas, pero las emociones pueden emerger."; }
    }

    public void AboutLv3()
    {
        FindObjectOfType<AudioManager>().Play("SelectNormal");
        LV3.image.color = Color.white;
        lv3.color = Color.red;
        if (GL.ReturnLenguage() == "English")
        { lv3.text = "Time to reflect."; }
        if (GL.ReturnLenguage() == "Spanish")
        { lv3.text = "Momento de reflexionar."; }
    }

    public void AboutWild()
    {
        FindObjectOfType<AudioManager>().Play("SelectNormal");
        Wild.image.color = Color.white;
        wild.color = Color.red;
        wild.fontSize = 10;
        if (GL.ReturnLenguage() == "English")
        { wild.text = "These cards will pop up spontaneously throughout the game experience. While the questions in the game can be intense, wildcards are meant to get silly, active, and sometimes a little embarrassing. But in a fun way, we promise."; }
        if (GL.ReturnLenguage() == "Spanish")
        { wild.text = "Estas tarjetas aparecerán espontáneamente a lo largo del juego. Mientras las preguntas pueden ser intensas, las wildcards tienen la intención de ser graciosas, activas, y en ocasiones embarazosas (pero divertidas)."; }
    }
}
