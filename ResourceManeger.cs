/*
 * Holds every screen's textures, plus one font, in public static fields, and fills them through
 * static loader methods that each pull one screen's group of assets from Unity's Resources
 * folders. Each load uses Resources.Load with an "as" cast, so an asset that is missing or of
 * another type leaves its field null instead of throwing. A screen calls its loader before
 * drawing, and several loaders write the same fields (Bg, Bg2, GreyBgTexture, VaultPromptTexture,
 * TBannerDownTexture and others), so the loader that ran last decides what those fields hold.
 * Because the fields are static, values persist across calls until some loader overwrites them.
 */
using UnityEngine;
public partial class ResourceManeger : MonoBehaviour {
	
	/// <summary>
	/// Shared background slots: Bg and Bg2 are reassigned by many loaders below, while BgVault is
	/// set only by the gameplay tutorial loader here.
	/// </summary>
	public static Texture BgVault,Bg,Bg2;
	public static Texture Load1Texture, Load2Texture;
	public static Texture GreenLineHorizontal,GreenLineVertical,BlueLineHorizontal;
	public static Texture ECLineH1,ECLineH2,ECLineH3,ECLineV1,ECLineV2,ECLineV3;
	/// <summary>
	/// Animation frame arrays stay null until LoadGTutorialResources allocates and fills the first
	/// three; code indexing them must run after that call.
	/// </summary>
	public static Texture[] CharacterNormal,CharacterLeft,CharacterRight,CharacterDie;
	public static Texture CharacterRope, CharacterCollecting;
	public static Texture[] CharacterIdle;
	public static Texture CharacterCollectingHand,CharacterShadow;
	public static Texture UpButton, UpButtonSelected, DownButton, DownButtonSelected, LeftButton, LeftButtonSelected, RightButton, RightButtonSelected, SpeedUpButton, SpeedUpButtonSelected,TargetStand,Target,AfterObtainTarget;
	public static Texture MainPageBg,MainButtonBg,ThumbBg,ExpandButtonBg,QuitMsg,RsetMsg;
	public static Texture LevelPageBg,LevelPageTitle, Locked;
	public static Texture[] TextureImage;
	public static Texture LevelPageSelected,LevelPageUnSelected,BuyLocked,BuyMsg;
	public static Texture VaultPageBg,VaultPageTitle;
	public static Texture[] VaultTextureImage;
	public static Texture VaultButtonSelected,VaultButtonUnSelected;
	public static Texture VaultPageSelected,VaultPageUnSelected;
	public static Texture VaultBtnMeter0,VaultBtnMeter1,VaultBtnMeter2,VaultBtnMeter3;
	public static Texture VaultThiefCoat;
	public static Texture VaultProgressBlank, VaultProgressFill0,VaultProgressFill1;
	public static Texture VaultPromptTexture;
	public static Texture Vault_AM;
	public static Texture Vault_Am2;
	public static Texture GCButtonBg,GreenLabel,BlueLabel;
	public static Texture ButtonItemBg;
	public static Texture SecondBg;
	public static Texture GameOverTexture;
	public static Texture LvlCompleteTexture;
	public static Texture GCNormalTexture,GCChallengerTexture,GCSurvivalTexture,GCAllTexture;
	public static Texture HSTexture;
	public static Texture VaultStoreTexture;
	public static Texture VaultHandTexture,VaultOpenTexture;
	public static Texture AlarmOff,AlarmOn,Watch;
	public static Texture LevelText;
	public static Texture[] LevelNoText,TimerNoText;
	/// <summary>
	/// The only non-texture asset; it is loaded with an "as Font" cast in LoadVaultPageResources.
	/// </summary>
	public static Font Timer_font;
	public static Texture ControlSelection,PauseTexture,SelectButtonImage;
	public static Texture GameControlBg,LeftHand,RightHand;
	public static Texture RedTimerTexture,RLHolderTexture,RLHolderRtTexture,RLHorizontalTexture;
	public static Texture OrangeTimerTexture,OLHolderTexture,OLHolderRtTexture,OLHorizontalTexture;
	public static Texture GreenRingDownTexture,GreenRingUpTexture;
	public static Texture CheckKeyTexture,SkipperBanner,ShieldTexture,LevelModeTexture;
	public static Texture NormalModeTexture,ChallengerModeTexture,SurvivalModeTexture;
	public static Texture NMInfoTexture,CMInfoTexture,SMInfoTexture;
	public static Texture PowerTexture;
	public static Texture TBannerDownTexture,THandDownTexture,BtnDownTexture;
	public static Texture TBannerSpeedTexture,BtnSpeedTexture;
	public static Texture TBannerUpTexture,THandUpTexture,BtnUpTexture;
	public static Texture BtnRightTexture,BtnLeftTexture;
	public static Texture btnHdrTexture,fullbtnSelectTexture,HalfbtnSelectTexture,ModeBannerTexture;
	public static Texture NormalBtnSelectTexture,ChallengerBtnSelectTexture,SurvivalBtnSelectTexture,PowerBannerTexture;
	public static Texture SkbtnSelectTexture,SkBannerTexture,ShbtnSelectTexture,ShBannerTexture;
	public static Texture TibtnSelectTexture,TiBannerTexture,ChbtnSelectTexture,ChBannerTexture;
	public static Texture NormalOpenTexture,ChallengerOpenTexture,SurvivalOpenTexture;
	public static Texture ShieldOpenTexture,ChPtOpenTexture,TimerOpenTexture,SkipperOpenTexture;
	public static Texture GreyBgTexture,ShMsgTexture,ChMsgTexture,TiMsgTexture,SkMsgTexture;
	public static Texture GTBannerGreenTexture,TBannerLeftTexture,TBannerRightTexture,GTBannerStealTexture;
	public static Texture CrossBtnTexture,Anticlockwise;
	public static Texture Black_BG,Level_Complete_Prompt,Level_Failed_prompt;
	public static Texture RedAlarm,Box,Challenger_Text,Item_Circle,Normal_Text,Survival_Text,Division,UnlockChallenger,UnlockSurvival,star;
	public static Texture Checkpoints_T,DNS_S,DNS_US,Help_Prompt,Shield_T,Skipper_T,Timer_T;
	
