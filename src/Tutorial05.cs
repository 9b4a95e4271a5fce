/*
 * Shows the Tutorial_05 page. The first tapOk swaps it to Tutorial_06, points the OK button's
 * BtnMng at the manager's closeTutoPopUp with the argument tuto5, and adds 100 to both
 * uGenerateMobNo counters.
 */
using UnityEngine;
using MyLibrary.MyDataType;

public class Tutorial05 : MonoBehaviour {
    private GameObject goOkBtn;
	private UISprite uisIllust;
	
	private int iTapNo;
	
	private BtnMng btm;

    //初期化処理
    void Awake () {
        goOkBtn = gameObject.transform.FindChild("OkBtn").gameObject;
		
		uisIllust = gameObject.transform.FindChild ("Illust").gameObject.GetComponent<UISprite> ();
		
		uisIllust.spriteName = "Tutorial_05";
		
		btm = goOkBtn.GetComponent<BtnMng>();
	}
	
	void tapOk(){
		iTapNo ++;
		// Later taps change nothing.
		if (iTapNo == 1) {
			uisIllust.spriteName = "Tutorial_06";
			btm.BtnTarget = EnumBtnTarget.Manager;
			btm.strFuncName = "closeTutoPopUp";
			btm.strArrArg = new string[]{"tuto5"};
			GameSettingMng.uGenerateMobNo = GameSettingMng.uGenerateMobNo+100;
			GameSettingMng.uGenerateMobNoAll = GameSettingMng.uGenerateMobNoAll+100;
		}
	}
}
