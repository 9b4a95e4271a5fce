/*
 * Restarts this object's TweenPosition from x 10 to 20 at y 142.3, with a random uniform scale of
 * 0.5 to 1.2 and a duration of 8 to 10.2 seconds, on each resetPos call.
 */
using UnityEngine;

public class TrumpFall : MonoBehaviour {
	private TweenPosition twpObj;
	private bool bTweenFlg;
	
	private float fPosy = 142.3f;
	

	//初期化処理
	void Awake () {
		twpObj = gameObject.GetComponent<TweenPosition>();
	}

	// Use this for initialization
	void Start () {
		bTweenFlg = true;
	}

	public void resetPos(){
		if (bTweenFlg) {
			bTweenFlg = false;
			setPosX();
			setScale();
			setDuration();
			
			twpObj.ResetToBeginning ();
			twpObj.PlayForward ();
			
			bTweenFlg = true;
		}
	}
	
	void setPosX(){
		if (!bTweenFlg) {
			float posx = Random.Range(10f, 20f);
			twpObj.from = new Vector3(posx, fPosy, 0f);
		}
	}
	
	void setScale(){
		if (!bTweenFlg) {
			float scale = Random.Range(0.5f, 1.2f);
			// Scale z is set to 0, and x and y share one random value.
			gameObject.transform.localScale = new Vector3(scale, scale, 0f);
		}
	}
	
	void setDuration(){
		if (!bTweenFlg) {
			twpObj.duration = Random.Range(8f, 10.2f);
		}
	}
}
