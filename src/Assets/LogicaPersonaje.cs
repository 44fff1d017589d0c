using UnityEngine;

public class LogicaPersonaje : MonoBehaviour
{
    Rigidbody2D rb;
    public float velocity=1.6f;
    public ControladorEscena controladorEscenas;
    // Start is called before the first frame update
    void Start()
    {
        rb = GetComponent<Rigidbody2D>();

    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            // Sets rather than adds velocity, so each click jumps equally however fast it was
            // falling.
            rb.velocity= Vector2.up*velocity;
        }
    }

    private void OnCollisionEnter2D(Collision2D collision)
    {
        // Any collision at all ends the game.
        controladorEscenas.Perder();
    }
}
