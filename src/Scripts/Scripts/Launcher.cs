/*
 * Runs a 3×3×3 rotating-block puzzle in Unity. Start finds 27 tagged cube objects, records which
 * object sits in each grid slot in tCubes and a piece number per slot in tJudge, and lays out
 * every on-screen control as a fraction of the screen size. OnGUI draws the buttons for the
 * current eState and moves between states only through setState. Update acts on that state each
 * frame: it shuffles with random quarter turns, reads a swipe, animates a layer turn and keeps
 * time. Each turn runs getPattern, then setRotateInfo, which permutes tCubes and tJudge at once,
 * then rotate over several frames, then judgement. Best times and the shuffle count persist
 * through PlayerPrefs.
 */
using UnityEngine;

/// <summary>
/// Must be attached to the GameObject that carries the Camera used for swipes, because Update calls
/// camera.ScreenPointToRay on this component's own object. Each cube must also have a Renderer,
/// since the shuffle hides and shows the cubes through their renderer property.
/// </summary>
public class Launcher : MonoBehaviour {


	/// <summary>
	/// Number of ranking slots. setRanking and getRanking walk the PlayerPrefs keys "0_0000"
	/// through "4_0000", one key per slot, by looping from 0 up to this bound.
	/// </summary>
	private const short RANK_NUM = 5;

	private const string LABEL_START = "Start";
	private const string LABEL_SCORE = "Score/Option";

	private const string LABEL_STOP = "Stop";
	private const string LABEL_GIVEUP = "Give Up";

	private const string LABEL_GIVEUP2 = "Give up?";
	private const string LABEL_YES = "Yes";
	private const string LABEL_NO = "No";


	private const string LABEL_RESTART = "Resume";

	private const string LABEL_CONGRATULATIONS = "Congratulations";

	private const string LABEL_RESULT = "Result ranking";

	private const string LABEL_DIFFICULTY = "Shuffle";
	/// <summary>
	/// Used only as a width template. Start measures "00" with the text style to size and centre
	/// the shuffle-count label, so any two-digit count fits the same rectangle.
	/// </summary>
	private const string LABEL_DIFFICULTY_NUM = "00";

	/// <summary>
	/// Template for measuring the clock label in timerStyle. OnGUI prints text in the same
	/// hours:minutes:seconds:hundredths shape, so the measured rectangle fits it.
	/// </summary>
	private const string LABEL_TIMER = "00:00:00:00";

	private const string LABEL_1ST = "1ST";
	private const string LABEL_2ND = "2ND";
	private const string LABEL_3RD = "3RD";
	private const string LABEL_4TH = "4TH";
	private const string LABEL_5TH = "5TH";
	/// <summary>
	/// Template that Start measures to give every ranking time label its width and horizontal
	/// offset. The real text is the formatted string that getRanking builds.
	/// </summary>
	private const string LABEL_RANKING = "XXX   00:00:00:00";

	

	/// <summary>
	/// Public text drawn at the top-left corner in every state, in the shared text style, before
	/// anything else in OnGUI. Nothing in this class writes it, so it shows whatever the Inspector
	/// or other code sets. It is empty by default.
	/// </summary>
	public string zahyo = "";

	/// <summary>
	/// Maps each grid slot [x,y,z] to the cube object that sits there now. reset places the object
	/// of slot [x,y,z] at world position (x,y,z), so the indices double as world coordinates.
	/// setRotateInfo permutes this array on every turn, so it always names the object currently in
	/// each slot.
	/// </summary>
	private GameObject[, ,] tCubes;
	/// <summary>
	/// Piece number per slot, starting at 1 + x + 3y + 9z; for example, slot [2,1,0] holds 6.
	/// setRotateInfo moves the numbers through the same cycles as tCubes. judgement reads only this
	/// array to decide a clear.
	/// </summary>
	private short[, ,] tJudge;

	/// <summary>
	/// Raycast hits taken at the press and at the latest held position of a swipe. getPattern
	/// compares their points to choose which turn to make.
	/// </summary>
	private RaycastHit hitStart;
	private RaycastHit hitEnd;
	/// <summary>
	/// Finger id of the swipe being tracked, or -1 when there is none. The id is set only when the
	/// press lands on an object not tagged Sphere. A hold or a release counts only when its finger
	/// id matches this one.
	/// </summary>
	private int touchId;
	/// <summary>
	/// Set when a tracked swipe is released and cleared inside setRotateInfo. So each released
	/// swipe can request at most one turn.
	/// </summary>
	private bool updateOK;

	/// <summary>
	/// True while a player turn is animating. The Running case reads no touch input and starts no
	/// new turn until rotate reports that the full 90° has been applied.
	/// </summary>
	private bool rotating;
	/// <summary>
	/// Number of shuffle turns done in the current Initialize run. A value of 0 also marks the
	/// first Initialize frame, which resets the puzzle and hides the cubes.
	/// </summary>
	private short shuffleNum;
	/// <summary>
	/// Degrees already applied in the current turn. rotate adds each step to it and sets it back to
	/// 0 once it reaches 90 or more.
	/// </summary>
	private float angle;

	/// <summary>
	/// Eighteen turn kinds, in pairs of opposite sign. Per setRotateInfo, A–F turn the layers y=2,
	/// y=1 and y=0 about the y axis, G–L the layers x=0, 1 and 2 about x, and M–R the layers z=0, 1
	/// and 2 about z. The first pattern of each pair has sign -1. NONE only seeds prevPattern.
	/// </summary>
	private enum ePattern : int {
		ePattern_NONE = 0,
		ePattern_A,
		ePattern_B,
		ePattern_C,
		ePattern_D,
		ePattern_E,
		ePattern_F,
		ePattern_G,
		ePattern_H,
		ePattern_I,
		ePattern_J,
		ePattern_K,
		ePattern_L,
		ePattern_M,
		ePattern_N,
		ePattern_O,
		ePattern_P,
		ePattern_Q,
		ePattern_R,
	};


	/// <summary>
	/// Only setState changes the state, and it keeps the old value in prevState, which the give-up
	/// No button uses to go back. Initialize has no case in OnGUI, so no buttons are drawn while
	/// Update shuffles.
	/// </summary>
	private enum eState : int {
		eState_Base = 0,		// 初期値設定前一時的に使用(処理無し)
		eState_Score = 1,		// ボタン2押下時
		eState_Initialize,		// スタートボタン押下時
		eState_Running,			// ゲーム実施中
		eState_Stopped,			// ストップ中(ボタン1)
		eState_Giveup,			// ギブアップ確認中(ボタン2)
		eState_Cleared,			// クリア
	};


	/// <summary>
	/// Holds everything rotate needs for one turn: the nine objects of the layer, the pivot point
	/// axial (the centre piece's position), the axis in direction, and an angleSign of +1 or -1
	/// that sets which way the layer turns.
	/// </summary>
	private struct stRotateInfo {
		public GameObject	obj1;
		public GameObject	obj2;
		public GameObject	obj3;
		public GameObject	obj4;
		public GameObject	obj5;
		public GameObject	obj6;
		public GameObject	obj7;
		public GameObject	obj8;
		public GameObject	obj9;
		public Vector3		axial;
		public Vector3		direction;
        public int			angleSign;
		
	};
	
	/// <summary>
	/// prevState is written only by setState. rotateInfo is filled by setRotateInfo and read by
	/// rotate, so the two calls share this field across the frames of a turn.
	/// </summary>
	private eState	state;
	private eState	prevState;
	private stRotateInfo rotateInfo;

	/// <summary>
	/// Holds the last shuffle turn so that shuffleJudgement can veto the next candidate. reset does
	/// not clear it, so the first shuffle turn of a new game is checked against the last turn of
	/// the previous shuffle.
	/// </summary>
	private ePattern prevPattern;

	/// <summary>
	/// Draws the controls of the current state, then the clock, which is drawn in every state.
	/// GUI.Button returns true when it is clicked, and each click calls setState once. Button
	/// captions are empty; the words come from separate labels whose rectangles Start centred over
	/// each button. Buttons 1 and 2 keep their rectangles across states, so the same spot reads
	/// Start, Stop or Resume depending on the state.
	/// </summary>
	void OnGUI (){

		GUI.Label (new Rect (10, 10, 300, 200), zahyo,style);


		switch (state) {
		case eState.eState_Base:

			// Start sends the game to Initialize. On the following frames Update resets the
			// puzzle, hides the cubes and performs the shuffle turns.
			if(GUI.Button(new Rect(button1_x, button1_y, button1_width, button1_height), ""))
			{
				setState(eState.eState_Initialize);
			}
			
			GUI.Label(new Rect(text_start_x, text_start_y, text_start_width, text_start_height), LABEL_START, style);


			// Enters the score screen and loads both the saved ranking and the saved shuffle
			// count, so the next OnGUI pass can draw them.
			if(GUI.Button(new Rect(button2_x, button2_y, button2_width, button2_height), ""))
			{
				setState(eState.eState_Score);
				getRanking();
				getDifficulty();
			}
			
			GUI.Label(new Rect(text_score_x, text_score_y, text_score_width, text_score_height), LABEL_SCORE, style);

			break;

		case eState.eState_Score:

			// Leaving the score screen is the only place the slider value is saved. A count
			// changed on this screen is stored only when this button is pressed.
			if(GUI.Button(new Rect(button2_x, button2_y, button2_width, button2_height), ""))
			{
				setState(eState.eState_Base);
				setDifficulty();

			}
			
			GUI.Label(new Rect(text_score_x, text_score_y, text_score_width, text_score_height), LABEL_SCORE, style);

			GUI.Box(new Rect(score_x, score_y, score_width, score_height),"");		


			GUI.Label(new Rect(text_result_x, text_result_y, text_result_width, text_result_height), LABEL_RESULT, style);


			//ランキング表示
			if(rank1st != null){
				// Each rank row prints only when getRanking found a saved time for it. Empty ranks
				// stay null and draw nothing, so fewer than five finished games show fewer rows.
				GUI.Label(new Rect(text_1st_x, text_1st_y, text_1st_width, text_1st_height), LABEL_1ST, style);
				GUI.Label(new Rect(text_1st_score_x, text_1st_score_y, text_1st_score_width, text_1st_score_height), rank1st, style);

			}

			if(rank2nd != null){
				GUI.Label(new Rect(text_2nd_x, text_2nd_y, text_2nd_width, text_2nd_height), LABEL_2ND, style);
				GUI.Label(new Rect(text_2nd_score_x, text_2nd_score_y, text_2nd_score_width, text_2nd_score_height), rank2nd, style);
			}

			if(rank3rd != null){
				GUI.Label(new Rect(text_3rd_x, text_3rd_y, text_3rd_width, text_3rd_height), LABEL_3RD, style);
				GUI.Label(new Rect(text_3rd_score_x, text_3rd_score_y, text_3rd_score_width, text_3rd_score_height), rank3rd, style);
			}

			if(rank4th != null){
				GUI.Label(new Rect(text_4th_x, text_4th_y, text_4th_width, text_4th_height), LABEL_4TH, style);
				GUI.Label(new Rect(text_4th_score_x, text_4th_score_y, text_4th_score_width, text_4th_score_height), rank4th, style);
			}

			if(rank5th != null){
				GUI.Label(new Rect(text_5th_x, text_5th_y, text_5th_width, text_5th_height), LABEL_5TH, style);
				GUI.Label(new Rect(text_5th_score_x, text_5th_score_y, text_5th_score_width, text_5th_score_height), rank5th, style);
			}




			//難易度表示
			GUI.Box(new Rect(difficult_bk_x, difficult_bk_y, difficult_bk_width, difficult_bk_height),"");
			GUI.Label(new Rect(text_difficult_x, text_difficult_y, text_difficult_width, text_difficult_height), LABEL_DIFFICULTY, style);


			// The scrollbar has a thumb size of 1 between 2 and 16. The float it returns is cast
			// to int on each pass, so a drag to 7.8 keeps 7, and the number label next to it shows
			// that truncated value.
			difficultyValue = (int)GUI.HorizontalScrollbar (new Rect (difficult_x, difficult_y, difficult_width, difficult_height), difficultyValue, 1.0F, 2.0f, 16.00f);

			GUI.Label(new Rect(text_difficult_num_x, text_difficult_num_y, text_difficult_num_width, text_difficult_num_height), difficultyValue.ToString(), style);
			


			break;

		case eState.eState_Running:

			// Stop freezes play. Update does nothing in Stopped, so the clock halts, and a layer
			// turn in progress pauses partway until Resume is pressed.
			if (GUI.Button(new Rect(button1_x, button1_y, button1_width, button1_height), "")) {

				setState(eState.eState_Stopped);

			}
			
			GUI.Label(new Rect(text_stop_x, text_stop_y, text_stop_width, text_stop_height), LABEL_STOP, style);

			// Give Up opens the confirmation from Running. setState records Running in prevState,
			// so answering No returns straight to play.
			if (GUI.Button(new Rect(button2_x, button2_y, button2_width, button2_height), "")) {

				setState(eState.eState_Giveup);

			}
			
			GUI.Label(new Rect(text_give_x, text_give_y, text_give_width, text_give_height), LABEL_GIVEUP, style);


			break;

		case eState.eState_Stopped:
			
			if (GUI.Button(new Rect(button1_x, button1_y, button1_width, button1_height), "")) {

				setState(eState.eState_Running);



			}
			
			GUI.Label(new Rect(text_restart_x, text_restart_y, text_restart_width, text_restart_height), LABEL_RESTART, style);
	
			// Give Up from Stopped records Stopped in prevState, so answering No returns to the
			// paused game rather than resuming it.
			if (GUI.Button(new Rect(button2_x, button2_y, button2_width, button2_height), "")) {

				setState(eState.eState_Giveup);

			}
		
			GUI.Label(new Rect(text_give_x, text_give_y, text_give_width, text_give_height), LABEL_GIVEUP, style);

			break;

		case eState.eState_Giveup:

			GUI.Box(new Rect(give_x, give_y, give_width, give_height),"");		


			GUI.Label(new Rect(text_give2_x, text_give2_y, text_give2_width, text_give2_height), LABEL_GIVEUP2, style);

			
			// Yes restores every cube to its solved slot, position and rotation and zeroes the
			// clock before going back to the title buttons. No ranking is written on this path.
			if (GUI.Button(new Rect(giveYes_x, giveYes_y, giveYes_width, giveYes_height), "")) {
				
					reset();
					setState(eState.eState_Base);

			}


			GUI.Label(new Rect(text_yes_x, text_yes_y, text_yes_width, text_yes_height), LABEL_YES, style);
		
			
			if (GUI.Button(new Rect(giveNo_x, giveNo_y, giveNo_width, giveNo_height), "")) {
				// prevState holds the state that opened this dialog, because setState runs on
				// every transition. Any state other than Running goes back to Stopped.
				if(prevState == eState.eState_Running)
				{
					setState(eState.eState_Running);
				}else
				{
					setState(eState.eState_Stopped);
				}
			}
			
			GUI.Label(new Rect(text_no_x, text_no_y, text_no_width, text_no_height), LABEL_NO, style);

			break;

		case eState.eState_Cleared:

			// Confirms the clear and returns to the title buttons. The final time stays on the
			// clock label until the next Start calls reset.
			if(GUI.Button(new Rect(clear_x, clear_y, clear_width, clear_height), ""))
			{
				setState(eState.eState_Base);
			}

			GUI.Label(new Rect(text_clear_x, text_clear_y, text_clear_width, text_clear_height), LABEL_CONGRATULATIONS, style);


			break;
		default:
			break;
		}



		
		// Formats elapsed seconds as hours:minutes:seconds:hundredths. For example, 3725.456 gives
		// floor(1.03)=1, floor(62.09 % 60)=2, floor(5.456)=5 and floor(0.456*100)=45, shown as
		// 01:02:05:45.
		timeStr = string.Format("{0:00}:{1:00}:{2:00}:{3:00}", Mathf.Floor(elapsedTime/3600),Mathf.Floor(elapsedTime/60 % 60),Mathf.Floor(elapsedTime % 60),Mathf.Floor(elapsedTime % 1 * 100));
		GUI.Label(new Rect(text_timer_x, text_timer_y, text_timer_width, text_timer_height), timeStr, timerStyle);


	
	}


	/// <summary>
	/// The screen size is read once in Start. Every rectangle below is derived from it, and nothing
	/// in this class recomputes them later.
	/// </summary>
	private int screen_width;
	private int screen_height;

	/// <summary>
	/// style draws all button and board text at a third of button 1's height. timerStyle has its
	/// own, larger size for the clock.
	/// </summary>
	private GUIStyle style;
	private GUIStyle timerStyle;

	//------難易度設定
	private int difficultyValue;	//難易度設定バー用
	//------タイム
	private float elapsedTime;
	/// <summary>
	/// elapsedTime counts seconds from the first shuffle frame, including the shuffle frames and
	/// time spent on the give-up prompt. timeStr is rebuilt from it on every OnGUI pass.
	/// </summary>
	private string timeStr;

	//------ランキング
	private string rank1st;
	/// <summary>
	/// rank1st through rank5th hold formatted times, fastest first, or null when that rank has no
	/// saved time. getRanking fills them.
	/// </summary>
	private string rank2nd;
	private string rank3rd;
	private string rank4th;
	private string rank5th;

	//座標データ
	private	int button1_x;
	/// <summary>
	/// All rectangles below are x, y, width and height in GUI pixels, set once in Start. The text_*
	/// ones are sized to their own label and centred inside a box or button.
	/// </summary>
	private int button1_y;
	private int button1_width;
	private int button1_height;
		
	private	int button2_x;
	private int button2_y;
	private int button2_width;
	private int button2_height;
		
	private	int score_x;
	private int score_y;
	private int score_width;
	private int score_height;
		
	private	int clear_x;
	private int clear_y;
	private int clear_width;
	private int clear_height;
		
	private	int give_x;
	private int give_y;
	private int give_width;
	private int give_height;
		
	private	int giveYes_x;
	private int giveYes_y;
	private int giveYes_width;
	private int giveYes_height;
		
	private	int giveNo_x;
	private int giveNo_y;
	private int giveNo_width;
	private int giveNo_height;
		
	private	int difficult_bk_x;
	private int difficult_bk_y;
	private int difficult_bk_width;
	private int difficult_bk_height;
		
	private	int difficult_x;
	private int difficult_y;
	private int difficult_width;
	private int difficult_height;
		
	private	int text_start_x;
	private int text_start_y;
	private int text_start_width;
	private int text_start_height;
		
	private	int text_score_x;
	private int text_score_y;
	private int text_score_width;
	private int text_score_height;
		
	private	int text_stop_x;
	private int text_stop_y;
	private int text_stop_width;
	private int text_stop_height;
		
	private	int text_give_x;
	private int text_give_y;
	private int text_give_width;
	private int text_give_height;
		
	private	int text_give2_x;
	private int text_give2_y;
	private int text_give2_width;
	private int text_give2_height;
		
	private	int text_yes_x;
	private int text_yes_y;
	private int text_yes_width;
	private int text_yes_height;
		
	private	int text_no_x;
	private int text_no_y;
	private int text_no_width;
	private int text_no_height;
		
	private	int text_restart_x;
		private int text_restart_y;
		private int text_restart_width;
		private int text_restart_height;
		
		private	int text_clear_x;
		private int text_clear_y;
		private int text_clear_width;
		private int text_clear_height;
		
		private	int text_result_x;
		private int text_result_y;
		private int text_result_width;
		private int text_result_height;

	private int text_timer_x;
	private int text_timer_y;
	private int text_timer_width;
	private int text_timer_height;

	private int text_difficult_x;
	private int text_difficult_y;
	private int text_difficult_width;
	private int text_difficult_height;

	private int text_difficult_num_x;
	private int text_difficult_num_y;
	private int text_difficult_num_width;
	private int text_difficult_num_height;

	private int text_1st_x;
	private int text_1st_y;
	private int text_1st_width;
	private int text_1st_height;
	private int text_1st_score_x;
	private int text_1st_score_y;
	private int text_1st_score_width;
	private int text_1st_score_height;

	private int text_2nd_x;
	private int text_2nd_y;
	private int text_2nd_width;
	private int text_2nd_height;
	private int text_2nd_score_x;
	private int text_2nd_score_y;
	private int text_2nd_score_width;
	private int text_2nd_score_height;

	private int text_3rd_x;
	private int text_3rd_y;
	private int text_3rd_width;
	private int text_3rd_height;
	private int text_3rd_score_x;
	private int text_3rd_score_y;
	private int text_3rd_score_width;
	private int text_3rd_score_height;

	private int text_4th_x;
	private int text_4th_y;
	private int text_4th_width;
	private int text_4th_height;
	private int text_4th_score_x;
	private int text_4th_score_y;
	private int text_4th_score_width;
	private int text_4th_score_height;

	private int text_5th_x;
	private int text_5th_y;
	private int text_5th_width;
	private int text_5th_height;
	private int text_5th_score_x;
	private int text_5th_score_y;
	private int text_5th_score_width;
	private int text_5th_score_height;
	//
	//------------------------------
	// 初期化
	//------------------------------
	
