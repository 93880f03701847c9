/*
 * Steps through six size examples, each a parent object holding a small and a large item, and
 * shows exactly one of them per frame based on the static Pair value. NextBtnClick advances Pair
 * and, after the sixth, loads SizeTestScene; HomeBtnClick returns to MainScene. Each item has a
 * click handler that plays a small or large sound when MainScene.IsSoundOn is true and drives that
 * item's Animator. Most handlers toggle an IsClick flag, while each blue balloon has three buttons
 * that select one of three animation flags. No answer is checked and nothing is scored.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SizeScene : MonoBehaviour
{
    /// <summary>
    /// Parent objects for the six examples in Pair order, from 1 for the ball to 6 for the banana;
    /// Update keeps exactly one of them active.
    /// </summary>
    public GameObject BallObject;
    public GameObject GreenStarObject;
    public GameObject BlueBalloonObject;
    public GameObject RedFlowerObject;
    public GameObject PizzaObject;
    public GameObject BananaObject;

    /// <summary>
    /// This is static, so its value outlives the scene. The initializer runs once and nothing in
    /// this class sets it back to 1, so reloading the scene shows the pair it was left on. After
    /// the last Next it stays at 6.
    /// </summary>
    public static int Pair = 1;

    /// <summary>
    /// There is one Animator per item, with small and large kept apart, so each item's IsClick flag
    /// toggles on its own.
    /// </summary>
    public Animator SmallBallAnim;
    public Animator LargeBallAnim;

    public Animator SmallGreenStar;
    public Animator LargeGreenStar;

    /// <summary>
    /// The balloon animators are driven by three exclusive flags, IsFirstClick, IsSecondClick and
    /// IsThirdClick, and not by IsClick.
    /// </summary>
    public Animator SmallBlueBalloon;
    public Animator LargeBlueBalloon;

    public Animator SmallRedFlower;
    public Animator LargeRedFlower;

    public Animator SmallPizzaAnim;
    public Animator LargePizzAnim;

    public Animator SmallBananaAnim;
    public Animator LargeBananaAnim;

    public AudioSource TapSound;
    public AudioSource LevelBtnSound;

    /// <summary>
    /// Only two answer sounds serve all twelve items: every Small handler plays ThisOneIsSmallSound
    /// and every Large handler plays ThisOneIsLargeSound.
    /// </summary>
    public AudioSource ThisOneIsLargeSound;
    public AudioSource ThisOneIsSmallSound;

    // Start is called before the first frame update
    void Start()
    {

    }

    /// <summary>
    /// Clears the three LevelScene flags and loads MainScene; Pair is not reset here.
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
        // Every branch sets all six parents, so the example shown before is hidden in the same
        // frame that Pair changes.
        if(Pair == 1)
        {
            BallObject.gameObject.SetActive(true);
            GreenStarObject.gameObject.SetActive(false);
            BlueBalloonObject.gameObject.SetActive(false);
            RedFlowerObject.gameObject.SetActive(false);
            PizzaObject.gameObject.SetActive(false);
            BananaObject.gameObject.SetActive(false);
        }
        else if (Pair == 2)
        {
            BallObject.gameObject.SetActive(false);
            GreenStarObject.gameObject.SetActive(true);
            BlueBalloonObject.gameObject.SetActive(false);
            RedFlowerObject.gameObject.SetActive(false);
            PizzaObject.gameObject.SetActive(false);
            BananaObject.gameObject.SetActive(false);
        }
        else if (Pair == 3)
        {
            BallObject.gameObject.SetActive(false);
            GreenStarObject.gameObject.SetActive(false);
            BlueBalloonObject.gameObject.SetActive(true);
            RedFlowerObject.gameObject.SetActive(false);
            PizzaObject.gameObject.SetActive(false);
            BananaObject.gameObject.SetActive(false);
        }
        else if (Pair == 4)
        {
            BallObject.gameObject.SetActive(false);
            GreenStarObject.gameObject.SetActive(false);
            BlueBalloonObject.gameObject.SetActive(false);
            RedFlowerObject.gameObject.SetActive(true);
            PizzaObject.gameObject.SetActive(false);
            BananaObject.gameObject.SetActive(false);
        }
        else if (Pair == 5)
        {
            BallObject.gameObject.SetActive(false);
            GreenStarObject.gameObject.SetActive(false);
            BlueBalloonObject.gameObject.SetActive(false);
            RedFlowerObject.gameObject.SetActive(false);
            PizzaObject.gameObject.SetActive(true);
            BananaObject.gameObject.SetActive(false);
        }
        else
        {
            // This branch covers 6 and any other value of Pair.
            BallObject.gameObject.SetActive(false);
            GreenStarObject.gameObject.SetActive(false);
            BlueBalloonObject.gameObject.SetActive(false);
            RedFlowerObject.gameObject.SetActive(false);
            PizzaObject.gameObject.SetActive(false);
            BananaObject.gameObject.SetActive(true);
        }
    }
    /// <summary>
    /// Example: from Pair 5, a click gives 6 and the next Update shows the banana; another click at
    /// 6 loads SizeTestScene.
    /// </summary>
    public void NextBtnClick()
    {
        if (MainScene.IsSoundOn == true)
            TapSound.Play();

        // At 6 the scene changes and Pair is not incremented.
        if (Pair == 6)
        {
            SceneManager.LoadScene("SizeTestScene");
            return;
        }

        // Pair only grows, and nothing in this class decreases it, so there is no way back to an
        // earlier example within this scene.
        Pair++;
    }

    /// <summary>
    /// Toggles the item's IsClick flag: the first click sets it true, the next sets it false, and
    /// so on, and the sound plays on every click whatever the flag was. The other IsClick handlers
    /// below work the same way on their own animators.
    /// </summary>
    public void LargeBallClick()
    {
        if (MainScene.IsSoundOn == true)
            ThisOneIsLargeSound.Play();

        if (LargeBallAnim.GetBool("IsClick") == true)
        {
            LargeBallAnim.SetBool("IsClick", false);
        }
        else
        {
            LargeBallAnim.SetBool("IsClick", true);
        }
    }
    public void SmallBallClick()
    {
        if (MainScene.IsSoundOn == true)
            ThisOneIsSmallSound.Play();

        if (SmallBallAnim.GetBool("IsClick") == true)
        {
            SmallBallAnim.SetBool("IsClick", false);
        }
        else
        {
            SmallBallAnim.SetBool("IsClick", true);
        }
    }

    public void LargeGreenStarClick()
    {
        if (MainScene.IsSoundOn == true)
            ThisOneIsLargeSound.Play();

        if (LargeGreenStar.GetBool("IsClick") == true)
        {
            LargeGreenStar.SetBool("IsClick", false);
        }
        else
        {
            LargeGreenStar.SetBool("IsClick", true);
        }
    }
    public void SmallGreenStarClick()
    {
        if (MainScene.IsSoundOn == true)
            ThisOneIsSmallSound.Play();

        if (SmallGreenStar.GetBool("IsClick") == true)
        {
            SmallGreenStar.SetBool("IsClick", false);
        }
        else
        {
            SmallGreenStar.SetBool("IsClick", true);
        }
    }

    /// <summary>
    /// Each of the three small-balloon buttons sets its own flag true and the other two false, so
    /// exactly one of the three is true after any of them runs; clicking the same button twice
    /// leaves the same state instead of toggling it.
    /// </summary>
    public void SmallBallon1Click()
    {
        if (MainScene.IsSoundOn == true)
            ThisOneIsSmallSound.Play();

        // Setting all three flags on every click keeps them exclusive; setting only the chosen one
        // would leave an earlier choice true as well.
        SmallBlueBalloon.SetBool("IsFirstClick", true);
        SmallBlueBalloon.SetBool("IsSecondClick", false);
        SmallBlueBalloon.SetBool("IsThirdClick", false);
    }
    public void SmallBallon2Click()
    {
        if (MainScene.IsSoundOn == true)
            ThisOneIsSmallSound.Play();

        SmallBlueBalloon.SetBool("IsFirstClick", false);
        SmallBlueBalloon.SetBool("IsSecondClick", true);
        SmallBlueBalloon.SetBool("IsThirdClick", false);
    }
    public void SmallBallon3Click()
    {
        if (MainScene.IsSoundOn == true)
            ThisOneIsSmallSound.Play();

        SmallBlueBalloon.SetBool("IsFirstClick", false);
        SmallBlueBalloon.SetBool("IsSecondClick", false);
        SmallBlueBalloon.SetBool("IsThirdClick", true);
    }
    /// <summary>
    /// Same three-way selection for the large balloon, on LargeBlueBalloon, whose flags are
    /// separate from the small balloon's.
    /// </summary>
    public void LargeBallon1Click()
    {
        if (MainScene.IsSoundOn == true)
            ThisOneIsLargeSound.Play();

        LargeBlueBalloon.SetBool("IsFirstClick", true);
        LargeBlueBalloon.SetBool("IsSecondClick", false);
        LargeBlueBalloon.SetBool("IsThirdClick", false);
    }
    public void LargeBallon2Click()
    {
        if (MainScene.IsSoundOn == true)
            ThisOneIsLargeSound.Play();

        LargeBlueBalloon.SetBool("IsFirstClick", false);
        LargeBlueBalloon.SetBool("IsSecondClick", true);
        LargeBlueBalloon.SetBool("IsThirdClick", false);
    }
    public void LargeBallon3Click()
    {
        if (MainScene.IsSoundOn == true)
            ThisOneIsLargeSound.Play();

        LargeBlueBalloon.SetBool("IsFirstClick", false);
        LargeBlueBalloon.SetBool("IsSecondClick", false);
        LargeBlueBalloon.SetBool("IsThirdClick", true);
    }

    /// <summary>
    /// The flower pair, shown at Pair 4, toggles IsClick like the ball does; clicks on the small
    /// and the large flower never affect each other's flag.
    /// </summary>
    public void SmallRedFlowerClick()
    {
        if (MainScene.IsSoundOn == true)
            ThisOneIsSmallSound.Play();

        if (SmallRedFlower.GetBool("IsClick") == true)
        {
            SmallRedFlower.SetBool("IsClick", false);
        }
        else
        {
            SmallRedFlower.SetBool("IsClick", true);
        }
    }
    public void LargeRedFlowerClick()
    {
        if (MainScene.IsSoundOn == true)
            ThisOneIsLargeSound.Play();

        if (LargeRedFlower.GetBool("IsClick") == true)
        {
            LargeRedFlower.SetBool("IsClick", false);
        }
        else
        {
            LargeRedFlower.SetBool("IsClick", true);
        }
    }

    public void LargePizzaClick()
    {
        if (MainScene.IsSoundOn == true)
            ThisOneIsLargeSound.Play();

        if (LargePizzAnim.GetBool("IsClick") == true)
        {
            LargePizzAnim.SetBool("IsClick", false);
        }
        else
        {
            LargePizzAnim.SetBool("IsClick", true);
        }
    }
    public void SmallPizzaClick()
    {
        if (MainScene.IsSoundOn == true)
            ThisOneIsSmallSound.Play();

        if (SmallPizzaAnim.GetBool("IsClick") == true)
        {
            SmallPizzaAnim.SetBool("IsClick", false);
        }
        else
        {
            SmallPizzaAnim.SetBool("IsClick", true);
        }
    }

    public void LargeBananaClick()
    {
        if (MainScene.IsSoundOn == true)
            ThisOneIsLargeSound.Play();

        if (LargeBananaAnim.GetBool("IsClick") == true)
        {
            LargeBananaAnim.SetBool("IsClick", false);
        }
        else
        {
            LargeBananaAnim.SetBool("IsClick", true);
        }
    }
    public void SmallBananaClick()
    {
        if (MainScene.IsSoundOn == true)
            ThisOneIsSmallSound.Play();

        if (SmallBananaAnim.GetBool("IsClick") == true)
        {
            SmallBananaAnim.SetBool("IsClick", false);
        }
        else
        {
            SmallBananaAnim.SetBool("IsClick", true);
        }
    }
}
