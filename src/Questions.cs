/*
 * Shows a random prompt in one Text label. Each of the four pick handlers plays the Next sound,
 * checks the language from the GlobalLenguage cached in Awake, and writes one entry drawn at
 * random from the matching English or Spanish array. The arrays are instance fields filled by
 * their initialisers before Awake runs. No pick remembers earlier ones, so the same prompt can
 * come up twice in a row. If the language is neither English nor Spanish, a pick leaves the label
 * unchanged.
 */
using UnityEngine;
using UnityEngine.UI;

public class Questions : MonoBehaviour
{
    /// <summary>
    /// The single output label written by every pick handler. It must be assigned in the inspector
    /// before any pick runs.
    /// </summary>
    public Text question;

    private int Lastnumber;

    /// <summary>
    /// The language is static, but it is read through an instance method, so a GlobalLenguage
    /// object must be present in the scene even though the value itself is shared across scenes.
    /// </summary>
    GlobalLenguage GL;
    private void Awake()
    {
        // Resolved once here. The pick handlers use GL without a null check, so this lookup has to
        // succeed.
        GL = FindObjectOfType<GlobalLenguage>();
    }

    /// <summary>
    /// Level 1 prompts about first impressions. The last three entries start with WILDCARD: but are
    /// drawn like any other question. Some prompts appear twice, and since every index is equally
    /// likely, a prompt listed twice comes up twice as often as one listed once.
    /// </summary>
    string[] QuestionLv1English = new string[]
    {
        "What do you think is the hardest part of what I do for a living?", "What reality show do you think I'm most likely to binge watch? Explain.", "What's the first thing you noticed about me?", "If Myspace was still a thing what would my profile song be?", "If you were to buy me a present, knowing nothing about me other than what I look like, what would it be?", "On a scale of 1-10, how messy do you think my car is? 1 being the cleanest 10 complete disaster, explain.", "Do you think plants thrive or die in my care? Explain.", "Do I look kind? Explain.", "Do I seem like more of a creative or analytical type? Explain.", "Do I seem like someone who would get a name tattooed on myself? Why or why not?", "Finish the sentence: Just by looking at you I'd think _____________.", "What do my shoes tell you about me?", "Do you think I've ever been fired from a job? If so, what for?", "What was your first impression of me?", "What was your first impression of me on Bumble/Tinder vs IRL?", "How would you describe what you think my type is in three words?", "What did you think about my first message?", "Between the two of us, who seems like the better texter? Explain.", "What does my Instagram tell you about me?", "Make an assumption about me", "What about me intrigues you?", "What do you think I'm most likely to splurge on?", "As a child, what do you think I wanted to be?", "Finish the sentence: just by looking at you I'd think ...", "Do you think I was popular in school? Explain.", "How many speeding tickets do you think I've gotten in my life?", "Do I seem like someone who would get a name tattooed on myself? Why or why not?", "Do you think I fall in love easily why or why not", "What compliment do you think I hear the most?", "Do you think I ever checked an Ex phone for evidence?", "What subject do you think I thrived at in school and did I fail any?", "Do I seem like a coffee or tea person - sweetened or unsweetened?", "As a child what do you think I wanted to be when I grow up?", "Do I seem like a morning person or a night owl?", "Do you think I was popular at school? Explain.", "Do you think I'm usually early on time or late to events. Explain.", "Do I remind you of anyone you know?", "What do you think I'm most likely to splurge on?", "How many speeding tickets you think I've gotten in my life?", "Am I someone you typically connect with?", "Do I intimidate you? Why or why not?", "What's your favorite song lyric that comes to your mind from the top of your head?", "As a child, what do you think I wanted to be?", "WILDCARD: Write down your number one goal for the next month. Compare.", "WILDCARD: Create your own question.", "WILDCARD: Ask and answer the next question in a different accent."
    };

