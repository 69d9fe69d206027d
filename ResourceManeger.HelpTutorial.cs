/*
 * Loads seven help-screen textures from Resources/Help into static fields of the partial
 * ResourceManeger class; each uses as Texture, so a missing or mistyped asset leaves its field
 * null.
 */
using UnityEngine;

public partial class ResourceManeger : MonoBehaviour {

    public static void HelpTutorial_ForPowers() {
        Checkpoints_T = Resources.Load("Help/Checkpoints_T") as Texture;
        DNS_S = Resources.Load("Help/DNS_S") as Texture;
        DNS_US = Resources.Load("Help/DNS_US") as Texture;
        Help_Prompt = Resources.Load("Help/Help_Prompt") as Texture;
        Shield_T = Resources.Load("Help/Shield_T") as Texture;
        Skipper_T = Resources.Load("Help/Skipper_T") as Texture;
        Timer_T = Resources.Load("Help/Timer_T") as Texture;
    }

}
