/*
 * Skins the loading screen for the level chosen in LevelScene, then loads that level's scene.
 * Start copies the chosen level's three sprites into the images. Update waits until LoadingImage
 * is completely filled, then chooses the scene from the same static flags and falls back to
 * LevelScene when none is set.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class LoadingSceen : MonoBehaviour
{
    public Image BGImage;
    public Image LoadingImage;
    public SpriteRenderer LoadingTextImage;
    public Sprite ColorLevelBGImage;
    public Sprite ColorLevelLoadingTextImage;
    public Sprite ColorLevelLoadingImage;
    public Sprite ShapeLevelBGImage;
    public Sprite ShapeLevelLoadingTextImage;
    public Sprite ShapeLevelLoadingImage;
    public Sprite SizeLevelBGImage;
    public Sprite SizeLevelLoadingTextImage;
    public Sprite SizeLevelLoadingImage;
    // Start is called before the first frame update
    void Start()
    {
        // If no flag is set, none of the sprites are replaced and the scene keeps its own.
        if (LevelScene.IsColorLevel)
        {
            BGImage.sprite = ColorLevelBGImage;
            LoadingTextImage.sprite = ColorLevelLoadingTextImage;
            LoadingImage.sprite = ColorLevelLoadingImage;
        }
        else if(LevelScene.IsShapeLevel)
        {
            BGImage.sprite = ShapeLevelBGImage;
            LoadingTextImage.sprite = ShapeLevelLoadingTextImage;
            LoadingImage.sprite = ShapeLevelLoadingImage;
        }
        else if (LevelScene.IsSizeLevel)
        {
            BGImage.sprite = SizeLevelBGImage;
            LoadingTextImage.sprite = SizeLevelLoadingTextImage;
            LoadingImage.sprite = SizeLevelLoadingImage;
        }
    }

    // Update is called once per frame
    void Update()
    {
        // This class never changes fillAmount. The scene loads only on a frame where it equals
        // exactly 1.
        if (this.LoadingImage.fillAmount == 1)
        {
            if (LevelScene.IsColorLevel)
            {
                SceneManager.LoadScene("ColorScene");
            }
            else if (LevelScene.IsShapeLevel)
            {
                SceneManager.LoadScene("ShapeScene");
            }
            else if (LevelScene.IsSizeLevel)
            {
                SceneManager.LoadScene("SizeScene");
            }
            else
            {
                // No level chosen, for example after ColorTest's home button cleared the flags, so
                // the player goes to level select.
                SceneManager.LoadScene("LevelScene");
            }
        }
    }
}
