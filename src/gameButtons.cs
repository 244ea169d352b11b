/*
 * Drives a grid of sound pads where each named scene object carries an AudioSource, a UISprite and
 * a UIButton, and every method finds its object by name with GameObject.Find on each call. The
 * drum, rhythm and leads methods toggle playback and swap the pad between a base sprite and a lit
 * sprite. The three FX methods only start playback and light their pad. Update then polls the FX
 * objects every frame and restores their base sprite once the clip has stopped, so FX pads unlight
 * themselves while the other pads change only when called again.
 */
using UnityEngine;

/// <summary>
/// Holds no fields; each pad's on or off state lives only in its AudioSource's isPlaying flag and
/// the sprite shown.
/// </summary>
public class gameButtons : MonoBehaviour
{
	/// <summary>
	/// Nothing is cached here, so each pad object is resolved by name only at the moment a method
	/// needs it.
	/// </summary>
	void Start ()
	{
	
	}
	
	/// <summary>
	/// Checks only FX1, FX2 and FX3, once per frame. Any of them whose clip is not playing is set
	/// to button_4, including one that was never started, so these pads show button_4 from the
	/// first frame. GameObject.Find returns null for a missing or inactive object and the chained
	/// GetComponent call would then throw, so all three must exist and be active while this runs.
	/// </summary>
	void Update ()
	{
		if(!GameObject.Find ("FX1").GetComponent<AudioSource>().audio.isPlaying){
			// The button's normalSprite is set as well as the sprite so that the button's normal
			// state uses the same image and does not swap the previous one back.
			GameObject.Find ("FX1").GetComponent<UISprite>().spriteName = "button_4";
			GameObject.Find ("FX1").GetComponent<UIButton>().normalSprite = "button_4";
		}
		if(!GameObject.Find ("FX2").GetComponent<AudioSource>().audio.isPlaying){
			GameObject.Find ("FX2").GetComponent<UISprite>().spriteName = "button_4";
			GameObject.Find ("FX2").GetComponent<UIButton>().normalSprite = "button_4";		
		}
		if(!GameObject.Find ("FX3").GetComponent<AudioSource>().audio.isPlaying){
			GameObject.Find ("FX3").GetComponent<UISprite>().spriteName = "button_4";			
			GameObject.Find ("FX3").GetComponent<UIButton>().normalSprite = "button_4";
		}
	}

	/// <summary>
	/// Toggles the Drum1 pad. With the clip idle, the first call takes the else branch, plays it
	/// and shows button_1(2); the next call sees isPlaying true, stops it and restores button_1. If
	/// the clip ends on its own, the lit sprite stays until another call, because Update does not
	/// watch this object.
	/// </summary>
	public void drum1(){
		if(GameObject.Find ("Drum1").GetComponent<AudioSource>().audio.isPlaying){
			GameObject.Find ("Drum1").GetComponent<AudioSource>().audio.Stop();
			GameObject.Find ("Drum1").GetComponent<UISprite>().spriteName="button_1";	
			GameObject.Find ("Drum1").GetComponent<UIButton>().normalSprite="button_1";	
		}
		else{
			// After Stop or a natural end, Play starts the clip again from its beginning.
			GameObject.Find ("Drum1").GetComponent<AudioSource>().audio.Play();
			GameObject.Find ("Drum1").GetComponent<UISprite>().spriteName="button_1(2)";	
			GameObject.Find ("Drum1").GetComponent<UIButton>().normalSprite="button_1(2)";	
		}		
	}

	/// <summary>
	/// Same toggle as drum1, applied to the object named Drum2 with the button_1 sprite pair.
	/// </summary>
	public void drum2(){
		if(GameObject.Find ("Drum2").GetComponent<AudioSource>().audio.isPlaying){
			GameObject.Find ("Drum2").GetComponent<AudioSource>().audio.Stop();
			GameObject.Find ("Drum2").GetComponent<UISprite>().spriteName="button_1";	
			GameObject.Find ("Drum2").GetComponent<UIButton>().normalSprite="button_1";	
		}
		else{
			GameObject.Find ("Drum2").GetComponent<AudioSource>().audio.Play();
			GameObject.Find ("Drum2").GetComponent<UISprite>().spriteName="button_1(2)";	
			GameObject.Find ("Drum2").GetComponent<UIButton>().normalSprite="button_1(2)";	
		}
	}