	void Start () {

		//キューブ格納変数初期化
		tCubes = new GameObject[3, 3, 3];
		// Tag CubeN goes to slot [x,y,z] with N = 1 + x + 3y + 9z, the same number tJudge stores
		// there; for example, Cube14 is the centre [1,1,1]. Every one of the 27 tags must be on an
		// object in the scene, because later code uses each slot without a null check.
		tCubes[0, 0, 0] = GameObject.FindGameObjectWithTag ("Cube1");
		tCubes[1, 0, 0] = GameObject.FindGameObjectWithTag ("Cube2");
		tCubes[2, 0, 0] = GameObject.FindGameObjectWithTag ("Cube3");
		tCubes[0, 1, 0] = GameObject.FindGameObjectWithTag ("Cube4");
		tCubes[1, 1, 0] = GameObject.FindGameObjectWithTag ("Cube5");
		tCubes[2, 1, 0] = GameObject.FindGameObjectWithTag ("Cube6");
		tCubes[0, 2, 0] = GameObject.FindGameObjectWithTag ("Cube7");
		tCubes[1, 2, 0] = GameObject.FindGameObjectWithTag ("Cube8");
		tCubes[2, 2, 0] = GameObject.FindGameObjectWithTag ("Cube9");
		tCubes[0, 0, 1] = GameObject.FindGameObjectWithTag ("Cube10");
		tCubes[1, 0, 1] = GameObject.FindGameObjectWithTag ("Cube11");
		tCubes[2, 0, 1] = GameObject.FindGameObjectWithTag ("Cube12");
		tCubes[0, 1, 1] = GameObject.FindGameObjectWithTag ("Cube13");
		tCubes[1, 1, 1] = GameObject.FindGameObjectWithTag ("Cube14");
		tCubes[2, 1, 1] = GameObject.FindGameObjectWithTag ("Cube15");
		tCubes[0, 2, 1] = GameObject.FindGameObjectWithTag ("Cube16");
		tCubes[1, 2, 1] = GameObject.FindGameObjectWithTag ("Cube17");
		tCubes[2, 2, 1] = GameObject.FindGameObjectWithTag ("Cube18");
		tCubes[0, 0, 2] = GameObject.FindGameObjectWithTag ("Cube19");
		tCubes[1, 0, 2] = GameObject.FindGameObjectWithTag ("Cube20");
		tCubes[2, 0, 2] = GameObject.FindGameObjectWithTag ("Cube21");
		tCubes[0, 1, 2] = GameObject.FindGameObjectWithTag ("Cube22");
		tCubes[1, 1, 2] = GameObject.FindGameObjectWithTag ("Cube23");
		tCubes[2, 1, 2] = GameObject.FindGameObjectWithTag ("Cube24");
		tCubes[0, 2, 2] = GameObject.FindGameObjectWithTag ("Cube25");
		tCubes[1, 2, 2] = GameObject.FindGameObjectWithTag ("Cube26");
		tCubes[2, 2, 2] = GameObject.FindGameObjectWithTag ("Cube27");

		// The solved numbering. judgement compares tJudge against this layout and the other
		// layouts it lists.
		tJudge = new short[3, 3, 3];
		tJudge[0, 0, 0] = 1;
		tJudge[1, 0, 0] = 2;
		tJudge[2, 0, 0] = 3;
		tJudge[0, 1, 0] = 4;
		tJudge[1, 1, 0] = 5;
		tJudge[2, 1, 0] = 6;
		tJudge[0, 2, 0] = 7;
		tJudge[1, 2, 0] = 8;
		tJudge[2, 2, 0] = 9;
		tJudge[0, 0, 1] = 10;
		tJudge[1, 0, 1] = 11;
		tJudge[2, 0, 1] = 12;
		tJudge[0, 1, 1] = 13;
		tJudge[1, 1, 1] = 14;
		tJudge[2, 1, 1] = 15;
		tJudge[0, 2, 1] = 16;
		tJudge[1, 2, 1] = 17;
		tJudge[2, 2, 1] = 18;
		tJudge[0, 0, 2] = 19;
		tJudge[1, 0, 2] = 20;
		tJudge[2, 0, 2] = 21;
		tJudge[0, 1, 2] = 22;
		tJudge[1, 1, 2] = 23;
		tJudge[2, 1, 2] = 24;
		tJudge[0, 2, 2] = 25;
		tJudge[1, 2, 2] = 26;
		tJudge[2, 2, 2] = 27;
		//状態遷移初期化
		state = eState.eState_Base;
		prevState = eState.eState_Base;

		//各変数初期値設定
		updateOK = false;
		// updateOK false, rotating false and touchId -1 together mean that no swipe is tracked and
		// no turn is pending.
		rotating = false;
		touchId = -1;

		angle = 0;
		prevPattern = ePattern.ePattern_NONE;
		shuffleNum = 0;
		elapsedTime = 0.0f;

		// A start value only. The score button and reset both call getDifficulty, which replaces
		// this value before it is shown or used for a shuffle.
		difficultyValue = 15;

		screen_width = Screen.width;
		screen_height = Screen.height;

		//------ボタンサイズ・パスの設定
		button1_x = (int)Mathf.Floor(screen_width * 0.5f);
		// Button 1 sits in the right half at 76% of the screen height, and button 2 sits at 88%.
		// On a 1080×1920 screen both are 486×192, start at x 540, and sit at y 1459 and 1689.
		button1_y = (int)Mathf.Floor(screen_height * 0.76f);
		button1_width = (int)Mathf.Floor(screen_width * 0.45f);
		button1_height = (int)Mathf.Floor(screen_height * 0.10f);

		button2_x = (int)Mathf.Floor(screen_width * 0.5f);
		button2_y = (int)Mathf.Floor(screen_height * 0.88f);
		button2_width = (int)Mathf.Floor(screen_width * 0.45f);
		button2_height = (int)Mathf.Floor(screen_height * 0.10f);
	
		//------スコアボードサイズの設定
		score_x = (int)Mathf.Floor(screen_width * 0.05f);
		// The score board spans 90% of the width from 5% in, and runs from 30% to 70% down. The
		// give-up and clear boards use the same horizontal span at other heights and sizes.
		score_y = (int)Mathf.Floor(screen_height * 0.30f);
		score_width = (int)Mathf.Floor(screen_width * 0.9f);
		score_height = (int)Mathf.Floor(screen_height * 0.4f);

		//------ギブアップボードサイズ
		give_x = (int)Mathf.Floor(screen_width * 0.05f);
		give_y = (int)Mathf.Floor(screen_height * 0.35f);
		give_width = (int)Mathf.Floor(screen_width * 0.9f);
		give_height = (int)Mathf.Floor(screen_height * 0.1f);
	
		//------ギブアップ選択ボタンサイズ
		giveYes_x = (int)Mathf.Floor(screen_width * 0.25f);
		// The Yes and No buttons sit side by side at half the screen height. Each is a fifth of
		// the width, starting 25% and 55% across.
		giveYes_y = (int)Mathf.Floor(screen_height * 0.5f);
		giveYes_width = (int)Mathf.Floor(screen_width * 0.2f);
		giveYes_height = (int)Mathf.Floor(screen_height * 0.05f);

		giveNo_x = (int)Mathf.Floor(screen_width * 0.55f);
		giveNo_y = (int)Mathf.Floor(screen_height * 0.5f);
		giveNo_width = (int)Mathf.Floor(screen_width * 0.2f);
		giveNo_height = (int)Mathf.Floor(screen_height * 0.05f);

		//------クリアボードサイズ
		clear_x = (int)Mathf.Floor(screen_width * 0.05f);
		clear_y = (int)Mathf.Floor(screen_height * 0.35f);
		clear_width = (int)Mathf.Floor(screen_width * 0.9f);
		clear_height = (int)Mathf.Floor(screen_height * 0.2f);

		//------難易度設定
		difficult_bk_x = (int)Mathf.Floor(screen_width * 0.05f);
		difficult_bk_y = (int)Mathf.Floor(screen_height * 0.72f);
		difficult_bk_width = (int)Mathf.Floor(screen_width * 0.9f);
		difficult_bk_height = (int)Mathf.Floor(screen_height * 0.15f);

		// The slider sits inside the difficulty box. It starts 42% across and 55% down the box,
		// and it is 35% of the box's width and 40% of its height.
		difficult_x = difficult_bk_x + (int)Mathf.Floor(difficult_bk_width * 0.42f);
		difficult_y = difficult_bk_y + (int)Mathf.Floor(difficult_bk_height * 0.55f);
		difficult_width = (int)Mathf.Floor(difficult_bk_width * 0.35f);
		difficult_height = (int)Mathf.Floor(difficult_bk_height * 0.4f);

		//------ボード上の文字設定
		style = new GUIStyle(); 
		style.normal.textColor = Color.white; 
		// The font is a third of button 1's height, for example 192/3 = 64 px on a 1920-high
		// screen. Every text_* size below is measured with this style, so changing the font moves
		// every label.
		style.fontSize = button1_height/3;

		timerStyle = new GUIStyle(); 
		timerStyle.normal.textColor = Color.white; 
		// The clock font is 8% of the screen height, which is floor(153.6) = 153 px at 1920.
		timerStyle.fontSize = (int)Mathf.Floor(screen_height * 0.08f);


		// Each label is centred on its control: x is the control's x plus width/2 minus half the
		// text width, with the width halved in integers first. For a 486-wide button and 100-px
		// text, that is 243 - 50 = 193 px in from the button's left edge.
		Vector2 textSize = style.CalcSize(new GUIContent(LABEL_START));
		//--各テキスト設定
		text_start_x = button1_x + (int)((button1_width/2) - (textSize.x/2));
		text_start_y = button1_y + (int)((button1_height/2) - (textSize.y/2));
		text_start_width = (int)textSize.x;
		text_start_height = (int)textSize.y;

		textSize = style.CalcSize(new GUIContent(LABEL_SCORE));
		text_score_x = button2_x + (int)((button2_width/2) - (textSize.x/2));
		text_score_y = button2_y + (int)((button2_height/2) - (textSize.y/2));
		text_score_width = (int)textSize.x;
		text_score_height = (int)textSize.y;

		textSize = style.CalcSize(new GUIContent(LABEL_STOP));
		text_stop_x = button1_x + (int)((button1_width/2) - (textSize.x/2));
		text_stop_y = button1_y + (int)((button1_height/2) - (textSize.y/2));
		text_stop_width = (int)textSize.x;
		text_stop_height = (int)textSize.y;

		textSize = style.CalcSize(new GUIContent(LABEL_RESTART));
		text_restart_x = button1_x + (int)((button1_width/2) - (textSize.x/2));
		text_restart_y = button1_y + (int)((button1_height/2) - (textSize.y/2));
		text_restart_width = (int)textSize.x;
		text_restart_height = (int)textSize.y;

		textSize = style.CalcSize(new GUIContent(LABEL_GIVEUP));
		text_give_x = button2_x + (int)((button2_width/2) - (textSize.x/2));
		text_give_y = button2_y + (int)((button2_height/2) - (textSize.y/2));
		text_give_width = (int)textSize.x;
		text_give_height = (int)textSize.y;

		textSize = style.CalcSize(new GUIContent(LABEL_GIVEUP2));
		text_give2_x = give_x + (int)((give_width/2) - (textSize.x/2));
		text_give2_y = give_y + (int)((give_height/2) - (textSize.y/2));
		text_give2_width = (int)textSize.x;
		text_give2_height = (int)textSize.y;

		textSize = style.CalcSize(new GUIContent(LABEL_YES));
		text_yes_x = giveYes_x + (int)((giveYes_width/2) - (textSize.x/2));
		text_yes_y = giveYes_y + (int)((giveYes_height/2) - (textSize.y/2));
		text_yes_width = (int)textSize.x;
		text_yes_height = (int)textSize.y;

		textSize = style.CalcSize(new GUIContent(LABEL_NO));
		text_no_x = giveNo_x + (int)((giveNo_width/2) - (textSize.x/2));
		text_no_y = giveNo_y + (int)((giveNo_height/2) - (textSize.y/2));
		text_no_width = (int)textSize.x;
		text_no_height = (int)textSize.y;

		textSize = style.CalcSize(new GUIContent(LABEL_CONGRATULATIONS));
		text_clear_x = clear_x + (int)((clear_width/2) - (textSize.x/2));
		text_clear_y = clear_y + (int)((clear_height/2) - (textSize.y/2));
		text_clear_width = (int)textSize.x;
		text_clear_height = (int)textSize.y;


		textSize = style.CalcSize(new GUIContent(LABEL_RESULT));
		text_result_x = score_x + (int)((score_width/2) - (textSize.x/2));
		// The result heading sits at one seventh of the board height, the first of seven equal
		// rows. The five ranks fill rows 2 to 6 below it.
		text_result_y = score_y + (int)((score_height/7) - (textSize.y/2));
		text_result_width = (int)textSize.x;
		text_result_height = (int)textSize.y;

		textSize = style.CalcSize(new GUIContent(LABEL_DIFFICULTY));
		text_difficult_x = difficult_bk_x + (int)((difficult_bk_width/2) - (textSize.x/2));
		text_difficult_y = difficult_bk_y + (int)((difficult_bk_height/5) - (textSize.y/2));
		text_difficult_width = (int)textSize.x;
		text_difficult_height = (int)textSize.y;

		textSize = style.CalcSize(new GUIContent(LABEL_DIFFICULTY_NUM));
		// The count label centres on a point 85% across the box and 55% down, which is the height
		// of the slider's top edge.
		text_difficult_num_x = difficult_bk_x + (int)((difficult_bk_width * 0.85) - (textSize.x/2));
		text_difficult_num_y = difficult_bk_y + (int)((difficult_bk_height * 0.55) - (textSize.y/2));
		text_difficult_num_width = (int)textSize.x;
		text_difficult_num_height = (int)textSize.y;

		textSize = timerStyle.CalcSize(new GUIContent(LABEL_TIMER));
		// The clock is centred horizontally, with its top at 20% of the screen height.
		text_timer_x = (int)((screen_width/2) - (textSize.x/2));
		text_timer_y = (int)(screen_height * 0.2f);
		text_timer_width = (int)textSize.x;
		text_timer_height = (int)textSize.y;


		// The size of '1ST' is reused for all five rank labels, which sit a sixth of the board
		// width in. Rows use score_height / 7 with integer division first. At 768 px that is 109,
		// so the rank centres fall at 218, 327, 436, 545 and 654 px below the board top.
		textSize = style.CalcSize(new GUIContent(LABEL_1ST));
		text_1st_x = score_x + (score_width /6);
		text_1st_y = score_y + (int)((score_height / 7 * 2) - (textSize.y/2));
		text_1st_width = (int)textSize.x;
		text_1st_height = (int)textSize.y;

		text_2nd_x = score_x + (score_width /6);
		text_2nd_y = score_y + (int)((score_height / 7 * 3) - (textSize.y/2));
		text_2nd_width = (int)textSize.x;
		text_2nd_height = (int)textSize.y;

		text_3rd_x = score_x + (score_width /6);
		text_3rd_y = score_y + (int)((score_height / 7 * 4) - (textSize.y/2));
		text_3rd_width = (int)textSize.x;
		text_3rd_height = (int)textSize.y;
		
		text_4th_x = score_x + (score_width /6);
		text_4th_y = score_y + (int)((score_height / 7 * 5) - (textSize.y/2));
		text_4th_width = (int)textSize.x;
		text_4th_height = (int)textSize.y;
		
		text_5th_x = score_x + (score_width /6);
		text_5th_y = score_y + (int)((score_height / 7 * 6) - (textSize.y/2));
		text_5th_width = (int)textSize.x;
		text_5th_height = (int)textSize.y;

		textSize = style.CalcSize(new GUIContent(LABEL_RANKING));
		// The time labels share the rank rows and heights. Each starts at the board's centre minus
		// a third of the template's width, so the 'XXX 00:00:00:00' template sets how far the text
		// reaches.
		text_1st_score_x = score_x + (int)((score_width /2) - (textSize.x/3));
		text_1st_score_y = text_1st_y;
		text_1st_score_width = (int)textSize.x;
		text_1st_score_height = text_1st_height;




		text_2nd_score_x = score_x + (int)((score_width /2) - (textSize.x/3));
		text_2nd_score_y = text_2nd_y;
		text_2nd_score_width = (int)textSize.x;
		text_2nd_score_height = text_2nd_height;
		
		text_3rd_score_x = score_x + (int)((score_width /2) - (textSize.x/3));
		text_3rd_score_y = text_3rd_y;
		text_3rd_score_width = (int)textSize.x;
		text_3rd_score_height = text_3rd_height;
		
		text_4th_score_x = score_x + (int)((score_width /2) - (textSize.x/3));
		text_4th_score_y = text_4th_y;
		text_4th_score_width = (int)textSize.x;
		text_4th_score_height = text_4th_height;
		
		text_5th_score_x = score_x + (int)((score_width /2) - (textSize.x/3));
		text_5th_score_y = text_5th_y;
		text_5th_score_width = (int)textSize.x;
		text_5th_score_height = text_5th_height;


	}
	
	//------------------------------
	// 更新処理
	//------------------------------
	private void Update () {


		// Per-frame work by state. Base and Score do nothing. Initialize performs one shuffle turn
		// per frame. Running handles swipes and animates turns. Giveup only keeps the clock going.
		// Stopped and Cleared do nothing, which leaves any turn in progress frozen.
		switch (state) {
		case eState.eState_Base:

		case eState.eState_Score:
			break;

		case eState.eState_Initialize:
			//ゲーム開始時のオブジェクト回転
			//カウントがない場合は、初期化処理
			if(shuffleNum == 0){

				// reset puts every cube back in its home slot and reloads the shuffle count. The
				// loop then hides all 27 cubes so the shuffle turns happen out of sight.
				reset();
				for (short x = 0; x < 3; ++x) {
					for (short y = 0; y < 3; ++y) {
						for (short z = 0; z < 3; ++z) {
					
							tCubes[x, y, z].renderer.enabled = false;
						}
					}
				}
	

			}

			//ランダムに回転を決定
			ePattern rdmAim = ePattern.ePattern_NONE;
			// Draws candidates until shuffleJudgement accepts one. Random.Range with int bounds
			// excludes the upper bound, so the candidates are 1–18, which are A to R.
			while(true){

				rdmAim = (ePattern)Random.Range (1, 19);

				//前の回転方向と逆回転、あるいは同一の場合はランダムし直し
				if(shuffleJudgement(prevPattern,rdmAim)){

					prevPattern = rdmAim;
					break;
				}
			}


			// A 90° step finishes the turn in one call. So tCubes, tJudge and the objects all
			// agree again before the next frame's turn.
			setRotateInfo(rdmAim);
			rotate(90.0f);
			
			shuffleNum++;
			
			// Ends the shuffle after exactly difficultyValue turns; for example, 9 turns over 9
			// frames when no count was ever saved. The cubes reappear, and shuffleNum returns to 0
			// so the next game's first Initialize frame resets again.
			if(shuffleNum == difficultyValue){
				
				for (short x = 0; x < 3; ++x) {
					for (short y = 0; y < 3; ++y) {
						for (short z = 0; z < 3; ++z) {
							
							tCubes[x, y, z].renderer.enabled = true;
						}
					}
				}
		
				//シャッフル終了
				shuffleNum = 0;
				setState(eState.eState_Running);
			}

			//ゲーム中の処理開始するまで経過時間をカウントする
			elapsedTime += Time.deltaTime;

			break;

		case eState.eState_Running:

			if(!rotating){
			// Swipes are read only between turns. The loop runs once per active touch but reads
			// mouse-button state and Input.mousePosition. So nothing is tracked on frames with no
			// touches, and touchId ties the press, the hold and the release to one finger.
			for(var i = 0; i < Input.touchCount; ++i) 
			{ 
				Touch touch = Input.GetTouch(i);

				//タップされた瞬間
				if(Input.GetMouseButtonDown (0)){
					Ray ray = camera.ScreenPointToRay(Input.mousePosition);
					// A press counts only if the ray hits something not tagged Sphere. The hit
					// point then becomes the start of the swipe.
					if (Physics.Raycast (ray, out hitStart)) {
						if (hitStart.transform.gameObject.tag != "Sphere"){
							touchId = touch.fingerId;
						}
					}
				}
				
				//タップ中
				if(Input.GetMouseButton(0) && touchId == touch.fingerId) {
					RaycastHit hit;
					// Each held frame updates the end point only when the ray hits something.
					// Dragging off every collider keeps the last point that did hit.
					if (Physics.Raycast (camera.ScreenPointToRay(Input.mousePosition), out hit)) {
						hitEnd = hit;
					}
				}
				
				// The release ends the tracked swipe and flags it for exactly one turn.
				if(Input.GetMouseButtonUp(0) && touchId == touch.fingerId) {
					touchId = -1;
					updateOK = true;
				}
			}
			}
			if(updateOK && !rotating) {	//＝＝＝ タッチ直後に移動方向を検知し、回転方向決定 Pattern ＝＝＝


				//回転情報の設定
				ePattern ePat =getPattern();
				// setRotateInfo also clears updateOK and permutes tCubes and tJudge now, before
				// any visible motion. So tJudge already reflects the finished turn while the
				// objects are still catching up.
				setRotateInfo ( ePat );

				// From here on, the !rotating guards skip touch input until rotate returns true.
				rotating = true;
			}

			bool clear = false;
			if(rotating){ //＝＝＝ 回転開始判定＝＝＝
			// A 10° step per frame makes a 90° turn in nine frames. judgement runs only on the
			// frame the turn completes, when the objects and the arrays agree again.
			bool end = rotate(10.0f);
			if(end){	//＝＝＝回転終了判定＝＝＝
				clear = judgement();	//＝＝＝クリアしているかの判定処理を実施＝＝＝
				// The clear is recorded in the same frame it happens. setRanking saves elapsedTime
				// before the time for this frame would be added.
				if(clear){
					setState(eState.eState_Cleared);
					setRanking();
				}
				
				// Both flags drop on every completed turn, solved or not, so the next frame
				// accepts a new swipe.
				updateOK = false;
				rotating = false;
			}
			}
			if(!clear){
				//クリアしていない場合のみ、タイムをインクリメントする
				elapsedTime += Time.deltaTime;
			}

			break;

		case eState.eState_Stopped:
			break;

		case eState.eState_Giveup:
				//ギブアップのYes/Noの移行中はタイムをインクリメントする
				elapsedTime += Time.deltaTime;
			break;

		case eState.eState_Cleared:
			break;
		
		default:
			break;
		}

	}

