/*
 * Fetches a broadcast description as XML from a server, shows it as a full-screen promotional
 * window and records when the user dismisses it. Update waits for
 * JalvonixEngineData.broadcastStatus to read "1", then calls start() once. start() loads the
 * artwork and fonts and starts GetXML_Broadcast, which copies the XML fields into static strings
 * and raises isxmlchk. On the next frame Update starts the download routine that matches
 * broadcastType. All state is static, so the static ongui method, called from an OnGUI context
 * elsewhere, opens a window only once the texture its type needs has arrived.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using UnityEngine;

/// <summary>
/// Network work needs an instance because StartCoroutine is an instance method, while drawing is
/// static so any OnGUI caller can reach it through the static fields.
/// </summary>
public class BroadCast : MonoBehaviour
{
	
	/// <summary>
	/// Skin pieces loaded by start(). The windows scale them against a 480 by 800 reference layout,
	/// so a texture w pixels wide is drawn Screen.width * w / 480 wide.
	/// </summary>
	public static Texture background;
	public static Texture roundbg;
	public static Texture bigtext;
	public static Texture bluestrip;
	public static Texture close;
	public static Texture download;
	public static Texture fulltextbg;
	public static Texture smalltextbg;
	public static GUISkin BroadcastSkin;
	public static Texture banner;

	public static Texture fullad;
	/// <summary>
	/// scrollPosition drives the text scroll view in every window; scrollPosition1 drives only the
	/// image list in the type "2" window.
	/// </summary>
	public static Vector2 scrollPosition = Vector2.zero;
	public static Vector2 scrollPosition1 = Vector2.zero;
	/// <summary>
	/// Height of the content rect for the type "2" image list. start() sets it first and
	/// setscrollLimit later replaces it with a value based on the image count.
	/// </summary>
	public static float ScrollLimit;
	public static Font myfont1;
	public static Font myfont2;
	public static Font myfont3;

	/// <summary>
	/// Types are compared as strings: "1", "2", "3" and "5" download images, and "4" is text only.
	/// </summary>
	public static string broadcastType, broadcastId;
	public static string broadcastHeader, broadcastText, broadcastImageDetail;
	public static string broadcastBtnTxt, broadcastBtnLink;

	private XmlDocument xmlDoc;
	private string BroadcastLink;
	private string broadcast_Xml;
	private bool isxmlchk;
	
	public static int id = 5;
	/// <summary>
	/// Parallel lists: entry i of each comes from the same '#'-split item, so imgLink[i] is drawn
	/// and TargetLink[i] is opened when it is tapped. Items are only ever appended here.
	/// </summary>
	public static ArrayList imgLink = new ArrayList();
	public static ArrayList TargetLink = new ArrayList();
	/// <summary>
	/// Sized to imgLink.Count by Theme2; waitFor_Logo fills it slot by slot, so unfilled slots stay
	/// null until their download ends.
	/// </summary>
	public static Texture2D[] image;
	public static bool isImage;
	/// <summary>
	/// Holds broadcastImageDetail split on '@'; each item is expected to read imageUrl#targetUrl.
	/// </summary>
	private string[] ImgList;
	private Texture2D texTmp;
	public static int imageIndex = 0;
	/// <summary>
	/// Records which scroll region a touch drag should move; the type "2" window uses true and
	/// false for its two regions.
	/// </summary>
	public static bool touchcancel;
	/// <summary>
	/// Update sees the status flag on every frame, so this keeps start() to a single call.
	/// </summary>
	private bool callstartonce;
	public static string[] src;
	/// <summary>
	/// Holds the most recently loaded texture, or the close icon for a text-only type "4"
	/// broadcast.
	/// </summary>
	public static Texture commTex;
	private int Category;
	/// <summary>
	/// Initial size of each downloaded texture, chosen by SetBroadCastSize from Category and
	/// broadcastType.
	/// </summary>
	private int widthB, heightB;

	public BroadCast()
	{
		
	}

	/// <summary>
	/// Called from Update, not by Unity itself, because of the lowercase name. bigtext must be
	/// loaded before ScrollLimit is computed, since the formula reads its height. For example, a
	/// Screen.height of 800 and a bigtext height of 400 give 800 * 400 * 2.1 / 800 = 840.
	/// </summary>
	void start()
	{
		background = Resources.Load("Broadcast/Portrait/bg") as Texture;
		roundbg = Resources.Load("Broadcast/Portrait/round-bg") as Texture;
		bigtext = Resources.Load("Broadcast/Portrait/big-text") as Texture;
		bluestrip = Resources.Load("Broadcast/Portrait/blue-strip") as Texture;
		close = Resources.Load("Broadcast/Portrait/close") as Texture;
		download = Resources.Load("Broadcast/Portrait/download") as Texture;
		fulltextbg = Resources.Load("Broadcast/Portrait/full-text-bg") as Texture;
		smalltextbg = Resources.Load("Broadcast/Portrait/small-text-bg") as Texture;
		BroadcastSkin = Resources.Load("Customskin") as GUISkin;

		ScrollLimit = (Screen.height) * bigtext.height * 2.1f / 800;
		checkresolution();
		
		// The XML request runs as a coroutine, so start() returns before any broadcast data
		// exists.
		StartCoroutine(GetXML_Broadcast());
	}

	/// <summary>
	/// Maps screen width to a size category: below 400 gives 1, 400 to 649 gives 2, 650 to 1149
	/// gives 3, and 1150 or more gives 4. A 720-pixel-wide screen therefore gets 3. It reads
	/// broadcastType, so it only gives a useful size after the XML has been parsed.
	/// </summary>
	private void SetBroadCastCategory()
	{
		if(Screen.width < 400)
		{
			Category = 1;
		}
		else if(Screen.width >= 400 && Screen.width < 650)
		{
			Category = 2;
		}
		else if(Screen.width >= 650 && Screen.width < 1150)
		{
			Category = 3;
		}
		else if(Screen.width >= 1150)
		{
			Category = 4;
		}

		SetBroadCastSize(Category, broadcastType);
	}

	/// <summary>
	/// Lookup table for the texture size. Types "2" and "3" share one banner size. Any other type,
	/// including "4" or null, leaves widthB and heightB as they were. For example, category 3 with
	/// type "2" gives 721 by 96.
	/// </summary>
	private void SetBroadCastSize(int cat, string btype)
	{
		if(cat == 1)
		{
			if(btype == "1")
			{
				widthB = 288;
				heightB = 288;
			}
			else if(btype == "2")
			{
				widthB = 303;
				heightB = 47;
			}
			else if(btype == "3")
			{
				widthB = 303;
				heightB = 47;
			}
			else if(btype == "5")
			{
				widthB = 422;
				heightB = 699;
			}
		}
		else if(cat == 2)
		{
			if(btype == "1")
			{
				widthB = 408;
				heightB = 408;
			}
			else if(btype == "2")
			{
				widthB = 450;
				heightB = 71;
			}
			else if(btype == "3")
			{
				widthB = 450;
				heightB = 71;
			}
			else if(btype == "5")
			{
				widthB = 440;
				heightB = 700;
			}
		}
		else if(cat == 3)
		{
			if(btype == "1")
			{
				widthB = 680;
				heightB = 680;
			}
			else if(btype == "2")
			{
				widthB = 721;
				heightB = 96;
			}
			else if(btype == "3")
			{
				widthB = 721;
				heightB = 96;
			}
			else if(btype == "5")
			{
				widthB = 699;
				heightB = 1111;
			}
		}
		else if(cat == 4)
		{
			if(btype == "1")
			{
				widthB = 1012;
				heightB = 1012;
			}
			else if(btype == "2")
			{
				widthB = 1085;
				heightB = 141;
			}
			else if(btype == "3")
			{
				widthB = 1085;
				heightB = 141;
			}
			else if(btype == "5")
			{
				widthB = 1062;
				heightB = 1670;
			}
		}
	}
	
	/// <summary>
	/// Type "1" uses only the first ImgList item. Each item must contain '#', since src[1] is read
	/// as the tap target.
	/// </summary>
	IEnumerator Theme1()
	{
		src = ImgList[0].Split('#');
		imgLink.Add(src[0]);
		TargetLink.Add(src[1]);

		WWW w_broadcastImg = new WWW(imgLink[0].ToString());
		yield return w_broadcastImg;
		
		// On a failed download fullad stays null, so ongui never opens the type "1" window.
		if (w_broadcastImg.error == null && w_broadcastImg.isDone)
		{
			
				Texture2D tex = new Texture2D(widthB, heightB, TextureFormat.RGB24 ,false);
				w_broadcastImg.LoadImageIntoTexture(tex);
				fullad = tex;
				commTex = fullad;
		}
	}
	
	/// <summary>
	/// Type "2" parses every item before any download starts, so imgLink, TargetLink and image
	/// already agree in length when FetchImage begins.
	/// </summary>
	private void Theme2()
	{
		src = new string[2];
		for (int i = 0; i < ImgList.Length; i++)
		{
			src = ImgList[i].Split('#');
			imgLink.Add(src[0]);
			TargetLink.Add(src[1]);
		}
		
		// The array is created after the loop so its length matches the final link count.
		image = new Texture2D[imgLink.Count];
		setscrollLimit(imgLink.Count);
		FetchImage();
	}
	
	/// <summary>
	/// Sizes the scrolling area for a list of sl image rows. x counts the rows beyond six. Fewer
	/// than six rows use a fixed 0.9 factor, and six or more use 1.15 plus 0.2 for each extra row.
	/// For example, with Screen.height 800, bigtext height 400 and sl = 8, x = 2 and the limit is
	/// 460 + 160 = 620.
	/// </summary>
	private void setscrollLimit(int sl)
	{
		int x = 0;
		if(sl == 6)
		{
			x = 0;
		}
		else if(sl > 6)
		{
			x = sl - 6;
		}
		
		if(sl < 6)
		{
			ScrollLimit = (Screen.height) * bigtext.height * 0.9f / 800;
		}
		else if(sl >= 6)
		{
			ScrollLimit =(Screen.height) * bigtext.height * 1.15f / 800 + (Screen.height) * bigtext.height * 0.2f * x / 800;
		}
	}
	
	/// <summary>
	/// Images are fetched one at a time. Each completed download starts the next through
	/// imageIndex, so only one request is in flight at a time.
	/// </summary>
	public void FetchImage()
	{
		if (ImgList.Length != 0)
		{
			// An item whose image link is "NA" starts no request. The next request is only started
			// from waitFor_Logo, so the chain ends at that item and later images are not loaded.
			if (imgLink[imageIndex].ToString() != "NA")
			{
				WWW w = new WWW(imgLink[imageIndex].ToString());
				StartCoroutine(waitFor_Logo(w));
			}
		}
	}

	public IEnumerator waitFor_Logo(WWW w)
	{
		yield return w;
		// On an error the chain stops and the error is logged. If isImage has not been set yet, it
		// stays false and the type "2" window is never opened.
		if (w.error == null && w.isDone)
		{
			texTmp = new Texture2D(widthB, heightB, TextureFormat.RGB24, false);
			w.LoadImageIntoTexture(texTmp);
			image[imageIndex] = texTmp;
			commTex = texTmp;
			texTmp = null;

			// imageIndex is static and is never reset here, so a second broadcast in the same session
			// would continue from the old index.
			if (imageIndex < (imgLink.Count - 1))
			{
				imageIndex++;
				FetchImage();
			}
			// With a single image the index stays 0, which equals Count - 1, so isImage is set as
			// soon as that one image arrives.
			if (imageIndex == (imgLink.Count - 1))
			{
				isImage = true;
			}
		}
		else
		{
			Debug.LogError(w.error);
		}
	}
	
	/// <summary>
	/// Same steps as Theme1, but the result goes into banner, which the type "3" window draws as a
	/// strip under the text.
	/// </summary>
	IEnumerator Theme3()
	{
		src = ImgList[0].Split('#');
		imgLink.Add(src[0]);
		TargetLink.Add(src[1]);

		WWW w_broadcastImg = new WWW(imgLink[0].ToString());
		yield return w_broadcastImg;
		
		if (w_broadcastImg.error == null && w_broadcastImg.isDone)
		{
			
			Texture2D tex = new Texture2D(widthB, heightB, TextureFormat.RGB24 , false);
			w_broadcastImg.LoadImageIntoTexture(tex);
			banner = tex;
			commTex = banner;
		}
	}

	/// <summary>
	/// Type "5" stores its image in fullad like type "1"; ongui tells them apart by broadcastType.
	/// </summary>
	IEnumerator Theme5()
	{
		src = ImgList[0].Split('#');
		imgLink.Add(src[0]);
		TargetLink.Add(src[1]);
		
		WWW w_broadcastImg = new WWW(imgLink[0].ToString());
		yield return w_broadcastImg;
		
		if (w_broadcastImg.error == null && w_broadcastImg.isDone)
		{
			Texture2D tex = new Texture2D(widthB, heightB, TextureFormat.RGB24 , false);
			w_broadcastImg.LoadImageIntoTexture(tex);
			fullad = tex;
			commTex = tex;
		}
	}

	/// <summary>
	/// Chooses fonts by their own width bands (400, 500 and 700), which differ from the category
	/// bands. ongui assigns myfont3, myfont1 and myfont2 to custom styles 6, 7 and 8.
	/// </summary>
	private void checkresolution()
	{
		if (Screen.width < 400)
		{
			myfont1 = Resources.Load("Arial 2") as Font;
			myfont2 = Resources.Load("Arial 4") as Font;
			myfont3 = Resources.Load("Arial 18") as Font;
		}
		else if (Screen.width >= 400 && Screen.width < 500)
		{
			myfont1 = Resources.Load("Arial 4") as Font;
			myfont2 = Resources.Load("Arial 20") as Font;
			myfont3 = Resources.Load("Arial 17") as Font;
		}
		else if (Screen.width >= 500 && Screen.width < 700)
		{
			myfont1 = Resources.Load("Arial 19") as Font;
			myfont2 = Resources.Load("Arial 17") as Font;
			myfont3 = Resources.Load("Arial 21") as Font;
		}
		else if (Screen.width >= 700)
		{
			myfont1 = Resources.Load("Arial 17") as Font;
			myfont2 = Resources.Load("Arial 21") as Font;
			myfont3 = Resources.Load("Arial 22") as Font;
		}
	}

	private void Update()
	{
		if (JalvonixEngineData.broadcastStatus == "1" && !callstartonce)
		{
			callstartonce = true;
			start();
		}
		
		// isxmlchk is cleared before dispatching, so each parsed XML starts exactly one download
		// routine. Type "4" has no case because it shows text only and needs no download.
		if (isxmlchk)
		{
			
			isxmlchk = false;
			switch (broadcastType)
			{
				
				case "1":
					StartCoroutine(Theme1());
					break;
				
				case "2":
					Theme2();
					break;
				
				case "3":
					StartCoroutine(Theme3());
					break;

				case "5":
					StartCoroutine(Theme5());
					break;
			}
		}
	}

	/// <summary>
	/// GUI calls are only valid during OnGUI, so this must be called from there. The fonts go into
	/// custom styles 6 (headline), 7 (body) and 8 (button label). Each check waits for that type's
	/// texture, so nothing is drawn until its download finishes. The skin is reset to null at the
	/// end so that later GUI code on the same frame uses the default skin.
	/// </summary>
	public static void ongui()
	{
		GUI.enabled = true;
		GUI.skin = BroadcastSkin;
		BroadcastSkin.customStyles[6].font = myfont3;
		BroadcastSkin.customStyles[7].font = myfont1;
		BroadcastSkin.customStyles[8].font = myfont2;

		if (broadcastType == "1" && fullad)
		{
			GUI.Window(0, new Rect(0, 0, Screen.width, Screen.height), Mywindow1,string.Empty);
		}
		else if (broadcastType == "2" && image !=null && isImage)
		{
			GUI.Window(0, new Rect(0, 0, Screen.width, Screen.height), Mywindow2,string.Empty);
		}
		else if (broadcastType == "3" && banner)
		{
			GUI.Window(0, new Rect(0, 0, Screen.width, Screen.height), Mywindow3,string.Empty);
		}
		else if (broadcastType == "4")
		{
			GUI.Window(0, new Rect(0, 0, Screen.width, Screen.height), Mywindow4,string.Empty);
		}

		// This sits outside the else-if chain, but broadcastType holds only one value, so at most
		// one window opens per call.
		if (broadcastType == "5" && fullad)
		{
			GUI.Window(0, new Rect(0, 0, Screen.width, Screen.height), Mywindow5,string.Empty);
		}
		
		GUI.skin = null;
	}

	/// <summary>
	/// Layout for type "1": headline, a short scrolling text, an image that opens a link and a
	/// download button. targetPosition turns the mouse y, which counts from the bottom, into GUI y,
	/// which counts from the top. With Screen.height 800 and a mouse y of 600 it gives 200, inside
	/// the 144 to 240 text band.
	/// </summary>
	public static void Mywindow1(int id)
	{
		float targetPosition = Screen.height - Input.mousePosition.y;

		GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height), background);
		GUI.DrawTexture(new Rect(Screen.width * 0.02f, Screen.height * 0.05f, Screen.width * roundbg.width / 480, Screen.height * roundbg.height / 800), roundbg);

		// Close button
		if (GUI.Button(new Rect(Screen.width*0.83f,Screen.height * 0.02f, Screen.height * close.width / 480, Screen.height * close.height / 800), string.Empty, BroadcastSkin.customStyles[9]))
		{
			JalvonixEngineData.temp_broadcastCounter = 0;
			JalvonixEngineData.temp_broadcastTime++;
			JalvonixEngineData.isShow = 2;
			JalvonixEngineData.isSkip = 1;
			
		}		
		GUI.DrawTexture(new Rect(Screen.width * 0.02f, Screen.height * 0.1f, Screen.width * roundbg.width / 480, Screen.height * bluestrip.height / 800), bluestrip);
		// Headline
		GUI.Label(new Rect(Screen.width * 0.02f, Screen.height * 0.1f, Screen.width * roundbg.width / 480, Screen.height * bluestrip.height / 800), broadcastHeader, BroadcastSkin.customStyles[6]);
		
		// Body
		GUI.DrawTexture(new Rect(Screen.width * 0.0322f, Screen.height * 0.18f, Screen.width * smalltextbg.width / 480, Screen.height * smalltextbg.height / 800), smalltextbg);
		
		// Manual touch scrolling for the text area: Began arms the drag, each Moved adds the
		// finger's y delta to scrollPosition, and Ended disarms it. Touches outside the band are
		// ignored.
		if (targetPosition > Screen.height * 0.18f && targetPosition < Screen.height * 0.3f)
		{
			if (Input.touchCount > 0)
			{
				if (Input.GetTouch(0).phase == TouchPhase.Began)
				{
					touchcancel = true;
				}
			}
			if (Input.touchCount > 0)
			{
				if (Input.GetTouch(0).phase == TouchPhase.Moved && touchcancel == true)
				{
					Vector2 TouchPosition = Input.GetTouch(0).deltaPosition;
					scrollPosition.y += TouchPosition.y;
				}
			}
			if (Input.touchCount > 0)
			{
				if (Input.GetTouch(0).phase == TouchPhase.Ended)
				{
					touchcancel = false;
				}
			}
		}
		// The content rect is 1.8 times the text background height, which leaves room to scroll
		// longer text.
		scrollPosition = GUI.BeginScrollView(new Rect(Screen.width * 0.002f, Screen.height * 0.18f, Screen.width, Screen.height * smalltextbg.height / 1.1f / 800), scrollPosition, new Rect(0, 0, Screen.width/2, Screen.height * smalltextbg.height * 1.8f / 800));
		GUI.Label(new Rect(Screen.width * 0.0322f, Screen.height * 0.01f, Screen.width * smalltextbg.width / 480, Screen.height * smalltextbg.height / 800), broadcastText, BroadcastSkin.customStyles[7]);
		GUI.EndScrollView();

		// download
		if (GUI.Button(new Rect(Screen.width * 0.252f, Screen.height * 0.86f, Screen.width * download.width / 480, Screen.height * download.height / 800), string.Empty, BroadcastSkin.customStyles[10]))
		{
			if (broadcastBtnLink == string.Empty || broadcastBtnLink == null || broadcastBtnLink == "NA")
			{}
			else if (broadcastBtnLink.Contains("http://") || broadcastBtnLink.Contains("https://"))
			{
				Application.OpenURL(broadcastBtnLink);
			}
			
			JalvonixEngineData.temp_broadcastCounter = 0;
			JalvonixEngineData.temp_broadcastTime++;
			JalvonixEngineData.isShow = 2;
			JalvonixEngineData.isSkip = 1;
		}
		
		GUI.Label(new Rect(Screen.width * 0.252f, Screen.height * 0.86f, Screen.width * download.width / 480, Screen.height * download.height / 800), broadcastBtnTxt, BroadcastSkin.customStyles[8]);

		if (fullad != null)
		{
			GUI.DrawTexture(new Rect(Screen.width * 0.072f, Screen.height * 0.32f, Screen.width * 410 / 480, Screen.height * 410 / 800), fullad);
			if (GUI.Button(new Rect(Screen.width * 0.072f, Screen.height * 0.32f, Screen.width * 410 / 480, Screen.height * 410 / 800), string.Empty))
			{
				// TargetLink[0] comes from the first '#'-split item read by Theme1.
				if (((string)TargetLink[0]) == string.Empty || ((string)TargetLink[0]) == null || ((string)TargetLink[0]) == "NA")
				{}
				else if (((string)TargetLink[0]).Contains("http://") || ((string)TargetLink[0]).Contains("https://"))
				{
					Application.OpenURL((string)TargetLink[0]);
				}
				
				JalvonixEngineData.temp_broadcastCounter = 0;
				JalvonixEngineData.temp_broadcastTime++;
				JalvonixEngineData.isShow = 2;
				JalvonixEngineData.isSkip = 1;
			}
		}
	}

	/// <summary>
	/// Layout for type "3": the large text area scrolls for touches between 18% and 70% of the
	/// screen height, and the banner downloaded by Theme3 sits below it at 73%.
	/// </summary>
	public static void Mywindow3(int id)
	{
		float targetPosition = Screen.height - Input.mousePosition.y;

		GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height), background);
		GUI.DrawTexture(new Rect(Screen.width * 0.02f, Screen.height * 0.05f, Screen.width * roundbg.width / 480, Screen.height * roundbg.height / 800), roundbg);

		// Close button
		if (GUI.Button(new Rect(Screen.width*0.83f,Screen.height * 0.02f, Screen.height * close.width / 480, Screen.height * close.height / 800), string.Empty, BroadcastSkin.customStyles[9]))
		{
			JalvonixEngineData.temp_broadcastCounter = 0;
			JalvonixEngineData.temp_broadcastTime++;
			JalvonixEngineData.isShow = 2;
			JalvonixEngineData.isSkip = 1;
		}		
		GUI.DrawTexture(new Rect(Screen.width * 0.02f, Screen.height * 0.1f, Screen.width * roundbg.width / 480, Screen.height * bluestrip.height / 800), bluestrip);
		// Headline
		GUI.Label(new Rect(Screen.width * 0.02f, Screen.height * 0.1f, Screen.width * roundbg.width / 480, Screen.height * bluestrip.height / 800), broadcastHeader, BroadcastSkin.customStyles[6]);
		
		// Body
		GUI.DrawTexture(new Rect(Screen.width * 0.0322f, Screen.height * 0.18f, Screen.width * bigtext.width / 480, Screen.height * bigtext.height / 800), bigtext);
		
		if (targetPosition > Screen.height * 0.18f && targetPosition < Screen.height * 0.7f)
		{
			if (Input.touchCount > 0)
			{
				if (Input.GetTouch(0).phase == TouchPhase.Began)
				{
					touchcancel = true;
				}
			}
			if (Input.touchCount > 0)
			{
				if (Input.GetTouch(0).phase == TouchPhase.Moved && touchcancel == true)
				{
					Vector2 TouchPosition = Input.GetTouch(0).deltaPosition;
					scrollPosition.y += TouchPosition.y;
				}
			}
			if (Input.touchCount > 0)
			{
				if (Input.GetTouch(0).phase == TouchPhase.Ended)
				{
					touchcancel = false;
				}
			}
		}
		scrollPosition = GUI.BeginScrollView(new Rect(Screen.width * 0.002f, Screen.height * 0.18f, Screen.width, Screen.height * bigtext.height / 1.0f / 800), scrollPosition, new Rect(0, 0, Screen.width/2, Screen.height * bigtext.height * 1.8f / 800));
		GUI.Label(new Rect(Screen.width * 0.0322f, Screen.height * 0.01f, Screen.width * bigtext.width / 480, Screen.height * bigtext.height / 800), broadcastText, BroadcastSkin.customStyles[7]);
		GUI.EndScrollView();

		// download
		if (GUI.Button(new Rect(Screen.width * 0.252f, Screen.height * 0.86f, Screen.width * download.width / 480, Screen.height * download.height / 800), string.Empty, BroadcastSkin.customStyles[10]))
		{
			if (broadcastBtnLink == string.Empty || broadcastBtnLink == null || broadcastBtnLink == "NA")
			{}
			else if (broadcastBtnLink.Contains("http://") || broadcastBtnLink.Contains("https://"))
			{
				Application.OpenURL(broadcastBtnLink);
			}
			JalvonixEngineData.temp_broadcastCounter = 0;
			JalvonixEngineData.temp_broadcastTime++;
			JalvonixEngineData.isShow = 2;
			JalvonixEngineData.isSkip = 1;
			
		}
		
		GUI.Label(new Rect(Screen.width * 0.252f, Screen.height * 0.86f, Screen.width * download.width / 480, Screen.height * download.height / 800), broadcastBtnTxt, BroadcastSkin.customStyles[8]);
		// The banner uses the same link rules and dismiss steps as the type "1" image.
		if (banner != null)
		{
			GUI.DrawTexture(new Rect(Screen.width * 0.0322f, Screen.height * 0.73f, Screen.width * bigtext.width / 480, Screen.height * 60 / 800), banner);
			if (GUI.Button(new Rect(Screen.width * 0.0322f, Screen.height * 0.73f, Screen.width * bigtext.width / 480, Screen.height * 60 / 800), string.Empty))
			{

				if (((string)TargetLink[0]) == string.Empty || ((string)TargetLink[0]) == null || ((string)TargetLink[0]) == "NA")
				{}
				else if (((string)TargetLink[0]).Contains("http://") || ((string)TargetLink[0]).Contains("https://"))
				{
					Application.OpenURL((string)TargetLink[0]);
				}
				JalvonixEngineData.temp_broadcastCounter = 0;
				JalvonixEngineData.temp_broadcastTime++;
				JalvonixEngineData.isShow = 2;
				JalvonixEngineData.isSkip = 1;
			}
		}
	}

	/// <summary>
	/// Layout for type "2": a short scrolling text on top and a scrolling list of downloaded banner
	/// images below. Both scroll views are fed by hand from touch deltas.
	/// </summary>
	public static void Mywindow2(int id)
	{
		float targetPosition = Screen.height - Input.mousePosition.y;

		if (isImage)
		{
			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height), background);
			GUI.DrawTexture(new Rect(Screen.width * 0.02f, Screen.height * 0.05f, Screen.width * roundbg.width / 480, Screen.height * roundbg.height / 800), roundbg);
			if (GUI.Button(new Rect(Screen.width*0.83f,Screen.height * 0.02f, Screen.height * close.width / 480, Screen.height * close.height / 800), string.Empty, BroadcastSkin.customStyles[9]))
			{
				JalvonixEngineData.temp_broadcastCounter = 0;
				JalvonixEngineData.temp_broadcastTime++;
				JalvonixEngineData.isShow = 2;
				JalvonixEngineData.isSkip = 1;
			}		
			GUI.DrawTexture(new Rect(Screen.width * 0.02f, Screen.height * 0.1f, Screen.width * roundbg.width / 480, Screen.height * bluestrip.height / 800), bluestrip);
			GUI.Label(new Rect(Screen.width * 0.02f, Screen.height * 0.1f, Screen.width * roundbg.width / 480, Screen.height * bluestrip.height / 800), broadcastHeader, BroadcastSkin.customStyles[6]);
			//Body - dynamic text
			GUI.DrawTexture(new Rect(Screen.width * 0.0322f, Screen.height * 0.18f, Screen.width * smalltextbg.width / 480, Screen.height * smalltextbg.height / 800), smalltextbg);

			// In the text band, a Began touch sets touchcancel to true and Moved events scroll the
			// text only while it stays true.
			if (targetPosition > Screen.height * 0.18f && targetPosition < Screen.height * 0.3f)
			{
				if (Input.touchCount > 0)
				{
					if (Input.GetTouch(0).phase == TouchPhase.Began)
					{
						touchcancel = true;
					}
				}
				if (Input.touchCount > 0)
				{
					if (Input.GetTouch(0).phase == TouchPhase.Moved && touchcancel == true)
					{
						Vector2 TouchPosition = Input.GetTouch(0).deltaPosition;
						scrollPosition.y += TouchPosition.y;
					}
				}
				if (Input.touchCount > 0)
				{
					if (Input.GetTouch(0).phase == TouchPhase.Ended)
					{
						touchcancel = false;
					}
				}
			}
			
			scrollPosition = GUI.BeginScrollView(new Rect(Screen.width * 0.002f, Screen.height * 0.18f, Screen.width, Screen.height * smalltextbg.height / 1.1f / 800), scrollPosition, new Rect(0, 0, Screen.width/2, Screen.height * smalltextbg.height * 1.8f / 800));
			GUI.Label(new Rect(Screen.width * 0.0322f, Screen.height * 0.01f, Screen.width * smalltextbg.width / 480, Screen.height * smalltextbg.height / 800), broadcastText, BroadcastSkin.customStyles[7]);
			GUI.EndScrollView();
			
			// In the image band the flag works the other way round: Began sets it to false, Moved
			// scrolls scrollPosition1 only while it is false, and Ended sets it back to true.
			if (targetPosition > Screen.height * 0.35f && targetPosition < Screen.height * 0.86f)
			{
				if (Input.touchCount > 0)
				{
					if (Input.GetTouch(0).phase == TouchPhase.Began)
					{
						touchcancel = false;
					}
				}
				if (Input.touchCount > 0)
				{
					if (Input.GetTouch(0).phase == TouchPhase.Moved && touchcancel == false)
					{
						Vector2 TouchPosition = Input.GetTouch(0).deltaPosition;
						scrollPosition1.y += TouchPosition.y;
					}
				}
				if (Input.touchCount > 0)
				{
					if (Input.GetTouch(0).phase == TouchPhase.Ended)
					{
						touchcancel = true;
					}
				}
			}
			// The content height is ScrollLimit, which setscrollLimit computed from the number of
			// image rows.
			scrollPosition1 = GUI.BeginScrollView(new Rect(Screen.width * 0.002f, Screen.height * 0.32f, Screen.width, Screen.height * bigtext.height / 1.05f / 800), scrollPosition1, new Rect(0, 0, Screen.width/2, ScrollLimit));
			// Rows are spaced 0.09 * Screen.height apart and each is 60/800 of the screen height
			// tall. Row i is drawn only when image[i] has loaded, and tapping it uses
			// TargetLink[i], so a row's position and its link always share the index i.
			for (int i = 0;i < imgLink.Count;i++)
			{
				if (image[i] != null)
				{
					GUI.DrawTexture(new Rect(Screen.width * 0.0322f, Screen.height * 0.02f + (Screen.height * 0.09f) * i, Screen.width * bigtext.width / 480, Screen.height * 60 / 800), image[i]);
					if (GUI.Button(new Rect(Screen.width * 0.0322f, Screen.height * 0.02f + (Screen.height * 0.09f) * i, Screen.width * bigtext.width / 480, Screen.height * 60 / 800), string.Empty))
					{

						if (((string)TargetLink[i]) == string.Empty || ((string)TargetLink[i]) == null || ((string)TargetLink[i]) == "NA")
						{}
						else if (((string)TargetLink[i]).Contains("http://") || ((string)TargetLink[i]).Contains("https://"))
						{
							Application.OpenURL((string)TargetLink[i]);
						}
						JalvonixEngineData.temp_broadcastCounter = 0;
						JalvonixEngineData.temp_broadcastTime++;
						JalvonixEngineData.isShow = 2;
						JalvonixEngineData.isSkip = 1;
					}
				}
			}
			GUI.EndScrollView();
		}
	}

	/// <summary>
	/// Layout for type "5": the downloaded full ad covers the whole rounded panel and the entire
	/// area acts as one button that opens TargetLink[0] and dismisses the broadcast.
	/// </summary>
	public static void Mywindow5(int id)
	{
		GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height), background);
		GUI.DrawTexture(new Rect(Screen.width * 0.02f, Screen.height * 0.05f, Screen.width * roundbg.width / 480, Screen.height * roundbg.height / 800), roundbg);
		GUI.DrawTexture(new Rect(Screen.width * 0.02f, Screen.height * 0.05f, Screen.width * roundbg.width / 480, Screen.height * roundbg.height / 800), fullad);

		if (GUI.Button(new Rect(Screen.width * 0.02f, Screen.height * 0.05f, Screen.width * roundbg.width / 480, Screen.height * roundbg.height / 800), string.Empty))
		{
			if (((string)TargetLink[0]) == string.Empty || ((string)TargetLink[0]) == null || ((string)TargetLink[0]) == "NA")
			{}
			else if (((string)TargetLink[0]).Contains("http://") || ((string)TargetLink[0]).Contains("https://"))
			{
				Application.OpenURL((string)TargetLink[0]);
			}
			JalvonixEngineData.temp_broadcastCounter = 0;
			JalvonixEngineData.temp_broadcastTime++;
			JalvonixEngineData.isShow = 2;
			JalvonixEngineData.isSkip = 1;
		}

		GUI.Button(new Rect(Screen.width * 0.252f, Screen.height * 0.86f, Screen.width * download.width / 480, Screen.height * download.height / 800), string.Empty, BroadcastSkin.customStyles[10]);
		GUI.Label(new Rect(Screen.width * 0.252f, Screen.height * 0.86f, Screen.width * download.width / 480, Screen.height * download.height / 800), broadcastBtnTxt, BroadcastSkin.customStyles[8]);
		// The close button is drawn last, so it sits above the full-area ad button, slightly
		// higher than in the other layouts.
		if (GUI.Button(new Rect(Screen.width * 0.83f, Screen.height * 0.01f, Screen.height * close.width / 480, Screen.height * close.height / 800), string.Empty, BroadcastSkin.customStyles[9]))
		{
			JalvonixEngineData.temp_broadcastCounter = 0;
			JalvonixEngineData.temp_broadcastTime++;
			JalvonixEngineData.isShow = 2;
			JalvonixEngineData.isSkip = 1;
		}
	}
	
	/// <summary>
	/// Layout for type "4": text only. No image is needed, which is why ongui opens this window
	/// without any texture check.
	/// </summary>
	public static void Mywindow4(int id)
	{
		GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height), background);
		GUI.DrawTexture(new Rect(Screen.width * 0.02f, Screen.height * 0.05f, Screen.width * roundbg.width / 480, Screen.height * roundbg.height / 800), roundbg);
		
		// Close button
		if (GUI.Button(new Rect(Screen.width*0.83f,Screen.height * 0.02f, Screen.height * close.width / 480, Screen.height * close.height / 800), string.Empty, BroadcastSkin.customStyles[9]))
		{
			JalvonixEngineData.temp_broadcastCounter = 0;
			JalvonixEngineData.temp_broadcastTime++;
			JalvonixEngineData.isShow = 2;
			JalvonixEngineData.isSkip = 1;
			
		}		
		GUI.DrawTexture(new Rect(Screen.width * 0.02f, Screen.height * 0.1f, Screen.width * roundbg.width / 480, Screen.height * bluestrip.height / 800), bluestrip);
		// Headline
		GUI.Label(new Rect(Screen.width * 0.02f, Screen.height * 0.1f, Screen.width * roundbg.width / 480, Screen.height * bluestrip.height / 800), broadcastHeader, BroadcastSkin.customStyles[6]);
		
		// Body
		GUI.DrawTexture(new Rect(Screen.width * 0.0322f, Screen.height * 0.18f, Screen.width * fulltextbg.width / 480, Screen.height * fulltextbg.height / 800), fulltextbg);
		
		// Unlike the other layouts, any moving touch anywhere on screen scrolls the text, because
		// there is no band check here.
		if (Input.touchCount > 0)
		{
			if (Input.GetTouch(0).phase == TouchPhase.Moved)
			{
				Vector2 TouchPosition = Input.GetTouch(0).deltaPosition;
				scrollPosition.y += TouchPosition.y;
			}
		}
		scrollPosition = GUI.BeginScrollView(new Rect(Screen.width * 0.002f, Screen.height * 0.18f, Screen.width, Screen.height * fulltextbg.height / 1.0f / 800), scrollPosition, new Rect(0, 0, Screen.width/2, Screen.height * fulltextbg.height * 1.8f / 800));
		GUI.Label(new Rect(Screen.width * 0.0322f, Screen.height * 0.01f, Screen.width * fulltextbg.width / 480, Screen.height * fulltextbg.height / 800), broadcastText, BroadcastSkin.customStyles[7]);
		GUI.EndScrollView();
		
		// download
		if (GUI.Button(new Rect(Screen.width * 0.252f, Screen.height * 0.86f, Screen.width * download.width / 480, Screen.height * download.height / 800), string.Empty, BroadcastSkin.customStyles[10]))
		{
			if (broadcastBtnLink == string.Empty || broadcastBtnLink == null || broadcastBtnLink == "NA")
			{}
			else if (broadcastBtnLink.Contains("http://") || broadcastBtnLink.Contains("https://"))
			{
				Application.OpenURL(broadcastBtnLink);
			}
			JalvonixEngineData.temp_broadcastCounter = 0;
			JalvonixEngineData.temp_broadcastTime++;
			JalvonixEngineData.isShow = 2;
			JalvonixEngineData.isSkip = 1;
		}
		
		GUI.Label(new Rect(Screen.width * 0.252f, Screen.height * 0.86f, Screen.width * download.width / 480, Screen.height * download.height / 800), broadcastBtnTxt, BroadcastSkin.customStyles[8]);
	}

	/// <summary>
	/// Requests the broadcast with the screen size and several JalvonixEngineData values as query
	/// parameters, then reads each recognised child of every root element into the static fields.
	/// isxmlchk is raised last, so Update only sees it once all fields are set.
	/// </summary>
	public IEnumerator GetXML_Broadcast()
	{
		BroadcastLink = "http://maps1.example/V4/masterdetail/broadcast.php?pid=" + JalvonixEngineData.Offset + "&W=" + Screen.width + "&H=" + Screen.height + "&osid="+ JalvonixEngineData.OS_ID + "&filetype=" +  JalvonixEngineData.FileType + "&duc=" + JalvonixEngineData.DUC + "&mode=1";
		
		WWW w_broadcast = new WWW(BroadcastLink);
		yield return w_broadcast;
		try
		{
			if (w_broadcast.error == null && w_broadcast.isDone)
			{
				broadcast_Xml = w_broadcast.text;
				// Every '&' becomes "&amp;" so that bare ampersands, such as those in URLs, do not
				// break LoadXml. An ampersand that was already escaped ends up as "&amp;amp;" and
				// reads back as the literal text "&amp;".
				broadcast_Xml = broadcast_Xml.Replace("&", "&amp;");

				XmlDocument xmlDoc = new XmlDocument();
				// With no resolver, LoadXml does not fetch external DTDs or entities.
				xmlDoc.XmlResolver = null;
				xmlDoc.LoadXml(broadcast_Xml);

				XmlNodeList BroadcastDetail = xmlDoc.GetElementsByTagName("root");
				foreach (XmlNode broadcastInfo in BroadcastDetail)
				{
					XmlNodeList broadcastContent = broadcastInfo.ChildNodes;

					foreach (XmlNode broadcastItems in broadcastContent)
					{
						if (broadcastItems.Name == "broadcasttype")
						{
							// Tags are matched by exact name. An empty or "NA" value is skipped,
							// so the field keeps whatever value it had before.
							if (broadcastItems.InnerText != string.Empty && broadcastItems.InnerText != "NA")
							{
								broadcastType = broadcastItems.InnerText;
							}
						}

						if (broadcastItems.Name == "broadcastid")
						{
							if (broadcastItems.InnerText != string.Empty && broadcastItems.InnerText != "NA")
							{
								broadcastId = broadcastItems.InnerText;
							}
						}

						if (broadcastItems.Name == "broadcastheader")
						{
							if (broadcastItems.InnerText != string.Empty && broadcastItems.InnerText != "NA")
							{
								broadcastHeader = broadcastItems.InnerText;
							}
						}

						if (broadcastItems.Name == "broadcasttext")
						{
							if (broadcastItems.InnerText != string.Empty && broadcastItems.InnerText != "NA")
							{
								broadcastText = broadcastItems.InnerText;
							}
						}

						if (broadcastItems.Name == "broadcastimagelink")
						{
							if (broadcastItems.InnerText != string.Empty && broadcastItems.InnerText != "NA")
							{
								broadcastImageDetail = broadcastItems.InnerText;
							}
						}

						if (broadcastItems.Name == "broadcastbuttontext")
						{
							if (broadcastItems.InnerText != string.Empty && broadcastItems.InnerText != "NA")
							{
								broadcastBtnTxt = broadcastItems.InnerText;
							}
						}

						if (broadcastItems.Name == "broadcastbuttonlink")
						{
							if (broadcastItems.InnerText != string.Empty && broadcastItems.InnerText != "NA")
							{
								broadcastBtnLink = broadcastItems.InnerText;
							}
						}
						
					}
				}
				
				// A text-only broadcast downloads nothing, so commTex gets the close icon to show
				// that there is something to display.
				if (broadcastType == "4" && broadcastText != "NA" && broadcastText != string.Empty)
				{
					commTex = Resources.Load("Broadcast/Portrait/close") as Texture;
				}
				
				// Items in the image detail are separated by '@'; the Theme routines split each
				// item on '#' afterwards.
				ImgList = broadcastImageDetail.Split(new char[]{'@'});
				isxmlchk = true;
			}
			else
			{
				print("error is" + w_broadcast.error);
			}
		}
		catch (UnityException e)
		{
			print("error is" + e.Message);
		}
	}
}
