using UnityEngine;

/// <summary>
/// Plays the game's songs on the object tagged "Music", which is created with the first scene and
/// kept across scenes. The sound option pauses its AudioSource and calls PlayNextSong to resume.
/// </summary>
public class MusicManager : MonoBehaviour {
	public AudioClip[] songs;
	private int current_song = -1;

	void Awake() {
		DontDestroyOnLoad (gameObject);
	}

	void Start() {
		if (PlayerPrefs.GetString ("sound") != "no") {
			PlayNextSong ();
		}
	}

	public void PlayNextSong() {
		AudioSource audioSource = GetComponent<AudioSource> ();
		current_song = (current_song + 1) % songs.Length;
		audioSource.clip = songs [current_song];
		audioSource.Play ();
	}
}