	//タッチ開始位置の面とスワイプ方向から回転パターンを決定
	private ePattern getPattern(){

		// Chooses a turn from where the swipe began and which way it went. The start point must
		// lie on an outer face: one of the planes x, y or z = -0.5 or 2.5, within 0.001. Each
		// branch tests one of the 54 one-unit face cells. Inside a cell, the larger of the two
		// in-face swipe lengths picks the axis, with a tie going to the second axis compared. The
		// sign of start minus end then picks one pattern of the pair. On shared cell edges, the
		// earlier branch wins.
		ePattern ePat; 
		float xLength,yLength,zLength;
		// Absolute distances along each axis between the start and end points. Only the two axes
		// lying in the touched face are compared.
		xLength = Mathf.Abs (hitStart.point.x - hitEnd.point.x);
		yLength = Mathf.Abs (hitStart.point.y - hitEnd.point.y);
		zLength = Mathf.Abs (hitStart.point.z - hitEnd.point.z);

		// Left face (x = -0.5), cell y 0, z 0. A vertical swipe turns the z = 0 layer (N when
		// moving down, M when moving up); a sideways swipe turns the y = 0 layer. For example,
		// start (-0.5, 0.2, 0.1) to end (-0.5, 0.25, 0.9): the z length 0.8 beats 0.05 and z
		// grows, giving F.
		if ((hitStart.point.x >= -0.501f && hitStart.point.x <= -0.499f && hitStart.point.y <= 0.5f && hitStart.point.y >= -0.5f && hitStart.point.z <= 0.5f && hitStart.point.z >= -0.5f)) {
			if (yLength > zLength) {
				if (hitStart.point.y > hitEnd.point.y) {
					ePat = ePattern.ePattern_N;
				} else {
					ePat = ePattern.ePattern_M;
				}
			} else {
				if (hitStart.point.z > hitEnd.point.z) {
					ePat = ePattern.ePattern_E;
				} else {
					ePat = ePattern.ePattern_F;
				}
			}
		}else if ((hitStart.point.x <= 0.5f && hitStart.point.x >= -0.5f && hitStart.point.y <= 0.5f && hitStart.point.y >= -0.5f && hitStart.point.z >= -0.501f && hitStart.point.z <= -0.499f)) {
			// Front face (z = -0.5), cell x 0, y 0. For example, start (0.2, 0.1) to end (1.6,
			// 0.2): the x length 1.4 beats 0.1 and x grows, giving E. A mainly downward swipe
			// gives G, and a mainly upward one gives H.
			if (xLength > yLength) {
				if (hitStart.point.x > hitEnd.point.x) {
					ePat = ePattern.ePattern_F;
				} else {
					ePat = ePattern.ePattern_E;
				}
			} else {
				if (hitStart.point.y > hitEnd.point.y) {
					ePat = ePattern.ePattern_G;
				} else {
					ePat = ePattern.ePattern_H;
				}
			}
		}else if ((hitStart.point.x <= 0.5f && hitStart.point.x >= -0.5f && hitStart.point.y >= -0.501f && hitStart.point.y <= -0.499f && hitStart.point.z <= 0.5f && hitStart.point.z >= -0.5f)) {
			// Bottom face (y = -0.5). Swipes along x turn the z = 0 layer, and swipes along z turn
			// the x = 0 layer.
			if (xLength > zLength) {
				if (hitStart.point.x > hitEnd.point.x) {
					ePat = ePattern.ePattern_M;
				} else {
					ePat = ePattern.ePattern_N;
				}
			} else {
				if (hitStart.point.z > hitEnd.point.z) {
					ePat = ePattern.ePattern_H;
				} else {
					ePat = ePattern.ePattern_G;
				}
			}
		}else if ((hitStart.point.x <= 1.5f && hitStart.point.x >= 0.5f && hitStart.point.y <= 0.5f && hitStart.point.y >= -0.5f && hitStart.point.z >= -0.501f && hitStart.point.z <= -0.499f)) {
			if (xLength > yLength) {
				if (hitStart.point.x > hitEnd.point.x) {
					ePat = ePattern.ePattern_F;
				} else {
					ePat = ePattern.ePattern_E;
				}
			} else {
				if (hitStart.point.y > hitEnd.point.y) {
					ePat = ePattern.ePattern_I;
				} else {
					ePat = ePattern.ePattern_J;
				}
			}
		}else if ((hitStart.point.x <= 1.5f && hitStart.point.x >= 0.5f && hitStart.point.y >= -0.501f && hitStart.point.y <= -0.499f && hitStart.point.z <= 0.5f && hitStart.point.z >= -0.5f)) {
			if (xLength > zLength) {
				if (hitStart.point.x > hitEnd.point.x) {
					ePat = ePattern.ePattern_M;
				} else {
					ePat = ePattern.ePattern_N;
				}
			} else {
				if (hitStart.point.z > hitEnd.point.z) {
					ePat = ePattern.ePattern_J;
				} else {
					ePat = ePattern.ePattern_I;
				}
			}
		}else if ((hitStart.point.x <= 2.5f && hitStart.point.x >= 1.5f && hitStart.point.y <= 0.5f && hitStart.point.y >= -0.5f && hitStart.point.z >= -0.501f && hitStart.point.z <= -0.499f)) {
			if (xLength > yLength) {
				if (hitStart.point.x > hitEnd.point.x) {
					ePat = ePattern.ePattern_F;
				} else {
					ePat = ePattern.ePattern_E;
				}
			} else {
				if (hitStart.point.y > hitEnd.point.y) {
					ePat = ePattern.ePattern_K;
				} else {
					ePat = ePattern.ePattern_L;
				}
			}
		}else if ((hitStart.point.x <= 2.501f && hitStart.point.x >= 2.499f && hitStart.point.y <= 0.5f && hitStart.point.y >= -0.5f && hitStart.point.z <= 0.5f && hitStart.point.z >= -0.5f)) {
			// Right face (x = 2.5). The cells match the left face's but are seen from the other
			// side, so each direction maps to the other pattern of the pair. For example, a
			// downward swipe gives M here where the left face gives N.
			if (yLength > zLength) {
				if (hitStart.point.y > hitEnd.point.y) {
					ePat = ePattern.ePattern_M;
				} else {
					ePat = ePattern.ePattern_N;
				}
			} else {
				if (hitStart.point.z > hitEnd.point.z) {
					ePat = ePattern.ePattern_F;
				} else {
					ePat = ePattern.ePattern_E;
				}
			}
		}else if ((hitStart.point.x <= 2.5f && hitStart.point.x >= 1.5f && hitStart.point.y >= -0.501f && hitStart.point.y <= -0.499f && hitStart.point.z <= 0.5f && hitStart.point.z >= -0.5f)) {
			if (xLength > zLength) {
				if (hitStart.point.x > hitEnd.point.x) {
					ePat = ePattern.ePattern_M;
				} else {
					ePat = ePattern.ePattern_N;
				}
			} else {
				if (hitStart.point.z > hitEnd.point.z) {
					ePat = ePattern.ePattern_L;
				} else {
					ePat = ePattern.ePattern_K;
				}
			}
		}else if ((hitStart.point.x >= -0.501f && hitStart.point.x <= -0.499f && hitStart.point.y <= 1.5f && hitStart.point.y >= 0.5f && hitStart.point.z <= 0.5f && hitStart.point.z >= -0.5f)) {
			if (yLength > zLength) {
				if (hitStart.point.y > hitEnd.point.y) {
					ePat = ePattern.ePattern_N;
				} else {
					ePat = ePattern.ePattern_M;
				}
			} else {
				if (hitStart.point.z > hitEnd.point.z) {
					ePat = ePattern.ePattern_C;
				} else {
					ePat = ePattern.ePattern_D;
				}
			}
		}else if ((hitStart.point.x <= 0.5f && hitStart.point.x >= -0.5f && hitStart.point.y <= 1.5f && hitStart.point.y >= 0.5f && hitStart.point.z >= -0.501f && hitStart.point.z <= -0.499f)) {
			if (xLength > yLength) {
				if (hitStart.point.x > hitEnd.point.x) {
					ePat = ePattern.ePattern_D;
				} else {
					ePat = ePattern.ePattern_C;
				}
			} else {
				if (hitStart.point.y > hitEnd.point.y) {
					ePat = ePattern.ePattern_G;
				} else {
					ePat = ePattern.ePattern_H;
				}
			}
		}else if ((hitStart.point.x <= 1.5f && hitStart.point.x >= 0.5f && hitStart.point.y <= 1.5f && hitStart.point.y >= 0.5f && hitStart.point.z >= -0.501f && hitStart.point.z <= -0.499f)) {
			if (xLength > yLength) {
				if (hitStart.point.x > hitEnd.point.x) {
					ePat = ePattern.ePattern_D;
				} else {
					ePat = ePattern.ePattern_C;
				}
			} else {
				if (hitStart.point.y > hitEnd.point.y) {
					ePat = ePattern.ePattern_I;
				} else {
					ePat = ePattern.ePattern_J;
				}
			}
		}else if ((hitStart.point.x <= 2.5f && hitStart.point.x >= 1.5f && hitStart.point.y <= 1.5f && hitStart.point.y >= 0.5f && hitStart.point.z >= -0.501f && hitStart.point.z <= -0.499f)) {
			if (xLength > yLength) {
				if (hitStart.point.x > hitEnd.point.x) {
					ePat = ePattern.ePattern_D;
				} else {
					ePat = ePattern.ePattern_C;
				}
			} else {
				if (hitStart.point.y > hitEnd.point.y) {
					ePat = ePattern.ePattern_K;
				} else {
					ePat = ePattern.ePattern_L;
				}
			}
		}else if ((hitStart.point.x <= 2.501f && hitStart.point.x >= 2.499f && hitStart.point.y <= 1.5f && hitStart.point.y >= 0.5f && hitStart.point.z <= 0.5f && hitStart.point.z >= -0.5f)) {
			if (yLength > zLength) {
				if (hitStart.point.y > hitEnd.point.y) {
					ePat = ePattern.ePattern_M;
				} else {
					ePat = ePattern.ePattern_N;
				}
			} else {
				if (hitStart.point.z > hitEnd.point.z) {
					ePat = ePattern.ePattern_D;
				} else {
					ePat = ePattern.ePattern_C;
				}
			}
		}else if ((hitStart.point.x >= -0.501f && hitStart.point.x <= -0.499f && hitStart.point.y <= 2.5f && hitStart.point.y >= 1.5f && hitStart.point.z <= 0.5f && hitStart.point.z >= -0.5f)) {
			if (yLength > zLength) {
				if (hitStart.point.y > hitEnd.point.y) {
					ePat = ePattern.ePattern_N;
				} else {
					ePat = ePattern.ePattern_M;
				}
			} else {
				if (hitStart.point.z > hitEnd.point.z) {
					ePat = ePattern.ePattern_A;
				} else {
					ePat = ePattern.ePattern_B;
				}
			}
		}else if ((hitStart.point.x <= 0.5f && hitStart.point.x >= -0.5f && hitStart.point.y <= 2.5f && hitStart.point.y >= 1.5f && hitStart.point.z >= -0.501f && hitStart.point.z <= -0.499f)) {
			if (xLength > yLength) {
				if (hitStart.point.x > hitEnd.point.x) {
					ePat = ePattern.ePattern_B;
				} else {
					ePat = ePattern.ePattern_A;
				}
			} else {
				if (hitStart.point.y > hitEnd.point.y) {
					ePat = ePattern.ePattern_G;
				} else {
					ePat = ePattern.ePattern_H;
				}
			}
		}else if ((hitStart.point.x <= 0.5f && hitStart.point.x >= -0.5f && hitStart.point.y <= 2.501f && hitStart.point.y >= 2.499f && hitStart.point.z <= 0.5f && hitStart.point.z >= -0.5f)) {
			// Top face (y = 2.5). Swipes along x turn the z layer under the start cell (N or M
			// here), and swipes along z turn the x layer (G or H here).
			if (xLength > zLength) {
				if (hitStart.point.x > hitEnd.point.x) {
					ePat = ePattern.ePattern_N;
				} else {
					ePat = ePattern.ePattern_M;
				}
			} else {
				if (hitStart.point.z > hitEnd.point.z) {
					ePat = ePattern.ePattern_G;
				} else {
					ePat = ePattern.ePattern_H;
				}
			}
		}else if ((hitStart.point.x <= 1.5f && hitStart.point.x >= 0.5f && hitStart.point.y <= 2.5f && hitStart.point.y >= 1.5f && hitStart.point.z >= -0.501f && hitStart.point.z <= -0.499f)) {
			if (xLength > yLength) {
				if (hitStart.point.x > hitEnd.point.x) {
					ePat = ePattern.ePattern_B;
				} else {
					ePat = ePattern.ePattern_A;
				}
			} else {
				if (hitStart.point.y > hitEnd.point.y) {
					ePat = ePattern.ePattern_I;
				} else {
					ePat = ePattern.ePattern_J;
				}
			}
		}else if ((hitStart.point.x <= 1.5f && hitStart.point.x >= 0.5f && hitStart.point.y <= 2.501f && hitStart.point.y >= 2.499f && hitStart.point.z <= 0.5f && hitStart.point.z >= -0.5f)) {
			if (xLength > zLength) {
				if (hitStart.point.x > hitEnd.point.x) {
					ePat = ePattern.ePattern_N;
				} else {
					ePat = ePattern.ePattern_M;
				}
			} else {
				if (hitStart.point.z > hitEnd.point.z) {
					ePat = ePattern.ePattern_I;
				} else {
					ePat = ePattern.ePattern_J;
				}
			}
		}else if ((hitStart.point.x <= 2.5f && hitStart.point.x >= 1.5f && hitStart.point.y <= 2.5f && hitStart.point.y >= 1.5f && hitStart.point.z >= -0.501f && hitStart.point.z <= -0.499f)) {
			if (xLength > yLength) {
				if (hitStart.point.x > hitEnd.point.x) {
					ePat = ePattern.ePattern_B;
				} else {
					ePat = ePattern.ePattern_A;
				}
			} else {
				if (hitStart.point.y > hitEnd.point.y) {
					ePat = ePattern.ePattern_K;
				} else {
					ePat = ePattern.ePattern_L;
				}
			}
		}else if ((hitStart.point.x <= 2.501f && hitStart.point.x >= 2.499f && hitStart.point.y <= 2.5f && hitStart.point.y >= 1.5f && hitStart.point.z <= 0.5f && hitStart.point.z >= -0.5f)) {
			if (yLength > zLength) {
				if (hitStart.point.y > hitEnd.point.y) {
					ePat = ePattern.ePattern_M;
				} else {
					ePat = ePattern.ePattern_N;
				}
			} else {
				if (hitStart.point.z > hitEnd.point.z) {
					ePat = ePattern.ePattern_B;
				} else {
					ePat = ePattern.ePattern_A;
				}
			}
		}else if ((hitStart.point.x <= 2.5f && hitStart.point.x >= 1.5f && hitStart.point.y <= 2.501f && hitStart.point.y >= 2.499f && hitStart.point.z <= 0.5f && hitStart.point.z >= -0.5f)) {
			if (xLength > zLength) {
				if (hitStart.point.x > hitEnd.point.x) {
					ePat = ePattern.ePattern_N;
				} else {
					ePat = ePattern.ePattern_M;
				}
			} else {
				if (hitStart.point.z > hitEnd.point.z) {
					ePat = ePattern.ePattern_K;
				} else {
					ePat = ePattern.ePattern_L;
				}
			}
		}else if ((hitStart.point.x >= -0.501f && hitStart.point.x <= -0.499f && hitStart.point.y <= 0.5f && hitStart.point.y >= -0.5f && hitStart.point.z <= 1.5f && hitStart.point.z >= 0.5f)) {
			// Left face, middle depth z 1. Vertical swipes switch to O or P, the z = 1 layer,
			// while sideways swipes still give E or F for the y = 0 layer.
			if (yLength > zLength) {
				if (hitStart.point.y > hitEnd.point.y) {
					ePat = ePattern.ePattern_P;
				} else {
					ePat = ePattern.ePattern_O;
				}
			} else {
				if (hitStart.point.z > hitEnd.point.z) {
					ePat = ePattern.ePattern_E;
				} else {
					ePat = ePattern.ePattern_F;
				}
			}
		}else if ((hitStart.point.x <= 0.5f && hitStart.point.x >= -0.5f && hitStart.point.y >= -0.501f && hitStart.point.y <= -0.499f && hitStart.point.z <= 1.5f && hitStart.point.z >= 0.5f)) {
			if (xLength > zLength) {
				if (hitStart.point.x > hitEnd.point.x) {
					ePat = ePattern.ePattern_O;
				} else {
					ePat = ePattern.ePattern_P;
				}
			} else {
				if (hitStart.point.z > hitEnd.point.z) {
					ePat = ePattern.ePattern_H;
				} else {
					ePat = ePattern.ePattern_G;
				}
			}
		}else if ((hitStart.point.x <= 1.5f && hitStart.point.x >= 0.5f && hitStart.point.y >= -0.501f && hitStart.point.y <= -0.499f && hitStart.point.z <= 1.5f && hitStart.point.z >= 0.5f)) {
			if (xLength > zLength) {
				if (hitStart.point.x > hitEnd.point.x) {
					ePat = ePattern.ePattern_O;
				} else {
					ePat = ePattern.ePattern_P;
				}
			} else {
				if (hitStart.point.z > hitEnd.point.z) {
					ePat = ePattern.ePattern_J;
				} else {
					ePat = ePattern.ePattern_I;
				}
			}
		}else if ((hitStart.point.x <= 2.5f && hitStart.point.x >= 1.5f && hitStart.point.y >= -0.501f && hitStart.point.y <= -0.499f && hitStart.point.z <= 1.5f && hitStart.point.z >= 0.5f)) {
			if (xLength > zLength) {
				if (hitStart.point.x > hitEnd.point.x) {
					ePat = ePattern.ePattern_O;
				} else {
					ePat = ePattern.ePattern_P;
				}
			} else {
				if (hitStart.point.z > hitEnd.point.z) {
					ePat = ePattern.ePattern_L;
				} else {
					ePat = ePattern.ePattern_K;
				}
			}
		}else if ((hitStart.point.x <= 2.501f && hitStart.point.x >= 2.499f && hitStart.point.y <= 0.5f && hitStart.point.y >= -0.5f && hitStart.point.z <= 1.5f && hitStart.point.z >= 0.5f)) {
			if (yLength > zLength) {
				if (hitStart.point.y > hitEnd.point.y) {
					ePat = ePattern.ePattern_O;
				} else {
					ePat = ePattern.ePattern_P;
				}
			} else {
				if (hitStart.point.z > hitEnd.point.z) {
					ePat = ePattern.ePattern_F;
				} else {
					ePat = ePattern.ePattern_E;
				}
			}
		}else if ((hitStart.point.x >= -0.501f && hitStart.point.x <= -0.499f && hitStart.point.y <= 1.5f && hitStart.point.y >= 0.5f && hitStart.point.z <= 1.5f && hitStart.point.z >= 0.5f)) {
			if (yLength > zLength) {
				if (hitStart.point.y > hitEnd.point.y) {
					ePat = ePattern.ePattern_P;
				} else {
					ePat = ePattern.ePattern_O;
				}
			} else {
				if (hitStart.point.z > hitEnd.point.z) {
					ePat = ePattern.ePattern_C;
				} else {
					ePat = ePattern.ePattern_D;
				}
			}
		}else if ((hitStart.point.x <= 2.501f && hitStart.point.x >= 2.499f && hitStart.point.y <= 1.5f && hitStart.point.y >= 0.5f && hitStart.point.z <= 1.5f && hitStart.point.z >= 0.5f)) {
			if (yLength > zLength) {
				if (hitStart.point.y > hitEnd.point.y) {
					ePat = ePattern.ePattern_O;
				} else {
					ePat = ePattern.ePattern_P;
				}
			} else {
				if (hitStart.point.z > hitEnd.point.z) {
					ePat = ePattern.ePattern_D;
				} else {
					ePat = ePattern.ePattern_C;
				}
			}
		}else if ((hitStart.point.x >= -0.501f && hitStart.point.x <= -0.499f && hitStart.point.y <= 2.5f && hitStart.point.y >= 1.5f && hitStart.point.z <= 1.5f && hitStart.point.z >= 0.5f)) {
			if (yLength > zLength) {
				if (hitStart.point.y > hitEnd.point.y) {
					ePat = ePattern.ePattern_P;
				} else {
					ePat = ePattern.ePattern_O;
				}
			} else {
				if (hitStart.point.z > hitEnd.point.z) {
					ePat = ePattern.ePattern_A;
				} else {
					ePat = ePattern.ePattern_B;
				}
			}
		}else if ((hitStart.point.x <= 0.5f && hitStart.point.x >= -0.5f && hitStart.point.y <= 2.501f && hitStart.point.y >= 2.499f && hitStart.point.z <= 1.5f && hitStart.point.z >= 0.5f)) {
			if (xLength > zLength) {
				if (hitStart.point.x > hitEnd.point.x) {
					ePat = ePattern.ePattern_P;
				} else {
					ePat = ePattern.ePattern_O;
				}
			} else {
				if (hitStart.point.z > hitEnd.point.z) {
					ePat = ePattern.ePattern_G;
				} else {
					ePat = ePattern.ePattern_H;
				}
			}
		}else if ((hitStart.point.x <= 1.5f && hitStart.point.x >= 0.5f && hitStart.point.y <= 2.501f && hitStart.point.y >= 2.499f && hitStart.point.z <= 1.5f && hitStart.point.z >= 0.5f)) {
			if (xLength > zLength) {
				if (hitStart.point.x > hitEnd.point.x) {
					ePat = ePattern.ePattern_P;
				} else {
					ePat = ePattern.ePattern_O;
				}
			} else {
				if (hitStart.point.z > hitEnd.point.z) {
					ePat = ePattern.ePattern_I;
				} else {
					ePat = ePattern.ePattern_J;
				}
			}
		}else if ((hitStart.point.x <= 2.5f && hitStart.point.x >= 1.5f && hitStart.point.y <= 2.501f && hitStart.point.y >= 2.499f && hitStart.point.z <= 1.5f && hitStart.point.z >= 0.5f)) {
			if (xLength > zLength) {
				if (hitStart.point.x > hitEnd.point.x) {
					ePat = ePattern.ePattern_P;
				} else {
					ePat = ePattern.ePattern_O;
				}
			} else {
				if (hitStart.point.z > hitEnd.point.z) {
					ePat = ePattern.ePattern_K;
				} else {
					ePat = ePattern.ePattern_L;
				}
			}
		}else if ((hitStart.point.x <= 2.501f && hitStart.point.x >= 2.499f && hitStart.point.y <= 2.5f && hitStart.point.y >= 1.5f && hitStart.point.z <= 1.5f && hitStart.point.z >= 0.5f)) {
			if (yLength > zLength) {
				if (hitStart.point.y > hitEnd.point.y) {
					ePat = ePattern.ePattern_O;
				} else {
					ePat = ePattern.ePattern_P;
				}
			} else {
				if (hitStart.point.z > hitEnd.point.z) {
					ePat = ePattern.ePattern_B;
				} else {
					ePat = ePattern.ePattern_A;
				}
			}
		}else if ((hitStart.point.x >= -0.501f && hitStart.point.x <= -0.499f && hitStart.point.y <= 0.5f && hitStart.point.y >= -0.5f && hitStart.point.z <= 2.5f && hitStart.point.z >= 1.5f)) {
			if (yLength > zLength) {
				if (hitStart.point.y > hitEnd.point.y) {
					ePat = ePattern.ePattern_R;
				} else {
					ePat = ePattern.ePattern_Q;
				}
			} else {
				if (hitStart.point.z > hitEnd.point.z) {
					ePat = ePattern.ePattern_E;
				} else {
					ePat = ePattern.ePattern_F;
				}
			}
		}else if ((hitStart.point.x <= 0.5f && hitStart.point.x >= -0.5f && hitStart.point.y <= 0.5f && hitStart.point.y >= -0.5f && hitStart.point.z <= 2.501f && hitStart.point.z >= 2.499f)) {
			// Back face (z = 2.5). Sideways swipes give E or F and vertical swipes give H or G,
			// each the reverse of the front face's choice for the same direction.
			if (xLength > yLength) {
				if (hitStart.point.x > hitEnd.point.x) {
					ePat = ePattern.ePattern_E;
				} else {
					ePat = ePattern.ePattern_F;
				}
			} else {
				if (hitStart.point.y > hitEnd.point.y) {
					ePat = ePattern.ePattern_H;
				} else {
					ePat = ePattern.ePattern_G;
				}
			}
		}else if ((hitStart.point.x <= 0.5f && hitStart.point.x >= -0.5f && hitStart.point.y >= -0.501f && hitStart.point.y <= -0.499f && hitStart.point.z <= 2.5f && hitStart.point.z >= 1.5f)) {
			if (xLength > zLength) {
				if (hitStart.point.x > hitEnd.point.x) {
					ePat = ePattern.ePattern_Q;
				} else {
					ePat = ePattern.ePattern_R;
				}
			} else {
				if (hitStart.point.z > hitEnd.point.z) {
					ePat = ePattern.ePattern_H;
				} else {
					ePat = ePattern.ePattern_G;
				}
			}
		}else if ((hitStart.point.x <= 1.5f && hitStart.point.x >= 0.5f && hitStart.point.y <= 0.5f && hitStart.point.y >= -0.5f && hitStart.point.z <= 2.501f && hitStart.point.z >= 2.499f)) {
			if (xLength > yLength) {
				if (hitStart.point.x > hitEnd.point.x) {
					ePat = ePattern.ePattern_E;
				} else {
					ePat = ePattern.ePattern_F;
				}
			} else {
				if (hitStart.point.y > hitEnd.point.y) {
					ePat = ePattern.ePattern_J;
				} else {
					ePat = ePattern.ePattern_I;
				}
			}
		}else if ((hitStart.point.x <= 1.5f && hitStart.point.x >= 0.5f && hitStart.point.y >= -0.501f && hitStart.point.y <= -0.499f && hitStart.point.z <= 2.5f && hitStart.point.z >= 1.5f)) {
			if (xLength > zLength) {
				if (hitStart.point.x > hitEnd.point.x) {
					ePat = ePattern.ePattern_Q;
				} else {
					ePat = ePattern.ePattern_R;
				}
			} else {
				if (hitStart.point.z > hitEnd.point.z) {
					ePat = ePattern.ePattern_J;
				} else {
					ePat = ePattern.ePattern_I;
				}
			}
		}else if ((hitStart.point.x <= 2.5f && hitStart.point.x >= 1.5f && hitStart.point.y <= 0.5f && hitStart.point.y >= -0.5f && hitStart.point.z <= 2.501f && hitStart.point.z >= 2.499f)) {
			if (xLength > yLength) {
				if (hitStart.point.x > hitEnd.point.x) {
					ePat = ePattern.ePattern_E;
				} else {
					ePat = ePattern.ePattern_F;
				}
			} else {
				if (hitStart.point.y > hitEnd.point.y) {
					ePat = ePattern.ePattern_L;
				} else {
					ePat = ePattern.ePattern_K;
				}
			}
		}else if ((hitStart.point.x <= 2.501f && hitStart.point.x >= 2.499f && hitStart.point.y <= 0.5f && hitStart.point.y >= -0.5f && hitStart.point.z <= 2.5f && hitStart.point.z >= 1.5f)) {
			if (yLength > zLength) {
				if (hitStart.point.y > hitEnd.point.y) {
					ePat = ePattern.ePattern_Q;
				} else {
					ePat = ePattern.ePattern_R;
				}
			} else {
				if (hitStart.point.z > hitEnd.point.z) {
					ePat = ePattern.ePattern_F;
				} else {
					ePat = ePattern.ePattern_E;
				}
			}
		}else if ((hitStart.point.x <= 2.5f && hitStart.point.x >= 1.5f && hitStart.point.y >= -0.501f && hitStart.point.y <= -0.499f && hitStart.point.z <= 2.5f && hitStart.point.z >= 1.5f)) {
			if (xLength > zLength) {
				if (hitStart.point.x > hitEnd.point.x) {
					ePat = ePattern.ePattern_Q;
				} else {
					ePat = ePattern.ePattern_R;
				}
			} else {
				if (hitStart.point.z > hitEnd.point.z) {
					ePat = ePattern.ePattern_L;
				} else {
					ePat = ePattern.ePattern_K;
				}
			}
		}else if ((hitStart.point.x >= -0.501f && hitStart.point.x <= -0.499f && hitStart.point.y <= 1.5f && hitStart.point.y >= 0.5f && hitStart.point.z <= 2.5f && hitStart.point.z >= 1.5f)) {
			if (yLength > zLength) {
				if (hitStart.point.y > hitEnd.point.y) {
					ePat = ePattern.ePattern_R;
				} else {
					ePat = ePattern.ePattern_Q;
				}
			} else {
				if (hitStart.point.z > hitEnd.point.z) {
					ePat = ePattern.ePattern_C;
				} else {
					ePat = ePattern.ePattern_D;
				}
			}
		}else if ((hitStart.point.x <= 0.5f && hitStart.point.x >= -0.5f && hitStart.point.y <= 1.5f && hitStart.point.y >= 0.5f && hitStart.point.z <= 2.501f && hitStart.point.z >= 2.499f)) {
			if (xLength > yLength) {
				if (hitStart.point.x > hitEnd.point.x) {
					ePat = ePattern.ePattern_C;
				} else {
					ePat = ePattern.ePattern_D;
				}
			} else {
				if (hitStart.point.y > hitEnd.point.y) {
					ePat = ePattern.ePattern_H;
				} else {
					ePat = ePattern.ePattern_G;
				}
			}
		}else if ((hitStart.point.x <= 1.5f && hitStart.point.x >= 0.5f && hitStart.point.y <= 1.5f && hitStart.point.y >= 0.5f && hitStart.point.z <= 2.501f && hitStart.point.z >= 2.499f)) {
			if (xLength > yLength) {
				if (hitStart.point.x > hitEnd.point.x) {
					ePat = ePattern.ePattern_C;
				} else {
					ePat = ePattern.ePattern_D;
				}
			} else {
				if (hitStart.point.y > hitEnd.point.y) {
					ePat = ePattern.ePattern_J;
				} else {
					ePat = ePattern.ePattern_I;
				}
			}
		}else if ((hitStart.point.x <= 2.5f && hitStart.point.x >= 1.5f && hitStart.point.y <= 1.5f && hitStart.point.y >= 0.5f && hitStart.point.z <= 2.501f && hitStart.point.z >= 2.499f)) {
			if (xLength > yLength) {
				if (hitStart.point.x > hitEnd.point.x) {
					ePat = ePattern.ePattern_C;
				} else {
					ePat = ePattern.ePattern_D;
				}
			} else {
				if (hitStart.point.y > hitEnd.point.y) {
					ePat = ePattern.ePattern_L;
				} else {
					ePat = ePattern.ePattern_K;
				}
			}
		}else if ((hitStart.point.x <= 2.501f && hitStart.point.x >= 2.499f && hitStart.point.y <= 1.5f && hitStart.point.y >= 0.5f && hitStart.point.z <= 2.5f && hitStart.point.z >= 1.5f)) {
			if (yLength > zLength) {
				if (hitStart.point.y > hitEnd.point.y) {
					ePat = ePattern.ePattern_Q;
				} else {
					ePat = ePattern.ePattern_R;
				}
			} else {
				if (hitStart.point.z > hitEnd.point.z) {
					ePat = ePattern.ePattern_D;
				} else {
					ePat = ePattern.ePattern_C;
				}
			}
		}else if ((hitStart.point.x >= -0.501f && hitStart.point.x <= -0.499f && hitStart.point.y <= 2.5f && hitStart.point.y >= 1.5f && hitStart.point.z <= 2.5f && hitStart.point.z >= 1.5f)) {
			if (yLength > zLength) {
				if (hitStart.point.y > hitEnd.point.y) {
					ePat = ePattern.ePattern_R;
				} else {
					ePat = ePattern.ePattern_Q;
				}
			} else {
				if (hitStart.point.z > hitEnd.point.z) {
					ePat = ePattern.ePattern_A;
				} else {
					ePat = ePattern.ePattern_B;
				}
			}
		}else if ((hitStart.point.x <= 0.5f && hitStart.point.x >= -0.5f && hitStart.point.y <= 2.5f && hitStart.point.y >= 1.5f && hitStart.point.z <= 2.501f && hitStart.point.z >= 2.499f)) {
			if (xLength > yLength) {
				if (hitStart.point.x > hitEnd.point.x) {
					ePat = ePattern.ePattern_A;
				} else {
					ePat = ePattern.ePattern_B;
				}
			} else {
				if (hitStart.point.y > hitEnd.point.y) {
					ePat = ePattern.ePattern_H;
				} else {
					ePat = ePattern.ePattern_G;
				}
			}
		}else if ((hitStart.point.x <= 0.5f && hitStart.point.x >= -0.5f && hitStart.point.y <= 2.501f && hitStart.point.y >= 2.499f && hitStart.point.z <= 2.5f && hitStart.point.z >= 1.5f)) {
			if (xLength > zLength) {
				if (hitStart.point.x > hitEnd.point.x) {
					ePat = ePattern.ePattern_R;
				} else {
					ePat = ePattern.ePattern_Q;
				}
			} else {
				if (hitStart.point.z > hitEnd.point.z) {
					ePat = ePattern.ePattern_G;
				} else {
					ePat = ePattern.ePattern_H;
				}
			}
		}else if ((hitStart.point.x <= 1.5f && hitStart.point.x >= 0.5f && hitStart.point.y <= 2.5f && hitStart.point.y >= 1.5f && hitStart.point.z <= 2.501f && hitStart.point.z >= 2.499f)) {
			if (xLength > yLength) {
				if (hitStart.point.x > hitEnd.point.x) {
					ePat = ePattern.ePattern_A;
				} else {
					ePat = ePattern.ePattern_B;
				}
			} else {
				if (hitStart.point.y > hitEnd.point.y) {
					ePat = ePattern.ePattern_J;
				} else {
					ePat = ePattern.ePattern_I;
				}
			}
		}else if ((hitStart.point.x <= 1.5f && hitStart.point.x >= 0.5f && hitStart.point.y <= 2.501f && hitStart.point.y >= 2.499f && hitStart.point.z <= 2.5f && hitStart.point.z >= 1.5f)) {
			if (xLength > zLength) {
				if (hitStart.point.x > hitEnd.point.x) {
					ePat = ePattern.ePattern_R;
				} else {
					ePat = ePattern.ePattern_Q;
				}
			} else {
				if (hitStart.point.z > hitEnd.point.z) {
					ePat = ePattern.ePattern_I;
				} else {
					ePat = ePattern.ePattern_J;
				}
			}
		}else if ((hitStart.point.x <= 2.5f && hitStart.point.x >= 1.5f && hitStart.point.y <= 2.5f && hitStart.point.y >= 1.5f && hitStart.point.z <= 2.501f && hitStart.point.z >= 2.499f)) {
			if (xLength > yLength) {
				if (hitStart.point.x > hitEnd.point.x) {
					ePat = ePattern.ePattern_A;
				} else {
					ePat = ePattern.ePattern_B;
				}
			} else {
				if (hitStart.point.y > hitEnd.point.y) {
					ePat = ePattern.ePattern_L;
				} else {
					ePat = ePattern.ePattern_K;
				}
			}
		}else if ((hitStart.point.x <= 2.501f && hitStart.point.x >= 2.499f && hitStart.point.y <= 2.5f && hitStart.point.y >= 1.5f && hitStart.point.z <= 2.5f && hitStart.point.z >= 1.5f)) {
			if (yLength > zLength) {
				if (hitStart.point.y > hitEnd.point.y) {
					ePat = ePattern.ePattern_Q;
				} else {
					ePat = ePattern.ePattern_R;
				}
			} else {
				if (hitStart.point.z > hitEnd.point.z) {
					ePat = ePattern.ePattern_B;
				} else {
					ePat = ePattern.ePattern_A;
				}
			}
		}else if ((hitStart.point.x <= 2.5f && hitStart.point.x >= 1.5f && hitStart.point.y <= 2.501f && hitStart.point.y >= 2.499f && hitStart.point.z <= 2.5f && hitStart.point.z >= 1.5f)) {
			if (xLength > zLength) {
				if (hitStart.point.x > hitEnd.point.x) {
					ePat = ePattern.ePattern_R;
				} else {
					ePat = ePattern.ePattern_Q;
				}
			} else {
				if (hitStart.point.z > hitEnd.point.z) {
					ePat = ePattern.ePattern_K;
				} else {
					ePat = ePattern.ePattern_L;
				}
			}
		}else{
			// A start point on none of the listed cells, such as a press that hit some other
			// collider, still returns A, so the swipe turns the top layer.
			ePat = ePattern.ePattern_A;
		}

		return ePat;
	}
	
