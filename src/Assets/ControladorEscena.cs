using UnityEngine;
using UnityEngine.SceneManagement;

public class ControladorEscena : MonoBehaviour
{
    public GameObject canvasPerder;
    public AudioSource audio;

    // Start is called before the first frame update
    void Start()
    {
        // Perder leaves timeScale at zero, and reloading the scene keeps it, so restore it here.
        Time.timeScale = 1.0f;
    }
    public void Perder()
    {
        canvasPerder.SetActive(true);
        Time.timeScale= 0.0f;
        audio.Stop();
    }
    // Update is called once per frame
    void Update()
    {
        
    }

    public void Reiniciar()
    {
        SceneManager.LoadScene(0);
    }
}
