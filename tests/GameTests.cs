using System;
using System.IO;
using System.Linq;
using System.Reflection;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The scripts keep their state in static fields.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test plays the game through the example's scene table and frame loop, taps buttons by
/// name as the example does, and checks what the scripts set.
/// </summary>
public class GameTests
{
    readonly StringWriter output = new StringWriter();

    public GameTests()
    {
        // Console output goes here for the whole test, so sound, scene and screen lines can be
        // matched as text.
        Console.SetOut(output);
        // Static fields survive from test to test, so each test starts with sound on, no level
        // flag set, every IsWin false and the size lesson on pair 1.
        MainScene.IsSoundOn = true;
        LevelScene.IsColorLevel = LevelScene.IsShapeLevel = LevelScene.IsSizeLevel = false;
        ColorTest.IsWin = ShapeTest.IsWin = TestScene.IsWin = false;
        SizeScene.Pair = 1;
        // Every public static field of ShapeScene is set to false, which holds only while all of
        // them are bool.
        foreach (FieldInfo seen in typeof(ShapeScene).GetFields(BindingFlags.Public | BindingFlags.Static))
        {
            seen.SetValue(null, false);
        }
    }

    /// <summary>Starts the game, which keeps the music, then goes to the scene and runs a second.</summary>
    void Open(string scene)
    {
        Game.Open("StartScene");
        Game.Play("");
        // Engine.Load builds the scene at once, not at the end of a frame as
        // SceneManager.LoadScene would.
        Engine.Load(scene);
        // This drops what the start screen printed, so the test sees only the scene's own output.
        Said();
        Game.Play("");
    }

    /// <summary>What was printed since the last call.</summary>
    string Said()
    {
        string said = output.ToString();
        // Clearing the builder empties the writer, so the next call starts fresh.
        output.GetStringBuilder().Clear();
        return said;
    }

    static T Script<T>()
    {
        // This gives null when no enabled script of that type sits on an active object, and it
        // throws when there are two.
        return Engine.Scripts.OfType<T>().SingleOrDefault();
    }

    static T Field<T>(object script, string name)
    {
        // Private fields are read too; a misspelt name gives a null FieldInfo and so a
        // NullReferenceException rather than a failed assertion.
        return (T)script.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
            .GetValue(script);
    }

    static void Frames(int count)
    {
        for (int frame = 0; frame < count; frame++)
        {
            Engine.Frame();
        }
    }

    /// <summary>Of the animator's bools named, only the one set is true.</summary>
    static void AssertOnly(Animator animator, string set, params string[] names)
    {
        // For example, setting Goto2nd with Goto1st, Goto2nd and Goto3rd requires false, true and
        // false; a set name that is not in the list requires every bool to be false.
        Assert.All(names, name => Assert.Equal(name == set, animator.GetBool(name)));
    }

    [Fact]
    public void StartScreenPlaysMusicKeepsItAndOpensTheMenuOnceLoaded()
    {
        Game.Open("StartScene");
        StartLoading start = Script<StartLoading>();
        // Held just under full, the loader must not leave the start screen within five frames.
        start.LoadingImage.fillAmount = 0.99f;
        Frames(5);
        Assert.True(start.BGsound.isPlaying);
        Assert.Null(Script<MainScene>());

        start.LoadingImage.fillAmount = 1;
        // Once the bar is full, one frame is enough, because the load queued during it runs at the
        // frame's end.
        Engine.Frame();
        Assert.Null(Script<StartLoading>());
        Assert.NotNull(Script<MainScene>());
        // The music's object survives the load because it was kept.
        Assert.Contains(start.BGsound.gameObject, Engine.Objects);
    }

    [Fact]
    public void SoundSwitchMutesTheMusicAndSilencesTheClicks()
    {
        Game.Open("StartScene");
        Game.Play("");
        MainScene menu = Script<MainScene>();
        AudioSource music = GameObject.FindGameObjectWithTag("BGSound").GetComponent<AudioSource>();

        // Turning sound off still plays the click, so the click comes before the mute.
        Game.Play("SoundBtnClick");
        Assert.Contains("sound: CLickSound", Said());
        Assert.Same(menu.SoundOffBtnImg, menu.SoundBtnImg.sprite);
        Assert.True(music.mute);
        // Another button checks whether clicks are now silent.
        Game.Play("MoreGameBtn");
        Assert.DoesNotContain("sound:", Said());

        // Turning sound back on plays no click, but the next button's click is heard again.
        Game.Play("SoundBtnClick");
        Assert.DoesNotContain("sound:", Said());
        Assert.Same(menu.SoundOnBtnImg, menu.SoundBtnImg.sprite);
        Assert.False(music.mute);
        Game.Play("MoreGameBtn");
        Assert.Contains("sound: CLickSound", Said());
    }

