using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class LogicaPuntuacion : MonoBehaviour
{
    public static int puntuacion;
    // Start is called before the first frame update
    void Start()
    {
        // The static value survives scene reloads, so it must be zeroed on start.
        puntuacion = 0;
    }

    // Update is called once per frame
    void Update()
    {
        GetComponent<TextMeshProUGUI>().text = puntuacion.ToString();
    }
}
