/*
 * Computes the target and its stand for the current level as static rects that other code reads
 * after calling CreateTargetRect, scaling a 480 by 800 reference layout to the screen.
 */
using UnityEngine;


public class TargetScript : MonoBehaviour {

    // Target Rects and Target Stands Rects ||
    public static Rect TargetStandRect;
    public static Rect TargetRect;


    /*-------------------------*/
    // Start ||
    void Start() {

    }

    /*-------------------------*/
    // Update ||
    void Update() {
    }


    public static void CreateTargetRect() {
        // Levels 101 to 150 place both rects 800 reference pixels, one full screen height, lower;
        // in every case the target sits 8 reference pixels right of and 50 above the stand, sized
        // from the Target texture's pixel dimensions.
        if (LevelSelectionScript.playedLevel >= 101 && LevelSelectionScript.playedLevel <= 150) {
            TargetStandRect = new Rect(Screen.width * 193f / 480f, Screen.height * 1560f / 800f, Screen.width * 98f / 480f, Screen.height * 45f / 800f);
            TargetRect = new Rect(Screen.width * 201f / 480f, Screen.height * 1510f / 800f, Screen.width * ResourceManeger.Target.width / 480f, Screen.height * ResourceManeger.Target.height / 800f);
        }

        else {
            TargetStandRect = new Rect(Screen.width * 193f / 480f, Screen.height * 760f / 800f, Screen.width * 98f / 480f, Screen.height * 45f / 800f);
            TargetRect = new Rect(Screen.width * 201f / 480f, Screen.height * 710f / 800f, Screen.width * ResourceManeger.Target.width / 480f, Screen.height * ResourceManeger.Target.height / 800f);
        }
    }

}