	/// <summary>
	/// Loads rotateInfo for one turn and applies the same turn to the bookkeeping arrays at once.
	/// Each case reads the nine objects of its layer, takes the centre piece's position as the
	/// pivot, and sets the axis and sign. It then moves tCubes and tJudge through two four-slot
	/// cycles, one for corners and one for edges, leaving the centre slot alone. A quarter turn
	/// keeps the layer's set of nine objects, so reading them before the cycles gives the same
	/// objects rotate must move.
	/// </summary>
	private void setRotateInfo(ePattern	pattern){
		//構造体に反映
		
		GameObject obj1;
		GameObject obj2;
		GameObject obj3;
		GameObject obj4;
		GameObject obj5;
		GameObject obj6;
		GameObject obj7;
		GameObject obj8;
		GameObject obj9;
		Vector3	axial;
		Vector3 direction;
        int		angleSign;


		GameObject tmp;
		short tmp2;

		// Cases come in pairs that share a layer and an axis and differ only in sign and cycle
		// direction. The two cycles of a pair undo each other, so A followed by B restores both
		// arrays.
		switch (pattern) {
			
			//回転している部分を変化させていく
			//回転中心を取得する
			//回転方向を取得する
		
		case ePattern.ePattern_A:
			
			//左→右
			//ｙ軸
			
			
			obj1 = tCubes[0,2,0];
			obj2 = tCubes[1,2,0];
			obj3 = tCubes[2,2,0];
			obj4 = tCubes[0,2,1];
			obj5 = tCubes[1,2,1];
			obj6 = tCubes[2,2,1];
			obj7 = tCubes[0,2,2];
			obj8 = tCubes[1,2,2];
			obj9 = tCubes[2,2,2];
			// The centre piece never leaves slot [1,2,1] under these cycles, so its position stays
			// a fixed pivot for the whole turn.
			axial = obj5.transform.position;
			direction = new Vector3(0,1,0);
			angleSign = -1;
			
			//保持しているオブジェクト変数と判定配列を並列変更
			//tCubesを変更
			tmp = tCubes[0,2,0]; 
			tCubes[0,2,0] = tCubes[0,2,2]; 
			tCubes[0,2,2] = tCubes[2,2,2]; 
			tCubes[2,2,2] = tCubes[2,2,0]; 
			tCubes[2,2,0] = tmp;
			//tJudgeを変更
			tmp2 = tJudge[0,2,0]; 
			tJudge[0,2,0] = tJudge[0,2,2]; 
			tJudge[0,2,2] = tJudge[2,2,2]; 
			tJudge[2,2,2] = tJudge[2,2,0]; 
			tJudge[2,2,0] = tmp2;
			
			// Edge cycle of the same turn: [1,2,0] takes [0,2,1], [0,2,1] takes [1,2,2], [1,2,2]
			// takes [2,2,1], and [2,2,1] takes the old [1,2,0].
			tmp = tCubes[1,2,0]; 
			tCubes[1,2,0] = tCubes[0,2,1]; 
			tCubes[0,2,1] = tCubes[1,2,2]; 
			tCubes[1,2,2] = tCubes[2,2,1]; 
			tCubes[2,2,1] = tmp;
			
			tmp2 = tJudge[1,2,0]; 
			tJudge[1,2,0] = tJudge[0,2,1]; 
			tJudge[0,2,1] = tJudge[1,2,2]; 
			tJudge[1,2,2] = tJudge[2,2,1]; 
			tJudge[2,2,1] = tmp2;
			
			break;
			
		// B is A reversed. Each slot takes from its neighbour on the other side, and the sign is
		// +1.
		case ePattern.ePattern_B:
			//右→左
			//ｙ軸
			
			
			obj1 = tCubes[0,2,0];
			obj2 = tCubes[1,2,0];
			obj3 = tCubes[2,2,0];
			obj4 = tCubes[0,2,1];
			obj5 = tCubes[1,2,1];
			obj6 = tCubes[2,2,1];
			obj7 = tCubes[0,2,2];
			obj8 = tCubes[1,2,2];
			obj9 = tCubes[2,2,2];
			axial = obj5.transform.position;
			direction = new Vector3(0,1,0);
			angleSign = 1;
			
			//保持しているオブジェクト変数と判定配列を並列変更
			//tCubesを変更
			tmp = tCubes[0,2,0]; 
			tCubes[0,2,0] = tCubes[2,2,0]; 
			tCubes[2,2,0] = tCubes[2,2,2]; 
			tCubes[2,2,2] = tCubes[0,2,2]; 
			tCubes[0,2,2] = tmp;
			//tJudgeを変更
			tmp2 = tJudge[0,2,0]; 
			tJudge[0,2,0] = tJudge[2,2,0]; 
			tJudge[2,2,0] = tJudge[2,2,2]; 
			tJudge[2,2,2] = tJudge[0,2,2]; 
			tJudge[0,2,2] = tmp2;
			
			tmp = tCubes[1,2,0]; 
			tCubes[1,2,0] = tCubes[2,2,1]; 
			tCubes[2,2,1] = tCubes[1,2,2]; 
			tCubes[1,2,2] = tCubes[0,2,1]; 
			tCubes[0,2,1] = tmp;
			
			tmp2 = tJudge[1,2,0]; 
			tJudge[1,2,0] = tJudge[2,2,1]; 
			tJudge[2,2,1] = tJudge[1,2,2]; 
			tJudge[1,2,2] = tJudge[0,2,1]; 
			tJudge[0,2,1] = tmp2;
			
			break;

		// C/D and E/F repeat the A/B steps for the middle layer y = 1 and the bottom layer y = 0.
		case ePattern.ePattern_C:
			//左→右
			//ｙ軸
			
			
			obj1 = tCubes[0,1,0];
			obj2 = tCubes[1,1,0];
			obj3 = tCubes[2,1,0];
			obj4 = tCubes[0,1,1];
			obj5 = tCubes[1,1,1];
			obj6 = tCubes[2,1,1];
			obj7 = tCubes[0,1,2];
			obj8 = tCubes[1,1,2];
			obj9 = tCubes[2,1,2];
			axial = obj5.transform.position;
			direction = new Vector3(0,1,0);
			angleSign = -1;
			
			//保持しているオブジェクト変数と判定配列を並列変更
			//tCubesを変更
			tmp = tCubes[0,1,0]; 
			tCubes[0,1,0] = tCubes[0,1,2]; 
			tCubes[0,1,2] = tCubes[2,1,2]; 
			tCubes[2,1,2] = tCubes[2,1,0]; 
			tCubes[2,1,0] = tmp;
			//tJudgeを変更
			tmp2 = tJudge[0,1,0]; 
			tJudge[0,1,0] = tJudge[0,1,2]; 
			tJudge[0,1,2] = tJudge[2,1,2]; 
			tJudge[2,1,2] = tJudge[2,1,0]; 
			tJudge[2,1,0] = tmp2;
			
			tmp = tCubes[1,1,0]; 
			tCubes[1,1,0] = tCubes[0,1,1]; 
			tCubes[0,1,1] = tCubes[1,1,2]; 
			tCubes[1,1,2] = tCubes[2,1,1]; 
			tCubes[2,1,1] = tmp;
			
			tmp2 = tJudge[1,1,0]; 
			tJudge[1,1,0] = tJudge[0,1,1]; 
			tJudge[0,1,1] = tJudge[1,1,2]; 
			tJudge[1,1,2] = tJudge[2,1,1]; 
			tJudge[2,1,1] = tmp2;
			
			break;
			
		case ePattern.ePattern_D:
			//右→左
			//ｙ軸
			
			
			obj1 = tCubes[0,1,0];
			obj2 = tCubes[1,1,0];
			obj3 = tCubes[2,1,0];
			obj4 = tCubes[0,1,1];
			obj5 = tCubes[1,1,1];
			obj6 = tCubes[2,1,1];
			obj7 = tCubes[0,1,2];
			obj8 = tCubes[1,1,2];
			obj9 = tCubes[2,1,2];
			axial = obj5.transform.position;
			direction = new Vector3(0,1,0);
			angleSign = 1;
			
			//保持しているオブジェクト変数と判定配列を並列変更
			//tCubesを変更
			tmp = tCubes[0,1,0]; 
			tCubes[0,1,0] = tCubes[2,1,0]; 
			tCubes[2,1,0] = tCubes[2,1,2]; 
			tCubes[2,1,2] = tCubes[0,1,2]; 
			tCubes[0,1,2] = tmp;
			//tJudgeを変更
			tmp2 = tJudge[0,1,0]; 
			tJudge[0,1,0] = tJudge[2,1,0]; 
			tJudge[2,1,0] = tJudge[2,1,2]; 
			tJudge[2,1,2] = tJudge[0,1,2]; 
			tJudge[0,1,2] = tmp2;
			
			tmp = tCubes[1,1,0]; 
			tCubes[1,1,0] = tCubes[2,1,1]; 
			tCubes[2,1,1] = tCubes[1,1,2]; 
			tCubes[1,1,2] = tCubes[0,1,1]; 
			tCubes[0,1,1] = tmp;
			
			tmp2 = tJudge[1,1,0]; 
			tJudge[1,1,0] = tJudge[2,1,1]; 
			tJudge[2,1,1] = tJudge[1,1,2]; 
			tJudge[1,1,2] = tJudge[0,1,1]; 
			tJudge[0,1,1] = tmp2;
			
			break;
			
		case ePattern.ePattern_E:
			//左→右
			//ｙ軸
			
			
			obj1 = tCubes[0,0,0];
			obj2 = tCubes[1,0,0];
			obj3 = tCubes[2,0,0];
			obj4 = tCubes[0,0,1];
			obj5 = tCubes[1,0,1];
			obj6 = tCubes[2,0,1];
			obj7 = tCubes[0,0,2];
			obj8 = tCubes[1,0,2];
			obj9 = tCubes[2,0,2];
			axial = obj5.transform.position;
			direction = new Vector3(0,1,0);
			angleSign = -1;
			
			//保持しているオブジェクト変数と判定配列を並列変更
			//tCubesを変更
			tmp = tCubes[0,0,0]; 
			tCubes[0,0,0] = tCubes[0,0,2]; 
			tCubes[0,0,2] = tCubes[2,0,2]; 
			tCubes[2,0,2] = tCubes[2,0,0]; 
			tCubes[2,0,0] = tmp;
			//tJudgeを変更
			tmp2 = tJudge[0,0,0]; 
			tJudge[0,0,0] = tJudge[0,0,2]; 
			tJudge[0,0,2] = tJudge[2,0,2]; 
			tJudge[2,0,2] = tJudge[2,0,0]; 
			tJudge[2,0,0] = tmp2;
			
			tmp = tCubes[1,0,0]; 
			tCubes[1,0,0] = tCubes[0,0,1]; 
			tCubes[0,0,1] = tCubes[1,0,2]; 
			tCubes[1,0,2] = tCubes[2,0,1]; 
			tCubes[2,0,1] = tmp;
			
			tmp2 = tJudge[1,0,0]; 
			tJudge[1,0,0] = tJudge[0,0,1]; 
			tJudge[0,0,1] = tJudge[1,0,2]; 
			tJudge[1,0,2] = tJudge[2,0,1]; 
			tJudge[2,0,1] = tmp2;
			
			break;

		case ePattern.ePattern_F:
			//右→左
			//ｙ軸
			
			
			obj1 = tCubes[0,0,0];
			obj2 = tCubes[1,0,0];
			obj3 = tCubes[2,0,0];
			obj4 = tCubes[0,0,1];
			obj5 = tCubes[1,0,1];
			obj6 = tCubes[2,0,1];
			obj7 = tCubes[0,0,2];
			obj8 = tCubes[1,0,2];
			obj9 = tCubes[2,0,2];
			axial = obj5.transform.position;
			direction = new Vector3(0,1,0);
			angleSign = 1;
			
			//保持しているオブジェクト変数と判定配列を並列変更
			//tCubesを変更
			tmp = tCubes[0,0,0]; 
			tCubes[0,0,0] = tCubes[2,0,0]; 
			tCubes[2,0,0] = tCubes[2,0,2]; 
			tCubes[2,0,2] = tCubes[0,0,2]; 
			tCubes[0,0,2] = tmp;
			//tJudgeを変更
			tmp2 = tJudge[0,0,0]; 
			tJudge[0,0,0] = tJudge[2,0,0]; 
			tJudge[2,0,0] = tJudge[2,0,2]; 
			tJudge[2,0,2] = tJudge[0,0,2]; 
			tJudge[0,0,2] = tmp2;
			
			tmp = tCubes[1,0,0]; 
			tCubes[1,0,0] = tCubes[2,0,1]; 
			tCubes[2,0,1] = tCubes[1,0,2]; 
			tCubes[1,0,2] = tCubes[0,0,1]; 
			tCubes[0,0,1] = tmp;
			
			tmp2 = tJudge[1,0,0]; 
			tJudge[1,0,0] = tJudge[2,0,1]; 
			tJudge[2,0,1] = tJudge[1,0,2]; 
			tJudge[1,0,2] = tJudge[0,0,1]; 
			tJudge[0,0,1] = tmp2;
			break;
			
		// G to L turn the layers x = 0, 1 and 2 about the x axis, and each cycle stays inside one
		// x plane. From solved, G leaves tJudge[0,0,0] = 7 and tJudge[0,0,2] = 1.
		case ePattern.ePattern_G:
			//左→右
			//ｘ軸
			
			
			obj1 = tCubes[0,0,0];
			obj2 = tCubes[0,1,0];
			obj3 = tCubes[0,2,0];
			obj4 = tCubes[0,0,1];
			obj5 = tCubes[0,1,1];
			obj6 = tCubes[0,2,1];
			obj7 = tCubes[0,0,2];
			obj8 = tCubes[0,1,2];
			obj9 = tCubes[0,2,2];
			axial = obj5.transform.position;
			direction = new Vector3(1,0,0);
			angleSign = -1;
			
			//保持しているオブジェクト変数と判定配列を並列変更
			//tCubesを変更
			tmp = tCubes[0,0,0]; 
			tCubes[0,0,0] = tCubes[0,2,0]; 
			tCubes[0,2,0] = tCubes[0,2,2]; 
			tCubes[0,2,2] = tCubes[0,0,2]; 
			tCubes[0,0,2] = tmp;
			//tJudgeを変更
			tmp2 = tJudge[0,0,0]; 
			tJudge[0,0,0] = tJudge[0,2,0]; 
			tJudge[0,2,0] = tJudge[0,2,2]; 
			tJudge[0,2,2] = tJudge[0,0,2]; 
			tJudge[0,0,2] = tmp2;
			
			tmp = tCubes[0,1,0]; 
			tCubes[0,1,0] = tCubes[0,2,1]; 
			tCubes[0,2,1] = tCubes[0,1,2]; 
			tCubes[0,1,2] = tCubes[0,0,1]; 
			tCubes[0,0,1] = tmp;
			
			tmp2 = tJudge[0,1,0]; 
			tJudge[0,1,0] = tJudge[0,2,1]; 
			tJudge[0,2,1] = tJudge[0,1,2]; 
			tJudge[0,1,2] = tJudge[0,0,1]; 
			tJudge[0,0,1] = tmp2;
			
			break;
			
		case ePattern.ePattern_H:
			//右→左
			//ｘ軸
			
			
			obj1 = tCubes[0,0,0];
			obj2 = tCubes[0,1,0];
			obj3 = tCubes[0,2,0];
			obj4 = tCubes[0,0,1];
			obj5 = tCubes[0,1,1];
			obj6 = tCubes[0,2,1];
			obj7 = tCubes[0,0,2];
			obj8 = tCubes[0,1,2];
			obj9 = tCubes[0,2,2];
			axial = obj5.transform.position;
			direction = new Vector3(1,0,0);
			angleSign = 1;
			
			//保持しているオブジェクト変数と判定配列を並列変更
			//tCubesを変更
			tmp = tCubes[0,0,0]; 
			tCubes[0,0,0] = tCubes[0,0,2]; 
			tCubes[0,0,2] = tCubes[0,2,2]; 
			tCubes[0,2,2] = tCubes[0,2,0]; 
			tCubes[0,2,0] = tmp;
			//tJudgeを変更
			tmp2 = tJudge[0,0,0]; 
			tJudge[0,0,0] = tJudge[0,0,2]; 
			tJudge[0,0,2] = tJudge[0,2,2]; 
			tJudge[0,2,2] = tJudge[0,2,0]; 
			tJudge[0,2,0] = tmp2;
			
			tmp = tCubes[0,1,0]; 
			tCubes[0,1,0] = tCubes[0,0,1]; 
			tCubes[0,0,1] = tCubes[0,1,2]; 
			tCubes[0,1,2] = tCubes[0,2,1]; 
			tCubes[0,2,1] = tmp;
			
			tmp2 = tJudge[0,1,0]; 
			tJudge[0,1,0] = tJudge[0,0,1]; 
			tJudge[0,0,1] = tJudge[0,1,2]; 
			tJudge[0,1,2] = tJudge[0,2,1]; 
			tJudge[0,2,1] = tmp2;

			break;
			
		case ePattern.ePattern_I:
			//左→右
			//ｘ軸
			obj1 = tCubes[1,0,0];
			obj2 = tCubes[1,1,0];
			obj3 = tCubes[1,2,0];
			obj4 = tCubes[1,0,1];
			obj5 = tCubes[1,1,1];
			obj6 = tCubes[1,2,1];
			obj7 = tCubes[1,0,2];
			obj8 = tCubes[1,1,2];
			obj9 = tCubes[1,2,2];
			axial = obj5.transform.position;
			direction = new Vector3(1,0,0);
			angleSign = -1;
			
			//保持しているオブジェクト変数と判定配列を並列変更
			//tCubesを変更
			tmp = tCubes[1,0,0]; 
			tCubes[1,0,0] = tCubes[1,2,0]; 
			tCubes[1,2,0] = tCubes[1,2,2]; 
			tCubes[1,2,2] = tCubes[1,0,2]; 
			tCubes[1,0,2] = tmp;
			//tJudgeを変更
			tmp2 = tJudge[1,0,0]; 
			tJudge[1,0,0] = tJudge[1,2,0]; 
			tJudge[1,2,0] = tJudge[1,2,2]; 
			tJudge[1,2,2] = tJudge[1,0,2]; 
			tJudge[1,0,2] = tmp2;
			
			tmp = tCubes[1,1,0]; 
			tCubes[1,1,0] = tCubes[1,2,1]; 
			tCubes[1,2,1] = tCubes[1,1,2]; 
			tCubes[1,1,2] = tCubes[1,0,1]; 
			tCubes[1,0,1] = tmp;
			
			tmp2 = tJudge[1,1,0]; 
			tJudge[1,1,0] = tJudge[1,2,1]; 
			tJudge[1,2,1] = tJudge[1,1,2]; 
			tJudge[1,1,2] = tJudge[1,0,1]; 
			tJudge[1,0,1] = tmp2;
			
			break;
			
		case ePattern.ePattern_J:
			//右→左
			//ｘ軸
			
			
			obj1 = tCubes[1,0,0];
			obj2 = tCubes[1,1,0];
			obj3 = tCubes[1,2,0];
			obj4 = tCubes[1,0,1];
			obj5 = tCubes[1,1,1];
			obj6 = tCubes[1,2,1];
			obj7 = tCubes[1,0,2];
			obj8 = tCubes[1,1,2];
			obj9 = tCubes[1,2,2];
			axial = obj5.transform.position;
			direction = new Vector3(1,0,0);
			angleSign = 1;
			
			//保持しているオブジェクト変数と判定配列を並列変更
			//tCubesを変更
			tmp = tCubes[1,0,0]; 
			tCubes[1,0,0] = tCubes[1,0,2]; 
			tCubes[1,0,2] = tCubes[1,2,2]; 
			tCubes[1,2,2] = tCubes[1,2,0]; 
			tCubes[1,2,0] = tmp;
			//tJudgeを変更
			tmp2 = tJudge[1,0,0]; 
			tJudge[1,0,0] = tJudge[1,0,2]; 
			tJudge[1,0,2] = tJudge[1,2,2]; 
			tJudge[1,2,2] = tJudge[1,2,0]; 
			tJudge[1,2,0] = tmp2;
			
			tmp = tCubes[1,1,0]; 
			tCubes[1,1,0] = tCubes[1,0,1]; 
			tCubes[1,0,1] = tCubes[1,1,2]; 
			tCubes[1,1,2] = tCubes[1,2,1]; 
			tCubes[1,2,1] = tmp;
			
			tmp2 = tJudge[1,1,0]; 
			tJudge[1,1,0] = tJudge[1,0,1]; 
			tJudge[1,0,1] = tJudge[1,1,2]; 
			tJudge[1,1,2] = tJudge[1,2,1]; 
			tJudge[1,2,1] = tmp2;
			
			break;
			
		case ePattern.ePattern_K:
			//左→右
			//ｘ軸
			
			
			obj1 = tCubes[2,0,0];
			obj2 = tCubes[2,1,0];
			obj3 = tCubes[2,2,0];
			obj4 = tCubes[2,0,1];
			obj5 = tCubes[2,1,1];
			obj6 = tCubes[2,2,1];
			obj7 = tCubes[2,0,2];
			obj8 = tCubes[2,1,2];
			obj9 = tCubes[2,2,2];
			axial = obj5.transform.position;
			direction = new Vector3(1,0,0);
			angleSign = -1;
			
			//保持しているオブジェクト変数と判定配列を並列変更
			//tCubesを変更
			tmp = tCubes[2,0,0]; 
			tCubes[2,0,0] = tCubes[2,2,0]; 
			tCubes[2,2,0] = tCubes[2,2,2]; 
			tCubes[2,2,2] = tCubes[2,0,2]; 
			tCubes[2,0,2] = tmp;
			//tJudgeを変更
			tmp2 = tJudge[2,0,0]; 
			tJudge[2,0,0] = tJudge[2,2,0]; 
			tJudge[2,2,0] = tJudge[2,2,2]; 
			tJudge[2,2,2] = tJudge[2,0,2]; 
			tJudge[2,0,2] = tmp2;
			
			tmp = tCubes[2,1,0]; 
			tCubes[2,1,0] = tCubes[2,2,1]; 
			tCubes[2,2,1] = tCubes[2,1,2]; 
			tCubes[2,1,2] = tCubes[2,0,1]; 
			tCubes[2,0,1] = tmp;
			
			tmp2 = tJudge[2,1,0]; 
			tJudge[2,1,0] = tJudge[2,2,1]; 
			tJudge[2,2,1] = tJudge[2,1,2]; 
			tJudge[2,1,2] = tJudge[2,0,1]; 
			tJudge[2,0,1] = tmp2;
			
			break;
			
		case ePattern.ePattern_L:
			//右→左
			//ｘ軸
			
			
			obj1 = tCubes[2,0,0];
			obj2 = tCubes[2,1,0];
			obj3 = tCubes[2,2,0];
			obj4 = tCubes[2,0,1];
			obj5 = tCubes[2,1,1];
			obj6 = tCubes[2,2,1];
			obj7 = tCubes[2,0,2];
			obj8 = tCubes[2,1,2];
			obj9 = tCubes[2,2,2];
			axial = obj5.transform.position;
			direction = new Vector3(1,0,0);
			angleSign = 1;
			
			//保持しているオブジェクト変数と判定配列を並列変更
			//tCubesを変更
			tmp = tCubes[2,0,0]; 
			tCubes[2,0,0] = tCubes[2,0,2]; 
			tCubes[2,0,2] = tCubes[2,2,2]; 
			tCubes[2,2,2] = tCubes[2,2,0]; 
			tCubes[2,2,0] = tmp;
			//tJudgeを変更
			tmp2 = tJudge[2,0,0]; 
			tJudge[2,0,0] = tJudge[2,0,2]; 
			tJudge[2,0,2] = tJudge[2,2,2]; 
			tJudge[2,2,2] = tJudge[2,2,0]; 
			tJudge[2,2,0] = tmp2;
			
			tmp = tCubes[2,1,0];  
			tCubes[2,1,0] = tCubes[2,0,1]; 
			tCubes[2,0,1] = tCubes[2,1,2]; 
			tCubes[2,1,2] = tCubes[2,2,1]; 
			tCubes[2,2,1] = tmp;
			
			tmp2 = tJudge[2,1,0]; 
			tJudge[2,1,0] = tJudge[2,0,1]; 
			tJudge[2,0,1] = tJudge[2,1,2]; 
			tJudge[2,1,2] = tJudge[2,2,1]; 
			tJudge[2,2,1] = tmp2;
			
			break;
			
		// M to R turn the layers z = 0, 1 and 2 about the z axis. From solved, M gives
		// tJudge[0,0,0] = 3 and moves the piece that was at (0,0,0) to slot (0,2,0).
		case ePattern.ePattern_M:
			//左(下)→右(上)
			//ｚ軸
			
			
			obj1 = tCubes[0,0,0];
			obj2 = tCubes[1,0,0];
			obj3 = tCubes[2,0,0];
			obj4 = tCubes[0,1,0];
			obj5 = tCubes[1,1,0];
			obj6 = tCubes[2,1,0];
			obj7 = tCubes[0,2,0];
			obj8 = tCubes[1,2,0];
			obj9 = tCubes[2,2,0];
			axial = obj5.transform.position;
			direction = new Vector3(0,0,1);
			angleSign = -1;
			
			//保持しているオブジェクト変数と判定配列を並列変更
			//tCubesを変更
			tmp = tCubes[0,0,0]; 
			tCubes[0,0,0] = tCubes[2,0,0]; 
			tCubes[2,0,0] = tCubes[2,2,0]; 
			tCubes[2,2,0] = tCubes[0,2,0]; 
			tCubes[0,2,0] = tmp;
			//tJudgeを変更
			tmp2 = tJudge[0,0,0]; 
			tJudge[0,0,0] = tJudge[2,0,0]; 
			tJudge[2,0,0] = tJudge[2,2,0]; 
			tJudge[2,2,0] = tJudge[0,2,0]; 
			tJudge[0,2,0] = tmp2;
			
			tmp = tCubes[1,0,0]; 
			tCubes[1,0,0] = tCubes[2,1,0]; 
			tCubes[2,1,0] = tCubes[1,2,0]; 
			tCubes[1,2,0] = tCubes[0,1,0]; 
			tCubes[0,1,0] = tmp;
			
			tmp2 = tJudge[1,0,0]; 
			tJudge[1,0,0] = tJudge[2,1,0]; 
			tJudge[2,1,0] = tJudge[1,2,0]; 
			tJudge[1,2,0] = tJudge[0,1,0]; 
			tJudge[0,1,0] = tmp2;
			break;
			
		case ePattern.ePattern_N:
			//右(上)→左(下)
			//ｚ軸
			
			
			obj1 = tCubes[0,0,0];
			obj2 = tCubes[1,0,0];
			obj3 = tCubes[2,0,0];
			obj4 = tCubes[0,1,0];
			obj5 = tCubes[1,1,0];
			obj6 = tCubes[2,1,0];
			obj7 = tCubes[0,2,0];
			obj8 = tCubes[1,2,0];
			obj9 = tCubes[2,2,0];
			axial = obj5.transform.position;
			direction = new Vector3(0,0,1);
			angleSign = 1;
			
			//保持しているオブジェクト変数と判定配列を並列変更
			//tCubesを変更
			tmp = tCubes[0,0,0]; 
			tCubes[0,0,0] = tCubes[0,2,0]; 
			tCubes[0,2,0] = tCubes[2,2,0]; 
			tCubes[2,2,0] = tCubes[2,0,0]; 
			tCubes[2,0,0] = tmp;
			//tJudgeを変更
			tmp2 = tJudge[0,0,0]; 
			tJudge[0,0,0] = tJudge[0,2,0]; 
			tJudge[0,2,0] = tJudge[2,2,0]; 
			tJudge[2,2,0] = tJudge[2,0,0]; 
			tJudge[2,0,0] = tmp2;
			
			tmp = tCubes[1,0,0]; 
			tCubes[1,0,0] = tCubes[0,1,0]; 
			tCubes[0,1,0] = tCubes[1,2,0]; 
			tCubes[1,2,0] = tCubes[2,1,0]; 
			tCubes[2,1,0] = tmp;
			
			tmp2 = tJudge[1,0,0]; 
			tJudge[1,0,0] = tJudge[0,1,0]; 
			tJudge[0,1,0] = tJudge[1,2,0]; 
			tJudge[1,2,0] = tJudge[2,1,0]; 
			tJudge[2,1,0] = tmp2;
			
			break;
			
		case ePattern.ePattern_O:
			//左(下)→右(上)
			//ｚ軸
			
			
			obj1 = tCubes[0,0,1];
			obj2 = tCubes[1,0,1];
			obj3 = tCubes[2,0,1];
			obj4 = tCubes[0,1,1];
			obj5 = tCubes[1,1,1];
			obj6 = tCubes[2,1,1];
			obj7 = tCubes[0,2,1];
			obj8 = tCubes[1,2,1];
			obj9 = tCubes[2,2,1];
			axial = obj5.transform.position;
			direction = new Vector3(0,0,1);
			angleSign = -1;
			
			//保持しているオブジェクト変数と判定配列を並列変更
			//tCubesを変更
			tmp = tCubes[0,0,1]; 
			tCubes[0,0,1] = tCubes[2,0,1]; 
			tCubes[2,0,1] = tCubes[2,2,1]; 
			tCubes[2,2,1] = tCubes[0,2,1]; 
			tCubes[0,2,1] = tmp;
			//tJudgeを変更
			tmp2 = tJudge[0,0,1]; 
			tJudge[0,0,1] = tJudge[2,0,1]; 
			tJudge[2,0,1] = tJudge[2,2,1]; 
			tJudge[2,2,1] = tJudge[0,2,1]; 
			tJudge[0,2,1] = tmp2;
			
			tmp = tCubes[1,0,1]; 
			tCubes[1,0,1] = tCubes[2,1,1]; 
			tCubes[2,1,1] = tCubes[1,2,1]; 
			tCubes[1,2,1] = tCubes[0,1,1]; 
			tCubes[0,1,1] = tmp;
			
			tmp2 = tJudge[1,0,1]; 
			tJudge[1,0,1] = tJudge[2,1,1]; 
			tJudge[2,1,1] = tJudge[1,2,1]; 
			tJudge[1,2,1] = tJudge[0,1,1]; 
			tJudge[0,1,1] = tmp2;
			
			break;
			
		case ePattern.ePattern_P:
			//右(上)→左(下)
			//ｚ軸
			
			
			obj1 = tCubes[0,0,1];
			obj2 = tCubes[1,0,1];
			obj3 = tCubes[2,0,1];
			obj4 = tCubes[0,1,1];
			obj5 = tCubes[1,1,1];
			obj6 = tCubes[2,1,1];
			obj7 = tCubes[0,2,1];
			obj8 = tCubes[1,2,1];
			obj9 = tCubes[2,2,1];
			axial = obj5.transform.position;
			direction = new Vector3(0,0,1);
			angleSign = 1;
			
			//保持しているオブジェクト変数と判定配列を並列変更
			//tCubesを変更
			tmp = tCubes[0,0,1]; 
			tCubes[0,0,1] = tCubes[0,2,1]; 
			tCubes[0,2,1] = tCubes[2,2,1]; 
			tCubes[2,2,1] = tCubes[2,0,1]; 
			tCubes[2,0,1] = tmp;
			//tJudgeを変更
			tmp2 = tJudge[0,0,1]; 
			tJudge[0,0,1] = tJudge[0,2,1]; 
			tJudge[0,2,1] = tJudge[2,2,1]; 
			tJudge[2,2,1] = tJudge[2,0,1]; 
			tJudge[2,0,1] = tmp2;
			
			tmp = tCubes[1,0,1]; 

			tCubes[1,0,1] = tCubes[0,1,1]; 
			tCubes[0,1,1] = tCubes[1,2,1]; 
			tCubes[1,2,1] = tCubes[2,1,1]; 
			tCubes[2,1,1] = tmp;
			
			tmp2 = tJudge[1,0,1]; 
			tJudge[1,0,1] = tJudge[0,1,1]; 
			tJudge[0,1,1] = tJudge[1,2,1]; 
			tJudge[1,2,1] = tJudge[2,1,1]; 
			tJudge[2,1,1] = tmp2;
			
			break;
			
		case ePattern.ePattern_Q:
			//左(下)→右(上)
			//ｚ軸
			
			
			obj1 = tCubes[0,0,2];
			obj2 = tCubes[1,0,2];
			obj3 = tCubes[2,0,2];
			obj4 = tCubes[0,1,2];
			obj5 = tCubes[1,1,2];
			obj6 = tCubes[2,1,2];
			obj7 = tCubes[0,2,2];
			obj8 = tCubes[1,2,2];
			obj9 = tCubes[2,2,2];
			axial = obj5.transform.position;
			direction = new Vector3(0,0,1);
			angleSign = -1;
			
			//保持しているオブジェクト変数と判定配列を並列変更
			//tCubesを変更
			tmp = tCubes[0,0,2]; 
			tCubes[0,0,2] = tCubes[2,0,2]; 
			tCubes[2,0,2] = tCubes[2,2,2]; 
			tCubes[2,2,2] = tCubes[0,2,2]; 
			tCubes[0,2,2] = tmp;
			//tJudgeを変更
			tmp2 = tJudge[0,0,2]; 
			tJudge[0,0,2] = tJudge[2,0,2]; 
			tJudge[2,0,2] = tJudge[2,2,2]; 
			tJudge[2,2,2] = tJudge[0,2,2]; 
			tJudge[0,2,2] = tmp2;
			
			tmp = tCubes[1,0,2]; 
			tCubes[1,0,2] = tCubes[2,1,2]; 
			tCubes[2,1,2] = tCubes[1,2,2]; 
			tCubes[1,2,2] = tCubes[0,1,2]; 
			tCubes[0,1,2] = tmp;
			
			tmp2 = tJudge[1,0,2]; 
			tJudge[1,0,2] = tJudge[2,1,2]; 
			tJudge[2,1,2] = tJudge[1,2,2]; 
			tJudge[1,2,2] = tJudge[0,1,2]; 
			tJudge[0,1,2] = tmp2;
			
			break;
			
		case ePattern.ePattern_R:
			//右(上)→左(下)
			//ｚ軸
			
			
			obj1 = tCubes[0,0,2];
			obj2 = tCubes[1,0,2];
			obj3 = tCubes[2,0,2];
			obj4 = tCubes[0,1,2];
			obj5 = tCubes[1,1,2];
			obj6 = tCubes[2,1,2];
			obj7 = tCubes[0,2,2];
			obj8 = tCubes[1,2,2];
			obj9 = tCubes[2,2,2];
			axial = obj5.transform.position;
			direction = new Vector3(0,0,1);
			angleSign = 1;
			
			//保持しているオブジェクト変数と判定配列を並列変更
			//tCubesを変更
			tmp = tCubes[0,0,2]; 
			tCubes[0,0,2] = tCubes[0,2,2]; 
			tCubes[0,2,2] = tCubes[2,2,2]; 
			tCubes[2,2,2] = tCubes[2,0,2]; 
			tCubes[2,0,2] = tmp;
			//tJudgeを変更
			tmp2 = tJudge[0,0,2]; 
			tJudge[0,0,2] = tJudge[0,2,2]; 
			tJudge[0,2,2] = tJudge[2,2,2]; 
			tJudge[2,2,2] = tJudge[2,0,2]; 
			tJudge[2,0,2] = tmp2;
			
			tmp = tCubes[1,0,2]; 
			tCubes[1,0,2] = tCubes[0,1,2]; 
			tCubes[0,1,2] = tCubes[1,2,2]; 
			tCubes[1,2,2] = tCubes[2,1,2]; 
			tCubes[2,1,2] = tmp;
			
			tmp2 = tJudge[1,0,2]; 
			tJudge[1,0,2] = tJudge[0,1,2]; 
			tJudge[0,1,2] = tJudge[1,2,2]; 
			tJudge[1,2,2] = tJudge[2,1,2]; 
			tJudge[2,1,2] = tmp2;
			break;
			
		// Any value outside A–R, such as NONE, is handled exactly like A.
		default:
			
			obj1 = tCubes[0,2,0];
			obj2 = tCubes[1,2,0];
			obj3 = tCubes[2,2,0];
			obj4 = tCubes[0,2,1];
			obj5 = tCubes[1,2,1];
			obj6 = tCubes[2,2,1];
			obj7 = tCubes[0,2,2];
			obj8 = tCubes[1,2,2];
			obj9 = tCubes[2,2,2];
			axial = obj5.transform.position;
			direction = new Vector3(0,1,0);
			angleSign = -1;
			
			//保持しているオブジェクト変数と判定配列を並列変更
			//tCubesを変更
			tmp = tCubes[0,2,0]; 
			tCubes[0,2,0] = tCubes[0,2,2]; 
			tCubes[0,2,2] = tCubes[2,2,2]; 
			tCubes[2,2,2] = tCubes[2,2,0]; 
			tCubes[2,2,0] = tmp;
			//tJudgeを変更
			tmp2 = tJudge[0,2,0]; 
			tJudge[0,2,0] = tJudge[0,2,2]; 
			tJudge[0,2,2] = tJudge[2,2,2]; 
			tJudge[2,2,2] = tJudge[2,2,0]; 
			tJudge[2,2,0] = tmp2;
			
			tmp = tCubes[1,2,0]; 
			tCubes[1,2,0] = tCubes[0,2,1]; 
			tCubes[0,2,1] = tCubes[1,2,2]; 
			tCubes[1,2,2] = tCubes[2,2,1]; 
			tCubes[2,2,1] = tmp;
			
			tmp2 = tJudge[1,2,0]; 
			tJudge[1,2,0] = tJudge[0,2,1]; 
			tJudge[0,2,1] = tJudge[1,2,2]; 
			tJudge[1,2,2] = tJudge[2,2,1]; 
			tJudge[2,2,1] = tmp2;
			
			break;
			
			
		}
		
		// Consumes the pending swipe, so only a new release can request the next turn.
		updateOK = false;
		
		
		// Copies the chosen values into the rotateInfo field. rotate reads only this field, so
		// setRotateInfo must run before the first rotate call of each turn.
		rotateInfo.obj1 = obj1;
		rotateInfo.obj2 = obj2;
		rotateInfo.obj3 = obj3;
		rotateInfo.obj4 = obj4;
		rotateInfo.obj5 = obj5;
		rotateInfo.obj6 = obj6;
		rotateInfo.obj7 = obj7;
		rotateInfo.obj8 = obj8;
		rotateInfo.obj9 = obj9;
		rotateInfo.axial = axial;
		rotateInfo.direction = direction;
		rotateInfo.angleSign = angleSign;
	}
	
