/*
 * Settings popup: Show opens it under the UI root and keeps it in Instance for Close. OnShow wires
 * every button, and OnClose removes the back-key handler and the RemoveAd listener. The sound and
 * music buttons flip the sound manager's switches, refresh their "off" overlay and log an
 * analytics event. The remove-ads button buys purchase item 1 and hides itself once the RemoveAd
 * event arrives.
 */
using UnityEngine;

public class SettingWindow : UIWindow
{		public static SettingWindow Instance;
		

		public GameObject model;
		public GameObject btnRank;
		public GameObject btnLike;
		public GameObject btnRestore;
		public GameObject btnRemoveAds;
		public UIButton btnMusic;
		public GameObject spMusicOff;
		public UIButton btnSound;
		public GameObject spSoundOff;
		
		// Use this for initialization
		void Start () {}
		// Update is called once per frame
		void Update () {}
		
		public static SettingWindow Show()
		{
			Instance = uiRoot.root.showChildWindow<SettingWindow>("SettingWindow");
			return Instance;
		}
		
		public static void Close()
		{
			uiRoot.root.closeWindow<SettingWindow>(Instance);
			Instance = null;
		}
		
		public override void OnShow()
		{
			uiTools.setOnClick(btnRank,()=>{
				NativeUtil.iosGameCenterShowRank();
			});
			// 排行榜先隐藏
			btnRank.SetActive(false);

			// 去好评
			uiTools.setOnClick(btnLike,()=>{
				SDKUtilsWrap.launchMarket();
			});
			
			// 恢复购买
			uiTools.setOnClick(btnRestore, ()=>{
				PaymentWrap.callRestore();
			});
			
			// 去广告
			uiTools.setOnClick(btnRemoveAds,()=>{
				// 已去广告不做处理
				if(UserData.getUserIsRemoveAD()){
					btnRemoveAds.SetActive(false);
					return;
				}
				// 监听消息，付费过后隐藏按钮
				GameEvent.Register("RemoveAd", "SettingWindow", this, "RemoveAd");
				
				PurchaseItem item=PurchaseItem.GetMeta(1);
				PaymentWrap.CallPay(item.IapId(),item.GetItemType());
			});
			
			// This hides the button when the window opens; the click check above covers the state
			// changing later.
			if(UserData.getUserIsRemoveAD()) {
				btnRemoveAds.SetActive(false);
			}

			// 音效
			UpdateSoundSwitch();
			btnSound.onClick.Add(new EventDelegate(delegate()
			                                       {
				soundManager.ChangeSESwitch();
				UpdateSoundSwitch();
				VelratroGames.CheckBtnPsw(2);

				// The switch is read after the toggle, so turning sound from off to on logs
				// "sound_open".
				if (soundManager.GetSESwitch())
				{
					SDKUtilsWrap.SdkLogEvent("sound_open",Constance.emptyDic);
				}
				else
				{
					SDKUtilsWrap.SdkLogEvent("sound_close",Constance.emptyDic);
				}
			}));

			// 音乐
			UpdateBGMSwitch();
			btnMusic.onClick.Add(new EventDelegate(delegate()
			                                       {
				soundManager.ChangeBGMSwitch();
				UpdateBGMSwitch();
				VelratroGames.CheckBtnPsw(1);

				if (soundManager.GetBGMSwitch())
				{
					SDKUtilsWrap.SdkLogEvent("music_open",Constance.emptyDic);
				}
				else
				{
					SDKUtilsWrap.SdkLogEvent("music_close",Constance.emptyDic);
				}
			}));
			
			// Tapping the backdrop and pressing back both run a 0.2-second close animation before
			// Close.
			uiTools.setOnClick(model,()=>{
				CloseWindow(()=>{Close();},0.2f);
			});
			
			// 实机返回键的需要
			BackKeyManager.registerBackEvent(()=>{
				CloseWindow(()=>{Close();},0.2f);
			});
			
			EnterAnim(null, 0.3f);
		}
		
		public override void OnClose()
		{
			BackKeyManager.unregisterBackEvent();
			GameEvent.Deregister("RemoveAd", "SettingWindow");
		}
		
		public void toClose()
		{
			CloseWindow(()=>{Close();},0.2f);
		}




		// 音效按钮上的图片显示
		public void UpdateSoundSwitch()
		{
			// The overlay is shown when the switch is off and hidden when it is on.
			if (soundManager.GetSESwitch())
			{
				spSoundOff.SetActive(false);
			}
			else
			{
				spSoundOff.SetActive(true);
			}
		}
		
		// 音乐按钮上的图片显示
		public void UpdateBGMSwitch()
		{
			if (soundManager.GetBGMSwitch())
			{
				spMusicOff.SetActive(false);
			}
			else
			{
				spMusicOff.SetActive(true);
			}
		}
		
		/// <summary>
		/// Called by name through the RemoveAd event registered in the remove-ads click handler.
		/// </summary>
		public void RemoveAd()
		{
			btnRemoveAds.SetActive(false);
		}
		
}
