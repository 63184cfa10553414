/*
 * Frames the level editor's camera over the whole tile grid, whatever is placed in it. SetCamera
 * spans (_X_tiles - 2) by (_Y_tiles - 2) tiles, pads 1.5 tiles on x and 5 on z, centres, and fits
 * both cameras to the larger half-extent. It then scales the background to the view and gives it
 * the editor_blue texture.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class CameraController_editor : MonoBehaviour
{

    private Ray cameraRay;
    private RaycastHit hit;
    public Camera m_Camera;
    public Camera bg_Camera;
    public Editor editor;
    private float min_x;
    private float max_x;
    private float min_y;
    private float max_y;
    private int min_x_int;
    private int max_x_int;
    private int min_y_int;
    private int max_y_int;
    private float size;
    public GameObject background;
    public Texture editor_blue;

    public void SetCamera()
    {
        min_x = 0;
        // With 12 columns of width 10, the span is 100, then widened to 130 by the padding.
        max_x = (editor._X_tiles - 2) * editor.width_Tile;
        min_y = 0;
        max_y = (editor._Y_tiles - 2) * editor.length_Tile;

        size = 0;

        min_x -= editor.width_Tile * 1.5f;
        max_x += editor.width_Tile * 1.5f;
        min_y -= editor.length_Tile * 5f;
        max_y += editor.length_Tile * 5f;


        transform.position = new Vector3((min_x + max_x) / 2, 0, (min_y + max_y) / 2);

        size = Mathf.Max(size, Mathf.Abs((max_y - min_y) / 2));
        size = Mathf.Max(size, Mathf.Abs((max_x - min_x) / 2) / m_Camera.aspect);

        m_Camera.orthographicSize = size;
        bg_Camera.orthographicSize = size;

        background.transform.localScale = new Vector3(size * 2 / 10f * bg_Camera.aspect, 1, size * 2 / 10f);

        background.gameObject.GetComponent<MeshRenderer>().material.mainTexture = editor_blue;
    }
}