	/// <summary>
	/// Empty; every loader is static and needs no instance or scene lifecycle.
	/// </summary>
	void Start () {
		
	}
	
	
	
	/// <summary>
	/// Loads only what a loading screen needs, so it can be shown before the heavier groups are
	/// loaded.
	/// </summary>
	public static void LoadingImageResources(){
		MainPageBg= Resources.Load ("BackgroundImages/BG") as Texture;	
		Load1Texture= Resources.Load ("LoadingImage/Loading_1") as Texture;	
		Load2Texture= Resources.Load ("LoadingImage/Loading_2") as Texture;			
	}
	
	/// <summary>
	/// Loads the gameplay tutorial set: scene backgrounds, alarm, clock, green lasers, character
	/// frame sequences, control buttons with their highlighted tutorial variants, and the tutorial
	/// banners.
	/// </summary>
	public static void LoadGTutorialResources(){
		
		Bg= Resources.Load ("BackgroundScene/Background_1") as Texture;
		BgVault= Resources.Load ("BackgroundScene/Vault") as Texture;
		AlarmOff = Resources.Load ("WarningAlert/Alarm_Off") as Texture;
		Watch = Resources.Load ("Level no Text/Clock") as Texture;
		
		GreenLineHorizontal = Resources.Load ("GreenObstacle/GreenLaserHorizontal") as Texture;
		GreenLineVertical = Resources.Load ("GreenObstacle/GreenLaserVertical") as Texture;
		// Frame files are numbered from 1, hence i+1: i=0 loads "Character/Normal/1" and i=4 loads
		// "Character/Normal/5". A new array is built on every call, replacing any earlier one.
		CharacterNormal = new Texture[5];
		for(int i= 0;i<5;i++){
			CharacterNormal[i] = Resources.Load("Character/Normal/"+(i+1)) as Texture;
		}
		
		// Left and right movement each use 27 frames, named 1 to 27 in the same way; a missing
		// frame leaves a null slot in the array.
		CharacterLeft = new Texture[27];
		for(int i= 0;i<27;i++){
			CharacterLeft[i] = Resources.Load("Character/Left/"+(i+1)) as Texture;
		}
		
		CharacterRight = new Texture[27];
		for(int i= 0;i<27;i++){
			CharacterRight[i] = Resources.Load("Character/Right/"+(i+1)) as Texture;
		}
		CharacterRope = Resources.Load ("Character/Rope") as Texture;
		CharacterShadow = Resources.Load ("Character/Shadow") as Texture;
		
		Target = Resources.Load ("Target/4_Diamond") as Texture;
		
		UpButton = Resources.Load ("Controls/up") as Texture;
		// The highlighted variants come from the Tutorial folder, and are the same assets that
		// LoadTutorialResources puts in BtnUpTexture, BtnDownTexture, BtnLeftTexture,
		// BtnRightTexture and BtnSpeedTexture.
		UpButtonSelected = Resources.Load ("Tutorial/Up_T") as Texture;
		DownButton = Resources.Load ("Controls/down") as Texture;
		DownButtonSelected = Resources.Load ("Tutorial/Down_T") as Texture;
		LeftButton = Resources.Load ("Controls/Left") as Texture;
		LeftButtonSelected = Resources.Load ("Tutorial/Left_T") as Texture;
		RightButton = Resources.Load ("Controls/right") as Texture;
		RightButtonSelected = Resources.Load ("Tutorial/Right_T") as Texture;
		SpeedUpButton = Resources.Load ("Controls/Speed_US") as Texture;
		SpeedUpButtonSelected = Resources.Load ("Tutorial/Speed_T") as Texture;
		
		// These banners use the same fields and paths as LoadTutorialResources, so either loader
		// leaves them in the same state.
		TBannerDownTexture = Resources.Load("Tutorial/Down") as Texture;			
		TBannerSpeedTexture = Resources.Load("Tutorial/Speed") as Texture;	
		TBannerUpTexture = Resources.Load("Tutorial/Top") as Texture;			
		GTBannerGreenTexture = Resources.Load("Tutorial/Avoid_These") as Texture;
		TBannerLeftTexture = Resources.Load("Tutorial/Move_Left") as Texture;	
		TBannerRightTexture = Resources.Load("Tutorial/Move_Right") as Texture;	
		GTBannerStealTexture = Resources.Load("Tutorial/Steal_This") as Texture;
		// GreyBgTexture is also set by the store and vault loaders, always from this path, so call
		// order does not change it.
		GreyBgTexture = Resources.Load("IAP/GreyBg") as Texture;
		// VaultPromptTexture gets a different asset in LoadVaultPageResources; whichever of the
		// two ran last decides which prompt is drawn.
		VaultPromptTexture = Resources.Load("Tutorial/Well_Done") as Texture;	
		
	}
	