    [Fact]
    public void EscapeOnTheMenuQuits()
    {
        Game.Open("StartScene");
        Game.Play("");
        Assert.False(Engine.Quit);
        Game.Play("Escape");
        Assert.True(Engine.Quit);
    }

    [Fact]
    public void PlayWithNoLevelChosenLoadsThenOpensTheLevelChooser()
    {
        Game.Open("StartScene");
        Game.Play("");
        Said();
        Game.Play("PlayBtnClick");
        string said = Said();
        Assert.Contains("sound: LevelSound", said);
        // The loading screen must come first: with LoadingScene at index 40 and LevelScene at 120,
        // 40 lies in 0..120; if either is missing, IndexOf gives -1 and the check fails.
        Assert.InRange(said.IndexOf("scene: LoadingScene"), 0, said.IndexOf("scene: LevelScene"));
        Assert.NotNull(Script<LevelScene>());
    }

    [Fact]
    public void LevelChooserWalksItsLayoutsAndEachLevelButtonOpensItsLesson()
    {
        Open("LevelScene");
        LevelScene level = Script<LevelScene>();
        string[] gotos = { "Goto1st", "Goto2nd", "Goto3rd" };
        // Four Next taps walk the three layouts and come back to the first; each string names the
        // buttons at the left, middle and right places.
        foreach (string layout in new[] { "Size Color Shape", "Shape Size Color", "Color Shape Size", "Size Color Shape" })
        {
            Game.Play("NextBtnClick");
            string[] order = layout.Split(' ');
            for (int place = 0; place < 3; place++)
            {
                Button button = Field<Button>(level, order[place]);
                // Only the middle button is live: interactable, animated, its caption shown and
                // its animator on Goto2nd; the side buttons hold Goto1st and Goto3rd.
                Assert.Equal(place == 1, button.interactable);
                Assert.Equal(place == 1 ? Button.Transition.Animation : Button.Transition.ColorTint, button.transition);
                Assert.Equal(place == 1, Field<GameObject>(level, order[place] + "Text").activeSelf);
                AssertOnly(Field<Animator>(level, order[place] + "Btn"), gotos[place], gotos);
            }
        }

        foreach (string name in new[] { "Color", "Shape", "Size" })
        {
            // Each level gets a fresh chooser, so one level's loading does not leak into the next.
            Open("LevelScene");
            // Here the tap is followed by frames run by hand, so the level flags and the timing of
            // the load can both be checked.
            Game.Tap(name + "BtnCLick");
            Assert.Equal(new[] { name == "Color", name == "Shape", name == "Size" },
                new[] { LevelScene.IsColorLevel, LevelScene.IsShapeLevel, LevelScene.IsSizeLevel });
            // After half a second the chooser is still up; after another half, a second in all,
            // the lesson has loaded.
            Frames(30);
            Assert.NotNull(Script<LevelScene>());
            Frames(30);
            string said = Said();
            Assert.Contains("sound: " + name + "Sound", said);
            // A screen line is an object's name followed by its components' text, so these check
            // that the loading screen's sprites belong to the chosen level.
            Assert.Contains("BGImage sprite=" + name + "LevelBGImage", said);
            Assert.Contains("LoadingTextImage sprite=" + name + "LevelLoadingTextImage", said);
            Assert.Contains("LoadingImage sprite=" + name + "LevelLoadingImage", said);
            Assert.Contains("scene: " + name + "Scene", said);
        }
    }