	/// <summary>
	/// Same toggle as drum1, applied to the object named Drum3 with the button_1 sprite pair.
	/// </summary>
	public void drum3(){
		if(GameObject.Find ("Drum3").GetComponent<AudioSource>().audio.isPlaying){
			GameObject.Find ("Drum3").GetComponent<AudioSource>().audio.Stop();
			GameObject.Find ("Drum3").GetComponent<UISprite>().spriteName="button_1";	
			GameObject.Find ("Drum3").GetComponent<UIButton>().normalSprite="button_1";	
		}
		else{
			GameObject.Find ("Drum3").GetComponent<AudioSource>().audio.Play();
			GameObject.Find ("Drum3").GetComponent<UISprite>().spriteName="button_1(2)";	
			GameObject.Find ("Drum3").GetComponent<UIButton>().normalSprite="button_1(2)";	
		}
	}

	/// <summary>
	/// Rhythm pads follow the drum toggle but use button_2 and button_2(2), so they can look
	/// different from the drum pads.
	/// </summary>
	public void rhythm1(){
		if(GameObject.Find ("Rhythm1").GetComponent<AudioSource>().audio.isPlaying){
			GameObject.Find ("Rhythm1").GetComponent<AudioSource>().audio.Stop();
			GameObject.Find ("Rhythm1").GetComponent<UISprite>().spriteName="button_2";	
			GameObject.Find ("Rhythm1").GetComponent<UIButton>().normalSprite="button_2";	
		}
		else{
			GameObject.Find ("Rhythm1").GetComponent<AudioSource>().audio.Play();
			GameObject.Find ("Rhythm1").GetComponent<UISprite>().spriteName="button_2(2)";	
			GameObject.Find ("Rhythm1").GetComponent<UIButton>().normalSprite="button_2(2)";	
		}		
	}

	/// <summary>
	/// Same toggle as rhythm1 for the object named Rhythm2.
	/// </summary>
	public void rhythm2(){
		if(GameObject.Find ("Rhythm2").GetComponent<AudioSource>().audio.isPlaying){
			GameObject.Find ("Rhythm2").GetComponent<AudioSource>().audio.Stop();
			GameObject.Find ("Rhythm2").GetComponent<UISprite>().spriteName="button_2";	
			GameObject.Find ("Rhythm2").GetComponent<UIButton>().normalSprite="button_2";	
		}
		else{
			GameObject.Find ("Rhythm2").GetComponent<AudioSource>().audio.Play();
			GameObject.Find ("Rhythm2").GetComponent<UISprite>().spriteName="button_2(2)";	
			GameObject.Find ("Rhythm2").GetComponent<UIButton>().normalSprite="button_2(2)";	
		}
	}

	/// <summary>
	/// Same toggle as rhythm1 for the object named Rhythm3.
	/// </summary>
	public void rhythm3(){
		if(GameObject.Find ("Rhythm3").GetComponent<AudioSource>().audio.isPlaying){
			GameObject.Find ("Rhythm3").GetComponent<AudioSource>().audio.Stop();
			GameObject.Find ("Rhythm3").GetComponent<UISprite>().spriteName="button_2";	
			GameObject.Find ("Rhythm3").GetComponent<UIButton>().normalSprite="button_2";	
		}
		else{
			GameObject.Find ("Rhythm3").GetComponent<AudioSource>().audio.Play();
			GameObject.Find ("Rhythm3").GetComponent<UISprite>().spriteName="button_2(2)";	
			GameObject.Find ("Rhythm3").GetComponent<UIButton>().normalSprite="button_2(2)";	
		}
	}

	/// <summary>
	/// Same toggle as rhythm1 for the object named Rhythm4.
	/// </summary>
	public void rhythm4(){
		if(GameObject.Find ("Rhythm4").GetComponent<AudioSource>().audio.isPlaying){
			GameObject.Find ("Rhythm4").GetComponent<AudioSource>().audio.Stop();
			GameObject.Find ("Rhythm4").GetComponent<UISprite>().spriteName="button_2";	
			GameObject.Find ("Rhythm4").GetComponent<UIButton>().normalSprite="button_2";	
		}
		else{
			GameObject.Find ("Rhythm4").GetComponent<AudioSource>().audio.Play();
			GameObject.Find ("Rhythm4").GetComponent<UISprite>().spriteName="button_2(2)";	
			GameObject.Find ("Rhythm4").GetComponent<UIButton>().normalSprite="button_2(2)";	
		}
	}

