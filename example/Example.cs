// Does the engine's part: builds what the scenes would hold, plays frames and taps the buttons.
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

string[] links = args[1].Split(',');
new ReadData { GameScreenshot = args[0].Split(','), PlayStoreLink = links };
var bar = new LoadingBar { loadingSlider = new Image(), ContinueBtn = new GameObject(), ProgressBarPanel = new GameObject(), SceneName = "Menu" };
MonoBehaviour.Frame();
bar.ContinueBtnPressed();
while (MonoBehaviour.Frame()) { }
Debug.Log(bar.loadingSlider.fillAmount);

var menu = new GetData { LevelThumbnails = links.Select(link => new Button { gameObject = new Image().gameObject }).ToList() };
MonoBehaviour.Frame();
for (int i = 0; i < links.Length; i++)
{
	Debug.Log(menu.LevelThumbnails[i].GetComponent<Image>().overrideSprite?.texture.width);
	menu.OnBtnClick(i);
}
