using UnityEngine;

public class Yellow1Object : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Runs each frame the pointer is over the collider; IsRover is never cleared here.
    /// </summary>
    public void OnMouseOver()
    {
        this.gameObject.GetComponent<Animator>().SetBool("IsRover", true);
    }
}
