/*
 * Frames an orthographic camera over the active tiles of the board's bottom layer, then keeps
 * touch panning and pinch zooming inside those bounds. SetCamera scans layer 0 for cells equal to
 * 1 and records world extremes in min_x..max_y and grid-index extremes in the _int fields. It pads
 * them, centres the camera and derives maxZoom; it must run first, since every other method reads
 * those bounds and size. PinchAndZoom and PanCamera change size or position and then call
 * CheckBound. ResetCamera shrinks the bounds when an edge tile goes, and ProceedToResetCamera
 * eases the camera to the new frame.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CameraController : MonoBehaviour
{
 
    public float m_ScreenEdgeBuffer;
    private Ray cameraRay;
    private RaycastHit hit;
    public Camera m_Camera;
    public Camera bg_Camera;
    public BoardManager board;
    public float maxZoom;
    /// <summary>
    /// World-space bounds of the framed area after padding; the y pair holds z values, because
    /// tiles are read from the xz plane.
    /// </summary>
    private float min_x;
    private float max_x;
    private float min_y;
    private float max_y;
    /// <summary>
    /// Grid indices (i, j) of the outermost active tiles on layer 0, used by ResetCamera to tell
    /// whether a tile lies on an edge.
    /// </summary>
    private int min_x_int;
    private int max_x_int;
    private int min_y_int;
    private int max_y_int;
    /// <summary>
    /// Floor for the fitted size, so a small board is never zoomed in tighter than this.
    /// </summary>
    public float m_MinSize = 40f;

    public float orthoZoomSpeed = 0.3f; 
    public float panSpeed = 0.5f;
    public float minZoom = 30f;
    public GameObject background;
    public GameObject hintBtn;
    public RectTransform[] topButtons;
    /// <summary>
    /// Current orthographic size of m_Camera, shared by zooming, clamping and resetting.
    /// </summary>
    private float size;

    public Texture red;
    public Texture wood;
    public Texture white;
    public Texture blue;
    public Texture green;

	bool showingNativeRequest = true;
	bool nativeloaded;
	public RectTransform nativeparent;
    public GameObject loadingFromPause;

    /// <summary>
    /// True when the padded width, converted to size units by dividing by aspect, exceeds the
    /// padded half-height.
    /// </summary>
    bool wider_than_higher = false;

    public void SetCamera()
    {
        if(board.portrait_mode == false)
        {
            // In landscape, both the zoom-in limit and the fitting floor drop to 20.
            minZoom = m_MinSize = 20f;
        }

        // Sentinels that any real tile position replaces; if no cell on layer 0 is 1, they stay
        // and the bounds remain inverted.
        min_x = 1000;
        max_x = -1000;
        min_y = 1000;
        max_y = -1000;

        size = 0;

        min_x_int = min_y_int = 100;
        max_x_int = max_y_int = -100;

        // Only layer 0 is scanned, so tiles on higher layers never widen the frame.
        for (int i = 0; i < board._X_tiles; i++)
        {
            for (int j = 0; j < board._Y_tiles; j++)
            {
                if (board.board_array_master[0, i, j] == 1)
                {
                    Vector3 tilePosition = board.tiles_array[0, i, j].transform.position;
                    min_y = Mathf.Min(min_y, tilePosition.z);
                    max_y = Mathf.Max(max_y, tilePosition.z);

                    max_y_int = Mathf.Max(max_y_int, j);
                    min_y_int = Mathf.Min(min_y_int, j);

                    min_x = Mathf.Min(min_x, tilePosition.x);
                    max_x = Mathf.Max(max_x, tilePosition.x);

                    max_x_int = Mathf.Max(max_x_int, i);
                    min_x_int = Mathf.Min(min_x_int, i);
                }
            }
        }

        // Padding is 1.5 tiles on each x side. On z it is 5 below and 4 above in portrait, or 4
        // and 3 in landscape; with width_Tile 10, x grows by 15 on each side.
        min_x -= board.width_Tile * 1.5f;
        max_x += board.width_Tile * 1.5f;

        if (board.portrait_mode == true)
        {
            min_y -= board.length_Tile * 5f;
            max_y += board.length_Tile * 4f;
        }
        else
        {
            min_y -= board.length_Tile * 4f;
            max_y += board.length_Tile * 3f;
        }


        transform.position = new Vector3((min_x + max_x) / 2, 0, (min_y + max_y) / 2);

        // Size is the larger half-extent in orthographic units. For bounds 120 wide and 200 high
        // at aspect 0.5: 100 versus 60 / 0.5 = 120, so size is 120 unless m_MinSize is larger.
        // maxZoom stores this fully zoomed-out value.
        size = Mathf.Max(size, Mathf.Abs((max_y - min_y) / 2));
        size = Mathf.Max(size, Mathf.Abs((max_x - min_x) / 2) / m_Camera.aspect);
        size = Mathf.Max(size, m_MinSize);
        maxZoom = size;

        // Records which axis set maxZoom. CheckBound clamps each axis while the view fits inside
        // the bounds on it and centres it otherwise.
        if(Mathf.Abs((max_x - min_x) / 2) / m_Camera.aspect > Mathf.Abs((max_y - min_y) / 2))
        {
            wider_than_higher = true;
        }
        else
        {
            wider_than_higher = false;
        }

        // Both cameras start at the same size, but only m_Camera is changed later by pinching.
        m_Camera.orthographicSize = size;
        bg_Camera.orthographicSize = size;

        FitBackground();

		nativeparent.sizeDelta = new Vector2 (250, 165);
    }

    void FitBackground()
    {
        {
            // Reads the saved "background" choice; a missing or unmatched value, "green" included,
            // leaves the current texture in place.
            string bg = PlayerPrefs.GetString("background");
            if (bg == "red")
            {
                background.gameObject.GetComponent<MeshRenderer>().material.mainTexture = red;
            }
            else if (bg == "wood")
            {
                background.gameObject.GetComponent<MeshRenderer>().material.mainTexture = wood;
            }
            else if (bg == "white")
            {
                background.gameObject.GetComponent<MeshRenderer>().material.mainTexture = white;
            }
            else if (bg == "blue")
            {
                background.gameObject.GetComponent<MeshRenderer>().material.mainTexture = blue;
            }
        }

        if (board.portrait_mode == true)
        {
            // Scale is maxZoom * 2 / 10, the full zoomed-out view height divided by 10, which fits
            // a mesh 10 units across. Portrait stretches x by the background camera's aspect,
            // while landscape stretches z instead.
            background.transform.localScale = new Vector3(maxZoom * 2 / 10f * bg_Camera.aspect, 1, maxZoom * 2 / 10f);
        }
        else
        {
            background.transform.localScale = new Vector3(maxZoom * 2 / 10f , 1, maxZoom * 2 / 10f * bg_Camera.aspect);
        }
    }

    /// <summary>
    /// Unlike FitBackground, any string that is not matched falls through to green; the choice is
    /// not written to PlayerPrefs here.
    /// </summary>
    public void ChangeBGStyle(string bg_string)
    {
        if (bg_string == "red")
        {
            background.gameObject.GetComponent<MeshRenderer>().material.mainTexture = red;
        }
        else if (bg_string == "wood")
        {
            background.gameObject.GetComponent<MeshRenderer>().material.mainTexture = wood;
        }
        else if (bg_string == "white")
        {
            background.gameObject.GetComponent<MeshRenderer>().material.mainTexture = white;
        }
        else if (bg_string == "blue")
        {
            background.gameObject.GetComponent<MeshRenderer>().material.mainTexture = blue;
        }
        else //green
        {
            background.gameObject.GetComponent<MeshRenderer>().material.mainTexture = green;
        }
    }

    public void PinchAndZoom()
    {
        // Acts only with exactly two touches; a third finger stops zooming.
        if (Input.touchCount == 2)
        {
            Touch touchZero = Input.GetTouch(0);
            Touch touchOne = Input.GetTouch(1);

            Vector2 touchZeroPrevPos = touchZero.position - touchZero.deltaPosition;
            Vector2 touchOnePrevPos = touchOne.position - touchOne.deltaPosition;

            float prevMagnitude = (touchZeroPrevPos - touchOnePrevPos).magnitude;
            float currentMagnitude = (touchZero.position - touchOne.position).magnitude;

            // Positive when the fingers move together, which enlarges size and zooms out. From 300
            // px apart to 250, difference is 50, so size grows by 15 at speed 0.3 before being
            // clamped to minZoom..maxZoom.
            float difference = prevMagnitude - currentMagnitude;

            size += difference * orthoZoomSpeed;
            size = Mathf.Min(size, maxZoom);
            size = Mathf.Max(size, minZoom);
            m_Camera.orthographicSize = size;
            // A larger view may now cross the bounds, so position is clamped again.
            CheckBound();
        }
    }

    public void PanCamera()
    {
        if (Input.touchCount == 1)
        {
            if(Input.GetTouch(0).phase == TouchPhase.Moved)
            {
                Vector2 delta = Input.GetTouch(0).deltaPosition;
                // Movement is in the transform's own axes, and the delta is negated so the view
                // follows the finger; panSpeed converts pixels to world units.
                transform.Translate(-delta.x * panSpeed, -delta.y * panSpeed, 0);
                
                CheckBound();
            }
        }
    }

    void CheckBound()
    {
        // Height is not kept; position y is always written back as 0.
        float x = transform.position.x;
        float z = transform.position.z;
        // On the axis that set maxZoom too, the view is larger than the bounds when m_MinSize set
        // the zoom, so it is clamped only while it fits and centred otherwise.
        if(wider_than_higher == true)
        {
            // Half the visible width is size * aspect. With max_x 100, size 40 and aspect 0.5, x =
            // 90 reaches 110, so x becomes 80.
            if (x + size * m_Camera.aspect > max_x)
            {
                x = max_x - size * m_Camera.aspect;

            }
            if (x - size * m_Camera.aspect < min_x)
            {
                x = min_x + size * m_Camera.aspect;

            }
            // This runs after both clamps, so centring overrides them whenever the whole width
            // already fits in view.
            if (size >= Mathf.Abs((max_x - min_x) / 2) / m_Camera.aspect)
            {
                x = (max_x + min_x) / 2;
            }

            if (size < Mathf.Abs((max_y - min_y) / 2))
            {
                if (z + size > max_y)
                {
                    z = max_y - size;
                }
                if (z - size < min_y)
                {
                    z = min_y + size;
                }
            }
            else
            {
                z = (max_y + min_y) / 2;
            }
        }
        else
        {
            if (z + size > max_y)
            {
                    z = max_y - size;

            }
            if (z - size < min_y)
            {
                    z = min_y + size;

            }
            if (size >= Mathf.Abs((max_y - min_y) / 2))
            {
                z = (max_y + min_y) / 2;
            }

            if (size < Mathf.Abs((max_x - min_x) / 2) / m_Camera.aspect)
            {
                if (x + size * m_Camera.aspect > max_x)
                {
                    x = max_x - size * m_Camera.aspect;
                }
                if (x - size * m_Camera.aspect < min_x)
                {
                    x = min_x + size * m_Camera.aspect;
                }
            }
            else
            {
                x = (max_x + min_x) / 2;
            }
        }

        //need transform.position, camera.position doesn't update the camera properly

        transform.position = new Vector3(x, 0, z);
    }
    

    public bool ResetCamera(int l, int i, int j)
    {
        //Returns true if camera needs resetting (but doesn't do anything about it)
        if((size <= minZoom + 5) || (l > 0)  //Camera at max zoom, or the tile is on higher deck
            || (j > min_y_int && j < max_y_int && i != max_x_int && i != min_x_int)
            || (i > min_x_int && i < max_x_int && j != min_y_int && j != max_y_int))
        {
            return false;   //or tile is not on any of the boundaries
        }
        // A tile on the x edge but not at a corner leaves the edge in place while any cell in its
        // column is still 1. Its own cell counts too, so this only passes once that cell no longer
        // holds 1.
        if(i == max_x_int || i == min_x_int)
        {
            if (j != min_y_int && j != max_y_int)
            {
                for (int a = 0; a < board._Y_tiles; a++)
                {
                    if (board.board_array_master[0, i, a] == 1)
                    {
                        return false;
                    }
                }
            }

        }
        if (j == min_y_int || j == max_y_int)
        {
            if(i != min_x_int && i != max_x_int)
            {
                for (int a = 0; a < board._X_tiles; a++)
                {
                    if (board.board_array_master[0, a, j] == 1)
                    {
                        return false;
                    }
                }
            }

        }

        // Shared by each search to break out of both loops at the first active cell. If none is
        // found, the bounds stay unchanged and true is still returned.
        bool found = false;

        // Scans columns from the right and pads the new max_x by 1.5 tiles, matching SetCamera.
        // Because of the else-if, only one x bound and one y bound change per call.
        if (i == max_x_int)
        {
            //get array change max x to new max x
            for (int a = board._X_tiles - 1; a >= 0; a--)
            {
                for (int b = 0; b < board._Y_tiles; b++)
                {
                    if (board.board_array_master[0, a, b] == 1)
                    {
                        max_x = board.tiles_array[0, a, b].transform.position.x + board.width_Tile * 1.5f;
                        max_x_int = (a);
                        found = true;
                        break;
                    }
                }
                if (found == true)
                {
                    break;
                }
            }
        }


        else if (i == min_x_int)
        {
            //get array change min x to new min x
                found = false;
                for (int a = 0; a < board._X_tiles; a++)
                {
                    for (int b = 0; b < board._Y_tiles; b++)
                    {
                        if (board.board_array_master[0, a, b] == 1)
                        {
                            min_x = board.tiles_array[0, a, b].transform.position.x - board.width_Tile * 1.5f;
                            min_x_int = (a);
                            found = true;
                            break;
                        }
                    }
                    if (found == true)
                    {
                        break;
                    }
                }

        }

        if (j == min_y_int)
        {
            //get array and change min y to new min y
                found = false;

                for (int a = 0; a < board._Y_tiles; a++)
                {
                    for (int b = 0; b < board._X_tiles; b++)
                    {
                        if (board.board_array_master[0, b, a] == 1)
                        {
                            // Padding matches SetCamera for each orientation, so a recomputed
                            // bound lines up with one from the initial fit.
                            if(board.portrait_mode == true)
                            {
                                min_y = board.tiles_array[0, b, a].transform.position.z - board.length_Tile * 5f;
                            }
                            else
                            {
                                min_y = board.tiles_array[0, b, a].transform.position.z - board.length_Tile * 4f;
                            }
                            min_y_int = (a);
                            found = true;
                            break;
                        }
                    }
                    if (found == true)
                    {
                        break;
                    }
                }
         }
        else if (j == max_y_int)
        {
            //get array and change max y to new max y
                found = false;

                for (int a = board._Y_tiles - 1; a >= 0; a--)
                {
                    for (int b = 0; b < board._X_tiles; b++)
                    {
                        if (board.board_array_master[0, b, a] == 1)
                        {
                            if(board.portrait_mode == true)
                            {
                                max_y = board.tiles_array[0, b, a].transform.position.z + board.length_Tile * 4f;
                            }
                            else
                            {
                                max_y = board.tiles_array[0, b, a].transform.position.z + board.length_Tile * 3f;
                            }

                            max_y_int = (a);
                            found = true;
                            break;
                        }
                    }
                    if (found == true)
                    {
                        break;
                    }
                }
            }

        // The camera is not moved here; ProceedToResetCamera recomputes size from the new bounds
        // and eases toward them.
        return true;
    }

    public IEnumerator ProceedToResetCamera()
    {
        // The target is the centre of the current bounds, and size is refitted as in SetCamera,
        // floor included.
        Vector3 target_position = new Vector3((min_x + max_x) / 2, 0, (min_y + max_y) / 2);

        size = Mathf.Abs((max_y - min_y) / 2);
        size = Mathf.Max(size, Mathf.Abs((max_x - min_x) / 2) / m_Camera.aspect);
        size = Mathf.Max(size, m_MinSize);
        maxZoom = size;

        // wider_than_higher is refreshed so later CheckBound calls clamp by the new fitting axis.
        if (Mathf.Abs((max_x - min_x) / 2) / m_Camera.aspect > Mathf.Abs((max_y - min_y) / 2))
        {
            wider_than_higher = true;
        }
        else
        {
            wider_than_higher = false;
        }

        float speed = 10;
        float accuracy = 0.4f;

        // Waits 0.8 s before the camera starts moving.
        yield return new WaitForSeconds(0.8f);

        // Each step closes a fraction speed * deltaTime of the remaining gap, about 20% at a
        // deltaTime of 0.02. Only the excess of the current size over size is tested, so a view
        // already zoomed in below it stops once the position is within 0.4.
        while (Vector3.Distance(transform.position, target_position) > accuracy || m_Camera.orthographicSize - size > accuracy)
        {
            transform.position = Vector3.Lerp(transform.position, target_position, speed * Time.deltaTime);
            m_Camera.orthographicSize = Mathf.Lerp(m_Camera.orthographicSize, size, speed * Time.deltaTime);
            yield return new WaitForFixedUpdate();
        }

        // Snaps the last small gap so the final frame is exact; bg_Camera and the background are
        // left as they were.
        transform.position = target_position;
        m_Camera.orthographicSize = size;

    }

    public void SetBannerPadding() {
        // Does nothing until an Analytics instance exists.
        if(Analytics.instance == null) return;

        if(Analytics.instance.bannerAtTop) {
            // Each call moves every top button down another 35 units; otherwise the hint button is
            // placed at (-50, 85).
            for (int i = 0; i < topButtons.Length; i++)
                 topButtons[i].anchoredPosition -= new Vector2(0, 35);
        } else 
            hintBtn.GetComponent<RectTransform>().anchoredPosition = new Vector2(-50, 85);
    }

}