    /// <summary>
    /// Spanish list for level 1. The pick reads this array's own length, so adding or removing
    /// entries here needs no change to the English array.
    /// </summary>
    string[] QuestionLv1Spanish = new string[]
    {
        "¿Cuál crees que es la parte más difícil de lo que hago para ganarme la vida?", "¿Qué reality show crees que es más probable que mire en exceso? Explica.", "¿Qué es lo primero que notaste de mí?", "Si Myspace todavía existiera, ¿cuál sería mi canción de perfil?", "Si me compraras un regalo, sin saber nada de mí más que mi apariencia, ¿cuál sería?", "En una escala del 1 al 10, ¿qué tan desordenado crees que está mi cuarto? Siendo 1 el desastre más limpio 10 completo, explica.", "¿Crees que las plantas prosperan o mueren bajo mi cuidado? Explica.", "¿Me veo amable? Explica.", "¿Parezco más de tipo creativo o analítico? Explica.", "¿Parezco alguien que se tatuaría un nombre? ¿Por qué o por qué no?", "Termina la oración: Con solo mirarte pensaría _____________.", "¿Qué te dicen mis zapatos de mí?", "¿Crees que alguna vez me han despedido de un trabajo? Si es así, ¿por qué?", "¿Cuál fue tu primera impresión de mí?", "¿Cuál fue tu primera impresión de mí en Bumble/Tinder VS en la vida real?", "¿Cómo describirías lo que crees que es mi tipo en tres palabras?", "¿Qué te pareció mi primer mensaje?", "Entre nosotros dos, ¿quién parece ser el mejor para enviar mensajes de texto? Explica.", "¿Qué te dice mi Instagram sobre mí?", "Haz una suposición sobre mí", "¿Qué hay de mí que te intriga?", "¿En qué crees que es más probable que derroche?", "De niño, ¿qué crees que quería ser?", "Termina la frase: con solo mirarte pensaría ...", "¿Crees que era popular en la escuela? Explica.", "¿Cuántas multas por exceso de velocidad crees que he recibido en mi vida?", "¿Parezco alguien a quien le gustaría tatuarme un nombre? ¿Por qué o por qué no?", "¿Crees que me enamoro fácilmente? ¿Por qué o por qué no?", "¿Qué cumplido crees que escucho más?", "¿Crees que alguna vez revisé el teléfono de mi ex en busca de pruebas?", "¿En qué asignatura crees que destacaba en la escuela? Y ¿crees que reprobé alguna?", "¿Parezco una persona del café o el té, endulzado o sin azúcar?", "De niño, ¿qué crees que quería ser de mayor?", "¿Parezco una persona mañanera o nocturna?", "¿Crees que era popular en la escuela? Explica.", "¿Crees que normalmente llego temprano o tarde a los eventos? Explica.", "¿Te recuerdo a alguien que conozcas?", "¿En qué crees que es más probable que derroche?", "¿Cuántas multas por exceso de velocidad crees que he recibido en mi vida?", "¿Soy alguien con quien normalmente conectarías?", "¿Te intimido? ¿Por qué o por qué no?", "¿Cuál es la letra de tu canción favorita que te viene a la mente desde lo alto de tu cabeza?", "De niño, ¿qué crees que quería ser?", "WILDCARD: Escriba su objetivo número uno para el próximo mes. Compare.", "WILDCARD: Crea tu propia pregunta.", "WILDCARD: Pregunte y responda la siguiente pregunta con un acento diferente"
    };

    /// <summary>
    /// Level 1 pick. Each call makes one uniform draw over the array for the current language and
    /// writes it to the label.
    /// </summary>
    public void PickQuestionLV1 ()
    {
        // The sound plays before the language is checked, so it is heard even when no branch below
        // writes any text.
        FindObjectOfType<AudioManager>().Play("Next");
        // Two separate ifs rather than an if-else. At most one can match, because the language
        // holds one value at a time. If neither matches, the label keeps its previous prompt.
        if (GL.ReturnLenguage() == "English")
        {
            // Random.Range with int arguments excludes the upper bound, so passing Length gives
            // indices from 0 to Length - 1. For example, an array of 10 entries yields 0 through
            // 9, never 10. An empty array would make this index 0 and throw.
            question.text = QuestionLv1English[Random.Range(0, QuestionLv1English.Length)];
        }

        // String == in C# is ordinal and case-sensitive, so only the exact text Spanish selects
        // this branch.
        if (GL.ReturnLenguage() == "Spanish")
        {
            // Switching language does not retranslate a prompt already on screen; the new language
            // applies from the next pick.
            question.text = QuestionLv1Spanish[Random.Range(0, QuestionLv1Spanish.Length)];
        }
    }
    

