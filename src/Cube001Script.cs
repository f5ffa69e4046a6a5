/*
 * Logs to the console once at start, on every frame, and on each click. A click also prints the
 * mouse position in screen pixels.
 */
using UnityEngine;

public class Cube001Script : MonoBehaviour
{
    float mousex, mousey;
    Vector3 mouseposition;
    // Use this for initialization
    void Start()
    {
        print("hello1");
    }

    // Update is called once per frame
    void Update()
    {
        print("hello2");
    }
    void OnMouseDown()
    {
        print("hello3");
        mousex = Input.mousePosition.x;
        mousey = Input.mousePosition.y;
        mouseposition = Camera.main.ScreenToWorldPoint(new Vector3(mousex, mousey, 0));

        // Prints the raw screen coordinates, not the world point computed above.
        print(mousex + " " + mousey);
    }
}
