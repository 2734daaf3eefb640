/*
 * Copies the clicked item's URL and title into static fields, shared by all instances, then
 * activates the content object.
 */
using UnityEngine;
using System;

[Serializable]
public class ClickTuPianItemToContent : MonoBehaviour
{
	[NonSerialized]
	public static string Str_Show_TuPian_URL;
	[NonSerialized]
	public static string Str_Show_TuPian_Title;
	public GameObject Obj_Content;

	public virtual void OnClick()
	{
		// The item component must sit on this same GameObject.
		var TuPianItem = GetComponent<TuPianlist_BigpicSetValue>();
		Str_Show_TuPian_URL = TuPianItem.Str_BigPicURL;
		Str_Show_TuPian_Title = TuPianItem.Str_BigPic_Title;
		Obj_Content.SetActive(true);
	}
}
