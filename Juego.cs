// Plays the engine's part: builds scene 0, then runs one frame of 0.5 s for each order.
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;

// Drives the stub engine from the command-line orders. LoadScene(0) runs the cargar callback,
// which fills the shared GameObject.escena list and sends Start to each object. Each order then
// sets the click flag or sends a trigger, collision or restart. The frame then advances Time,
// drops destroyed objects, sends Update to all and prints one line of state.
ControladorEscena controlador = null;
GameObject personaje = null;
TextMeshProUGUI texto = null;
SceneManager.cargar = () =>
{
    controlador = new() { canvasPerder = new() { activeSelf = false }, audio = new() };
    GameObject.escena =
    [
        new(controlador, controlador.audio),
        personaje = new(new Rigidbody2D(), new LogicaPersonaje { controladorEscenas = controlador }),
        new(texto = new(), new LogicaPuntuacion()),
        new(new LogicaGeneradorObstaculos { Obstaculo = new(new LogicaObstaculo(), new LogicaAreaPuntuacion()), altura = 1 }) { transform = { position = new(3, 0, 0) } },
    ];
    // Walks a copy, so handlers may add objects to escena without breaking the loop.
    GameObject.escena.ToList().ForEach(objeto => objeto.SendMessage("Start"));
};
SceneManager.LoadScene(0);
foreach (string orden in args)
{
    // The flag is reset on every order, so a click lasts one frame only.
    Input.clic = orden == "clic";
    if (orden == "pasa")
    {
        // First throws if no object holds LogicaAreaPuntuacion.
        GameObject.escena.First(objeto => objeto.GetComponent<LogicaAreaPuntuacion>() != null).SendMessage("OnTriggerEnter2D", new Collider2D());
    }
    if (orden == "choca")
    {
        personaje.SendMessage("OnCollisionEnter2D", new Collision2D());
    }
    if (orden == "reinicia" && controlador.canvasPerder.activeSelf)
    {
        controlador.Reiniciar();
    }
    // With timeScale 1 each frame adds 0.5 s, and with 0 time stops.
    Time.time += Time.deltaTime = 0.5f * Time.timeScale;
    // Objects never destroyed keep a null fin, which never compares as due.
    GameObject.escena.RemoveAll(objeto => objeto.fin <= Time.time);
    GameObject.escena.ToList().ForEach(objeto => objeto.SendMessage("Update"));
    System.Console.WriteLine($"{orden}: puntos {texto.text} salto {personaje.GetComponent<Rigidbody2D>().velocity.Y} perdido {controlador.canvasPerder.activeSelf} escala {Time.timeScale} musica {controlador.audio.isPlaying} obstaculos {string.Join(" ", GameObject.escena.Where(objeto => objeto.GetComponent<LogicaObstaculo>() != null).Select(objeto => objeto.transform.position))}");
}