    /// <summary>
    /// Level 2 prompts on personal history, feelings and dating. The three WILDCARD entries at the
    /// end ask for writing or drawing within 30 seconds, but nothing in this class times them.
    /// </summary>
    string[] QuestionLv2English = new string[]
    {
        "What's been your happiest memory this past year?", "Have you changed your mind about anything recently?", "What has been your earliest recollection of happiness?", "What lesson took you the longest to un-learn?", "Are you lying to yourself about anything?", "What questions are you trying to answer most in your life right now?", "When was the last time you surprised yourself?", "What title would you give this chapter in your life?", "What do you crave more of?", "Finish the sentence: Strangers would describe me as ______ only I know that I am _______", "What's the worst pain you have ever been in that wasn't physical?", "Has a stranger ever changed your life?", "What's your first loves name and the reason you fell in love with them?", "What would your younger self not believe about your life today?", "How would you describe the feeling of being in love with one word?", "What are you more afraid of: failure or success and why?", "What is a dream you let go of?", "If you could get to know someone in your life on a deeper level who would it be and why?", "What's your mom's name and what is the most beautiful thing about her?", "What part of your life works what part of your life hurts?", "How can you become a better person?", "Do you think the image you have of yourself matches the image other people see you as?", "Are you missing anyone right now? Do you think they miss you to?", "What fast food restaurant do you think I'm most likely to drive through? What's my order?", "Do you think I intimidate others? Why or why not?", "When you are asked how are you, how often do you answer truthfully?", "How are you, really?", "What's the most unexplainable thing that happened to you?", "What's your father's name? And tell me one thing about him.", "If you could have it your way: who would you be with? Where would you be? What would you be doing?", "Describe your perfect day!", "What dating advice would you give your younger self?", "How old do you feel emotionally?", "Will I find your Ex on your Insta feed? Why or why not?", "What's the most embarrassing thing that happened to you on a date?", "What could you have done better in previous relationships?", "Is there an image of yourself you try to project on a first date you wish you could let go of?", "Finish the sentence: Dating is ____________ (both players)", "What did the people who raised you teach you about love?", "Describe your perfect date.", "What has being single taught you about yourself?", "What's your least favorite question to be asked on a date? What do you wish you would be asked more?", "What are you passionate about?", "What are you not currently giving enough time to?", "What about my profile made you swipe right?", "WILDCARD: Write down the three most important things to you in a relationship (30 sec) Compare.", "WILDCARD: Write down a dating pet peeve (30 sec). Compare.", "WILDCARD: Draw your current mood. Compare."
    };

