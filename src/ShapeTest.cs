/*
 * Runs a six-question shape quiz in which Update, every frame, turns on the label for the asked
 * shape and the object pair for the current question, and turns every other pair off. Button
 * handlers change the state that Update reads. NextBtnClick advances question and clears the
 * feedback. The correct-object handlers set the static IsWin and hide the wrong object. The
 * wrong-object handlers only show a sad face and toggle an animation flag. The spoken prompt plays
 * once per question through the prompt counter, MainScene.IsSoundOn gates every sound, and the
 * final Next or the home button loads MainScene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Six-question shape quiz. Each question shows one pair of objects and names the shape to pick.
/// The question field selects the question, and Update redraws it every frame.
/// </summary>
public class ShapeTest : MonoBehaviour
{
    /// <summary>
    /// Only one of these four labels is active at a time, and Update picks it from question:
    /// questions 1 and 3 use TriangleText and questions 4 and 6 use CircleText.
    /// </summary>
    public GameObject CircleText;
    public GameObject SquareText;
    public GameObject TriangleText;
    public GameObject StarText;

    /// <summary>
    /// Each question owns one numbered pair with one right object and one wrong object; for pair 1
    /// the triangle is the right one, matching the TriangleText shown at question 1.
    /// </summary>
    public GameObject Object1Triangle;
    public GameObject Object1Circle;

    public GameObject Object2Square;
    public GameObject Object2Star;

    public GameObject Object3Triangle;
    public GameObject Object3Star;

    public GameObject Object4Circle;
    public GameObject Object4Square;

    public GameObject Object5Triangle;
    public GameObject Object5Square;

    public GameObject Object6Star;
    public GameObject Object6Circle;

    /// <summary>
    /// These two swap on each answer: a correct click shows BackStar and hides QuestionMark, and
    /// NextBtnClick restores the opposite state.
    /// </summary>
    public GameObject BackStar;
    public GameObject QuestionMark;

    /// <summary>
    /// question is the question number, 1 to 6. The spoken prompt plays only while prompt is 1,
    /// then prompt becomes 2 so it does not repeat every frame. These are instance fields, so both
    /// start at 1 whenever the scene loads.
    /// </summary>
    int question = 1, prompt = 1;

    /// <summary>
    /// Set to true by any of the six correct-object handlers, and back to false in this class only
    /// by NextBtnClick. Being static, it keeps its value across scene loads, and being public,
    /// other classes can read or write it. While it is true, Update stops reactivating the current
    /// pair, so the wrong object hidden by the correct click stays hidden.
    /// </summary>
    public static bool IsWin;

    /// <summary>
    /// Switched to SadFace by a wrong click, and back to HappyFace by a correct click or by
    /// NextBtnClick.
    /// </summary>
    public Image CharacterImage;
    public Sprite HappyFace;
    public Sprite SadFace;

    public AudioSource TapSound;
    public AudioSource LevelBtnSound;

    /// <summary>
    /// The WhichOneIs sounds are the per-question prompts played from Update; the ThisOneIs sounds
    /// name the shape of whatever object was just clicked, right or wrong.
    /// </summary>
    public AudioSource WhichOneIsTriangleSound;
    public AudioSource ThisOneIsTriangleSound;
    public AudioSource WhichOneIsCircleSound;
    public AudioSource ThisOneIsCircleSound;
    public AudioSource WhichOneIsSquareSound;
    public AudioSource ThisOneIsSquareSound;
    public AudioSource WhichOneIsStarSound;
    public AudioSource ThisOneIsStarSound;

    // Start is called before the first frame update
    void Start()
    {
        // Repeats the field initializer, so when sound is on the first question's prompt plays on
        // the first Update; BackStar stays hidden until a correct answer.
        prompt = 1;
        BackStar.gameObject.SetActive(false);
    }

    /// <summary>
    /// All feedback is reset before the counter changes, so the next Update draws the new pair with
    /// no leftover animation, star or sad face.
    /// </summary>
    public void NextBtnClick()
    {
        if (MainScene.IsSoundOn == true)
        {
            // prompt is reset only when sound is on. With sound off, Update never advances prompt
            // either, so it stays at 1.
            prompt = 1;
            TapSound.Play();
        }

        // Clears IsClick on all twelve objects, including those of other questions, because
        // correct clicks set the flag and wrong clicks may leave it set.
        Object1Circle.GetComponent<Animator>().SetBool("IsClick", false);
        Object1Triangle.GetComponent<Animator>().SetBool("IsClick", false);
        Object2Star.GetComponent<Animator>().SetBool("IsClick", false);
        Object2Square.GetComponent<Animator>().SetBool("IsClick", false);
        Object3Star.GetComponent<Animator>().SetBool("IsClick", false);
        Object3Triangle.GetComponent<Animator>().SetBool("IsClick", false);
        Object4Circle.GetComponent<Animator>().SetBool("IsClick", false);
        Object4Square.GetComponent<Animator>().SetBool("IsClick", false);
        Object5Square.GetComponent<Animator>().SetBool("IsClick", false);
        Object5Triangle.GetComponent<Animator>().SetBool("IsClick", false);
        Object6Star.GetComponent<Animator>().SetBool("IsClick", false);
        Object6Circle.GetComponent<Animator>().SetBool("IsClick", false);

        QuestionMark.gameObject.SetActive(true);
        BackStar.gameObject.SetActive(false);


        CharacterImage.sprite = HappyFace;

        // Clearing IsWin lets Update activate the new pair; at question 6 it is also cleared
        // before the scene change, so the static flag is false on the next visit.
        IsWin = false;

        // At question 6 the scene changes and the question is not advanced. The reloaded scene
        // starts again at 1.
        if (question == 6)
        {
            SceneManager.LoadScene("MainScene");
            return;
        }

        // Example: at question 2, a Next click makes question 3, and the next Update hides pair 2,
        // shows pair 3 with TriangleText, and plays the triangle prompt once if sound is on.
        question++;
    }

    /// <summary>
    /// Leaves the quiz without touching question or IsWin: it clears the three LevelScene flags and
    /// loads MainScene.
    /// </summary>
    public void HomeBtnClick()
    {
        if (MainScene.IsSoundOn == true)
            LevelBtnSound.Play();

        LevelScene.IsSizeLevel = false;
        LevelScene.IsColorLevel = false;
        LevelScene.IsShapeLevel = false;
        SceneManager.LoadScene("MainScene");
    }

    // Update is called once per frame
    void Update()
    {
        // Every branch sets all four labels and deactivates the ten objects of the other
        // questions, so a change of question takes effect within a single frame, whatever was
        // shown before.
        if (question == 1)
        {
            CircleText.gameObject.SetActive(false);
            SquareText.gameObject.SetActive(false);
            TriangleText.gameObject.SetActive(true);
            StarText.gameObject.SetActive(false);

            // prompt goes to 2 before Play, so the prompt sounds once and not on every frame; it
            // plays again only after NextBtnClick sets prompt back to 1.
            if (MainScene.IsSoundOn == true && prompt == 1)
            {
                prompt++;
                WhichOneIsTriangleSound.Play();
            }

            // The current pair is activated only while no correct answer has been given. After
            // Object1TriangleClick hides the circle, this guard keeps the circle from coming back
            // on the next frame, while the triangle stays active with its animation.
            if (IsWin == false)
            {
                Object1Circle.gameObject.SetActive(true);
                Object1Triangle.gameObject.SetActive(true);
            }

            Object2Star.gameObject.SetActive(false);
            Object2Square.gameObject.SetActive(false);

            Object3Star.gameObject.SetActive(false);
            Object3Triangle.gameObject.SetActive(false);

            Object4Circle.gameObject.SetActive(false);
            Object4Square.gameObject.SetActive(false);

            Object5Square.gameObject.SetActive(false);
            Object5Triangle.gameObject.SetActive(false);

            Object6Star.gameObject.SetActive(false);
            Object6Circle.gameObject.SetActive(false);
        }
        else if (question == 2)
        {
            CircleText.gameObject.SetActive(false);
            SquareText.gameObject.SetActive(false);
            TriangleText.gameObject.SetActive(false);
            // Question 2 is the only question that asks for the star.
            StarText.gameObject.SetActive(true);

            if (MainScene.IsSoundOn == true && prompt == 1)
            {
                prompt++;
                WhichOneIsStarSound.Play();
            }

            Object1Circle.gameObject.SetActive(false);
            Object1Triangle.gameObject.SetActive(false);

            if (IsWin == false)
            {
                Object2Star.gameObject.SetActive(true);
                Object2Square.gameObject.SetActive(true);
            }

            Object3Star.gameObject.SetActive(false);
            Object3Triangle.gameObject.SetActive(false);

            Object4Circle.gameObject.SetActive(false);
            Object4Square.gameObject.SetActive(false);

            Object5Square.gameObject.SetActive(false);
            Object5Triangle.gameObject.SetActive(false);

            Object6Star.gameObject.SetActive(false);
            Object6Circle.gameObject.SetActive(false);
        }
        else if (question == 3)
        {
            CircleText.gameObject.SetActive(false);
            SquareText.gameObject.SetActive(false);
            TriangleText.gameObject.SetActive(true);
            StarText.gameObject.SetActive(false);

            if (MainScene.IsSoundOn == true && prompt == 1)
            {
                prompt++;
                WhichOneIsTriangleSound.Play();
            }

            Object1Circle.gameObject.SetActive(false);
            Object1Triangle.gameObject.SetActive(false);

            Object2Star.gameObject.SetActive(false);
            Object2Square.gameObject.SetActive(false);

            if (IsWin == false)
            {
                Object3Star.gameObject.SetActive(true);
                Object3Triangle.gameObject.SetActive(true);
            }

            Object4Circle.gameObject.SetActive(false);
            Object4Square.gameObject.SetActive(false);

            Object5Square.gameObject.SetActive(false);
            Object5Triangle.gameObject.SetActive(false);

            Object6Star.gameObject.SetActive(false);
            Object6Circle.gameObject.SetActive(false);
        }
        else if (question == 4)
        {
            // Question 4 asks for the circle in pair 4, and question 6 asks for the same shape
            // with pair 6.
            CircleText.gameObject.SetActive(true);
            SquareText.gameObject.SetActive(false);
            TriangleText.gameObject.SetActive(false);
            StarText.gameObject.SetActive(false);

            if (MainScene.IsSoundOn == true && prompt == 1)
            {
                prompt++;
                WhichOneIsCircleSound.Play();
            }

            Object1Circle.gameObject.SetActive(false);
            Object1Triangle.gameObject.SetActive(false);

            Object2Star.gameObject.SetActive(false);
            Object2Square.gameObject.SetActive(false);

            Object3Star.gameObject.SetActive(false);
            Object3Triangle.gameObject.SetActive(false);

            if (IsWin == false)
            {
                Object4Circle.gameObject.SetActive(true);
                Object4Square.gameObject.SetActive(true);
            }

            Object5Square.gameObject.SetActive(false);
            Object5Triangle.gameObject.SetActive(false);

            Object6Star.gameObject.SetActive(false);
            Object6Circle.gameObject.SetActive(false);
        }
        else if (question == 5)
        {
            CircleText.gameObject.SetActive(false);
            // Question 5 is the only question that uses SquareText.
            SquareText.gameObject.SetActive(true);
            TriangleText.gameObject.SetActive(false);
            StarText.gameObject.SetActive(false);

            if (MainScene.IsSoundOn == true && prompt == 1)
            {
                prompt++;
                WhichOneIsSquareSound.Play();
            }

            Object1Circle.gameObject.SetActive(false);
            Object1Triangle.gameObject.SetActive(false);

            Object2Star.gameObject.SetActive(false);
            Object2Square.gameObject.SetActive(false);

            Object3Star.gameObject.SetActive(false);
            Object3Triangle.gameObject.SetActive(false);

            Object4Circle.gameObject.SetActive(false);
            Object4Square.gameObject.SetActive(false);

            if (IsWin == false)
            {
                Object5Square.gameObject.SetActive(true);
                Object5Triangle.gameObject.SetActive(true);
            }

            Object6Star.gameObject.SetActive(false);
            Object6Circle.gameObject.SetActive(false);
        }
        else
        {
            // This branch is question 6. It also catches any question outside 1 to 5.
            CircleText.gameObject.SetActive(true);
            SquareText.gameObject.SetActive(false);
            TriangleText.gameObject.SetActive(false);
            StarText.gameObject.SetActive(false);

            if (MainScene.IsSoundOn == true && prompt == 1)
            {
                prompt++;
                WhichOneIsCircleSound.Play();
            }

            Object1Circle.gameObject.SetActive(false);
            Object1Triangle.gameObject.SetActive(false);

            Object2Star.gameObject.SetActive(false);
            Object2Square.gameObject.SetActive(false);

            Object3Star.gameObject.SetActive(false);
            Object3Triangle.gameObject.SetActive(false);

            Object4Circle.gameObject.SetActive(false);
            Object4Square.gameObject.SetActive(false);

            Object5Square.gameObject.SetActive(false);
            Object5Triangle.gameObject.SetActive(false);

            if (IsWin == false)
            {
                Object6Star.gameObject.SetActive(true);
                Object6Circle.gameObject.SetActive(true);
            }
        }
    }


    /// <summary>
    /// Correct answer for question 1. IsWin is set first so that Update leaves the pair alone from
    /// then on. The circle is hidden, and the triangle's IsClick is set to true, not toggled, so
    /// repeated clicks keep it set.
    /// </summary>
    public void Object1TriangleClick()
    {
        IsWin = true;

        if (MainScene.IsSoundOn == true)
            ThisOneIsTriangleSound.Play();

        CharacterImage.sprite = HappyFace;

        QuestionMark.gameObject.SetActive(false);
        BackStar.gameObject.SetActive(true);

        Object1Circle.gameObject.SetActive(false);

        Object1Triangle.GetComponent<Animator>().SetBool("IsClick", true);
    }
    /// <summary>
    /// Wrong answer for question 1: it neither sets nor clears IsWin and keeps the quiz on the same
    /// question, so the player can still choose the triangle.
    /// </summary>
    public void Object1CircleClick()
    {
        if (MainScene.IsSoundOn == true)
            ThisOneIsCircleSound.Play();

        CharacterImage.sprite = SadFace;

        // The flag is toggled: the first click sets IsClick true, a second click sets it false,
        // and a third sets it true again.
        if (Object1Circle.GetComponent<Animator>().GetBool("IsClick") == true)
        {
            Object1Circle.GetComponent<Animator>().SetBool("IsClick", false);
        }
        else
        {
            Object1Circle.GetComponent<Animator>().SetBool("IsClick", true);
        }
    }

    /// <summary>
    /// Correct answer for question 2, with the same steps as Object1TriangleClick; the star is kept
    /// and the square is hidden.
    /// </summary>
    public void Object2StarClick()
    {
        IsWin = true;

        if (MainScene.IsSoundOn == true)
            ThisOneIsStarSound.Play();

        CharacterImage.sprite = HappyFace;

        QuestionMark.gameObject.SetActive(false);
        BackStar.gameObject.SetActive(true);

        Object2Square.gameObject.SetActive(false);

        Object2Star.GetComponent<Animator>().SetBool("IsClick", true);
    }
    /// <summary>
    /// Same toggle as Object1CircleClick, for the square of pair 2.
    /// </summary>
    public void Object2SquareClick()
    {
        if (MainScene.IsSoundOn == true)
            ThisOneIsSquareSound.Play();

        CharacterImage.sprite = SadFace;

        if (Object2Square.GetComponent<Animator>().GetBool("IsClick") == true)
        {
            Object2Square.GetComponent<Animator>().SetBool("IsClick", false);
        }
        else
        {
            Object2Square.GetComponent<Animator>().SetBool("IsClick", true);
        }
    }

    /// <summary>
    /// Correct answer for question 3; the triangle is kept and the star is hidden.
    /// </summary>
    public void Object3TriangleClick()
    {
        IsWin = true;

        if (MainScene.IsSoundOn == true)
            ThisOneIsTriangleSound.Play();

        CharacterImage.sprite = HappyFace;

        QuestionMark.gameObject.SetActive(false);
        BackStar.gameObject.SetActive(true);

        Object3Star.gameObject.SetActive(false);

        Object3Triangle.GetComponent<Animator>().SetBool("IsClick", true);
    }
    public void Object3StarClick()
    {
        if (MainScene.IsSoundOn == true)
            ThisOneIsStarSound.Play();

        CharacterImage.sprite = SadFace;

        if (Object3Star.GetComponent<Animator>().GetBool("IsClick") == true)
        {
            Object3Star.GetComponent<Animator>().SetBool("IsClick", false);
        }
        else
        {
            Object3Star.GetComponent<Animator>().SetBool("IsClick", true);
        }
    }

    /// <summary>
    /// Correct answer for question 4; the circle is kept and the square is hidden.
    /// </summary>
    public void Object4CircleClick()
    {
        IsWin = true;

        if (MainScene.IsSoundOn == true)
            ThisOneIsCircleSound.Play();

        CharacterImage.sprite = HappyFace;

        QuestionMark.gameObject.SetActive(false);
        BackStar.gameObject.SetActive(true);

        Object4Square.gameObject.SetActive(false);

        Object4Circle.GetComponent<Animator>().SetBool("IsClick", true);
    }
    public void Object4SquareClick()
    {
        if (MainScene.IsSoundOn == true)
            ThisOneIsSquareSound.Play();

        CharacterImage.sprite = SadFace;

        if (Object4Square.GetComponent<Animator>().GetBool("IsClick") == true)
        {
            Object4Square.GetComponent<Animator>().SetBool("IsClick", false);
        }
        else
        {
            Object4Square.GetComponent<Animator>().SetBool("IsClick", true);
        }
    }

    /// <summary>
    /// Correct answer for question 5; the square is kept and the triangle is hidden.
    /// </summary>
    public void Object5SquareClick()
    {
        IsWin = true;

        if (MainScene.IsSoundOn == true)
            ThisOneIsSquareSound.Play();

        CharacterImage.sprite = HappyFace;

        QuestionMark.gameObject.SetActive(false);
        BackStar.gameObject.SetActive(true);

        Object5Triangle.gameObject.SetActive(false);

        Object5Square.GetComponent<Animator>().SetBool("IsClick", true);
    }
    public void Object5TriangleClick()
    {
        if (MainScene.IsSoundOn == true)
            ThisOneIsTriangleSound.Play();

        CharacterImage.sprite = SadFace;

        if (Object5Triangle.GetComponent<Animator>().GetBool("IsClick") == true)
        {
            Object5Triangle.GetComponent<Animator>().SetBool("IsClick", false);
        }
        else
        {
            Object5Triangle.GetComponent<Animator>().SetBool("IsClick", true);
        }
    }

    /// <summary>
    /// Correct answer for question 6; the circle is kept and the star is hidden.
    /// </summary>
    public void Object6CircleClick()
    {
        IsWin = true;

        if (MainScene.IsSoundOn == true)
            ThisOneIsCircleSound.Play();

        CharacterImage.sprite = HappyFace;

        QuestionMark.gameObject.SetActive(false);
        BackStar.gameObject.SetActive(true);

        Object6Star.gameObject.SetActive(false);

        Object6Circle.GetComponent<Animator>().SetBool("IsClick", true);
    }
    /// <summary>
    /// Wrong answer for question 6, with the same sad face and IsClick toggle as the other
    /// wrong-object handlers.
    /// </summary>
    public void Object6StarClick()
    {
        if (MainScene.IsSoundOn == true)
            ThisOneIsStarSound.Play();

        CharacterImage.sprite = SadFace;

        if (Object6Star.GetComponent<Animator>().GetBool("IsClick") == true)
        {
            Object6Star.GetComponent<Animator>().SetBool("IsClick", false);
        }
        else
        {
            Object6Star.GetComponent<Animator>().SetBool("IsClick", true);
        }
    }
}
