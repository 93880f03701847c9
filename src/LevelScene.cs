/*
 * Runs the level-select screen, which rotates three buttons (colour, size, shape) through three
 * slots and records which level is picked. NextBtnClick cycles layout, and Update re-applies that
 * layout every frame. The button sent to Goto2nd is the only interactable one, uses Animation
 * transitions and has its label shown. Each button's Animator gets exactly one of Goto1st, Goto2nd
 * or Goto3rd set to true. Picking a level sets one static flag and, after a short delay, loads
 * LoadingScene, which reads those flags.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class LevelScene : MonoBehaviour
{
    public Button Color;
    public Button Shape;
    public Button Size;
    public Animator ColorBtn;
    public Animator ShapeBtn;
    public Animator SizeBtn;
    /// <summary>
    /// Stays 0 until the first Next tap. Update matches no branch for 0, so the buttons keep the
    /// state the scene was built with. Values 1 to 3 select the slot arrangement.
    /// </summary>
    int layout = 0;
    public GameObject ColorText;
    public GameObject ShapeText;
    public GameObject SizeText;
    /// <summary>
    /// Static, so they survive the scene load. Each level button sets exactly one of them true, and
    /// ColorTest.HomeBtnClick clears all three.
    /// </summary>
    public static bool IsColorLevel = false;
    public static bool IsShapeLevel = false;
    public static bool IsSizeLevel = false;

    //Sound
    public AudioSource ClickSound;
    public AudioSource ColorSound;
    public AudioSource SizeSound;
    public AudioSource ShapeSound;

    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        // Layout 1: Color goes to 2nd and is the only clickable button, Shape goes to 3rd and Size
        // to 1st. The two buttons not in 2nd use ColorTint transitions, so they show their
        // non-interactable tint.
        if (this.layout == 1)
        {
            this.Color.interactable = true;
            this.Shape.interactable = false;
            this.Size.interactable = false;
            this.Color.transition = Button.Transition.Animation;
            this.Shape.transition = Button.Transition.ColorTint;
            this.Size.transition = Button.Transition.ColorTint;
            ColorText.gameObject.SetActive(true);
            ShapeText.gameObject.SetActive(false);
            SizeText.gameObject.SetActive(false);
            ColorBtn.SetBool("Goto2nd", true);
            ColorBtn.SetBool("Goto3rd", false);
            ColorBtn.SetBool("Goto1st", false);
            ShapeBtn.SetBool("Goto3rd", true);
            ShapeBtn.SetBool("Goto1st", false);
            ShapeBtn.SetBool("Goto2nd", false);
            SizeBtn.SetBool("Goto1st", true);
            SizeBtn.SetBool("Goto2nd", false);
            SizeBtn.SetBool("Goto3rd", false);

        }
        else if (this.layout == 2)
        {
            this.Color.interactable = false;
            this.Shape.interactable = false;
            this.Size.interactable = true;
            this.Color.transition = Button.Transition.ColorTint;
            this.Shape.transition = Button.Transition.ColorTint;
            this.Size.transition = Button.Transition.Animation;
            ColorText.gameObject.SetActive(false);
            ShapeText.gameObject.SetActive(false);
            SizeText.gameObject.SetActive(true);
            ColorBtn.SetBool("Goto3rd", true);
            ColorBtn.SetBool("Goto1st", false);
            ColorBtn.SetBool("Goto2nd", false);
            ShapeBtn.SetBool("Goto1st", true);
            ShapeBtn.SetBool("Goto2nd", false);
            ShapeBtn.SetBool("Goto3rd", false);
            SizeBtn.SetBool("Goto2nd", true);
            SizeBtn.SetBool("Goto3rd", false);
            SizeBtn.SetBool("Goto1st", false);
        }
        else if (this.layout == 3)
        {
            this.Color.interactable = false;
            this.Shape.interactable = true;
            this.Size.interactable = false;
            this.Color.transition = Button.Transition.ColorTint;
            this.Shape.transition = Button.Transition.Animation;
            this.Size.transition = Button.Transition.ColorTint;
            ColorText.gameObject.SetActive(false);
            ShapeText.gameObject.SetActive(true);
            SizeText.gameObject.SetActive(false);
            ColorBtn.SetBool("Goto1st", true);
            ColorBtn.SetBool("Goto2nd", false);
            ColorBtn.SetBool("Goto3rd", false);
            ShapeBtn.SetBool("Goto2nd", true);
            ShapeBtn.SetBool("Goto3rd", false);
            ShapeBtn.SetBool("Goto1st", false);
            SizeBtn.SetBool("Goto3rd", true);
            SizeBtn.SetBool("Goto1st", false);
            SizeBtn.SetBool("Goto2nd", false);
        }
    }

    /// <summary>
    /// Steps layout 0→1→2→3→1. The first tap leaves the initial 0, and 3 wraps to 1, so 0 is never
    /// reached again.
    /// </summary>
    public void NextBtnClick()
    {
        if (MainScene.IsSoundOn)
        {
            ClickSound.Play();
        }
        if (this.layout == 3)
        {
            this.layout = 1;
        }
        else
        {
            this.layout++;
        }

        
    }

    public void ColorBtnCLick()
    {
        if (MainScene.IsSoundOn)
        {
            ColorSound.Play();
        }
        IsColorLevel = true;
        IsShapeLevel = false;
        IsSizeLevel = false;
        // The scene switch happens later, in GotoLoadingScene, not in this method.
        StartCoroutine("GotoLoadingScene");
    }

    public void ShapeBtnCLick()
    {
        if (MainScene.IsSoundOn)
        {
            ShapeSound.Play();
        }
        IsColorLevel = false;
        IsShapeLevel = true;
        IsSizeLevel = false;
        StartCoroutine("GotoLoadingScene");
    }

    public void SizeBtnCLick()
    {
        if (MainScene.IsSoundOn)
        {
            SizeSound.Play();
        }
        IsColorLevel = false;
        IsShapeLevel = false;
        IsSizeLevel = true;
        StartCoroutine("GotoLoadingScene");
    }

    IEnumerator GotoLoadingScene()
    {
        // The delay is 40 times the frame time when the coroutine starts, so it depends on frame
        // rate. At 60 fps (deltaTime about 0.0167 s) it is about 0.67 s; at 30 fps it is about
        // 1.33 s.
        yield return new WaitForSeconds(40 * Time.deltaTime);
        SceneManager.LoadScene("LoadingScene");
    }
}
