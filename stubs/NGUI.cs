// Stand-in for NGUI: not the library, only the members of its widgets that this project calls.
// A click on a button runs what the level wired to it in onClick.
using System;
using UnityEngine;

public class UISprite : Component
{
	public string spriteName;
}

public class UIButton : Component
{
	public string normalSprite;
	public Action onClick;
}
