/*
 * Runs a size quiz over six questions, each showing one pair of objects of which the player must
 * tap the large or the small one. Update, every frame, shows the matching text label for the
 * current question, activates that question's pair, hides the other five pairs and plays the
 * spoken prompt once when sound is on. A correct tap sets IsWin, shows the happy face and BackStar
 * and hides the other object of the pair, while a wrong tap shows the sad face and toggles the
 * tapped object's IsClick animator flag. NextBtnClick clears that per-question state and advances
 * the question, loading MainScene after the sixth, and HomeBtnClick leaves at once.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Runs one six-question round. The current question (1 to 6) picks which pair Update shows;
/// prompt stays 1 until that question's spoken prompt has played.
/// </summary>
public class TestScene : MonoBehaviour
{
	public GameObject LargeText;
	public GameObject SmallText;
	/// <summary>
	/// Only NextBtnClick changes this, by adding one, so it runs 1 to 6 within one instance.
	/// </summary>
	private int question = 1;
	/// <summary>
	/// Update raises this from 1 to 2 right after playing a prompt, and the prompt only plays while
	/// it is 1, so each question's prompt plays on a single frame and not every frame.
	/// </summary>
	private int prompt = 1;
	public GameObject SmallBallObject;
	public GameObject LargeBallObject;
	public GameObject SmallGreenStarObject;
	public GameObject LargeGreenStarObject;
	public GameObject SmallBlueBalloonObject;
	public GameObject LargeBlueBalloonObject;
	public GameObject SmallRedFlowerObject;
	public GameObject LargeRedFlowerObject;
	public GameObject SmallPizzaObject;
	public GameObject LargePizzaObject;
	public GameObject SmallBananaObject;
	public GameObject LargeBananaObject;
	public GameObject BackStar;
	public GameObject QuestionMark;
	/// <summary>
	/// Static, so it is read and written through the class rather than one instance; true from a
	/// correct tap until NextBtnClick.
	/// </summary>
	public static bool IsWin;
	public Image CharacterImage;
	/// <summary>
	/// HappyFace is the resting face, restored by NextBtnClick, and also shown on a correct tap;
	/// SadFace is shown on a wrong tap.
	/// </summary>
	public Sprite HappyFace;
	public Sprite SadFace;

	/// <summary>
	/// Every Play call on these sources is made only while MainScene.IsSoundOn is true.
	/// </summary>
	public AudioSource TapSound;
	public AudioSource LevelBtnSound;
	public AudioSource WhichOneIsLargeSound;
	public AudioSource ThisOneIsLargeSound;
	public AudioSource WhichOneIsSmallSound;
	public AudioSource ThisOneIsSmallSound;

	// Start is called before the first frame update
	void Start()
	{
		// Makes the first Update play question 1's prompt; BackStar stays hidden until a correct
		// tap shows it.
		prompt = 1;
		BackStar.gameObject.SetActive(false);
	}

	/// <summary>
	/// Resets the scene for the next pair and moves the question on.
	/// </summary>
	public void NextBtnClick()
	{
		if (MainScene.IsSoundOn == true)
		{
			// Reset only inside the sound branch; with sound off Update never raises prompt, so it
			// is still 1.
			prompt = 1;
			TapSound.Play();
		}
		// Every pair's IsClick flag is cleared, not just the current pair's, because either object
		// of a pair may have been left true by a tap.
		SmallBallObject.GetComponent<Animator>().SetBool("IsClick", false);
		LargeBallObject.GetComponent<Animator>().SetBool("IsClick", false);
		SmallGreenStarObject.GetComponent<Animator>().SetBool("IsClick", false);
		LargeGreenStarObject.GetComponent<Animator>().SetBool("IsClick", false);
		SmallBlueBalloonObject.GetComponent<Animator>().SetBool("IsClick", false);
		LargeBlueBalloonObject.GetComponent<Animator>().SetBool("IsClick", false);
		SmallRedFlowerObject.GetComponent<Animator>().SetBool("IsClick", false);
		LargeRedFlowerObject.GetComponent<Animator>().SetBool("IsClick", false);
		SmallPizzaObject.GetComponent<Animator>().SetBool("IsClick", false);
		LargePizzaObject.GetComponent<Animator>().SetBool("IsClick", false);
		SmallBananaObject.GetComponent<Animator>().SetBool("IsClick", false);
		LargeBananaObject.GetComponent<Animator>().SetBool("IsClick", false);
		QuestionMark.gameObject.SetActive(true);
		BackStar.gameObject.SetActive(false);
		// Clearing IsWin lets the next Update activate the new pair in full.
		CharacterImage.sprite = HappyFace;
		IsWin = false;
		// Example: from question 5 a tap moves to 6, where Update shows the banana pair; a tap at
		// 6 loads MainScene and question is not raised.
		if (question == 6)
		{
			SceneManager.LoadScene("MainScene"); 
		}
		else
		{
			question++;
		}
	}

	/// <summary>
	/// Leaves the quiz for MainScene, playing the level button sound when sound is on.
	/// </summary>
	public void HomeBtnClick()
	{
		if (MainScene.IsSoundOn == true)
		{
			LevelBtnSound.Play();
		}
		// All three LevelScene flags are cleared before the scene change.
		LevelScene.IsSizeLevel = false;
		LevelScene.IsColorLevel = false;
		LevelScene.IsShapeLevel = false;
		SceneManager.LoadScene("MainScene");
	}

	// Update is called once per frame
	void Update()
	{
		// Each branch sets both text labels and the active state of all twelve objects, so
		// whichever pair was shown before is hidden within one frame of the question changing.
		if (question == 1)
		{
			// Questions 1, 3 and 4 show LargeText and ask for the large object; 2, 5 and 6 show
			// SmallText and ask for the small one.
			LargeText.gameObject.SetActive(true);
			SmallText.gameObject.SetActive(false);
			if(MainScene.IsSoundOn == true && prompt == 1)
			{
				prompt++;
				WhichOneIsLargeSound.Play();
			}
			// While IsWin is false the pair is switched on every frame; once a correct tap sets
			// it, the object that tap hid is not switched back on.
			if(IsWin == false)
			{
				SmallBallObject.gameObject.SetActive(true);
				LargeBallObject.gameObject.SetActive(true);
			}
			SmallGreenStarObject.gameObject.SetActive(false);
			LargeGreenStarObject.gameObject.SetActive(false);
			SmallBlueBalloonObject.gameObject.SetActive(false);
			LargeBlueBalloonObject.gameObject.SetActive(false);
			SmallRedFlowerObject.gameObject.SetActive(false);
			LargeRedFlowerObject.gameObject.SetActive(false);
			SmallPizzaObject.gameObject.SetActive(false);
			LargePizzaObject.gameObject.SetActive(false);
			SmallBananaObject.gameObject.SetActive(false);
			LargeBananaObject.gameObject.SetActive(false);
		}
		else if (question == 2)
		{
			// Question 2 asks for the small object, so SmallGreenStarClick is the winning handler
			// here.
			LargeText.gameObject.SetActive(false);
			SmallText.gameObject.SetActive(true);
			if (MainScene.IsSoundOn == true && prompt == 1)
			{
				prompt++;
				WhichOneIsSmallSound.Play();
			}
			SmallBallObject.gameObject.SetActive(false);
			LargeBallObject.gameObject.SetActive(false);
			if (IsWin == false)
			{
				SmallGreenStarObject.gameObject.SetActive(true);
				LargeGreenStarObject.gameObject.SetActive(true);
			}
			SmallBlueBalloonObject.gameObject.SetActive(false);
			LargeBlueBalloonObject.gameObject.SetActive(false);
			SmallRedFlowerObject.gameObject.SetActive(false);
			LargeRedFlowerObject.gameObject.SetActive(false);
			SmallPizzaObject.gameObject.SetActive(false);
			LargePizzaObject.gameObject.SetActive(false);
			SmallBananaObject.gameObject.SetActive(false);
			LargeBananaObject.gameObject.SetActive(false);
		}

		else if(question == 3)
		{
			// Question 3 asks for the large balloon; LargeBalloonClick is the winning handler.
			LargeText.gameObject.SetActive(true);
			SmallText.gameObject.SetActive(false);
			if (MainScene.IsSoundOn == true && prompt == 1)
			{
				prompt++;
				WhichOneIsLargeSound.Play();
			}
			SmallBallObject.gameObject.SetActive(false);
			LargeBallObject.gameObject.SetActive(false);
			SmallGreenStarObject.gameObject.SetActive(false);
			LargeGreenStarObject.gameObject.SetActive(false);
			if (IsWin == false)
			{
				SmallBlueBalloonObject.gameObject.SetActive(true);
				LargeBlueBalloonObject.gameObject.SetActive(true);
			}
			SmallRedFlowerObject.gameObject.SetActive(false);
			LargeRedFlowerObject.gameObject.SetActive(false);
			SmallPizzaObject.gameObject.SetActive(false);
			LargePizzaObject.gameObject.SetActive(false);
			SmallBananaObject.gameObject.SetActive(false);
			LargeBananaObject.gameObject.SetActive(false);

		}
		else if(question == 4)
		{
			// Question 4 asks for the large flower; LargeFlowerClick is the winning handler.
			LargeText.gameObject.SetActive(true);
			SmallText.gameObject.SetActive(false);

			if (MainScene.IsSoundOn == true && prompt == 1)
			{
				prompt++;
				WhichOneIsLargeSound.Play();
			}
			SmallBallObject.gameObject.SetActive(false);
			LargeBallObject.gameObject.SetActive(false);
			SmallGreenStarObject.gameObject.SetActive(false);
			LargeGreenStarObject.gameObject.SetActive(false);
			SmallBlueBalloonObject.gameObject.SetActive(false);
			LargeBlueBalloonObject.gameObject.SetActive(false);
			if (IsWin == false)
			{
				SmallRedFlowerObject.gameObject.SetActive(true);
				LargeRedFlowerObject.gameObject.SetActive(true);
			}

			SmallPizzaObject.gameObject.SetActive(false);
			LargePizzaObject.gameObject.SetActive(false);
			SmallBananaObject.gameObject.SetActive(false);
			LargeBananaObject.gameObject.SetActive(false);
		}
		else if (question == 5)
		{
			// Question 5 asks for the small pizza; SmallPizzaClick is the winning handler.
			LargeText.gameObject.SetActive(false);
			SmallText.gameObject.SetActive(true);
			if (MainScene.IsSoundOn == true && prompt == 1)
			{
				prompt++;
				WhichOneIsSmallSound.Play();
			}
			SmallBallObject.gameObject.SetActive(false);
			LargeBallObject.gameObject.SetActive(false);
			SmallGreenStarObject.gameObject.SetActive(false);
			LargeGreenStarObject.gameObject.SetActive(false);
			SmallBlueBalloonObject.gameObject.SetActive(false);
			LargeBlueBalloonObject.gameObject.SetActive(false);
			SmallRedFlowerObject.gameObject.SetActive(false);
			LargeRedFlowerObject.gameObject.SetActive(false);
			if (IsWin == false)
			{
				SmallPizzaObject.gameObject.SetActive(true);
				LargePizzaObject.gameObject.SetActive(true);
			}
			SmallBananaObject.gameObject.SetActive(false);
			LargeBananaObject.gameObject.SetActive(false);
		}
		else
		{
			// Question 6, and any other value of question, shows the banana pair.
			LargeText.gameObject.SetActive(false);
			SmallText.gameObject.SetActive(true);
			if (MainScene.IsSoundOn == true && prompt == 1)
			{
				prompt++;
				WhichOneIsSmallSound.Play();
			}
			SmallBallObject.gameObject.SetActive(false);
			LargeBallObject.gameObject.SetActive(false);
			SmallGreenStarObject.gameObject.SetActive(false);
			LargeGreenStarObject.gameObject.SetActive(false);
			SmallBlueBalloonObject.gameObject.SetActive(false);
			LargeBlueBalloonObject.gameObject.SetActive(false);
			SmallRedFlowerObject.gameObject.SetActive(false);
			LargeRedFlowerObject.gameObject.SetActive(false);
			SmallPizzaObject.gameObject.SetActive(false);
			LargePizzaObject.gameObject.SetActive(false);
			if (IsWin == false)
			{
				SmallBananaObject.gameObject.SetActive(true);
				LargeBananaObject.gameObject.SetActive(true);
			}
		}
	}

	/// <summary>
	/// Wrong pick for question 1: IsWin is left as it is, and IsClick flips each tap, so a second
	/// tap sets it back to false.
	/// </summary>
	public void SmallBallClick()
	{
		if (MainScene.IsSoundOn == true)
		{
			ThisOneIsSmallSound.Play();
		}
		CharacterImage.sprite = SadFace;
		if (SmallBallObject.GetComponent<Animator>().GetBool("IsClick") == true)
		{
			SmallBallObject.GetComponent<Animator>().SetBool("IsClick", false);
		}
		else
		{	
			SmallBallObject.GetComponent<Animator>().SetBool("IsClick", true);
		}
	}

	/// <summary>
	/// Correct pick for question 1.
	/// </summary>
	public void LargeBallClick()
	{
		IsWin = true;
		if (MainScene.IsSoundOn == true)
		{
			ThisOneIsLargeSound.Play();
		}
		CharacterImage.sprite = HappyFace;
		QuestionMark.gameObject.SetActive(false);
		BackStar.gameObject.SetActive(true);
		// Hiding the small ball holds because IsWin is already true, so Update no longer
		// reactivates the pair.
		SmallBallObject.gameObject.SetActive(false);
		LargeBallObject.GetComponent<Animator>().SetBool("IsClick", true);
	}

	/// <summary>
	/// Correct pick for question 2.
	/// </summary>
	public void SmallGreenStarClick()
	{
		IsWin = true;
		if (MainScene.IsSoundOn == true)
		{
			ThisOneIsSmallSound.Play();
		}
		CharacterImage.sprite = HappyFace;
		QuestionMark.gameObject.SetActive(false);
		BackStar.gameObject.SetActive(true);
		LargeGreenStarObject.gameObject.SetActive(false);
		SmallGreenStarObject.GetComponent<Animator>().SetBool("IsClick", true);
	}

	/// <summary>
	/// Wrong pick for question 2; IsClick toggles as in SmallBallClick.
	/// </summary>
	public void LargeGreenStarClick()
	{
		CharacterImage.sprite = SadFace;
		if (MainScene.IsSoundOn == true)
		{
			ThisOneIsLargeSound.Play();
		}
		if (LargeGreenStarObject.GetComponent<Animator>().GetBool("IsClick") == true)
		{
			LargeGreenStarObject.GetComponent<Animator>().SetBool("IsClick", false);
		}
		else
		{	
			LargeGreenStarObject.GetComponent<Animator>().SetBool("IsClick", true);
		}
	}
	/// <summary>
	/// Wrong pick for question 3; IsClick toggles on each tap.
	/// </summary>
	public void SmallBalloonClick()
	{
		if (MainScene.IsSoundOn == true)
		{
			ThisOneIsSmallSound.Play();
		}
		CharacterImage.sprite = SadFace;
		if (SmallBlueBalloonObject.GetComponent<Animator>().GetBool("IsClick") == true)
		{
			SmallBlueBalloonObject.GetComponent<Animator>().SetBool("IsClick", false);
		}
		else
		{
			SmallBlueBalloonObject.GetComponent<Animator>().SetBool("IsClick", true);
		}
	}
	/// <summary>
	/// Correct pick for question 3; the small balloon stays hidden until NextBtnClick clears IsWin.
	/// </summary>
	public void LargeBalloonClick()
	{
		if (MainScene.IsSoundOn == true)
		{
			ThisOneIsLargeSound.Play();
		}
		IsWin = true;
		CharacterImage.sprite = HappyFace;
		QuestionMark.gameObject.SetActive(false);
		BackStar.gameObject.SetActive(true);
		SmallBlueBalloonObject.gameObject.SetActive(false);
		LargeBlueBalloonObject.GetComponent<Animator>().SetBool("IsClick", true);
	}
	/// <summary>
	/// Wrong pick for question 4; IsClick toggles on each tap.
	/// </summary>
	public void SmallFlowerClick()
	{
		CharacterImage.sprite = SadFace;
		if (MainScene.IsSoundOn == true)
		{
			ThisOneIsSmallSound.Play();
		}
		if (SmallRedFlowerObject.GetComponent<Animator>().GetBool("IsClick") == true)
		{
			SmallRedFlowerObject.GetComponent<Animator>().SetBool("IsClick", false);
		}
		else
		{	
			SmallRedFlowerObject.GetComponent<Animator>().SetBool("IsClick", true);
		}
	}

	/// <summary>
	/// Correct pick for question 4.
	/// </summary>
	public void LargeFlowerClick()
	{
		IsWin = true;
		if (MainScene.IsSoundOn == true)
		{
			ThisOneIsLargeSound.Play();
		}
		CharacterImage.sprite = HappyFace;
		QuestionMark.gameObject.SetActive(false);
		BackStar.gameObject.SetActive(true);
		SmallRedFlowerObject.gameObject.SetActive(false);
		LargeRedFlowerObject.GetComponent<Animator>().SetBool("IsClick", true);
	}
	/// <summary>
	/// Correct pick for question 5; the large pizza is hidden.
	/// </summary>
	public void SmallPizzaClick()
	{
		IsWin = true;
		if (MainScene.IsSoundOn == true)
		{
			ThisOneIsSmallSound.Play();
		}
		CharacterImage.sprite = HappyFace;
		QuestionMark.gameObject.SetActive(false);
		BackStar.gameObject.SetActive(true);
		LargePizzaObject.gameObject.SetActive(false);
		SmallPizzaObject.GetComponent<Animator>().SetBool("IsClick", true);
	}
	/// <summary>
	/// Wrong pick for question 5; IsClick toggles on each tap.
	/// </summary>
	public void LargePizzaClick()
	{
		CharacterImage.sprite = SadFace;
		if (MainScene.IsSoundOn == true)
		{
			ThisOneIsLargeSound.Play();
		}
		if (LargePizzaObject.GetComponent<Animator>().GetBool("IsClick") == true)
		{
			LargePizzaObject.GetComponent<Animator>().SetBool("IsClick", false);
		}
		else
		{	
			LargePizzaObject.GetComponent<Animator>().SetBool("IsClick", true);
		}
	}
	/// <summary>
	/// Correct pick for question 6; the large banana is hidden.
	/// </summary>
	public void SmallBananaClick()
	{
		if (MainScene.IsSoundOn == true)
		{
			ThisOneIsSmallSound.Play();
		}
		IsWin = true;
		CharacterImage.sprite = HappyFace;
		QuestionMark.gameObject.SetActive(false);
		BackStar.gameObject.SetActive(true);
		LargeBananaObject.gameObject.SetActive(false);
		SmallBananaObject.GetComponent<Animator>().SetBool("IsClick", true);
	}
	/// <summary>
	/// Wrong pick for question 6; IsClick toggles on each tap.
	/// </summary>
	public void LargeBananaClick()
	{
		CharacterImage.sprite = SadFace;
		if (MainScene.IsSoundOn == true)
		{
			ThisOneIsLargeSound.Play();
		}
		if (LargeBananaObject.GetComponent<Animator>().GetBool("IsClick") == true)
		{
			LargeBananaObject.GetComponent<Animator>().SetBool("IsClick", false);
		}
		else
		{	
			LargeBananaObject.GetComponent<Animator>().SetBool("IsClick", true);
		}
	}
}
