/*
 * Shows a three-page tutorial. Awake shows Tutorial_08, and the first tapOk shows Tutorial_09. The
 * second tapOk shows Tutorial_10, points the OK button at the manager's closeTutoPopUp with tuto8,
 * and adds 1500 to both uGenerateMobNo counters.
 */
using UnityEngine;
using MyLibrary.MyDataType;

public class Tutorial08 : MonoBehaviour {
    private GameObject goOkBtn;
	private UISprite uisIllust;
	
	private int iTapNo;
	
	private BtnMng btm;
	
	//初期化処理
	void Awake () {
		goOkBtn = gameObject.transform.FindChild("OkBtn").gameObject;
		
		uisIllust = gameObject.transform.FindChild ("Illust").gameObject.GetComponent<UISprite> ();
		
		uisIllust.spriteName = "Tutorial_08";
		
		btm = goOkBtn.GetComponent<BtnMng>();
	}
	
	void tapOk(){
		iTapNo ++;
		// Taps after the second one match no case.
		switch (iTapNo) {
		case 1:
			uisIllust.spriteName = "Tutorial_09";
			break;
		case 2:
			uisIllust.spriteName = "Tutorial_10";
			btm.BtnTarget = EnumBtnTarget.Manager;
			btm.strFuncName = "closeTutoPopUp";
			btm.strArrArg = new string[]{"tuto8"};
			GameSettingMng.uGenerateMobNo = GameSettingMng.uGenerateMobNo+1500;
			GameSettingMng.uGenerateMobNoAll = GameSettingMng.uGenerateMobNoAll+1500;
			break;
		}
	}
}