	/// <summary>
	/// Turns the current layer by pAngle degrees, scaled by angleSign, about rotateInfo's pivot and
	/// axis, and keeps a running total in angle. Returns true on the call that brings the total to
	/// 90° or more, and sets the total back to 0 at that point. Steps must divide 90 evenly: a step
	/// of 10 ends after nine calls exactly at 90 and a step of 90 ends at once, but a step of 25
	/// would still apply a full fourth step and reach 100°.
	/// </summary>
	private bool rotate(float pAngle){
		
		bool rtnVal = false;
		angle = angle + pAngle;
		rotateInfo.obj1.transform.RotateAround (rotateInfo.axial, rotateInfo.direction, pAngle * rotateInfo.angleSign);
		rotateInfo.obj2.transform.RotateAround (rotateInfo.axial, rotateInfo.direction, pAngle * rotateInfo.angleSign);
		rotateInfo.obj3.transform.RotateAround (rotateInfo.axial, rotateInfo.direction, pAngle * rotateInfo.angleSign);
		rotateInfo.obj4.transform.RotateAround (rotateInfo.axial, rotateInfo.direction, pAngle * rotateInfo.angleSign);
		rotateInfo.obj5.transform.RotateAround (rotateInfo.axial, rotateInfo.direction, pAngle * rotateInfo.angleSign);
		rotateInfo.obj6.transform.RotateAround (rotateInfo.axial, rotateInfo.direction, pAngle * rotateInfo.angleSign);
		rotateInfo.obj7.transform.RotateAround (rotateInfo.axial, rotateInfo.direction, pAngle * rotateInfo.angleSign);
		rotateInfo.obj8.transform.RotateAround (rotateInfo.axial, rotateInfo.direction, pAngle * rotateInfo.angleSign);
		rotateInfo.obj9.transform.RotateAround (rotateInfo.axial, rotateInfo.direction, pAngle * rotateInfo.angleSign);
		// Float sums of whole-degree steps such as 10 are exact. So the ninth step gives exactly
		// 90, and the ≥ test ends the turn on that call.
		if(angle >= 90.0f){
			angle = 0;
			rtnVal = true;

		}
		
		return rtnVal;
	}
	
