using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class StartLoading : MonoBehaviour
{
    public AudioSource BGsound;
    public Image LoadingImage;
    // Start is called before the first frame update
    void Start()
    {
        BGsound.Play();

        // Keeps the music object alive so it plays on after MainScene loads.
        DontDestroyOnLoad(BGsound);
    }

    // Update is called once per frame
    void Update()
    {
        // fillAmount is clamped to 0..1, so the exact test fires once the image is full.
        if (LoadingImage.fillAmount == 1)
            SceneManager.LoadScene("MainScene");
    }
}
