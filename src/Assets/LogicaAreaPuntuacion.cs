using UnityEngine;

public class LogicaAreaPuntuacion : MonoBehaviour
{
    private void OnTriggerEnter2D(Collider2D collision)
    {
        // Any collider entering adds a point to the shared static score.
        LogicaPuntuacion.puntuacion++;
    }
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