	/// <summary>
	/// Only replaces Bg, so any screen still drawing Bg afterwards shows this about image.
	/// </summary>
	public static void LoadAPResources(){

		Bg = Resources.Load ("About/About_Product") as Texture;
		
	}
	
	public static void LoadACResources(){
		
		// Same pattern as LoadAPResources, with a different image in Bg.
		Bg = Resources.Load ("About/About_Company") as Texture;
		
	}
	
	
	public static void LoadSCResources(){

		// Puts back the same background the gameplay tutorial loader uses, after an about screen
		// has replaced Bg.
		Bg = Resources.Load ("BackgroundScene/Background_1") as Texture;
		
	}
	
	
	
	
	/// <summary>
	/// Loads the store screen: Bg gets the common background, Bg2 the store panel, and the rest are
	/// mode and power buttons, their info banners, purchase images and messages.
	/// </summary>
	public static void LoadIAPResources(){
		
		Bg = Resources.Load ("BackgroundScene/Background_1") as Texture;
		Bg2 = Resources.Load ("IAP/Store_Screen_Pro") as Texture;
		btnHdrTexture = Resources.Load("IAP/Header") as Texture;
		fullbtnSelectTexture = Resources.Load("IAP/Pro_S") as Texture;
		HalfbtnSelectTexture = Resources.Load("IAP/Modes_S") as Texture;
		ModeBannerTexture = Resources.Load("IAP/Modes") as Texture;
		NormalBtnSelectTexture = Resources.Load("IAP/Normal_Open") as Texture;
		ChallengerBtnSelectTexture = Resources.Load("IAP/Challenger_Open") as Texture;
		SurvivalBtnSelectTexture = Resources.Load("IAP/Survival_Open") as Texture;
		PowerBannerTexture = Resources.Load("IAP/Powers") as Texture;
		SkbtnSelectTexture = Resources.Load("IAP/Skipper_Open") as Texture;
		SkBannerTexture = Resources.Load("IAP/Skipper_Info") as Texture;
		ShbtnSelectTexture = Resources.Load("IAP/Shield_Open") as Texture;
		ShBannerTexture = Resources.Load("IAP/Shield_Info") as Texture;
		TibtnSelectTexture = Resources.Load("IAP/Timer_Open") as Texture;
		TiBannerTexture = Resources.Load("IAP/Timer_Info") as Texture;
		ChbtnSelectTexture = Resources.Load("IAP/CheckPoints_Open") as Texture;
		ChBannerTexture = Resources.Load("IAP/CheckPoints_Info") as Texture;
		NormalOpenTexture = Resources.Load("IAP/Normal_Levels_IAP") as Texture;
		ChallengerOpenTexture = Resources.Load("IAP/Challenger_Levels_IAP2") as Texture;
		SurvivalOpenTexture = Resources.Load("IAP/Challenger_Levels_IAP") as Texture;
		ShieldOpenTexture = Resources.Load("IAP/Shield_IAP") as Texture;
		ChPtOpenTexture = Resources.Load("IAP/CheckPoints_IAP") as Texture;
		TimerOpenTexture = Resources.Load("IAP/Timer_IAP") as Texture;
		SkipperOpenTexture = Resources.Load("IAP/Skipper_IAP") as Texture;
		GreyBgTexture = Resources.Load("IAP/GreyBg") as Texture;	
		ShMsgTexture = Resources.Load("IAP/ShMsg") as Texture;	
		ChMsgTexture = Resources.Load("IAP/ChkMsg") as Texture;	
		TiMsgTexture = Resources.Load("IAP/TiMsg") as Texture;		
		SkMsgTexture = Resources.Load("IAP/SkMsg") as Texture;
		CrossBtnTexture = Resources.Load("IAP/CrossFull") as Texture;
		
	}
	
