// Plays the Unity host's part: starts and clicks a list item per URL and title.
using System;
using UnityEngine;

public static class Program
{
	public static void Main(string[] args)
	{
		var Obj_Content = new GameObject();
		// Starts inactive so the click's SetActive(true) is a real activation, which is the only
		// case where the stub GameObject calls OnEnable on its components.
		Obj_Content.SetActive(false);
		var Content = Obj_Content.AddComponent<ShowTuPianContent>();
		Content.UI_BigPic = new GameObject().AddComponent<UITexture>();
		Content.UI_BigPicTitle = Obj_Content.AddComponent<UILabel>();
		Content.Obj_Loading = new GameObject();
		// Reads arguments as URL and title pairs. With three arguments only the first pair runs
		// and the last one is ignored.
		for(int i = 0; i + 1 < args.Length; i += 2)
		{
			var Obj_Item = new GameObject();
			var Item = Obj_Item.AddComponent<TuPianlist_BigpicSetValue>();
			Item.UI_BigPic = Obj_Item.AddComponent<UITexture>();
			Item.Str_BigPicURL = args[i];
			Item.Str_BigPic_Title = args[i + 1];
			var Click = Obj_Item.AddComponent<ClickTuPianItemToContent>();
			Click.Obj_Content = Obj_Content;
			Item.Start();
			Click.OnClick();
			// Prints "none" when the list item's texture is null.
			Console.WriteLine(Content.UI_BigPicTitle.text + ": list " + (Item.UI_BigPic.mainTexture?.Length.ToString() ?? "none")
				+ " bytes, content " + (Content.UI_BigPic.gameObject.activeSelf ? Content.UI_BigPic.mainTexture.Length + "" : "hidden") + " bytes");
			// Deactivating again lets the next pair's click run OnEnable once more.
			Obj_Content.SetActive(false);
		}
	}
}
