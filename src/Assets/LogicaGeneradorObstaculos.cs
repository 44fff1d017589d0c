/*
 * Spawns copies of Obstaculo at this object's position, one at startup and then one per interval
 * with a random vertical offset; each copy is destroyed after 10 seconds.
 */
using UnityEngine;

public class LogicaGeneradorObstaculos : MonoBehaviour
{
    private float tiempoInicial= 0;
    public GameObject Obstaculo;
    public float intervalo= 1f;
    public float altura;
    // Start is called before the first frame update
    void Start()
    {
        GameObject obstaculo=Instantiate(Obstaculo);
        obstaculo.transform.position = this.transform.position + new Vector3(0, 0, 0);
        Destroy(obstaculo, 10);
    }

    // Update is called once per frame
    void Update()
    {
        // The spawning frame adds no time and resets the counter to 0, so spawns land slightly
        // more than intervalo seconds apart.
        if (tiempoInicial > intervalo)
        {
            GameObject obstaculo = Instantiate(Obstaculo);
            // With altura 2 the offset falls between -2 and 2.
            obstaculo.transform.position = this.transform.position + new Vector3(0, Random.Range( - altura, altura), 0);
            Destroy(obstaculo, 10);
            tiempoInicial = 0;
        }
        else { tiempoInicial += Time.deltaTime; }
    }
}
