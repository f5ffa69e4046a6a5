/*
 * Draws a pitch ladder from two pitch angles in Script_VelraTro. Their sum, plus a 3.5° bias, is
 * split into 5° steps. Each step has its own texture, with "P" names for positive steps and "M"
 * names for negative ones. The remainder inside the step shifts the texture vertically, and the
 * ladder is also turned by another object's Z angle.
 */
using UnityEngine;

public class CollimateurGraduationScript : MonoBehaviour
{
    /// <summary>
    /// These hold the signed pitch from each source, carried over from frame to frame.
    /// </summary>
    float ValueRotX;
    float ValueRotX2;

    /// <summary>
    /// Holds the remainder of the combined pitch inside its 5° step, which is used for the vertical
    /// texture offset.
    /// </summary>
    float MiniAngle;
    Renderer rend;
    string nomTexture = "Col_P00";
    string nomTextureLast = string.Empty;
    void Start()
    {

        rend = GetComponent<Renderer>();
        this.nomTexture = "Col_P00";
        this.nomTextureLast = string.Empty;
    }

    // Update is called once per frame
    void Update()
    {
        if (!Script_VelraTro.Paused)
        {

            // An Euler X angle of 270 to 360 is turned into a positive value and 0 to 90 into a
            // negative one. For example, 350 gives 10 and 5 gives -5. A value strictly between 90
            // and 270 matches neither test, so the value from the previous frame is kept.
            if (Script_VelraTro.rotX <= 360 && Script_VelraTro.rotX >= 270)
            {
                ValueRotX = 360 - Script_VelraTro.rotX;
            }
            else if (Script_VelraTro.rotX >= 0 && Script_VelraTro.rotX <= 90)
            {
                ValueRotX = -Script_VelraTro.rotX;
            }

            if (Script_VelraTro.velratro_rotX <= 360 && Script_VelraTro.velratro_rotX >= 270)
            {
                ValueRotX2 = 360 - Script_VelraTro.velratro_rotX;
            }
            else if (Script_VelraTro.velratro_rotX >= 0 && Script_VelraTro.velratro_rotX <= 90)
            {
                ValueRotX2 = -Script_VelraTro.velratro_rotX;
            }
            // Example: rotX 350 and velratro_rotX 5 give 10 - 5 + 3.5 = 8.5.
            ValueRotX = ValueRotX + ValueRotX2 + 3.5f;

            MiniAngle = ValueRotX;
            // Resetting the name every frame means any value beyond ±92.5 falls back to the zero
            // texture.
            this.nomTexture = "Col_P00";
            if (ValueRotX <= 2.5 && ValueRotX > -2.5)
                this.nomTexture = "Col_P00";
            else if (ValueRotX > 0)
            {
                // Steps the remainder down by 5 until it is in the range -2.5 to 2.5. For example,
                // 8.5 becomes 3.5 and then -1.5, and the band chosen is Col_P10, because 8.5 lies
                // in 7.5 to 12.5.
                while (MiniAngle > 2.5)
                {
                    MiniAngle = MiniAngle - 5f;

                }
                if (ValueRotX <= 7.5 && ValueRotX > 2.5)
                    this.nomTexture = "Col_P05";
                else if (ValueRotX <= 12.5 && ValueRotX > 7.5)
                    this.nomTexture = "Col_P10";
                else if (ValueRotX <= 17.5 && ValueRotX > 12.5)
                    this.nomTexture = "Col_P15";
                else if (ValueRotX <= 22.5 && ValueRotX > 17.5)
                    this.nomTexture = "Col_P20";
                else if (ValueRotX <= 27.5 && ValueRotX > 22.5)
                    this.nomTexture = "Col_P25";
                else if (ValueRotX <= 32.5 && ValueRotX > 27.5)
                    this.nomTexture = "Col_P30";
                else if (ValueRotX <= 37.5 && ValueRotX > 32.5)
                    this.nomTexture = "Col_P35";
                else if (ValueRotX <= 42.5 && ValueRotX > 37.5)
                    this.nomTexture = "Col_P40";
                else if (ValueRotX <= 47.5 && ValueRotX > 42.5)
                    this.nomTexture = "Col_P45";
                else if (ValueRotX <= 52.5 && ValueRotX > 47.5)
                    this.nomTexture = "Col_P50";
                else if (ValueRotX <= 57.5 && ValueRotX > 52.5)
                    this.nomTexture = "Col_P55";
                else if (ValueRotX <= 62.5 && ValueRotX > 57.5)
                    this.nomTexture = "Col_P60";
                else if (ValueRotX <= 67.5 && ValueRotX > 62.5)
                    this.nomTexture = "Col_P65";
                else if (ValueRotX <= 72.5 && ValueRotX > 67.5)
                    this.nomTexture = "Col_P70";
                else if (ValueRotX <= 77.5 && ValueRotX > 72.5)
                    this.nomTexture = "Col_P75";
                else if (ValueRotX <= 82.5 && ValueRotX > 77.5)
                    this.nomTexture = "Col_P80";
                else if (ValueRotX <= 87.5 && ValueRotX > 82.5)
                    this.nomTexture = "Col_P85";
                else if (ValueRotX <= 92.5 && ValueRotX > 87.5)
                    this.nomTexture = "Col_P90";
            }
            else
            {
                // This is the mirror of the positive case. The remainder is raised by 5 until it
                // is -2.5 or more, so -9 becomes -4 and then 1, and the band chosen is Col_M10.
                while (MiniAngle < -2.5)
                {
                    MiniAngle = MiniAngle + 5f;

                }

                if (ValueRotX >= -7.5 && ValueRotX < -2.5)
                    this.nomTexture = "Col_M05";
                else if (ValueRotX >= -12.5 && ValueRotX < -7.5)
                    this.nomTexture = "Col_M10";
                else if (ValueRotX >= -17.5 && ValueRotX < -12.5)
                    this.nomTexture = "Col_M15";
                else if (ValueRotX >= -22.5 && ValueRotX < -17.5)
                    this.nomTexture = "Col_M20";
                else if (ValueRotX >= -27.5 && ValueRotX < -22.5)
                    this.nomTexture = "Col_M25";
                else if (ValueRotX >= -32.5 && ValueRotX < -27.5)
                    this.nomTexture = "Col_M30";
                else if (ValueRotX >= -37.5 && ValueRotX < -32.5)
                    this.nomTexture = "Col_M35";
                else if (ValueRotX >= -42.5 && ValueRotX < -37.5)
                    this.nomTexture = "Col_M40";
                else if (ValueRotX >= -47.5 && ValueRotX < -42.5)
                    this.nomTexture = "Col_M45";
                else if (ValueRotX >= -52.5 && ValueRotX < -47.5)
                    this.nomTexture = "Col_M50";
                else if (ValueRotX >= -57.5 && ValueRotX < -52.5)
                    this.nomTexture = "Col_M55";
                else if (ValueRotX >= -62.5 && ValueRotX < -57.5)
                    this.nomTexture = "Col_M60";
                else if (ValueRotX >= -67.5 && ValueRotX < -62.5)
                    this.nomTexture = "Col_M65";
                else if (ValueRotX >= -72.5 && ValueRotX < -67.5)
                    this.nomTexture = "Col_M70";
                else if (ValueRotX >= -77.5 && ValueRotX < -72.5)
                    this.nomTexture = "Col_M75";
                else if (ValueRotX >= -82.5 && ValueRotX < -77.5)
                    this.nomTexture = "Col_M80";
                else if (ValueRotX >= -87.5 && ValueRotX < -82.5)
                    this.nomTexture = "Col_M85";
                else if (ValueRotX >= -92.5 && ValueRotX < -87.5)
                    this.nomTexture = "Col_M90";
            }

            // The texture is loaded only when the step changes, so Resources.Load does not run on
            // every frame.
            if (nomTexture != nomTextureLast && nomTexture != string.Empty)
            {

                rend.sharedMaterial.mainTexture = Resources.Load(nomTexture) as Texture;
                nomTextureLast = nomTexture;
            }
            float value = 0.044f;
            float valeurFixe = 0.08f;
            GameObject MyCockpit = GameObject.Find("GOCockpit");
            // Vertical offset is 0.044 per degree of remainder plus a fixed 0.08. For example, a
            // remainder of -1.5 gives 0.014 and a remainder of 0 gives 0.08.
            rend.material.SetTextureOffset("_MainTex", new Vector2(0, value * MiniAngle + valeurFixe));
            // The object is looked up by name on every frame. The ladder then turns about its
            // local Y axis by the negative of that object's Z Euler angle.
            GameObject velratro_miroir_texture2 = GameObject.Find("velratro_miroir_texture2");
            transform.localRotation = Quaternion.Euler(0, -velratro_miroir_texture2.transform.eulerAngles.z, 0);
        }
    }
}
