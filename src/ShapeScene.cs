/*
 * Drives a shape-learning screen in Unity that steps a player through four shapes (triangle, star,
 * circle and square), each with three example objects. The shape buttons and NextBtnClick change
 * only a small state: the private example index and the static turn flags. Update redraws from
 * that state every frame. It records the current example as seen, picks which navigation button
 * shows, sets the side button and name sprite, and switches the example objects. Tap handlers on
 * the examples play a shape sound and flip an animator bool, and the home and test buttons clear
 * the LevelScene flags before loading another scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Every reference below is a public field that Unity serializes, so it must be set on the
/// component; the code looks none of them up.
/// </summary>
public class ShapeScene : MonoBehaviour
{
    /// <summary>
    /// Overlay objects that Black1CLick to Black5CLick switch on; nothing in this class switches
    /// them off again.
    /// </summary>
    public GameObject Black1Image1, Black2Image2, Black3Image3, Black4Image4, Black5Image5;

    /// <summary>
    /// SideShapeBtnsAnim is driven by one click bool per shape, while every other animator here
    /// uses a bool named IsClick that the tap handlers flip.
    /// </summary>
    public Animator SideShapeBtnsAnim, CircleObject1Anim, CircleObject2InsectEyeAnim, CircleObject3Anim,
        SquareObject1Anim, SquareObject2Anim, SquareObject3Anim, CircleObject2Image1Anim, CircleObject2Image2Anim,
        CircleObject2Image3Anim, CircleObject2Image4Anim, CircleObject2Image5Anim, TriangleObject1Anim,
        TriangleObject2Anim, TriangleObject3Anim, StarObject1Anim, StarObject2Anim, StarObject3Anim;

    /// <summary>
    /// Index of the example shown for the current shape, kept between 1 and 3 by NextBtnClick and
    /// reset to 1 by every shape button; Update reads it each frame to choose which examples are
    /// active.
    /// </summary>
    private int example = 1;

    /// <summary>
    /// The four shape buttons set exactly one of these true. Update and NextBtnClick treat any case
    /// where the triangle, star and circle flags are all false as the square. Being static, the
    /// flags outlive this component for the rest of the process.
    /// </summary>
    public static bool IsCircleTurn, IsSquareTurn, IsTriangleTurn, IsStarTurn;

    /// <summary>
    /// One parent group per shape; only the current shape's group is active, which hides the other
    /// shapes' examples that Update also switches on.
    /// </summary>
    public GameObject CircleObjects, SquareObjects, TriangleObjects, StarObjects;
    public GameObject CircleObject1, CircleObject2, CircleObject3;
    public GameObject SquareObject1, SquareObject2, SquareObject3;
    public GameObject TriangleObject1, TriangleObject2, TriangleObject3;
    public GameObject StarObject1, StarObject2, StarObject3;
    /// <summary>
    /// Update keeps only the current shape's side button active.
    /// </summary>
    public GameObject TriangleSideBtn, SquareSideBtn, CircleSideBtn, StarSideBtn;
    /// <summary>
    /// Update assigns one of the four name sprites below to this image on every frame.
    /// </summary>
    public Image ShapeNameImage;
    public Sprite CircleShapeText, SquareShapeText, TriangleShapeText, StarShapeText;

    /// <summary>
    /// All of these play only while MainScene.IsSoundOn is true; the plain shape sounds go with the
    /// shape buttons, the ThisIs sounds with taps on example objects.
    /// </summary>
    public AudioSource TapSound, LevelBtnSound, CircleSound, ThisIsCircleSound, SquareSound, ThisIsSquareSound,
        TriangleSound, ThisIsTriangleSound,StarSound, ThisIsStarSound;

    /// <summary>
    /// Progress flags, one per shape and example, set true by Update while that example is shown
    /// and never set false in this class. Because they are static, progress survives leaving and
    /// reloading this scene within the same run.
    /// </summary>
    public static bool IsCircle1Clear, IsCircle2Clear, IsCircle3Clear, IsSquare1Clear, IsSquare2Clear, IsSquare3Clear,
        IsTriangle1Clear, IsTriangle2Clear, IsTriangle3Clear, IsStar1Clear, IsStar2Clear, IsStar3Clear;

    /// <summary>
    /// Update shows exactly one of these: NextObjectBtn until all twelve progress flags are set,
    /// and TestSceneBtn after that.
    /// </summary>
    public GameObject NextObjectBtn, TestSceneBtn;

    // Start is called before the first frame update
    void Start()
    {
        // Going through the button handler makes the triangle current, sets example 1 and
        // configures the groups and animator just as a tap would, including the triangle sound
        // when sound is on.
        TriangleBtnClick();
    }

    /// <summary>
    /// Clears all three LevelScene level flags before loading MainScene, so none of them carries
    /// over.
    /// </summary>
    public void HomeBtnClick()
    {
        if (MainScene.IsSoundOn)
        {
            LevelBtnSound.Play();
        }

        LevelScene.IsSizeLevel = false;
        LevelScene.IsColorLevel = false;
        LevelScene.IsShapeLevel = false;
        SceneManager.LoadScene("MainScene");
    }

    /// <summary>
    /// Same flag reset as HomeBtnClick, but it loads the ShapeTest scene.
    /// </summary>
    public void NextTestSceneBtnClick()
    {
        if (MainScene.IsSoundOn)
        {
            LevelBtnSound.Play();
        }

        LevelScene.IsSizeLevel = false;
        LevelScene.IsColorLevel = false;
        LevelScene.IsShapeLevel = false;
        SceneManager.LoadScene("ShapeTest");
    }

    /// <summary>
    /// Advances to the next example, and after example 3 moves to the next shape in the fixed order
    /// triangle, star, circle, square and back to triangle. Starting from Start, eleven presses run
    /// through triangle 2 and 3, star 1 to 3, circle 1 to 3 and square 1 to 3; a twelfth returns to
    /// triangle 1.
    /// </summary>
    public void NextBtnClick()
    {
        if (MainScene.IsSoundOn)
        {
            TapSound.Play();
        }

        if (example==3)
        {
            // Each shape handler also sets example to 1, so the result does not depend on this
            // line running first.
            example = 1;
            if (IsTriangleTurn)
            {
                StarBtnClick();
            }
            else if (IsStarTurn)
            {
                CircleBtnClick();
            }
            else if (IsCircleTurn)
            {
                SquareBtnClick();
            }
            else
            {
                // Reached on the square turn, and also when no turn flag is set, so the cycle
                // restarts at the triangle.
                TriangleBtnClick();
            }
        }
        else
        {
            // Only 1 or 2 reach this branch, because the index is otherwise only ever set to 1, so
            // it steps 1, 2, 3.
            example = example + 1;
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Marks the example on screen as seen before the completion check below. As a result, the
        // frame in which the last example first appears already swaps in the test button. After
        // the eleventh Next press from the start, square example 3 sets the twelfth flag and the
        // button swaps in that same frame.
        if (IsTriangleTurn)
        {
            if (example == 1)
            {
                IsTriangle1Clear = true;
            }
            if (example == 2)
            {
                IsTriangle2Clear = true;
            }
            if (example == 3)
            {
                IsTriangle3Clear = true;
            }
        }
        else if(IsStarTurn)
        {
            if (example == 1)
            {
                IsStar1Clear = true;
            }
            if (example == 2)
            {
                IsStar2Clear = true;
            }
            if (example == 3)
            {
                IsStar3Clear = true;
            }
        }
        else if (IsCircleTurn)
        {
            if (example == 1)
            {
                IsCircle1Clear = true;
            }
            if (example == 2)
            {
                IsCircle2Clear = true;
            }
            if (example == 3)
            {
                IsCircle3Clear = true;
            }
        }
        else
        {
            // Square branch, also taken when no turn flag is set.
            if (example == 1)
            {
                IsSquare1Clear = true;
            }
            if (example == 2)
            {
                IsSquare2Clear = true;
            }
            if (example == 3)
            {
                IsSquare3Clear = true;
            }
        }

        // All twelve flags must be true; a single unseen example keeps the Next button shown and
        // the test button hidden.
        if (IsTriangle1Clear == true && IsTriangle2Clear == true && IsTriangle3Clear == true && IsCircle1Clear == true && IsCircle2Clear == true && IsCircle3Clear == true && IsSquare1Clear == true && IsSquare2Clear == true && IsSquare3Clear == true && IsStar1Clear == true && IsStar2Clear == true && IsStar3Clear == true)
        {
            NextObjectBtn.gameObject.SetActive(false);
            TestSceneBtn.gameObject.SetActive(true);
        }
        else
        {
            NextObjectBtn.gameObject.SetActive(true);
            TestSceneBtn.gameObject.SetActive(false);
        }

        // The side button and name sprite follow the same turn flags, again with the square as the
        // fallback.
        if (IsTriangleTurn)
        {
            TriangleSideBtn.gameObject.SetActive(true);
            CircleSideBtn.gameObject.SetActive(false);
            SquareSideBtn.gameObject.SetActive(false);
            StarSideBtn.gameObject.SetActive(false);

            ShapeNameImage.sprite = TriangleShapeText;
        }
        else if (IsCircleTurn)
        {
            TriangleSideBtn.gameObject.SetActive(false);
            CircleSideBtn.gameObject.SetActive(true);
            SquareSideBtn.gameObject.SetActive(false);
            StarSideBtn.gameObject.SetActive(false);

            ShapeNameImage.sprite = CircleShapeText;
        }

        else if (IsStarTurn)
        {
            TriangleSideBtn.gameObject.SetActive(false);
            CircleSideBtn.gameObject.SetActive(false);
            SquareSideBtn.gameObject.SetActive(false);
            StarSideBtn.gameObject.SetActive(true);

            ShapeNameImage.sprite = StarShapeText;
        }
        else
        {
            TriangleSideBtn.gameObject.SetActive(false);
            CircleSideBtn.gameObject.SetActive(false);
            SquareSideBtn.gameObject.SetActive(true);
            StarSideBtn.gameObject.SetActive(false);

            ShapeNameImage.sprite = SquareShapeText;
        }

        // This example of every shape is switched on. Only the current shape's parent group is
        // active, so only that shape's example shows. Values other than 1 or 2 show example 3.
        if (example == 1)
        {
            TriangleObject1.gameObject.SetActive(true);
            StarObject1.gameObject.SetActive(true);
            SquareObject1.gameObject.SetActive(true);
            CircleObject1.gameObject.SetActive(true);
            TriangleObject2.gameObject.SetActive(false);
            StarObject2.gameObject.SetActive(false);
            SquareObject2.gameObject.SetActive(false);
            CircleObject2.gameObject.SetActive(false);
            TriangleObject3.gameObject.SetActive(false);
            StarObject3.gameObject.SetActive(false);
            SquareObject3.gameObject.SetActive(false);
            CircleObject3.gameObject.SetActive(false);
        }
        else if (example == 2)
        {
            TriangleObject1.gameObject.SetActive(false);
            StarObject1.gameObject.SetActive(false);
            SquareObject1.gameObject.SetActive(false);
            CircleObject1.gameObject.SetActive(false);
            TriangleObject2.gameObject.SetActive(true);
            StarObject2.gameObject.SetActive(true);
            SquareObject2.gameObject.SetActive(true);
            CircleObject2.gameObject.SetActive(true);
            TriangleObject3.gameObject.SetActive(false);
            StarObject3.gameObject.SetActive(false);
            SquareObject3.gameObject.SetActive(false);
            CircleObject3.gameObject.SetActive(false);
        }
        else
        {
            TriangleObject1.gameObject.SetActive(false);
            StarObject1.gameObject.SetActive(false);
            SquareObject1.gameObject.SetActive(false);
            CircleObject1.gameObject.SetActive(false);
            TriangleObject2.gameObject.SetActive(false);
            StarObject2.gameObject.SetActive(false);
            SquareObject2.gameObject.SetActive(false);
            CircleObject2.gameObject.SetActive(false);
            TriangleObject3.gameObject.SetActive(true);
            StarObject3.gameObject.SetActive(true);
            SquareObject3.gameObject.SetActive(true);
            CircleObject3.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Makes the triangle current. It resets the example to 1, sets the turn flags so only the
    /// triangle is true, activates only the triangle group and sets only the triangle click
    /// parameter. The star, square and circle handlers repeat these steps for their own shape, and
    /// NextBtnClick calls them to change shape.
    /// </summary>
    public void TriangleBtnClick()
    {
        if (MainScene.IsSoundOn)
        {
            TriangleSound.Play();
        }
        // Reset even when the triangle is already current, so tapping its button again returns to
        // the first example.
        example = 1;

        IsTriangleTurn = true;
        IsStarTurn = false;
        IsSquareTurn = false;
        IsCircleTurn = false;
        // Hiding the other groups is what limits the screen to one shape, since Update activates
        // the matching example of every shape.
        TriangleObjects.gameObject.SetActive(true);
        StarObjects.gameObject.SetActive(false);
        SquareObjects.gameObject.SetActive(false);
        CircleObjects.gameObject.SetActive(false);

        // All four parameters are written on each call, so only one click parameter is true
        // afterwards.
        SideShapeBtnsAnim.SetBool("IsTriangleClick", true);
        SideShapeBtnsAnim.SetBool("IsStarClick", false);
        SideShapeBtnsAnim.SetBool("IsCircleClick", false);
        SideShapeBtnsAnim.SetBool("IsSquareClick", false);
    }

    /// <summary>
    /// Same steps as TriangleBtnClick, for the star.
    /// </summary>
    public void StarBtnClick()
    {
        if (MainScene.IsSoundOn)
        {
            StarSound.Play();
        }
        example = 1;

        IsTriangleTurn = false;
        IsStarTurn = true;
        IsSquareTurn = false;
        IsCircleTurn = false;
        TriangleObjects.gameObject.SetActive(false);
        StarObjects.gameObject.SetActive(true);
        SquareObjects.gameObject.SetActive(false);
        CircleObjects.gameObject.SetActive(false);

        SideShapeBtnsAnim.SetBool("IsTriangleClick", false);
        SideShapeBtnsAnim.SetBool("IsStarClick", true);
        SideShapeBtnsAnim.SetBool("IsCircleClick", false);
        SideShapeBtnsAnim.SetBool("IsSquareClick", false);
    }

    /// <summary>
    /// Same steps as TriangleBtnClick, for the square.
    /// </summary>
    public void SquareBtnClick()
    {
        if (MainScene.IsSoundOn)
        {
            SquareSound.Play();
        }
        example = 1;

        IsTriangleTurn = false;
        IsStarTurn = false;
        IsSquareTurn = true;
        IsCircleTurn = false;
        TriangleObjects.gameObject.SetActive(false);
        StarObjects.gameObject.SetActive(false);
        SquareObjects.gameObject.SetActive(true);
        CircleObjects.gameObject.SetActive(false);

        SideShapeBtnsAnim.SetBool("IsTriangleClick", false);
        SideShapeBtnsAnim.SetBool("IsStarClick", false);
        SideShapeBtnsAnim.SetBool("IsCircleClick", false);
        SideShapeBtnsAnim.SetBool("IsSquareClick", true);
    }

    /// <summary>
    /// Same steps as TriangleBtnClick, for the circle.
    /// </summary>
    public void CircleBtnClick()
    {
        if (MainScene.IsSoundOn)
        {
            CircleSound.Play();
        }
        example = 1;

        IsTriangleTurn = false;
        IsStarTurn = false;
        IsSquareTurn = false;
        IsCircleTurn = true;
        TriangleObjects.gameObject.SetActive(false);
        StarObjects.gameObject.SetActive(false);
        SquareObjects.gameObject.SetActive(false);
        CircleObjects.gameObject.SetActive(true);

        SideShapeBtnsAnim.SetBool("IsTriangleClick", false);
        SideShapeBtnsAnim.SetBool("IsStarClick", false);
        SideShapeBtnsAnim.SetBool("IsCircleClick", true);
        SideShapeBtnsAnim.SetBool("IsSquareClick", false);
    }

    /// <summary>
    /// Plays the circle phrase and flips IsClick on the first circle example's animator, so taps
    /// alternate it between true and false. Taps like this are not counted as progress; that comes
    /// only from Update showing the example.
    /// </summary>
    public void BallCLick()
    {
        if (MainScene.IsSoundOn)
        {
            ThisIsCircleSound.Play();
        }

        // The bool is read first so the opposite value can be written back; every tap handler
        // below uses this pattern.
        if (CircleObject1Anim.GetBool("IsClick"))
        {
            CircleObject1Anim.SetBool("IsClick", false);
        }
        else
        {
            CircleObject1Anim.SetBool("IsClick", true);
        }
    }

    /// <summary>
    /// Handles one of five parts on the second circle example. It shows that part's overlay, then
    /// flips both the shared eye animator and the part's own image animator. All five handlers flip
    /// the same eye bool, so tapping two different parts in a row returns the eye to where it
    /// started.
    /// </summary>
    public void Black1CLick()
    {
        if (MainScene.IsSoundOn)
        {
            ThisIsCircleSound.Play();
        }
        // Activating an already active object changes nothing, so repeat taps leave the overlay
        // shown.
        Black1Image1.gameObject.SetActive(true);

        if (CircleObject2InsectEyeAnim.GetBool("IsClick"))
        {
            CircleObject2InsectEyeAnim.SetBool("IsClick", false);
        }
        else
        {
            CircleObject2InsectEyeAnim.SetBool("IsClick", true);
        }

        if (CircleObject2Image1Anim.GetBool("IsClick"))
        {
            CircleObject2Image1Anim.SetBool("IsClick", false);
        }
        else
        {
            CircleObject2Image1Anim.SetBool("IsClick", true);
        }
    }

    /// <summary>
    /// Same as Black1CLick, with the second overlay and image animator; the eye toggle is shared.
    /// </summary>
    public void Black2CLick()
    {
        if (MainScene.IsSoundOn)
        {
            ThisIsCircleSound.Play();
        }
        Black2Image2.gameObject.SetActive(true);

        if (CircleObject2InsectEyeAnim.GetBool("IsClick"))
        {
            CircleObject2InsectEyeAnim.SetBool("IsClick", false);
        }
        else
        {
            CircleObject2InsectEyeAnim.SetBool("IsClick", true);
        }

        if (CircleObject2Image2Anim.GetBool("IsClick"))
        {
            CircleObject2Image2Anim.SetBool("IsClick", false);
        }
        else
        {
            CircleObject2Image2Anim.SetBool("IsClick", true);
        }
    }

    /// <summary>
    /// Same as Black1CLick, with the third overlay and image animator.
    /// </summary>
    public void Black3CLick()
    {
        if (MainScene.IsSoundOn)
        {
            ThisIsCircleSound.Play();
        }
        Black3Image3.gameObject.SetActive(true);

        if (CircleObject2InsectEyeAnim.GetBool("IsClick"))
        {
            CircleObject2InsectEyeAnim.SetBool("IsClick", false);
        }
        else
        {
            CircleObject2InsectEyeAnim.SetBool("IsClick", true);
        }

        if (CircleObject2Image3Anim.GetBool("IsClick"))
        {
            CircleObject2Image3Anim.SetBool("IsClick", false);
        }
        else
        {
            CircleObject2Image3Anim.SetBool("IsClick", true);
        }
    }

    /// <summary>
    /// Same as Black1CLick, with the fourth overlay and image animator.
    /// </summary>
    public void Black4CLick()
    {
        if (MainScene.IsSoundOn)
        {
            ThisIsCircleSound.Play();
        }
        Black4Image4.gameObject.SetActive(true);

        if (CircleObject2InsectEyeAnim.GetBool("IsClick"))
        {
            CircleObject2InsectEyeAnim.SetBool("IsClick", false);
        }
        else
        {
            CircleObject2InsectEyeAnim.SetBool("IsClick", true);
        }

        if (CircleObject2Image4Anim.GetBool("IsClick"))
        {
            CircleObject2Image4Anim.SetBool("IsClick", false);
        }
        else
        {
            CircleObject2Image4Anim.SetBool("IsClick", true);
        }
    }

    /// <summary>
    /// Same as Black1CLick, with the fifth overlay and image animator.
    /// </summary>
    public void Black5CLick()
    {
        if (MainScene.IsSoundOn)
        {
            ThisIsCircleSound.Play();
        }
        Black5Image5.gameObject.SetActive(true);

        if (CircleObject2InsectEyeAnim.GetBool("IsClick"))
        {
            CircleObject2InsectEyeAnim.SetBool("IsClick", false);
        }
        else
        {
            CircleObject2InsectEyeAnim.SetBool("IsClick", true);
        }

        if (CircleObject2Image5Anim.GetBool("IsClick"))
        {
            CircleObject2Image5Anim.SetBool("IsClick", false);
        }
        else
        {
            CircleObject2Image5Anim.SetBool("IsClick", true);
        }
    }

    /// <summary>
    /// Flips IsClick on the third circle example's animator, with the circle phrase.
    /// </summary>
    public void DoghnutCLick()
    {
        if (MainScene.IsSoundOn)
        {
            ThisIsCircleSound.Play();
        }

        if (CircleObject3Anim.GetBool("IsClick"))
        {
            CircleObject3Anim.SetBool("IsClick", false);
        }
        else
        {
            CircleObject3Anim.SetBool("IsClick", true);
        }
    }

    /// <summary>
    /// Each square example flips its own animator's IsClick and plays the square phrase, the same
    /// pattern as BallCLick.
    /// </summary>
    public void SquareObject1Click()
    {
        if (MainScene.IsSoundOn)
        {
            ThisIsSquareSound.Play();
        }

        if (SquareObject1Anim.GetBool("IsClick"))
        {
            SquareObject1Anim.SetBool("IsClick", false);
        }
        else
        {
            SquareObject1Anim.SetBool("IsClick", true);
        }
    }

    /// <summary>
    /// Same toggle as SquareObject1Click, for the second square example.
    /// </summary>
    public void SquareObject2Click()
    {
        if (MainScene.IsSoundOn)
        {
            ThisIsSquareSound.Play();
        }

        if (SquareObject2Anim.GetBool("IsClick"))
        {
            SquareObject2Anim.SetBool("IsClick", false);
        }
        else
        {
            SquareObject2Anim.SetBool("IsClick", true);
        }
    }

    /// <summary>
    /// Same toggle as SquareObject1Click, for the third square example.
    /// </summary>
    public void SquareObject3Click()
    {
        if (MainScene.IsSoundOn)
        {
            ThisIsSquareSound.Play();
        }

        if (SquareObject3Anim.GetBool("IsClick"))
        {
            SquareObject3Anim.SetBool("IsClick", false);
        }
        else
        {
            SquareObject3Anim.SetBool("IsClick", true);
        }
    }

    /// <summary>
    /// Each triangle example flips its own animator's IsClick and plays the triangle phrase.
    /// </summary>
    public void TriangleObject1Click()
    {
        if (MainScene.IsSoundOn)
        {
            ThisIsTriangleSound.Play();
        }

        if (TriangleObject1Anim.GetBool("IsClick"))
        {
            TriangleObject1Anim.SetBool("IsClick", false);
        }
        else
        {
            TriangleObject1Anim.SetBool("IsClick", true);
        }
    }

    /// <summary>
    /// Same toggle as TriangleObject1Click, for the second triangle example.
    /// </summary>
    public void TriangleObject2Click()
    {
        if (MainScene.IsSoundOn)
        {
            ThisIsTriangleSound.Play();
        }

        if (TriangleObject2Anim.GetBool("IsClick"))
        {
            TriangleObject2Anim.SetBool("IsClick", false);
        }
        else
        {
            TriangleObject2Anim.SetBool("IsClick", true);
        }
    }

    /// <summary>
    /// Same toggle as TriangleObject1Click, for the third triangle example.
    /// </summary>
    public void TriangleObject3Click()
    {
        if (MainScene.IsSoundOn)
        {
            ThisIsTriangleSound.Play();
        }

        if (TriangleObject3Anim.GetBool("IsClick"))
        {
            TriangleObject3Anim.SetBool("IsClick", false);
        }
        else
        {
            TriangleObject3Anim.SetBool("IsClick", true);
        }
    }

    /// <summary>
    /// Each star example flips its own animator's IsClick and plays the star phrase.
    /// </summary>
    public void StarObject1Click()
    {
        if (MainScene.IsSoundOn)
        {
            ThisIsStarSound.Play();
        }

        if (StarObject1Anim.GetBool("IsClick"))
        {
            StarObject1Anim.SetBool("IsClick", false);
        }
        else
        {
            StarObject1Anim.SetBool("IsClick", true);
        }
    }

    /// <summary>
    /// Same toggle as StarObject1Click, for the second star example.
    /// </summary>
    public void StarObject2Click()
    {
        if (MainScene.IsSoundOn)
        {
            ThisIsStarSound.Play();
        }

        if (StarObject2Anim.GetBool("IsClick"))
        {
            StarObject2Anim.SetBool("IsClick", false);
        }
        else
        {
            StarObject2Anim.SetBool("IsClick", true);
        }
    }

    /// <summary>
    /// Same toggle as StarObject1Click, for the third star example.
    /// </summary>
    public void StarObject3Click()
    {
        if (MainScene.IsSoundOn)
        {
            ThisIsStarSound.Play();
        }

        if (StarObject3Anim.GetBool("IsClick"))
        {
            StarObject3Anim.SetBool("IsClick", false);
        }
        else
        {
            StarObject3Anim.SetBool("IsClick", true);
        }
    }
}
