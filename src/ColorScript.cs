/*
 * Runs a paged colour lesson. The colour handlers pick a colour and reset to its first page,
 * NextBtnClick steps through the pages and wraps to the next colour, and Update, every frame,
 * records the page on screen, picks the colour-name sprite and switches the page objects. The turn
 * and cleared flags are static, so they outlive this component and a scene reload, which is why
 * Start resets the cleared ones before it selects red. The object handlers below play the colour's
 * clip when MainScene.IsSoundOn is set, and then either toggle one animator bool or set one of
 * three exclusive ones.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Drives the colour learning screen. The four colours are visited in the order Red, Blue, Yellow,
/// Green, with three pages per colour tracked by page. Per-page cleared flags unlock the colour
/// test button once all twelve pages have been shown.
/// </summary>
public class ColorScript : MonoBehaviour
{
    /// <summary>
    /// Current page of the selected colour, kept in the range 1 to 3 by NextBtnClick and the colour
    /// handlers. Update treats any value other than 1 or 2 as page 3.
    /// </summary>
    int page = 1;
    public GameObject RedColor1Obj;
    public GameObject RedFlowerInsect;
    public Animator ColorBtnCircleAnim, RedFlowerInsectAnim;
    public Animator RedObject2Anim, RedObject3Anim;
    public Animator GreenObject1Anim, GreenObject2Anim, GreenObject3Anim;
    public Animator YellowObject2Anim, YellowObject3Anim;
    public Animator BlueObject1Anim, BlueObject2Anim, BlueObject3Anim;
    public Sprite InsectDownImg;
    public GameObject RedObjects, GreenObjects, YellowObjects, BlueObjects;
    public GameObject Red1Object, Red2Object, Red3Object;
    public GameObject Green1Object, Green2Object, Green3Object;
    public GameObject Blue1Object, Blue2Object, Blue3Object;
    public GameObject Yellow1Object, Yellow2Object, Yellow3Object;
    public Image ColorNameImage;
    public Sprite RedColorText, BlueColorText, YellowColorText, GreenColorText;
    /// <summary>
    /// After any colour handler has run, exactly one of these is true. Update and NextBtnClick test
    /// them in the order red, blue, yellow, and fall through to green when none of those three is
    /// set.
    /// </summary>
    public static bool IsRedTurn, IsBlueTurn, IsYellowTurn, IsGreenTurn;
    public AudioSource LevelBtnSound, TapSound;
    public AudioSource RedSound, RedIdomsSound, ThisOneIsRedSound;
    public AudioSource BlueSound, BlueIdomsSound, ThisOneIsBlueSound;
    public AudioSource YellowSound, YellowIdomsSound, ThisOneIsYellowSound;
    public AudioSource GreenSound, GreenIdomsSound, ThisOneIsGreenSound;
    /// <summary>
    /// Set by Update as each page is displayed and never cleared here except in Start. Being
    /// static, they would keep a finished lesson's values through a scene reload without that
    /// reset.
    /// </summary>
    public static bool IsRed1Clear, IsRed2Clear, IsRed3Clear;
    public static bool IsGreen1Clear, IsGreen2Clear, IsGreen3Clear;
    public static bool IsBlue1Clear, IsBlue2Clear, IsBlue3Clear;
    public static bool IsYellow1Clear, IsYellow2Clear, IsYellow3Clear;
    public GameObject NextObjectBtn,TestSceneBtn;
    // Start is called before the first frame update
    void Start()
    {
        // All twelve flags must be false before the first Update, or the test button could appear
        // before every page has been seen.
        IsRed1Clear = false;
        IsRed2Clear = false;
        IsRed3Clear = false;

        IsGreen1Clear = false;
        IsGreen2Clear = false;
        IsGreen3Clear = false;

        IsBlue1Clear = false;
        IsBlue2Clear = false;
        IsBlue3Clear = false;

        IsYellow1Clear = false;
        IsYellow2Clear = false;
        IsYellow3Clear = false;

        // Selecting red sets page to 1 and the turn flags, so the first Update already marks red
        // page 1 as cleared.
        RedBtnClick();
    }

    public void HomeBtnClick()
    {
        if (MainScene.IsSoundOn)
        {
            LevelBtnSound.Play();
        }
        // All three level flags are cleared before the scene changes, so the next scene starts
        // with no level selected.
        LevelScene.IsSizeLevel = false;
        LevelScene.IsColorLevel = false;
        LevelScene.IsShapeLevel = false;
        SceneManager.LoadScene("MainScene");
    }
    public void NextTestSceneBtnClick()
    {
        if (MainScene.IsSoundOn)
        {
            LevelBtnSound.Play();
        }
        LevelScene.IsSizeLevel = false;
        LevelScene.IsColorLevel = false;
        LevelScene.IsShapeLevel = false;
        // Same flag reset as HomeBtnClick, but the scene loaded is the colour test.
        SceneManager.LoadScene("ColorTestScene");
    }
    public void NextBtnClick()
    {
        // On the last page the call moves to the next colour instead of going to a fourth page.
        // For example, when blue is on page 3, the call sets page to 1 and runs YellowBtnClick.
        if (page == 3)
        {
            if (MainScene.IsSoundOn)
            {
                // The tap sound plays only on this wrap. The colour handler called below also
                // plays that colour's own clip.
                TapSound.Play();
            }
            // The handler called below sets page to 1 as well. This assignment keeps page in range
            // even if the chain picks nothing new.
            page = 1;
            if (IsRedTurn)
            {
                BlueBtnClick();
            }
            else if (IsBlueTurn)
            {
                YellowBtnClick();
            }
            else if (IsYellowTurn)
            {
                GreenBtnClick();
            }
            else
            {
                // Reached from green, and also when no turn flag is set, so the cycle restarts at
                // red.
                RedBtnClick();
            }
        }
        else
        {
            // Page 1 becomes 2 and page 2 becomes 3. The next frame's Update marks the new page
            // cleared and shows its objects.
            page++;
        }
    }
    // Update is called once per frame
    void Update()
    {
        // Runs every frame, so a page counts as cleared the first frame it is on screen, whether
        // or not anything on it was tapped.
        if (IsRedTurn)
        {
            if (page == 1)
            {
                IsRed1Clear = true;
            }
            if (page == 2)
            {
                IsRed2Clear = true;
            }
            if (page == 3)
            {
                IsRed3Clear = true;
            }

        }
        else if (IsBlueTurn)
        {
            if (page == 1)
            {
                IsBlue1Clear = true;
            }
            if (page == 2)
            {
                IsBlue2Clear = true;
            }
            if (page == 3)
            {
                IsBlue3Clear = true;
            }
        }
        else if (IsYellowTurn)
        {
            if (page == 1)
            {
                IsYellow1Clear = true;
            }
            if (page == 2)
            {
                IsYellow2Clear = true;
            }
            if (page == 3)
            {
                IsYellow3Clear = true;
            }
        }
        else
        {
            // Covers green, and also the state where no turn flag is set.
            if (page == 1)
            {
                IsGreen1Clear = true;
            }
            if (page == 2)
            {
                IsGreen2Clear = true;
            }
            if (page == 3)
            {
                IsGreen3Clear = true;
            }
        }
        // The check runs after this frame's flag update. Arriving on the twelfth unseen page
        // therefore swaps the buttons in that same frame.
        if (IsRed1Clear && IsRed2Clear && IsRed3Clear && IsBlue1Clear && IsBlue2Clear && IsBlue3Clear && IsGreen1Clear && IsGreen2Clear && IsGreen3Clear && IsYellow1Clear && IsYellow2Clear && IsYellow3Clear)
        {
            // Once every page is cleared, the next button is hidden and the test button takes its
            // place. The colour buttons still change colour, and through them page 1 of each
            // colour.
            NextObjectBtn.gameObject.SetActive(false);
            TestSceneBtn.gameObject.SetActive(true);
        }
        else
        {
            NextObjectBtn.gameObject.SetActive(true);
            TestSceneBtn.gameObject.SetActive(false);
        }
        // The colour-name sprite follows the same flag order as above, so green's sprite is also
        // shown when no turn flag is set.
        if (IsRedTurn)
        {
            ColorNameImage.sprite = RedColorText;
        }
        else if (IsBlueTurn)
        {
            ColorNameImage.sprite = BlueColorText;
        }
        else if (IsYellowTurn)
        {
            ColorNameImage.sprite = YellowColorText;
        }
        else
        {
            ColorNameImage.sprite = GreenColorText;
        }
        // Page objects of all four colours switch together by page. Which colour is visible comes
        // from the group objects toggled in the colour click handlers.
        if (page == 1)
        {

            // Page 1 layout: only the first page object of each colour is active. The colour
            // groups decide which of the four is actually visible.
            Red1Object.gameObject.SetActive(true);
            Green1Object.gameObject.SetActive(true);
            Blue1Object.gameObject.SetActive(true);
            Yellow1Object.gameObject.SetActive(true);

            Red2Object.gameObject.SetActive(false);
            Green2Object.gameObject.SetActive(false);
            Blue2Object.gameObject.SetActive(false);
            Yellow2Object.gameObject.SetActive(false);

            Red3Object.gameObject.SetActive(false);
            Green3Object.gameObject.SetActive(false);
            Blue3Object.gameObject.SetActive(false);
            Yellow3Object.gameObject.SetActive(false);

        }
        else if (page == 2)
        {

            Red1Object.gameObject.SetActive(false);
            Green1Object.gameObject.SetActive(false);
            Blue1Object.gameObject.SetActive(false);
            Yellow1Object.gameObject.SetActive(false);

            Red2Object.gameObject.SetActive(true);
            Green2Object.gameObject.SetActive(true);
            Blue2Object.gameObject.SetActive(true);
            Yellow2Object.gameObject.SetActive(true);

            Red3Object.gameObject.SetActive(false);
            Green3Object.gameObject.SetActive(false);
            Blue3Object.gameObject.SetActive(false);
            Yellow3Object.gameObject.SetActive(false);

            
        }
        else
        {
            // Page 3 layout, also used for any page value other than 1 or 2.
            Red1Object.gameObject.SetActive(false);
            Green1Object.gameObject.SetActive(false);
            Blue1Object.gameObject.SetActive(false);
            Yellow1Object.gameObject.SetActive(false);

            Red2Object.gameObject.SetActive(false);
            Green2Object.gameObject.SetActive(false);
            Blue2Object.gameObject.SetActive(false);
            Yellow2Object.gameObject.SetActive(false);

            Red3Object.gameObject.SetActive(true);
            Green3Object.gameObject.SetActive(true);
            Blue3Object.gameObject.SetActive(true);
            Yellow3Object.gameObject.SetActive(true);

        }
    }
    /// <summary>
    /// Selects red: it resets to page 1, makes red the only turn, shows only the red group and sets
    /// the circle animator so that only RedColorClick is true.
    /// </summary>
    public void RedBtnClick()
    {
        page = 1;
        IsRedTurn = true;
        IsYellowTurn = false;
        IsBlueTurn = false;
        IsGreenTurn = false;
        if (MainScene.IsSoundOn)
        {
            RedIdomsSound.Play();
        }
        RedObjects.gameObject.SetActive(true);
        YellowObjects.gameObject.SetActive(false);
        BlueObjects.gameObject.SetActive(false);
        GreenObjects.gameObject.SetActive(false);
        // Exactly one of the four circle bools is left true, so the animator has a single colour
        // to move to.
        ColorBtnCircleAnim.SetBool("YellowColorClick", false);
        ColorBtnCircleAnim.SetBool("RedColorClick", true);
        ColorBtnCircleAnim.SetBool("BlueColorClick", false);
        ColorBtnCircleAnim.SetBool("GreenColorClick", false);
        // Only the red handler re-activates this object. The other colour handlers leave it in
        // whatever state it was in.
        RedColor1Obj.gameObject.SetActive(true);
    }
    /// <summary>
    /// Same steps as RedBtnClick for yellow, except that it plays the clip before changing state
    /// and does not touch RedColor1Obj.
    /// </summary>
    public void YellowBtnClick()
    {
        if (MainScene.IsSoundOn)
        {
            YellowIdomsSound.Play();
        }
        page = 1;
        IsRedTurn = false;
        IsYellowTurn = true;
        IsBlueTurn = false;
        IsGreenTurn = false;
        RedObjects.gameObject.SetActive(false);
        YellowObjects.gameObject.SetActive(true);
        BlueObjects.gameObject.SetActive(false);
        GreenObjects.gameObject.SetActive(false);
        ColorBtnCircleAnim.SetBool("YellowColorClick", true);
        ColorBtnCircleAnim.SetBool("RedColorClick", false);
        ColorBtnCircleAnim.SetBool("BlueColorClick", false);
        ColorBtnCircleAnim.SetBool("GreenColorClick", false);
    }
    /// <summary>
    /// Blue counterpart of YellowBtnClick. NextBtnClick reaches it after the third red page.
    /// </summary>
    public void BlueBtnClick()
    {
        if (MainScene.IsSoundOn)
        {
            BlueIdomsSound.Play();
        }
        page = 1;
        IsRedTurn = false;
        IsYellowTurn = false;
        IsBlueTurn = true;
        IsGreenTurn = false;
       
        RedObjects.gameObject.SetActive(false);
        YellowObjects.gameObject.SetActive(false);
        BlueObjects.gameObject.SetActive(true);
        GreenObjects.gameObject.SetActive(false);
        ColorBtnCircleAnim.SetBool("YellowColorClick", false);
        ColorBtnCircleAnim.SetBool("RedColorClick", false);
        ColorBtnCircleAnim.SetBool("BlueColorClick", true);
        ColorBtnCircleAnim.SetBool("GreenColorClick", false);
    }
    /// <summary>
    /// Green counterpart. Here page is reset before the sound plays, and NextBtnClick reaches this
    /// handler after the third yellow page.
    /// </summary>
    public void GreenBtnClick()
    {
        page = 1;
        if (MainScene.IsSoundOn)
        {
            GreenIdomsSound.Play();
        }
        IsRedTurn = false;
        IsYellowTurn = false;
        IsBlueTurn = false;
        IsGreenTurn = true;
        RedObjects.gameObject.SetActive(false);
        YellowObjects.gameObject.SetActive(false);
        BlueObjects.gameObject.SetActive(false);
        GreenObjects.gameObject.SetActive(true);
        ColorBtnCircleAnim.SetBool("YellowColorClick", false);
        ColorBtnCircleAnim.SetBool("RedColorClick", false);
        ColorBtnCircleAnim.SetBool("BlueColorClick", false);
        ColorBtnCircleAnim.SetBool("GreenColorClick", true);
    }
    //Red Color Object
    public void Red1FlowerClick()
    {
        // Plays the red clip whenever the flower is tapped, even when the tap closes the flower.
        if (MainScene.IsSoundOn)
        {
            ThisOneIsRedSound.Play();
        }
        // A kinematic body is not moved by physics, so the enabled animator alone drives the
        // insect. The sprite is not changed here, so after RedColorFlowerInsectClick it keeps
        // InsectDownImg.
        RedFlowerInsect.GetComponent<Rigidbody2D>().isKinematic = true;
        RedFlowerInsectAnim.enabled = true;
        // Flips IsFlowerClick on each tap: the first tap sets it true and the second sets it back
        // to false.
        if (RedColor1Obj.GetComponent<Animator>().GetBool("IsFlowerClick") == true)
        {
            RedColor1Obj.GetComponent<Animator>().SetBool("IsFlowerClick", false);
        }
        else
        {
            RedColor1Obj.GetComponent<Animator>().SetBool("IsFlowerClick", true);
        }
    }
    public void RedColorFlowerInsectClick()
    {
        // Switching the insect back to a dynamic body hands its motion to 2D physics.
        RedFlowerInsect.GetComponent<Rigidbody2D>().isKinematic = false;
        // The animator is turned off so that its animation no longer moves the insect while
        // physics does.
        RedFlowerInsectAnim.enabled = false;
        RedFlowerInsect.GetComponent<Image>().sprite = InsectDownImg;
    }
    public void Ballon1Click()
    {
        if (MainScene.IsSoundOn)
        {
            ThisOneIsRedSound.Play();
        }
        // One of three exclusive bools. Tapping any balloon makes its own bool the only true one,
        // so the animator shows the state for the last balloon tapped.
        RedObject2Anim.SetBool("FirstClick", true);
        RedObject2Anim.SetBool("SecondClick", false);
        RedObject2Anim.SetBool("ThirdClick", false);
    }
    public void Ballon2Click()
    {
        if (MainScene.IsSoundOn)
        {
            ThisOneIsRedSound.Play();
        }
        // Same as Ballon1Click but with SecondClick as the single true bool.
        RedObject2Anim.SetBool("FirstClick", false);
        RedObject2Anim.SetBool("SecondClick", true);
        RedObject2Anim.SetBool("ThirdClick", false);
    }
    public void Ballon3Click()
    {
        if (MainScene.IsSoundOn)
        {
            ThisOneIsRedSound.Play();
        }
        // Same pattern, with ThirdClick as the single true bool.
        RedObject2Anim.SetBool("FirstClick", false);
        RedObject2Anim.SetBool("SecondClick", false);
        RedObject2Anim.SetBool("ThirdClick", true);
    }
    public void TomatoClick()
    {
        if (MainScene.IsSoundOn)
        {
            ThisOneIsRedSound.Play();
        }
        // Toggle: the first tap sets TomatoClick true, the next sets it false, and so on.
        if (RedObject3Anim.GetBool("TomatoClick") == true)
        {
            RedObject3Anim.SetBool("TomatoClick", false);
        }
        else
        {
            RedObject3Anim.SetBool("TomatoClick", true);
        }
    }

    //Green color Object
    public void TelePhoneClick()
    {
        // Each green object plays the same green clip before toggling its own animator bool.
        if (MainScene.IsSoundOn)
        {
            ThisOneIsGreenSound.Play();
        }
        // Toggles ObjectClick on every tap, so the animation alternates between its two states.
        if (GreenObject1Anim.GetBool("ObjectClick") == true)
        {
            GreenObject1Anim.SetBool("ObjectClick", false);
        }
        else
        {
            GreenObject1Anim.SetBool("ObjectClick", true);
        }
    }
    public void GrassClick()
    {
        if (MainScene.IsSoundOn)
        {
            ThisOneIsGreenSound.Play();
        }
        // Same toggle, using the IsGrass bool on the second green object.
        if (GreenObject2Anim.GetBool("IsGrass") == true)
        {
            GreenObject2Anim.SetBool("IsGrass", false);
        }
        else
        {
            GreenObject2Anim.SetBool("IsGrass", true);
        }
    }
    public void GreenObject3Click()
    {
        if (MainScene.IsSoundOn)
        {
            ThisOneIsGreenSound.Play();
        }
        // Toggles IsClick on the third green object's animator.
        if (GreenObject3Anim.GetBool("IsClick") == true)
        {
            GreenObject3Anim.SetBool("IsClick", false);
        }
        else
        {
            GreenObject3Anim.SetBool("IsClick", true);
        }
    }

    //Yellow Object
    public void YellowObject2Click()
    {
        // Plays the yellow clip, then toggles IsClick on the second yellow object's animator.
        if (MainScene.IsSoundOn)
        {
            ThisOneIsYellowSound.Play();
        }
        if (YellowObject2Anim.GetBool("IsClick") == true)
        {
            YellowObject2Anim.SetBool("IsClick", false);
        }
        else
        {
            YellowObject2Anim.SetBool("IsClick", true);
        }
    }
    public void BananaClick()
    {
        if (MainScene.IsSoundOn)
        {
            ThisOneIsYellowSound.Play();
        }
        // Same toggle on the third yellow object. It is independent of YellowObject2Click because
        // each uses its own animator.
        if (YellowObject3Anim.GetBool("IsClick") == true)
        {
            YellowObject3Anim.SetBool("IsClick", false);
        }
        else
        {
            YellowObject3Anim.SetBool("IsClick", true);
        }
    }

    // Blue Object
    public void FishClick()
    {
        if (MainScene.IsSoundOn)
        {
            ThisOneIsBlueSound.Play();
        }
        // Blue objects follow the red pattern: the fish toggles one bool, and the balloons set
        // three exclusive ones.
        if (BlueObject1Anim.GetBool("IsClick") == true)
        {
            BlueObject1Anim.SetBool("IsClick", false);
        }
        else
        {
            BlueObject1Anim.SetBool("IsClick", true);
        }
    }
    public void BlueBallon1Click()
    {
        if (MainScene.IsSoundOn)
        {
            ThisOneIsBlueSound.Play();
        }
        // FirstClick becomes the only true bool, matching Ballon1Click but on the blue balloon
        // animator.
        BlueObject2Anim.SetBool("FirstClick", true);
        BlueObject2Anim.SetBool("SecondClick", false);
        BlueObject2Anim.SetBool("ThirdClick", false);
    }
    public void BlueBallon2Click()
    {
        if (MainScene.IsSoundOn)
        {
            ThisOneIsBlueSound.Play();
        }
        // SecondClick becomes the only true bool.
        BlueObject2Anim.SetBool("FirstClick", false);
        BlueObject2Anim.SetBool("SecondClick", true);
        BlueObject2Anim.SetBool("ThirdClick", false);
    }
    public void BlueBallon3Click()
    {
        if (MainScene.IsSoundOn)
        {
            ThisOneIsBlueSound.Play();
        }
        // ThirdClick becomes the only true bool.
        BlueObject2Anim.SetBool("FirstClick", false);
        BlueObject2Anim.SetBool("SecondClick", false);
        BlueObject2Anim.SetBool("ThirdClick", true);
    }
    public void BFClick()
    {
        if (MainScene.IsSoundOn)
        {
            ThisOneIsBlueSound.Play();
        }
        // Toggles IsClick on the third blue object's animator, and plays the blue clip first when
        // sound is on.
        if (BlueObject3Anim.GetBool("IsClick") == true)
        {
            BlueObject3Anim.SetBool("IsClick", false);
        }
        else
        {
            BlueObject3Anim.SetBool("IsClick", true);
        }
    }
}
