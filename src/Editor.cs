/*
 * Runs a touch-driven editor for stacking tiles into a layout of floors on a grid, and saves it as
 * JSON under the app's persistent data path. Grid state lives in board_array_master, which marks
 * the anchor cell of each tile with 1, and in tiles_array, which holds the matching scene objects;
 * every placement, move, selection and save reads these two arrays through the footprint and
 * support checks near the end of the class. A double tap places a tile, a long press then drag
 * moves one, and the delete button removes the held one. A four-step tutorial gates which of these
 * actions Update allows. Saving writes the file first, then SendToSelnelix uploads it, fetches a
 * thumbnail and loads either the play scene or the main menu.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using SimpleJSON;
using UnityEngine.SceneManagement;
using System.IO;
using UnityEngine.UI;
using System;

public class Editor : MonoBehaviour {

	/// <summary>
	/// Indexed [floor, x, y]. A tile spans its anchor cell and the next cell on each axis, so only
	/// the anchor is marked. A held tile's own cell is set to 0 while it is held, so the footprint
	/// checks do not collide with the tile itself.
	/// </summary>
	[HideInInspector] public int[,,] board_array_master;
	/// <summary>
	/// Same indices as board_array_master; a move nulls the old slot and fills the new one, so the
	/// two arrays stay aligned.
	/// </summary>
	[HideInInspector] public GameObject[,,] tiles_array;
	[HideInInspector] public bool creating_tile;
	private Ray cameraRay;
	/// <summary>
	/// Reused by DisplayError to place the message near the last touch point.
	/// </summary>
	private RaycastHit hit;
	/// <summary>
	/// False stops Update from processing touches; pause and save set it false, and HidePauseMenu
	/// sets it back to true.
	/// </summary>
	private bool can_move=true;
	public GameObject base_tile_model;
	public GameObject DeleteBtn;
	public GameObject Popup;
	public GameObject homeBtn;
	public GameObject SaveBtn;
	public GameObject BtnOnline;
	public GameObject Popup_exit;
	public GameObject Popup_help;
	public GameObject Popup_pause;
	public GameObject Popup_restart;
	public GameObject ErrorMsg;
	public GameObject Canvas;
	public GameObject Tuto;
	public GameObject Check;
	/// <summary>
	/// Tutorial steps: 1 waits for a placement, 2 for a drag release, 3 for a deletion, and at 4
	/// any touch ends the tutorial.
	/// </summary>
	private int step_tuto=1;
	private GameObject selected_tile;
	private Vector3 original_position;
	/// <summary>
	/// Two Began touches less than 0.2 s apart count as a double tap; a single tap left pending
	/// past 0.2 s becomes a selection highlight in Update.
	/// </summary>
	private float second_tap_time;
	private float first_tap_time;
	private bool isTap;
	private bool tile_selected;
	private bool paused;
	private bool help;
	private bool restart;
	private bool is_showing_error;
	/// <summary>
	/// World spacing of one grid cell on x and z, used to turn cells into positions and hit points
	/// back into cells.
	/// </summary>
	public float width_Tile = 2.9f;
	public float length_Tile = 4.1f;
	/// <summary>
	/// World distance that separates a tap from a drag; ShowExitPopup also sets it, because it uses
	/// it as its stop threshold.
	/// </summary>
	private float accuracy=0.5f;
	private bool tutorial;
	private bool check_animating;
	private float touch_start;
	private Vector3 original_touch_point;
	public CameraController_editor camera_controller;
	/// <summary>
	/// Slot number taken from LevelSelection, used to build the save and thumbnail file names.
	/// </summary>
	private int mymahjong;
	public Text message;
	public Text tiles_count;
	public Text tile_left_count;
	private string mahjong_externalid;
	public Languages_Editor languages;

	[HideInInspector] public int _X_tiles;
	[HideInInspector] public int _Y_tiles;
	[HideInInspector] public int _Floors;
	[HideInInspector] public int _Total;

	void Start () {

		// Must run first, because LoadBoard writes into the arrays that are sized here.
		Initiate_board ();

		mymahjong = LevelSelection.mymahjong;

		string filename = Application.persistentDataPath+"/mymahjong_"+mymahjong+".json";
		if (File.Exists(filename)) {
			Analytics.instance.GA ("Editor Load", string.Empty, string.Empty);
			LoadBoard (filename);
		} else {
			Analytics.instance.GA ("Editor Create", string.Empty, string.Empty);
			tutorial = true;
			Tuto.SetActive (true);
		}

		SetTileCountTxt ();

		if (AdManager.instance != null) {
			AdManager.instance.InitScene (this);
		}
	}

	void Initiate_board(){
		_Total = 0;
		_Floors=10;
		// Canvas aspect ratio with 100 units of height left out of the calculation.
		float ratio = Canvas.GetComponent<RectTransform> ().sizeDelta.x / (Canvas.GetComponent<RectTransform> ().sizeDelta.y - 100);
		_X_tiles=18;
		// The number of y cells fits the board to the screen. Example: a canvas of 800x1380 gives
		// ratio 800/1280 = 0.625, so floor(18*2.9/(0.625*4.1)) = floor(20.37) = 20, which is
		// already even and at least 10.
		_Y_tiles=Mathf.FloorToInt(_X_tiles * width_Tile / (ratio * length_Tile));
		if (_Y_tiles % 2 != 0){
			_Y_tiles--;
		}
		_Y_tiles = Mathf.Max (10, _Y_tiles);
		board_array_master=new int[_Floors, _X_tiles, _Y_tiles];
		tiles_array=new GameObject[_Floors, _X_tiles, _Y_tiles];

		for(int i=0;i<_Floors; i++){
			for(int j=0;j<_X_tiles; j++){
				for(int k=0;k<_Y_tiles; k++){
					board_array_master[i,j,k]=0;
				}
			}
		}

		camera_controller.SetCamera ();
	}

	void LoadBoard(string filename){
		// The file holds offset_x and offset_y, plus per floor a "data" list of [x, y] pairs and
		// an "items" count; the stored pairs are relative to the offsets, matching what SaveGame
		// writes.
		JSONNode json = JSONNode.LoadFromFile (filename);
		int x_offset = json ["offset_x"].AsInt;
		int y_offset = json ["offset_y"].AsInt;
		int total_amount = 0;
		for(int i=0;i<_Floors; i++){
			JSONNode floor = json ["data"] [i];
			int items = json ["items"] [i].AsInt;		
			for (int j = 0; j < items; j++) {
				int tile_x = floor [j] [0].AsInt + x_offset;
				int tile_y = floor [j] [1].AsInt + y_offset;
				// Only the upper bounds are checked; an anchor needs room for its second cell, so
				// the last row and column are refused.
				if (i<_Floors && tile_x < _X_tiles-1 && tile_y < _Y_tiles-1) {
					total_amount++;
					board_array_master [i, tile_x, tile_y] = 1;
					// Higher floors shift by 0.3 on x, 0.5 on z and 1 in height, and cells closer
					// to the origin sit slightly higher. Example with 18x20 cells: anchor (2,3) on
					// floor 1 gives (6.1, 3.3+1 = 4.3, 12.8).
					Vector3 tile_position = new Vector3 (tile_x * width_Tile + i * 0.3f, (_X_tiles - tile_x + _Y_tiles - tile_y) * 0.1f + 1 * i, tile_y * length_Tile + 0.5f * i);
					tiles_array [i, tile_x, tile_y] = Instantiate (base_tile_model, tile_position, Quaternion.Euler (90, 0, 0));
					tiles_array [i, tile_x, tile_y].AddComponent<BoxCollider> ();
					// The collider lets raycasts hit the tile, and TileEditorManager carries the
					// cell and floor that selection, moving and deletion read back.
					tiles_array [i, tile_x, tile_y].AddComponent<TileEditorManager> ();
					tiles_array [i, tile_x, tile_y].GetComponent<TileEditorManager> ().editor=GetComponent<Editor>();
					tiles_array [i, tile_x, tile_y].GetComponent<TileEditorManager> ().tile_GameObject=tiles_array[i,tile_x,tile_y].gameObject;
					tiles_array [i, tile_x, tile_y].GetComponent<TileEditorManager> ()._x = tile_x;
					tiles_array [i, tile_x, tile_y].GetComponent<TileEditorManager> ()._y = tile_y;
					tiles_array [i, tile_x, tile_y].GetComponent<TileEditorManager> ()._f = i;
				}
			}
		}
		_Total = total_amount;

	}

	void SetTileCountTxt(){
		// Singular wording for 0 or 1 tiles. The remaining count uses a fixed cap of 164 and is
		// shown only at 10 or fewer: 158 placed shows 6 left, while 150 placed hides the label.
		if (_Total == 0 || _Total == 1) {
			tiles_count.text = _Total.ToString () + " " + languages.tile_str;
		} else {
			tiles_count.text = _Total.ToString () + " " + languages.tiles_str;
		}
		int remaining = 164 - _Total;
		if (remaining <= 10) {
			tile_left_count.gameObject.SetActive (true);
			tile_left_count.text = languages.tilesLeftString (remaining.ToString ());
			if (remaining == 1 || remaining == 0) {
				tile_left_count.text = languages.tileLeftString(remaining.ToString ());
			}
		} else {
			tile_left_count.gameObject.SetActive (false);
		}
	}

	/// <summary>
	/// Handles only the first touch each frame. The whole tap, double-tap, drag and release state
	/// machine lives here and shares its state through the isTap, tile_selected and selected_tile
	/// fields.
	/// </summary>
	void Update(){

		if(!can_move){
			return;
		}

		// A first tap that is not followed within 0.2 s by a second one turns into a selection:
		// the held tile turns green and the delete button appears. During the tutorial this
		// happens only at step 3.
		if(isTap && Time.time-first_tap_time>0.2f){
			isTap=false;
			if(tile_selected){
				if (tutorial && step_tuto != 3) {
					return;
				}
				selected_tile.GetComponent<Renderer>().material.color=new Color(0.5f,1,0.5f);
				DeleteBtn.SetActive(true);
			}
		}

		if(Input.touchCount>0){
			// At step 4 any touch ends the tutorial.
			if (tutorial && step_tuto >= 4) {
				TutorialNextStep ();
			}
			Touch theTouch = Input.touches[0];
			cameraRay = Camera.main.ScreenPointToRay(theTouch.position);
			
			if(Physics.Raycast(cameraRay,out hit,200.0f)){
				string tag_of_hit=hit.transform.gameObject.tag;
				// Rounds the hit point to the nearest anchor cell, ignoring the floor offset.
				int tile_x=Mathf.RoundToInt (hit.point.x/width_Tile);
				int tile_y=Mathf.RoundToInt(hit.point.z/length_Tile);
				int f=0;
				bool test_next=true;
				// Climbs while the floor below gives support, so f ends on the first floor the
				// tile would rest on, capped at the top floor. Example: on an empty cell f stays
				// 0; over a single floor-0 tile anchored there, f becomes 1.
				while(test_next){
					test_next=false;
					if(Can_lay_one_floor_above_here(f,tile_x,tile_y)){
						test_next=true;
						f++;
					}
					if(f==_Floors){
						f--;
						test_next=false;
					}
				}
				Vector3 tile_position=new Vector3(tile_x*width_Tile+f*0.3f,(_X_tiles-tile_x+_Y_tiles-tile_y)*0.1f+1*f,tile_y*length_Tile+0.5f*f);
				bool inside_border = true;
				// An anchor in the last row or column would leave its second cell outside the
				// grid.
				if(tile_x<0 || tile_x>=_X_tiles-1 || tile_y<0 || tile_y>=_Y_tiles-1){
					inside_border = false;
				}
				//touch start
				if(theTouch.phase==TouchPhase.Began){
					if(tag_of_hit=="Tile" || tag_of_hit=="Floor"){
						original_touch_point=hit.point;
						touch_start=Time.time;
						//is Tap?
						if(isTap){
							second_tap_time=Time.time;
							isTap=false;
							// Second tap within 0.2 s: place a new tile.
							if((second_tap_time-first_tap_time)<0.2f){
								if(!inside_border){
									StartCoroutine(DisplayError(languages.out_of_border_str));
									return;
								}
								if(tag_of_hit=="Tile"){
									//look for lower tiles
									TileEditorManager l_tile=hit.transform.gameObject.GetComponent<TileEditorManager>();
									// Tapping a tile targets the floor just above it, and the cell
									// is recomputed with that floor's 0.3/0.5 shift removed so the
									// result lines up with the tile under the finger.
									f=l_tile._f+1;
									tile_x=Mathf.RoundToInt ((hit.point.x-f*0.3f)/width_Tile);
									tile_y=Mathf.RoundToInt ((hit.point.z-f*0.5f)/length_Tile);
								}
								if(f==_Floors){
									StartCoroutine(DisplayError(languages.too_high));
									return;
								}
								test_next=false;
								// The target needs support from the floor below and a free
								// footprint. Otherwise the eight neighbouring cells are tried, in
								// the order left, right, down, up, then diagonals; the first one
								// that fits wins.
								if (!Can_lay_one_floor_above_here (f - 1, tile_x, tile_y)) {
									test_next = true;
								}
								if (!Lay_possible_here_on_this_floor (f, tile_x, tile_y)) {
									test_next = true;
								}
								// When no neighbour fits, the same cell is retried one floor
								// higher until the top is passed, which reports the too-high
								// error.
								while (test_next) {
									//on box
									if (Can_lay_one_floor_above_here (f - 1, tile_x-1, tile_y) && Lay_possible_here_on_this_floor (f, tile_x - 1, tile_y)) {
										tile_x -= 1;
										test_next = false;
										break;
									}
									if (Can_lay_one_floor_above_here (f - 1, tile_x+1, tile_y) && Lay_possible_here_on_this_floor (f, tile_x + 1, tile_y)) {
										tile_x += 1;
										test_next = false;
										break;
									}
									if (Can_lay_one_floor_above_here (f - 1, tile_x, tile_y-1) && Lay_possible_here_on_this_floor (f, tile_x, tile_y-1)) {
										tile_y -= 1;
										test_next = false;
										break;
									}
									if (Can_lay_one_floor_above_here (f - 1, tile_x, tile_y+1) && Lay_possible_here_on_this_floor (f, tile_x, tile_y+1)) {
										tile_y += 1;
										test_next = false;
										break;
									}
									if (Can_lay_one_floor_above_here (f - 1, tile_x-1, tile_y-1) && Lay_possible_here_on_this_floor (f, tile_x-1, tile_y-1)) {
										tile_y -= 1;
										tile_x -=1;
										test_next = false;
										break;
									}
									if (Can_lay_one_floor_above_here (f - 1, tile_x+1, tile_y-1) && Lay_possible_here_on_this_floor (f, tile_x+1, tile_y-1)) {
										tile_y -= 1;
										tile_x +=1;
										test_next = false;
										break;
									}
									if (Can_lay_one_floor_above_here (f - 1, tile_x-1, tile_y+1) && Lay_possible_here_on_this_floor (f, tile_x-1, tile_y+1)) {
										tile_y += 1;
										tile_x-=1;
										test_next = false;
										break;
									}
									if (Can_lay_one_floor_above_here (f - 1, tile_x+1, tile_y+1) && Lay_possible_here_on_this_floor (f, tile_x+1, tile_y+1)) {
										tile_y += 1;
										tile_x+=1;
										test_next = false;
										break;
									}
									f += 1;
									if (f == _Floors) {
										break;
									}
								}
								if(f==_Floors){
									StartCoroutine(DisplayError(languages.too_high));
									return;
								}
								// During the tutorial, new tiles can be placed only at step 1.
								if (tutorial && step_tuto != 1) {
									return;
								}
								//create tile here
								if(_Total<164){
									tile_position=new Vector3(tile_x*width_Tile+f*0.3f,(_X_tiles-tile_x+_Y_tiles-tile_y)*0.1f+1*f,tile_y*length_Tile+0.5f*f);
									tiles_array[f,tile_x,tile_y]=Instantiate(base_tile_model,tile_position,Quaternion.Euler(90,0,0));
									tiles_array[f,tile_x,tile_y].AddComponent<BoxCollider>();
									tiles_array[f,tile_x,tile_y].AddComponent<TileEditorManager>();
									tiles_array[f,tile_x,tile_y].GetComponent<TileEditorManager>().editor=GetComponent<Editor>();
									tiles_array[f,tile_x,tile_y].GetComponent<TileEditorManager>().tile_GameObject=tiles_array[f,tile_x,tile_y].gameObject;
									tiles_array[f,tile_x,tile_y].GetComponent<TileEditorManager>()._x=tile_x;
									tiles_array[f,tile_x,tile_y].GetComponent<TileEditorManager>()._y=tile_y;
									tiles_array[f,tile_x,tile_y].GetComponent<TileEditorManager>()._f=f;
									board_array_master[f,tile_x,tile_y]=1;
									_Total++;
									SetTileCountTxt ();
									if (tutorial && step_tuto == 1) {
										TutorialNextStep ();
										return;
									}
								}else{
									StartCoroutine(DisplayError(languages.too_many));
									return;
								}
							}
						}else{
							// First tap: start the 0.2 s double-tap window.
							if(!isTap){
								first_tap_time=Time.time;
								isTap=true;
							}
						}
						// Pressing a tile lets go of any tile already held, then holds this one if
						// nothing rests on it.
						if(tag_of_hit=="Tile"){
							if(tile_selected){
								selected_tile.GetComponent<Renderer>().material.color=new Color(1,1,1);
								DeleteBtn.SetActive(false);
								// A drag that ended without a hit left the held tile's cell cleared.
								TileEditorManager held_tile=selected_tile.GetComponent<TileEditorManager>();
								// Restores the occupancy of the tile that was held before.
								board_array_master[held_tile._f,held_tile._x,held_tile._y]=1;
							}
							if(Can_select_this_tile (hit.transform.gameObject)){
								tile_selected=true;
								original_position=hit.transform.position;
								selected_tile=hit.transform.gameObject;
								TileEditorManager selected_tile_tm=selected_tile.GetComponent<TileEditorManager>();
								// Clearing the held tile's own cell lets
								// Lay_possible_here_on_this_floor ignore it while it is dragged.
								board_array_master[selected_tile_tm._f,selected_tile_tm._x,selected_tile_tm._y]=0;
							}else{
								tile_selected=false;
								if(selected_tile!=null){
									TileEditorManager l_tile=selected_tile.GetComponent<TileEditorManager>();
									board_array_master[l_tile._f,l_tile._x,l_tile._y]=1;
								}
							}
						}
						// Pressing the floor releases the held tile after 0.5 s.
						if(tag_of_hit=="Floor" && tile_selected)
						{
							StartCoroutine(UnselectAll());
						}

					}
				}
				// Before tutorial step 2, drag and release are ignored.
				if (tutorial && step_tuto<2) {
					return;
				}
				// Checked at the floor f found by the climb above, not at the tapped tile's floor.
				bool pos_is_fine=Lay_possible_here_on_this_floor (f,tile_x,tile_y);				
				//move
				if(theTouch.phase==TouchPhase.Moved && Vector3.Distance(hit.point, original_touch_point)>accuracy && tile_selected && Time.time-touch_start>0.5f){
					selected_tile.transform.position=tile_position;
					if(pos_is_fine){						
						Color col_disp=new Color(0.5f,1,0.5f);
						col_disp.a=1;
						selected_tile.GetComponent<Renderer>().material.color=col_disp;
					}else{
						if(!inside_border){
							StartCoroutine(DisplayError(languages.out_of_border_str));
						}
						Color col_disp=new Color(1,0.5f,0.5f);
						col_disp.a=0.5f;
						selected_tile.GetComponent<Renderer>().material.color=col_disp;
					}
				}
				//touch ended
				if(theTouch.phase==TouchPhase.Ended && tile_selected){
					TileEditorManager selected_tile_tm=selected_tile.GetComponent<TileEditorManager>();
					// A release close to the press point counts as a tap: the tile returns to its
					// old place and its cell is marked again.
					if(Vector3.Distance(hit.point, original_touch_point)<accuracy){
						//Old
						selected_tile.transform.position=original_position;
						board_array_master[selected_tile_tm._f,selected_tile_tm._x,selected_tile_tm._y]=1;
					}else{
						//Released Position
						selected_tile.GetComponent<Renderer>().material.color=new Color(1,1,1);
						if(pos_is_fine && inside_border){	
							selected_tile.transform.position=tile_position;
							board_array_master[f,tile_x,tile_y]=1;
							// The old slot is nulled before the new one is written, so a drop on
							// the same cell still leaves the tile in its slot.
							tiles_array[selected_tile_tm._f,selected_tile_tm._x,selected_tile_tm._y]=null;
							tiles_array[f,tile_x,tile_y]=selected_tile;
							selected_tile_tm._x=tile_x;
							selected_tile_tm._y=tile_y;
							selected_tile_tm._f=f;
						}else{
							//Out of bounds, move it in
							bool placed = false;
							// When dropped outside the usable range, the cell is clamped to the
							// nearest valid one (0 to size-2) and the tile goes on the lowest
							// floor where its footprint is free and the floor below carries it.
							if(!inside_border){						
								if(tile_x<0){
									tile_x=0;
								}
								if(tile_x>=_X_tiles-1){
									tile_x=_X_tiles-2;
								}
								if(tile_y<0){
									tile_y=0;
								}
								if(tile_y>=_Y_tiles-1){
									tile_y=_Y_tiles-2;
								}
								// Floor 0 always counts as supported, because
								// Can_lay_one_floor_above_here returns true for floor -1.
								for (int floor = 0; floor < _Floors; floor++) {
									if (Lay_possible_here_on_this_floor (floor, tile_x, tile_y) && Can_lay_one_floor_above_here (floor - 1, tile_x, tile_y)) {
										tile_position=new Vector3(tile_x*width_Tile+floor*0.3f,(_X_tiles-tile_x+_Y_tiles-tile_y)*0.1f+1*floor,tile_y*length_Tile+0.5f*floor);
										selected_tile.transform.position=tile_position;
										tiles_array[selected_tile_tm._f,selected_tile_tm._x,selected_tile_tm._y]=null;
										tiles_array[floor,tile_x,tile_y]=selected_tile;
										selected_tile_tm._f=floor;
										selected_tile_tm._x=tile_x;
										selected_tile_tm._y=tile_y;
										board_array_master[floor,tile_x,tile_y]=1;
										placed = true;
										break;
									}
								}
							}
							// A drop that is neither valid nor placeable after clamping puts the
							// tile back and restores its old cell.
							if(!placed){
								selected_tile.transform.position=original_position;
								board_array_master[selected_tile_tm._f,selected_tile_tm._x,selected_tile_tm._y]=1;
							}
						}
						// After any drag release the tile is no longer held.
						tile_selected=false;
						DeleteBtn.SetActive(false);
						if (tutorial && step_tuto == 2) {
							TutorialNextStep ();
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Waits 0.5 s, then drops the hold and resets the tint of the last held tile.
	/// </summary>
	IEnumerator UnselectAll(){
		yield return new WaitForSeconds (0.5f);
		tile_selected = false;
		DeleteBtn.SetActive(false);
		if(selected_tile!=null){
			selected_tile.GetComponent<Renderer>().material.color=new Color(1,1,1);
		}
	}

	/// <summary>
	/// Hides the hint Text of the current step and shows the next one (inactive children are
	/// included). Steps 1 and 2 advance at once, step 3 after a delay, and a call at step 4 ends
	/// the tutorial.
	/// </summary>
	void TutorialNextStep(){
		if (!tutorial) {
			return;
		}
		if (step_tuto == 4) {
			tutorial = false;
			Tuto.SetActive (false);
			return;
		}
		StartCoroutine ("CheckAnimation");
		Tuto.GetComponentsInChildren<Text> (true)[step_tuto - 1].gameObject.SetActive (false);
		Tuto.GetComponentsInChildren<Text> (true)[step_tuto].gameObject.SetActive (true);
		if (step_tuto < 3) {
			step_tuto++;
		} else {
			StartCoroutine ("StupidlyWaitAndAddStepTuto");
		}
	}

	/// <summary>
	/// Fades the check mark from alpha 1 by 0.03 and grows it by 4 per fixed update, so it takes
	/// about 33 steps and ends near size 147. The flag keeps overlapping calls from running twice.
	/// </summary>
	IEnumerator CheckAnimation(){
		if (!check_animating) {
			check_animating = true;	
			Check.SetActive (true);
			Color colorcheck = Color.white;
			float size = 15;
			while (colorcheck.a>0.03f) {
				colorcheck.a -= 0.03f;
				Check.GetComponent<Image> ().color = colorcheck;
				size += 4f;
				Check.GetComponent<RectTransform> ().sizeDelta = new Vector2 (size, size);
				yield return new WaitForFixedUpdate ();
			}
			Check.SetActive (false);
			check_animating = false;
		}
	}

	/// <summary>
	/// Until this runs, step_tuto stays at 3, so touches do not yet end the tutorial at the step 4
	/// check in Update.
	/// </summary>
	IEnumerator StupidlyWaitAndAddStepTuto(){
		yield return new WaitForSeconds (1.0f);
		step_tuto++;
	}

	/// <summary>
	/// Shows one message at a time; calls made while one is visible are dropped.
	/// </summary>
	IEnumerator DisplayError(string error_txt){
		if (!is_showing_error) {
			ErrorMsg.GetComponentInChildren<Text> (true).text = error_txt;
			RectTransform CanvasRect=Canvas.GetComponent<RectTransform>();
			// Turns the last hit point into canvas coordinates centred on the canvas. x is clamped
			// to ±90, and y is raised by 40 and capped at 140. Example: viewport (0.9, 0.2) on an
			// 800x1380 canvas gives x = 320, clamped to 90, and y = -414 + 40 = -374.
			Vector2 ViewportPosition=Camera.main.WorldToViewportPoint(hit.point);
			float x_error=ViewportPosition.x*CanvasRect.sizeDelta.x-CanvasRect.sizeDelta.x*0.5f;
			float y_error=ViewportPosition.y*CanvasRect.sizeDelta.y-CanvasRect.sizeDelta.y*0.5f;
			if(x_error<-90f){
				x_error=-90f;
			}
			if(x_error>90f){
				x_error=90f;
			}
			y_error+=40f;
			if(y_error>140f){
				y_error=140;
			}
			ErrorMsg.GetComponent<RectTransform> ().anchoredPosition=new Vector2(x_error,y_error);
			is_showing_error=true;
			ErrorMsg.SetActive(true);			
			yield return new WaitForSeconds (1.5f);
			ErrorMsg.SetActive(false);
			is_showing_error=false;
		}
	}

	/// <summary>
	/// Tells whether floor f can carry a tile anchored at (x, y) on floor f+1; f below 0 means the
	/// ground, which always carries it.
	/// </summary>
	bool Can_lay_one_floor_above_here(int f,int x,int y){
		if (f < 0) {
			return true;
		}
		if (f == _Floors || x < 0 || x >= _X_tiles-1 || y < 0 || y >= _Y_tiles-1) {
			return false;
		}
		// Supported when a tile on floor f has the same anchor, or when tiles that each cover half
		// of the footprint together cover it: two at y±1, two at x±1, three in a T shape, or all
		// four diagonals. Example: tiles at (5,3) and (5,5) carry a tile at (5,4) above them.
		if (board_array_master [f, x, y] == 1 ||
			(y>0 && y<_Y_tiles-1 && board_array_master[f,x,y-1] == 1 && board_array_master[f,x,y+1] == 1) ||
			(y>0 && y<_Y_tiles-1 && x<_X_tiles-1 && x>0 && board_array_master[f,x-1,y-1] == 1 && board_array_master[f,x+1,y-1] == 1 && board_array_master[f,x,y+1] == 1) ||
			(y>0 && y<_Y_tiles-1 && x<_X_tiles-1 && x>0 && board_array_master[f,x,y-1] == 1 && board_array_master[f,x-1,y+1] == 1 && board_array_master[f,x+1,y+1] == 1) ||
			(x>0 && x<_X_tiles-1 && (board_array_master[f,x-1,y] == 1 && board_array_master[f,x+1,y] == 1)) ||
			(y>0 && y<_Y_tiles-1 && x<_X_tiles-1 && x>0 && board_array_master[f,x-1,y-1] == 1 && board_array_master[f,x-1,y+1] == 1 && board_array_master[f,x+1,y] == 1) ||
			(y>0 && y<_Y_tiles-1 && x<_X_tiles-1 && x>0 && board_array_master[f,x-1,y] == 1 && board_array_master[f,x+1,y-1] == 1 && board_array_master[f,x+1,y+1] == 1) ||
			(y>0 && y<_Y_tiles-1 && x>0 && x<_X_tiles-1 && board_array_master[f,x-1,y-1] == 1 && board_array_master[f,x-1,y+1] == 1 && board_array_master[f,x+1,y-1] == 1 && board_array_master[f,x+1,y+1] == 1)) {	
			return true;
		}
		return false;
	}

	/// <summary>
	/// A tile can be picked up only when nothing on the floor above overlaps it; tiles on the top
	/// floor have no floor above and always pass.
	/// </summary>
	bool Can_select_this_tile(GameObject tile){
		TileEditorManager tile_tm=tile.GetComponent<TileEditorManager>();
		int f = tile_tm._f;
		int x = tile_tm._x;
		int y = tile_tm._y;
		if (f == _Floors - 1) {
			return true;
		}
		if (f == _Floors || f < 0 || x < 0 || x >= _X_tiles-1 || y < 0 || y >= _Y_tiles-1) {
			return false;
		}
		// Any anchor within one cell on either axis on floor f+1 overlaps, because each tile spans
		// two cells.
		if ((x>0 && y>0 && board_array_master [f+1, x - 1, y - 1] == 1) || //second floor
			(x>0 && board_array_master [f+1, x - 1, y] == 1) || //second floor
			(x>0 && y<_Y_tiles-1 && board_array_master [f+1, x - 1, y + 1] == 1) || //second floor
			(y>0 && board_array_master [f+1, x, y - 1] == 1) || //second floor
			board_array_master [f+1, x, y] == 1 || //second floor
			(y<_Y_tiles-2 && board_array_master [f+1, x, y + 1] == 1) || //second floor
			(x<_X_tiles-1 && y>0 && board_array_master [f+1, x + 1, y - 1] == 1) || //second floor
			(x<_X_tiles-1 && board_array_master [f+1, x + 1, y] == 1) || //second floor
			(x<_X_tiles-1 && y<_Y_tiles-1 && board_array_master [f+1, x + 1, y + 1] == 1)) { //second floor
			return false;
		}

		return true;

	}

	/// <summary>
	/// A footprint is free when no anchor lies within one cell on either axis on the same floor.
	/// Example: a tile at (4,4) blocks anchors from (3,3) to (5,5).
	/// </summary>
	bool Lay_possible_here_on_this_floor(int f,int x,int y){
		if (f == _Floors || f < 0 || x < 0 || x >= _X_tiles-1 || y < 0 || y >= _Y_tiles-1) {
			return false;
		}
		if ((x>0 && y>0 && board_array_master [f, x - 1, y - 1] == 1) ||
			(x>0 && board_array_master [f, x - 1, y] == 1) ||
			(x>0 && y<_Y_tiles-1 && board_array_master [f, x - 1, y + 1] == 1) ||
			(y>0 && board_array_master [f, x, y - 1] == 1) ||
			board_array_master [f, x, y] == 1 ||
			(y<_Y_tiles-2 && board_array_master [f, x, y + 1] == 1) ||
			(x<_X_tiles-1 && y>0 && board_array_master [f, x + 1, y - 1] == 1) ||
			(x<_X_tiles-1 && board_array_master [f, x + 1, y] == 1) ||
			(x<_X_tiles-1 && y<_Y_tiles-1 && board_array_master [f, x + 1, y + 1] == 1)) {
			return false;
		}

		return true;
	}

	/// <summary>
	/// Acts only on a tile that is held; updates the counter and, at tutorial step 3, advances the
	/// tutorial.
	/// </summary>
	public void Delete_tile(){
		if(selected_tile!=null && tile_selected){
			TileEditorManager selected_tile_tm=selected_tile.GetComponent<TileEditorManager>();
			board_array_master[selected_tile_tm._f,selected_tile_tm._x,selected_tile_tm._y]=0;
			Destroy(selected_tile);
			tile_selected=false;
			DeleteBtn.SetActive(false);
			_Total--;
			SetTileCountTxt ();
			if (tutorial && step_tuto == 3) {
				TutorialNextStep ();
			}
		}
	}

	/// <summary>
	/// Ten characters drawn from the 36-character alphabet, then "_" and the seconds elapsed since
	/// a fixed UTC moment.
	/// </summary>
	private string RandomId(){
		string id=string.Empty;
		for (int i = 0; i < 10; i++) {
			id+="abcdefghijklmnopqrstuvwxyz0123456789"[UnityEngine.Random.Range (0, "abcdefghijklmnopqrstuvwxyz0123456789".Length)];
		}
		DateTime epochStart = new DateTime(1970, 01, 01, 8, 0, 0, DateTimeKind.Utc);
		double timestamp=(DateTime.UtcNow-epochStart).TotalSeconds;
		id+="_"+timestamp;
		return id;
	}

	private void SaveGame(){
		
		// The starting values of 100 lie beyond the grid size, so the first tile found replaces
		// them.
		int min_x=100;
		int min_y=100;
		int max_x=0;
		int max_y=0;
		int total_tiles=0;
		for(int i=0;i<_X_tiles;i++){
			for(int j=0;j<_Y_tiles;j++){
				// The bounding box uses floor 0 only. Example: floor-0 anchors spanning x 3..9 and
				// y 2..12 give offset_x 3 and offset_y 2, with "width" = 6+2 = 8 and "height" =
				// 10+2 = 12; the +2 accounts for the tile's second cell.
				if (board_array_master [0, i, j] == 1) {
					if (i < min_x) {
						min_x = i;
					}
					if (i > max_x) {
						max_x = i;
					}
					if (j < min_y) {
						min_y = j;
					}
					if (j > max_y) {
						max_y = j;
					}
					total_tiles+=1;
				}
			}
		}

		// An empty floor 0 writes nothing and leaves for the main menu.
		if (total_tiles == 0) {
			QuitEditor ();
			return;
		}

		int width=max_y-min_y;
		int height=max_x-min_x;

		//create JSON
		string filename=Application.persistentDataPath+"/mymahjong_"+mymahjong.ToString()+".json";
		JSONNode json = JSON.Parse ("{}");
		// Loading the existing file keeps keys set elsewhere, such as "id" and "published".
		if (File.Exists (filename)) {
			json = JSONNode.LoadFromFile (filename);
		} else {
			json["published"] = "no";
		}
		json ["offset_x"].AsInt = min_x;
		json ["offset_y"].AsInt = min_y;
		json ["width"].AsInt = height+2;
		json ["height"].AsInt = width+2;

		int true_total = 0;
		int last_j = -1;
		int last_f = -1;
		// Tiles and counts are written anew, so a layout saved before with more floors or tiles
		// keeps none of its old entries.
		json.Remove ("data");
		json.Remove ("items");
		json ["floors"].AsInt = _Floors;
		for (int k = 0; k < _Floors; k++) {
			int amount=0;
			for (int i = 0; i < _X_tiles; i++) {
				for (int j = 0; j < _Y_tiles; j++) {
					if (board_array_master [k, i, j] == 1) {
						true_total += 1;
						// Stored relative to the offsets; LoadBoard adds them back.
						json ["data"] [k] [amount] [0].AsInt = i - min_x;
						json ["data"] [k] [amount] [1].AsInt = j - min_y;
						last_j = amount;
						last_f = k;
						amount++;
					}
				}
			}
			// Floors are written from the bottom until the first empty one, which sets "floors"
			// and stops; with no empty floor, "floors" stays the number of floors. Tiles above an
			// empty floor are not saved.
			if (amount > 0) {
				json ["items"] [k].AsInt = amount;
			} else {
				json ["floors"].AsInt = k;
				break;
			}
		}
		// An odd total drops the last tile written, which is the last anchor on the highest saved
		// floor. If that was the only entry on its floor, the floor's lists are removed and
		// "floors" drops by one. Example: totals of 4, 2 and 1 per floor become 4 and 2, and
		// "floors" goes from 3 to 2.
		if (true_total % 2 != 0 && last_j >= 0) {
			json ["data"] [last_f].Remove (last_j);
			json ["items"] [last_f].AsInt -= 1;
			true_total -= 1;
			if (last_j == 0) {
				json ["data"].Remove (last_f);
				json ["items"].Remove (last_f);
				json ["floors"].AsInt -= 1;
			}
		}
		json["total"].AsInt=true_total;
		json.SaveToFile (filename);
		message.text = languages.saving_str;	
	}

	/// <summary>
	/// Blocks input, saves, slides in the exit popup and uploads; with play_after false the upload
	/// ends in the main menu.
	/// </summary>
	public void SaveAndQuit(){		
		can_move = false;
		SaveGame ();
		SaveBtn.SetActive (false);
		homeBtn.SetActive (false);
		Popup_exit.SetActive (true);
		StartCoroutine(ShowExitPopup (0));
		StartCoroutine (SendToSelnelix (false));
	}

	/// <summary>
	/// Moves Popup toward (0, dir*500) by Lerp each fixed update until it is within 0.5: dir 0
	/// brings it to the centre, and dir 1 slides it up 500, then closes the sub-popups and restores
	/// the buttons.
	/// </summary>
	IEnumerator ShowExitPopup(int dir){
		float speed = 10;
		accuracy = 0.5f;
		Vector2 target_position = new Vector2 (0, dir * 500f);
		while (Vector3.Distance (Popup.GetComponent<RectTransform>().localPosition, target_position) > accuracy) {
			Popup.GetComponent<RectTransform> ().localPosition = Vector2.Lerp (Popup.GetComponent<RectTransform> ().localPosition, target_position, speed * Time.deltaTime);
			yield return new WaitForFixedUpdate ();
		}
		if (dir == 1) {
			Popup_restart.SetActive (false);
			Popup_pause.SetActive (false);
			homeBtn.SetActive (true);
			SaveBtn.SetActive (true);
		}
	}

	/// <summary>
	/// Sends the whole saved JSON, URL-escaped, as one query parameter. A response with "id" stores
	/// that id in the file and downloads the "url" image as the slot's thumbnail PNG; a failed
	/// thumbnail download is skipped. A response without "id", or a missing file, goes to the main
	/// menu. A request error plays the board when play_after is set, and goes to the main menu
	/// otherwise.
	/// </summary>
	IEnumerator SendToSelnelix(bool play_after){
		string filename=Application.persistentDataPath+"/mymahjong_"+mymahjong.ToString()+".json";
		if (File.Exists (filename)) {
			JSONNode json = JSONNode.LoadFromFile (filename);
			string url = "https://www.iguazugames.example/mahjong/save_mahjong.php?json=" + WWW.EscapeURL(json.ToString());
			WWW www = new WWW (url);
			yield return www;
			if (string.IsNullOrEmpty (www.error)) {
				JSONNode response=JSON.Parse(www.text);	
				if (response ["id"] != null) {
					message.text = languages.downloading_thumb;	
					mahjong_externalid= response ["id"];
					string pic_url = response ["url"];		
					json ["id"] = mahjong_externalid;
					json.SaveToFile (filename);
					WWW pic_www = new WWW (pic_url);
					yield return pic_www;
					if (string.IsNullOrEmpty (pic_www.error)) {
						File.WriteAllBytes (Application.persistentDataPath + "/thumbnail_" + mymahjong.ToString () + ".png", pic_www.texture.EncodeToPNG ());
					}
					ShowFinalActionsBtn (play_after);
				} else {
					QuitEditor ();
				}
			} else {
				if (play_after) {
					ShowFinalActionsBtn (true);
				} else {
					QuitEditor ();
				}
			}
		} else {
			QuitEditor ();
		}
	}

	/// <summary>
	/// Playing sets the LevelSelection statics to this slot with level -1 before the play scene
	/// loads.
	/// </summary>
	void ShowFinalActionsBtn(bool play_after){
		if (!play_after) {
			QuitEditor ();
		} else {
			LevelSelection.is_mymahjong = true;
			LevelSelection.game_of_the_day = false;
			LevelSelection.game_id = mymahjong;
			LevelSelection.level = -1;
			SceneManager.LoadScene ("base");
		}
	}

	/// <summary>
	/// Pausing blocks touch input until HidePauseMenu.
	/// </summary>
	public void ShowPauseMenu(){
		SaveBtn.SetActive (false);
		homeBtn.SetActive (false);
		can_move = false;
		paused = true;
		Popup_pause.SetActive (true);
		StartCoroutine (ShowExitPopup(0));
	}

	public void HidePauseMenu(){
		can_move = true;
		paused = false;
		StartCoroutine(ShowExitPopup (1));
	}

	public void ShowHelp(){
		Analytics.instance.GA ("Editor", "Pause menu", "Show Help");
		help = true;
		Popup_pause.SetActive (false);
		Popup_help.SetActive (true);
	}

	public void HideHelp(){
		help = false;
		Popup_pause.SetActive (true);
		Popup_help.SetActive (false);
	}

	public void Restart(){
		restart = true;
		Popup_pause.SetActive (false);
		Popup_restart.SetActive (true);
	}

	public void CancelRestart(){
		restart = false;
		Popup_pause.SetActive (true);
		Popup_restart.SetActive (false);
	}

	/// <summary>
	/// Destroys the object of every marked cell and clears all editing state and the counter.
	/// </summary>
	public void ConfirmRestart(){		
		restart = false;
		HidePauseMenu ();
		Analytics.instance.GA ("Editor", "Pause menu", "Restart");
		for (int i = 0; i < _Floors; i++) {
			for (int j = 0; j < _X_tiles; j++) {
				for (int k = 0; k < _Y_tiles; k++) {
					if (board_array_master [i, j, k] == 1) {
						board_array_master [i, j, k] = 0;
						Destroy (tiles_array[i,j,k]);
					}
				}			
			}
		}
		DeleteBtn.SetActive(false);
		isTap=false;
		tile_selected=false;
		_Total = 0;
		SetTileCountTxt ();

	}

	/// <summary>
	/// Saves, then uploads with play_after set, so success or a request error leads to playing the
	/// board.
	/// </summary>
	public void PlayThisBoard(){
		Popup_pause.SetActive (false);
		Popup_exit.SetActive (true);
		message.gameObject.SetActive (true);
		SaveGame ();
		StartCoroutine (SendToSelnelix (true));
		Analytics.instance.GA ("Editor", "Pause menu", "Play Board");
	}

	public void GoToHome(){
		Popup_pause.SetActive (false);
		Popup_exit.SetActive (true);
		message.gameObject.SetActive (true);
		SaveGame ();
		StartCoroutine (SendToSelnelix (false));
	}

	/// <summary>
	/// The flag is set before the main menu scene loads.
	/// </summary>
	void QuitEditor(){
		LevelSelection.center_menu_on_editor = true;
		SceneManager.LoadScene("main_menu");
	}
}