    /// <summary>
    /// Walks a lesson's four topics, three pages each, with Next: only the topic's groups, page
    /// and name show, and the quiz button replaces Next once the twelfth page is shown.
    /// </summary>
    static void WalkLesson(MonoBehaviour lesson, string[] topics, string page, string name, params string[] groups)
    {
        // The first page shows on arrival, so Next is tapped for every page except topic 0, page
        // 1: eleven taps for twelve pages.
        for (int topic = 0; topic < 4; topic++)
        {
            for (int shown = 1; shown <= 3; shown++)
            {
                if (topic + shown > 1)
                {
                    Game.Play("NextBtnClick");
                }
                for (int other = 0; other < 4; other++)
                {
                    Assert.All(groups, group => Assert.Equal(other == topic, Field<GameObject>(lesson, topics[other] + group).activeSelf));
                }
                for (int other = 1; other <= 3; other++)
                {
                    // The page field's name comes from the format; for example, {0}{1}Object with
                    // Blue and 2 gives Blue2Object, and only the page being shown may be active.
                    Assert.Equal(other == shown, Field<GameObject>(lesson, string.Format(page, topics[topic], other)).activeSelf);
                }
                // For example, on Blue with the name Color, ColorNameImage must show the sprite
                // held in BlueColorText.
                Assert.Same(Field<Sprite>(lesson, topics[topic] + name + "Text"), Field<Image>(lesson, name + "NameImage").sprite);
                // Only on topic 3, page 3 does the quiz button show, and there Next is hidden.
                Assert.Equal(topic == 3 && shown == 3, Field<GameObject>(lesson, "TestSceneBtn").activeSelf);
                Assert.NotEqual(topic == 3 && shown == 3, Field<GameObject>(lesson, "NextObjectBtn").activeSelf);
            }
        }
    }

    [Fact]
    public void ColourLessonWalksTwelvePagesThenOffersTheQuiz()
    {
        Open("ColorScene");
        ColorScript lesson = Script<ColorScript>();
        WalkLesson(lesson, new[] { "Red", "Blue", "Yellow", "Green" }, "{0}{1}Object", "Color", "Objects");

        // Tapping a colour jumps from the last page straight to that topic's first page.
        Game.Play("BlueBtnClick");
        Assert.True(lesson.BlueObjects.activeSelf && lesson.Blue1Object.activeSelf);
        Assert.False(lesson.GreenObjects.activeSelf || lesson.Blue3Object.activeSelf);
        AssertOnly(lesson.ColorBtnCircleAnim, "BlueColorClick", "RedColorClick", "BlueColorClick", "YellowColorClick", "GreenColorClick");

        // The flag is set by hand to check that going to the quiz clears it.
        LevelScene.IsColorLevel = true;
        Game.Play("NextTestSceneBtnClick");
        Assert.False(LevelScene.IsColorLevel);
        Assert.Contains("scene: ColorTestScene", Said());
    }

    [Fact]
    public void ColourLessonFlowerInsectAndBalloonTaps()
    {
        Open("ColorScene");
        ColorScript lesson = Script<ColorScript>();
        Animator flower = lesson.RedColor1Obj.GetComponent<Animator>();
        Rigidbody2D insect = lesson.RedFlowerInsect.GetComponent<Rigidbody2D>();

        // The flower tap also makes the insect kinematic; the insect's own tap then undoes that,
        // stops its animator and shows InsectDownImg.
        Game.Play("Red1FlowerClick");
        Assert.True(flower.GetBool("IsFlowerClick"));
        Assert.True(insect.isKinematic);
        Game.Play("RedColorFlowerInsectClick");
        Assert.False(insect.isKinematic);
        Assert.False(lesson.RedFlowerInsectAnim.enabled);
        Assert.Same(lesson.InsectDownImg, lesson.RedFlowerInsect.GetComponent<Image>().sprite);
        // A second flower tap turns the flower's bool back off and restarts the insect's
        // animation.
        Game.Play("Red1FlowerClick");
        Assert.False(flower.GetBool("IsFlowerClick"));
        Assert.True(lesson.RedFlowerInsectAnim.enabled);

        string[] balloons = { "FirstClick", "SecondClick", "ThirdClick" };
        // Each balloon tap leaves only its own bool set on the shared animator.
        for (int balloon = 0; balloon < 3; balloon++)
        {
            Game.Play("Ballon" + (balloon + 1) + "Click");
            AssertOnly(lesson.RedObject2Anim, balloons[balloon], balloons);
        }
    }

    [Fact]
    public void HoveringOnTheYellowObjectSetsIsRover()
    {
        Open("ColorScene");
        Game.Play("OnMouseOver");
        Assert.True(Script<ColorScript>().Yellow1Object.GetComponent<Animator>().GetBool("IsRover"));
    }

