using UnityEngine;

/// <summary>
/// Store screen of IAPScene: the Pro offer, the three level modes and the four powers with their
/// packs. Buy asks the billing plugin; only its purchase-succeeded event grants, through the same
/// JalvonixEngineData.GrantInApp the file restore uses, and then writes the product's ID file so
/// that a reinstall restores it.
/// </summary>
public class IAPScript : MonoBehaviour
{
	public GUISkin IAPSkin;

	private static AudioClip btnClick;

	// The open tab (0 Pro, 1 Modes, 2 Powers) and the mode or power chosen in it.
	private int Tab;
	private int Offer;

	// The answer of the last purchase; while set, the message covers the store.
	private string Message;
	private Texture MsgTexture;

	// Product ids as JalvonixEngineData.ReadInAppState restores them: ID0 is Pro, ID1-ID3 the
	// Normal, Challenger and Survival levels, then the packs of shield, checkpoints, timer and
	// skipper, smallest first and unlimited last.
	private static readonly int[] ModeIds = { 1, 2, 3 };
	private static readonly int[][] PackIds = {
		new int[] { 4, 5, 6, 7 }, new int[] { 8, 9, 100, 101 },
		new int[] { 102, 103, 104, 105 }, new int[] { 106, 107, 108 } };

	private Texture[] ModeBtn, ModeInfo, PowerBtn, PowerInfo, PowerPacks, PowerMsg;

	// ---------------- CALLS WHEN SCRIPT IS INITIALIZED ---------------------

	void Start ()
	{
		btnClick = Resources.Load("TheftSound/Buttons Tap") as AudioClip;
		if(MainPageScript.Sound == 0)
		{
			AudioListener.pause = true;
			AudioListener.volume = 0;
		}

		ResourceManeger.LoadIAPResources();
		ModeBtn = new Texture[] { ResourceManeger.NormalBtnSelectTexture, ResourceManeger.ChallengerBtnSelectTexture, ResourceManeger.SurvivalBtnSelectTexture };
		ModeInfo = new Texture[] { ResourceManeger.NormalOpenTexture, ResourceManeger.ChallengerOpenTexture, ResourceManeger.SurvivalOpenTexture };
		PowerBtn = new Texture[] { ResourceManeger.ShbtnSelectTexture, ResourceManeger.ChbtnSelectTexture, ResourceManeger.TibtnSelectTexture, ResourceManeger.SkbtnSelectTexture };
		PowerInfo = new Texture[] { ResourceManeger.ShBannerTexture, ResourceManeger.ChBannerTexture, ResourceManeger.TiBannerTexture, ResourceManeger.SkBannerTexture };
		PowerPacks = new Texture[] { ResourceManeger.ShieldOpenTexture, ResourceManeger.ChPtOpenTexture, ResourceManeger.TimerOpenTexture, ResourceManeger.SkipperOpenTexture };
		PowerMsg = new Texture[] { ResourceManeger.ShMsgTexture, ResourceManeger.ChMsgTexture, ResourceManeger.TiMsgTexture, ResourceManeger.SkMsgTexture };
	}

	// The billing events are static, so every subscription made here is removed in OnDisable.
	void OnEnable()
	{
		GoogleIABManager.purchaseSucceededEvent += purchaseSucceededEvent;
		GoogleIABManager.purchaseFailedEvent += purchaseFailedEvent;
	}

	void OnDisable()
	{
		GoogleIABManager.purchaseSucceededEvent -= purchaseSucceededEvent;
		GoogleIABManager.purchaseFailedEvent -= purchaseFailedEvent;
	}

	// The store's product names are not in the code; each product is sold as "id" and its number.
	static string Sku(int id)
	{
		return "id" + id;
	}

	void purchaseSucceededEvent(GooglePurchase purchase)
	{
		foreach(int id in JalvonixEngineData.InAppIds)
		{
			if(purchase.productId == Sku(id))
			{
				JalvonixEngineData.GrantInApp(id);
				System.IO.File.WriteAllText(Application.persistentDataPath + "/ID" + id + ".txt", purchase.productId);
				Message = "Purchase successful";
				MsgTexture = Tab == 2 ? PowerMsg[Offer] : null;
			}
		}
	}

	void purchaseFailedEvent(string error)
	{
		Message = "Purchase failed";
		MsgTexture = null;
	}

	// -------------------- CALLS FOR ONGUI --------------------------------

	void OnGUI()
	{
		Input.multiTouchEnabled = false;

		// Escape, Back and the cross return as the vault does: to the result screen when it
		// opened the store, else to the main menu.
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			Close();
		}

