/*
 * Draws a heading tape from the cockpit's Y angle. The 360° circle is split into 20° bands, each
 * with its own texture. When the band changes, that band's texture is swapped onto the shared
 * material. The heading's offset inside the band then slides the texture horizontally.
 */
using UnityEngine;

public class CollimateurCapGraduationScript : MonoBehaviour
{
    GameObject MyCockpit;
    Renderer rend;
    float CAP;
    float MiniCAP;
    /// <summary>
    /// Holds the name of the band chosen this frame. nomTextureLast holds the name of the texture
    /// last loaded, which lets reloads be skipped.
    /// </summary>
    string nomTexture = "CAP_360";
    string nomTextureLast = string.Empty;
    void Start()
    {
        this.nomTexture = "CAP_360";
        this.nomTextureLast = string.Empty;
        MyCockpit = GameObject.Find("GOCockpit");
        rend = GetComponent<Renderer>();
        // Start loads the north band texture so the tape shows something before the first
        // comparison in Update.
        rend.sharedMaterial.mainTexture = Resources.Load(nomTexture) as Texture;
        // Frees loaded assets that nothing references any more.
        Resources.UnloadUnusedAssets();

       
    }

    // Update is called once per frame
    void Update()
    {
        if (!Script_VelraTro.Paused)
        {
            CAP = MyCockpit.transform.eulerAngles.y;
            MiniCAP = CAP;
            while (MiniCAP >= 20)
            {
                MiniCAP = MiniCAP - 40;
            }
            // Brings a heading of 360 or more back below 360 so that it fits the band tests.
            while (CAP >= 360)
            {
                CAP = CAP - 360;
            }
            // The north band wraps through 0 and covers 340 to 20. MiniCAP becomes a signed value
            // from -20 to 20, so 350 gives -10.
            if ((CAP >= 340 && CAP <= 360) || (CAP >= 0 && CAP <= 20))
            {
                nomTexture = "CAP_360";
                if (CAP >= 340)
                {
                    MiniCAP = CAP - 360;
                }
                else
                {
                    MiniCAP = CAP;
                }
            }
            else if (CAP >= 0 && CAP <= 40)
            {
                nomTexture = "CAP_20";
                MiniCAP = CAP - 20;
            }
            else if (CAP >= 20 && CAP <= 60)
            {
                nomTexture = "CAP_40";
                MiniCAP = CAP - 40;
            }
            else if (CAP >= 40 && CAP <= 80)
            {
                nomTexture = "CAP_60";
                MiniCAP = CAP - 60;
            }
            else if (CAP >= 60 && CAP <= 100)
            {
                nomTexture = "CAP_80";
                MiniCAP = CAP - 80;
            }
            else if (CAP >= 80 && CAP <= 120)
            {
                nomTexture = "CAP_100";
                MiniCAP = CAP - 100;
            }
            else if (CAP >= 100 && CAP <= 140)
            {
                nomTexture = "CAP_120";
                MiniCAP = CAP - 120;
            }
            else if (CAP >= 120 && CAP <= 160)
            {
                nomTexture = "CAP_140";
                MiniCAP = CAP - 140;
            }
            else if (CAP >= 140 && CAP <= 180)
            {
                nomTexture = "CAP_160";
                MiniCAP = CAP - 160;
            }
            else if (CAP >= 160 && CAP <= 200)
            {
                nomTexture = "CAP_180";
                MiniCAP = CAP - 180;
            }
            else if (CAP >= 180 && CAP <= 220)
            {
                nomTexture = "CAP_200";
                MiniCAP = CAP - 200;
            }
            else if (CAP >= 200 && CAP <= 240)
            {
                nomTexture = "CAP_220";
                MiniCAP = CAP - 220;
            }
            else if (CAP >= 220 && CAP <= 260)
            {
                nomTexture = "CAP_240";
                MiniCAP = CAP - 240;
            }
            else if (CAP >= 240 && CAP <= 280)
            {
                nomTexture = "CAP_260";
                MiniCAP = CAP - 260;
            }
            else if (CAP >= 260 && CAP <= 300)
            {
                nomTexture = "CAP_280";
                MiniCAP = CAP - 280;
            }
            else if (CAP >= 280 && CAP <= 320)
            {
                nomTexture = "CAP_300";
                MiniCAP = CAP - 300;
            }
            else if (CAP >= 300 && CAP <= 340)
            {
                nomTexture = "CAP_320";
                MiniCAP = CAP - 320;
            }
            else if (CAP >= 320 && CAP <= 360)
            {
                nomTexture = "CAP_340";
                MiniCAP = CAP - 340;
            }
            // The texture is loaded only when the band name changes, not on every frame.
            if (nomTexture != nomTextureLast && nomTexture != string.Empty)
            {
                rend.sharedMaterial.mainTexture = Resources.Load(nomTexture) as Texture;
                nomTextureLast = nomTexture;
            }
            // Maps the offset inside the band to a horizontal texture offset. MiniCAP -20 gives
            // 0.125, 0 gives 0.375, and 13 gives 0.5375.
            float valX = 0.0125f * MiniCAP + 0.375f;

            // Reading rend.material gives this renderer its own material instance, and the offset
            // is set on that instance.
            rend.material.SetTextureOffset("_MainTex", new Vector2(valX, 0));

        }
    }
}
