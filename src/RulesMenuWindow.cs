/*
 * Shows the game rules as one tall draggable GUI window that the player scrolls by dragging it up
 * and down. OnGUI sets the skin and calls GUI.Window on every GUI event, and windowRegole is the
 * callback that draws the window's contents. windowRegole lays out an intro text and sixteen
 * picture-and-caption pairs in a window 7900 pixels tall. It then locks the window's x position
 * and eases y back whenever the window is dragged past its top or bottom limit. Awake must fill
 * windowRect before the first OnGUI call.
 */
using UnityEngine;

public class RulesMenuWindow : MonoBehaviour
{
	public		GUISkin Regole;
	/// <summary>
	/// Reg01 to Reg16 are drawn in numeric order, each directly above the caption that describes
	/// it.
	/// </summary>
	public Texture Reg01;
	public Texture Reg02;
	public Texture Reg03;
	public Texture Reg04;
	public Texture Reg05;
	public Texture Reg06;
	public Texture Reg07;
	public Texture Reg08;
	public Texture Reg09;
	public Texture Reg10;
	public Texture Reg11;
	public Texture Reg12;
	public Texture Reg13;
	public Texture Reg14;
	public Texture Reg15;
	public Texture Reg16;
	/// <summary>
	/// Holds the window's position between GUI calls; only y changes, through dragging and the
	/// limit corrections in windowRegole.
	/// </summary>
	Rect windowRect;

	// Screen is read in Awake: a field initializer may run off the main thread while the scene loads.
	void Awake ()
	{
		// Screen.width-Screen.width+40 is just 40 and the y works out to 110, so the window starts
		// 40 pixels in from the left edge and 110 down from the top. A width of Screen.width-80
		// leaves a 40-pixel margin on each side; on a 1080-wide screen the window is 1000 wide.
		// The height is a fixed 7900.
		windowRect = new Rect(Screen.width-Screen.width +40 , Screen.height-Screen.height + 110, Screen.width - 80,7900);
	}
	
