using System.Collections;
using UnityEngine;

/// <summary>
/// Sits on every board tile. Holds the tile's cell and type for BoardManager, passes taps on free
/// tiles to it, and plays the tile's own animations: sliding away after a match, the hint and
/// appearing when dealt.
/// </summary>
public class TileManager : MonoBehaviour {
	public BoardManager board;
	public GameObject tile_GameObject;
	public int _x;
	public int _y;
	public int _f;
	public int _type;
	public bool _moveable;
	public bool moveToLeft;

	/// <summary>
	/// A tap on a blocked tile does nothing.
	/// </summary>
	public void ReceiveHit(){
		if (_moveable) {
			board.Select (_f, _x, _y, _type);
		}
	}

	/// <summary>
	/// Slides the matched tile 40 units off to its side in about 0.7 s, then destroys it. The
	/// collider goes first, so taps reach the tiles that were under it.
	/// </summary>
	IEnumerator MoveAndDestroy(){
		GetComponent<BoxCollider> ().enabled = false;
		float direction = 1f;
		if (moveToLeft) {
			direction = -1f;
		}
		float travelled = 0f;
		while (travelled < 40f) {
			float step = 60f * Time.deltaTime;
			tile_GameObject.transform.position += new Vector3 (direction * step, 0f, 0f);
			travelled += step;
			yield return null;
		}
		Destroy (tile_GameObject);
	}

	/// <summary>
	/// Flashes the tile yellow three times, puts its colour back and ends the hint, which gives
	/// input back to the player.
	/// </summary>
	IEnumerator HintDance(){
		SpriteRenderer sprite = tile_GameObject.GetComponent<SpriteRenderer> ();
		Color original = sprite.color;
		for (int i = 0; i < 3; i++) {
			sprite.color = new Color (1f, 0.9f, 0.3f);
			yield return new WaitForSeconds (0.2f);
			sprite.color = original;
			yield return new WaitForSeconds (0.2f);
		}
		board.is_hinting = false;
		board.player_can_move = true;
	}

	/// <summary>
	/// Shows the tile's sprite after delay seconds.
	/// </summary>
	public void Appear(float delay){
		StartCoroutine (AppearAfter (delay));
	}

	IEnumerator AppearAfter(float delay){
		yield return new WaitForSeconds (delay);
		tile_GameObject.GetComponent<SpriteRenderer> ().enabled = true;
	}
}
