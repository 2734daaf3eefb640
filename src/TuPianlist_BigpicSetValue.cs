/*
 * On Start, downloads the image at Str_BigPicURL into UI_BigPic, so the URL must be set before
 * Start runs; the texture is destroyed along with the component.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

[Serializable]
public class TuPianlist_BigpicSetValue : MonoBehaviour
{
	public UITexture UI_BigPic;
	[HideInInspector]
	public string Str_BigPicURL;
	[HideInInspector]
	public string Str_BigPic_Title;

	public virtual void Start()
	{
		StartCoroutine(Call_DownloadPic());
	}

	public virtual void Update()
	{
	}

	public virtual void OnDestroy()
	{
		Destroy(UI_BigPic.mainTexture);
	}

	public virtual IEnumerator Call_DownloadPic()
	{
		using var WWW_DownloadURL = new WWW(Str_BigPicURL);
		yield return WWW_DownloadURL;
		// On a failed download the current texture is left as it was.
		if(WWW_DownloadURL.isDone && string.IsNullOrEmpty(WWW_DownloadURL.error))
			UI_BigPic.mainTexture = WWW_DownloadURL.texture;
	}
}
