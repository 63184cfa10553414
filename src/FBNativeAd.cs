/*
 * On Start, this component hides its own GameObject instead of showing an ad, then either resizes
 * its parent on the shuffle screen or sets y_per_container and clears showNativeAds on the
 * assigned menu.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof (CanvasRenderer))]
[RequireComponent(typeof (RectTransform))]
public class FBNativeAd : MonoBehaviour
{
		[Header ("Text:")] public Text title;
		public Text subtitle;

		[Header ("Images:")] public Image coverImage;
		public Image iconImage;

		[Header ("Buttons:")] public Text callToAction;
		public Button callToActionButton;
		public MenuManager menu;
	public bool isOnShuffleScreen= false;

	void OnGUI ()
	{
	}

	void Start ()
	{
		LoadAd ();
	}

		void OnDestroy ()
		{
		}

		public void LoadAd ()
		{
				this.HideAd ();
		}

		private void HideAd ()
		{
		    this.gameObject.SetActive (false);
			if (isOnShuffleScreen)
			{
				// Needs a parent with a RectTransform; a root object makes the parent lookup fail.
				this.gameObject.transform.parent.GetComponent<RectTransform>().sizeDelta = new Vector2(250,165);
			}
			else
			{
				if (menu != null)
				{
						menu.y_per_container = 5;
						menu.showNativeAds = false;
				}
			}
			}

	public void Adchoice()
	{
		// Opens a fixed external web page.
		Application.OpenURL("https://www.facebook.com/help/568137493302217");
	}
}