    /// <summary>
    /// Checks that the question asks for its target, that a wrong pick gives the sad face and
    /// leaves the pair, and that the right pick gives the happy face and the star and hides the
    /// wrong object for good; then taps Next.
    /// </summary>
    void Answer(MonoBehaviour quiz, string asked, string right, string rightTap, string wrong, string wrongTap)
    {
        // Said() also clears the output, so the next Answer call sees only what followed this one.
        Assert.Contains("sound: WhichOneIs" + asked + "Sound", Said());
        // GetFields with no flags gives public fields only; each one ending in Text is read as a
        // GameObject, and only the asked one may be active.
        Assert.All(quiz.GetType().GetFields().Where(f => f.Name.EndsWith("Text")),
            text => Assert.Equal(text.Name == asked + "Text", Field<GameObject>(quiz, text.Name).activeSelf));
        Image face = Field<Image>(quiz, "CharacterImage");
        GameObject rightObject = Field<GameObject>(quiz, right);
        GameObject wrongObject = Field<GameObject>(quiz, wrong);

        // The wrong pick comes first, so the pair is seen still whole before the right pick hides
        // the wrong object.
        Game.Play(wrongTap);
        Assert.Same(Field<Sprite>(quiz, "SadFace"), face.sprite);
        Assert.True(wrongObject.GetComponent<Animator>().GetBool("IsClick"));
        Assert.True(wrongObject.activeSelf && rightObject.activeSelf);

        Game.Play(rightTap);
        Assert.Same(Field<Sprite>(quiz, "HappyFace"), face.sprite);
        Assert.True(Field<GameObject>(quiz, "BackStar").activeSelf);
        Assert.False(Field<GameObject>(quiz, "QuestionMark").activeSelf);
        Assert.True(rightObject.activeSelf);
        Assert.False(wrongObject.activeSelf);
        // Next moves on to the following question, whose sound the next Answer call checks.
        Game.Play("NextBtnClick");
    }

    [Fact]
    public void ColourQuizAsksSixColoursThenReturnsToTheMenu()
    {
        Open("ColorTestScene");
        ColorTest quiz = Script<ColorTest>();
        // Two taps on the same object leave its IsClick false, whereas one tap in Answer leaves it
        // true.
        Game.Play("Object1BlueClick");
        Game.Play("Object1BlueClick");
        Assert.False(quiz.Object1Blue.GetComponent<Animator>().GetBool("IsClick"));
        Game.Play("");

        // Each entry gives the asked colour, the right object and the wrong object; for example,
        // Red 1Red 1Blue asks for red, with Object1Red (tapped by Object1RedClick) right and
        // Object1Blue wrong.
        string[] questions = { "Red 1Red 1Blue", "Yellow 2Yellow 2Green", "Red 3Red 3Yellow", "Blue 4Blue 4Green",
            "Red 5Red 5Green", "Green 6Green 6Blue" };
        foreach (string[] q in questions.Select(q => q.Split(' ')))
        {
            Answer(quiz, q[0], "Object" + q[1], "Object" + q[1] + "Click", "Object" + q[2], "Object" + q[2] + "Click");
        }
        // The sixth Next leaves the quiz for the menu.
        Assert.Contains("scene: MainScene", Said());
    }

    [Fact]
    public void ShapeLessonWalksFourShapesThenOffersTheQuiz()
    {
        Open("ShapeScene");
        ShapeScene lesson = Script<ShapeScene>();
        // Shapes have two per-topic groups, Objects and SideBtn, and their pages are named like
        // StarObject2.
        WalkLesson(lesson, new[] { "Triangle", "Star", "Circle", "Square" }, "{0}Object{1}", "Shape", "Objects", "SideBtn");

        // This is hidden by hand so the tap can be seen to show it again.
        lesson.Black2Image2.SetActive(false);
        Game.Play("Black2CLick");
        Assert.True(lesson.Black2Image2.activeSelf);
        Assert.True(lesson.CircleObject2InsectEyeAnim.GetBool("IsClick"));
        Assert.True(lesson.CircleObject2Image2Anim.GetBool("IsClick"));
        // Tapping Black3 clears the eye's bool that Black2 set and sets Image3's.
        Game.Play("Black3CLick");
        Assert.False(lesson.CircleObject2InsectEyeAnim.GetBool("IsClick"));
        Assert.True(lesson.CircleObject2Image3Anim.GetBool("IsClick"));

        Game.Play("NextTestSceneBtnClick");
        Assert.Contains("scene: ShapeTest", Said());
    }