		// While the message is up, only its OK button takes input.
		GUI.enabled = Message == null;
		GUI.DrawTexture(R(0, 0, 480, 800), ResourceManeger.Bg);
		GUI.DrawTexture(R(0, 0, 480, 100), ResourceManeger.btnHdrTexture);
		GUI.skin = IAPSkin;

		GUI.DrawTexture(R(420, 25, 50, 50), ResourceManeger.CrossBtnTexture);
		if(Tap(R(420, 25, 50, 50), 8) || Tap(R(20, 750, 80, 41), 6))
		{
			Close();
		}

		// Tabs: Pro across the full width, Modes and Powers in halves under it.
		if(Tap(R(20, 110, 440, 70), 0)) { Tab = 0; Offer = 0; }
		if(Tap(R(20, 190, 215, 60), 1)) { Tab = 1; Offer = 0; }
		if(Tap(R(245, 190, 215, 60), 2)) { Tab = 2; Offer = 0; }
		if(Tab == 0)
		{
			GUI.DrawTexture(R(20, 110, 440, 70), ResourceManeger.fullbtnSelectTexture);
			GUI.DrawTexture(R(20, 260, 440, 400), ResourceManeger.Bg2);
			if(Tap(R(160, 670, 160, 60), 5)) Buy(0);
		}
		else if(Tab == 1)
		{
			GUI.DrawTexture(R(20, 190, 215, 60), ResourceManeger.HalfbtnSelectTexture);
			GUI.DrawTexture(R(20, 260, 440, 50), ResourceManeger.ModeBannerTexture);
			for(int i = 0; i < 3; i++)
			{
				if(Tap(R(20 + 150 * i, 320, 140, 90), 3)) Offer = i;
			}
			GUI.DrawTexture(R(20 + 150 * Offer, 320, 140, 90), ModeBtn[Offer]);
			GUI.DrawTexture(R(20, 420, 440, 240), ModeInfo[Offer]);
			if(Tap(R(160, 670, 160, 60), 5)) Buy(ModeIds[Offer]);
		}
		else
		{
			GUI.DrawTexture(R(245, 190, 215, 60), ResourceManeger.HalfbtnSelectTexture);
			GUI.DrawTexture(R(20, 260, 440, 50), ResourceManeger.PowerBannerTexture);
			for(int i = 0; i < 4; i++)
			{
				if(Tap(R(20 + 110 * i, 320, 100, 90), 3)) Offer = i;
			}
			GUI.DrawTexture(R(20 + 110 * Offer, 320, 100, 90), PowerBtn[Offer]);
			GUI.DrawTexture(R(20, 420, 440, 80), PowerInfo[Offer]);
			GUI.DrawTexture(R(20, 510, 440, 150), PowerPacks[Offer]);
			// One button a pack, in the order of PackIds: 10, 25, 50 and unlimited (skipper 15, 50
			// and unlimited).
			for(int i = 0; i < PackIds[Offer].Length; i++)
			{
				if(Tap(R(30 + 105 * i, 670, 95, 60), 4)) Buy(PackIds[Offer][i]);
			}
		}

		if(Message != null)
		{
			GUI.enabled = true;
			GUI.DrawTexture(R(0, 0, 480, 800), ResourceManeger.GreyBgTexture);
			if(MsgTexture != null)
			{
				GUI.DrawTexture(R(80, 280, 321, 196), MsgTexture);
			}
			GUI.Label(R(60, 420, 360, 50), Message, IAPSkin.customStyles[9]);
			if(Tap(R(190, 490, 100, 50), 7))
			{
				Message = null;
			}
		}

		GUI.skin = null;
	}

	// A button of the store skin that clicks when pressed.
	bool Tap(Rect rect, int style)
	{
		if(!GUI.Button(rect, string.Empty, IAPSkin.customStyles[style]))
		{
			return false;
		}
		if(MainPageScript.Sound == 1)
		{
			audio.PlayOneShot(btnClick);
		}
		return true;
	}

	void Buy(int id)
	{
		GoogleIAB.purchaseProduct(Sku(id));
	}

	void Close()
	{
		if(MainPageScript.BackCount == 1)
		{
			Application.LoadLevel("GameComplete");
		}
		else
		{
			Application.LoadLevel("MainScene");
		}
	}

	// A rect on the 480x800 reference screen, scaled to the real one.
	static Rect R(float x, float y, float w, float h)
	{
		return new Rect(Screen.width * x / 480f, Screen.height * y / 800f, Screen.width * w / 480f, Screen.height * h / 800f);
	}
}
