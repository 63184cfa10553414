using UnityEngine;

/// <summary>
/// Sits on every tile of the layout editor and holds its cell, which Editor reads back when the
/// tile is selected, moved or deleted.
/// </summary>
public class TileEditorManager : MonoBehaviour {
	public Editor editor;
	public GameObject tile_GameObject;
	public int _x;
	public int _y;
	public int _f;
}