	/// <summary>
	/// Same toggle as rhythm1 for the object named Rhythm5.
	/// </summary>
	public void rhythm5(){
		if(GameObject.Find ("Rhythm5").GetComponent<AudioSource>().audio.isPlaying){
			GameObject.Find ("Rhythm5").GetComponent<AudioSource>().audio.Stop();
			GameObject.Find ("Rhythm5").GetComponent<UISprite>().spriteName="button_2";	
			GameObject.Find ("Rhythm5").GetComponent<UIButton>().normalSprite="button_2";	
		}
		else{
			GameObject.Find ("Rhythm5").GetComponent<AudioSource>().audio.Play();
			GameObject.Find ("Rhythm5").GetComponent<UISprite>().spriteName="button_2(2)";	
			GameObject.Find ("Rhythm5").GetComponent<UIButton>().normalSprite="button_2(2)";	
		}
	}

	/// <summary>
	/// Same toggle as rhythm1 for the object named Rhythm6.
	/// </summary>
	public void rhythm6(){
		if(GameObject.Find ("Rhythm6").GetComponent<AudioSource>().audio.isPlaying){
			GameObject.Find ("Rhythm6").GetComponent<AudioSource>().audio.Stop();
			GameObject.Find ("Rhythm6").GetComponent<UISprite>().spriteName="button_2";	
			GameObject.Find ("Rhythm6").GetComponent<UIButton>().normalSprite="button_2";	
		}
		else{
			GameObject.Find ("Rhythm6").GetComponent<AudioSource>().audio.Play();
			GameObject.Find ("Rhythm6").GetComponent<UISprite>().spriteName="button_2(2)";	
			GameObject.Find ("Rhythm6").GetComponent<UIButton>().normalSprite="button_2(2)";	
		}
	}

	/// <summary>
	/// Lead pads use button_3 when idle and button_3(3) when playing. The lit name has a different
	/// suffix from the other groups, so the atlas must hold a sprite with exactly that name.
	/// </summary>
	public void leads1(){
		if(GameObject.Find ("Leads1").GetComponent<AudioSource>().audio.isPlaying){
			GameObject.Find ("Leads1").GetComponent<AudioSource>().audio.Stop();
			GameObject.Find ("Leads1").GetComponent<UISprite>().spriteName="button_3";	
			GameObject.Find ("Leads1").GetComponent<UIButton>().normalSprite="button_3";	
		}
		else{
			GameObject.Find ("Leads1").GetComponent<AudioSource>().audio.Play();
			GameObject.Find ("Leads1").GetComponent<UISprite>().spriteName="button_3(3)";	
			GameObject.Find ("Leads1").GetComponent<UIButton>().normalSprite="button_3(3)";	
		}		
	}

	/// <summary>
	/// Same toggle as leads1 for the object named Leads2.
	/// </summary>
	public void leads2(){
		if(GameObject.Find ("Leads2").GetComponent<AudioSource>().audio.isPlaying){
			GameObject.Find ("Leads2").GetComponent<AudioSource>().audio.Stop();
			GameObject.Find ("Leads2").GetComponent<UISprite>().spriteName="button_3";	
			GameObject.Find ("Leads2").GetComponent<UIButton>().normalSprite="button_3";	
		}
		else{
			GameObject.Find ("Leads2").GetComponent<AudioSource>().audio.Play();
			GameObject.Find ("Leads2").GetComponent<UISprite>().spriteName="button_3(3)";	
			GameObject.Find ("Leads2").GetComponent<UIButton>().normalSprite="button_3(3)";	
		}
	}

	/// <summary>
	/// Same toggle as leads1 for the object named Leads3.
	/// </summary>
	public void leads3(){
		if(GameObject.Find ("Leads3").GetComponent<AudioSource>().audio.isPlaying){
			GameObject.Find ("Leads3").GetComponent<AudioSource>().audio.Stop();
			GameObject.Find ("Leads3").GetComponent<UISprite>().spriteName="button_3";	
			GameObject.Find ("Leads3").GetComponent<UIButton>().normalSprite="button_3";	
		}
		else{
			GameObject.Find ("Leads3").GetComponent<AudioSource>().audio.Play();
			GameObject.Find ("Leads3").GetComponent<UISprite>().spriteName="button_3(3)";	
			GameObject.Find ("Leads3").GetComponent<UIButton>().normalSprite="button_3(3)";	
		}
	}