    [Fact]
    public void ShapeQuizAsksSixShapes()
    {
        Open("ShapeTest");
        string[] questions = { "Triangle 1Triangle 1Circle", "Star 2Star 2Square", "Triangle 3Triangle 3Star",
            "Circle 4Circle 4Square", "Square 5Square 5Triangle", "Circle 6Circle 6Star" };
        foreach (string[] q in questions.Select(q => q.Split(' ')))
        {
            Answer(Script<ShapeTest>(), q[0], "Object" + q[1], "Object" + q[1] + "Click", "Object" + q[2], "Object" + q[2] + "Click");
        }
        Assert.Contains("scene: MainScene", Said());
    }

    [Fact]
    public void SizeLessonShowsSixPairsThenOpensTheQuiz()
    {
        Open("SizeScene");
        SizeScene lesson = Script<SizeScene>();
        string[] pairs = { "Ball", "GreenStar", "BlueBalloon", "RedFlower", "Pizza", "Banana" };
        for (int pair = 0; pair < 6; pair++)
        {
            // The first pair shows on arrival; each Next moves on one pair, and only that pair's
            // object is active.
            if (pair > 0)
            {
                Game.Play("NextBtnClick");
            }
            for (int other = 0; other < 6; other++)
            {
                Assert.Equal(other == pair, Field<GameObject>(lesson, pairs[other] + "Object").activeSelf);
            }
        }

        // The large ball's IsClick flips with each tap.
        Game.Play("LargeBallClick");
        Assert.True(lesson.LargeBallAnim.GetBool("IsClick"));
        Game.Play("LargeBallClick");
        Assert.False(lesson.LargeBallAnim.GetBool("IsClick"));
        string[] balloons = { "IsFirstClick", "IsSecondClick", "IsThirdClick" };
        for (int balloon = 0; balloon < 3; balloon++)
        {
            Game.Play("SmallBallon" + (balloon + 1) + "Click");
            AssertOnly(lesson.SmallBlueBalloon, balloons[balloon], balloons);
        }

        // Next on the sixth pair opens the quiz.
        Game.Play("NextBtnClick");
        Assert.Contains("scene: SizeTestScene", Said());
    }

    [Fact]
    public void SizeQuizAsksSixSizes()
    {
        Open("SizeTestScene");
        // Size names follow no single pattern, so each entry spells out the asked size, the right
        // field, the right tap, the wrong field and the wrong tap.
        string[] questions = { "Large LargeBallObject LargeBallClick SmallBallObject SmallBallClick",
            "Small SmallGreenStarObject SmallGreenStarClick LargeGreenStarObject LargeGreenStarClick",
            "Large LargeBlueBalloonObject LargeBalloonClick SmallBlueBalloonObject SmallBalloonClick",
            "Large LargeRedFlowerObject LargeFlowerClick SmallRedFlowerObject SmallFlowerClick",
            "Small SmallPizzaObject SmallPizzaClick LargePizzaObject LargePizzaClick",
            "Small SmallBananaObject SmallBananaClick LargeBananaObject LargeBananaClick" };
        foreach (string[] q in questions.Select(q => q.Split(' ')))
        {
            Answer(Script<TestScene>(), q[0], q[1], q[2], q[3], q[4]);
        }
        Assert.Contains("scene: MainScene", Said());
    }

    [Fact]
    public void HomeFromEveryLessonAndQuizClearsTheLevelAndOpensTheMenu()
    {
        foreach (string scene in new[] { "ColorScene", "ColorTestScene", "ShapeScene", "ShapeTest", "SizeScene", "SizeTestScene" })
        {
            Open(scene);
            // All three flags are set so the Home tap can be seen to clear every one of them.
            LevelScene.IsColorLevel = LevelScene.IsShapeLevel = LevelScene.IsSizeLevel = true;
            Game.Play("HomeBtnClick");
            Assert.False(LevelScene.IsColorLevel || LevelScene.IsShapeLevel || LevelScene.IsSizeLevel);
            string said = Said();
            Assert.Contains("sound: LevelBtnSound", said);
            Assert.Contains("scene: MainScene", said);
        }
    }