    /// <summary>
    /// Spanish list for level 2. Its entries contain accented letters and inverted question marks
    /// as literal text, so the source file must stay in an encoding that keeps those characters.
    /// </summary>
    string[] QuestionLv2Spanish = new string[]
    {
        "¿Cuál ha sido tu recuerdo más feliz del año pasado?", "¿Has cambiado de opinión sobre algo recientemente?", "¿Cuál es tu primer recuerdo más feliz?", "¿Qué lección te tomó más tiempo desaprender?", "¿Te estás mintiendo sobre algo?", "¿Qué preguntas estás tratando de responder más en tu vida en este momento?", "¿Cuándo fue la última vez que te sorprendiste?", "¿Qué título le darías a este capítulo de tu vida?", "¿Qué anhelas más?", "Termina la oración: los extraños me describirían como ______ solo yo sé que soy _______", "¿Cuál es el peor dolor que has tenido que no fuera físico?", "¿Alguna vez un extraño ha cambiado tu vida?", "¿Cuáles son los nombres de tus primeros amores y la razón por la que te enamoraste de ellos?", "¿Qué no creería tu yo más joven sobre tu vida actual?", "¿Cómo describirías la sensación de estar enamorado de una palabra?", "¿A qué le tienes más miedo: al fracaso o al éxito y por qué?", "¿Qué sueño dejaste ir?", "Si pudieras conocer a alguien en tu vida en un nivel más profundo, ¿quién sería y por qué?", "¿Cómo se llama tu madre y qué es lo más hermoso de ella?", "¿Qué parte de tu vida funciona y qué parte de tu vida te duele?", "¿Cómo puedes convertirte en una mejor persona?", "¿Crees que la imagen que tienes de ti mismo coincide con la imagen que otras personas te ven?", "¿Echas de menos a alguien en este momento? ¿Crees que esa persona también te extrañan?", "¿A qué restaurante de comida rápida crees que es más probable que vaya? ¿Cuál es mi pedido?", "¿Crees que intimido a los demás? ¿Por qué o por qué no?", "Cuando te preguntan cómo estás, ¿con qué frecuencia respondes con sinceridad?", "¿Cómo estás realmente?", "¿Qué es lo más inexplicable que te ha pasado?", "¿Cómo se llama tu padre? Dime una cosa sobre él.", "Si pudieras hacerlo a tu manera: ¿con quién estarías? ¿Dónde estarías? ¿Qué estarías haciendo?", "¡Describe tu día perfecto!", "¿Qué consejo de citas le darías a tu yo más joven?", "¿Con qué edad te identificas emocionalmente?", "¿Encontraré a tu ex en tu feed de Insta? ¿Por qué o por qué no?", "¿Qué es lo más vergonzoso que te pasó en una cita?", "¿Qué podrías haber hecho mejor en relaciones anteriores?", "¿Hay una imagen de ti mismo que intentas proyectar en una primera cita que desearías poder soltar?", "Termina la oración: Salir es ____________ (ambos jugadores)", "¿Qué te enseñaron las personas que te criaron sobre el amor?", "Describe tu cita perfecta", "¿Qué te ha enseñado ser soltero sobre ti?", "¿Cuál es la pregunta que menos te gusta que te hagan en una cita? ¿Qué te gustaría que te hicieran más?", "¿Qué te apasiona?", "¿A qué no le estás dando suficiente tiempo actualmente?", "¿Qué pasa con mi perfil que te hizo deslizar el dedo hacia la derecha?", "WILDCARD: Escribe las tres cosas más importantes para ti en una relación (30 segundos) Compara.", "WILDCARD: Escribe un motivo de preocupación para las citas (30 segundos). Compara.", "WILDCARD: Dibuja tu estado de ánimo actual. Compara."
    };

    /// <summary>
    /// Same sequence as PickQuestionLV1, reading the level 2 arrays instead.
    /// </summary>
    public void PickQuestionLV2()
    {
        // Next must match the name of an entry in AudioManager's _sounds. AudioManager is searched
        // for on each call, unlike GL, which is cached.
        FindObjectOfType<AudioManager>().Play("Next");
        if (GL.ReturnLenguage() == "English")
        {
            // For example, if Random.Range returns 4, the fifth level 2 prompt is shown. The draw
            // does not skip the prompt already on screen, so it can show the same text again.
            question.text = QuestionLv2English[Random.Range(0, QuestionLv2English.Length)];
        }

        if (GL.ReturnLenguage() == "Spanish")
        {
            // The Spanish draw uses the Spanish array's length, so the index stays in range even
            // if the two level 2 lists differ in size.
            question.text = QuestionLv2Spanish[Random.Range(0, QuestionLv2Spanish.Length)];
        }
    }

