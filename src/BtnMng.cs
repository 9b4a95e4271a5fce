using UnityEngine;
using MyLibrary.MyDataType;

/// <summary>
/// Button that passes each tap on to its target as the message strFuncName, with strArrArg when it
/// is set.
/// </summary>
public class BtnMng : MonoBehaviour
{
    public EnumBtnTarget BtnTarget;
    public string strFuncName;
    public string[] strArrArg;

    void OnClick()
    {
        GameObject goTarget;
        if (BtnTarget == EnumBtnTarget.Manager)
        {
            goTarget = GameObject.FindWithTag("Manager");
        }
        else
        {
            goTarget = gameObject.transform.parent.gameObject;
        }

        goTarget.SendMessage(strFuncName, strArrArg);
    }
}