	//クリア判定関数
	private bool judgement(){
		
		
		//下記の判定配列と一致しているかどうか判定する
		bool rtnVal = false;
		// Reads only tJudge. It accepts the solved numbering and 23 other full layouts, 24 in all;
		// each lists all 27 slots, and the centre slot holds 14 in every one. The extra layouts
		// accept a puzzle that layer turns have left solved but facing another way. For example,
		// one A, one C and one E turn from solved give tJudge[0,0,0] = 19, [1,0,0] = 10 and
		// [2,0,0] = 1, which is the layout under the Z- x comment.
		if (tJudge [0, 0, 0] == 1 && tJudge [1, 0, 0] == 2 && tJudge [2, 0, 0] == 3 &&
		    tJudge [0, 1, 0] == 4 && tJudge [1, 1, 0] == 5 && tJudge [2, 1, 0] == 6 &&
		    tJudge [0, 2, 0] == 7 && tJudge [1, 2, 0] == 8 && tJudge [2, 2, 0] == 9 &&
		    tJudge [0, 0, 1] == 10 && tJudge [1, 0, 1] == 11 && tJudge [2, 0, 1] == 12 &&
		    tJudge [0, 1, 1] == 13 && tJudge [1, 1, 1] == 14 && tJudge [2, 1, 1] == 15 &&
		    tJudge [0, 2, 1] == 16 && tJudge [1, 2, 1] == 17 && tJudge [2, 2, 1] == 18 &&
		    tJudge [0, 0, 2] == 19 && tJudge [1, 0, 2] == 20 && tJudge [2, 0, 2] == 21 &&
		    tJudge [0, 1, 2] == 22 && tJudge [1, 1, 2] == 23 && tJudge [2, 1, 2] == 24 &&
		    tJudge [0, 2, 2] == 25 && tJudge [1, 2, 2] == 26 && tJudge [2, 2, 2] == 27 
		    ||
		    //右90度対象
		    (tJudge [0, 0, 0] == 3 && tJudge [1, 0, 0] == 6 && tJudge [2, 0, 0] == 9 &&
		     tJudge [0, 1, 0] == 2 && tJudge [1, 1, 0] == 5 && tJudge [2, 1, 0] == 8 &&
		     tJudge [0, 2, 0] == 1 && tJudge [1, 2, 0] == 4 && tJudge [2, 2, 0] == 7 &&
		     tJudge [0, 0, 1] == 12 && tJudge [1, 0, 1] == 15 && tJudge [2, 0, 1] == 18 &&
		     tJudge [0, 1, 1] == 11 && tJudge [1, 1, 1] == 14 && tJudge [2, 1, 1] == 17 &&
		     tJudge [0, 2, 1] == 10 && tJudge [1, 2, 1] == 13 && tJudge [2, 2, 1] == 16 &&
		     tJudge [0, 0, 2] == 21 && tJudge [1, 0, 2] == 24 && tJudge [2, 0, 2] == 27 &&
		     tJudge [0, 1, 2] == 20 && tJudge [1, 1, 2] == 23 && tJudge [2, 1, 2] == 26 &&
		     tJudge [0, 2, 2] == 19 && tJudge [1, 2, 2] == 22 && tJudge [2, 2, 2] == 25 
		     )
		    ||
		    //右180度対象
		    (tJudge [0, 0, 0] == 9 && tJudge [1, 0, 0] == 8 && tJudge [2, 0, 0] == 7 &&
		     tJudge [0, 1, 0] == 6 && tJudge [1, 1, 0] == 5 && tJudge [2, 1, 0] == 4 &&
		     tJudge [0, 2, 0] == 3 && tJudge [1, 2, 0] == 2 && tJudge [2, 2, 0] == 1 &&
		     tJudge [0, 0, 1] == 18 && tJudge [1, 0, 1] == 17 && tJudge [2, 0, 1] == 16 &&
		     tJudge [0, 1, 1] == 15 && tJudge [1, 1, 1] == 14 && tJudge [2, 1, 1] == 13 &&
		     tJudge [0, 2, 1] == 12 && tJudge [1, 2, 1] == 11 && tJudge [2, 2, 1] == 10 &&
		     tJudge [0, 0, 2] == 27 && tJudge [1, 0, 2] == 26 && tJudge [2, 0, 2] == 25 &&
		     tJudge [0, 1, 2] == 24 && tJudge [1, 1, 2] == 23 && tJudge [2, 1, 2] == 22 &&
		     tJudge [0, 2, 2] == 21 && tJudge [1, 2, 2] == 20 && tJudge [2, 2, 2] == 19 
		     )
		    ||
		    //右270度対象
		    (tJudge [0, 0, 0] == 7 && tJudge [1, 0, 0] == 4 && tJudge [2, 0, 0] == 1 &&
		     tJudge [0, 1, 0] == 8 && tJudge [1, 1, 0] == 5 && tJudge [2, 1, 0] == 2 &&
		     tJudge [0, 2, 0] == 9 && tJudge [1, 2, 0] == 6 && tJudge [2, 2, 0] == 3 &&
		     tJudge [0, 0, 1] == 16 && tJudge [1, 0, 1] == 13 && tJudge [2, 0, 1] == 10 &&
		     tJudge [0, 1, 1] == 17 && tJudge [1, 1, 1] == 14 && tJudge [2, 1, 1] == 11 &&
		     tJudge [0, 2, 1] == 18 && tJudge [1, 2, 1] == 15 && tJudge [2, 2, 1] == 12 &&
		     tJudge [0, 0, 2] == 25 && tJudge [1, 0, 2] == 22 && tJudge [2, 0, 2] == 19 &&
		     tJudge [0, 1, 2] == 26 && tJudge [1, 1, 2] == 23 && tJudge [2, 1, 2] == 20 &&
		     tJudge [0, 2, 2] == 27 && tJudge [1, 2, 2] == 24 && tJudge [2, 2, 2] == 21 
		     )
		    ||
		    //Z- x面対象
		    (tJudge [0, 0, 0] == 19 && tJudge [1, 0, 0] == 10 && tJudge [2, 0, 0] == 1 &&
		     tJudge [0, 1, 0] == 22 && tJudge [1, 1, 0] == 13 && tJudge [2, 1, 0] == 4 &&
		     tJudge [0, 2, 0] == 25 && tJudge [1, 2, 0] == 16 && tJudge [2, 2, 0] == 7 &&
		     tJudge [0, 0, 1] == 20 && tJudge [1, 0, 1] == 11 && tJudge [2, 0, 1] == 2 &&
		     tJudge [0, 1, 1] == 23 && tJudge [1, 1, 1] == 14 && tJudge [2, 1, 1] == 5 &&
		     tJudge [0, 2, 1] == 26 && tJudge [1, 2, 1] == 17 && tJudge [2, 2, 1] == 8 &&
		     tJudge [0, 0, 2] == 21 && tJudge [1, 0, 2] == 12 && tJudge [2, 0, 2] == 3 &&
		     tJudge [0, 1, 2] == 24 && tJudge [1, 1, 2] == 15 && tJudge [2, 1, 2] == 6 &&
		     tJudge [0, 2, 2] == 27 && tJudge [1, 2, 2] == 18 && tJudge [2, 2, 2] == 9 
		     )
		    ||
		    //X- Z面対象
		    (tJudge [0, 0, 0] == 21 && tJudge [1, 0, 0] == 12 && tJudge [2, 0, 0] == 3 &&
		     tJudge [0, 1, 0] == 20 && tJudge [1, 1, 0] == 11 && tJudge [2, 1, 0] == 2 &&
		     tJudge [0, 2, 0] == 19 && tJudge [1, 2, 0] == 10 && tJudge [2, 2, 0] == 1 &&
		     tJudge [0, 0, 1] == 24 && tJudge [1, 0, 1] == 15 && tJudge [2, 0, 1] == 6 &&
		     tJudge [0, 1, 1] == 23 && tJudge [1, 1, 1] == 14 && tJudge [2, 1, 1] == 5 &&
		     tJudge [0, 2, 1] == 22 && tJudge [1, 2, 1] == 13 && tJudge [2, 2, 1] == 4 &&
		     tJudge [0, 0, 2] == 27 && tJudge [1, 0, 2] == 18 && tJudge [2, 0, 2] == 9 &&
		     tJudge [0, 1, 2] == 26 && tJudge [1, 1, 2] == 17 && tJudge [2, 1, 2] == 8 &&
		     tJudge [0, 2, 2] == 25 && tJudge [1, 2, 2] == 16 && tJudge [2, 2, 2] == 7
		     )
		    ||
		    //X- Y面対象
		    (tJudge [0, 0, 0] == 27 && tJudge [1, 0, 0] == 18 && tJudge [2, 0, 0] == 9 &&
		     tJudge [0, 1, 0] == 24 && tJudge [1, 1, 0] == 15 && tJudge [2, 1, 0] == 6 &&
		     tJudge [0, 2, 0] == 21 && tJudge [1, 2, 0] == 12 && tJudge [2, 2, 0] == 3 &&
		     tJudge [0, 0, 1] == 26 && tJudge [1, 0, 1] == 17 && tJudge [2, 0, 1] == 8 &&
		     tJudge [0, 1, 1] == 23 && tJudge [1, 1, 1] == 14 && tJudge [2, 1, 1] == 5 &&
		     tJudge [0, 2, 1] == 20 && tJudge [1, 2, 1] == 11 && tJudge [2, 2, 1] == 2 &&
		     tJudge [0, 0, 2] == 25 && tJudge [1, 0, 2] == 16 && tJudge [2, 0, 2] == 7 &&
		     tJudge [0, 1, 2] == 22 && tJudge [1, 1, 2] == 13 && tJudge [2, 1, 2] == 4 &&
		     tJudge [0, 2, 2] == 19 && tJudge [1, 2, 2] == 10 && tJudge [2, 2, 2] == 1 
		     )
		    ||
		    //Z-X面180度対象
		    (tJudge [0, 0, 0] == 25 && tJudge [1, 0, 0] == 16 && tJudge [2, 0, 0] == 7 &&
		     tJudge [0, 1, 0] == 26 && tJudge [1, 1, 0] == 17 && tJudge [2, 1, 0] == 8 &&
		     tJudge [0, 2, 0] == 27 && tJudge [1, 2, 0] == 18 && tJudge [2, 2, 0] == 9 &&
		     tJudge [0, 0, 1] == 22 && tJudge [1, 0, 1] == 13 && tJudge [2, 0, 1] == 4 &&
		     tJudge [0, 1, 1] == 23 && tJudge [1, 1, 1] == 14 && tJudge [2, 1, 1] == 5 &&
		     tJudge [0, 2, 1] == 24 && tJudge [1, 2, 1] == 15 && tJudge [2, 2, 1] == 6 &&
		     tJudge [0, 0, 2] == 19 && tJudge [1, 0, 2] == 10 && tJudge [2, 0, 2] == 1 &&
		     tJudge [0, 1, 2] == 20 && tJudge [1, 1, 2] == 11 && tJudge [2, 1, 2] == 2 &&
		     tJudge [0, 2, 2] == 21 && tJudge [1, 2, 2] == 12 && tJudge [2, 2, 2] == 3
		     ) ||
		    
		    //Z-X面RL180度対象
		    (tJudge [0, 0, 0] == 21 && tJudge [1, 0, 0] == 20 && tJudge [2, 0, 0] == 19 &&
		     tJudge [0, 1, 0] == 24 && tJudge [1, 1, 0] == 23 && tJudge [2, 1, 0] == 22 &&
		     tJudge [0, 2, 0] == 27 && tJudge [1, 2, 0] == 26 && tJudge [2, 2, 0] == 25 &&
		     tJudge [0, 0, 1] == 12 && tJudge [1, 0, 1] == 11 && tJudge [2, 0, 1] == 10 &&
		     tJudge [0, 1, 1] == 15 && tJudge [1, 1, 1] == 14 && tJudge [2, 1, 1] == 13 &&
		     tJudge [0, 2, 1] == 18 && tJudge [1, 2, 1] == 17 && tJudge [2, 2, 1] == 16 &&
		     tJudge [0, 0, 2] == 3 && tJudge [1, 0, 2] == 2 && tJudge [2, 0, 2] == 1 &&
		     tJudge [0, 1, 2] == 6 && tJudge [1, 1, 2] == 5 && tJudge [2, 1, 2] == 4 &&
		     tJudge [0, 2, 2] == 9 && tJudge [1, 2, 2] == 8 && tJudge [2, 2, 2] == 7
		     ) ||
		    
		    //X- Y面180度対象
		    (tJudge [0, 0, 0] == 27 && tJudge [1, 0, 0] == 24 && tJudge [2, 0, 0] == 21 &&
		     tJudge [0, 1, 0] == 26 && tJudge [1, 1, 0] == 23 && tJudge [2, 1, 0] == 20 &&
		     tJudge [0, 2, 0] == 25 && tJudge [1, 2, 0] == 22 && tJudge [2, 2, 0] == 19 &&
		     tJudge [0, 0, 1] == 18 && tJudge [1, 0, 1] == 15 && tJudge [2, 0, 1] == 12 &&
		     tJudge [0, 1, 1] == 17 && tJudge [1, 1, 1] == 14 && tJudge [2, 1, 1] == 11 &&
		     tJudge [0, 2, 1] == 16 && tJudge [1, 2, 1] == 13 && tJudge [2, 2, 1] == 10 &&
		     tJudge [0, 0, 2] == 9 && tJudge [1, 0, 2] == 6 && tJudge [2, 0, 2] == 3 &&
		     tJudge [0, 1, 2] == 8 && tJudge [1, 1, 2] == 5 && tJudge [2, 1, 2] == 2 &&
		     tJudge [0, 2, 2] == 7 && tJudge [1, 2, 2] == 4 && tJudge [2, 2, 2] == 1
		     ) ||
		    
		    //Z- x面UD180度対象
		    (tJudge [0, 0, 0] == 25 && tJudge [1, 0, 0] == 26 && tJudge [2, 0, 0] == 27 &&
		     tJudge [0, 1, 0] == 22 && tJudge [1, 1, 0] == 23 && tJudge [2, 1, 0] == 24 &&
		     tJudge [0, 2, 0] == 19 && tJudge [1, 2, 0] == 20 && tJudge [2, 2, 0] == 21 &&
		     tJudge [0, 0, 1] == 16 && tJudge [1, 0, 1] == 17 && tJudge [2, 0, 1] == 18 &&
		     tJudge [0, 1, 1] == 13 && tJudge [1, 1, 1] == 14 && tJudge [2, 1, 1] == 15 &&
		     tJudge [0, 2, 1] == 10 && tJudge [1, 2, 1] == 11 && tJudge [2, 2, 1] == 12 &&
		     tJudge [0, 0, 2] == 7 && tJudge [1, 0, 2] == 8 && tJudge [2, 0, 2] == 9 &&
		     tJudge [0, 1, 2] == 4 && tJudge [1, 1, 2] == 5 && tJudge [2, 1, 2] == 6 &&
		     tJudge [0, 2, 2] == 1 && tJudge [1, 2, 2] == 2 && tJudge [2, 2, 2] == 3
		     ) ||
		    
		    //X+ Z+ 面対象
		    (tJudge [0, 0, 0] == 19 && tJudge [1, 0, 0] == 22 && tJudge [2, 0, 0] == 25 &&
		     tJudge [0, 1, 0] == 20 && tJudge [1, 1, 0] == 23 && tJudge [2, 1, 0] == 26 &&
		     tJudge [0, 2, 0] == 21 && tJudge [1, 2, 0] == 24 && tJudge [2, 2, 0] == 27 &&
		     tJudge [0, 0, 1] == 10 && tJudge [1, 0, 1] == 13 && tJudge [2, 0, 1] == 16 &&
		     tJudge [0, 1, 1] == 11 && tJudge [1, 1, 1] == 14 && tJudge [2, 1, 1] == 17 &&
		     tJudge [0, 2, 1] == 12 && tJudge [1, 2, 1] == 15 && tJudge [2, 2, 1] == 18 &&
		     tJudge [0, 0, 2] == 1 && tJudge [1, 0, 2] == 4 && tJudge [2, 0, 2] == 7 &&
		     tJudge [0, 1, 2] == 2 && tJudge [1, 1, 2] == 5 && tJudge [2, 1, 2] == 8 &&
		     tJudge [0, 2, 2] == 3 && tJudge [1, 2, 2] == 6 && tJudge [2, 2, 2] == 9 
		     ) ||
		    
		    //Z-X面左対象
		    (tJudge [0, 0, 0] == 3 && tJudge [1, 0, 0] == 12 && tJudge [2, 0, 0] == 21 &&
		     tJudge [0, 1, 0] == 6 && tJudge [1, 1, 0] == 15 && tJudge [2, 1, 0] == 24 &&
		     tJudge [0, 2, 0] == 9 && tJudge [1, 2, 0] == 18 && tJudge [2, 2, 0] == 27 &&
		     tJudge [0, 0, 1] == 2 && tJudge [1, 0, 1] == 11 && tJudge [2, 0, 1] == 20 &&
		     tJudge [0, 1, 1] == 5 && tJudge [1, 1, 1] == 14 && tJudge [2, 1, 1] == 23 &&
		     tJudge [0, 2, 1] == 8 && tJudge [1, 2, 1] == 17 && tJudge [2, 2, 1] == 26 &&
		     tJudge [0, 0, 2] == 1 && tJudge [1, 0, 2] == 10 && tJudge [2, 0, 2] == 19 &&
		     tJudge [0, 1, 2] == 4 && tJudge [1, 1, 2] == 13 && tJudge [2, 1, 2] == 22 &&
		     tJudge [0, 2, 2] == 7 && tJudge [1, 2, 2] == 16 && tJudge [2, 2, 2] == 25
		     ) ||
		    
		    //X+ Y+ 面対象
		    (tJudge [0, 0, 0] == 9 && tJudge [1, 0, 0] == 18 && tJudge [2, 0, 0] == 27 &&
		     tJudge [0, 1, 0] == 8 && tJudge [1, 1, 0] == 17 && tJudge [2, 1, 0] == 26 &&
		     tJudge [0, 2, 0] == 7 && tJudge [1, 2, 0] == 16 && tJudge [2, 2, 0] == 25 &&
		     tJudge [0, 0, 1] == 6 && tJudge [1, 0, 1] == 15 && tJudge [2, 0, 1] == 24 &&
		     tJudge [0, 1, 1] == 5 && tJudge [1, 1, 1] == 14 && tJudge [2, 1, 1] == 23 &&
		     tJudge [0, 2, 1] == 4 && tJudge [1, 2, 1] == 13 && tJudge [2, 2, 1] == 22 &&
		     tJudge [0, 0, 2] == 3 && tJudge [1, 0, 2] == 12 && tJudge [2, 0, 2] == 21 &&
		     tJudge [0, 1, 2] == 2 && tJudge [1, 1, 2] == 11 && tJudge [2, 1, 2] == 20 &&
		     tJudge [0, 2, 2] == 1 && tJudge [1, 2, 2] == 10 && tJudge [2, 2, 2] == 19
		     ) ||
		    
		    //Z-X面右対象
		    (tJudge [0, 0, 0] == 7 && tJudge [1, 0, 0] == 16 && tJudge [2, 0, 0] == 25 &&
		     tJudge [0, 1, 0] == 4 && tJudge [1, 1, 0] == 13 && tJudge [2, 1, 0] == 22 &&
		     tJudge [0, 2, 0] == 1 && tJudge [1, 2, 0] == 10 && tJudge [2, 2, 0] == 19 &&
		     tJudge [0, 0, 1] == 8 && tJudge [1, 0, 1] == 17 && tJudge [2, 0, 1] == 26 &&
		     tJudge [0, 1, 1] == 5 && tJudge [1, 1, 1] == 14 && tJudge [2, 1, 1] == 23 &&
		     tJudge [0, 2, 1] == 2 && tJudge [1, 2, 1] == 11 && tJudge [2, 2, 1] == 20 &&
		     tJudge [0, 0, 2] == 9 && tJudge [1, 0, 2] == 18 && tJudge [2, 0, 2] == 27 &&
		     tJudge [0, 1, 2] == 6 && tJudge [1, 1, 2] == 15 && tJudge [2, 1, 2] == 24 &&
		     tJudge [0, 2, 2] == 3 && tJudge [1, 2, 2] == 12 && tJudge [2, 2, 2] == 21
		     ) ||
		    
		    //X+ Z- 面対象
		    (tJudge [0, 0, 0] == 1 && tJudge [1, 0, 0] == 10 && tJudge [2, 0, 0] == 19 &&
		     tJudge [0, 1, 0] == 2 && tJudge [1, 1, 0] == 11 && tJudge [2, 1, 0] == 20 &&
		     tJudge [0, 2, 0] == 3 && tJudge [1, 2, 0] == 12 && tJudge [2, 2, 0] == 21 &&
		     tJudge [0, 0, 1] == 4 && tJudge [1, 0, 1] == 13 && tJudge [2, 0, 1] == 22 &&
		     tJudge [0, 1, 1] == 5 && tJudge [1, 1, 1] == 14 && tJudge [2, 1, 1] == 23 &&
		     tJudge [0, 2, 1] == 6 && tJudge [1, 2, 1] == 15 && tJudge [2, 2, 1] == 24 &&
		     tJudge [0, 0, 2] == 7 && tJudge [1, 0, 2] == 16 && tJudge [2, 0, 2] == 25 &&
		     tJudge [0, 1, 2] == 8 && tJudge [1, 1, 2] == 17 && tJudge [2, 1, 2] == 26 &&
		     tJudge [0, 2, 2] == 9 && tJudge [1, 2, 2] == 18 && tJudge [2, 2, 2] == 27
		     ) ||
		    
		    //Z-X面UD対象
		    (tJudge [0, 0, 0] == 19 && tJudge [1, 0, 0] == 20 && tJudge [2, 0, 0] == 21 &&
		     tJudge [0, 1, 0] == 10 && tJudge [1, 1, 0] == 11 && tJudge [2, 1, 0] == 12 &&
		     tJudge [0, 2, 0] == 1 && tJudge [1, 2, 0] == 2 && tJudge [2, 2, 0] == 3 &&
		     tJudge [0, 0, 1] == 22 && tJudge [1, 0, 1] == 23 && tJudge [2, 0, 1] == 24 &&
		     tJudge [0, 1, 1] == 13 && tJudge [1, 1, 1] == 14 && tJudge [2, 1, 1] == 15 &&
		     tJudge [0, 2, 1] == 4 && tJudge [1, 2, 1] == 5 && tJudge [2, 2, 1] == 6 &&
		     tJudge [0, 0, 2] == 25 && tJudge [1, 0, 2] == 26 && tJudge [2, 0, 2] == 27 &&
		     tJudge [0, 1, 2] == 16 && tJudge [1, 1, 2] == 17 && tJudge [2, 1, 2] == 18 &&
		     tJudge [0, 2, 2] == 7 && tJudge [1, 2, 2] == 8 && tJudge [2, 2, 2] == 9
		     ) ||
		    
		    //Z-X面日対象
		    (tJudge [0, 0, 0] == 21 && tJudge [1, 0, 0] == 24 && tJudge [2, 0, 0] == 27 &&
		     tJudge [0, 1, 0] == 12 && tJudge [1, 1, 0] == 15 && tJudge [2, 1, 0] == 18 &&
		     tJudge [0, 2, 0] == 3 && tJudge [1, 2, 0] == 6 && tJudge [2, 2, 0] == 9 &&
		     tJudge [0, 0, 1] == 20 && tJudge [1, 0, 1] == 23 && tJudge [2, 0, 1] == 26 &&
		     tJudge [0, 1, 1] == 11 && tJudge [1, 1, 1] == 14 && tJudge [2, 1, 1] == 17 &&
		     tJudge [0, 2, 1] == 2 && tJudge [1, 2, 1] == 5 && tJudge [2, 2, 1] == 8 &&
		     tJudge [0, 0, 2] == 19 && tJudge [1, 0, 2] == 22 && tJudge [2, 0, 2] == 25 &&
		     tJudge [0, 1, 2] == 10 && tJudge [1, 1, 2] == 13 && tJudge [2, 1, 2] == 16 &&
		     tJudge [0, 2, 2] == 1 && tJudge [1, 2, 2] == 4 && tJudge [2, 2, 2] == 7
		     ) ||
		    
		    //X- Z面180度対象
		    (tJudge [0, 0, 0] == 27 && tJudge [1, 0, 0] == 26 && tJudge [2, 0, 0] == 25 &&
		     tJudge [0, 1, 0] == 18 && tJudge [1, 1, 0] == 17 && tJudge [2, 1, 0] == 16 &&
		     tJudge [0, 2, 0] == 9 && tJudge [1, 2, 0] == 8 && tJudge [2, 2, 0] == 7 &&
		     tJudge [0, 0, 1] == 24 && tJudge [1, 0, 1] == 23 && tJudge [2, 0, 1] == 22 &&
		     tJudge [0, 1, 1] == 15 && tJudge [1, 1, 1] == 14 && tJudge [2, 1, 1] == 13 &&
		     tJudge [0, 2, 1] == 6 && tJudge [1, 2, 1] == 5 && tJudge [2, 2, 1] == 4 &&
		     tJudge [0, 0, 2] == 21 && tJudge [1, 0, 2] == 20 && tJudge [2, 0, 2] == 19 &&
		     tJudge [0, 1, 2] == 12 && tJudge [1, 1, 2] == 11 && tJudge [2, 1, 2] == 10 &&
		     tJudge [0, 2, 2] == 3 && tJudge [1, 2, 2] == 2 && tJudge [2, 2, 2] == 1
		     ) ||
		    //X- Y- 面対象
		    (tJudge [0, 0, 0] == 25 && tJudge [1, 0, 0] == 22 && tJudge [2, 0, 0] == 19 &&
		     tJudge [0, 1, 0] == 16 && tJudge [1, 1, 0] == 13 && tJudge [2, 1, 0] == 10 &&
		     tJudge [0, 2, 0] == 7 && tJudge [1, 2, 0] == 4 && tJudge [2, 2, 0] == 1 &&
		     tJudge [0, 0, 1] == 26 && tJudge [1, 0, 1] == 23 && tJudge [2, 0, 1] == 20 &&
		     tJudge [0, 1, 1] == 17 && tJudge [1, 1, 1] == 14 && tJudge [2, 1, 1] == 11 &&
		     tJudge [0, 2, 1] == 8 && tJudge [1, 2, 1] == 5 && tJudge [2, 2, 1] == 2 &&
		     tJudge [0, 0, 2] == 27 && tJudge [1, 0, 2] == 24 && tJudge [2, 0, 2] == 21 &&
		     tJudge [0, 1, 2] == 18 && tJudge [1, 1, 2] == 15 && tJudge [2, 1, 2] == 12 &&
		     tJudge [0, 2, 2] == 9 && tJudge [1, 2, 2] == 6 && tJudge [2, 2, 2] == 3
		     ) ||
		    
		    //左90度対象
		    (tJudge [0, 0, 0] == 7 && tJudge [1, 0, 0] == 8 && tJudge [2, 0, 0] == 9 &&
		     tJudge [0, 1, 0] == 16 && tJudge [1, 1, 0] == 17 && tJudge [2, 1, 0] == 18 &&
		     tJudge [0, 2, 0] == 25 && tJudge [1, 2, 0] == 26 && tJudge [2, 2, 0] == 27 &&
		     tJudge [0, 0, 1] == 4 && tJudge [1, 0, 1] == 5 && tJudge [2, 0, 1] == 6 &&
		     tJudge [0, 1, 1] == 13 && tJudge [1, 1, 1] == 14 && tJudge [2, 1, 1] == 15 &&
		     tJudge [0, 2, 1] == 22 && tJudge [1, 2, 1] == 23 && tJudge [2, 2, 1] == 24 &&
		     tJudge [0, 0, 2] == 1 && tJudge [1, 0, 2] == 2 && tJudge [2, 0, 2] == 3 &&
		     tJudge [0, 1, 2] == 10 && tJudge [1, 1, 2] == 11 && tJudge [2, 1, 2] == 12 &&
		     tJudge [0, 2, 2] == 19 && tJudge [1, 2, 2] == 20 && tJudge [2, 2, 2] == 21
		     ) ||
		    //左180度対象
		    (tJudge [0, 0, 0] == 9 && tJudge [1, 0, 0] == 6 && tJudge [2, 0, 0] == 3 &&
		     tJudge [0, 1, 0] == 18 && tJudge [1, 1, 0] == 15 && tJudge [2, 1, 0] == 12 &&
		     tJudge [0, 2, 0] == 27 && tJudge [1, 2, 0] == 24 && tJudge [2, 2, 0] == 21 &&
		     tJudge [0, 0, 1] == 8 && tJudge [1, 0, 1] == 5 && tJudge [2, 0, 1] == 2 &&
		     tJudge [0, 1, 1] == 17 && tJudge [1, 1, 1] == 14 && tJudge [2, 1, 1] == 11 &&
		     tJudge [0, 2, 1] == 26 && tJudge [1, 2, 1] == 23 && tJudge [2, 2, 1] == 20 &&
		     tJudge [0, 0, 2] == 7 && tJudge [1, 0, 2] == 4 && tJudge [2, 0, 2] == 1 &&
		     tJudge [0, 1, 2] == 16 && tJudge [1, 1, 2] == 13 && tJudge [2, 1, 2] == 10 &&
		     tJudge [0, 2, 2] == 25 && tJudge [1, 2, 2] == 22 && tJudge [2, 2, 2] == 19
		     ) ||
		    
		    //Z-X面カッコ対象
		    (tJudge [0, 0, 0] == 3 && tJudge [1, 0, 0] == 2 && tJudge [2, 0, 0] == 1 &&
		     tJudge [0, 1, 0] == 12 && tJudge [1, 1, 0] == 11 && tJudge [2, 1, 0] == 10 &&
		     tJudge [0, 2, 0] == 21 && tJudge [1, 2, 0] == 20 && tJudge [2, 2, 0] == 19 &&
		     tJudge [0, 0, 1] == 6 && tJudge [1, 0, 1] == 5 && tJudge [2, 0, 1] == 4 &&
		     tJudge [0, 1, 1] == 15 && tJudge [1, 1, 1] == 14 && tJudge [2, 1, 1] == 13 &&
		     tJudge [0, 2, 1] == 24 && tJudge [1, 2, 1] == 23 && tJudge [2, 2, 1] == 22 &&
		     tJudge [0, 0, 2] == 9 && tJudge [1, 0, 2] == 8 && tJudge [2, 0, 2] == 7 &&
		     tJudge [0, 1, 2] == 18 && tJudge [1, 1, 2] == 17 && tJudge [2, 1, 2] == 16 &&
		     tJudge [0, 2, 2] == 27 && tJudge [1, 2, 2] == 26 && tJudge [2, 2, 2] == 25 
		     ) ||
		    (tJudge [0, 0, 0] == 1 && tJudge [1, 0, 0] == 4 && tJudge [2, 0, 0] == 7 &&
		     tJudge [0, 1, 0] == 10 && tJudge [1, 1, 0] == 13 && tJudge [2, 1, 0] == 16 &&
		     tJudge [0, 2, 0] == 19 && tJudge [1, 2, 0] == 22 && tJudge [2, 2, 0] == 25 &&
		     tJudge [0, 0, 1] == 2 && tJudge [1, 0, 1] == 5 && tJudge [2, 0, 1] == 8 &&
		     tJudge [0, 1, 1] == 11 && tJudge [1, 1, 1] == 14 && tJudge [2, 1, 1] == 17 &&
		     tJudge [0, 2, 1] == 20 && tJudge [1, 2, 1] == 23 && tJudge [2, 2, 1] == 26 &&
		     tJudge [0, 0, 2] == 3 && tJudge [1, 0, 2] == 6 && tJudge [2, 0, 2] == 9 &&
		     tJudge [0, 1, 2] == 12 && tJudge [1, 1, 2] == 15 && tJudge [2, 1, 2] == 18 &&
		     tJudge [0, 2, 2] == 21 && tJudge [1, 2, 2] == 24 && tJudge [2, 2, 2] == 27 
		     )) {
			
			//クリア
			rtnVal = true;
		}
		
		return rtnVal;
		
	}
	