    /// <summary>
    /// Level 3 prompts for reflecting on the conversation, closed by a single WILDCARD entry. The
    /// defining-characteristic question is listed twice, so it is twice as likely as any prompt
    /// listed once.
    /// </summary>
    string[] QuestionLv3English = new string[]
    {
        "Based on what you learned about me what would you recommend I read?", "What about me surprised you?", "Based on what you know about me, do you have a Netflix recommendation?", "What do you think my superpower is?", "What do you think our most important similarities are?", "What do you think is one thing I could do that would drastically improve my life?", "What would be the perfect gift for me?", "How would you describe me to a stranger?", "What do I need to hear right now?", "Based on what you've learned about me, does my social media portray me accurately?", "What is a lesson you will take away from our conversation?", "What can I help you with?", "What do you think do I fear the most?", "Where am I most qualified to give advice about?", "What about me is the hardest for you to understand?", "If we were a band what would be our name?", "Admit something.", "What parts of yourself do you see in me?", "How does one earn your vulnerability?", "Dare your partner to do something out of their comfort zone next week.", "What do you recommend I should let go of?", "What has this conversation taught you about yourself?", "What do you think my defining characteristic is?", "What question were you most afraid to answer?", "Why do you think we met?", "When this game is over, what will be something you will remember about me?", "What do you think my weakness is?", "How do our personalities compliment each other?", "What do you think I should know about myself that perhaps I'm unaware of?", "What would make you feel closer to me?", "What do you admire most about me?", "In one word, describe how you feel right now.", "Do you believe everyone has a calling? If so, do you think I've found mine?", "What do you think my defining characteristic is?", "What can we create together?", "What answer of mine made you light up?", "What's the most attractive quality about me that isn't physical?", "WILDCARD: Based on what you learned re-write each other's dating app bios. (30 sec)"
    };

    /// <summary>
    /// Spanish list for level 3, read only when the language is exactly Spanish.
    /// </summary>
    string[] QuestionLv3Spanish = new string[]
    {
        "Basado en lo que aprendiste sobre mí, ¿qué me recomendarías leer?", "¿Qué hay de mí que te haya sorprendido?", "Según lo que sabes sobre mí, ¿tienes una recomendación de Netflix?", "¿Cuál crees que sería superpoder?", "¿Cuáles crees que son nuestras similitudes más importantes?", "¿Qué crees que es una cosa que podría hacer que mejoraría drásticamente mi vida?", "¿Cuál sería el regalo perfecto para mí?", "¿Cómo me describirías a un extraño?", "¿Qué necesito escuchar ahora mismo?", "Según lo que has aprendido sobre mí, ¿mis redes sociales me representan con precisión?", "¿Qué lección has aprendido de nuestra conversación?", "¿En qué te puedo ayudar?", "¿Qué crees que es lo que más temo?", "¿Dónde estoy más calificado para dar consejos?", "¿Qué hay de mí que te resulta más difícil de entender?", "Si fuéramos una banda, ¿cuál sería nuestro nombre?", "Admite algo.", "¿Qué partes de ti ves en mí?", "¿Cómo se gana alguien tu vulnerabilidad?", "Desafía a la otra persona a hacer algo fuera de su zona de confort la próxima semana", "¿Qué me recomiendas que deje ir?", "¿Qué te ha enseñado esta conversación sobre ti?", "¿Cuál crees que es mi característica definitoria?", "¿Qué pregunta tenías más miedo de responder?", "¿Por qué crees que nos conocimos?", "Cuando este juego termine, ¿qué será lo que recordarás de mí?", "¿Cuál crees que es mi debilidad?", "¿Cómo se complementan nuestras personalidades?", "¿Qué crees que debería saber de mí mismo que tal vez no sepa?", "¿Qué te haría sentir más cerca de mí?", "¿Qué es lo que más admiras de mí?", "En una palabra, describe cómo te sientes ahora", "¿Crees que todos tienen una vocación? Si es así, ¿crees que he encontrado la mía?", "¿Cuál crees que es mi característica definitoria?", "¿Qué podemos crear juntos?", "¿Qué respuesta mía te hizo iluminar?", "¿Cuál es la cualidad más atractiva de mí que no sea física?", "WILDCARD: Basado en lo que aprendiste, vuelve a escribir las biografías de las aplicaciones de citas de los demás. (30 segundos)"
    };

