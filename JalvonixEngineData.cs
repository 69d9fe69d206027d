/*
 * Runs at start-up as a Unity component that gathers device and app identifiers, queries several
 * ad and configuration endpoints, and caches their answers in PlayerPrefs so that a later launch
 * can work from the stored copies when the network fails. Awake sets everything up in a fixed
 * order: it restores counters, loads resources, builds the web view bridge, sets the fixed app
 * constants and reads device data, then starts the coroutines for the master key check, the
 * full-screen ad, the default ad and registration. Server replies are a '#'-separated list and
 * several XML documents, parsed into static fields that the static GUI methods (ongui, mywindow0,
 * wait_timer_gui, Policy_Gui, pw) read when drawing. Update polls those fields each frame to
 * refetch ads, run the countdown and jump to the purchase scene. A stored "productId0" entry,
 * written by every grant, switches full ads, banner ads and the wait timer off.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;
using System.IO;
using System.Xml;

/// <summary>
/// A static GUI method cannot load scenes through this instance, so the wait-timer buy button only
/// raises waitBool; Update turns it into the scene change.
/// </summary>
public class JalvonixEngineData : MonoBehaviour
{
    /// <summary>
    /// Raised by the buy button in wait_timer_gui and cleared by Update right after it loads the
    /// purchase scene, so one press causes one scene load.
    /// </summary>
    private static bool waitBool;

    /// <summary>
    /// Identifiers sent as query or form fields to the servers. Awake assigns the fixed ones as
    /// literals, ReadConfig fills the device ones, and FindMasterDetails overwrites several from
    /// the cached master list.
    /// </summary>
    public static string DUC;
    public static string ApplicationName;
    public static string Offset;
    public static string AppVersionNo;
    public static string AppBuildNo;
    public static string FileType;
    public static string AdsId;
    public static string AdsStatus;
    public static string BuyAppStatus;
    public static string FreeAppStatus;
    public static string EngVerNo;
    public static string CPButtonStatus;
    public static string OS_ID;
    public static string ClickedAdsId;

    /// <summary>
    /// Full query string built by HitMasterLink from the identifiers above, so ReadConfig must have
    /// run before it.
    /// </summary>
    public static string MasterLink;
    public static string PhoneModel;
    /// <summary>
    /// Comes from the web view; ReadConfig swaps an empty, null or "NA" reply for a random fallback
    /// so that every request still carries a value.
    /// </summary>
    public static string IMEI;
    public static string IMSI;
    public static string CountryCode;
    public static string ApplicationLanguage;

    public static string OperatorName;
    public static string FileAuthorizeStatus;
    public static string IsAppAuth;
    public static string FreeApp;
    public static string IsBuyAppEnable;
    public static string BillingType;
    public static string IsFreeAppEnable;
    public static string FreeAppButtontext;
    public static string FreeAppButtonImage;
    public static string IsForceUpdateEnable;
    public static string IsUpgradedVerAvl;
    public static string ForceUpdDownloadLink;
    public static string UpgradedInfoLink;
    /// <summary>
    /// Filled from entries 10 and 11 of the cached master list; empty entries leave the previous
    /// value.
    /// </summary>
    public static string AddPosions;
    public static string Restriction;
    public static string PhoneLanguage;
    public static string DeviceName;
    public static string UserAgent;
    public static string OSVersion;
    public static string Android_ID;

    /// <summary>
    /// Created in Awake before any device query. IMEI, IMSI, network mode, IP, user agent, image
    /// conversion and opening links all go through it, so ReadConfig, Find_UserAgent and
    /// FullAdsClick depend on Init having run.
    /// </summary>
    public static WebViewObject webViewObject;
    /// <summary>
    /// Launch-count thresholds parsed from the detail XML as strings.
    /// FetchMasterDetail_Response_Link_Local compares PromptCounter against each value n at n, n+5
    /// and n+10.
    /// </summary>
    public static string Full_reviewprompt;
    public static string Full_buyappprompt;
    public static string Full_downloadappprompt;

    /// <summary>
    /// Parsed from the second and third '@' parts of "broadcastdata"; an empty or "NA" part gives
    /// 0.
    /// </summary>
    public static int broadcastCounter;
    public static int broadcastTime;


    private string masterResponsestr = string.Empty;
    public static int temp_broadcastCounter;
    public static int temp_broadcastTime;
    public static bool FullAdsconn;
    /// <summary>
    /// Both are set to true in FetchMasterDetail_Response_Link_Local once the master detail has
    /// been applied.
    /// </summary>
    public static bool BannerAdsconn;
    /// <summary>
    /// Launch counter persisted as "PromptCounterstr"; Master_start raises it by one on every
    /// launch.
    /// </summary>
    public static int PromptCounter;

    //fullads
    public static Texture Full_bg;
    private static Texture Full_Upperbg, Full_RemoveAds, Full_Skip, Full_ServerText;

    /// <summary>
    /// FullAds_Url is reassigned at the start of every GetFullAds call.
    /// </summary>
    public static string FullAds_Url, Send_Url_ToServer;
    private string FullAds_Id = string.Empty, FullAds_BeaconUrl = string.Empty;
    /// <summary>
    /// Pacing values from the ad XML. FullAds_Update compares them with the temp_ counters to
    /// decide when to request another ad, and Update wraps a temp_ counter back to 0 once it passes
    /// its limit.
    /// </summary>
    public static int FullAds_Counter, FullAds_Time, FullAds_Level, FullAds_LevelTime;

    /// <summary>
    /// Campaign ids whose images are cached as "&lt;id&gt;.png" under persistentDataPath, oldest
    /// first; GetFullAds keeps it at five entries by deleting the oldest file.
    /// </summary>
    private System.Collections.ArrayList ListMCID;
    /// <summary>
    /// Fixed five-slot copy of ListMCID that is saved as "UniqueMCID"; slots with no id keep "0",
    /// and those placeholders are restored into ListMCID on the next launch.
    /// </summary>
    private string[] MCIDArray;
    /// <summary>
    /// Stored id list from before the current response is merged; GetFullAds uses it to decide
    /// whether a campaign image is already on disk.
    /// </summary>
    private string[] FullAds_UniqueMCID;
    private string decodestatus;
    /// <summary>
    /// True while FullAdBeacon waits for its reply. GetFullAds_Image waits on it so that
    /// isFullImageRefresh holds the beacon result before the new image is allowed to replace the
    /// current one.
    /// </summary>
    private bool fullBeaconPending = false;

    public static int temp_FullAds_Counter, temp_FullAds_Time, temp_FullAds_Level, temp_FullAds_LevelTime;

    /// <summary>
    /// Texture the full-ad window draws; while it is null, ongui does not open the window.
    /// </summary>
    public static Texture2D Tex_fullAds;
    /// <summary>
    /// Set by the click area in the static mywindow0 and consumed on the next frame by
    /// FullAds_Update, which opens the link through the instance's web view.
    /// </summary>
    private static bool IsFullAdsClick;

    //Please wait
    public static Texture2D[] Image_Wait;
    private float frames;
    private float framePers = 1.0f;
    private static float index = 0.0f;

    //timeout
    private bool dontcall = false, dontcall1 = false;

    /// <summary>
    /// Cleared when GetFullAds starts and set when mywindow0 draws; RequestTimeout hides the ad if
    /// it is still false after seven seconds.
    /// </summary>
    private static bool Full;

    //timer
    public static string Full_StartDay = "NA", Full_reviewtext = string.Empty, Full_reviewurl = string.Empty, Full_buyapptext = string.Empty, Full_buyappurl = string.Empty;
    public static string Full_moreapptext = string.Empty, Full_moreappurl = string.Empty, Full_versiontext = string.Empty, Full_versionurl = string.Empty, Full_versiontimercheck = string.Empty;
    /// <summary>
    /// Full_fulladsdisable must equal "1" for DateCalculation to enable full ads.
    /// </summary>
    public static string Full_versionupdate = string.Empty, Full_removeapptext = string.Empty, Full_removeappurl = string.Empty, Full_fulladsdisable = "NA", Full_fulladsStartdisable = "NA", Full_fulladsExitdisable = "NA";
    /// <summary>
    /// Default fetch interval of "3", kept until the XML supplies "defaultbannerfetchtime".
    /// </summary>
    public static string Full_defaultBannerkey = string.Empty, Full_defaultBannerFetchTime = "3", Full_defaultFullAdkey = string.Empty;
    private static UnityEngine.Font btnFont;

    public static string Full_broadcastdata = string.Empty, broadcastStatus = string.Empty;
    private System.DateTime installationDate;
    private System.DateTime currentDate;
    private string dayValue;
    private string caldays;

    //full ad
    public static int showFullAds = 0;
    private static UnityEngine.GUISkin customskin;

    //Full ads Pls wait
    public static bool isShowLevel = false;
    public static bool isShowLevel2 = false;
    /// <summary>
    /// Reference layout size of 480 by 800. Every GUI rect is scaled by Screen size over these
    /// values; on a 1080-wide screen, an x of 30 becomes 1080 * 30 / 480 = 67.5 pixels.
    /// </summary>
    private static float sw = 480f, sh = 800f;


    public static bool isbtnclick = false;
    private static GUIStyle boxStyle;
    private Texture2D boxTexture;
    private static GUIStyle buttonStyle;
    private Texture2D buttonTexture;
    private Color color;
    public static Vector2 scrollPosition;
    private int hints;
    private int timer;
    private int mode;
    private int chklogin;

    /// <summary>
    /// isShow starts at 0, becomes 1 while ads are active and 2 once an ad or wait screen is
    /// dismissed or timed out; FullAds_Update only considers a new fetch when isShow is above 1.
    /// </summary>
    public static int isSkip = 0, isShow = 0;


    //Full Ads
    private int dontcallvalue, dontcallvalue1;
    public static bool fulladsstartcall = false;
    private WWW w_getresponse;
    private String NetResponse;
    private string[] masterResponse;
    private string[] MasterDetails;
    private string F_Detail;
    private string F_detail1;
    private XmlNodeList DetailList;
    private XmlNodeList FullContent;
    private XmlNodeList FullAdslist;
    private XmlNodeList FullAdsContent;

    private WWW w_FullAdsdetail;
    private WWW w_URlToServer;

    /// <summary>
    /// FullAds_TargrtLink is what a click opens; FullAds_TargrtLink1 holds the link from the latest
    /// response until its image is actually shown.
    /// </summary>
    private static string FullAds_Xml = string.Empty, FullAds_ImageUrl = string.Empty, FullAds_TargrtLink = string.Empty, FullAds_TargrtLink1 = string.Empty, FullAds_MCId = string.Empty;
    public static string Setmessage = string.Empty;
    public static bool isPleaseWaitvalue = true;
    private WWW w_fullAds;
    private WWW w_FBeacon;

    private XmlDocument xmlDoc;
    private Texture2D texture;

    /// <summary>
    /// Blocks the pacing refetch in FullAds_Update while true; cleared by mywindow0, RequestTimeout
    /// and wait_for_pleasewait.
    /// </summary>
    public static bool isPleaseWaitvalue2 = false;
    public static bool isFullImageRefresh = false;
    public static bool isPleasewaitExit = false;
    private WWW w_FullAdsImage;
    private byte[] downloadedImageBytes;
    private byte[] pngImageBytes;
    public static bool isvalue_ver = false;
    public static bool isvalue_forceUpdate = false;
    /// <summary>
    /// Counters restored by FetchInAppDetails, sent with the master detail request, then cleared by
    /// ResetInAppValues so each value is reported once.
    /// </summary>
    private int label = 0, navigation = 0, buyclick = 0, buysuccess = 0;
    private static bool aftertwoseconds;
    public static int endfullads = 0;


    private String settingRes;

    private String DefaulFullAd_xml;
    private XmlNodeList DefaultFullAdlist;
    private XmlNodeList DefaultFullAdContent;
    private String defaultFull_imagestr;
    private String defaultFull_clicklink;
    private String defaultFull_uniquekey;
    private String FullAdkey;
    private String firstres = string.Empty;
    private String MasterKey = string.Empty, RegistrationRes;
    /// <summary>
    /// Fallback ad, downloaded by FullimageResponse or loaded from the cached "defaultFullAd.png";
    /// GetFullAds shows it before each new request.
    /// </summary>
    private static Texture2D defaultFullAd;
    private static Texture2D defaultFullAd1;
    private static String defaultFullAd_TargrtLink;

    //timer
    public static int showWaitTimer = 0;
    public static Texture waitbuy;
    public static Texture waitcontinue;
    public static Texture waitprompt;

    public static bool showWaitTimerValue = false;
    private static bool WaitTimerStart = false;

    /// <summary>
    /// Millisecond timestamps for the 24-hour wait-timer window kept by Calculate_WaitTimer_Hours,
    /// with the window start saved as "CurTime".
    /// </summary>
    private static long numOfMilliseconds;
    private static long numOfTicks;
    private static long numOfMilliseconds1;
    /// <summary>
    /// wait_timer_gui only shows the timer while hour is at most 24.
    /// </summary>
    private static double hour = 0;

    /// <summary>
    /// WaitTimer_Counter comes from "waittimernavigation" in the detail XML.
    /// </summary>
    public static int WaitTimer_Counter, temp_WaitTimer_Counter;
    private static string[] WaitTimerStr;
    public static int Count_waitTimer_Time;
    public static Font myfont2;
    /// <summary>
    /// Flattened pairs from "waittimer": even indexes hold seconds and odd indexes the number of
    /// uses before moving on. The text "3:5,2:10" becomes [5, 3, 10, 2].
    /// </summary>
    public static ArrayList WaitTimer;
    public static int WaitTimer_Daycount, temp_WaitTimer_Daycount;
    /// <summary>
    /// Even index into WaitTimer for the current stage, persisted as "k_timer" so a restart resumes
    /// the same stage.
    /// </summary>
    private static int k_timer = 0;

    public static string waittimernewstatus = "0";

    public static string waittimer_daystart = "NA";


    /// <summary>
    /// Seconds left on the wait screen; DeductTime lowers it by one per second and the continue
    /// button is enabled only at 0.
    /// </summary>
    public static int WaitSeconds = 5;

    //Privacy policy
    private string firstUserAgentReply = string.Empty, timerStartReply = string.Empty, userAgentReply = string.Empty;
    private string gethints = string.Empty, gettimer = string.Empty, getmode = string.Empty;
    public static Texture policyBG, Policy_prompt, policy_OK, Policy_ckhbox, Policy_ckhbox1;
    public static string Policymsg = string.Empty;
    public static string Banner_cachebgreftime = "NA";
    public static string IpAddress = string.Empty;
    public static string Full_ClickAdsId = string.Empty;
    /// <summary>
    /// Policy checkbox state, starting checked; the OK button saves "PrivacyKey" only while it is
    /// true.
    /// </summary>
    private static bool toggleImg = true;
    public static int from_Jalvonix = 1;


    /// <summary>
    /// Runs once when the component wakes. Later steps depend on earlier ones: the web view must
    /// exist before Find_UserAgent and ReadConfig, the constants must be set before the first URLs
    /// are built, and FetchInAppDetails must run before GetFullAdsMasterDetail sends its counters.
    /// </summary>
    void Awake()
    {
        // These one-shot prompt keys are cleared on every launch, so
        // FetchMasterDetail_Response_Link_Local decides the prompt afresh and its final check can
        // fall back to 0.
        if (PlayerPrefs.HasKey("firsttime"))
        {
            PlayerPrefs.DeleteKey("firsttime");
        }
        if (PlayerPrefs.HasKey("ShowPromptOnce"))
        {
            PlayerPrefs.DeleteKey("ShowPromptOnce");
        }
        // The "NA" seed makes the first comparison in Master_Start_After_Response differ from any
        // other server key, which forces a fresh detail fetch on first launch.
        if (!PlayerPrefs.HasKey("MasterUniqueKey"))
        {
            PlayerPrefs.SetString("MasterUniqueKey", "NA");
        }
        if (PlayerPrefs.HasKey("temp_WaitTimer_Daycount"))
        {
            temp_WaitTimer_Daycount = PlayerPrefs.GetInt("temp_WaitTimer_Daycount");
        }
        if (PlayerPrefs.HasKey("k_timer"))
        {
            k_timer = PlayerPrefs.GetInt("k_timer");
        }
        if (PlayerPrefs.HasKey("Count_waitTimer_Time"))
        {
            Count_waitTimer_Time = PlayerPrefs.GetInt("Count_waitTimer_Time");
        }
        // Only an existing window start is checked here; Calculate_WaitTimer_Hours creates
        // "CurTime" itself when a wait-timer button is pressed.
        if (PlayerPrefs.HasKey("CurTime"))
        {
            Calculate_WaitTimer_Hours();
        }
        // Five slots of "0", matching the cap that GetFullAds keeps on ListMCID.
        MCIDArray = new string[5];
        MCIDArray[0] = "0";
        MCIDArray[1] = "0";
        MCIDArray[2] = "0";
        MCIDArray[3] = "0";
        MCIDArray[4] = "0";
        ListMCID = new System.Collections.ArrayList();
        // Restores the cached campaign list in its saved order, so the oldest entry stays first
        // for eviction.
        if (PlayerPrefs.HasKey("UniqueMCID"))
        {
            string[] UniqueMCID = PlayerPrefsX.GetStringArray("UniqueMCID");
            for (int i = 0; i < UniqueMCID.Length; i++)
            {
                ListMCID.Add(UniqueMCID[i].ToString());
            }
        }

        Image_Wait = new Texture2D[3];

        Image_Wait[0] = Resources.Load("PW_1") as Texture2D;
        Image_Wait[1] = Resources.Load("PW_2") as Texture2D;
        Image_Wait[2] = Resources.Load("PW_3") as Texture2D;
        // Keeps the object named "Camera" alive across the scene load; the remaining steps of
        // Awake still run after LoadLevel is called.
        GameObject duplicateCamera = GameObject.Find("Camera");
        DontDestroyOnLoad(duplicateCamera);
        Application.LoadLevel("MainScene");

        // Fallback user agent, kept when the web view never reports a real one.
        UserAgent = "Mozilla/5.0 (compatible; MSIE 9.0; Android 4.1.1;en-gb;GT-I9300 Build/JRO03C)AppleWebKit/535.19(KHTML,like Gecko)Chrome/18.0.1025.166 Mobile Safari/535.19)";

        // The bridge must exist before any device or network query below; its callback only logs
        // messages coming from JavaScript.
        webViewObject = (new GameObject("WebViewObject")).AddComponent<WebViewObject>();
        webViewObject.Init((msg) =>
        {
            Debug.Log(string.Format("CallFromJS[{0}]", msg));
        });
        Find_UserAgent();



        // Fixed values identifying this build to the servers; several appear in every request URL,
        // so they must be set before ReadConfig and the coroutines below.
        ApplicationName = "Theft Master";
        Offset = "23760";
        DUC = "A700";
        AppVersionNo = "1";
        AppBuildNo = "1";
        AdsId = "23760";
        FileType = "1";
        AdsStatus = "1";
        BuyAppStatus = "0";
        FreeAppStatus = "1";
        EngVerNo = "4";
        CPButtonStatus = "1";
        OS_ID = "9";
        IsBuyAppEnable = "0";
        IsFreeAppEnable = "1";
        // Persisted so other readers can see the flags without this object; FindMasterDetails
        // overwrites them with server values when the cached list has them.
        PlayerPrefs.SetInt("IsBuyAppEnable", System.Convert.ToInt32(IsBuyAppEnable));
        PlayerPrefs.SetInt("IsFreeAppEnable", System.Convert.ToInt32(IsFreeAppEnable));
        ReadConfig();

        NetResponse = webViewObject.GetNetworkMode();
        IpAddress = webViewObject.GetIpAddress();

        // Missing network mode becomes "NA", which is sent as the ntype parameter.
        if (NetResponse == null || NetResponse == " ")
        {
            NetResponse = "NA";
        }

        // StartCoroutine runs each coroutine up to its first yield, so all these requests are
        // issued in this frame while their replies are handled later in arrival order.
        StartCoroutine(MasterUniqueLink());

        FetchInAppDetails();

        // Requested right away so that an ad texture (first the default, then the served image)
        // exists before the window is ever shown.
        StartCoroutine(GetFullAds());

        // Started by name; after seven seconds it settles isShow according to showFullAds.
        StartCoroutine("DrawImageTimeOut");
       
        Master_start();

        // The default ad is refetched when no key is stored or the stored key differs from
        // Full_defaultFullAdkey.
        if (!PlayerPrefs.HasKey("FullAduniqueKey"))
        {
            StartCoroutine(GetDefaultFullAdsDetails());
        }
        else if (PlayerPrefs.HasKey("FullAduniqueKey"))
        {
            FullAdkey = PlayerPrefs.GetString("FullAduniqueKey");
            if (Full_defaultFullAdkey != FullAdkey)
            {
                StartCoroutine(GetDefaultFullAdsDetails());
            }
        }
        if (PlayerPrefs.HasKey("FullAdclicklink"))
        {
            defaultFullAd_TargrtLink = PlayerPrefs.GetString("FullAdclicklink");
        }
        // Loads the cached default image so something can be drawn while the network fetch is
        // pending.
        StartCoroutine(LoadTextureFromFile());

        CheckSettings();


        // The purchase restore from files runs once per install; the flag is set before the
        // restore.
        if (!PlayerPrefs.HasKey("checkinappstate"))
        {
            PlayerPrefs.SetInt("checkinappstate", 1);
            ReadInAppState();
        }


        customskin = (GUISkin)Resources.Load("Customskin");

        policyBG = (Texture)Resources.Load("PrivacyPolicy/transparents_bg");
        Policy_prompt = (Texture)Resources.Load("PrivacyPolicy/Policy_prompt");
        policy_OK = (Texture)Resources.Load("PrivacyPolicy/btn");
        Policy_ckhbox = (Texture)Resources.Load("PrivacyPolicy/select");
        Policy_ckhbox1 = (Texture)Resources.Load("PrivacyPolicy/selectall");
    }



    /// <summary>
    /// Reads the user agent, asks the web view to start its timer and reads again; if the second
    /// reply is still "not assigned", WaitforUserAgent keeps polling and updates UserAgent later.
    /// The value saved here is whatever UserAgent holds at this moment.
    /// </summary>
    private void Find_UserAgent()
    {
        firstUserAgentReply = webViewObject.GetUserAgent1();
        timerStartReply = webViewObject.StartTimer();
        userAgentReply = webViewObject.GetUserAgent1();
        StartCoroutine("WaitforUserAgent");
        if (userAgentReply != "not assigned")
        {
            UserAgent = userAgentReply;
        }
        PlayerPrefs.SetString("user_Agent", UserAgent);
    }


    /// <summary>
    /// Polls every 0.2 seconds: each round stops itself by name, queries again and restarts until
    /// the reply is no longer "not assigned".
    /// </summary>
    private IEnumerator WaitforUserAgent()
    {

        yield return new WaitForSeconds(0.2f);
        if (userAgentReply == "not assigned")
        {
            StopCoroutine("WaitforUserAgent");

            getuseragent();
            StartCoroutine("WaitforUserAgent");
        }
        else
        {
            StopCoroutine("WaitforUserAgent");
        }

    }

    /// <summary>
    /// Only a real reply replaces UserAgent; the static field changes, but the saved "user_Agent"
    /// entry is not rewritten here.
    /// </summary>
    private void getuseragent()
    {
        userAgentReply = webViewObject.GetUserAgent1();
        if (userAgentReply != "not assigned")
        {
            UserAgent = userAgentReply;
        }
    }

    /// <summary>
    /// Fetches a short key that tells whether the cached master detail is stale. On success,
    /// Master_Start_After_Response compares and refreshes; on failure, the cached XML is parsed if
    /// present, otherwise a full detail fetch is tried.
    /// </summary>
    IEnumerator MasterUniqueLink()
    {

        WWW w_chkMaster = new WWW("http://adserver.example/V4/masterdetail/master_unique.php?PID=" + Offset + "&FTYPE=" + FileType + "&DUC=" + DUC + "&OSID=" + OS_ID + string.Empty);
        yield return w_chkMaster;// Wait until the download is done

        if (w_chkMaster.error == null)
        {
            firstres = w_chkMaster.text;
            Master_Start_After_Response();
        }
        else
        {
            if (!PlayerPrefs.HasKey("NewMasterDetailResponse"))
            {
                StartCoroutine(GetFullAdsMasterDetail());
            }
            else
            {
                FetchNewMasterDetail();
            }
            // An existing "showFullAds" key means an earlier launch already computed the schedule,
            // so full ads start now; on a first launch GetFullAdsMasterDetail starts them after
            // its own fetch.
            if (PlayerPrefs.HasKey("showFullAds"))
            {
                FullAds_start();
            }
        }
        w_chkMaster.Dispose();
    }

    // The products whose files restore a purchase; GrantInApp holds what each one grants.
    public static readonly int[] InAppIds = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 100, 101, 102, 103, 104, 105, 106, 107, 108 };

    /// <summary>
    /// A purchase is restored when a file named "ID&lt;id&gt;.txt" exists under persistentDataPath;
    /// only existence is checked, not content.
    /// </summary>
    void ReadInAppState()
    {
        foreach (int id in InAppIds)
        {
            if (System.IO.File.Exists(Application.persistentDataPath + "/ID" + id + ".txt"))
            {
                GrantInApp(id);
            }
        }
    }

    // What one product grants: the restore above and the store's purchase both use it.
    public static void GrantInApp(int id)
    {
        // Id 0 grants all three modes at 150 and the four items at 9000 at once; every id also
        // writes "productId0", which Update treats as ads being removed.
        if (id == 0)
        {

            PlayerPrefs.SetInt("id0", 1);
            PlayerPrefs.SetInt("id_Normal", 150);
            PlayerPrefs.SetInt("id_Challenger", 150);
            PlayerPrefs.SetInt("id_Survival", 150);
            PlayerPrefs.SetInt("idun_Shield", 9000);
            PlayerPrefs.SetInt("idun_Chkpts", 9000);
            PlayerPrefs.SetInt("idun_Timer", 9000);
            PlayerPrefs.SetInt("idun_Skpr", 9000);
            PlayerPrefs.SetString("productId0", "RemoveAds");
        }
        if (id == 1)
        {
            PlayerPrefs.SetInt("id_Normal", 150);
            PlayerPrefs.SetString("productId0", "RemoveAds");
        }
        if (id == 2)
        {
            PlayerPrefs.SetInt("id_Challenger", 150);
            PlayerPrefs.SetString("productId0", "RemoveAds");
        }
        if (id == 3)
        {
            PlayerPrefs.SetInt("id_Survival", 150);
            PlayerPrefs.SetString("productId0", "RemoveAds");
        }
        if (id == 4)
        {
            PlayerPrefs.SetInt("id10_Shield", 10);
            PlayerPrefs.SetString("productId0", "RemoveAds");
        }
        if (id == 5)
        {
            PlayerPrefs.SetInt("id25_Shield", 25);
            PlayerPrefs.SetString("productId0", "RemoveAds");
        }
        if (id == 6)
        {
            PlayerPrefs.SetInt("id50_Shield", 50);
            PlayerPrefs.SetString("productId0", "RemoveAds");
        }
        if (id == 7)
        {
            PlayerPrefs.SetInt("idun_Shield", 9000);
            PlayerPrefs.SetString("productId0", "RemoveAds");
        }
        if (id == 8)
        {
            PlayerPrefs.SetInt("id10_Chkpts", 10);
            PlayerPrefs.SetString("productId0", "RemoveAds");
        }
        if (id == 9)
        {
            PlayerPrefs.SetInt("id25_Chkpts", 25);
            PlayerPrefs.SetString("productId0", "RemoveAds");
        }
        if (id == 100)
        {
            PlayerPrefs.SetInt("id50_Chkpts", 50);
            PlayerPrefs.SetString("productId0", "RemoveAds");
        }
        if (id == 101)
        {
            PlayerPrefs.SetInt("idun_Chkpts", 9000);
            PlayerPrefs.SetString("productId0", "RemoveAds");
        }
        if (id == 102)
        {
            PlayerPrefs.SetInt("id10_Timer", 10);
            PlayerPrefs.SetString("productId0", "RemoveAds");
        }
        if (id == 103)
        {
            PlayerPrefs.SetInt("id25_Timer", 25);
            PlayerPrefs.SetString("productId0", "RemoveAds");
        }
        if (id == 104)
        {
            PlayerPrefs.SetInt("id50_Timer", 50);
            PlayerPrefs.SetString("productId0", "RemoveAds");
        }
        if (id == 105)
        {
            PlayerPrefs.SetInt("idun_Timer", 9000);
            PlayerPrefs.SetString("productId0", "RemoveAds");
        }
        if (id == 106)
        {
            PlayerPrefs.SetInt("id15_Skpr", 15);
            PlayerPrefs.SetString("productId0", "RemoveAds");
        }
        if (id == 107)
        {
            PlayerPrefs.SetInt("id50_Skpr", 50);
            PlayerPrefs.SetString("productId0", "RemoveAds");
        }
        if (id == 108)
        {
            PlayerPrefs.SetInt("idun_Skpr", 9000);
            PlayerPrefs.SetString("productId0", "RemoveAds");
        }
    }
    /// <summary>
    /// Returns the first line of "ID&lt;save&gt;.txt" for the ids listed below; any other id
    /// returns an empty string, and an empty or null path returns "path empty". A missing file
    /// makes File.OpenText throw FileNotFoundException.
    /// </summary>
    string readFile(string dirPath, int save)
    {
        string result = string.Empty;

        if (dirPath != null && dirPath.Length > 0)
        {
            if (save == 0)
            {
                StreamReader theReader = File.OpenText(dirPath + "/ID0.txt");
                result = theReader.ReadLine();
                theReader.Close();
            }

            else if (save == 1)
            {


                StreamReader theReader1 = File.OpenText(dirPath + "/ID1.txt");
                result = theReader1.ReadLine();
                theReader1.Close();
            }
            else if (save == 2)
            {
                StreamReader theReader2 = File.OpenText(dirPath + "/ID2.txt");
                result = theReader2.ReadLine();
                theReader2.Close();
            }
            else if (save == 3)
            {
                StreamReader theReader3 = File.OpenText(dirPath + "/ID3.txt");
                result = theReader3.ReadLine();
                theReader3.Close();
            }
            else if (save == 4)
            {
                StreamReader theReader4 = File.OpenText(dirPath + "/ID4.txt");
                result = theReader4.ReadLine();
                theReader4.Close();
            }
            else if (save == 5)
            {
                StreamReader theReader5 = File.OpenText(dirPath + "/ID5.txt");
                result = theReader5.ReadLine();
                theReader5.Close();
            }
            else if (save == 6)
            {
                StreamReader theReader6 = File.OpenText(dirPath + "/ID6.txt");
                result = theReader6.ReadLine();
                theReader6.Close();
            }
            else if (save == 7)
            {
                StreamReader theReader7 = File.OpenText(dirPath + "/ID7.txt");
                result = theReader7.ReadLine();
                theReader7.Close();
            }
            else if (save == 8)
            {
                StreamReader theReader8 = File.OpenText(dirPath + "/ID8.txt");
                result = theReader8.ReadLine();
                theReader8.Close();
            }
            else if (save == 9)
            {
                StreamReader theReader9 = File.OpenText(dirPath + "/ID9.txt");
                result = theReader9.ReadLine();
                theReader9.Close();
            }
            else if (save == 100)
            {
                StreamReader theReader100 = File.OpenText(dirPath + "/ID100.txt");
                result = theReader100.ReadLine();
                theReader100.Close();
            }
            else if (save == 101)
            {
                StreamReader theReader101 = File.OpenText(dirPath + "/ID101.txt");
                result = theReader101.ReadLine();
                theReader101.Close();
            }
            else if (save == 102)
            {
                StreamReader theReader102 = File.OpenText(dirPath + "/ID102.txt");
                result = theReader102.ReadLine();
                theReader102.Close();
            }
            else if (save == 103)
            {
                StreamReader theReader103 = File.OpenText(dirPath + "/ID103.txt");
                result = theReader103.ReadLine();
                theReader103.Close();
            }
            else if (save == 104)
            {
                StreamReader theReader104 = File.OpenText(dirPath + "/ID104.txt");
                result = theReader104.ReadLine();
                theReader104.Close();
            }
            else if (save == 105)
            {
                StreamReader theReader105 = File.OpenText(dirPath + "/ID105.txt");
                result = theReader105.ReadLine();
                theReader105.Close();
            }
            else if (save == 106)
            {
                StreamReader theReader106 = File.OpenText(dirPath + "/ID106.txt");
                result = theReader106.ReadLine();
                theReader106.Close();
            }
            else if (save == 107)
            {
                StreamReader theReader107 = File.OpenText(dirPath + "/ID107.txt");
                result = theReader107.ReadLine();
                theReader107.Close();
            }
            else if (save == 108)
            {
                StreamReader theReader108 = File.OpenText(dirPath + "/ID108.txt");
                result = theReader108.ReadLine();
                theReader108.Close();
            }
            else if (save == 10)
            {
                StreamReader theReader10 = File.OpenText(dirPath + "/ID10.txt");
                result = theReader10.ReadLine();
                theReader10.Close();
            }
            else if (save == 11)
            {
                StreamReader theReader11 = File.OpenText(dirPath + "/ID11.txt");
                result = theReader11.ReadLine();
                theReader11.Close();
            }

        }
        else
        {
            result = "path empty";
        }


        return result;

    }

    /// <summary>
    /// When the web view reports "true", a warning text is placed in Setmessage; otherwise
    /// Setmessage keeps its previous value.
    /// </summary>
    void CheckSettings()
    {
        settingRes = webViewObject.DontKeepActivity();

        if (settingRes == "true")
        {
            Setmessage = "Note: \n \n It appears you have activated some developer testing options. It may hamper the functioning of this app and other apps on your device.Please go to 'Developer Options' from 'Settings' turn off 'Don't Keep Activities'and keep the limit background process option as 'Standard Limit'.";

        }
    }
    /// <summary>
    /// Restores the stored counters. label becomes the sum of the six label keys that exist, so
    /// label = 2 and label3 = 1 give 3; absent keys add nothing.
    /// </summary>
    void FetchInAppDetails()
    {
        if (PlayerPrefs.HasKey("showFullAds"))
        {
            showFullAds = PlayerPrefs.GetInt("showFullAds");
        }

        if (PlayerPrefs.HasKey("label"))
        {
            label = label + PlayerPrefs.GetInt("label");
        }
        if (PlayerPrefs.HasKey("label1"))
        {
            label = label + PlayerPrefs.GetInt("label1");
        }
        if (PlayerPrefs.HasKey("label2"))
        {
            label = label + PlayerPrefs.GetInt("label2");
        }
        if (PlayerPrefs.HasKey("label3"))
        {
            label = label + PlayerPrefs.GetInt("label3");
        }
        if (PlayerPrefs.HasKey("label4"))
        {
            label = label + PlayerPrefs.GetInt("label4");
        }
        if (PlayerPrefs.HasKey("label5"))
        {
            label = label + PlayerPrefs.GetInt("label5");
        }
        if (PlayerPrefs.HasKey("navigation"))
        {
            navigation = PlayerPrefs.GetInt("navigation");
        }
        if (PlayerPrefs.HasKey("buyclick"))
        {
            buyclick = PlayerPrefs.GetInt("buyclick");
        }
        if (PlayerPrefs.HasKey("success"))
        {
            buysuccess = PlayerPrefs.GetInt("success");

        }
    }

    /// <summary>
    /// Deletes the reported counters and zeroes the in-memory copies, so the next master detail
    /// request starts counting from 0.
    /// </summary>
    void ResetInAppValues()
    {

        if (PlayerPrefs.HasKey("label"))
        {
            PlayerPrefs.DeleteKey("label");
        }
        if (PlayerPrefs.HasKey("label1"))
        {
            PlayerPrefs.DeleteKey("label1");
        }
        if (PlayerPrefs.HasKey("label2"))
        {
            PlayerPrefs.DeleteKey("label2");
        }
        if (PlayerPrefs.HasKey("label3"))
        {
            PlayerPrefs.DeleteKey("label3");
        }
        if (PlayerPrefs.HasKey("label4"))
        {
            PlayerPrefs.DeleteKey("label4");
        }
        if (PlayerPrefs.HasKey("label5"))
        {
            PlayerPrefs.DeleteKey("label5");
        }
        if (PlayerPrefs.HasKey("navigation"))
        {
            PlayerPrefs.DeleteKey("navigation");
        }
        if (PlayerPrefs.HasKey("buyclick"))
        {
            PlayerPrefs.DeleteKey("buyclick");
        }
        if (PlayerPrefs.HasKey("success"))
        {
            PlayerPrefs.DeleteKey("success");

        }
        label = 0;
        navigation = 0;
        buyclick = 0;
        buysuccess = 0;


    }
    /// <summary>
    /// Gathers device data and saves a copy for background use. The model name goes into query
    /// strings, so its spaces are escaped. Missing IMEI becomes "0123456789" plus a number from
    /// 10000 to 99998, giving values such as "012345678954321".
    /// </summary>
    public void ReadConfig()
    {
        PhoneModel = SystemInfo.deviceModel;
        PhoneModel = escapeSpaces(PhoneModel);
        DeviceName = SystemInfo.deviceName;
        PhoneLanguage = Application.systemLanguage.ToString();
        ApplicationLanguage = "English";

        OSVersion = SystemInfo.operatingSystem;

        OperatorName = "AIRCEL";
        IMEI = webViewObject.GetDeviceId();
        IMSI = webViewObject.GetIMSI();
        Android_ID = webViewObject.GetAndroidId();
        if (IMEI == string.Empty || IMEI == null || IMEI == "NA")
        {
            IMEI = "0123456789" + UnityEngine.Random.Range(10000, 99999);
        }
        if (IMSI == string.Empty || IMSI == null)
        {
            IMSI = "89014103211118510720";
        }

        CountryCode = "310";
        FileAuthorizeStatus = "0";

        // Must run after the IMEI fallback, so the saved copy never holds the empty reply.
        SaveValuesForBackground();
    }

    /// <summary>
    /// Stores the values under fixed keys; "device_hieght" receives Screen.width and "device_width"
    /// receives Screen.height, and readers of these keys get exactly those.
    /// </summary>
    private void SaveValuesForBackground()
    {
        PlayerPrefs.SetString("DUC", DUC);
        PlayerPrefs.SetString("PID", Offset);
        PlayerPrefs.SetString("AdsW", "480");
        PlayerPrefs.SetString("AdsH", "50");
        PlayerPrefs.SetString("adsId", Offset);
        PlayerPrefs.SetString("sessionId", "999999");
        PlayerPrefs.SetString("IMEI", IMEI);
        PlayerPrefs.SetString("android_id", Android_ID);
        PlayerPrefs.SetString("device_hieght", Convert.ToString(Screen.width));
        PlayerPrefs.SetString("device_width", Convert.ToString(Screen.height));
        PlayerPrefs.SetString("user_Agent", UserAgent);
        PlayerPrefs.SetString("FTYPE", FileType);
        PlayerPrefs.SetString("RemoveAdsBG", "1");
    }
    /// <summary>
    /// Counts this launch, applies the cached master list when an earlier schedule exists, then
    /// always requests a fresh one. Registration is retried on each launch until the server once
    /// answers "1".
    /// </summary>
    void Master_start()
    {


        if (!PlayerPrefs.HasKey("PromptCounterstr"))
        {
            PlayerPrefs.SetInt("PromptCounterstr", 0);
        }

        if (PlayerPrefs.HasKey("PromptCounterstr"))
        {
            // After a third launch the stored counter reads 3;
            // FetchMasterDetail_Response_Link_Local compares this value with the prompt
            // thresholds.
            PromptCounter = PlayerPrefs.GetInt("PromptCounterstr");
            PromptCounter = PromptCounter + 1;
            PlayerPrefs.SetInt("PromptCounterstr", PromptCounter);
        }

        if (!PlayerPrefs.HasKey("showFullAds"))
        {
            StartCoroutine(HitMasterLink());
        }
        else
        {
            // Cached values are applied first so the fields are usable before the network reply
            // arrives.
            FindMasterDetails();
            StartCoroutine(HitMasterLink());
        }
        if (!PlayerPrefs.HasKey("Appregister"))
        {
            StartCoroutine(AppRegistration());
        }
    } 
    /// <summary>
    /// Compares the stored key with the server's key, ignoring case. A changed key triggers a fresh
    /// XML fetch; an unchanged key reuses the cached XML, which does nothing if none has been
    /// stored yet. The new key is saved after the comparison.
    /// </summary>
    private void Master_Start_After_Response()
    {
        MasterKey = PlayerPrefs.GetString("MasterUniqueKey");

        if (!string.Equals(MasterKey, firstres, System.StringComparison.CurrentCultureIgnoreCase))
        {
            StartCoroutine(GetFullAdsMasterDetail());
        }

        else
        {
            FetchNewMasterDetail();
        }

        PlayerPrefs.SetString("MasterUniqueKey", firstres);

        if (PlayerPrefs.HasKey("showFullAds"))
        {
            FullAds_start();
        }
    }
    public IEnumerator HitMasterLink()  // This Master Details Used To get Information From Server
    {
        
        MasterLink = "https://cms.example/engine/unity_android/Master.php?DUC=" + DUC + "&Offset=" + Offset + "&VersinNo=" + AppVersionNo + "&BuildNo=" + AppBuildNo + "&IMEI=" + IMEI + "&IMSI=" + IMSI + "&PhoneModel=" + PhoneModel + "&Countrycode=" + CountryCode + "&PhoneLanguage=" + PhoneLanguage +
        "&OperatorName=" + OperatorName + "&FileAuthorizeStatus=" + FileAuthorizeStatus + "&BuyAppStatus=" + BuyAppStatus + "&FreeAppStatus=" + FreeAppStatus +
        "&AppLanguage=" + ApplicationLanguage + "&FileType=" + FileType + "&EngVer=" + EngVerNo + "&temp1=1&temp2=2&temp3=3&temp4=4";

        w_getresponse = new WWW(MasterLink);

        yield return w_getresponse;
        // Set once the request completes, whether it succeeded or failed.
        isvalue_forceUpdate = true;
        try
        {

            if (w_getresponse.error == null)
            {
                masterResponsestr = w_getresponse.text;
                // A reply without '#' is ignored and the previous cached list stays in force.
                if (masterResponsestr.IndexOf('#') != -1)
                {
                    // Positions in the list: 0 app authorisation, 1 buy flag, 2 billing type, 3
                    // free flag, 4 and 5 button text and image, 6 and 7 update flags, 8 and 9
                    // links, 10 and 11 the last two fields.
                    masterResponse = masterResponsestr.Split('#');

                    PlayerPrefsX.SetStringArray("Master", masterResponse);

                    FindMasterDetails();
                }

            }
            else
            {
                Debug.Log("MasterResponse error is" + w_getresponse.error);
            }
        }
        catch (Exception e)
        {
            throw e;
        }
    w_getresponse.Dispose();
    }

    /// <summary>
    /// Applies the cached '#' list to the static fields. Indexes 0 to 11 are all read, so the
    /// stored list is expected to hold at least twelve entries; an empty entry keeps the previous
    /// value.
    /// </summary>
    public void FindMasterDetails()
    {
        if (PlayerPrefs.HasKey("Master"))
        {

            MasterDetails = PlayerPrefsX.GetStringArray("Master");

            if (MasterDetails.Length > 1)
            {
                if (MasterDetails[0] != null && MasterDetails[0] != string.Empty)
                {
                    IsAppAuth = MasterDetails[0];

                }
                if (MasterDetails[1] != null && MasterDetails[1] != string.Empty)
                {
                    IsBuyAppEnable = MasterDetails[1];
                    // Convert.ToInt32 throws FormatException if the server sends a non-numeric
                    // flag here or for IsFreeAppEnable.
                    PlayerPrefs.SetInt("IsBuyAppEnable", System.Convert.ToInt32(IsBuyAppEnable));

                }
                if (MasterDetails[2] != null && MasterDetails[2] != string.Empty)
                {
                    BillingType = MasterDetails[2];

                }
                if (MasterDetails[3] != null && MasterDetails[3] != string.Empty)
                {
                    IsFreeAppEnable = MasterDetails[3];
                    PlayerPrefs.SetInt("IsFreeAppEnable", System.Convert.ToInt32(IsFreeAppEnable));
                }
                if (MasterDetails[4] != null && MasterDetails[4] != string.Empty)
                {
                    FreeAppButtontext = MasterDetails[4];
                }
                if (MasterDetails[5] != null && MasterDetails[5] != string.Empty)
                {
                    FreeAppButtonImage = MasterDetails[5];
                }
                if (MasterDetails[6] != null && MasterDetails[6] != string.Empty)
                {
                    IsForceUpdateEnable = MasterDetails[6];

                }
                if (MasterDetails[7] != null && MasterDetails[7] != string.Empty)
                {
                    IsUpgradedVerAvl = MasterDetails[7];
                }
                if (MasterDetails[8] != null && MasterDetails[8] != string.Empty)
                {
                    ForceUpdDownloadLink = MasterDetails[8];
                    // TrimEnd strips trailing whitespace before the link is used.
                    ForceUpdDownloadLink = ForceUpdDownloadLink.TrimEnd();

                }
                if (MasterDetails[9] != null && MasterDetails[9] != string.Empty)
                {
                    UpgradedInfoLink = MasterDetails[9];
                    UpgradedInfoLink = UpgradedInfoLink.TrimEnd();

                }
                if (MasterDetails[10] != null && MasterDetails[10] != string.Empty)
                {
                    AddPosions = MasterDetails[10];

                }
                if (MasterDetails[11] != null && MasterDetails[11] != string.Empty)
                {
                    Restriction = MasterDetails[11];

                }
            }


        }
    }
    /// <summary>
    /// Requests the XML master detail with the usage counters, caches it and parses it. On a first
    /// launch (no "showFullAds" key yet), it then starts the full-ad schedule, which the other
    /// paths skip in that case.
    /// </summary>
    public IEnumerator GetFullAdsMasterDetail()
    {
        w_FullAdsdetail = new WWW("https://adserver.example/V4/masterdetail/masterdetail.php" + "?PID=" + Offset + "&DUC=" + DUC + "&OSID=" + OS_ID + "&ADTYPE=F" + "&FTYPE=" + FileType +
      "&imei=" + IMEI + "&navigation=" + navigation + "&buyclick=" + buyclick + "&buysuccess=" + buysuccess + "&levelplay=" + label + "&ntype=" + NetResponse + "&mode=1");
        yield return w_FullAdsdetail;
        try
        {

            if (w_FullAdsdetail.error == null)
            {
                F_Detail = w_FullAdsdetail.text;
                // Bare ampersands would make LoadXml throw, so every '&' is escaped before
                // caching; an already-escaped "&amp;" becomes "&amp;amp;".
                F_Detail = F_Detail.Replace("&", "&amp;");
                // The response replaces any earlier stored copy.
                if (PlayerPrefs.HasKey("NewMasterDetailResponse") || !PlayerPrefs.HasKey("NewMasterDetailResponse"))
                {
                    PlayerPrefs.SetString("NewMasterDetailResponse", F_Detail);
                }
                FetchNewMasterDetail();
            }

        }
        catch (Exception e)
        {
            Debug.Log("w_FullAdsdetail error is:" + w_FullAdsdetail.error);
            throw e;

        }
    w_FullAdsdetail.Dispose();

        if (!PlayerPrefs.HasKey("showFullAds"))

        {
            FullAds_start();
        }
    }
    /// <summary>
    /// Finishes the master setup: sets the ready flags, computes showFullAds, clears the reported
    /// counters and picks the launch prompt. Later checks win: with buyappprompt "3", reviewprompt
    /// "8" and PromptCounter 8, the buy check matches 3 + 5 and sets 1 (if "productId00" is
    /// absent), then the review check sets 2.
    /// </summary>
    private void FetchMasterDetail_Response_Link_Local()
    {
        FullAdsconn = true;
        BannerAdsconn = true;
        isvalue_ver = true;

        DateCalculation();
        ResetInAppValues();
        if (Full_buyappprompt == string.Empty || Full_buyappprompt == "NA" || Full_buyappprompt == null)
        {
        }
        else if (PromptCounter == Convert.ToInt32(Full_buyappprompt) || PromptCounter == Convert.ToInt32(Full_buyappprompt) + 5 || PromptCounter == Convert.ToInt32(Full_buyappprompt) + 10)
        {
            // The buy prompt is chosen only while "productId00" is absent; otherwise the value is
            // 0.
            if (!PlayerPrefs.HasKey("productId00"))
            {
                PlayerPrefs.SetInt("ShowPromptOnce", 1);
            }
            else
            {

                PlayerPrefs.SetInt("ShowPromptOnce", 0);
            }

        }
        if (Full_reviewprompt == string.Empty || Full_reviewprompt == "NA" || Full_reviewprompt == null)
        {
        }
        else if (PromptCounter == Convert.ToInt32(Full_reviewprompt) || PromptCounter == Convert.ToInt32(Full_reviewprompt) + 5 || PromptCounter == Convert.ToInt32(Full_reviewprompt) + 10)
        {
            PlayerPrefs.SetInt("ShowPromptOnce", 2);
        }
        if (Full_downloadappprompt == string.Empty || Full_downloadappprompt == "NA" || Full_downloadappprompt == null)
        {
        }
        else if (PromptCounter == Convert.ToInt32(Full_downloadappprompt) || PromptCounter == Convert.ToInt32(Full_downloadappprompt) + 5 || PromptCounter == Convert.ToInt32(Full_downloadappprompt) + 10)
        {
            PlayerPrefs.SetInt("ShowPromptOnce", 3);
        }
        // Awake deleted this key, so 0 is written only when no threshold matched this launch.
        if (!PlayerPrefs.HasKey("ShowPromptOnce"))
        {
            PlayerPrefs.SetInt("ShowPromptOnce", 0);
        }
    }

    /// <summary>
    /// Parses the cached XML's root children by tag name into static fields. A value of "NA" or
    /// empty leaves the field unchanged, and LoadXml throws if the cached text is not well-formed.
    /// </summary>
    public void FetchNewMasterDetail()
    {
        if (PlayerPrefs.HasKey("NewMasterDetailResponse"))
        {
            F_detail1 = PlayerPrefs.GetString("NewMasterDetailResponse");
            xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(F_detail1);
            DetailList = xmlDoc.GetElementsByTagName("root");
            foreach (XmlNode DetailInfo in DetailList)
            {
                FullContent = DetailInfo.ChildNodes;
                foreach (XmlNode FullItems in FullContent)
                {
                    if (FullItems.Name == "adstartday")
                    {
                        if (FullItems.InnerText != "NA" && FullItems.InnerText != string.Empty)
                        {
                            Full_StartDay = FullItems.InnerText;
                        }
                    }
                    if (FullItems.Name == "reviewprompt")
                    {
                        if (FullItems.InnerText != "NA" && FullItems.InnerText != string.Empty)
                        {
                            Full_reviewprompt = FullItems.InnerText;
                        }
                    }
                    if (FullItems.Name == "buyappprompt")
                    {
                        if (FullItems.InnerText != "NA" && FullItems.InnerText != string.Empty)
                        {
                            Full_buyappprompt = FullItems.InnerText;
                        }
                    }
                    if (FullItems.Name == "downloadappprompt")
                    {
                        if (FullItems.InnerText != "NA" && FullItems.InnerText != string.Empty)
                        {
                            Full_downloadappprompt = FullItems.InnerText;
                        }
                    }
                    if (FullItems.Name == "reviewtext")
                    {
                        if (FullItems.InnerText != "NA" && FullItems.InnerText != string.Empty)
                        {
                            Full_reviewtext = FullItems.InnerText;
                        }
                    }
                    if (FullItems.Name == "reviewurl")
                    {
                        if (FullItems.InnerText != "NA" && FullItems.InnerText != string.Empty)
                        {
                            Full_reviewurl = FullItems.InnerText;
                        }
                    }
                    if (FullItems.Name == "removeapptext")
                    {
                        if (FullItems.InnerText != "NA" && FullItems.InnerText != string.Empty)
                        {
                            Full_removeapptext = FullItems.InnerText;
                        }
                    }
                    if (FullItems.Name == "removeappurl")
                    {
                        if (FullItems.InnerText != "NA" && FullItems.InnerText != string.Empty)
                        {
                            Full_removeappurl = FullItems.InnerText;
                        }
                    }
                    if (FullItems.Name == "buyapptext")
                    {
                        if (FullItems.InnerText != "NA" && FullItems.InnerText != string.Empty)
                        {
                            Full_buyapptext = FullItems.InnerText;
                        }
                    }
                    if (FullItems.Name == "buyappurl")
                    {
                        if (FullItems.InnerText != "NA" && FullItems.InnerText != string.Empty)
                        {
                            Full_buyappurl = FullItems.InnerText;
                        }
                    }
                    if (FullItems.Name == "moreapptext")
                    {
                        if (FullItems.InnerText != "NA" && FullItems.InnerText != string.Empty)
                        {
                            Full_moreapptext = FullItems.InnerText;
                        }
                    }
                    if (FullItems.Name == "moreappurl")
                    {
                        if (FullItems.InnerText != "NA" && FullItems.InnerText != string.Empty)
                        {
                            Full_moreappurl = FullItems.InnerText;
                        }
                    }
                    if (FullItems.Name == "versiontext")
                    {
                        if (FullItems.InnerText != "NA" && FullItems.InnerText != string.Empty)
                        {
                            Full_versiontext = FullItems.InnerText;
                        }
                    }
                    if (FullItems.Name == "versionurl")
                    {
                        if (FullItems.InnerText != "NA" && FullItems.InnerText != string.Empty)
                        {
                            Full_versionurl = FullItems.InnerText;
                            Full_versionurl = Full_versionurl.TrimEnd();
                        }
                    }
                    if (FullItems.Name == "versiontimercheck")
                    {
                        if (FullItems.InnerText != "NA" && FullItems.InnerText != string.Empty)
                        {
                            Full_versiontimercheck = FullItems.InnerText;
                        }
                    }
                    if (FullItems.Name == "versionupdate")
                    {
                        if (FullItems.InnerText != "NA" && FullItems.InnerText != string.Empty)
                        {
                            Full_versionupdate = FullItems.InnerText;
                        }
                    }
                    if (FullItems.Name == "fulladsdisable")
                    {
                        if (FullItems.InnerText != "NA" && FullItems.InnerText != string.Empty)
                        {
                            Full_fulladsdisable = FullItems.InnerText;
                        }
                    }
                    if (FullItems.Name == "fulladsstart")
                    {
                        if (FullItems.InnerText != "NA" && FullItems.InnerText != string.Empty)
                        {
                            Full_fulladsStartdisable = FullItems.InnerText;
                        }
                    }
                    if (FullItems.Name == "fulladsend")
                    {
                        if (FullItems.InnerText != "NA" && FullItems.InnerText != string.Empty)
                        {
                            Full_fulladsExitdisable = FullItems.InnerText;
                        }
                    }
                    if (FullItems.Name == "waittimerdaycount")
                    {
                        if (FullItems.InnerText != "NA" && FullItems.InnerText != string.Empty)
                        {
                            // Convert.ToInt32 throws on a non-numeric value here and in the other
                            // numeric tags.
                            WaitTimer_Daycount = System.Convert.ToInt32(FullItems.InnerText);
                        }
                    }
                    if (FullItems.Name == "waittimerdaystart")
                    {
                        if (FullItems.InnerText != "NA" && FullItems.InnerText != string.Empty)
                        {
                            waittimer_daystart = FullItems.InnerText;
                        }
                    }
                    if (FullItems.Name == "waittimernewstatus")
                    {
                        if (FullItems.InnerText != "NA" && FullItems.InnerText != string.Empty)
                        {
                            waittimernewstatus = FullItems.InnerText;
                        }
                    }


                    if (FullItems.Name == "waittimernavigation")
                    {
                        if (FullItems.InnerText != "NA" && FullItems.InnerText != string.Empty)
                        {
                            WaitTimer_Counter = System.Convert.ToInt32(FullItems.InnerText);
                        }
                    }
                    if (FullItems.Name == "waittimer")
                    {
                        if (FullItems.InnerText != "NA" && FullItems.InnerText != string.Empty)
                        {
                            // Each comma item must contain a ':'. The text "3:5,2:10" gives [5, 3,
                            // 10, 2], so stage 0 waits 5 seconds for 3 uses and stage 2 waits 10
                            // seconds for 2 uses.
                            WaitTimerStr = FullItems.InnerText.Split(',');
                            WaitTimer = new System.Collections.ArrayList();
                            for (int i = 0; i < WaitTimerStr.Length; i++)
                            {
								String[] split = WaitTimerStr[i].Split(':');
                                WaitTimer.Add(split[1]);
                                WaitTimer.Add(split[0]);
                            }
                            // k_timer was restored in Awake and must still be a valid even index
                            // for the new list.
                            WaitSeconds = System.Convert.ToInt32(WaitTimer[k_timer].ToString());
                        }
                    }
                    if (FullItems.Name == "defaultbannerukey")
                    {
                        if (FullItems.InnerText != "NA" && FullItems.InnerText != string.Empty)
                        {
                            Full_defaultBannerkey = FullItems.InnerText;
                        }
                    }
                    if (FullItems.Name == "defaultbannerfetchtime")
                    {
                        if (FullItems.InnerText != "NA" && FullItems.InnerText != string.Empty)
                        {
                            Full_defaultBannerFetchTime = FullItems.InnerText;
                        }
                    }
                    if (FullItems.Name == "defaultfullbannerukey")
                    {
                        if (FullItems.InnerText != "NA" && FullItems.InnerText != string.Empty)
                        {
                            Full_defaultFullAdkey = FullItems.InnerText;
                        }
                    }

                    if (FullItems.Name == "broadcastdata")
                    {
                        if (FullItems.InnerText != "NA" && FullItems.InnerText != string.Empty)
                        {
                            Full_broadcastdata = FullItems.InnerText;
                            // The text needs three '@' parts; "1@4@30" gives status "1", counter 4
                            // and time 30.
                            string[] split = Full_broadcastdata.Split('@');
                            broadcastStatus = split[0];
                            if (split[1] == string.Empty || split[1] == "NA")
                            {
                                broadcastCounter = 0;
                            }
                            else
                            {
                                broadcastCounter = System.Convert.ToInt32(split[1]);
                            }

                            if (split[2] == string.Empty || split[2] == "NA")
                            {
                                broadcastTime = 0;
                            }
                            else
                            {
                                broadcastTime = System.Convert.ToInt32(split[2]);
                            }
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Loads the window and wait-timer textures, picks fonts for the screen width, enables
    /// FullAds_Update through fulladsstartcall, then applies the master detail.
    /// </summary>
    void FullAds_start()
    {
        checkresolution();
        Full_bg = (Texture)Resources.Load("Full ads/background-bg");
        Full_Upperbg = (Texture)Resources.Load("Full ads/background-upper-bg");
        Full_RemoveAds = (Texture)Resources.Load("Full ads/remove-ads");
        Full_Skip = (Texture)Resources.Load("Full ads/skip-button");
        Full_ServerText = (Texture)Resources.Load("Full ads/server-text-bg");

        waitbuy = (Texture)Resources.Load("WaitTimer/Buy_S");
        waitcontinue = (Texture)Resources.Load("WaitTimer/Continue_S");
        waitprompt = (Texture)Resources.Load("WaitTimer/Prompt_let's-line");

        customskin = (GUISkin)Resources.Load("Customskin");
        fulladsstartcall = true;
        FetchMasterDetail_Response_Link_Local();
    }


    //---------Update---------

    void Update()
    {

        // Runs every frame, so a purchase recorded anywhere turns full ads, banner ads and the
        // wait timer off right away.
        if (PlayerPrefs.HasKey("productId0"))
        {
            showFullAds = 0;
            ServerAds.showBannewAds = 0;
            showWaitTimer = 0;
            PlayerPrefs.SetString("RemoveAdsBG", "0");
        }
        if (fulladsstartcall)
        {
            FullAds_Update();

            // Wraps the pacing counters back to 0 once they pass the server limits.
            if (temp_FullAds_Counter > FullAds_Counter)
            {
                temp_FullAds_Counter = 0;
            }
            if (temp_FullAds_Level > FullAds_Level)
            {
                temp_FullAds_Level = 0;
            }
        }
        // Marks ads as active only from the initial state 0, so a dismissed state of 2 is not
        // overwritten.
        if (showFullAds == 1)
        {
            if (isShow == 0)
            {
                isShow = 1;
            }
        }
        if (!PlayerPrefs.HasKey("productId0"))
        {
            wait_timer_update();
        }
        // Loads the purchase scene requested by the static wait-timer buy button, then clears the
        // request.
        if (waitBool)
        {
            Application.LoadLevel("IAPScene");
            waitBool = false;
        }
    }

    /// <summary>
    /// Starts one DeductTime round whenever the countdown is requested and none is running; the
    /// round clears the latch after its tick, so the next frame starts the next one. With
    /// WaitSeconds 5, it reaches 0 after about five seconds.
    /// </summary>
    void wait_timer_update()
    {

        if (showWaitTimerValue && !WaitTimerStart)
        {
            WaitTimerStart = true;
            StartCoroutine("DeductTime");

        }

    }

    /// <summary>
    /// One tick of the countdown. At 0 the latch stays set, so no further rounds start until a
    /// wait-timer button resets it.
    /// </summary>
    IEnumerator DeductTime()
    {
        yield return new WaitForSeconds(1);

        if (WaitSeconds > 0)
        {
            WaitSeconds = WaitSeconds - 1;
            WaitTimerStart = false;

        }
        if (WaitSeconds == 0)
        {
            WaitTimerStart = true;
            StopCoroutine("DeductTime");

        }

    }

    /// <summary>
    /// Runs two separate pacing checks, one on Counter/Times and one on Level/Leveltime, each
    /// latched by its dontcall flag until PlayerPrefs reopens it. With Counter 3, Times 2,
    /// temp_Counter 2 and temp_Time 0, the first check fetches a new ad and raises temp_Time to 1.
    /// </summary>
    void FullAds_Update()
    {

        if (PlayerPrefs.HasKey("dontcall"))
        {
            dontcallvalue = PlayerPrefs.GetInt("dontcall");
        }
        if (dontcall == true && dontcallvalue == 0)
        {
            dontcall = false;

        }
        if (dontcall == false && isShow > 1)
        {
            dontcall = true;
            PlayerPrefs.SetInt("dontcall", 1);
            // Once the time budget is spent, the ad texture is cleared so ongui stops drawing the
            // window.
            if (temp_FullAds_Time > FullAds_Time)
            {
                Tex_fullAds = null;
            }
            else if (FullAds_Time != 0 && temp_FullAds_Time <= FullAds_Time - 1 && temp_FullAds_Counter == FullAds_Counter - 1 && FullAds_Counter != 0 && showFullAds == 1 && !isPleaseWaitvalue2)
            {
                temp_FullAds_Time = temp_FullAds_Time + 1;
                Tex_fullAds = null;
                StartCoroutine(GetFullAds());

            }
        }
        if (PlayerPrefs.HasKey("dontcall1"))
        {
            dontcallvalue1 = PlayerPrefs.GetInt("dontcall1");
        }
        if (dontcall1 == true && dontcallvalue1 == 0)
        {
            dontcall1 = false;

        }
        if (dontcall1 == false && isShow > 1)
        {
            dontcall1 = true;
            PlayerPrefs.SetInt("dontcall1", 1);
            if (temp_FullAds_LevelTime > FullAds_LevelTime)
            {
                Tex_fullAds = null;
            }
            else if (FullAds_LevelTime != 0 && temp_FullAds_LevelTime <= FullAds_LevelTime - 1 && temp_FullAds_Level == FullAds_Level - 1 && FullAds_Level != 0 && showFullAds == 1 && !isPleaseWaitvalue2)
            {
                temp_FullAds_LevelTime = temp_FullAds_LevelTime + 1;
                Tex_fullAds = null;
                StartCoroutine(GetFullAds());

            }
        }
        // State 1 requests a fresh ad and moves to 2; mywindow0 advances it to 3 once that ad has
        // been drawn.
        if (endfullads == 1)
        {
            endfullads = 2;
            StartCoroutine(GetFullAds());
        }
        // Handled here because opening the link needs the instance's web view.
        if (IsFullAdsClick)
        {

            FullAdsClick(true);
            IsFullAdsClick = false;


        }
        else
        {
            IsFullAdsClick = false;
        }
    }
    /// <summary>
    /// Covers the screen with the wait frame selected by index while isPleaseWaitvalue is true.
    /// </summary>
    public static void pw()
    {
        if (isPleaseWaitvalue)
        {
            GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), Image_Wait[(int)index]);
        }
    }


    /// <summary>
    /// Applies the custom skin and the width-based font, opens the full-ad window only when a
    /// texture exists, ads have started and nothing is purchased, then resets the skin so later GUI
    /// code is not styled.
    /// </summary>
    public static void ongui()
    {
        GUI.enabled = true;
        GUI.skin = customskin;
        customskin.customStyles[2].font = btnFont;

        if (Tex_fullAds != null && fulladsstartcall && !PlayerPrefs.HasKey("productId0"))
        {
            GUI.enabled = true;
            GUI.Window(0, new Rect(0, 0, Screen.width, Screen.height), mywindow0, string.Empty);
        }
        GUI.skin = null;

    }

    /// <summary>
    /// Only sets aftertwoseconds; wait_for_pleasewait is the one that clears the flag after two
    /// seconds.
    /// </summary>
    public static void wait_for_pwait()
    {
        aftertwoseconds = true;

    }


    private IEnumerator wait_for_pleasewait()
    {
        aftertwoseconds = false;
        yield return new WaitForSeconds(2);
        isPleaseWaitvalue2 = false;
    }

    /// <summary>
    /// Shows the default ad at once, then posts a request for a served ad. The reply is parsed, its
    /// URLs are unescaped when Decodestatus is "1", a beacon is fired if present, and the image is
    /// either downloaded or loaded from the campaign cache.
    /// </summary>
    public IEnumerator GetFullAds()
    {
        Tex_fullAds = defaultFullAd;
        if (PlayerPrefs.HasKey("FullAdclicklink"))
        {
            defaultFullAd_TargrtLink = PlayerPrefs.GetString("FullAdclicklink");
        }
        FullAds_TargrtLink = defaultFullAd_TargrtLink;
        FullAds_Url = "https://adserver.example/V4/Unity/Android/FullAd/AdsFullReq.php";
        Full = false;
        string FullclickId = string.Empty;
        // Click ids gathered since the last request are sent once as f_cid ("NA" when none) and
        // then cleared.
        Full_ClickAdsId = PlayerPrefs.GetString("Full_ClickAdsId");
        if (Full_ClickAdsId != string.Empty)
        {
            FullclickId = Full_ClickAdsId;
        }
        else
        {
            FullclickId = "NA";
        }
        Full_ClickAdsId = string.Empty;
        PlayerPrefs.SetString("Full_ClickAdsId", Full_ClickAdsId);

        WWWForm wform_FullAds = new WWWForm();
        wform_FullAds.AddField("Duc", DUC);
        wform_FullAds.AddField("PID", Offset);
        wform_FullAds.AddField("W", Screen.width);
        wform_FullAds.AddField("H", Screen.height);
        wform_FullAds.AddField("IMEI", IMEI);
        wform_FullAds.AddField("AndroidID", Android_ID);
        wform_FullAds.AddField("f_uagent", UserAgent);
        wform_FullAds.AddField("f_cid", FullclickId);
        wform_FullAds.AddField("f_sw", Screen.width);
        wform_FullAds.AddField("f_sh", Screen.height);
        wform_FullAds.AddField("f_ip", IpAddress);
        // The device IP and user agent are sent as headers as well as form fields.
        Hashtable FullAdsHeader = new Hashtable();
        FullAdsHeader.Add("X-Forwarded-For", IpAddress);
        FullAdsHeader.Add("User-Agent", UserAgent);
        w_fullAds = new WWW(FullAds_Url, wform_FullAds.data, FullAdsHeader);
        yield return w_fullAds;
        try
        {
            if (w_fullAds.error == null)
            {
               if (w_fullAds.isDone) { 
                FullAds_Xml = w_fullAds.text;
                FullAds_Xml = FullAds_Xml.Replace("&", "&amp;");
                if (FullAds_Xml != string.Empty)
                {
                    xmlDoc = new System.Xml.XmlDocument();
                    xmlDoc.LoadXml(FullAds_Xml);
                    FullAdslist = xmlDoc.GetElementsByTagName("Ads");
                    foreach (XmlNode FullAdsInfo in FullAdslist)
                    {
                        FullAdsContent = FullAdsInfo.ChildNodes;
                        foreach (XmlNode FullAdsItems in FullAdsContent)
                        {
                            // Tags that are missing or "NA" keep the values from an earlier
                            // response, including decodestatus.
                            if (FullAdsItems.Name == "Decodestatus")
                            {
                                if (FullAdsItems.InnerText != string.Empty && FullAdsItems.InnerText != "NA")
                                {
                                    decodestatus = FullAdsItems.InnerText;
                                }
                            }
                            if (FullAdsItems.Name == "Src")
                            {
                                if (FullAdsItems.InnerText != string.Empty && FullAdsItems.InnerText != "NA")
                                {
                                    FullAds_ImageUrl = FullAdsItems.InnerText;
                                }
                            }
                            if (FullAdsItems.Name == "Beacon")
                            {
                                if (FullAdsItems.InnerText != string.Empty && FullAdsItems.InnerText != "NA")
                                {
                                    FullAds_BeaconUrl = FullAdsItems.InnerText;
                                }
                            }
                            if (FullAdsItems.Name == "Link")
                            {
                                if (FullAdsItems.InnerText != string.Empty && FullAdsItems.InnerText != "NA")
                                {
                                    FullAds_TargrtLink1 = FullAdsItems.InnerText;
                                }
                            }
                            if (FullAdsItems.Name == "Id")
                            {
                                if (FullAdsItems.InnerText != string.Empty && FullAdsItems.InnerText != "NA")
                                {
                                    FullAds_Id = FullAdsItems.InnerText;
                                }
                            }
                            if (FullAdsItems.Name == "Counter")
                            {
                                if (FullAdsItems.InnerText != string.Empty && FullAdsItems.InnerText != "NA")
                                {
                                    FullAds_Counter = System.Convert.ToInt32(FullAdsItems.InnerText);
                                }
                            }
                            if (FullAdsItems.Name == "Times")
                            {
                                if (FullAdsItems.InnerText != string.Empty && FullAdsItems.InnerText != "NA")
                                {
                                    FullAds_Time = System.Convert.ToInt32(FullAdsItems.InnerText);
                                }
                            }
                            if (FullAdsItems.Name == "Level")
                            {
                                if (FullAdsItems.InnerText != string.Empty && FullAdsItems.InnerText != "NA")
                                {
                                    FullAds_Level = System.Convert.ToInt32(FullAdsItems.InnerText);
                                }
                            }
                            if (FullAdsItems.Name == "Leveltime")
                            {
                                if (FullAdsItems.InnerText != string.Empty && FullAdsItems.InnerText != "NA")
                                {
                                    FullAds_LevelTime = System.Convert.ToInt32(FullAdsItems.InnerText);
                                }
                            }
                            // Mcid is taken as-is, so "NA" or empty selects the uncached download
                            // path below.
                            if (FullAdsItems.Name == "Mcid")
                            {
                                FullAds_MCId = FullAdsItems.InnerText;
                            }
                        }
                    }
                    if (decodestatus == "1")
                    {
                        FullAds_ImageUrl = WWW.UnEscapeURL(FullAds_ImageUrl);
                        FullAds_BeaconUrl = WWW.UnEscapeURL(FullAds_BeaconUrl);
                        FullAds_TargrtLink1 = WWW.UnEscapeURL(FullAds_TargrtLink1);
                    }

                    // Without a beacon, the next downloaded image may replace the current ad at
                    // once.
                    if (FullAds_BeaconUrl == "NA" || FullAds_BeaconUrl == string.Empty)
                    {
                        isFullImageRefresh = true;
                    }
                    else
                    {
                        StartCoroutine(FullAdBeacon());
                    }
                    if (FullAds_MCId == string.Empty || FullAds_MCId == "NA")
                    {
                        StartCoroutine(GetFullAds_Image());
                    }
                    else
                    {
                        if (!ListMCID.Contains(FullAds_MCId) && ListMCID.Count >= 0)
                        {
                            ListMCID.Add(FullAds_MCId);
                        }
                        // Adding a sixth id evicts the oldest: [a,b,c,d,e] plus f deletes "a.png"
                        // and leaves [b,c,d,e,f].
                        if (ListMCID.Count > 5)
                        {
                            string oldTexturePath = Application.persistentDataPath + "/" + ListMCID[0] + ".png";
                            if (IsInsidePersistentDataPath(oldTexturePath))
                            {
                                deleteTexture(oldTexturePath);
                            }
                            ListMCID.RemoveAt(0);
                        }
                        // At most five ids remain, so the copy always fits MCIDArray; slots beyond
                        // the list keep their earlier contents.
                        for (int i = 0; i < ListMCID.Count; i++)
                        {
                            MCIDArray[i] = ListMCID[i].ToString();
                        }
                        // The stored array read here predates this response's save, so it says
                        // whether this campaign's image was already written by an earlier run.
                        if (PlayerPrefs.HasKey("UniqueMCID"))
                        {
                            FullAds_UniqueMCID = PlayerPrefsX.GetStringArray("UniqueMCID");
                        }
                        if (!PlayerPrefs.HasKey("UniqueMCID"))
                        {
                            StartCoroutine(GetFullAds_Image());
                        }
                        else if (!isStringInArray(FullAds_UniqueMCID, FullAds_MCId))
                        {
                            StartCoroutine(GetFullAds_Image());
                        }
                        else
                        {
                            // A cached campaign uses its own link together with the image loaded
                            // from disk.
                            FullAds_TargrtLink = FullAds_TargrtLink1;
                            StartCoroutine(Load_FullAdsCompaignTextureFromFile());
                        }
                        PlayerPrefsX.SetStringArray("UniqueMCID", MCIDArray);
                    }
                }
            }
            }
        }
        catch (Exception e)
        {
            Debug.Log("fullAdfsError is :" + w_fullAds.error);
            throw e;
        }
    }

    /// <summary>
    /// Linear search by exact, case-sensitive string match; a null entry in the array would throw.
    /// </summary>
    private bool isStringInArray(string[] strArray, string key)
    {

        for (int i = 0; i <= strArray.Length - 1; i++)
        {
            if (strArray[i].ToString() == key)
            {
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// Requests the beacon URL; only a successful reply allows the next downloaded image to replace
    /// the shown ad.
    /// </summary>
    public IEnumerator FullAdBeacon()
    {
        fullBeaconPending = true;
        w_FBeacon = new WWW(FullAds_BeaconUrl);
        yield return w_FBeacon;  // Wait until the download is done
        fullBeaconPending = false;
        try
        {

            if (w_FBeacon.error == null)
            {
                isFullImageRefresh = true;
            }
            else
            {
                isFullImageRefresh = false;
            }

        }
        catch (Exception e)
        {
            isFullImageRefresh = false;
            throw e;
        }
    w_FBeacon.Dispose();
    }


    /// <summary>
    /// Downloads the campaign image, waits for any beacon still pending, converts the bytes through
    /// the web view and loads them; LoadImage resizes the texture to the image. When replacement is
    /// allowed, the new texture and link go live. Either way the image is saved under its campaign
    /// id for later launches.
    /// </summary>
    public IEnumerator GetFullAds_Image()
    {
        texture = null;
        w_FullAdsImage = new WWW(FullAds_ImageUrl);
        yield return w_FullAdsImage;  // Wait until the download is done
        while (fullBeaconPending)
        {
            yield return null;
        }
        try
        {

            if (w_FullAdsImage.error == null)
            {
                if (w_FullAdsImage.isDone)
                {
                    texture = new Texture2D(Screen.width, Screen.height, TextureFormat.RGB24, false);
                    downloadedImageBytes = w_FullAdsImage.bytes;
                    pngImageBytes = webViewObject.LoadImg(downloadedImageBytes);
                    texture.LoadImage(pngImageBytes);
                    texture.Apply();
                    if (isFullImageRefresh == true)
                    {
                        downloadedImageBytes = null;
                        pngImageBytes = null;
                        Tex_fullAds = texture;
                        FullAds_TargrtLink = FullAds_TargrtLink1;
                        texture = null;
                        isFullImageRefresh = false;
                    }
                }
                if (FullAds_MCId != string.Empty && FullAds_MCId != "NA")
                {
                    // After the swap, texture is null, so the shown texture is what gets saved;
                    // otherwise the unshown download is saved.
                    Save_FullAdsCompaignTextureToFile(texture != null ? texture : Tex_fullAds, FullAds_MCId + ".png");
                }
            }

        }
        catch (Exception e)
        {
            throw e;
        }



    }
    /// <summary>
    /// Appends this ad's id and '#' to the pending click list, for example "12#34#", which
    /// GetFullAds sends on its next request; only absolute http or https links are opened.
    /// </summary>
    public void FullAdsClick(bool IsFullAdsClick)
    {
        if (IsFullAdsClick)
        {
            Full_ClickAdsId = Full_ClickAdsId + FullAds_Id + "#";
            PlayerPrefs.SetString("Full_ClickAdsId", Full_ClickAdsId);
            if (FullAds_TargrtLink == string.Empty || FullAds_TargrtLink == "NA" || FullAds_TargrtLink == null)
            {
                return;
            }
            if (FullAds_TargrtLink.Contains("http://") || FullAds_TargrtLink.Contains("https://"))
            {
                webViewObject.openUrl(FullAds_TargrtLink);
            }

        }
    }
    /// <summary>
    /// Picks fonts by screen width bands; a width of 720 falls in the top band and gets "Arial 16"
    /// and "WarningAlert/digital 20".
    /// </summary>
    void checkresolution()
    {


        if (Screen.width < 400)
        {
            btnFont = (UnityEngine.Font)Resources.Load("Arial 13");
            myfont2 = (UnityEngine.Font)Resources.Load("WarningAlert/digital 17");
        }
        else if (Screen.width >= 400 && Screen.width < 500)
        {
            btnFont = (UnityEngine.Font)Resources.Load("Arial 14");
            myfont2 = (UnityEngine.Font)Resources.Load("WarningAlert/digital 18");
        }
        else if (Screen.width >= 500 && Screen.width < 700)
        {
            btnFont = (UnityEngine.Font)Resources.Load("Arial 15");
            myfont2 = (UnityEngine.Font)Resources.Load("WarningAlert/digital 19");
        }
        else if (Screen.width >= 700)
        {
            btnFont = (UnityEngine.Font)Resources.Load("Arial 16");
            myfont2 = (UnityEngine.Font)Resources.Load("WarningAlert/digital 20");
        }
    }
    /// <summary>
    /// Seven seconds after starting, it hides the ad and resets the pacing counters if the window
    /// has not drawn in that time.
    /// </summary>
    IEnumerator RequestTimeout()
    {
        yield return new WaitForSeconds(7.0f);
        if (Full == false)
        {
            Tex_fullAds = null;
            Full = true;
            isShow = 2;
            isSkip = 1;
            isPleaseWaitvalue2 = false;
            if (temp_FullAds_Counter != 0)
            {
                temp_FullAds_Counter = 0;
            }
            if (temp_FullAds_Level != 0)
            {
                temp_FullAds_Level = 0;
            }
        }

    }
    /// <summary>
    /// Recomputes the schedule on focus, but only after an earlier launch has stored one.
    /// </summary>
    void OnApplicationFocus()
    {
        if (PlayerPrefs.HasKey("showFullAds"))
        {
            DateCalculation();
        }
    }

    /// <summary>
    /// Stores the install time on first call as a ToBinary string, then counts whole days since.
    /// FileType "3" uses 7000000 as the threshold; "1" uses Full_StartDay; other types keep the
    /// earlier dayValue. Installed 10 days ago with StartDay "7" and the disable flag "1", full ads
    /// turn on.
    /// </summary>
    private void DateCalculation()
    {
        if (FileType == "3")
        {
            dayValue = "7000000";
        }
        else if (FileType == "1")
        {
            dayValue = Full_StartDay;
        }

        if (!PlayerPrefs.HasKey("CurDate3"))
        {
            installationDate = DateTime.Now;
            PlayerPrefs.SetString("CurDate3", installationDate.ToBinary().ToString());
        }
        else
        {
            long dateBinary = Convert.ToInt64(PlayerPrefs.GetString("CurDate3"));
            installationDate = DateTime.FromBinary(dateBinary);
        }
        currentDate = DateTime.Now;
        TimeSpan sinceInstall = currentDate.Subtract(installationDate);
        caldays = sinceInstall.Days.ToString();
        // A missing threshold turns full ads off and marks the state as finished.
        if (dayValue == "NA" || dayValue == string.Empty || dayValue == null)
        {
            showFullAds = 0;
            isShow = 2;
            PlayerPrefs.SetInt("showFullAds", showFullAds);
        }
        else if (Convert.ToInt32(caldays) >= Convert.ToInt32(dayValue) && Full_fulladsdisable.Equals("1"))
        {
            showFullAds = 1;
            PlayerPrefs.SetInt("showFullAds", showFullAds);
        }
        else
        {
            showFullAds = 0;
            isShow = 2;
            PlayerPrefs.SetInt("showFullAds", showFullAds);

        }

        // The wait timer needs a numeric day start, enough days since install and the status flag
        // "1".
        if (waittimer_daystart != "NA" && waittimer_daystart != string.Empty)
        {
            if (Convert.ToInt32(caldays) >= Convert.ToInt32(waittimer_daystart) && (waittimernewstatus.Equals("1")))
            {
                showWaitTimer = 1;
                PlayerPrefs.SetInt("showWaitTimer", showWaitTimer);
            }
            else
            {
                showWaitTimer = 0;
                PlayerPrefs.SetInt("showWaitTimer", showWaitTimer);
            }

        }
    }



    /// <summary>
    /// Draws the full-ad window on the 480x800 reference layout. Remove-ads, skip, Escape and the
    /// ad click all set isSkip 1 and isShow 2 and reset the counters. The image box depends on
    /// texture height: a height of 250 gets a 330 by 330 box at (75, 350).
    /// </summary>
    public static void mywindow0(int id)
    {
        float offsetYValue = Screen.height - Input.mousePosition.y;
        GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), Full_bg);
        // Marks the ad as drawn so RequestTimeout leaves it alone.
        Full = true;
        GUI.DrawTexture(new Rect(Screen.width * 10 / sw, Screen.height * 30 / sh, Screen.width * Full_Upperbg.width / sw, Screen.height * Full_Upperbg.height / sh), Full_Upperbg);

        GUI.DrawTexture(new Rect(Screen.width * 15 / sw, Screen.height * 65 / sh, Screen.width * Full_ServerText.width / sw, Screen.height * Full_ServerText.height / sh), Full_ServerText);
        if (GUI.Button(new Rect(Screen.width * 20 / sw, Screen.height * 75 / sh, Screen.width * Full_RemoveAds.width / sw, Screen.height * Full_RemoveAds.height / sh), string.Empty, customskin.customStyles[0]))
        {
            Application.LoadLevel("IAPScene");
            isSkip = 1;
            isShow = 2;
            if (temp_FullAds_Counter != 0)
            {
                temp_FullAds_Counter = 0;
            }
            temp_FullAds_Level = 0;

        }
        if (GUI.Button(new Rect(Screen.width * 0.745f, Screen.height * 75 / sh, Screen.width * Full_Skip.width / sw, Screen.height * Full_Skip.height / sh), string.Empty, customskin.customStyles[1]))
        {
            isSkip = 1;
            isShow = 2;
            if (temp_FullAds_Counter != 0)
            {
                temp_FullAds_Counter = 0;
            }
            temp_FullAds_Level = 0;
        }
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            isSkip = 1;
            isShow = 2;
            if (temp_FullAds_Counter != 0)
            {
                temp_FullAds_Counter = 0;
            }
            temp_FullAds_Level = 0;
        }
        //full image ads

        if (Tex_fullAds.height >= 0f && Tex_fullAds.height <= 50f)
        {
            GUI.DrawTexture(new Rect(Screen.width * 30 / sw, Screen.height * 470 / sh, Screen.width * 420 / sw, Screen.height * 50 / sh), Tex_fullAds);//50

        }
        else if (Tex_fullAds.height > 50f && Tex_fullAds.height <= 100f)
        {
            GUI.DrawTexture(new Rect(Screen.width * 30 / sw, Screen.height * 440 / sh, Screen.width * 420 / sw, Screen.height * 100 / sh), Tex_fullAds);//100
        }
        else if (Tex_fullAds.height > 100f && Tex_fullAds.height <= 200f)
        {
            GUI.DrawTexture(new Rect(Screen.width * 30 / sw, Screen.height * 400 / sh, Screen.width * 420 / sw, Screen.height * 230 / sh), Tex_fullAds);//230

        }
        else if (Tex_fullAds.height > 200f && Tex_fullAds.height < 300f)
        {
            GUI.DrawTexture(new Rect(Screen.width * 75 / sw, Screen.height * 350 / sh, Screen.width * 330 / sw, Screen.height * 330 / sh), Tex_fullAds);

        }
        else if (Tex_fullAds.height >= 300f)
        {
            GUI.DrawTexture(new Rect(Screen.width * 30 / sw, Screen.height * 300 / sh, Screen.width * 420 / sw, Screen.height * 430 / sh), Tex_fullAds);//430

        }
        // The click area spans the image region and is checked after the buttons, so presses on it
        // set the click flag for FullAds_Update.
        if (GUI.Button(new Rect(Screen.width * 30 / sw, Screen.height * 270 / sh, Screen.width * 420 / sw, Screen.height * 430 / sh), string.Empty))
        {
            IsFullAdsClick = true;
            isSkip = 1;
            isShow = 2;
            if (temp_FullAds_Counter != 0)
            {
                temp_FullAds_Counter = 0;
            }
            temp_FullAds_Level = 0;
        }


        // Master_messages
        if (offsetYValue > Screen.height * 65 / sh && offsetYValue < (Screen.height * 65 / sh) + (Screen.height * Full_ServerText.height / sh))
        {
            // Touch drags over the message area scroll it, but only when the text is longer than
            // 80 characters.
            if (Input.touchCount > 0)
            {
                if (Input.GetTouch(0).phase == TouchPhase.Moved && Full_removeapptext.Length > 80)
                {
                    Vector2 touchDeltaPosition = Input.GetTouch(0).deltaPosition;
                    scrollPosition.y = scrollPosition.y + touchDeltaPosition.y;
                }
            }
        }

        scrollPosition = GUI.BeginScrollView(new Rect((Screen.width * 0.002f), Screen.height * 0.16f, Screen.width, Screen.height * Full_ServerText.height / 1.5f / sh), scrollPosition, new Rect(0, 0, Screen.width / 2, Screen.height * Full_ServerText.height * 1.8f / sh));
        GUI.contentColor = Color.black;
        GUI.Label(new Rect(Screen.width * 20 / sw, Screen.height * 0f, Screen.width * Full_ServerText.width / sw, Screen.height * Full_ServerText.height / sh), Full_removeapptext, customskin.customStyles[2]);
        GUI.EndScrollView();
        if (endfullads == 2)
        {
            endfullads = 3;
        }

        isPleaseWaitvalue2 = false;
    }

    /// <summary>
    /// Seven seconds after launch, it marks the ad phase as finished when full ads are off, or
    /// active when they are on.
    /// </summary>
    IEnumerator DrawImageTimeOut()
    {
    
       
        yield return new WaitForSeconds(7.0f);
        if (showFullAds == 0)
        {
            temp_FullAds_Counter = 0;
            isShow = 2;
            isSkip = 1;
        }
        else if (showFullAds == 1)
        {
            isShow = 1;
        }
    }
    /// <summary>
    /// Replaces only spaces with "%20"; "SM G900F" becomes "SM%20G900F", and null comes back as
    /// null.
    /// </summary>
    public string escapeSpaces(string s)
    {
        if (s != null)
        {
            char[] str = s.ToCharArray();
            System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                if (str[i] != ' ')
                {
                    strBuilder.Append(str[i]);
                }
                else
                {
                    strBuilder.Append("%20");
                }
            }
            return strBuilder.ToString();
        }
        else

            return null;
    }
    /// <summary>
    /// Marks the install as registered only when the reply is exactly "1"; any other reply or error
    /// leaves it to the next launch.
    /// </summary>
    public IEnumerator AppRegistration()
    {
        WWW w_registration = new WWW("https://adserver.example/V4/masterdetail/appregistration.php?pid=" + Offset + "&ftype=" + FileType + "&osname=unity_android&imei=" + IMEI + "&osversion=" + OSVersion + "&modelno=" + PhoneModel + string.Empty);
        yield return w_registration;

        if (w_registration.error == null)
        {
            RegistrationRes = w_registration.text;

            if (RegistrationRes == "1")
            {
                PlayerPrefs.SetString("Appregister", RegistrationRes);
            }
        }
        w_registration.Dispose();
    }

    /// <summary>
    /// Fetches the default ad's image URL, click link and unique key, saves the link and key in
    /// PlayerPrefs, then downloads the image. The stored key lets Awake skip this fetch while it
    /// matches the server's key.
    /// </summary>
    public IEnumerator GetDefaultFullAdsDetails()
    {
        WWW w_DefaultFullAd = new WWW("http://adserver.example/V4/masterdetail/default_banner.php?pid=" + Offset + "&W=" + Screen.width + "&H=" + Screen.height + "&osid=" + OS_ID + "&filetype=" + FileType + "&duc=" + DUC + "&btype=1&mode=1");
        yield return w_DefaultFullAd;

        if (w_DefaultFullAd.error == null)
        {
            if (w_DefaultFullAd.isDone)
            {
                DefaulFullAd_xml = w_DefaultFullAd.text;
                DefaulFullAd_xml = DefaulFullAd_xml.Replace("&", "&amp;");
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(DefaulFullAd_xml);
                DefaultFullAdlist = xmlDoc.GetElementsByTagName("root");

                foreach (XmlNode DefaultFullAdInfo in DefaultFullAdlist)
                {
                    DefaultFullAdContent = DefaultFullAdInfo.ChildNodes;
                    foreach (XmlNode DefaultFullAdItems in DefaultFullAdContent)
                    {
                        if (DefaultFullAdItems.Name == "imagestr")
                        {
                            if (DefaultFullAdItems.InnerText != string.Empty && DefaultFullAdItems.InnerText != "NA")
                            {
                                defaultFull_imagestr = DefaultFullAdItems.InnerText;
                            }
                        }
                        if (DefaultFullAdItems.Name == "clicklink")
                        {
                            if (DefaultFullAdItems.InnerText != string.Empty && DefaultFullAdItems.InnerText != "NA")
                            {
                                defaultFull_clicklink = DefaultFullAdItems.InnerText;
                                PlayerPrefs.SetString("FullAdclicklink", defaultFull_clicklink);
                                defaultFullAd_TargrtLink = defaultFull_clicklink;
                                // The default link is used only when no served link has been set
                                // yet.
                                if (FullAds_TargrtLink == string.Empty)
                                {
                                    FullAds_TargrtLink = defaultFullAd_TargrtLink;
                                }
                            }
                        }
                        if (DefaultFullAdItems.Name == "uniquekey")
                        {
                            if (DefaultFullAdItems.InnerText != string.Empty && DefaultFullAdItems.InnerText != "NA")
                            {
                                defaultFull_uniquekey = DefaultFullAdItems.InnerText;
                                PlayerPrefs.SetString("FullAduniqueKey", defaultFull_uniquekey);
                            }
                        }
                    }
                }
                StartCoroutine(FullimageResponse());
            }
        }
        w_DefaultFullAd.Dispose();
    }
    /// <summary>
    /// Downloads the default image; LoadImageIntoTexture resizes the 200 by 200 placeholder to the
    /// image. It becomes the current ad only if none is shown and is saved for the next launch.
    /// </summary>
    public IEnumerator FullimageResponse()
    {
        WWW w = new WWW(defaultFull_imagestr);
        yield return w;

        if (w.error == null)
        {
            Texture2D temptex = new Texture2D(200,200, TextureFormat.RGB24, false);
            w.LoadImageIntoTexture(temptex);
            defaultFullAd = temptex;
            if (Tex_fullAds == null)
            {
                Tex_fullAds = defaultFullAd;
            }
            SaveTextureToFile(temptex, "defaultFullAd.png");
        }
    w.Dispose();
    }


    /// <summary>
    /// FileMode.Create overwrites an earlier copy, so the file always holds the latest image.
    /// </summary>
    void SaveTextureToFile(Texture2D texture, string filename)
    {
        byte[] bytes = texture.EncodeToPNG();
        FileStream file = System.IO.File.Open(Application.persistentDataPath + "/" + filename, FileMode.Create);
        BinaryWriter binary = new System.IO.BinaryWriter(file);
        binary.Write(bytes);
        file.Close();
    }

    /// <summary>
    /// Loads the cached default image through a file URL and uses it only when no ad texture is set
    /// yet.
    /// </summary>
    IEnumerator LoadTextureFromFile()
    {
        if (System.IO.File.Exists(Application.persistentDataPath + "/defaultFullAd.png"))
        {
            WWW w_Fullimg = new WWW("file://" + Application.persistentDataPath + "/defaultFullAd.png");
            yield return w_Fullimg;
            if (w_Fullimg.error == null)
            {
                if (w_Fullimg.isDone)
                {
                    Texture2D texTmp = new Texture2D(1024, 1024, TextureFormat.DXT1, false);
                    w_Fullimg.LoadImageIntoTexture(texTmp);
                    defaultFullAd = texTmp;
                    if (Tex_fullAds == null)
                    {
                        Tex_fullAds = defaultFullAd;
                    }
                }
            }
            w_Fullimg.Dispose();
        }
    }

    /// <summary>
    /// Resolves both paths and requires the target to start with the data folder plus a separator,
    /// so a sibling folder that shares the prefix does not match; a campaign id such as "../x"
    /// resolves outside and returns false. Any path exception also returns false.
    /// </summary>
    private static bool IsInsidePersistentDataPath(string path)
    {
        try
        {
            string basePath = Path.GetFullPath(Application.persistentDataPath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(basePath, StringComparison.Ordinal);
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// Writes "&lt;campaign id&gt;.png" only when the resolved path stays under persistentDataPath,
    /// overwriting an earlier copy.
    /// </summary>
    void Save_FullAdsCompaignTextureToFile(Texture2D texture1, string filename1)
    {
        string filePath1 = Application.persistentDataPath + "/" + filename1;
        if (!IsInsidePersistentDataPath(filePath1))
        {
            return;
        }
        byte[] bytes1 = texture1.EncodeToPNG();
        FileStream file1 = System.IO.File.Open(filePath1, FileMode.Create);
        BinaryWriter binary1 = new System.IO.BinaryWriter(file1);
        binary1.Write(bytes1);
        file1.Close();
    }

    /// <summary>
    /// Loads a cached campaign image and shows it at once, replacing the default ad.
    /// </summary>
    IEnumerator Load_FullAdsCompaignTextureFromFile()
    {
        if (IsInsidePersistentDataPath(Application.persistentDataPath + "/" + FullAds_MCId + ".png") && System.IO.File.Exists(Application.persistentDataPath + "/" + FullAds_MCId + ".png"))
        {
            WWW w_Fullimg1 = new WWW("file://" + Application.persistentDataPath + "/" + FullAds_MCId + ".png");
            yield return w_Fullimg1;
            if (w_Fullimg1.error == null)
            {
                if (w_Fullimg1.isDone)
                {
                    Texture2D texTmp1 = new Texture2D(1024, 1024, TextureFormat.DXT1, false);
                    w_Fullimg1.LoadImageIntoTexture(texTmp1);
                    defaultFullAd1 = texTmp1;
                    Tex_fullAds = defaultFullAd1;
                }
            }
            w_Fullimg1.Dispose();
        }
    }

    /// <summary>
    /// Deletes the file and reports "deleted", "failed", "file does not exist. nothing to delete"
    /// or "path empty".
    /// </summary>
    string deleteTexture(string dirPath)
    {
        string temp = string.Empty;

        if (dirPath != null && dirPath.Length > 0)
        {
            string filePath = dirPath;

            // Check if file already exists.If yes, delete it.     
            if (File.Exists(filePath))
            {
                File.Delete(filePath);
                if (File.Exists(filePath))
                {

                    temp = "failed";
                }
                else
                {
                    temp = "deleted";
                }
            }
            else
            {
                temp = "file does not exist. nothing to delete";
            }

        }
        else
        {
            temp = "path empty";
        }

        return temp;
    }
    /// <summary>
    /// Keeps a 24-hour window from the millisecond stamp "CurTime", creating it if absent. Once 24
    /// hours have passed, for example 25 hours after the stamp, the day and usage counters reset
    /// and the window restarts; earlier calls change nothing.
    /// </summary>
    private static void Calculate_WaitTimer_Hours()
    {
        if (!PlayerPrefs.HasKey("CurTime"))
        {
            numOfTicks = DateTime.Now.Ticks;
            numOfMilliseconds = numOfTicks / TimeSpan.TicksPerMillisecond;

            PlayerPrefs.SetString("CurTime", numOfMilliseconds.ToString());
        }
        else
        {
            numOfMilliseconds = System.Convert.ToInt64(PlayerPrefs.GetString("CurTime"));
        }
        numOfTicks = DateTime.Now.Ticks;
        numOfMilliseconds1 = numOfTicks / TimeSpan.TicksPerMillisecond;
        long result = numOfMilliseconds1 - numOfMilliseconds;
        double TotalMills = System.Convert.ToDouble(result);
        double elapsedHours = TotalMills / 3600000;
        if (elapsedHours >= 24)
        {
            elapsedHours = 0;
            temp_WaitTimer_Daycount = 0;
            temp_WaitTimer_Counter = 0;
            PlayerPrefs.SetInt("temp_WaitTimer_Daycount", temp_WaitTimer_Daycount);
            numOfTicks = DateTime.Now.Ticks;
            numOfMilliseconds = numOfTicks / TimeSpan.TicksPerMillisecond;
            PlayerPrefs.SetString("CurTime", numOfMilliseconds.ToString());
        }
    }
    /// <summary>
    /// Draws the wait-timer screen while nothing is purchased, the status flag is "1" and hour is
    /// at most 24. The buy button asks Update to load the purchase scene; the continue button is
    /// enabled only at 0 seconds. Both close the screen, count a use and advance the schedule.
    /// </summary>
    public static void wait_timer_gui()
    {

        if (!PlayerPrefs.HasKey("productId0") && waittimernewstatus.Equals("1") && hour <= 24)
        {
            GUI.enabled = true;
            GUI.skin = customskin;
            customskin.customStyles[20].font = myfont2;

            //wait timer on gui
            GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), Full_bg);
            GUI.DrawTexture(new Rect(Screen.width * 0.015f, Screen.height * 0.2f, Screen.width * waitprompt.width / sw, Screen.height * waitprompt.height / sh), waitprompt);
            GUI.Label(new Rect(Screen.width * 0.45f, Screen.height * 0.5f, Screen.width * waitcontinue.width / sw, Screen.height * waitcontinue.height / sh), WaitSeconds + " secs", customskin.customStyles[20]);

            if (GUI.Button(new Rect(Screen.width * 0.28f, Screen.height * 0.55f, Screen.width * waitbuy.width / sw, Screen.height * waitbuy.height / sh), string.Empty, customskin.customStyles[21]))
            {
                Calculate_WaitTimer_Hours();
                waitBool = true;

                temp_WaitTimer_Counter = 0;
                isShow = 2;
                isSkip = 1;
                showWaitTimerValue = false;
                WaitTimerStart = false;
                Count_waitTimer_Time++;
                temp_WaitTimer_Daycount++;

                PlayerPrefs.SetInt("temp_WaitTimer_Daycount", temp_WaitTimer_Daycount);
                PlayerPrefs.SetInt("Count_waitTimer_Time", Count_waitTimer_Time);
                Check_wait_Timer_Condition();
            }
            //serverads ongui
            ServerAds.wait_footer_ongui();
            if (WaitSeconds == 0)
            {
                GUI.enabled = true;
            }
            else
            {
                GUI.enabled = false;
            }
            if (GUI.Button(new Rect(Screen.width * 0.38f, Screen.height * 0.65f, Screen.width * waitcontinue.width / sw, Screen.height * waitcontinue.height / sh), string.Empty, customskin.customStyles[22]))
            {
                Calculate_WaitTimer_Hours();
                isShow = 2;
                isSkip = 1;
                temp_WaitTimer_Counter = 0;
                showWaitTimerValue = false;
                WaitTimerStart = false;
                Count_waitTimer_Time++;

                temp_WaitTimer_Daycount++;

                PlayerPrefs.SetInt("temp_WaitTimer_Daycount", temp_WaitTimer_Daycount);
                PlayerPrefs.SetInt("Count_waitTimer_Time", Count_waitTimer_Time);
                Check_wait_Timer_Condition();
            }
            ServerAds.wait_footer_ongui();

        }
        else
        {
            temp_WaitTimer_Counter = 0;
        }
    }

    /// <summary>
    /// Advances the stage after enough uses and wraps to the first stage at the end; it requires
    /// the "waittimer" list to have been parsed. With [5, 3, 10, 2], the third use moves k_timer to
    /// 2 (10 seconds), and two more uses wrap it to 0.
    /// </summary>
    private static void Check_wait_Timer_Condition()
    {
        if (k_timer < WaitTimer.Count)
        {

            if (Count_waitTimer_Time == Convert.ToInt32(WaitTimer[k_timer + 1].ToString()))
            {
                k_timer = k_timer + 2;
                Count_waitTimer_Time = 0;
                PlayerPrefs.SetInt("Count_waitTimer_Time", Count_waitTimer_Time);
            }
            if (k_timer == WaitTimer.Count)
            {
                k_timer = 0;
            }
            if (k_timer % 2 == 0)
            {
                WaitSeconds = System.Convert.ToInt32(WaitTimer[k_timer].ToString());
            }
            PlayerPrefs.SetInt("k_timer", k_timer);
            print("k_timer is:" + k_timer);
        }
    }

    /// <summary>
    /// Draws the policy prompt with links to the policy and terms pages. OK saves "PrivacyKey" only
    /// while the box is checked; otherwise it sets the message asking for acceptance.
    /// </summary>
    public static void Policy_Gui()
    {
        GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height), policyBG);
        GUI.DrawTexture(new Rect(Screen.width * 0.076f, Screen.height * 0.2f, Screen.width * Policy_prompt.width / sw,Screen.height * Policy_prompt.height * 1.2f / sh), Policy_prompt);
        GUI.Label(new Rect(Screen.width * 0.08f, Screen.height * 0.18f, Screen.width * Policy_prompt.width / sw, Screen.height * 100 / sh), ApplicationName, customskin.customStyles[23]);

        if (!toggleImg)
        {
            toggleImg = GUI.Toggle(new Rect(Screen.width * 0.075f, Screen.height * 0.5f, Screen.width * 40f / sw, Screen.height * 40f / 480),toggleImg,Policy_ckhbox);
        }
        else
        {

            toggleImg =GUI.Toggle(new Rect(Screen.width * 0.075f, Screen.height * 0.5f, Screen.width * 40f / sw, Screen.height * 40f / 480), toggleImg, Policy_ckhbox1);
        }
        if (GUI.Button(new Rect(Screen.width * 0.3f, Screen.height * 0.37f, Screen.width * 170 / sw, Screen.height * 40 / sh), string.Empty))
        {
            Application.OpenURL("http://adserver.example/V4/masterdetail/privacy.php");
        }
        if (GUI.Button(new Rect(Screen.width * 0.26f, Screen.height * 0.44f, Screen.width * 210 / sw, Screen.height * 40 / sh), string.Empty))
        {
            Application.OpenURL("http://adserver.example/V4/masterdetail/toc.php?appname="+ApplicationName+string.Empty);
        }
        if (GUI.Button(new Rect(Screen.width * 0.364f, Screen.height * 0.6f, Screen.width * policy_OK.width / sw, Screen.height * policy_OK.height / sh), string.Empty, customskin.customStyles[25]))
        {
            if (toggleImg)
            {
                PlayerPrefs.SetString("PrivacyKey", "set");
            }
            else
            {
                Policymsg = "Please accept the terms & conditions and the privacy policy to proceed into the app.";
            }

        }
    }
}
