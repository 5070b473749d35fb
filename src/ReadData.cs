/*
 * Starts one WWW download per GameScreenshot URL when Start runs and keeps this object across
 * scene loads; Getdata returns that texture once finished without error, otherwise null.
 */
using UnityEngine;

public class ReadData : MonoBehaviour
{
	public string[] GameScreenshot;
	public string[] PlayStoreLink;
	private WWW[] downloads;

	private void Start()
	{
		DontDestroyOnLoad(gameObject);
		downloads = new WWW[GameScreenshot.Length];
		for (int i = 0; i < GameScreenshot.Length; i++)
		{
			downloads[i] = new WWW(GameScreenshot[i]);
		}
	}

	public Texture2D Getdata(int index)
	{
		if (downloads[index].isDone && downloads[index].error == null)
		{
			return downloads[index].texture;
		}
		return null;
	}
}
