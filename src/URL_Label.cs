/*
 * Opens the link under the last click position on this object's UILabel, after logging it; an
 * empty result is skipped.
 */
using UnityEngine;


public class URL_Label : MonoBehaviour {
    public URL_Label() {

	}


    private void OnClick() {
		UILabel uiLabel = this.GetComponent<UILabel>();

		string url = uiLabel.GetUrlAtPosition(UICamera.lastWorldPosition);

		Debug.Log( "Clicked on: " + url);
		if (!string.IsNullOrEmpty(url)) Application.OpenURL(url);
	}
}