    [Fact]
    public void WithSoundOffALessonAndAQuizPlayNoSound()
    {
        // This is set before Open, so the scene starts with sound already off.
        MainScene.IsSoundOn = false;
        Open("ShapeScene");
        // Three Next taps go from Triangle page 1 to Star page 1, where StarObject1 can be tapped,
        // and the last tap goes on to the quiz.
        foreach (string tap in new[] { "NextBtnClick", "NextBtnClick", "NextBtnClick", "StarObject1Click", "NextTestSceneBtnClick" })
        {
            Game.Play(tap);
        }
        // The output is read without clearing, so the final check covers the lesson as well as the
        // quiz.
        Assert.Contains("scene: ShapeTest", output.ToString());
        // A wrong pick, the right pick, Next and Home cover the quiz's sound paths.
        foreach (string tap in new[] { "Object1CircleClick", "Object1TriangleClick", "NextBtnClick", "HomeBtnClick" })
        {
            Game.Play(tap);
        }
        Assert.DoesNotContain("sound:", Said());
    }

    [Fact]
    public void BannerLoadsWithTheMenuAndIsDestroyedOnRequestOrWhenTheMenuGoesAsIsTheInterstitial()
    {
        Game.Open("StartScene");
        Engine.Frame();
        Game.Play("DestroyBanner");
        Assert.Contains("HandleAdLoaded event received", Said());

        BannerView banner = Field<BannerView>(Script<AdBannaer>(), "bannerView");
        Assert.True(banner.IsLoaded());
        Game.Play("DestroyBanner");
        Assert.False(banner.IsLoaded());

        // A fresh start makes the menu build a new banner; tapping Play there must leave both it
        // and the interstitial unloaded.
        Game.Open("StartScene");
        Game.Play("");
        banner = Field<BannerView>(Script<AdBannaer>(), "bannerView");
        InterstitialAd interstitial = Field<InterstitialAd>(Script<GoogleMobileAdsDemoScript>(), "interstitial");
        Game.Play("PlayBtnClick");
        Assert.False(banner.IsLoaded() || interstitial.IsLoaded());
    }

    [Fact]
    public void FullScreenAdShowsTheRewardedVideoOnceAndReloadsOrSaysNothingIsReady()
    {
        Open("MainScene");
        Game.Play("ShowFullScreenAd");
        string said = Said();
        // Exactly one reward line means the video was shown once, and the interstitial was not
        // shown at all.
        Assert.Single(said.Split('\n'), line => line.StartsWith("HandleRewardBasedVideoRewarded event received for 1 coins"));
        Assert.DoesNotContain("HandleInterstitialOpened", said);
        Assert.Contains("HandleRewardBasedVideoLoaded event received", said);
        // After showing, the video has loaded again, and the interstitial is still loaded.
        Assert.True(RewardBasedVideoAd.Instance.IsLoaded());
        Assert.True(Field<InterstitialAd>(Script<GoogleMobileAdsDemoScript>(), "interstitial").IsLoaded());

        // This static switch makes ad loads fail; finally turns it back off even if a step throws,
        // so later tests load normally.
        AdView.FailLoads = true;
        try
        {
            Game.Open("StartScene");
            Game.Play("");
            Game.Play("ShowFullScreenAd");
            Game.Play("ShowVideoAd");
            said = Said();
        }
        finally
        {
            AdView.FailLoads = false;
        }
        // Each ad type reports its failure, and both show requests answer that nothing is ready.
        Assert.Contains("HandleFailedToReceiveAd event received with message: No fill", said);
        Assert.Contains("HandleInterstitialFailedToLoad event received with message: No fill", said);
        Assert.Contains("HandleRewardBasedVideoFailedToLoad event received with message: No fill", said);
        Assert.Contains("Interstitial is not ready yet", said);
        Assert.Contains("Reward based video ad is not ready yet", said);
    }

    [Fact]
    public void AnUnknownNameChangesNothing()
    {
        Open("SizeScene");
        Game.Play("NoSuchButton");
        Assert.Contains("unknown: NoSuchButton", Said());
        // Pair still holds the 1 the constructor set, so the unknown name moved nothing.
        Assert.Equal(1, SizeScene.Pair);
    }
}