	void OnGUI () 
	{
		GUI.skin = Regole;
		// Window id 3 names this window for GUI. The returned rect is stored back so a drag
		// persists to the next call; without that assignment the window would snap back to its old
		// position.
		windowRect = GUI.Window (3, windowRect, windowRegole, "");
	}
	void windowRegole(int id)
	{
		// Leaves 40 blank pixels above the intro text.
		GUILayout.Space( 40 );
		GUI.skin = Regole;
		
		
		// The outer group wraps all entries and is closed by the last EndVertical; each inner
		// Begin/End pair must match or the layout fails.
		GUILayout.BeginVertical();
		GUILayout.BeginVertical();
		
		// Caption heights follow their line counts: 510 for these six lines, and 250, 300 or 400
		// for two, three or four lines below.
		GUILayout.Label("During the Great Flood, in a stormy night, \n the animals in the Ark were dispersed. \n Save their souls by leading them at Heaven's gate. \n Gather Stars and Bonus Points. \n Gain immunity to damage for a specific soul \n by saving 10 of that kind.", GUILayout.Width(Screen.width),GUILayout.Height(510));//RegoleText	
		GUILayout.EndVertical();
		// Separates the intro from the first picture-and-caption pair by 90 pixels.
		GUILayout.Space( 90 );	
		GUILayout.BeginVertical();
		GUILayout.Label(Reg01, GUILayout.Width(Screen.width),GUILayout.Height(150));//RegoleImage
		GUILayout.Label("Heaven's Gates: \n save souls helping them reach the Gates.", GUILayout.Width(Screen.width),GUILayout.Height(250));//RegoleText	
		GUILayout.EndVertical();
		GUILayout.BeginVertical();
		GUILayout.Label(Reg02, GUILayout.Width(Screen.width),GUILayout.Height(150));//RegoleImage
		GUILayout.Label("Bombs: \n Avoid them, if you touch them they explode \n causing the loss of 10 points.", GUILayout.Width(Screen.width),GUILayout.Height(300));//RegoleText
		GUILayout.EndVertical();
		GUILayout.BeginVertical();
		GUILayout.Label(Reg03, GUILayout.Width(Screen.width),GUILayout.Height(150));//RegoleImage
		GUILayout.Label("Bonus Stars: \n gather them, each one is worth 10 points.", GUILayout.Width(Screen.width),GUILayout.Height(250));//RegoleText
		GUILayout.EndVertical();
		GUILayout.BeginVertical();
		GUILayout.Label(Reg04, GUILayout.Width(Screen.width),GUILayout.Height(150));//RegoleImage
		GUILayout.Label("Static Clouds: \n touch and drag them to navigate the level.", GUILayout.Width(Screen.width),GUILayout.Height(250));//RegoleText
		GUILayout.EndVertical();
		GUILayout.BeginVertical();
		GUILayout.Label(Reg05, GUILayout.Width(Screen.width),GUILayout.Height(150));//RegoleImage
		GUILayout.Label("Horizontal Clouds: \n drag them to gather and move souls.", GUILayout.Width(Screen.width),GUILayout.Height(250));//RegoleText
		GUILayout.EndVertical();
		GUILayout.BeginVertical();
		GUILayout.Label(Reg06, GUILayout.Width(Screen.width),GUILayout.Height(150));//RegoleImage
		GUILayout.Label("Vertical Clouds: \n drag them to lift souls up and down.", GUILayout.Width(Screen.width),GUILayout.Height(250));//RegoleText
		GUILayout.EndVertical();
		GUILayout.BeginVertical();
		GUILayout.Label(Reg07, GUILayout.Width(Screen.width),GUILayout.Height(150));//RegoleImage
		GUILayout.Label("Air Stream: \n jump in to transport souls on their stream.", GUILayout.Width(Screen.width),GUILayout.Height(250));//RegoleText
		GUILayout.EndVertical();
		GUILayout.BeginVertical();
		GUILayout.Label(Reg08, GUILayout.Width(Screen.width),GUILayout.Height(150));//RegoleImage
		GUILayout.Label("Sticky Clouds: \n use these clouds to catch souls and \n then launch them with a double tap.", GUILayout.Width(Screen.width),GUILayout.Height(300));//RegoleText
		GUILayout.EndVertical();
		GUILayout.BeginVertical();
		GUILayout.Label(Reg09, GUILayout.Width(Screen.width),GUILayout.Height(150));//RegoleImage
		GUILayout.Label("Stormy Clouds: \n avoid them, when hit these clouds, \n remove some of the points you earned.", GUILayout.Width(Screen.width),GUILayout.Height(300));//RegoleText
		GUILayout.EndVertical();
		GUILayout.BeginVertical();
		GUILayout.Label(Reg10, GUILayout.Width(Screen.width),GUILayout.Height(150));//RegoleImage
		GUILayout.Label("Destructible Clouds: \n you can use them to push souls, but \n after a few hits these clouds are destroyed.", GUILayout.Width(Screen.width),GUILayout.Height(300));//RegoleText
		GUILayout.EndVertical();
		GUILayout.BeginVertical();
		GUILayout.Label(Reg11, GUILayout.Width(Screen.width),GUILayout.Height(150));//RegoleImage
		GUILayout.Label("Meteors: \n avoid them or you'll be strongly rebounced away.", GUILayout.Width(Screen.width),GUILayout.Height(250));//RegoleText
		GUILayout.EndVertical();
		GUILayout.BeginVertical();
		GUILayout.Label(Reg12, GUILayout.Width(Screen.width),GUILayout.Height(150));//RegoleImage
		GUILayout.Label("Lightnings: \n they show up in a specific time cycle, \n avoid them or lose points.", GUILayout.Width(Screen.width),GUILayout.Height(300));//RegoleText
		GUILayout.EndVertical();
		GUILayout.BeginVertical();
		GUILayout.Label(Reg13, GUILayout.Width(Screen.width),GUILayout.Height(150));//RegoleImage
		GUILayout.Label("Flame Streams: \n they show up in a specific time cycle, \n avoid them or lose many points.", GUILayout.Width(Screen.width),GUILayout.Height(300));//RegoleText
		GUILayout.EndVertical();
		GUILayout.BeginVertical();
		GUILayout.Label(Reg14, GUILayout.Width(Screen.width),GUILayout.Height(150));//RegoleImage
		GUILayout.Label("Ice Streams:  \n the can freeze and weighten souls \n temporarily, but they also grant immunity \n form Flame Streams.", GUILayout.Width(Screen.width),GUILayout.Height(400));//RegoleText
		GUILayout.EndVertical();
		GUILayout.BeginVertical();
		GUILayout.Label(Reg15, GUILayout.Width(Screen.width),GUILayout.Height(150));//RegoleImage
		GUILayout.Label("Shrinker: \n shrinks the soul size, making it possible \n to enter small gaps.", GUILayout.Width(Screen.width),GUILayout.Height(300));//RegoleText
		GUILayout.EndVertical();
		GUILayout.BeginVertical();
		GUILayout.Label(Reg16, GUILayout.Width(Screen.width),GUILayout.Height(150));//RegoleImage
		GUILayout.Label("Normalizer: \n passing on a Normalizer, a shrinked soul \n can regain its original size.", GUILayout.Width(Screen.width),GUILayout.Height(300));//RegoleText
		GUILayout.EndVertical();
		GUILayout.EndVertical();
		// speed is a local that restarts at 5 on every callback, so each correction below moves
		// the window 5 pixels per call; the increments do not carry over to the next call.
		int speed = 5;
		// The drag area is in window-local coordinates and covers the whole window, so pressing
		// anywhere on the content drags it.
		GUI.DragWindow (new Rect (0, 0, Screen.width - 80, 7900));
		// Forces x back to 40 after the drag, so only vertical dragging has any effect.
		windowRect.x = Screen.width-Screen.width +40;
		// Window dragged below its start, e.g. y=130, is pulled up toward 110: 130 becomes 125 on
		// this call.
		if (windowRect.y > Screen.height-Screen.height + 110)
		{
			windowRect.y -= 1*speed;
			speed++;
		}
		// The window's bottom edge is y+7900, so this fires when the bottom is more than 15 pixels
		// above the screen's bottom. With Screen.height 1080 the limit is -6835, and y=-6900
		// becomes -6895.
		if (windowRect.y < Screen.height-7915)
		{
			windowRect.y += 1*speed;
			speed++;
		}
	}
}
