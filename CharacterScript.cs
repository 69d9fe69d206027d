/*
 * Holds the character's screen rectangles as static fields, computed on demand by scaling a
 * 480x800 reference layout to the current screen.
 */
using UnityEngine;

public class CharacterScript : MonoBehaviour {
	public static Rect CharacterRect;
	public static Rect CharacterRectHorizontal;
	public static Rect CharacterRectVertical;
	public static Rect CharacterRectRope;
	public static Rect CharacterShadow;
	void Start () {
	
	}

	void Update () {
	
	}

	/// <summary>
	/// Each value scales a 480x800 reference coordinate, so on a 480x800 screen CharacterRect is
	/// Rect(205, 40, 67, 75); the fields stay zero Rects until this runs.
	/// </summary>
	public static void MakeCharacterRect(){
		CharacterRect=new Rect((Screen.width*205f/480f),(Screen.height*40f/800f),(Screen.width*67f/480f),(Screen.height*75f/800f));
		CharacterRectHorizontal=new Rect((Screen.width*215f/480f),(Screen.height*82f/800f),(Screen.width*48f/480f),(Screen.height*15f/800f));
		CharacterRectVertical=new Rect((Screen.width*223f/480f),(Screen.height*45f/800f),(Screen.width*32f/480f),(Screen.height*67f/800f));
		// The rope starts above the screen at y = -740 and is 798 tall, so its lower end sits at y
		// = 58 in reference units.
		CharacterRectRope=new Rect((Screen.width*228f/480f),(Screen.height*-740f/800f),(Screen.width*22f/480f),(Screen.height*798f/800f));
		CharacterShadow=new Rect((Screen.width*193f/480f),(Screen.height*40f/800f),(Screen.width*97f/480f),(Screen.height*117f/800f));
	}
}