    /// <summary>
    /// Level 3 pick, with the same sound, language checks and uniform draw as the other pick
    /// methods.
    /// </summary>
    public void PickQuestionLV3()
    {
        FindObjectOfType<AudioManager>().Play("Next");
        if (GL.ReturnLenguage() == "English")
        {
            // Nothing records which prompts have been shown. Over many calls prompts repeat at
            // random rather than running through the list once before any comes back.
            question.text = QuestionLv3English[Random.Range(0, QuestionLv3English.Length)];
        }

        if (GL.ReturnLenguage() == "Spanish")
        {
            question.text = QuestionLv3Spanish[Random.Range(0, QuestionLv3Spanish.Length)];
        }
    }

    /// <summary>
    /// Standalone tasks for PickWild. Unlike the WILDCARD entries inside the level arrays, these
    /// carry no prefix; several ask both players to act at the same time.
    /// </summary>
    string[] WildCardEnglish = new string[]
    {
        "Draw a picture together (30 secs).", "Look into each other's eyes for 30 seconds. What did you notice?", "Write a message to each other and give it to each other. Open it once you have left.", "Think of your favourite childhood TV show of all time, on the count of three say it outloud (both players).", "Take a selfie together.", "Staring contest. First-person to blink must reveal a personal problem and ask the other for advice on how they might handle it.", "Create your own question. Anything. Make it count.", "Tell the other person to close their eyes and to keep them closed (wait 15 seconds and kiss them).", "Press shuffle on your music library. Explain the first song that comes up!", "Let go of your attachment to the outcome.", "Both players share something you're most grateful for in this current moment.", "Draw your current feelings then compare.", "Show the first photo in your camera roll. Explain.", "Think of something that you dislike that most of people don't. On the count of 3 say it outloud.", "Share a favourite memory of yours. Compare (both).", "Sing your favourite song lyrics you can think of off the top of your head (both).", "How can i add 1% more happiness in your life?"
    };

    /// <summary>
    /// Spanish wildcard list, drawn with its own length like every other Spanish array.
    /// </summary>
    string[] WildCardSpanish = new string[]
    {
        "Dibujar juntos una imagen (30 segundos)", "Miraros a los ojos durante 30 segundos. ¿Qué habéis notado?", "Escribiros un mensaje y entregároslo. Abridlo una vez os hayáis ido", "Pensar en vuestro programa de televisión infantil favorito de todos los tiempos, a la cuenta de tres, decirlo en voz alta (ambos jugadores).", "Haceros un selfie juntos", "Concurso de miradas. La primera persona que parpadee debe revelar un problema personal y pedirle consejo al otro sobre cómo manejarlo.", "Crea tu propia pregunta. Cualquier cosa. Haz que cuente.", "Dile a la otra persona que cierre los ojos y que los mantenga cerrados (espera 15 segundos y bésala).", "Pulsa aleatorio en tu biblioteca de música. ¡Explica la primera canción que aparece!", "Deja ir tu apego al resultado.", "Ambos jugadores tienen que compartir algo por lo que están más agradecido en este momento actual.", "Dibujad vuestros sentimientos actuales y luego comparad.", "Muestra la primera foto de la galreía de tu cámara. Explica.", "Piensa en algo que no te guste y que a la mayoría de la gente le guste. A la cuenta de 3, dilo en voz alta.", "Comparte uno de tus recuerdos favoritos. Compara (ambos).", "Canta la letra de tu canción favorita que te suene en lo más profundo de tu cabeza (ambos).", "¿Cómo puedo agregar un 1% más de felicidad a tu vida?"
    };

    /// <summary>
    /// Writes to the same label as the level picks, so calling it replaces whatever level prompt is
    /// showing.
    /// </summary>
    public void PickWild()
    {
        FindObjectOfType<AudioManager>().Play("Next");
        if (GL.ReturnLenguage() == "English")
        {
            // For example, if Random.Range(0, WildCardEnglish.Length) returns 0, the
            // shared-drawing task is shown; every index from 0 up to Length - 1 has the same
            // chance.
            question.text = WildCardEnglish[Random.Range(0, WildCardEnglish.Length)];
        }

        if (GL.ReturnLenguage() == "Spanish")
        {
            question.text = WildCardSpanish[Random.Range(0, WildCardSpanish.Length)];
        }
    }
}
