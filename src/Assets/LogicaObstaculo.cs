using UnityEngine;

public class LogicaObstaculo : MonoBehaviour
{
    public float velocidad=1;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Moves in units per second and halts while timeScale is zero.
        transform.position += Vector3.left*velocidad*Time.deltaTime;
    }
}
