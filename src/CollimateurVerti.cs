/*
 * Shows the combined pitch as a whole number in a UI Text. The text is placed relative to a
 * 714×407 reference screen and coloured by a low-speed check.
 */
using UnityEngine;
using UnityEngine.UI;

public class CollimateurVerti : MonoBehaviour
{

    float ValueRotX;
    float ValueRotX2;
    float widthratio = 1;
    float heightratio = 1;
    // Use this for initialization
    void Start()
    {
        transform.localPosition = new Vector3(410f, 31.32f, 0);
        // Scale factors from the reference size. For example, a 1428-pixel-wide screen gives a
        // ratio of 2, which puts the text at x = 130.
        widthratio = Screen.width / 714f;
        heightratio = Screen.height / 407f;
        transform.localPosition = (Vector3)new Vector2(65f * widthratio, 40f * heightratio);
    }

    // Update is called once per frame
    void Update()
    {
        Text Text1 = GetComponent<Text>();

        // Angles of 270 to 360 become positive and 0 to 90 become negative. Values in between
        // leave the previous value unchanged.
        if (Script_VelraTro.rotX <= 360 && Script_VelraTro.rotX >= 270)
        {
            ValueRotX = 360 - Script_VelraTro.rotX;
        }
        else if (Script_VelraTro.rotX >= 0 && Script_VelraTro.rotX <= 90)
        {
            ValueRotX = -Script_VelraTro.rotX;
        }

        if (velratro.rotX <= 360 && velratro.rotX >= 270)
        {
            ValueRotX2 = 360 - velratro.rotX;
        }
        else if (velratro.rotX >= 0 && velratro.rotX <= 90)
        {
            ValueRotX2 = -velratro.rotX;
        }
        // This is the same sum and 3.5° bias as the pitch ladder, rounded so that the checks below
        // compare whole numbers.
        ValueRotX = Mathf.RoundToInt(ValueRotX + ValueRotX2 + 3.5f);

        // Below speed 200 in flight phase 2, the colour shows the pitch band. 10 or more is green,
        // 0 to 9 is blue and a negative value is red. In every other case the text is green.
        if (Script_VelraTro.speed < 200 && Script_VelraTro.PhaseVol == 2)
        {

            if (ValueRotX >= 10)
            {
                Text1.color = Color.green;
            }

            if (ValueRotX > -1 && ValueRotX < 10)
            {
                Text1.color = Color.blue;
            }
            if (ValueRotX < 0)
            {
                Text1.color = Color.red;
            }
        }
        else
        {
            Text1.color = Color.green;
        }

        // A positive value gets a "+" sign and zero gets a leading space. For example, 5 is shown
        // as "+5", 0 as " 0" and -3 as "-3".
        if (ValueRotX > 0)
        {
            Text1.text = "+" + System.Convert.ToString(Mathf.FloorToInt(ValueRotX));
        }
        if (ValueRotX == 0)
        {
            Text1.text = " " + System.Convert.ToString(Mathf.FloorToInt(ValueRotX));
        }

        if (ValueRotX < 0)
        {
            Text1.text = System.Convert.ToString(Mathf.FloorToInt(ValueRotX));
        }


    }
}
