/*
 * On enable, takes the URL and title that ClickTuPianItemToContent stored in statics, shows the
 * title and downloads the picture while a loading object is visible; the picture appears only
 * after an error-free download.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

[Serializable]
public class ShowTuPianContent : MonoBehaviour
{
	[NonSerialized]
	[HideInInspector]
	public static string Str_BigImgURL;
	[NonSerialized]
	public static string Str_BigImgTitle;
	public UITexture UI_BigPic;
	public UILabel UI_BigPicTitle;
	public GameObject Obj_Loading;

	public virtual void Start()
	{
	}

	public virtual void OnEnable()
	{
		Str_BigImgURL = ClickTuPianItemToContent.Str_Show_TuPian_URL;
		Str_BigImgTitle = ClickTuPianItemToContent.Str_Show_TuPian_Title;
		UI_BigPicTitle.text = Str_BigImgTitle;
		UI_BigPic.gameObject.SetActive(false);
		if(!string.IsNullOrEmpty(Str_BigImgURL))
			StartCoroutine(Call_DownloadBigPic());
	}

	public virtual IEnumerator Call_DownloadBigPic()
	{
		Obj_Loading.SetActive(true);
		// Requests the "_show" variant of the URL; a URL without "_sl" is fetched unchanged.
		using var WWW_DownloadPic = new WWW(Str_BigImgURL.Replace("_sl", "_show"));
		yield return WWW_DownloadPic;
		if(WWW_DownloadPic.isDone && String.IsNullOrEmpty(WWW_DownloadPic.error))
		{
			// Frees the previous texture before replacing it, so repeated enables don't pile up
			// textures.
			Destroy(UI_BigPic.mainTexture);
			UI_BigPic.mainTexture = WWW_DownloadPic.texture;
			UI_BigPic.gameObject.SetActive(true);
		}
		Obj_Loading.SetActive(false);
	}

	public virtual void Update()
	{
	}
}