	/// <summary>
	/// This loader and LoadRedBannerResources write the same two fields with different images, and
	/// both overwrite the TBannerDownTexture set by the tutorial loaders, so the banner shown
	/// depends on which of these ran last.
	/// </summary>
	public static void LoadRedTimerBannerResources(){
		
		
		TBannerDownTexture = Resources.Load("Tutorial/Red_Laser_Time") as Texture;			
		THandDownTexture = Resources.Load("Tutorial/Hand_Down") as Texture;					
		
		
		
	}
	/// <summary>
	/// Pairs the red laser banner with a right-pointing hand, where the timer version above uses a
	/// downward hand.
	/// </summary>
	public static void LoadRedBannerResources(){
		
		
		TBannerDownTexture = Resources.Load("Tutorial/Red_Laser") as Texture;			
		THandDownTexture = Resources.Load("Tutorial/Hand_Right") as Texture;					
		
		
		
	}
	
	
	/// <summary>
	/// Loads tutorial banners and highlighted buttons. Running it after a red banner loader puts
	/// TBannerDownTexture back to the plain down banner.
	/// </summary>
	public static void LoadTutorialResources(){
		
		
		TBannerDownTexture = Resources.Load("Tutorial/Down") as Texture;			
		BtnDownTexture = Resources.Load("Tutorial/Down_T") as Texture;				
		TBannerRightTexture = Resources.Load("Tutorial/Move_Right") as Texture;	
		BtnRightTexture = Resources.Load("Tutorial/Right_T") as Texture;			
		
		TBannerSpeedTexture = Resources.Load("Tutorial/Speed") as Texture;			
		BtnSpeedTexture = Resources.Load("Tutorial/Speed_T") as Texture;			
		TBannerLeftTexture = Resources.Load("Tutorial/Move_Left") as Texture;		
		BtnLeftTexture = Resources.Load("Tutorial/Left_T") as Texture;				
		
		TBannerUpTexture = Resources.Load("Tutorial/Top") as Texture;				
		BtnUpTexture = Resources.Load("Tutorial/Up_T") as Texture;					
		
				
		
	}
	
	
	/// <summary>
	/// Loads only the two green ring obstacle images, one for each ring direction.
	/// </summary>
	public static void LoadGreenRingObstacleResources(){
		
	GreenRingDownTexture = Resources.Load("GreenRingObstacle/GreenRingDown") as Texture;
	GreenRingUpTexture = Resources.Load("GreenRingObstacle/GreenRingUp") as Texture;
		
	}
	
	
	/// <summary>
	/// Overwrites Bg2, which the store loader also uses for its panel; a screen that reads Bg2 must
	/// load after the loader whose image it expects.
	/// </summary>
	public static void LoadScrollLevelResources(){
		
		Bg2 = Resources.Load ("BackgroundScene/Background_Merge") as Texture;
		
	}
	
	
	/// <summary>
	/// Control selection screen: the background and the left and right hand choices.
	/// </summary>
	public static void LoadGameControlResources(){
		
		GameControlBg = Resources.Load("ControlSelectImage/Control_Screen") as Texture;
		LeftHand = Resources.Load("ControlSelectImage/Left") as Texture;
		RightHand = Resources.Load("ControlSelectImage/Right") as Texture;
		
	}
	
	
	/// <summary>
	/// A single background image for the power screen.
	/// </summary>
	public static void LoadPowerBgResources(){
		
		
		PowerTexture = Resources.Load("PowerBackground/Power_Screen") as Texture;
		
		
	}
	
	
	/// <summary>
	/// Mission screen background plus a selected image and an info panel for each of the three
	/// modes.
	/// </summary>
	public static void LoadLevelModeResources(){
		
		LevelModeTexture = Resources.Load("Tutorial/Your_Mission_Background") as Texture;	
		NormalModeTexture = Resources.Load("Tutorial/Normal_S") as Texture;		
		ChallengerModeTexture = Resources.Load("Tutorial/Challenger_S") as Texture;
		SurvivalModeTexture = Resources.Load("Tutorial/Survival_S") as Texture;
		NMInfoTexture = Resources.Load("Tutorial/Normal_Info") as Texture;		
		CMInfoTexture = Resources.Load("Tutorial/Challenger_Info") as Texture;
		SMInfoTexture = Resources.Load("Tutorial/Survival_Info") as Texture;
		
	}
	
	
	/// <summary>
	/// Loads one texture, the selection highlight from the pause images.
	/// </summary>
	public static void LoadSelectButtonResources(){
		
		SelectButtonImage = Resources.Load("PauseImages/Select_S") as Texture;
		
		
	}
	
	
	/// <summary>
	/// Vault screen assets, including the meter steps, progress bar parts, prompt and the digital
	/// timer font.
	/// </summary>
	public static void LoadVaultPageResources(){
		
		// Uses the same background asset as Bg does in the tutorial and store loaders, but stores
		// it in a field of its own so later loaders that change Bg do not affect the vault screen.
		VaultPageBg = Resources.Load ("BackgroundScene/Background_1") as Texture;
		
		VaultPageTitle = Resources.Load("VaultImages/Vault_Heading") as Texture;
		
		VaultButtonUnSelected = Resources.Load("VaultImages/Black") as Texture;
		VaultButtonSelected = Resources.Load("VaultImages/Blue") as Texture;
		
		// The page selection markers are taken from the level images folder, not the vault folder.
		VaultPageSelected = Resources.Load("LevelImages/Selected") as Texture;
		VaultPageUnSelected = Resources.Load("LevelImages/Unselected") as Texture;
		
		// Meter steps 0 to 3 are four separate fields, not an array, so a level above 3 has no
		// texture here.
		VaultBtnMeter0 = Resources.Load("VaultImages/Meter_0") as Texture;
		VaultBtnMeter1 = Resources.Load("VaultImages/Meter_1") as Texture;
		VaultBtnMeter2 = Resources.Load("VaultImages/Meter_2") as Texture;
		VaultBtnMeter3 = Resources.Load("VaultImages/Meter_3") as Texture;
		// A wrong asset type at this path leaves Timer_font null, because of the "as Font" cast.
		Timer_font = Resources.Load("WarningAlert/digital") as Font;

		
		VaultProgressBlank = Resources.Load("VaultImages/Meter_Bar") as Texture;	
		VaultThiefCoat = Resources.Load("VaultImages/Prize") as Texture;	
		VaultProgressFill0 = Resources.Load("VaultImages/1") as Texture;	
		VaultProgressFill1 = Resources.Load("VaultImages/2") as Texture;
		Division = Resources.Load("VaultImages/Division") as Texture;
		GreyBgTexture = Resources.Load("IAP/GreyBg") as Texture;	
		// Replaces the Well_Done image that LoadGTutorialResources puts in this field.
		VaultPromptTexture = Resources.Load("VaultImages/Vault_Prompt") as Texture;	
		Vault_AM = Resources.Load("VaultImages/Vault_AM") as Texture;
		Vault_Am2 = Resources.Load("VaultImages/Meter") as Texture;

		// Runs after every assignment above, so the vault textures and font are already loaded
		// when StoreVaultLevel executes.
		StoreVaultLevel();
		
		
	}
	
}
