/*
 * Fills thumbnail buttons with screenshot sprites and store links taken from a scene ReadData at
 * Start, and later opens a slot's link on click, so Start must run first.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class GetData : MonoBehaviour
{
	public ReadData readData;
	public List<Button> LevelThumbnails;
	public string[] playStoreLinks;

	private void Start()
	{
		readData = FindObjectOfType<ReadData>();
		if (readData != null)
		{
			playStoreLinks = new string[readData.PlayStoreLink.Length];
			// Only slots with a texture get a sprite and link; LevelThumbnails and PlayStoreLink
			// need at least GameScreenshot.Length entries.
			for (int i = 0; i < readData.GameScreenshot.Length; i++)
			{
				if (readData.Getdata(i) != null)
				{
					Debug.Log("get image data");
					LevelThumbnails[i].GetComponent<Image>().overrideSprite = Sprite.Create(readData.Getdata(i),
						new Rect(0, 0, readData.Getdata(i).width, readData.Getdata(i).height), new Vector2(0, 0), 100);

					if (readData.PlayStoreLink[i] != null)
					{
						playStoreLinks[i] = readData.PlayStoreLink[i];
					}
				}
			}
		}
	}

	public void OnBtnClick(int index)
	{
		for (int i = 0; i < readData.PlayStoreLink.Length; i++)
		{
			// Opens the link of every slot holding the same button as index.
			if (LevelThumbnails[i] == LevelThumbnails[index])
			{
				Application.OpenURL(playStoreLinks[i]);
			}
		}
	}

}
