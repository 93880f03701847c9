/*
 * Runs a six-question colour quiz: each frame Update reads question, shows the matching colour
 * label and answer pair, and hides the other ten objects. The click handlers on the objects record
 * right or wrong answers. A correct tap sets the static IsWin flag, which stops Update from
 * re-showing the pair, so the wrong object the handler hid stays hidden. A wrong tap only toggles
 * that object's animation and shows the sad face. NextBtnClick clears all feedback and IsWin, then
 * moves on or returns to MainScene after question six.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// One round of six colour questions. The question number, 1 to 6, picks which label and object
/// pair Update shows. prompt stays 1 until the current question's spoken prompt has played.
/// </summary>
public class ColorTest : MonoBehaviour
{
    /// <summary>
    /// Colour labels. Update shows exactly one per question: red for questions 1, 3 and 5, yellow
    /// for 2, blue for 4 and green for 6.
    /// </summary>
    public GameObject RedText;
    public GameObject YellowText;
    public GameObject BlueText;
    public GameObject GreenText;
    /// <summary>
    /// Two answer objects per question, numbered by question. Each needs an Animator with an
    /// IsClick bool, because NextBtnClick and the click handlers call GetComponent&lt;Animator&gt;
    /// on them. The handlers that set IsWin make Object1Red, Object2Yellow, Object3Red,
    /// Object4Blue, Object5Red and Object6Green the correct answers.
    /// </summary>
    public GameObject Object1Red;
    public GameObject Object1Blue;
    public GameObject Object2Green;
    public GameObject Object2Yellow;
    public GameObject Object3Red;
    public GameObject Object3Yellow;
    public GameObject Object4Blue;
    public GameObject Object4Green;
    public GameObject Object5Green;
    public GameObject Object5Red;
    public GameObject Object6Blue;
    public GameObject Object6Green;
    /// <summary>
    /// Shown only after a correct tap, when QuestionMark is hidden in its place. NextBtnClick swaps
    /// the two back.
    /// </summary>
    public GameObject BackStar;
    public GameObject QuestionMark;
    /// <summary>
    /// Current question, 1 to 6. Only NextBtnClick changes it, and Update reads it each frame to
    /// choose what to show.
    /// </summary>
    int question = 1;
    int prompt = 1;
    /// <summary>
    /// Static, so every instance shares it and it keeps its value across scene loads. The
    /// correct-answer handlers set it, and only NextBtnClick clears it. While it is true, Update
    /// stops re-activating the current pair.
    /// </summary>
    public static bool IsWin = false;
    public Image CharacterImage;
    public Sprite HappyFace;
    public Sprite SadFace;

    //Sound
    public AudioSource TapSound;
    public AudioSource LevelBtnSound;
    /// <summary>
    /// Prompt clips play from Update once per question. The ThisOneIs clips play from the click
    /// handlers and name the colour of whichever object was tapped, right or wrong.
    /// </summary>
    public AudioSource WhichOneIsRedSound;
    public AudioSource ThisOneIsRedSound;
    public AudioSource WhichOneIsYellowSound;
    public AudioSource ThisOneIsYellowSound;
    public AudioSource WhichOneIsBlueSound;
    public AudioSource ThisOneIsBlueSound;
    public AudioSource WhichOneIsGreenSound;
    public AudioSource ThisOneIsGreenSound;
    // Start is called before the first frame update
    void Start()
    {
        prompt = 1;
        // The star appears only after a correct answer, so the round starts with it hidden.
        BackStar.gameObject.SetActive(false);
    }

    /// <summary>
    /// Clears the tap animations and feedback first, then advances the question. On question 6 it
    /// leaves for MainScene, so question never reaches 7.
    /// </summary>
    public void NextBtnClick()
    {
        if (MainScene.IsSoundOn)
        {
            // prompt only ever goes up when sound is on, so with sound off it is still 1 here.
            prompt = 1;
            TapSound.Play();
        }
        // Resets the IsClick bool on all twelve objects, not only the current pair, so whichever
        // object was tapped in this question leaves its tapped animation state.
        this.Object1Red.GetComponent<Animator>().SetBool("IsClick", false);
        this.Object1Blue.GetComponent<Animator>().SetBool("IsClick", false);
        this.Object2Green.GetComponent<Animator>().SetBool("IsClick", false);
        this.Object2Yellow.GetComponent<Animator>().SetBool("IsClick", false);
        this.Object3Red.GetComponent<Animator>().SetBool("IsClick", false);
        this.Object3Yellow.GetComponent<Animator>().SetBool("IsClick", false);
        this.Object4Blue.GetComponent<Animator>().SetBool("IsClick", false);
        this.Object4Green.GetComponent<Animator>().SetBool("IsClick", false);
        this.Object5Green.GetComponent<Animator>().SetBool("IsClick", false);
        this.Object5Red.GetComponent<Animator>().SetBool("IsClick", false);
        this.Object6Blue.GetComponent<Animator>().SetBool("IsClick", false);
        this.Object6Green.GetComponent<Animator>().SetBool("IsClick", false);
        QuestionMark.gameObject.SetActive(true);
        BackStar.gameObject.SetActive(false);
        CharacterImage.sprite = HappyFace;
        // IsWin is cleared without being checked, so the player can move on whether or not the
        // question was answered correctly. Clearing it lets Update activate the next question's
        // pair.
        IsWin = false;
        // Example: on question 5 a tap makes question 6. On question 6 the scene changes to
        // MainScene instead, so no increment happens.
        if (this.question == 6)
        {
            SceneManager.LoadScene("MainScene");
        }
        else
        {
            this.question++;
        }
    }

    public void HomeBtnClick()
    {
        
        // The clip is started just before the scene load on the last line of this method.
        if (MainScene.IsSoundOn)
        {
            LevelBtnSound.Play();
        }
        // Clears the level flags that LoadingSceen reads, so no level counts as chosen until one
        // is picked again in LevelScene.
        LevelScene.IsSizeLevel = false;
        LevelScene.IsColorLevel = false;
        LevelScene.IsShapeLevel = false;
        SceneManager.LoadScene("MainScene");
    }

    // Update is called once per frame
    void Update()
    {
        // Re-applies the whole layout for the current question every frame, with no cached state.
        // Changing question is therefore enough for the next frame to redraw the screen.
        if (this.question == 1)
        {
            RedText.gameObject.SetActive(true);
            BlueText.gameObject.SetActive(false);
            YellowText.gameObject.SetActive(false);
            GreenText.gameObject.SetActive(false);
            // prompt moves to 2 so the sound starts on one frame only. NextBtnClick sets it back
            // to 1 for the next question.
            if (MainScene.IsSoundOn && prompt == 1)
            {
                prompt++;
                WhichOneIsRedSound.Play();
            }
            // After a correct answer the pair is not re-activated. For example, once
            // Object1RedClick hides Object1Blue, it stays hidden until the question changes.
            if (IsWin == false)
            {
                Object1Red.gameObject.SetActive(true);
                Object1Blue.gameObject.SetActive(true);
            }
            // Deactivating the other five pairs every frame is what hides the previous question's
            // objects after NextBtnClick moves on.
            Object2Green.gameObject.SetActive(false);
             Object2Yellow.gameObject.SetActive(false);
            Object3Red.gameObject.SetActive(false);
            Object3Yellow.gameObject.SetActive(false);
             Object4Blue.gameObject.SetActive(false);
             Object4Green.gameObject.SetActive(false);
             Object5Red.gameObject.SetActive(false);
            Object5Green.gameObject.SetActive(false);
             Object6Blue.gameObject.SetActive(false);
             Object6Green.gameObject.SetActive(false);
        }
        else if (this.question == 2)
        {
            RedText.gameObject.SetActive(false);
            BlueText.gameObject.SetActive(false);
            YellowText.gameObject.SetActive(true);
            GreenText.gameObject.SetActive(false);
            if (MainScene.IsSoundOn && prompt == 1)
            {
                prompt++;
                WhichOneIsYellowSound.Play();
            }
            Object1Red.gameObject.SetActive(false);
            Object1Blue.gameObject.SetActive(false);
            if (IsWin == false)
            {
                Object2Green.gameObject.SetActive(true);
                Object2Yellow.gameObject.SetActive(true);
            }
            Object3Red.gameObject.SetActive(false);
            Object3Yellow.gameObject.SetActive(false);
            Object4Blue.gameObject.SetActive(false);
            Object4Green.gameObject.SetActive(false);
            Object5Red.gameObject.SetActive(false);
            Object5Green.gameObject.SetActive(false);
            Object6Blue.gameObject.SetActive(false);
            Object6Green.gameObject.SetActive(false);
        }
        else if (this.question == 3)
        {
            // Question 3 asks for red again, as questions 1 and 5 do, but with a different object
            // pair.
            RedText.gameObject.SetActive(true);
            BlueText.gameObject.SetActive(false);
            YellowText.gameObject.SetActive(false);
            GreenText.gameObject.SetActive(false);
            if (MainScene.IsSoundOn && prompt == 1)
            {
                prompt++;
                WhichOneIsRedSound.Play();
            }
            Object1Red.gameObject.SetActive(false);
             Object1Blue.gameObject.SetActive(false);
             Object2Green.gameObject.SetActive(false);
             Object2Yellow.gameObject.SetActive(false);
            if (IsWin == false)
            {
                Object3Red.gameObject.SetActive(true);
                Object3Yellow.gameObject.SetActive(true);
            }
             Object4Blue.gameObject.SetActive(false);
             Object4Green.gameObject.SetActive(false);
             Object5Red.gameObject.SetActive(false);
             Object5Green.gameObject.SetActive(false);
             Object6Blue.gameObject.SetActive(false);
             Object6Green.gameObject.SetActive(false);
        }
        else if (this.question == 4)
        {
            RedText.gameObject.SetActive(false);
            BlueText.gameObject.SetActive(true);
            YellowText.gameObject.SetActive(false);
            GreenText.gameObject.SetActive(false);
            if (MainScene.IsSoundOn && prompt == 1)
            {
                prompt++;
                WhichOneIsBlueSound.Play();
            }
            Object1Red.gameObject.SetActive(false);
             Object1Blue.gameObject.SetActive(false);
             Object2Green.gameObject.SetActive(false);
             Object2Yellow.gameObject.SetActive(false);
             Object3Red.gameObject.SetActive(false);
             Object3Yellow.gameObject.SetActive(false);
            if (IsWin == false)
            {
                Object4Blue.gameObject.SetActive(true);
                Object4Green.gameObject.SetActive(true);
            }
             Object5Red.gameObject.SetActive(false);
             Object5Green.gameObject.SetActive(false);
             Object6Blue.gameObject.SetActive(false);
             Object6Green.gameObject.SetActive(false);
        }
        else if (this.question == 5)
        {
            RedText.gameObject.SetActive(true);
            BlueText.gameObject.SetActive(false);
            YellowText.gameObject.SetActive(false);
            GreenText.gameObject.SetActive(false);
            if (MainScene.IsSoundOn && prompt == 1)
            {
                prompt++;
                WhichOneIsRedSound.Play();
            }
            Object1Red.gameObject.SetActive(false);
             Object1Blue.gameObject.SetActive(false);
             Object2Green.gameObject.SetActive(false);
             Object2Yellow.gameObject.SetActive(false);
             Object3Red.gameObject.SetActive(false);
             Object3Yellow.gameObject.SetActive(false);
             Object4Blue.gameObject.SetActive(false);
             Object4Green.gameObject.SetActive(false);
            if (IsWin == false)
            {
                Object5Red.gameObject.SetActive(true);
                Object5Green.gameObject.SetActive(true);
            }
             Object6Blue.gameObject.SetActive(false);
             Object6Green.gameObject.SetActive(false);
        }
        else
        {
            // This branch covers question 6 and any question above 5.
            RedText.gameObject.SetActive(false);
            BlueText.gameObject.SetActive(false);
            YellowText.gameObject.SetActive(false);
            GreenText.gameObject.SetActive(true);
            if (MainScene.IsSoundOn && prompt == 1)
            {
                prompt++;
                WhichOneIsGreenSound.Play();
            }
            Object1Red.gameObject.SetActive(false);
             Object1Blue.gameObject.SetActive(false);
             Object2Green.gameObject.SetActive(false);
             Object2Yellow.gameObject.SetActive(false);
             Object3Red.gameObject.SetActive(false);
             Object3Yellow.gameObject.SetActive(false);
             Object4Blue.gameObject.SetActive(false);
             Object4Green.gameObject.SetActive(false);
             Object5Red.gameObject.SetActive(false);
             Object5Green.gameObject.SetActive(false);
            if (IsWin == false)
            {
                Object6Blue.gameObject.SetActive(true);
                Object6Green.gameObject.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Correct answer for question 1. Sets IsWin so Update leaves the pair alone, shows the happy
    /// face and the star, hides the wrong object and sets IsClick on the right one. The other
    /// correct-answer handlers follow the same steps for their own pair.
    /// </summary>
    public void Object1RedClick()
    {
        IsWin = true;
        if (MainScene.IsSoundOn)
        {
            ThisOneIsRedSound.Play();
        }
        CharacterImage.sprite = HappyFace;
        QuestionMark.gameObject.SetActive(false);
        BackStar.gameObject.SetActive(true);
        Object1Blue.gameObject.SetActive(false);
        this.Object1Red.GetComponent<Animator>().SetBool("IsClick", true);
    }

    /// <summary>
    /// Wrong answer for question 1. Plays the tapped object's own colour and shows the sad face,
    /// then flips IsClick, so taps alternate true, false, true. IsWin is left unchanged, so the
    /// right object can still be picked. The other wrong-answer handlers work the same way.
    /// </summary>
    public void Object1BlueClick()
    {
        
        if (MainScene.IsSoundOn)
        {
            ThisOneIsBlueSound.Play();
        }
        CharacterImage.sprite = SadFace;
        if (this.Object1Blue.GetComponent<Animator>().GetBool("IsClick"))
        {
            this.Object1Blue.GetComponent<Animator>().SetBool("IsClick", false);
        }
        else
        {
            this.Object1Blue.GetComponent<Animator>().SetBool("IsClick", true);
        }
    }
    /// <summary>
    /// Correct answer for question 2, the yellow prompt. Same steps as Object1RedClick.
    /// </summary>
    public void Object2YellowClick()
    {
        IsWin = true;
        if (MainScene.IsSoundOn)
        {
            ThisOneIsYellowSound.Play();
        }
        CharacterImage.sprite = HappyFace;
        QuestionMark.gameObject.SetActive(false);
        BackStar.gameObject.SetActive(true);
        Object2Green.gameObject.SetActive(false);
        this.Object2Yellow.GetComponent<Animator>().SetBool("IsClick", true);
    }

    /// <summary>
    /// Wrong answer for question 2. Same toggle as Object1BlueClick.
    /// </summary>
    public void Object2GreenClick()
    {
        if (MainScene.IsSoundOn)
        {
            ThisOneIsGreenSound.Play();
        }
        CharacterImage.sprite = SadFace;
        if (this.Object2Green.GetComponent<Animator>().GetBool("IsClick"))
        {
            this.Object2Green.GetComponent<Animator>().SetBool("IsClick", false);

        }
        else
        {
            this.Object2Green.GetComponent<Animator>().SetBool("IsClick", true);
        }
    }
    /// <summary>
    /// Correct answer for question 3, the second red prompt.
    /// </summary>
    public void Object3RedClick()
    {
        IsWin = true;
        if (MainScene.IsSoundOn)
        {
            ThisOneIsRedSound.Play();
        }
        CharacterImage.sprite = HappyFace;
        QuestionMark.gameObject.SetActive(false);
        BackStar.gameObject.SetActive(true);
        this.Object3Yellow.gameObject.SetActive(false);
        this.Object3Red.GetComponent<Animator>().SetBool("IsClick", true);
    }
    public void Object3YellowClick()
    {
        
        if (MainScene.IsSoundOn)
        {
            ThisOneIsYellowSound.Play();
        }
        CharacterImage.sprite = SadFace;
        if (this.Object3Yellow.GetComponent<Animator>().GetBool("IsClick"))
        {
            this.Object3Yellow.GetComponent<Animator>().SetBool("IsClick", false);
        }
        else
        {
            this.Object3Yellow.GetComponent<Animator>().SetBool("IsClick", true);
        }
    }
    /// <summary>
    /// Correct answer for question 4, the blue prompt.
    /// </summary>
    public void Object4BlueClick()
    {
        IsWin = true;
        if (MainScene.IsSoundOn)
        {
            ThisOneIsBlueSound.Play();
        }
        CharacterImage.sprite = HappyFace;
        QuestionMark.gameObject.SetActive(false);
        BackStar.gameObject.SetActive(true);
        this.Object4Green.gameObject.SetActive(false);
        this.Object4Blue.GetComponent<Animator>().SetBool("IsClick", true);
    }
    public void Object4GreenClick()
    {
        if (MainScene.IsSoundOn)
        {
            ThisOneIsGreenSound.Play();
        }
        CharacterImage.sprite = SadFace;
        if (this.Object4Green.GetComponent<Animator>().GetBool("IsClick"))
        {
            this.Object4Green.GetComponent<Animator>().SetBool("IsClick", false);
        }
        else
        {
            this.Object4Green.GetComponent<Animator>().SetBool("IsClick", true);
        }
    }

    /// <summary>
    /// Correct answer for question 5, the third red prompt.
    /// </summary>
    public void Object5RedClick()
    {
        IsWin = true;
        if (MainScene.IsSoundOn)
        {
            ThisOneIsRedSound.Play();
        }
        CharacterImage.sprite = HappyFace;
        QuestionMark.gameObject.SetActive(false);
        BackStar.gameObject.SetActive(true);
        this.Object5Green.gameObject.SetActive(false);
        this.Object5Red.GetComponent<Animator>().SetBool("IsClick", true);
    }
    public void Object5GreenClick()
    {
        if (MainScene.IsSoundOn)
        {
            ThisOneIsGreenSound.Play();
        }
        CharacterImage.sprite = SadFace;
        if (this.Object5Green.GetComponent<Animator>().GetBool("IsClick"))
        {
            this.Object5Green.GetComponent<Animator>().SetBool("IsClick", false);
        }
        else
        {
            this.Object5Green.GetComponent<Animator>().SetBool("IsClick", true);
        }
    }

    /// <summary>
    /// Correct answer for question 6, the green prompt. The pair is again blue and green, but here
    /// green is right and blue is wrong, the reverse of question 4.
    /// </summary>
    public void Object6GreenClick()
    {
        IsWin = true;
        if (MainScene.IsSoundOn)
        {
            ThisOneIsGreenSound.Play();
        }
        CharacterImage.sprite = HappyFace;
        QuestionMark.gameObject.SetActive(false);
        BackStar.gameObject.SetActive(true);
        this.Object6Blue.gameObject.SetActive(false);
        this.Object6Green.GetComponent<Animator>().SetBool("IsClick", true);
    }

    public void Object6BlueClick()
    {
        
        if (MainScene.IsSoundOn)
        {
            ThisOneIsBlueSound.Play();
        }
        CharacterImage.sprite = SadFace;
        if (this.Object6Blue.GetComponent<Animator>().GetBool("IsClick"))
        {
            this.Object6Blue.GetComponent<Animator>().SetBool("IsClick", false);
        }
        else
        {
            this.Object6Blue.GetComponent<Animator>().SetBool("IsClick", true);
        }
    }
}