	/// <summary>
	/// Vetoes a shuffle candidate against the previous turn. It rejects the exact reverse, which
	/// would undo the previous turn, and it rejects the same-sign turns of the other two layers on
	/// that axis. Repeating the previous pattern is accepted. For example, after A the candidates
	/// B, C and E are rejected, while A or G pass.
	/// </summary>
	private bool shuffleJudgement(ePattern before,ePattern after){
		bool rtnVal = false;
		
		
		switch (before) {
		case ePattern.ePattern_A:
			if (after != ePattern.ePattern_B && after != ePattern.ePattern_C && after != ePattern.ePattern_E) {
				rtnVal = true;
			}
			break;
		case ePattern.ePattern_B:
			if (after != ePattern.ePattern_A && after != ePattern.ePattern_D && after != ePattern.ePattern_F) {
				rtnVal = true;
			}
			break;
		case ePattern.ePattern_C:
			if (after != ePattern.ePattern_D && after != ePattern.ePattern_A && after != ePattern.ePattern_E) {
				rtnVal = true;
			}
			break;
		case ePattern.ePattern_D:
			if (after != ePattern.ePattern_C && after != ePattern.ePattern_B && after != ePattern.ePattern_F) {
				rtnVal = true;
			}
			break;
		case ePattern.ePattern_E:
			if (after != ePattern.ePattern_F && after != ePattern.ePattern_A && after != ePattern.ePattern_C) {
				rtnVal = true;
			}
			break;
		case ePattern.ePattern_F:
			if (after != ePattern.ePattern_E && after != ePattern.ePattern_B && after != ePattern.ePattern_D) {
				rtnVal = true;
			}
			break;
		case ePattern.ePattern_G:
			if (after != ePattern.ePattern_H && after != ePattern.ePattern_I && after != ePattern.ePattern_K) {
				rtnVal = true;
			}
			break;
		case ePattern.ePattern_H:
			if (after != ePattern.ePattern_G && after != ePattern.ePattern_J && after != ePattern.ePattern_L) {
				rtnVal = true;
			}
			break;
		case ePattern.ePattern_I:
			if (after != ePattern.ePattern_J && after != ePattern.ePattern_G && after != ePattern.ePattern_K) {
				rtnVal = true;
			}
			break;
		case ePattern.ePattern_J:
			if (after != ePattern.ePattern_I && after != ePattern.ePattern_H && after != ePattern.ePattern_L) {
				rtnVal = true;
			}
			break;
		case ePattern.ePattern_K:
			if (after != ePattern.ePattern_L && after != ePattern.ePattern_G && after != ePattern.ePattern_I) {
				rtnVal = true;
			}
			break;
		case ePattern.ePattern_L:
			if (after != ePattern.ePattern_K && after != ePattern.ePattern_H && after != ePattern.ePattern_J) {
				rtnVal = true;
			}
			break;
		case ePattern.ePattern_M:
			if (after != ePattern.ePattern_N && after != ePattern.ePattern_O && after != ePattern.ePattern_Q) {
				rtnVal = true;
			}
			break;
		case ePattern.ePattern_N:
			if (after != ePattern.ePattern_M && after != ePattern.ePattern_P && after != ePattern.ePattern_R) {
				rtnVal = true;
			}
			break;
		case ePattern.ePattern_O:
			if (after != ePattern.ePattern_P && after != ePattern.ePattern_M && after != ePattern.ePattern_Q) {
				rtnVal = true;
			}
			break;
		case ePattern.ePattern_P:
			if (after != ePattern.ePattern_O && after != ePattern.ePattern_N && after != ePattern.ePattern_R) {
				rtnVal = true;
			}
			break;
		case ePattern.ePattern_Q:
			if (after != ePattern.ePattern_R && after != ePattern.ePattern_M && after != ePattern.ePattern_O) {
				rtnVal = true;
			}
			break;
		case ePattern.ePattern_R:
			if (after != ePattern.ePattern_Q && after != ePattern.ePattern_N && after != ePattern.ePattern_P) {
				rtnVal = true;
			}
			break;
		// NONE, which prevPattern holds only before the first shuffle turn since Start, reaches
		// this default and allows any candidate.
		default:
			rtnVal = true;
			break;
		}
		
		return rtnVal;
		
	}
	