	/// <summary>
	/// Same toggle as leads1 for the object named Leads4.
	/// </summary>
	public void leads4(){
		if(GameObject.Find ("Leads4").GetComponent<AudioSource>().audio.isPlaying){
			GameObject.Find ("Leads4").GetComponent<AudioSource>().audio.Stop();
			GameObject.Find ("Leads4").GetComponent<UISprite>().spriteName="button_3";	
			GameObject.Find ("Leads4").GetComponent<UIButton>().normalSprite="button_3";	
		}
		else{
			GameObject.Find ("Leads4").GetComponent<AudioSource>().audio.Play();
			GameObject.Find ("Leads4").GetComponent<UISprite>().spriteName="button_3(3)";	
			GameObject.Find ("Leads4").GetComponent<UIButton>().normalSprite="button_3(3)";	
		}
	}

	/// <summary>
	/// Same toggle as leads1 for the object named Leads5.
	/// </summary>
	public void leads5(){
		if(GameObject.Find ("Leads5").GetComponent<AudioSource>().audio.isPlaying){
			GameObject.Find ("Leads5").GetComponent<AudioSource>().audio.Stop();
			GameObject.Find ("Leads5").GetComponent<UISprite>().spriteName="button_3";	
			GameObject.Find ("Leads5").GetComponent<UIButton>().normalSprite="button_3";	
		}
		else{
			GameObject.Find ("Leads5").GetComponent<AudioSource>().audio.Play();
			GameObject.Find ("Leads5").GetComponent<UISprite>().spriteName="button_3(3)";	
			GameObject.Find ("Leads5").GetComponent<UIButton>().normalSprite="button_3(3)";	
		}		
	}

	/// <summary>
	/// Same toggle as leads1 for the object named Leads6.
	/// </summary>
	public void leads6(){
		if(GameObject.Find ("Leads6").GetComponent<AudioSource>().audio.isPlaying){
			GameObject.Find ("Leads6").GetComponent<AudioSource>().audio.Stop();
			GameObject.Find ("Leads6").GetComponent<UISprite>().spriteName="button_3";	
			GameObject.Find ("Leads6").GetComponent<UIButton>().normalSprite="button_3";	
		}
		else{
			GameObject.Find ("Leads6").GetComponent<AudioSource>().audio.Play();
			GameObject.Find ("Leads6").GetComponent<UISprite>().spriteName="button_3(3)";	
			GameObject.Find ("Leads6").GetComponent<UIButton>().normalSprite="button_3(3)";	
		}
	}
	
	/// <summary>
	/// Never stops playback. A call while the clip is playing restarts it through Play, and the pad
	/// returns to button_4 only when Update sees the clip finished.
	/// </summary>
	public void fx1(){
		GameObject.Find ("FX1").GetComponent<AudioSource>().audio.Play();
		GameObject.Find ("FX1").GetComponent<UISprite>().spriteName="button_4(2)";		
		GameObject.Find ("FX1").GetComponent<UIButton>().normalSprite="button_4(2)";
	}

	/// <summary>
	/// Same one-shot behaviour as fx1 for FX2; Update restores its sprite.
	/// </summary>
	public void fx2(){
		GameObject.Find ("FX2").GetComponent<AudioSource>().audio.Play();
		GameObject.Find ("FX2").GetComponent<UISprite>().spriteName="button_4(2)";
		GameObject.Find ("FX2").GetComponent<UIButton>().normalSprite="button_4(2)";
	}

	/// <summary>
	/// Same one-shot behaviour as fx1 for FX3; Update restores its sprite.
	/// </summary>
	public void fx3(){
		GameObject.Find ("FX3").GetComponent<AudioSource>().audio.Play();
		GameObject.Find ("FX3").GetComponent<UISprite>().spriteName="button_4(2)";
		GameObject.Find ("FX3").GetComponent<UIButton>().normalSprite="button_4(2)";
	}
}
