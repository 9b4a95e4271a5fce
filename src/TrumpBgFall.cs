/*
 * Restarts this object's TweenPosition from a random start x between -270 and -185 at y -146, with
 * a random duration of 0.5 to 1.2 seconds, on each resetPos call.
 */
using UnityEngine;

public class TrumpBgFall : MonoBehaviour {
	private TweenPosition twpObj;
	private bool bTweenFlg;
	
	private float fPosy = -146f;

	//初期化処理
	void Awake () {
		twpObj = gameObject.GetComponent<TweenPosition>();
	}

	// Use this for initialization
	void Start () {
		bTweenFlg = true;
	}

	public void resetPos(){
		// bTweenFlg stays false until Start, so earlier calls do nothing; clearing it here lets
		// the setters run.
		if (bTweenFlg) {
			bTweenFlg = false;
			setPosX();
			setDuration();
			
			twpObj.ResetToBeginning ();
			twpObj.PlayForward ();
			
			bTweenFlg = true;
		}
	}
	
	void setPosX(){
		if (!bTweenFlg) {
			float posx;
			if(gameObject.name == "TrumpBgFall"){
				posx = Random.Range(-270f, -185f);
			} else {
				posx = Random.Range(- 270f, -185f);
			}
			twpObj.from = new Vector3(posx, fPosy, 0f);
		}
	}
	
	void setDuration(){
		if (!bTweenFlg) {
			twpObj.duration = Random.Range(0.5f, 1.2f);
		}
	}
}