	/// <summary>
	/// Returns the puzzle to solved. It re-finds the 27 tagged objects into their home slots,
	/// rewrites the solved numbering, places each object at the world position equal to its slot
	/// and clears its rotation. It also drops any turn in progress, zeroes the clock and reloads
	/// the saved shuffle count. updateOK, touchId and prevPattern keep their values.
	/// </summary>
	private void reset(){
		// The lookup is repeated because turns have changed which object each slot names. The tags
		// give each object's fixed home slot.
		tCubes[0, 0, 0] = GameObject.FindGameObjectWithTag ("Cube1");
		tCubes[1, 0, 0] = GameObject.FindGameObjectWithTag ("Cube2");
		tCubes[2, 0, 0] = GameObject.FindGameObjectWithTag ("Cube3");
		tCubes[0, 1, 0] = GameObject.FindGameObjectWithTag ("Cube4");
		tCubes[1, 1, 0] = GameObject.FindGameObjectWithTag ("Cube5");
		tCubes[2, 1, 0] = GameObject.FindGameObjectWithTag ("Cube6");
		tCubes[0, 2, 0] = GameObject.FindGameObjectWithTag ("Cube7");
		tCubes[1, 2, 0] = GameObject.FindGameObjectWithTag ("Cube8");
		tCubes[2, 2, 0] = GameObject.FindGameObjectWithTag ("Cube9");
		tCubes[0, 0, 1] = GameObject.FindGameObjectWithTag ("Cube10");
		tCubes[1, 0, 1] = GameObject.FindGameObjectWithTag ("Cube11");
		tCubes[2, 0, 1] = GameObject.FindGameObjectWithTag ("Cube12");
		tCubes[0, 1, 1] = GameObject.FindGameObjectWithTag ("Cube13");
		tCubes[1, 1, 1] = GameObject.FindGameObjectWithTag ("Cube14");
		tCubes[2, 1, 1] = GameObject.FindGameObjectWithTag ("Cube15");
		tCubes[0, 2, 1] = GameObject.FindGameObjectWithTag ("Cube16");
		tCubes[1, 2, 1] = GameObject.FindGameObjectWithTag ("Cube17");
		tCubes[2, 2, 1] = GameObject.FindGameObjectWithTag ("Cube18");
		tCubes[0, 0, 2] = GameObject.FindGameObjectWithTag ("Cube19");
		tCubes[1, 0, 2] = GameObject.FindGameObjectWithTag ("Cube20");
		tCubes[2, 0, 2] = GameObject.FindGameObjectWithTag ("Cube21");
		tCubes[0, 1, 2] = GameObject.FindGameObjectWithTag ("Cube22");
		tCubes[1, 1, 2] = GameObject.FindGameObjectWithTag ("Cube23");
		tCubes[2, 1, 2] = GameObject.FindGameObjectWithTag ("Cube24");
		tCubes[0, 2, 2] = GameObject.FindGameObjectWithTag ("Cube25");
		tCubes[1, 2, 2] = GameObject.FindGameObjectWithTag ("Cube26");
		tCubes[2, 2, 2] = GameObject.FindGameObjectWithTag ("Cube27");
		
		tJudge[0, 0, 0] = 1;
		tJudge[1, 0, 0] = 2;
		tJudge[2, 0, 0] = 3;
		tJudge[0, 1, 0] = 4;
		tJudge[1, 1, 0] = 5;
		tJudge[2, 1, 0] = 6;
		tJudge[0, 2, 0] = 7;
		tJudge[1, 2, 0] = 8;
		tJudge[2, 2, 0] = 9;
		tJudge[0, 0, 1] = 10;
		tJudge[1, 0, 1] = 11;
		tJudge[2, 0, 1] = 12;
		tJudge[0, 1, 1] = 13;
		tJudge[1, 1, 1] = 14;
		tJudge[2, 1, 1] = 15;
		tJudge[0, 2, 1] = 16;
		tJudge[1, 2, 1] = 17;
		tJudge[2, 2, 1] = 18;
		tJudge[0, 0, 2] = 19;
		tJudge[1, 0, 2] = 20;
		tJudge[2, 0, 2] = 21;
		tJudge[0, 1, 2] = 22;
		tJudge[1, 1, 2] = 23;
		tJudge[2, 1, 2] = 24;
		tJudge[0, 2, 2] = 25;
		tJudge[1, 2, 2] = 26;
		tJudge[2, 2, 2] = 27;
		
		// Slot indices become world positions. The outer faces that getPattern tests, at -0.5 and
		// 2.5, sit half a unit beyond these centres.
		tCubes [0, 0, 0].transform.position = new Vector3 (0, 0, 0);
		tCubes [1, 0, 0].transform.position = new Vector3 (1, 0, 0);
		tCubes [2, 0, 0].transform.position = new Vector3 (2, 0, 0);
		tCubes [0, 1, 0].transform.position = new Vector3 (0, 1, 0);
		tCubes [1, 1, 0].transform.position = new Vector3 (1, 1, 0);
		tCubes [2, 1, 0].transform.position = new Vector3 (2, 1, 0);
		tCubes [0, 2, 0].transform.position = new Vector3 (0, 2, 0);
		tCubes [1, 2, 0].transform.position = new Vector3 (1, 2, 0);
		tCubes [2, 2, 0].transform.position = new Vector3 (2, 2, 0);
		tCubes [0, 0, 1].transform.position = new Vector3 (0, 0, 1);
		tCubes [1, 0, 1].transform.position = new Vector3 (1, 0, 1);
		tCubes [2, 0, 1].transform.position = new Vector3 (2, 0, 1);
		tCubes [0, 1, 1].transform.position = new Vector3 (0, 1, 1);
		tCubes [1, 1, 1].transform.position = new Vector3 (1, 1, 1);
		tCubes [2, 1, 1].transform.position = new Vector3 (2, 1, 1);
		tCubes [0, 2, 1].transform.position = new Vector3 (0, 2, 1);
		tCubes [1, 2, 1].transform.position = new Vector3 (1, 2, 1);
		tCubes [2, 2, 1].transform.position = new Vector3 (2, 2, 1);
		tCubes [0, 0, 2].transform.position = new Vector3 (0, 0, 2);
		tCubes [1, 0, 2].transform.position = new Vector3 (1, 0, 2);
		tCubes [2, 0, 2].transform.position = new Vector3 (2, 0, 2);
		tCubes [0, 1, 2].transform.position = new Vector3 (0, 1, 2);
		tCubes [1, 1, 2].transform.position = new Vector3 (1, 1, 2);
		tCubes [2, 1, 2].transform.position = new Vector3 (2, 1, 2);
		tCubes [0, 2, 2].transform.position = new Vector3 (0, 2, 2);
		tCubes [1, 2, 2].transform.position = new Vector3 (1, 2, 2);
		tCubes [2, 2, 2].transform.position = new Vector3 (2, 2, 2);
		
		// Setting the identity rotation undoes the orientation each object picked up from
		// RotateAround during play.
		tCubes [0, 0, 0].transform.rotation = Quaternion.Euler (0, 0, 0);
		tCubes [1, 0, 0].transform.rotation = Quaternion.Euler (0, 0, 0);
		tCubes [2, 0, 0].transform.rotation = Quaternion.Euler (0, 0, 0);
		tCubes [0, 1, 0].transform.rotation = Quaternion.Euler (0, 0, 0);
		tCubes [1, 1, 0].transform.rotation = Quaternion.Euler (0, 0, 0);
		tCubes [2, 1, 0].transform.rotation = Quaternion.Euler (0, 0, 0);
		tCubes [0, 2, 0].transform.rotation = Quaternion.Euler (0, 0, 0);
		tCubes [1, 2, 0].transform.rotation = Quaternion.Euler (0, 0, 0);
		tCubes [2, 2, 0].transform.rotation = Quaternion.Euler (0, 0, 0);
		tCubes [0, 0, 1].transform.rotation = Quaternion.Euler (0, 0, 0);
		tCubes [1, 0, 1].transform.rotation = Quaternion.Euler (0, 0, 0);
		tCubes [2, 0, 1].transform.rotation = Quaternion.Euler (0, 0, 0);
		tCubes [0, 1, 1].transform.rotation = Quaternion.Euler (0, 0, 0);
		tCubes [1, 1, 1].transform.rotation = Quaternion.Euler (0, 0, 0);
		tCubes [2, 1, 1].transform.rotation = Quaternion.Euler (0, 0, 0);
		tCubes [0, 2, 1].transform.rotation = Quaternion.Euler (0, 0, 0);
		tCubes [1, 2, 1].transform.rotation = Quaternion.Euler (0, 0, 0);
		tCubes [2, 2, 1].transform.rotation = Quaternion.Euler (0, 0, 0);
		tCubes [0, 0, 2].transform.rotation = Quaternion.Euler (0, 0, 0);
		tCubes [1, 0, 2].transform.rotation = Quaternion.Euler (0, 0, 0);
		tCubes [2, 0, 2].transform.rotation = Quaternion.Euler (0, 0, 0);
		tCubes [0, 1, 2].transform.rotation = Quaternion.Euler (0, 0, 0);
		tCubes [1, 1, 2].transform.rotation = Quaternion.Euler (0, 0, 0);
		tCubes [2, 1, 2].transform.rotation = Quaternion.Euler (0, 0, 0);
		tCubes [0, 2, 2].transform.rotation = Quaternion.Euler (0, 0, 0);
		tCubes [1, 2, 2].transform.rotation = Quaternion.Euler (0, 0, 0);
		tCubes [2, 2, 2].transform.rotation = Quaternion.Euler (0, 0, 0);

		// Clearing rotating and angle drops a turn that Give Up interrupted, so the next game
		// starts with no half-finished turn pending.
		rotating = false;
		angle = 0;
		elapsedTime = 0f;
		getDifficulty();
	}
	
	/// <summary>
	/// The single place where the state changes. Copying the old state first lets the give-up
	/// dialog return to either Running or Stopped.
	/// </summary>
	private void setState(eState pState){

		prevState = state;
		state = pState;
		
	}

	/// <summary>
	/// Saves the just-finished time into the five PlayerPrefs slots "0_0000" to "4_0000". GetFloat
	/// returns 0 for a missing key, so 0 marks an empty slot. The first empty slot takes the time.
	/// If no slot is empty, the slowest stored time is replaced, but only when the new time is
	/// strictly faster. For example, slots 30, 45, 20, 60, 50 and a time of 40 replace the 60 in
	/// slot 3; a time of 60 or more changes nothing.
	/// </summary>
	private void setRanking(){
		short i;
		short insertTarget = 0;
		float minValue = 0.0f;

		//ランキングに登録可能かどうかをチェック
		//最もタイムの遅いレコードを削除対象とする
		for (i = 0; i < RANK_NUM; i++) {
			float result = PlayerPrefs.GetFloat (i.ToString () + "_0000");
			if(result == 0){
				insertTarget = i;
				break;
			}

			if(minValue < result){
				insertTarget = i;
				minValue = result;
			}
		}

		//空データがある状態だったら、空のレコードに保存
		//最遅タイムより速ければ削除＋保存処理
		if (i < RANK_NUM) {
			PlayerPrefs.SetFloat (insertTarget.ToString () + "_0000", elapsedTime);
		} else if (elapsedTime < minValue) {
			PlayerPrefs.DeleteKey (insertTarget.ToString () + "_0000");
			PlayerPrefs.SetFloat (insertTarget.ToString () + "_0000", elapsedTime);
		}



	}


	/// <summary>
	/// Builds the score-screen text. It clears all five strings, reads every slot, sorts the times
	/// in ascending order and skips zeros, so empty slots, which sort first, never use up a rank.
	/// For example, slots 0, 45, 0, 30, 60 sort to 0, 0, 30, 45, 60 and fill ranks 1–3 with
	/// 00:00:30:00, 00:00:45:00 and 00:01:00:00, leaving ranks 4 and 5 null.
	/// </summary>
	private void getRanking(){

		rank1st = null;
		rank2nd = null;
		rank3rd = null;
		rank4th = null;
		rank5th = null;

		float[] result = new float[RANK_NUM];
		for (short i = 0; i < RANK_NUM; i++) {
			result[i] = PlayerPrefs.GetFloat (i.ToString () + "_0000");
		}

		System.Array.Sort (result);

		short rankIndex = 0;
		for (short i = 0; i < RANK_NUM; i++) {
		
			if( result[i] == 0){
				continue;
			}
			// Uses the same hours:minutes:seconds:hundredths layout as the live clock in OnGUI.
			string resultStr = string.Format("{0:00}:{1:00}:{2:00}:{3:00}", Mathf.Floor(result[i]/3600),Mathf.Floor(result[i]/60 % 60),Mathf.Floor(result[i] % 60),Mathf.Floor(result[i] % 1 * 100));
			// rankIndex counts only non-zero times, so with five slots it never goes past 4.
			if(rankIndex == 0){
				rank1st  = resultStr;
			}else if(rankIndex == 1){
				rank2nd = resultStr;
			}else if(rankIndex == 2){
				rank3rd = resultStr;
			}else if(rankIndex == 3){
				rank4th = resultStr;
			}else if(rankIndex == 4){
				rank5th = resultStr;
			}else{
				rank5th = resultStr;
			}

			rankIndex++;
		}
	}

	/// <summary>
	/// Stores the slider value under the key "Difficulty". Its only caller is the score-screen
	/// button that returns to the title.
	/// </summary>
	private void setDifficulty(){
		PlayerPrefs.SetInt ("Difficulty", difficultyValue);
	}

	/// <summary>
	/// Loads the shuffle count. GetInt returns 0 when the key was never saved, and 0 is mapped to
	/// 9, so a game with no saved count shuffles nine turns.
	/// </summary>
	private void getDifficulty(){
		difficultyValue = PlayerPrefs.GetInt ("Difficulty");
		if (difficultyValue == 0) {
			difficultyValue = 9;
		}
	}
}
