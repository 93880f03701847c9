/*
 * Runs the main menu, which owns the global sound switch. IsSoundOn is static and every other
 * screen reads it before playing a clip. Update copies it every frame onto the sound button sprite
 * and the mute state of the background music found by tag in Start. Escape quits the application.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class MainScene : MonoBehaviour
{
    //Music
    public AudioSource CLickSound;
    public AudioSource LevelSound;
    public AudioSource BGsound;
    public Sprite SoundOnBtnImg;
    public Sprite SoundOffBtnImg;
    public Image SoundBtnImg;
    public static bool IsSoundOn = true;

    void Start()
    {
        // Overwrites any Inspector value with the source on the object tagged BGSound. Update uses
        // it every frame, so such an object must exist.
        BGsound = GameObject.FindGameObjectWithTag("BGSound").GetComponent<AudioSource>();
    }
    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.Quit();
        }
        if (IsSoundOn)
        {
            this.SoundBtnImg.sprite = SoundOnBtnImg;
            this.BGsound.mute = false;
        }
        else
        {
            this.SoundBtnImg.sprite = SoundOffBtnImg;
            this.BGsound.mute = true;
        }
    }
    public void PlayBtnClick()
    {
        if (MainScene.IsSoundOn)
        {
            LevelSound.Play();
        }
        SceneManager.LoadScene("LoadingScene");
    }

    public void SoundBtnClick()
    {
        // The click is played before the toggle, so turning sound off still makes this one sound,
        // and turning it on is silent.
        if (MainScene.IsSoundOn)
        {
            CLickSound.Play();
        }
       
        if (IsSoundOn)
        {
            IsSoundOn = false;
        }
        else
        {
            IsSoundOn = true;
        }
    }

    public void MoreGameBtn()
    {
        if (MainScene.IsSoundOn)
        {
            CLickSound.Play();
        }
    }
}
